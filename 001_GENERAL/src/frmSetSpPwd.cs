/*
 * Gives a small fixed dialog that stores a special password under the key SPPWD through
 * FileManagement.SetXMLValue. The text is saved only when the password box and the confirmation
 * box match; otherwise a message is shown and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace GENERAL
{
    /// <summary>
    /// Sets the special password, kept in the program's settings file (FileManagement) under SPPWD.
    /// </summary>
    public class frmSetSpPwd : Form
    {
        /// <summary>
        /// Both boxes hide what is typed, so the confirmation box is the only check against a
        /// mistyped value.
        /// </summary>
        private TextBox txtPwd = new TextBox();
        private TextBox txtConfirm = new TextBox();

        /// <summary>
        /// The dialog's controls are built in code at fixed positions; there is no designer layout.
        /// </summary>
        public frmSetSpPwd()
        {
            this.Text = "Special Password";
            this.Size = new Size(360, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            txtPwd.SetBounds(12, 12, 320, 24);
            txtConfirm.SetBounds(12, 44, 320, 24);
            txtPwd.UseSystemPasswordChar = txtConfirm.UseSystemPasswordChar = true;
            Button btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.SetBounds(257, 80, 75, 26);
            btnSave.Click += btnSave_Click;
            // With the Save button as AcceptButton, pressing Enter in either box runs the same
            // check and save.
            this.AcceptButton = btnSave;
            this.Controls.AddRange(new Control[] { txtPwd, txtConfirm, btnSave });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Two empty boxes count as matching, so an empty text can be saved as the password.
            if (txtPwd.Text != txtConfirm.Text)
            {
                MessageBox.Show("Password and confirmation differ.", "Special Password");
                return;
            }
            // The dialog closes only after the value has been handed to SetXMLValue; a mismatch
            // returns before this line and keeps the dialog open.
            FileManagement.SetXMLValue("SPPWD", txtPwd.Text);
            this.Close();
        }
    }
}
