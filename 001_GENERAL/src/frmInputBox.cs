using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENERAL
{
    /// <summary>
    /// A one-line input box. The text entered is left in Tag when OK is pressed.
    /// lUpperCase turns the text to capitals; lPassword hides it.
    /// </summary>
    public class frmInputBox : Form
    {
        private TextBox txtInput = new TextBox();

        public frmInputBox(bool lUpperCase, bool lPassword)
        {
            this.Size = new Size(360, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            txtInput.SetBounds(12, 12, 320, 24);
            txtInput.CharacterCasing = lUpperCase ? CharacterCasing.Upper : CharacterCasing.Normal;
            txtInput.UseSystemPasswordChar = lPassword;
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.SetBounds(176, 48, 75, 26);
            btnOk.Click += (sender, e) => { this.Tag = txtInput.Text; this.DialogResult = DialogResult.OK; };
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(257, 48, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { txtInput, btnOk, btnCancel });
        }
    }
}
