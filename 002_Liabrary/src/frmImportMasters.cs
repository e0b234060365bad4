/*
 * Copies masters between two year databases through BaseClass.ImportMasters, in one of two modes
 * chosen by the type given to the constructor. With "T" the copy starts by itself from the Shown
 * event, goes from the current database into Param_NewInstance, and the window then closes. With
 * any other type nothing happens until Import is pressed; that looks up the company's
 * previous-year database and copies from it into the current one. Both paths go through Import,
 * which reports failures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Imports the masters of one year's database into another. "T" (a transfer of stock or
    /// bills to the next year): from the current year into the database named by
    /// Param_NewInstance, at once, then the window closes. Else (the menu): from the previous
    /// year into the current one, when Import is pressed.
    /// </summary>
    public class frmImportMasters : BaseForm
    {
        private string cImportType = "";
        private Label lblCaption;
        private Button btnImport;
        private Button btnClose;

        public frmImportMasters(string ImportType)
        {
            InitializeComponent();
            cImportType = ImportType;
        }

        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.btnImport = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblCaption.Location = new Point(12, 9);
            this.lblCaption.Size = new Size(360, 40);
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCaption.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.lblCaption.Text = "Import Masters";
            this.btnImport.Location = new Point(106, 56);
            this.btnImport.Size = new Size(80, 27);
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "&Import";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnClose.Location = new Point(198, 56);
            this.btnClose.Size = new Size(80, 27);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(384, 95);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmImportMasters";
            this.Text = "Import Masters";
            this.Shown += new EventHandler(this.frmImportMasters_Shown);
            this.ResumeLayout(false);
        }

        private void frmImportMasters_Shown(object sender, EventArgs e)
        {
            if (cImportType == "T")
            {
                // Disables both buttons so the automatic run cannot be restarted or closed midway.
                // Refreshes the caption so it is painted before the import blocks the UI thread.
                btnImport.Enabled = btnClose.Enabled = false;
                lblCaption.Text = "Importing masters into " + Param_NewInstance;
                lblCaption.Refresh();
                Import(GlobalVars.gCurDatabase, Param_NewInstance);
                Close();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            DataTable dtComp = BaseClass.FillTable("Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull(CompId,0) = @CompId", new List<SqlParameter> { new SqlParameter("@CompId", GlobalVars.gnCompId) });
            // A missing company row and a null or blank PrevYrDbName both give an empty name, and
            // the import stops below.
            string cPrevDb = dtComp.Rows.Count > 0 ? Extension.Tostring(dtComp.Rows[0]["PrevYrDbName"]).Trim() : "";
            if (cPrevDb == "")
            {
                MessageBox.Show("Previous year not found for this company.", GlobalVars.gcAppTitle);
                return;
            }
            lblCaption.Text = "Importing masters from " + cPrevDb;
            lblCaption.Refresh();
            if (Import(cPrevDb, GlobalVars.gCurDatabase))
            {
                MessageBox.Show("Masters imported from " + cPrevDb + ".", GlobalVars.gcAppTitle);
            }
            lblCaption.Text = "Import Masters";
        }

        private bool Import(string FromDb, string ToDb)
        {
            Cursor = Cursors.WaitCursor;
            List<string> lstErrors = BaseClass.ImportMasters(FromDb, ToDb);
            Cursor = Cursors.Default;
            if (lstErrors.Count > 0)
            {
                MessageBox.Show("Masters of " + string.Join(", ", lstErrors) + " could not be imported into " + ToDb + ".", GlobalVars.gcAppTitle);
            }
            // True only when ImportMasters returned no failed names; the button handler shows its
            // success message only in that case.
            return lstErrors.Count == 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
