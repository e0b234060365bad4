/*
 * Builds a delivery-load detail report: the form fills five multi-select filter combos (vehicle,
 * driver, city, area, agent) from master tables and defaults the date range to the financial year.
 * When Show is clicked, it turns the chosen ids and the dates into a WHERE clause and runs one
 * query joining LRLoadMst, its detail lines and the master tables. The result goes to the
 * inherited grid with an Amt sum row, three title rows and a grand total. FDate and TDate are set
 * on load and read again from the text boxes on every Show, so typed dates take effect.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Liabrary;
    using Reports;
    using Xceed.Grid;

    /// <summary>
    /// Report form that relies on RepOptions for the grid, the title and sum-row lists, and the
    /// layout helpers it calls.
    /// </summary>
    public class RepDelLoadDet : RepOptions
    {
        /// <summary>
        /// Start and end of the report period, parsed from txtFDate and txtTDate; TDate is also the
        /// reference date for the Days column.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel3;

        /// <summary>
        /// Comma-joined id lists from the last Show, one per filter combo; an empty string means no
        /// filter on that column.
        /// </summary>
        string AgentIds = ""; string CityIds = ""; string AreaIds = ""; string VehicleIds = ""; string DriverIds = "";
        public RepDelLoadDet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs base.FillComboFromXml(false) before RepOptionsLoad, which then binds the combos and
        /// sets the default dates.
        /// </summary>
        private void RepDelLoadDet_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            this.RepOptionsLoad();
        }

        /// <summary>
        /// Loads each filter combo the same way: a query with a constant ColChk of 0, a display
        /// name and an id, both passed through isnull and sorted by name.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            DataTable dt = new DataTable();
            // Each query names the table through GlobalVars.gCurDatabase, so lookups go to the
            // current company database.
            string sSql="select 0 as ColChk,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.VehicleId,0) VehicleId " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst " +
                        " order by isnull(VehicleMst.VehicleNumber,'')";

            BaseClass.FillTable(dt, sSql);
            cboVehicleId.DisplayMember = "VehicleNo";
            cboVehicleId.ValueMember = "VehicleId";
            cboVehicleId.DataSource = dt;
            // Index -1 leaves the combo with no selected item after binding.
            cboVehicleId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
             sSql = "select 0 as ColChk,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.DriverId,0) DriverId " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.DriverMst " +
                        " order by isnull(DriverMst.DriverName,'')";

            BaseClass.FillTable(dt1, sSql);
            cboDriverId.DisplayMember = "DriverName";
            cboDriverId.ValueMember = "DriverId";
            cboDriverId.DataSource = dt1;
            cboDriverId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            sSql = "Select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId From " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                "order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(dt2, sSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt2;
            cboCityId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            sSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                        " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(dt3, sSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt3;
            cboAreaId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            // Agents are AccMst rows whose AccType is 'Agent', so other account types never appear
            // in this list.
            sSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.AccType,'') = 'Agent' " +
                        " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt4, sSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt4;
            cboAgentId.SelectedIndex = -1;

            // The default period is the financial year; each date goes to text and is parsed back,
            // so FDate and TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        /// <summary>
        /// Reads the filters, builds and runs the report query, then sets sum rows, titles and
        /// layout before binding the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            // "1 = 1" lets every filter below append " And ..." whether or not an earlier filter
            // was added.
            string sWhere = " where 1 = 1";


            // The combo's id list goes straight into an IN (...) clause; when it comes back empty
            // the clause is skipped, so that column is not filtered.
            AgentIds = GetIds(this.cboAgentId);
            if (AgentIds != "")
            {
                sWhere = sWhere + " And LrLoadMst.AgentId In (" + AgentIds + ")";
            }
            CityIds = GetIds(this.cboCityId);
            if (CityIds != "")
            {
                sWhere = sWhere + " And LRLoadMst.CityId In (" + CityIds + ")";
            }
            AreaIds = GetIds(this.cboAreaId);
            if (AreaIds != "")
            {
                sWhere = sWhere + " And LRLoadMst.AreaId In (" + AreaIds + ")";
            }
            VehicleIds = GetIds(this.cboVehicleId);
            if (VehicleIds != "")
            {
                sWhere = sWhere + " And LrLoadMst.VehicleId In (" + VehicleIds + ")";
            }
            DriverIds = GetIds(this.cboDriverId);
            if (DriverIds != "")
            {
                sWhere = sWhere + " And LRLoadMst.DriverId In (" + DriverIds + ")";
            }
            // The ChlDt range is added only when both years exceed 0x777; otherwise no date
            // condition applies and rows from every date are returned.
            if (this.FDate.Year > 0x777 && this.TDate.Year > 0x777)
            {
                sWhere = sWhere + " And convert(date,LRLoadMst.ChlDt,106) between " + Liabrary.BaseClass.v2c(Extension.Tostring(this.FDate), "D") + " And " + Liabrary.BaseClass.v2c(Extension.Tostring(this.TDate), "D");
            }


            // Days is the day count from ChlDt to TDate, e.g. ChlDt 1st and TDate 10th of one
            // month gives 9. MonthName puts a month number counted from April in front of the
            // month name: April gives 1-April and January gives 1+9, so 10-January. Account comes
            // from the sale challan when its AccId is above 0, else from the sale. With left
            // joins, a load with no detail line still appears, with blank detail columns and Amt
            // 0.
            string sSql = "Select " +
                "isnull(LRLoadMst.ChlNo,0) SerialNo,isnull(LRLoadMst.ChlChr,'') SrChr, LRLoadMst.ChlDt SrDate," +
                "isnull(AgentMst.AccName,'') AgentName, isnull(CityMst.CityName,'') CityName,isnull(AreaMst.AreaName,'') AreaName, " +
                "isnull(LrLoadMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') Transport, " +
                "isnull(LrLoadMst.LrNo,'') LrNo,LrLoadMst.LrDt,isnull(VehicleMst.VehicleNumber,'') VehicleNumber, " +
                "isnull(DriverMst.DriverName,'') DriverName, isnull(LrLoadDet.ChlInvNo,'') ChlInvNo,isnull(AccMst.AccName,'') Account,isnull(LrLoadDet.Amt,0) Amt, " +
                "datediff(d,LRLoadMst.ChlDt,convert(date," + Liabrary.BaseClass.v2c(Extension.Tostring(this.TDate), "D") + ") ) as Days, " +
                "convert(nvarchar,case when Month(LRLoadMst.ChlDt) > 3 then (Month(LRLoadMst.ChlDt) - 3) else (Month(LRLoadMst.ChlDt) + 9) end ) + '-' + DateName(month,LRLoadMst.ChlDt) as MonthName " +
                " From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet on LRLoadDet.LRLoadId = LrLoadMst.LRLoadId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = LRLoadDet.SaleChlnId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = LRLoadDet.SaleId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId =  case when isnull(SaleChlnMst.AccId,0) > 0 then SaleChlnMst.AccId else SaleMst.AccId end" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = LrLoadMst.AgentId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AReaMst on AreaMst.AreaId = LrLoadMst.AreaId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = LrLoadMst.CityId  " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = LrLoadMst.TransportId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRLoadMst.VehicleId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRLoadMst.DriverId" +
                sWhere +
                " order by isnull(LRLoadMst.ChlNo,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, sSql);

            // Runs after the query so the inherited custom-field handling works on the filled
            // table before grouping and binding.
            base.GetCustomFields(dt);

            this.SumRowGroupColorName = "LightBlue";
            // Each entry is field name, aggregate and number format: Amt is summed and shown with
            // two decimals.
            this.SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
           
            string sCompName = GlobalVars.gcCompName.ToUpper();
            string sCompAdd1 = Extension.Tostring(GlobalVars.gcCompAdd1);
           
            // The third title row states the period in the current culture's short date format.
            string s3 = "Delivery Load Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            this.TitleRows.Add(new string[] { sCompName, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { sCompAdd1, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { s3, "Arial New", "10", "DarkGreen", "", "" });

            base.ResetGroupBy(ref dt, null);
            base.SetGridLayoutFromXMLString(true);

            // A non-blank RepTitleXML replaces the text of that third title row but keeps the
            // period suffix.
            if (Extension.Tostring(this.RepTitleXML).Trim() != "" )
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // Binding goes between SetGridLayoutFromXMLString(true) and
            // SetGridLayoutFromXMLString(false); the grand total row is added last, after the grid
            // has its data.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);

            base.SetGrandTotalRow();
        }




        /// <summary>
        /// Disposes the designer container, and with it the components created on it, before the
        /// base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel and wires btnShow.Click and the form's Load event; without
        /// these two hookups neither the combos nor the report would ever be filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.cboDriverId = new ZalverioMultiCombo(this.components);
            this.cboVehicleId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            base.SuspendLayout();
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            GradientMap gradientMap = new GradientMap();
            Xceed.Grid.GradientStop gradientStop = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            gradientMap.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop.Offset = 0;
            gradientStop2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1;
            gradientMap.GradientStops.Add(gradientStop);
            gradientMap.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboDriverId);
            this.splitContainer1.Panel1.Controls.Add(this.cboVehicleId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11f);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnPreview.TabIndex = 10;
            this.btnSettings.TabIndex = 8;
            this.btnSaveSettings.TabIndex = 9;
            this.zalverioLabel5.Location = new System.Drawing.Point(831, 51);
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            this.btnExcel.TabIndex = 11;
            this.btnHelp.TabIndex = 12;
            this.rboPending.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(983, 0x48);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(0x47, 0x13);
            this.rboPending.TabIndex = 0x3b;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            this.rboClose.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(0x39b, 0x48);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(0x38, 0x13);
            this.rboClose.TabIndex = 0x3a;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            this.rboAll.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(0x36d, 0x48);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(0x26, 0x13);
            this.rboAll.TabIndex = 0x39;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            this.cboDriverId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboDriverId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboDriverId.BackColor = System.Drawing.Color.White;
            this.cboDriverId.ColsToDisp = 0;
            this.cboDriverId.Database = enumDatabase.CurrentDb;
            this.cboDriverId.EntityName = "";
            this.cboDriverId.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.Location = new System.Drawing.Point(76, 0x43);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(238, 0x18);
            this.cboDriverId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboDriverId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboDriverId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboDriverId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboDriverId.TabIndex = 0x3;
            this.cboVehicleId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 0;
            this.cboVehicleId.Database = enumDatabase.CurrentDb;
            this.cboVehicleId.EntityName = "";
            this.cboVehicleId.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.Location = new System.Drawing.Point(0x4d, 0x26);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(0xed, 0x18);
            this.cboVehicleId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboVehicleId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboVehicleId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboVehicleId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboVehicleId.TabIndex = 2;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel9.Location = new System.Drawing.Point(0x1a, 0x2b);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(0x2f, 13);
            this.zalverioLabel9.TabIndex = 0x9d;
            this.zalverioLabel9.Text = "Vehicle";
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel6.Location = new System.Drawing.Point(30, 72);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(0x2b, 13);
            this.zalverioLabel6.TabIndex = 0x9b;
            this.zalverioLabel6.Text = "Driver";
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel1.Location = new System.Drawing.Point(0xbb, 0x10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 0x9a;
            this.zalverioLabel1.Text = "To";
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(0x4f, 10);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(0x62, 0x17);
            this.txtFDate.TabIndex = 0;
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(0xd7, 11);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(0x63, 0x17);
            this.txtTDate.TabIndex = 1;
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new System.Drawing.Point(0x27, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(0x24, 13);
            this.zalverioLabel2.TabIndex = 0x98;
            this.zalverioLabel2.Text = "From";
            this.cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = enumDatabase.CurrentDb;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(0x1b9, 7);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(0xed, 0x18);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAgentId.TabIndex = 4;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel3.Location = new System.Drawing.Point(390, 12);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(0x31, 13);
            this.zalverioLabel3.TabIndex = 0x9f;
            this.zalverioLabel3.Text = "Agent :";
            this.cboCityId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = enumDatabase.CurrentDb;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(0x1ba, 38);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(0xed, 0x18);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCityId.TabIndex = 5;
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel4.Location = new System.Drawing.Point(400, 0x2b);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(0x27, 13);
            this.zalverioLabel4.TabIndex = 0xa1;
            this.zalverioLabel4.Text = "City :";
            this.cboAreaId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = enumDatabase.CurrentDb;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(0x1ba, 0x44);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(0xed, 0x18);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAreaId.TabIndex = 6;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel7.Location = new System.Drawing.Point(0x189, 0x49);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(0x2b, 13);
            this.zalverioLabel7.TabIndex = 0xa3;
            this.zalverioLabel7.Text = "Area :";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x42e, 0x21e);
            base.Name = "RepDelLoadDet";
            this.Text = "Delivery Load Detail Report";
            base.Load += new System.EventHandler(this.RepDelLoadDet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
