/*
 * Builds a sale invoice register. On load it fills the filter combos with lookup lists and
 * defaults the dates to the financial year. On Show it turns the chosen filters into SQL
 * conditions, runs one grouped query over sale headers, sale details, adjustment and bank data,
 * and binds the result to the report grid. The fields below hold the parsed dates and selected id
 * lists between those steps. Two condition strings are built side by side: condMaster filters the
 * main query, and the narrower condAdjBill is passed to BaseClass.GetAdLsFlds. Totals, title rows
 * and grid layout are then set through members inherited from RepOptions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.UI;
using Xceed.Grid.Reporting;
using Liabrary;
namespace Reports
{
    public partial class RepSaleBill : RepOptions
    {
        /// <summary>
        /// First and last dates of the report range. They are set from the date boxes at load and
        /// parsed again on every Show click, and are used both in the WHERE clause and in the Days
        /// and DiffDays columns of the query.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Id lists returned by GetIds, one per filter combo. Each is pasted inside an SQL "In
        /// (...)" clause, and an empty string counts as no selection, so that filter is skipped
        /// entirely.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string AreaIds = "";
        string CityIds = "";
        string CategoryIds = "";
        string BranchIds = "";
        public RepSaleBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml(false) runs first, so the data sources, empty selections and default
        /// dates that RepOptionsLoad sets are applied after whatever that call sets.
        /// </summary>
        private void RepSaleBill_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        #region Options...
        /// <summary>
        /// Fills every filter combo from the current company database and sets the defaults. Each
        /// block follows the same pattern: run a query into a new DataTable, point DisplayMember
        /// and ValueMember at the name and id columns, assign the table, then clear the selection.
        /// Each list query starts with a constant ColChk column of 0. Database names come from
        /// GlobalVars.gCurDatabase, so the lists follow whichever company database is current when
        /// the form loads.
        /// </summary>
        private void RepOptionsLoad()
        {
            #region Variables....
            // All is the status choice that adds no AdjBillMst.Status condition in btnShow_Click.
            rboAll.Checked = true;


            #region Book Data Fill In Combo
            DataTable dtBook = new DataTable();
            // Book list: AccMst accounts whose AccType is none of the listed types. These ids are
            // later matched against SaleMst.BookId in both condition strings.
            string stBook = "select 0 as ColChk,"
                                        + "isnull(AccMst.AccName,'') BookName,"
                                        + "isnull(AccMst.AccId,0) BookId "
                                        + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                        + " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') "
                                        + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, stBook);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            // The selection is cleared after the data source is assigned, so the combo opens with
            // no book chosen and no book filter applies until the user picks one.
            cboBookId.SelectedIndex = -1;
            #endregion


            #region Account Data Fill In Combo
            DataTable dtAc = new DataTable();
            // Account list with a display Address made by joining block, landmark, street, area
            // name and city name with single spaces. Area and city come from left joins, so
            // accounts without them still appear, with blanks in those parts.
            string stAc = "select 0 as ColChk,"
                                                    + "isnull(AccMst.AccName,'') AccName,"
                                                    + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' '"
                                                    + "+ isnull(AccMst.Street,'')  + ' '"
                                                    + "+ isnull( AreaMst.AreaName,'') + ' '"
                                                    + "+ isnull(CityMst.CityName,'') as Address,"
                                                    + "isnull(AccMst.AccId,0) AccId "
                                                    + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                                    + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                                                    + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAc, stAc);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAc;
            cboAccId.SelectedIndex = -1;
            #endregion

            #region AcGrp Data Fill In Combo
            DataTable dtAcGrp = new DataTable();
            // Account groups. Their ids are matched against AcGrpMst.AcGrpId, which the main query
            // joins through the buyer account's AcGrpId.
            string stAcGrp = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                     + "isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrp, stAcGrp);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;
            #endregion

            #region Agent Data Fill In Combo
            DataTable dtAgent = new DataTable();
            // Agents are AccMst rows whose AccType equals 'Agent'. Their ids are matched against
            // SaleMst.AgentId.
            string stAgent = "select 0 as ColChk,"
                                                    + "isnull(AccMst.AccName,'') AgentName,"
                                                    + "isnull(AccMst.AccId,0) AgentId "
                                                    + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                                    + " where isnull(AccType,'') = 'Agent' "
                                                    + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, stAgent);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;
            #endregion


            #region Area Data Fill In Combo
            DataTable dtArea = new DataTable();
            // Area ids are matched against the buyer account's AreaId in condMaster and against
            // SaleMst.AreaId in condAdjBill.
            string stArea = "select 0 as ColChk,"
                                                    + "isnull(AreaMst.AreaName,'') AreaName,"
                                                    + "isnull(AreaMst.AreaId,0) AreaId "
                                                    + "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst "
                                                    + " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, stArea);

            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;
            #endregion


            #region City Data Fill In Combo
            DataTable dtCity = new DataTable();
            // City ids are matched against the buyer account's CityId, and only in condMaster.
            string stCity = "select 0 as ColChk,"
                                                    + "isnull(CityMst.CityName,'') CityName,"
                                                    + "isnull(CityMst.CityId,0) CityId "
                                                    + "from " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                                                    + " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, stCity);

            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;
            #endregion


            #region Category Data Fill In Combo
            DataTable dtCategory = new DataTable();
            // Category ids are matched against the buyer account's CategoryId, and only in
            // condMaster.
            string stCategory = "select 0 as ColChk,"
                                                    + "isnull(CategoryMst.CategoryName,'') CategoryName,"
                                                    + "isnull(CategoryMst.CategoryId,0) CategoryId "
                                                    + "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst "
                                                    + " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategory, stCategory);

            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCategory;
            cboCategoryId.SelectedIndex = -1;
            #endregion

            // The date box shows the financial-year start, and FDate is parsed back from that
            // text, so the field holds exactly the date the box displays. TDate is set the same
            // way from the year end.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            #region Branch Fill In Combo
            DataTable dtBranch = new DataTable();
            // This query replaces the one set on cboBranchId in the designer. Its ids are matched
            // against BranchMst.BranchId, which the main query joins on SaleMst.BranchId.
            string stBranch = "Select 0 as ColChk,"
                                + "isnull(BranchMst.BranchName,'') BranchName,"
                                + "isnull(BranchMst.BranchId,0) BranchId "
                                + "From " + GlobalVars.gCurDatabase + ".dbo.BranchMst "
                                + "order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dtBranch, stBranch);

            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtBranch;
            cboBranchId.SelectedIndex = -1;
            #endregion

            #endregion
        }
        #endregion

        #region BtnShow
        /// <summary>
        /// Rebuilds the report on each click. It reads the dates and ids fresh from the controls,
        /// builds condMaster and condAdjBill, and collects the dynamic bank and SaleMst add/less
        /// column lists. It then runs the query, registers totals and titles, and binds the grid.
        /// condAdjBill must be complete before GetAdLsFlds is called, because it is passed there.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            // Dates are parsed again here so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Both conditions start with an always-true " where 1 = 1", so every later filter can
            // be appended as " And ..." without checking whether it is the first.
            string condMaster = " where 1 = 1";
            string condAdjBill = " where 1 = 1";
            if (chkOnlyGenSale.Checked)
            {
                // This replaces condMaster instead of appending to it. The general-sale test
                // becomes the whole base clause and still ends in a complete condition, so the "
                // And" filters added below attach to it. It is set before any other filter, so
                // nothing added earlier is lost. condAdjBill is not changed.
                condMaster = " Where isnull(SaleMst.Code,'') = 'GSAL'";
            }
            if (AccIds != "")
            {
                // Account, account group, branch, city and category filters go only into
                // condMaster. Agent, book, area and the date range go into both strings.
                condMaster = condMaster + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                condMaster = condMaster + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                condMaster = condMaster + " And SaleMst.AgentId In (" + AgentIds + ")";
                // The agent filter is mirrored into condAdjBill so GetAdLsFlds receives the same
                // agent restriction as the main query.
                condAdjBill = condAdjBill + " And SaleMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                condMaster = condMaster + " And SaleMst.BookId In (" + BookIds + ")";
                condAdjBill = condAdjBill + " And SaleMst.BookId In (" + BookIds + ")";
            }
            // With no book chosen, invoices coded DRCT are left out. Picking any book drops this
            // exclusion, so the chosen book ids alone decide. With Only General Sale checked, both
            // conditions apply together.
            if (BookIds == "")
            {
                condMaster = condMaster + " And isnull(SaleMst.Code,'') not In ('DRCT')";
            }
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                condMaster = condMaster + " And BranchMst.BranchId In (" + BranchIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                condMaster = condMaster + " And AccMst.AreaId In (" + AreaIds + ")";
                // Area is matched on AccMst.AreaId in the main query but on SaleMst.AreaId in the
                // condition handed to GetAdLsFlds.
                condAdjBill = condAdjBill + " And SaleMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                condMaster = condMaster + " And AccMst.CityId In (" + CityIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                condMaster = condMaster + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            // The date range is applied only when both parsed years are above 1911. Otherwise no
            // date condition is added and invoices of every date pass. The single & evaluates both
            // sides, which gives the same result as && for two bools.
            if (FDate.Year > 1911 & TDate.Year > 1911)
            {
                // With Opening checked, rows coded OPEN pass whatever their date, while all others
                // must fall in the range. The OR is wrapped in parentheses so it stays grouped
                // after the earlier conditions. For example, " where 1 = 1 And A And ( X or Y)"
                // keeps X or Y together, whereas without the parentheses "A And X or Y" would let
                // Y match on its own.
                if (chkOpening.Checked)
                {
                    condMaster = condMaster + " And ( isnull(SaleMst.Code,'') = 'OPEN' or " + " convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    condAdjBill = condAdjBill + " And ( isnull(SaleMst.Code,'') = 'OPEN' or " + " convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    // Inclusive range on the invoice date converted to a date, so any time part of
                    // InvDt does not push the last day out.
                    condMaster = condMaster + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    condAdjBill = condAdjBill + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // Status comes from AdjBillMst through a left join. A sale with no AdjBillMst row
            // reads as '' through isnull, so it counts as pending and is excluded by Close. These
            // status filters go only into condMaster.
            if (rboClose.Checked)
            {
                condMaster = condMaster + " And isnull(AdjBillMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                condMaster = condMaster + " And isnull(AdjBillMst.Status,'') <> 'C'";
            }


            #region Bank Columns
            // Each item gives item[0], a BankDet column summed in the grouped subquery, and
            // item[1], the name it is shown under. Three fragments are built in step: sCToNull for
            // the subquery select, sCoAmt for the outer select reading back that alias, and
            // sCoampt for the outer GROUP BY. Each piece ends in a comma because fixed SQL text
            // always follows it. An empty list leaves all three empty and the query still works.
            var lstBankFlds = BaseClass.GetAdLsFldsBank("");
            string sCoAmt = "";
            string sCoampt = "";
            string sCToNull = "";
            foreach (var item in lstBankFlds)
            {
                // The subquery sums are rounded to whole numbers. item[1] is trimmed the same way
                // in all three fragments, so the alias, the outer reference and the grouping entry
                // name the same column.
                sCToNull = sCToNull + " Round( isnull(sum(BankDet." + item[0] + "),0),0) as [" + item[1].Tostring().Trim() + "],";
                sCoAmt = sCoAmt + "isnull(BankDet.[" + item[1].Tostring().Trim() + "],0) as [" + item[1].Tostring().Trim() + "],";
                sCoampt = sCoampt + "isnull(BankDet.[" + item[1].Tostring().Trim() + "],0)" + ",";
            }
            #endregion

            #region AdLsFld
            // For SaleMst Columns
            var lstAdLsFldsSaleMst = BaseClass.GetAdLsFlds("SaleMst", condAdjBill);
            // GetAdLsFlds, called just above with condAdjBill, returns pairs of a SaleMst amount
            // column and its display name. These pairs drive four fragments: the amount select,
            // the matching percentage select, and the two matching GROUP BY entries. SaleMst
            // columns are not aggregated, so every one that is selected must also be grouped,
            // which is why the four are built in the same loop.
            string sSaleMstAdLs = "";
            string sSaleMstPercAdLs = "";
            string sSaleMstPercampt = "";
            string sSaleMstAmtampt = "";
            foreach (var item in lstAdLsFldsSaleMst)
            {
                // The percentage column name is the first eight characters of the amount column
                // plus "Perc". For example, a column "AbcdEfgh1" maps to "AbcdEfghPerc". item[0]
                // must be at least eight characters long, or Substring throws
                // ArgumentOutOfRangeException. The display name is item[1] with "Perc" appended.
                string sAdLsPerc = item[0].Substring(0, 8) + "Perc";
                string sAdLsNameTmp = item[1] + "Perc";
                sSaleMstAdLs = sSaleMstAdLs + " Round( isnull(SaleMst." + item[0] + ",0),2) as [" + item[1].Tostring().Trim() + "],";
                sSaleMstPercAdLs = sSaleMstPercAdLs + " Round( isnull(SaleMst." + sAdLsPerc + ",0),2) as [" + sAdLsNameTmp.Tostring().Trim() + "],";
                sSaleMstAmtampt = sSaleMstAmtampt + "isnull(SaleMst." + item[0] + ",0)" + ",";
                sSaleMstPercampt = sSaleMstPercampt + "isnull(SaleMst." + sAdLsPerc + ",0)" + ",";
            }
            #endregion

            // Returns one row per invoice. SaleMst is left-joined to SaleDet and about thirty
            // lookup tables, then grouped by every non-aggregated expression. SUM and AVG over
            // SaleDet give quantities, GST, VAT and cess figures, while header totals are taken
            // directly from SaleMst and listed in GROUP BY. Dynamic fragments are inserted at two
            // points: add/less, percentage and bank columns in the select list, and their twins in
            // GROUP BY. condMaster sits between the joins and the GROUP BY.
            string sSql = "Select "
                                            + " isnull(BookMst.AccName,'') BookName,"
                                            + " isnull(SaleMst.InvNo,0) InvNo,"
                                            + " isnull(SaleMst.InvChr,'') InvChr,"
                                            + " ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, "
                                            + " isnull(SaleMst.GrSrNo,'') GrSrNo, "
                                            + " isnull(SaleMst.TaxType,'') TaxType, "
                                            + " isnull(SaleMst.IsRcm,'') IsRcm, "
                                            + " isnull(SaleMst.BillNoStr,'') BillNoStr, "
                                            + " SaleMst.InvDt InvDate, "
                                            + " isnull(AccMst.AccName,'') AccName, "
                                            + " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' "
                                            + " + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, "
                                            + " isnull(CategoryMst.CategoryName,'') CategoryName,"
                                            + " isnull(AccMst.CategoryType,'') CategoryType, "
                                            + " isnull(AreaMst.AreaName,'') AreaName,"
                                            + " isnull(CityMst.CityName,'') CityName, "
                                            + " isnull(StateMst.StateName,'') StateName, "
                                            + " isnull(AccMst.Pan,'') Pan,"
                                            + " convert(char(5),SaleMst.InvTime,108) InvTime,"
                                            + " isnull(AccMst.GstNo,'') GstNo, "
                                            + " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) "
                                            + " then isnull(AccMst.NewGstNo,'') else '' end NewGstNo,"
                                            + " isnull(AccMst.CstNo,'') CstNo, "
                                            + " isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                                            + " isnull(AgentMst.AccName,'') AgentName, "
                                            + " isnull(DAccMst.AccName,'') DAccName,"
                                            + " isnull(DAccMst.BlockNo,'') Add1, isnull(DAccMst.Street,'') Add2, isnull(DAccMst.LandMark,'') LandMark,"
                                            + " isnull(FAccMst.AccName,'') FAccName,"
                                            + " isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAccMst.LandMark,'') FLandMark,"
                                            + " isnull(FAccMst.NewGstNo,'') FNewGstNo,"
                                            + " isnull(FStateMst.StateName,'') FStateName,"
                                            + " case when isnull(AreaMst.AreaName,'') = '' then isnull(DAreaMst.AreaName,'') else isnull(AreaMst.AreaName,'') end DAreaName,"
                                            + " case when isnull(CityMst.CityName,'') = '' then isnull(DCityMst.CityName,'') else isnull(CityMst.CityName,'') end DCityName,"
                                            + " case when isnull(StateMst.StateName,'') = '' then isnull(DStateMst.StateName,'') else isnull(StateMst.StateName,'') end DStateName,"
                                            + " isnull(FAreaMst.AreaName,'') FAreaName,"
                                            + " isnull(FCityMst.CityName,'') FCityName,"
                                            + " isnull(StateMst.StateName,'') DStateName,"
                                            + " isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo,"
                                            + " isnull(sum(SaleDet.PCase),0) PCase,"
                                            + " isnull(sum(SaleDet.PCase),0) TTTPCase,"
                                            + " isnull(sum(SaleDet.Box),0) Box,"
                                            + " isnull(sum(SaleDet.Pcs),0) Pcs, "
                                            + " isnull(sum(SaleDet.NetPcs),0) NetPcs,"
                                            + " isnull(sum(SaleDet.FCase),0) FCase,"
                                            + " isnull(sum(SaleDet.FBox),0) FBox,"
                                            + " isnull(sum(SaleDet.FPcs),0) FPcs, "
                                            + " isnull(sum(SaleDet.FNetPcs),0) FNetPcs,"
                                            + " round(isnull(avg(SaleDet.Rate),0),2) AvgRate,round(isnull(avg(SaleDet.MstRate),0),2) AvgMstRate, "
                                            + " Round(isnull(sum(SaleDet.GstGAmt),0),2) GstGAmt, "
                                            + " isnull(SaleMst.TAmt,0) Amt,isnull(SaleMst.TDiscAmt,0) DiscAmt, "
                                            + " isnull(SaleMst.TDisc1Amt,0) Disc1Amt,isnull(SaleMst.TDisc2Amt,0) Disc2Amt,"
                                            + " isnull(sum(SaleDet.VatAmt),0) VatAmt, "
                                            + " isnull(sum(SaleDet.CessAmt),0) CessAmt,"
                                            + " isnull(SaleMst.TGAmt,0) GAmt,"
                                            + " isnull(SaleMst.CSTAmt,0) CstAmt, "
                                            + " isnull(SaleMst.SGst0Amt,0) SGst0Amt,isnull(SaleMst.SGst5Amt,0) SGst5Amt,isnull(SaleMst.SGst12Amt,0) SGst12Amt, "
                                            + " isnull(SaleMst.SGst18Amt,0) SGst18Amt,isnull(SaleMst.SGst28Amt,0) SGst28Amt, "
                                            + " isnull(SaleMst.CGst0Amt,0) CGst0Amt,isnull(SaleMst.CGst5Amt,0) CGst5Amt,isnull(SaleMst.CGst12Amt,0) CGst12Amt, "
                                            + " isnull(SaleMst.CGst18Amt,0) CGst18Amt,isnull(SaleMst.CGst28Amt,0) CGst28Amt, "
                                            + " isnull(SaleMst.IGst0Amt,0) IGst0Amt,isnull(SaleMst.IGst5Amt,0) IGst5Amt,isnull(SaleMst.IGst12Amt,0) IGst12Amt, "
                                            + " isnull(SaleMst.IGst18Amt,0) IGst18Amt,isnull(SaleMst.IGst28Amt,0) IGst28Amt, "
                                            + " isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, "
                                            + " isnull(sum(SaleDet.FSGstAmt),0) FSGstAmt,isnull(sum(SaleDet.FCGstAmt),0) FCGstAmt,isnull(sum(SaleDet.FIGstAmt),0) FIGstAmt, "
                                            + " isnull(sum(SaleDet.AddAmt),0) AddAmt,"
                                            + " isnull(SaleMst.ChlNo,'') ChallanNo,convert(varchar(10),SaleMst.ChlDt,3) ChlDt,"
                                            + " isnull(SaleMst.OrdNo,'') OrdNo,convert(varchar(10),SaleMst.OrdDt,3) OrdDt, "
                                            + " isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddAmt,0) TAddAmt,isnull(SaleMst.NetAmt,0) BillAmt, "
                                            + " Round(isnull(Sum(SaleDet.Amt),0) + isnull(sum(SaleDet.AddAmt),0) - "
                                            + " ( isnull(Sum(SaleDet.DiscAmt),0) + isnull(Sum(SaleDet.Disc1Amt),0) + isnull(Sum(SaleDet.Disc2Amt),0) ),2) GstGrossAmt, "
                                            + " isnull(SaleMst.RndOffAmt,0) ROff,"
                                            + " isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency,"
                                            + " isnull(SaleMst.Remarks,'') Remark,convert(varchar(10),SaleMst.sDate,3) sDate,convert(varchar(10),SaleMst.EDate,3) EDate,"
                                            + " isnull(SaleMst.ContainerNo,'') ContainerNo,isnull(SaleMst.ContainerSealNo,'') ContainerSealNo, "
                                            + " Round( isnull(AdjBillMst.PrevTotAdd,0)"
                                            + " + isnull(AdjBillMst.TotAdd,0),2) as TotAdd,"
                                            + " Round( isnull(AdjBillMst.PrevTotLess,0)"
                                            + " + isnull(AdjBillMst.AcEfctTotLess,0)"
                                            + " + isnull(AdjBillMst.TotLess,0),2) as TotLess,"
                                            + " Round( isnull(AdjBillMst.PrevReturnAmt,0)"
                                            + " + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt,"
                                            + " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) as RecAmt,"
                                            + " isnull(SaleMst.FinalAmt,0)"
                                            + " - Round( isnull(AdjBillMst.PrevRecAmt,0)"
                                            + " + isnull(AdjBillMst.RecAmt,0),0)"
                                            + " - Round( isnull(AdjBillMst.PrevTotLess,0)"
                                            + " + isnull(AdjBillMst.AcEfctTotLess,0)"
                                            + " + isnull(AdjBillMst.TotLess,0),2)"
                                            + " - Round( isnull(AdjBillMst.PrevReturnAmt,0)"
                                            + " + isnull(AdjBillMst.ReturnAmt,0),2)"
                                            + " + Round( isnull(AdjBillMst.PrevTotAdd,0)"
                                            + " + isnull(AdjBillMst.TotAdd,0),2) as BalAmt,"
                                            + " isnull(AdjBillMst.Status,'') Status, isnull(SaleMst.Lrno,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt,isnull(SaleMst.Mode,'') Mode,"
                                            + " isnull(SaleMst.RdUrd,'') RdUrd, isnull(SaleMst.FormNo,'') FormNo,  isnull(SaleMst.TCSPer,0) TCSPer,isnull(SaleMst.TCSAmt,0) TCSAmt,"
                                            + " isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12,"
                                            + " isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt,"
                                            + " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt,"
                                            + " isnull(TransportMst.TransportName,'') TransportName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress,"
                                            + " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo,"
                                            + " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense,"
                                            + " isnull(DriverMst.MobNo,'') DriverMobNo, "
                                            + " case when isnull(sLrLoadMst.ChlNo,0) > 0 then isnull(sLrLoadMst.ChlNo,0) else isnull(scLrLoadMst.ChlNo,0) end DelLoadSrNo, "
                                            + " case when isnull(sLrLoadMst.ChlNo,0) > 0 then sLrLoadMst.ChlDt else scLrLoadMst.ChlDt end DelLoadDt,"
                                            + sSaleMstAdLs + sSaleMstPercAdLs + sCoAmt
                                            + " isnull(AdjBillMst.Code,'') Code,"
                                            + " isnull(AdjBillMst.Entry,'') Entry,"
                                            + " isnull(AdjBillMst.FormName,'') FormName,"
                                            + " isnull(AdjBillMst.RecordId,0) RecordId,"
                                            + " isnull(SaleMst.eBillNo,'') eBillNo,"
                                            + " SaleMst.eBillDt,"
                                            + " isnull(BranchMst.BranchName,'') BranchName, "
                                            + " isnull(BranchMst.BranchCode,'') BranchCode, "
                                            + " isnull(SaleMst.DueDays,0) DueDays,SaleMst.DueDate, "
                                            + " datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, "
                                            + " Round(datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays, "
                                            + " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName, "
                                            + " isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,SaleMst.eInvoiceAckDt eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, "
                                            + " isnull(UserMst.Username,'') Username,SaleMst.CrtDate CrtDate,isnull(UserMdfByMst.Username,'') MdfByUser,SaleMst.MdfDate MdfDate,"
                                            + " isnull(CurrRateMst.Rate,0) CurrRate, Round( isnull(SaleMst.NetAmt,0) * isnull(CurrRateMst.Rate,0),2) CurrAmt "
                                            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleMst.SaleId = SaleDet.SaleId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet sLrLoadDet on  sLrLoadDet.SaleId = SaleMst.SaleId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst sLrLoadMst on  sLrLoadMst.LrLoadId = sLrLoadDet.LrLoadId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet scLrLoadDet on  scLrLoadDet.SaleChlnId = SaleChlnDet.SaleChlnId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst scLrLoadMst on  scLrLoadMst.LrLoadId = scLrLoadDet.LrLoadId "
                                            + " left join " + GlobalVars.gComDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId "
                                            + " left join " + GlobalVars.gComDatabase + ".dbo.CurrRateMst on CurrRateMst.CurrencyId = SaleMst.CurrencyId "
                                            + "                                                          And Convert(Date,CurrRateMst.Date,106) = Convert(Date,SaleMst.InvDt,106) "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                                            + "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code "
                                            + " left join ( select " + sCToNull + " isnull(AdjBillMst.AdjBillId,0) AdjBillId "
                                            + "              From " + GlobalVars.gCurDatabase + ".dbo.BankDet "
                                            + "             left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId "
                                            + "             group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst on FAccMst.AccId = SaleMst.FAccId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId "
                                            + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId "
                                            + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy "
                                            + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst UserMdfByMst on UserMdfByMst.UserId = SaleMst.MdfBy"
                                            + condMaster
                                            + " group by "
                                                + " isnull(SaleMst.InvNo,0),isnull(SaleMst.GrSrNo,''),ltrim(convert(nvarChar(20),SaleMst.InvNo)),isnull(SaleMst.InvChr,''),SaleMst.InvDt, isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm,''), isnull(SaleMst.BillNoStr,''),"
                                                + " convert(char(5),SaleMst.InvTime,108),isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),"
                                                + " isnull(AccMst.GstNo,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate,isnull(AccMst.CstNo,''),"
                                                + " isnull(AccMst.BlockNo,''),isnull(AccMst.LandMark,''),isnull(AccMst.Street,''), isnull(AccMst.Pan,''), "
                                                + " isnull(AccMst.CategoryType,''),isnull(CategoryMst.CategoryName,''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), "
                                                + " isnull(HasteMst.HasteName,''),isnull(HasteMst.MobNo,''), "
                                                + " isnull(SaleMst.Remarks,''),isnull(sLrLoadMst.ChlNo,0),isnull(scLrLoadMst.ChlNo,0), "
                                                + " isnull(SaleMst.eBillNo,''),SaleMst.eBillDt, sLrLoadMst.ChlDt,scLrLoadMst.ChlDt, "
                                                + " isnull(DAccMst.AccName,''),isnull(DAccMst.BlockNo,''), isnull(DAccMst.Street,'') , isnull(DAccMst.LandMark,'') ,isnull(AccMst.NewGstNo,''), "
                                                + " isnull(FAccMst.AccName,''),isnull(FAccMst.BlockNo,''), isnull(FAccMst.Street,''), isnull(FAccMst.LandMark,''),isnull(FAccMst.NewGstNo,''),isnull(FStateMst.StateName,''), "
                                                + " isnull(AreaMst.AreaName,'') ,isnull(CityMst.CityName,'') ,isnull(StateMst.StateName,''), "
                                                + " isnull(DAreaMst.AreaName,'') ,isnull(DCityMst.CityName,'') ,isnull(DStateMst.StateName,''), "
                                                + " isnull(FAreaMst.AreaName,''),isnull(FCityMst.CityName,''),isnull(StateMst.StateName,''), "
                                                + " isnull(SaleMst.CurrencyRate,0),isnull(SaleMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), "
                                                + " isnull(SaleMst.TAmt,0),isnull(SaleMst.TDiscAmt,0) ,isnull(SaleMst.TDisc1Amt,0), isnull(SaleMst.TDisc2Amt,0), isnull(SaleMst.TGAmt,0),isnull(SaleMst.CSTAmt,0) , "
                                                + " isnull(SaleMst.LessAmt,0),isnull(SaleMst.AddAmt,0), "
                                                + " isnull(SaleMst.ChlNo,''),convert(varchar(10),SaleMst.ChlDt,3), isnull(SaleMst.OrdNo,''),convert(varchar(10),SaleMst.OrdDt,3), "
                                                + " isnull(SaleMst.TGAmt,0),isnull(SaleMst.LessAmt,0),isnull(SaleMst.AddAmt,0),isnull(SaleMst.NetAmt,0),"
                                                + " isnull(SaleMst.Lrno,''),convert(varchar(10),SaleMst.LrDt,3),isnull(SaleMst.Mode,''), isnull(SaleMst.RdUrd,''),isnull(AdjBillMst.PrevTotAdd,0), "
                                                + " isnull(SaleMst.ContainerNo,''),isnull(SaleMst.ContainerSealNo,''), "
                                                + " isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0),"
                                                + " isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0),isnull(AdjBillMst.PrevRecAmt,0), "
                                                + " isnull(AdjBillMst.RecAmt,0),isnull(AdjBillMst.Status,''), "
                                                + " isnull(SaleMst.Lrno,''),isnull(SaleMst.Mode,''),isnull(SaleMst.RdUrd,''), isnull(SaleMst.FormNo,''), "
                                                + " isnull(SaleMst.TCSPer,0),isnull(SaleMst.TCSAmt,0),isnull(SaleMst.RndOffAmt,0),isnull(SaleMst.FinalAmt,0), "
                                                + " convert(varchar(10),SaleMst.sDate,3),convert(varchar(10),SaleMst.EDate,3), isnull(SaleMst.LocalOgs,''),"
                                                + " isnull(SaleMst.gAmt0,0),isnull(SaleMst.gAmt4,0),isnull(SaleMst.gAmt12,0), "
                                                + " isnull(SaleMst.Vat0Amt,0),isnull(SaleMst.Vat4Amt,0),isnull(SaleMst.Vat12Amt,0), "
                                                + " isnull(SaleMst.Cess0Amt,0),isnull(SaleMst.Cess4Amt,0),isnull(SaleMst.Cess12Amt,0), "
                                                + " isnull(TransportMst.TransportName,''), "
                                                + " isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,''), "
                                                + " isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,''), "
                                                + " isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), "
                                                + " isnull(DriverMst.MobNo,''),isnull(CurrRateMst.Rate,0), "
                                                + " isnull(SaleMst.SGst0Amt,0) ,isnull(SaleMst.SGst5Amt,0),isnull(SaleMst.SGst12Amt,0), "
                                                + " isnull(SaleMst.SGst18Amt,0),isnull(SaleMst.SGst28Amt,0) , "
                                                + " isnull(SaleMst.CGst0Amt,0) ,isnull(SaleMst.CGst5Amt,0) ,isnull(SaleMst.CGst12Amt,0), "
                                                + " isnull(SaleMst.CGst18Amt,0),isnull(SaleMst.CGst28Amt,0), "
                                                + " isnull(SaleMst.IGst0Amt,0) ,isnull(SaleMst.IGst5Amt,0) ,isnull(SaleMst.IGst12Amt,0) , "
                                                + " isnull(SaleMst.IGst18Amt,0),isnull(SaleMst.IGst28Amt,0) , "
                                                + " isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TIGstAmt,0),"
                                                + sSaleMstAmtampt + sSaleMstPercampt + sCoampt
                                                + " isnull(SaleMst.DueDays,0),SaleMst.DueDate, isnull(BranchMst.BranchName,''), isnull(BranchMst.BranchCode,''), "
                                                + " isnull(SaleMst.eInvoiceAckNo, ''),SaleMst.eInvoiceAckDt, isnull(SaleMst.eInvoiceIrn, ''), "
                                                + " isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0), "
                                                + " isnull(UserMst.Username,''),SaleMst.CrtDate, isnull(UserMdfByMst.Username,''),SaleMst.MdfDate"
                                                + " order by isnull(SaleMst.InvNo,0)";


            DataTable dt = new DataTable();
            // The bank subquery is grouped per AdjBillId before it is joined, so it adds at most
            // one row per adjustment rather than one per bank line.
            BaseClass.FillTable(dt, sSql);
            // A table with no columns means the query returned no schema. The method stops here,
            // before totals, titles or binding are touched.
            if (dt.Columns.Count == 0)
            {
                return;
            }
            GetCustomFields(dt);

            // Each SumRowFieldNames entry holds a column name, an aggregate and a number format.
            // Quantities use three decimals and money uses two. CurrRate is averaged rather than
            // summed. Every name here is a column alias from the query above.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrRate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGrossAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });


            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });

            // A Sum total is added for each dynamic SaleMst add/less column, under the same
            // trimmed display name used as its alias in the query, so the total finds its column.
            // The percentage and bank columns get no total.
            foreach (var item in lstAdLsFldsSaleMst)
            {
                SumRowFieldNames.Add(new string[] { item[1].Tostring().Trim(), "Sum", "0.00" });
            }


            // Three title rows are added: the upper-cased company name, the first address line and
            // the period title. Each entry holds the text, font, size, colour, an empty field and
            // the style.
            string compName = GlobalVars.gcCompName.ToUpper();
            string compAdd1 = GlobalVars.gcCompAdd1.Tostring();
            string sTitle = "Sales Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { compName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { compAdd1, "Arial New", "15", "Black", "", "Bold" });

            TitleRows.Add(new string[] { sTitle, "Arial New", "10", "DarkGreen", "", "" });

            // The delivery-load filter works on dt.DefaultView rather than in SQL, so the whole
            // range is fetched and then narrowed to one DelLoadSrNo. A parsed value of zero or
            // less leaves every row visible. The grid is bound to this same view, so the filter
            // carries into it.
            if (txtDelLoadSrNo.Text.ToInt32() > 0)
            {
                dt.DefaultView.RowFilter = "DelLoadSrNo = " + txtDelLoadSrNo.Text.ToInt32().ToString();
            }
            // ResetGroupBy receives dt by reference before the layout call with true. The call
            // with false comes only after binding, and RepTitleXML is checked between the two.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
            {
                // When RepTitleXML has text, it replaces the "Sales Register" wording in the first
                // field of the third title row, and the same period suffix is kept.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid is bound to the filtered DefaultView, not to the table, so rows hidden by
            // the RowFilter stay out of the grid and its totals.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            // The null check skips formatting when the grid has no AvgRate column, instead of
            // throwing NullReferenceException.
            if (gridControl1.Columns["AvgRate"] != null)
            {
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            }


            // The second layout call and the grand total row come last, after the data is bound
            // and AvgRate is formatted.
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

        }
        #endregion

    }
}
