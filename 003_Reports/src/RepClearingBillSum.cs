/*
 * Builds a job invoice register in a report form that gets its grid, sum rows and title rows from
 * RepOptions. On load, RepOptionsLoad binds each filter list to a query or a fixed set of rows and
 * sets the date range to the financial year in GlobalVars. On Show, btnShow_Click turns the chosen
 * filters into one WHERE clause and runs two queries with it to find the item names and charge
 * account names that occur. Each name becomes its own amount column. A UNION ALL query then puts
 * invoice totals with item amounts in one branch and charge amounts in the other, sums both per
 * invoice, and the rows are numbered and bound to gridControl1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Xceed.Grid;
using DataRow = System.Data.DataRow;
using Xceed.Grid.Reporting;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Job invoice register report. It filters sale invoices with Entry 'SALE' and Code 'JOBI' (and 'JOPN' with opening),
    /// turns each item name and each charge account into its own amount column, and shows the rows
    /// with sum, grand total and company title rows on the RepOptions grid.
    /// </summary>
    public class RepClearingBillSum : RepOptions
    {
        #region Variables

        /// <summary>
        /// Each id field holds the list GetIds returned for its combo on the last Show. An empty
        /// list adds no condition to the filter.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string TaxTypeIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string ModeIds = "";
        private string DAccIds = "";
        private string BranchIds = "";
        /// <summary>
        /// FDate and TDate are parsed from the date boxes on load and again on every Show. They
        /// feed both the date condition and the period text in the title row.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;

        #endregion

        /// <summary>
        /// Only builds the controls. The lists get their data from RepOptionsLoad, which runs in
        /// the Load handler.
        /// </summary>
        public RepClearingBillSum()
        {
            InitializeComponent();
        }

        #region Dispose

        /// <summary>
        /// Releases the designer component container before the base form disposes the controls it
        /// owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Places the filter combos, date boxes, opening check box and status radio buttons on
        /// Panel1 of splitContainer1 and styles gridControl1. It also wires btnShow's Click and the
        /// form's Load event, so the report works only after this has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 14;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 12;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 13;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 15;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 16;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboDAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 109;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 432);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(981, 75);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 19;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(921, 75);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 18;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(875, 75);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 17;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(771, 67);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 71;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 0;
            this.cboBranchId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBranchId.EntityName = "";
            this.cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.Location = new System.Drawing.Point(406, 4);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(131, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBranchId.TabIndex = 3;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(353, 10);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel7.TabIndex = 187;
            this.zalverioLabel7.Text = "Branch";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 0;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Location = new System.Drawing.Point(406, 57);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(131, 24);
            this.cboTaxType.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboTaxType.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboTaxType.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboTaxType.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboTaxType.TabIndex = 8;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(580, 58);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 10;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(336, 84);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(131, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 9;
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 0;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Export",
            "Import",
            "Both"});
            this.cboMode.Location = new System.Drawing.Point(406, 30);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(131, 24);
            this.cboMode.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboMode.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboMode.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboMode.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboMode.TabIndex = 7;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(300, 89);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 185;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(540, 63);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 184;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(322, 62);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(80, 13);
            this.zalverioLabel14.TabIndex = 183;
            this.zalverioLabel14.Text = "Invoice Type";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(303, 35);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(99, 13);
            this.zalverioLabel3.TabIndex = 182;
            this.zalverioLabel3.Text = "TransactionType";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(59, 56);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 5;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(60, 30);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(237, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(60, 83);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(237, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 6;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(20, 35);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 177;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(6, 88);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 176;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(6, 60);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 175;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(146, 8);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 174;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(60, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(85, 23);
            this.txtFDate.TabIndex = 1;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(174, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 2;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(20, 7);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 173;
            this.zalverioLabel2.Text = "From";
            // 
            // cboDAccId
            // 
            this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDAccId.BackColor = System.Drawing.Color.White;
            this.cboDAccId.ColsToDisp = 0;
            this.cboDAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDAccId.EntityName = "";
            this.cboDAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.Location = new System.Drawing.Point(543, 83);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(221, 24);
            this.cboDAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboDAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboDAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboDAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboDAccId.TabIndex = 188;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(500, 90);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel8.TabIndex = 189;
            this.zalverioLabel8.Text = "BillTo";
            // 
            // RepClearingBillSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepClearingBillSum";
            this.Text = "Bill Expense Summary";
            this.Load += new System.EventHandler(this.RepClearingBillSum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Form Events

        /// <summary>
        /// FillComboFromXml runs before RepOptionsLoad, so the data sources and default dates set
        /// in RepOptionsLoad are the ones in effect when the form opens.
        /// </summary>
        private void RepClearingBillSum_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();
        }

        #region Local Functions

        /// <summary>
        /// Rebinds every filter list from the current database named in GlobalVars.gCurDatabase.
        /// Each list's first column is ColChk set to 0, followed by the display column and the id
        /// column.
        /// </summary>
        private void RepOptionsLoad()
        {
            // The All radio button starts out selected.
            this.rboAll.Checked = true;

            DataTable Dt_Book = new DataTable();
            // The Book list holds only accounts whose AccType is not one of the listed party or
            // trading types. This leaves the other ledger accounts to choose as books.
            string strSql = " select 0 as ColChk," +
                            " isnull(AccMst.AccName,'') BookName," +
                            " isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')" +
                            " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt_Book, strSql);
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataSource = Dt_Book;
            // Setting SelectedIndex to -1 after binding clears the first row that the combo would
            // otherwise show as chosen.
            this.cboBookId.SelectedIndex = -1;

            DataTable Dt_Acc = new DataTable();
            // Names that repeat can be told apart by the Address column. It joins block, landmark,
            // street, area and city with spaces, and each missing part becomes an empty string.
            strSql = " select 0 as ColChk," +
                     " isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                     " isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                     " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt_Acc, strSql);
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = Dt_Acc;
            this.cboAccId.SelectedIndex = -1;

            DataTable Dt_DAcc = new DataTable();
            // Same query as the Account list, but the id column is aliased DAccId. This list feeds
            // the BillTo filter, which btnShow_Click matches against SaleMst.DAccId through the
            // DAccMst alias.
            strSql = " select 0 as ColChk," +
                     " isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) DAccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                     " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt_DAcc, strSql);
            this.cboDAccId.DisplayMember = "AccName";
            this.cboDAccId.ValueMember = "DAccId";
            this.cboDAccId.DataSource = Dt_DAcc;
            this.cboDAccId.SelectedIndex = -1;

            DataTable Dt_Grp = new DataTable();
            strSql = " Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                     " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
                     " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Dt_Grp, strSql);
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.DataSource = Dt_Grp;
            this.cboAcGrpId.SelectedIndex = -1;

            DataTable Dt_Area = new DataTable();
            strSql = " select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst" +
                     " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(Dt_Area, strSql);
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.ValueMember = "AreaId";
            this.cboAreaId.DataSource = Dt_Area;
            this.cboAreaId.SelectedIndex = -1;

            DataTable Dt_City = new DataTable();
            strSql = " select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst" +
                     " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(Dt_City, strSql);
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.ValueMember = "CityId";
            this.cboCityId.DataSource = Dt_City;
            this.cboCityId.SelectedIndex = -1;

            DataTable Dt_Branch = new DataTable();
            strSql = " select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " + GlobalVars.gCurDatabase + ".dbo.BranchMst" +
                     " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(Dt_Branch, strSql);
            this.cboBranchId.DisplayMember = "BranchName";
            this.cboBranchId.ValueMember = "BranchId";
            this.cboBranchId.DataSource = Dt_Branch;
            this.cboBranchId.SelectedIndex = -1;

            // The invoice types come from a fixed set of four rows built in SQL, not from a table.
            // Each id equals its display text, so the filter compares SaleMst.TaxType against
            // these strings.
            strSql = " Select 0 as ColChk,'Regular' as TaxType,'Regular' as TaxTypeId" +
                     " Union All Select  0 as ColChk,'SEZ Supplies With Payment' as TaxType,'SEZ Supplies With Payment' as TaxTypeId" +
                     " Union All Select  0 as ColChk,'SEZ Supplies Without Payment' as TaxType,'SEZ Supplies Without Payment' as TaxTypeId" +
                     " Union All Select  0 as ColChk,'Deemed Exp' as TaxType,'Deemed Exp' as TaxTypeId";
            DataTable Dt_TaxType = new DataTable();
            BaseClass.FillTable(Dt_TaxType, strSql);
            this.cboTaxType.ValueMember = "TaxTypeId";
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.DataSource = Dt_TaxType;

            // Mode has only Export and Import rows. The "Both" item added in InitializeComponent
            // is replaced once DataSource is set.
            strSql = " Select 0 as ColChk,'Export' as Mode,'Export' as ModeId" +
                     " Union All Select  0 as ColChk,'Import' as Mode,'Import' as ModeId";
            DataTable Dt_Mode = new DataTable();
            BaseClass.FillTable(Dt_Mode, strSql);
            this.cboMode.ValueMember = "ModeId";
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DataSource = Dt_Mode;

            // The From and To boxes start at the financial year's bounds. The text is parsed back
            // at once so FDate and TDate match what the boxes show.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = this.txtTDate.Text.ToDateTime();
            // Clears both fixed lists last, because binding their DataSource selects the first
            // row.
            this.cboMode.SelectedIndex = this.cboTaxType.SelectedIndex = -1;
        }
        #endregion

        /// <summary>
        /// Runs the whole report. It builds the filter, finds the pivot names, assembles and runs
        /// the final query, then sets up the sum rows, titles, layout and grand total on the grid.
        /// It must run after RepOptionsLoad, because every GetIds call reads a bound combo.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again on each click, so edits to the boxes since load take
            // effect.
            FDate = this.txtFDate.Text.ToDateTime();
            TDate = this.txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Every query below starts from sale entries with code JOBI. With opening checked,
            // JOPN is allowed too. Each selected filter then appends an And … In (…) condition to
            // this clause.
            string WhereCond = " Where isnull(SaleMst.Entry,'') = 'SALE' And isnull(SaleMst.Code,'') " + (this.chkOpening.Checked ? "In ('JOBI','JOPN')" : "= 'JOBI'");
            if (AccIds != "")
            {
                // AccMst here is the party on SaleMst.AccId. Each query that reuses WhereCond must
                // join AccMst under that name for this condition to resolve.
                WhereCond = WhereCond + " And AccMst.AccId In (" + AccIds + ")";
            }

            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                // DAccMst is the second AccMst alias, joined on SaleMst.DAccId, so the BillTo
                // filter and the Account filter can select different accounts.
                WhereCond = WhereCond + " And DAccMst.AccId In (" + DAccIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                WhereCond = WhereCond + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                WhereCond = WhereCond + " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }

            ModeIds = GetIds(cboMode);
            if (ModeIds != "")
            {
                WhereCond = WhereCond + " And SaleMst.Mode In (" + ModeIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                WhereCond = WhereCond + " And SaleMst.BookId In (" + BookIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                WhereCond = WhereCond + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                WhereCond = WhereCond + " And AccMst.CityId In (" + CityIds + ")";
            }

            TaxTypeIds = GetIds(cboTaxType);
            if (TaxTypeIds != "")
            {
                WhereCond = WhereCond + " And SaleMst.TaxType In (" + TaxTypeIds + ")";
            }

            // The date range is applied only when both parsed years are after 1911. Otherwise no
            // date condition is added and every date passes.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (this.chkOpening.Checked)
                {
                    // With opening checked, JOPN rows bypass the range. For example, a JOPN
                    // invoice dated before FDate still appears, while a JOBI invoice with that
                    // date is dropped.
                    WhereCond = WhereCond + " And ( isnull(SaleMst.Code,'') = 'JOPN' or  convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                }
                else
                {
                    WhereCond = WhereCond + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }

            // These three strings grow one entry per distinct item name. PivotColumns sums the
            // item's amount inside the inner query, PivotJoins sums that column again in the outer
            // query, and NulPivotJoins writes a zero placeholder for the charge branch.
            string PivotColumns = "";
            string PivotJoins = "";
            string NulPivotJoins = "";

            List<string> Li_Itm = new List<string>();

            // Finds the item names that occur in the filtered invoices. It uses the same joins and
            // WhereCond as the final query, so only items that can have a nonzero column get one,
            // and the names come back sorted.
            string strSql = " Select isnull(ItemMst.ItemName,'') ItemName " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                            WhereCond + " And isnull(ItemMst.ItemName,'') <> ''" +
                            " group by isnull(ItemMst.ItemName,'') order by isnull(ItemMst.ItemName,'')";
            using (DataTable dt_desc = new DataTable())
            {
                BaseClass.FillTable(dt_desc, strSql);
                foreach (DataRow dr in dt_desc.Rows)
                {
                    // Itm1 keeps the name as stored for the CASE comparison. Itm becomes the
                    // column name: each space-separated part gets a trailing underscore, so "Gold
                    // Chain" becomes "Gold_Chain_".
                    string Itm = dr["ItemName"].Tostring().Trim();
                    string Itm1 = Itm;
                    var x = Itm.Split(' ');
                    Itm = "";
                    foreach (var _x in x)
                    {
                        Itm += _x + "_";
                    }

                    if (PivotColumns != "")
                    {
                        PivotColumns += ",";
                    }
                    // The CASE gives SaleDet.Amt only for lines of this item. SUM ignores the
                    // other rows, so an invoice without the item gets NULL in that column, not 0.
                    PivotColumns = PivotColumns + "SUM(CASE WHEN isnull(ItemMst.ItemName,'') = " + BaseClass.v2c(Itm1, "C") + " THEN isnull(SaleDet.Amt,0) END) AS " + BaseClass.v2c(Itm.Tostring(), "C");
                    if (PivotJoins != "")
                    {
                        PivotJoins += ",";
                    }
                    // The outer query reads the inner column by name, so BracketName wraps it in
                    // square brackets. This keeps names with other characters valid as
                    // identifiers.
                    PivotJoins = PivotJoins + "SUM(A." + BracketName(Itm) + ") AS " + BaseClass.v2c(Itm.Tostring(), "C");

                    if (NulPivotJoins != "")
                    {
                        NulPivotJoins += ",";
                    }
                    NulPivotJoins = NulPivotJoins + "0 AS " + BaseClass.v2c(Itm.Tostring(), "C");

                    // Li_Itm collects each column name once. Later it adds one sum row per item
                    // column.
                    if (!Li_Itm.FindInList(Itm))
                    {
                        Li_Itm.Add(Itm);
                    }
                }
            }

            // The charge account columns are built the same way, but from SaleChargeDet.ChargeAmt
            // grouped by the account on each charge line.
            string PivotColumns1 = "";
            string PivotJoins1 = "";
            string NulPivotJoins1 = "";

            List<string> Li_Acc = new List<string>();

            // ReAccMst is a third AccMst alias, joined on SaleChargeDet.AccId. It names the charge
            // account, while AccMst and DAccMst are still joined so that WhereCond's conditions
            // resolve.
            strSql = " Select isnull(ReAccMst.AccName,'') AccName " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChargeDet on SaleChargeDet.SaleId = SaleMst.SaleId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ReAccMst on ReAccMst.AccId = SaleChargeDet.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                     WhereCond + " And isnull(ReAccMst.AccName,'') <> ''" +
                     " group by isnull(ReAccMst.AccName,'') order by isnull(ReAccMst.AccName,'')";
            using (DataTable dt_desc = new DataTable())
            {
                BaseClass.FillTable(dt_desc, strSql);
                foreach (DataRow dr in dt_desc.Rows)
                {
                    string Itm = dr["AccName"].Tostring().Trim();
                    string Itm1 = Itm;
                    var x = Itm.Split(' ');
                    Itm = "";
                    foreach (var _x in x)
                    {
                        // Charge accounts use a double underscore. For example, "Bank Charges"
                        // becomes "Bank__Charges__", so an item and an account with the same name
                        // become two separate columns.
                        Itm += _x + "__";
                    }

                    if (PivotColumns1 != "")
                    {
                        PivotColumns1 += ",";
                    }
                    PivotColumns1 = PivotColumns1 + "SUM(CASE WHEN isnull(ReAccMst.AccName,'') = " + BaseClass.v2c(Itm1, "C") + " THEN isnull(SaleChargeDet.ChargeAmt,0) END) AS " + BaseClass.v2c(Itm.Tostring(), "C");
                    if (PivotJoins1 != "")
                    {
                        PivotJoins1 += ",";
                    }
                    PivotJoins1 = PivotJoins1 + "SUM(A." + BracketName(Itm) + ") AS " + BaseClass.v2c(Itm.Tostring(), "C");

                    if (NulPivotJoins1 != "")
                    {
                        NulPivotJoins1 += ",";
                    }
                    NulPivotJoins1 = NulPivotJoins1 + "0 AS " + BaseClass.v2c(Itm.Tostring(), "C");
                    if (!Li_Acc.FindInList(Itm))
                    {
                        Li_Acc.Add(Itm);
                    }
                }
            }

            // The comma handling below makes the two UNION ALL branches list their extra columns
            // in the same order: charge columns first, then item columns. The first branch uses
            // NulPivotJoins1 then PivotColumns; the second uses PivotColumns1 then NulPivotJoins.
            // A leading comma is needed after SaleId, and a separating comma only when both groups
            // exist.
            if (NulPivotJoins1 != "")
            {
                NulPivotJoins1 = "," + NulPivotJoins1;
            }
            if (PivotColumns1 != "")
            {
                PivotColumns1 = "," + PivotColumns1;
            }

            // Both groups exist: the charge fragments get a trailing comma before the item group.
            // For example, the first branch ends "SaleId,0 AS c,SUM(…) AS i" and the second ends
            // "SaleId,SUM(…) AS c,0 AS i".
            if (PivotColumns != "" && PivotColumns1 != "")
            {
                NulPivotJoins1 += ",";
                PivotColumns1 += ",";
            }
            else if (PivotColumns1 == "")
            {
                if (PivotColumns != "")
                {
                    PivotColumns = "," + PivotColumns;
                }
                if (NulPivotJoins != "")
                {
                    NulPivotJoins = "," + NulPivotJoins;
                }
            }

            // The outer list comes after "A.Currency," and before " sum(A.TaxAmt)". So the pivot
            // sums need a trailing comma, plus a comma between the charge and item groups when
            // both exist. With neither, nothing is added.
            if (PivotJoins1 != "" && PivotJoins != "")
            {
                PivotJoins = "," + PivotJoins;
            }
            if (PivotJoins != "")
            {
                PivotJoins += ",";
            }
            else if (PivotJoins1 != "")
            {
                PivotJoins1 += ",";
            }

            // These conditions are appended after the two name queries have run. So the Mode and
            // TaxType text filters limit only the final query, not which pivot columns exist.
            if (this.cboMode.Text.Trim() != "")
            {
                WhereCond = WhereCond + " And isnull(SaleMst.Mode,'') = " + this.cboMode.Text.Trim().v2c("C");
            }
            if (this.cboTaxType.Text.Trim() != "")
            {
                WhereCond = WhereCond + " And isnull(SaleMst.TaxType,'') = " + this.cboTaxType.Text.Trim().v2c("C");
            }

            // The inner query has two branches. The first groups SaleMst with SaleDet per invoice
            // and carries all totals and item amounts with zero charge columns. The second groups
            // SaleMst with SaleChargeDet and carries charge amounts with zero totals and items.
            // The outer query sums both into one row per invoice, so totals are counted only once.
            // UNION ALL takes column names from the first branch, so the second branch's RefName
            // alias still lands in OrdNo. Rows are ordered by JobDate.
            strSql = "Select " +
                     "0 SrNo, A.JobNo,A.JobDate,A.BranchName," +
                     "A.TransactionType, A.InvoiceType,A.InvChr BillChr,A.BillNo,A.BillDt, ltrim(isnull(A.InvChr,''))" +
                     " + ltrim(convert(nvarChar(20),A.BillNo)) InvNoChr, A.InvoiceNo,A.Customer,A.BillTo, A.Place,A.Courier,A.ClearingPort,A.ERIRNo,A.OrdNo GoodsDesc," +
                     "A.LrNo BENo, A.LrDt BEDate, A.MAWBNo,A.HAWBNo,A.UnitName,sum(A.TotQty) TotQty,sum(A.CurrencyAmt) ValueUSD, sum(A.TVatAmt) ValueINR," +
                     "A.Currency," + PivotJoins1 + PivotJoins + "" +
                     " sum(A.TaxAmt) TaxAmt,sum(A.TotReEmbAmt) TotReEmbAmt, sum(A.TotAgHeadAmt) TotAgHeadAmt,sum(A.NetAmt) NetAmt,sum(A.TSGstAmt) TSGstAmt," +
                     "sum(A.TCGstAmt) TCGstAmt,sum(A.TIGstAmt) TIGstAmt,A.SaleId " +
                     "From ( " +
                     "Select " +
                     "isnull(SaleChlnMst.InvNo,'') JobNo,SaleChlnMst.ChlDt JobDate,isnull(BranchMst.BranchName,'') BranchName," +
                     "isnull(SaleMst.Mode,'') TransactionType, isnull(SaleMst.TaxType,'') InvoiceType, isnull(SaleMst.InvChr,'') InvChr, isnull(SaleMst.InvNo,0) BillNo," +
                     "isnull(SaleMst.RefName,'') InvoiceNo, SaleMst.InvDt BillDt," +
                     "isnull(UnitMst.UnitName,'') UnitName, isnull(AccMst.AccName,'') BillTo," +
                     "isnull(AcGrpMst.AcGrpName,'') AccGroup," +
                     "isnull(DAccMst.AccName,'') Customer,isnull(SaleMst.ContainerNo,'') MAWBNo, isnull(HasteMst.HasteName,'') Place," +
                     "isnull(TransportMst.TransportName,'') Courier, " +
                     "isnull(SaleChlnMst.ChlNo,'') ERIRNo, " +
                     "isnull(SaleChlnMst.DContactNo,'') ClearingPort, isnull(SaleMst.OrdNo,'') OrdNo, isnull(SaleMst.LrNo,'') LrNo,SaleMst.LrDt, " +
                     "isnull(SaleMst.ContainerSealNo,'') HAWBNo, isnull(SaleMst.Wt,0) TotQty, " +
                     "Round(isnull(SaleMst.TCGstAmt,0) + isnull(SaleMst.TSGstAmt,0) + isnull(SaleMst.TIGstAmt,0),2) TaxAmt, isnull(SaleMst.TCessAmt,0) TotReEmbAmt," +
                     "isnull(SaleMst.TGAmt,0) TotAgHeadAmt, isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                     "isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.TVatAmt,0) TVatAmt, isnull(SaleMst.NetAmt,0) NetAmt, isnull(CurrencyMst.CurrencyName,'') Currency, " +
                     "isnull(SaleMst.SaleId,0) SaleId" +
                     NulPivotJoins1 + PivotColumns +
                     " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " +
                     WhereCond +
                     " Group by isnull(SaleChlnMst.InvNo,''),SaleChlnMst.ChlDt,isnull(BranchMst.BranchName,''),isnull(SaleMst.Mode,''), isnull(SaleMst.RefName,'')," +
                     "isnull(SaleMst.TaxType,''), isnull(SaleMst.InvChr,''), isnull(SaleMst.InvNo,0),SaleMst.InvDt, isnull(UnitMst.UnitName,'')," +
                     "isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(DAccMst.AccName,''),isnull(SaleMst.ContainerNo,'')," +
                     "isnull(SaleChlnMst.ChlNo,''),isnull(HasteMst.HasteName,'') ," +
                     "isnull(SaleMst.ContainerSealNo,''),isnull(TransportMst.TransportName,'') , isnull(SaleChlnMst.DContactNo,''), isnull(SaleMst.OrdNo,'') ,isnull(SaleMst.LrNo,'') ,SaleMst.LrDt," +
                     "isnull(SaleMst.Wt,0), " +
                     "isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TIGstAmt,0), " +
                     "isnull(SaleMst.TCessAmt,0),isnull(SaleMst.TGAmt,0), " +
                     "isnull(SaleMst.CurrencyAmt,0),isnull(SaleMst.TVatAmt,0),isnull(SaleMst.NetAmt,0), " +
                     "isnull(CurrencyMst.CurrencyName,''),isnull(SaleMst.SaleId,0)" +
                     " Union All " +
                     " Select isnull(SaleChlnMst.InvNo,'') JobNo,SaleChlnMst.ChlDt JobDate,isnull(BranchMst.BranchName,'') BranchName," +
                     "isnull(SaleMst.Mode,'') TransactionType, isnull(SaleMst.TaxType,'') InvoiceType, isnull(SaleMst.InvChr,'') InvChr, isnull(SaleMst.InvNo,0) BillNo," +
                     "isnull(SaleMst.RefName,'') InvoiceNo, SaleMst.InvDt BillDt," +
                     "isnull(UnitMst.UnitName,'') UnitName, isnull(AccMst.AccName,'') BillTo," +
                     "isnull(AcGrpMst.AcGrpName,'') AccGroup," +
                     "isnull(DAccMst.AccName,'') Customer,isnull(SaleMst.ContainerNo,'') MAWBNo, isnull(HasteMst.HasteName,'') Place," +
                     "isnull(TransportMst.TransportName,'') Courier, " +
                     "isnull(SaleChlnMst.ChlNo,'') ERIRNo,isnull(SaleChlnMst.DContactNo,'') ClearingPort, isnull(SaleMst.OrdNo,'') RefName, isnull(SaleMst.LrNo,'') LrNo,SaleMst.LrDt, isnull(SaleMst.ContainerSealNo,'') HAWBNo, 0 TotQty, " +
                     "0 TaxAmt, 0 TotReEmbAmt,0 TotAgHeadAmt, " +
                     "0 CurrencyAmt,0 TVatAmt,0 NetAmt,0 TSGstAmt,0 TCGstAmt,0 TIGstAmt, isnull(CurrencyMst.CurrencyName,'') Currency," +
                     "isnull(SaleMst.SaleId,0) SaleId" +
                     PivotColumns1 + NulPivotJoins +
                     " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChargeDet on SaleChargeDet.SaleId = SaleMst.SaleId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ReAccMst on ReAccMst.AccId = SaleChargeDet.AccId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " +
                     WhereCond +
                     " Group by isnull(SaleChlnMst.InvNo,''),SaleChlnMst.ChlDt,isnull(BranchMst.BranchName,''),isnull(SaleMst.Mode,''), isnull(SaleMst.RefName,'')," +
                     "isnull(SaleMst.TaxType,''), isnull(SaleMst.InvChr,''), isnull(SaleMst.InvNo,0),SaleMst.InvDt, isnull(UnitMst.UnitName,''),isnull(SaleChlnMst.ChlNo,'')," +
                     "isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(DAccMst.AccName,''),isnull(SaleMst.ContainerNo,'')," +
                     "isnull(SaleMst.ContainerSealNo,''),isnull(TransportMst.TransportName,'') ," +
                     "isnull(HasteMst.HasteName,'') , isnull(SaleMst.OrdNo,'') , isnull(SaleMst.LrNo,'') ,SaleMst.LrDt," +
                     "isnull(SaleMst.Wt,0), " +
                     "isnull(SaleChlnMst.DContactNo,''),isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TIGstAmt,0), " +
                     "isnull(SaleMst.TCessAmt,0),isnull(SaleMst.TGAmt,0), " +
                     "isnull(SaleMst.NetAmt,0), " +
                     "isnull(CurrencyMst.CurrencyName,''),isnull(SaleMst.SaleId,0) " +
                     ") as A group by " +
                     "A.JobNo,A.JobDate,A.BranchName,A.TransactionType, A.InvoiceType,A.InvChr,A.BillNo,A.BillDt,A.InvoiceNo,A.Customer,A.BillTo, " +
                     "A.Place,A.Courier,A.ClearingPort,A.ERIRNo,A.OrdNo, A.UnitName,A.LrNo,A.LrDt, A.MAWBNo,A.HAWBNo,A.Courier,A.Currency,A.SaleId " +
                     "order by A.JobDate";

            // Dt_Data receives one row per invoice, with its SrNo still 0.
            DataTable Dt_Data = new DataTable();
            BaseClass.FillTable(Dt_Data, strSql);

            // If no columns came back, no result set was loaded, and the method stops before the
            // grid is rebound.
            if (Dt_Data.Columns.Count == 0)
            {
                return;
            }

            // Numbers the rows 1, 2, 3… in the order JobDate returned them. SrNo is selected as a
            // constant 0 only so the column exists to write into.
            int SrNo = 0;
            foreach (DataRow dr in Dt_Data.Rows)
            {
                dr["SrNo"] = ++SrNo;
            }

            this.GetCustomFields(Dt_Data);
            this.SumRowGroupColorName = "LightBlue";
            // Each entry names a column, the aggregate and the number format for the sum row. The
            // fixed totals use three decimals, and each item and charge column is added with two.
            this.SumRowFieldNames.Add(new string[] { "TotQty", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "TotReEmbAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "TotAgHeadAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "TaxAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.000" });
            foreach (var _Itm in Li_Itm)
            {
                this.SumRowFieldNames.Add(new string[] { _Itm, "Sum", "0.00" });
            }
            foreach (var _Acc in Li_Acc)
            {
                this.SumRowFieldNames.Add(new string[] { _Acc, "Sum", "0.00" });
            }
            // The title has three rows: the upper-cased company name, the first address line, and
            // the report period built from FDate and TDate.
            string companyname = GlobalVars.gcCompName.ToUpper();
            string companyadd1 = GlobalVars.gcCompAdd1.Tostring();
            string text = "Job Invoice Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            this.TitleRows.Add(new string[] { companyname, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { companyadd1, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { text, "Arial New", "10", "DarkGreen", "", "" });

            base.ResetGroupBy(ref Dt_Data);
            base.SetGridLayoutFromXMLString();
            // A saved report title replaces the text of the third title row, the period line,
            // while the period dates are kept.
            if (this.RepTitleXML.Tostring().Trim() != "")
            {
                this.TitleRows[2][0] = this.RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // Binds the DefaultView after the layout from XML has been applied once. It is applied
            // again after binding with false, and the columns then exist for the reordering below.
            this.gridControl1.SetDataBinding(Dt_Data.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);

            // Moves the total columns that exist to the right end of the grid, in this order:
            // TotReEmbAmt fourth from last, TotAgHeadAmt third, the tax column second, and NetAmt
            // last.
            if (this.gridControl1.Columns.Count > 0)
            {
                if (this.gridControl1.Columns["TotReEmbAmt"] != null)
                    gridControl1.Columns["TotReEmbAmt"].VisibleIndex = gridControl1.Columns.Count - 4;
                if (this.gridControl1.Columns["TotAgHeadAmt"] != null)
                    gridControl1.Columns["TotAgHeadAmt"].VisibleIndex = gridControl1.Columns.Count - 3;
                if (this.gridControl1.Columns["TotTaxAmt"] != null)
                    gridControl1.Columns["TotTaxAmt"].VisibleIndex = gridControl1.Columns.Count - 2;
                if (this.gridControl1.Columns["NetAmt"] != null)
                    gridControl1.Columns["NetAmt"].VisibleIndex = gridControl1.Columns.Count - 1;
                // An EmpId column is hidden when present.
                if (this.gridControl1.Columns["EmpId"] != null)
                    this.gridControl1.Columns["EmpId"].Visible = false;
            }
            // The grand total row is set up after binding and column ordering, so it covers the
            // columns as finally arranged.
            this.SetGrandTotalRow();
            int _x1 = 0;
            ColumnManagerRow cm = new ColumnManagerRow();
            foreach (Xceed.Grid.Row roww in this.gridControl1.FixedHeaderRows)
            {
                if (roww.GetType() == typeof(ColumnManagerRow))
                {
                    cm = ((ColumnManagerRow)roww);
                    _x1 += 1;
                }
            }
        }

        /// <summary>
        /// Makes a bracketed SQL Server identifier, doubling any closing bracket inside it. For
        /// example, "A]B_" becomes "[A]]B_]", which stays valid as one identifier.
        /// </summary>
        private static string BracketName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        #endregion

        #region Variable

        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        /// <summary>
        /// When checked, the code filter also accepts JOPN, and those rows ignore the date range.
        /// </summary>
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioMultiCombo cboBranchId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMultiCombo cboTaxType;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        /// <summary>
        /// Mode is filtered twice: its ids go into the In list used by every query, and its text
        /// gives an equality condition used only by the final query.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboMode;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Both date boxes use the 00/00/0000 mask and are parsed with ToDateTime on every Show.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// The BillTo filter, matched against SaleMst.DAccId through the DAccMst alias.
        /// </summary>
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel8;
        #endregion
    }
}
