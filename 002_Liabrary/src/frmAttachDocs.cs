/*
 * Dialog built in code around one folder per voucher, made from the application path, Docs, the
 * entry, the code and the id. The list shows the file names in that folder. Add copies the picked
 * files into it, Delete removes the chosen file after a confirmation, and a double click opens the
 * file. Every change calls FillList, so the list always matches the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Documents attached to one voucher: files picked here are copied into
    /// ApplicationPath\Docs\Entry\Code\id and listed; a listed file opens on double click.
    /// </summary>
    public class frmAttachDocs : BaseForm
    {
        /// <summary>
        /// Fixed in the constructor; every action joins a listed file name onto it.
        /// </summary>
        string cFolder = "";
        ListBox lstDocs = new ListBox();

        public frmAttachDocs(string Entry, string Code, int id)
        {
            Name = "frmAttachDocs";
            Text = "Attach Documents";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Verdana", 9.75F);
            // Entry and Code are trimmed: Entry "Sale", Code "A1" and id 12 give
            // ApplicationPath\Docs\Sale\A1\12.
            cFolder = Path.Combine(GlobalVars.ApplicationPath, "Docs", Extension.Tostring(Entry).Trim(), Extension.Tostring(Code).Trim(), id.ToString());

            lstDocs.Location = new Point(10, 10);
            lstDocs.Size = new Size(400, 220);
            lstDocs.DoubleClick += lstDocs_DoubleClick;
            Button btnAdd = new Button { Text = "Add", Location = new Point(420, 10), Size = new Size(90, 30) };
            btnAdd.Click += btnAdd_Click;
            Button btnDelete = new Button { Text = "Delete", Location = new Point(420, 50), Size = new Size(90, 30) };
            btnDelete.Click += btnDelete_Click;
            Button btnClose = new Button { Text = "Close", Location = new Point(420, 200), Size = new Size(90, 30) };
            btnClose.Click += (s, e) => Close();
            Controls.Add(lstDocs);
            Controls.Add(btnAdd);
            Controls.Add(btnDelete);
            Controls.Add(btnClose);
            ClientSize = new Size(520, 240);
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            };
            FillList();
        }

        void FillList()
        {
            lstDocs.Items.Clear();
            // A folder that does not exist yet gives an empty list; the folder is only created on
            // the first Add.
            if (Directory.Exists(cFolder))
            {
                foreach (string cFile in Directory.GetFiles(cFolder))
                {
                    lstDocs.Items.Add(Path.GetFileName(cFile));
                }
            }
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                dlg.Title = "Select Documents";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Directory.CreateDirectory(cFolder);
                foreach (string cFile in dlg.FileNames)
                {
                    // Copying with overwrite set means a picked file replaces any earlier copy
                    // with the same name.
                    File.Copy(cFile, Path.Combine(cFolder, Path.GetFileName(cFile)), true);
                }
            }
            FillList();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstDocs.SelectedItem == null)
            {
                return;
            }
            // The default button is No, so pressing Enter does not delete the file.
            if (MessageBox.Show(this, "Are you sure to delete this document ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                File.Delete(Path.Combine(cFolder, lstDocs.SelectedItem.ToString()));
                FillList();
            }
        }

        void lstDocs_DoubleClick(object sender, EventArgs e)
        {
            if (lstDocs.SelectedItem != null)
            {
                // The file opens in the program associated with its type.
                System.Diagnostics.Process.Start(Path.Combine(cFolder, lstDocs.SelectedItem.ToString()));
            }
        }
    }
}
