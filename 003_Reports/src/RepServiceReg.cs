/*
 * Builds a service register report on a form derived from RepOptions. On load, the filter lists
 * for books, accounts, account groups, areas, agents, cities, items, item groups and vehicles are
 * filled from master tables in the current database, and the date boxes are set to the financial
 * year bounds. The Show click turns the selected ids, the date range, the opening option and the
 * status radio into SQL conditions. It then adds columns reported by base helpers for SaleMst and
 * bank details, runs one query over SaleMst rows whose Entry is 'SRVC', and binds the result to
 * the grid with sum rows, title rows and a grand total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Liabrary;
	
namespace Reports
{
	public class RepServiceReg : RepOptions 
	{
        /// <summary>
        /// Owns the controls created in InitializeComponent, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel10;

		/// <summary>
		/// All controls and event hooks, including the Load and Show handlers, are attached inside
		/// InitializeComponent.
		/// </summary>
		public RepServiceReg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form loads, before any Show click can read the filters.
		/// </summary>
		private void RepServiceReg_Load(object sender, EventArgs e)
		{
            // The base-class combo setup runs first, and RepOptionsLoad then binds its own data
            // sources over the filter combos.
            FillComboFromXml(false);
            RepOptionsLoad();
		}

        /// <summary>
        /// Hooked in InitializeComponent but empty, so changing the item group triggers nothing
        /// until Show is clicked.
        /// </summary>
        private void cboItemGrpId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each id string holds what GetIds returned for its combo on the last Show click; an empty
        /// string means that filter adds no condition.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string ItemIds = "";
        private string ItemGrpIds = "";
        private string VehicleIds = "";
        private string AgentIds = "";
        /// <summary>
        /// Parsed from the date text boxes, first on load and again on every Show click, and used
        /// both in the WHERE clause and in the day counts of the query.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
		
        /// <summary>
        /// Binds each filter combo to a DataTable read from a master table, using a name column for
        /// display and an id column for the value, then sets the default dates. Each query leads
        /// with a constant ColChk column of 0 and sorts by the display name, with nulls turned into
        /// '' or 0.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Starts the status filter on All, which adds no status condition in btnShow_Click.
            rboAll.Checked = true;

            DataTable dtBook = new DataTable();
            // The book list is drawn from account rows whose AccType is not one of the eight
            // excluded types.
            string strQuery = "select 0 as ColChk," +
                              "isnull(AccMst.AccName,'') BookName," +
                              "isnull(AccMst.AccId,0) BookId " +
                              "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                              " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') " +
                              "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, strQuery);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            // SelectedIndex -1 leaves the combo with no current row after binding.
            cboBookId.SelectedIndex = -1;

            DataTable dtAcc = new DataTable();
            // Address joins block number, landmark, street, area name and city name with single
            // spaces. A missing part becomes '', so an account with only a city still gets a
            // string, with leading spaces.
            strQuery = "select 0 as ColChk," +
                              "isnull(AccMst.AccName,'') AccName," +
                              "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                              "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                              "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAcc, strQuery);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrp = new DataTable();
            strQuery = "Select 0 as ColChk," +
                       "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                       "isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                       "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                       "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrp, strQuery);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtArea = new DataTable();
            strQuery = "select 0 as ColChk," +
                       "isnull(AreaMst.AreaName,'') AreaName," +
                       "isnull(AreaMst.AreaId,0) AreaId " +
                       "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                       "order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, strQuery);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;

            DataTable dtAgent = new DataTable();
            // Unlike the book list, the agent list takes every account with no AccType filter.
            strQuery = "Select 0 as ColChk," +
                       "isnull(AccMst.AccName,'') AgentName," +
                       "isnull(AccMst.AccId,0) AgentId " +
                       "From " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                       "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, strQuery);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable dtCity = new DataTable();
            strQuery = "select 0 as ColChk," +
                       "isnull(CityMst.CityName,'') CityName," +
                       "isnull(CityMst.CityId,0) CityId " +
                       "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                       "order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, strQuery);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;

            DataTable dtItem = new DataTable();
            // ItemCode is loaded into the table, but only ItemName is shown and ItemId is the
            // value.
            strQuery = "select 0 as ColChk," +
                       "isnull(ItemMst.ItemName,'') ItemName, " +
                       "isnull(ItemMst.ItemCode,'') ItemCode," +
                       "isnull(ItemMst.ItemId,0) ItemId " +
                       "from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                       "order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, strQuery);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;

            DataTable dtItemGrp = new DataTable();
            strQuery = "select 0 as ColChk," +
                       "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                       "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
                       "from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                       "order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrp, strQuery);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtVehicle = new DataTable();
            strQuery = "select 0 as ColChk," +
                       "isnull(VehicleMst.VehicleName,'') VehicleName," +
                       "isnull(VehicleMst.VehicleId,0) VehicleId " +
                       "from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst " +
                       "order by isnull(VehicleMst.VehicleName,'')";
            BaseClass.FillTable(dtVehicle, strQuery);
            cboVehicleId.DisplayMember = "VehicleName";
            cboVehicleId.ValueMember = "VehicleId";
            cboVehicleId.DataSource = dtVehicle;
            cboVehicleId.SelectedIndex = -1;

            // The text is set from the financial year bounds and then parsed back, so FDate and
            // TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Assembles and runs the report query, then hands the rows to the base grid helpers. The
        /// WHERE text is built in two parts. strWhere feeds the main query and may use joined
        /// tables. strSaleMstWhere uses only SaleMst columns and is passed to GetAdLsFlds.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-reading the boxes picks up any date the user typed after load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Both clauses start with the same Entry test, so every later condition can be
            // appended with " And ".
            string strWhere = " where isnull(SaleMst.Entry,'') = 'SRVC'";
            string strSaleMstWhere = " where isnull(SaleMst.Entry,'') = 'SRVC'";
            if (AccIds != "")
            {
                strWhere += " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                strWhere += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // Book and agent conditions go into both clauses because they test SaleMst columns
                // only.
                strWhere += " And SaleMst.BookId In (" + BookIds + ")";
                strSaleMstWhere += " And SaleMst.BookId In (" + BookIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                strWhere += " And SaleMst.AgentId In (" + AgentIds + ")";
                strSaleMstWhere += " And SaleMst.AgentId In (" + AgentIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                // Area is matched on the account's area in the main query but on SaleMst.AreaId in
                // the clause passed to GetAdLsFlds.
                strWhere += " And AccMst.AreaId In (" + AreaIds + ")";
                strSaleMstWhere += " And SaleMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                // City, item, vehicle, item group, account and account group filters reach only
                // the main query, so they do not affect which extra SaleMst columns GetAdLsFlds
                // reports.
                strWhere += " And AccMst.CityId In (" + CityIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                strWhere += " And SaleMst.ItemId In (" + ItemIds + ")";
            }
            VehicleIds = GetIds(cboVehicleId);
            if (VehicleIds != "")
            {
                strWhere += " And SaleMst.VehicleId In (" + VehicleIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                strWhere += " And SaleMst.ItemGrpId In (" + ItemGrpIds + ")";
            }
            // The date condition is added only when both years are after 1911. If either date is
            // 1911 or earlier, rows of every date are kept.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // With the opening option, rows whose Code is 'OPEN' pass whatever their
                    // InvDt. The OR is kept in brackets so it does not loosen the conditions
                    // joined before it.
                    strWhere += " And ( isnull(SaleMst.Code,'') = 'OPEN' or " + 
                                     " convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    strSaleMstWhere += " And ( isnull(SaleMst.Code,'') = 'OPEN' or " + 
                                     " convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    strWhere += " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    strSaleMstWhere += " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            // Close keeps rows whose AdjBillMst Status is 'C'.
            if (rboClose.Checked)
            {
                strWhere += " And isnull(AdjBillMst.Status,'') = 'C'";
            }
            // Pending keeps every other status. A sale with no matching AdjBillMst row counts as
            // pending, because isnull turns its Status into ''.
            if (rboPending.Checked)
            {
                strWhere += " And isnull(AdjBillMst.Status,'') <> 'C'";
            }

            // Each entry is read as a pair, where arr[0] is the BankDet column to sum and arr[1]
            // is the name it is shown under.
            List<string[]> FldsBank = BaseClass.GetAdLsFldsBank("");
            string FldsBankStr = "";
            string FldNamesBankStr = "";
            string SumfldsBankstr = "";
            foreach (string[] arr in FldsBank)
            {
                // Every piece ends in a comma, and the subquery relies on that, because the
                // AdjBillId column follows straight after. Two fields F1 and F2 give
                // "Round(...F1...) as [A], Round(...F2...) as [B], isnull(AdjBillMst.AdjBillId,0)
                // AdjBillId". Sums are rounded to 0 decimals.
                SumfldsBankstr = SumfldsBankstr +
                                 " Round( isnull(sum(BankDet." + arr[0] + "),0),0)" +
                                 " as [" + arr[1].Tostring().Trim() + "],";
                FldsBankStr = FldsBankStr + "isnull(BankDet." + arr[1] + ",0)" +
                              " as [" + arr[1].Tostring().Trim() + "],";
                FldNamesBankStr = FldNamesBankStr + "isnull(BankDet." + arr[1] + ",0),";
            }

            // The list of extra SaleMst columns depends on strSaleMstWhere, so it reflects the
            // book, agent, area and date filters.
            List<string[]> Flds = BaseClass.GetAdLsFlds("SaleMst", strSaleMstWhere);
            string FldsStr = "";
            string FldNamesStr = "";
            string FldsPercStr = "";
            string FldPercNamesStr = "";
            foreach (string[] arr in Flds)
            {
                // arr[0] must be at least eight characters long, or Substring throws.
                string fldperc = arr[0].Substring(0,8) + "Perc";
                string fldnameperc = arr[1] + "Perc";

                // Each extra SaleMst value is rounded to 2 decimals and aliased by its trimmed
                // display name. The trailing comma lets the TotAdd column follow directly.
                FldsStr = FldsStr + " Round( isnull(SaleMst." + arr[0] + ",0),2)" +
                                    " as [" + arr[1].Tostring().Trim() + "],";
                FldsPercStr = FldsPercStr + " Round( isnull(SaleMst." + fldperc + ",0),2)" +
                                            " as [" + fldnameperc.Tostring().Trim() + "],";
                FldNamesStr = FldNamesStr + "isnull(SaleMst." + arr[0] + ",0),";
                FldPercNamesStr = FldPercNamesStr + "isnull(SaleMst." + fldperc + ",0),";
            }

            // One row per SaleMst record, ordered by InvNo. The adjustment columns add the Prev
            // and current parts of AdjBillMst. BalAmt = NetAmt − RecAmt − TotLess − ReturnAmt +
            // TotAdd, so NetAmt 1000, RecAmt 600, TotLess 50, ReturnAmt 0 and TotAdd 20 give 370.
            // RecAmt is rounded to 0 decimals and the others to 2. Days counts from InvDt to
            // TDate, and DiffDays subtracts DueDays, so 10 days with DueDays 30 gives −20.
            // MonthName numbers April as 1 and March as 12, so January gives "10-January".
            string strQuery = "Select " +
                        "isnull(SaleMst.InvNo,0) InvNo," +
                        "convert(varchar(10),SaleMst.InvDt,3) InvDt, " +
                        "isnull(BookMst.AccName,'') BookName," +
                        "isnull(AccMst.AccName,'') AccName," +
                        "isnull(AgentMst.AccName,'') AgentName, " +
                        "isnull(ItemMst.ItemName,'') ItemName," +
                        "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                        "convert(varchar(10),SaleMst.IssDt,3) IssDt," +
                        "convert(varchar(10),SaleMst.RecDt,3) RecDt, " +
                        "isnull(SItemMst.ItemName,'') SItemName," +
                        "isnull(SItemGrpMst.ItemGrpName,'') SItemGrpName, " +
                        "convert(varchar(10),SaleMst.SIssDt,3) SIssDt," +
                        "convert(varchar(10),SaleMst.SRecDt,3) SRecDt, " +
                        "isnull(LotMst.LotNo,'') ProdSr," +
                        "isnull(DAccMst.AccName,'') Supplier, " +
                        "isnull(VehicleMst.VehicleNumber,'') Vehicle, " +
                        "isnull(SaleMst.NetAmt,0) NetAmt, " + FldsStr +
                        "Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, " +
                        "Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, " +
                        "Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                        "Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) as RecAmt, " +
                        "isnull(SaleMst.NetAmt,0)  - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0)  - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt," +
                        "isnull(AdjBillMst.Status,'') Status, " +
                        "isnull(SaleMst.AcEfct,'') AcEfct," +
                        "isnull(SaleMst.Mode,'') Mode, " +
                        "isnull(SaleMst.Remarks,'') Remarks," +
                        "isnull(SaleMst.AcStatus,'') AcStatus," +
                        "isnull(SaleMst.DtStatus,'') DtStatus, " +
                        "isnull(AdjBillMst.Code,'') Code,"+
                        "isnull(AdjBillMst.Entry,'') Entry, "+
                        "isnull(AdjBillMst.FormName,'') FormName,"+
                        "isnull(AdjBillMst.RecordId,0) RecordId, " +
                        "datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(),"D") + ") ) as Days, " +
                        "Round(datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(),"D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays, " +
                        "convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId " +
                                                       "And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code " +
                        "left join ( select " + SumfldsBankstr +
                        " isnull(AdjBillMst.AdjBillId,0) AdjBillId" +
                        " From " + GlobalVars.gCurDatabase + ".dbo.BankDet" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId" +
                        " group by isnull(AdjBillMst.AdjBillId,0)" +
                        " ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleMst.LotId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleMst.ItemId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = SaleMst.ItemGrpId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst SItemMst on SItemMst.ItemId = SaleMst.SItemId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst SItemGrpMst on SItemGrpMst.ItemGrpId = SaleMst.SItemGrpId" +
                        strWhere +
                        " order by isnull(SaleMst.InvNo,0)";

            // The bank subquery is joined through AdjBillMst, so its sums appear only for sales
            // that have a matching adjustment row.
            DataTable dt1 = new DataTable();
            BaseClass.FillTable(dt1, strQuery);
            // A table with no columns is taken to mean the query produced nothing to show, and the
            // grid is left as it was.
            if (dt1.Columns.Count == 0)
            {
                return ;
            }

            // Called after filling and before the sum rows are set up, so any columns it adds or
            // changes are present for the later grid steps.
            GetCustomFields(dt1);

            // The fixed money columns and every extra SaleMst column get a Sum total in the 0.00
            // format. The extra columns are matched by the same trimmed alias used in the query.
            base.SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            foreach (string[] arr in Flds)
            {
                SumRowFieldNames.Add(new string[] { arr[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // Despite its name, this holds the company name in upper case, and the next value
            // holds the first address line.
            string CityName = GlobalVars.gcCompName.ToUpper();
            string CityName1 = GlobalVars.gcCompAdd1.Tostring();

            string Title = "Service Register For the Period " + FDate.ToShortDateString() +
                           " To " + TDate.ToShortDateString();

            // The title rows are company name, address line and period line, in that order. Each
            // row gives text, font, size, colour, an empty entry and a style.
            TitleRows.Add(new string[] { CityName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CityName1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title, "Arial New", "10", "DarkGreen", "", "" });

            // dt1 is passed by ref, so the grid is bound to whatever table this call leaves in
            // dt1.
            ResetGroupBy(ref dt1, null);
            // The layout call runs with true before the data is bound and with false after. Keep
            // that order around SetDataBinding.
            SetGridLayoutFromXMLString(true);
            // Index 2 refers to the period line only if the title rows are empty before the three
            // Adds above. The line is then rebuilt from RepTitleXML with the same date range.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() +
                               " To " + TDate.ToShortDateString();
            }
            gridControl1.SetDataBinding(dt1.DefaultView, string.Empty);
            // The query itself builds no AvgRate column. The null check lets the format apply only
            // when an added or custom column carries that name.
            if (gridControl1.Columns["AvgRate"] != null)
            { 
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            }

            SetGridLayoutFromXMLString(false);

            // Runs last, after binding and layout, so the totals cover the bound rows.
            SetGrandTotalRow();
        }

        /// <summary>
        /// Releases the components container, which owns every control created in
        /// InitializeComponent, before the base form disposes.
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
        /// Creates the filter controls in this.components and places them in the split container's
        /// top panel. It hooks btnShow.Click, cboItemGrpId.SelectedIndexChanged and the form's Load
        /// event. Base-class controls such as the buttons, grid and split container only get their
        /// tab order, styles and sizes adjusted here. chkPrintAddress starts checked, and both date
        /// boxes use the 00/00/0000 mask.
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
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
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
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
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
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboVehicleId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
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
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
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
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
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
            this.rboPending.TabIndex = 5;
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
            this.rboClose.TabIndex = 4;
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
            this.rboAll.TabIndex = 3;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(684, 67);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 71;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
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
            this.cboAreaId.Location = new System.Drawing.Point(565, 31);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAreaId.TabIndex = 7;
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
            this.cboCityId.Location = new System.Drawing.Point(367, 31);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(136, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCityId.TabIndex = 6;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(368, 81);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(196, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemId.TabIndex = 9;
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
            this.cboAccId.Location = new System.Drawing.Point(51, 56);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAccId.TabIndex = 3;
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
            this.cboBookId.Location = new System.Drawing.Point(52, 31);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(237, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBookId.TabIndex = 2;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(368, 5);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAcGrpId.TabIndex = 5;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(333, 37);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 142;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(527, 37);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 141;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(12, 36);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 138;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(308, 12);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 135;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(-2, 60);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 134;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(142, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 133;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(52, 5);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(83, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(324, 88);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel3.TabIndex = 132;
            this.zalverioLabel3.Text = "Item";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(167, 6);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(90, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(12, 8);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 131;
            this.zalverioLabel2.Text = "From";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(368, 56);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(298, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemGrpId.TabIndex = 8;
            this.cboItemGrpId.SelectedIndexChanged += new System.EventHandler(this.cboItemGrpId_SelectedIndexChanged);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(296, 63);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel7.TabIndex = 144;
            this.zalverioLabel7.Text = "Item Group";
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 0;
            this.cboVehicleId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboVehicleId.EntityName = "";
            this.cboVehicleId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.Location = new System.Drawing.Point(51, 81);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(238, 24);
            this.cboVehicleId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboVehicleId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboVehicleId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboVehicleId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboVehicleId.TabIndex = 4;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(2, 87);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel8.TabIndex = 146;
            this.zalverioLabel8.Text = "Vehicle";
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
            this.cboAgentId.Location = new System.Drawing.Point(615, 83);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(196, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAgentId.TabIndex = 147;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(570, 88);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel10.TabIndex = 148;
            this.zalverioLabel10.Text = "Agent";
            // 
            // RepServiceReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepServiceReg";
            this.Text = "Service Register";
            this.Load += new System.EventHandler(this.RepServiceReg_Load);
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
    }
}
