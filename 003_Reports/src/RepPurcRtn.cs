/*
 * Builds a purchase return register report in a grid. On load it fills the multi-select filter
 * combos (book, account, account group, agent, branch) from master tables and sets the date range
 * to the financial year. Show turns the selections, dates, status radio and EntryFor text into a
 * WHERE clause, runs one grouped query of return detail lines joined to their master and related
 * tables, and binds the result with sum rows and titles. The GST 3B date can be stamped on shown
 * returns that have none from the text box, or cleared for one return by pressing Space in its
 * grid cell. Both write to PurcRtnMst by PurcRtnId, so that column must be in the grid.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, whose inherited gridControl1, SumRowFieldNames, TitleRows,
    /// GetIds and layout helpers carry the grid, totals and titles filled here.
    /// </summary>
    public class RepPurcRtn : RepOptions
    {
        /// <summary>
        /// Start of the report period, read from txtFDate on load and again at the start of each
        /// Show; it drives the date filter and the third title row.
        /// </summary>
        private DateTime FDate;
        /// <summary>
        /// End of the report period; besides the filter and title it is the reference date for the
        /// Days column, the age of each return.
        /// </summary>
        private DateTime TDate;
        /// <summary>
        /// Container that owns the custom controls created in InitializeComponent, released in
        /// Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Status radios: Pending adds Status &lt;&gt; 'C', Close adds Status = 'C', and All,
        /// checked on load, adds no status condition.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select combos whose DataSource is set in RepOptionsLoad; GetIds reads their
        /// selections when Show runs.
        /// </summary>
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Period date boxes with the mask 00/00/0000, parsed with ToDateTime into FDate and TDate.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Fixed items blank, SALE and PURCHASE; any non-blank text becomes an equality test on
        /// PurcRtnMst.EntryFor.
        /// </summary>
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel zalverioLabel17;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel12;
        /// <summary>
        /// Date to stamp as the GST 3B date; leaving the box fires txtGST3BDate_Validated.
        /// </summary>
        private ZalverioMaskTextBox txtGST3BDate;

        /// <summary>
        /// Asks for confirmation, then writes the typed date into Gst3BDt for every return in the
        /// grid that has no 3B date. It works row by row from the grid, so only returns that passed
        /// the last Show's filters are touched.
        /// </summary>
        private void txtGST3BDate_Validated(object sender, EventArgs e)
        {
            // check messagebox 
            if (MessageBox.Show(this, "Do you want to Update GSTR 3B Date ?", "Contoso Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.No)
                return;
            // Each update is keyed on the row's PurcRtnId cell, so without that grid column the
            // method stops with a message before any write.
            if (gridControl1.Columns["PurcRtnId"] == null)
            {
                MessageBox.Show("Please open PurcRtnId field", "Contoso Traders");
                return;
            }

            // A typed date is written only when its year is above 2000; otherwise the loop never
            // runs and nothing changes, even after the user confirmed.
            if (((string)txtGST3BDate.Text).ToDateTime().Year > 2000)
                foreach (Xceed.Grid.DataRow dr in gridControl1.DataRows)
                {
                    // Only rows whose Gst3BDt cell has a year below 2000 are stamped, so returns
                    // that already carry a 3B date keep it. The grid cells are not changed here;
                    // the new dates show after Show is run again.
                    if (((CellRow)dr).Cells["Gst3BDt"].Value.ToDateTime().Year < 2000)
                    {
                        int lID = ((CellRow)dr).Cells["PurcRtnId"].Value.ToInt32();

                        // The WHERE repeats the year test on the stored value, with isnull(...,0)
                        // making a null date count as below 2000, so a return stamped since the
                        // grid was loaded is not overwritten. The date literal comes from
                        // BaseClass.v2c with the "D" mode.
                        string strSQL = " Update " + GlobalVars.gCurDatabase
                            + ".dbo.PurcRtnMst  set Gst3BDt = " + BaseClass.v2c(txtGST3BDate.Text, "D") + " Where PurcRtnId = " + lID.ToString()
                            + " And Year(isnull(PurcRtnMst.Gst3BDt,0)) < 2000 ";

                        // Runs one UPDATE per matching row; there is no shared transaction, so a
                        // failure partway leaves earlier rows stamped.
                        BaseClass.ExecuteSQL(strSQL);
                    }
                }
        }

        /// <summary>
        /// Comma lists of selected ids produced by GetIds in Show; an empty string means that
        /// filter is left out of the WHERE clause.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string BranchIds = "";

        /// <summary>
        /// Builds the designer controls; data is loaded later in the Load handler.
        /// </summary>
        public RepPurcRtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls FillComboFromXml(false) first and then RepOptionsLoad, which sets each combo's
        /// data and the default dates.
        /// </summary>
        private void RepPurcRtn_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Loads each filter combo with a table whose first column ColChk is 0, plus a display name
        /// and an id, leaves each with no selection, and fills the period boxes.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Starts with no status filter.
            rboAll.Checked = true;
            DataTable dtBookId = new DataTable();
            // Books are accounts whose AccType is outside the listed types, so trading, agent,
            // transport and cash style accounts are left out.
            string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from "
                + GlobalVars.gCurDatabase + ".dbo.AccMst  " +
                " where AccMst.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') " +
                " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBookId, strsql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBookId;
            // Clears the initial selection so every combo starts empty.
            cboBookId.SelectedIndex = -1;


            DataTable dtAccId = new DataTable();
            // Account list with an address built by joining block, landmark, street, area and city
            // with spaces; left joins keep accounts that have no area or city, with blanks in
            // their place.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  " +
                "+ ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccId, strsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccId;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrpId = new DataTable();
            // Account groups, all rows, sorted by name.
            strsql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst  " +
                "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrpId, strsql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgentId = new DataTable();
            // Agents are accounts whose AccType is 'Agent'; isnull keeps rows with a null type out
            // rather than failing.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from "
                + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' " +
                "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgentId, strsql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgentId;
            cboAgentId.SelectedIndex = -1;


            DataTable dtBranchId = new DataTable();
            // Branches, all rows, sorted by name.
            strsql = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from "
                + GlobalVars.gCurDatabase + ".dbo.BranchMst  " +
                "order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dtBranchId, strsql);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtBranchId;
            cboBranchId.SelectedIndex = -1;

            // Defaults the period to the financial year held in GlobalVars; FDate and TDate are
            // parsed back from the box text so they match what the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Rebuilds the whole report: reads the filters, builds the WHERE clause, runs the query,
        /// then sets sums, titles, layout and the editable Gst3BDt column. Each run adds its own
        /// entries to SumRowFieldNames and TitleRows.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-read here so edits made to the date boxes since load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // The constant true condition lets every later filter be appended as " And ..."
            // without tracking whether it is the first.
            string strWhere = " where 1 = 1";
            if (AccIds != "")
                strWhere = strWhere + " And PurcRtnMst.AccId In (" + AccIds + ")";

            // Read now but appended only after GetAdLsFlds, so the clause passed there carries no
            // AcGrpMst condition; the table is joined only in the main query.
            AcGrpIds = GetIds(cboAcGrpId);

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
                strWhere = strWhere + " And PurcRtnMst.AgentId In (" + AgentIds + ")";

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
                strWhere = strWhere + " And PurcRtnMst.BookId In (" + BookIds + ")";

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
                strWhere = strWhere + " And PurcRtnMst.BranchId In (" + BranchIds + ")";

            // The date range is applied only when both years are above 1911; otherwise every date
            // is included. Only the date part of SerialDt is compared, so returns on TDate at any
            // time of day are kept.
            if (FDate.Year > 1911 && TDate.Year > 1911)
                strWhere = strWhere + " And convert(date,PurcRtnMst.SerialDt,106) between "
                    + BaseClass.v2c(FDate.Tostring(), "D")
                    + " And " + BaseClass.v2c(TDate.Tostring(), "D");

            if (rboClose.Checked)
                strWhere = strWhere + " And isnull(PurcRtnMst.Status,'') = 'C'";

            // Pending also matches a null Status, since isnull turns it into an empty string,
            // which is not 'C'.
            if (rboPending.Checked)
                strWhere = strWhere + " And isnull(PurcRtnMst.Status,'') <> 'C'";

            // Matches the combo text exactly, quoted through BaseClass.v2c with the "C" mode.
            if (cboEntryFor.Text.Tostring().Trim() != "")
                strWhere = strWhere + " And isnull(PurcRtnMst.EntryFor,'') = " + BaseClass.v2c(cboEntryFor.Text.Tostring(), "C");

            // Get CF Fields
            List<string[]> lstCF = BaseClass.GetAdLsFlds("PurcRtnMst", strWhere);

            if (AcGrpIds != "")
                strWhere = strWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";

            // strFlds adds select columns and strOrdFlds adds matching GROUP BY expressions. Both
            // end in a comma because the next fixed fragment follows them.
            string strFlds = "";
            string strOrdFlds = "";

            foreach (string[] strItem in lstCF)
            {
                // For an item {"ExtraAmt", "Extra"} this adds " Round(
                // isnull(PurcRtnMst.ExtraAmt,0),2) as [Extra]," and the loop below adds
                // "isnull(PurcRtnMst.ExtraAmt,0),".
                strFlds = strFlds + " Round( isnull(PurcRtnMst." + strItem[0] + ",0),2) as [" + strItem[1].Tostring().Trim() + "],";
                strOrdFlds = strOrdFlds + "isnull(PurcRtnMst." + strItem[0] + ",0),";
            }

            // One row per return: detail quantities are summed and rates averaged, while master,
            // account and adjustment values sit in the GROUP BY. NewGstNo shows only when SerialDt
            // is on or after NewGstDate. BalAmt is NetAmt minus TotLess and ReturnAmt plus TotAdd:
            // 1000 - 50 - 100 + 20 = 870. Days counts days from SerialDt to TDate. MonthName
            // shifts months so April is 1, so May gives "2-May" and February gives "11-February".
            // Because the query starts from PurcRtnDet, a return with no detail lines does not
            // appear. UserMst is read from the company database, not the current one.
            string strsql = "Select isnull(BookMst.AccName,'') BookName" +
                     ",isnull(PurcRtnMst.SerialNo,0) SerialNo," +
                     "isnull(PurcRtnMst.SerialNo,0) SerialNo" +
                     ", PurcRtnMst.SerialDt SerialDate" +
                     ",isnull(PurcRtnMst.TaxType,'') TaxType" +
                     ",isnull(AccMst.AccName,'') AccName" +
                     ", isnull(PurcRtnMst.EntryFor,'') Against" +
                     ",isnull(PurcRtnMst.DocNo,'') DocNo" +
                     ", case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo" +
                     ", isnull(AccMst.GstNo,'') GstNo" +
                     ",isnull(AccMst.CstNo,'') CstNo" +
                     ", isnull(StateMst.StateName,'') StateName" +
                     ", isnull(AcGrpMst.AcGrpName,'') AcGrpName" +
                     ", isnull(AgentMst.AccName,'') AgentName" +
                     ", isnull(sum(PurcRtnDet.PCase),0) PCase" +
                     ", isnull(sum(PurcRtnDet.Box),0) Box" +
                     ", isnull(sum(PurcRtnDet.Pcs),0) Pcs" +
                     ",isnull(sum(PurcRtnDet.NetPcs),0) NetPcs" +
                     ",isnull(sum(PurcRtnDet.FCase),0) FCase" +
                     ", isnull(sum(PurcRtnDet.FBox),0) FBox" +
                     ", isnull(sum(PurcRtnDet.FPcs),0) FPcs" +
                     ",isnull(sum(PurcRtnDet.FNetPcs),0) FNetPcs" +
                     ",round(isnull(avg(PurcRtnDet.Rate),0),2) AvgRate" +
                     ",round(isnull(avg(PurcRtnDet.MstRate),0),2) AvgMstRate" +
                     ", isnull(PurcRtnMst.eBillNo,'') eBillNo" +
                     ",PurcRtnMst.eBillDt" +
                     ", isnull(PurcRtnMst.TAmt,0) Amt" +
                     ",isnull(PurcRtnMst.TDiscAmt,0) DiscAmt" +
                     ", isnull(PurcRtnMst.TDisc1Amt,0) Disc1Amt" +
                     ",isnull(PurcRtnMst.TDisc2Amt,0) Disc2Amt" +
                     ",isnull(PurcRtnMst.TVatAmt,0) VatAmt" +
                     ", isnull(PurcRtnMst.TCessAmt,0) CessAmt" +
                     ",isnull(PurcRtnMst.TGAmt,0) GAmt" +
                     ",isnull(PurcRtnMst.NetAmt,0) BillAmt" +
                     ", isnull(PurcRtnMst.Remarks,'') Remark" +
                     ",isnull(PurcRtnMst.LrNo,'') LrNo" +
                     ",convert(varchar(10),PurcRtnMst.LrDt,3) LrDt" +
                     ", isnull(PurcRtnMst.CurrencyRate,0) CurrencyRate" +
                     ",isnull(PurcRtnMst.CurrencyAmt,0) CurrencyAmt" +
                     ",isnull(CurrencyMst.CurrencyName,'') Currency" +
                     ", Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd" +
                     ", Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess" +
                     ", Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt" +
                     ", isnull(PurcRtnMst.TCSPer,0) TCSPer" +
                     ",isnull(PurcRtnMst.TCSAmt,0) TCSAmt" +
                     ", isnull(PurcRtnMst.RndOffAmt,0) ROff" +
                     ",isnull(PurcRtnMst.FinalAmt,0) FinalAmt" +
                     ", isnull(PurcRtnMst.NetAmt,0)" +
                     " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) " +
                     "- Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                     " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt" +
                     ", isnull(PurcRtnMst.Mode,'') Mode" +
                     ", isnull(PurcRtnMst.LocalOgs,'') LocalOgs" +
                     ",isnull(PurcRtnMst.gAmt0,0) gAmt0" +
                     ",isnull(PurcRtnMst.gAmt4,0) gAmt4" +
                     ",isnull(PurcRtnMst.gAmt12,0) gAmt12" +
                     ", Round(isnull(PurcRtnMst.gAmt0,0),2) gAmt0" +
                     ", round(isnull(PurcRtnMst.gAmt4,0),2) gAmt4" +
                     ", round(isnull(PurcRtnMst.gAmt12,0),2) gAmt12" +
                     ", round(isnull(PurcRtnMst.Vat0Amt,0),2) Vat0Amt" +
                     ", round(isnull(PurcRtnMst.Vat4Amt,0),2) Vat4Amt" +
                     ", round(isnull(PurcRtnMst.Vat12Amt,0),2) Vat12Amt" +
                     ", round(isnull(PurcRtnMst.Cess0Amt,0),2) Cess0Amt" +
                     ", round(isnull(PurcRtnMst.Cess4Amt,0),2) Cess4Amt" +
                     ", round(isnull(PurcRtnMst.Cess12Amt,0),2) Cess12Amt" +
                     ", isnull(PurcRtnMst.SGst0Amt,0) SGst0Amt" +
                     ",isnull(PurcRtnMst.SGst5Amt,0) SGst5Amt" +
                     ",isnull(PurcRtnMst.SGst12Amt,0) SGst12Amt" +
                     ", isnull(PurcRtnMst.SGst18Amt,0) SGst18Amt" +
                     ",isnull(PurcRtnMst.SGst28Amt,0) SGst28Amt" +
                     ", isnull(PurcRtnMst.CGst0Amt,0) CGst0Amt" +
                     ",isnull(PurcRtnMst.CGst5Amt,0) CGst5Amt" +
                     ",isnull(PurcRtnMst.CGst12Amt,0) CGst12Amt" +
                     ", isnull(PurcRtnMst.CGst18Amt,0) CGst18Amt" +
                     ",isnull(PurcRtnMst.CGst28Amt,0) CGst28Amt" +
                     ", isnull(PurcRtnMst.IGst0Amt,0) IGst0Amt" +
                     ",isnull(PurcRtnMst.IGst5Amt,0) IGst5Amt" +
                     ",isnull(PurcRtnMst.IGst12Amt,0) IGst12Amt" +
                     ", isnull(PurcRtnMst.IGst18Amt,0) IGst18Amt" +
                     ",isnull(PurcRtnMst.IGst28Amt,0) IGst28Amt" +
                     ", isnull(PurcRtnMst.TSGstAmt,0) TSGstAmt" +
                     ",isnull(PurcRtnMst.TCGstAmt,0) TCGstAmt" +
                     ",isnull(PurcRtnMst.TIGstAmt,0) TIGstAmt" +
                     ", isnull(sum(PurcRtnDet.GstGAmt),0) GstGAmt" + "," + strFlds +
                     " isnull(TransportMst.TransportName,'') TransportName" +
                     ",isnull(PurcRtnMst.FromOrdChl,'') FromOrdChl" +
                     ", datediff(d,PurcRtnMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days" +
                     ", convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then " +
                     "(Month(PurcRtnMst.SerialDt) - 3) else (Month(PurcRtnMst.SerialDt) + 9) end ) " +
                     "+ '-' + DateName(month,PurcRtnMst.SerialDt) as MonthName" +
                     ", isnull(BranchMst.BranchName,'') BranchName" +
                     ", isnull(BranchMst.BranchCode,'') BranchCode" +
                     ",isnull(UserMst.UserName,'') UserName" +
                     ", PurcRtnMst.Gst3BDt,PurcRtnMst.PurcRtnId " +
                     "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcRtnMst.BranchId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcRtnMst.PurcRtnId " +
                        "                                       And AdjBillMst.Entry = PurcRtnMst.Entry And AdjBillMst.Code = PurcRtnMst.Code " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId " +
                     "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcRtnMst.CrtBy" + strWhere +
                     " group by isnull(PurcRtnMst.SerialNo,0),isnull(PurcRtnMst.SerialNo,0),PurcRtnMst.SerialDt,isnull(PurcRtnMst.TaxType,'')," +
                     " isnull(PurcRtnMst.EntryFor,''),isnull(PurcRtnMst.eBillNo,''),PurcRtnMst.eBillDt,isnull(PurcRtnMst.FromOrdChl,'')," +
                     " isnull(PurcRtnMst.DocNo,''),Isnull(StateMst.StateName,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate," +
                     " isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,'')," +
                     " isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcRtnMst.Remarks,'')," +
                     " isnull(PurcRtnMst.CurrencyRate,0),isnull(PurcRtnMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,'')," +
                     " isnull(PurcRtnMst.TAmt,0),isnull(PurcRtnMst.TDiscAmt,0) ,isnull(PurcRtnMst.TDisc1Amt,0)," +
                     " isnull(PurcRtnMst.TDisc2Amt,0),isnull(PurcRtnMst.TVatAmt,0) , isnull(PurcRtnMst.TCessAmt,0)" +
                     " ,isnull(PurcRtnMst.TGAmt,0) , isnull(PurcRtnMst.LrNo,''),convert(varchar(10),PurcRtnMst.LrDt,3)," +
                     " isnull(PurcRtnMst.TCSPer,0),isnull(PurcRtnMst.TCSAmt,0),isnull(PurcRtnMst.RndOffAmt,0),isnull(PurcRtnMst.FinalAmt,0)," +
                     " isnull(PurcRtnMst.TGAmt,0),isnull(PurcRtnMst.NetAmt,0), isnull(PurcRtnMst.Mode,'')," +
                     "isnull(AdjBillMst.PrevTotAdd,0), isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0)," +
                     "isnull(AdjBillMst.AcEfctTotLess,0), isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0)," +
                     "isnull(AdjBillMst.ReturnAmt,0), isnull(PurcRtnMst.LocalOgs,''),isnull(PurcRtnMst.gAmt0,0)," +
                     "isnull(PurcRtnMst.gAmt4,0),isnull(PurcRtnMst.gAmt12,0), isnull(PurcRtnMst.Vat0Amt,0)," +
                     "isnull(PurcRtnMst.Vat4Amt,0),isnull(PurcRtnMst.Vat12Amt,0), isnull(PurcRtnMst.Cess0Amt,0)," +
                     "isnull(PurcRtnMst.Cess4Amt,0),isnull(PurcRtnMst.Cess12Amt,0), isnull(PurcRtnMst.SGst0Amt,0)" +
                     " ,isnull(PurcRtnMst.SGst5Amt,0) ,isnull(PurcRtnMst.SGst12Amt,0), isnull(PurcRtnMst.SGst18Amt,0)," +
                     "isnull(PurcRtnMst.SGst28Amt,0), isnull(PurcRtnMst.CGst0Amt,0) ,isnull(PurcRtnMst.CGst5Amt,0) ," +
                     "isnull(PurcRtnMst.CGst12Amt,0), isnull(PurcRtnMst.CGst18Amt,0),isnull(PurcRtnMst.CGst28Amt,0)," +
                     "isnull(PurcRtnMst.IGst0Amt,0) ,isnull(PurcRtnMst.IGst5Amt,0) ,isnull(PurcRtnMst.IGst12Amt,0)," +
                     "isnull(PurcRtnMst.IGst18Amt,0),isnull(PurcRtnMst.IGst28Amt,0), isnull(BranchMst.BranchName,''),isnull(BranchMst.BranchCode,'')," +
                     " isnull(PurcRtnMst.TSGstAmt,0),isnull(PurcRtnMst.TCGstAmt,0),isnull(PurcRtnMst.TIGstAmt,0)," + strOrdFlds +
                     " isnull(TransportMst.TransportName,''),isnull(UserMst.UserName,''),  PurcRtnMst.Gst3BDt,PurcRtnMst.PurcRtnId order by isnull(PurcRtnMst.SerialNo,0)";
            DataTable dtPurcRtn = new DataTable();
            // Runs the built query and loads the results into the table later bound to the grid.
            BaseClass.FillTable(dtPurcRtn, strsql);

            GetCustomFields(dtPurcRtn);

            // Each entry is field name, aggregate and number format; quantity columns total to
            // three decimals and amounts to two.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });


            // Custom field totals are keyed by caption, because the caption is the column alias in
            // the query.
            foreach (string[] strItem in lstCF)
            {
                SumRowFieldNames.Add(new string[] { strItem[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // The three title rows are company name, first address line and the report period.
            string strTitle1 = GlobalVars.gcCompName.ToUpper();
            string strTitle2 = GlobalVars.gcCompAdd1.Tostring();
            string strTitle3 = "Purchase Return For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title entry gives text, font, size, colour, an empty value and style.
            TitleRows.Add(new string[] { strTitle1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strTitle2, "Arial New", "15" + "", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strTitle3, "Arial New", "10", "DarkGreen", "", "" });

            // Called on the table before binding, followed by SetGridLayoutFromXMLString(true).
            ResetGroupBy(ref dtPurcRtn);

            SetGridLayoutFromXMLString(true);

            // A non-blank RepTitleXML replaces the period title, index 2 being strTitle3, while
            // keeping the period dates.
            if (RepTitleXML.Tostring().Trim() != "")
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Binds through DefaultView, so the grid reflects the table as filtered and sorted by
            // that view.
            gridControl1.SetDataBinding(dtPurcRtn.DefaultView, string.Empty);

            // Shows the average rate with two decimals whenever that column is present.
            if (gridControl1.Columns["AvgRate"] != null)
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";

            // The layout is applied a second time after binding and before the grand total row is
            // set.
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // enable Gst3BDate

            if (gridControl1.Columns["Gst3BDt"] != null)
            {
                ((GridElement)gridControl1.Columns["Gst3BDt"]).ReadOnly = false;
                ((VisualGridElement)((CellRow)gridControl1.DataRowTemplate).Cells["Gst3BDt"]).KeyDown -= new System.Windows.Forms.KeyEventHandler(this.RepPurcBill_KeyDown);
                ((VisualGridElement)((CellRow)gridControl1.DataRowTemplate).Cells["Gst3BDt"]).KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepPurcBill_KeyDown);
            }


        }

        /// <summary>
        /// Attached to the Gst3BDt cell of the row template after each Show, removed and re-added
        /// so repeated runs do not stack handlers. Space on the current, editable Gst3BDt cell
        /// clears the stored 3B date for that row's return.
        /// </summary>
        private void RepPurcBill_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Space key triggers the clear; other keys pass through unchanged.
            if (e.KeyData == Keys.Space)
            {
                Xceed.Grid.DataCell cell = sender as DataCell;
                if (cell != null && !cell.ReadOnly)
                {
                    // IsCurrent keeps the clear to the cell the user is on, not other cells
                    // raising the same event.
                    if (cell.FieldName == "Gst3BDt" && cell.IsCurrent)
                    {
                        var row = cell.ParentRow;
                        if (row == null) return;

                        // The clear is keyed on PurcRtnId, so without that column nothing is
                        // written.
                        if (((GridElement)row).ParentGrid.Columns["PurcRtnId"] != null)
                        {
                            // Only a row that shows a 3B date with a year above 2000 is cleared;
                            // an empty cell does nothing.
                            if (row.Cells["Gst3BDt"].Value.ToDateTime().Year > 2000)
                            {
                                int lID = row.Cells["PurcRtnId"].Value.ToInt32();
                                // Sets Gst3BDt to null for that one return; the grid cell keeps
                                // its old value until Show runs again.
                                string strSQL = "update " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcRtnMst set Gst3BDt = null  Where isnull(PurcRtnId,0) = " + lID.ToString();
                                BaseClass.ExecuteSQL(strSQL);
                                // Confirms after the update has run.
                                MessageBox.Show("Gst3B Date Update in Purchase", "Contoso Traders");

                            }

                        }


                    }

                }

            }
        }

        /// <summary>
        /// Sets grid selection and row selector colours, the combo style width, and the form size
        /// and name, wrapped in BeginInit/EndInit and Suspend/ResumeLayout so the changes apply
        /// together.
        /// </summary>
        private void XceedInitializeComponent()
        {
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(133, 23);
            // 
            // RepPurcBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcBill";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Frees the controls held in components when disposing, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls, all owned by components, adds them to the upper panel,
        /// styles the grid, and wires btnShow.Click, txtGST3BDate.Validated and the form Load
        /// event. The SQLQuery lines on each combo are designer values; the tables actually shown
        /// are set in RepOptionsLoad.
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
            this.cboEntryFor = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtGST3BDate = new Liabrary.ZalverioMaskTextBox(this.components);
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
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(829, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.txtGST3BDate);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboEntryFor);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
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
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(984, 74);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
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
            this.rboClose.TabIndex = 58;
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
            this.rboAll.TabIndex = 57;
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
            this.cboAgentId.Location = new System.Drawing.Point(91, 63);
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
            this.cboAcGrpId.Location = new System.Drawing.Point(355, 35);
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
            this.cboAccId.Location = new System.Drawing.Point(355, 7);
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
            this.cboBookId.Location = new System.Drawing.Point(91, 35);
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
            this.zalverioLabel7.Location = new System.Drawing.Point(301, 12);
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
            this.zalverioLabel4.Location = new System.Drawing.Point(301, 39);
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
            this.zalverioLabel6.Location = new System.Drawing.Point(54, 40);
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
            this.zalverioLabel1.Location = new System.Drawing.Point(23, 11);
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
            this.txtFDate.Location = new System.Drawing.Point(92, 7);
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
            this.zalverioLabel3.Location = new System.Drawing.Point(50, 68);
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
            this.txtTDate.Location = new System.Drawing.Point(206, 7);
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
            this.zalverioLabel2.Location = new System.Drawing.Point(182, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 139;
            this.zalverioLabel2.Text = "To ";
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
            this.cboEntryFor.Location = new System.Drawing.Point(582, 6);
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
            this.zalverioLabel17.Location = new System.Drawing.Point(536, 12);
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
            this.cboBranchId.Location = new System.Drawing.Point(355, 63);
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
            this.zalverioLabel14.Location = new System.Drawing.Point(302, 69);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel14.TabIndex = 195;
            this.zalverioLabel14.Text = "Branch";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(512, 75);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(81, 13);
            this.zalverioLabel12.TabIndex = 140;
            this.zalverioLabel12.Text = "GST 3B Date";
            // 
            // txtGST3BDate
            // 
            this.txtGST3BDate.BackColor = System.Drawing.Color.White;
            this.txtGST3BDate.DataType = Liabrary.enumDataType.Date;
            this.txtGST3BDate.DisplayFormat = "";
            this.txtGST3BDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGST3BDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtGST3BDate.Location = new System.Drawing.Point(594, 71);
            this.txtGST3BDate.Mask = "00/00/0000";
            this.txtGST3BDate.Name = "txtGST3BDate";
            this.txtGST3BDate.Size = new System.Drawing.Size(89, 23);
            this.txtGST3BDate.TabIndex = 139;
            this.txtGST3BDate.Validated += new System.EventHandler(this.txtGST3BDate_Validated);
            // 
            // RepPurcRtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcRtn";
            this.Text = "Purchase Return Register";
            this.Load += new System.EventHandler(this.RepPurcRtn_Load);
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
    }
}
