/*
 * A production register report form. On load it fills the item, item group and branch pickers from
 * the current database and sets the date range to the financial year. Clicking Show reads the
 * dates and the selected ids, and builds a WHERE clause from whichever filters are set. It queries
 * production rows joined to their group, item and branch names, then binds them to the grid with
 * title rows and a NetQty total. The field values set on load are read again on every click, so
 * the query always uses what the controls hold at that moment.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;

namespace Reports
{
    public class RepProdReg : RepOptions
    {
        /// <summary>
        /// Report period bounds: set from the financial year on load, then re-parsed from the text
        /// boxes on each Show click.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        private IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel8;
        /// <summary>
        /// Id lists last taken from the pickers, kept as text so they can be spliced straight into
        /// an SQL IN clause; an empty string means no filter.
        /// </summary>
        string ItemIds = "";
        string ItemGrpIds = "";
        string BranchIds = "";

        public RepProdReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pickers must be bound after FillComboFromXml runs, since RepOptionsLoad reads them
        /// and sets their defaults.
        /// </summary>
        private void RepProdReg_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        void RepOptionsLoad()
        {
            DataTable DT = new DataTable();
            string sqlQuery = @"select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(DT, sqlQuery);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = DT;
            // Index -1 leaves no row preselected, so a fresh form applies no item filter.
            cboItemId.SelectedIndex = -1;

            DataTable DT1 = new DataTable();
            sqlQuery = @"select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(DT1, sqlQuery);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = DT1;
            cboItemGrpId.SelectedIndex = -1;

            // Each date is written to its box and then parsed back from that text, so the field
            // matches what the box displays.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable DT3 = new DataTable();
            sqlQuery = @"Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(DT3, sqlQuery);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = DT3;
            cboBranchId.SelectedIndex = -1;

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            ItemIds = GetIds(cboItemId);
            // Starting with the always-true "1 = 1" lets every later filter be appended with "
            // And", whether or not an earlier one was added. For example, ids "3,7" give " where 1
            // = 1 And ItemMst.ItemId In (3,7)".
            string WhCndt = " where 1 = 1";
            if (ItemIds != "")
            {
                WhCndt += " And ItemMst.ItemId In (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // The group and branch tables are left-joined, so when this filter is set,
                // production rows with no matching group fall out of the result.
                WhCndt += " And ItemGrpMst.ItemGrpId In (" + ItemGrpIds + ")";
            }
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "") WhCndt += " And BranchMst.BranchId In (" + BranchIds + ")";
            // The date filter is added only when both years exceed 1911; otherwise rows from every
            // date are returned.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                WhCndt += " And convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            string SqlCmd = @"Select isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt,
				 isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.ItemName,'') ItemName,
				 isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo, 
				 isnull(ProdMst.NetQty,0) NetQty,isnull(ProdMst.Remarks,'') Remarks, 
				 isnull(ProdMst.IsPrint,'') IsPrint,isnull(ProdMst.ProdId,0) ProdId,isnull(BranchMst.BranchName,'') BranchName From " + GlobalVars.gCurDatabase + @".dbo.ProdMst 
				left join " + GlobalVars.gCurDatabase + @".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId
				left join " + GlobalVars.gCurDatabase + @".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId
				left join " + GlobalVars.gCurDatabase + @".dbo.BranchMst BranchMst on BranchMst.BranchId = ProdMst.BranchId" + WhCndt + @"  order by isnull(ProdMst.SerialNo,0)";
            DataTable DT = new DataTable();
            BaseClass.FillTable(DT, SqlCmd);
            GetCustomFields(DT);
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "NetQty", "Sum", "0.00" });
            string RepName = GlobalVars.gcCompName.ToUpper();
            string line2 = GlobalVars.gcCompAdd1.Tostring();
            string line3 = "Production Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { RepName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { line2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { line3, "Arial New", "10", "DarkGreen", "", "" });
            // Grouping, layout, binding and the grand total run in this order, with the layout
            // applied once before binding and once after.
            ResetGroupBy(ref DT, null);
            SetGridLayoutFromXMLString(true);
            // A non-empty saved title replaces only the text of the third title row; the date
            // range is appended to it again.
            if (RepTitleXML.Tostring().Trim() != "") TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            gridControl1.SetDataBinding(DT.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter controls inside the split container's top panel and styles the grid,
        /// with layout suspended until every property has been set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GradientMap columnManagerGradient = new GradientMap();
            GradientStop columnManagerStopStart = new GradientStop();
            GradientStop columnManagerStopEnd = new GradientStop();
            GradientMap rowSelectorGradient = new GradientMap();
            GradientStop rowSelectorStopStart = new GradientStop();
            GradientStop rowSelectorStopEnd = new GradientStop();
            txtTDate = new ZalverioMaskTextBox(components);
            zalverioLabel2 = new ZalverioLabel(components);
            zalverioLabel1 = new ZalverioLabel(components);
            txtFDate = new ZalverioMaskTextBox(components);
            zalverioLabel7 = new ZalverioLabel(components);
            cboAccId = new ZalverioMultiCombo(components);
            cboItemGrpId = new ZalverioMultiCombo(components);
            zalverioLabel3 = new ZalverioLabel(components);
            cboItemId = new ZalverioMultiCombo(components);
            zalverioLabel4 = new ZalverioLabel(components);
            cboBranchId = new ZalverioMultiCombo(components);
            zalverioLabel8 = new ZalverioLabel(components);
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)dataRowTemplate1).BeginInit();
            ((ISupportInitialize)columnManagerRow1).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            SuspendLayout();
            // 
            // btnShow
            // 
            btnShow.TabIndex = 5;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // btnPreview
            // 
            btnPreview.TabIndex = 8;
            // 
            // btnSettings
            // 
            btnSettings.TabIndex = 6;
            // 
            // btnSaveSettings
            // 
            btnSaveSettings.TabIndex = 7;
            // 
            // cboStyle
            // 
            cboStyle.Location = new Point(873, 46);
            cboStyle.Size = new Size(192, 24);
            // 
            // btnExcel
            // 
            btnExcel.TabIndex = 9;
            // 
            // btnHelp
            // 
            btnHelp.TabIndex = 10;
            // 
            // chkPrintAddress
            // 
            chkPrintAddress.Checked = true;
            chkPrintAddress.CheckState = CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(cboBranchId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel8);
            splitContainer1.Panel1.Controls.Add(cboItemGrpId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel3);
            splitContainer1.Panel1.Controls.Add(cboItemId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel4);
            splitContainer1.Panel1.Controls.Add(cboAccId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel7);
            splitContainer1.Panel1.Controls.Add(zalverioLabel1);
            splitContainer1.Panel1.Controls.Add(txtFDate);
            splitContainer1.Panel1.Controls.Add(txtTDate);
            splitContainer1.Panel1.Controls.Add(zalverioLabel2);
            // 
            // splitContainer1
            // 
            splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            dataRowTemplate1.AutoHeightMode = AutoHeightMode.AllContent;
            dataRowTemplate1.Height = 22;
            dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            groupByRow1.BackColor = Color.FromArgb(213, 228, 242);
            groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            columnManagerStopStart.Color = Color.FromArgb(252, 253, 255);
            columnManagerStopStart.Offset = 0D;
            columnManagerStopEnd.Color = Color.FromArgb(196, 221, 255);
            columnManagerStopEnd.Offset = 1D;
            columnManagerGradient.GradientStops.Add(columnManagerStopStart);
            columnManagerGradient.GradientStops.Add(columnManagerStopEnd);
            columnManagerRow1.GradientMap = columnManagerGradient;
            columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            visualGridElementStyle1.Font = new Font("Consolas", 11F);
            visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            gridControl1.ClipCurrentCellSelection = true;
            gridControl1.DataRowTemplate = dataRowTemplate1;
            gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
            gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
            gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            gridControl1.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridControl1.GridLineColor = Color.Blue;
            gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
            gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
            gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.Location = new Point(0, 0);
            gridControl1.Name = "gridControl1";
            gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            rowSelectorGradient.GradientMode = Xceed.UI.GradientMode.Horizontal;
            rowSelectorStopStart.Color = Color.FromArgb(227, 239, 255);
            rowSelectorStopStart.Offset = 0D;
            rowSelectorStopEnd.Color = Color.FromArgb(175, 210, 255);
            rowSelectorStopEnd.Offset = 1D;
            rowSelectorGradient.GradientStops.Add(rowSelectorStopStart);
            rowSelectorGradient.GradientStops.Add(rowSelectorStopEnd);
            gridControl1.RowSelectorPane.GradientMap = rowSelectorGradient;
            gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            gridControl1.RowSelectorPane.OverrideUIStyle = true;
            gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
            gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
            gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.ShowFocusRectangle = true;
            gridControl1.Size = new Size(1070, 441);
            gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            txtTDate.BackColor = Color.White;
            txtTDate.CurrentDateTime = true;
            txtTDate.DataType = enumDataType.Date;
            txtTDate.DisplayFormat = "";
            txtTDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtTDate.Location = new Point(192, 8);
            txtTDate.Mask = "00/00/0000";
            txtTDate.Name = "txtTDate";
            txtTDate.Size = new Size(82, 23);
            txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            zalverioLabel2.AutoSize = true;
            zalverioLabel2.BackColor = Color.Transparent;
            zalverioLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zalverioLabel2.Location = new Point(168, 11);
            zalverioLabel2.Name = "zalverioLabel2";
            zalverioLabel2.Size = new Size(24, 13);
            zalverioLabel2.TabIndex = 37;
            zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            zalverioLabel1.AutoSize = true;
            zalverioLabel1.BackColor = Color.Transparent;
            zalverioLabel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zalverioLabel1.Location = new Point(9, 12);
            zalverioLabel1.Name = "zalverioLabel1";
            zalverioLabel1.Size = new Size(67, 13);
            zalverioLabel1.TabIndex = 50;
            zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            txtFDate.BackColor = Color.White;
            txtFDate.DataType = enumDataType.Date;
            txtFDate.DisplayFormat = "";
            txtFDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtFDate.Location = new Point(78, 8);
            txtFDate.Mask = "00/00/0000";
            txtFDate.Name = "txtFDate";
            txtFDate.Size = new Size(89, 23);
            txtFDate.TabIndex = 0;
            // 
            // zalverioLabel7
            // 
            zalverioLabel7.AutoSize = true;
            zalverioLabel7.BackColor = Color.Transparent;
            zalverioLabel7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zalverioLabel7.Location = new Point(280, 13);
            zalverioLabel7.Name = "zalverioLabel7";
            zalverioLabel7.Size = new Size(52, 13);
            zalverioLabel7.TabIndex = 56;
            zalverioLabel7.Text = "Account";
            // 
            // cboAccId
            // 
            cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAccId.BackColor = Color.White;
            cboAccId.ColsToDisp = 0;
            cboAccId.Database = enumDatabase.CurrentDb;
            cboAccId.EntityName = "";
            cboAccId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboAccId.FormattingEnabled = true;
            cboAccId.Location = new Point(336, 8);
            cboAccId.Name = "cboAccId";
            cboAccId.Size = new Size(330, 24);
            cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAccId.TabIndex = 2;
            // 
            // cboItemGrpId
            // 
            cboItemGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboItemGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboItemGrpId.BackColor = Color.White;
            cboItemGrpId.ColsToDisp = 0;
            cboItemGrpId.Database = enumDatabase.CurrentDb;
            cboItemGrpId.EntityName = "";
            cboItemGrpId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboItemGrpId.FormattingEnabled = true;
            cboItemGrpId.Location = new Point(336, 36);
            cboItemGrpId.Name = "cboItemGrpId";
            cboItemGrpId.Size = new Size(298, 24);
            cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboItemGrpId.TabIndex = 3;
            // 
            // zalverioLabel3
            // 
            zalverioLabel3.AutoSize = true;
            zalverioLabel3.BackColor = Color.Transparent;
            zalverioLabel3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zalverioLabel3.Location = new Point(264, 43);
            zalverioLabel3.Name = "zalverioLabel3";
            zalverioLabel3.Size = new Size(73, 13);
            zalverioLabel3.TabIndex = 148;
            zalverioLabel3.Text = "Item Group";
            // 
            // cboItemId
            // 
            cboItemId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboItemId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboItemId.BackColor = Color.White;
            cboItemId.ColsToDisp = 0;
            cboItemId.Database = enumDatabase.CurrentDb;
            cboItemId.EntityName = "";
            cboItemId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboItemId.FormattingEnabled = true;
            cboItemId.Location = new Point(336, 64);
            cboItemId.Name = "cboItemId";
            cboItemId.Size = new Size(298, 24);
            cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboItemId.TabIndex = 4;
            // 
            // zalverioLabel4
            // 
            zalverioLabel4.AutoSize = true;
            zalverioLabel4.BackColor = Color.Transparent;
            zalverioLabel4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zalverioLabel4.Location = new Point(292, 71);
            zalverioLabel4.Name = "zalverioLabel4";
            zalverioLabel4.Size = new Size(34, 13);
            zalverioLabel4.TabIndex = 147;
            zalverioLabel4.Text = "Item";
            // 
            // cboBranchId
            // 
            cboBranchId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboBranchId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBranchId.BackColor = Color.White;
            cboBranchId.ColsToDisp = 0;
            cboBranchId.Database = enumDatabase.CurrentDb;
            cboBranchId.EntityName = "";
            cboBranchId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboBranchId.FormattingEnabled = true;
            cboBranchId.Location = new Point(78, 36);
            cboBranchId.Name = "cboBranchId";
            cboBranchId.Size = new Size(180, 24);
            cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,'')");
            cboBranchId.TabIndex = 482;
            // 
            // zalverioLabel8
            // 
            zalverioLabel8.AutoSize = true;
            zalverioLabel8.BackColor = Color.Transparent;
            zalverioLabel8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            zalverioLabel8.Location = new Point(29, 41);
            zalverioLabel8.Name = "zalverioLabel8";
            zalverioLabel8.Size = new Size(47, 13);
            zalverioLabel8.TabIndex = 481;
            zalverioLabel8.Text = "Branch";
            // 
            // RepProdReg
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1070, 542);
            Name = "RepProdReg";
            Text = "Production Register";
            Load += new EventHandler(RepProdReg_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)dataRowTemplate1).EndInit();
            ((ISupportInitialize)columnManagerRow1).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
