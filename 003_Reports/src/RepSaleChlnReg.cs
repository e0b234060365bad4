/*
 * A Windows Forms report window lists sale challans, with one grid row per challan and totals per
 * challan across its detail lines. When the form loads, it fills each filter combo from a query on
 * the current database, selects "All" and sets the date boxes to the fiscal-year bounds. Clicking
 * Show reads the dates, the combo selections and the Pending/Close choice into a WHERE clause,
 * runs one grouped query and hands the table to the inherited grid, title and total-row machinery.
 * FDate, TDate and the id strings are written by the load step and the Show handler, and read only
 * by the Show handler.
 */
using Liabrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Derives from RepOptions, which supplies the grid, the action buttons, SumRowFieldNames,
    /// TitleRows and the layout helpers this form calls.
    /// </summary>
    public class RepSaleChlnReg : RepOptions
    {
        /// <summary>
        /// Starts as the fiscal-year start and is re-parsed from txtFDate on every Show click, so
        /// the title always shows the range that was filtered.
        /// </summary>
        private DateTime FDate;
        /// <summary>
        /// Used both as the upper date bound and as the reference date for the Days column.
        /// </summary>
        private DateTime TDate;
        /// <summary>
        /// Every control built in InitializeComponent is created with this container, so Dispose
        /// releases them all through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel8;
        /// <summary>
        /// These hold the last GetIds result for each combo and are placed inside an SQL "In (...)"
        /// list. An empty string means that filter is left out.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string BranchIds = "";
        private string CategoryIds = "";
        /// <summary>
        /// Only builds the controls; data loading waits for the Load event wired at the end of
        /// InitializeComponent.
        /// </summary>
        public RepSaleChlnReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The inherited XML combo fill runs first, then RepOptionsLoad sets this form's data
        /// sources and default dates.
        /// </summary>
        private void RepSaleChlnReg_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds each filter combo to its own DataTable. Every query returns a constant ColChk of 0
        /// first, then a display column and an id column, with isnull turning missing names into ''
        /// and missing ids into 0. Setting SelectedIndex to -1 after each binding leaves the combo
        /// with no selection.
        /// </summary>
        private void RepOptionsLoad()
        {
            // With All checked, btnShow_Click adds neither the Close condition nor the Pending
            // condition.
            rboAll.Checked = true;
            System.Data.DataTable BookTable = new System.Data.DataTable();
            // Books are AccMst rows whose AccType is 'SALES BOOK'; their AccId is later matched
            // against SaleChlnMst.BookId.
            string strBook = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
            " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(BookTable, strBook);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookTable;
            cboBookId.SelectedIndex = -1;
            System.Data.DataTable AcTable = new System.Data.DataTable();
            // Lists every account with no AccType filter, and builds an Address column from block,
            // landmark, street, area and city joined by spaces. The left joins keep accounts that
            // have no area or city row.
            string strAc = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AcTable, strAc);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = AcTable;
            cboAccId.SelectedIndex = -1;
            System.Data.DataTable AcGrpTable = new System.Data.DataTable();
            string strAcGrp = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " +
                GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(AcGrpTable, strAcGrp);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = AcGrpTable;
            cboAcGrpId.SelectedIndex = -1;
            System.Data.DataTable AgentTable = new System.Data.DataTable();
            // Agents also come from AccMst, here with AccType 'Agent'; their ids are matched
            // against SaleChlnMst.AgentId.
            string strAgent = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
            " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AgentTable, strAgent);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = AgentTable;
            cboAgentId.SelectedIndex = -1;
            System.Data.DataTable AreaTable = new System.Data.DataTable();
            string strArea = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
            "order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(AreaTable, strArea);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = AreaTable;
            cboAreaId.SelectedIndex = -1;
            System.Data.DataTable CityTable = new System.Data.DataTable();
            string strCity = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
            "order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(CityTable, strCity);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = CityTable;
            cboCityId.SelectedIndex = -1;
            // FDate is parsed back from the box text, not copied from FyStartDate, so the field
            // matches what the box shows after formatting.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            System.Data.DataTable BranchTable = new System.Data.DataTable();
            string strBranch = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
            "order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(BranchTable, strBranch);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = BranchTable;
            cboBranchId.SelectedIndex = -1;
            System.Data.DataTable CategoryTable = new System.Data.DataTable();
            string strCategory = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
            "order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(CategoryTable, strCategory);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = CategoryTable;
            cboCategoryId.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebuilds the whole report on each click: it reads the dates, appends one condition per
        /// active filter, runs the grouped query, then configures totals and titles and binds the
        /// grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // The always-true "1 = 1" lets every later condition begin with " And" no matter which
            // filters are present.
            string Cond = " where 1 = 1";
            if (AccIds != "")
            {
                // Example: if GetIds returns "5,9", Cond becomes " where 1 = 1 And AccMst.AccId In
                // (5,9)".
                Cond = Cond + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // The account-group filter applies through AccMst.AcGrpId on the party account,
                // not through the challan.
                Cond = Cond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent, book, area and branch are tested against columns of the challan header.
                // Account, city and category are tested against the party's AccMst row.
                Cond = Cond + " And SaleChlnMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Cond = Cond + " And SaleChlnMst.BookId In (" + BookIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                Cond = Cond + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Cond = Cond + " And SaleChlnMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Cond = Cond + " And AccMst.CityId In (" + CityIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Cond = Cond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            // The date condition is added only when both years exceed 1911. If either date has a
            // year of 1911 or earlier (for example year 1), all dates are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Converting ChlDt to date drops its time part, so a challan at any hour on TDate
                // still falls inside the inclusive between.
                Cond = Cond + " And convert(date,SaleChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            if (rboClose.Checked)
            {
                // Close keeps detail lines that have a matching SaleDet row. Pending (below) keeps
                // lines with none, because isnull turns the missing id into 0. The test runs per
                // detail line before grouping, so a partly matched challan appears under both
                // choices, each time with only its own lines' quantities.
                Cond = Cond + " And isnull(SaleDet.SaleChlnDetId,0) > 0";
            }

            if (rboPending.Checked)
            {
                Cond = Cond + " And isnull(SaleDet.SaleChlnDetId,0) = 0";
            }

            // Reads detail lines and left-joins everything else. Grouping by the header columns
            // gives one row per challan. Quantities are summed over its lines and rates are
            // averaged, then rounded to 2 places. Header amounts such as TAmt sit in the group by,
            // so each is taken once, not summed. Days counts the days from ChlDt to TDate.
            // MonthName numbers months from April, so April gives "1-April", January "10-January"
            // and March "12-March". UserMst comes from the company database named by gComDatabase,
            // not the current one.
            string strQry = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, "
                        + " convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(SaleChlnMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName, "
                        + " isnull(AccMst.NewGstNo,'') NewGstNo,convert(char(5),SaleChlnMst.ChlTime,108) ChlTime, "
                        + " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, "
                        + " isnull(AccMst.CategoryType,'') CategoryType,isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, "
                        + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, "
                        + " isnull(sum(SaleChlnDet.PCase),0) PCase, isnull(sum(SaleChlnDet.Box),0) Box, isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.NetPcs),0) NetPcs,isnull(sum(SaleChlnDet.FCase),0) FCase, "
                        + " isnull(sum(SaleChlnDet.FBox),0) FBox, isnull(sum(SaleChlnDet.FPcs),0) FPcs,isnull(sum(SaleChlnDet.FNetPcs),0) FNetPcs, "
                        + " round(isnull(avg(SaleChlnDet.Rate),0),2) AvgRate,round(isnull(avg(SaleChlnDet.MstRate),0),2) AvgMstRate, "
                        + " isnull(SaleChlnMst.TAmt,0) Amt,isnull(SaleChlnMst.TDiscAmt,0) DiscAmt,isnull(TDisc1Amt,0) Disc1Amt,isnull(SaleChlnMst.TVatAmt,0) VatAmt, "
                        + " isnull(SaleChlnMst.TCessAmt,0) CessAmt,"
                        + " isnull(SaleChlnMst.TGAmt,0) GAmt,isnull(SaleChlnMst.NetAmt,0) BillAmt, "
                        + " isnull(SaleChlnMst.Lrno,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt, "
                        + " isnull(SaleChlnMst.RdUrd,'') RdUrd,isnull(SaleChlnMst.Remarks,'') Remark, "
                        + " isnull(SaleChlnMst.ContainerNo,'') ContainerNo,isnull(SaleChlnMst.ContainerSealNo,'') ContainerSealNo, "
                        + " isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(HasteMst.HasteName,'') HasteName, "
                        + " isnull(TransportMst.TransportName,'') TransportName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,"
                        + " isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, "
                        + " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, "
                        + " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, "
                        + " isnull(DriverMst.MobNo,'') DriverMobNo, isnull(SaleChlnMst.eBillNo,'') eBillNo,SaleChlnMst.eBillDt, "
                        + " datediff(d,SaleChlnMst.ChlDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, "
                        + " convert(nvarchar,case when Month(SaleChlnMst.ChlDt) > 3 then (Month(SaleChlnMst.ChlDt) - 3) else (Month(SaleChlnMst.ChlDt) + 9) end )"
                        + " + '-' + DateName(month,SaleChlnMst.ChlDt) as MonthName, "
                        + " isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleChlnMst.SaleChlnId "
                        + "                                                        And AdjBillMst.Entry = SaleChlnMst.Entry And AdjBillMst.Code = SaleChlnMst.Code "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = SaleChlnMst.AreaId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = SaleChlnMst.BranchId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId "
                        + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleChlnMst.CrtBy"
                        + Cond
                        + " group by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,''),SaleChlnMst.ChlDt, "
                        + " convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(SaleChlnMst.TaxType,''), "
                        + " isnull(SaleChlnMst.eBillNo,''),SaleChlnMst.eBillDt, convert(char(5),SaleChlnMst.ChlTime,108), "
                        + " isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), "
                        + " isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''),"
                        + " isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), "
                        + " isnull(AccMst.CategoryType,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), "
                        + " isnull(SaleChlnMst.Remarks,''), "
                        + " isnull(SaleChlnMst.TAmt,0),isnull(SaleChlnMst.TDiscAmt,0) ,"
                        + " isnull(SaleChlnMst.TDisc1Amt,0),isnull(SaleChlnMst.TVatAmt,0) , isnull(SaleChlnMst.TCessAmt,0) ,isnull(SaleChlnMst.TGAmt,0) , "
                        + " isnull(SaleChlnMst.TGAmt,0),isnull(SaleChlnMst.NetAmt,0),convert(varchar(10),SaleChlnMst.LrDt,3), "
                        + " isnull(SaleChlnMst.Lrno,''),isnull(SaleChlnMst.RdUrd,''), "
                        + " isnull(SaleChlnMst.LocalOgs,''),isnull(HasteMst.HasteName,''), "
                        + " isnull(SaleChlnMst.ContainerNo,''),isnull(SaleChlnMst.ContainerSealNo,''), "
                        + " isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,''), "
                        + " isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,''), "
                        + " isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), "
                        + " isnull(DriverMst.MobNo,''), isnull(TransportMst.TransportName,''),"
                        + " isnull(UserMst.UserName,''),isnull(BranchMst.BranchName,'') "
                        + " order by isnull(SaleChlnMst.ChlNo,0)";
            DataTable dt = new DataTable();
            // GetCustomFields receives the filled table before any grid setup.
            BaseClass.FillTable(dt, strQry);
            GetCustomFields(dt);
            // Each entry names a result column, the "Sum" aggregate and a display format. Quantity
            // columns get three decimals and amount columns two.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            // The three title rows are the company name, the first address line and a period line
            // built from the parsed FDate and TDate.
            string cTitle = GlobalVars.gcCompName.ToUpper();
            string cTitle1 = GlobalVars.gcCompAdd1.Tostring();
            string cTitle2 = "Sale Challan Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row holds the text, font name, size, colour, an empty fifth field and a
            // style ("Bold" or empty).
            TitleRows.Add(new string[] { cTitle, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cTitle1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cTitle2, "Arial New", "10", "DarkGreen", "", "" });
            // Grouping is reset and the stored layout applied with true before binding; the second
            // layout call with false runs after binding.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            // A stored report title replaces the text of the period row at index 2, keeping the
            // same "For the Period" suffix.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // Binding the DefaultView, not the table itself, lets the grid work through the view's
            // sort and filter.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            // The null check skips formatting when the current grid layout has no AvgRate column.
            if (gridControl1.Columns["AvgRate"] != null)
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            SetGridLayoutFromXMLString(false);
            // The grand-total row is set last, after data and layout are both in place.
            SetGrandTotalRow();
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release the inherited controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds this form's filter controls, places them in the upper panel of the inherited
        /// split container and adjusts the inherited grid's styling. It then wires the btnShow
        /// Click and form Load handlers. Layout is suspended and the ISupportInitialize controls
        /// held in BeginInit until every property is set, so nothing relays out part-way.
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
            rboPending = new ZalverioRadioButton(components);
            rboClose = new ZalverioRadioButton(components);
            rboAll = new ZalverioRadioButton(components);
            cboCategoryId = new ZalverioMultiCombo(components);
            cboAreaId = new ZalverioMultiCombo(components);
            cboCityId = new ZalverioMultiCombo(components);
            cboAgentId = new ZalverioMultiCombo(components);
            cboAccId = new ZalverioMultiCombo(components);
            cboBookId = new ZalverioMultiCombo(components);
            cboAcGrpId = new ZalverioMultiCombo(components);
            zalverioLabel15 = new ZalverioLabel(components);
            zalverioLabel16 = new ZalverioLabel(components);
            zalverioLabel14 = new ZalverioLabel(components);
            zalverioLabel9 = new ZalverioLabel(components);
            zalverioLabel4 = new ZalverioLabel(components);
            zalverioLabel6 = new ZalverioLabel(components);
            zalverioLabel1 = new ZalverioLabel(components);
            txtFDate = new ZalverioMaskTextBox(components);
            zalverioLabel3 = new ZalverioLabel(components);
            txtTDate = new ZalverioMaskTextBox(components);
            zalverioLabel2 = new ZalverioLabel(components);
            cboBranchId = new ZalverioMultiCombo(components);
            zalverioLabel8 = new ZalverioLabel(components);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            SuspendLayout();
            // 
            // btnShow
            // 
            btnShow.TabIndex = 9;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // btnPreview
            // 
            btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            btnSaveSettings.TabIndex = 11;
            // 
            // zalverioLabel5
            // 
            zalverioLabel5.Location = new System.Drawing.Point(831, 51);
            // 
            // cboStyle
            // 
            cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            chkPrintAddress.Checked = true;
            chkPrintAddress.CheckState = CheckState.Checked;
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(cboBranchId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel8);
            splitContainer1.Panel1.Controls.Add(cboCategoryId);
            splitContainer1.Panel1.Controls.Add(cboAreaId);
            splitContainer1.Panel1.Controls.Add(cboCityId);
            splitContainer1.Panel1.Controls.Add(cboAgentId);
            splitContainer1.Panel1.Controls.Add(cboAccId);
            splitContainer1.Panel1.Controls.Add(cboBookId);
            splitContainer1.Panel1.Controls.Add(cboAcGrpId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel15);
            splitContainer1.Panel1.Controls.Add(zalverioLabel16);
            splitContainer1.Panel1.Controls.Add(zalverioLabel14);
            splitContainer1.Panel1.Controls.Add(zalverioLabel9);
            splitContainer1.Panel1.Controls.Add(zalverioLabel4);
            splitContainer1.Panel1.Controls.Add(zalverioLabel6);
            splitContainer1.Panel1.Controls.Add(zalverioLabel1);
            splitContainer1.Panel1.Controls.Add(txtFDate);
            splitContainer1.Panel1.Controls.Add(zalverioLabel3);
            splitContainer1.Panel1.Controls.Add(txtTDate);
            splitContainer1.Panel1.Controls.Add(zalverioLabel2);
            splitContainer1.Panel1.Controls.Add(rboPending);
            splitContainer1.Panel1.Controls.Add(rboClose);
            splitContainer1.Panel1.Controls.Add(rboAll);
            splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            dataRowTemplate1.Height = 22;
            dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0d;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
            gradientStop2.Offset = 1d;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            columnManagerRow1.GradientMap = gradientMap1;
            columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11f);
            visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            gridControl1.ClipCurrentCellSelection = true;
            gridControl1.DataRowTemplate = dataRowTemplate1;
            gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            gridControl1.Font = new System.Drawing.Font("Consolas", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridControl1.GridLineColor = System.Drawing.Color.Blue;
            gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.Name = "gridControl1";
            gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0d;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1d;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            gridControl1.RowSelectorPane.OverrideUIStyle = true;
            gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.ShowFocusRectangle = true;
            gridControl1.Size = new System.Drawing.Size(1070, 441);
            gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            rboPending.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rboPending.AutoSize = true;
            rboPending.Location = new System.Drawing.Point(983, 72);
            rboPending.Name = "rboPending";
            rboPending.Size = new System.Drawing.Size(71, 19);
            rboPending.TabIndex = 59;
            rboPending.TabStop = true;
            rboPending.Text = "Pending";
            rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            rboClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rboClose.AutoSize = true;
            rboClose.Location = new System.Drawing.Point(923, 72);
            rboClose.Name = "rboClose";
            rboClose.Size = new System.Drawing.Size(56, 19);
            rboClose.TabIndex = 58;
            rboClose.TabStop = true;
            rboClose.Text = "Close";
            rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            rboAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rboAll.AutoSize = true;
            rboAll.Location = new System.Drawing.Point(877, 72);
            rboAll.Name = "rboAll";
            rboAll.Size = new System.Drawing.Size(38, 19);
            rboAll.TabIndex = 57;
            rboAll.TabStop = true;
            rboAll.Text = "All";
            rboAll.UseVisualStyleBackColor = true;
            // 
            // cboCategoryId
            // 
            cboCategoryId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCategoryId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboCategoryId.BackColor = System.Drawing.Color.White;
            cboCategoryId.ColsToDisp = 0;
            cboCategoryId.Database = enumDatabase.CurrentDb;
            cboCategoryId.EntityName = "";
            cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCategoryId.FormattingEnabled = true;
            cboCategoryId.Location = new System.Drawing.Point(569, 66);
            cboCategoryId.Name = "cboCategoryId";
            cboCategoryId.Size = new System.Drawing.Size(101, 24);
            cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboCategoryId.TabIndex = 8;
            // 
            // cboAreaId
            // 
            cboAreaId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAreaId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAreaId.BackColor = System.Drawing.Color.White;
            cboAreaId.ColsToDisp = 0;
            cboAreaId.Database = enumDatabase.CurrentDb;
            cboAreaId.EntityName = "";
            cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAreaId.FormattingEnabled = true;
            cboAreaId.Location = new System.Drawing.Point(569, 38);
            cboAreaId.Name = "cboAreaId";
            cboAreaId.Size = new System.Drawing.Size(101, 24);
            cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAreaId.TabIndex = 6;
            // 
            // cboCityId
            // 
            cboCityId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCityId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboCityId.BackColor = System.Drawing.Color.White;
            cboCityId.ColsToDisp = 0;
            cboCityId.Database = enumDatabase.CurrentDb;
            cboCityId.EntityName = "";
            cboCityId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCityId.FormattingEnabled = true;
            cboCityId.Location = new System.Drawing.Point(371, 66);
            cboCityId.Name = "cboCityId";
            cboCityId.Size = new System.Drawing.Size(136, 24);
            cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboCityId.TabIndex = 7;
            // 
            // cboAgentId
            // 
            cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAgentId.BackColor = System.Drawing.Color.White;
            cboAgentId.ColsToDisp = 0;
            cboAgentId.Database = enumDatabase.CurrentDb;
            cboAgentId.EntityName = "";
            cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAgentId.FormattingEnabled = true;
            cboAgentId.Location = new System.Drawing.Point(372, 38);
            cboAgentId.Name = "cboAgentId";
            cboAgentId.Size = new System.Drawing.Size(136, 24);
            cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAgentId.TabIndex = 5;
            // 
            // cboAccId
            // 
            cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAccId.BackColor = System.Drawing.Color.White;
            cboAccId.ColsToDisp = 0;
            cboAccId.Database = enumDatabase.CurrentDb;
            cboAccId.EntityName = "";
            cboAccId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAccId.FormattingEnabled = true;
            cboAccId.Location = new System.Drawing.Point(55, 67);
            cboAccId.Name = "cboAccId";
            cboAccId.Size = new System.Drawing.Size(238, 24);
            cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            cboBookId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboBookId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBookId.BackColor = System.Drawing.Color.White;
            cboBookId.ColsToDisp = 0;
            cboBookId.Database = enumDatabase.CurrentDb;
            cboBookId.EntityName = "";
            cboBookId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBookId.FormattingEnabled = true;
            cboBookId.Location = new System.Drawing.Point(56, 38);
            cboBookId.Name = "cboBookId";
            cboBookId.Size = new System.Drawing.Size(237, 24);
            cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboBookId.TabIndex = 2;
            // 
            // cboAcGrpId
            // 
            cboAcGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAcGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAcGrpId.BackColor = System.Drawing.Color.White;
            cboAcGrpId.ColsToDisp = 0;
            cboAcGrpId.Database = enumDatabase.CurrentDb;
            cboAcGrpId.EntityName = "";
            cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAcGrpId.FormattingEnabled = true;
            cboAcGrpId.Location = new System.Drawing.Point(372, 12);
            cboAcGrpId.Name = "cboAcGrpId";
            cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAcGrpId.TabIndex = 4;
            // 
            // zalverioLabel15
            // 
            zalverioLabel15.AutoSize = true;
            zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel15.Location = new System.Drawing.Point(337, 72);
            zalverioLabel15.Name = "zalverioLabel15";
            zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            zalverioLabel15.TabIndex = 160;
            zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            zalverioLabel16.AutoSize = true;
            zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel16.Location = new System.Drawing.Point(531, 44);
            zalverioLabel16.Name = "zalverioLabel16";
            zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            zalverioLabel16.TabIndex = 159;
            zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            zalverioLabel14.AutoSize = true;
            zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel14.Location = new System.Drawing.Point(505, 72);
            zalverioLabel14.Name = "zalverioLabel14";
            zalverioLabel14.Size = new System.Drawing.Size(60, 13);
            zalverioLabel14.TabIndex = 158;
            zalverioLabel14.Text = "Category";
            // 
            // zalverioLabel9
            // 
            zalverioLabel9.AutoSize = true;
            zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel9.Location = new System.Drawing.Point(16, 43);
            zalverioLabel9.Name = "zalverioLabel9";
            zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            zalverioLabel9.TabIndex = 157;
            zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            zalverioLabel4.AutoSize = true;
            zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel4.Location = new System.Drawing.Point(312, 19);
            zalverioLabel4.Name = "zalverioLabel4";
            zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            zalverioLabel4.TabIndex = 156;
            zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            zalverioLabel6.AutoSize = true;
            zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel6.Location = new System.Drawing.Point(2, 71);
            zalverioLabel6.Name = "zalverioLabel6";
            zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            zalverioLabel6.TabIndex = 155;
            zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            zalverioLabel1.AutoSize = true;
            zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel1.Location = new System.Drawing.Point(142, 16);
            zalverioLabel1.Name = "zalverioLabel1";
            zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            zalverioLabel1.TabIndex = 154;
            zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            txtFDate.BackColor = System.Drawing.Color.White;
            txtFDate.DataType = enumDataType.Date;
            txtFDate.DisplayFormat = "";
            txtFDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtFDate.Location = new System.Drawing.Point(56, 12);
            txtFDate.Mask = "00/00/0000";
            txtFDate.Name = "txtFDate";
            txtFDate.Size = new System.Drawing.Size(85, 23);
            txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            zalverioLabel3.AutoSize = true;
            zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel3.Location = new System.Drawing.Point(328, 45);
            zalverioLabel3.Name = "zalverioLabel3";
            zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            zalverioLabel3.TabIndex = 153;
            zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            txtTDate.BackColor = System.Drawing.Color.White;
            txtTDate.CurrentDateTime = true;
            txtTDate.DataType = enumDataType.Date;
            txtTDate.DisplayFormat = "";
            txtTDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtTDate.Location = new System.Drawing.Point(170, 13);
            txtTDate.Mask = "00/00/0000";
            txtTDate.Name = "txtTDate";
            txtTDate.Size = new System.Drawing.Size(92, 23);
            txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            zalverioLabel2.AutoSize = true;
            zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel2.Location = new System.Drawing.Point(16, 15);
            zalverioLabel2.Name = "zalverioLabel2";
            zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            zalverioLabel2.TabIndex = 152;
            zalverioLabel2.Text = "From";
            // 
            // cboBranchId
            // 
            cboBranchId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboBranchId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBranchId.BackColor = System.Drawing.Color.White;
            cboBranchId.ColsToDisp = 0;
            cboBranchId.Database = enumDatabase.CurrentDb;
            cboBranchId.EntityName = "";
            cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBranchId.FormattingEnabled = true;
            cboBranchId.Location = new System.Drawing.Point(725, 68);
            cboBranchId.Name = "cboBranchId";
            cboBranchId.Size = new System.Drawing.Size(149, 24);
            cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,'')");
            cboBranchId.TabIndex = 482;
            // 
            // zalverioLabel8
            // 
            zalverioLabel8.AutoSize = true;
            zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel8.Location = new System.Drawing.Point(676, 73);
            zalverioLabel8.Name = "zalverioLabel8";
            zalverioLabel8.Size = new System.Drawing.Size(47, 13);
            zalverioLabel8.TabIndex = 481;
            zalverioLabel8.Text = "Branch";
            // 
            // RepSaleChlnReg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1070, 542);
            Name = "RepSaleChlnReg";
            Text = "Sale Challan Register";
            Load += new EventHandler(RepSaleChlnReg_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
