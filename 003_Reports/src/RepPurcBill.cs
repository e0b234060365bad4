/*
 * Builds a purchase invoice register in a grid and lets the user set or clear a GSTR 3B date on
 * the listed invoices. On load, RepOptionsLoad fills every filter combo from master tables in the
 * current database and sets the period to the financial year. btnShow_Click turns the combos,
 * check boxes and radio buttons into SQL WHERE text. It adds columns for extra PurcMst and bank
 * fields found at run time, runs one grouped query, and binds the result with totals and title
 * rows. The two GST 3B handlers then write straight to PurcMst, using the PurcId and Gst3BDt
 * values held in the grid rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Linq;
using Xceed.Grid;



namespace Reports
{
    public partial class RepPurcBill : Liabrary.RepOptions
    {
        /// <summary>
        /// Report period. It is read back from the date boxes on load and again on each Show. TDate
        /// is also the reference day for the Days and DiffDays columns.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Comma-separated id lists taken from the combos on the last Show. An empty string means
        /// that filter adds no condition.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string CategoryIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string BranchIds = "";



        /// <summary>
        /// Only builds the designer controls. Data loading waits for the Load event.
        /// </summary>
        public RepPurcBill()
        {
            InitializeComponent();
        }


        /// <summary>
        /// RepOptionsLoad runs after FillComboFromXml returns, so the data sources, cleared
        /// selections and default dates it sets come last.
        /// </summary>
        private void RepPurcBill_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }


        /// <summary>
        /// Binds each filter combo to a DataTable whose first column, ColChk, is always 0, followed
        /// by a display name and an id. DisplayMember and ValueMember are set before DataSource so
        /// the binding uses them from the start. SelectedIndex -1 leaves nothing picked. All starts
        /// checked, so Show applies no status filter until Close or Pending is chosen.
        /// </summary>
        void RepOptionsLoad()
        {
            rboAll.Checked = true;
            DataTable lTempBook = new DataTable();
            // The Book list holds accounts whose AccType, with null read as empty, is outside the
            // listed types. It is ordered by name.
            string lQry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                            + " where isnull(AccMst.AccType,'') Not In ( 'SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(lTempBook, lQry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = lTempBook;
            cboBookId.SelectedIndex = -1;


            DataTable lTempAcc = new DataTable();
            // The Account list adds an Address column built from block, landmark, street, area and
            // city. The left joins keep accounts with no area or city, and those parts become
            // empty strings.
            lQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(lTempAcc, lQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = lTempAcc;
            cboAccId.SelectedIndex = -1;

            DataTable lTempAcGrp = new DataTable();
            // Account groups, areas, categories, cities and branches each come straight from their
            // own master table, ordered by name.
            lQry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(lTempAcGrp, lQry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = lTempAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable lTempAgent = new DataTable();
            // The Agent list holds only accounts whose AccType equals 'Agent'.
            lQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(lTempAgent, lQry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = lTempAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable lTempCategory = new DataTable();
            lQry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(lTempCategory, lQry);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = lTempCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable lTempArea = new DataTable();
            lQry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(lTempArea, lQry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = lTempArea;
            cboAreaId.SelectedIndex = -1;

            DataTable lTempCity = new DataTable();
            lQry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(lTempCity, lQry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = lTempCity;
            cboCityId.SelectedIndex = -1;



            DataTable lTempBranch = new DataTable();
            lQry = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " +
                        GlobalVars.gCurDatabase + ".dbo.BranchMst  order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(lTempBranch, lQry);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = lTempBranch;
            cboBranchId.SelectedIndex = -1;


            // Sets the period to the financial year and parses the box text back, so FDate and
            // TDate match what the boxes show in short-date form.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }


        /// <summary>
        /// Builds two filter strings. lcond filters the main query. lJcond holds only the PurcMst
        /// conditions (agent, book, area and period) and is passed to GetAdLsFlds. Both start as '
        /// where 1 = 1' so every later filter can simply be appended with ' And'.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Besides the WHERE text, TDate feeds the Days column (InvDt to TDate) and DiffDays,
            // which subtracts DueDays. For example, 10 days elapsed with 30 due days gives Days 10
            // and DiffDays -20.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            string lcond = " where 1 = 1";
            string lJcond = " where 1 = 1";

            // This replaces the starting clause instead of appending to it. Later ' And'
            // conditions still attach to it. lJcond keeps its own starting clause and never gets
            // this code test.
            if (chkOnlyGenPurc.Checked)
            {
                lcond = " Where isnull(PurcMst.Code,'') = 'GPRC'";
            }

            // Each GetIds result goes inside In (...) without quotes. For example, ids 3 and 7
            // produce ' And AccMst.AccId In (3,7)'.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                lcond = lcond + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                lcond = lcond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                lcond = lcond + " And PurcMst.AgentId In (" + AgentIds + ")";
                lJcond = lJcond + " And PurcMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                lcond = lcond + " And PurcMst.BookId In (" + BookIds + ")";
                lJcond = lJcond + " And PurcMst.BookId In (" + BookIds + ")";
            }

            // Category and city filter on the account's master fields. Area filters on
            // PurcMst.AreaId, the area saved on the invoice.
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                lcond = lcond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                lcond = lcond + " And PurcMst.AreaId In (" + AreaIds + ")";
                lJcond = lJcond + " And PurcMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                lcond = lcond + " And AccMst.CityId In (" + CityIds + ")";
            }

            // The branch filter goes into lcond only, so it does not narrow the extra-field
            // lookup.
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                lcond = lcond + " And PurcMst.BranchId In (" + BranchIds + ")";
            }


            // If either date has a year of 1911 or earlier, no period condition is added, and
            // invoices of any date pass.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // With opening ticked, invoices coded OPEN pass whatever their date. The
                    // parentheses keep the or from loosening the other And conditions.
                    lcond = lcond + " And ( isnull(PurcMst.Code,'') In( 'OPEN') or  convert(date,PurcMst.InvDt,106) between " + Liabrary.BaseClass.v2c(FDate.ToString(),"D") + " And " + Liabrary.BaseClass.v2c(TDate.ToString(), "D") + ")";
                    lJcond = lJcond + " And ( isnull(PurcMst.Code,'') In( 'OPEN') or  convert(date,PurcMst.InvDt,106) between " + Liabrary.BaseClass.v2c(FDate.ToString(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.ToString(), "D") + ")";
                }
                else
                {
                    lcond = lcond + " And convert(date,PurcMst.InvDt,106) between " + Liabrary.BaseClass.v2c(FDate.ToString(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.ToString(), "D");
                    lJcond = lJcond + " And convert(date,PurcMst.InvDt,106) between " + Liabrary.BaseClass.v2c(FDate.ToString(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.ToString(), "D");
                }
            }

            // All adds nothing. Close keeps Status 'C'. Pending keeps every other value, and a
            // null status counts as pending.
            if (rboClose.Checked)
            {
                lcond = lcond + " And isnull(PurcMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                lcond = lcond + " And isnull(PurcMst.Status,'') <> 'C'";
            }

            // Each entry gives a BankDet column name in [0] and its caption in [1]. The caption
            // becomes an output column name and later a summed total.
            List<string[]> lAdLs = Liabrary.BaseClass.GetAdLsFldsBank("");

            string lBankTitles = "";
            string lBankFlds = "";
            string lBankISnullFlds = "";
            foreach (string[] lStr in lAdLs)
            {
                // lBankISnullFlds sums the raw column inside the BankDet subquery under the
                // caption. lBankTitles reads that caption in the outer select, and lBankFlds
                // repeats it for the group by. All three end with a comma, so the fixed text after
                // them continues the list. The subquery groups by AdjBillId, so each adjustment
                // bill joins at most one row of bank totals.
                lBankISnullFlds = lBankISnullFlds + " Round( isnull(sum(BankDet." + lStr[0] + "),0),2) as [" + lStr[1].Tostring().Trim() + "],";
                lBankTitles = lBankTitles + "isnull(BankDet.["+lStr[1].Tostring().Trim()+"],0) as [" + lStr[1].Tostring().Trim() + "],";
                lBankFlds = lBankFlds + "isnull(BankDet.["+lStr[1].Tostring().Trim()+"],0),";
            }


            // Extra PurcMst fields are listed using lJcond, the PurcMst-only filter.
            List<string[]> lAdLs1 = BaseClass.GetAdLsFlds("PurcMst", lJcond);

            string lTitles1 = "";
            string lTitles2 = "";
            string lFlds1 = "";
            string lFlds2 = "";
            foreach (string[] lStr in lAdLs1)
            {
                // The percent column is the first eight characters of the field name plus 'Perc';
                // a field named 'AddAmt01Val' would give 'AddAmt01Perc'. A name shorter than eight
                // characters makes Substring throw. The caption simply gets 'Perc' appended.
                string lFCol = lStr[0].Substring(0, 8) + "Perc";
                string lDisp = lStr[1] + "Perc";

                // lTitles1 and lTitles2 are select expressions, and lFlds1 and lFlds2 are the
                // matching group-by expressions. They must stay in step, because every
                // non-aggregated select column also has to appear in the group by.
                lTitles1 = lTitles1 + " Round( isnull(PurcMst." + lStr[0] + ",0),2) as [" + lStr[1].Tostring().Trim() + "],";
                lTitles2 = lTitles2 + " Round( isnull(PurcMst." + lFCol + ",0),2) as [" + lDisp.Tostring().Trim() + "],";
                lFlds1 = lFlds1 + "isnull(PurcMst." + lStr[0] + ",0),";
                lFlds2 = lFlds2 + "isnull(PurcMst." + lFCol + ",0),";
            }

            // Gives one row per invoice. PurcDet is joined and summed while master values are
            // grouped, so any new plain column must be added to the group by as well. BalAmt is
            // FinalAmt minus received, less and return amounts plus additions: 1000 - 600 - 50 -
            // 100 + 20 = 270. NewGstNo shows only when the invoice date is on or after the
            // account's NewGstDate. MonthName numbers April as 1 and March as 12, since a month
            // above 3 gives month - 3 and otherwise month + 9.
            string lQry = "Select isnull(BookMst.AccName,'') BookName,PurcMst.SerialDt,isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr,isnull(PurcMst.InvNo,0) InvNo, "
            + " PurcMst.InvDt InvDate,PurcMst.FDate,PurcMst.EDate,isnull(PurcMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName, "
            + " case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' +  isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address,"
            + " isnull(StateMst.StateName,'') StateName, isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AccMst.CategoryType,'') CategoryType, "
            + " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AccMst.Pan,'') Pan, isnull(AccMst.GstNo,'') GstNo,"
            + " isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(sum(PurcDet.PCase),0) PCase, "
            + " isnull(PurcMst.ChlNo,0) ChlNo,convert(varchar(10),PurcMst.ChlDt,3) ChlDt, isnull(PurcMst.IsRcm, '') IsRcm, "
            + " isnull(PurcMst.OrdNo,0) OrdNo,convert(varchar(10),PurcMst.OrdDt,3) OrdDt, isnull(PurcMst.TCSPer,0) TCSPer,isnull(PurcMst.TCSAmt,0) TCSAmt, isnull(PurcMst.RndOffAmt,0) ROff, "
            + " isnull(PurcMst.FinalAmt,0) FinalAmt, isnull(PurcMst.TdsPer,0) TdsPer,isnull(PurcMst.TdsAmt,0) TdsAmt,isnull(PurcMst.PaybleAmt,0) PaybleAmt, "
            + " isnull(sum(PurcDet.Box),0) Box, isnull(sum(PurcDet.Pcs),0) Pcs,isnull(sum(PurcDet.Pcs),0) TmpPcs,isnull(sum(PurcDet.NetPcs),0) NetPcs,"
            + " isnull(sum(PurcDet.FCase),0) FCase, isnull(sum(PurcDet.FBox),0) FBox, isnull(sum(PurcDet.FPcs),0) FPcs,isnull(sum(PurcDet.FNetPcs),0) FNetPcs, round(isnull(sum(PurcDet.AddAmt),0),2) AddAmt, round(isnull(avg(PurcDet.Rate),0),2) AvgRate,"
            + " round(isnull(avg(PurcDet.MstRate),0),2) AvgMstRate, round(isnull(PurcMst.CurrencyRate,0),2) CurrencyRate, round(isnull(PurcMst.CurrencyAmt,0),2) CurrencyAmt, "
            + " isnull(CurrencyMst.CurrencyName,'') Currency, round( isnull(PurcMst.TAmt,0),2 ) Amt, round(isnull(PurcMst.TDiscAmt,0),2) DiscAmt, "
            + " round(isnull(PurcMst.TDisc1Amt,0),2) Disc1Amt, round(isnull(PurcMst.TDisc2Amt,0),2) Disc2Amt,round(isnull(sum(PurcDet.VatAmt),0),2) VatAmt, "
            + " round(isnull(sum(PurcDet.CessAmt),0),2) CessAmt, round(isnull(PurcMst.TGAmt,0),2) GAmt, round(isnull(PurcMst.NetAmt,0),2) BillAmt, "
            + " isnull(Sum(PurcDet.GstGAmt),0) GstGrossAmt, Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, "
            + " Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, "
            + " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, "
            + " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, "
            + " isnull(PurcMst.FinalAmt,0)  - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) " +
              " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) " +
              " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
              " + Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, "
            + " isnull(PurcMst.eBillNo,'') eBillNo,PurcMst.eBillDt, isnull(PurcMst.Lrno,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt,isnull(PurcMst.Mode,'') Mode,isnull(PurcMst.RdUrd,'') RdUrd,"
            + " isnull(PurcMst.FormNo,'') FormNo, isnull(PurcMst.Remarks,'') Remark, isnull(PurcMst.LocalOgs,'') LocalOgs, "
            + " Round(isnull(PurcMst.gAmt0,0),2) gAmt0, round(isnull(PurcMst.gAmt4,0),2) gAmt4, round(isnull(PurcMst.gAmt12,0),2) gAmt12, "
            + " round(isnull(PurcMst.Vat0Amt,0),2) Vat0Amt, round(isnull(PurcMst.Vat4Amt,0),2) Vat4Amt, round(isnull(PurcMst.Vat12Amt,0),2) Vat12Amt, "
            + " round(isnull(PurcMst.Cess0Amt,0),2) Cess0Amt, round(isnull(PurcMst.Cess4Amt,0),2) Cess4Amt, round(isnull(PurcMst.Cess12Amt,0),2) Cess12Amt, "
            + " isnull(PurcMst.SGst0Amt,0) SGst0Amt,isnull(PurcMst.SGst5Amt,0) SGst5Amt,isnull(PurcMst.SGst12Amt,0) SGst12Amt, "
            + " isnull(PurcMst.SGst18Amt,0) SGst18Amt,isnull(PurcMst.SGst28Amt,0) SGst28Amt, "
            + " isnull(PurcMst.CGst0Amt,0) CGst0Amt,isnull(PurcMst.CGst5Amt,0) CGst5Amt,isnull(PurcMst.CGst12Amt,0) CGst12Amt, "
            + " isnull(PurcMst.CGst18Amt,0) CGst18Amt,isnull(PurcMst.CGst28Amt,0) CGst28Amt, "
            + " isnull(PurcMst.IGst0Amt,0) IGst0Amt,isnull(PurcMst.IGst5Amt,0) IGst5Amt,isnull(PurcMst.IGst12Amt,0) IGst12Amt, "
            + " isnull(PurcMst.IGst18Amt,0) IGst18Amt,isnull(PurcMst.IGst28Amt,0) IGst28Amt, "
            + " isnull(PurcMst.TSGstAmt,0) TSGstAmt,isnull(PurcMst.TCGstAmt,0) TCGstAmt,isnull(PurcMst.TIGstAmt,0) TIGstAmt, "
            + " isnull(sum(PurcDet.FSGstAmt),0) FSGstAmt,isnull(sum(PurcDet.FCGstAmt),0) FCGstAmt,isnull(sum(PurcDet.FIGstAmt),0) FIGstAmt, "
            + " isnull(VehicleMst.VehicleNumber,'') VehicleNo, "
            + " isnull(TransportMst.TransportName,'') TransportName,"

            + lTitles1 + lTitles2 + lBankTitles

            + " isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, isnull(PurcMst.RndOff,0) RndOff, "
            + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
            + " isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchCode,'') BranchCode, "
            + " datediff(d,PurcMst.InvDt,convert(date," + Liabrary.BaseClass.v2c(TDate.ToString(),"D") + ") ) as Days, "
            +" Round(datediff(d,PurcMst.InvDt,convert(date," + Liabrary.BaseClass.v2c(TDate.ToString(), "D") + ") ) - isnull(PurcMst.DueDays,0),0) DiffDays, "
            +" convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName, "
            + " isnull(UserMst.Username,'') Username, PurcMst.Gst3BDt,PurcMst.PurcId"
            + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcMst.BranchId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId "
            + "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code "
            + " left join ( select " + lBankISnullFlds + " isnull(AdjBillMst.AdjBillId,0) AdjBillId "
            + "             From " + GlobalVars.gCurDatabase + ".dbo.BankDet "
            + "             left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId "
            + "             group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcMst.VehicleId "
            + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcMst.CrtBy"
            + lcond
            + " group by PurcMst.SerialDt,isnull(PurcMst.SerialNo,0),isnull(PurcMst.SerialChr,''),isnull(PurcMst.InvNo,0),PurcMst.InvDt,convert(varchar(10),PurcMst.InvDt,3),isnull(PurcMst.TaxType,''), "
            + " PurcMst.FDate,PurcMst.EDate,isnull(PurcMst.eBillNo,''),PurcMst.eBillDt, isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''), "
            + " AccMst.NewGstDate,isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''),isnull(VehicleMst.VehicleNumber,''), "
            + " isnull(AccMst.CategoryType,''),isnull(CategoryMst.CategoryName,''), "
            + " isnull(PurcMst.ChlNo,0), convert(varchar(10),PurcMst.ChlDt,3),isnull(PurcMst.IsRcm, ''), "
            + " isnull(PurcMst.OrdNo,0),convert(varchar(10),PurcMst.OrdDt,3), isnull(PurcMst.TCSPer,0),isnull(PurcMst.TCSAmt,0),isnull(PurcMst.RndOffAmt,0),isnull(PurcMst.FinalAmt,0), "
            + " isnull(PurcMst.TdsPer,0),isnull(PurcMst.TdsAmt,0),isnull(PurcMst.PaybleAmt,0), "
            + " isnull(AccMst.BlockNo,''),isnull(AccMst.LandMark,''),isnull(AccMst.Street,''), "
            + " isnull(AccMst.Pan,''),isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''),isnull(StateMst.StateName,''), "
            + " isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcMst.Remarks,''), "
            + " isnull(PurcMst.CurrencyRate,0),isnull(PurcMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), "
            + " isnull(PurcMst.TAmt,0),isnull(PurcMst.TDiscAmt,0) ,isnull(PurcMst.TDisc1Amt,0),isnull(PurcMst.TDisc2Amt,0), "
            + " isnull(PurcMst.TGAmt,0) , isnull(PurcMst.TGAmt,0),isnull(PurcMst.NetAmt,0),convert(varchar(10),PurcMst.LrDt,3), "
            + " isnull(PurcMst.Lrno,''),isnull(PurcMst.Mode,''),isnull(PurcMst.RdUrd,''),isnull(AdjBillMst.PrevTotAdd,0), "
            + " isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0), "
            + " isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0), "
            + " isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0), isnull(PurcMst.FormNo,''),isnull(PurcMst.LocalOgs,''),"
            + " isnull(PurcMst.gAmt0,0),isnull(PurcMst.gAmt4,0),isnull(PurcMst.gAmt12,0), "
            + " isnull(PurcMst.Vat0Amt,0),isnull(PurcMst.Vat4Amt,0),isnull(PurcMst.Vat12Amt,0), "
            + " isnull(PurcMst.Cess0Amt,0),isnull(PurcMst.Cess4Amt,0),isnull(PurcMst.Cess12Amt,0), "
            + " isnull(PurcMst.SGst0Amt,0) ,isnull(PurcMst.SGst5Amt,0),isnull(PurcMst.SGst12Amt,0), "
            + " isnull(PurcMst.SGst18Amt,0),isnull(PurcMst.SGst28Amt,0) , "
            + " isnull(PurcMst.CGst0Amt,0) ,isnull(PurcMst.CGst5Amt,0) ,isnull(PurcMst.CGst12Amt,0), "
            + " isnull(PurcMst.CGst18Amt,0),isnull(PurcMst.CGst28Amt,0), "
            + " isnull(PurcMst.IGst0Amt,0) ,isnull(PurcMst.IGst5Amt,0) ,isnull(PurcMst.IGst12Amt,0) , "
            + " isnull(PurcMst.IGst18Amt,0),isnull(PurcMst.IGst28Amt,0) , "
            + " isnull(PurcMst.TSGstAmt,0),isnull(PurcMst.TCGstAmt,0),isnull(PurcMst.TIGstAmt,0), "
            + " isnull(TransportMst.TransportName,'')," + lFlds1 + lFlds2 + lBankFlds
            + " isnull(PurcMst.DueDays,0),convert(varchar(10),PurcMst.DueDate,3), isnull(PurcMst.RndOff,0), "
            + " isnull(BranchMst.BranchName,''), isnull(BranchMst.BranchCode,''), "
            + " isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0), "
            + " isnull(UserMst.Username,''),  PurcMst.Gst3BDt,PurcMst.PurcId order by isnull(PurcMst.SerialNo,0)";

            // GetCustomFields works on the filled table before it is grouped and bound.
            DataTable lTemp = new DataTable();
            BaseClass.FillTable(lTemp, lQry);
            GetCustomFields(lTemp);

            // Each entry is a column name, an aggregate and a format. Count columns use three
            // decimals and money columns two.
            this.SumRowGroupColorName = "LightBlue";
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
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGrossAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "FSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RndOff", "Sum", "0.00" });

            // Adds totals for the captions built at run time. These names must match the aliases
            // used in the select, or the total has no column to attach to.
            foreach (string[] lStr in lAdLs1)
            {
                SumRowFieldNames.Add(new string[] { lStr[1].Tostring().Trim(), "Sum", "0.00" });
            }

            foreach (string[] lStr in lAdLs)
            {
                SumRowFieldNames.Add(new string[] { lStr[1].Tostring().Trim(), "Sum", "0.00" });
            }


            // The three title rows are the upper-cased company name, the first address line, and
            // the period line.
            string lCompName = GlobalVars.gcCompName.ToUpper();
            string lAdd = Liabrary.Extension.Tostring(GlobalVars.gcCompAdd1);
            string lTitle = "Purchase Invoice Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row is its text, a font name, size and colour, an empty fifth value, and
            // a style.
            TitleRows.Add(new string[] { lCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { lAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { lTitle, "Arial New", "10", "DarkGreen", "", "" });
      

            // ResetGroupBy takes lTemp by ref, so the table bound below is whatever it leaves
            // there.
            ResetGroupBy(ref lTemp, null);

            // Layout is applied from XML once before binding (true) and once after (false). The
            // AvgRate and CurrencyRate formats are set in between, once the columns exist.
            SetGridLayoutFromXMLString(true);

            // A saved report title replaces the default wording of TitleRows[2] and keeps the
            // period suffix. Index 2 is the period line only when the list held just the three
            // rows added above.
            if(Liabrary.Extension.Tostring(RepTitleXML).Trim()!="")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            gridControl1.SetDataBinding(lTemp.DefaultView, string.Empty);
            // Each format is set only when that column exists in the bound grid.
            if (gridControl1.Columns["AvgRate"] != null)
                gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            if (gridControl1.Columns["CurrencyRate"] != null)
                gridControl1.Columns["CurrencyRate"].FormatSpecifier = "0.00";

            SetGridLayoutFromXMLString(false);

            // Grand totals are built after the final layout pass, from the SumRowFieldNames
            // entries added above.
            SetGrandTotalRow();

            // Makes Gst3BDt editable and hooks the Space key on its template cell. Removing the
            // handler before adding it stops repeated Show clicks from attaching it more than
            // once.
            if (gridControl1.Columns["Gst3BDt"] != null)
            {
                gridControl1.Columns["Gst3BDt"].ReadOnly = false;

                (gridControl1.DataRowTemplate.Cells["Gst3BDt"] as Xceed.Grid.VisualGridElement).KeyDown -= new KeyEventHandler(RepPurcBill_KeyDown);
                (gridControl1.DataRowTemplate.Cells["Gst3BDt"] as Xceed.Grid.VisualGridElement).KeyDown += new KeyEventHandler(RepPurcBill_KeyDown);

            }
        }

        /// <summary>
        /// Space on the current, editable Gst3BDt cell clears that invoice's Gst3BDt in PurcMst,
        /// but only when the cell holds a year after 2000. It needs a PurcId column in the grid and
        /// does nothing otherwise. The handler itself does not change the cell value.
        /// </summary>
        private void RepPurcBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                Xceed.Grid.DataCell lDataCell = (sender as Xceed.Grid.DataCell);
                if (lDataCell != null)
                {
                    // All three checks must hold. A read-only cell, a different field, or a cell
                    // that is not current is ignored.
                    if (lDataCell.ReadOnly == false && lDataCell.FieldName == "Gst3BDt" && lDataCell.IsCurrent)
                    {
                        Xceed.Grid.CellRow lrt = lDataCell.ParentRow;
                        if (lrt == null) return;
                        if (lrt.ParentGrid.Columns["PurcId"] != null)
                        {
                            if (lrt.Cells["Gst3BDt"].Value.ToDateTime().Year > 2000)
                            {
                                int lClaimId = lrt.Cells["PurcId"].Value.ToInt32();

                                // lClaimId holds the row's PurcId. It is the only condition in the
                                // WHERE, so just that invoice is cleared.
                                string lQry = ""

                                + " update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set Gst3BDt = null "
                                + " Where isnull(PurcId,0) = " + lClaimId.ToString();
                                BaseClass.ExecuteSQL(lQry);
                                MessageBox.Show("Gst3B Date Update in Purchase", "Bluefield Soft");

                            }

                        }

                    }

                }

            }
        }

        /// <summary>
        /// Runs once the GST 3B date box passes validation. Answering No, the default button, stops
        /// the handler with nothing written.
        /// </summary>
        private void txtGST3BDate_Validated(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Do you want to Update GSTR 3B Date ?", "Bluefield Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // PurcId must be shown in the grid, because each row's id is read from that column.
            if (gridControl1.Columns["PurcId"] == null)
            {
                MessageBox.Show("Please open PurcId field", "Bluefield Soft");
                return;
            }

            // A date in year 2000 or earlier updates nothing. Otherwise, each grid row whose
            // Gst3BDt year is below 2000 gets the entered date, and rows already dated keep
            // theirs. The grid is not reloaded, so it shows the old values until Show runs again.
            if (txtGST3BDate.Text.ToDateTime().Year > 2000)
            {
                foreach (Xceed.Grid.DataRow lRow in gridControl1.DataRows)
                {
                    if (lRow.Cells["Gst3BDt"].Value.ToDateTime().Year < 2000)
                    {
                        int lPurcId = lRow.Cells["PurcId"].Value.ToInt32();

                        // The SQL repeats the year test on the stored value and also leaves out
                        // invoices whose IsRcm is 'Y'. For a row that passes the grid check,
                        // either condition can still stop the update.
                        string lQry = " Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst  set Gst3BDt = " + Liabrary.BaseClass.v2c(txtGST3BDate.Text, "D")
                            + " Where PurcId = " + lPurcId.ToString()
                            + " And Year(isnull(PurcMst.Gst3BDt,0)) < 2000  And isnull(PurcMst.IsRcm,'') <> 'Y' ";
                        BaseClass.ExecuteSQL(lQry);
                    }
                }
            }
        }
    }
}
