/*
 * Builds a first-in-first-out item stock report and can carry its closing balances into the next
 * year's database. Load fills the filter combos and sets the period to the fiscal year. Show reads
 * purchase lots per item and date into one table and per-item sales and returns into a second. It
 * spreads each item's sales over its lots in date order, then prices and taxes each row, drops
 * rows with no movement in the chosen unit, and binds the result to the grid with sum rows and
 * titles. The FDate and TDate fields carry the parsed period through every step, and
 * TransferToNextYear works on the view that the report has just filtered.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using Xceed.Grid;
using DataRow = System.Data.DataRow;

namespace Reports
{
    public partial class RepItemStockFifo : RepOptions
    {
        /// <summary>
        /// Start of the report period, parsed from txtFDate at load and again on every Show. It
        /// bounds the "before" and "in period" sums in both queries and the within-period test of
        /// the sales spread.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// End of the report period. Lot rows dated after it have their opening quantities zeroed,
        /// and it caps the purchase rate sum in the lot query.
        /// </summary>
        DateTime TDate;

        public RepItemStockFifo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads: sets the default unit, restores saved options, fills the
        /// filter lists and dates, and fixes the grid row height.
        /// </summary>
        private void RepItemStockFifo_Load(object sender, EventArgs e)
        {
            // Cases is the default unit; the zero-row removal and the next-year transfer both
            // branch on which of the three unit buttons is checked.
            ChkStkOnCases.Checked = true;
            // RepOptionsLoad runs second, so its values for the period, the All button and the
            // empty combo selections are the ones in place once loading ends.
            FillComboFromXml(false); RepOptionsLoad();
            gridControl1.DataRowTemplate.Height = 22; 
        }

        /// <summary>
        /// Binds each multi-select filter combo to a table read from the current database, then
        /// sets the period to the fiscal year. Each query adds a constant ColChk column of 0 beside
        /// the name and id, so every row starts unticked. The combo shows the name column and
        /// yields the id column.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
          
            DataTable dt_ItemGroup = new DataTable();
            // Rows with a null name or id come back as an empty name or id 0, and the list is
            // sorted by name.
            string strqry_ItemGroup = "Select 0 as ColChk," +
                 "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," + 
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt_ItemGroup, strqry_ItemGroup);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            // DataSource is set after DisplayMember and ValueMember so the binding picks up both,
            // and SelectedIndex -1 leaves no entry preselected.
            cboItemGrpId.DataSource = dt_ItemGroup; cboItemGrpId.SelectedIndex = -1;

            DataTable dt_SubItemGroup = new DataTable();
            string strqry_SubItemGroup = "Select 0 as ColChk," +
                 "isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName," +
            "isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            BaseClass.FillTable(dt_SubItemGroup, strqry_SubItemGroup);
            cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = dt_SubItemGroup; cboItemSubGrpId.SelectedIndex = -1;

            DataTable dt_Item = new DataTable();
            // Item rows also carry ItemCode, so the item list has one more column than the other
            // filter lists.
            string strqry_Item = "Select 0 as ColChk," +
                 "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt_Item, strqry_Item);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt_Item; cboItemId.SelectedIndex = -1;


            DataTable dt_Commodity = new DataTable();
            string strqry_Commodity = "Select 0 as ColChk," +
                 "isnull(CommodityMst.CommodityName,'') CommodityName,isnull(CommodityMst.CommodityId,0) CommodityId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.CommodityMst order by isnull(CommodityMst.CommodityName,'')";
            BaseClass.FillTable(dt_Commodity, strqry_Commodity);
            cboCommodityId.DisplayMember = "CommodityName";
            cboCommodityId.ValueMember = "CommodityId";
            cboCommodityId.DataSource = dt_Commodity; cboCommodityId.SelectedIndex = -1;

            DataTable dt_Screen = new DataTable();
            string strqry_Screen = "Select 0 as ColChk," +
                 "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId" +
            " From " + GlobalVars.gCurDatabase + ".dbo.ScreenMst order by isnull(ScreenMst.ScreenName,'')";
            BaseClass.FillTable(dt_Screen, strqry_Screen);
            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = dt_Screen; cboScreenId.SelectedIndex = -1;

            // The fiscal-year dates are written as short date strings and parsed back, so FDate
            // and TDate match exactly what the text boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        /// <summary>
        /// Builds and shows the report. It runs two queries, spreads each item's sales over its
        /// purchase lots oldest first, and computes balances, rates, values and taxes per row. It
        /// then removes rows without movement in the chosen unit and binds the grid. Last of all,
        /// it starts the next-year transfer when that box is ticked.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime();
            // A date whose year is below 1911 stops the report with a message before any query
            // runs.
            if (FDate.ToDateTime().Year < 1911 || TDate.ToDateTime().Year < 1911)
            { MessageBox.Show("Invalid date period", "Alert Box"); return; }

            // wh filters the outer item joins of both queries, while str_View_ItemStock_Where
            // filters the stock view inside their subqueries. Both start with an always-true term
            // so that each later condition can simply be appended with And.
            string wh = " where 1 = 1"; string str_View_ItemStock_Where = " where 1 = 1";
            string strOnlyRejection = "N";
            // Only Rejection keeps stock rows whose book name contains REJECTION and sets
            // strOnlyRejection to Y, which makes the SQL drop the item master opening quantities.
            // Otherwise those books are excluded and the master openings count.
            if (chkOnlyRejection.Checked == true)
            {
                strOnlyRejection = "Y";
                str_View_ItemStock_Where += " And isnull(View_ItemStock.BookName,'') like '%REJECTION%'";
            }
            else
            {              
                str_View_ItemStock_Where += " And isnull(View_ItemStock.BookName,'') Not like '%REJECTION%'";
            }

            // Each chosen filter adds an In list of ids. An empty string from GetIds leaves that
            // filter out of the query, so an untouched combo means no restriction.
            string ItmGrp = GetIds(cboItemGrpId);
            if (ItmGrp != "") { wh = wh + " And ItemGrpMst.ItemGrpId In (" + ItmGrp + ")"; };
            string ProdCompany = GetIds(cboItemSubGrpId);
            if (ProdCompany != "") { wh = wh + " And ItemSubGrpMst.ItemSubGrpId In (" + ProdCompany + ")"; };
            string ItemName = GetIds(cboItemId);
            if (ItemName != "") { wh = wh + " And ItemMst.ItemId In (" + ItemName + ")"; };

            string Commodity = GetIds(cboCommodityId);
            if (Commodity != "") { wh = wh + " And CommodityMst.CommodityId In (" + Commodity + ")"; };
            string Screen = GetIds(cboScreenId);
            if (Screen != "") { wh = wh + " And ItmStk.ScreenId In (" + Screen + ")"; };
          
            // Reads one row per purchase lot. The subquery groups the stock view by item, purchase
            // rate, rate per unit and date, and splits each quantity into sums before FDate and
            // sums between FDate and TDate. Opening per unit is the master opening (zero for Only
            // Rejection) plus prior purchases and sales returns, minus prior sales and purchase
            // returns. Sales columns are constant zero here, and BalPcs is filled in later. Rows
            // need a stock date after 2000 and non-zero opening plus period purchases and purchase
            // returns in pieces. They come ordered by item then date, which the lot walk depends
            // on.
            string strSql = "Select  isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpName,'') ProdCompany,isnull(ItmStk.RatePerUnit,0) RatePerUnit, isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(CommodityMst.CommodityName,'') CommodityName, isnull(GstMst.IGstPer,0) GstPer, isnull(ItmStk.PRate,0)  PRate,isnull(ItemMst.Opening,0) OpeningValue, ( isnull(case when '"+ strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0) - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0) ) ) as OpCase, isnull(ItmStk.PCase,0) PCase,isnull(ItmStk.PFCase,0) PFCase, 0 SrtnCase, 0 SrtnFCase, 0 SCase,0 SFCase, isnull(ItmStk.PrtnCase,0) PrtnCase,isnull(ItmStk.PrtnFCase,0) PrtnFCase, (  ( isnull(case when '" + strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0) - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0) ) )  + isnull(ItmStk.PCase,0) + isnull(ItmStk.PFCase,0) + isnull(ItmStk.SrtnCase,0) + isnull(ItmStk.SrtnFCase,0) - ( isnull(ItmStk.SCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnCase,0) + isnull(ItmStk.PrtnFCase,0) ) ) as BalCase, ( isnull(case when '" + strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0) - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) ) ) as OpBox, isnull(ItmStk.PBox,0) PBox,isnull(ItmStk.PFBox,0) PFBox, 0 SrtnBox, 0 SrtnFBox,0 SBox,0 SFBox, isnull(ItmStk.PrtnBox,0) PrtnBox,isnull(ItmStk.PrtnFBox,0) PrtnFBox, (  ( isnull(case when '" + strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0) - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) ) )  + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0) - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + isnull(ItmStk.PrtnFBox,0) ) ) as BalBox, ( isnull(case when '" + strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) ) ) as OpPcs, isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.PFPcs,0) PFPcs, 0.000 SrtnPcs, 0 SrtnFPcs,0.000 SPcs,0.000 SFPcs, isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.PrtnFPcs,0) PrtnFPcs, 0.000 as BalPcs, ( isnull(case when '" + strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0) - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0) ) ) as OpNetPcs, isnull(ItmStk.PNetPcs,0) PNetPcs,isnull(ItmStk.PFNetPcs,0) PFNetPcs, 0.000 SrtnNetPcs, 0.000 SrtnFNetPcs,0.000 SNetPcs,0.000 SFNetPcs, isnull(ItmStk.PrtnNetPcs,0) PrtnNetPcs,isnull(ItmStk.PrtnFNetPcs,0) PrtnFNetPcs, 0.000 as BalNetPcs, 0.00 GstAmt,0.00 as PRateValue,0.00 GstStockAmt, isnull(VatMst.VatPer,0) VatPer,0.00 as VatAmt,isnull(VatMst.CessPer,0) AddTaxPer,0.00 as AddTaxAmt, 0.00 StockAmt, 0.00 SAmt,0.00 SDiscAmt,0.00 SDisc1Amt, 0.00 SVatAmt,0.00 SAddTaxAmt,0.00 SGAmt,isnull(ItemMst.ItemId,0) ItemId,sDate From " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
          + " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId "
          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId "
          + " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId "
          + " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId "
           +" left join ( select isnull(ItemId,0) ItemId,isnull(RatePerUnit,0) RatePerUnit, isnull(sum(case when convert(date,sDate,106) <= " + BaseClass.v2c(TDate.Tostring(), "D") + " then PRate else 0 end),0) PRate, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PPCase else 0 end),0) PrevPCase, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PPCase else 0 end),0) PCase, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFCase else 0 end),0) PrevPFCase, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFCase else 0 end),0) PFCase, 0.00 SrtnCase, 0.00 PrevSrtnCase, 0.00 SrtnFCase, 0.00 PrevSrtnFCase, 0.00 SCase, 0.00 PrevSCase, 0.00 SFCase, 0.00 PrevSFCase, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnPCase else 0 end),0) PrtnCase, 0.00 PrevPrtnCase, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnFCase else 0 end),0) PrtnFCase, 0.00 PrevPrtnFCase, "
                    + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PBox else 0 end),0) PrevPBox, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PBox else 0 end),0) PBox, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFBox else 0 end),0) PrevPFBox, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFBox else 0 end),0) PFBox, 0.00 SrtnBox, 0.00 PrevSrtnBox, 0.00 SrtnFBox, 0.00 PrevSrtnFBox, 0.00 SBox, 0.00 PrevSBox, 0.00 SFBox, 0.00 PrevSFBox, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnBox else 0 end),0) PrtnBox, 0.00 PrevPrtnBox, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnFBox else 0 end),0) PrtnFBox, 0.00 PrevPrtnFBox, "
                    + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PPcs else 0 end),0) PrevPPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PPcs else 0 end),0) PPcs, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFPcs else 0 end),0) PrevPFPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFPcs else 0 end),0) PFPcs, 0.000 SrtnPcs, 0.000 PrevSrtnPcs, 0.000 SrtnFPcs, 0.000 PrevSrtnFPcs, 0.000 SPcs, 0.000 PrevSPcs, 0.000 SFPcs, 0.000 PrevSFPcs, 0.000 PrtnPcs, 0.000 PrevPrtnPcs, 0.000 PrtnFPcs, 0.000 PrevPrtnFPcs, "
                    + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PNetPcs else 0 end),0) PrevPNetPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PNetPcs else 0 end),0) PNetPcs, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFNetPcs else 0 end),0) PrevPFNetPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFNetPcs else 0 end),0) PFNetPcs, 0.000 SrtnNetPcs, 0.000 PrevSrtnNetPcs, 0.000 SrtnFNetPcs, 0.000 PrevSrtnFNetPcs, 0.000 SNetPcs, 0.000 PrevSNetPcs, 0.000 SFNetPcs, 0.000 PrevSFNetPcs, 0.000 PrtnNetPcs, 0.000 PrevPrtnNetPcs, 0.000 PrtnFNetPcs, 0.000 PrevPrtnFNetPcs, "
                    + " 0.00 SAmt, 0.00 SDiscAmt, 0.00 SDisc1Amt, 0.00 SVatAmt, 0.00 SAddTaxAmt, 0.00 SGAmt," +
          " sDate             From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock" + str_View_ItemStock_Where + "" +
          " group by isnull(ItemId,0),isnull(PRate,0),isnull(RatePerUnit,0), sDate) " +
          " ItmStk on ItmStk.ItemId = ItemMst.ItemId" + wh + " And year(sDate) > 2000 And ( ( isnull(case when '" + strOnlyRejection + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) ) ) + PPcs + PrtnPcs ) <> 0 order by isnull(ItemMst.ItemId,0),sDate";
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, strSql);

            // ic_R keeps the count of query rows before any item is appended; the last-row test in
            // the sales spread compares against it.
            int ic_R = dt.DefaultView.Count;
            // A lot dated after TDate gets its case, box and piece openings set to zero. The
            // assignment is chained, so all three receive 0.
            for (int i = 0; i < ic_R; i++)
            { if (dt.DefaultView[i]["sDate"].ToDateTime() > TDate) { dt.DefaultView[i]["OpCase"] = dt.DefaultView[i]["OpBox"] = dt.DefaultView[i]["OpPcs"] = 0; } }


            // Reads one row per item with sales, sales returns and their amounts, using the same
            // filters. Piece sales here include purchase returns, and each quantity is split into
            // the period and the time before FDate. Purchase quantities are constant zero. An
            // item's row supplies the totals that the lot walk spreads over that item's rows in
            // dt.
            string strView_ItemStock_Rejection = "Select  isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ProdCompany, 0.00 RatePerUnit,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(CommodityMst.CommodityName,'') CommodityName, isnull(GstMst.IGstPer,0) GstPer, 0.00 PRate,isnull(ItemMst.Opening,0) OpeningValue, 0.00 as OpCase, 0.00 PCase,0.00 PFCase, isnull(ItmStk.SrtnCase,0) SrtnCase, isnull(ItmStk.SrtnFCase,0) SrtnFCase,isnull(ItmStk.SCase,0) SCase,isnull(ItmStk.SFCase,0) SFCase, isnull(ItmStk.PrtnCase,0) PrtnCase,isnull(ItmStk.PrtnFCase,0) PrtnFCase, 0.000 BalCase, 0.00 as OpBox, 0.00 PBox,0.00 PFBox, isnull(ItmStk.SrtnBox,0) SrtnBox, isnull(ItmStk.SrtnFBox,0) SrtnFBox,isnull(ItmStk.SBox,0) SBox,isnull(ItmStk.SFBox,0) SFBox, isnull(ItmStk.PrtnBox,0) PrtnBox,isnull(ItmStk.PrtnFBox,0) PrtnFBox, 0.000 as BalBox, 0.00 as OpPcs, 0.00 PPcs,0.00 PFPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs, isnull(ItmStk.SrtnFPcs,0) SrtnFPcs,isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.SFPcs,0) SFPcs, isnull(ItmStk.PrevSrtnPcs,0) PrevSrtnPcs, isnull(ItmStk.PrevSrtnFPcs,0) PrevSrtnFPcs,isnull(ItmStk.PrevSPcs,0) PrevSPcs,isnull(ItmStk.PrevSFPcs,0) PrevSFPcs, isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.PrtnFPcs,0) PrtnFPcs, 0.000 as BalPcs, 0.000 as OpNetPcs, 0.000 PNetPcs,0.00 PFNetPcs, isnull(ItmStk.SrtnNetPcs,0) SrtnNetPcs, isnull(ItmStk.SrtnFNetPcs,0) SrtnFNetPcs,isnull(ItmStk.SNetPcs,0) SNetPcs,isnull(ItmStk.SFNetPcs,0) SFNetPcs, isnull(ItmStk.PrtnNetPcs,0) PrtnNetPcs,isnull(ItmStk.PrtnFNetPcs,0) PrtnFNetPcs, 0.000 as BalNetPcs, 0.00 GstAmt,0.000 as PRateValue,0.00 GstStockAmt, isnull(VatMst.VatPer,0) VatPer,0.00 as VatAmt,isnull(VatMst.CessPer,0) AddTaxPer,0.00 as AddTaxAmt, 0.00 StockAmt, isnull(ItmStk.SAmt,0) SAmt,isnull(ItmStk.SDiscAmt,0) SDiscAmt,isnull(ItmStk.SDisc1Amt,0) SDisc1Amt, isnull(ItmStk.SVatAmt,0) SVatAmt,isnull(ItmStk.SAddTaxAmt,0) SAddTaxAmt,isnull(ItmStk.SGAmt,0) SGAmt,isnull(ItemMst.ItemId,0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
         + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
         + " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId "
         + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId "
         + " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId "
         + " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId "
         + " left join "
            + " ( select isnull(ItemId,0) ItemId, 0.00 PrevPCase, 0.00 PCase, 0.00 PrevPFCase, 0.00 PFCase, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnPCase else 0 end),0) SrtnCase, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnPCase else 0 end),0) PrevSrtnCase, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFCase else 0 end),0) SrtnFCase, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFCase else 0 end),0) PrevSrtnFCase, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SPCase else 0 end),0) SCase, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SPCase else 0 end),0) PrevSCase, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFCase else 0 end),0) SFCase, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SFCase else 0 end),0) PrevSFCase, 0 PrtnCase, 0 PrevPrtnCase, 0 PrtnFCase, 0 PrevPrtnFCase, "
                + " 0.00 PrevPBox, 0.00 PBox, 0.00 PrevPFBox, 0.00 PFBox, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnBox else 0 end),0) SrtnBox, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnBox else 0 end),0) PrevSrtnBox, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFBox else 0 end),0) SrtnFBox, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFBox else 0 end),0) PrevSrtnFBox, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SBox else 0 end),0) SBox, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SBox else 0 end),0) PrevSBox, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFBox else 0 end),0) SFBox, 0 PrevSFBox, 0 PrtnBox, 0 PrevPrtnBox, 0 PrtnFBox, 0 PrevPrtnFBox,  "
                 + " 0.00 PrevPPcs, 0.00 PPcs, 0.00 PrevPFPcs, 0.00 PFPcs, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnPcs else 0 end),0) SrtnPcs, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnPcs else 0 end),0) PrevSrtnPcs, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFPcs else 0 end),0) SrtnFPcs, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFPcs else 0 end),0) PrevSrtnFPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then (SPcs + PrtnPcs) else 0 end),0) SPcs, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then (SPcs + PrtnPcs) else 0 end),0) PrevSPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then (SFPcs + PrtnFPcs) else 0 end),0) SFPcs, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then (SFPcs + PrtnFPcs) else 0 end),0) PrevSFPcs, 0.000 PrtnPcs, 0.000 PrevPrtnPcs, 0.000 PrtnFPcs, 0.000 PrevPrtnFPcs,  "
                  + " 0.000 PrevPNetPcs, 0.000 PNetPcs, 0.000 PrevPFNetPcs, 0.000 PFNetPcs, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnNetPcs else 0 end),0) SrtnNetPcs, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnNetPcs else 0 end),0) PrevSrtnNetPcs, isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFNetPcs else 0 end),0) SrtnFNetPcs, isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFNetPcs else 0 end),0) PrevSrtnFNetPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SNetPcs else 0 end),0) SNetPcs, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SNetPcs else 0 end),0) PrevSNetPcs, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFNetPcs else 0 end),0) SFNetPcs, isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SFNetPcs else 0 end),0) PrevSFNetPcs, 0.000 PrtnNetPcs, 0.000 PrevPrtnNetPcs, 0.000 PrtnFNetPcs, 0.000 PrevPrtnFNetPcs, "
                  + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SAmt else 0 end),0) SAmt, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SDiscAmt else 0 end),0) SDiscAmt, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SDisc1Amt else 0 end),0) SDisc1Amt, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SVatAmt else 0 end),0) SVatAmt, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SAddTaxAmt else 0 end),0) SAddTaxAmt, isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SGAmt else 0 end),0) SGAmt " +
             " From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock" + str_View_ItemStock_Where +
             " group by isnull(ItemId,0) ) " +
             " ItmStk on ItmStk.ItemId = ItemMst.ItemId" + wh + " order by isnull(ItemMst.ItemId,0)";
            DataTable dt_View_ItemStock = new DataTable();
            BaseClass.FillTable(dt_View_ItemStock, strView_ItemStock_Rejection);
            int dt_View_ItemStock_count = dt_View_ItemStock.DefaultView.Count;

            // Items that have a row here but no purchase lot in dt get a bare row, so they still
            // reach the report; only positive ids are considered.
            for(int i =0;i< dt_View_ItemStock_count;i++)
            {
                int intItemId = dt_View_ItemStock.DefaultView[i]["ItemId"].ToInt32(); ;
                if (intItemId > 0)
                {
                    // The filter narrows dt's view to that item's rows; an empty view means no lot
                    // row exists for it yet.
                    dt.DefaultView.RowFilter = "ItemId = " + intItemId.ToString();
                    if (dt.DefaultView.Count == 0)
                    {
                        // The new row holds only the id, the names and the GST percent. Its other
                        // columns are left unset until the lot walk and the valuation pass write
                        // to them.
                        DataRow dr_NewItem = dt.NewRow();
                        dr_NewItem["ItemId"] = intItemId;
                        dr_NewItem["ItemName"] = dt_View_ItemStock.DefaultView[i]["ItemName"].Tostring().Trim();
                        dr_NewItem["ItemSubGrpName"] = dt_View_ItemStock.DefaultView[i]["ItemSubGrpName"].Tostring().Trim();
                        dr_NewItem["ProdCompany"] = dt_View_ItemStock.DefaultView[i]["ProdCompany"].Tostring().Trim();
                        dr_NewItem["CommodityName"] = dt_View_ItemStock.DefaultView[i]["CommodityName"].Tostring().Trim();
                        dr_NewItem["GstPer"] = dt_View_ItemStock.DefaultView[i]["GstPer"].Tostring().Trim();
                        dt.Rows.Add(dr_NewItem);
                    }
                }

            }

            // The filter must be cleared before the lot walk, which reads dt's view by position
            // across all items.
            dt.DefaultView.RowFilter = null;

            int dt_RCount = dt.DefaultView.Count;
            // Walks dt in item-then-date order. i is advanced only by the inner loop, which
            // consumes every consecutive row of one item, so each pass of this loop handles one
            // item.
            for (int i=0;i< dt_RCount;)
            {
                int intBillItemId = dt.DefaultView[i]["ItemId"].ToInt32();
                double dblPrevPcs = 0; double dblBalCase = 0;
                // Picks the item's single totals row from the sales query.
                dt_View_ItemStock.DefaultView.RowFilter = "ItemId = " + intBillItemId.ToString();

                if (dt_View_ItemStock.DefaultView.Count > 0)
                {
                    // dblPrevPcs is the period's net piece sales (sales less sales returns) still
                    // to be placed on lots. dblPrevOpPcsPPcs is the same figure for sales before
                    // FDate, which must first be taken off the lots' openings. dblBalCase and the
                    // box figure hold the net period sales in cases and boxes.
                    dblPrevPcs = Math.Round(dt_View_ItemStock.DefaultView[0]["SPcs"].ToDouble() - dt_View_ItemStock.DefaultView[0]["SrtnPcs"].ToDouble(), 3);
                    double dblPrevOpPcsPPcs = Math.Round(dt_View_ItemStock.DefaultView[0]["PrevSPcs"].ToDouble() - dt_View_ItemStock.DefaultView[0]["PrevSrtnPcs"].ToDouble(), 3);
                    dblBalCase = Math.Round(dt_View_ItemStock.DefaultView[0]["SCase"].ToDouble() - dt_View_ItemStock.DefaultView[0]["SrtnCase"].ToDouble(), 3);
                    double dblBalBox = Math.Round(dt_View_ItemStock.DefaultView[0]["SBox"].ToDouble() - dt_View_ItemStock.DefaultView[0]["SrtnBox"].ToDouble(), 3);

                    double dblPcsDiff = 0; double dblCaseDiff = 0;  double dblBoxDiff = 0;

                    // A lot's bill quantity is what it can supply: its opening plus its period
                    // purchases, in each unit.
                    double dblBillPcs = Math.Round(dt.DefaultView[i]["OpPcs"].ToDouble() + dt.DefaultView[i]["PPcs"].ToDouble(), 3);
                    double dblBillCase = Math.Round(dt.DefaultView[i]["OpCase"].ToDouble() + dt.DefaultView[i]["PCase"].ToDouble(), 3);
                    double dblBillBox = Math.Round(dt.DefaultView[i]["OpBox"].ToDouble() + dt.DefaultView[i]["PBox"].ToDouble(), 3);
                    // The first row's bill quantities were just computed above, so gbPWise skips
                    // recomputing them once; it is cleared at the end of every pass.
                    bool gbPWise = true;

                    // Stops at the end of the table or at the first row of another item. Rows of
                    // one item are adjacent because the lot query orders by item and date.
                    for (; i < dt_RCount && intBillItemId == dt.DefaultView[i]["ItemId"].ToInt32(); i++)
                    {
                        if (!gbPWise)
                        {
                             dblBillPcs = Math.Round(dt.DefaultView[i]["OpPcs"].ToDouble() + dt.DefaultView[i]["PPcs"].ToDouble(), 3);
                             dblBillCase = Math.Round(dt.DefaultView[i]["OpCase"].ToDouble() + dt.DefaultView[i]["PCase"].ToDouble(), 3);
                             dblBillBox = Math.Round(dt.DefaultView[i]["OpBox"].ToDouble() + dt.DefaultView[i]["PBox"].ToDouble(), 3);
                        }

                        // Sales before the period are absorbed first, lot by lot, from the opening
                        // pieces. For example, with 30 prior pieces sold, a lot with opening 20 is
                        // set to 0, leaving 10. The next lot, with opening 25, drops to 15,
                        // leaving 0. Case and box openings are not reduced here.
                        if (dblPrevOpPcsPPcs != 0)
                        {
                            if (dt.DefaultView[i]["OpPcs"].ToDouble() <= dblPrevOpPcsPPcs)
                            {
                                dblPrevOpPcsPPcs = Math.Round(dblPrevOpPcsPPcs -  dt.DefaultView[i]["OpPcs"].ToDouble(), 3);
                                // A lot with no opening takes the remaining prior sales as a
                                // negative opening, which ends the carry. For example, with 10
                                // outstanding and a lot of opening 0 and period purchase 40, the
                                // opening becomes -10 and the lot can supply 30. Otherwise, a
                                // consumed lot's opening is set to 0.
                                if (dt.DefaultView[i]["OpPcs"].ToDouble() == 0 && dblPrevOpPcsPPcs > 0)
                                {dt.DefaultView[i]["OpPcs"] = (dblPrevOpPcsPPcs * -1); dblPrevOpPcsPPcs = 0;}else{dt.DefaultView[i]["OpPcs"] = 0;}
                            }
                            else if (dt.DefaultView[i]["OpPcs"].ToDouble() > dblPrevOpPcsPPcs)
                            {
                                // The lot covers what is left of the prior sales, so it keeps only
                                // the surplus and the carry ends.
                                dt.DefaultView[i]["OpPcs"] = Math.Round(dt.DefaultView[i]["OpPcs"].ToDouble() - dblPrevOpPcsPPcs, 3); dblPrevOpPcsPPcs = 0;
                            }
                            // Once prior sales are used up, bill quantities are recomputed from
                            // the adjusted opening so that period sales see the reduced lot.
                            if (dblPrevOpPcsPPcs == 0)
                            {
                                dblBillPcs = Math.Round(dt.DefaultView[i]["OpPcs"].ToDouble() + dt.DefaultView[i]["PPcs"].ToDouble(), 3);
                                dblBillCase = Math.Round(dt.DefaultView[i]["OpCase"].ToDouble() + dt.DefaultView[i]["PCase"].ToDouble(), 3);
                                dblBillBox = Math.Round(dt.DefaultView[i]["OpBox"].ToDouble() + dt.DefaultView[i]["PBox"].ToDouble(), 3);
                            }
                            
                        }

                        // Period sales are placed only on rows reached after prior sales are fully
                        // absorbed; rows passed before that keep the zero sales columns the query
                        // returned.
                        if (dblPrevOpPcsPPcs == 0)
                        {
                            // A negative difference means the lot cannot cover the remaining
                            // period sales in that unit.
                            dblPcsDiff = Math.Round(dblBillPcs - dblPrevPcs, 3);
                            dblCaseDiff = Math.Round(dblBillCase - dblBalCase, 3);
                            dblBoxDiff = Math.Round(dblBillBox - dblBalBox, 3);

                            // The lot is sold out: its sales equal its bill pieces, and the
                            // shortfall carries to the next lot of the item. For example, 50
                            // pieces to place on a lot of 30 gives SPcs 30 and carries 20.
                            if (dblPcsDiff < 0)
                            {
                                dt.DefaultView[i]["SPcs"] = dblBillPcs;
                                dblPrevPcs = Math.Abs(dblPcsDiff);

                                bool blnIsWithinPeriod = false;

                                // The shortfall is forced onto the current row in three cases:
                                // when it is the item's last lot (the next row belongs to another
                                // item), when it is the last row of a table with more than one
                                // row, or when the table has a single row with no bill pieces.
                                if (dblPrevPcs > 0 && dt_RCount > i + 1 && dt.DefaultView[i + 1]["ItemId"].ToInt32() != intBillItemId)
                                { blnIsWithinPeriod = true; }
                                else if (dblPrevPcs > 0 && dt_RCount > 1 && dt_RCount == i + 1)
                                { blnIsWithinPeriod = true; }
                                else if (dt_RCount == 1 && dblBillPcs == 0)
                                {
                                    blnIsWithinPeriod = true;
                                }

                                // The row also takes the shortfall in one further case. It must
                                // have no bill pieces or be the last original query row with a
                                // shortfall, and its date must lie from FDate up to but not
                                // including TDate. In the inner test, && binds tighter than ||.
                                if (blnIsWithinPeriod || ((dblBillPcs == 0 || dblPcsDiff < 0 && i == ic_R - 1) && (dt.DefaultView[i]["sDate"].ToDateTime() >= FDate && dt.DefaultView[i]["sDate"].ToDateTime() < TDate)))
                                {
                                    double dblbillpcs = dblPrevPcs;

                                    // In these cases the row's sales become its own pieces plus
                                    // the shortfall, so its balance goes negative. For example, a
                                    // last lot of 10 with 30 still to place carries 20, gets SPcs
                                    // 30 and ends with balance -20. Otherwise, a row with no bill
                                    // pieces receives the shortfall alone.
                                    if (blnIsWithinPeriod || (dblBillPcs > 0 && dblPcsDiff < 0 && i == ic_R - 1))
                                    {
                                        dblbillpcs = Math.Round(dblBillPcs + Math.Abs(dblPcsDiff), 2);
                                    }
                                    dt.DefaultView[i]["SPcs"] = dblbillpcs;
                                    dblPrevPcs = 0;
                                }
                            }
                            else
                            {
                                // The lot covers the rest of the period sales, so the row records
                                // them and nothing carries further; later lots of the item get
                                // zero sales.
                                dt.DefaultView[i]["SPcs"] = dblPrevPcs;
                                dblPrevPcs = 0;
                            }

                            // Cases and boxes follow the same carry-forward spread, without the
                            // last-lot rule used for pieces.
                            if (dblCaseDiff < 0)
                            {
                                dt.DefaultView[i]["SCase"] = dblBillCase;
                                dblBalCase = Math.Abs(dblCaseDiff);
                            }
                            else
                            {
                                dt.DefaultView[i]["SCase"] = dblBalCase;
                                dblBalCase = 0;
                            }

                            if (dblBoxDiff < 0)
                            {
                                dt.DefaultView[i]["SBox"] = dblBillBox;
                                dblBalBox = Math.Abs(dblBoxDiff);
                            }
                            else
                            {
                                dt.DefaultView[i]["SBox"] = dblBalBox;
                                dblBalBox = 0;
                            }

                        }

                        gbPWise =false;
                    }

                }
            }

            GetCustomFields(dt);

          


            // dt_DefaultRate holds purchase rates only when the rate option asks for them.
            // LastPurc reads every purchase line newest first by invoice date and line id, so the
            // first match per item is its latest rate. AvgRate reads one average rate per item.
            // For any other choice the table stays empty and the lot rate from the query is kept.
            DataTable dt_DefaultRate = new DataTable();
            if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
            {
                string strqry_Last = " select PurcDet.ItemId,isnull(PurcDet.Rate,0) Rate,PurcMst.InvDt  from " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where isnull(PurcDet.ItemId,0) > 0 order by PurcMst.InvDt desc,PurcDet.PurcDetId desc,PurcDet.ItemId desc";
                BaseClass.FillTable(dt_DefaultRate, strqry_Last);
            }
            else if (cboPRate.Text.Trim().ToUpper() == "AVGRATE")
            {
                string strqry_Last = " select PurcDet.ItemId,isnull(Avg(PurcDet.Rate),0) Rate  from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.ItemId,0) > 0 group by PurcDet.ItemId order by PurcDet.ItemId";
                BaseClass.FillTable(dt_DefaultRate, strqry_Last);
            }


            // Final pass over every row: purchase returns may be folded into sales, the rate is
            // chosen and converted, balances are computed, and value and taxes follow from the
            // balance.
            foreach (DataRow dr in dt.Rows)
            {
                // When a row has no period purchase pieces or no sales pieces, its purchase
                // returns in each unit are added to sales and cleared, so the balance counts them
                // as goods out. All three tests read pieces, and the first block can change SPcs
                // before the case and box tests read it.
                if (dr["PPcs"].ToDouble() == 0 || dr["SPcs"].ToDouble() == 0)
                {
                    if (dr["PrtnPcs"].ToDouble() > 0)
                    {
                        dr["SPcs"] = dr["SPcs"].ToDouble() + dr["PrtnPcs"].ToDouble();
                        dr["PrtnPcs"] = 0;
                    }
                }

                if (dr["PPcs"].ToDouble() == 0 || dr["SPcs"].ToDouble() == 0)
                {
                    if (dr["PrtnCase"].ToDouble() > 0)
                    {
                        dr["SCase"] = dr["SCase"].ToDouble() + dr["PrtnCase"].ToDouble();
                        dr["PrtnCase"] = 0;
                    }
                }

                if (dr["PPcs"].ToDouble() == 0 || dr["SPcs"].ToDouble() == 0)
                {
                    if (dr["PrtnBox"].ToDouble() > 0)
                    {
                        dr["SBox"] = dr["SBox"].ToDouble() + dr["PrtnBox"].ToDouble();
                        dr["PrtnBox"] = 0;
                    }
                }






                // LastPurc and AvgRate replace the lot rate with the first rate found for the
                // item; an item with no purchase line keeps its lot rate.
                if (cboPRate.Text.Trim().ToUpper() == "LASTPURC" || cboPRate.Text.Trim().ToUpper() == "AVGRATE")
                {
                    int intItemId = dr["ItemId"].ToInt32();
                    dt_DefaultRate.DefaultView.RowFilter = "ItemId = " + intItemId.ToString();

                    if (dt_DefaultRate.DefaultView.Count > 0)
                    {
                        dr["PRate"] = dt_DefaultRate.DefaultView[0]["Rate"].ToDouble();                    
                    }
                }             
               

                // A rate per unit above zero divides the rate down, rounded to four places; for
                // example, a rate of 120 with 12 per unit becomes 10.
                if(dr["RatePerUnit"].ToDouble() > 0 && dr["PRate"].ToDouble() > 0)
                {
                dr["PRate"] = Math.Round(dr["PRate"].ToDouble()/dr["RatePerUnit"].ToDouble(), 4);                
                }
                // Balances in every unit are opening plus period purchases minus the sales placed
                // by the lot walk. This replaces the BalCase and BalBox values the SQL returned.
                dr["BalPcs"] = Math.Round(dr["OpPcs"].ToDouble() + dr["PPcs"].ToDouble() - dr["SPcs"].ToDouble(), 3);
                dr["BalCase"] = Math.Round(dr["OpCase"].ToDouble() + dr["PCase"].ToDouble() - dr["SCase"].ToDouble(), 3);
                dr["BalBox"] = Math.Round(dr["OpBox"].ToDouble() + dr["PBox"].ToDouble() - dr["SBox"].ToDouble(), 3);

                // A row with no rate gets one derived from the item's opening value over the
                // opening quantity of the chosen unit, rounded to three places. For example, a
                // value of 900 on 60 opening pieces gives 15. Only positive openings and values
                // qualify, so the division never has a zero divisor.
                if (chkStkOnPcs.Checked)
                {
                    if (dr["OpPcs"].ToDouble() > 0 && dr["PRate"].ToDouble() == 0 && dr["OpeningValue"].ToDouble() > 0)
                    {
                        dr["PRate"] = Math.Round(dr["OpeningValue"].ToDouble() / dr["OpPcs"].ToDouble(), 3);
                    }
                }
                else if (chkStkOnBox.Checked)
                {
                    if (dr["OpBox"].ToDouble() > 0 && dr["PRate"].ToDouble() == 0 && dr["OpeningValue"].ToDouble() > 0)
                    {
                        dr["PRate"] = Math.Round(dr["OpeningValue"].ToDouble() / dr["OpBox"].ToDouble(), 3);
                    }
                }
              
                else if (ChkStkOnCases.Checked)
                {
                    if (dr["OpCase"].ToDouble() > 0 && dr["PRate"].ToDouble() == 0 && dr["OpeningValue"].ToDouble() > 0)
                    {
                        dr["PRate"] = Math.Round(dr["OpeningValue"].ToDouble() / dr["OpCase"].ToDouble(), 3);
                    }
                }
                // The stock value is the rate times the balance in pieces, or times the BalNetPcs
                // column when PValue On NetPcs is ticked, rounded to two places.
                if (chkOnNetPcs.Checked)
                {
                    dr["PRateValue"] = Math.Round(dr["PRate"].ToDouble() * dr["BalNetPcs"].ToDouble(), 2);
                }
                else
                {
                    dr["PRateValue"] = Math.Round(dr["PRate"].ToDouble() * dr["BalPcs"].ToDouble(), 2);
                }

                dr["PRateValue"] = (dr["PRateValue"].ToDouble());
                // VAT and additional tax are percentages of the stock value. A value of 1000 with
                // 5 and 1 percent gives 50 and 10, and a StockAmt of 1060.
                dr["VatAmt"] = Math.Round((dr["PRateValue"].ToDouble() * dr["VatPer"].ToDouble()) / 100, 2);
                dr["AddTaxAmt"] = Math.Round((dr["PRateValue"].ToDouble() * dr["AddTaxPer"].ToDouble()) / 100, 2);
                dr["StockAmt"] = Math.Round(dr["PRateValue"].ToDouble() + dr["VatAmt"].ToDouble() + dr["AddTaxAmt"].ToDouble(), 2);

                // GST is filled only when both the percent and the value are positive; 1000 at 18
                // percent gives GstAmt 180 and GstStockAmt 1180. Other rows keep the query's
                // zeros.
                if (dr["GstPer"].ToDouble() > 0 && dr["PRateValue"].ToDouble() > 0)
                {
                    dr["GstAmt"] = Math.Round((dr["PRateValue"].ToDouble() * dr["GstPer"].ToDouble()) / 100, 2);
                    dr["GstStockAmt"] = Math.Round(dr["PRateValue"].ToDouble() + dr["GstAmt"].ToDouble(), 2);
                }
            }


            // The rate table is released once every row has its rate.
            dt_DefaultRate.Dispose();

            // strWhere matches rows with no purchase, sales, returns or balance in the chosen
            // unit. The case test wraps columns in isnull, so rows with empty cells still match;
            // the box and piece tests compare the columns directly.
            string strWhere = "";
            if (ChkStkOnCases.Checked)
            {
                strWhere += " isnull(PCase,0) = 0 And isnull(SrtnCase,0) = 0 And isnull(SCase,0) = 0 And isnull(PrtnCase,0) = 0 And isnull(BalCase,0) = 0";
            }
            else if (chkStkOnBox.Checked)
            {
                if (strWhere != "") { strWhere += " And "; }
                strWhere += " PBox = 0 And SrtnBox = 0 And SBox = 0 And PrtnBox = 0 And BalBox = 0";

            }
            else if (chkStkOnPcs.Checked)
            {
                if (strWhere != "") { strWhere += " And "; }
                strWhere += " PPcs = 0 And SrtnPcs = 0 And SPcs = 0 And PrtnPcs = 0 And BalPcs = 0";
            }

            // Each pass deletes the first matching row of a fresh filter. Deleted rows drop out of
            // the view, so the loop ends when nothing matches, and index shifts never skip a row.
            while (true)
            {
                dt.DefaultView.RowFilter = strWhere;
                if (dt.DefaultView.Count <= 0) { break; }
                DataRowView d_R = dt.DefaultView[0];
                d_R.Delete();
            }


            // Clears the filter so the totals setup and the grid start from all remaining rows.
            dt.DefaultView.RowFilter = null;

            // Setup column summaries
            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column name, an aggregate and a display format; quantities use
            // three decimals and money uses two.
            SumRowFieldNames.Add(new string[] { "OpCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PFCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnFCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SFCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnFCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OpBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PFBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnFBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SFBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnFBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OpPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PFPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnFPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SFPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnFPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddTaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstStockAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SAddTaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGAmt", "Sum", "0.00" });

            // Unless All Value Zero is ticked, the view shows only rows with some non-zero opening
            // or movement in any unit. Balances are not tested. Because this is a view filter, the
            // rows stay in dt.
            if (!chkAllValueZero.Checked)
            {
                dt.DefaultView.RowFilter = " OpCase <> 0 or PCase <> 0 or PFCase <> 0 or SrtnCase <> 0 or SCase  <> 0 or  SFCase  <> 0 or PrtnCase  <> 0 or  PrtnFCase  <> 0 or   OpBox  <> 0 or  PBox  <> 0 or  PFBox  <> 0 or  SrtnBox  <> 0 or  SBox  <> 0 or  SFBox  <> 0 or  PrtnBox  <> 0 or  PrtnFCase  <> 0 or  OpPcs  <> 0 or  PPcs  <> 0 or  PFPcs  <> 0 or  SrtnPcs  <> 0 or  SPcs  <> 0 or  SFPcs  <> 0 or  PrtnPcs  <> 0 or  PrtnFPcs <> 0";
            }


            string strCompName = GlobalVars.gcCompName.ToUpper();
            string strYear = GlobalVars.gcCompAdd1.Tostring();
            string strTitle = "Item Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Three title rows are added: the company name, the line held in strYear, and the
            // period title. Each array gives the text, font, size, colour, an empty entry and the
            // style.
            TitleRows.Add(new string[] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strYear, "Arial New", "15", "Black", "", "Italic" });
            TitleRows.Add(new string[] { strTitle, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt);

            SetGridLayoutFromXMLString();

            // A saved report title replaces the text of the third title row and keeps the period
            // suffix.
            if (RepTitleXML.Tostring().Trim() != "") { TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString(); }
            // The grid binds to dt's view, so the All Value Zero filter applies to what it shows
            // and to the view passed to the transfer.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            // The rate column exists only after binding, so its three-decimal format is set here.
            if (gridControl1.Columns["PRate"] != null) { gridControl1.Columns["PRate"].FormatSpecifier = "0.000"; }
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // The transfer runs last, on the same filtered view the grid shows, and only when one
            // of the unit buttons is checked.
            if(ChkTransfer.Checked)
            {
                if(chkStkOnPcs.Checked || chkStkOnBox.Checked || ChkStkOnCases.Checked)
                {
                    TransferToNextYear(dt.DefaultView);
                }
                else
                {
                    MessageBox.Show("Please select without Zero Balance Option to stock transfer","Northgate Traders");
                }
            }

        }

        /// <summary>
        /// Writes the report's balances into the next year's database as one opening purchase
        /// challan. It asks for confirmation and can narrow the view to positive balances. It
        /// checks that the next year exists and has no opening challan yet, takes the book and
        /// account ids from AddNewAccount, and imports masters. It then inserts the challan header
        /// and one detail line per row with a non-zero balance.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            // Answering No stops the transfer before anything is read or written.
            if (MessageBox.Show(this, "Sure to Tranfer Stock to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No) { return; }


            // Answering No keeps only rows with a positive balance in the chosen unit; Yes leaves
            // the view unchanged, so negative balances are transferred too. The filter set here
            // stays on the view the grid is bound to.
            if (MessageBox.Show(this, "Transfer Minus Stock ?", "Northgate Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                string strFilter = TblView.RowFilter.Tostring().Trim();
                // The current filter may be a chain of Or terms: it is bracketed so the balance
                // condition applies to all of it.
                if (strFilter != "") { strFilter = "(" + strFilter + ") And "; }

                if (chkStkOnBox.Checked)
                {
                    strFilter += " BalBox > 0";
                }
                else if (chkStkOnPcs.Checked)
                {
                    strFilter += " BalPcs > 0";
                }
                else if (ChkStkOnCases.Checked)
                {
                    strFilter += " BalCase > 0";
                }

                TblView.RowFilter = strFilter;
            }




            int n_YrId = 0, n_NYrId = 0;
            string curdb = "", nxtdb = "";
            string cName = GlobalVars.gcCompName; curdb = GlobalVars.gCurDatabase; int CompId = GlobalVars.gnCompId; n_YrId = GlobalVars.gnCompId;
            using (DataTable Dt = new DataTable())
            {
                // Looks up the next year's database name for the current company in the common
                // database; the first row is read directly.
                string strCompCode = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + CompId.ToString();
                BaseClass.FillTable(Dt, strCompCode);
                // An empty name means the next year has not been created, so the transfer stops
                // with a message.
                if (Dt.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for company\n" + cName + "\nData transfer not possible", "Northgate Traders"); return;
                }
                // The name is upper-cased and used as the database prefix of every later query and
                // insert.
                nxtdb = Dt.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                n_NYrId = Dt.Rows[0]["NextYrId"].ToInt32();

                using (DataTable dt_DelPurChl = new DataTable())
                {
                    // Any challan with Entry OPEN or PCHL and Code OPEN in the next year counts as
                    // an existing opening. Finding one stops the transfer, so openings are not
                    // inserted twice.
                    strCompCode = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + nxtdb + ".dbo.PurcChlnMst where isnull(PurcChlnMst.Entry,'') in ('OPEN','PCHL') And isnull(PurcChlnMst.Code,'') in ('OPEN')  Group by isnull(PurcChlnMst.PurcChlnId,0) ";
                    BaseClass.FillTable(dt_DelPurChl, strCompCode);
                    if (dt_DelPurChl.Rows.Count > 0)
                    {
                        MessageBox.Show("Opening found in New Year.\nPlease delete Purchase challan opening from  New Year", "Northgate Traders"); return;
                    }

                }


                // The returned ids are written as BookId and AccId of the challan header.
                int intBookId = BaseClass.AddNewAccount("PURCHASE OPENING", "PURCHASE BOOK", "TRADING EXPENSE", "");
                int intAccId = BaseClass.AddNewAccount("GODOWN OPENING", "PURCHASE", "SUNDRY CREDITORS FOR GOODS", "");

                //Masters Import
                Liabrary.frmImportMasters f1 = new Liabrary.frmImportMasters("T");
                // The import dialog is modal, so masters reach the next year before any challan
                // line refers to item ids.
                f1.Param_NewInstance = nxtdb; f1.ShowDialog();



                string Entry = "";
                string strCode = "";
                int intSerialNo = 0;
                string strSerialChr = "";
                int intChlNo = 0;
                string strChlChr = "";
                // Every header field is fixed: entry PCHL, code OPEN, serial and challan number 1
                // with letter O, dated at the current fiscal year end.
                DateTime InvDate = GlobalVars.FyEndDate;
                int intRecordCount = TblView.Count;
                // The inner loop shares i and runs to the end of the view, so this loop inserts
                // one header with all detail lines under it.
                for (int i = 0; i < intRecordCount; i++)
                {
                    Entry = "PCHL";
                    strCode = "OPEN";
                    intSerialNo = 1;
                    strSerialChr = "O";
                    intChlNo = 1;
                    strChlChr = "O";
                    InvDate = GlobalVars.FyEndDate;

                    // Inserts the header with both the serial date and the challan date set to the
                    // fiscal year end.
                    strCompCode = "Insert into " + nxtdb + ".dbo.PurcChlnMst(Entry, Code, BookId, AccId, SerialNo, SerialChr, SerialDt, ChlNo, ChlChr, ChlDt ) Values ( "
                       + "" + BaseClass.v2c(Entry, "C") + ", " + BaseClass.v2c(strCode, "C") + ""
                       + "," + BaseClass.v2c(intBookId.Tostring(), "N") + "," + BaseClass.v2c(intAccId.Tostring(), "N") + ""
                       + "," + intSerialNo + "," + BaseClass.v2c(strSerialChr, "C") + "," + BaseClass.v2c(InvDate.Tostring().Trim(), "D") + ""
                       + "," + intChlNo + "," + BaseClass.v2c(strChlChr, "C") + "," + BaseClass.v2c(InvDate.Tostring().Trim(), "D") + ""
                       + ")";
                    BaseClass.ExecuteSQL(strCompCode);


                    int nMasterId = 0;
                    using (DataTable dt_MasterId = new DataTable())
                    {
                        // The new header's id is read back by entry, code, serial number and
                        // serial letter, and nMasterId stays 0 if no row is found. The opening
                        // check above ensured no earlier header with this key existed in the next
                        // year.
                        string strSql = "Select isnull(PurcChlnId,0) PurcChlnId from " + nxtdb + ".dbo.PurcChlnMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(strCode, "C") + " And isnull(SerialNo,0) = " + intSerialNo + " And isnull(SerialChr,'') = " + BaseClass.v2c(strSerialChr, "C") + "";
                        BaseClass.FillTable(dt_MasterId, strSql);
                        if (dt_MasterId.Rows.Count > 0)
                        {
                            nMasterId = dt_MasterId.Rows[0]["PurcChlnId"].ToInt32();
                        }
                    }


                    // Detail serial numbers start at 1 and count only the lines actually inserted.
                    int intSNo = 0;
                    for (; i < intRecordCount; i++)
                    {
                        int intItemId = 0;
                        double dblBalCase = 0; double dblBalBox = 0; double dblBalPcs = 0; double dblRate = 0; double dblAmt = 0;

                        // Each value is read only if its column exists in the view's table;
                        // otherwise it stays 0.
                        if (TblView.Table.Columns["ItemId"] != null) { intItemId = TblView[i]["ItemId"].ToInt32(); }
                        if (TblView.Table.Columns["BalCase"] != null) { dblBalCase = TblView[i]["BalCase"].ToDouble(); }
                        if (TblView.Table.Columns["BalBox"] != null) { dblBalBox = TblView[i]["BalBox"].ToDouble(); }
                        if (TblView.Table.Columns["BalPcs"] != null) { dblBalPcs = TblView[i]["BalPcs"].ToDouble(); }
                        if (TblView.Table.Columns["PRate"] != null) { dblRate = TblView[i]["PRate"].ToDouble(); }
                        if (TblView.Table.Columns["PRateValue"] != null) { dblAmt = TblView[i]["PRateValue"].ToDouble(); }

                        // A row is skipped when its case, box and piece balances add up to zero;
                        // for example, 2 cases, 0 boxes and -2 pieces are not transferred.
                        if ((dblBalBox + dblBalPcs + dblBalCase).ToDouble() != 0)
                        {
                            intSNo++;
                            // Amt and GAmt both take the stock value PRateValue, Rate takes the
                            // converted PRate, and the three balances fill the case, box and piece
                            // columns.
                            strCompCode = "Insert into " + nxtdb + ".dbo.PurcChlnDet(PurcChlnId,  SrNo, ItemId,  PCase,Box,Pcs,Rate,Amt,GAmt) Values ( "
                            + nMasterId + "," + intSNo + ""
                            + "," + BaseClass.v2c(intItemId.Tostring(), "N") + "," + dblBalCase.ToDouble() + "," + dblBalBox.ToDouble() + "," + dblBalPcs.ToDouble() + ""
                            + "," + dblRate.ToDouble() + "," + dblAmt + "," + dblAmt + ""
                            + ")";
                            BaseClass.ExecuteSQL(strCompCode);
                        }
                    }
                   
                }              
            }
        }


    }
}
