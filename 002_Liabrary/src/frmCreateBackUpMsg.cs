/*
 * Shows a fixed, centred reminder dialog that is built entirely in its constructor. Backup Now
 * closes the reminder and opens the backup and restore screen modally. Later, or Esc, only closes
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Reminds the user to take a backup of the company's data, and opens the backup screen on
    /// Backup Now.
    /// </summary>
    public class frmCreateBackUpMsg : BaseForm
    {
        public frmCreateBackUpMsg()
        {
            Name = "frmCreateBackUpMsg";
            Text = "Backup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Verdana", 9.75F);
            ClientSize = new Size(420, 130);
            Label lblMsg = new Label
            {
                Text = "Please take a backup of your data,\nand keep a copy on a pen drive or by e-mail.",
                Location = new Point(15, 15),
                Size = new Size(390, 50)
            };
            Button btnBackup = new Button { Text = "&Backup Now", Location = new Point(180, 85), Size = new Size(115, 30) };
            Button btnLater = new Button { Text = "&Later", Location = new Point(305, 85), Size = new Size(95, 30) };
            // Closes the reminder first and then opens FrmDBBkupRstr with ShowDialog, so this
            // handler returns only after that screen is closed.
            btnBackup.Click += (s, e) =>
            {
                Close();
                new FrmDBBkupRstr().ShowDialog();
            };
            btnLater.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblMsg, btnBackup, btnLater });
            // Makes Esc act as Later.
            CancelButton = btnLater;
        }
    }
}
