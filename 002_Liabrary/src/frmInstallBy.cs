/*
 * Builds, in code, a dialog with nine labelled text boxes, one for each entry of Captions, plus OK
 * and Cancel. OK checks the required fields and returns the trimmed values through Tag. Cancel, or
 * Esc, sets Tag to null. The caller reads Tag after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Asks at registration who installs the program and for whom. OK leaves in Tag the list:
    /// installer company, its mobile, its e-mail, installer, his mobile, customer, customer e-mail,
    /// customer mobile, contact person. Cancel leaves Tag empty.
    /// </summary>
    public class frmInstallBy : BaseForm
    {
        /// <summary>
        /// The order here fixes both the order of the values in Tag and the indexes that
        /// btnOk_Click checks, so adding or moving a caption shifts both.
        /// </summary>
        private static readonly string[] Captions =
        {
            "Installer Company", "Company Mobile No", "Company e-Mail", "Installed By", "Installer Mobile No",
            "Customer Name", "Customer e-Mail", "Customer Mobile No", "Contact Person"
        };
        private readonly List<TextBox> aTextBoxes = new List<TextBox>();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();

        public frmInstallBy()
        {
            Text = "Installation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Font = new Font("Verdana", 9F);
            // The height grows with the number of captions: with nine captions it is 40 + 270 + 45
            // = 355 pixels.
            ClientSize = new Size(430, 40 + Captions.Length * 30 + 45);
            for (int i = 0; i < Captions.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = Captions[i];
                lbl.Location = new Point(12, 22 + i * 30);
                lbl.Size = new Size(160, 20);
                Controls.Add(lbl);
                TextBox txt = new TextBox();
                txt.Name = "txtField" + (i + 1).ToString();
                // Each box sits 2 pixels above its label on a 30-pixel row pitch. TabIndex follows
                // the rows from 0 to 8, and OK and Cancel take 9 and 10.
                txt.Location = new Point(180, 20 + i * 30);
                txt.Size = new Size(235, 22);
                txt.TabIndex = i;
                Controls.Add(txt);
                aTextBoxes.Add(txt);
            }
            btnOk.Text = "&OK";
            btnOk.Location = new Point(230, 30 + Captions.Length * 30);
            btnOk.TabIndex = Captions.Length;
            btnOk.Click += btnOk_Click;
            btnCancel.Text = "&Cancel";
            btnCancel.Location = new Point(330, 30 + Captions.Length * 30);
            btnCancel.TabIndex = Captions.Length + 1;
            btnCancel.Click += (s, e) => { Tag = null; Close(); };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Indexes 0, 3 and 5 are Installer Company, Installed By and Customer Name. Whitespace
            // alone counts as blank, and Tag is left unchanged when a field is blank.
            if (aTextBoxes[0].Text.Trim() == "" || aTextBoxes[3].Text.Trim() == "" || aTextBoxes[5].Text.Trim() == "")
            {
                MessageBox.Show(this, "Installer company, installed by and customer name must be given", GlobalVars.gcAppTitle);
                return;
            }
            List<string> lst = new List<string>();
            foreach (TextBox txt in aTextBoxes)
            {
                lst.Add(txt.Text.Trim());
            }
            Tag = lst;
            Close();
        }
    }
}
