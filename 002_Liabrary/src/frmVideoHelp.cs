/*
 * Builds, in code, a fixed dialog that shows the help-video address as a link. The address comes
 * from the HelpVideoUrl setting, or a local fallback when that key is absent. A click passes the
 * address to Process.Start. Any exception from that call is shown in a message box titled with the
 * application title, so it does not escape the handler.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Points the user to the help videos: the address of the setting HelpVideoUrl, opened in the
    /// browser.
    /// </summary>
    public class frmVideoHelp : BaseForm
    {
        public frmVideoHelp()
        {
            Name = "frmVideoHelp";
            Text = "Help Videos";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Verdana", 9.75F);
            ClientSize = new Size(420, 110);
            // The fallback applies only when the key is missing; an empty setting value is kept
            // and shown as an empty link.
            string cUrl = ConfigurationManager.AppSettings["HelpVideoUrl"] ?? "http://127.0.0.1/help";
            Label lblMsg = new Label { Text = "The help videos of the program are at :", Location = new Point(15, 15), Size = new Size(390, 20) };
            LinkLabel lnkUrl = new LinkLabel { Text = cUrl, Location = new Point(15, 40), Size = new Size(390, 20) };
            lnkUrl.LinkClicked += (s, e) =>
            {
                try
                {
                    System.Diagnostics.Process.Start(cUrl);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, GlobalVars.gcAppTitle);
                }
            };
            Button btnClose = new Button { Text = "&Close", Location = new Point(310, 70), Size = new Size(95, 30) };
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblMsg, lnkUrl, btnClose });
            // Making the Close button the CancelButton lets Escape close the dialog too.
            CancelButton = btnClose;
        }
    }
}
