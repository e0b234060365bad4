/*
 * Builds the Purchase Challan Register: a WinForms report form that filters challan lines and
 * shows one row per challan in an Xceed grid. On load, RepOptionsLoad fills seven multi-select
 * filter combos from master tables in the current database and defaults the date range to the
 * financial year. On Show, btnShow_Click reads the combos, dates and status radio buttons and
 * turns them into a WHERE clause. It runs a grouped query that sums detail quantities per challan,
 * then hands the table to inherited RepOptions helpers for totals, titles, saved layout and
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the buttons and the title, sum-row
    /// and layout helpers used in btnShow_Click.
    /// </summary>
    public class RepPurcChlnReg : RepOptions
    {
        //Variables
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Id lists from GetIds for each filter combo, refreshed on every Show; an empty string
        /// means no selection and adds no condition, otherwise the text goes straight inside a SQL
        /// IN (...).
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string AreaIds = "";
        string CityIds = "";
        string BranchIds = "";
        public RepPurcChlnReg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FillComboFromXml(false) runs first, then RepOptionsLoad binds the combo data and sets
        /// the default dates.
        /// </summary>
        private void RepPurcChlnReg_Load(object sender, System.EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        //Methods
        private void RepOptionsLoad()
        {
            // "All" is the default status, which adds neither the closed nor the pending condition
            // in btnShow_Click.
            rboAll.Checked = true;
            // Each filter list follows the same steps: query a table whose first column ColChk
            // starts at 0 for every row, bind it with name as display and id as value, then clear
            // the selection so no filter is preselected.
            DataTable dt_cboBookId = new DataTable();
            // Only accounts whose AccType is 'PURCHASE BOOK' are offered as books; their ids are
            // matched later against PurcChlnMst.BookId.
            string sqlCommandText = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                    " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt_cboBookId, sqlCommandText);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt_cboBookId; cboBookId.SelectedIndex = -1;

            DataTable dt_cboAccId = new DataTable();
            // All accounts are listed, with an Address column joined from block, landmark, street,
            // area and city separated by spaces; the left joins keep accounts with no area or
            // city, and isnull turns the missing parts into blanks.
            sqlCommandText = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                             "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + " +
                             "isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                             "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                             "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt_cboAccId, sqlCommandText);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt_cboAccId; cboAccId.SelectedIndex = -1;

            DataTable dt_cboAcGrpId = new DataTable();
            sqlCommandText = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                             "isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                             "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                             "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt_cboAcGrpId, sqlCommandText);
            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt_cboAcGrpId; cboAcGrpId.SelectedIndex = -1;

            DataTable dt_cboBranchId = new DataTable();
            sqlCommandText = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName," +
                             "isnull(BranchMst.BranchId,0) BranchId " +
                             "From " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                             "order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dt_cboBranchId, sqlCommandText);
            cboBranchId.DisplayMember = "BranchName"; cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dt_cboBranchId; cboBranchId.SelectedIndex = -1;

            DataTable dt_cboAgentId = new DataTable();
            // Agents are accounts whose AccType is 'Agent'; their ids are matched later against
            // PurcChlnMst.AgentId.
            sqlCommandText = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                    " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt_cboAgentId, sqlCommandText);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt_cboAgentId; cboAgentId.SelectedIndex = -1;

            DataTable dt_cboAreaId = new DataTable();
            sqlCommandText = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                                    " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt_cboAreaId, sqlCommandText);
            cboAreaId.DisplayMember = "AreaName"; cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt_cboAreaId; cboAreaId.SelectedIndex = -1;

            DataTable dt_cboCityId = new DataTable();
            sqlCommandText = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                                    " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt_cboCityId, sqlCommandText);
            cboCityId.DisplayMember = "CityName"; cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt_cboCityId; cboCityId.SelectedIndex = -1;

            // The text boxes are filled from the financial-year dates and then parsed back, so
            // FDate and TDate hold what the boxes display.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are re-read here because the user may have changed them since load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every later filter be appended as " And ..."
            // without checking whether it is the first condition.
            string sqlText = " where 1 = 1";
            if (AccIds != "")
            { sqlText = sqlText + " And AccMst.AccId In (" + AccIds + ")"; }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            { sqlText = sqlText + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            { sqlText = sqlText + " And PurcChlnMst.AgentId In (" + AgentIds + ")"; }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            { sqlText = sqlText + " And PurcChlnMst.BookId In (" + BookIds + ")"; }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            { sqlText = sqlText + " And PurcChlnMst.AreaId In (" + AreaIds + ")"; }

            CityIds = GetIds(cboCityId);
            // City is filtered on the party account's city (AccMst.CityId), while area is filtered
            // on the challan's own AreaId above.
            if (CityIds != "")
            { sqlText = sqlText + " And AccMst.CityId In (" + CityIds + ")"; }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            { sqlText = sqlText + " And BranchMst.BranchId In (" + BranchIds + ")"; }

            // The date range is added only when both parsed years exceed 1911; otherwise the query
            // runs over every date.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Converting ChlDt to date drops any time part, so BETWEEN includes whole days at
                // both ends; BaseClass.v2c with "D" renders each date for the SQL text.
                sqlText = sqlText + " And convert(date,PurcChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Status relies on the left join to PurcDet: Close keeps lines that a PurcDet row
            // refers to, Pending keeps lines with no such row, and All adds no condition.
            if (rboClose.Checked) { sqlText = sqlText + " And isnull(PurcDet.PurcChlnDetId,0) > 0"; }
            if (rboPending.Checked) { sqlText = sqlText + " And isnull(PurcDet.PurcChlnDetId,0) = 0"; }

            // Rows start at PurcChlnDet and are grouped by challan header fields, so quantities
            // (PCase through FNetPcs) are summed per challan and Rate and MstRate are averaged and
            // rounded to 2 places. Header amounts appear once per challan. Days counts from the
            // challan date to TDate. MonthName puts April first: month 4 gives "1-April", 12 gives
            // "9-December", 1 gives "10-January". UserMst is read from gComDatabase and every
            // other table from gCurDatabase.
            string sqlCommandText = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr," +
                                    "isnull(PurcChlnMst.ChlNo,0) ChlNo, isnull(PurcChlnMst.ChlChr,'') ChlChr, convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate," +
                                    "isnull(PurcChlnMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName, isnull(AccMst.NewGstNo,'') NewGstNo,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                                    "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(sum(PurcChlnDet.PCase),0) PCase, " +
                                    "isnull(sum(PurcChlnDet.Box),0) Box, isnull(sum(PurcChlnDet.Pcs),0) Pcs,isnull(sum(PurcChlnDet.NetPcs),0) NetPcs,isnull(sum(PurcChlnDet.FCase),0) FCase, isnull(sum(PurcChlnDet.FBox),0) FBox, isnull(sum(PurcChlnDet.FPcs),0) FPcs, isnull(sum(PurcChlnDet.FNetPcs),0) FNetPcs," +
                                    "Round(isnull(avg(PurcChlnDet.Rate),0),2) AvgRate,round(isnull(avg(PurcChlnDet.MstRate),0),2) AvgMstRate, isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt,isnull(TDisc1Amt,0) Disc1Amt," +
                                    "isnull(PurcChlnMst.TVatAmt,0) VatAmt, isnull(PurcChlnMst.TCessAmt,0) CessAmt,isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.NetAmt,0) BillAmt, " +
                                    "isnull(PurcChlnMst.Lrno,'') LrNo,convert(varchar(10),PurcChlnMst.LrDt,3) LrDt, isnull(PurcChlnMst.RdUrd,'') RdUrd,isnull(PurcChlnMst.Remarks,'') Remark, " +
                                    "isnull(PurcChlnMst.LocalOgs,'') LocalOgs, isnull(PurcChlnMst.eBillNo,'') eBillNo,PurcChlnMst.eBillDt, isnull(TransportMst.TransportName,'') TransportName, " +
                                    "datediff(d,PurcChlnMst.ChlDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                                    "convert(nvarchar,case when Month(PurcChlnMst.ChlDt) > 3 then (Month(PurcChlnMst.ChlDt) - 3) else (Month(PurcChlnMst.ChlDt) + 9) end ) + '-' + DateName(month,PurcChlnMst.ChlDt) as MonthName, " +
                                    "isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName " +
                                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcChlnMst.PurcChlnId" +
                                    "                                                        And AdjBillMst.Entry = PurcChlnMst.Entry And AdjBillMst.Code = PurcChlnMst.Code" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcChlnMst.AreaId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = PurcChlnMst.BranchId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcChlnMst.TransportId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcChlnMst.CrtBy" +
                                    sqlText + " group by isnull(PurcChlnMst.SerialNo,0),isnull(PurcChlnMst.SerialChr,''),isnull(PurcChlnMst.ChlNo,0)," +
                                    "PurcChlnMst.ChlDt, isnull(PurcChlnMst.ChlChr,''), convert(varchar(10),PurcChlnMst.ChlDt,3),isnull(PurcChlnMst.TaxType,''), " +
                                    "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                                    "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), " +
                                    "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcChlnMst.Remarks,''), " +
                                    "isnull(PurcChlnMst.eBillNo,''),PurcChlnMst.eBillDt, " +
                                    "isnull(PurcChlnMst.TAmt,0),isnull(PurcChlnMst.TDiscAmt,0) ,isnull(PurcChlnMst.TDisc1Amt,0),isnull(PurcChlnMst.TVatAmt,0) , isnull(PurcChlnMst.TCessAmt,0) ,isnull(PurcChlnMst.TGAmt,0) , isnull(PurcChlnMst.TGAmt,0),isnull(PurcChlnMst.NetAmt,0)," +
                                    "convert(varchar(10),PurcChlnMst.LrDt,3), isnull(PurcChlnMst.Lrno,'')," +
                                    "isnull(PurcChlnMst.RdUrd,''), isnull(PurcChlnMst.LocalOgs,''), isnull(TransportMst.TransportName,''), " +
                                    "isnull(UserMst.UserName,''),isnull(BranchMst.BranchName,'') " +
                                    "order by isnull(PurcChlnMst.SerialNo,0)";
            DataTable dt_Master = new DataTable();
            BaseClass.FillTable(dt_Master, sqlCommandText);

            // The filled table is passed to GetCustomFields before any totals, titles or layout
            // are applied.
            GetCustomFields(dt_Master);

            // Each SumRowFieldNames entry gives a column name, the aggregate "Sum" and the format
            // "0.00"; the listed columns are the summed quantities and the per-challan amounts
            // from the query.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });

            // Three title rows: company name, first address line and a period line. Each row holds
            // the text, font, size, color, an empty slot and a style.
            var Title = GlobalVars.gcCompName.ToUpper();
            var SubTitle1 = GlobalVars.gcCompAdd1.Tostring();
            var SubTitle2 = "Purchase Challan Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { SubTitle1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { SubTitle2, "Arial New", "10", "DarkGreen", "", "" });

            // The grouping is reset with a null list before the saved layout is applied.
            ResetGroupBy(ref dt_Master, (List<string>)null);
            // The layout call with true comes before binding and the one with false after it;
            // RepTitleXML is checked between them.
            SetGridLayoutFromXMLString(true);
            // When RepTitleXML is not blank it replaces the third title row, the period line, and
            // the period text is appended to it again.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            gridControl1.SetDataBinding(dt_Master.DefaultView, String.Empty);
            // The format can only be set once binding has created the columns; the null check
            // skips it when the grid has no AvgRate column.
            if (gridControl1.Columns["AvgRate"] != null)
            { gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00"; }
            SetGridLayoutFromXMLString(false);

            // The grand total row is set last, after the data is bound and the layout applied.
            SetGrandTotalRow();


        }

        /// <summary>
        /// Disposes the designer container, and with it the controls created with it, before the
        /// base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it places the date boxes, filter combos, labels and status radio
        /// buttons in splitContainer1.Panel1, styles the inherited gridControl1, and wires
        /// btnShow's Click and the form's Load. The combos' bound data comes from the DataSource
        /// set in RepOptionsLoad.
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
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 8;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 11;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 9;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 10;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 12;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 13;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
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
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(982, 73);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(922, 73);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(876, 73);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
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
            this.cboCityId.Location = new System.Drawing.Point(564, 7);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(104, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCityId.TabIndex = 5;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(528, 12);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel8.TabIndex = 136;
            this.zalverioLabel8.Text = "City";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(74, 63);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(197, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAgentId.TabIndex = 3;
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
            this.cboAreaId.Location = new System.Drawing.Point(564, 35);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(104, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAreaId.TabIndex = 7;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(338, 35);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(180, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAcGrpId.TabIndex = 6;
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
            this.cboAccId.Location = new System.Drawing.Point(338, 7);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(180, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAccId.TabIndex = 4;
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
            this.cboBookId.Location = new System.Drawing.Point(74, 35);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(197, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(528, 40);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel9.TabIndex = 133;
            this.zalverioLabel9.Text = "Area";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(284, 12);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 132;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(284, 39);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 131;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(37, 40);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 130;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(6, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 129;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(75, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(33, 68);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 128;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(189, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(165, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 127;
            this.zalverioLabel2.Text = "To ";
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
            this.cboBranchId.Location = new System.Drawing.Point(338, 63);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(180, 24);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,'')");
            this.cboBranchId.TabIndex = 480;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(289, 68);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel10.TabIndex = 479;
            this.zalverioLabel10.Text = "Branch";
            // 
            // RepPurcChlnReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcChlnReg";
            this.Text = "Purchase Challan Register";
            this.Load += new System.EventHandler(this.RepPurcChlnReg_Load);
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

        /// <summary>
        /// Holds the components created in InitializeComponent so that Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Status filter: rboAll, rboClose and rboPending are read in btnShow_Click to keep all,
        /// closed or pending challan lines.
        /// </summary>
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select filter combos; GetIds reads the selections from each one in btnShow_Click.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Date boxes with the mask "00/00/0000"; their text is parsed into FDate and TDate.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboBranchId;
        private Liabrary.ZalverioLabel zalverioLabel10;
    }
}
