/*
 * Builds a payment voucher register from the purchase voucher tables and shows it in the inherited
 * report grid. On load, the filter combos are filled from master tables in the current database
 * and the date boxes are set to the financial year bounds. Clicking Show reads the dates and the
 * selected ids of every combo into two WHERE strings, then builds one grouped query that joins
 * voucher lines, bill adjustments and per-adjustment bank totals, and binds the result. Two
 * base-class field lists add extra amount columns, and each list feeds the SELECT, the GROUP BY
 * and the grid's sum rows, so those three must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Liabrary;


namespace Reports
{
    public partial class RepPayVouReg : Liabrary.RepOptions
    {
        /// <summary>
        /// Period bounds parsed from the date boxes; btnShow_Click uses them for the date filter,
        /// the ageing columns and the report headings.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Each holds the last id list built from one filter combo; btnShow_Click overwrites them
        /// on every run, and an empty string means that filter is not applied.
        /// </summary>
        private string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", CategoryIds = "", AreaIds = "", CityIds = "";  

        public RepPayVouReg()
        {
            // InitializeComponent wires Load to RepPayVouReg_Load and btnShow's Click to
            // btnShow_Click, so these two handlers are where the form does its work.
            InitializeComponent();
        }
    
        private void RepPayVouReg_Load(object sender, EventArgs e)
        {
            // FillComboFromXml runs before the combos get their real data sources in
            // RepOptionsLoad.
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Replaces the placeholder queries set in the designer by binding each combo to a
        /// DataTable loaded here, then sets the default period. Every list query has the same
        /// shape: a constant ColChk column of 0, a display name and an id.
        /// </summary>
        private void RepOptionsLoad()
        {
            //Fill the Combos
            rboAll.Checked = true;

            DataTable dtBook = new DataTable();
            // The book list holds only accounts whose AccType is 'PURCHASE BOOK'; their AccId is
            // what the report later matches against PurcMst.BookId.
            string cmdSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, cmdSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            // Binding a DataSource selects the first row by default, so the index is reset to -1
            // to start with no book chosen; each combo below does the same.
            cboBookId.SelectedIndex = -1;

            DataTable dtAcc = new DataTable();
            // Left joins keep accounts that have no area or city; the isnull calls turn the
            // missing parts into empty strings so the joined Address text is still built.
            cmdSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAcc, cmdSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrp = new DataTable();
            cmdSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrp, cmdSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgent = new DataTable();
            // Agents are also AccMst rows, filtered by AccType 'Agent', so the chosen ids are
            // compared with PurcMst.AgentId.
            cmdSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, cmdSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable dtCategory = new DataTable();
            cmdSql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                            " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategory, cmdSql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtArea = new DataTable();
            cmdSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                            " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, cmdSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCity = new DataTable();
            cmdSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst " +
                            " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, cmdSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;



            // The dates are written as text and parsed back, so the fields start out equal to what
            // the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime(); 
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }                         

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again here so that edits made in the boxes after load take
            // effect.
            FDate = txtFDate.Text.ToDateTime();  
            TDate = txtTDate.Text.ToDateTime();
            // Starting both strings with "where 1 = 1" lets each filter simply append " And ...".
            // cmdWhr filters the main query, while cmdWhr1 gets only the agent, book, area and
            // date conditions on PurcMst and is passed to GetAdLsFlds.
            string cmdWhr = " where 1 = 1";
            string cmdWhr1 = " where 1 = 1";
            AccIds = GetIds(cboAccId);
            // A non-empty id list goes straight inside an In (...) clause; an empty one adds no
            // condition, so selecting nothing in a combo means no filter on that field.
            if (AccIds != "") { cmdWhr = cmdWhr + " And AccMst.AccId In (" + AccIds + ")"; }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { cmdWhr = cmdWhr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }
            AgentIds = GetIds(cboAgentId);
            // Agent, book and area conditions go into both strings; account, group, category and
            // city conditions only into cmdWhr.
            if (AgentIds != "") { cmdWhr = cmdWhr + " And PurcMst.AgentId In (" + AgentIds + ")"; cmdWhr1 = cmdWhr1 + " And PurcMst.AgentId In (" + AgentIds + ")"; }
            BookIds = GetIds(cboBookId);
            if (BookIds != "") { cmdWhr = cmdWhr + " And PurcMst.BookId In (" + BookIds + ")"; cmdWhr1 = cmdWhr1 + " And PurcMst.BookId In (" + BookIds + ")"; }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "") { cmdWhr = cmdWhr + " And AccMst.CategoryId In (" + CategoryIds + ")"; }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "") { cmdWhr = cmdWhr + " And PurcMst.AreaId In (" + AreaIds + ")"; cmdWhr1 = cmdWhr1 + " And PurcMst.AreaId In (" + AreaIds + ")"; }
            CityIds = GetIds(cboCityId);
            if (CityIds != "") { cmdWhr = cmdWhr + " And AccMst.CityId In (" + CityIds + ")"; }

            // The period filter applies only when both years are after 1911; if either date has an
            // earlier year, rows are not limited by date at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With the opening box checked, rows whose PurcMst.Code is 'OPEN' are kept
                // whatever their date, alongside rows dated inside the period.
                if (chkOpening.Checked)
                {
                    cmdWhr = cmdWhr + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    cmdWhr1 = cmdWhr1 + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    cmdWhr = cmdWhr + " And convert(date,PurcMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                    cmdWhr1 = cmdWhr1 + " And convert(date,PurcMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // With All checked neither status condition is added. Close keeps only Status 'C', and
            // Pending keeps everything else, including a null status.
            if (rboClose.Checked) { cmdWhr = cmdWhr + " And isnull(PurcMst.Status,'') = 'C'"; }
            if (rboPending.Checked) { cmdWhr = cmdWhr + " And isnull(PurcMst.Status,'') <> 'C'"; }

            // Each entry gives a BankDet column name in [0] and a display name in [1].
            List<string[]> FieldsBnk = BaseClass.GetAdLsFldsBank("");
            string BankDet1 = "";
            string BankDet2 = "";
            string BankDetSum = "";
            foreach (string[] str in FieldsBnk)
            {
                // BankDetSum sums each bank column per AdjBillId inside the derived table.
                // BankDet1 selects those sums by their display name, and BankDet2 repeats them in
                // the GROUP BY. Every piece ends in a comma because it is spliced in ahead of
                // further column items.
                BankDetSum = BankDetSum + " Round( isnull(sum(BankDet." + str[0] + "),0),0) as [" + str[1].Tostring().Trim() + "],";
                BankDet1 = BankDet1 + "isnull(BankDet.[" + str[1].Tostring().Trim() + "],0) as [" + str[1].Tostring().Trim() + "],";
                BankDet2 = BankDet2 + "isnull(BankDet.[" + str[1].Tostring().Trim() + "],0),";
            }

            // Each entry gives a PurcMst column name in [0] and a display name in [1]; cmdWhr1 is
            // passed along with the table name.
            List<string[]> Fields = BaseClass.GetAdLsFlds("PurcMst", cmdWhr1);
            string PayVouDet1 = "";
            string PayVouDet2 = "";
            foreach (string[] str in Fields)
            {
                // The SELECT item is rounded but the GROUP BY item is the plain isnull expression.
                // SQL Server accepts this because the rounded value derives from a grouped
                // expression; any new non-aggregate column must likewise get a GROUP BY entry.
                PayVouDet1 = PayVouDet1 + " Round( isnull(PurcMst." + str[0] + ",0),0) as [" + str[1].Tostring().Trim() + "],";
                PayVouDet2 = PayVouDet2 + "isnull(PurcMst." + str[0] + ",0),";
            }

            // Rows are grouped per voucher: line quantities are summed and rates averaged. BalAmt
            // is NetAmt minus received, less and returned amounts, plus additions, so 1000 - 600 -
            // 50 - 100 + 20 gives 270. Days counts from SerialDt to TDate, and DiffDays subtracts
            // DueDays, so 30 days with DueDays 20 gives 10. MonthName numbers April as 1, giving
            // "1-April", while February becomes 2 + 9, giving "11-February".
            string cmdStr = "Select isnull(BookMst.AccName,'') BookName,PurcMst.SerialDt,isnull(PurcMst.SerialNo,0) VoucherNo,isnull(PurcMst.SerialChr,'') VoucherChr, isnull(AccMst.AccName,'') AccName, ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' +  isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AccMst.CategoryType,'') CategoryType, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AccMst.Pan,'') Pan, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(sum(PurcDet.PCase),0) PCase, isnull(PurcMst.ChlNo,0) ChlNo,convert(varchar(10),PurcMst.ChlDt,3) ChlDt, isnull(PurcMst.OrdNo,0) OrdNo,convert(varchar(10),PurcMst.OrdDt,3) OrdDt, isnull(sum(PurcDet.Box),0) Box, isnull(sum(PurcDet.Pcs),0) Pcs,isnull(sum(PurcDet.NetPcs),0) NetPcs,isnull(sum(PurcDet.FCase),0) FCase, isnull(sum(PurcDet.FBox),0) FBox, isnull(sum(PurcDet.FPcs),0) FPcs,isnull(sum(PurcDet.FNetPcs),0) FNetPcs,round(isnull(avg(PurcDet.Rate),0),2) AvgRate,round(isnull(avg(PurcDet.MstRate),0),2) AvgMstRate, round(isnull(PurcMst.CurrencyRate,0),2) CurrencyRate, round(isnull(PurcMst.CurrencyAmt,0),2) CurrencyAmt,  isnull(CurrencyMst.CurrencyName,'') Currency, round( isnull(PurcMst.TAmt,0),2 ) Amt, round(isnull(PurcMst.TDiscAmt,0),2) DiscAmt, round(isnull(TDisc1Amt,0),2) Disc1Amt, round(isnull(PurcMst.TVatAmt,0),2) VatAmt, round(isnull(PurcMst.TCessAmt,0),2) CessAmt, round(isnull(PurcMst.TGAmt,0),2) GAmt, isnull(PurcMst.TAdvanceAmt,0) TAdvanceAmt, round(isnull(PurcMst.NetAmt,0),2) BillAmt, Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, isnull(PurcMst.NetAmt,0)  - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2)  - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  + Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, isnull(PurcMst.Lrno,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt,isnull(PurcMst.Mode,'') Mode,isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.FormNo,'') FormNo, isnull(PurcMst.Remarks,'') Remark, isnull(PurcMst.LocalOgs,'') LocalOgs,  Round(isnull(PurcMst.gAmt0,0),2) gAmt0, round(isnull(PurcMst.gAmt4,0),2) gAmt4, round(isnull(PurcMst.gAmt12,0),2) gAmt12, round(isnull(PurcMst.Vat0Amt,0),2) Vat0Amt, round(isnull(PurcMst.Vat4Amt,0),2) Vat4Amt, round(isnull(PurcMst.Vat12Amt,0),2) Vat12Amt, round(isnull(PurcMst.Cess0Amt,0),2) Cess0Amt, round(isnull(PurcMst.Cess4Amt,0),2) Cess4Amt, round(isnull(PurcMst.Cess12Amt,0),2) Cess12Amt, isnull(TransportMst.TransportName,'') TransportName," + PayVouDet1 + BankDet1 + " isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,PurcMst.SerialDt,convert(date," + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, Round(datediff(d,PurcMst.SerialDt,convert(date," + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ") ) - isnull(PurcMst.DueDays,0),0) DiffDays, convert(nvarchar,case when Month(PurcMst.SerialDt) > 3 then (Month(PurcMst.SerialDt) - 3) else (Month(PurcMst.SerialDt) + 9) end ) + '-' + DateName(month,PurcMst.SerialDt) as MonthName From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId " +
                          "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code" +
             " left join ( select " + BankDetSum + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
             "             From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.BankDet " +
             "            left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
             "            group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId" +
             " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId" +
             cmdWhr + " group by PurcMst.SerialDt,isnull(PurcMst.SerialNo,0),isnull(PurcMst.SerialChr,''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), isnull(AccMst.CategoryType,''),isnull(CategoryMst.CategoryName,''), isnull(PurcMst.ChlNo,0),convert(varchar(10),PurcMst.ChlDt,3), isnull(PurcMst.OrdNo,0),convert(varchar(10),PurcMst.OrdDt,3), isnull(AccMst.BlockNo,''),isnull(AccMst.LandMark,''),isnull(AccMst.Street,''), isnull(AccMst.Pan,''),isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcMst.Remarks,''), isnull(PurcMst.CurrencyRate,0),isnull(PurcMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), isnull(PurcMst.TAmt,0),isnull(PurcMst.TDiscAmt,0) ,isnull(PurcMst.TDisc1Amt,0),isnull(PurcMst.TVatAmt,0) , isnull(PurcMst.TCessAmt,0) ,isnull(PurcMst.TGAmt,0) ,isnull(PurcMst.TAdvanceAmt,0), isnull(PurcMst.TGAmt,0),isnull(PurcMst.NetAmt,0),convert(varchar(10),PurcMst.LrDt,3), isnull(PurcMst.Lrno,''),isnull(PurcMst.Mode,''),isnull(PurcMst.RdUrd,''),isnull(AdjBillMst.PrevTotAdd,0), isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0), isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0), isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0), isnull(PurcMst.FormNo,''),isnull(PurcMst.LocalOgs,''),isnull(PurcMst.gAmt0,0),isnull(PurcMst.gAmt4,0),isnull(PurcMst.gAmt12,0), isnull(PurcMst.Vat0Amt,0),isnull(PurcMst.Vat4Amt,0),isnull(PurcMst.Vat12Amt,0), isnull(PurcMst.Cess0Amt,0),isnull(PurcMst.Cess4Amt,0),isnull(PurcMst.Cess12Amt,0), isnull(TransportMst.TransportName,'')," + PayVouDet2 + BankDet2 + " isnull(PurcMst.DueDays,0),convert(varchar(10),PurcMst.DueDate,3), isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0) order by isnull(PurcMst.SerialNo,0)";

            DataTable dtDisp = new DataTable();

            Liabrary.BaseClass.FillTable(dtDisp, cmdStr);

            // GetCustomFields receives the filled table before any sum rows, titles or grid layout
            // are set.
            base.GetCustomFields(dtDisp);

            // Each SumRowFieldNames entry is a column name, the aggregate to apply and a number
            // format. The names must match the column aliases in the query.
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
            this.SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });

            // The dynamic voucher and bank columns get sum rows under the same trimmed display
            // names used as their aliases, so each extra column is totalled too.
            foreach (string[] str in Fields)
            {
                this.SumRowFieldNames.Add(new string[] { str[1].Tostring().Trim(), "Sum", "0.00" });
            }

            foreach (string[] str in FieldsBnk)
            {
                this.SumRowFieldNames.Add(new string[] { str[1].Tostring().Trim(), "Sum", "0.00" });
            }

            string SchlName = GlobalVars.gcCompName.ToUpper();
            string SchlAdd = GlobalVars.gcCompAdd1.Tostring();
            // The heading is built from FDate and TDate, so it shows the parsed dates rather than
            // the raw box text.
            string RepHead1 = "Payment Voucher Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text, font name, size, colour, an unused empty slot and a
            // style. The code below replaces index 2 by position, so rows added before RepHead1
            // would shift it.
            this.TitleRows.Add(new string[] { SchlName, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { SchlAdd, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { RepHead1, "Arial New", "10", "DarkGreen", "", "" });
            // ResetGroupBy and the first SetGridLayoutFromXMLString call both run before the table
            // is bound to the grid.
            base.ResetGroupBy(ref dtDisp, null);
            base.SetGridLayoutFromXMLString(true);

            if (RepTitleXML.Tostring().Trim() != "")
            {
                // A non-empty saved title replaces only the report name in the third row and keeps
                // the period suffix.
                this.TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The grid binds to the table's DefaultView. Layout is applied once more after
            // binding, and then the grand total row is set.
            this.gridControl1.SetDataBinding(dtDisp.DefaultView, string.Empty);
            // Each format is set only if that column exists in the grid.
            if (this.gridControl1.Columns["AvgRate"] != null) { this.gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00"; }
            if (this.gridControl1.Columns["CurrencyRate"] != null) { this.gridControl1.Columns["CurrencyRate"].FormatSpecifier = "0.00"; }
            base.SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void zalverioLabel9_Click(object sender, EventArgs e)
        {
        }

    }
}
