/*
 * Builds a batch-wise item stock report for a chosen period and lets the user correct rates and
 * adjustment pieces straight from the grid. btnShow_Click sums opening, period and closing
 * quantities and gross amounts per item batch from View_ItemStock. It then fills missing rates
 * from sibling rows or from earlier year databases, merges rows that now match, values the stock
 * and binds the result to gridControl1. The four ValueChanged handlers turn each grid edit into an
 * insert or update of a PurcChlnDet entry under the challan whose Code is ADJ. TransferToNextYear
 * writes the visible balances as an opening purchase challan in the next year's database.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using DataRow = System.Data.DataRow;
using Xceed.UI;


namespace Reports
{
    public partial class RepItemStockFifoMedical : RepOptions
    {
        /// <summary>
        /// Comma-separated id lists from GetIds, refreshed on every Show. Each is spliced into an
        /// In (...) clause only when it is not empty, so an empty string means that field is not
        /// filtered at all.
        /// </summary>
        string ItemGrpIds = "", ItemSubGrpIds = "", LotIds = "", ItemIds = "";
        /// <summary>
        /// Report period. RepOptionsLoad sets both to the financial year, and btnShow_Click parses
        /// them again from txtFDate and txtTDate. They feed every date test in the query as well as
        /// the report title.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Copy of the row filter chosen for tblMain's view near the end of btnShow_Click, taken
        /// before TransferToNextYear may replace the live filter on that same view.
        /// </summary>
        string DefaultFilter = "";
        public RepItemStockFifoMedical()
        {
            InitializeComponent();
        }

        private void txtMonth_TextChanged( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Keeps txtMonth in the MM/YY shape that btnShow_Click slices with Substring. Example:
        /// typing 1, 2, 2, 5 gives 12/25. On the third key the text is already 12, so a slash is
        /// appended and the caret moved past it before the 2 goes in.
        /// </summary>
        private void txtMonth_KeyPress( object sender, KeyPressEventArgs e )
        {
            TextBox T = (TextBox) sender;
            // The text read here is the text before the current key is inserted, because KeyPress
            // fires ahead of the change.
            string s = Extension.Tostring( T.Text ).Trim();
            // Keys that fail Extension.IsNumeric are swallowed, while backspace (character code 8)
            // is let through so the user can still delete.
            if ( Extension.IsNumeric( e.KeyChar ) == false && e.KeyChar != 8 )
            {
                e.Handled = true; return;
            }

            // The slash is added only when exactly two characters are present and the key is not
            // backspace; text of any other length is left as typed.
            if ( s.Length == 2 && e.KeyChar != 8 )
            {
                s = s + "/";
                T.Text = s;
                // Setting SelectionStart moves the caret past the new slash, so the digit being
                // typed is inserted after it rather than at the start.
                T.SelectionStart = 4;
            }
        }
        /// <summary>
        /// Load order: FillComboFromXml runs first, then RepOptionsLoad binds the four filter
        /// combos and sets the default period. Last, the grid's data rows get a fixed height of 22.
        /// </summary>
        private void RepItemStockFifoMedical_Load( object sender, EventArgs e )
        {
            FillComboFromXml();

            RepOptionsLoad();
            gridControl1.DataRowTemplate.Height = 22;

        }
        /// <summary>
        /// Prepares the filter controls. Item groups, items, subgroups and lots are each loaded
        /// into their own table, bound by name with the id as ValueMember, and left unselected.
        /// Every table carries a constant ColChk column of 0 next to the name and id. isnull turns
        /// null names into empty strings and null ids into 0, so sorting and binding never see
        /// nulls.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default balance option. btnShow_Click makes the editable grid columns
            // read-only again whenever another option is chosen without Transfer.
            rboAll.Checked = true;
            DataTable dt = new DataTable();
            // Tables are qualified with GlobalVars.gCurDatabase, so the lists come from whichever
            // database that global names.
            string str = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable( dt, str );
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt;
            // SelectedIndex -1 is set after DataSource, because binding a non-empty list selects
            // its first item.
            cboItemGrpId.SelectedIndex = -1;


            DataTable dt1 = new DataTable();
            // Items also bring ItemCode, though only ItemName is displayed in the combo.
            str = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable( dt1, str );
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt1;
            cboItemId.SelectedIndex = -1;


            DataTable dt2 = new DataTable();
            str = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            BaseClass.FillTable( dt2, str );
            cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = dt2;
            cboItemSubGrpId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Lots are listed by LotNo. The ids chosen here later filter the query on ItmStk.LotId
            // rather than on an ItemMst column.
            str = "Select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId From " + GlobalVars.gCurDatabase + ".dbo.LotMst order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable( dt3, str );
            cboLotId.DisplayMember = "LotNo";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = dt3;
            cboLotId.SelectedIndex = -1;

            // The fields are parsed back from the text boxes, so FDate and TDate hold the date as
            // ToShortDateString wrote it, without any time part.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString(); FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString(); TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Runs the report from end to end, and the order of steps matters. Rates are filled in
        /// before grouping, so rows that differed only by a zero rate can merge. Amounts are
        /// computed after grouping because PGRate is averaged there. The editable columns are wired
        /// only after the grid is bound and laid out.
        /// </summary>
        private void btnShow_Click( object sender, EventArgs e )
        {
            // Previous year's company id and database name. Both stay 0 and empty when CompMst has
            // no row for the current company.
            int PrevYrCompId = 0; string PrevYrDbName = "";
            using ( DataTable dtCompMst = new DataTable() )
            {
                // CompMst is read from GlobalVars.gComDatabase, not the current database, and is
                // keyed by the global company id gnCompId.
                string SqlCommandText = "Select isnull(PrevYrCompId,0) PrevYrCompId,isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString() + "";
                BaseClass.FillTable( dtCompMst, SqlCommandText );
                if ( dtCompMst.Rows.Count > 0 )
                {
                    PrevYrCompId = Extension.ToInt32( dtCompMst.Rows[ 0 ][ "PrevYrCompId" ] );
                    PrevYrDbName = Extension.Tostring( dtCompMst.Rows[ 0 ][ "PrevYrDbName" ] ).Trim();
                }
            }
            // The year before the previous one is found by following PrevYrCompId one more step.
            // The lookup runs only when a previous year exists, so otherwise both values stay 0
            // and empty.
            int SecondPrevYrCompId = 0; string SecondPrevYrDbName = "";
            if ( PrevYrCompId > 0 )
            {
                using ( DataTable dtCompMst = new DataTable() )
                {
                    string SqlCommandText = "Select isnull(PrevYrCompId,0) PrevYrCompId,isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + PrevYrCompId.ToString() + "";
                    BaseClass.FillTable( dtCompMst, SqlCommandText );
                    if ( dtCompMst.Rows.Count > 0 )
                    {
                        SecondPrevYrCompId = Extension.ToInt32( dtCompMst.Rows[ 0 ][ "PrevYrCompId" ] );
                        SecondPrevYrDbName = Extension.Tostring( dtCompMst.Rows[ 0 ][ "PrevYrDbName" ] ).Trim();
                    }
                }

            }

            if ( Extension.Tostring( cboPRate.Text ).Trim() == "" ) { cboPRate.Text = "LastPurc"; }

            // Reparsed on every click, so edits made to the date boxes after load take effect.
            FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime();
            DateTime SD = FDate;
            // Both dates must have a year of 1911 or later. FDate is tested first, then TDate, and
            // either failure shows the same alert and returns before any query runs.
            if ( SD.Year >= 1911 )
            {
                SD = TDate;
                if ( SD.Year >= 1911 ) { }
                else
                {
                    MessageBox.Show( "Invalid date period", "Alert Box" );
                    return;
                }
            }
            else
            {
                MessageBox.Show( "Invalid date period", "Alert Box" );
                return;
            }

            // Whrstr filters the outer query over ItemMst and the joined stock, while IthrStr
            // filters View_ItemStock rows before they are summed. Both start with 1 = 1 so each
            // later condition can simply be appended with And.
            string Whrstr = " where 1 = 1";
            string IthrStr = " where 1 = 1";
            // OnlyRejectionYN is compared inside the SQL itself. Each opening column (OpCase,
            // OpBox, OpPcs, OpNetPcs) starts from the ItemMst opening, or from 0 when the flag is
            // Y. Opening then adds the Prev totals of P, PF, Srtn and SrtnF and subtracts those of
            // S, SF, Prtn and PrtnF; the balance adds the period totals the same way. Example:
            // ItemMst.OpPcs 10, PrevPPcs 5 and PrevSPcs 3 give OpPcs 12; PPcs 4 and SPcs 6 then
            // give BalPcs 10.
            string OnlyRejectionYN = "N";
            // The rejection check splits View_ItemStock by BookName. When it is ticked, only rows
            // whose BookName contains REJECTION are summed; when it is not, those rows are left
            // out. Each view row therefore falls in exactly one of the two modes, with a null
            // BookName counting as ordinary.
            if ( chkOnlyRejection.Checked == true )
            {
                OnlyRejectionYN = "Y";
                IthrStr = IthrStr + " And isnull(View_ItemStock.BookName,'') like '%REJECTION%'";
            }
            else
            {
                IthrStr = IthrStr + " And isnull(View_ItemStock.BookName,'') Not like '%REJECTION%'";
            }

            // The lot filter tests ItmStk.LotId after the left join. Once lots are chosen, an item
            // with no stock rows drops out because its joined LotId is null. The other three
            // filters test ItemMst columns and keep such items.
            ItemIds = GetIds( cboItemId );
            if ( ItemIds != "" ) { Whrstr = Whrstr + " And ItemMst.ItemId In (" + ItemIds + ")"; }
            ItemGrpIds = GetIds( cboItemGrpId );
            if ( ItemGrpIds != "" ) { Whrstr = Whrstr + " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")"; }
            ItemSubGrpIds = GetIds( cboItemSubGrpId );
            if ( ItemSubGrpIds != "" ) { Whrstr = Whrstr + " And ItemMst.ItemSubGrpId In (" + ItemSubGrpIds + ")"; }
            LotIds = GetIds( cboLotId );
            if ( LotIds != "" ) { Whrstr = Whrstr + " And ItmStk.LotId In (" + LotIds + ")"; }
            // The expiry filter applies only when txtMonth holds more than four characters, read
            // as MM/YY. Characters 0-1 are the month and 3-4 the year, combined as YY*100+MM so
            // that the year outranks the month.
            if ( Extension.Tostring( txtMonth.Text ).Trim() != "" && Extension.Tostring( txtMonth.Text ).Trim().Length > 4 )
            {
                int MM = Extension.ToInt32( txtMonth.Text.Substring( 0, 2 ) );
                int YY = Extension.ToInt32( txtMonth.Text.Substring( 3, 2 ) );
                // ExpDt is decoded the same way in SQL. SUBSTRING from position 4 gives the year,
                // and SUBSTRING from position 0 with length 3 yields the first two characters, the
                // month. Example: txtMonth 06/25 gives 2506; ExpDt 03/25 scores 2503 and is kept,
                // while 07/25 scores 2507 and is dropped. Empty ExpDt is excluded, and a non-empty
                // ExpDt of four characters or fewer scores 0 and is kept.
                Whrstr = Whrstr + " And ( isnull(ItmStk.ExpDt,'') <> '' And ( isnull(case when len(ltrim(ItmStk.ExpDt)) > 4 then substring(ltrim(ItmStk.ExpDt),4,2) else 0 end,0) * 100 + isnull(case when len(ltrim(ItmStk.ExpDt)) > 4 then substring(ltrim(ItmStk.ExpDt),0,3) else 0 end,0) <= " + (YY * 100 + MM).ToString() + " ))";
            }

            // One result row per item and stock group. The derived table ItmStk sums
            // View_ItemStock per ItemId, LotNo, LotId, ExpDt, PRate, PMrp and PSaleRate. Each
            // measure is split into a Prev total (sDate before FDate) and a period total (sDate
            // between FDate and TDate, both ends included). The outer left join keeps items with
            // no stock rows, and isnull on every column means no null reaches the typed reads
            // below. Amount columns net out both discounts and round to two places; PGRate, OpAmt
            // and StockAmt start as 0.00 placeholders.
            string SqlCommandText1 = "Select  " +
                "isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.PackPer,0) Packing,isnull(ItemGrpMst.ItemGrpName,'') ItemGroup, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(ItmStk.LotNo,'') BatchNo,isnull(ItmStk.ExpDt,'') ExpDt, isnull(ItmStk.PRate,0) PRate,isnull(ItmStk.PMrp,0) PMrp, isnull(ItmStk.PSaleRate,0) PSaleRate, 0.00 PGRate, " +
                "( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0)  - (  isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0)  ) ) as OpCase, isnull(ItmStk.PCase,0) PCase,isnull(ItmStk.PFCase,0) PFCase, isnull(ItmStk.SrtnCase,0) SrtnCase, isnull(ItmStk.SrtnFCase,0) SrtnFCase,isnull(ItmStk.SCase,0) SCase,isnull(ItmStk.SFCase,0) SFCase, isnull(ItmStk.PrtnCase,0) PrtnCase,isnull(ItmStk.PrtnFCase,0) PrtnFCase,   ( ( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0)  - (  isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) + isnull(ItmStk.PrevPrtnFCase,0)  ) ) " +
                " + isnull(ItmStk.PCase,0) + isnull(ItmStk.PFCase,0) + isnull(ItmStk.SrtnCase,0) + isnull(ItmStk.SrtnFCase,0) - ( isnull(ItmStk.SCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnCase,0) + isnull(ItmStk.PrtnFCase,0) ) ) as BalCase ," +
                "( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0)  - (  isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0)  ) ) as OpBox, isnull(ItmStk.PBox,0) PBox,isnull(ItmStk.PFBox,0) PFBox, isnull(ItmStk.SrtnBox,0) SrtnBox, isnull(ItmStk.SrtnFBox,0) SrtnFBox,isnull(ItmStk.SBox,0) SBox,isnull(ItmStk.SFBox,0) SFBox, isnull(ItmStk.PrtnBox,0) PrtnBox,isnull(ItmStk.PrtnFBox,0) PrtnFBox,  ( ( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0)  - (  isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0)  ) ) + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0) - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + isnull(ItmStk.PrtnFBox,0) ) ) as BalBox, " +
                "( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0)  - (  isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0)  ) ) as OpPcs, isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.PFPcs,0) PFPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs, isnull(ItmStk.SrtnFPcs,0) SrtnFPcs,isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.SFPcs,0) SFPcs, isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.PrtnFPcs,0) PrtnFPcs,  ( ( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0)  - (  isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0)  ) ) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.AdjPcs,0) + isnull(ItmStk.PFPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.SrtnFPcs,0) - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.SFPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.PrtnFPcs,0) ) ) as BalPcs, isnull(ItmStk.AdjPcs,0) AdjPcs," +

                "( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0)  - (  isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0)  ) ) as OpNetPcs, isnull(ItmStk.PNetPcs,0) PNetPcs,isnull(ItmStk.PFNetPcs,0) PFNetPcs, isnull(ItmStk.SrtnNetPcs,0) SrtnNetPcs, isnull(ItmStk.SrtnFNetPcs,0) SrtnFNetPcs,isnull(ItmStk.SNetPcs,0) SNetPcs,isnull(ItmStk.SFNetPcs,0) SFNetPcs, isnull(ItmStk.PrtnNetPcs,0) PrtnNetPcs,isnull(ItmStk.PrtnFNetPcs,0) PrtnFNetPcs,  ( ( isnull(case when '" + OnlyRejectionYN + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0)  - (  isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) + isnull(ItmStk.PrevPrtnFNetPcs,0)  ) )" +
                " + isnull(ItmStk.PNetPcs,0) + isnull(ItmStk.PFNetPcs,0) + isnull(ItmStk.SrtnNetPcs,0) + isnull(ItmStk.SrtnFNetPcs,0) - ( isnull(ItmStk.SNetPcs,0) + isnull(ItmStk.SFNetPcs,0) + isnull(ItmStk.PrtnNetPcs,0) + isnull(ItmStk.PrtnFNetPcs,0) ) ) as BalNetPcs,  " +
                "Round( isnull(ItmStk.PAmt,0) - (isnull(ItmStk.PDiscAmt,0) + isnull(ItmStk.PDisc1Amt,0)),2) PGrossAmt, Round( isnull(ItmStk.PrevPAmt,0) - (isnull(ItmStk.PrevPDiscAmt,0) + isnull(ItmStk.PrevPDisc1Amt,0)),2) PrevPGrossAmt, Round( isnull(ItmStk.PRtnAmt,0) - (isnull(ItmStk.PRtnDiscAmt,0) + isnull(ItmStk.PRtnDisc1Amt,0)),2) PRtnGrossAmt, Round( isnull(ItmStk.PrevPRtnAmt,0) - (isnull(ItmStk.PrevPRtnDiscAmt,0) + isnull(ItmStk.PrevPRtnDisc1Amt,0)),2) PrevPRtnGrossAmt, isnull(ItmStk.PrevPPcs,0) PrevPPcs,isnull(ItmStk.PrevPrtnPcs,0) PrevPrtnPcs,isnull(ItmStk.PrevSrtnPcs,0) PrevSrtnPcs,  isnull(ItmStk.PrevSPcs,0) PrevSPcs," +
                "0.00 OpAmt,0.00 StockAmt, " +
                "Round( isnull(ItmStk.SAmt,0) - (isnull(ItmStk.SDiscAmt,0) + isnull(ItmStk.SDisc1Amt,0)),2) SGrossAmt, Round( isnull(ItmStk.PrevSAmt,0) - (isnull(ItmStk.PrevSDiscAmt,0) + isnull(ItmStk.PrevSDisc1Amt,0)),2) PrevSGrossAmt, Round( isnull(ItmStk.SRtnAmt,0) - (isnull(ItmStk.SRtnDiscAmt,0) + isnull(ItmStk.SRtnDisc1Amt,0)),2) SRtnGrossAmt, Round( isnull(ItmStk.PrevSRtnAmt,0) - (isnull(ItmStk.PrevSRtnDiscAmt,0) + isnull(ItmStk.PrevSRtnDisc1Amt,0)),2) PrevSRtnGrossAmt," +
                "isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, isnull(ItemMst.ItemSubGrpId,0) ItemSubGrpId,isnull(ItmStk.LotId,0) LotId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +
                "left join ( select isnull(ItemId,0) ItemId,isnull(LotNo,'') LotNo,isnull(LotId,0) LotId,isnull(ExpDt,'') ExpDt, " +
                "            isnull(PMrp,0) PMrp,isnull(PSaleRate,0) PSaleRate,isnull(PRate,0) PRate, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PPCase else 0 end),0) PrevPCase, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PPCase else 0 end),0) PCase, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PFCase else 0 end),0) PrevPFCase, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PFCase else 0 end),0) PFCase, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnPCase else 0 end),0) SrtnCase, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnPCase else 0 end),0) PrevSrtnCase, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnFCase else 0 end),0) SrtnFCase, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnFCase else 0 end),0) PrevSrtnFCase, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SPCase else 0 end),0) SCase, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SPCase else 0 end),0) PrevSCase, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SFCase else 0 end),0) SFCase, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SFCase else 0 end),0) PrevSFCase, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnPCase else 0 end),0) PrtnCase, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnPCase else 0 end),0) PrevPrtnCase, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnFCase else 0 end),0) PrtnFCase, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnFCase else 0 end),0) PrevPrtnFCase,  " +
                "            isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PBox else 0 end),0) PrevPBox, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PBox else 0 end),0) PBox, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PFBox else 0 end),0) PrevPFBox, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PFBox else 0 end),0) PFBox, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnBox else 0 end),0) SrtnBox, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnBox else 0 end),0) PrevSrtnBox, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnFBox else 0 end),0) SrtnFBox, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnFBox else 0 end),0) PrevSrtnFBox, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SBox else 0 end),0) SBox, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SBox else 0 end),0) PrevSBox, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SFBox else 0 end),0) SFBox, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SFBox else 0 end),0) PrevSFBox, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnBox else 0 end),0) PrtnBox, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnBox else 0 end),0) PrevPrtnBox, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnFBox else 0 end),0) PrtnFBox, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnFBox else 0 end),0) PrevPrtnFBox,  " +
                "            isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " And isnull(Code,'') <> 'ADJ' then PPcs else 0 end),0) PrevPPcs, isnull(sum(case when convert(date,sDate,106) <= " + Extension.Tostring( FDate ).v2c( "D" ) + " And isnull(Code,'') = 'ADJ' then PPcs else 0 end),0) AdjPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " And isnull(Code,'') <> 'ADJ' then PPcs else 0 end),0) PPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PFPcs else 0 end),0) PrevPFPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PFPcs else 0 end),0) PFPcs, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnPcs else 0 end),0) SrtnPcs, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnPcs else 0 end),0) PrevSrtnPcs, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnFPcs else 0 end),0) SrtnFPcs, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnFPcs else 0 end),0) PrevSrtnFPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SPcs else 0 end),0) SPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SPcs else 0 end),0) PrevSPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SFPcs else 0 end),0) SFPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SFPcs else 0 end),0) PrevSFPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnPcs else 0 end),0) PrtnPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnPcs else 0 end),0) PrevPrtnPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnFPcs else 0 end),0) PrtnFPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnFPcs else 0 end),0) PrevPrtnFPcs,  " +
                "            isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PNetPcs else 0 end),0) PrevPNetPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PNetPcs else 0 end),0) PNetPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PFNetPcs else 0 end),0) PrevPFNetPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PFNetPcs else 0 end),0) PFNetPcs, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnNetPcs else 0 end),0) SrtnNetPcs, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnNetPcs else 0 end),0) PrevSrtnNetPcs, isnull(Sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SrtnFNetPcs else 0 end),0) SrtnFNetPcs, isnull(Sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SrtnFNetPcs else 0 end),0) PrevSrtnFNetPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SNetPcs else 0 end),0) SNetPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SNetPcs else 0 end),0) PrevSNetPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SFNetPcs else 0 end),0) SFNetPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SFNetPcs else 0 end),0) PrevSFNetPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnNetPcs else 0 end),0) PrtnNetPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnNetPcs else 0 end),0) PrevPrtnNetPcs, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PrtnFNetPcs else 0 end),0) PrtnFNetPcs, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PrtnFNetPcs else 0 end),0) PrevPrtnFNetPcs,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PAmt else 0 end),0) PAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PAmt else 0 end),0) PrevPAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PDiscAmt else 0 end),0) PDiscAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PDiscAmt else 0 end),0) PrevPDiscAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PDisc1Amt else 0 end),0) PDisc1Amt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PDisc1Amt else 0 end),0) PrevPDisc1Amt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PRtnAmt else 0 end),0) PRtnAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PRtnAmt else 0 end),0) PrevPRtnAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PRtnDiscAmt else 0 end),0) PRtnDiscAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PRtnDiscAmt else 0 end),0) PrevPRtnDiscAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then PRtnDisc1Amt else 0 end),0) PRtnDisc1Amt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then PRtnDisc1Amt else 0 end),0) PrevPRtnDisc1Amt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SAmt else 0 end),0) SAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SAmt else 0 end),0) PrevSAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SDiscAmt else 0 end),0) SDiscAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SDiscAmt else 0 end),0) PrevSDiscAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SDisc1Amt else 0 end),0) SDisc1Amt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SDisc1Amt else 0 end),0) PrevSDisc1Amt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SRtnAmt else 0 end),0) SRtnAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SRtnAmt else 0 end),0) PrevSRtnAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SRtnDiscAmt else 0 end),0) SRtnDiscAmt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SRtnDiscAmt else 0 end),0) PrevSRtnDiscAmt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SRtnDisc1Amt else 0 end),0) SRtnDisc1Amt, isnull(sum(case when convert(date,sDate,106) < " + Extension.Tostring( FDate ).v2c( "D" ) + " then SRtnDisc1Amt else 0 end),0) PrevSRtnDisc1Amt,  " +
                "            isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SalSGstAmt else 0 end),0) SalSGstAmt, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SalCGstAmt else 0 end),0) SalCGstAmt, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SalIGstAmt else 0 end),0) SalIGstAmt, isnull(sum(case when convert(date,sDate,106) between " + Extension.Tostring( FDate ).v2c( "D" ) + " And " + Extension.Tostring( TDate ).v2c( "D" ) + " then SGAmt else 0 end),0) SGAmt " +
                "            From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock" + IthrStr + " " +
                "            group by isnull(ItemId,0),isnull(LotNo,''),isnull(LotId,0),isnull(ExpDt,''),isnull(PRate,0),isnull(PMrp,0),isnull(PSaleRate,0) ) " +
                "            ItmStk on ItmStk.ItemId = ItemMst.ItemId" + Whrstr + " order by isnull(ItemMst.ItemCode,''),isnull(ItemMst.ItemName,''),isnull(ItmStk.PRate,0) desc";

            // In the query, AdjPcs sums PPcs from rows with Code ADJ dated on or before FDate, and
            // those rows are left out of PrevPPcs and PPcs. Only BalPcs adds AdjPcs; the case, box
            // and net-piece balances do not include it. With FDate at the financial year start, an
            // ADJ row dated that same day still counts.
            DataTable tbl = new DataTable();
            BaseClass.FillTable( tbl, SqlCommandText1 );
            // These four names all refer to tbl.DefaultView, one view with one RowFilter. Each
            // lookup in the loop below sets the full filter, its own > 0 test included, before
            // reading Count, so the shared view still yields the right rows. The filter is cleared
            // here and left to the loop.
            tbl.DefaultView.RowFilter = "PRate > 0";
            DataView dvPRate = tbl.DefaultView;
            tbl.DefaultView.RowFilter = "PSaleRate > 0";
            DataView dvPSaleRate = tbl.DefaultView;
            tbl.DefaultView.RowFilter = "PMrp > 0";
            DataView dvPMrp = tbl.DefaultView;
            tbl.DefaultView.RowFilter = "PGRate > 0";
            DataView dvPGRate = tbl.DefaultView;
            tbl.DefaultView.RowFilter = null;

            // For each row, derives the gross purchase rate and fills any zero PSaleRate, PRate or
            // PMrp from another row of the same item, subgroup and batch. Rows are visited in
            // query order, so values written into earlier rows are visible to the lookups made for
            // later ones.
            foreach ( DataRow drRow in tbl.Rows )
            {
                // Purchase gross amount up to TDate: the period and Prev values are added, each
                // already net of PDiscAmt and PDisc1Amt in SQL, and the sum is rounded again.
                double PGrssAmt = Math.Round( ( Extension.ToDouble( drRow[ "PGrossAmt" ] ) + Extension.ToDouble( drRow[ "PrevPGrossAmt" ] ) ), 2 );
                // Pieces cover the same span. The query keeps Code ADJ rows out of PPcs and
                // PrevPPcs, so adjustments do not change the rate.
                double PPcs = Extension.ToInt32( drRow[ "PPcs" ] ) + Extension.ToInt32( drRow[ "PrevPPcs" ] );
                // Names such as PrtnGrossAmt reach the query's PRtnGrossAmt because DataRow column
                // lookup falls back to a case-insensitive match when no exact one exists.
                double PrtnGrssAmt = Math.Round( ( Extension.ToDouble( drRow[ "PrtnGrossAmt" ] ) + Extension.ToDouble( drRow[ "PrevPrtnGrossAmt" ] ) ), 2 );
                double PrtnPcs = Extension.ToInt32( drRow[ "PrtnPcs" ] ) + Extension.ToInt32( drRow[ "PrevPrtnPcs" ] );
                double SrtnGrssAmt = Math.Round( ( Extension.ToDouble( drRow[ "SrtnGrossAmt" ] ) + Extension.ToDouble( drRow[ "PrevSrtnGrossAmt" ] ) ), 2 );
                double SrtnPcs = Extension.ToInt32( drRow[ "SrtnPcs" ] ) + Extension.ToInt32( drRow[ "PrevSrtnPcs" ] );
                double SGrssAmt = Math.Round( ( Extension.ToDouble( drRow[ "SGrossAmt" ] ) + Extension.ToDouble( drRow[ "PrevSGrossAmt" ] ) ), 2 );
                double SPcs = Extension.ToInt32( drRow[ "SPcs" ] ) + Extension.ToInt32( drRow[ "PrevSPcs" ] );
                double PGRate = 0;
                // BatchNo, ItemSubGrpId and ItemId form the key for all four fill-in lookups;
                // LotId and ExpDt are not part of it.
                string BatchNo = Extension.Tostring( drRow[ "BatchNo" ] ).Trim();
                int ItemSubGrpId = Extension.ToInt32( drRow[ "ItemSubGrpId" ] );
                int ItemId = Extension.ToInt32( drRow[ "ItemId" ] );
                // Rate is gross amount per piece, taken from purchases when both values are
                // positive and otherwise from purchase returns. Example: PGrossAmt 900 plus
                // PrevPGrossAmt 100, over PPcs 40 plus PrevPPcs 10, gives 1000 / 50 = 20.00. With
                // neither pair positive, PGRate stays 0 and the fallbacks further down apply.
                if ( PGrssAmt > 0 && PPcs > 0 ) { PGRate = Math.Round( PGrssAmt / PPcs, 2 ); }
                else if ( PrtnGrssAmt > 0 && PrtnPcs > 0 ) { PGRate = Math.Round( PrtnGrssAmt / PrtnPcs, 2 ); }

                // A zero sale rate is copied from the first row of the same key that has a
                // positive one. Without a Sort the view keeps table order, which the query sorted
                // by PRate descending within each item. The donor is therefore the highest-PRate
                // row of that batch.
                if ( Extension.ToDouble( drRow[ "PSaleRate" ] ) == 0 )
                {
                    dvPSaleRate.RowFilter = " ItemId = " + ItemId.ToString() + " And ItemSubGrpId = " + ItemSubGrpId.ToString() + " And BatchNo = " + BatchNo.v2c( "C" ) + " And PSaleRate > 0";
                    if ( dvPSaleRate.Count > 0 ) { drRow[ "PSaleRate" ] = Extension.ToDouble( dvPSaleRate[ 0 ][ "PSaleRate" ] ); }
                }
                // Same lookup for PRate. It runs before PGRate falls back to the row's PRate, so a
                // borrowed PRate can end up as the gross rate.
                if ( Extension.ToDouble( drRow[ "PRate" ] ) == 0 )
                {
                    dvPRate.RowFilter = " ItemId = " + ItemId.ToString() + " And ItemSubGrpId = " + ItemSubGrpId.ToString() + " And BatchNo = " + BatchNo.v2c( "C" ) + " And PRate > 0";
                    if ( dvPRate.Count > 0 ) { drRow[ "PRate" ] = Extension.ToDouble( dvPRate[ 0 ][ "PRate" ] ); }
                }
                // Same lookup for PMrp. As with the two above, the copied value becomes part of
                // the grouping key, so rows that differed only by a zero MRP can merge later.
                if ( Extension.ToDouble( drRow[ "PMrp" ] ) == 0 )
                {
                    dvPMrp.RowFilter = " ItemId = " + ItemId.ToString() + " And ItemSubGrpId = " + ItemSubGrpId.ToString() + " And BatchNo = " + BatchNo.v2c( "C" ) + " And PMrp > 0";
                    if ( dvPMrp.Count > 0 ) { drRow[ "PMrp" ] = Extension.ToDouble( dvPMrp[ 0 ][ "PMrp" ] ); }
                }
                // The column starts as the query's 0.00, so this lookup can only find rows that
                // the loop has already finished with.
                if ( Extension.ToDouble( drRow[ "PGRate" ] ) == 0 )
                {
                    dvPGRate.RowFilter = " ItemId = " + ItemId.ToString() + " And ItemSubGrpId = " + ItemSubGrpId.ToString() + " And BatchNo = " + BatchNo.v2c( "C" ) + " And PGRate > 0";
                    if ( dvPGRate.Count > 0 ) { drRow[ "PGRate" ] = Extension.ToDouble( dvPGRate[ 0 ][ "PGRate" ] ); }
                }
                // Fallback order for PGRate: the computed gross rate, then the row's PRate
                // (possibly borrowed above), then the previous year's PurcDet, then the year
                // before that.
                if ( PGRate == 0 ) { PGRate = Extension.ToDouble( drRow[ "PRate" ] ); }
                if ( PGRate == 0 ) // Find rate from PurcDet of the previous year
                {
                    using ( DataTable drPurc = new DataTable() )
                    {
                        // Only a positive Rate for the same ItemId, ItemSubGrpId and LotId counts,
                        // and top 1 takes a single such row. The database is the PrevYrDbName
                        // found at the start of this method.
                        string SqlCommText = "Select top 1 isnull(PurcDet.Rate,0) Rate from " + PrevYrDbName + ".dbo.PurcDet where isnull(ItemId,0) = " + ItemId.ToString() + " And isnull(ItemSubGrpId,0) = " + ItemSubGrpId.ToString() + " And isnull(LotId,0) = " + Extension.ToInt32( drRow[ "LotId" ] ).ToString() + " And isnull(Rate,0) > 0";
                        BaseClass.FillTable( drPurc, SqlCommText );
                        if ( drPurc.Rows.Count > 0 )
                        {
                            PGRate = Extension.ToDouble( drPurc.Rows[ 0 ][ "Rate" ] );
                        }
                        else // Find rate from PurcDet of the year before the previous one
                        {
                            // The year before the previous one is tried only when the first query
                            // returns no row. drPurc is reused, and an empty result leaves PGRate
                            // at 0.
                            SqlCommText = "Select top 1 isnull(PurcDet.Rate,0) Rate from " + SecondPrevYrDbName + ".dbo.PurcDet where isnull(ItemId,0) = " + ItemId.ToString() + " And isnull(ItemSubGrpId,0) = " + ItemSubGrpId.ToString() + " And isnull(LotId,0) = " + Extension.ToInt32( drRow[ "LotId" ] ).ToString() + " And isnull(Rate,0) > 0";
                            BaseClass.FillTable( drPurc, SqlCommText );
                            if ( drPurc.Rows.Count > 0 )
                            {
                                PGRate = Extension.ToDouble( drPurc.Rows[ 0 ][ "Rate" ] );
                            }
                        }
                    }
                }
                // The final rate is stored rounded to two places and overwrites any value copied
                // into PGRate by the lookup above.
                drRow[ "PGRate" ] = Math.Round( PGRate, 2 );
            }

            // Merges rows whose descriptive fields, PRate, PMrp and PSaleRate are now equal, which
            // happens once zero rates have been filled. Example: a batch with one row at PRate 10
            // and another at PRate 0 becomes one row at 10, with quantities and amounts summed and
            // PGRate averaged. Each Field<T> must match the column's runtime type or the cast
            // throws. The 0.00 literal columns PGRate, OpAmt and StockAmt come back from SQL as
            // decimal, so they are read as decimal.
            var query = tbl.AsEnumerable().GroupBy( d => new { G_ItemId = d.Field<int>( "ItemId" ), G_ItemGrpId = d.Field<int>( "ItemGrpId" ), G_ItemSubGrpId = d.Field<int>( "ItemSubGrpId" ), G_LotId = d.Field<int>( "LotId" ), G_ItemCode = d.Field<string>( "ItemCode" ), G_ItemName = d.Field<string>( "ItemName" ), G_Packing = d.Field<double>( "Packing" ), G_ItemGroup = d.Field<string>( "ItemGroup" ), G_ManufName = d.Field<string>( "ManufName" ), G_BatchNo = d.Field<string>( "BatchNo" ), G_ExpDt = d.Field<string>( "ExpDt" ), G_PRate = d.Field<double>( "PRate" ), G_PMrp = d.Field<double>( "PMrp" ), G_PSaleRate = d.Field<double>( "PSaleRate" ) } ).Select( x => new { x.Key.G_ItemId, x.Key.G_ItemGrpId, x.Key.G_ItemSubGrpId, x.Key.G_LotId, x.Key.G_ItemCode, x.Key.G_ItemName, x.Key.G_Packing, x.Key.G_ItemGroup, x.Key.G_ManufName, x.Key.G_BatchNo, x.Key.G_ExpDt, x.Key.G_PRate, x.Key.G_PMrp, x.Key.G_PSaleRate, PGRate = x.Average( y => y.Field<decimal>( "PGRate" ) ), OpCase = x.Sum( y => y.Field<double>( "OpCase" ) ), PCase = x.Sum( t => t.Field<double>( "PCase" ) ), PFCase = x.Sum( t => t.Field<double>( "PFCase" ) ), SrtnCase = x.Sum( t => t.Field<double>( "SrtnCase" ) ), SrtnFCase = x.Sum( t => t.Field<double>( "SrtnFCase" ) ), SCase = x.Sum( t => t.Field<double>( "SCase" ) ), SFCase = x.Sum( t => t.Field<double>( "SFCase" ) ), PrtnCase = x.Sum( t => t.Field<double>( "PrtnCase" ) ), PrtnFCase = x.Sum( t => t.Field<double>( "PrtnFCase" ) ), BalCase = x.Sum( t => t.Field<double>( "BalCase" ) ), OpBox = x.Sum( t => t.Field<double>( "OpBox" ) ), PBox = x.Sum( t => t.Field<double>( "PBox" ) ), PFBox = x.Sum( t => t.Field<double>( "PFBox" ) ), SrtnBox = x.Sum( t => t.Field<double>( "SrtnBox" ) ), SrtnFBox = x.Sum( t => t.Field<double>( "SrtnFBox" ) ), SBox = x.Sum( t => t.Field<double>( "SBox" ) ), SFBox = x.Sum( t => t.Field<double>( "SFBox" ) ), PrtnBox = x.Sum( t => t.Field<double>( "PrtnBox" ) ), PrtnFBox = x.Sum( t => t.Field<double>( "PrtnFBox" ) ), BalBox = x.Sum( t => t.Field<double>( "BalBox" ) ), OpPcs = x.Sum( t => t.Field<double>( "OpPcs" ) ), PPcs = x.Sum( t => t.Field<double>( "PPcs" ) ), PFPcs = x.Sum( t => t.Field<double>( "PFPcs" ) ), SrtnPcs = x.Sum( t => t.Field<double>( "SrtnPcs" ) ), SrtnFPcs = x.Sum( t => t.Field<double>( "SrtnFPcs" ) ), SPcs = x.Sum( t => t.Field<double>( "SPcs" ) ), SFPcs = x.Sum( t => t.Field<double>( "SFPcs" ) ), PrtnPcs = x.Sum( t => t.Field<double>( "PrtnPcs" ) ), PrtnFPcs = x.Sum( t => t.Field<double>( "PrtnFPcs" ) ), BalPcs = x.Sum( t => t.Field<double>( "BalPcs" ) ), AdjPcs = x.Sum( t => t.Field<double>( "AdjPcs" ) ), OpNetPcs = x.Sum( t => t.Field<double>( "OpNetPcs" ) ), PNetPcs = x.Sum( t => t.Field<double>( "PNetPcs" ) ), PFNetPcs = x.Sum( t => t.Field<double>( "PFNetPcs" ) ), SrtnNetPcs = x.Sum( t => t.Field<double>( "SrtnNetPcs" ) ), SrtnFNetPcs = x.Sum( t => t.Field<double>( "SrtnFNetPcs" ) ), SNetPcs = x.Sum( t => t.Field<double>( "SNetPcs" ) ), SFNetPcs = x.Sum( t => t.Field<double>( "SFNetPcs" ) ), PrtnNetPcs = x.Sum( t => t.Field<double>( "PrtnNetPcs" ) ), PrtnFNetPcs = x.Sum( t => t.Field<double>( "PrtnFNetPcs" ) ), BalNetPcs = x.Sum( t => t.Field<double>( "BalNetPcs" ) ), PGrossAmt = x.Sum( t => t.Field<double>( "PGrossAmt" ) ), PrevPGrossAmt = x.Sum( t => t.Field<double>( "PrevPGrossAmt" ) ), PrtnGrossAmt = x.Sum( t => t.Field<double>( "PrtnGrossAmt" ) ), PrevPrtnGrossAmt = x.Sum( t => t.Field<double>( "PrevPRtnGrossAmt" ) ), PrevPPcs = x.Sum( t => t.Field<double>( "PrevPPcs" ) ), PrevPrtnPcs = x.Sum( t => t.Field<double>( "PrevPrtnPcs" ) ), PrevSrtnPcs = x.Sum( t => t.Field<double>( "PrevSrtnPcs" ) ), PrevSPcs = x.Sum( t => t.Field<double>( "PrevSPcs" ) ), OpAmt = x.Sum( t => t.Field<decimal>( "OpAmt" ) ), StockAmt = x.Sum( t => t.Field<decimal>( "StockAmt" ) ), SGrossAmt = x.Sum( t => t.Field<double>( "SGrossAmt" ) ), PrevSGrossAmt = x.Sum( t => t.Field<double>( "PrevSGrossAmt" ) ), SRtnGrossAmt = x.Sum( t => t.Field<double>( "SRtnGrossAmt" ) ), PrevSRtnGrossAmt = x.Sum( t => t.Field<double>( "PrevSRtnGrossAmt" ) ) } );

            // Clone copies the columns and their types but no rows. tblMain thus has exactly the
            // query's schema, and the assignments below convert values into it.
            DataTable tblMain = tbl.Clone();

            // Each group becomes one new row. Fields are copied back by column name, including the
            // Prev amount and piece columns that were summed.
            foreach ( var persons in query )
            {
                DataRow MyRow = tblMain.NewRow();
                MyRow[ "ItemCode" ] = persons.G_ItemCode;
                MyRow[ "ItemName" ] = persons.G_ItemName;
                MyRow[ "Packing" ] = persons.G_Packing;
                MyRow[ "ItemGroup" ] = persons.G_ItemGroup;
                MyRow[ "ManufName" ] = persons.G_ManufName;
                MyRow[ "BatchNo" ] = persons.G_BatchNo;
                MyRow[ "ExpDt" ] = persons.G_ExpDt;
                MyRow[ "PRate" ] = persons.G_PRate;
                MyRow[ "PMrp" ] = persons.G_PMrp;
                MyRow[ "PSaleRate" ] = persons.G_PSaleRate;
                // PGRate is the decimal average from the grouping, and it lands in the cloned
                // decimal column unchanged.
                MyRow[ "PGRate" ] = persons.PGRate;
                MyRow[ "OpCase" ] = persons.OpCase;
                MyRow[ "PCase" ] = persons.PCase;
                MyRow[ "PFCase" ] = persons.PFCase;
                MyRow[ "SrtnCase" ] = persons.SrtnCase;
                MyRow[ "SrtnFCase" ] = persons.SrtnFCase;
                MyRow[ "SCase" ] = persons.SCase;
                MyRow[ "SFCase" ] = persons.SFCase;
                MyRow[ "PrtnCase" ] = persons.PrtnCase;
                MyRow[ "PrtnFCase" ] = persons.PrtnFCase;
                MyRow[ "BalCase" ] = persons.BalCase;
                MyRow[ "OpBox" ] = persons.OpBox;
                MyRow[ "PBox" ] = persons.PBox;
                MyRow[ "PFBox" ] = persons.PFBox;
                MyRow[ "SrtnBox" ] = persons.SrtnBox;
                MyRow[ "SrtnFBox" ] = persons.SrtnFBox;
                MyRow[ "SBox" ] = persons.SBox;
                MyRow[ "SFBox" ] = persons.SFBox;
                MyRow[ "PrtnBox" ] = persons.PrtnBox;
                MyRow[ "PrtnFBox" ] = persons.PrtnFBox;
                MyRow[ "BalBox" ] = persons.BalBox;
                MyRow[ "OpPcs" ] = persons.OpPcs;
                MyRow[ "PPcs" ] = persons.PPcs;
                MyRow[ "PFPcs" ] = persons.PFPcs;
                MyRow[ "SrtnPcs" ] = persons.SrtnPcs;
                MyRow[ "SrtnFPcs" ] = persons.SrtnFPcs;
                MyRow[ "SPcs" ] = persons.SPcs;
                MyRow[ "SFPcs" ] = persons.SFPcs;
                MyRow[ "PrtnPcs" ] = persons.PrtnPcs;
                MyRow[ "PrtnFPcs" ] = persons.PrtnFPcs;
                MyRow[ "BalPcs" ] = persons.BalPcs;
                MyRow[ "AdjPcs" ] = persons.AdjPcs;
                MyRow[ "OpNetPcs" ] = persons.OpNetPcs;
                MyRow[ "PNetPcs" ] = persons.PNetPcs;
                MyRow[ "PFNetPcs" ] = persons.PFNetPcs;
                MyRow[ "SrtnNetPcs" ] = persons.SrtnNetPcs;
                MyRow[ "SrtnFNetPcs" ] = persons.SrtnFNetPcs;
                MyRow[ "SNetPcs" ] = persons.SNetPcs;
                MyRow[ "SFNetPcs" ] = persons.SFNetPcs;
                MyRow[ "PrtnNetPcs" ] = persons.PrtnNetPcs;
                MyRow[ "PrtnFNetPcs" ] = persons.PrtnFNetPcs;
                MyRow[ "BalNetPcs" ] = persons.BalNetPcs;
                MyRow[ "PGrossAmt" ] = persons.PGrossAmt;
                MyRow[ "PrevPGrossAmt" ] = persons.PrevPGrossAmt;
                MyRow[ "PrtnGrossAmt" ] = persons.PrtnGrossAmt;
                MyRow[ "PrevPrtnGrossAmt" ] = persons.PrevPrtnGrossAmt;
                MyRow[ "PrevPPcs" ] = persons.PrevPPcs;
                MyRow[ "PrevPrtnPcs" ] = persons.PrevPrtnPcs;
                MyRow[ "PrevSrtnPcs" ] = persons.PrevSrtnPcs;
                MyRow[ "PrevSPcs" ] = persons.PrevSPcs;
                MyRow[ "OpAmt" ] = persons.OpAmt;
                MyRow[ "StockAmt" ] = persons.StockAmt;
                MyRow[ "SGrossAmt" ] = persons.SGrossAmt;
                MyRow[ "PrevSGrossAmt" ] = persons.PrevSGrossAmt;
                MyRow[ "SRtnGrossAmt" ] = persons.SRtnGrossAmt;
                MyRow[ "PrevSRtnGrossAmt" ] = persons.PrevSRtnGrossAmt;
                MyRow[ "ItemId" ] = persons.G_ItemId;
                MyRow[ "ItemGrpId" ] = persons.G_ItemGrpId;
                MyRow[ "ItemSubGrpId" ] = persons.G_ItemSubGrpId;
                MyRow[ "LotId" ] = persons.G_LotId;
                // Rows are added in the order the grouping yields them. GroupBy keeps first-seen
                // order, so the query's item and rate order carries over to the report.
                tblMain.Rows.Add( MyRow );
            }

            // Stock is valued only after grouping, because PGRate is now an average over merged
            // rows. Example: OpPcs 8, BalPcs 12 and PGRate 20.50 give OpAmt 164.00 and StockAmt
            // 246.00.
            foreach ( DataRow drRow in tblMain.Rows )
            {
                drRow[ "OpAmt" ] = Math.Round( Extension.ToDouble( drRow[ "OpPcs" ] ) * Extension.ToDouble( drRow[ "PGRate" ] ), 2 );
                drRow[ "StockAmt" ] = Math.Round( Extension.ToDouble( drRow[ "BalPcs" ] ) * Extension.ToDouble( drRow[ "PGRate" ] ), 2 );
            }

            // GetCustomFields receives tblMain once all its values are final and before any
            // filter, title or layout is set.
            GetCustomFields( tblMain );

            // Registers the footer aggregates, rebuilt on each click after the table is built.
            // Each entry is a field name, the aggregate and a display format: three decimals for
            // quantities and two for amounts.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add( new string[] { "OpCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PFCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SrtnCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SrtnFCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SFCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PrtnCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PrtnFCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "BalCase", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "OpBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PFBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SrtnBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SrtnFBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SFBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PrtnBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PrtnFBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "BalBox", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "OpPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PFPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SrtnPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SrtnFPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "SFPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PrtnPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PrtnFPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "BalPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "AdjPcs", "Sum", "0.000" } );
            SumRowFieldNames.Add( new string[] { "PRateValue", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SGstAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "CGstAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "IGstAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "StockAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PDiscAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PDisc1Amt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PRtnAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PRtnDiscAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PRtnDisc1Amt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PGrossAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PrevPGrossAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SDiscAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SDisc1Amt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SRtnAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SRtnDiscAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SRtnDisc1Amt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SalSGstAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SalCGstAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SalIGstAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SGAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SGrossAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "OpAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PRtnGrossAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SRtnGrossAmt", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "OpPcsValue", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "PPcsValue", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SPcsValue", "Sum", "0.00" } );
            SumRowFieldNames.Add( new string[] { "SrtnPcsValue", "Sum", "0.00" } );

            // Zero Balance keeps rows with BalPcs exactly 0, and Without Zero Balance keeps the
            // rest. Under All, rows with no opening and no movement in the listed piece columns
            // are hidden. If chkAllValueZero is ticked, the new table's view is left unfiltered
            // instead.
            if ( rboZeroBal.Checked == true )
            {
                tblMain.DefaultView.RowFilter = "BalPcs = 0"; // OnlyZeroBalance
            }
            else if ( rboWZeroBal.Checked == true )
            {
                tblMain.DefaultView.RowFilter = "BalPcs <> 0"; // Without ZeroBalance
            }
            else
            {
                if ( chkAllValueZero.Checked == false )
                {
                    tblMain.DefaultView.RowFilter = " ( OpPcs <> 0 or PPcs <> 0 or PFPcs <> 0 or SrtnPcs <> 0 or SPcs <> 0 or SFPcs <> 0 or PrtnPcs <> 0 or  PrtnFPcs <> 0 )"; // All
                }
            }

            // Recorded before binding, since TransferToNextYear may later replace the live
            // RowFilter of this same view.
            DefaultFilter = tblMain.DefaultView.RowFilter;

            // Three title rows: company name, first address line, and the report name with the
            // period. Each array holds text, font, size, colour, an empty slot and style.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = GlobalVars.gcCompAdd1.Tostring();
            string RptName = "Item Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add( new string[] { CompName, "verdana", "20", "Black", "", "Bold" } );
            TitleRows.Add( new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" } );
            TitleRows.Add( new string[] { RptName, "Arial New", "10", "DarkGreen", "", "" } );
            // ResetGroupBy takes tblMain by reference and runs before the layout is applied and
            // the grid is bound.
            ResetGroupBy( ref tblMain );
            SetGridLayoutFromXMLString( true );
            // A non-empty RepTitleXML replaces the fixed wording of the third title row, and the
            // period text is appended to it again.
            if ( RepTitleXML.Tostring().Trim() != "" )
            {
                TitleRows[ 2 ][ 0 ] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid is bound to tblMain.DefaultView itself. Any later RowFilter change on that
            // view, including the one TransferToNextYear may make, changes what the grid shows.
            gridControl1.SetDataBinding( tblMain.DefaultView, string.Empty );
            // The layout may leave a column out of the grid, in which case the indexer returns
            // null, so column accesses below check for null first.
            if ( gridControl1.Columns[ "PRate" ] != null )
            {
                gridControl1.Columns[ "PRate" ].FormatSpecifier = "0.00";
            }
            if ( gridControl1.Columns[ "PMrp" ] != null )
            {
                gridControl1.Columns[ "PMrp" ].FormatSpecifier = "0.00";
            }
            // The layout is applied a second time after binding, and the grand total row is added
            // after that.
            SetGridLayoutFromXMLString( false );
            SetGrandTotalRow();
            // Makes the four edit columns writable and hooks their ValueChanged handlers on the
            // row template. Each handler is removed before it is added, so pressing Show again
            // leaves one subscription rather than one per click. A single edit therefore writes to
            // the database once.
            if ( gridControl1.Columns[ "AdjPcs" ] != null )
            {
                gridControl1.Columns[ "AdjPcs" ].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells[ "AdjPcs" ].ValueChanged -= RepItemStockBatch_ValueChanged;
                gridControl1.DataRowTemplate.Cells[ "AdjPcs" ].ValueChanged += RepItemStockBatch_ValueChanged;
            }
            if ( gridControl1.Columns[ "PSaleRate" ] != null )
            {
                gridControl1.Columns[ "PSaleRate" ].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells[ "PSaleRate" ].ValueChanged -= RepItemStockBatch_ValueChanged1;
                gridControl1.DataRowTemplate.Cells[ "PSaleRate" ].ValueChanged += RepItemStockBatch_ValueChanged1;
            }

            if ( gridControl1.Columns[ "PRate" ] != null )
            {
                gridControl1.Columns[ "PRate" ].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells[ "PRate" ].ValueChanged -= RepItemStockBatch_ValueChanged2;
                gridControl1.DataRowTemplate.Cells[ "PRate" ].ValueChanged += RepItemStockBatch_ValueChanged2;
            }
            if ( gridControl1.Columns[ "PMrp" ] != null )
            {
                gridControl1.Columns[ "PMrp" ].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells[ "PMrp" ].ValueChanged -= RepItemStockBatch_ValueChanged3;
                gridControl1.DataRowTemplate.Cells[ "PMrp" ].ValueChanged += RepItemStockBatch_ValueChanged3;
            }


            // With a filtering option other than All and no transfer, the edit columns are made
            // read-only again straight after being opened. The test keys on AdjPcs being present
            // in the grid.
            if ( rboAll.Checked == false && ChkTransfer.Checked == false )
            {
                if ( gridControl1.Columns[ "AdjPcs" ] != null )
                {
                    MessageBox.Show( "Please select All Option to Adjust pcs", "Example Software" );
                    Column PR = gridControl1.Columns[ "PRate" ];
                    Column PMRP = gridControl1.Columns[ "PMrp" ];
                    gridControl1.Columns[ "PSaleRate" ].ReadOnly = gridControl1.Columns[ "AdjPcs" ].ReadOnly = PMRP.ReadOnly = PR.ReadOnly = true;
                }

            }
            // Transfer runs only with Without Zero Balance chosen, so the view handed over holds
            // rows with BalPcs <> 0; any other option only shows a message.
            if ( ChkTransfer.Checked == true )
            {
                if ( rboWZeroBal.Checked == true )
                {
                    TransferToNextYear( tblMain.DefaultView );
                }
                else
                {
                    MessageBox.Show( "Please select No Zero Balance Option to Stock Transfer", "Example Software" );

                }
            }
        }

        /// <summary>
        /// Writes an edited MRP back for the batch in the edited row. It acts only on an editable,
        /// current PMrp cell, and only when the grid shows ItemId, ItemSubGrpId, LotId, ExpDt,
        /// PSaleRate and PMrp. A matching adjustment entry gets its Mrp updated. Otherwise a new
        /// entry is added under the ADJ challan, with the row's BalPcs as its pieces.
        /// </summary>
        private void RepItemStockBatch_ValueChanged3( object sender, EventArgs e )
        {
            DataCell cell = sender as DataCell;
            // These checks confine the write to a user-editable PMrp cell that is the grid's
            // current cell. Changes on any other cell pass through without touching the database.
            if ( ( cell != null ) && ( cell.ReadOnly == false ) && ( cell.FieldName == "PMrp" ) && ( cell.IsCurrent == true ) )
            {
                CellRow parentRow = cell.ParentRow;
                if ( parentRow == null ) { return; }
                if ( parentRow.ParentGrid.Columns[ "ItemId" ] != null && parentRow.ParentGrid.Columns[ "ItemSubGrpId" ] != null && parentRow.ParentGrid.Columns[ "LotId" ] != null && parentRow.ParentGrid.Columns[ "ExpDt" ] != null && parentRow.ParentGrid.Columns[ "PSaleRate" ] != null && parentRow.ParentGrid.Columns[ "PMrp" ] != null )
                {
                    // The new value comes from the cell. The match keys come from sibling cells in
                    // the same grid row, as displayed, not from the database.
                    double UpDatedValue = Extension.ToDouble( cell.Value );
                    int ItemId = Extension.ToInt32( parentRow.Cells[ "ItemId" ].Value );
                    int ItemSubGrpId = Extension.ToInt32( parentRow.Cells[ "ItemSubGrpId" ].Value );
                    int LotId = Extension.ToInt32( parentRow.Cells[ "LotId" ].Value );
                    double PSaleRate1 = Extension.ToDouble( parentRow.Cells[ "PSaleRate" ].Value );
                    string ExpDt = Extension.Tostring( parentRow.Cells[ "ExpDt" ].Value ).Trim();
                    double PRate = Extension.ToDouble( parentRow.Cells[ "PRate" ].Value );
                    double BalPcs = Extension.ToDouble( parentRow.Cells[ "BalPcs" ].Value );
                    using ( DataTable dt = new DataTable() )
                    {
                        // The cell already holds the new MRP, so the batch's adjustment entry is looked up
                        // by its other fields: matching the new value would find none and add a second entry.
                        string strsql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ' " +
                                        " And isnull(ItemId,0) = " + Extension.Tostring( ItemId ).v2c( "N" ) + " And isnull(ItemSubGrpId,0) = " + ItemSubGrpId + " And isnull(LotId,0) = " + LotId + " " +
                                        " And isnull(ExpDt,'') = " + Extension.Tostring( ExpDt ).v2c( "C" ) + " And isnull(SaleRate,0) = " + PSaleRate1 + " And isnull(Rate,0) = " + PRate + "";
                        // The entry must belong to a challan master whose Entry and Code are both
                        // ADJ, joined through PurcChlnId.
                        BaseClass.FillTable( dt, strsql );
                        if ( dt.Rows.Count > 0 )
                        {
                            // Only the first matching entry is updated, and only its Mrp; its
                            // quantity and other rates stay as stored.
                            string SqlCommandText = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Set Mrp = " + UpDatedValue + " Where isnull(PurcChlnDetId,0) = " + Extension.ToInt32( dt.Rows[ 0 ][ "PurcChlnDetId" ] ).ToString() + "";
                            BaseClass.ExecuteSQL( SqlCommandText );
                        }
                        else // No matching Adj entry: find or create the Adj challan
                        {
                            int PurcChlnId;
                            // Loops until a challan with Code ADJ exists. A pass that finds none
                            // inserts one dated at the financial year start, and the next pass
                            // reads its PurcChlnId back, so the id always comes from a select.
                            while ( true )
                            {
                                using ( DataTable dt1 = new DataTable() )
                                {
                                    strsql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";
                                    BaseClass.FillTable( dt1, strsql );
                                    PurcChlnId = 0;
                                    if ( dt1.Rows.Count > 0 )
                                    {
                                        // With several ADJ challans, the first row returned is
                                        // used.
                                        PurcChlnId = Extension.ToInt32( dt1.Rows[ 0 ][ "PurcChlnId" ] );
                                        break;
                                    }
                                    else
                                    {
                                        // The new master gets Entry and Code ADJ, which is what
                                        // the entry lookup above joins on, so entries added under
                                        // it are found on the next edit.
                                        string SqlCommandText = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)Values('ADJ','ADJ'," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + "," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + ")";
                                        BaseClass.ExecuteSQL( SqlCommandText );
                                    }
                                }
                            }
                            //Add New Entry in Challan
                            strsql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId,ExpDt,Pcs,Rate,Mrp,SaleRate)Values(" + PurcChlnId.ToString() + "," + Extension.Tostring( ItemId ).v2c( "N" ) + "," + Extension.Tostring( ItemSubGrpId ).v2c( "N" ) + "," + Extension.Tostring( LotId ).v2c( "N" ) + "," + Extension.Tostring( ExpDt ).v2c( "C" ) + "," + BalPcs + "," + PRate + "," + UpDatedValue + "," + PSaleRate1 + ")";
                            // The new entry carries BalPcs as Pcs, the row's PRate and PSaleRate,
                            // and the new MRP. A later PRate or PSaleRate edit in this row
                            // therefore finds it by that Mrp.
                            BaseClass.ExecuteSQL( strsql );
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Same write-back for an edited purchase rate. The entry is matched on ItemId,
        /// ItemSubGrpId, LotId, ExpDt, Mrp and SaleRate, then its Rate is updated, or a new entry
        /// carrying the new rate is added. Unlike the other handlers, it tells the user which
        /// columns to open when a key column is hidden.
        /// </summary>
        private void RepItemStockBatch_ValueChanged2( object sender, EventArgs e )
        {
            DataCell cell = sender as DataCell;
            if ( ( cell != null ) && ( cell.ReadOnly == false ) && ( cell.FieldName == "PRate" ) && ( cell.IsCurrent == true ) )
            {
                CellRow parentRow = cell.ParentRow;
                if ( parentRow == null ) { return; }
                if ( parentRow.ParentGrid.Columns[ "ItemId" ] != null && parentRow.ParentGrid.Columns[ "ItemSubGrpId" ] != null && parentRow.ParentGrid.Columns[ "LotId" ] != null && parentRow.ParentGrid.Columns[ "ExpDt" ] != null && parentRow.ParentGrid.Columns[ "PSaleRate" ] != null && parentRow.ParentGrid.Columns[ "PMrp" ] != null )
                {
                    double UpDatedValue = Extension.ToDouble( cell.Value );
                    int ItemId = Extension.ToInt32( parentRow.Cells[ "ItemId" ].Value );
                    int ItemSubGrpId = Extension.ToInt32( parentRow.Cells[ "ItemSubGrpId" ].Value );
                    int LotId = Extension.ToInt32( parentRow.Cells[ "LotId" ].Value );
                    double PSaleRate1 = Extension.ToDouble( parentRow.Cells[ "PSaleRate" ].Value );
                    string ExpDt = Extension.Tostring( parentRow.Cells[ "ExpDt" ].Value ).Trim();
                    // Mrp and SaleRate are read from the row as displayed. An MRP edited earlier
                    // in the same row, already stored by the MRP handler, therefore still matches.
                    double PMrp1 = Extension.ToDouble( parentRow.Cells[ "PMrp" ].Value );
                    double BalPcs = Extension.ToDouble( parentRow.Cells[ "BalPcs" ].Value );
                    using ( DataTable dt = new DataTable() )
                    {
                        // The cell already holds the new rate, so the batch's adjustment entry is looked up
                        // by its other fields: matching the new value would find none and add a second entry.
                        string strsql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ' " +
                                        " And isnull(ItemId,0) = " + Extension.Tostring( ItemId ).v2c( "N" ) + " And isnull(ItemSubGrpId,0) = " + ItemSubGrpId + " And isnull(LotId,0) = " + LotId + " " +
                                        " And isnull(ExpDt,'') = " + Extension.Tostring( ExpDt ).v2c( "C" ) + " And isnull(Mrp,0) = " + PMrp1 + " And isnull(SaleRate,0) = " + PSaleRate1 + "";
                        BaseClass.FillTable( dt, strsql );
                        if ( dt.Rows.Count > 0 )
                        {
                            // Sets only Rate on the first match. The entry's Pcs is left alone, so
                            // an earlier adjustment quantity survives a rate change.
                            string SqlCommandText = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Set Rate = " + UpDatedValue + " Where isnull(PurcChlnDetId,0) = " + Extension.ToInt32( dt.Rows[ 0 ][ "PurcChlnDetId" ] ).ToString() + "";
                            BaseClass.ExecuteSQL( SqlCommandText );
                        }
                        else // No matching Adj entry: find or create the Adj challan
                        {
                            int PurcChlnId;
                            while ( true )
                            {
                                using ( DataTable dt1 = new DataTable() )
                                {
                                    strsql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";
                                    BaseClass.FillTable( dt1, strsql );
                                    PurcChlnId = 0;
                                    if ( dt1.Rows.Count > 0 )
                                    {
                                        PurcChlnId = Extension.ToInt32( dt1.Rows[ 0 ][ "PurcChlnId" ] );
                                        break;
                                    }
                                    else
                                    {
                                        string SqlCommandText = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)Values('ADJ','ADJ'," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + "," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + ")";
                                        BaseClass.ExecuteSQL( SqlCommandText );
                                    }
                                }
                            }
                            //Add New Entry in Challan
                            strsql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId,ExpDt,Pcs,Rate,Mrp,SaleRate)Values(" + PurcChlnId.ToString() + "," + Extension.Tostring( ItemId ).v2c( "N" ) + "," + Extension.Tostring( ItemSubGrpId ).v2c( "N" ) + "," + Extension.Tostring( LotId ).v2c( "N" ) + "," + Extension.Tostring( ExpDt ).v2c( "C" ) + "," + BalPcs + "," + UpDatedValue + "," + PMrp1 + "," + PSaleRate1 + ")";
                            // The new entry's Rate is the edited value, while Pcs is the row's
                            // BalPcs and Mrp and SaleRate come from the row.
                            BaseClass.ExecuteSQL( strsql );
                        }
                    }
                }
                else
                {
                    if ( cell != null )
                    {
                        // Shown when a key column is hidden. The edit then stays in the grid only,
                        // and nothing is written.
                        MessageBox.Show( "To Edit Value Please Open Fields\nItemId  ItemSubGrpId LotId ExpDt PSaleRate PMrp", "Example Software" );
                    }
                }
            }
        }

        /// <summary>
        /// Write-back for an edited sale rate, matched on ItemId, ItemSubGrpId, LotId, ExpDt, Mrp
        /// and Rate. When a key column is hidden, the edit stays in the grid and, unlike the
        /// purchase-rate handler, no message is shown.
        /// </summary>
        private void RepItemStockBatch_ValueChanged1( object sender, EventArgs e )
        {
            DataCell cell = sender as DataCell;
            if ( ( cell != null ) && ( cell.ReadOnly == false ) && ( cell.FieldName == "PSaleRate" ) && ( cell.IsCurrent == true ) )
            {
                CellRow parentRow = cell.ParentRow;
                if ( parentRow == null ) { return; }
                if ( parentRow.ParentGrid.Columns[ "ItemId" ] != null && parentRow.ParentGrid.Columns[ "ItemSubGrpId" ] != null && parentRow.ParentGrid.Columns[ "LotId" ] != null && parentRow.ParentGrid.Columns[ "ExpDt" ] != null && parentRow.ParentGrid.Columns[ "PSaleRate" ] != null && parentRow.ParentGrid.Columns[ "PMrp" ] != null )
                {
                    double UpDatedValue = Extension.ToDouble( cell.Value );
                    int ItemId = Extension.ToInt32( parentRow.Cells[ "ItemId" ].Value );
                    int ItemSubGrpId = Extension.ToInt32( parentRow.Cells[ "ItemSubGrpId" ].Value );
                    int LotId = Extension.ToInt32( parentRow.Cells[ "LotId" ].Value );
                    double PRate1 = Extension.ToDouble( parentRow.Cells[ "PRate" ].Value );
                    string ExpDt = Extension.Tostring( parentRow.Cells[ "ExpDt" ].Value ).Trim();
                    double PMrp1 = Extension.ToDouble( parentRow.Cells[ "PMrp" ].Value );
                    // BalPcs is used only when a new entry has to be added, where it becomes the
                    // entry's Pcs.
                    double BalPcs = Extension.ToDouble( parentRow.Cells[ "BalPcs" ].Value );
                    using ( DataTable dt = new DataTable() )
                    {
                        // The cell already holds the new sale rate, so the batch's adjustment entry is looked up
                        // by its other fields: matching the new value would find none and add a second entry.
                        string strsql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ' " +
                                        " And isnull(ItemId,0) = " + Extension.Tostring( ItemId ).v2c( "N" ) + " And isnull(ItemSubGrpId,0) = " + ItemSubGrpId + " And isnull(LotId,0) = " + LotId + " " +
                                        " And isnull(ExpDt,'') = " + Extension.Tostring( ExpDt ).v2c( "C" ) + " And isnull(Mrp,0) = " + PMrp1 + " And isnull(Rate,0) = " + PRate1 + "";
                        BaseClass.FillTable( dt, strsql );
                        if ( dt.Rows.Count > 0 )
                        {
                            // The update leaves Rate and Mrp untouched. The entry thus still
                            // matches the purchase-rate and MRP handlers, which key on SaleRate
                            // together with those values.
                            string SqlCommandText = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Set SaleRate = " + UpDatedValue + " Where isnull(PurcChlnDetId,0) = " + Extension.ToInt32( dt.Rows[ 0 ][ "PurcChlnDetId" ] ).ToString() + "";
                            BaseClass.ExecuteSQL( SqlCommandText );
                        }
                        else // No matching Adj entry: find or create the Adj challan
                        {
                            int PurcChlnId;
                            while ( true )
                            {
                                using ( DataTable dt1 = new DataTable() )
                                {
                                    strsql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";
                                    BaseClass.FillTable( dt1, strsql );
                                    PurcChlnId = 0;
                                    if ( dt1.Rows.Count > 0 )
                                    {
                                        PurcChlnId = Extension.ToInt32( dt1.Rows[ 0 ][ "PurcChlnId" ] );
                                        break;
                                    }
                                    else
                                    {
                                        string SqlCommandText = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)Values('ADJ','ADJ'," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + "," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + ")";
                                        BaseClass.ExecuteSQL( SqlCommandText );
                                    }
                                }
                            }
                            //Add New Entry in Challan
                            strsql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId,ExpDt,Pcs,Rate,Mrp,SaleRate)Values(" + PurcChlnId.ToString() + "," + Extension.Tostring( ItemId ).v2c( "N" ) + "," + Extension.Tostring( ItemSubGrpId ).v2c( "N" ) + "," + Extension.Tostring( LotId ).v2c( "N" ) + "," + Extension.Tostring( ExpDt ).v2c( "C" ) + "," + BalPcs + "," + PRate1 + "," + PMrp1 + "," + UpDatedValue + ")";
                            // The added entry stores the new value as SaleRate, with PRate, PMrp
                            // and BalPcs taken from the row.
                            BaseClass.ExecuteSQL( strsql );
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Stores an edited adjustment quantity. No rate is being changed, so the entry is matched
        /// on all three of Mrp, SaleRate and Rate besides ItemId, ItemSubGrpId, LotId and ExpDt.
        /// The new value replaces Pcs rather than adding to it. Example: typing 5 and later 3
        /// leaves Pcs at 3, not 8.
        /// </summary>
        private void RepItemStockBatch_ValueChanged( object sender, EventArgs e )
        {
            DataCell cell = sender as DataCell;
            if ( ( cell != null ) && ( cell.ReadOnly == false ) && ( cell.FieldName == "AdjPcs" ) && ( cell.IsCurrent == true ) )
            {
                CellRow parentRow = cell.ParentRow;
                if ( parentRow == null ) { return; }
                if ( parentRow.ParentGrid.Columns[ "ItemId" ] != null && parentRow.ParentGrid.Columns[ "ItemSubGrpId" ] != null && parentRow.ParentGrid.Columns[ "LotId" ] != null && parentRow.ParentGrid.Columns[ "ExpDt" ] != null && parentRow.ParentGrid.Columns[ "PMrp" ] != null && parentRow.ParentGrid.Columns[ "PSaleRate" ] != null )
                {
                    double UpDatedValue = Extension.ToDouble( cell.Value );
                    int ItemId = Extension.ToInt32( parentRow.Cells[ "ItemId" ].Value );
                    int ItemSubGrpId = Extension.ToInt32( parentRow.Cells[ "ItemSubGrpId" ].Value );
                    int LotId = Extension.ToInt32( parentRow.Cells[ "LotId" ].Value );
                    double PRate = Extension.ToDouble( parentRow.Cells[ "PRate" ].Value );
                    string ExpDt = Extension.Tostring( parentRow.Cells[ "ExpDt" ].Value ).Trim();
                    double PMrp = Extension.ToDouble( parentRow.Cells[ "PMrp" ].Value );
                    double PSaleRate = Extension.ToDouble( parentRow.Cells[ "PSaleRate" ].Value );
                    using ( DataTable dt = new DataTable() )
                    {
                        // A rate edited earlier in this row has already been stored on the entry
                        // by its own handler, so the current cell values still match it.
                        string strsql = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ' " +
                                        " And isnull(ItemId,0) = " + Extension.Tostring( ItemId ).v2c( "N" ) + " And isnull(ItemSubGrpId,0) = " + ItemSubGrpId + " And isnull(LotId,0) = " + LotId + " " +
                                        " And isnull(ExpDt,'') = " + Extension.Tostring( ExpDt ).v2c( "C" ) + " And isnull(Mrp,0) = " + PMrp + " And isnull(SaleRate,0) = " + PSaleRate + " And isnull(Rate,0) = " + PRate + "";
                        BaseClass.FillTable( dt, strsql );
                        if ( dt.Rows.Count > 0 )
                        {
                            // Only Pcs changes; the entry's rates already equal the row's, since
                            // they were part of the match.
                            string SqlCommandText = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Set Pcs = " + UpDatedValue + " Where isnull(PurcChlnDetId,0) = " + Extension.ToInt32( dt.Rows[ 0 ][ "PurcChlnDetId" ] ).ToString() + "";
                            BaseClass.ExecuteSQL( SqlCommandText );
                        }
                        else // No matching Adj entry: find or create the Adj challan
                        {
                            int PurcChlnId;
                            while ( true )
                            {
                                using ( DataTable dt1 = new DataTable() )
                                {
                                    strsql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Where isnull(Code,'') = 'ADJ'";
                                    BaseClass.FillTable( dt1, strsql );
                                    PurcChlnId = 0;
                                    if ( dt1.Rows.Count > 0 )
                                    {
                                        PurcChlnId = Extension.ToInt32( dt1.Rows[ 0 ][ "PurcChlnId" ] );
                                        break;
                                    }
                                    else
                                    {
                                        string SqlCommandText = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)Values('ADJ','ADJ'," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + "," + Extension.Tostring( GlobalVars.FyStartDate ).v2c( "D" ) + ")";
                                        BaseClass.ExecuteSQL( SqlCommandText );
                                    }
                                }
                            }
                            //Add New Entry in Challan
                            strsql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet(PurcChlnId,ItemId,ItemSubGrpId,LotId,ExpDt,Pcs,Rate,Mrp,SaleRate)Values(" + PurcChlnId.ToString() + "," + Extension.Tostring( ItemId ).v2c( "N" ) + "," + Extension.Tostring( ItemSubGrpId ).v2c( "N" ) + "," + Extension.Tostring( LotId ).v2c( "N" ) + "," + Extension.Tostring( ExpDt ).v2c( "C" ) + "," + UpDatedValue + "," + PRate + "," + PMrp + "," + PSaleRate + ")";
                            // Unlike the rate handlers, the new entry's Pcs is the typed
                            // adjustment rather than the row's BalPcs.
                            BaseClass.ExecuteSQL( strsql );
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Copies the visible rows of the report into the next year's database as one opening
        /// purchase challan. It asks for confirmation, checks the id columns and optionally narrows
        /// the rows to positive balances. It then finds the next year's database in CompMst and
        /// refuses when that year already has an opening challan. Finally it writes one header and
        /// one detail row per visible row.
        /// </summary>
        private void TransferToNextYear( DataView TblView )
        {
            if ( MessageBox.Show( this, "Sure to Tranfer Stock to Next Year ?", "Alert Box", MessageBoxButtons.YesNo ) == DialogResult.No )
            {
                return;
            }

            // Checked on the DataTable rather than the grid, so columns hidden by the layout do
            // not block the transfer.
            if ( TblView.Table.Columns[ "ItemId" ] == null || TblView.Table.Columns[ "ItemGrpId" ] == null || TblView.Table.Columns[ "ItemSubGrpId" ] == null || TblView.Table.Columns[ "LotId" ] == null )
            {
                MessageBox.Show( "Please Open ItemId,ItemGrpId,ItemSubGrpId,LotId fields to Transfer", "Example Software" );
                return;
            }

            // Answering No narrows the view to rows with a positive BalPcs, so negative balances
            // are not carried forward. Because the grid is bound to this view, it shows the
            // narrowed rows too.
            if ( MessageBox.Show( this, "Transfer Minus Stock ?", "Example Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ) == DialogResult.No )
            {
                string RowFilt = Extension.Tostring( TblView.RowFilter ).Trim();
                if ( RowFilt != "" )
                {
                    RowFilt = RowFilt + " And ";
                }
                // The filter set is BalPcs > 0 on its own. Coming from Without Zero Balance, every
                // such row was already among the BalPcs <> 0 rows.
                RowFilt = " BalPcs > 0 ";
                TblView.RowFilter = RowFilt;
            }

            int CurCompId = 0, NxtCompId = 0;
            string CurDbName = "", NxtDbName = "", CurCompName = "";

            // The current company name, database and id are copied from the globals; the name
            // appears in the message shown when no next year exists.
            CurCompName = GlobalVars.gcCompName;
            CurDbName = GlobalVars.gCurDatabase;
            int OldCurCompId = GlobalVars.gnCompId;
            CurCompId = GlobalVars.gnCompId;
            using ( DataTable dtCompMst = new DataTable() )
            {
                // Reads the next year's database name for the current company from CompMst in the
                // common database, using the first row returned.
                string SqlCommandtext = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + OldCurCompId.ToString();
                BaseClass.FillTable( dtCompMst, SqlCommandtext );
                // An empty NextYrDbName means no next year has been set up, and the transfer stops
                // before anything is written.
                if ( Extension.Tostring( dtCompMst.Rows[ 0 ][ "NextYrDbName" ] ).Trim() == "" )
                {
                    MessageBox.Show( "Next year Not created  for company\n" + CurCompName + "\nData transfer not possible", "Example Software" );
                    return;
                }
                // Upper-cased and used as the database prefix of every statement written below.
                NxtDbName = Extension.Tostring( dtCompMst.Rows[ 0 ][ "NextYrDbName" ] ).Trim().ToUpper();
                NxtCompId = Extension.ToInt32( dtCompMst.Rows[ 0 ][ "NextYrId" ] );

                using ( DataTable dtPCHLN = new DataTable() )
                {
                    // Any challan in the next year with Code OPEN and Entry OPEN or PCHL blocks
                    // the transfer. The header inserted further down has Entry PCHL and Code OPEN,
                    // so a second transfer into the same year is refused until that opening is
                    // deleted there.
                    SqlCommandtext = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + NxtDbName + ".dbo.PurcChlnMst where isnull(PurcChlnMst.Entry,'') in ('OPEN','PCHL') And isnull(PurcChlnMst.Code,'') in ('OPEN') " +
                                     " Group by isnull(PurcChlnMst.PurcChlnId,0) ";
                    BaseClass.FillTable( dtPCHLN, SqlCommandtext );
                    if ( dtPCHLN.Rows.Count > 0 )
                    {
                        MessageBox.Show( "Opening found in New Year.\nPlease delete Purchase challan opening from  New Year", "Example Software" );
                        return;
                    }
                }

                // Account ids used on the header: PUR_ACID goes into BookId and SUPP_ACID into
                // AccId.
                int PUR_ACID = BaseClass.AddNewAccount( "PURCHASE OPENING", "PURCHASE BOOK", "TRADING EXPENSE", "" );
                int SUPP_ACID = BaseClass.AddNewAccount( "GODOWN OPENING", "PURCHASE", "SUNDRY CREDITORS FOR GOODS", "" );

                string EntryNo, TrnChr = "O", ChlNoStr; int ChlNo, SrNo; DateTime ChlDate;
                // frmImportMasters is shown modally with the next year's database name, and it
                // must be closed before any opening rows are written.
                using ( frmImportMasters frw = new frmImportMasters( "T" ) ) { frw.Param_NewInstance = NxtDbName; frw.ShowDialog(); }

                // With no visible rows no header is written, so nothing reaches the next year.
                if ( TblView.Count > 0 )
                {
                    // The header is serial 1 with character O, dated at the current financial year
                    // end. Entry, Code, SerialNo and SerialChr are also what the read-back query
                    // matches.
                    EntryNo = "PCHL";
                    ChlNoStr = "OPEN";
                    ChlNo = 1;
                    SrNo = 0;
                    TrnChr = "O";
                    ChlDate = GlobalVars.FyEndDate;
                    string strsql = "Insert into " + NxtDbName + ".dbo.PurcChlnMst(Entry, Code, BookId, AccId, SerialNo, SerialChr, SerialDt, ChlNo, ChlChr, ChlDt ) " +
                                    " Values ( " + EntryNo.v2c( "C" ) + ", " + ChlNoStr.v2c( "C" ) + "," + Extension.Tostring( PUR_ACID ).v2c( "N" ) + "," + Extension.Tostring( SUPP_ACID ).v2c( "N" ) + "," + ChlNo.ToString() + "," + TrnChr.v2c( "C" ) + "," + Extension.Tostring( ChlDate ).Trim().v2c( "D" ) + "," + ChlNo.ToString() + "," + TrnChr.v2c( "C" ) + "," + Extension.Tostring( ChlDate ).Trim().v2c( "D" ) + ")";
                    BaseClass.ExecuteSQL( strsql );

                    // The id is read back by those four values after the insert. If no row matches
                    // it stays 0, and the details are still written with that value.
                    int PurcChlnId = 0;
                    using ( DataTable dt = new DataTable() )
                    {
                        strsql = "Select isnull(PurcChlnId,0) PurcChlnId from " + NxtDbName + ".dbo.PurcChlnMst Where isnull(Entry,'') = " + Extension.Tostring( EntryNo ).v2c( "C" ) + " And isnull(Code,'') = " + Extension.Tostring( ChlNoStr ).v2c( "C" ) + " " +
                                 " And isnull(SerialNo,0) = " + ChlNo.ToString() + " And isnull(SerialChr,'') = " + TrnChr.v2c( "C" ) + "";
                        BaseClass.FillTable( dt, strsql );
                        if ( dt.Rows.Count > 0 ) { PurcChlnId = Extension.ToInt32( dt.Rows[ 0 ][ "PurcChlnId" ] ); }
                    }

                    // One detail per visible row, numbered by SrNo from 1. Balance quantities
                    // become the purchase quantities, StockAmt becomes Amt, and PRate, PSaleRate
                    // and PMrp carry over. A column absent from the table leaves its value at 0 or
                    // empty.
                    for ( int i = 0; i < TblView.Count; i++ )
                    {
                        DataRowView dr = TblView[ i ];
                        int ItemId = 0, ItemGrpId = 0, ItemSubGrpId = 0, LotId = 0;
                        double PCase = 0, PBox = 0, PPcs = 0, PNetPcs = 0, MstRate = 0, PackPer = 0, PRate = 0, PSaleRate = 0, PMrp = 0, StockAmt = 0;
                        string ExpDt = "";
                        SrNo = SrNo + 1;
                        // The view indexer respects the current RowFilter, so TblView[i] walks
                        // only the rows the grid shows.
                        if ( TblView.Table.Columns[ "ItemId" ] != null ) { ItemId = Extension.ToInt32( TblView[ i ][ "ItemId" ] ); }
                        if ( TblView.Table.Columns[ "ItemGrpId" ] != null ) { ItemGrpId = Extension.ToInt32( TblView[ i ][ "ItemGrpId" ] ); }
                        if ( TblView.Table.Columns[ "ItemSubGrpId" ] != null ) { ItemSubGrpId = Extension.ToInt32( TblView[ i ][ "ItemSubGrpId" ] ); }
                        if ( TblView.Table.Columns[ "LotId" ] != null ) { LotId = Extension.ToInt32( TblView[ i ][ "LotId" ] ); }
                        if ( TblView.Table.Columns[ "BalCase" ] != null ) { PCase = Extension.ToDouble( TblView[ i ][ "BalCase" ] ); }
                        if ( TblView.Table.Columns[ "BalBox" ] != null ) { PBox = Extension.ToDouble( TblView[ i ][ "BalBox" ] ); }
                        if ( TblView.Table.Columns[ "BalPcs" ] != null ) { PPcs = Extension.ToDouble( TblView[ i ][ "BalPcs" ] ); }
                        if ( TblView.Table.Columns[ "BalNetPcs" ] != null ) { PNetPcs = Extension.ToDouble( TblView[ i ][ "BalNetPcs" ] ); }
                        if ( TblView.Table.Columns[ "MstRate" ] != null ) { MstRate = Extension.ToDouble( TblView[ i ][ "MstRate" ] ); }
                        if ( TblView.Table.Columns[ "PackPer" ] != null ) { PackPer = Extension.ToDouble( TblView[ i ][ "PackPer" ] ); }
                        if ( TblView.Table.Columns[ "PRate" ] != null ) { PRate = Extension.ToDouble( TblView[ i ][ "PRate" ] ); }
                        if ( TblView.Table.Columns[ "PSaleRate" ] != null ) { PSaleRate = Extension.ToDouble( TblView[ i ][ "PSaleRate" ] ); }
                        if ( TblView.Table.Columns[ "PMrp" ] != null ) { PMrp = Extension.ToDouble( TblView[ i ][ "PMrp" ] ); }
                        if ( TblView.Table.Columns[ "StockAmt" ] != null ) { StockAmt = Extension.ToDouble( TblView[ i ][ "StockAmt" ] ); }
                        if ( TblView.Table.Columns[ "ExpDt" ] != null ) { ExpDt = Extension.Tostring( TblView[ i ][ "ExpDt" ] ).Trim(); }
                        // Pcs and NetPcs go through Extension.ToInt32, while case, box, rates and
                        // amount are written as doubles.
                        strsql = "Insert into " + NxtDbName + ".dbo.PurcChlnDet(PurcChlnId, " +
                                 " SrNo, ItemId, ItemSubGrpId,LotId,ExpDt, PCase,Box,Pcs,NetPcs,MstRate,PackPer,Rate,SaleRate,Mrp,Amt ) " +
                                 " Values ( " + PurcChlnId.ToString() + "," + SrNo.ToString() + "," + Extension.Tostring( ItemId ).v2c( "N" ) + "," + Extension.Tostring( ItemSubGrpId ).v2c( "N" ) + "," + Extension.Tostring( LotId ).v2c( "N" ) + "," + Extension.Tostring( ExpDt ).v2c( "C" ) + "," + Extension.ToDouble( PCase ).ToString() + "," + Extension.ToDouble( PBox ).ToString() + "," + Extension.ToInt32( PPcs ).ToString() + "," + Extension.ToInt32( PNetPcs ).ToString() + "," + Extension.ToDouble( MstRate ).ToString() + "," + Extension.ToDouble( PackPer ).ToString() + "," + Extension.ToDouble( PRate ).ToString() + "," + Extension.ToDouble( PSaleRate ).ToString() + "," + Extension.ToDouble( PMrp ).ToString() + "," + Extension.ToDouble( StockAmt ).ToString() + ")";
                        BaseClass.ExecuteSQL( strsql );
                    }
                }
            }
        }
    }
}
