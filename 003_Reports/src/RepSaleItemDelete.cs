/*
 * Shows a grid report of rows from the SaleDet_DelRec table, joined to the party, agent, book,
 * item, lot, city, area, vehicle and item group masters. On load, each multi-select filter combo
 * is filled from its master table and the date boxes are set to the FyStartDate and FyEndDate
 * globals. Each Show click reads the filters into a WHERE clause and runs the query. It then
 * registers sum rows and title rows on the inherited report base and binds the result to
 * gridControl1. The grid layout calls must keep their order around the binding: layout, binding,
 * layout again, then the grand total.
 */
using System;
using System.ComponentModel;
using System.Data;
using Xceed.Grid;
using Xceed.Grid.Reporting;

using Liabrary;

namespace Reports
{
    
    public class RepSaleItemDelete : RepOptions
    {

        /// <summary>
        /// Parsed period bounds, set on load and re-read from the text boxes on every Show click;
        /// they drive both the date filter and the title strings.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Comma-joined ids from the multi-select combos, refilled by GetIds on each Show click; an
        /// empty string means that field adds no condition.
        /// </summary>
        string ItemGrpIds = ""; string AreaIds = ""; string AgentIds = ""; string CityIds = "";
        string BookIds = "";

        public RepSaleItemDelete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad, so the combos and dates set below
        /// are the values the form finally shows.
        /// </summary>
        private void RepSaleItemDelete_Load(object sender, EventArgs e)
        {

            FillComboFromXml(false);

            RepOptionsLoad();

        }

