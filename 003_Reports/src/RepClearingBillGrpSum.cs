/*
 * Builds a job invoice summary report. On Show it turns the filter selections into one shared SQL
 * WHERE clause, runs two discovery queries to learn which item groups and charge accounts occur,
 * builds a pivot query with one summed column for each of them, and binds the result to the grid
 * with totals and titles. On load it fills the filter combos from master tables and sets the
 * period to the financial year held in GlobalVars. FDate, TDate and the Id strings are fields that
 * Show re-reads and overwrites on each run. The pivot column fragments must be joined in a fixed
 * order so both arms of a UNION ALL line up by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid.Reporting;
using Xceed.Grid;
using DataRow = System.Data.DataRow;

namespace Reports
{
    public partial class RepClearingBillGrpSum : RepOptions
    {
        /// <summary>
        /// Start and end of the report period. They are set from the financial year on load,
        /// re-parsed from the text boxes on each Show, and then used in the date condition and in
        /// the title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Each string holds the latest GetIds result for one filter combo and is overwritten on
        /// each Show. An empty string means that filter adds no condition.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string TaxTypeIds = "";
        string AreaIds = "";
        string CityIds = "";
        string ModeIds = "";
        string DAccIds = "";
        string BranchIds = "";
        public RepClearingBillGrpSum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml lists the report styles saved for this report in cboStyle;
        /// RepOptionsLoad then binds the filter combos.
        /// </summary>
        private void RepClearingBillGrpSum_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds each filter combo to a table queried from the current database. Every source table
        /// carries a ColChk column of 0 next to its display and value columns, and each combo is
        /// cleared with SelectedIndex -1 so that no filter starts out chosen.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default of the three status radio buttons.
            rboAll.Checked = true;

            DataTable dtBook = new DataTable();
            // The book list holds only accounts whose AccType is outside the listed types.
            string qry = "select 0 as ColChk," +
                        "isnull(AccMst.AccName,'') BookName," +
                        "isnull(AccMst.AccId,0) BookId " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') " +
                        "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dtBook, qry);
            // DisplayMember and ValueMember name columns of the filled table, so they must match
            // the aliases in the query above.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;

            DataTable dtAccount = new DataTable();
            // Address joins block, landmark, street, area and city with single spaces. The left
            // joins keep accounts that have no area or city, and isnull turns their missing parts
            // into empty strings.
            qry = "select 0 as ColChk," +
                  "isnull(AccMst.AccName,'') AccName," +
                  "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                  " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                  "isnull(AccMst.AccId,0) AccId " +
                  "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                  " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccount, qry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccount;
            cboAccId.SelectedIndex = -1;

            DataTable dtDAccount = new DataTable();
            // Same account list as above, but the value column is named DAccId. It feeds the
            // bill-to filter, which btnShow_Click matches against the DAccMst alias.
            qry = "select 0 as ColChk," +
                  "isnull(AccMst.AccName,'') AccName," +
                  "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                  " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                  "isnull(AccMst.AccId,0) DAccId " +
                  "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                  " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtDAccount, qry);
            cboDAccId.DisplayMember = "AccName";
            cboDAccId.ValueMember = "DAccId";
            cboDAccId.DataSource = dtDAccount;
            cboDAccId.SelectedIndex = -1;


            DataTable dtAcGroup = new DataTable();
            qry = "Select 0 as ColChk," +
                  "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                  "isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                  "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
                  " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGroup, qry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGroup;
            cboAcGrpId.SelectedIndex = -1;


            DataTable dtArea = new DataTable();
            qry = "select 0 as ColChk," +
                  "isnull(AreaMst.AreaName,'') AreaName," +
                  "isnull(AreaMst.AreaId,0) AreaId " +
                  "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                  " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, qry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;


            DataTable dtCity = new DataTable();
            qry = "select 0 as ColChk," +
                  "isnull(CityMst.CityName,'') CityName," +
                  "isnull(CityMst.CityId,0) CityId " +
                  "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                  " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, qry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;


            DataTable tblBranch = new DataTable();
            qry = "select 0 as ColChk," +
                  "isnull(BranchMst.BranchName,'') BranchName," +
                  "isnull(BranchMst.BranchId,0) BranchId " +
                  "from " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                  " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(tblBranch, qry);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = tblBranch;
            cboBranchId.SelectedIndex = -1;

            // Tax types come from a literal UNION ALL rather than a table, so there are four fixed
            // entries and each value equals its display text.
            qry = " Select 0 as ColChk,'Regular' as TaxType,'Regular' as TaxTypeId" +
                  " Union All Select  0 as ColChk,'SEZ Supplies With Payment' as TaxType,'SEZ Supplies With Payment' as TaxTypeId" +
                  " Union All Select  0 as ColChk,'SEZ Supplies Without Payment' as TaxType,'SEZ Supplies Without Payment' as TaxTypeId" +
                  " Union All Select  0 as ColChk,'Deemed Exp' as TaxType,'Deemed Exp' as TaxTypeId";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, qry);
            cboTaxType.ValueMember = "TaxTypeId";
            cboTaxType.DisplayMember = "TaxType";
            cboTaxType.DataSource = dt;

           
            // The mode list has two literal entries, Export and Import, each with a value equal to
            // its text.
            qry = " Select 0 as ColChk,'Export' as Mode,'Export' as ModeId" +
                  " Union All Select  0 as ColChk,'Import' as Mode,'Import' as ModeId";
            DataTable dtInv = new DataTable();
            BaseClass.FillTable(dtInv, qry);
            cboMode.ValueMember = "ModeId";
            cboMode.DisplayMember = "Mode";
            cboMode.DataSource = dtInv;

            // FDate is parsed back from the text just written, so the field and the box start from
            // the same value; the same holds for TDate below.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();


            // Mode and TaxType are cleared last, after their DataSource assignments, so both start
            // with no selection.
            cboMode.SelectedIndex = cboTaxType.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds and runs the report. The WHERE clause is assembled first because both discovery
        /// queries and the final query reuse it.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read from the boxes on every Show, so edits made since load take
            // effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Every query in this method shares this base condition, so only sale entries with
            // code JOBI, plus JOPN when the opening box is ticked, are reported.
            string cond = " Where isnull(SaleMst.Entry,'') = 'SALE' And isnull(SaleMst.Code,'') In ('JOBI'" + (chkOpening.Checked ? ",'JOPN'" : "") + ")";
            // Each filter is appended only when GetIds returns a non-empty string, and that string
            // is placed as it is inside an SQL IN list. With nothing selected in any combo, only
            // the base condition and the date range remain.
            if (AccIds != "")
            {
                cond = cond + " And AccMst.AccId In (" + AccIds + ")";
            }

            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                // The bill-to filter tests the DAccMst alias, which every query below joins on
                // SaleMst.DAccId, so that alias must stay in all of them.
                cond = cond + " And DAccMst.AccId In (" + DAccIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                cond = cond + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // The account group, area and city filters test the AccMst row joined on
                // SaleMst.AccId, not the bill-to account.
                cond = cond + " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }

            ModeIds = GetIds(cboMode);
            if (ModeIds != "")
            {
                cond = cond + " And SaleMst.Mode In (" + ModeIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                cond = cond + " And SaleMst.BookId In (" + BookIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                cond = cond + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                cond = cond + " And AccMst.CityId In (" + CityIds + ")";
            }

            TaxTypeIds = GetIds(cboTaxType);
            if (TaxTypeIds != "")
            {
                cond = cond + " And SaleMst.TaxType In (" + TaxTypeIds + ")";
            }

            // If either date has a year of 1911 or earlier, the period filter is left out
            // altogether and rows of every date are reported.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With the opening box ticked, JOPN rows pass whatever their date, and only the
                // other rows must fall within the period. For example, a JOPN row dated before
                // FDate is kept, while a JOBI row with that date is dropped.
                if (chkOpening.Checked)
                {
                    cond = cond + " And ( isnull(SaleMst.Code,'') = 'JOPN' or " +
                                  " convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";

                }
                else
                {
                    // The invoice date is converted to a date, so the time of day has no effect,
                    // and both ends of BETWEEN are inclusive.
                    cond = cond + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");

                }
            }

            // Each item group gets three parallel fragments: a conditional SUM for the item arm,
            // an outer SUM over the derived table, and a literal 0 for the charge arm. Together
            // they give both UNION ALL arms the same columns.
            string subqryitemgrp = "", subqryitemgrpsum = "", subqryitemgrpZero = "";
            List<string> lstIGCol = new List<string>();
            DataTable dtIG = new DataTable();
            // First discovery query. It lists the distinct non-empty item group names among the
            // filtered sales, sorted by name, and each name becomes one pivot column.
            string qry = "Select isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                        cond + " And isnull(ItemGrpMst.ItemGrpName,'') <> ''" +
                        " group by isnull(ItemGrpMst.ItemGrpName,'') order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtIG, qry);
            foreach (DataRow dr in dtIG.Rows)
            {
                string fld = dr["ItemGrpName"].Tostring().Trim();
                string CaptionName = fld;
                // The column name is the trimmed group name with each space-separated part
                // followed by one underscore, so 'Raw Cotton' becomes 'Raw_Cotton_'. Consecutive
                // spaces give empty parts, so 'A  B' becomes 'A__B_'.
                var strArr = fld.Split(' ');
                fld = "";
                foreach (string str in strArr)
                {
                    fld = fld + str + "_";
                }

                if (subqryitemgrp != "")
                    subqryitemgrp = subqryitemgrp + ",";
                // An item amount adds to this column only on SaleDet rows whose group name equals
                // the caption. Rows of other groups yield NULL, which SUM ignores.
                subqryitemgrp = subqryitemgrp + "SUM(CASE WHEN isnull(ItemGrpMst.ItemGrpName,'') = " + BaseClass.v2c(CaptionName, "C") + " THEN isnull(SaleDet.Amt,0) END) AS " + BaseClass.v2c(Extension.Tostring(fld), "C");

                if (subqryitemgrpsum != "")
                    subqryitemgrpsum = subqryitemgrpsum + ",";
                // The outer SUM refers to the inner column by the same name in brackets. Doubling
                // each ] keeps a name that contains that character a valid bracketed identifier.
                subqryitemgrpsum = subqryitemgrpsum + "SUM(A.[" + fld.Replace("]", "]]") + "]) AS " + BaseClass.v2c(Extension.Tostring(fld), "C");   

                if (subqryitemgrpZero != "")
                    subqryitemgrpZero = subqryitemgrpZero + ",";
                subqryitemgrpZero = subqryitemgrpZero +"0 AS "+ BaseClass.v2c(Extension.Tostring(fld), "C");

                // A column name is added to the list only when FindInList does not already find
                // it; 'A B' and 'A_B' both map to 'A_B_'. The list later drives the sum-row
                // entries.
                if (!BaseClass.FindInList(lstIGCol, fld))
                {
                    lstIGCol.Add(fld);
                }
            }

            string subqryacparty = "", subqryacpartysum = "", subqryacpartyZero = "";
            List<string> lstReCol = new List<string>();
            DataTable dtRe = new DataTable();
            // Second discovery query. It lists the distinct non-empty names of the accounts on
            // SaleChargeDet rows, joined as ReAccMst, for the same filtered sales, and each name
            // becomes one charge column.
            qry = "Select isnull(ReAccMst.AccName,'') AccName " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChargeDet on SaleChargeDet.SaleId = SaleMst.SaleId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ReAccMst on ReAccMst.AccId = SaleChargeDet.AccId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                        cond + " And isnull(ReAccMst.AccName,'') <> ''" +
                        " group by isnull(ReAccMst.AccName,'') order by isnull(ReAccMst.AccName,'')";
            BaseClass.FillTable(dtRe, qry);
            foreach (DataRow dr in dtRe.Rows)
            {
                string fld = dr["AccName"].Tostring().Trim();
                string CaptionName = fld;
                var strArr = fld.Split(' ');
                fld = "";
                foreach (string str in strArr)
                {
                    // Charge columns put a double underscore after each part, so 'Port Charges'
                    // becomes 'Port__Charges__'. An account and an item group with the same name
                    // therefore get different columns: 'Freight' gives 'Freight__' here and
                    // 'Freight_' above.
                    fld = fld + str + "__";
                }

                if (subqryacparty != "")
                    subqryacparty = subqryacparty + ",";
                // Takes the charge amount from SaleChargeDet.ChargeAmt, counted only on rows whose
                // account name matches.
                subqryacparty = subqryacparty + "SUM(CASE WHEN isnull(ReAccMst.AccName,'') = " + BaseClass.v2c(CaptionName, "C") + " THEN isnull(SaleChargeDet.ChargeAmt,0) END) AS " + BaseClass.v2c(Extension.Tostring(fld), "C");

                if (subqryacpartysum != "")
                    subqryacpartysum = subqryacpartysum + ",";
                subqryacpartysum = subqryacpartysum + "SUM(A.[" + fld.Replace("]", "]]") + "]) AS " + BaseClass.v2c(Extension.Tostring(fld), "C");

                if (subqryacpartyZero != "")
                    subqryacpartyZero = subqryacpartyZero + ",";
                subqryacpartyZero = subqryacpartyZero + "0 AS " + BaseClass.v2c(Extension.Tostring(fld), "C");

                if (!BaseClass.FindInList(lstReCol, fld))
                {
                    lstReCol.Add(fld);
                }
            }

            // The steps from here place the commas between fragments. In both inner arms the
            // charge columns follow SaleId before the item-group columns, and in the outer select
            // the charge sums follow A.Currency before the group sums. UNION ALL matches columns
            // by position, so this order must be the same in both arms.
            if (subqryacpartyZero != "")
                subqryacpartyZero = "," + subqryacpartyZero;

            if (subqryacparty != "")
                subqryacparty = "," + subqryacparty;

            // When both kinds are present, each charge fragment ends with a comma, so the first
            // arm reads 'SaleId,0 AS p,SUM(...)' and the second reads 'SaleId,SUM(...),0 AS x'.
            // With no charge columns, the item-group fragments take the leading comma themselves;
            // with no item groups, the charge fragments already carry theirs.
            if (subqryitemgrp != "" && subqryacparty != "")
            {
                subqryacpartyZero = subqryacpartyZero + ",";
                subqryacparty = subqryacparty + ",";
            }
            else if (subqryacparty == "")
            {
                if (subqryitemgrp != "")
                    subqryitemgrp = "," + subqryitemgrp;
                if (subqryitemgrpZero != "")
                    subqryitemgrpZero = "," + subqryitemgrpZero;
            }

            // The outer select already has a comma after A.Currency, so these fragments need a
            // comma between the two lists and one at the end before sum(A.TaxAmt). Both lists give
            // 'P' + ',X,', only groups gives 'X,', only charges gives 'P,', and neither adds
            // nothing.
            if (subqryacpartysum != "" && subqryitemgrpsum != "")
                subqryitemgrpsum = "," + subqryitemgrpsum;

            if (subqryitemgrpsum != "")
                subqryitemgrpsum = subqryitemgrpsum + ",";
            else if (subqryacpartysum != "")
                subqryacpartysum = subqryacpartysum + ",";

            // These equality conditions on the Mode and TaxType text are added after the discovery
            // queries have run. They narrow only the final query, not the set of pivot columns.
            if (Extension.Tostring(cboMode.Text).Trim() != "")
            {
                cond = cond + " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(Extension.Tostring(cboMode.Text).Trim(), "C");
            }

            if (Extension.Tostring(cboTaxType.Text).Trim() != "")
            {
                cond = cond + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text).Trim(), "C");
            }

            // The derived table A is a UNION ALL of two arms with the same conditions. The first
            // arm joins SaleDet and carries the header totals plus the item-group sums. The second
            // joins SaleChargeDet and carries the charge sums, with every header total set to 0.
            // The outer GROUP BY merges both arms for each sale, so each header total is counted
            // once while each pivot column comes from its own arm. SrNo starts at 0 and is filled
            // in afterwards; rows are ordered by JobDate.
            qry = "Select 0 SrNo, A.JobNo,A.JobDate,A.BranchName,A.TransactionType, A.InvoiceType,A.InvChr BillChr,A.BillNo,A.BillDt, ltrim(isnull(A.InvChr,'')) + ltrim(convert(nvarChar(20),A.BillNo))  InvNoChr, A.InvoiceNo,A.Customer,A.BillTo,A.AccGroup,A.Add1,A.Add2,A.Add3,A.GrpAdd1,A.GrpAdd2,A.GrpAdd3, A.Place,A.Courier,A.ClearingPort,A.ERIRNo,A.OrdNo GoodsDesc, A.LrNo BENo, A.LrDt BEDate, A.MAWBNo,A.HAWBNo,A.UnitName,sum(A.TotQty) TotQty,sum(A.CurrencyAmt) ValueUSD, sum(A.TVatAmt) ValueINR,A.Currency,"+ subqryacpartysum + subqryitemgrpsum + " sum(A.TaxAmt) TaxAmt,sum(A.TotReEmbAmt) TotReEmbAmt, sum(A.TotAgHeadAmt) TotAgHeadAmt,sum(A.NetAmt) NetAmt,sum(A.TSGstAmt) TSGstAmt, sum(A.TCGstAmt) TCGstAmt,sum(A.TIGstAmt) TIGstAmt,A.SaleId From ( Select isnull(SaleChlnMst.InvNo,'') JobNo,SaleChlnMst.ChlDt JobDate, isnull(BranchMst.BranchName,'') BranchName,isnull(SaleMst.Mode,'') TransactionType, isnull(SaleMst.TaxType,'') InvoiceType, isnull(SaleMst.InvChr,'') InvChr, isnull(SaleMst.InvNo,0) BillNo,isnull(SaleMst.RefName,'') InvoiceNo, "+
                  " SaleMst.InvDt BillDt,isnull(UnitMst.UnitName,'') UnitName, isnull(AccMst.AccName,'') BillTo, isnull(AccMst.BlockNo,'') Add1,isnull(AccMst.Street,'') Add2,isnull(AccMst.LandMark,'') Add3, isnull(AcGrpMst.AcGrpName,'') AccGroup, isnull(AcGrpMst.BlockNo,'') GrpAdd1,isnull(AcGrpMst.Street,'') GrpAdd2,isnull(AcGrpMst.LandMark,'') GrpAdd3, isnull(DAccMst.AccName,'') Customer,isnull(SaleMst.ContainerNo,'') MAWBNo," +
                  " isnull(HasteMst.HasteName,'') Place,isnull(TransportMst.TransportName,'') Courier, isnull(SaleChlnMst.ChlNo,'') ERIRNo, isnull(SaleChlnMst.DContactNo,'') ClearingPort, isnull(SaleMst.OrdNo,'') OrdNo, isnull(SaleMst.LrNo,'') LrNo,SaleMst.LrDt, isnull(SaleMst.ContainerSealNo,'') HAWBNo, isnull(SaleMst.Wt,0) TotQty,"+
                  " Round(isnull(SaleMst.TCGstAmt,0) + isnull(SaleMst.TSGstAmt,0) + isnull(SaleMst.TIGstAmt,0),2) TaxAmt, isnull(SaleMst.TCessAmt,0) TotReEmbAmt,isnull(SaleMst.TGAmt,0) TotAgHeadAmt, isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.TVatAmt,0) TVatAmt, isnull(SaleMst.NetAmt,0) NetAmt, isnull(CurrencyMst.CurrencyName,'') Currency, isnull(SaleMst.SaleId,0) SaleId" +
                  subqryacpartyZero + subqryitemgrp + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId" +
                  cond + " Group by isnull(SaleChlnMst.InvNo,''),SaleChlnMst.ChlDt, isnull(BranchMst.BranchName,''),isnull(SaleMst.Mode,'')," +
                  "isnull(SaleMst.RefName,''),isnull(SaleMst.TaxType,''), isnull(SaleMst.InvChr,''), isnull(SaleMst.InvNo,0),SaleMst.InvDt, isnull(UnitMst.UnitName,'')," +
                  "isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(DAccMst.AccName,''),isnull(SaleMst.ContainerNo,''), isnull(SaleChlnMst.ChlNo,'')," +
                  "isnull(HasteMst.HasteName,''), isnull(SaleMst.ContainerSealNo,''),isnull(TransportMst.TransportName,''), isnull(SaleChlnMst.DContactNo,'')," +
                  "isnull(AccMst.BlockNo,''),isnull(AccMst.Street,''),isnull(AccMst.LandMark,''), isnull(AcGrpMst.BlockNo,''),isnull(AcGrpMst.Street,''),isnull(AcGrpMst.LandMark,'')," +
                  "isnull(SaleMst.OrdNo,''),isnull(SaleMst.LrNo,''),SaleMst.LrDt, isnull(SaleMst.Wt,0), isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TIGstAmt,0)," +
                  " isnull(SaleMst.TCessAmt,0),isnull(SaleMst.TGAmt,0), isnull(SaleMst.CurrencyAmt,0),isnull(SaleMst.TVatAmt,0),isnull(SaleMst.NetAmt,0), " +
                  "isnull(CurrencyMst.CurrencyName,''),isnull(SaleMst.SaleId,0) " +
                  "Union All "+
                  " Select isnull(SaleChlnMst.InvNo,'') JobNo,SaleChlnMst.ChlDt JobDate, isnull(BranchMst.BranchName,'') BranchName,isnull(SaleMst.Mode,'') TransactionType, isnull(SaleMst.TaxType,'') InvoiceType, isnull(SaleMst.InvChr,'') InvChr,"+
                  " isnull(SaleMst.InvNo,0) BillNo, isnull(SaleMst.RefName,'') InvoiceNo,"+
                  "SaleMst.InvDt BillDt,isnull(UnitMst.UnitName,'') UnitName,"+
                  "isnull(AccMst.AccName,'') BillTo, isnull(AccMst.BlockNo,'') Add1,isnull(AccMst.Street,'') Add2,isnull(AccMst.LandMark,'') Add3, isnull(AcGrpMst.AcGrpName,'') AccGroup, isnull(AcGrpMst.BlockNo,'') GrpAdd1,isnull(AcGrpMst.Street,'') GrpAdd2,isnull(AcGrpMst.LandMark,'') GrpAdd3, isnull(DAccMst.AccName,'') Customer,isnull(SaleMst.ContainerNo,'') MAWBNo,"+
                  "isnull(HasteMst.HasteName,'') Place,isnull(TransportMst.TransportName,'') Courier,"+
                  " isnull(SaleChlnMst.ChlNo,'') ERIRNo,isnull(SaleChlnMst.DContactNo,'') ClearingPort, isnull(SaleMst.OrdNo,'') RefName,isnull(SaleMst.LrNo,'') LrNo,SaleMst.LrDt, isnull(SaleMst.ContainerSealNo,'') HAWBNo, 0 TotQty,"+
                  " 0 TaxAmt, 0 TotReEmbAmt,0 TotAgHeadAmt, 0 CurrencyAmt,0 TVatAmt,0 NetAmt,0 TSGstAmt,0 TCGstAmt,0 TIGstAmt, isnull(CurrencyMst.CurrencyName,'') Currency,isnull(SaleMst.SaleId,0) SaleId" +
                  subqryacparty + subqryitemgrpZero + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChargeDet on SaleChargeDet.SaleId = SaleMst.SaleId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ReAccMst on ReAccMst.AccId = SaleChargeDet.AccId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId" +
                  " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId" +
                  cond + " Group by isnull(SaleChlnMst.InvNo,''),SaleChlnMst.ChlDt, isnull(BranchMst.BranchName,''),isnull(SaleMst.Mode,'')," +
                  "isnull(SaleMst.RefName,''),isnull(SaleMst.TaxType,''), isnull(SaleMst.InvChr,''), isnull(SaleMst.InvNo,0),SaleMst.InvDt, isnull(UnitMst.UnitName,'')," +
                  "isnull(SaleChlnMst.ChlNo,''), isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(DAccMst.AccName,''),isnull(SaleMst.ContainerNo,'')," +
                  "isnull(AccMst.BlockNo,''),isnull(AccMst.Street,''),isnull(AccMst.LandMark,''), isnull(AcGrpMst.BlockNo,''),isnull(AcGrpMst.Street,''),isnull(AcGrpMst.LandMark,'')," +
                  "isnull(SaleMst.ContainerSealNo,''),isnull(TransportMst.TransportName,''), isnull(HasteMst.HasteName,''), isnull(SaleMst.OrdNo,''),isnull(SaleMst.LrNo,''),SaleMst.LrDt," +
                  " isnull(SaleMst.Wt,0), isnull(SaleChlnMst.DContactNo,''),isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TIGstAmt,0)," +
                  "isnull(SaleMst.TCessAmt,0),isnull(SaleMst.TGAmt,0), isnull(SaleMst.NetAmt,0), " +
                  "isnull(CurrencyMst.CurrencyName,''),isnull(SaleMst.SaleId,0)" +
                  " ) as A group by A.JobNo,A.JobDate,A.BranchName,A.TransactionType, A.InvoiceType,A.InvChr,A.BillNo,A.BillDt,A.InvoiceNo,A.Customer,A.BillTo, A.Add1,A.Add2,A.Add3,A.GrpAdd1,A.GrpAdd2,A.GrpAdd3, A.AccGroup,A.Place,A.Courier,A.ClearingPort,A.ERIRNo,A.OrdNo, A.UnitName,A.LrNo,A.LrDt, A.MAWBNo,A.HAWBNo,A.Courier,A.Currency,A.SaleId order by A.JobDate";

            DataTable dt1 = new DataTable();
            BaseClass.FillTable(dt1, qry);
            // A table with no columns means no result schema was loaded, so the method stops
            // before touching the grid.
            if (dt1.Columns.Count == 0)
                return;

            // Numbers the rows from 1 in the order the query returned them, which is by JobDate.
            int SrNo = 0;
            foreach (DataRow dr in dt1.Rows)
            {
                dr["SrNo"] = (SrNo = SrNo + 1);
            }
            GetCustomFields(dt1);

            // Each sum-row entry is a field name, an aggregate and a format. The fixed totals use
            // three decimals and the dynamic columns two.
            SumRowGroupColorName = "LightBlue";

            SumRowFieldNames.Add(new string[] { "TotQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotReEmbAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotAgHeadAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TaxAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.000" });
            // The dynamic columns are added under the names built above, which match the column
            // aliases in the result.
            for (int i = 0; i < lstIGCol.Count; i++)
            {
                SumRowFieldNames.Add(new string[] { lstIGCol[i], "Sum", "0.00" });
            }
            for (int i = 0; i < lstReCol.Count; i++)
            {
                SumRowFieldNames.Add(new string[] { lstReCol[i], "Sum", "0.00" });
            }

            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = Extension.Tostring(GlobalVars.gcCompAdd1);
            string Title = "Job Invoice Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString() ;
            // Each title row holds text, font, size, colour, an empty slot and style. The third
            // row is the period title, which may be replaced below.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt1, null);

            SetGridLayoutFromXMLString(true);

            // A saved report title, when present, replaces the text of the third title row and
            // keeps the period suffix.
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid is bound to the table's default view between the two layout calls.
            gridControl1.SetDataBinding(dt1.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            // Moves the closing totals to the right end when they are present. With 40 columns,
            // TotReEmbAmt goes to visible index 36, TotAgHeadAmt to 37, TotTaxAmt to 38 and NetAmt
            // to 39, after every dynamic column. Each move is skipped if that column does not
            // exist.
            if (gridControl1.Columns.Count > 0)
            {
                if (gridControl1.Columns["TotReEmbAmt"] != null)
                {
                    gridControl1.Columns["TotReEmbAmt"].VisibleIndex = (gridControl1.Columns.Count - 4);
                }

                if (gridControl1.Columns["TotAgHeadAmt"] != null)
                {
                    gridControl1.Columns["TotAgHeadAmt"].VisibleIndex = (gridControl1.Columns.Count - 3);
                }

                if (gridControl1.Columns["TotTaxAmt"] != null)
                {
                    gridControl1.Columns["TotTaxAmt"].VisibleIndex = (gridControl1.Columns.Count - 2);
                }

                if (gridControl1.Columns["NetAmt"] != null)
                {
                    gridControl1.Columns["NetAmt"].VisibleIndex = (gridControl1.Columns.Count - 1);
                }

                // EmpId is hidden only if the grid has such a column.
                if (gridControl1.Columns["EmpId"] != null)
                {
                    gridControl1.Columns["EmpId"].Visible = false;
                }
            }
            SetGrandTotalRow();
            int TotFixedHeaderRows = 0;
            ColumnManagerRow colClono = new ColumnManagerRow();
            // Counts the ColumnManagerRow instances among the fixed header rows and keeps the last
            // one in colClono. With none, colClono stays the new instance created above and the
            // count stays 0.
            foreach (Row rowData in gridControl1.FixedHeaderRows)
            {
                if (rowData.GetType() == typeof(ColumnManagerRow))
                {
                    colClono = (ColumnManagerRow)rowData;
                    TotFixedHeaderRows++;
                }
            }
        }
    }
}
