using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENERAL
{
    /// <summary>
    /// The closing message box of the main window: the message with Yes, No and BackUp buttons.
    /// The text of the button pressed is left in Tag.
    /// </summary>
    public class frmBckUpMsgBox : Form
    {
        public frmBckUpMsgBox(string cCaption, string cTitle, string cIcon, string cMessage)
        {
            this.Text = cCaption;
            this.Size = new Size(620, 230);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = this.MinimizeBox = false;
            Label lblMsg = new Label();
            lblMsg.Text = cMessage;
            lblMsg.Dock = DockStyle.Fill;
            lblMsg.Padding = new Padding(10);
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.Height = 40;
            foreach (string cButton in new string[] { "BackUp", "&No", "Yes" })
            {
                Button btn = new Button();
                btn.Text = cButton;
                btn.Click += (sender, e) => { this.Tag = ((Button)sender).Text; this.Close(); };
                pnlButtons.Controls.Add(btn);
            }
            this.Controls.Add(lblMsg);
            this.Controls.Add(pnlButtons);
        }
    }
}