        /// <summary>
        /// Each combo gets a fresh table of ColChk 0, a name and an id, with isnull turning null
        /// names into '' and null ids into 0; SelectedIndex -1 leaves every combo with nothing
        /// picked.
        /// </summary>
        private void RepOptionsLoad()
        {

            DataTable FillTab = new DataTable();

            string sql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                " order by isnull(ItemGrpMst.ItemGrpName,'')";

            BaseClass.FillTable(FillTab, sql);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = FillTab;
            cboItemGrpId.SelectedIndex = -1;

            DataTable FillTab1 = new DataTable();

            // Only AccMst rows whose AccType is 'Agent' feed the agent list.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName," +
                "isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(FillTab1, sql);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = FillTab1;
            cboAgentId.SelectedIndex = -1;

            DataTable FillTab2 = new DataTable();

            sql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName," +
                "isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(FillTab2, sql);

            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = FillTab2;
            cboAreaId.SelectedIndex = -1;

            DataTable FillTab3 = new DataTable();

            sql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName," +
                "isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(FillTab3, sql);

            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = FillTab3;
            cboCityId.SelectedIndex = -1;

            DataTable FillTab4 = new DataTable();

            // The book list is every AccMst account whose type is outside the listed set.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName," +
                "isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(FillTab4, sql);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = FillTab4;
            cboBookId.SelectedIndex = -1;

            // The date is written as short-date text and parsed back, so FDate and TDate match
            // what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        private void btnShow_Click(object sender, EventArgs e)
        {

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            string SqlText; string strsql;

            // Starting from "where 1 = 1" lets each condition be appended with " And" whether or
            // not an earlier one was added; for example, item group ids "3,7" with nothing else
            // picked gives " where 1 = 1 And ItemMst.ItemGrpId in (3,7)".
            strsql = " where 1 = 1";

            ItemGrpIds = GetIds(cboItemGrpId);

            if (ItemGrpIds != "")
            {
                strsql = strsql + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            AreaIds = GetIds(cboAreaId);

            if (AreaIds != "")
            {
                // Area and city filter on the party's AccMst columns, while agent and book filter
                // on the SaleDet_DelRec columns.
                strsql = strsql + " And AccMst.AreaId in (" + AreaIds + ")";
            }

            AgentIds = GetIds(cboAgentId);

            if (AgentIds != "")
            {
                strsql = strsql + " And SaleDet_DelRec.AgentId in (" + AgentIds + ")";
            }

            CityIds = GetIds(cboCityId);

            if (CityIds != "")
            {
                strsql = strsql + " And AccMst.CityId in (" + CityIds + ")";
            }

            BookIds = GetIds(cboBookId);

            if (BookIds != "")
            {
                strsql = strsql + " And SaleDet_DelRec.BookId In (" + BookIds + ")";
            }

            // The bill range applies only when both From and To parse above zero; a single filled
            // box adds nothing, and BETWEEN includes both ends.
            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                strsql += " And SaleDet_DelRec.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32();
            }

            if (txtInvChr.Text.Tostring().Trim() != "")
            {
                strsql += " And isnull(SaleDet_DelRec.InvChr,'') = " + txtInvChr.Text.Tostring().Trim().v2c("C");
            }

            // The period filter is added only when both years are after 1911; otherwise no date
            // condition is added.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                strsql += " And convert(date,SaleDet_DelRec.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
            }

            string SqlTextDel = "";

            // A Del.Load.SrNo above zero restricts rows to SaleIds that appear in LrLoadDet under
            // an LrLoadMst whose ChlNo equals that number; this clause is appended after strsql.
            if (txtDelLoadSrNo.Text.ToInt32() > 0)
            {
                SqlTextDel = " And isnull(SaleDet_DelRec.SaleId,0) in ( select isnull(SaleId,0) SaleId from " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet " +
                                  "  left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst on LrLoadMst.LrLoadId = LrLoadDet.LrLoadId" +
                                  "  where isnull(LrLoadMst.ChlNo,0)  = " + txtDelLoadSrNo.Text.ToInt32() + ")";
            }

            // Left joins keep every SaleDet_DelRec row even when a master row is missing, and
            // isnull gives those columns '' or 0; AccMst is joined three times, once plainly for
            // the party and under the aliases AgentMst and BookMst. Rows are sorted by InvNo.
            SqlText = " Select isnull(SaleDet_DelRec.InvNo,0) InvNo,isnull(SaleDet_DelRec.InvChr,'') InvChr,isnull(SaleDet_DelRec.InvNoChr,'') InvNoChr, " +
                      "   SaleDet_DelRec.InvDt,isnull(SaleDet_DelRec.SrNo,0) SrNo,isnull(AccMst.AccName,'') AccName, isnull(BookMst.AccName,'') BookName,isnull(AgentMst.AccName,'') AgentName,  " +
                      "   isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ProdCompany, isnull(LotMst.LotNo,'') LotNo,isnull(CityMst.CityName,'') CityName,isnull(AreaMst.AreaName,'') AreaName, " +
                      "   isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(SaleDet_DelRec.PCase,0) PCase, isnull(SaleDet_DelRec.Box,0) Box,isnull(SaleDet_DelRec.Pcs,0) Pcs,isnull(SaleDet_DelRec.NetPcs,0) NetPcs,  " +
                      "   isnull(SaleDet_DelRec.CurrUserName,'') CurrUserName, isnull(SaleDet_DelRec.SaleId,0) SaleId,isnull(SaleDet_DelRec.SaleDetId,0) SaleId" +
                      "   From " + GlobalVars.gCurDatabase + ".dbo.SaleDet_DelRec " +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleDet_DelRec.AccId" +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleDet_DelRec.AgentId " +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleDet_DelRec.BookId " +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet_DelRec.ItemId" +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet_DelRec.LotId" +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = SaleDet_DelRec.CityId" +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = SaleDet_DelRec.AreaId" +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleDet_DelRec.VehicleId " +
                      "   left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = SaleDet_DelRec.ItemGrpId " + strsql + SqlTextDel +
                      "   order by isnull(SaleDet_DelRec.InvNo,0)";

            DataTable dt = new DataTable();

            BaseClass.FillTable(dt, SqlText);

            GetCustomFields(dt);

            SumRowGroupColorName = "LightBlue";

            // Each entry names a column, the aggregate and its display format, so the four
            // quantity columns are summed to three decimals.
            this.SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });

