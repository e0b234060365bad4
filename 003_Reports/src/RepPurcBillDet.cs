/*
 * Builds a purchase-invoice line report. On load, the form fills each filter combo from a master
 * table and presets the dates. The Show handler turns the user's choices into two SQL WHERE
 * clauses, fetches one row per purchase detail line with its invoice header and lookups, and
 * blanks the repeated header totals on all but the first line of each invoice. It then hands the
 * table, sum-row rules and title rows to the inherited grid machinery. When the form is built with
 * a parameter combo, Load clicks Show at once, and the combo's item and date values override what
 * the form holds.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;

namespace Reports
{
    public partial class RepPurcBillDet : RepOptions
    {
        #region Form Members
        /// <summary>
        /// Parsed from the two masked date boxes; Show re-reads them on every click, so they always
        /// reflect the boxes unless a parameter combo overrides them.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Optional caller-supplied combo; when not null, Show reads item ids from Items[0], the
        /// from-date from Items[1] and the to-date from Items[2].
        /// </summary>
        private ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Each Ids string holds the value GetIds returns for its combo and is pasted inside an SQL
        /// "In (...)" clause; an empty string means that filter is left out.
        /// </summary>
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string ItemIds = "";
        private string ItemGrpIds = "";
        private string BookIds = "";
        private string CategoryIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string ItemSubGrpIds = "";
        private string LotIds = "";
        private string BranchIds = "";
        #endregion

        #region Initialization
        /// <summary>
        /// Parameterless form: the user picks the filters and presses Show.
        /// </summary>
        public RepPurcBillDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps COMBO so Load can run the report straight away with the caller's item and date
        /// range.
        /// </summary>
        public RepPurcBillDet(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
        }

        /// <summary>
        /// Order matters: the combos are first set from saved XML, then bound to fresh data in
        /// RepOptionsLoad, and only after both does the optional auto-click run Show against
        /// populated controls.
        /// </summary>
        private void RepPurcBillDet_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();

            // Any non-null parameter combo triggers an immediate Show, so the grid is filled
            // without user input.
            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }
        }

        /// <summary>
        /// Binds every filter combo to a query of the current company database, chooses the All
        /// status and loads the dates of the current financial year.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default status, so Show adds no Status condition until Close or Pending
            // is picked.
            rboAll.Checked = true;
            
            DataTable TabOp = new DataTable();
            // Only accounts whose AccType is 'PURCHASE BOOK' are offered as books; each query puts
            // a constant 0 ColChk column first, and isnull turns missing names into '' and missing
            // ids into 0.
            string SqlOp = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TabOp, SqlOp);
            // DisplayMember and ValueMember are set before DataSource so the combo binds to the
            // named columns the moment the table arrives.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = TabOp;
            // SelectedIndex -1 leaves the combo empty, so a fresh form applies no book filter.
            cboBookId.SelectedIndex = -1;

            DataTable TabAc = new DataTable();
            // The Address column joins BlockNo, LandMark, Street, area name and city name with
            // single spaces; each part is wrapped in isnull so a missing part leaves a blank
            // instead of nulling the whole address.
            SqlOp = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"
                + " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"
                + " isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                "  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TabAc, SqlOp);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = TabAc;
            cboAccId.SelectedIndex = -1;

            DataTable TabAcGrp = new DataTable();
            SqlOp = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " 
                     + GlobalVars.gCurDatabase + ".dbo.AcGrpMst  order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(TabAcGrp, SqlOp);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = TabAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable TabAgent = new DataTable();
            // Agents come from the same AccMst table as accounts, narrowed to AccType 'Agent';
            // Show later joins AccMst a second time under the alias AgentMst to name them.
            SqlOp = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " 
                    + " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TabAgent, SqlOp);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = TabAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable TabItem = new DataTable();
            // The item table also carries ItemCode, but only ItemName is displayed and ItemId is
            // the value.
            SqlOp = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                     " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(TabItem, SqlOp);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = TabItem;
            cboItemId.SelectedIndex = -1;

            DataTable TabItemGrp = new DataTable();
            SqlOp = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                     " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(TabItemGrp, SqlOp);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = TabItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable TabItemsubGrp = new DataTable();
            SqlOp = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId From " 
                     + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            BaseClass.FillTable(TabItemsubGrp, SqlOp);
            cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = TabItemsubGrp;
            cboItemSubGrpId.SelectedIndex = -1;

            DataTable TabCategory = new DataTable();
            SqlOp = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                     " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(TabCategory, SqlOp);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = TabCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable TabArea = new DataTable();
            SqlOp = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst" +
                    " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(TabArea, SqlOp);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = TabArea;
            cboAreaId.SelectedIndex = -1;

            DataTable TabCity = new DataTable();
            SqlOp = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                    " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(TabCity, SqlOp);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = TabCity;
            cboCityId.SelectedIndex = -1;

            DataTable TabLot = new DataTable();
            // Lots are shown by LotNo under the caption Batch, matching the Batch column of the
            // report.
            SqlOp = "select 0 as ColChk,isnull(LotMst.LotNo,'') Batch,isnull(LotMst.LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.LotMst " +
                    " order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(TabLot, SqlOp);
            cboLotId.DisplayMember = "Batch";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = TabLot;
            cboLotId.SelectedIndex = -1;

            DataTable TabBranch = new DataTable();
            SqlOp = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                    " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(TabBranch, SqlOp);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = TabBranch;
            cboBranchId.SelectedIndex = -1;

            // Each date is written to its box as a short date and read back, so FDate and TDate
            // match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        #endregion

        #region Show
        /// <summary>
        /// Builds two WHERE clauses: Str filters the full report query, while AdStr carries only
        /// the agent, book, area and date conditions and is passed to GetAdLsFlds to pick the
        /// additional PurcMst fields.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Read before any filter is built; a parameter combo may replace both dates further
            // down, before the date condition is written.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting both clauses with "where 1 = 1" lets every filter append " And ..." the
            // same way, whichever filters are set.
            string Str = " where 1 = 1";
            string AdStr = " where 1 = 1";
            if (AccIds != "")
            {
                Str = Str + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Str = Str + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            // Agent, book and area conditions test PurcMst columns, so they are added to both Str
            // and AdStr.
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Str = Str + " And PurcMst.AgentId In (" + AgentIds + ")";
                AdStr = AdStr + " And PurcMst.AgentId In (" + AgentIds + ")";
            }

            // Lot is a PurcDet column and goes into Str only, like the account, group, item,
            // category, city and branch filters.
            LotIds = GetIds(cboLotId);
            if (LotIds != "")
            {
                Str = Str + " And PurcDet.LotId In (" + LotIds + ")";
            }

            ItemIds = GetIds(cboItemId);

            // Parameter values replace both the user's item choice and both dates, and the boxes
            // are updated so the title and the screen agree. Items[1] and Items[2] are read
            // whenever the combo has any item, so it must hold at least three.
            if (ParamCombo != null && ParamCombo.Items.Count > 0)
            {
                ItemIds = ParamCombo.Items[0].Tostring();
                FDate = ParamCombo.Items[1].ToDateTime();
                TDate = ParamCombo.Items[2].ToDateTime();
                cboItemId.SelectedValue = ParamCombo.Items[0].Tostring();
                txtFDate.Text = FDate.ToShortDateString();
                txtTDate.Text = TDate.ToShortDateString();
            }

            // Placed after the parameter block so a passed-in item id list is the one that lands
            // in the filter.
            if (ItemIds != "")
            {
                Str = Str + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Str = Str + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            ItemSubGrpIds = GetIds(cboItemSubGrpId);
            if (ItemSubGrpIds != "")
            {
                Str = Str + " And ItemMst.ItemSubGrpId in (" + ItemSubGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Str = Str + " And PurcMst.BookId In (" + BookIds + ")";
                AdStr = AdStr + " And PurcMst.BookId In (" + BookIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Str = Str + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            // Area is matched on PurcMst.AreaId, the invoice's area, while city is matched on
            // AccMst.CityId, the supplier's city.
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Str = Str + " And PurcMst.AreaId In (" + AreaIds + ")";
                AdStr = AdStr + " And PurcMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Str = Str + " And AccMst.CityId In (" + CityIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                Str = Str + " And PurcMst.BranchId In (" + BranchIds + ")";
            }

            // The date range is applied only when both parsed years are above 1911; otherwise no
            // date condition is added at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening checked, rows whose Code is 'OPEN' pass whatever their date, and
                // all other rows still need InvDt between FDate and TDate. convert(date, ...)
                // drops the time of day so an invoice on TDate at any hour is included.
                if (chkOpening.Checked)
                {
                    Str = Str + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    AdStr = AdStr + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    Str = Str + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    AdStr = AdStr + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // Close keeps Status 'C' only and Pending keeps everything else, including a null
            // status, which isnull turns into ''; All adds nothing.
            if (rboClose.Checked)
            {
                Str = Str + " And isnull(PurcMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                Str = Str + " And isnull(PurcMst.Status,'') <> 'C'";
            }

            // Each entry pairs a PurcMst column name in a[0] with its grid caption in a[1]; the
            // entries found decide which extra columns the main query selects.
            List<string[]> lstAdLst = BaseClass.GetAdLsFlds("PurcMst", AdStr);
            string strAd = "";
            string strAdVal = "";
            string strAdPer = "";

            foreach (string[] a in lstAdLst)
            {
                // Builds the percent column name from the first eight characters of a[0] plus
                // "Perc", so every a[0] must be at least eight characters long; for a
                // ten-character name the last two are dropped before "Perc" is added.
                string strPerc = a[0].Substring(0, 8) + "Perc";
                string FldPerc = a[1] + "Perc";

                // Each added field becomes a column rounded to 2 decimals, and the caption,
                // trimmed, is used as the bracketed alias; the percent column is named after the
                // caption plus "Perc".
                strAd = strAd + " Round( isnull(PurcMst." + a[0] + ",0),2) as [" + a[1].Tostring().Trim() + "],";
                strAdPer = strAdPer + " Round( isnull(PurcMst." + strPerc + ",0),2) as [" + FldPerc.Tostring().Trim() + "],";
                strAdVal = strAdVal + "isnull(PurcMst." + a[0] + ",0),";
            }

            // PurcDet drives the query, so there is one row per detail line and header values
            // repeat on every line of the invoice. NewGstNo is shown only when InvDt is on or
            // after the account's NewGstDate. CommAmt is Amt times CommPer over 100, rounded to
            // whole units: Amt 2500 at 2 percent gives 50. Days counts from InvDt to TDate, so an
            // invoice dated one day before TDate gives 1. MonthName renumbers months from April:
            // April gives 1, December 9, January 10 and March 12, giving for example "1-April".
            // UserMst is read from the common database, not the company one.
            string SqlOp = "Select PurcMst.SerialDt,isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr,isnull(PurcMst.InvNo,0) InvNo,PurcMst.InvDt InvDate, PurcMst.FDate,PurcMst.EDate, "
                          + " isnull(PurcMst.TaxType,'') TaxType,isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, "
                          + " isnull(PurcMst.TCSPer,0) TCSPer,isnull(PurcMst.TCSAmt,0) TCSAmt, "
                          + " isnull(PurcMst.TdsPer,0) TdsPer,isnull(PurcMst.TdsAmt,0) TdsAmt,isnull(PurcMst.PaybleAmt,0) PaybleAmt, "
                          + " isnull(CategoryMst.CategoryName,'') CategoryName, case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                          + " isnull(AccMst.CategoryType,'') CategoryType,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, "
                          + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, "
                          + " isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "
                          + " isnull(PurcDet.PCase,0) PCase, isnull(StateMst.StateName,'') StateName, isnull(CommodityMst.CommodityName, '') CommodityName, "
                          + " isnull(ItemMst.UQC,'') UQC, isnull(ItemSubGrpMst.ItemSubGrpName,'') Manufacturer, isnull(LotMst.LotNo,'') Batch,isnull(PurcDet.ExpDt,'') ExpDt, "
                          + " isnull(ScreenMst.ScreenName,'') ScreenName, isnull(PurcMst.ChlNo,0) ChlNo,convert(varchar(10),PurcMst.ChlDt,3) ChlDt, "
                          + " isnull(PurcMst.OrdNo,0) OrdNo,convert(varchar(10),PurcMst.OrdDt,3) OrdDt, "
                          + " isnull(PurcDet.PackPer,0) Packing, isnull(PurcDet.Box,0) Box, isnull(PurcDet.Pcs,0) Pcs,isnull(PurcDet.NetPcs,0) NetPcs,"
                          + " isnull(PurcDet.FCase,0) FCase, isnull(PurcDet.FBox,0) FBox, isnull(PurcDet.FPcs,0) FPcs,isnull(PurcDet.FNetPcs,0) FNetPcs,"
                          + " round(isnull(PurcDet.Rate,0),2) Rate,round(isnull(PurcDet.MstRate,0),2) AvgMstRate, isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.SaleRate,0) SaleRate, "
                          + " isnull(PurcDet.MRP,0) MRP, isnull(PurcDet.RatePerUnit,0) RatePerUnit,  isnull(PurcDet.DiscPer,0) DiscPer,isnull(PurcDet.DiscAmt,0) DiscAmt, "
                          + " isnull(PurcDet.Disc1Per,0) Disc1Per,isnull(PurcDet.Disc1Amt,0) Disc1Amt, "
                          + " isnull(PurcDet.Disc2Per,0) Disc2Per,isnull(PurcDet.Disc2Amt,0) Disc2Amt, isnull(PurcDet.AddPer,0) AddPer,isnull(PurcDet.AddAmt,0) AddAmt, "
                          + " isnull(PurcDet.VatPer,0) VatPer,isnull(PurcDet.VatAmt,0) VatAmt, isnull(PurcDet.CessPer,0) CessPer,isnull(PurcDet.CessAmt,0) CessAmt, "
                          + " isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.IGstPer,0) IGstPer, "
                          + " isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, "
                          + " isnull(PurcDet.FSGstAmt,0) FSGstAmt,isnull(PurcDet.FCGstAmt,0) FCGstAmt,isnull(PurcDet.FIGstAmt,0) FIGstAmt, "
                          + " isnull(PurcDet.GAmt,0) GAmt,isnull(PurcDet.GstGAmt,0) GstGAmt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcMst.NetAmt,0) NetAmt, "
                          + " isnull(PurcMst.CurrencyRate,0) CurrencyRate,isnull(PurcMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
                          + " isnull(PurcMst.IsRcm, '') IsRcm,  isnull(PurcMst.RndOffAmt,0) ROff,isnull(PurcMst.FinalAmt,0) FinalAmt, "
                          + " isnull(PurcMst.Remarks,'') Remarks,isnull(PurcMst.PurcId,0) PurcId, "
                          + " isnull(PurcMst.Lrno,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt,isnull(PurcMst.Mode,'') Mode,isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.FormNo,'') FormNo, "
                          + " isnull(PurcMst.LocalOgs,'') LocalOgs,isnull(PurcMst.gAmt0,0) gAmt0,isnull(PurcMst.gAmt4,0) gAmt4,isnull(PurcMst.gAmt12,0) gAmt12, "
                          + " isnull(PurcMst.Vat0Amt,0) Vat0Amt,isnull(PurcMst.Vat4Amt,0) Vat4Amt,isnull(PurcMst.Vat12Amt,0) Vat12Amt, "
                          + " isnull(PurcMst.Cess0Amt,0) Cess0Amt,isnull(PurcMst.Cess4Amt,0) Cess4Amt,isnull(PurcMst.Cess12Amt,0) Cess12Amt, "
                          + " isnull(PurcMst.TSGstAmt,0) + isnull(PurcMst.TCGstAmt,0) + isnull(PurcMst.TIGstAmt,0) TGstAmt, "
                          + " isnull(VehicleMst.VehicleNumber,'') VehicleNo, " + " isnull(TransportMst.TransportName,'') TransportName," + strAd + strAdPer
                          + " isnull(PurcMst.eBillNo,'') eBillNo,PurcMst.eBillDt, "
                          + " isnull(PurcMst.SGst0Amt,0) SGst0Amt,isnull(PurcMst.SGst5Amt,0) SGst5Amt,isnull(PurcMst.SGst12Amt,0) SGst12Amt, "
                          + " isnull(PurcMst.SGst18Amt,0) SGst18Amt,isnull(PurcMst.SGst28Amt,0) SGst28Amt, "

                          + " isnull(PurcMst.CGst0Amt,0) CGst0Amt,isnull(PurcMst.CGst5Amt,0) CGst5Amt,isnull(PurcMst.CGst12Amt,0) CGst12Amt, "
                          + " isnull(PurcMst.CGst18Amt,0) CGst18Amt,isnull(PurcMst.CGst28Amt,0) CGst28Amt, "

                          + " isnull(PurcMst.IGst0Amt,0) IGst0Amt,isnull(PurcMst.IGst5Amt,0) IGst5Amt,isnull(PurcMst.IGst12Amt,0) IGst12Amt, "
                          + " isnull(PurcMst.IGst18Amt,0) IGst18Amt,isnull(PurcMst.IGst28Amt,0) IGst28Amt, "
                          + " isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, isnull(PurcMst.RndOff,0) RndOff, "
                          + " isnull(ItemMst.CommPer,0) ItemCommPerc,round( (isnull(PurcDet.Amt,0) * isnull(ItemMst.CommPer,0))/100,0) CommAmt, isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                          + " isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchCode,'') BranchCode, datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, "
                          + " convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) "
                          + " + '-' + DateName(month,PurcMst.InvDt) as MonthName, isnull(UserMst.Username,'') Username "

                          + " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join "
                          + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join "
                          + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcMst.BranchId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId left join "
                          + "" + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId "
                          + "                                                        And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code left join "
                          + " " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join "
                          + " " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join "
                          + " " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId left join "
                          + " " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join "
                          + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId"
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId"
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId"
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcMst.VehicleId"
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcDet.LotId "
                          + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcDet.CrtBy"
                          + "" + Str + " order by isnull(PurcMst.PurcId,0)";
            // The rows arrive ordered by PurcId, which the blanking loop below needs so that all
            // lines of an invoice sit next to each other.
            DataTable TabOp = new DataTable();
            BaseClass.FillTable(TabOp, SqlOp);
            // Runs before the blanking loop, so whatever it adds to the table is there when the
            // rows are walked.
            GetCustomFields(TabOp);
            var rowCount = TabOp.Rows.Count;
            int Cntr = 0;
            // The outer loop starts one invoice at a time and the inner loop walks its consecutive
            // rows; Cntr < rowCount is tested first in the inner condition, so the last row never
            // indexes past the end.
            while (Cntr < rowCount)
            {
                int PurcId = TabOp.Rows[Cntr]["PurcId"].ToInt32();
                bool FirstRec = true;
                while (Cntr < rowCount && PurcId == TabOp.Rows[Cntr]["PurcId"].ToInt32())
                {
                    // Every line after the first has its header totals zeroed, so the summed grid
                    // counts each invoice once: three lines each showing NetAmt 1000 would sum to
                    // 3000 but now sum to 1000. Line-level amounts such as Amt and SGstAmt keep
                    // their values.
                    if (FirstRec == false)
                    {
                        TabOp.Rows[Cntr]["gAmt0"] = 0;
                        TabOp.Rows[Cntr]["gAmt4"] = 0;
                        TabOp.Rows[Cntr]["gAmt12"] = 0;
                        TabOp.Rows[Cntr]["Vat0Amt"] = 0;
                        TabOp.Rows[Cntr]["Vat4Amt"] = 0;
                        TabOp.Rows[Cntr]["Vat12Amt"] = 0;
                        TabOp.Rows[Cntr]["Cess0Amt"] = 0;
                        TabOp.Rows[Cntr]["Cess4Amt"] = 0;
                        TabOp.Rows[Cntr]["Cess12Amt"] = 0;
                        TabOp.Rows[Cntr]["NetAmt"] = 0;
                        TabOp.Rows[Cntr]["ROff"] = 0;
                        TabOp.Rows[Cntr]["FinalAmt"] = 0;
                        TabOp.Rows[Cntr]["PaybleAmt"] = 0;
                        // "TcsPer" and "TcsAmt" find the TCSPer and TCSAmt columns because
                        // DataTable column lookup falls back to a case-insensitive match.
                        TabOp.Rows[Cntr]["TcsPer"] = 0;
                        TabOp.Rows[Cntr]["TcsAmt"] = 0;
                        TabOp.Rows[Cntr]["TGstAmt"] = 0;
                        TabOp.Rows[Cntr]["SGst0Amt"] = 0;
                        TabOp.Rows[Cntr]["SGst5Amt"] = 0;
                        TabOp.Rows[Cntr]["SGst12Amt"] = 0;
                        TabOp.Rows[Cntr]["SGst18Amt"] = 0;
                        TabOp.Rows[Cntr]["SGst28Amt"] = 0;
                        TabOp.Rows[Cntr]["CGst0Amt"] = 0;
                        TabOp.Rows[Cntr]["CGst5Amt"] = 0;
                        TabOp.Rows[Cntr]["CGst12Amt"] = 0;
                        TabOp.Rows[Cntr]["CGst18Amt"] = 0;
                        TabOp.Rows[Cntr]["CGst28Amt"] = 0;
                        TabOp.Rows[Cntr]["IGst0Amt"] = 0;
                        TabOp.Rows[Cntr]["IGst5Amt"] = 0;
                        TabOp.Rows[Cntr]["IGst12Amt"] = 0;
                        TabOp.Rows[Cntr]["IGst18Amt"] = 0;
                        TabOp.Rows[Cntr]["IGst28Amt"] = 0;
                        // Only the invoice-level Remarks is cleared; each line's own text stays in
                        // GridRemarks.
                        TabOp.Rows[Cntr]["Remarks"] = "";
                        // Added fields are invoice totals as well, so they get the same blanking;
                        // a[1] is used untrimmed here, while the column alias was trimmed.
                        foreach (string[] a in lstAdLst)
                        {
                            TabOp.Rows[Cntr][a[1]] = 0;
                        }
                    }
                    Cntr = Cntr + 1;
                    FirstRec = false;
                }
            }

            // Each SumRowFieldNames entry gives a column, an aggregate and a display format; the
            // quantity columns use three decimals and the money columns two.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            // Rate is the only averaged column, since summing unit rates across lines has no
            // meaning.
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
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

            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RndOff", "Sum", "0.00" });

            // Added fields join the totals under their trimmed caption, which matches the alias
            // used in the query.
            foreach (string[] a in lstAdLst)
            {
                SumRowFieldNames.Add(new string[] { a[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // Company name is upper-cased for the first title row; the address row and the period
            // row follow.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd1 = GlobalVars.gcCompAdd1.Tostring();
            string ReportTitle = "Purchase Invoice Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text, font name, size, colour, an empty slot and a style;
            // index 2 is the period line that a saved title can replace below.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReportTitle, "Arial New", "10", "DarkGreen", "", "" });

            // Called on the filled table before the default view is sorted and bound to the grid.
            ResetGroupBy(ref TabOp, null);

            // The view is sorted by SerialNo only when that column exists; this reorders the
            // display only, and the row that holds each invoice's totals stays the same.
            if (TabOp.Columns.Contains("SerialNo") == true)
            {
                TabOp.DefaultView.Sort = "SerialNo";
            }

            // A saved report title replaces the default words of the third title row, and the
            // period range is still appended.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The layout call runs once with true before the view is bound and once with false
            // after it, with the grand total row set last.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(TabOp.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #endregion
    }
}
