/*
 * Builds a sale return register as a grid report on top of RepOptions. On load it fills the filter
 * combos from list queries against the current database and sets the date boxes to the financial
 * year. Each Show click reads the dates and filters again, builds one where clause, and runs a
 * single grouped query with one row per sale return. It then sets up sum rows and title rows
 * through the inherited lists and binds the grid. Layout calls must keep their order: layout with
 * true, then the title check, then the data binding, then layout with false, and the grand total
 * row last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;
using Xceed.UI;

namespace Reports
{
    /// <summary>
    /// Report form whose grid, buttons, SumRowFieldNames, TitleRows, RepTitleXML and layout helpers
    /// come from RepOptions; this class only adds the filter controls and the query.
    /// </summary>
    public class RepSaleRtn : Liabrary.RepOptions
    {
        /// <summary>
        /// Period start used in the where clause and the title; read from txtFDate at load and
        /// again at the start of every Show click.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// Period end; besides the where clause it is the reference date for the Days column, so
        /// Days counts up to the chosen end date, not to today.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// Each id string holds the last GetIds result for its combo; an empty string means that
        /// filter adds nothing to the where clause.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string AreaIds = "";
        string CityIds = "";
        string BranchIds = "";
        /// <summary>
        /// Designer container that owns the filter controls; Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The three radio buttons choose the adjustment status filter: Close adds Status = 'C',
        /// Pending adds Status &lt;&gt; 'C', All adds no condition.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select filter combos; RepOptionsLoad sets their DataSource, DisplayMember and
        /// ValueMember from its own queries.
        /// </summary>
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Date boxes with mask 00/00/0000; their text is parsed with ToDateTime whenever FDate or
        /// TDate is read.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Holds fixed items "", SALE and PURCHASE; a non-blank choice becomes an equality test on
        /// SaleRtnMst.EntryFor.
        /// </summary>
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel zalverioLabel17;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel8;

        /// <summary>
        /// Only builds the controls; the data loading waits for the Load event.
        /// </summary>
        public RepSaleRtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad, so the list queries below are set
        /// after whatever that call prepares.
        /// </summary>
        private void RepSaleRtn_Load(object sender, EventArgs e)
        {
            // For Combos
            FillComboFromXml(false);

            RepOptionsLoad();
        }

        /// <summary>
        /// Loads every filter list, picks All, and fills the dates. Each list query returns a
        /// constant ColChk of 0 plus a display column and a value column. Setting SelectedIndex to
        /// -1 after binding leaves each combo with nothing chosen.
        /// </summary>
        private void RepOptionsLoad()
        {

            // All is the default, so the first Show click applies no status condition.
            rboAll.Checked = true;

            // BOOK LIST

            DataTable dtBook = new DataTable();
            // Books are AccMst rows whose AccType is not one of the listed party types; the chosen
            // AccId values are later matched against SaleRtnMst.BookId.
            string sqlQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where AccMst.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtBook, sqlQuery); ;
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;


            //FOR ACCOUNT LIST
            DataTable dtAcc = new DataTable();
            // Address joins five parts with single spaces, and isnull turns missing parts into ''.
            // For example BlockNo '12', LandMark null and Street 'Main' begin the text as '12
            // Main', with a double space where the gap is.
            sqlQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtAcc, sqlQuery); ;
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;


            // FOR ACCOUNT GROUP LIST
            DataTable dtAcGrp = new DataTable();
            // Account groups come from AcGrpMst; the report reaches them through the party
            // account's AcGrpId.
            sqlQuery = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(dtAcGrp, sqlQuery);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;


            //FOR AGENT LIST
            DataTable dtAgent = new DataTable();
            // Only accounts whose AccType is 'Agent' are listed; their ids are matched against
            // SaleRtnMst.AgentId.
            sqlQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtAgent, sqlQuery);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;


            //FOR AREA LIST
            DataTable dtArea = new DataTable();
            // Area and city lists are not limited to areas or cities that have accounts; a chosen
            // value with no matching account gives an empty report.
            sqlQuery = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            Liabrary.BaseClass.FillTable(dtArea, sqlQuery);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;


            //FOR CITY LIST
            DataTable dtCity = new DataTable();
            sqlQuery = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            Liabrary.BaseClass.FillTable(dtCity, sqlQuery);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;


            // FOR DATES
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            // For Branch
            DataTable dtBranch = new DataTable();
            // Branch list; a chosen branch is matched through the BranchMst join in the report
            // query.
            sqlQuery = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
            Liabrary.BaseClass.FillTable(dtBranch, sqlQuery);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtBranch;
            cboBranchId.SelectedIndex = -1;

        }


        /// <summary>
        /// Rebuilds the whole report from the current filter values. The steps run in order: dates,
        /// where clause, query text, fill, sum rows, titles, layout, binding, then totals.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are re-read here because the user may have edited the boxes since load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with 1 = 1 lets every filter append " And ..." the same way. If GetIds
            // returns "5,7" for accounts and "2" for cities, the clause becomes " where 1 = 1 And
            // AccMst.AccId In (5,7) And AccMst.CityId In (2)".
            string sqlWhereClause = " where 1 = 1";
            if (AccIds != "")
            {
                sqlWhereClause = sqlWhereClause + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // The group filter tests the party account's group, reached via AccMst.AcGrpId.
                sqlWhereClause = sqlWhereClause + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sqlWhereClause = sqlWhereClause + " And SaleRtnMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // Book filter on the return header's BookId, the same column that the BookMst
                // alias joins on.
                sqlWhereClause = sqlWhereClause + " And SaleRtnMst.BookId In (" + BookIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                // BranchMst is left joined, so with this condition any return without a matching
                // branch row drops out.
                sqlWhereClause = sqlWhereClause + " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                // Area and city filters test the party account's AreaId and CityId, not any field
                // on the return itself.
                sqlWhereClause = sqlWhereClause + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                sqlWhereClause = sqlWhereClause + " And AccMst.CityId In (" + CityIds + ")";
            }

            // Blank combo text skips the filter; isnull makes a null EntryFor compare as ''.
            if (cboEntryFor.Text.Tostring().Trim() != "")
            {
                // The combo text is passed through v2c with "C" before it is appended after the
                // equals sign.
                sqlWhereClause = sqlWhereClause + " And isnull(SaleRtnMst.EntryFor,'') = " + cboEntryFor.Text.Tostring().v2c("C") + "";
            }

            // The period is applied only when both dates have a year later than 1911; otherwise no
            // date limit is added. convert(date,...,106) drops the time, and between includes both
            // ends, so a return on TDate itself is kept.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                sqlWhereClause = sqlWhereClause + " And (  convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";

            }

            // Each entry supplies the SaleRtnMst column name in l[0] and the caption in l[1]. The
            // same list drives the select columns, the group by and the sum rows, so those three
            // stay in step.
            List<string[]> AdFlds = BaseClass.GetAdLsFlds("SaleRtnMst", "");

            // These tests read AdjBillMst, which is left joined; with Pending, a return that has
            // no AdjBillMst row gives '' and so counts as not closed.
            if (rboClose.Checked == true)
            {
                sqlWhereClause += " And isnull(AdjBillMst.Status,'') = 'C'";
            }
            if (rboPending.Checked == true)
            {
                sqlWhereClause += " And isnull(AdjBillMst.Status,'') <> 'C'";
            }


            // Extra header amounts are selected rounded to 2 places under their trimmed caption.
            // For l = {"Fld1", "Freight"} this adds " Round( isnull(SaleRtnMst.Fld1,0),2) as
            // [Freight],".
            string addFldsS = "";
            // The group by needs the same columns unrounded; each piece ends with a comma because
            // it is placed before a fixed column in both lists.
            string AddFldsG = "";
            foreach (string[] l in AdFlds)
            {
                addFldsS = addFldsS + " Round( isnull(SaleRtnMst." + l[0] + ",0),2) as [" + l[1].Tostring().Trim() + "],";
                AddFldsG = AddFldsG + "isnull(SaleRtnMst." + l[0] + ",0),";
            }

            // Detail rows are summed (quantities, GstGAmt) or averaged (rates) per return. Every
            // non-aggregated select expression has to appear in the group by, so adding a header
            // column means adding it in both places.
            string sqlQuery;
            // BalAmt = NetAmt - RecAmt - TotLess - ReturnAmt + TotAdd, each taking in its Prev
            // part; RecAmt is rounded to 0 places, the rest to 2. NetAmt 1000, RecAmt 600.4,
            // TotLess 50, ReturnAmt 0, TotAdd 10 gives 1000 - 600 - 50 - 0 + 10 = 360. NewGstNo
            // appears only from NewGstDate onward. MonthName counts from April, so January gives
            // "10-January". User names come from gComDatabase; all other tables come from
            // gCurDatabase.
            sqlQuery = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleRtnMst.SerialNo,0) SerialNo,isnull(SaleRtnMst.TaxType,'') TaxType, SaleRtnMst.SerialDt SerialDate,isnull(AccMst.AccName,'') AccName, isnull(SaleRtnMst.EntryFor,'') Against,isnull(SaleRtnMst.DocNo,'') DocNo, isnull(AccMst.GstNo,'') GstNo, case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, isnull(AccMst.CstNo,'') CstNo, isnull(AccMst.CategoryType,'') CategoryType,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,isnull(sum(SaleRtnDet.PCase),0) PCase, isnull(sum(SaleRtnDet.Box),0) Box, isnull(sum(SaleRtnDet.Pcs),0) Pcs,isnull(sum(SaleRtnDet.NetPcs),0) NetPcs,isnull(sum(SaleRtnDet.FCase),0) FCase, isnull(sum(SaleRtnDet.FBox),0) FBox, isnull(sum(SaleRtnDet.FPcs),0) FPcs,isnull(sum(SaleRtnDet.FNetPcs),0) FNetPcs, round(isnull(avg(SaleRtnDet.Rate),0),2) AvgRate,round(isnull(avg(SaleRtnDet.MstRate),0),2) AvgMstRate, isnull(SaleRtnMst.TAmt,0) Amt,isnull(SaleRtnMst.TDiscAmt,0) DiscAmt,isnull(SaleRtnMst.TDisc1Amt,0) Disc1Amt,isnull(SaleRtnMst.TDisc2Amt,0) Disc2Amt,isnull(SaleRtnMst.TVatAmt,0) VatAmt, isnull(SaleRtnMst.TCessAmt,0) CessAmt,isnull(SaleRtnMst.TGAmt,0) GAmt, isnull(SaleRtnMst.TCSPer,0) TCSPer,isnull(SaleRtnMst.TCSAmt,0) TCSAmt, isnull(SaleRtnMst.RndOffAmt,0) ROff,isnull(SaleRtnMst.FinalAmt,0) FinalAmt, isnull(SaleRtnMst.NetAmt,0) BillAmt, isnull(SaleRtnMst.Remarks,'') Remark, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) as RecAmt, isnull(SaleRtnMst.NetAmt,0)" +
                        " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0)" +
                        " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)" +
                        " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                        " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, isnull(AdjBillMst.Status,'') Status,isnull(SaleRtnMst.Status,'') Sts, isnull(SaleRtnMst.Lrno,'') LrNo,convert(varchar(10),SaleRtnMst.LrDt,3) LrDt,isnull(SaleRtnMst.Mode,'') Mode,isnull(SaleRtnMst.RdUrd,'') RdUrd, isnull(SaleRtnMst.LocalOgs,'') LocalOgs,isnull(SaleRtnMst.gAmt0,0) gAmt0,isnull(SaleRtnMst.gAmt4,0) gAmt4,isnull(SaleRtnMst.gAmt12,0) gAmt12, Round(isnull(SaleRtnMst.gAmt0,0),2) gAmt0, round(isnull(SaleRtnMst.gAmt4,0),2) gAmt4, round(isnull(SaleRtnMst.gAmt12,0),2) gAmt12, round(isnull(SaleRtnMst.Vat0Amt,0),2) Vat0Amt, round(isnull(SaleRtnMst.Vat4Amt,0),2) Vat4Amt, round(isnull(SaleRtnMst.Vat12Amt,0),2) Vat12Amt, round(isnull(SaleRtnMst.Cess0Amt,0),2) Cess0Amt, round(isnull(SaleRtnMst.Cess4Amt,0),2) Cess4Amt, round(isnull(SaleRtnMst.Cess12Amt,0),2) Cess12Amt, isnull(SaleRtnMst.SGst0Amt,0) SGst0Amt,isnull(SaleRtnMst.SGst5Amt,0) SGst5Amt,isnull(SaleRtnMst.SGst12Amt,0) SGst12Amt, isnull(SaleRtnMst.SGst18Amt,0) SGst18Amt,isnull(SaleRtnMst.SGst28Amt,0) SGst28Amt, isnull(SaleRtnMst.CGst0Amt,0) CGst0Amt,isnull(SaleRtnMst.CGst5Amt,0) CGst5Amt,isnull(SaleRtnMst.CGst12Amt,0) CGst12Amt, isnull(SaleRtnMst.CGst18Amt,0) CGst18Amt,isnull(SaleRtnMst.CGst28Amt,0) CGst28Amt, isnull(SaleRtnMst.IGst0Amt,0) IGst0Amt,isnull(SaleRtnMst.IGst5Amt,0) IGst5Amt,isnull(SaleRtnMst.IGst12Amt,0) IGst12Amt, isnull(SaleRtnMst.IGst18Amt,0) IGst18Amt,isnull(SaleRtnMst.IGst28Amt,0) IGst28Amt, isnull(SaleRtnMst.TSGstAmt,0) TSGstAmt,isnull(SaleRtnMst.TCGstAmt,0) TCGstAmt,isnull(SaleRtnMst.TIGstAmt,0) TIGstAmt, isnull(sum(SaleRtnDet.GstGAmt),0) GstGAmt," + addFldsS +
                        " isnull(TransportMst.TransportName,'') TransportName,isnull(SaleRtnMst.FromOrdChl,'') FromOrdChl, datediff(d,SaleRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then (Month(SaleRtnMst.SerialDt) - 3) else (Month(SaleRtnMst.SerialDt) + 9) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName, isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchCode,'') BranchCode, isnull(SaleRtnMst.eInvoiceAckNo,'') eInvoiceAckNo,SaleRtnMst.eInvoiceAckDt eInvoiceAckDt,isnull(SaleRtnMst.eInvoiceIrn,'') eInvoiceIrn, isnull(UserMst.Username,'') Username,SaleRtnMst.CrtDate CrtDate, isnull(UserMdfByMst.Username,'') MdfByUser,SaleRtnMst.MdfDate MdfDate"
                         + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleRtnMst.BranchId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleRtnMst.SaleRtnId"
                        + "                                                        And AdjBillMst.Entry = SaleRtnMst.Entry And AdjBillMst.Code = SaleRtnMst.Code"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId"
                        + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRtnMst.CrtBy"
                        + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst UserMdfByMst on UserMdfByMst.UserId = SaleRtnMst.MdfBy"
                        + sqlWhereClause + ""
                        + " group by isnull(SaleRtnMst.SerialNo,0),SaleRtnMst.SerialDt,isnull(SaleRtnMst.TaxType,''), isnull(SaleRtnMst.EntryFor,''),isnull(SaleRtnMst.DocNo,''),isnull(SaleRtnMst.FromOrdChl,''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''), isnull(AccMst.NewGstNo,''),AccMst.NewGstDate,isnull(AccMst.CstNo,''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(StateMst.StateName,''), isnull(AccMst.CategoryType,''),isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''),isnull(SaleRtnMst.Remarks,''), isnull(SaleRtnMst.CurrencyRate,0),isnull(SaleRtnMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), isnull(SaleRtnMst.TAmt,0),isnull(SaleRtnMst.TDiscAmt,0) ,isnull(SaleRtnMst.TDisc1Amt,0),isnull(SaleRtnMst.TDisc2Amt,0),isnull(SaleRtnMst.TVatAmt,0) , isnull(SaleRtnMst.TCessAmt,0), isnull(SaleRtnMst.TCSPer,0),isnull(SaleRtnMst.RndOffAmt,0),isnull(SaleRtnMst.TCSAmt,0),isnull(SaleRtnMst.FinalAmt,0), isnull(SaleRtnMst.TGAmt,0),isnull(SaleRtnMst.NetAmt,0), isnull(SaleRtnMst.Lrno,''),convert(varchar(10),SaleRtnMst.LrDt,3),isnull(SaleRtnMst.Mode,''),isnull(SaleRtnMst.RdUrd,''),isnull(AdjBillMst.PrevTotAdd,0), isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0), isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0),isnull(AdjBillMst.PrevRecAmt,0), isnull(AdjBillMst.RecAmt,0),isnull(AdjBillMst.Status,''),isnull(SaleRtnMst.Status,''), isnull(SaleRtnMst.Lrno,''),isnull(SaleRtnMst.Mode,''),isnull(SaleRtnMst.RdUrd,''), isnull(SaleRtnMst.LocalOgs,''),isnull(SaleRtnMst.gAmt0,0),isnull(SaleRtnMst.gAmt4,0),isnull(SaleRtnMst.gAmt12,0), isnull(SaleRtnMst.Vat0Amt,0),isnull(SaleRtnMst.Vat4Amt,0),isnull(SaleRtnMst.Vat12Amt,0), isnull(SaleRtnMst.Cess0Amt,0),isnull(SaleRtnMst.Cess4Amt,0),isnull(SaleRtnMst.Cess12Amt,0), isnull(SaleRtnMst.SGst0Amt,0) ,isnull(SaleRtnMst.SGst5Amt,0) ,isnull(SaleRtnMst.SGst12Amt,0), isnull(SaleRtnMst.SGst18Amt,0),isnull(SaleRtnMst.SGst28Amt,0), isnull(SaleRtnMst.CGst0Amt,0) ,isnull(SaleRtnMst.CGst5Amt,0) ,isnull(SaleRtnMst.CGst12Amt,0), isnull(SaleRtnMst.CGst18Amt,0),isnull(SaleRtnMst.CGst28Amt,0), isnull(SaleRtnMst.IGst0Amt,0) ,isnull(SaleRtnMst.IGst5Amt,0) ,isnull(SaleRtnMst.IGst12Amt,0), isnull(SaleRtnMst.IGst18Amt,0),isnull(SaleRtnMst.IGst28Amt,0), isnull(SaleRtnMst.eInvoiceAckNo,''),SaleRtnMst.eInvoiceAckDt,isnull(SaleRtnMst.eInvoiceIrn,''), isnull(BranchMst.BranchName,''),isnull(BranchMst.BranchCode,''), isnull(SaleRtnMst.TSGstAmt,0),isnull(SaleRtnMst.TCGstAmt,0),isnull(SaleRtnMst.TIGstAmt,0)," + AddFldsG + " isnull(TransportMst.TransportName,''), isnull(UserMst.Username,''),SaleRtnMst.CrtDate, isnull(UserMdfByMst.Username,''),SaleRtnMst.MdfDate"
                        + " order by isnull(SaleRtnMst.SerialNo,0)";

            // The fresh table receives the query result; the grid is bound to its DefaultView
            // further down.
            DataTable dt;
            dt = new DataTable();

            Liabrary.BaseClass.FillTable(dt, sqlQuery);

            // Runs on the filled table before the sum rows, titles and layout are set.
            GetCustomFields(dt);


            // Each entry is {column alias, "Sum", format}; quantities use three decimals and
            // amounts two. The alias must match a query column exactly, or the entry has nothing
            // to total.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            // From here the amounts use two decimals, including every tax-rate split and the three
            // GST totals.
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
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

            // Extra fields are summed under the same trimmed caption used as their alias in
            // addFldsS.
            foreach (string[] l in AdFlds)
            {
                SumRowFieldNames.Add(new string[] { l[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // Title rows are {text, font, size, colour, "", style}; the company name is
            // upper-cased.
            string strCompName = GlobalVars.gcCompName.ToUpper();
            string strCompAdd = GlobalVars.gcCompAdd1.Tostring();
            // Third title row, index 2; it can be rewritten below once the saved layout is known.
            string strRepName = "Sale Return For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strRepName, "Arial New", "10", "DarkGreen", "", "" });

            // Runs on the filled table before the saved layout is applied.
            ResetGroupBy(ref dt);

            // Layout is applied with true before binding and with false after it, and RepTitleXML
            // is checked between the two calls.
            SetGridLayoutFromXMLString(true);

            // When RepTitleXML is non-blank it replaces the default report name but keeps the
            // period suffix, e.g. "<title> For the Period 01/04/2023 To 31/03/2024", in the
            // current culture's short date format.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Binding to DefaultView keeps the grid linked to dt for the later layout and total
            // steps.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            // FOR SETTING DISPLAY FORMAT OF COLUMNS
            if (gridControl1.Columns["AvgRate"] != null)
            {
                // The column lookup returns null when the grid has no AvgRate column, so the
                // two-decimal format is set only when it is present.
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            }


            // Second layout pass, after the columns exist from the binding.
            SetGridLayoutFromXMLString(false);

            // Called last, after the data and the layout are both in place.
            SetGrandTotalRow();

        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its own
        /// parts.
        /// </summary>
        protected override void Dispose(bool disposing)
	    {
		    if (disposing && (components != null))
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }

	    /// <summary>
	    /// Designer setup for the filter panel, grid styling and tab order; it also hooks
	    /// btnShow.Click and the form Load event. The SQLQuery lines on the combos are designer
	    /// settings; RepOptionsLoad sets each combo's data source directly.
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
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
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
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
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
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboEntryFor);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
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
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.SplitterDistance = 100;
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
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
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
            this.rboPending.Location = new System.Drawing.Point(983, 73);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 5;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(923, 73);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 4;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(877, 73);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 3;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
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
            this.cboAreaId.Location = new System.Drawing.Point(576, 33);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 6;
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
            this.cboCityId.Location = new System.Drawing.Point(378, 61);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(136, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 7;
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
            this.cboAgentId.Location = new System.Drawing.Point(379, 33);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(136, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(62, 62);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 3;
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
            this.cboBookId.Location = new System.Drawing.Point(63, 33);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(237, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 2;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(379, 7);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(298, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 4;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(344, 67);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 160;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(538, 39);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 159;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(23, 38);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 157;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(319, 14);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 156;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(9, 66);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 155;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(151, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 154;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(63, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(86, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(335, 40);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 153;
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
            this.txtTDate.Location = new System.Drawing.Point(177, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(23, 10);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 152;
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
            this.cboEntryFor.Location = new System.Drawing.Point(577, 62);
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
            this.zalverioLabel17.Location = new System.Drawing.Point(531, 68);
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
            this.cboBranchId.Location = new System.Drawing.Point(733, 69);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(137, 24);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,\'\') BranchName,isnull(BranchMst.BranchId,0) Bra" +
        "nchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,\'\')");
            this.cboBranchId.TabIndex = 482;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(683, 74);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel8.TabIndex = 481;
            this.zalverioLabel8.Text = "Branch";
            // 
            // RepSaleRtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleRtn";
            this.Text = "Sale Return Register";
            this.Load += new System.EventHandler(this.RepSaleRtn_Load);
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
        /// Empty handler hooked to the filter panel's Paint event in InitializeComponent.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