            string Title1 = GlobalVars.gcCompName.ToUpper();
            string Title2 = GlobalVars.gcCompAdd1.Tostring();
            // Title3 uses the parsed dates, not the raw box text.
            string Title3 = "Sale Item Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                // The bill range and series letters are added only under the same condition as the
                // bill filter; for example, bills 10 to 25 with "A" give "(10-25A)".
                Title3 += "(" + txtFBill.Text.ToInt32() + "-" + txtTBill.Text.ToInt32() + txtInvChr.Text.Tostring().Trim() + ")";
            }

            // Each title row is text, font, size, colour, an empty slot and a style, from largest
            // to smallest.
            TitleRows.Add(new string[] { Title1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title3, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt);

            // The true pass runs before binding and fills RepTitleXML; when that title is
            // non-blank it replaces Title3 but keeps the period suffix.
            SetGridLayoutFromXMLString(true); // Important

            if (RepTitleXML.Tostring().Trim() != "")
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();


            // The grid binds to the table's DefaultView, and the second layout pass and the grand
            // total row run only after the data is in place.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();

        }

        #region Dispose
        /// <summary>
        /// The designer container is disposed only when disposing is true, and then the base form
        /// is disposed.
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

        #region Component Designer generated code
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private IContainer components;

        /// <summary>
        /// Creates the filter controls, places them in the top panel of splitContainer1 and wires
        /// btnShow.Click and Form.Load to the handlers above. cboMode and its label are created
        /// with Visible set to false. Each combo's SQLQuery list is set here, while RepOptionsLoad
        /// binds the DataSource at run time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtDelLoadSrNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 10;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 13;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 11;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 12;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 14;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 15;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.txtInvChr);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.txtDelLoadSrNo);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // dataRowTemplate1 - 
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1 - 
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1 - 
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
            // visualGridElementStyle1 - 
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
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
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
            this.gridControl1.Size = new System.Drawing.Size(1376, 530);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(341, 7);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(111, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(59, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "From Date";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(270, 14);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "To Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(153, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(111, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(5, 49);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(133, 17);
            this.zalverioLabel8.TabIndex = 58;
            this.zalverioLabel8.Text = "Product Company";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(153, 46);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(298, 26);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 2;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel17.Location = new System.Drawing.Point(882, 94);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(109, 17);
            this.zalverioLabel17.TabIndex = 157;
            this.zalverioLabel17.Text = "Del.Load.SrNo";
            // 
            // txtDelLoadSrNo
            // 
            this.txtDelLoadSrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDelLoadSrNo.BackColor = System.Drawing.Color.White;
            this.txtDelLoadSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDelLoadSrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDelLoadSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDelLoadSrNo.DisplayFormat = "N0";
            this.txtDelLoadSrNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtDelLoadSrNo.Location = new System.Drawing.Point(1002, 86);
            this.txtDelLoadSrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtDelLoadSrNo.MaxLength = 10;
            this.txtDelLoadSrNo.Name = "txtDelLoadSrNo";
            this.txtDelLoadSrNo.Size = new System.Drawing.Size(111, 29);
            this.txtDelLoadSrNo.TabIndex = 16;
            this.txtDelLoadSrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelLoadSrNo.ToolTip = "";
            // 
            // cboAreaId
            // 
            this.cboAreaId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(693, 85);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(174, 26);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 9;
            // 
            // cboCityId
            // 
            this.cboCityId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(693, 46);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(174, 26);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 8;
            // 
            // cboAgentId
            // 
            this.cboAgentId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(693, 8);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(174, 26);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 7;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(648, 52);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel15.TabIndex = 165;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel16.Location = new System.Drawing.Point(644, 92);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel16.TabIndex = 164;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(459, 13);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(45, 17);
            this.zalverioLabel12.TabIndex = 163;
            this.zalverioLabel12.Text = "Mode";
            this.zalverioLabel12.Visible = false;
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(512, 7);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(79, 26);
            this.cboMode.TabIndex = 6;
            this.cboMode.Visible = false;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(636, 17);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 162;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTBill
            // 
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTBill.Location = new System.Drawing.Point(532, 86);
            this.txtTBill.Margin = new System.Windows.Forms.Padding(4);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(71, 27);
            this.txtTBill.TabIndex = 4;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFBill.Location = new System.Drawing.Point(404, 86);
            this.txtFBill.Margin = new System.Windows.Forms.Padding(4);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(80, 27);
            this.txtFBill.TabIndex = 3;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(487, 94);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(39, 17);
            this.zalverioLabel10.TabIndex = 169;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(355, 95);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(38, 17);
            this.zalverioLabel11.TabIndex = 168;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // txtInvChr
            // 
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtInvChr.Location = new System.Drawing.Point(608, 86);
            this.txtInvChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvChr.MaxLength = 3;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(27, 27);
            this.txtInvChr.TabIndex = 5;
            this.txtInvChr.ToolTip = "";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(91, 85);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(304, 26);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 170;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(40, 91);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 171;
            this.zalverioLabel9.Text = "Book";
            // 
            // RepSaleItemDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepSaleItemDelete";
            this.Text = "Sale Item Summary";
            this.Load += new System.EventHandler(this.RepSaleItemDelete_Load);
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

        /// <summary>
        /// Filter controls created in InitializeComponent; btnShow_Click reads the date boxes, the
        /// bill boxes, txtInvChr, txtDelLoadSrNo and the five multi-combos.
        /// </summary>
        private ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtDelLoadSrNo;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private ZalverioCombo cboMode;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtTBill;
        private ZalverioTextBox txtFBill;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtInvChr;
        private ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel9;
    }
}
