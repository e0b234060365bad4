/*
 * Produces a batch-wise item stock report in a grid. On Show it turns the filter controls into two
 * WHERE strings and one large SQL query. That query sums View_ItemStock movements per item batch
 * into opening, period and balance figures, and rates, values and taxes are then filled in row by
 * row before the result is bound. The fields FDate and TDate are set in RepOptionsLoad and parsed
 * again on every Show, and they drive each date test and the title. After binding, edits to PRate,
 * PMrp, PSaleRate and AdjPcs are written at once to an ADJ purchase challan, and with Transfer
 * ticked the shown rows are copied to the next year's database as an opening challan.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using DataRow = System.Data.DataRow;
using Xceed.Grid.Reporting;

using Xceed.UI;
using Liabrary;

namespace Reports
{
    public partial class RepItemStockBatch : RepOptions
    {
        /// <summary>
        /// Only builds the designer controls. Combo data, the default radio choice and the default
        /// period are set later, when the Load handler calls RepOptionsLoad.
        /// </summary>
        public RepItemStockBatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Report period start, parsed from txtFDate. Every "before FDate" opening sum, the date
        /// tests of the AvgRate query and the report title read it, so btnShow_Click parses it
        /// again before building any query.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// Report period end, parsed from txtTDate. It closes the "between FDate And TDate" sums
        /// that make up the period columns, so movements dated after it appear in no column at all.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// Comma list of the item group ids taken from the group checklist on the last Show. An
        /// empty string means no group condition was added, so every group is reported.
        /// </summary>
        string ItemGrpIds = "";
        /// <summary>
        /// Comma list of the sub group ids from the Manufacturer checklist on the last Show. It is
        /// used the same way as ItemGrpIds, against ItemMst.ItemSubGrpId.
        /// </summary>
        string ItemSubGrpIds = "";
        /// <summary>
        /// Comma list of the batch ids from the Batch checklist on the last Show. It is tested
        /// against ItmStk.LotId, the batch column of the grouped stock subquery.
        /// </summary>
        string LotIds = "";

        /// <summary>
        /// Load handler wired in the designer. The base method FillComboFromXml runs first.
        /// RepOptionsLoad then sets the default option, binds the three filter checklists and fills
        /// in the period.
        /// </summary>
        private void RepItemStockBatch_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();

            // The template row height is set to 22 again here, the same value the designer gives
            // dataRowTemplate1.
            gridControl1.DataRowTemplate.Height = 22;
        }

        private void txtMonth_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limits the expiry box to digits and backspace, and inserts a slash after the month. A
        /// full entry therefore reads MM/YY, and with MaxLength 5 that gives the five characters
        /// btnShow_Click needs before it filters on expiry.
        /// </summary>
        private void txtMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender is cast to TextBox. The designer wires this handler only to txtMonth.
            TextBox Month;
            Month = (TextBox)sender;

            string strMonth;

            // This is the text before the pressed key is applied, so a length of 2 means both
            // month digits are already typed.
            strMonth = Month.Text.Tostring().Trim();


            // Key code 8 is backspace. Any other key that is not a digit is swallowed by setting
            // Handled and returning, so it never reaches the box.
            if (!e.KeyChar.IsNumeric() && (e.KeyChar) != 8)
            {
                e.Handled = true;
                return;
            }

            
            // Trace: with '03' already typed, pressing '2' sets the text to '03/'. The key is not
            // handled, so the '2' is then added after the slash, giving '03/2'. Backspace skips
            // this step, so deleting back to two digits does not add a new slash.
            if (strMonth.Length == 2 && e.KeyChar != 8)
            {
                strMonth = strMonth + "/";
                // Setting Text replaces the whole contents, so the slash always follows the first
                // two characters, wherever the caret was.
                Month.Text = strMonth;
                // Moves the caret past the slash so the digit being pressed lands after it instead
                // of before.
                Month.SelectionStart = 4;
            }
 
        }

        /// <summary>
        /// Puts the filter panel into its starting state: the All balance option, the three
        /// checklist combos bound to tables read fresh from the current database, and a period
        /// spanning the financial year held in GlobalVars.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the only balance option under which the four edit columns stay editable after
            // Show, unless Transfer To Next Year is ticked.
            rboAll.Checked = true;

            //Item Group checklist combo filling
            DataTable dtItemGrp = new DataTable();

            // ColChk is 0 in every row, so no group starts checked. The name and id columns become
            // DisplayMember and ValueMember below, and the list is ordered by name with null names
            // sorted as empty text.
            string strItemGrp = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                                "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
                                "From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                                "order by isnull(ItemGrpMst.ItemGrpName,'')";

            // BaseClass.FillTable loads the rows into dtItemGrp. The database prefix comes from
            // GlobalVars.gCurDatabase, so the list follows the company year currently open.
            BaseClass.FillTable(dtItemGrp, strItemGrp);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            // DisplayMember and ValueMember are set before DataSource, so the named columns are in
            // place as soon as the table is attached.
            cboItemGrpId.DataSource = dtItemGrp;
            // SelectedIndex -1 clears the selection after binding, so the text part of the combo
            // starts empty.
            cboItemGrpId.SelectedIndex = -1;

            //Item Sub Group checklist combo filling
            DataTable dtISubItemGrp = new DataTable();

            // The Manufacturer checklist lists ItemSubGrpMst names. Its ids feed the
            // ItemMst.ItemSubGrpId In (...) condition in btnShow_Click.
            string strSubItemGrp = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName," +
                                   "isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId " +
                                   "From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst " +
                                   "order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";

            // Loaded the same way as the group list and ordered by sub group name.
            BaseClass.FillTable(dtISubItemGrp, strSubItemGrp);

            cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = dtISubItemGrp;
            cboItemSubGrpId.SelectedIndex = -1;

            //Lot No checklist combo filling
            DataTable dtLot = new DataTable();

            // The Batch checklist comes from LotMst, listing LotNo with LotId as its value. Those
            // ids feed the ItmStk.LotId In (...) condition.
            string strLot = "Select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId " +
                             "From " + GlobalVars.gCurDatabase + ".dbo.LotMst " +
                             "order by isnull(LotMst.LotNo,'')";

            // Filled into its own table, so each checklist keeps an independent data source.
            BaseClass.FillTable(dtLot, strLot);

            cboLotId.DisplayMember = "LotNo";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = dtLot;
            cboLotId.SelectedIndex = -1;

            // The period defaults to the financial year start and end held in GlobalVars, written
            // into the masked boxes as short dates.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // FDate is parsed back from the box text rather than copied from GlobalVars, so it
            // holds exactly the date the mask displays.
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Runs the whole report. It checks the period, builds the two WHERE strings, runs the
        /// stock query, fills rates and values per row, picks a balance filter, binds the grid,
        /// enables the edit columns and, when asked, starts the year transfer. Each click builds a
        /// new DataTable, so the grid is always refilled from the database.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            // An empty rate choice falls back to LastPurc, so the latest purchase rate lookup runs
            // unless Standard or AvgRate is picked.
            if (cboPRate.Text.Tostring().Trim() == "")
            {
                cboPRate.Text = "LastPurc";
            }

            // Both dates are parsed again here, so changes made in the boxes since load take
            // effect in every query below.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // A date whose year is below 1911 stops the report with a message before any query is
            // built.
            if (FDate.ToDateTime().Year < 1911 || TDate.ToDateTime().Year < 1911)
            {
                MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }

            // strWhereCond filters the outer item query and strWhereCond1 filters the
            // View_ItemStock subquery. Both start with "1 = 1" so every later condition can be
            // added with a leading "And".
            string strWhereCond = " where 1 = 1";
            string strWhereCond1 = " where 1 = 1";
            // strRejection is pasted into the SQL as a literal. A value of 'Y' makes every ItemMst
            // opening count as 0, so rejection mode shows only the movements themselves.
            string strRejection = "N";

            if (chkOnlyRejection.Checked)
            {
                strRejection = "Y";
                // Rejection mode keeps only the View_ItemStock rows whose BookName contains
                // REJECTION, and the other branch keeps all the rest, so the two modes split the
                // movements with no overlap. isnull turns a null BookName into '', which counts as
                // a book that is not a rejection book.
                strWhereCond1 = strWhereCond1 + " And isnull(View_ItemStock.BookName,'') like '%REJECTION%'";
            }
            else
            {
                strWhereCond1 = strWhereCond1 + " And isnull(View_ItemStock.BookName,'') Not like '%REJECTION%'";
            }

            //select ItemGrpIds
            ItemGrpIds = GetIds(cboItemGrpId);

            // GetIds returns the comma list placed inside In (...). An empty string adds no
            // condition, so all item groups remain.
            if (ItemGrpIds != "")
            {
                strWhereCond = strWhereCond + " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")";
            }

            //select ItemSubGrpIds
            ItemSubGrpIds = GetIds(cboItemSubGrpId);

            // Same pattern for sub groups. When both lists are set, an item must match both
            // conditions.
            if (ItemSubGrpIds != "")
            {
                strWhereCond = strWhereCond + " And ItemMst.ItemSubGrpId In (" + ItemSubGrpIds + ")";
            }

            //select Lot nos
            LotIds = GetIds(cboLotId);

            if (LotIds != "")
            {
                // The batch condition tests ItmStk.LotId in the outer WHERE. Items with no joined
                // stock row have a null LotId there, so they drop out whenever batches are chosen.
                strWhereCond = strWhereCond + " And ItmStk.LotId In (" + LotIds + ")";
            }

            // Expiry filtering needs at least five characters, that is the full MM/YY. A partial
            // entry such as '03/2' is ignored and no expiry condition is added.
            if (txtMonth.Text.Tostring().Trim() != "" && txtMonth.Text.Tostring().Trim().Length > 4)
            {
                // The month comes from the first two characters and the year from characters 4 and
                // 5. For '03/25', monthCode is 3 and monthCode1 is 25, so the bound pasted into
                // the SQL is 25 * 100 + 3 = 2503.
                int monthCode = txtMonth.Text.Substring(0,2).ToInt32();
                int monthCode1 = txtMonth.Text.Substring(3,2).ToInt32();

                // The year and month of the stored ExpDt are compared together with <= as one
                // year-month value, and batches with a blank ExpDt are excluded. ExpDt values of 4
                // characters or fewer count as 0 and always pass the comparison.
                strWhereCond = strWhereCond + " And ( isnull(ItmStk.ExpDt,'') <> '' And ( isnull(case when len(ltrim(ItmStk.ExpDt)) > 4 then substring(ltrim(ItmStk.ExpDt),4,2) else 0 end,0) * 100 + isnull(case when len(ltrim(ItmStk.ExpDt)) > 4 then substring(ltrim(ItmStk.ExpDt),0,3) else 0 end,0) <= " + (monthCode1 * 100 + monthCode).ToString() + " ))";
            }

            //Select Main Query
            string strSql;

            // Gives one row per item and batch. ItemMst is left joined to the group, sub group and
            // GST masters and to the grouped ItmStk subquery, so an item with no stock rows still
            // appears once with zero movements. For Case, Box, Pcs and NetPcs, OpX is the ItemMst
            // opening plus inflows before FDate minus outflows before FDate. BalX adds period
            // purchases, free purchases and sales returns to OpX, then subtracts sales, free sales
            // and purchase returns. Example: OpPcs 10, PPcs 50 and SPcs 15 give BalPcs 45.
            strSql = "Select  isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName, " +
                    "isnull(ItemMst.PackPer,0) Packing,isnull(ItemGrpMst.ItemGrpName,'') ItemGroup, " +
                    "isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(ItmStk.LotNo,'') BatchNo,isnull(ItmStk.ExpDt,'') ExpDt, " +
                    "0.00 PRate,0.00 PMrp, 0.00 PSaleRate,0.00 MstRate, " +
                    "( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) " +
                    "+ isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0) - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) " +
                    "+ isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0) ) ) as OpCase, " +
                    "isnull(ItmStk.PCase,0) PCase,isnull(ItmStk.PFCase,0) PFCase, isnull(ItmStk.SrtnCase,0) SrtnCase, " +
                    "isnull(ItmStk.SrtnFCase,0) SrtnFCase,isnull(ItmStk.SCase,0) SCase,isnull(ItmStk.SFCase,0) SFCase, " +
                    "isnull(ItmStk.PrtnCase,0) PrtnCase,isnull(ItmStk.PrtnFCase,0) PrtnFCase, " +
                    " ( " +
                    //Opening CR
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) " +
                    " + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0) - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0) ) ) " +
                    //Purchase Cr Plus Dr Assembly
                    " + isnull(ItmStk.PCase,0) + isnull(ItmStk.PFCase,0) + isnull(ItmStk.SrtnCase,0) + isnull(ItmStk.SrtnFCase,0) " +
                    //Sales Dr plus Cr Assembly
                    " - ( isnull(ItmStk.SCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnCase,0) + isnull(ItmStk.PrtnFCase,0) ) ) as BalCase, " +
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0) - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) ) ) as OpBox, " +
                    "isnull(ItmStk.PBox,0) PBox,isnull(ItmStk.PFBox,0) PFBox, isnull(ItmStk.SrtnBox,0) SrtnBox, " +
                    "isnull(ItmStk.SrtnFBox,0) SrtnFBox,isnull(ItmStk.SBox,0) SBox,isnull(ItmStk.SFBox,0) SFBox, " +
                    "isnull(ItmStk.PrtnBox,0) PrtnBox,isnull(ItmStk.PrtnFBox,0) PrtnFBox, " +
                    " ( " +
                    //Opening CR
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) " +
                    " + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0) - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) ) ) " +
                    //Purchase Cr Plus Dr Assembly
                    " + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0) " +
                    //Sales Dr plus Cr Assembly
                    " - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + isnull(ItmStk.PrtnFBox,0) ) ) as BalBox, " +
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) ) ) as OpPcs, " +
                    "isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.PFPcs,0) PFPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs, " +
                    "isnull(ItmStk.SrtnFPcs,0) SrtnFPcs,isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.SFPcs,0) SFPcs, " +
                    "isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.PrtnFPcs,0) PrtnFPcs, " +
                    " ( " +
                    //Opening CR
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) " +
                    " + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) ) ) " +
                    //Purchase Cr Plus Dr Assembly
                    " + isnull(ItmStk.PPcs,0) + isnull(ItmStk.AdjPcs,0) + isnull(ItmStk.PFPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.SrtnFPcs,0) " +
                    //Sales Dr plus Cr Assembly
                    " - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.SFPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.PrtnFPcs,0) ) ) as BalPcs,isnull(ItmStk.AdjPcs,0) AdjPcs, " +
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) + isnull(ItmStk.PrevSrtnNetPcs,0) " +
                    " + isnull(ItmStk.PrevSrtnFNetPcs,0) - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0) ) ) as OpNetPcs, " +
                    "isnull(ItmStk.PNetPcs,0) PNetPcs,isnull(ItmStk.PFNetPcs,0) PFNetPcs, isnull(ItmStk.SrtnNetPcs,0) SrtnNetPcs, " +
                    "isnull(ItmStk.SrtnFNetPcs,0) SrtnFNetPcs,isnull(ItmStk.SNetPcs,0) SNetPcs,isnull(ItmStk.SFNetPcs,0) SFNetPcs, " +
                    "isnull(ItmStk.PrtnNetPcs,0) PrtnNetPcs,isnull(ItmStk.PrtnFNetPcs,0) PrtnFNetPcs, " +
                    " ( " +
                    //Opening CR
                    " ( isnull(case when '" + strRejection + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) " +
                    " + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0) - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0) ) ) " +
                    //Purchase Cr Plus Dr Assembly
                    " + isnull(ItmStk.PNetPcs,0) + isnull(ItmStk.PFNetPcs,0) + isnull(ItmStk.SrtnNetPcs,0) + isnull(ItmStk.SrtnFNetPcs,0) " +
                    //Sales Dr plus Cr Assembly
                    " - ( isnull(ItmStk.SNetPcs,0) + isnull(ItmStk.SFNetPcs,0) + isnull(ItmStk.PrtnNetPcs,0) + isnull(ItmStk.PrtnFNetPcs,0) ) ) as BalNetPcs, " +

                    " 0.00 as PRateValue,0.00 SPcsValue,0.00 SrtnPcsValue,0.00 OpPcsValue,0.00 PPcsValue, isnull(GstMst.SGstPer,0) SGstPer,0.00 as SGstAmt, " +
                    " isnull(GstMst.CGstPer,0) CGstPer,0.00 as CGstAmt, " +

                    " isnull(ItmStk.PAmt,0) PAmt,isnull(ItmStk.PDiscAmt,0) PDiscAmt,isnull(ItmStk.PDisc1Amt,0) PDisc1Amt, " +
                    " Round( isnull(ItmStk.PAmt,0) - (isnull(ItmStk.PDiscAmt,0) + isnull(ItmStk.PDisc1Amt,0)),2) PGrossAmt, " +
                    " Round( isnull(ItmStk.PrevPAmt,0) - (isnull(ItmStk.PrevPDiscAmt,0) + isnull(ItmStk.PrevPDisc1Amt,0)),2) PrevPGrossAmt, " +
                    " isnull(ItmStk.PRtnAmt,0) PRtnAmt,isnull(ItmStk.PRtnDiscAmt,0) PRtnDiscAmt,isnull(ItmStk.PRtnDisc1Amt,0) PRtnDisc1Amt, " +
                    " Round( isnull(ItmStk.PRtnAmt,0) - (isnull(ItmStk.PRtnDiscAmt,0) + isnull(ItmStk.PRtnDisc1Amt,0)),2) PRtnGrossAmt, " +

                    " isnull(GstMst.IGstPer,0) IGstPer,0.00 as IGstAmt, " +

                    " 0.00 StockAmt, " +

                    " isnull(ItmStk.SAmt,0) SAmt,isnull(ItmStk.SDiscAmt,0) SDiscAmt,isnull(ItmStk.SDisc1Amt,0) SDisc1Amt, " +
                    " isnull(ItmStk.SalSGstAmt,0) SalSGstAmt,isnull(ItmStk.SalCGstAmt,0) SalCGstAmt,isnull(ItmStk.SalIGstAmt,0) SalIGstAmt,isnull(ItmStk.SGAmt,0) SGAmt, " +
                    " Round( isnull(ItmStk.SAmt,0) - (isnull(ItmStk.SDiscAmt,0) + isnull(ItmStk.SDisc1Amt,0)),2) SGrossAmt, " +
                    " Round( isnull(ItmStk.PrevSAmt,0) - (isnull(ItmStk.PrevSDiscAmt,0) + isnull(ItmStk.PrevSDisc1Amt,0)),2) PrevSGrossAmt, " +
                    " isnull(ItmStk.SRtnAmt,0) SRtnAmt,isnull(ItmStk.SRtnDiscAmt,0) SRtnDiscAmt,isnull(ItmStk.SRtnDisc1Amt,0) SRtnDisc1Amt, " +
                    " Round( isnull(ItmStk.SRtnAmt,0) - (isnull(ItmStk.SRtnDiscAmt,0) + isnull(ItmStk.SRtnDisc1Amt,0)),2) SRtnGrossAmt, " +
                    " isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, " +
                    " isnull(ItemMst.ItemSubGrpId,0) ItemSubGrpId,isnull(ItmStk.LotId,0) LotId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +

                    " left join ( " +
                                " select isnull(ItemId,0) ItemId,isnull(LotNo,'') LotNo,isnull(LotId,0) LotId,isnull(ExpDt,'') ExpDt,0.00 PMrp,0.00 PSaleRate, " +
                                //Prev P Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PPCase else 0 end),0) PrevPCase, " +
                                //P Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PPCase else 0 end),0) PCase, " +
                                //Prev PF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFCase else 0 end),0) PrevPFCase, " +
                                //PF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFCase else 0 end),0) PFCase, " +
                                //Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnPCase else 0 end),0) SrtnCase, " +
                                //Prev Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnPCase else 0 end),0) PrevSrtnCase, " +
                                //SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFCase else 0 end),0) SrtnFCase, " +
                                //Prev SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFCase else 0 end),0) PrevSrtnFCase, " +

                                //S Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SPCase else 0 end),0) SCase, " +
                                //Prev S Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SPCase else 0 end),0) PrevSCase, " +
                                //SF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFCase else 0 end),0) SFCase, " +
                                //Prev SF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SFCase else 0 end),0) PrevSFCase, " +
                                //Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnPCase else 0 end),0) PrtnCase, " +
                                //Prev Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnPCase else 0 end),0) PrevPrtnCase, " +
                                //PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnFCase else 0 end),0) PrtnFCase, " +
                                //Prev PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnFCase else 0 end),0) PrevPrtnFCase, " +

                               //Prev P Box
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PBox else 0 end),0) PrevPBox, " +
                                //P Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PBox else 0 end),0) PBox, " +
                                //Prev PF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFBox else 0 end),0) PrevPFBox, " +
                                //PF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFBox else 0 end),0) PFBox, " +
                                //Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnBox else 0 end),0) SrtnBox, " +
                                //Prev Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnBox else 0 end),0) PrevSrtnBox, " +
                                //SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFBox else 0 end),0) SrtnFBox, " +
                                //Prev SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFBox else 0 end),0) PrevSrtnFBox, " +

                                //S Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SBox else 0 end),0) SBox, " +
                                //Prev S Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SBox else 0 end),0) PrevSBox, " +
                                //SF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFBox else 0 end),0) SFBox, " +
                                //Prev SF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SFBox else 0 end),0) PrevSFBox, " +
                                //Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnBox else 0 end),0) PrtnBox, " +
                                //Prev Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnBox else 0 end),0) PrevPrtnBox, " +
                                //PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnFBox else 0 end),0) PrtnFBox, " +
                                //Prev PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnFBox else 0 end),0) PrevPrtnFBox, " +

                                //Prev P Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " And isnull(Code,'') <> 'ADJ' then PPcs else 0 end),0) PrevPPcs, " +
                                //Adj Qty
                                " isnull(sum(case when convert(date,sDate,106) <= " + BaseClass.v2c(FDate.Tostring(), "D") + " And isnull(Code,'') = 'ADJ' then PPcs else 0 end),0) AdjPcs, " +

                                //P Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " And isnull(Code,'') <> 'ADJ' then PPcs else 0 end),0) PPcs, " +
                                //Prev PF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFPcs else 0 end),0) PrevPFPcs, " +
                                //PF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFPcs else 0 end),0) PFPcs, " +
                                //Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnPcs else 0 end),0) SrtnPcs, " +
                                //Prev Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnPcs else 0 end),0) PrevSrtnPcs, " +
                                //SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFPcs else 0 end),0) SrtnFPcs, " +
                                //Prev SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFPcs else 0 end),0) PrevSrtnFPcs, " +

                                //S Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SPcs else 0 end),0) SPcs, " +
                                //Prev S Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SPcs else 0 end),0) PrevSPcs, " +
                                //SF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFPcs else 0 end),0) SFPcs, " +
                                //Prev SF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SFPcs else 0 end),0) PrevSFPcs, " +
                                //Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnPcs else 0 end),0) PrtnPcs, " +
                                //Prev Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnPcs else 0 end),0) PrevPrtnPcs, " +
                                //PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnFPcs else 0 end),0) PrtnFPcs, " +
                                //Prev PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnFPcs else 0 end),0) PrevPrtnFPcs, " +

                                 //Prev P Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PNetPcs else 0 end),0) PrevPNetPcs, " +
                                //P Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PNetPcs else 0 end),0) PNetPcs, " +
                                //Prev PF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PFNetPcs else 0 end),0) PrevPFNetPcs, " +
                                //PF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PFNetPcs else 0 end),0) PFNetPcs, " +
                                //Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnNetPcs else 0 end),0) SrtnNetPcs, " +
                                //Prev Srtn Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnNetPcs else 0 end),0) PrevSrtnNetPcs, " +
                                //SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SrtnFNetPcs else 0 end),0) SrtnFNetPcs, " +
                                //Prev SrtnF Qty
                                " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SrtnFNetPcs else 0 end),0) PrevSrtnFNetPcs, " +

                                //S Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SNetPcs else 0 end),0) SNetPcs, " +
                                //Prev S Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SNetPcs else 0 end),0) PrevSNetPcs, " +
                                //SF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SFNetPcs else 0 end),0) SFNetPcs, " +
                                //Prev SF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SFNetPcs else 0 end),0) PrevSFNetPcs, " +
                                //Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnNetPcs else 0 end),0) PrtnNetPcs, " +
                                //Prev Prtn Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnNetPcs else 0 end),0) PrevPrtnNetPcs, " +
                                //PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PrtnFNetPcs else 0 end),0) PrtnFNetPcs, " +
                                //Prev PrtnF Qty
                                " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PrtnFNetPcs else 0 end),0) PrevPrtnFNetPcs, " +
                                
                                //Purc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PAmt else 0 end),0) PAmt, " +
                                "isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PAmt else 0 end),0) PrevPAmt, " +
                                //Purc Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PDiscAmt else 0 end),0) PDiscAmt, " +
                                "isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PDiscAmt else 0 end),0) PrevPDiscAmt, " +
                                //Purc Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PDisc1Amt else 0 end),0) PDisc1Amt, " +
                                "isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then PDisc1Amt else 0 end),0) PrevPDisc1Amt, " +

                                //Purc Ret
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PRtnAmt else 0 end),0) PRtnAmt, " +
                                //Purc Ret Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PRtnDiscAmt else 0 end),0) PRtnDiscAmt, " +
                                //Purc Ret Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then PRtnDisc1Amt else 0 end),0) PRtnDisc1Amt, " +

                                //Sales
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SAmt else 0 end),0) SAmt, " +
                                "isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SAmt else 0 end),0) PrevSAmt, " +
                                //Sales Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SDiscAmt else 0 end),0) SDiscAmt, " +
                                "isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SDiscAmt else 0 end),0) PrevSDiscAmt, " +
                                //Sales Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SDisc1Amt else 0 end),0) SDisc1Amt, " +
                                "isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " then SDisc1Amt else 0 end),0) PrevSDisc1Amt, " +

                                //Sales Ret
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SRtnAmt else 0 end),0) SRtnAmt, " +
                                //Sales Ret Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SRtnDiscAmt else 0 end),0) SRtnDiscAmt, " +
                                //Sales Ret Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SRtnDisc1Amt else 0 end),0) SRtnDisc1Amt, " +

                                //Sales Gst
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SalSGstAmt else 0 end),0) SalSGstAmt, " +
                                //Sales Gst Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SalCGstAmt else 0 end),0) SalCGstAmt, " +
                                //Sales Gst Disc
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SalIGstAmt else 0 end),0) SalIGstAmt, " +
                                //Sales
                                " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + " then SGAmt else 0 end),0) SGAmt " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock" +
                            strWhereCond1 +
                             " group by isnull(ItemId,0),isnull(LotNo,''),isnull(LotId,0),isnull(ExpDt,'') " +
                            " ) ItmStk on ItmStk.ItemId = ItemMst.ItemId" +
                    strWhereCond +
                    " order by isnull(ItemMst.ItemCode,''),isnull(ItemMst.ItemName,'')";

            // dt receives the query result. The subquery groups View_ItemStock by ItemId, LotNo,
            // LotId and ExpDt, so each batch and expiry of an item gets its own row. Every sum
            // splits on sDate into a Prev column for dates before FDate and a period column for
            // dates between FDate and TDate. Rate, value and tax columns arrive as 0.00 and are
            // written by the loop below.
            DataTable dt = new DataTable();

            // In the filled rows, AdjPcs sums only ADJ-coded rows dated on or before FDate and is
            // added into BalPcs alone, while PrevPPcs and PPcs skip ADJ rows, so an ADJ row dated
            // after FDate counts in none of the three. The gross columns are the amount minus both
            // discounts, rounded to 2 places: PAmt 1000, PDiscAmt 50 and PDisc1Amt 20 give
            // PGrossAmt 930.
            BaseClass.FillTable(dt, strSql);

            //Fill Custom Fields
            GetCustomFields(dt);


                // dtPRate holds each distinct set of Rate, Mrp, SaleRate and MstRate per item, sub
                // group, lot and expiry found in challan and purchase details. The row loop
                // matches report rows against it on those four keys.
                DataTable dtPRate = new DataTable();

                // dtSrate stays empty under Standard. It is filled only for LastPurc or AvgRate,
                // where it supplies one purchase rate per item that overrides the batch rate.
                DataTable dtSrate = new DataTable();
                // Union All keeps both sources, so the same combination can appear once from
                // PurcChlnDet and once from PurcDet. Each group by removes duplicates only inside
                // its own source.
                string strPRate = " Select A.Rate,A.Mrp,A.SaleRate,A.MstRate,A.ItemId,A.ItemSubGrpId,A.LotId,A.ExpDt from " +
                                  " ( " +
                                 " Select isnull(Rate,0) Rate,isnull(Mrp,0) Mrp,isnull(SaleRate,0) SaleRate,isnull(MstRate,0) MstRate, " +
                                  " isnull(ItemId,0) ItemId,isnull(ItemSubGrpId,0) ItemSubGrpId, " +
                                  " isnull(LotId,0) LotId,isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                "group by isnull(Rate,0),isnull(Mrp,0),isnull(SaleRate,0),isnull(MstRate,0), " +
                                "isnull(ItemId,0),isnull(ItemSubGrpId,0), " +
                                  " isnull(LotId,0),isnull(ExpDt,'') " +

                                "Union All " +

                                " Select isnull(Rate,0) Rate,isnull(Mrp,0) Mrp,isnull(SaleRate,0) SaleRate,isnull(MstRate,0) MstRate, " +
                                  " isnull(ItemId,0) ItemId,isnull(ItemSubGrpId,0) ItemSubGrpId, " +
                                  " isnull(LotId,0) LotId,isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                "group by isnull(Rate,0),isnull(Mrp,0),isnull(SaleRate,0),isnull(MstRate,0), " +
                                "isnull(ItemId,0),isnull(ItemSubGrpId,0), " +
                                  " isnull(LotId,0),isnull(ExpDt,'') " +
                                ") As A";

                BaseClass.FillTable(dtPRate, strPRate);

                // The rate mode is compared in upper case, so text typed in another case still
                // matches. Any other text leaves only the batch-level PRate from dtPRate.
                if (this.cboPRate.Text.Trim().ToUpper() == "LASTPURC")
                {
                    // Purchase and challan rates above zero for every item, with no date limit,
                    // ordered newest first by invoice or serial date. The loop below takes the
                    // first row for each item, which is therefore its most recent purchase rate.
                    string strPRate1 = " Select A.ItemId,A.Rate,A.InvDt from " +
                                       " ( " +
                                       " select PurcDet.ItemId,isnull(PurcDet.Rate,0) Rate,PurcMst.InvDt  " +
                                       " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                       " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                                       " where isnull(PurcDet.ItemId,0) > 0 And isnull(PurcDet.Rate,0) > 0 " +
                                       " Union All " +
                                       " select PurcChlnDet.ItemId,isnull(PurcChlnDet.Rate,0) Rate,PurcChlnMst.SerialDt InvDt  " +
                                       " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                       " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                       " where isnull(PurcChlnDet.ItemId,0) > 0 And isnull(PurcChlnDet.Rate,0) > 0 " +
                                       " ) A " +
                                       "order by A.InvDt desc,A.ItemId desc";

                    BaseClass.FillTable(dtSrate, strPRate1);
                }
                else if (this.cboPRate.Text.Trim().ToUpper() == "AVGRATE")
                {
                    // Averages every rate above zero from purchases and challans dated within the
                    // report period, one row per item. An item not bought in the period gets no
                    // row here and keeps its batch PRate.
                    string strPRate1 = " select A.ItemId,isnull(Avg(A.Rate),0) Rate from " +
                                       " ( " +
                                       " select PurcDet.ItemId,isnull(PurcDet.Rate,0) Rate  " +
                                       " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                       " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                                       " where isnull(PurcDet.ItemId,0) > 0 And isnull(PurcDet.Rate,0) > 0 And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") +
                                       " " +
                                       "Union All " +
                                        " select PurcChlnDet.ItemId,isnull(PurcChlnDet.Rate, 0) Rate " +
                                       " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                       " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                       " where isnull(PurcChlnDet.ItemId,0) > 0 And isnull(PurcChlnDet.Rate,0) > 0 And convert(date,PurcChlnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") +
                                       " " +
                                       " ) A " +
                                       " group by A.ItemId " +
                                       "order by A.ItemId";

                    BaseClass.FillTable(dtSrate, strPRate1);
                }

                //itemsubgrwise fill into p.rate saleRate Mrp
                foreach (DataRow dr in dt.Rows)
                {
                    // The keys are read from the report row, already normalised by isnull in the
                    // query, so they compare directly with the normalised columns of dtPRate.
                    int itemid = dr["ItemId"].ToInt32();
                    int itemsubGrpId = dr["ItemSubGrpId"].ToInt32();
                    int lotid = dr["LotId"].ToInt32();
                    string expdt = dr["ExpDt"].Tostring().Trim();

                    // The RowFilter is replaced on every pass, so only the current row's keys
                    // apply. Example: item 7, sub group 2, lot 15 and expiry '03/25' filter to
                    // ItemId = 7 And ItemSubGrpId = 2 And LotId = 15 And ExpDt = '03/25'.
                    dtPRate.DefaultView.RowFilter = " ItemId = " + itemid + " And ItemSubGrpId = " + itemsubGrpId + " And LotId = " + lotid + " And ExpDt = '" + expdt + "'";

                    // With no Sort set, the view keeps table order, so [0] is the first stored
                    // combination. A batch bought at several rates takes that first one. With no
                    // match, the four rate columns keep their 0.00.
                    if (dtPRate.DefaultView.Count > 0)
                    {
                        dr["PMrp"] = dtPRate.DefaultView[0]["Mrp"].ToDouble();
                        dr["PSaleRate"] = dtPRate.DefaultView[0]["SaleRate"].ToDouble();
                        dr["PRate"] = dtPRate.DefaultView[0]["Rate"].ToDouble();
                        dr["MstRate"] = dtPRate.DefaultView[0]["MstRate"].ToDouble();
                    }

                    // For LastPurc and AvgRate the per-item rate then replaces PRate, while Mrp,
                    // SaleRate and MstRate stay specific to the batch.
                    if (this.cboPRate.Text.Trim().ToUpper() == "LASTPURC" || this.cboPRate.Text.Trim().ToUpper() == "AVGRATE")
                    {
                        itemid = dr["ItemId"].ToInt32();
                        // This filter matches on ItemId alone, so every batch of an item gets the
                        // same rate from dtSrate.
                        dtSrate.DefaultView.RowFilter = " ItemId = " + itemid;

                        if (dtSrate.DefaultView.Count > 0)
                        {
                            // Only PRate is overwritten. An item with no row in dtSrate keeps the
                            // batch rate set just above.
                            dr["PRate"] = dtSrate.DefaultView[0]["Rate"].ToDouble();
                        }
                    }

                    //BalCase
                    if (dr["Packing"].ToDouble() > 0 && dr["BalPcs"].ToDouble() > 0)
                    {
                        // BalCase is recomputed from pieces whenever Packing and BalPcs are both
                        // positive, replacing the case balance from the SQL. Example: BalPcs 45
                        // and Packing 12 give 3.75. A zero or negative BalPcs keeps the SQL value.
                        dr["BalCase"] = (dr["BalPcs"].ToDouble() / dr["Packing"].ToDouble()).Round(2);
                    }

                    ///   PRateValue calc
                    if (dr["Packing"].ToDouble() == 0 || chkOnNetPcs.Checked == false)
                    {
                        // Values plain pieces, used when Packing is 0 or PValue On NetPcs is
                        // unticked. PRate 10 with BalPcs 45 gives 450, and a negative balance
                        // gives a negative value.
                        dr["PRateValue"] = (dr["PRate"].ToDouble() * dr["BalPcs"].ToInt32()).Round(2);

                        // Opening, purchase, sale and sales return pieces are priced at the same
                        // PRate, so these four values can be compared with PRateValue.
                        dr["OpPcsValue"] = (dr["PRate"].ToDouble() * dr["OpPcs"].ToInt32()).Round(2);
                        dr["PPcsValue"] = (dr["PRate"].ToDouble() * dr["PPcs"].ToInt32()).Round(2);
                        dr["SPcsValue"] = (dr["PRate"].ToDouble() * dr["SPcs"].ToInt32()).Round(2);
                        dr["SrtnPcsValue"] = (dr["PRate"].ToDouble() * dr["SrtnPcs"].ToInt32()).Round(2);
                    }
                    else if (dr["Packing"].ToDouble() > 0 && chkOnNetPcs.Checked)
                    {
                        // With PValue On NetPcs ticked and a positive Packing, pieces are first
                        // turned into packs rounded to 2 places and then priced. BalPcs 45,
                        // Packing 12 and PRate 10 give 3.75 packs and a value of 37.5. A negative
                        // Packing matches neither branch and leaves the values at 0.00.
                        double calcPcs = (dr["BalPcs"].ToDouble() / dr["Packing"].ToDouble()).Round(2);

                        dr["PRateValue"] = (dr["PRate"].ToDouble() * calcPcs).Round(2);

                        // Each movement is divided and rounded on its own before pricing, so the
                        // four values are not worked out from the rounded BalPcs packs.
                        calcPcs = (dr["OpPcs"].ToDouble() / dr["Packing"].ToDouble()).Round(2);
                        dr["OpPcsValue"] = (dr["PRate"].ToDouble() * calcPcs).Round(2);

                        calcPcs = (dr["PPcs"].ToDouble() / dr["Packing"].ToDouble()).Round(2);
                        dr["PPcsValue"] = (dr["PRate"].ToDouble() * calcPcs).Round(2);

                        calcPcs = (dr["SPcs"].ToDouble() / dr["Packing"].ToDouble()).Round(2);
                        dr["SPcsValue"] = (dr["PRate"].ToDouble() * calcPcs).Round(2);

                        calcPcs = (dr["SrtnPcs"].ToDouble() / dr["Packing"].ToDouble()).Round(2);
                        dr["SrtnPcsValue"] = (dr["PRate"].ToDouble() * calcPcs).Round(2);
                    }

                    ///   Gst Amt calc
                    dr["SGstAmt"] = ((dr["PRateValue"].ToDouble() * dr["SGstPer"].ToDouble()) / 100).Round(2);
                    // Tax is taken on PRateValue alone. With PRateValue 200, SGstPer 6 and CGstPer
                    // 6 each amount is 12, and an IGstPer of 0 gives IGstAmt 0.
                    dr["CGstAmt"] = ((dr["PRateValue"].ToDouble() * dr["CGstPer"].ToDouble()) / 100).Round(2);
                    dr["IGstAmt"] = ((dr["PRateValue"].ToDouble() * dr["IGstPer"].ToDouble()) / 100).Round(2);

                    // DataTable column lookup falls back to a case-insensitive match, so SrtnAmt
                    // and PrtnAmt read the SRtnAmt and PRtnAmt columns of the query.
                    double srtnAmt = dr["SrtnAmt"].ToDouble();
                    double prtnAmt = dr["PrtnAmt"].ToDouble();

                    ///   Stock Amt calc
                    if (dr["SAmt"].ToDouble() > 0)
                    {
                        // A row with any period sales amount drops its sales-return amount from
                        // the stock value. Likewise, a row with purchases drops its
                        // purchase-return amount, so returns count only for batches without the
                        // matching main movement.
                        srtnAmt = 0;
                    }

                    // Example: PAmt 500 and PRtnAmt 40 give a prtnAmt of 0. With PAmt 0, the 40 is
                    // subtracted from the stock value.
                    if (dr["PAmt"].ToDouble() > 0)
                    {
                        prtnAmt = 0;
                    }
                    
                    //For IGst
                    if (dr["IGstAmt"].ToDouble() > 0)
                    {
                        // IGST and the SGST plus CGST pair are never added together, and a
                        // positive IGstAmt picks this branch. Example: PRateValue 200 and IGstAmt
                        // 24 with no returns give a StockAmt of 224.
                        dr["StockAmt"] = (dr["PRateValue"].ToDouble() + 
                                          srtnAmt +
                                          dr["IGstAmt"].ToDouble() -
                                          prtnAmt).Round(2);
                    }
                    else
                    {
                        // Local tax case: PRateValue 200 plus SGstAmt 12 plus CGstAmt 12, with
                        // srtnAmt and prtnAmt both 0, gives a StockAmt of 224.
                        dr["StockAmt"] = (dr["PRateValue"].ToDouble() + 
                                          srtnAmt + dr["SGstAmt"].ToDouble() + 
                                          dr["CGstAmt"].ToDouble() -
                                          prtnAmt).Round(2);
                    }
                }

                // dt must stay alive because the grid binds to its view later. dtSrate is released
                // once the loop is done.
                dtSrate.Dispose();


            //GroupBy

            SumRowGroupColorName = "LightBlue";

            // Each entry names a column, the aggregate and a display format for the summary rows
            // kept by the base class. Quantity columns get three decimals here, and money columns
            // further down get two.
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

           // Box totals follow the same column order as the case totals above.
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

            // Piece totals also include AdjPcs, the adjustment count the user can edit in the
            // grid.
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
            SumRowFieldNames.Add(new string[] { "AdjPcs", "Sum", "0.000" });

            // Stock value and purchase-rate tax totals, all computed in the row loop.
            SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0.00" });

            // Purchase amounts, discounts, returns and gross values taken directly from the query
            // columns.
            SumRowFieldNames.Add(new string[] { "PAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PRtnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PRtnDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PRtnDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PGrossAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevPGrossAmt", "Sum", "0.00" });

            // Sales amounts, discounts, returns and sales tax totals from the period columns.
            SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SRtnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SRtnDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SRtnDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SalSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SalCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SalIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGrossAmt", "Sum", "0.00" });

            // Totals of the four movement value columns filled in the row loop.
            SumRowFieldNames.Add(new string[] { "OpPcsValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PPcsValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SPcsValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SrtnPcsValue", "Sum", "0.00" });

            // The balance filters are checked in order. All with All Value Zero unticked falls to
            // the third branch. All with it ticked leaves the view unfiltered, so batches with no
            // movement at all show too.
            if (rboZeroBal.Checked == true)
            {
                dt.DefaultView.RowFilter = "BalPcs = 0";
            }
            else if (rboWZeroBal.Checked == true)
            {
                // No Zero Balance keeps negative balances as well as positive ones.
                // TransferToNextYear can later narrow this to positive stock.
                dt.DefaultView.RowFilter = "BalPcs <> 0";
            }
            else if (chkAllValueZero.Checked != true)
            {
                // Keeps rows whose opening and movement quantities add up to more than zero.
                // Outflows are added rather than subtracted here, so a batch with OpPcs 10 and
                // SPcs 10 has a zero balance yet sums to 20 and stays. A batch with every figure
                // at 0 is hidden.
                dt.DefaultView.RowFilter = " ( " +
                    " OpCase + PCase + PFCase + SrtnCase + SCase + SFCase + PrtnCase + PrtnFCase " +
                    " + OpBox + PBox + PFBox + SrtnBox + SBox + SFBox + PrtnBox + PrtnFCase " +
                    " + OpPcs + PPcs + PFPcs + SrtnPcs + SPcs + SFPcs + PrtnPcs + PrtnFPcs) > 0";
            }

            string strFilterText = dt.DefaultView.RowFilter;

            //Title Row
            string CompName = GlobalVars.gcCompName.ToUpper();
            // The company name, in upper case, and the first address line become the first two
            // title rows. The third row names the period.
            string CompAdd = GlobalVars.gcCompAdd1.Tostring();
            string tableTitle = "Item Stock For the Period " + FDate.ToShortDateString() + " To " +
                                TDate.ToShortDateString();

            //Title Rows
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            // Each title entry gives the text, font, size, colour, an empty fifth value and a
            // style, in that order.
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { tableTitle, "Arial New", "10", "DarkGreen", "", "" });

            // ResetGroupBy from the base class takes dt by ref. It runs after the summary lists
            // are set and before the layout is applied.
            ResetGroupBy(ref dt);

            //Layout & display
            SetGridLayoutFromXMLString(true);

            // When a saved report title exists, it replaces the text of the third title entry, and
            // the period wording is kept after it.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " +
                                TDate.ToShortDateString();
            }

            // Binding to dt.DefaultView rather than to dt keeps the balance RowFilter chosen above
            // in effect in the grid.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            // PRate and PMrp get two-decimal formats between the two layout calls. The columns
            // exist only once bound and shown by the layout, hence the null checks.
            if (gridControl1.Columns["PRate"] != null)
            {
                gridControl1.Columns["PRate"].FormatSpecifier = "0.00";
            }

            if (gridControl1.Columns["PMrp"] != null)
            {
                gridControl1.Columns["PMrp"].FormatSpecifier = "0.00";
            }

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();

            if (gridControl1.Columns["AdjPcs"] != null)
            {
                // AdjPcs becomes editable, and its template cell gets the handler that saves the
                // typed pieces.
                gridControl1.Columns["AdjPcs"].ReadOnly = false;

                // Removing the handler before adding it keeps a single subscription when Show is
                // clicked more than once, so one edit does not write to the database several
                // times.
                gridControl1.DataRowTemplate.Cells["AdjPcs"].ValueChanged -= new System.EventHandler(RepItemStockBatch_ValueChanged);
                gridControl1.DataRowTemplate.Cells["AdjPcs"].ValueChanged += new System.EventHandler(RepItemStockBatch_ValueChanged);
                
            }

            if (gridControl1.Columns["PSaleRate"] != null)
            {
                // PSaleRate edits go to RepItemStockBatch_ValueChanged1, which stores SaleRate.
                gridControl1.Columns["PSaleRate"].ReadOnly = false;

                gridControl1.DataRowTemplate.Cells["PSaleRate"].ValueChanged -= new System.EventHandler(RepItemStockBatch_ValueChanged1);
                gridControl1.DataRowTemplate.Cells["PSaleRate"].ValueChanged += new System.EventHandler(RepItemStockBatch_ValueChanged1);
                
            }

            if (gridControl1.Columns["PRate"] != null)
            {
                // PRate edits go to RepItemStockBatch_ValueChanged2, which stores Rate.
                gridControl1.Columns["PRate"].ReadOnly = false;

                gridControl1.DataRowTemplate.Cells["PRate"].ValueChanged -= new System.EventHandler(RepItemStockBatch_ValueChanged2);
                gridControl1.DataRowTemplate.Cells["PRate"].ValueChanged += new System.EventHandler(RepItemStockBatch_ValueChanged2);
            }

            if (gridControl1.Columns["PMrp"] != null)
            {
                // PMrp edits go to RepItemStockBatch_ValueChanged3, which stores Mrp.
                gridControl1.Columns["PMrp"].ReadOnly = false;

                gridControl1.DataRowTemplate.Cells["PMrp"].ValueChanged -= new System.EventHandler(RepItemStockBatch_ValueChanged3);
                gridControl1.DataRowTemplate.Cells["PMrp"].ValueChanged += new System.EventHandler(RepItemStockBatch_ValueChanged3);
            }

            // Editing is allowed only under the All option or while transferring. Otherwise the
            // user is told, and all four columns are locked again. The handlers see the lock
            // through their ReadOnly check.
            if (rboAll.Checked == false && ChkTransfer.Checked == false && gridControl1.Columns["AdjPcs"] != null)
            {
                MessageBox.Show("Please select All Option to Adjust pcs", "Contoso Ltd");

                this.gridControl1.Columns["PRate"].ReadOnly = this.gridControl1.Columns["PMrp"].ReadOnly = this.gridControl1.Columns["PSaleRate"].ReadOnly = this.gridControl1.Columns["AdjPcs"].ReadOnly = true;
            }

            // Transfer runs only under No Zero Balance, so the copied rows never include zero
            // balances. Any other option only shows a message.
            if ( this.ChkTransfer.Checked == true )
            {
                if (this.rboWZeroBal.Checked == true)
                {
                    // The filtered view is passed, so only the rows shown in the grid are
                    // transferred.
                    TransferToNextYear(dt.DefaultView);
                }
                else
                {
                    MessageBox.Show("Please select No Zero Balance Option to Stock Transfer", "Contoso Ltd");
                }
            }
        }

        /// <summary>
        /// Stores a typed PMrp for the row's batch in an ADJ purchase challan detail in the current
        /// database. An existing detail with the same item, sub group, lot and expiry gets only its
        /// Mrp updated. Otherwise a detail is inserted carrying the row's Mrp, sale rate,
        /// adjustment pieces and rate, under an ADJ challan header that is created on first use.
        /// </summary>
        private void RepItemStockBatch_ValueChanged3(object sender, EventArgs e)
        {
            DataCell cell = sender as DataCell;

            // IsCurrent limits saving to the cell the user is editing. ReadOnly becomes true when
            // the columns are locked after Show, and then nothing is written.
            if (cell == null || cell.ReadOnly || cell.FieldName != "PMrp" || cell.IsCurrent == false)
            {
                return;
            }

            CellRow currentRow = cell.ParentRow;

            //Jump the event if the current cell doesn't belong to a row
            if (currentRow == null)
            {
                return;
            }

            // All six key and rate columns named here must exist in the grid. If the layout leaves
            // one out, the edit is not saved.
            if (currentRow.ParentGrid.Columns["ItemId"] != null && currentRow.ParentGrid.Columns["ItemSubGrpId"] != null && currentRow.ParentGrid.Columns["LotId"] != null && currentRow.ParentGrid.Columns["ExpDt"] != null && currentRow.ParentGrid.Columns["PSaleRate"] != null && currentRow.ParentGrid.Columns["PMrp"] != null)
            {
                //Get Mrp
                double Mrp = cell.Value.ToDouble();

                //Get ItemId
                int itemId = currentRow.Cells["ItemId"].Value.ToInt32();

                //Get ItemSubGrpId
                int itemSubGrpId = currentRow.Cells["ItemSubGrpId"].Value.ToInt32();

                //Get lotId
                int lotId = currentRow.Cells["LotId"].Value.ToInt32();

                //Get Sale Rate
                double saleRate = currentRow.Cells["PSaleRate"].Value.ToDouble();

                //Get exp
                string expDt = currentRow.Cells["ExpDt"].Value.Tostring().Trim();

                //Get PRate
                double pRate = currentRow.Cells["PRate"].Value.ToDouble();

                //Get Adj Pcs
                double adjPcs = currentRow.Cells["AdjPcs"].Value.ToDouble();


                // The lookup requires both Entry and Code of the header to be 'ADJ', so details
                // under other challans for the same batch are never changed.
                using (DataTable dtDupl = new DataTable())
                {
                    string strSql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase +
                                    ".dbo.PurcChlnDet " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                    "Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ'  And isnull(ItemId,0) = " + BaseClass.v2c(itemId.Tostring(), "N") +
                                    " And isnull(ItemSubGrpId,0) = " + itemSubGrpId +
                                    " And isnull(LotId,0) = " + lotId +
                                    " And isnull(ExpDt,'') = " + BaseClass.v2c(expDt.Tostring(), "C");

                    BaseClass.FillTable(dtDupl, strSql);

                    //Modify
                    if (dtDupl.Rows.Count > 0)
                    {
                        // Only Mrp changes, and the stored pieces, rates and sale rate of that
                        // detail stay as they were. If several ADJ details match, Rows[0] is the
                        // one updated.
                        string strSql1 = "Update " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet Set Mrp = " + Mrp + " Where isnull(PurcChlnDetId,0) = " + dtDupl.Rows[0]["PurcChlnDetId"].ToInt32();

                        BaseClass.ExecuteSQL(strSql1);
                    }

                    //Add New
                    else
                    {
                        // purcChlnId stays 0 if no header is found, even after the insert.
                        int purcChlnId = 0;
                        using (DataTable dtOpn = new DataTable())
                        {
                            // This header search tests only Code = 'ADJ', while the detail search
                            // above also requires Entry = 'ADJ'.
                            strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                            BaseClass.FillTable(dtOpn, strSql);

                            if (dtOpn.Rows.Count > 0)
                            {
                                purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                            }
                            else
                            {
                                // A new ADJ header is dated at the start of the financial year in
                                // both its serial date and challan date.
                                string strSql1 = "Insert into " + GlobalVars.gCurDatabase +
                                                 ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)" +
                                                 "Values('ADJ','ADJ'," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + "," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")";

                                BaseClass.ExecuteSQL(strSql1);

                                //Add New Row
                                strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                                // dtOpn held no rows before this call, so afterwards Rows[0] is
                                // the first header with Code 'ADJ', normally the one just
                                // inserted.
                                BaseClass.FillTable(dtOpn, strSql);

                                if (dtOpn.Rows.Count > 0)
                                {
                                    purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                                }
                            }
                        }

                        //Add To Details
                        string strSql2 = "Insert into " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId," +
                                         "ExpDt,Mrp,SaleRate,Pcs,Rate)" +
                                         "Values(" + purcChlnId + "," + BaseClass.v2c(itemId.Tostring(), "N") + "," + BaseClass.v2c(itemSubGrpId.Tostring(), "N") + "," + BaseClass.v2c(lotId.Tostring(), "N") + "," + BaseClass.v2c(expDt.Tostring(), "C") + "," +
                                         Mrp + "," + saleRate + "," + adjPcs + "," + pRate + ")";

                        // The new detail takes every value from the grid row. Editing Mrp to 55 on
                        // a row showing AdjPcs 4, PRate 40 and PSaleRate 50 inserts Mrp 55,
                        // SaleRate 50, Pcs 4 and Rate 40.
                        BaseClass.ExecuteSQL(strSql2);
                    }
                }
            }
        }

        /// <summary>
        /// Same save path as the Mrp handler, but for PRate. An existing ADJ detail for the batch
        /// gets only its Rate updated. Otherwise a detail is inserted with the edited rate plus the
        /// row's Mrp, sale rate and AdjPcs.
        /// </summary>
        private void RepItemStockBatch_ValueChanged2(object sender, EventArgs e)
        {
            DataCell cell = sender as DataCell;

            // Returns early unless the edited cell is the current, writable PRate cell.
            if (cell == null || cell.ReadOnly || cell.FieldName != "PRate" || cell.IsCurrent == false)
            {
                return;
            }

            CellRow currentRow = cell.ParentRow;

            //Jump the event if the current cell doesn't belong to a row
            if (currentRow == null)
            {
                return;
            }

            // Requires the key, sale rate and Mrp columns in the grid before it reads the row.
            if (currentRow.ParentGrid.Columns["ItemId"] != null && currentRow.ParentGrid.Columns["ItemSubGrpId"] != null && currentRow.ParentGrid.Columns["LotId"] != null && currentRow.ParentGrid.Columns["ExpDt"] != null && currentRow.ParentGrid.Columns["PSaleRate"] != null && currentRow.ParentGrid.Columns["PMrp"] != null)
            {
                //Get PRate
                double pRate = cell.Value.ToDouble();

                //Get ItemId
                int itemId = currentRow.Cells["ItemId"].Value.ToInt32();

                //Get ItemSubGrpId
                int itemSubGrpId = currentRow.Cells["ItemSubGrpId"].Value.ToInt32();

                //Get lotId
                int lotId = currentRow.Cells["LotId"].Value.ToInt32();

                //Get Sale Rate
                double saleRate = currentRow.Cells["PSaleRate"].Value.ToDouble();

                //Get exp
                string expDt = currentRow.Cells["ExpDt"].Value.Tostring().Trim();

                //Get Mrp
                double Mrp = currentRow.Cells["PMrp"].Value.ToDouble();

                //Get Adj Pcs
                double adjPcs = currentRow.Cells["AdjPcs"].Value.ToDouble();


                // The batch is identified by item, sub group, lot and expiry under a header whose
                // Entry and Code are both 'ADJ'.
                using (DataTable dtDupl = new DataTable())
                {
                    string strSql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase +
                                    ".dbo.PurcChlnDet " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                    "Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ'  And isnull(ItemId,0) = " + BaseClass.v2c(itemId.Tostring(), "N") +
                                    " And isnull(ItemSubGrpId,0) = " + itemSubGrpId +
                                    " And isnull(LotId,0) = " + lotId +
                                    " And isnull(ExpDt,'') = " + BaseClass.v2c(expDt.Tostring(), "C");

                    BaseClass.FillTable(dtDupl, strSql);

                    //Modify
                    if (dtDupl.Rows.Count > 0)
                    {
                        // Rate alone is replaced on the matched detail, and its Pcs, Mrp and
                        // SaleRate stay unchanged.
                        string strSql1 = "Update " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet Set Rate = " + pRate+ " Where isnull(PurcChlnDetId,0) = " + dtDupl.Rows[0]["PurcChlnDetId"].ToInt32();

                        BaseClass.ExecuteSQL(strSql1);
                    }

                    //Add New
                    else
                    {
                        // With no ADJ detail for the batch, the header id is looked up, or
                        // created, before the insert.
                        int purcChlnId = 0;
                        using (DataTable dtOpn = new DataTable())
                        {
                            strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                            BaseClass.FillTable(dtOpn, strSql);

                            if (dtOpn.Rows.Count > 0)
                            {
                                purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                            }
                            else
                            {
                                // Created only when no header with Code 'ADJ' exists yet, dated at
                                // the financial year start.
                                string strSql1 = "Insert into " + GlobalVars.gCurDatabase +
                                                 ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)" +
                                                 "Values('ADJ','ADJ'," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + "," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")";

                                BaseClass.ExecuteSQL(strSql1);

                                //Add New Row
                                strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                                // Rereads the header so purcChlnId holds the id of the row just
                                // added.
                                BaseClass.FillTable(dtOpn, strSql);

                                if (dtOpn.Rows.Count > 0)
                                {
                                    purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                                }
                            }
                        }

                        //Add To Details
                        string strSql2 = "Insert into " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId," +
                                         "ExpDt,Mrp,SaleRate,Pcs,Rate)" +
                                         "Values(" + purcChlnId + "," + BaseClass.v2c(itemId.Tostring(), "N") + "," + BaseClass.v2c(itemSubGrpId.Tostring(), "N") + "," + BaseClass.v2c(lotId.Tostring(), "N") + "," + BaseClass.v2c(expDt.Tostring(), "C") + "," +
                                         Mrp + "," + saleRate + "," + adjPcs + "," + pRate + ")";

                        // Inserts the batch with the edited rate and the row's other values. A
                        // later edit to any of the four columns then finds this detail and updates
                        // it.
                        BaseClass.ExecuteSQL(strSql2);
                    }
                }
            }
        }

        /// <summary>
        /// Same save path for PSaleRate. An existing ADJ detail for the batch gets only its
        /// SaleRate updated. Otherwise a detail is inserted with the new sale rate plus the row's
        /// Mrp, rate and AdjPcs.
        /// </summary>
        private void RepItemStockBatch_ValueChanged1(object sender, EventArgs e)
        {
            DataCell cell = sender as DataCell;

            // Returns early unless the edited cell is the current, writable PSaleRate cell.
            if (cell == null || cell.ReadOnly || cell.FieldName != "PSaleRate" || cell.IsCurrent == false)
            {
                return;
            }

            CellRow currentRow = cell.ParentRow;

            //Jump the event if the current cell doesn't belong to a row
            if (currentRow == null)
            {
                return;
            }

            // Requires the key, sale rate and Mrp columns in the grid before it reads the row.
            if (currentRow.ParentGrid.Columns["ItemId"] != null && currentRow.ParentGrid.Columns["ItemSubGrpId"] != null && currentRow.ParentGrid.Columns["LotId"] != null && currentRow.ParentGrid.Columns["ExpDt"] != null && currentRow.ParentGrid.Columns["PSaleRate"] != null && currentRow.ParentGrid.Columns["PMrp"] != null)
            {
                //Get Sale Rate
                double SaleRate = cell.Value.ToDouble();

                //Get ItemId
                int itemId = currentRow.Cells["ItemId"].Value.ToInt32();

                //Get ItemSubGrpId
                int itemSubGrpId = currentRow.Cells["ItemSubGrpId"].Value.ToInt32();

                //Get lotId
                int lotId = currentRow.Cells["LotId"].Value.ToInt32();

                //Get PRate
                double pRate = currentRow.Cells["PRate"].Value.ToDouble();

                //Get exp
                string expDt = currentRow.Cells["ExpDt"].Value.Tostring().Trim();

                //Get Mrp
                double Mrp = currentRow.Cells["PMrp"].Value.ToDouble();

                //Get Adj Pcs
                double adjPcs = currentRow.Cells["AdjPcs"].Value.ToDouble();


                // Looks for an existing ADJ detail with the same item, sub group, lot and expiry.
                using (DataTable dtDupl = new DataTable())
                {
                    string strSql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase +
                                    ".dbo.PurcChlnDet " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                    "Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ'  And isnull(ItemId,0) = " + BaseClass.v2c(itemId.Tostring(), "N") +
                                    " And isnull(ItemSubGrpId,0) = " + itemSubGrpId +
                                    " And isnull(LotId,0) = " + lotId +
                                    " And isnull(ExpDt,'') = " + BaseClass.v2c(expDt.Tostring(), "C");

                    BaseClass.FillTable(dtDupl, strSql);

                    //Modify
                    if (dtDupl.Rows.Count > 0)
                    {
                        // SaleRate alone is replaced. A sale rate typed as 60 over 55 stores 60.
                        string strSql1 = "Update " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet Set SaleRate = " + SaleRate + " Where isnull(PurcChlnDetId,0) = " + dtDupl.Rows[0]["PurcChlnDetId"].ToInt32();

                        BaseClass.ExecuteSQL(strSql1);
                    }

                    //Add New
                    else
                    {
                        // The header id starts at 0 and is set from the ADJ header found or
                        // created below.
                        int purcChlnId = 0;
                        using (DataTable dtOpn = new DataTable())
                        {
                            strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                            BaseClass.FillTable(dtOpn, strSql);

                            if (dtOpn.Rows.Count > 0)
                            {
                                purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                            }
                            else
                            {
                                // Creates the single ADJ header when none exists, dated at the
                                // financial year start.
                                string strSql1 = "Insert into " + GlobalVars.gCurDatabase +
                                                 ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)" +
                                                 "Values('ADJ','ADJ'," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + "," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")";

                                BaseClass.ExecuteSQL(strSql1);

                                //Add New Row
                                strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                                // Reads the header again so its id can be used for the detail
                                // insert.
                                BaseClass.FillTable(dtOpn, strSql);

                                if (dtOpn.Rows.Count > 0)
                                {
                                    purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                                }
                            }
                        }

                        //Add To Details
                        string strSql2 = "Insert into " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId," +
                                         "ExpDt,Mrp,SaleRate,Pcs,Rate)" +
                                         "Values(" + purcChlnId + "," + BaseClass.v2c(itemId.Tostring(), "N") + "," + BaseClass.v2c(itemSubGrpId.Tostring(), "N") + "," + BaseClass.v2c(lotId.Tostring(), "N") + "," + BaseClass.v2c(expDt.Tostring(), "C") + "," +
                                         Mrp + "," + SaleRate + "," + adjPcs + "," + pRate + ")";

                        // Writes the new batch detail carrying the typed sale rate.
                        BaseClass.ExecuteSQL(strSql2);
                    }
                }
            }
        }

        /// <summary>
        /// Stores a typed AdjPcs as Pcs of the ADJ challan detail for the row's batch. It updates
        /// the matching detail, or inserts one with the row's rate, Mrp and sale rate when none
        /// exists.
        /// </summary>
        private void RepItemStockBatch_ValueChanged(object sender, EventArgs e)
        {
            DataCell cell = sender as DataCell;

            // Returns early unless the edited cell is the current, writable AdjPcs cell.
            if (cell == null || cell.ReadOnly || cell.FieldName != "AdjPcs" || cell.IsCurrent == false)
            {
                return;
            }

            CellRow currentRow = cell.ParentRow;

            //Jump the event if the current cell doesn't belong to a row
            if (currentRow == null)
            {
                return;
            }

            // Requires the key, Mrp and sale rate columns in the grid before it reads the row.
            if (currentRow.ParentGrid.Columns["ItemId"] != null && currentRow.ParentGrid.Columns["ItemSubGrpId"] != null && currentRow.ParentGrid.Columns["LotId"] != null && currentRow.ParentGrid.Columns["ExpDt"] != null && currentRow.ParentGrid.Columns["PMrp"] != null && currentRow.ParentGrid.Columns["PSaleRate"] != null)
            {
                //Get Pcs
                double pcs = cell.Value.ToDouble();

                //Get ItemId
                int itemId = currentRow.Cells["ItemId"].Value.ToInt32();

                //Get ItemSubGrpId
                int itemSubGrpId = currentRow.Cells["ItemSubGrpId"].Value.ToInt32();

                //Get lotId
                int lotId = currentRow.Cells["LotId"].Value.ToInt32();

                //Get PRate
                double pRate = currentRow.Cells["PRate"].Value.ToDouble();

                //Get exp
                string expDt = currentRow.Cells["ExpDt"].Value.Tostring().Trim();

                //Get Mrp
                double Mrp = currentRow.Cells["PMrp"].Value.ToDouble();

                //Get Sale Rate
                double SaleRate = currentRow.Cells["PSaleRate"].Value.ToDouble();


                // Searches for the ADJ detail of this batch, using the same keys as the other
                // three handlers.
                using (DataTable dtDupl = new DataTable())
                {
                    string strSql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase +
                                    ".dbo.PurcChlnDet " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                                    "Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ'  And isnull(ItemId,0) = " + BaseClass.v2c(itemId.Tostring(), "N") +
                                    " And isnull(ItemSubGrpId,0) = " + itemSubGrpId +
                                    " And isnull(LotId,0) = " + lotId +
                                    " And isnull(ExpDt,'') = " + BaseClass.v2c(expDt.Tostring(), "C");

                    BaseClass.FillTable(dtDupl, strSql);

                    //Modify
                    if (dtDupl.Rows.Count > 0)
                    {
                        // Pcs is set to the edited value, replacing the stored count rather than
                        // adding to it, so typing 5 over 3 stores 5.
                        string strSql1 = "Update " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet Set Pcs = " + pcs + " Where isnull(PurcChlnDetId,0) = " + dtDupl.Rows[0]["PurcChlnDetId"].ToInt32();

                        BaseClass.ExecuteSQL(strSql1);
                    }

                    //Add New
                    else
                    {
                        // With no detail found, the header is located or created first.
                        int purcChlnId = 0;
                        using (DataTable dtOpn = new DataTable())
                        {
                            strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                            BaseClass.FillTable(dtOpn, strSql);

                            if (dtOpn.Rows.Count > 0)
                            {
                                purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                            }
                            else
                            {
                                // Creates the ADJ header dated at the financial year start when
                                // none exists yet.
                                string strSql1 = "Insert into " + GlobalVars.gCurDatabase +
                                                 ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)" +
                                                 "Values('ADJ','ADJ'," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + "," + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")";

                                BaseClass.ExecuteSQL(strSql1);

                                //Add New Row
                                strSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";

                                // Rereads the header so the detail can point to it.
                                BaseClass.FillTable(dtOpn, strSql);

                                if (dtOpn.Rows.Count > 0)
                                {
                                    purcChlnId = dtOpn.Rows[0]["PurcChlnId"].ToInt32();
                                }
                            }
                        }

                        //Add To Details
                        string strSql2 = "Insert into " + GlobalVars.gCurDatabase +
                                         ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId," +
                                         "ExpDt,Mrp,SaleRate,Pcs,Rate)" +
                                         "Values(" + purcChlnId + "," + BaseClass.v2c(itemId.Tostring(), "N") + "," + BaseClass.v2c(itemSubGrpId.Tostring(), "N") + "," + BaseClass.v2c(lotId.Tostring(), "N") + "," + BaseClass.v2c(expDt.Tostring(), "C") + "," +
                                         Mrp + "," + SaleRate + "," + pcs + "," + pRate + ")";

                        // Inserts the detail with the typed pieces and the rates currently shown
                        // in the row.
                        BaseClass.ExecuteSQL(strSql2);
                    }
                }
            }
        }


        /// <summary>
        /// Copies the balances in the given view into the next year's database as one opening
        /// purchase challan. It asks for confirmation twice and checks that CompMst names a
        /// next-year database with no opening challan in it. It then sets up the two opening
        /// accounts and runs the master import dialog for that database before inserting one header
        /// and a detail for each shown row.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            // Answering No stops the transfer before anything is written.
            if (MessageBox.Show(this, "Sure to Tranfer Stock to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            //transfer -ve Stock
            if (MessageBox.Show(this, "Transfer Minus Stock ?", "Contoso Ltd", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                string strfilter = TblView.RowFilter.Tostring().Trim();

                if (strfilter != "")
                {
                    strfilter = strfilter + " And ";
                }

                // The view's filter becomes exactly " BalPcs > 0 ", replacing the No Zero Balance
                // filter, so negative batches are left out. Answering Yes keeps BalPcs <> 0, and
                // negative stock is copied as well.
                strfilter = " BalPcs > 0 ";

                // TblView is the same DataView the grid is bound to, so the grid also shows only
                // these rows from now on.
                TblView.RowFilter = strfilter;
               
            }

            int nCompId = 0;
            int nNextCompId = 0;


            string strCurrDb = "";
            string strNextDb = "";

            // The company name is used only in the message shown when no next year exists.
            string strCompName = GlobalVars.gcCompName;

            strCurrDb = GlobalVars.gCurDatabase;
            nCompId = GlobalVars.gnCompId;
            nNextCompId = GlobalVars.gnCompId;

            nCompId = GlobalVars.gnCompId;

            //For Next Year
            using (DataTable dtComp = new DataTable())
            {
                // CompMst lives in the common database GlobalVars.gComDatabase and holds, for each
                // company, the database name of the following year.
                string strSqlComp = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                                 "Where isnull(CompId,0) = " + nCompId;

                BaseClass.FillTable(dtComp, strSqlComp);

                // A blank NextYrDbName ends the transfer with a message, and nothing has been
                // written yet.
                if (dtComp.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for company\n" + strCompName + "\nData transfer not possible", "Contoso Ltd");
                    return;
                }

                // The name is upper-cased and pasted in as the database prefix of every later
                // statement.
                strNextDb = dtComp.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                nNextCompId = dtComp.Rows[0]["NextYrId"].ToInt32();


                //opening Already Found or Not
                using (DataTable dtAssembly = new DataTable())
                {
                    // Any challan in the next year with Code OPEN and Entry OPEN or PCHL blocks
                    // the transfer. Running it twice therefore cannot add a second opening, and
                    // the user must delete the existing one first.
                    strSqlComp = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + strNextDb + ".dbo.PurcChlnMst " +
                                 "where isnull(PurcChlnMst.Entry,'') in ('OPEN','PCHL') And isnull(PurcChlnMst.Code,'') in ('OPEN') " +
                                 " Group by isnull(PurcChlnMst.PurcChlnId,0) ";

                    BaseClass.FillTable(dtAssembly, strSqlComp);

                    if (dtAssembly.Rows.Count > 0)
                    {
                        MessageBox.Show("Opening found in New Year.\nPlease delete Purchase challan opening from  New Year",
                                        "Contoso Ltd");
                        return;
                    }
                }

                //AccId
                int nPurcAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "PURCHASE BOOK",
                    "TRADING EXPENSE", "");
                // Both account ids come from BaseClass.AddNewAccount, given a name, a book and a
                // group. The purchase opening id becomes the header's BookId and the godown
                // opening id its AccId.
                int nGddAccId = BaseClass.AddNewAccount("GODOWN OPENING", "PURCHASE",
                    "SUNDRY CREDITORS FOR GOODS", "");

                frmImportMasters frmImportMasters1 = null;
                //Item Master
                frmImportMasters1 = new frmImportMasters("T");
                // The import form gets the next year's database name before ShowDialog, and the
                // stock rows are written only after the dialog closes.
                frmImportMasters1.Param_NewInstance = strNextDb;
                frmImportMasters1.ShowDialog();

                #region StandardCode

                // The count is read once, after any filter change, so it covers exactly the rows
                // the view now shows.
                int tblCnt = TblView.Count;

                // The outer loop makes a single pass. The inner loop writes every row starting
                // from index 0, and the break at the end stops the outer loop, so one header
                // carries all the details.
                for (int jCnt = 0; jCnt < tblCnt; jCnt++)
                {
                    DataRowView drRow = TblView[jCnt];

                    //For Header
                    string strEntry = "PCHL";
                    // The header values are fixed: Entry PCHL, Code OPEN, serial 1 with character
                    // O. This is the shape the opening check above looks for.
                    string strChlCode = "OPEN";
                    int nSerial = 1;

                    //serial Chr
                    string strSerialChr = "O";

                    //Date
                    DateTime transDt = GlobalVars.FyEndDate;

                    // The challan is dated at the current year's FyEndDate in both date fields,
                    // and serial 1 with 'O' also fills ChlNo and ChlChr.
                    string strSqlAssembly = "Insert into " + strNextDb + ".dbo.PurcChlnMst(Entry, Code, BookId, AccId, " +
                                            "SerialNo, SerialChr, SerialDt, ChlNo, ChlChr, ChlDt ) " +
                                            "Values ( " + BaseClass.v2c(strEntry, "C") + ", " + BaseClass.v2c(strChlCode, "C") +
                                            "," + BaseClass.v2c(nPurcAccId.Tostring(), "N") +
                                            "," + BaseClass.v2c(nGddAccId.Tostring(), "N") +
                                            "," + nSerial + "," + BaseClass.v2c(strSerialChr, "C") + "," +
                                            BaseClass.v2c(transDt.Tostring().Trim(), "D") +
                                            "," + nSerial + "," + BaseClass.v2c(strSerialChr, "C") + "," +
                                            BaseClass.v2c(transDt.Tostring().Trim(), "D")
                                            +
                                            ")";

                    BaseClass.ExecuteSQL(strSqlAssembly);


                    // Get Last AssemblyId
                    int nAssemblyId = 0;
                    // The new header is found again by Entry, Code, SerialNo and SerialChr.
                    // nAssemblyId stays 0 if no row comes back.
                    using (DataTable dtLast = new DataTable())
                    {
                        string strSqlLast = "Select isnull(PurcChlnId,0) PurcChlnId from " + strNextDb + ".dbo.PurcChlnMst " +
                                                 "Where isnull(Entry,'') = " + BaseClass.v2c(strEntry, "C") +
                                                 " And isnull(Code,'') = " + BaseClass.v2c(strChlCode, "C") +
                                                 " And isnull(SerialNo,0) = " + nSerial +
                                                 " And isnull(SerialChr,'') = " + BaseClass.v2c(strSerialChr, "C");

                        BaseClass.FillTable(dtLast, strSqlLast);
                        if (dtLast.Rows.Count > 0)
                        {
                            nAssemblyId = dtLast.Rows[0]["PurcChlnId"].ToInt32();
                        }
                    }


                    // Starts at jCnt, which is 0 on the single pass, so every row in the view
                    // becomes a detail.
                    for (int iCnt = jCnt; iCnt < tblCnt; iCnt++)
                    {
                        // SrNo numbers the details from 1 in view order, so the third row shown
                        // gets SrNo 3.
                        int SrNo = iCnt + 1;

                        int nItemId = 0;
                        int nGrpId = 0;
                        int nItemSubGrpId = 0;
                        int nLotId = 0;
                        double dBalCase = 0;
                        double dBalBox = 0;
                        double dBalPcs = 0;
                        double dStkNetQty = 0;
                        double dMstRate = 0;
                        double dPackPer = 0;
                        double dPRate = 0;
                        double dSaleRate = 0;
                        double dMrp = 0;
                        double dAmt = 0;
                        string tItemExpiryDt = "";

                        // Each value is read only when its column exists in the table. A missing
                        // column leaves its zero or empty default in the insert.
                        if (TblView.Table.Columns["ItemId"] != null)
                        {
                            nItemId = TblView[iCnt]["ItemId"].ToInt32();
                        }

                        if (TblView.Table.Columns["ItemGrpId"] != null)
                        {
                            nGrpId = TblView[iCnt]["ItemGrpId"].ToInt32();
                        }

                        if (TblView.Table.Columns["ItemSubGrpId"] != null)
                        {
                            nItemSubGrpId = TblView[iCnt]["ItemSubGrpId"].ToInt32();
                        }

                        if (TblView.Table.Columns["LotId"] != null)
                        {
                            nLotId = TblView[iCnt]["LotId"].ToInt32();
                        }

                        if (TblView.Table.Columns["BalCase"] != null)
                        {
                            // This BalCase is the value that the btnShow_Click row loop may have
                            // replaced with BalPcs divided by Packing, for example 3.75.
                            dBalCase = TblView[iCnt]["BalCase"].ToDouble();
                        }

                        if (TblView.Table.Columns["BalBox"] != null)
                        {
                            dBalBox = TblView[iCnt]["BalBox"].ToDouble();
                        }

                        if (TblView.Table.Columns["BalPcs"] != null)
                        {
                            // BalPcs and BalNetPcs are turned into integers when they are written
                            // as Pcs and NetPcs below.
                            dBalPcs = TblView[iCnt]["BalPcs"].ToDouble();
                        }

                        if (TblView.Table.Columns["BalNetPcs"] != null)
                        {
                            dStkNetQty = TblView[iCnt]["BalNetPcs"].ToDouble();
                        }

                        if (TblView.Table.Columns["MstRate"] != null)
                        {
                            dMstRate = TblView[iCnt]["MstRate"].ToDouble();
                        }

                        if (TblView.Table.Columns["Packing"] != null)
                        {
                            dPackPer = TblView[iCnt]["Packing"].ToDouble();
                        }

                        if (TblView.Table.Columns["PRate"] != null)
                        {
                            // PRate is the rate set by the chosen rate mode in btnShow_Click.
                            dPRate = TblView[iCnt]["PRate"].ToDouble();
                        }
                            
                        if (TblView.Table.Columns["PSaleRate"] != null)
                        {
                            dSaleRate = TblView[iCnt]["PSaleRate"].ToDouble();
                        }

                        if (TblView.Table.Columns["PMrp"] != null)
                        {
                            dMrp = TblView[iCnt]["PMrp"].ToDouble();
                        }

                        if (TblView.Table.Columns["StockAmt"] != null)
                        {
                            // Amt takes StockAmt, the value including tax and returns from the row
                            // loop.
                            dAmt = TblView[iCnt]["StockAmt"].ToDouble();
                        }

                        if (TblView.Table.Columns["ExpDt"] != null)
                        {
                            tItemExpiryDt = TblView[iCnt]["ExpDt"].Tostring().Trim();
                        }

                        
                        //For Details
                        string strSqlTndrDet = "Insert into " + strNextDb + ".dbo.PurcChlnDet(PurcChlnId,  " +
                                               " SrNo, ItemId, ItemSubGrpId,LotId,ExpDt, PCase,Box,Pcs,NetPcs,MstRate,PackPer,Rate,SaleRate,Mrp,Amt " +
                                               " ) Values ( " + nAssemblyId + "," + SrNo + "," + BaseClass.v2c(nItemId.Tostring(), "N") + "," + 
                                               BaseClass.v2c(nItemSubGrpId.Tostring(), "N") + "," + BaseClass.v2c(nLotId.Tostring(), "N") + "," + 
                                               BaseClass.v2c(tItemExpiryDt, "C") + "," +
                                               dBalCase + "," + dBalBox + "," + dBalPcs.ToInt32() + "," + dStkNetQty.ToInt32() + "," + dMstRate + "," + dPackPer + "," + 
                                               dPRate + "," + dSaleRate + "," + dMrp + "," + dAmt + ")";

                        // Every detail points to nAssemblyId. It takes PCase, Box, Pcs and NetPcs
                        // from the balance columns and its rates and amount from the same row.
                        BaseClass.ExecuteSQL(strSqlTndrDet);
                    }

                    // Leaves the outer loop after its first pass, once every detail has been
                    // written.
                    break;
                }

                #endregion
            }
        }
    }
}
