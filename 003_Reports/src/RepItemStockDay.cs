/*
 * Builds a day-by-day stock report per item, in cases, boxes, pieces and net pieces, and shows it
 * in the inherited grid. On load, the item and item-group pickers are filled and the period
 * defaults to the financial year held in GlobalVars. On Show, one SQL query returns, for each item
 * and day, an opening, the period movements and a closing balance. The rows are then completed in
 * memory: each item gets a row on every later date that appears for any item, each balance carries
 * into the next opening, and idle rows are dropped. FDate and TDate, reread on each click, drive
 * every date literal in both stages.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// The class is not partial, so btnShow, gridControl1, splitContainer1 and the other controls
    /// that InitializeComponent sets without declaring them must come from RepOptions.
    /// </summary>
    public class RepItemStockDay : Liabrary.RepOptions
    {
        /// <summary>
        /// Start of the report period. It is set at load and reread from txtFDate on each Show, and
        /// it supplies every lower bound and the cut-off that splits earlier movements from period
        /// movements.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// End of the report period, reread from txtTDate on each Show. It serves only as the upper
        /// bound of the between tests and in the titles.
        /// </summary>
        DateTime TDate;

        /// <summary>
        /// Only builds the controls; the pickers and date boxes get their data in the Load handler.
        /// </summary>
        public RepItemStockDay()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load in InitializeComponent. FillComboFromXml(false) runs before RepOptionsLoad
        /// sets the defaults and the combo sources.
        /// </summary>
        private void RepItemStockDay_Load(object sender, EventArgs e)
        {
            this.FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Sets the form's defaults and binds both multi-combos to tables read here, so their lists
        /// and values come from these two queries.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Defaults: remove rows that have no case movement and no case balance, and show every
            // balance.
            ChkStkOnCases.Checked = true;
            rboAll.Checked = true;
            DataTable dt = new DataTable();

            // Each item row carries ColChk 0, ItemName and ItemCode with nulls turned into empty
            // text, and ItemId, which becomes the ValueMember below. Rows are ordered by name.
            string SqlStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.ItemId,0) ItemId " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                            " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt, SqlStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt;
            // Starts with nothing picked; when GetIds returns an empty string on Show, no item
            // filter is added.
            cboItemId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // Same pattern for item groups: ordered by name, with ItemGrpId as the value.
            SqlStr = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
                     "From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt1, SqlStr);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt1;
            cboItemGrpId.SelectedIndex = -1;

            // The period defaults to the financial year. FDate and TDate are parsed back from the
            // short-date text, so they hold what that text yields rather than the raw GlobalVars
            // values.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Produces the report in stages whose order matters: SQL aggregation, filler rows for
        /// missing dates, removal of rows dated before FDate, balance chaining, removal of idle
        /// rows, then grid setup. Every stage reads and writes dt through its DefaultView, so each
        /// stage sets or clears RowFilter before it relies on it.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are reread on each click so that edits to the boxes take effect. A year
            // below 1911 in either date stops the run with a message before any query is built.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            if (FDate.Year < 1911 || TDate.Year < 1911)
            {
                MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }

            // Starting from an always-true test lets each optional condition below be appended
            // with And.
            string Cond = " where 1 = 1";

            // A non-empty id list from GetIds is placed inside an In (...) list on
            // ItemMst.ItemGrpId. An empty string adds no group condition.
            string ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
                Cond += " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")";

            // The same rule applies for the picked items, tested on ItemMst.ItemId, so picked
            // groups and picked items narrow the result together.
            string ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
                Cond += " And ItemMst.ItemId In (" + ItemIds + ")";

            // An item's row is kept when its day lies in the period, or when the item has a master
            // opening above zero and the day lies outside the period. An item with no stock rows
            // has a null sDate, which isnull turns into 1 Jan 1900, so it survives only with an
            // opening. Days after TDate still form ItmStk groups with every sum zero; they too are
            // kept only for items with an opening.
            if (FDate.Year > 1911 && TDate.Year > 1911)
                Cond += " And ( convert(date,isnull(ItmStk.sDate,''),106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + "       or        " +
                        " ( ( isnull(OpCase,0) + isnull(OpPcs,0) + isnull(OpBox,0) ) > 0             And convert(date,isnull(ItmStk.sDate,''),106) not between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + "        )     )";

            // Yields one row per item and day. ItmStk groups View_ItemStock by ItemId and by day,
            // moving every day before FDate onto FDate, so all earlier movements share the FDate
            // group. In that group the Prev sums hold pre-period totals and the plain sums hold
            // FDate's own movements. Example: with FDate 1 Apr, PPCase rows of 4 on 10 Mar and 2
            // on 1 Apr give one 1 Apr group with PrevPCase 4 and PCase 2. Each Op column is the
            // ItemMst opening plus earlier inflows less outflows; each Bal column adds the
            // period's inflows less outflows to that.
            string SqlStr =
                            "Select " +
                            " Distinct isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                            " case when ( ( isnull(OpCase,0) + isnull(OpPcs,0) + isnull(OpBox,0) ) > 0 And convert(date,isnull(ItmStk.sDate,''),106) not between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " ) then " + FDate.AddDays(-1).ToString().v2c("D") + " else convert(date,ItmStk.sDate) end Date, " +

                            " ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0)  - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0) ) ) as OpCase, " +
                            " isnull(ItmStk.PCase,0) PCase,isnull(ItmStk.PFCase,0) PFCase,isnull(ItmStk.SrtnCase,0) SrtnCase,isnull(ItmStk.SrtnFCase,0) SrtnFCase, isnull(ItmStk.SCase,0) SCase,isnull(ItmStk.SFCase,0) SFCase, isnull(ItmStk.PrtnCase,0) PrtnCase,isnull(ItmStk.PrtnFCase,0) PrtnFCase, " +
                            " (  ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0)  - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0) ) )  + isnull(ItmStk.PCase,0) + isnull(ItmStk.PFCase,0) + isnull(ItmStk.SrtnCase,0) + isnull(ItmStk.SrtnFCase,0)  - ( isnull(ItmStk.SCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnCase,0) + isnull(ItmStk.PrtnFCase,0) ) ) as BalCase, " +

                            " ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + + isnull(ItmStk.PrevSrtnFBox,0)  - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) ) ) as OpBox, " +
                            " isnull(ItmStk.PBox,0) PBox,isnull(ItmStk.PFBox,0) PFBox,isnull(ItmStk.SrtnBox,0) SrtnBox,isnull(ItmStk.SrtnFBox,0) SrtnFBox, isnull(ItmStk.SBox,0) SBox,isnull(ItmStk.SFBox,0) SFBox, isnull(ItmStk.PrtnBox,0) PrtnBox,isnull(ItmStk.PrtnFBox,0) PrtnFBox, " +
                            " (  ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0)  - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) ) )  + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0)  - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + isnull(ItmStk.PrtnFBox,0) ) ) as BalBox, " +


                            " ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) + isnull(ItmStk.PrevProdPcs,0)  - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) + isnull(ItmStk.PrevProdConsPcs,0) ) ) as OpPcs, " +
                            " isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.PFPcs,0) PFPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs,isnull(ItmStk.SrtnFPcs,0) SrtnFPcs,isnull(ItmStk.ProdPcs,0) ProdPcs, isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.SFPcs,0) SFPcs,isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.PrtnFPcs,0) PrtnFPcs,isnull(ItmStk.ProdConsPcs,0) ProdConsPcs, " +
                            " (  ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) + isnull(ItmStk.PrevProdPcs,0)  - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) + isnull(ItmStk.PrevProdConsPcs,0) ) )  + isnull(ItmStk.PPcs,0) + isnull(ItmStk.PFPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.SrtnFPcs,0) + isnull(ItmStk.ProdPcs,0)  - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.SFPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.PrtnFPcs,0) + isnull(ItmStk.ProdConsPcs,0)  ) ) as BalPcs, " +

                            " ( isnull(ItemMst.OpNetPcs,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0)   - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0)  ) ) as OpNetPcs, " +
                            " isnull(ItmStk.PNetPcs,0) PNetPcs,isnull(ItmStk.PFNetPcs,0) PFNetPcs, isnull(ItmStk.SrtnNetPcs,0) SrtnNetPcs,isnull(ItmStk.SrtnFNetPcs,0) SrtnFNetPcs, isnull(ItmStk.SNetPcs,0) SNetPcs,isnull(ItmStk.SFNetPcs,0) SFNetPcs,isnull(ItmStk.PrtnNetPcs,0) PrtnNetPcs,isnull(ItmStk.PrtnFNetPcs,0) PrtnFNetPcs, " +
                            " (  ( isnull(ItemMst.OpNetPcs,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0)   - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0)  ) )  + isnull(ItmStk.PNetPcs,0) + isnull(ItmStk.PFNetPcs,0) + isnull(ItmStk.SrtnNetPcs,0) + isnull(ItmStk.SrtnFNetPcs,0)   - ( isnull(ItmStk.SNetPcs,0) + isnull(ItmStk.SFNetPcs,0) + isnull(ItmStk.PrtnNetPcs,0) + isnull(ItmStk.PrtnFNetPcs,0)   ) ) as BalNetPcs, " +

                            " isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemGrpId,0) ItemGrpId " +

                            "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            "left join " +
                            "( select isnull(ItemId,0) ItemId," +
                            "case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then " + FDate.ToString().v2c("D") + " else convert(date,sDate) end sDate, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PPCase else 0 end),0) PrevPCase, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PFCase else 0 end),0) PrevPFCase, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PPCase else 0 end),0) PCase, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PFCase else 0 end),0) PFCase, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnPCase else 0 end),0) SrtnCase, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnFCase else 0 end),0) SrtnFCase, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnPCase else 0 end),0) PrevSrtnCase, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnFCase else 0 end),0) PrevSrtnFCase, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SPCase else 0 end),0) SCase, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SFCase else 0 end),0) SFCase, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SPCase else 0 end),0) PrevSCase, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SFCase else 0 end),0) PrevSFCase, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnPCase else 0 end),0) PrtnCase, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnFCase else 0 end),0) PrtnFCase, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnPCase else 0 end),0) PrevPrtnCase, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnFCase else 0 end),0) PrevPrtnFCase, " +

                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PBox else 0 end),0) PrevPBox, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PFBox else 0 end),0) PrevPFBox, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PBox else 0 end),0) PBox, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PFBox else 0 end),0) PFBox, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnBox else 0 end),0) SrtnBox, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnFBox else 0 end),0) SrtnFBox, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnBox else 0 end),0) PrevSrtnBox, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnFBox else 0 end),0) PrevSrtnFBox, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SBox else 0 end),0) SBox, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SFBox else 0 end),0) SFBox, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SBox else 0 end),0) PrevSBox, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SFBox else 0 end),0) PrevSFBox, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnBox else 0 end),0) PrtnBox, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnFBox else 0 end),0) PrtnFBox, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnBox else 0 end),0) PrevPrtnBox, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnFBox else 0 end),0) PrevPrtnFBox, " +

                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PPcs else 0 end),0) PrevPPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PFPcs else 0 end),0) PrevPFPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PPcs else 0 end),0) PPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PFPcs else 0 end),0) PFPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnPcs else 0 end),0) SrtnPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnFPcs else 0 end),0) SrtnFPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnPcs else 0 end),0) PrevSrtnPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnFPcs else 0 end),0) PrevSrtnFPcs, " +

                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then ProdPcs else 0 end),0) ProdPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then ProdPcs else 0 end),0) PrevProdPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then ProdConsPcs else 0 end),0) ProdConsPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then ProdConsPcs else 0 end),0) PrevProdConsPcs, " +

                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SPcs else 0 end),0) SPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SFPcs else 0 end),0) SFPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SPcs else 0 end),0) PrevSPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SFPcs else 0 end),0) PrevSFPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnPcs else 0 end),0) PrtnPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnFPcs else 0 end),0) PrtnFPcs, " +

                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnPcs else 0 end),0) PrevPrtnPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnFPcs else 0 end),0) PrevPrtnFPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PNetPcs else 0 end),0) PrevPNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PFNetPcs else 0 end),0) PrevPFNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PNetPcs else 0 end),0) PNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PFNetPcs else 0 end),0) PFNetPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnNetPcs else 0 end),0) SrtnNetPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SrtnFNetPcs else 0 end),0) SrtnFNetPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnNetPcs else 0 end),0) PrevSrtnNetPcs, " +
                            "isnull(Sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SrtnFNetPcs else 0 end),0) PrevSrtnFNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SNetPcs else 0 end),0) SNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SFNetPcs else 0 end),0) SFNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SNetPcs else 0 end),0) PrevSNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then SFNetPcs else 0 end),0) PrevSFNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnNetPcs else 0 end),0) PrtnNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then PrtnFNetPcs else 0 end),0) PrtnFNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnNetPcs else 0 end),0) PrevPrtnNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then PrtnFNetPcs else 0 end),0) PrevPrtnFNetPcs, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SAmt else 0 end),0) SAmt, " +
                            "isnull(sum(case when convert(date,sDate,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + " then SGAmt else 0 end),0) SGAmt " +

                            "From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock " +
                            "where convert(date,sDate) is not null and isnull(Code,'') <> '' " +
                            "group by isnull(ItemId,0),case when convert(date,sDate,106) < " + FDate.ToString().v2c("D") + " then " + FDate.ToString().v2c("D") + " else convert(date,sDate) end " +
                            " )" +
                            " ItmStk on ItmStk.ItemId = ItemMst.ItemId" +
                Cond +

                            " order by ItemId,Date";
            DataTable dt = new DataTable();
            // dt receives the raw query result in ItemId,Date order. GetCustomFields runs on these
            // rows before any filler row exists.
            BaseClass.FillTable(dt, SqlStr);

            GetCustomFields(dt);

            // The distinct item ids, and the distinct dates across all items, drive the filler
            // pass. Setting Sort on their views makes both loops walk in ascending order.
            DataTable dtItem = dt.DefaultView.ToTable(true, "ItemId");
            DataTable dtDate = dt.DefaultView.ToTable(true, "Date");
            dtItem.DefaultView.Sort = "ItemId";
            dtDate.DefaultView.Sort = "Date";
            foreach (DataRowView dr1 in dtItem.DefaultView)
            {
                int ItemId = dr1["ItemId"].ToInt32();

                // dt has no Sort yet, so row 0 of the filtered view is the item's earliest row in
                // query order. Its Op columns hold the item's opening for the period; for example,
                // master OpCase 5 plus an earlier net inflow of 3 gives 8.
                dt.DefaultView.RowFilter = "ItemId = " + ItemId;
                string ItemName = dt.DefaultView[0]["ItemName"].Tostring();
                string ItemGrpName = dt.DefaultView[0]["ItemGrpName"].Tostring();
                int ItemGrpId = dt.DefaultView[0]["ItemGrpId"].ToInt32();

                double OPPcs_ = dt.DefaultView[0]["OpPcs"].ToDouble();
                double OPNetPcs_ = dt.DefaultView[0]["OpNetPcs"].ToDouble();
                double OPCase_ = dt.DefaultView[0]["OpCase"].ToDouble();
                double OPBox_ = dt.DefaultView[0]["OpBox"].ToDouble();
                // Every date after FDate that this item lacks gets a filler row, so all items show
                // the same days. FDate itself and earlier dates never get one.
                foreach (DataRowView dr2 in dtDate.DefaultView)
                {
                    // For an item that has an opening but no row in the period, the query dated
                    // its row FDate-1, so the test below skips that date.
                    DateTime Date_ = dr2["Date"].ToDateTime();
                    if (Date_ > FDate)
                    {
                        // The filter is narrowed to this item and day on every pass; a zero count
                        // means the item has no row on that day.
                        dt.DefaultView.RowFilter = "ItemId = " + ItemId + " And Date = " + Date_.ToString().v2c("D");
                        if (dt.DefaultView.Count == 0)
                        {
                            DataRow drNew = dt.NewRow();
                            drNew["ItemId"] = ItemId;
                            drNew["Date"] = Date_;
                            drNew["ItemName"] = ItemName;

                            drNew["ItemGrpName"] = ItemGrpName;

                            // Opening and balance are copied only when one of the four openings is
                            // positive; otherwise they stay null. If the item's own first row is
                            // dated before FDate and is removed below, the earliest filler becomes
                            // the item's first row, and this copied opening seeds the balance
                            // chain.
                            if (OPCase_ > 0 || OPBox_ > 0 || OPPcs_ > 0 || OPNetPcs_ > 0)
                            {
                                drNew["OpCase"] = OPCase_;
                                drNew["OPBox"] = OPBox_;
                                drNew["OPPcs"] = OPPcs_;
                                drNew["OPNetPcs"] = OPNetPcs_;

                                drNew["BalCase"] = OPCase_;
                                drNew["BalBox"] = OPBox_;
                                drNew["BalPcs"] = OPPcs_;
                                drNew["BalNetPcs"] = OPNetPcs_;
                            }

                            // A group id of zero is left null on the filler row.
                            if (ItemGrpId > 0)
                            {
                                drNew["ItemGrpId"] = ItemGrpId;
                            }
                            // Added rows go to the end of dt; the later Sort on ItemId,Date puts
                            // them in date order.
                            dt.Rows.Add(drNew);
                        }
                    }
                }
            }

            dtItem.Dispose();
            dtDate.Dispose();

            // Removes the FDate-1 rows the query gave to items with an opening and an
            // out-of-period day. Those rows have already served as the source of the item's
            // opening for the fillers above.
            dt.DefaultView.RowFilter = "Date < " + FDate.ToString().v2c("D");
            // Deleting a row drops it from the filtered view, so taking index 0 each time clears
            // every match, and the loop ends when the view is empty.
            while (dt.DefaultView.Count > 0)
            {
                DataRowView dr1 = dt.DefaultView[0];
                dr1.Delete();
            }
            dt.DefaultView.RowFilter = null;

            // Chains balances within each item in ItemId,Date order. The first row keeps its own
            // opening and balance; each later row takes the previous row's balance as its opening
            // and recomputes its own balance. Only columns outside the sort key are written, so
            // row positions in the sorted view stay fixed while j advances.
            dt.DefaultView.Sort = "ItemId,Date";
            // Nothing is added or deleted during the chain, so the count taken here stays valid
            // throughout.
            int Cnt = dt.DefaultView.Count;
            int j = 0;
            while (j < Cnt)
            {
                int PrevItemId = dt.DefaultView[j]["ItemId"].ToInt32();
                // The inner loop stops at the first row of another item, so no balance crosses
                // from one item to the next.
                while (j < Cnt && PrevItemId == dt.DefaultView[j]["ItemId"].ToInt32())
                {
                    // The balances are read from row j, which the previous pass has already
                    // rewritten, so each carried value is the rounded one.
                    double BalCase = dt.DefaultView[j]["BalCase"].ToDouble();
                    double BalBox = dt.DefaultView[j]["BalBox"].ToDouble();
                    double BalPcs = dt.DefaultView[j]["BalPcs"].ToDouble();
                    double BalNetPcs = dt.DefaultView[j]["BalNetPcs"].ToDouble();
                    j++;
                    if (j < Cnt && PrevItemId == dt.DefaultView[j]["ItemId"].ToInt32())
                    {
                        // The previous balance becomes this row's opening. Example: a previous
                        // BalCase of 10, with PCase 5 and SCase 3 on this row, gives OpCase 10 and
                        // BalCase 12.
                        dt.DefaultView[j]["OpCase"] = BalCase;
                        dt.DefaultView[j]["OpBox"] = BalBox;
                        dt.DefaultView[j]["OpPcs"] = BalPcs;
                        dt.DefaultView[j]["OpNetPcs"] = BalNetPcs;
                        // Case and box balances are the opening plus the P, PF, Srtn and SrtnF
                        // columns, less the S, SF, Prtn and PrtnF columns, rounded to three
                        // places. Pieces also add ProdPcs and subtract ProdConsPcs; net pieces do
                        // not. The same formulas appear in the query, so a change to one should be
                        // matched in the other.
                        BalCase = Math.Round(dt.DefaultView[j]["OpCase"].ToDouble() + dt.DefaultView[j]["PCase"].ToDouble() + dt.DefaultView[j]["PFCase"].ToDouble() + dt.DefaultView[j]["SrtnCase"].ToDouble() + dt.DefaultView[j]["SrtnFCase"].ToDouble() - (dt.DefaultView[j]["SCase"].ToDouble() + dt.DefaultView[j]["SFCase"].ToDouble() + dt.DefaultView[j]["PrtnCase"].ToDouble() + dt.DefaultView[j]["PrtnFCase"].ToDouble()), 3);
                        BalBox = Math.Round(dt.DefaultView[j]["OpBox"].ToDouble() + dt.DefaultView[j]["PBox"].ToDouble() + dt.DefaultView[j]["PFBox"].ToDouble() + dt.DefaultView[j]["SrtnBox"].ToDouble() + dt.DefaultView[j]["SrtnFBox"].ToDouble() - (dt.DefaultView[j]["SBox"].ToDouble() + dt.DefaultView[j]["SFBox"].ToDouble() + dt.DefaultView[j]["PrtnBox"].ToDouble() + dt.DefaultView[j]["PrtnFBox"].ToDouble()), 3);
                        BalPcs = Math.Round(dt.DefaultView[j]["OpPcs"].ToDouble() + dt.DefaultView[j]["PPcs"].ToDouble() + dt.DefaultView[j]["PFPcs"].ToDouble() + dt.DefaultView[j]["SrtnPcs"].ToDouble() + dt.DefaultView[j]["SrtnFPcs"].ToDouble() + dt.DefaultView[j]["ProdPcs"].ToDouble() - (dt.DefaultView[j]["SPcs"].ToDouble() + dt.DefaultView[j]["SFPcs"].ToDouble() + dt.DefaultView[j]["PrtnPcs"].ToDouble() + dt.DefaultView[j]["PrtnFPcs"].ToDouble() + dt.DefaultView[j]["ProdConsPcs"].ToDouble() ), 3);
                        BalNetPcs = Math.Round(dt.DefaultView[j]["OpNetPcs"].ToDouble() + dt.DefaultView[j]["PNetPcs"].ToDouble() + dt.DefaultView[j]["PFNetPcs"].ToDouble() + dt.DefaultView[j]["SrtnNetPcs"].ToDouble() + dt.DefaultView[j]["SrtnFNetPcs"].ToDouble() - (dt.DefaultView[j]["SNetPcs"].ToDouble() + dt.DefaultView[j]["SFNetPcs"].ToDouble() + dt.DefaultView[j]["PrtnNetPcs"].ToDouble() + dt.DefaultView[j]["PrtnFNetPcs"].ToDouble()), 3);
                        dt.DefaultView[j]["BalCase"] = BalCase;
                        dt.DefaultView[j]["BalBox"] = BalBox;
                        dt.DefaultView[j]["BalPcs"] = BalPcs;
                        dt.DefaultView[j]["BalNetPcs"] = BalNetPcs;
                    }
                }
            }

            // The StockOn choice picks the unit. Rows whose period movements and balance in that
            // unit are all zero are deleted. Only the case test wraps its columns in isnull, so
            // filler rows with null case movements count as zero there.
            string RowFiler = "";
            if (ChkStkOnCases.Checked)
                RowFiler += " isnull(PCase,0) = 0 And isnull(SrtnCase,0) = 0 And isnull(SCase,0) = 0 And isnull(PrtnCase,0) = 0 And isnull(BalCase,0) = 0";
            else if (chkStkOnBox.Checked)
            {
                if (RowFiler != "")
                    RowFiler += " And ";
                RowFiler += " PBox = 0 And SrtnBox = 0 And SBox = 0 And PrtnBox = 0 And BalBox = 0";
            }
            else if (chkStkOnPcs.Checked)
            {
                if (RowFiler != "")
                    RowFiler += " And ";
                RowFiler += " PPcs = 0 And PNetPcs =  0 And SrtnPcs = 0 And SrtnNetPcs = 0 And ProdPcs = 0 And SPcs = 0 And SNetPcs = 0 And PrtnPcs = 0 And PrtnNetPcs = 0 And ProdConsPcs = 0 And BalPcs = 0 And BalNetPcs = 0";
            }

            // The filter is reapplied before each delete, and the first match is removed until
            // none remain. The view filter is then cleared before the summaries are set up.
            while (true)
            {
                dt.DefaultView.RowFilter = RowFiler;
                if (dt.DefaultView.Count > 0)
                {
                    DataRowView dr1 = dt.DefaultView[0];
                    dr1.Delete();
                }
                else
                {
                    break;
                }
            }
            dt.DefaultView.RowFilter = null;

            // The list is rebuilt on each Show. Each entry gives a column, the "Sum" aggregate and
            // a three-decimal format for the group and total rows.
            SumRowFieldNames.Clear();
            SumRowGroupColorName = "LightBlue";

            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnCase", "Sum", "0.000" });

            SumRowFieldNames.Add(new string[] { "PBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnBox", "Sum", "0.000" });


            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ProdPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ProdConsPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0.000" });

            SumRowFieldNames.Add(new string[] { "PNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnNetPcs", "Sum", "0.000" });

            // The balance choice filters the view on BalPcs, whatever unit was chosen above; All
            // leaves the view unfiltered. This filter stays on the view that the grid is bound to.
            if (rboZeroBal.Checked)
                dt.DefaultView.RowFilter = "BalPcs = 0";
            else if (rboWZeroBal.Checked)
                dt.DefaultView.RowFilter = "BalPcs <> 0";

            // The company name, the first address line and the period form the three title rows.
            // Each entry gives the text, font, size, colour, an empty field and a style.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = GlobalVars.gcCompAdd1.Tostring();
            string SubTitle = "DateWise Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { CompName, "verdana", "20", "Red", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Blue", "", "Italic" });
            TitleRows.Add(new string[] { SubTitle, "Arial New", "10", "DarkGreen", "", "" });

            // After ResetGroupBy, the opening and balance totals for all four units are added only
            // when the first visible row has a non-blank ItemName.
            ResetGroupBy(ref dt);
            if (dt.DefaultView.Count > 0 && dt.Columns["ItemName"] != null && dt.DefaultView[0]["ItemName"].Tostring().Trim() != "")
            {
                SumRowFieldNames.Add(new string[] { "OpCase", "Sum", "0.000" });
                SumRowFieldNames.Add(new string[] { "BalCase", "Sum", "0.000" });
                SumRowFieldNames.Add(new string[] { "OpBox", "Sum", "0.000" });
                SumRowFieldNames.Add(new string[] { "BalBox", "Sum", "0.000" });

                SumRowFieldNames.Add(new string[] { "OpPcs", "Sum", "0.000" });
                SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.000" });

                SumRowFieldNames.Add(new string[] { "OpNetPcs", "Sum", "0.000" });
                SumRowFieldNames.Add(new string[] { "BalNetPcs", "Sum", "0.000" });

            }
            // The layout is applied before binding and again, with false, after it. A non-blank
            // RepTitleXML replaces the wording of the third title row added above, while keeping
            // the period dates.
            SetGridLayoutFromXMLString();
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid receives dt.DefaultView, so the balance filter and the ItemId,Date sort
            // both apply to what is shown.
            this.gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            // When the first visible row's ItemName is blank, the opening and balance sums for
            // pieces, boxes and cases are removed wherever FindInList finds them. The net piece
            // entries are not in this list.
            if (dt.DefaultView.Count > 0 && dt.Columns["ItemName"] != null && dt.DefaultView[0]["ItemName"].Tostring().Trim() == "")
            {

                List<string> StockFieldnames = new List<string>();
                StockFieldnames.Add("OpPcs");
                StockFieldnames.Add("OpBox");
                StockFieldnames.Add("OpCase");
                StockFieldnames.Add("BalPcs");
                StockFieldnames.Add("BalBox");
                StockFieldnames.Add("BalCase");

                foreach (string FName1 in StockFieldnames)
                {
                    string[] Row1 = BaseClass.FindInList(SumRowFieldNames, FName1);
                    if (Row1 != null)
                        SumRowFieldNames.Remove(Row1);
                }
            }
            // Runs last, so it sees the final SumRowFieldNames.
            SetGrandTotalRow();
        }
        /// <summary>
        /// Disposes the components container created in InitializeComponent, then lets the base
        /// form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer code: creates the filter controls, places them in the upper split panel with
        /// the StockOn buttons inside zalverioGroupBox1, sets tab order, and wires btnShow.Click
        /// and the form's Load to this class's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap xGradientMap4 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop xGradientStop4 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop xGradientStop5 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap xGradientMap8 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop xGradientStop9 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop xGradientStop10 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.rboWZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboPRate = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.chkAllValueZero = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioGroupBox1 = new Liabrary.ZalverioGroupBox(this.components);
            this.chkStkOnBox = new Liabrary.ZalverioRadioButton(this.components);
            this.chkStkOnPcs = new Liabrary.ZalverioRadioButton(this.components);
            this.ChkStkOnCases = new Liabrary.ZalverioRadioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(832, 49);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 44);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.chkAllValueZero);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboPRate);
            this.splitContainer1.Panel1.Controls.Add(this.rboWZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 90;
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
            xGradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            xGradientStop4.Offset = 0D;
            xGradientStop5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            xGradientStop5.Offset = 1D;
            xGradientMap4.GradientStops.Add(xGradientStop4);
            xGradientMap4.GradientStops.Add(xGradientStop5);
            this.columnManagerRow1.GradientMap = xGradientMap4;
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            xGradientMap8.GradientMode = default(Xceed.UI.GradientMode);
            xGradientStop9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            xGradientStop9.Offset = 0D;
            xGradientStop10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            xGradientStop10.Offset = 1D;
            xGradientMap8.GradientStops.Add(xGradientStop9);
            xGradientMap8.GradientStops.Add(xGradientStop10);
            this.gridControl1.RowSelectorPane.GradientMap = xGradientMap8;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 451);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(211, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(89, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(180, 12);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To :";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(11, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(89, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(342, 39);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(82, 13);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "Item Group :";
            // 
            // rboWZeroBal
            // 
            this.rboWZeroBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboWZeroBal.AutoSize = true;
            this.rboWZeroBal.Location = new System.Drawing.Point(946, 66);
            this.rboWZeroBal.Name = "rboWZeroBal";
            this.rboWZeroBal.Size = new System.Drawing.Size(117, 19);
            this.rboWZeroBal.TabIndex = 5;
            this.rboWZeroBal.TabStop = true;
            this.rboWZeroBal.Text = "No Zero Balance";
            this.rboWZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboZeroBal
            // 
            this.rboZeroBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboZeroBal.AutoSize = true;
            this.rboZeroBal.Location = new System.Drawing.Point(815, 66);
            this.rboZeroBal.Name = "rboZeroBal";
            this.rboZeroBal.Size = new System.Drawing.Size(125, 19);
            this.rboZeroBal.TabIndex = 4;
            this.rboZeroBal.TabStop = true;
            this.rboZeroBal.Text = "Only Zero Balance";
            this.rboZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(773, 66);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 3;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboPRate
            // 
            this.cboPRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPRate.BackColor = System.Drawing.Color.White;
            this.cboPRate.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboPRate.EntityName = "";
            this.cboPRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRate.FormattingEnabled = true;
            this.cboPRate.Items.AddRange(new object[] {
            "Standard",
            "LastPurc"});
            this.cboPRate.Location = new System.Drawing.Point(430, 8);
            this.cboPRate.Name = "cboPRate";
            this.cboPRate.Size = new System.Drawing.Size(91, 24);
            this.cboPRate.TabIndex = 6;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(371, 14);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel3.TabIndex = 61;
            this.zalverioLabel3.Text = "P.Rate :";
            // 
            // chkAllValueZero
            // 
            this.chkAllValueZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllValueZero.AutoSize = true;
            this.chkAllValueZero.Location = new System.Drawing.Point(527, 11);
            this.chkAllValueZero.Name = "chkAllValueZero";
            this.chkAllValueZero.Size = new System.Drawing.Size(101, 19);
            this.chkAllValueZero.TabIndex = 7;
            this.chkAllValueZero.Text = "All Value Zero";
            this.chkAllValueZero.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(7, 36);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(80, 13);
            this.zalverioLabel7.TabIndex = 68;
            this.zalverioLabel7.Text = "Item Name :";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(430, 34);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 8;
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
            this.cboItemId.Location = new System.Drawing.Point(89, 34);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(211, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 2;
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioGroupBox1.Controls.Add(this.chkStkOnBox);
            this.zalverioGroupBox1.Controls.Add(this.chkStkOnPcs);
            this.zalverioGroupBox1.Controls.Add(this.ChkStkOnCases);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(346, 61);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(309, 25);
            this.zalverioGroupBox1.TabIndex = 69;
            this.zalverioGroupBox1.TabStop = false;
            // 
            // chkStkOnBox
            // 
            this.chkStkOnBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStkOnBox.AutoSize = true;
            this.chkStkOnBox.Location = new System.Drawing.Point(208, 4);
            this.chkStkOnBox.Name = "chkStkOnBox";
            this.chkStkOnBox.Size = new System.Drawing.Size(92, 19);
            this.chkStkOnBox.TabIndex = 6;
            this.chkStkOnBox.TabStop = true;
            this.chkStkOnBox.Text = "StockOnBox";
            this.chkStkOnBox.UseVisualStyleBackColor = true;
            // 
            // chkStkOnPcs
            // 
            this.chkStkOnPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStkOnPcs.AutoSize = true;
            this.chkStkOnPcs.Location = new System.Drawing.Point(113, 3);
            this.chkStkOnPcs.Name = "chkStkOnPcs";
            this.chkStkOnPcs.Size = new System.Drawing.Size(91, 19);
            this.chkStkOnPcs.TabIndex = 5;
            this.chkStkOnPcs.TabStop = true;
            this.chkStkOnPcs.Text = "StockOnPcs";
            this.chkStkOnPcs.UseVisualStyleBackColor = true;
            // 
            // ChkStkOnCases
            // 
            this.ChkStkOnCases.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkStkOnCases.AutoSize = true;
            this.ChkStkOnCases.Location = new System.Drawing.Point(8, 2);
            this.ChkStkOnCases.Name = "ChkStkOnCases";
            this.ChkStkOnCases.Size = new System.Drawing.Size(99, 19);
            this.ChkStkOnCases.TabIndex = 4;
            this.ChkStkOnCases.TabStop = true;
            this.ChkStkOnCases.Text = "StockOnCase";
            this.ChkStkOnCases.UseVisualStyleBackColor = true;
            // 
            // RepItemStockDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepItemStockDay";
            this.Text = "Item Stock Report";
            this.Load += new System.EventHandler(this.RepItemStockDay_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Passed to the constructor of each custom control and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uses the 00/00/0000 mask; parsed into TDate on each Show.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Uses the 00/00/0000 mask; parsed into FDate on each Show.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        /// <summary>
        /// Together with rboZeroBal and rboAll, decides the BalPcs filter that is applied after the
        /// balances are chained.
        /// </summary>
        private Liabrary.ZalverioRadioButton rboWZeroBal;
        private Liabrary.ZalverioRadioButton rboZeroBal;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioCombo cboPRate;
        private Liabrary.ZalverioCheckBox chkAllValueZero;
        private Liabrary.ZalverioLabel zalverioLabel7;
        /// <summary>
        /// The ids picked here, turned into a list by GetIds, limit the query to those items.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboItemId;
        /// <summary>
        /// The ids picked here limit the query to items in those groups.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioGroupBox zalverioGroupBox1;
        /// <summary>
        /// The three StockOn buttons share zalverioGroupBox1, so one is checked at a time. The
        /// checked one decides which unit's idle rows are deleted.
        /// </summary>
        private Liabrary.ZalverioRadioButton chkStkOnBox;
        private Liabrary.ZalverioRadioButton chkStkOnPcs;
        private Liabrary.ZalverioRadioButton ChkStkOnCases;
    }
}
