/*
 * Gives every report form a button strip, an options panel, a style picker and a read-only grid,
 * plus the shared steps a report's Show uses. GetIds turns a pick list into a comma-joined id list
 * for SQL. SetGridLayoutFromXMLString runs twice per Show: before binding it reads the saved
 * title, and after binding it lays out the columns. SetGrandTotalRow then appends the totals row.
 * Styles are rows in UserRepXml keyed by the form's Name, the style name and the company id, and
 * StyleXml loads the chosen one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Liabrary
{
    /// <summary>
    /// Base of every report screen: Show, Preview, Excel, Settings, Save Settings and Help in a strip
    /// above the options panel (splitContainer1.Panel1, where each report lays out its options), the
    /// saved styles in cboStyle, and the grid (gridControl1) in Panel2. The report fills
    /// SumRowFieldNames ({field, "Sum", format}) and TitleRows ({text, font, size, colour, "", weight})
    /// on each Show; SetGrandTotalRow adds the totals row and clears both lists for the next Show. A
    /// style is the column layout and title saved as XML in UserRepXml under the report's name.
    /// </summary>
    public class RepOptions : BaseForm
    {
        /// <summary>
        /// Each entry is read as {column, kind, format}. Every listed column is summed, "Avg"
        /// divides the sum by the row count, and the format is used only when the column holds
        /// strings.
        /// </summary>
        public List<string[]> SumRowFieldNames = new List<string[]>();
        /// <summary>
        /// Only the first element of each entry is read here: the Excel export writes it as a line
        /// above the column header.
        /// </summary>
        public List<string[]> TitleRows = new List<string[]>();
        public string SumRowGroupColorName = "";
        /// <summary>
        /// Filled by SetGridLayoutFromXMLString(true) from the style's Title attribute and written
        /// back as that attribute by Save Settings.
        /// </summary>
        public string RepTitleXML = "";
        /// <summary>
        /// GetCustomFields resets this to "".
        /// </summary>
        public string RepQueryXML = "";
        public string RepOrgQuery = "";

        /// <summary>
        /// Protected so that derived forms can create their controls in the same container, which
        /// Dispose releases together.
        /// </summary>
        protected System.ComponentModel.IContainer components = null;
        protected SplitContainer splitContainer1;
        protected Panel pnlButtons;
        protected Xceed.Grid.GridControl gridControl1;
        protected Xceed.Grid.DataRow dataRowTemplate1;
        protected Xceed.Grid.VisualGridElementStyle visualGridElementStyle1;
        protected Xceed.Grid.ColumnManagerRow columnManagerRow1;
        protected Xceed.Grid.GroupByRow groupByRow1;
        protected ZalverioButton btnShow;
        protected ZalverioButton btnPreview;
        protected ZalverioButton btnExcel;
        protected ZalverioButton btnSettings;
        protected ZalverioButton btnSaveSettings;
        protected ZalverioButton btnHelp;
        protected ZalverioCombo cboStyle;
        protected ZalverioLabel zalverioLabel5;
        protected ZalverioCheckBox chkPrintAddress;
        protected ZalverioCheckBox chkSummary;

        public RepOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Buttons are 90 wide and placed at x steps of 96 (8, 104, 200 … 488), so 8 + 90 = 98
        /// leaves a 6-pixel gap before the next button. All sit at y 8 inside the 44-high strip.
        /// </summary>
        private ZalverioButton OptionButton(string name, string text, int x)
        {
            ZalverioButton btn = new ZalverioButton(this.components);
            btn.Name = name;
            btn.Text = text;
            btn.Location = new Point(x, 8);
            btn.Size = new Size(90, 30);
            btn.UseVisualStyleBackColor = true;
            return btn;
        }

        /// <summary>
        /// pnlButtons is added after splitContainer1, so it is docked first and takes the top 44
        /// pixels, and the filled split container gets the rest. FixedPanel keeps the options
        /// panel's height when the form resizes. btnShow gets no handler here; each report attaches
        /// its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new SplitContainer();
            this.pnlButtons = new Panel();
            this.gridControl1 = new Xceed.Grid.GridControl();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.visualGridElementStyle1 = new Xceed.Grid.VisualGridElementStyle();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.groupByRow1 = new Xceed.Grid.GroupByRow();
            this.btnShow = OptionButton("btnShow", "&Show", 8);
            this.btnPreview = OptionButton("btnPreview", "&Preview", 104);
            this.btnExcel = OptionButton("btnExcel", "&Excel", 200);
            this.btnSettings = OptionButton("btnSettings", "Se&ttings", 296);
            this.btnSaveSettings = OptionButton("btnSaveSettings", "Save Settings", 392);
            this.btnHelp = OptionButton("btnHelp", "&Help", 488);
            this.cboStyle = new ZalverioCombo(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.chkPrintAddress = new ZalverioCheckBox(this.components);
            this.chkSummary = new ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.Location = new Point(830, 52);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Text = "Style";
            this.cboStyle.Location = new Point(874, 45);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new Size(191, 26);
            this.cboStyle.SelectedIndexChanged += new EventHandler(this.cboStyle_SelectedIndexChanged);
            this.chkPrintAddress.AutoSize = true;
            this.chkPrintAddress.Location = new Point(584, 14);
            this.chkPrintAddress.Name = "chkPrintAddress";
            this.chkPrintAddress.Text = "Print Address";
            this.chkPrintAddress.Visible = false;
            this.chkSummary.AutoSize = true;
            this.chkSummary.Location = new Point(704, 14);
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.Text = "Summary";
            this.chkSummary.Visible = false;
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.btnSettings.Click += new EventHandler(this.btnSettings_Click);
            this.btnSaveSettings.Click += new EventHandler(this.btnSaveSettings_Click);
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.FixedHeaderRows.Add(this.groupByRow1);
            this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReadOnly = true;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.pnlButtons.Controls.Add(this.btnShow);
            this.pnlButtons.Controls.Add(this.btnPreview);
            this.pnlButtons.Controls.Add(this.btnExcel);
            this.pnlButtons.Controls.Add(this.btnSettings);
            this.pnlButtons.Controls.Add(this.btnSaveSettings);
            this.pnlButtons.Controls.Add(this.btnHelp);
            this.splitContainer1.Panel1.Controls.Add(this.chkPrintAddress);
            this.splitContainer1.Panel1.Controls.Add(this.chkSummary);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel5);
            this.splitContainer1.Panel1.Controls.Add(this.cboStyle);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Size = new Size(1078, 600);
            this.splitContainer1.SplitterDistance = 150;
            this.ClientSize = new Size(1078, 600);
            this.pnlButtons.Dock = DockStyle.Top;
            this.pnlButtons.Height = 44;
            this.pnlButtons.Name = "pnlButtons";
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlButtons);
            this.Name = "RepOptions";
            this.KeyPreview = true;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Options
        /// <summary>
        /// The ids of a pick list: the ValueMember of every ticked (ColChk) row, else of the
        /// selected row, joined with commas; "" when nothing is picked.
        /// </summary>
        public string GetIds(ZalverioMultiCombo cbo)
        {
            // Only a DataView or a DataTable source is read; any other source leaves dt null, and
            // only the selected row is then considered.
            DataTable dt = cbo.DataSource is DataView ? ((DataView)cbo.DataSource).Table : cbo.DataSource as DataTable;
            if (dt != null && dt.Columns.Contains("ColChk") && cbo.ValueMember != "")
            {
                // Deleted rows are skipped because reading their fields throws. Any non-zero
                // ColChk counts as ticked, and blank ids are dropped. For example, ticked rows
                // with ids 4 and 9 give "4,9".
                List<string> ids = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Extension.ToInt32(r["ColChk"]) != 0)
                    .Select(r => Extension.Tostring(r[cbo.ValueMember]).Trim()).Where(s => s != "").ToList();
                if (ids.Count > 0) { return string.Join(",", ids); }
            }
            // Ticked rows take priority; the selected value is used only when nothing is ticked
            // and the box text is not blank.
            if (cbo.SelectedIndex > -1 && cbo.SelectedValue != null && cbo.Text.Trim() != "")
            {
                return Extension.Tostring(cbo.SelectedValue).Trim();
            }
            return "";
        }

        /// <summary>
        /// Fills cboStyle with the styles saved for this report; with lKeepStyle the chosen one
        /// stays chosen.
        /// </summary>
        public void FillComboFromXml(bool lKeepStyle = false)
        {
            // The current style name is saved before the list is cleared, so it can be put back.
            string cStyle = cboStyle.Text;
            // Distinct keeps one entry per style name for this form and company.
            string SQuery = "select distinct isnull(UserRepXml.RepStyle,'') RepStyle from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(UserRepXml.RepName,'') = @RepName And isnull(UserRepXml.CompId,0) = @CompId order by isnull(UserRepXml.RepStyle,'')";
            using (DataTable dt = BaseClass.FillTable(SQuery, new List<SqlParameter> { new SqlParameter("@RepName", this.Name), new SqlParameter("@CompId", GlobalVars.gnCompId) }))
            {
                cboStyle.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    cboStyle.Items.Add(Extension.Tostring(dr["RepStyle"]));
                }
            }
            // The old name is restored only if it is still among the saved styles.
            if (lKeepStyle && cboStyle.Items.Contains(cStyle))
            {
                cboStyle.Text = cStyle;
            }
        }

        private XmlDocument StyleXml()
        {
            string strXml = "";
            // Returns null when no style is chosen, when no row matches, when the stored text is
            // empty, or when it fails to parse; only the first matching row is read.
            if (cboStyle.Text.Trim() == "") { return null; }
            string SQuery = "select isnull(UserRepXml.XmlText,'') XmlText from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(UserRepXml.RepName,'') = @RepName And isnull(UserRepXml.RepStyle,'') = @RepStyle And isnull(UserRepXml.CompId,0) = @CompId";
            using (DataTable dt = BaseClass.FillTable(SQuery, new List<SqlParameter> { new SqlParameter("@RepName", this.Name), new SqlParameter("@RepStyle", cboStyle.Text.Trim()), new SqlParameter("@CompId", GlobalVars.gnCompId) }))
            {
                if (dt.Rows.Count > 0) { strXml = Extension.Tostring(dt.Rows[0]["XmlText"]).Trim(); }
            }
            if (strXml == "") { return null; }
            XmlDocument doc = new XmlDocument();
            // With no resolver, the parser resolves nothing outside the stored text.
            doc.XmlResolver = null;
            try { doc.LoadXml(strXml); } catch (XmlException) { return null; }
            return doc;
        }

        /// <summary>
        /// Applies the chosen style: before binding (lBeforeBind) it reads the saved title into
        /// RepTitleXML; after binding it sets each saved column's visibility, width and place.
        /// </summary>
        public void SetGridLayoutFromXMLString(bool lBeforeBind = false)
        {
            XmlDocument doc = StyleXml();
            if (lBeforeBind)
            {
                RepTitleXML = doc == null || doc.DocumentElement == null ? "" : doc.DocumentElement.GetAttribute("Title");
                return;
            }
            if (doc == null) { return; }
            // Columns are matched by the Name attribute, and names the grid lacks are skipped.
            // Visible is false only for the exact text "False"; Width applies only when above 0;
            // Index applies only when present. For example, Name="Amt" Visible="False" Width="0"
            // Index="3" hides Amt, keeps its width and sets its VisibleIndex to 3.
            foreach (XmlElement el in doc.GetElementsByTagName("Column"))
            {
                Xceed.Grid.Column col = gridControl1.Columns[el.GetAttribute("Name")];
                if (col == null) { continue; }
                col.Visible = el.GetAttribute("Visible") != "False";
                if (Extension.ToInt32(el.GetAttribute("Width")) > 0) { col.Width = Extension.ToInt32(el.GetAttribute("Width")); }
                if (el.GetAttribute("Index") != "") { col.VisibleIndex = Extension.ToInt32(el.GetAttribute("Index")); }
            }
        }

        /// <summary>
        /// Drops the grouping left from the last Show before the new rows are bound.
        /// </summary>
        public void ResetGroupBy(ref DataTable dt, object oGroupBy = null)
        {
            gridControl1.GroupTemplates.Clear();
        }

        /// <summary>
        /// Starts the next Show from the report's own query.
        /// </summary>
        public void GetCustomFields(DataTable dt)
        {
            RepQueryXML = "";
        }

        /// <summary>
        /// Adds the totals row for SumRowFieldNames to the bound rows and readies both lists for
        /// the next Show.
        /// </summary>
        public void SetGrandTotalRow()
        {
            // Runs only when the grid is bound to a DataView, so sums cover the rows that view
            // exposes. The totals row is added to the view's table.
            DataView dv = gridControl1.DataSource as DataView;
            if (dv != null && SumRowFieldNames.Count > 0)
            {
                DataTable dt = dv.Table;
                DataRow drTotal = dt.NewRow();
                bool lAny = false;
                foreach (string[] fld in SumRowFieldNames)
                {
                    if (!dt.Columns.Contains(fld[0])) { continue; }
                    double nSum = dv.Cast<DataRowView>().Sum(r => Extension.ToDouble(r[fld[0]]));
                    // For example, view rows 10.5 and 4.25 give a sum of 14.75; with "Avg" over
                    // those 2 rows the result is 7.375.
                    if (fld[1] == "Avg" && dv.Count > 0) { nSum = nSum / dv.Count; }
                    if (dt.Columns[fld[0]].DataType == typeof(string))
                    {
                        // For string columns the total is written as text; with no format given,
                        // 14.75 becomes "14.75" through "0.00".
                        drTotal[fld[0]] = nSum.ToString(fld.Length > 2 && fld[2] != "" ? fld[2] : "0.00");
                    }
                    else
                    {
                        // For an integer column, ChangeType rounds to the nearest even number on a
                        // tie, so 7.5 becomes 8 and 6.5 becomes 6.
                        drTotal[fld[0]] = Convert.ChangeType(nSum, dt.Columns[fld[0]].DataType);
                    }
                    lAny = true;
                }
                // The label goes into the first string column that is not itself summed; if every
                // string column is summed, no label is written.
                DataColumn dcText = dt.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(string) && !SumRowFieldNames.Any(f => f[0] == c.ColumnName));
                if (dcText != null) { drTotal[dcText] = "Grand Total"; }
                // The row is added only if at least one listed column existed.
                if (lAny) { dt.Rows.Add(drTotal); }
            }
            // The list is cleared even when nothing was bound, so every Show must fill it again.
            SumRowFieldNames.Clear();
        }
        #endregion

        #region Buttons
        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The layout is applied only after a Show has bound data.
            if (gridControl1.DataSource != null)
            {
                SetGridLayoutFromXMLString(false);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Prints the grid as it stands, including the totals row and the current column
            // layout.
            Xceed.Grid.Reporting.Report report = new Xceed.Grid.Reporting.Report(gridControl1);
            report.PrintPreview();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            DataView dv = gridControl1.DataSource as DataView;
            // Export needs a DataView source; otherwise nothing happens.
            if (dv == null) { return; }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "CSV (*.csv)|*.csv";
                sfd.FileName = this.Name + ".csv";
                if (sfd.ShowDialog(this) != DialogResult.OK) { return; }
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName))
                {
                    foreach (string[] t in TitleRows) { sw.WriteLine(Csv(t[0])); }
                    // Only visible columns are written, in their on-screen order, with their
                    // titles as the header line.
                    List<Xceed.Grid.Column> cols = gridControl1.Columns.Cast<Xceed.Grid.Column>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                    sw.WriteLine(string.Join(",", cols.Select(c => Csv(c.Title))));
                    foreach (DataRowView r in dv)
                    {
                        sw.WriteLine(string.Join(",", cols.Select(c => Csv(Extension.Tostring(r[c.FieldName])))));
                    }
                }
            }
        }

        private static string Csv(string s)
        {
            // Every field is quoted and inner quotes are doubled, so He said "hi" becomes "He said
            // ""hi""".
            return "\"" + Extension.Tostring(s).Replace("\"", "\"\"") + "\"";
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Settings shows or hides the options panel.
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
        }

        /// <summary>
        /// Saves the grid's column layout and the report title under the style name in cboStyle.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            string cStyle = cboStyle.Text.Trim();
            // A style name is required, because it is part of the key the style is saved under.
            if (cStyle == "")
            {
                MessageBox.Show("Enter a style name", "Contoso Office");
                cboStyle.Focus();
                return;
            }
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Report");
            root.SetAttribute("Title", RepTitleXML);
            doc.AppendChild(root);
            // Every grid column is saved, hidden ones too, so reloading the style can hide them
            // again.
            foreach (Xceed.Grid.Column col in gridControl1.Columns)
            {
                XmlElement el = doc.CreateElement("Column");
                el.SetAttribute("Name", col.FieldName);
                el.SetAttribute("Visible", col.Visible.ToString());
                el.SetAttribute("Width", col.Width.ToString());
                el.SetAttribute("Index", col.VisibleIndex.ToString());
                root.AppendChild(el);
            }
            // Deleting before inserting replaces any style of the same name for this form and
            // company. UserId is stored but is not part of the key, so a save replaces that name
            // whoever saved it.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(RepName,'') = @RepName And isnull(RepStyle,'') = @RepStyle And isnull(CompId,0) = @CompId",
                new List<SqlParameter> { new SqlParameter("@RepName", this.Name), new SqlParameter("@RepStyle", cStyle), new SqlParameter("@CompId", GlobalVars.gnCompId) });
            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml (RepName,RepStyle,XmlText,UserId,CompId) values (@RepName,@RepStyle,@XmlText,@UserId,@CompId)",
                new List<SqlParameter> { new SqlParameter("@RepName", this.Name), new SqlParameter("@RepStyle", cStyle), new SqlParameter("@XmlText", doc.OuterXml), new SqlParameter("@UserId", GlobalVars.gnUserID), new SqlParameter("@CompId", GlobalVars.gnCompId) });
            // The list is refilled so a new name appears, and the saved name stays chosen.
            FillComboFromXml(true);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Choose the options and press Show. Preview prints the rows, Excel saves them, Save Settings keeps the column layout under the style name.", this.Text);
        }
        #endregion
    }
}
