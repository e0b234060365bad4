/*
 * Produces a monthwise stock movement report over financial-year months, where April is month 1
 * and March is month 12. Load fills the item and item-group pickers and sets the period to the
 * financial year. btnShow_Click sums View_ItemStock per month in SQL, then walks the months in
 * order so each month's closing balance becomes the next month's opening, optionally prices the
 * stock at last purchase rates, and filters and binds the result to the grid. FDate and TDate are
 * shared by btnShow_Click and the Enter-key drill-down, which opens a purchase, sale or return
 * detail report for the chosen month and then reruns the report. Building the form with a combo
 * pins the report to one item and runs it on load.
 */
using Liabrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepItemStockMth : Liabrary.RepOptions
    {
        /// <summary>
        /// Period bounds parsed from txtFDate and txtTDate; btnShow_Click refreshes them on every
        /// run, and the key handler reads their years to rebuild month dates.
        /// </summary>
        DateTime FDate; DateTime TDate;
        /// <summary>
        /// Id list pasted into SQL "in (...)" clauses; an empty string means no item filter is
        /// applied.
        /// </summary>
        private string ItemIds = "";
        /// <summary>
        /// Same role as ItemIds for item groups; empty means every group is included.
        /// </summary>
        private string ItemGrpIds = "";
        /// <summary>
        /// Set only by the one-argument constructor; a non-null value makes Load run the report at
        /// once.
        /// </summary>
        Liabrary.ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Item id read from the first entry of the passed combo; when above zero it replaces the
        /// picked items in btnShow_Click and serves as the drill-down item. It stays 0 with the
        /// parameterless constructor.
        /// </summary>
        int nParamItemId;

        public RepItemStockMth() { InitializeComponent(); }
        /// <summary>
        /// Expects the combo to hold at least one item whose first entry converts to an item id.
        /// </summary>
        public RepItemStockMth(Liabrary.ZalverioMultiCombo COMBO)
        { InitializeComponent(); ParamCombo = COMBO; nParamItemId = COMBO.Items[0].ToInt32(); }
        private void RepItemStockMth_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            // The defaults must be in place before the automatic click below, so a parameter run
            // uses the full financial year and no balance filter.
            RepOptionsLoad();
            // Hooked here rather than in the designer code; this handler drives the drill-down
            // into the detail reports.
            gridControl1.KeyDown += GridControl1_KeyDown;
            if (ParamCombo!=null)
            { btnShow.PerformClick(); }
        }
        private void RepOptionsLoad()
        {
            // Default selections; btnShow_Click reads only rboZeroBal and rboWZeroBal, so All
            // means no balance filter.
            ChkStkOnCases.Checked = true;
            rboAll.Checked = true;
            //*******************************************************
            DataTable dt = new DataTable();
            // Every row gets ColChk = 0, so the multi-select list starts with nothing checked;
            // null names become empty strings and null ids become 0.
            string strSql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            Liabrary.BaseClass.FillTable(dt, strSql);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId";
            // SelectedIndex -1 after binding leaves the picker empty instead of showing the first
            // item.
            cboItemId.DataSource = dt; cboItemId.SelectedIndex = -1;
            //******************************************************
            DataTable dtGrp = new DataTable();
            // Same pattern for item groups, sorted by group name.
            strSql = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId From " +
                Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            Liabrary.BaseClass.FillTable(dtGrp, strSql);
            cboItemGrpId.DisplayMember = "ItemGrpName"; cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtGrp; cboItemGrpId.SelectedIndex = -1;
            //*************************************************
            txtFDate.Text = Liabrary.GlobalVars.FyStartDate.ToShortDateString();
            // FDate and TDate start as the financial-year start and end, read back from the text
            // boxes so they match what the masked boxes show.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = Liabrary.GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Read again on every run so edits in the date boxes take effect.
            FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime();
            // A year before 1911 in either date stops the run with an alert and leaves the grid as
            // it was.
            if (FDate.ToDateTime().Year < 1911 || TDate.ToDateTime().Year < 1911)
            { MessageBox.Show("Invalid date period", "Alert Box"); return; }
            // strWhCondn filters the monthly aggregate, strJoinCondn filters the opening-stock
            // query on ItemMst, and wctemp repeats the same item and group tests inside each CASE
            // WHEN of the aggregate; all three receive identical clauses below.
            string strWhCondn = " where 1 = 1"; string strJoinCondn = " where 1 = 1"; string wctemp = " ";
            ItemIds = GetIds(cboItemId);
            // A parameter item overrides whatever was picked and is also shown as the combo's
            // selected value.
            if (nParamItemId > 0)
            { ItemIds = nParamItemId.Tostring(); cboItemId.SelectedValue = nParamItemId; }
            if (ItemIds != "")
            {
                strWhCondn = strWhCondn + " And ItemMst.ItemId in (" + ItemIds + ")";
                strJoinCondn = strJoinCondn + " And ItemMst.ItemId in (" + ItemIds + ")";
                wctemp = wctemp + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            // Group ids are joined to item ids with AND, so when both lists are set a row must
            // match both.
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                strWhCondn = strWhCondn + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                strJoinCondn = strJoinCondn + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                wctemp = wctemp + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
            // Rows whose sDate is null have no month and are left out of the aggregate.
            strWhCondn += " And isnull(Year(sDate),0) > 0";

            //******************************************************************
            string strSql = "Select ItmStk.MthName" +
                ", (isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPSrtnCase,0)  - ( isnull(ItmStk.PrevSPCase,0) + isnull(ItmStk.PrevPrtnCase,0) ) ) as OpCase" +
                ", isnull(ItmStk.PCase,0) PCase,isnull(ItmStk.SrtnCase,0) SrtnCase, isnull(ItmStk.SCase,0) SCase, isnull(ItmStk.PrtnCase,0) PrtnCase" +
                ", ( ( isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPSrtnCase,0)  - ( isnull(ItmStk.PrevSPCase,0) + isnull(ItmStk.PrevPrtnCase,0) ) )" +
                " + isnull(ItmStk.PCase,0) + isnull(ItmStk.SrtnCase,0)  - ( isnull(ItmStk.SCase,0) + isnull(ItmStk.PrtnCase,0) ) ) as BalCase" +
                ", ( isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevSrtnBox,0)  - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevPrtnBox,0) ) ) as OpBox" +
                ", isnull(ItmStk.PBox,0) PBox,isnull(ItmStk.SrtnBox,0) SrtnBox, isnull(ItmStk.SBox,0) SBox, isnull(ItmStk.PrtnBox,0) PrtnBox" +
                ", (  ( isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevSrtnBox,0)  - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevPrtnBox,0) ) ) " +
                " + isnull(ItmStk.PBox,0) + isnull(ItmStk.SrtnBox,0)  - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.PrtnBox,0) ) ) as BalBox" +
                ", ( isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0)  - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) ) ) as OpPcs" +
                ", isnull(ItmStk.PPcs,0) PPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs, isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.PrtnPcs,0) PrtnPcs" +
                ", (  ( isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0)  - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) ) ) " +
                " + isnull(ItmStk.PPcs,0) + isnull(ItmStk.SrtnPcs,0)  - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs" +
                ",0.00 PRate,0.00 as PRateValue,  0.00 StockAmt, isnull(ItmStk.SAmt,0) SAmt" +
                ",ItmStk.MthNo" +
                " From  ( select " +
                " Replace(STR(convert(nvarchar,case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3)" +
                " else (Month(View_ItemStock.sDate) + 9) end ),2),space(1),'0') + '-' + DateName(month,View_ItemStock.sDate) as MthName," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then PPcs else 0 end),0) PrevPPcs," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then PPcs else 0 end),0) PPcs," +
                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SrtnPcs else 0 end),0) SrtnPcs," +
                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then SrtnPcs else 0 end),0) PrevSrtnPcs," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SPcs else 0 end),0) SPcs," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then SPcs else 0 end),0) PrevSPcs," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then PrtnPcs else 0 end),0) PrtnPcs," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then PrtnPcs else 0 end),0) PrevPrtnPcs," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then PPCase else 0 end),0) PrevPCase," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then PPCase else 0 end),0) PCase," +
                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SrtnPCase else 0 end),0) SrtnCase," +
                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then SrtnPCase else 0 end),0) PrevPSrtnCase," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SPCase else 0 end),0) SCase," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then SPCase else 0 end),0) PrevSPCase," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then PrtnPCase else 0 end),0) PrtnCase," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then PrtnPCase else 0 end),0) PrevPrtnCase," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then PBox else 0 end),0) PrevPBox," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then PBox else 0 end),0) PBox," +
                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SrtnBox else 0 end),0) SrtnBox," +
                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then SrtnBox else 0 end),0) PrevSrtnBox," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SBox else 0 end),0) SBox," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then SBox else 0 end),0) PrevSBox," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then PrtnBox else 0 end),0) PrtnBox," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + wctemp + " then PrtnBox else 0 end),0) PrevPrtnBox," +
                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + wctemp + " then SAmt else 0 end),0) SAmt," +
                " case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) else (Month(View_ItemStock.sDate) + 9) end MthNo" +
                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.View_ItemStock left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = View_ItemStock.ItemId " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId" + strWhCondn +
                " group by  Replace(STR(convert(nvarchar,case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) " +
                " else (Month(View_ItemStock.sDate) + 9) end ),2),space(1),'0') + '-' + DateName(month,View_ItemStock.sDate), " +
                " case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) else (Month(View_ItemStock.sDate) + 9) end" +
                " ) as ItmStk" +
                " order by ItmStk.MthNo";
            // The query groups View_ItemStock by financial-year month only, so all filtered items
            // are summed together per month. MthNo maps calendar month m to m - 3 when m > 3, else
            // m + 9: April gives 1, January gives 10. MthName pads that number to two digits, as
            // in "01-April" or "10-January". Columns with a Prev prefix sum rows dated before
            // FDate; the others sum rows between FDate and TDate. Op is Prev purchase plus Prev
            // sale return minus Prev sale and Prev purchase return, and Bal adds the period
            // movement the same way. PRate, PRateValue and StockAmt arrive as 0.00.
            DataTable dtResult = new DataTable();
            Liabrary.BaseClass.FillTable(dtResult, strSql); GetCustomFields(dtResult);

            DataTable dtPRate = new DataTable();
            // Only "LastPurc" (trimmed, any case) loads rates; with "Standard" PRate stays 0, so
            // PRateValue and StockAmt also end as 0.
            if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
            {   //Get the Latest Purchases Bill Entry
                // Rates come from every purchase detail that has an item id, with no item or date
                // filter. They are ordered by month name descending, then PurcDetId descending, so
                // within one month the row with the highest PurcDetId comes first, and that is the
                // row the loop below takes. This MthName is not zero padded, but matching uses
                // MthNo only.
                strSql = " select isnull(PurcDet.Rate,0) Rate,convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) MthName" +
                    ",case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end MthNo" +
                    " from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    " where isnull(PurcDet.ItemId,0) > 0 order by convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) desc,PurcDet.PurcDetId desc";
                Liabrary.BaseClass.FillTable(dtPRate, strSql);
            }
            //***************** For finding Stock by using Opening stock and Rates
            dtResult.DefaultView.Sort = "MthNo";
            // Sorting by MthNo makes view index order equal month order, which both the balance
            // chain and nFirstIndex rely on.
            int nRC = dtResult.DefaultView.Count;
            // OpenPcs, OpenCase and OpenBox hold the item master opening stock; MthPcs, MthCase
            // and MthBox collect the net movement of the months that lie before FDate's month.
            int iLoop = 0; double OpenPcs = 0; double OpenCase = 0; double OpenBox = 0; double MthPcs = 0; double MthCase = 0; double MthBox = 0;
            // After the loop below, nFirstIndex equals the number of months before FDate's month,
            // which in the sorted view is the index of the first month in the period.
            int nFirstIndex = 0;
            using (DataTable dtOpenStock = new DataTable())
            {
                // Sums the master opening quantities of the filtered items; strJoinCondn carries
                // the same item and group tests as the aggregate.
                strSql = " select isnull(sum(ItemMst.OpPcs),0) OpPcs,isnull(sum(ItemMst.OpCase),0) OpCase,isnull(sum(ItemMst.OpBox),0) OpBox from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId" + strJoinCondn;
                Liabrary.BaseClass.FillTable(dtOpenStock, strSql);
                // An empty result leaves the three opening values at 0.
                if (dtOpenStock.Rows.Count > 0)
                {
                    OpenPcs = Liabrary.Extension.ToDouble(dtOpenStock.Rows[0]["OpPcs"]);
                    OpenCase = Liabrary.Extension.ToDouble(dtOpenStock.Rows[0]["OpCase"]);
                    OpenBox = Liabrary.Extension.ToDouble(dtOpenStock.Rows[0]["OpBox"]);
                }
                //Place the Opening Balance if MthNo is before FromDate
                int nFmMonth = FDate.Month > 3 ? (FDate.Month - 3) : (FDate.Month + 9);
                // Example: FDate in July gives nFmMonth 4, so the April, May and June rows pass.
                // All their transactions fall before FDate, so their Op columns hold each month's
                // whole net movement.
                dtResult.DefaultView.RowFilter = " MthNo < " + nFmMonth.ToString();
                // iRowCount is fixed once at the filtered count; nFirstIndex is the loop counter
                // and keeps its final value.
                for (int iRowCount = dtResult.DefaultView.Count; nFirstIndex < iRowCount; nFirstIndex++)
                {
                    MthPcs = MthPcs + Liabrary.Extension.ToDouble(dtResult.DefaultView[nFirstIndex]["OpPcs"]);
                    MthCase = MthCase + Liabrary.Extension.ToDouble(dtResult.DefaultView[nFirstIndex]["OpCase"]);
                    MthBox = MthBox + Liabrary.Extension.ToDouble(dtResult.DefaultView[nFirstIndex]["OpBox"]);
                }
                // Clearing the filter restores the full sorted view, so the indices below refer to
                // all months.
                dtResult.DefaultView.RowFilter = null;
            }
            //***************** For finding Stock by using Opening stock and Rates
            while (iLoop < nRC)
            {
                if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
                {
                    // The rate is matched by financial-year month; if that month has no purchase
                    // row, PRate stays at 0.00.
                    int MonthNo = dtResult.DefaultView[iLoop]["MthNo"].ToInt32();
                    dtPRate.DefaultView.RowFilter = "MthNo = " + MonthNo.ToString();
                    if (dtPRate.DefaultView.Count > 0)
                    { dtResult.DefaultView[iLoop]["PRate"] = dtPRate.DefaultView[0]["Rate"].ToDouble(); }
                }
                double BalPcs = 0; double BalCase = 0; double BalBox = 0;
                // The first month gets the master opening stock added to its SQL opening, and its
                // balances are recomputed from the new opening. Later months take their opening
                // from the chain below.
                if (iLoop == 0)
                {
                    dtResult.DefaultView[iLoop]["OPPcs"] = dtResult.DefaultView[iLoop]["OPPcs"].ToDouble() + OpenPcs;
                    dtResult.DefaultView[iLoop]["OPCase"] = dtResult.DefaultView[iLoop]["OPCase"].ToDouble() + OpenCase;
                    dtResult.DefaultView[iLoop]["OPBox"] = dtResult.DefaultView[iLoop]["OPBox"].ToDouble() + OpenBox;

                    // Balance = opening + purchase + sale return - (sale + purchase return). For
                    // example, opening 10, purchase 5, sale return 1, sale 4 and purchase return 2
                    // give 10.
                    BalPcs = dtResult.DefaultView[iLoop]["OpPcs"].ToDouble() + dtResult.DefaultView[iLoop]["PPcs"].ToDouble() +
                             dtResult.DefaultView[iLoop]["SrtnPcs"].ToDouble() - (dtResult.DefaultView[iLoop]["SPcs"].ToDouble() + dtResult.DefaultView[iLoop]["PrtnPcs"].ToDouble());
                    BalCase = dtResult.DefaultView[iLoop]["OpCase"].ToDouble() + dtResult.DefaultView[iLoop]["PCase"].ToDouble() +
                             dtResult.DefaultView[iLoop]["SrtnCase"].ToDouble() - (dtResult.DefaultView[iLoop]["SCase"].ToDouble() + dtResult.DefaultView[iLoop]["PrtnCase"].ToDouble());
                    BalBox = dtResult.DefaultView[iLoop]["OpBox"].ToDouble() + dtResult.DefaultView[iLoop]["PBox"].ToDouble() +
                             dtResult.DefaultView[iLoop]["SrtnBox"].ToDouble() - (dtResult.DefaultView[iLoop]["SBox"].ToDouble() + dtResult.DefaultView[iLoop]["PrtnBox"].ToDouble());
                    dtResult.DefaultView[iLoop]["BalPcs"] = BalPcs; dtResult.DefaultView[iLoop]["BalCase"] = BalCase; dtResult.DefaultView[iLoop]["BalBox"] = BalBox;
                }
                // Stock value is PRate times BalPcs, with BalPcs passed through ToInt32 first,
                // rounded to a whole number with halves away from zero: a rate of 2.5 on 5 pieces
                // gives 12.5, stored as 13.
                dtResult.DefaultView[iLoop]["PRateValue"] = (Math.Round((dtResult.DefaultView[iLoop]["PRate"].ToDouble() * dtResult.DefaultView[iLoop]["BalPcs"].ToInt32()),
                                                                               0, MidpointRounding.AwayFromZero));
                // StockAmt repeats PRateValue, rounded again to a whole number.
                dtResult.DefaultView[iLoop]["StockAmt"] = Math.Round(dtResult.DefaultView[iLoop]["PRateValue"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                // This month's stored closing balances are carried forward as the next month's
                // opening.
                BalPcs = dtResult.DefaultView[iLoop]["BalPcs"].ToDouble();
                BalCase = dtResult.DefaultView[iLoop]["BalCase"].ToDouble();
                BalBox = dtResult.DefaultView[iLoop]["BalBox"].ToDouble();
                iLoop = iLoop + 1;
                //Get the Opening balance for the next month by using the previous month Balance
                if (iLoop < nRC)
                {
                    // The first month of the period does not take the previous row's balance; its
                    // opening is the pre-period movement plus the master opening. With nFirstIndex
                    // 3, row 3 (July) opens with MthPcs + OpenPcs. When nFirstIndex is 0 this
                    // never matches, because iLoop is at least 1 here.
                    if (iLoop == nFirstIndex)
                    { BalPcs = MthPcs + OpenPcs; BalCase = MthCase + OpenCase; BalBox = MthBox + OpenBox; }
                    // The opening is written first so the balance formula can read it back from
                    // the row.
                    dtResult.DefaultView[iLoop]["OpPcs"] = BalPcs; dtResult.DefaultView[iLoop]["OpCase"] = BalCase; dtResult.DefaultView[iLoop]["OpBox"] = BalBox;
                    BalPcs = dtResult.DefaultView[iLoop]["OpPcs"].ToDouble() + dtResult.DefaultView[iLoop]["PPcs"].ToDouble() +
                           dtResult.DefaultView[iLoop]["SrtnPcs"].ToDouble() - (dtResult.DefaultView[iLoop]["SPcs"].ToDouble() + dtResult.DefaultView[iLoop]["PrtnPcs"].ToDouble());
                    BalCase = dtResult.DefaultView[iLoop]["OpCase"].ToDouble() + dtResult.DefaultView[iLoop]["PCase"].ToDouble() +
                             dtResult.DefaultView[iLoop]["SrtnCase"].ToDouble() - (dtResult.DefaultView[iLoop]["SCase"].ToDouble() + dtResult.DefaultView[iLoop]["PrtnCase"].ToDouble());
                    BalBox = dtResult.DefaultView[iLoop]["OpBox"].ToDouble() + dtResult.DefaultView[iLoop]["PBox"].ToDouble() +
                             dtResult.DefaultView[iLoop]["SrtnBox"].ToDouble() - (dtResult.DefaultView[iLoop]["SBox"].ToDouble() + dtResult.DefaultView[iLoop]["PrtnBox"].ToDouble());
                    // These stored balances are read back after the rate step on the next pass.
                    dtResult.DefaultView[iLoop]["BalPcs"] = BalPcs; dtResult.DefaultView[iLoop]["BalCase"] = BalCase; dtResult.DefaultView[iLoop]["BalBox"] = BalBox;
                }
            }
            dtPRate.Dispose();
            //****************************
            SumRowGroupColorName = "LightBlue";
            // Each entry is a field name, an aggregate and a display format: pieces and amounts
            // show whole numbers, cases two decimals and boxes three.
            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SrtnCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrtnCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0" });

            string strFilter = "";
            // Only BalPcs is tested, whichever unit radio button is selected.
            if (rboZeroBal.Checked) { strFilter += "BalPcs = 0"; }
            else if (rboWZeroBal.Checked) { strFilter += "BalPcs <> 0"; }
            // The month range is appended only when a balance filter already exists; with All,
            // every month the query returned stays visible.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Same month mapping as the SQL: FDate in July and TDate in March give 4 and 12.
                int nFmMonth = FDate.Month > 3 ? (FDate.Month - 3) : (FDate.Month + 9);
                int nToMonth = TDate.Month > 3 ? (TDate.Month - 3) : (TDate.Month + 9);
                if (strFilter != "") { strFilter = strFilter + " And ( MthNo >= " + nFmMonth.ToString() + " And MthNo <= " + nToMonth.ToString() + ")"; }
            }
            if (strFilter != "")
            { dtResult.DefaultView.RowFilter = strFilter; }
            // Each title row holds text, font name, size, colour, an empty slot and a style; the
            // company name is shown in upper case.
            string strTitle = Liabrary.GlobalVars.gcCompName.ToUpper(); string strTitle1 = Liabrary.GlobalVars.gcCompAdd1.Tostring();
            string strTitle2 = "Monthwise Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { strTitle, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { strTitle1, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { strTitle2, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dtResult);

            // The binding and the column formats fall between the two layout calls, which take
            // true before binding and false after.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtResult.DefaultView, string.Empty);
            // These columns get two-decimal grid formats, while the total entry above gives PBox
            // three decimals.
            if (gridControl1.Columns["OpCase"] != null) { gridControl1.Columns["OpCase"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["OpPcs"] != null) { gridControl1.Columns["OpPcs"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["PBox"] != null) { gridControl1.Columns["PBox"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["BalCase"] != null) { gridControl1.Columns["BalCase"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["BalPcs"] != null) { gridControl1.Columns["BalPcs"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["BalBox"] != null) { gridControl1.Columns["BalBox"].FormatSpecifier = "0.00"; }
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        private void GridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Drill-down runs only on Enter and only when a row is current.
            if (e.KeyCode == Keys.Return)
            {
                if (gridControl1.CurrentRow != null)
                {
                    // Proceeds when the grid has an ItemName column or the form was given a
                    // parameter item.
                    if (gridControl1.Columns["ItemName"] != null || nParamItemId > 0)
                    {
                        int nItemId = 0; string strItemName = "";
                        // Without a parameter item, the row's ItemName text is looked up in
                        // ItemMst; the first match supplies the id, and no match keeps 0, which
                        // stops the drill-down.
                        if (nParamItemId == 0)
                        { strItemName = gridControl1.CurrentCell.ParentRow.Cells["ItemName"].Value.Tostring().Trim(); }
                        else { nItemId = nParamItemId; }
                        using (DataTable fitemdt = new DataTable())
                        {
                            string strSql = "Select isnull(ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemName,'') = " + Liabrary.BaseClass.v2c(strItemName, "C");
                            Liabrary.BaseClass.FillTable(fitemdt, strSql);
                            if (fitemdt.Rows.Count > 0) { nItemId = fitemdt.Rows[0]["ItemId"].ToInt32(); }
                        }
                        // A MthName column is needed to know which month the row stands for.
                        if ((nItemId > 0 && gridControl1.Columns["MthName"] != null))
                        {
                            // The column under the cursor decides which detail report opens.
                            string strFieldName = gridControl1.CurrentCell.FieldName;
                            // Param carries three items in order: item id, first date of the
                            // month, and last date of the month.
                            Liabrary.ZalverioMultiCombo Param = new Liabrary.ZalverioMultiCombo();
                            Param.Items.Add(nItemId.Tostring());
                            // Left(2) of MthName is read as the financial-year month; "10-January"
                            // gives 10, which maps back to calendar month 1, and "01-April" gives
                            // 4.
                            int MthNo = (gridControl1.CurrentCell.ParentRow.Cells["MthName"].Value.Tostring().Trim()).Left(2).ToInt32();
                            int MthNo1 = MthNo > 9 ? (MthNo - 9) : (MthNo + 3);
                            int nYear = FDate.Year;
                            // January to March are placed in TDate's year, the other months in
                            // FDate's year.
                            if (MthNo1 <= 3) { nYear = TDate.Year; }
                            // DaysInMonth supplies the last day, so February's end follows leap
                            // years.
                            int nDays = DateTime.DaysInMonth(nYear, MthNo1);
                            // Both dates are built as day-first strings and parsed with
                            // ToDateTime.
                            DateTime MthFirstDate = ("01/" + MthNo1.ToString().PadLeft(2, '0') + "/" + nYear.ToString()).ToDateTime();
                            DateTime MthLastDate = (nDays.ToString().PadLeft(2, '0') + "/" + MthNo1.ToString().PadLeft(2, '0') + "/" + nYear.ToString()).ToDateTime();
                            Param.Items.Add(MthFirstDate.Tostring());
                            Param.Items.Add(MthLastDate.Tostring());
                            // Saved so the cursor can return to the same row once the report is
                            // rerun.
                            int nCurrentRow = ((Xceed.Grid.DataRow)gridControl1.CurrentCell.ParentRow).Index;
                            // Purchase columns open the purchase bill detail, sale columns the
                            // sale bill detail, and the two return groups their return detail
                            // reports; any other column opens nothing, but the report is still
                            // rerun below.
                            if (strFieldName.Trim().ToUpper() == "PCASE" || strFieldName.Trim().ToUpper() == "PBOX" || strFieldName.Trim().ToUpper() == "PPCS")
                            { Liabrary.BaseClass.OpenForm("Reports.RepPurcBillDet", Param); }
                            else if (strFieldName.Trim().ToUpper() == "SCASE" || strFieldName.Trim().ToUpper() == "SBOX" || strFieldName.Trim().ToUpper() == "SPCS")
                            { Liabrary.BaseClass.OpenForm("Reports.RepSaleBillDet", Param); }
                            else if (strFieldName.Trim().ToUpper() == "PRTNCASE" || strFieldName.Trim().ToUpper() == "PRTNBOX" || strFieldName.Trim().ToUpper() == "PRTNPCS")
                            { Liabrary.BaseClass.OpenForm("Reports.RepPurcRtnDet", Param); }
                            else if (strFieldName.Trim().ToUpper() == "SRTNCASE" || strFieldName.Trim().ToUpper() == "SRTNBOX" || strFieldName.Trim().ToUpper() == "SRTNPCS")
                            { Liabrary.BaseClass.OpenForm("Reports.RepSaleRtnDet", Param); }

                            // Rerunning rebuilds the grid, so the row and cell must be restored
                            // afterwards.
                            btnShow.PerformClick();
                            //******** Placing Cursor on Same position
                            if (gridControl1.DataRows.Count - 1 == nCurrentRow) { nCurrentRow--; }
                            // The saved index is used only when it still falls within the rebuilt
                            // data rows; an index on the last row was stepped back by one first.
                            if (nCurrentRow >= 0 && nCurrentRow < gridControl1.DataRows.Count)
                            {
                                gridControl1.CurrentRow = gridControl1.DataRows[nCurrentRow];
                                gridControl1.CurrentCell = gridControl1.DataRows[nCurrentRow].Cells[strFieldName];
                                // The restored cell is painted red to mark where the drill-down
                                // started.
                                gridControl1.CurrentCell.BackColor = System.Drawing.Color.Red;
                                gridControl1.CurrentRow.BringIntoView(); //Scroll to Current Position
                            }
                            //******** End of Placing Cursor on Same position
                        }
                    }
                }
            }
        }
    }
}
