/*
 * Copies the common and current-year databases to .bak files in a folder the user picks, and
 * restores one of them from such a file, in both cases through statements the database server runs
 * via BaseClass.ExecuteSQL. The constructor builds the dialog and loads the last folder from the
 * BACKUPFOLDER setting. btnBackup_Click saves that setting and names each file after its database
 * and the time. btnRestore_Click reads the database name back out of that file name. The handlers
 * share only the folder text box and lClosing, which decides at construction whether the restore
 * button shows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Backup and restore of the company's databases (the common one and the current year's) by
    /// the server's BACKUP DATABASE / RESTORE DATABASE into a folder the user picks. Opened at the
    /// program's close (lClosing) it offers the backup only.
    /// </summary>
    public class FrmDBBkupRstr : BaseForm
    {
        private readonly TextBox txtFolder = new TextBox();
        private readonly Button btnBrowse = new Button();
        private readonly Button btnBackup = new Button();
        private readonly Button btnRestore = new Button();
        private readonly Button btnClose = new Button();
        /// <summary>
        /// Set once by the constructor. When true, the restore button is hidden, so only a backup
        /// can be started.
        /// </summary>
        private readonly bool lClosing;

        public FrmDBBkupRstr() : this(false)
        {
        }

        public FrmDBBkupRstr(bool lCLOSING)
        {
            lClosing = lCLOSING;
            Name = "FrmDBBkupRstr";
            Text = "Backup / Restore";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Verdana", 9F);
            ClientSize = new Size(520, 120);
            Label lbl = new Label { Text = "Backup Folder", Location = new Point(12, 22), Size = new Size(110, 20) };
            txtFolder.Location = new Point(125, 20);
            txtFolder.Size = new Size(340, 22);
            txtFolder.Text = FileManagement.GetXMLValue("BACKUPFOLDER");
            // A missing or blank setting falls back to a BackUp folder under the program's path.
            // That folder is only created when a backup runs.
            if (txtFolder.Text.Trim() == "")
            {
                txtFolder.Text = Path.Combine(GlobalVars.ApplicationPath, "BackUp");
            }
            btnBrowse.Text = "...";
            btnBrowse.Location = new Point(470, 19);
            btnBrowse.Size = new Size(35, 24);
            btnBrowse.Click += btnBrowse_Click;
            btnBackup.Text = "&Backup";
            btnBackup.Location = new Point(125, 65);
            btnBackup.Size = new Size(100, 30);
            btnBackup.Click += btnBackup_Click;
            btnRestore.Text = "&Restore";
            btnRestore.Location = new Point(235, 65);
            btnRestore.Size = new Size(100, 30);
            btnRestore.Visible = !lClosing;
            btnRestore.Click += btnRestore_Click;
            btnClose.Text = "&Close";
            btnClose.Location = new Point(405, 65);
            btnClose.Size = new Size(100, 30);
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lbl, txtFolder, btnBrowse, btnBackup, btnRestore, btnClose });
            CancelButton = btnClose;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtFolder.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            string cFolder = txtFolder.Text.Trim();
            if (cFolder == "")
            {
                MessageBox.Show(this, "Backup folder should not be blank", GlobalVars.gcAppTitle);
                txtFolder.Focus();
                return;
            }
            try
            {
                // Creates every missing folder in the path and does nothing if it already exists.
                // On failure, such as a bad path or no rights, the error is shown and neither the
                // setting nor any database is touched.
                Directory.CreateDirectory(cFolder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, GlobalVars.gcAppTitle);
                return;
            }
            // Saved before the backups run, so the folder is remembered even if every backup
            // fails.
            FileManagement.SetXMLValue("BACKUPFOLDER", cFolder);
            // The stamp is precise only to the minute. Two backups in the same minute get the same
            // file names, and WITH INIT then overwrites the earlier backup in that file instead of
            // appending to it.
            string cStamp = DateTime.Now.ToString("yyyyMMdd_HHmm");
            int nDone = 0;
            Cursor = Cursors.WaitCursor;
            foreach (string cDb in new string[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
            {
                // A blank database name is skipped, so with only one name set only one file is
                // written.
                if (Extension.Tostring(cDb).Trim() == "")
                {
                    continue;
                }
                // The file name is the database name, an underscore and the stamp; for a database
                // named Acc it is Acc_ followed by the stamp and .bak. btnRestore_Click depends on
                // that first underscore.
                string cFile = Path.Combine(cFolder, cDb + "_" + cStamp + ".bak");
                // The path is resolved by the database server, while the folder above was created
                // on this computer, so both must refer to the same place.
                if (BaseClass.ExecuteSQL("BACKUP DATABASE [" + cDb + "] TO DISK = @File WITH INIT", new List<SqlParameter> { new SqlParameter("@File", cFile) }))
                {
                    nDone++;
                }
            }
            Cursor = Cursors.Default;
            // The form closes only when at least one database was backed up; otherwise it stays
            // open with the folder as typed.
            if (nDone > 0)
            {
                MessageBox.Show(this, "Backup taken in " + cFolder, GlobalVars.gcAppTitle);
                Close();
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            string cFile;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Backup (*.bak)|*.bak";
                dlg.InitialDirectory = txtFolder.Text;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                cFile = dlg.FileName;
            }
            string cName = Path.GetFileNameWithoutExtension(cFile);
            // Reverses btnBackup_Click's naming by taking the text before the first underscore:
            // Acc_<stamp> gives Acc, and a name with no underscore is used whole.
            string cDb = cName.Contains("_") ? cName.Substring(0, cName.IndexOf('_')) : cName;
            if (MessageBox.Show(this, "Restore " + cDb + " from " + Path.GetFileName(cFile) + " ?\nIts present data is replaced.", GlobalVars.gcAppTitle, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The target is the name read from the file, not gComDatabase or gCurDatabase. WITH
            // REPLACE lets the restore overwrite an existing database of that name.
            bool lDone = BaseClass.ExecuteSQL("RESTORE DATABASE [" + cDb + "] FROM DISK = @File WITH REPLACE", new List<SqlParameter> { new SqlParameter("@File", cFile) });
            Cursor = Cursors.Default;
            if (lDone)
            {
                MessageBox.Show(this, cDb + " restored", GlobalVars.gcAppTitle);
            }
        }
    }
}
