/*
 * Builds and shows a detail report of purchase returns in a grid, one row per return line group,
 * filtered by date range, accounts, agents, items, batches, books, branches, status and "Against"
 * value. Load fills every filter combo from master tables of the current database and sets the
 * dates to the financial year. The Show click turns the selections into one WHERE clause, runs a
 * single grouped query, and keeps header amounts only on the first row of each return so column
 * totals count each return once. It then sets sum rows and titles and binds the grid. When the
 * form is built with a parameter combo, Load presses Show at once, and that combo supplies the
 * item id and both dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Xceed.Grid;
using Liabrary;
using System.Collections.Generic;


namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, whose inherited members (btnShow, gridControl1,
    /// SumRowFieldNames, TitleRows, GetIds and the layout helpers) carry the grid, totals and
    /// titles this class fills in.
    /// </summary>
    public class RepPurcRtnDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Period bounds: set to the financial year on load, re-read from the text boxes on every
        /// Show, and used in the query, the Days column and the title.
        /// </summary>
        DateTime FDate = new DateTime();
        DateTime TDate = new DateTime();
        /// <summary>
        /// Set only by the second constructor; when set and non-empty, Items[0] is an item id list
        /// and Items[1] and Items[2] are the from and to dates used by Show.
        /// </summary>
        private Liabrary.ZalverioMultiCombo ParamCombo;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each Ids field holds the text returned by GetIds for one combo and is pasted verbatim
        /// inside an SQL "In (...)"; an empty string means that filter is not applied.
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
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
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
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioMultiCombo cboLotId;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioMultiCombo cboItemSubGrpId;
        private Liabrary.ZalverioLabel zalverioLabel13;
        /// <summary>
        /// Wired to Panel1's Paint event in InitializeComponent and does nothing.
        /// </summary>
        private void SplitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Plain constructor: the report waits for the user to press Show.
        /// </summary>
        public RepPurcRtnDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Storing the combo makes Load run the report immediately with the item and dates it
        /// carries.
        /// </summary>
        public RepPurcRtnDet(Liabrary.ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
        }

        /// <summary>
        /// Combos must be filled and dates set before Show is performed, since Show reads both; the
        /// automatic click happens only for the parameter constructor.
        /// </summary>
        private void RepPurcRtnDet_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }
        }

        void RepOptionsLoad()
        {
            // "All" is the default, so neither status condition is added in Show.
            rboAll.Checked = true;

            // Every lookup query starts with a constant ColChk column of 0 and ends with the id
            // column used as ValueMember; SelectedIndex -1 leaves each combo with nothing chosen,
            // so no filter applies until the user picks.
            DataTable BookMst = new DataTable();
            // Books are all accounts except those whose type is in the excluded list, sorted by
            // name.
            string SqlCmd = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where AccMst.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(BookMst, SqlCmd);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookMst; cboBookId.SelectedIndex = -1;

            DataTable Account = new DataTable();
            // Each address part is wrapped in isnull so a missing area or city gives an empty
            // piece rather than a null address.
            SqlCmd = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(Account, SqlCmd);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Account; cboAccId.SelectedIndex = -1;

            DataTable AcGrp = new DataTable();
            SqlCmd = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(AcGrp, SqlCmd);
            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = AcGrp; cboAcGrpId.SelectedIndex = -1;

            DataTable Agent = new DataTable();
            // Agents are accounts whose AccType is 'Agent'; their ids filter PurcRtnMst.AgentId.
            SqlCmd = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(Agent, SqlCmd);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Agent; cboAgentId.SelectedIndex = -1;

            DataTable Item = new DataTable();
            SqlCmd = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            Liabrary.BaseClass.FillTable(Item, SqlCmd);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Item; cboItemId.SelectedIndex = -1;

            DataTable ItemGrp = new DataTable();
            SqlCmd = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            Liabrary.BaseClass.FillTable(ItemGrp, SqlCmd);
            cboItemGrpId.DisplayMember = "ItemGrpName"; cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = ItemGrp; cboItemGrpId.SelectedIndex = -1;

            DataTable BranchMst = new DataTable();
            SqlCmd = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.BranchMst  order by isnull(BranchMst.BranchName,'')";
            Liabrary.BaseClass.FillTable(BranchMst, SqlCmd);
            cboBranchId.DisplayMember = "BranchName"; cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = BranchMst; cboBranchId.SelectedIndex = -1;

            DataTable ItemSubGrp = new DataTable();
            SqlCmd = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            Liabrary.BaseClass.FillTable(ItemSubGrp, SqlCmd);
            cboItemSubGrpId.DisplayMember = "ItemSubGrpName"; cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = ItemSubGrp; cboItemSubGrpId.SelectedIndex = -1;

            DataTable LotMst = new DataTable();
            // The lot number is shown under the alias Batch, matching the Batch column of the
            // report query.
            SqlCmd = "select 0 as ColChk,isnull(LotMst.LotNo,'') Batch,isnull(LotMst.LotId,0) LotId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst  order by isnull(LotMst.LotNo,'')";
            Liabrary.BaseClass.FillTable(LotMst, SqlCmd);
            cboLotId.DisplayMember = "Batch"; cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = LotMst; cboLotId.SelectedIndex = -1;

            // The dates go through ToShortDateString into the boxes and are parsed back, so FDate
            // and TDate equal what the boxes show.
            txtFDate.Text = Liabrary.GlobalVars.FyStartDate.ToShortDateString(); FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = Liabrary.GlobalVars.FyEndDate.ToShortDateString(); TDate = txtTDate.Text.ToDateTime();
        }


        /// <summary>
        /// Builds the WHERE clause from the current filters, runs the grouped query, reduces
        /// repeated header amounts, then sets totals, titles and grid binding in that order.
        /// </summary>
        void btnShow_Click(object sender, EventArgs e)
        {
            // Re-reading the boxes makes any edit since load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with "1 = 1" lets every filter append " And ..." without checking whether
            // it is the first condition.
            string Condition = " where 1 = 1";
            if (AccIds != "") { Condition = Condition + " And AccMst.AccId In (" + AccIds + ")"; }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { Condition = Condition + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { Condition = Condition + " And PurcRtnMst.AgentId In (" + AgentIds + ")"; }

            ItemIds = GetIds(cboItemId);

            // The parameter combo overrides the item selection and both dates, and writes them
            // back to the controls so the form shows what was run; for example Items[0] = "15"
            // yields "ItemMst.ItemId in (15)".
            if (ParamCombo != null && ParamCombo.Items.Count > 0)
            {
                ItemIds = ParamCombo.Items[0].Tostring();
                FDate = ParamCombo.Items[1].ToDateTime();
                TDate = ParamCombo.Items[2].ToDateTime();
                cboItemId.SelectedValue = ParamCombo.Items[0].Tostring();
                txtFDate.Text = FDate.ToShortDateString();
                txtTDate.Text = TDate.ToShortDateString();
            }

            // The item condition is added after the override so the parameter item id, not the
            // combo choice, is what filters.
            if (ItemIds != "") { Condition = Condition + " And ItemMst.ItemId in (" + ItemIds + ")"; }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") { Condition = Condition + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")"; }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") { Condition = Condition + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")"; }

            ItemSubGrpIds = GetIds(cboItemSubGrpId);
            if (ItemSubGrpIds != "") { Condition = Condition + " And ItemMst.ItemSubGrpId in (" + ItemSubGrpIds + ")"; }

            LotIds = GetIds(cboLotId);
            if (LotIds != "") { Condition = Condition + " And PurcRtnDet.LotId In (" + LotIds + ")"; }

            BookIds = GetIds(cboBookId);
            if (BookIds != "") { Condition = Condition + " And PurcRtnMst.BookId In (" + BookIds + ")"; }
             BranchIds = GetIds(cboBranchId);
            if (BranchIds != "") { Condition = Condition + " And PurcRtnMst.BranchId In (" + BranchIds + ")"; }

            // A date whose year is 1911 or earlier, such as DateTime's default year 1, drops the
            // date range filter altogether.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // convert(date, ...) drops the time of day, so a return at any hour on TDate still
                // falls inside the range.
                Condition = Condition + " And convert(date,PurcRtnMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Close keeps returns whose Status is 'C'; Pending keeps every other status, null
            // included.
            if (rboClose.Checked) { Condition += " And isnull(PurcRtnMst.Status,'') = 'C'"; }
            if (rboPending.Checked) { Condition += " And isnull(PurcRtnMst.Status,'') <> 'C'"; }
            // The Against filter is added only when the combo text is not blank; the blank first
            // item means no filter.
            if (cboEntryFor.Text.Tostring().Trim() != "") { Condition = Condition + " And isnull(PurcRtnMst.EntryFor,'') = " + Liabrary.BaseClass.v2c(cboEntryFor.Text.Tostring(), "C"); }

            List<string[]> AdLst = new List<string[]>();
            // Each entry gives a PurcRtnMst column name in [0] and a caption in [1]; SqlField0
            // selects it rounded to 2 places under the trimmed caption, and SqlField1 repeats the
            // same expression for GROUP BY. Both end with a comma so they slot before
            // TransportName.
            AdLst = Liabrary.BaseClass.GetAdLsFlds("PurcRtnMst", "");
            string SqlField0 = ""; string SqlField1 = "";
            foreach (string[] ArrVal in AdLst)
            {
                SqlField0 = SqlField0 + " Round( isnull(PurcRtnMst." + ArrVal[0] + ",0),2) as [" + ArrVal[1].Tostring().Trim() + "],";
                SqlField1 = SqlField1 + "isnull(PurcRtnMst." + ArrVal[0] + ",0),";
            }

            // Quantities and amounts are summed and percentages averaged per group of header
            // fields plus item, batch, expiry, rate, GST rates and line remarks; header values
            // such as NetAmt repeat on each group row of a return. NewGstNo shows only when the
            // return date is on or after the account's NewGstDate. CommAmt is sum(Amt) times
            // CommPer over 100 rounded to whole units: 1250 at 2 gives 25. Days counts from
            // SerialDt to TDate. MonthName numbers months from April: May gives "2-May", March
            // gives "12-March". Rows come ordered by PurcRtnId.
            string SqlCmd = "Select isnull(PurcRtnMst.SerialNo,0) SerialNo,isnull(PurcRtnMst.SerialNo,0) SerialNo,PurcRtnMst.SerialDt SerialDate, isnull(PurcRtnMst.EntryFor,'') Against,isnull(PurcRtnMst.TaxType,'') TaxType,isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, "
               + " case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo,"
               + " isnull(StateMst.StateName,'') StateName, isnull(PurcRtnMst.DocNo,'') DocNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, "
               + " isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(CommodityMst.CommodityName, '') CommodityName, "
               + " isnull(ItemMst.UQC,'') UQC, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName, isnull(LotMst.LotNo,'') Batch,isnull(PurcRtnDet.ExpDt,'') ExpDt, isnull(Avg(PurcRtnDet.PackPer),0) Packing, "
               + " isnull(sum(PurcRtnDet.PCase),0) PCase, isnull(sum(PurcRtnDet.Box),0) Box, isnull(sum(PurcRtnDet.Pcs),0) Pcs,isnull(sum(PurcRtnDet.NetPcs),0) NetPcs,"
               + " isnull(sum(PurcRtnDet.FCase),0) FCase, isnull(sum(PurcRtnDet.FBox),0) FBox, isnull(sum(PurcRtnDet.FPcs),0) FPcs,isnull(sum(PurcRtnDet.FNetPcs),0) FNetPcs,round(isnull(PurcRtnDet.Rate,0),3) Rate,round(isnull(avg(PurcRtnDet.MstRate),0),2) AvgMstRate, "
               + " isnull(sum(PurcRtnDet.Amt),0) Amt, isnull(Avg(PurcRtnDet.DiscPer),0) DiscPer,isnull(sum(PurcRtnDet.DiscAmt),0) DiscAmt, isnull(Avg(PurcRtnDet.Disc1Per),0) Disc1Per,isnull(sum(PurcRtnDet.Disc1Amt),0) Disc1Amt, isnull(Avg(PurcRtnDet.Disc2Per),0) Disc2Per,isnull(sum(PurcRtnDet.Disc2Amt),0) Disc2Amt, isnull(Avg(PurcRtnDet.VatPer),0) VatPer,isnull(sum(PurcRtnDet.VatAmt),0) VatAmt, "
               + " isnull(Avg(PurcRtnDet.CessPer),0) CessPer,isnull(sum(PurcRtnDet.CessAmt),0) CessAmt, isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(sum(PurcRtnDet.SGstAmt),0) SGstAmt, isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(sum(PurcRtnDet.CGstAmt),0) CGstAmt, isnull(PurcRtnDet.IGstPer,0) IGstPer,isnull(sum(PurcRtnDet.IGstAmt),0) IGstAmt, isnull(PurcRtnMst.TCSPer,0) TCSPer,isnull(PurcRtnMst.TCSAmt,0) TCSAmt, "
               + " isnull(PurcRtnMst.FinalAmt,0) FinalAmt, isnull(Sum(PurcRtnDet.GstGAmt),0) GstGAmt, isnull(sum(PurcRtnDet.GAmt),0) GAmt,isnull(PurcRtnMst.NetAmt,0) NetAmt, "
               + " isnull(PurcRtnMst.RndOffAmt,0) ROff,  isnull(PurcRtnDet.Remarks,'') GridRemarks, isnull(PurcRtnMst.eBillNo,'') eBillNo,PurcRtnMst.eBillDt, "
               + " isnull(PurcRtnMst.CurrencyRate,0) CurrencyRate,isnull(PurcRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
               + " isnull(PurcRtnMst.Remarks,'') Remarks,isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId, isnull(PurcRtnMst.Mode,'') Mode,isnull(PurcRtnMst.LrNo,'') LrNo,convert(varchar(10),PurcRtnMst.LrDt,3) LrDt, "
               + " isnull(PurcRtnMst.LocalOgs,'') LocalOgs,isnull(PurcRtnMst.gAmt0,0) gAmt0,isnull(PurcRtnMst.gAmt4,0) gAmt4,isnull(PurcRtnMst.gAmt12,0) gAmt12, "
               + " isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt,isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt,isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt, "
               + " isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt,isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt,isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt,"
               + SqlField0 + " isnull(TransportMst.TransportName,'') TransportName, isnull(ItemMst.CommPer,0) ItemCommPerc,round( (isnull(sum(PurcRtnDet.Amt),0) * isnull(ItemMst.CommPer,0))/100,0) CommAmt, "
               + " datediff(d,PurcRtnMst.SerialDt,convert(date," + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, "
               + " convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then (Month(PurcRtnMst.SerialDt) - 3) else (Month(PurcRtnMst.SerialDt) + 9) end ) + '-' + DateName(month,PurcRtnMst.SerialDt) as MonthName, isnull(UserMst.UserName,'') UserName, isnull(BranchMst.BranchName,'') BranchName "
               + " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnDet"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId "
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcRtnMst.BranchId "
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId "
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId "
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId "
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId"
               + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcRtnDet.LotId"
               + " left join " + Liabrary.GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcRtnDet.CrtBy"
               + Condition + " group by isnull(PurcRtnMst.SerialNo,0),isnull(PurcRtnMst.SerialNo,0),PurcRtnMst.SerialDt,isnull(PurcRtnMst.TaxType,''),"
               + " isnull(PurcRtnMst.EntryFor,''),isnull(PurcRtnMst.DocNo,''),isnull(StateMst.StateName,''),"
               + " isnull(PurcRtnMst.TCSPer,0),isnull(PurcRtnMst.TCSAmt,0),isnull(PurcRtnMst.TGAmt,0),isnull(PurcRtnMst.FinalAmt,0), isnull(PurcRtnMst.RndOffAmt,0), "
               + " isnull(PurcRtnMst.NetAmt,0),isnull(BookMst.AccName,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate, isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''), "
               + " isnull(ItemMst.HsnCode,''),isnull(ItemMst.ItemCode,''),isnull(ItemMst.CommPer,0), isnull(CommodityMst.CommodityName, ''), "
               + " isnull(ItemMst.UQC,''),isnull(PurcRtnMst.eBillNo,''),PurcRtnMst.eBillDt, "
               + " isnull(ItemGrpMst.ItemGrpName,''),isnull(PurcRtnMst.Remarks,''),isnull(PurcRtnMst.PurcRtnId,0), "
               + " isnull(ItemSubGrpMst.ItemSubGrpName,''), isnull(LotMst.LotNo,''), isnull(PurcRtnDet.ExpDt,''), isnull(PurcRtnDet.SGstPer,0),isnull(PurcRtnDet.CGstPer,0),isnull(PurcRtnDet.IGstPer,0), round(isnull(PurcRtnDet.Rate,0),3), "
               + " isnull(PurcRtnDet.Remarks,''),isnull(PurcRtnMst.CurrencyRate,0),isnull(PurcRtnMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), "
               + " isnull(PurcRtnMst.Mode,''),isnull(PurcRtnMst.LrNo,''),convert(varchar(10),PurcRtnMst.LrDt,3), isnull(PurcRtnMst.LocalOgs,''),isnull(PurcRtnMst.gAmt0,0),isnull(PurcRtnMst.gAmt4,0),isnull(PurcRtnMst.gAmt12,0), "
               + " isnull(PurcRtnMst.Vat0Amt,0),isnull(PurcRtnMst.Vat4Amt,0),isnull(PurcRtnMst.Vat12Amt,0), "
               + " isnull(PurcRtnMst.Cess0Amt,0),isnull(PurcRtnMst.Cess4Amt,0),isnull(PurcRtnMst.Cess12Amt,0),"
               + SqlField1 + " isnull(TransportMst.TransportName,''),isnull(UserMst.UserName,''), isnull(BranchMst.BranchName,'') order by isnull(PurcRtnMst.PurcRtnId,0)";

            DataTable OrderBook = new DataTable();
            // Users are joined from gComDatabase, while every other table comes from gCurDatabase.
            Liabrary.BaseClass.FillTable(OrderBook, SqlCmd);

            GetCustomFields(OrderBook);

            // The row count is taken once; the loop below changes values only and never adds or
            // removes rows.
            int NoOfRows = OrderBook.Rows.Count;

            // i advances only in the inner loop, which walks one block of consecutive rows sharing
            // a PurcRtnId; this depends on the ORDER BY above. Example: a return with three rows
            // each showing NetAmt 500 ends as 500, 0, 0, so the NetAmt total is 500, not 1500.
            for (int i = 0; i < NoOfRows; )
            {
                int VoucherNo = OrderBook.Rows[i]["PurcRtnId"].ToInt32();
                bool AddNotShow = true;
                // The bound check comes first so the last block does not read past the final row.
                while (i < NoOfRows && VoucherNo == OrderBook.Rows[i]["PurcRtnId"].ToInt32())
                {
                    if (AddNotShow == false)
                    {
                        // Only header-level values are cleared; line values such as Amt and GST
                        // amounts stay on every row.
                        OrderBook.Rows[i]["NetAmt"] = 0; OrderBook.Rows[i]["ROff"] = 0; OrderBook.Rows[i]["FinalAmt"] = 0; OrderBook.Rows[i]["Remarks"] = "";
                        OrderBook.Rows[i]["gAmt0"] = 0; OrderBook.Rows[i]["gAmt4"] = 0; OrderBook.Rows[i]["gAmt12"] = 0;
                        OrderBook.Rows[i]["Vat0Amt"] = 0; OrderBook.Rows[i]["Vat4Amt"] = 0; OrderBook.Rows[i]["Vat12Amt"] = 0;
                        OrderBook.Rows[i]["Cess0Amt"] = 0; OrderBook.Rows[i]["Cess4Amt"] = 0; OrderBook.Rows[i]["Cess12Amt"] = 0;
                        // Additional fields are addressed by their trimmed caption (ArrVal[1]),
                        // because the query aliases them that way.
                        foreach (string[] ArrVal in AdLst) { OrderBook.Rows[i][ArrVal[1].Tostring().Trim()] = 0; }
                    }
                    // Clearing the flag after the first row means every later row of the same
                    // return gets its header amounts zeroed.
                    i++; AddNotShow = false;
                }
            }

            SumRowGroupColorName = "LightBlue";

            // Each entry is column name, aggregate and number format; quantity columns use three
            // decimals and money columns two.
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
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            // Custom fields are summed under their trimmed captions, the same names the query used
            // as aliases.
            foreach (string[] ArrVal in AdLst) { SumRowFieldNames.Add(new string[] { ArrVal[1].Tostring().Trim(), "Sum", "0.00" }); }

            string ComName = Liabrary.GlobalVars.gcCompName.ToUpper();
            string ComAdrs = Liabrary.GlobalVars.gcCompAdd1.Tostring();
            // The third title row holds the report name; it may be replaced below when a title
            // from the saved layout exists.
            string RepName = "Purchase Return Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row lists text, font, size, colour, an empty field and style.
            TitleRows.Add(new string[] { ComName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ComAdrs, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepName, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref  OrderBook, null);
            // The sort is applied to the DefaultView, which is what gets bound, so rows display by
            // SerialNo.
            if (OrderBook.Columns["SerialNo"] != null) { OrderBook.DefaultView.Sort = "SerialNo"; }
            // Layout is applied with true before binding and again with false after it; the
            // binding call sits between the two.
            SetGridLayoutFromXMLString(true);

            // A non-blank RepTitleXML replaces the report name and keeps the period suffix.
            if (RepTitleXML.Tostring().Trim() != "") { TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString(); }
            gridControl1.SetDataBinding(OrderBook.DefaultView, string.Empty);

            // AvgRate gets a format only when the grid has such a column; the query itself
            // produces AvgMstRate.
            if (gridControl1.Columns["AvgRate"] != null) { gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00"; }
            SetGridLayoutFromXMLString(false);
            // The grand total row is set last, after the data is bound and the layout applied.
            SetGrandTotalRow();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer; the base class always gets its call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboEntryFor = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboLotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemSubGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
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
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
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
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemSubGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboLotId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel19);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboEntryFor);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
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
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.SplitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.SplitterDistance = 120;
            // 
            // dataRowTemplate1
            // 
            ((Xceed.Grid.Row)(this.dataRowTemplate1)).AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            ((Xceed.Grid.Row)(this.dataRowTemplate1)).Height = 22;
            ((Xceed.Grid.GridElement)(this.dataRowTemplate1)).VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            ((Xceed.Grid.GridElement)(this.groupByRow1)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            ((Xceed.Grid.GridElementStyle)(((Xceed.Grid.VisualGridElement)(this.groupByRow1)).HotVisualStyle)).OverrideUIStyle = true;
            ((Xceed.Grid.GridElement)(this.groupByRow1)).OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            ((Xceed.Grid.VisualGridElement)(this.columnManagerRow1)).GradientMap = gradientMap1;
            ((Xceed.Grid.GridElementStyle)(((Xceed.Grid.VisualGridElement)(this.columnManagerRow1)).HotVisualStyle)).OverrideUIStyle = false;
            ((Xceed.Grid.GridElement)(this.columnManagerRow1)).OverrideUIStyle = true;
            // 
            // gridControl1
            // 
            ((Xceed.Grid.GridElementStyle)(this.visualGridElementStyle1)).Font = new System.Drawing.Font("Consolas", 11F);
            ((Xceed.Grid.GridElementStyle)(this.visualGridElementStyle1.HotVisualStyle)).OverrideUIStyle = true;
            ((Xceed.Grid.GridElementStyle)(this.visualGridElementStyle1)).OverrideUIStyle = false;
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.ErrorVisualStyle)).OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F);
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).ForeColor = System.Drawing.Color.Black;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            ((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).GradientMap = gradientMap2;
            ((Xceed.Grid.GridElementStyle)(((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).HotVisualStyle)).OverrideUIStyle = true;
            ((Xceed.Grid.GridElement)(this.gridControl1.RowSelectorPane)).OverrideUIStyle = true;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).ForeColor = System.Drawing.Color.Black;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(984, 74);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(924, 74);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(878, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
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
            this.cboAgentId.Location = new System.Drawing.Point(80, 63);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(197, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 3;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(344, 37);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(180, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(344, 12);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(180, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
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
            this.cboBookId.Location = new System.Drawing.Point(80, 37);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(197, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(290, 17);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 144;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(290, 41);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 143;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(43, 42);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 142;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 16);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 141;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(81, 12);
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
            this.zalverioLabel3.Location = new System.Drawing.Point(39, 68);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 140;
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
            this.txtTDate.Location = new System.Drawing.Point(195, 12);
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
            this.zalverioLabel2.Location = new System.Drawing.Point(171, 16);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 139;
            this.zalverioLabel2.Text = "To ";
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
            this.cboItemId.Location = new System.Drawing.Point(344, 64);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(180, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 6;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(308, 70);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel8.TabIndex = 146;
            this.zalverioLabel8.Text = "Item";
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
            this.cboItemGrpId.Location = new System.Drawing.Point(592, 65);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(86, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 7;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(529, 71);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel9.TabIndex = 148;
            this.zalverioLabel9.Text = "Item Grp";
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
            this.cboEntryFor.Location = new System.Drawing.Point(577, 12);
            this.cboEntryFor.Name = "cboEntryFor";
            this.cboEntryFor.Size = new System.Drawing.Size(101, 24);
            this.cboEntryFor.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboEntryFor.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboEntryFor.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboEntryFor.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboEntryFor.TabIndex = 192;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(531, 18);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel17.TabIndex = 193;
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
            this.cboBranchId.Location = new System.Drawing.Point(737, 70);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(131, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBranchId.TabIndex = 194;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(684, 76);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel14.TabIndex = 195;
            this.zalverioLabel14.Text = "Branch";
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
            this.cboLotId.Location = new System.Drawing.Point(592, 92);
            this.cboLotId.Name = "cboLotId";
            this.cboLotId.Size = new System.Drawing.Size(101, 24);
            this.cboLotId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboLotId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboLotId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboLotId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboLotId.TabIndex = 196;
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(546, 97);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel19.TabIndex = 197;
            this.zalverioLabel19.Text = "Batch";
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
            this.cboItemSubGrpId.Location = new System.Drawing.Point(344, 92);
            this.cboItemSubGrpId.Name = "cboItemSubGrpId";
            this.cboItemSubGrpId.Size = new System.Drawing.Size(180, 24);
            this.cboItemSubGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemSubGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemSubGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemSubGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemSubGrpId.TabIndex = 198;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(296, 97);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(44, 13);
            this.zalverioLabel13.TabIndex = 199;
            this.zalverioLabel13.Text = "Manuf.";
            // 
            // RepPurcRtnDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcRtnDet";
            this.Text = "Purchase Return Detail";
            this.Load += new System.EventHandler(this.RepPurcRtnDet_Load);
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


    }
}
