/*
 * A job invoice register report form. On load it binds the filter combos to lookup queries and
 * sets the date boxes to the financial year. When Show is clicked, it reads the chosen IDs and
 * options into fields and builds a WHERE clause from them. It then runs one large query over sale
 * headers joined to account, branch, adjustment and bank totals, adds sum rows and titles, and
 * binds the result to the grid. Load must run before Show, because Show reads the IDs from the
 * combos that Load fills.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;


namespace Reports
{
    /// <summary>
    /// Report screen built on RepOptions. The grid, the buttons, TitleRows, SumRowFieldNames,
    /// GetIds and the layout helpers used below all come from that base class and are not declared
    /// here.
    /// </summary>
    public class RepClearingInvReg : RepOptions
    {
        /// <summary>
        /// Each ID field holds the list GetIds returned on the last Show click. The list goes
        /// inside an SQL IN (...), and an empty string means that filter is skipped.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string DAccIds = "";
        string AcGrpIds = "";
        string TaxTypeIds = "";
        string AreaIds = "";
        string CityIds = "";
        string ModeIds = "";
        string BranchIds = "";
        /// <summary>
        /// Parsed from the date boxes when the form loads and again on every Show. Used in the date
        /// filter and in the period title line.
        /// </summary>
        DateTime FDate; DateTime TDate;
        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboMode;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel8;

        public RepClearingInvReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The inherited FillComboFromXml runs with false before the lookup tables are bound to the
        /// combos.
        /// </summary>
        private void RepClearingInvReg_Load(object sender, EventArgs e)
        {
            this.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each lookup query starts with a constant ColChk column of 0, followed by the columns
        /// named in DisplayMember and ValueMember. After binding, SelectedIndex is set to -1 so the
        /// combo opens with nothing selected.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default, so Show adds no AdjBillMst.Status condition until Close or
            // Pending is picked.
            rboAll.Checked = true;
            DataTable dt = new DataTable();
            // Accounts whose AccType is in the excluded list never appear as books. The chosen
            // BookIds later filter SaleMst.BookId.
            String StrSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dt, StrSql);
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataSource = dt; this.cboBookId.SelectedIndex = -1;

            DataTable ADT = new DataTable();
            // Every address part is wrapped in isnull, so one missing part (area, city, street)
            // does not turn the whole Address into null. Left joins keep accounts that have no
            // area or city.
            StrSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(ADT, StrSql);
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = ADT; this.cboAccId.SelectedIndex = -1;

            DataTable DADT = new DataTable();
            // The same account list as cboAccId, but its value column is named DAccId. The chosen
            // IDs filter the second account join (DAccMst, on SaleMst.DAccId), not AccMst.
            StrSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) DAccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DADT, StrSql);
            this.cboDAccId.DisplayMember = "AccName";
            this.cboDAccId.ValueMember = "DAccId";
            this.cboDAccId.DataSource = DADT; this.cboDAccId.SelectedIndex = -1;

            DataTable AcGrpDt = new DataTable();
            StrSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(AcGrpDt, StrSql);
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.DataSource = AcGrpDt; this.cboAcGrpId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            StrSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            Liabrary.BaseClass.FillTable(dt3, StrSql);
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.ValueMember = "AreaId";
            this.cboAreaId.DataSource = dt3; this.cboAreaId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            StrSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            Liabrary.BaseClass.FillTable(dt4, StrSql);
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.ValueMember = "CityId";
            this.cboCityId.DataSource = dt4; this.cboCityId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();
            StrSql = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " + GlobalVars.gCurDatabase + ".dbo.BranchMst  order by isnull(BranchMst.BranchName,'')";
            Liabrary.BaseClass.FillTable(dt5, StrSql);
            this.cboBranchId.DisplayMember = "BranchName";
            this.cboBranchId.ValueMember = "BranchId";
            this.cboBranchId.DataSource = dt5; this.cboBranchId.SelectedIndex = -1;

            // The invoice types are fixed literal rows joined with UNION ALL. Each ID equals its
            // display text, so the SaleMst.TaxType filters in Show compare text values.
            StrSql = " Select 0 as ColChk,'Regular' as TaxType,'Regular' as TaxTypeId Union All Select  0 as ColChk,'SEZ Supplies With Payment' as TaxType,'SEZ Supplies With Payment' as TaxTypeId Union All Select  0 as ColChk,'SEZ Supplies Without Payment' as TaxType,'SEZ Supplies Without Payment' as TaxTypeId Union All Select  0 as ColChk,'Deemed Exp' as TaxType,'Deemed Exp' as TaxTypeId";
            DataTable dt6 = new DataTable();
            Liabrary.BaseClass.FillTable(dt6, StrSql);
            this.cboTaxType.ValueMember = "TaxTypeId";
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.DataSource = dt6;

            // The transaction modes are built the same way as the tax types, with Export and
            // Import as both ID and text.
            StrSql = " Select 0 as ColChk,'Export' as Mode,'Export' as ModeId Union All Select  0 as ColChk,'Import' as Mode,'Import' as ModeId";
            DataTable dt7 = new DataTable();
            Liabrary.BaseClass.FillTable(dt7, StrSql);
            this.cboMode.ValueMember = "ModeId";
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DataSource = dt7;

            // Each date is set as text first and then parsed back, so FDate and TDate always match
            // what the boxes show.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = this.txtTDate.Text.ToDateTime();
            // Binding a DataSource selects the first row. Unlike the other combos, mode and tax
            // type were not cleared when they were bound, so without this line both filters would
            // start with a value.
            this.cboMode.SelectedIndex = this.cboTaxType.SelectedIndex = -1;
        }

        /// <summary>
        /// Every filter is read fresh from the controls on each click, so the report always
        /// reflects the current selections.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = this.txtFDate.Text.ToDateTime();
            TDate = this.txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // The base condition keeps only SALE entries with code JOBI. With the opening box
            // checked, the list becomes In ('JOBI','JOPN').
            string Cond = " Where isnull(SaleMst.Entry,'') = 'SALE' And isnull(SaleMst.Code,'') In ('JOBI'" + (chkOpening.Checked ? ",'JOPN'" : "") + ")";
            // Each optional filter below is appended only when its combo returned IDs. An empty
            // selection leaves that column unrestricted.
            if (AccIds != "")
            {
                Cond += " And AccMst.AccId In (" + AccIds + ")";
            }
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                Cond += " And BranchMst.BranchId In (" + BranchIds + ")";
            }
            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                Cond += " And DAccMst.AccId In (" + DAccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Cond += " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }
            // Mode is filtered here by the IN list, and also by the combo text further down. When
            // both apply, a row must pass both tests.
            ModeIds = GetIds(cboMode);
            if (ModeIds != "")
            {
                Cond += " And SaleMst.Mode In (" + ModeIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Cond += " And SaleMst.BookId In (" + BookIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Cond += " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Cond += " And AccMst.CityId In (" + CityIds + ")";
            }
            TaxTypeIds = GetIds(cboTaxType);
            if (TaxTypeIds != "")
            {
                Cond += " And SaleMst.TaxType In (" + TaxTypeIds + ")";
            }
            // The trimmed combo text goes through v2c with "C" and becomes the right-hand side of
            // an equality on SaleMst.Mode. The isnull wrapper makes a null Mode compare as an
            // empty string.
            if (cboMode.Text.Tostring().Trim() != "")
            {
                Cond += " And isnull(SaleMst.Mode,'') = " + Liabrary.BaseClass.v2c(cboMode.Text.Tostring().Trim(), "C");
            }
            if (cboTaxType.Text.Tostring().Trim() != "")
            {
                Cond += " And isnull(SaleMst.TaxType,'') = " + Liabrary.BaseClass.v2c(cboTaxType.Text.Tostring().Trim(), "C");
            }
            // The date filter is added only when both dates have a year after 1911. Otherwise
            // every invoice date passes.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // JOPN rows pass whatever their invoice date, and all other rows must fall in
                    // the range. Converting InvDt to date drops the time, so an invoice at 31/03
                    // 15:30 still matches a To date of 31/03.
                    Cond += " And ( isnull(SaleMst.Code,'') = 'JOPN' or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    Cond += " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            // Close keeps rows whose Status is 'C'. Pending keeps every other row, including sales
            // with no AdjBillMst row, because isnull turns their Status into ''.
            if (rboClose.Checked)
            {
                Cond += " And isnull(AdjBillMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                Cond += " And isnull(AdjBillMst.Status,'') <> 'C'";
            }

            // Each entry pairs a BankDet source column (index 0) with a display name (index 1).
            // fieldsSum totals the source column per AdjBillId inside the subquery, and fields
            // selects the result under the display name. Every fragment ends with a comma, so it
            // can be placed straight before the next column.
            List<string[]> AdLsFlds = Liabrary.BaseClass.GetAdLsFldsBank("");
            string fields = "";
            string fieldsAs = "";
            string fieldsSum = "";
            foreach (string[] str in AdLsFlds)
            {
                // For the pair {"A","B"} this adds " Round( isnull(sum(BankDet.A),0),0) as [B],".
                // The total is rounded to whole units.
                fieldsSum += " Round( isnull(sum(BankDet." + str[0] + "),0),0) as [" + str[1].Tostring().Trim() + "],";
                fields += "isnull(BankDet.[" + str[1].Tostring().Trim() + "],0) as [" + str[1].Tostring().Trim() + "],";
                fieldsAs += "isnull(BankDet.[" + str[1].Tostring().Trim() + "],0),";
            }

            // SaleDet and BankDet are summed in subqueries before joining, so each sale produces
            // one row. Left joins keep sales that have no adjustment, with zero amounts. BalAmt =
            // NetAmt − RecAmt − TotLess − ReturnAmt + TotAdd; for example 1000 − 600 − 50 − 0 + 10
            // = 360. MonthName numbers months from April, giving "1-April" and "12-March". Cond
            // comes last because it refers to the join aliases.
            string strSql = "Select isnull(SaleMst.InvChr,'') InvChr,"
              + " isnull(SaleChlnMst.InvNo,'') JobNo,"
              + " SaleChlnMst.ChlDt JobDate,"
             + " ltrim(isnull(SaleMst.InvChr,'')) + ltrim(convert(nvarChar(20),SaleMst.InvNo))  InvNoChr,"
           + " isnull(BranchMst.BranchName,'') BranchName,"
+ " isnull(BranchMst.BranchCode,'') BranchCode,"
+ " isnull(BranchMst.BlockNo,'') BlockNo,"
+ " isnull(BranchMst.Street,'') Street,"
+ " isnull(BranchMst.LandMark,'') LandMark,"
+ " isnull(BranchMst.PinCode,'') BranchPinCode,"
+ " isnull(BranchMst.eMail,'') BrancheMail,"
+ " isnull(BranchMst.MobNo,'') BranchMobNo,"
+ " isnull(BranchMst.PhoneNo,'') BranchPhone,"
+ " isnull(BranchCityMst.CityName,'') BranchCity,"
+ " isnull(BranchStateMst.StateName,'') BranchState,"
           + " isnull(SaleMst.Mode,'') TransactionType,"
           + " isnull(SaleMst.TaxType,'') InvoiceType,"
          + " isnull(SaleMst.InvNo,0) BillNo,"
         + " SaleMst.InvDt BillDt,"
          + " isnull(AccMst.AccName,'') BillTo,"
                  + " isnull(AccMst.NewGstNo,'') Gstin,"
         + " isnull(DAccMst.AccName,'') Customer,"
         + " isnull(StateMst.StateName,'') State,"
         + " isnull(HasteMst.HasteName,'') ImpExpPlace,"
       + " isnull(SaleMst.ContainerNo,'') MAWBNo,"
          + " isnull(SaleMst.ContainerSealNo,'') HAWBNo,"
          + " isnull(TransportMst.TransportName,'') Courier,"
          + " isnull(SaleMst.DoorDelivery,0) Package,"
          + " isnull(SaleMst.Wt,0) TotQty,"
          + " isnull(SaleMst.ordNo,'') GoodsDescription,"
           + " isnull(SaleMst.LrNo,'') BESBNo,"
          + " SaleMst.LrDt BESBDate,"
          + " isnull(SaleMst.RefName,'') InvoiceNo,"
             + " isnull(SaleMst.CurrencyAmt,0) InvoiceFCAmt,"
          + " isnull(SaleMst.TVatAmt,0) InvoiceINRAmt,"
            + " isnull(SaleMst.Remarks,'') Remarks,"
              + " isnull(SaleMst.BillNoStr,'') Narration,"
         + " isnull(SaleMst.TGAmt,0) AgencyHeadAmt,"
           + " isnull(SaleMst.TCGstAmt,0) CGstAmt,"
           + " isnull(SaleMst.TSGstAmt,0) SGstAmt,"
           + " isnull(SaleMst.TIGstAmt,0) IGstAmt,"
          + " round(isnull(SaleMst.TCGstAmt,0) + isnull(SaleMst.TSGstAmt,0) + isnull(SaleMst.TIGstAmt,0),2) TotalTaxAmt,"
        + " isnull(SaleMst.TCessAmt,0) ReEmbAmt,"
       + " isnull(SaleMst.NetAmt,0) NetAmt,"
        + " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd,"
        + " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess,"
        + " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt,"
        + " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) as RecAmt,"
        + " isnull(SaleMst.NetAmt,0)  - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) "
        + " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)"
        + " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) "
        + " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt,"
        + " isnull(AdjBillMst.Status,'') Status,"
        +" convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName,"
        + fields
        + "isnull(SumSaleDet.Amt,0) Amount,"
        + "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId,"
        + "isnull(SaleMst.SaleId,0) SaleId"
        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
              + " left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.Amt),0) Amt "
              + " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by SaleId) SumSaleDet "
              + " on SumSaleDet.SaleId = SaleMst.SaleId "
             + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId"
             + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId"
           + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
+ " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId"
+ " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst BranchCityMst on BranchCityMst.CityId = BranchMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst BranchStateMst on BranchStateMst.StateId = BranchMst.StateId"
+ " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId"
+ " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId"
             + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                                                       + " And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code"
              + " left join ( select " + fieldsSum + " isnull(AdjBillMst.AdjBillId,0) AdjBillId "
                 + " From " + GlobalVars.gCurDatabase + ".dbo.BankDet"
                     + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId"
                    + " group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId "
                    + Cond;
            // The query result is loaded into a new table on every click.
            DataTable Dt = new DataTable();
            Liabrary.BaseClass.FillTable(Dt, strSql);
            // If the filled table has no columns, the method returns and the grid keeps its
            // previous data. A result with columns but no rows is still bound.
            if (Dt.Columns.Count == 0) { return; }

            // The custom fields are read from the result table before the sum rows and titles are
            // set up.
            GetCustomFields(Dt);
            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column alias from the query, the aggregate, and a three-decimal
            // format. The names must match the query aliases exactly.
            SumRowFieldNames.Add(new string[] { "TotQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InvoiceFCAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InvoiceINRAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AgencyHeadAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ReEmbAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotalTaxAmt", "Sum", "0.000" });

            // The company name is upper-cased for the first title row.
            string cname = GlobalVars.gcCompName.ToUpper();
            string compadd = GlobalVars.gcCompAdd1.Tostring();
            string customRow = "Job Invoice Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives its text, font, size, colour, an empty slot, and style. The
            // third row, at index 2, is the period line.
            TitleRows.Add(new string[] { cname, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { compadd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { customRow, "Arial New", "10", "DarkGreen", "", "" });

            // The order matters: grouping is reset, the layout is applied with true, the data is
            // bound, the layout is applied again with false, and the grand total row is set last.
            ResetGroupBy(ref Dt, null);
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
            {
                // A saved report title replaces only the text of the period row, and the date
                // range is kept. Index 2 depends on the order in which the title rows were added
                // above.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid binds to the table's default view and is given an empty data member.
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Releases the components container created in InitializeComponent, then lets the base
        /// form dispose its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        /// <summary>
        /// Builds and places the filter controls in the top panel of the split container. It wires
        /// btnShow to btnShow_Click and the form's Load event to RepClearingInvReg_Load, which is
        /// what triggers the lookup binding.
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
            rboPending = new Liabrary.ZalverioRadioButton(components);
            rboClose = new Liabrary.ZalverioRadioButton(components);
            rboAll = new Liabrary.ZalverioRadioButton(components);
            chkOpening = new Liabrary.ZalverioCheckBox(components);
            cboBranchId = new Liabrary.ZalverioMultiCombo(components);
            zalverioLabel7 = new Liabrary.ZalverioLabel(components);
            cboTaxType = new Liabrary.ZalverioMultiCombo(components);
            cboAreaId = new Liabrary.ZalverioMultiCombo(components);
            cboCityId = new Liabrary.ZalverioMultiCombo(components);
            cboMode = new Liabrary.ZalverioMultiCombo(components);
            zalverioLabel15 = new Liabrary.ZalverioLabel(components);
            zalverioLabel16 = new Liabrary.ZalverioLabel(components);
            zalverioLabel14 = new Liabrary.ZalverioLabel(components);
            zalverioLabel3 = new Liabrary.ZalverioLabel(components);
            cboAccId = new Liabrary.ZalverioMultiCombo(components);
            cboBookId = new Liabrary.ZalverioMultiCombo(components);
            cboAcGrpId = new Liabrary.ZalverioMultiCombo(components);
            zalverioLabel9 = new Liabrary.ZalverioLabel(components);
            zalverioLabel4 = new Liabrary.ZalverioLabel(components);
            zalverioLabel6 = new Liabrary.ZalverioLabel(components);
            zalverioLabel1 = new Liabrary.ZalverioLabel(components);
            txtFDate = new Liabrary.ZalverioMaskTextBox(components);
            txtTDate = new Liabrary.ZalverioMaskTextBox(components);
            zalverioLabel2 = new Liabrary.ZalverioLabel(components);
            cboDAccId = new Liabrary.ZalverioMultiCombo(components);
            zalverioLabel8 = new Liabrary.ZalverioLabel(components);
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
            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 14;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 12;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 13;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 15;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 16;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboDAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 109;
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 432);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(981, 75);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 19;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(921, 75);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 18;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(875, 75);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 17;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(771, 67);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 71;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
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
            this.cboBranchId.Location = new System.Drawing.Point(406, 4);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(131, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBranchId.TabIndex = 3;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(353, 10);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel7.TabIndex = 187;
            this.zalverioLabel7.Text = "Branch";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 0;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Location = new System.Drawing.Point(406, 57);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(131, 24);
            this.cboTaxType.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboTaxType.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboTaxType.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboTaxType.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboTaxType.TabIndex = 8;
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
            this.cboAreaId.Location = new System.Drawing.Point(758, 83);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 10;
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
            this.cboCityId.Location = new System.Drawing.Point(581, 83);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(131, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 9;
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 0;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Export",
            "Import",
            "Both"});
            this.cboMode.Location = new System.Drawing.Point(406, 30);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(131, 24);
            this.cboMode.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboMode.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboMode.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboMode.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboMode.TabIndex = 7;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(545, 88);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 185;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(718, 88);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 184;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(322, 62);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(80, 13);
            this.zalverioLabel14.TabIndex = 183;
            this.zalverioLabel14.Text = "Invoice Type";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(303, 35);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(99, 13);
            this.zalverioLabel3.TabIndex = 182;
            this.zalverioLabel3.Text = "TransactionType";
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
            this.cboAccId.Location = new System.Drawing.Point(59, 56);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 5;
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
            this.cboBookId.Location = new System.Drawing.Point(60, 30);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(237, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 4;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(60, 83);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(106, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 6;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(20, 35);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 177;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(6, 88);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 176;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(6, 60);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 175;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(146, 8);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 174;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(60, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(85, 23);
            this.txtFDate.TabIndex = 1;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(174, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 2;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(20, 7);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 173;
            this.zalverioLabel2.Text = "From";
            // 
            // cboDAccId
            // 
            this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDAccId.BackColor = System.Drawing.Color.White;
            this.cboDAccId.ColsToDisp = 0;
            this.cboDAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDAccId.EntityName = "";
            this.cboDAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.Location = new System.Drawing.Point(229, 83);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(308, 24);
            this.cboDAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboDAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboDAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboDAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboDAccId.TabIndex = 188;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(186, 88);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel8.TabIndex = 189;
            this.zalverioLabel8.Text = "BillTo";
            // 
            // RepClearingInvReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepClearingInvReg";
            this.Text = "Job Invoice Register";
            this.Load += new System.EventHandler(this.RepClearingInvReg_Load);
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
        #endregion
    }
}
