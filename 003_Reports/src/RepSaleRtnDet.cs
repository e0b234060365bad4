/*
 * Builds a sale-return detail report on top of RepOptions. On load it fills the filter combos from
 * master tables and presets the period to the financial year. btnShow_Click then turns the
 * selections into two SQL WHERE clauses and runs one grouped query over return lines joined to
 * their headers. It blanks header-level amounts on all but the first row of each return, then sets
 * up sum rows and titles and binds the grid. A ZalverioMultiCombo passed to the constructor makes
 * Load run Show at once, and on every Show that combo overrides the item and both dates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using Xceed.UI;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form; btnShow, gridControl1, SumRowFieldNames, TitleRows, GetIds and the layout
    /// helpers it calls come from RepOptions, and the grid and split container it configures are
    /// created there too.
    /// </summary>
    public class RepSaleRtnDet : RepOptions
    {
        #region ZalverioCode
        /// <summary>
        /// Start of the report period, read from txtFDate on each Show unless ParamCombo replaces
        /// it; it bounds the date filter and appears in the title.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// End of the report period; besides the filter and title, it is the reference date for the
        /// Days column.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// Each Ids field holds what GetIds returned for its combo on the last Show; an empty
        /// string adds no condition, any other value is pasted inside an SQL In (...) list as it
        /// stands.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string BranchIds = "";
        string ItemSubGrpIds = "";
        string LotIds = "";
        string CategoryIds = "";
        /// <summary>
        /// Null when the form is built with the parameterless constructor; otherwise items 0, 1 and
        /// 2 supply item id, from date and to date.
        /// </summary>
        ZalverioMultiCombo ParamCombo;

        /// <summary>
        /// Opens the report with no preset filters; the user must press Show.
        /// </summary>
        public RepSaleRtnDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the report preset from a combo; Load will press Show by itself because ParamCombo
        /// is not null.
        /// </summary>
        public RepSaleRtnDet(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
        }

        /// <summary>
        /// Order matters here: the combos are filled and bound before the automatic click, since
        /// btnShow_Click reads their selections and the date boxes that RepOptionsLoad sets.
        /// </summary>
        private void RepSaleRtnDet_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            this.RepOptionsLoad();
            if (ParamCombo != null)
            {
                this.btnShow.PerformClick();
            }
        }

        /// <summary>
        /// Each block loads a master table into a new DataTable, binds it as the combo's source and
        /// sets SelectedIndex to -1 so no entry is current; every query returns the ColChk column,
        /// fixed at 0, first.
        /// </summary>
        private void RepOptionsLoad()
        {
            this.rboAll.Checked = true;

            //BOOK
            DataTable dtAcc = new DataTable();
            // Book list is every account whose type is not one of the listed party types, sorted
            // by name.
            string s = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where AccMst.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAcc, s);
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataSource = dtAcc;
            this.cboBookId.SelectedIndex = -1;

            //ACCOUNT
            DataTable dtdt = new DataTable();
            // Address is built by joining the account's address parts and area and city names with
            // spaces; isnull on each part keeps one missing part from making the whole address
            // null, and the left joins keep accounts without an area or city.
            s = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtdt, s);
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = dtdt;
            this.cboAccId.SelectedIndex = -1;

            //ACGROUP
            DataTable dtAcGrp = new DataTable();
            s = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrp, s);
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.DataSource = dtAcGrp;
            this.cboAcGrpId.SelectedIndex = -1;

            //AGENT
            DataTable dtAgent = new DataTable();
            // Agents are accounts whose AccType is 'Agent'; a null type is treated as empty and
            // excluded.
            s = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, s);
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.ValueMember = "AgentId";
            this.cboAgentId.DataSource = dtAgent;
            this.cboAgentId.SelectedIndex = -1;

            //ITEM
            DataTable dtItem = new DataTable();
            s = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, s);
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.DataSource = dtItem;
            this.cboItemId.SelectedIndex = -1;

            //ITEMGROUP
            DataTable dtGrp = new DataTable();
            s = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtGrp, s);
            this.cboItemGrpId.DisplayMember = "ItemGrpName";
            this.cboItemGrpId.ValueMember = "ItemGrpId";
            this.cboItemGrpId.DataSource = dtGrp;
            this.cboItemGrpId.SelectedIndex = -1;

            //ITEM SUBGROUP
            DataTable dtManuf = new DataTable();
            s = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            BaseClass.FillTable(dtManuf, s);
            this.cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            this.cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            this.cboItemSubGrpId.DataSource = dtManuf;
            this.cboItemSubGrpId.SelectedIndex = -1;

            //LOT
            DataTable dtLot = new DataTable();
            s = "select 0 as ColChk,isnull(LotMst.LotNo,'') Batch,isnull(LotMst.LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.LotMst  order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(dtLot, s);
            this.cboLotId.DisplayMember = "Batch";
            this.cboLotId.ValueMember = "LotId";
            this.cboLotId.DataSource = dtLot;
            this.cboLotId.SelectedIndex = -1;

            // The period defaults to the financial year; FDate and TDate are parsed back from the
            // text so they match what the boxes show.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            this.FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            this.TDate = this.txtTDate.Text.ToDateTime();

            //BRANCH
            DataTable dtBranch = new DataTable();
            s = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dtBranch, s);
            this.cboBranchId.DisplayMember = "BranchName";
            this.cboBranchId.ValueMember = "BranchId";
            this.cboBranchId.DataSource = dtBranch;
            this.cboBranchId.SelectedIndex = -1;

            // Category list feeds the AccMst.CategoryId filter in Show.
            DataTable dtCategory = new DataTable();
            s = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategory, s);
            this.cboCategoryId.DisplayMember = "CategoryName";
            this.cboCategoryId.ValueMember = "CategoryId";
            this.cboCategoryId.DataSource = dtCategory;
            this.cboCategoryId.SelectedIndex = -1;

        }

        /// <summary>
        /// Builds cond for the main query and adCond for GetAdLsFlds; adCond only ever gets the
        /// book, date and status filters, so the set of additional fields depends on those alone.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            string cond = "";
            this.FDate = this.txtFDate.Text.ToDateTime();
            this.TDate = this.txtTDate.Text.ToDateTime();
            this.AccIds = this.GetIds(cboAccId);
            // Starting both clauses with "where 1 = 1" lets every filter append " And ..." without
            // checking whether it is the first condition.
            cond = " where 1 = 1";
            string adCond = " where 1 = 1";
            // Account and account-group filters test the party account on the header, joined
            // through AccMst.
            if (AccIds != "")
            {
                cond = cond + " And AccMst.AccId In (" + AccIds + ")";
            }
            this.AcGrpIds = this.GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                cond = cond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            this.AgentIds = this.GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent filter is on the header's AgentId, not on the AccMst row used for the
                // party.
                cond = cond + " And SaleRtnMst.AgentId In (" + AgentIds + ")";
            }

            this.ItemIds = this.GetIds(cboItemId);
            // Runs on every Show, not only the automatic first one: the combo's values replace the
            // item selection and the dates just read from the boxes, and are written back into the
            // controls. For example, items "15", a start date and an end date give " And
            // ItemMst.ItemId in (15)" and that date range.
            if (ParamCombo != null && ParamCombo.Items.Count > 0)
            {
                this.ItemIds = ParamCombo.Items[0].Tostring();
                this.FDate = ParamCombo.Items[1].ToDateTime();
                this.TDate = ParamCombo.Items[2].ToDateTime();
                this.cboItemId.SelectedValue = ParamCombo.Items[0].Tostring();
                this.txtFDate.Text = FDate.ToShortDateString();
                this.txtTDate.Text = TDate.ToShortDateString();
            }
            if (this.ItemIds != "")
            {
                cond = cond + " And ItemMst.ItemId in (" + this.ItemIds + ")";
            }
            // Item group and subgroup filters go through the item master joined to each detail
            // line.
            this.ItemGrpIds = this.GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                cond = cond + " And ItemMst.ItemGrpId in (" + this.ItemGrpIds + ")";
            }
            this.ItemSubGrpIds = this.GetIds(cboItemSubGrpId);
            if (ItemSubGrpIds != "")
            {
                cond = cond + " And ItemMst.ItemSubGrpId in (" + this.ItemSubGrpIds + ")";
            }
            this.LotIds = this.GetIds(cboLotId);
            if (LotIds != "")
            {
                // Lot is a detail-line field, so this filter keeps only matching lines of a return
                // while its header figures still appear.
                cond = cond + " And SaleRtnDet.LotId In (" + LotIds + ")";
            }

            this.BookIds = this.GetIds(cboBookId);
            if (BookIds != "")
            {
                // Book is the only id filter also added to adCond.
                cond = cond + " And SaleRtnMst.BookId In (" + BookIds + ")";
                adCond = adCond + " And SaleRtnMst.BookId In (" + BookIds + ")";
            }

            this.BranchIds = this.GetIds(cboBranchId);
            if (BranchIds != "")
            {
                // Branch is matched through the BranchMst row joined on the header's BranchId.
                cond = cond + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            this.CategoryIds = this.GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                cond = cond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            // The date condition is added only when both years are above 1911; otherwise neither
            // clause limits the period. convert(date,...) drops the time part, so every entry on
            // the last day is included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                cond = cond + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                adCond = adCond + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // rboClose keeps status 'C'; rboPending keeps everything else, including null status
            // through isnull; with rboAll neither condition is added.
            if (this.rboClose.Checked)
            {
                cond = cond + " And isnull(SaleRtnMst.Status,'') = 'C'";
                adCond = adCond + " And isnull(SaleRtnMst.Status,'') = 'C'";
            }

            if (this.rboPending.Checked)
            {
                cond = cond + " And isnull(SaleRtnMst.Status,'') <> 'C'";
                adCond = adCond + " And isnull(SaleRtnMst.Status,'') <> 'C'";
            }

            // The bill range applies only when both bounds parse above zero; one bound alone is
            // ignored. For example, 10 and 25 give " And SaleRtnMst.SerialNo between 10 And 25",
            // inclusive at both ends.
            if (this.txtFBill.Text.ToInt32() > 0 && this.txtTBill.Text.ToInt32() > 0)
            {
                cond = cond + " And SaleRtnMst.SerialNo between " + this.txtFBill.Text.ToInt32().ToString() + " And " + this.txtTBill.Text.ToInt32().ToString();
            }

            // Tax type and mode are compared as quoted text through v2c; a blank combo adds no
            // condition.
            if (this.cboTaxType.Text.Trim() != "")
            {
                cond = cond + " And isnull(SaleRtnMst.TaxType,'') = " + BaseClass.v2c(this.cboTaxType.Text.Tostring().Trim(), "C");
            }
            if (this.cboMode.Text.Trim() != "")
            {
                cond = cond + " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(this.cboMode.Text.Tostring().Trim(), "C");
            }

            if (this.cboEntryFor.Text.Tostring().Trim() != "")
            {
                cond = cond + " And isnull(SaleRtnMst.EntryFor,'') = " + BaseClass.v2c(this.cboEntryFor.Text.Tostring(), "C");
            }

            // Each entry pairs a SaleRtnMst column name with a caption. It yields a select column
            // rounded to two places and aliased by the caption, plus the same expression for the
            // group by. For example, ["X1","Cap"] gives " Round( isnull(SaleRtnMst.X1,0),2) as
            // [Cap],". The trailing commas are absorbed because both lists are followed by further
            // columns in the query text.
            List<string[]> mAdLs = BaseClass.GetAdLsFlds("SaleRtnMst", adCond);
            string adFlds = "";
            string adGrp = "";
            foreach (string[] strAd in mAdLs)
            {
                adFlds = adFlds + " Round( isnull(SaleRtnMst." + strAd[0] + ",0),2) as [" + strAd[1].Tostring().Trim() + "],";
                adGrp = adGrp + "isnull(SaleRtnMst." + strAd[0] + ",0),";
            }

            string s = "";
            // Lines of one return that share item, lot, expiry, tax rates and remarks collapse
            // into one row with summed quantities and amounts and averaged rates and percentages.
            // Header totals repeat on every row of the return. NewGstNo shows only when the return
            // date is on or after the account's NewGstDate. MonthName counts from April: May gives
            // "2-May", January gives "10-January". CommAmt is Amt times CommPer over 100, rounded
            // to whole units. UserMst comes from gComDatabase and all other tables from
            // gCurDatabase. Any new select column that is not aggregated must also be added to the
            // group by.
            s = "Select isnull(SaleRtnMst.SerialNo,0) SerialNo,SaleRtnMst.SerialDt SerialDate, isnull(SaleRtnMst.EntryFor,'') Against,isnull(SaleRtnMst.DocNo,'') DocNo, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(StateMst.StateName,'') StateName, case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, isnull(AccMst.CategoryType,'') CategoryType,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') " +
                "HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(CommodityMst.CommodityName, '') CommodityName, isnull(ItemMst.UQC,'') UQC, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName, isnull(LotMst.LotNo,'') LotNo, isnull(SaleRtnDet.ExpDt,'') ExpDt, isnull(Avg(SaleRtnDet.PackPer),0) Packing, isnull(sum(SaleRtnDet.Pcase),0) PCase, isnull(sum(SaleRtnDet.Box),0) Box, isnull(sum(SaleRtnDet.Pcs),0) Pcs," +
                "isnull(sum(SaleRtnDet.NetPcs),0) NetPcs,isnull(sum(SaleRtnDet.Fcase),0) FCase, isnull(sum(SaleRtnDet.FBox),0) FBox, isnull(sum(SaleRtnDet.FPcs),0) FPcs,isnull(sum(SaleRtnDet.FNetPcs),0) FNetPcs,round(isnull(avg(SaleRtnDet.Rate),0),2) AvgRate,round(isnull(avg(SaleRtnDet.MstRate),0),2) AvgMstRate, isnull(sum(SaleRtnDet.Amt),0) Amt, isnull(avg(SaleRtnDet.DiscPer),0) DiscPer,isnull(sum(SaleRtnDet.DiscAmt),0) DiscAmt, isnull(avg(SaleRtnDet.Disc1Per),0) Disc1Per,isnull(sum(SaleRtnDet.Disc1Amt),0) Disc1Amt, isnull(avg(SaleRtnDet.Disc2Per),0) Disc2Per,isnull(sum(SaleRtnDet.Disc2Amt),0) Disc2Amt, isnull(avg(SaleRtnDet.VatPer),0) VatPer,isnull(sum(SaleRtnDet.VatAmt),0) VatAmt, isnull(sum(SaleRtnDet.CessAmt),0) CessAmt, isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(sum(SaleRtnDet.SGstAmt),0) SGstAmt, isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(sum(SaleRtnDet.CGstAmt),0) CGstAmt, isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(sum(SaleRtnDet.IGstAmt),0) IGstAmt, isnull(Sum(SaleRtnDet.GstGAmt),0) GstGAmt, isnull(SaleRtnMst.TCSPer,0) TCSPer,isnull(SaleRtnMst.TCSAmt,0) TCSAmt,isnull(SaleRtnMst.FinalAmt,0) FinalAmt, isnull(sum(SaleRtnDet.GAmt),0) GAmt,isnull(SaleRtnMst.NetAmt,0) NetAmt, isnull(SaleRtnMst.RndOffAmt,0) ROff, isnull(SaleRtnMst.Remarks,'') Remark,isnull(SaleRtnMst.Mode,'') Mode,isnull(SaleRtnMst.TaxType,'') TaxType, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId,isnull(SaleRtnMst.LrNo,'') LrNo,convert(varchar(10),SaleRtnMst.LrDt,3) " +
                "LrDt, isnull(SaleRtnMst.gAmt0,0) gAmt0,isnull(SaleRtnMst.gAmt4,0) gAmt4,isnull(SaleRtnMst.gAmt12,0) gAmt12, isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt,isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt,isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, isnull(ItemMst.CommPer,0) ItemCommPerc,round( (isnull(sum(SaleRtnDet.Amt),0) * isnull(ItemMst.CommPer,0))/100,0) CommAmt, isnull(SaleRtnDet.Remarks,'') GridRemarks," + adFlds +
                " isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt,isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt,isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt, datediff(d,SaleRtnMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then (Month(SaleRtnMst.SerialDt) - 3) else (Month(SaleRtnMst.SerialDt) + 9) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName, isnull(UserMst.Username,'') Username,isnull(BranchMst.BranchName,'') BranchName From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleRtnMst.BranchId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleRtnDet.LotId left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRtnDet.CrtBy" + cond + " group by isnull(SaleRtnMst.SerialNo,0),SaleRtnMst.SerialDt, isnull(SaleRtnMst.DocNo,''),isnull(StateMst.StateName,''), isnull(SaleRtnMst.TCSPer,0),isnull(SaleRtnMst.TCSAmt,0),isnull(SaleRtnMst.FinalAmt,0), isnull(SaleRtnMst.EntryFor,''),isnull(SaleRtnMst.NetAmt,0),isnull(SaleRtnMst.RndOffAmt,0),isnull(BookMst.AccName,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate, isnull(AccMst.CategoryType,''),isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''), isnull(ItemMst.HsnCode,''),isnull(ItemMst.ItemCode,''),isnull(ItemMst.CommPer,0), isnull(CommodityMst.CommodityName, ''), isnull(ItemMst.UQC,''), " +
                "isnull(ItemSubGrpMst.ItemSubGrpName,''), isnull(LotMst.LotNo,''), isnull(SaleRtnDet.ExpDt,''), isnull(ItemGrpMst.ItemGrpName,''),isnull(SaleRtnMst.Remarks,''),isnull(SaleRtnMst.Mode,''),isnull(SaleRtnMst.TaxType,''), isnull(SaleRtnMst.SaleRtnId,0),isnull(SaleRtnMst.LrNo,''),convert(varchar(10),SaleRtnMst.LrDt,3), isnull(SaleRtnMst.CurrencyRate,0),isnull(SaleRtnMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), isnull(SaleRtnMst.gAmt0,0),isnull(SaleRtnMst.gAmt4,0),isnull(SaleRtnMst.gAmt12,0), isnull(SaleRtnDet.SGstPer,0),isnull(SaleRtnDet.CGstPer,0),isnull(SaleRtnDet.IGstPer,0), isnull(SaleRtnDet.Remarks,''),isnull(SaleRtnMst.Vat0Amt,0),isnull(SaleRtnMst.Vat4Amt,0),isnull(SaleRtnMst.Vat12Amt,0)," + adGrp +
                " isnull(SaleRtnMst.Cess0Amt,0),isnull(SaleRtnMst.Cess4Amt,0),isnull(SaleRtnMst.Cess12Amt,0),isnull(UserMst.Username,''),isnull(BranchMst.BranchName,'') order by isnull(SaleRtnMst.SaleRtnId,0)";

            DataTable dt = new DataTable();
            // The query is ordered by SaleRtnId, which the loop below relies on so that rows of
            // one return are adjacent.
            BaseClass.FillTable(dt, s);
            this.GetCustomFields(dt);
            // Walks each run of rows with the same SaleRtnId. The first row keeps the header
            // figures and later rows get them zeroed, so a grand total counts each return once.
            // For example, return 7 with three rows showing NetAmt 500 becomes 500, 0, 0,
            // totalling 500 rather than 1500. doit is reset to true at the start of every run;
            // additional fields are zeroed by their caption.
            int dtCount = dt.Rows.Count; int rowPos = 0;
            while (rowPos < dtCount)
            {
                int currId = dt.Rows[rowPos]["SaleRtnId"].ToInt32();
                bool doit = true;
                while (rowPos < dtCount && currId == dt.Rows[rowPos]["SaleRtnId"].ToInt32())
                {
                    if (!doit)
                    {
                        dt.Rows[rowPos]["NetAmt"] = 0;
                        dt.Rows[rowPos]["ROff"] = 0;
                        dt.Rows[rowPos]["FinalAmt"] = 0;
                        dt.Rows[rowPos]["Remark"] = "";
                        dt.Rows[rowPos]["gAmt0"] = 0;
                        dt.Rows[rowPos]["gAmt4"] = 0;
                        dt.Rows[rowPos]["gAmt12"] = 0;
                        dt.Rows[rowPos]["Vat0Amt"] = 0;
                        dt.Rows[rowPos]["Vat4Amt"] = 0;
                        dt.Rows[rowPos]["Vat12Amt"] = 0;
                        dt.Rows[rowPos]["Cess0Amt"] = 0;
                        dt.Rows[rowPos]["Cess4Amt"] = 0;
                        dt.Rows[rowPos]["Cess12Amt"] = 0;
                        foreach (string[] strAd in mAdLs)
                        {
                            dt.Rows[rowPos][strAd[1].Tostring().Trim()] = 0;
                        }
                    }
                    rowPos = rowPos + 1;
                    doit = false;
                }
            }

            // Each entry is field name, aggregate and format: quantity columns get three decimals
            // and money columns two. They are added after the blanking so header totals are summed
            // once per return.
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });

            // Additional fields are totalled under their caption, the same column name the query
            // aliased them to.
            foreach (string[] strAd in mAdLs)
            {
                SumRowFieldNames.Add(new string[] { strAd[1].Tostring().Trim(), "Sum", "0.00" });
            }
            #region GridHeader
            // Each title row is text, font, size, colour, an empty slot and style; row 2 carries
            // the period and may be replaced below.
            string t1 = GlobalVars.gcCompName.ToUpper();
            string t2 = GlobalVars.gcCompAdd1.Tostring();
            string t3 = "Sale Return Detail For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();
            this.TitleRows.Add(new string[] { t1, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { t2, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { t3, "Arial New", "10", "DarkGreen", "", "" });
            this.ResetGroupBy(ref dt, null);
            // Sorting the DefaultView, not the table, is what takes effect because the grid is
            // bound to that view; the check avoids an error when the column is absent.
            if (dt.Columns["SerialNo"] != null)
            {
                dt.DefaultView.Sort = "SerialNo";
            }
            // Layout is applied with true before binding; RepTitleXML is read only after this
            // call, and when it is non-empty it replaces the third title while keeping the period.
            this.SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + this.FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            this.gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            // The format is set after binding because grid columns exist only once data is bound.
            if (this.gridControl1.Columns["AvgRate"] != null)
            {
                this.gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            }
            this.SetGridLayoutFromXMLString(false);



            #endregion

            // The grand total row is built last, after the data, sort and layout are in place.
            this.SetGrandTotalRow();
        }
        #endregion ZalverioCode


        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))

            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls, places them in the split container's first panel, styles
        /// the grid and wires btnShow's Click and the form's Load event to the handlers above.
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
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);

            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboEntryFor = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemSubGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboLotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 16;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);


            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 19;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 17;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 18;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 21;

            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemSubGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel18);
            this.splitContainer1.Panel1.Controls.Add(this.cboLotId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel19);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel20);
            this.splitContainer1.Panel1.Controls.Add(this.cboEntryFor);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 140;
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
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            this.gridControl1.TabIndex = 16;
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
            this.cboItemGrpId.Location = new System.Drawing.Point(578, 85);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(101, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 12;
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
            this.cboItemId.Location = new System.Drawing.Point(380, 86);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(136, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 11;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(578, 60);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(101, 24);
            this.cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCategoryId.TabIndex = 10;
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
            this.cboAreaId.Location = new System.Drawing.Point(578, 32);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 8;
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
            this.cboCityId.Location = new System.Drawing.Point(380, 60);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(136, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 9;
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
            this.cboAgentId.Location = new System.Drawing.Point(381, 32);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(136, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 7;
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
            this.cboAccId.Location = new System.Drawing.Point(64, 84);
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
            this.cboBookId.Location = new System.Drawing.Point(65, 59);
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
            this.cboAcGrpId.Location = new System.Drawing.Point(381, 6);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(136, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE RTN",
            "PURCHASE RTN"});
            this.cboType.Location = new System.Drawing.Point(65, 32);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(84, 24);
            this.cboType.TabIndex = 2;
            this.cboType.ValueMember = "Type";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(15, 37);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel21.TabIndex = 189;
            this.zalverioLabel21.Text = "Type :";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(685, 71);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 188;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(346, 66);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 187;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(540, 38);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 186;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(514, 66);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel14.TabIndex = 185;
            this.zalverioLabel14.Text = "Category";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(723, 90);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(68, 24);
            this.cboTaxType.TabIndex = 13;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(685, 95);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel13.TabIndex = 184;
            this.zalverioLabel13.Text = "Type";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(199, 37);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel12.TabIndex = 183;
            this.zalverioLabel12.Text = "Mode";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(240, 32);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(62, 24);
            this.cboMode.TabIndex = 3;
            // 
            // txtTBill
            // 
            this.txtTBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBill.Location = new System.Drawing.Point(1003, 91);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(56, 23);
            this.txtTBill.TabIndex = 15;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBill.Location = new System.Drawing.Point(903, 91);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(63, 23);
            this.txtFBill.TabIndex = 14;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(968, 97);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(33, 13);
            this.zalverioLabel10.TabIndex = 182;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(865, 98);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(32, 13);
            this.zalverioLabel11.TabIndex = 181;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(25, 64);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 180;
            this.zalverioLabel9.Text = "Book";
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(972, 71);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 172;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(916, 71);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 171;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(872, 71);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 170;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(532, 92);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel8.TabIndex = 179;
            this.zalverioLabel8.Text = "Group";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(306, 91);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 178;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(321, 13);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 177;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(11, 88);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 176;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(167, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 175;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(67, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(82, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(337, 39);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 174;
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
            this.txtTDate.Location = new System.Drawing.Point(191, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(88, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(25, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 173;
            this.zalverioLabel2.Text = "From";
            // 
            // cboEntryFor
            // 
            this.cboEntryFor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEntryFor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEntryFor.BackColor = System.Drawing.Color.White;
            this.cboEntryFor.ColsToDisp = 0;
            this.cboEntryFor.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboEntryFor.EntityName = "";
            this.cboEntryFor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEntryFor.FormattingEnabled = true;
            this.cboEntryFor.Items.AddRange(new object[] {
            "",
            "SALE",
            "PURCHASE"});
            this.cboEntryFor.Location = new System.Drawing.Point(578, 6);
            this.cboEntryFor.Name = "cboEntryFor";
            this.cboEntryFor.Size = new System.Drawing.Size(101, 24);
            this.cboEntryFor.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboEntryFor.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboEntryFor.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboEntryFor.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboEntryFor.TabIndex = 190;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(532, 12);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel17.TabIndex = 191;
            this.zalverioLabel17.Text = "Agaist";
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
            this.cboBranchId.Location = new System.Drawing.Point(64, 113);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(238, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBranchId.TabIndex = 192;
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(11, 119);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel20.TabIndex = 193;
            this.zalverioLabel20.Text = "Branch";
            // 
            // cboItemSubGrpId
            // 
            this.cboItemSubGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemSubGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemSubGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemSubGrpId.ColsToDisp = 0;
            this.cboItemSubGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemSubGrpId.EntityName = "";
            this.cboItemSubGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemSubGrpId.FormattingEnabled = true;
            this.cboItemSubGrpId.Location = new System.Drawing.Point(381, 112);
            this.cboItemSubGrpId.Name = "cboItemSubGrpId";
            this.cboItemSubGrpId.Size = new System.Drawing.Size(136, 24);
            this.cboItemSubGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemSubGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemSubGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemSubGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemSubGrpId.TabIndex = 202;
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(333, 117);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(44, 13);
            this.zalverioLabel18.TabIndex = 203;
            this.zalverioLabel18.Text = "Manuf.";
            // 
            // cboLotId
            // 
            this.cboLotId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLotId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLotId.BackColor = System.Drawing.Color.White;
            this.cboLotId.ColsToDisp = 0;
            this.cboLotId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboLotId.EntityName = "";
            this.cboLotId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotId.FormattingEnabled = true;
            this.cboLotId.Location = new System.Drawing.Point(578, 111);
            this.cboLotId.Name = "cboLotId";
            this.cboLotId.Size = new System.Drawing.Size(101, 24);
            this.cboLotId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboLotId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboLotId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboLotId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboLotId.TabIndex = 200;
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(535, 116);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel19.TabIndex = 201;
            this.zalverioLabel19.Text = "Batch";
            // 
            // RepSaleRtnDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleRtnDet";
            this.Text = "Sale Return Detail";
            this.Load += new System.EventHandler(this.RepSaleRtnDet_Load);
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
        /// Container that the Liabrary controls are created with, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboCategoryId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboType;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioCombo cboMode;
        private Liabrary.ZalverioTextBox txtTBill;
        private Liabrary.ZalverioTextBox txtFBill;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboEntryFor;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioMultiCombo cboBranchId;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMultiCombo cboItemSubGrpId;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioMultiCombo cboLotId;
        private Liabrary.ZalverioLabel zalverioLabel19;
    }
}
