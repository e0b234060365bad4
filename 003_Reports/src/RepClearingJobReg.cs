/*
 * Builds a sale challan register form on top of RepOptions. On load it fills the filter combos for
 * book, account, account group, area, city, branch, tax type and mode, and sets the date boxes to
 * the financial year. Show reads the dates and every combo selection again and turns each
 * non-empty selection into an extra condition on one where clause. It then runs a single query
 * joining challans to their sale invoices and master tables. The resulting DataTable gets title
 * rows and sum columns and is bound to the inherited grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using Liabrary;
namespace Reports
{
    /// <summary>
    /// Report form whose filter controls sit in the inherited splitContainer1.Panel1 and whose
    /// output goes to the inherited gridControl1.
    /// </summary>
    public class RepClearingJobReg : RepOptions
    {
        /// <summary>
        /// Report period, parsed from the date boxes in RepOptionsLoad and again at the start of
        /// every Show, so the query and headings always follow the current box text.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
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
        /// <summary>
        /// Results of GetIds for each filter combo, overwritten on every Show; only a non-empty
        /// value adds a condition to the where clause.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string ModeIds = "";
        private string TaxTypeIds = "";
        private string BranchIds = "";

        public RepClearingJobReg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FillComboFromXml(false) runs first, so the data sources and defaults that RepOptionsLoad
        /// sets are applied after it.
        /// </summary>
        private void RepClearingJobReg_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();
        }

        /// <summary>
        /// Each filter combo gets its own DataTable with a leading ColChk column of 0, a display
        /// column and a value column. SelectedIndex is set to -1 so the form opens with nothing
        /// chosen, which means no filter.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            DataTable dtTable = new DataTable();
            // Only AccMst rows whose AccType is 'SALES BOOK' are offered; the chosen ids later
            // filter SaleChlnMst.BookId.
            string strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtTable, strSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtTable;
            cboBookId.SelectedIndex = -1;

            DataTable dtAccId = new DataTable();
            // Address joins block, landmark, street, area and city with spaces, using '' for
            // nulls. The left joins keep accounts that have no area or city.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtAccId, strSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccId;
            cboAccId.SelectedIndex = -1;


            DataTable dtAcGrpId = new DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(dtAcGrpId, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpId;
            cboAcGrpId.SelectedIndex = -1;


            DataTable dtAreaId = new DataTable();
            strSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            Liabrary.BaseClass.FillTable(dtAreaId, strSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtAreaId;
            cboAreaId.SelectedIndex = -1;


            DataTable dtCityId = new DataTable();
            strSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            Liabrary.BaseClass.FillTable(dtCityId, strSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCityId;
            cboCityId.SelectedIndex = -1;


            DataTable dtBranchId = new DataTable();
            strSql = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " + GlobalVars.gCurDatabase + ".dbo.BranchMst  order by isnull(BranchMst.BranchName,'')";
            Liabrary.BaseClass.FillTable(dtBranchId, strSql);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtBranchId;
            cboBranchId.SelectedIndex = -1;


            // Fixed lists built from constant SELECTs joined with UNION ALL, so each value equals
            // its display text, for example 'Regular' and 'Regular'.
            strSql = " Select 0 as ColChk,'Regular' as TaxType,'Regular' as TaxTypeId Union All Select  0 as ColChk,'SEZ Supplies With Payment' as TaxType,'SEZ Supplies With Payment' as TaxTypeId Union All Select  0 as ColChk,'SEZ Supplies Without Payment' as TaxType,'SEZ Supplies Without Payment' as TaxTypeId Union All Select  0 as ColChk,'Deemed Exp' as TaxType,'Deemed Exp' as TaxTypeId";
             DataTable dtTaxTypeId = new DataTable();
            Liabrary.BaseClass.FillTable(dtTaxTypeId, strSql);
            cboTaxType.ValueMember = "TaxTypeId";
            cboTaxType.DisplayMember = "TaxType";
            cboTaxType.DataSource = dtTaxTypeId;

            strSql = " Select 0 as ColChk,'Export' as Mode,'Export' as ModeId Union All Select  0 as ColChk,'Import' as Mode,'Import' as ModeId";
            DataTable dtModeId = new DataTable();
            Liabrary.BaseClass.FillTable(dtModeId, strSql);
            cboMode.ValueMember = "ModeId";
            cboMode.DisplayMember = "Mode";
            cboMode.DataSource = dtModeId;



            // The financial-year dates are written as short-date text and parsed back, so FDate
            // and TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            // Clears the mode and tax type selections in one chained assignment, after their data
            // sources are bound.
            cboMode.SelectedIndex = cboTaxType.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds the where clause from the filters, composes the register query, fills a DataTable
        /// and binds it with titles and totals. FDate and TDate are refreshed first because the
        /// period condition, the Days column and the heading all use them.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting from an always-true condition lets every filter append " And ...". For
            // example, with only a branch chosen the clause becomes " where 1 = 1 And
            // BranchMst.BranchId In (...)".
            string sWhere = " where 1 = 1";
            if (AccIds != "")
            {
                sWhere += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                sWhere += " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                sWhere += " And BranchMst.BranchId In (" + BranchIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // Book, area, mode and tax type are matched on challan columns, while account,
                // account group and city are matched on the bill-to AccMst row.
                sWhere += " And SaleChlnMst.BookId In (" + BookIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                sWhere += " And SaleChlnMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                sWhere += " And AccMst.CityId In (" + CityIds + ")";
            }

            ModeIds = GetIds(cboMode);
            if (ModeIds != "")
            {
                sWhere += " And SaleChlnMst.Mode In (" + ModeIds + ")";
            }

            TaxTypeIds = GetIds(cboTaxType);
            if (TaxTypeIds != "")
            {
                sWhere += " And SaleChlnMst.TaxType In (" + TaxTypeIds + ")";
            }

            // Besides the id list, non-blank combo text must equal the challan's Mode exactly,
            // with a null Mode compared as ''.
            if (cboMode.Text.Tostring().Trim() != "")
            {
                sWhere += " And isnull(SaleChlnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(), "C");
            }

            if (cboTaxType.Text.Tostring().Trim() != "")
            {
                sWhere += " And isnull(SaleChlnMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Tostring().Trim(), "C");
            }

            // The period is applied only when both years are above 1911; otherwise no date limit
            // is added. The date part of ChlDt is compared inclusively at both ends.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                sWhere += " And convert(date,SaleChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // SaleMst is left-joined on SaleChlnId, so a challan with a matching invoice gives a
            // positive id (Close) and one with none gives 0 (Pending). "All" adds no condition.
            if (rboClose.Checked)
            {
                sWhere = sWhere + " And isnull(SaleMst.SaleChlnId,0) > 0";
            }


            if (rboPending.Checked)
            {
                sWhere = sWhere + " And isnull(SaleMst.SaleChlnId,0) = 0";
            }

            // Column aliases here become the grid's column names and the names used by
            // SumRowFieldNames below.
            string strSql = "Select isnull(SaleChlnMst.InvNo,'') JobNo,";
            strSql = strSql + "SaleChlnMst.ChlDt JobDate,";
            strSql = strSql + " ltrim(isnull(SaleMst.InvChr,'')) + ltrim(convert(nvarChar(20),SaleMst.InvNo)) InvNoChr,";
            strSql = strSql+ " isnull(BranchMst.BranchName,'') BranchName,isnull(SaleChlnMst.Mode,'') TransactionType";
            strSql = strSql + ",isnull(AccMst.AccName,'') BillTo,isnull(StateMst.StateName,'') State";
            strSql = strSql + ",isnull(DAccMst.AccName,'') Customer";
            strSql = strSql + ", isnull(SaleChlnMst.DoorDelivery,0) Package";
            strSql = strSql + ",isnull(PrefixMst.PrefixName,'') PackageUnit";
            strSql = strSql + ", isnull(SaleChlnMst.Qty,0) Qty,isnull(UnitMst.UnitName,'') Unit";
            strSql = strSql + ", isnull(SaleChlnMst.OrderNo,'') GoodsDescription";
            strSql = strSql + "  , isnull(SaleChlnMst.LrNo,'') BESBNo,SaleChlnMst.LrDt BESBDate";
            strSql = strSql + " , isnull(SaleChlnMst.eBillNo,'') IMGNo,SaleChlnMst.eBillDt IMGDate";
            strSql = strSql + ", isnull(SaleChlnMst.GrSrNo,'') GrSrNo,isnull(SaleChlnMst.GrNo,'') GrNo, SaleChlnMst.GrDt GrDate,isnull(SaleChlnMst.DContactNo,'') ClearPort";
            strSql = strSql + ", isnull(SaleChlnMst.ContainerNo,'') MAWBNo, isnull(SaleChlnMst.ContainerSealNo,'') HAWBNo";
            strSql = strSql + ", isnull(SaleChlnMst.Remarks,'') InviceNo, isnull(SaleChlnMst.CurrencyAmt,0) InvoiceFCAmt";
            // Days counts calendar days from the challan date to the report end date. A challan
            // dated 1 March with TDate 31 March gives 30.
            strSql = strSql + ", isnull(SaleChlnMst.NetAmt,0) InvoiceINRAmt, datediff(d,SaleChlnMst.ChlDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days";
            // Months are numbered from April: April gives "1-April", December "9-December",
            // January "10-January" and March "12-March".
            strSql = strSql + ", convert(nvarchar,case when Month(SaleChlnMst.ChlDt) > 3 then (Month(SaleChlnMst.ChlDt) - 3) else (Month(SaleChlnMst.ChlDt) + 9) end ) + '-' + DateName(month,SaleChlnMst.ChlDt) as MonthName";
            strSql = strSql + ", isnull(SaleMst.InvChr,'') BillChr,isnull(SaleMst.InvNo,0) BillNo,isnull(SaleMst.TGAmt,0) AgencyHeadAmt";
            strSql = strSql + ",isnull(SaleMst.TCessAmt,0) ReEmbAmt, isnull(SumSaleDet.Amt,0) Amount, isnull(SaleMst.NetAmt,0) InvoiceAmt";
            strSql = strSql + ", isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId";
            strSql = strSql + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleChlnId = SaleChlnMst.SaleChlnId";
            // SaleDet is summed per SaleId in a derived table, so each invoice joins one amount
            // row instead of one row per detail line.
            strSql = strSql + " left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.Amt),0) Amt";
            strSql = strSql + "              from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by SaleId) SumSaleDet";
            strSql = strSql + "              on SumSaleDet.SaleId = SaleMst.SaleId";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId";
            // AccMst is joined again under the alias DAccMst, through SaleMst.DAccId, to supply
            // the Customer name separately from the bill-to account.
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.PrefixMst on PrefixMst.PrefixId = SaleChlnMst.PrefixId";
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId";
            // sWhere goes after the last join and before the order by, so every condition can use
            // any joined table.
            strSql = strSql + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleChlnMst.BranchId" + sWhere;
            strSql = strSql + " order by isnull(SaleChlnMst.InvNo,'')";

            // After the fill, the inherited grid settings are added in a fixed order: custom
            // fields, sum rows, title rows, grouping and the layout calls, then binding and the
            // grand total row.
            DataTable dtReport = new DataTable();
            Liabrary.BaseClass.FillTable(dtReport, strSql);
            GetCustomFields(dtReport);
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "InvoiceFCAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InvoiceINRAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            string sCompName = GlobalVars.gcCompName.ToUpper();
            string sCompAdd = GlobalVars.gcCompAdd1.Tostring();
            // The third title row (index 2) carries the period text and may be replaced below.
            string sReportHead = "Sale Challan Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { sCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sReportHead, "Arial New", "10", "DarkGreen", "", "" });
            base.ResetGroupBy(ref dtReport, null);
            base.SetGridLayoutFromXMLString(true);
            // When RepTitleXML is non-blank after the layout call, its text replaces the standard
            // heading and the period is still appended.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            gridControl1.SetDataBinding(dtReport.DefaultView, string.Empty);
            // The format only takes effect if the grid has an AvgRate column; the query above does
            // not select one.
            if (gridControl1.Columns["AvgRate"] != null) gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            base.SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the filter controls in components, places them in
        /// splitContainer1.Panel1, sets tab order, styles the inherited grid, and wires
        /// btnShow_Click and the Load handler. The DataSource values that RepOptionsLoad binds
        /// later replace what these combos list at run time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GradientMap columnManagerGradientMap = new GradientMap();
            GradientStop columnManagerStartStop = new GradientStop();
            GradientStop columnManagerEndStop = new GradientStop();
            GradientMap rowSelectorGradientMap = new GradientMap();
            GradientStop rowSelectorStartStop = new GradientStop();
            GradientStop rowSelectorEndStop = new GradientStop();
            rboPending = new ZalverioRadioButton(components);
            rboClose = new ZalverioRadioButton(components);
            rboAll = new ZalverioRadioButton(components);
            cboAccId = new ZalverioMultiCombo(components);
            cboBookId = new ZalverioMultiCombo(components);
            cboAcGrpId = new ZalverioMultiCombo(components);
            zalverioLabel9 = new ZalverioLabel(components);
            zalverioLabel4 = new ZalverioLabel(components);
            zalverioLabel6 = new ZalverioLabel(components);
            zalverioLabel1 = new ZalverioLabel(components);
            txtFDate = new ZalverioMaskTextBox(components);
            txtTDate = new ZalverioMaskTextBox(components);
            zalverioLabel2 = new ZalverioLabel(components);
            cboBranchId = new ZalverioMultiCombo(components);
            zalverioLabel7 = new ZalverioLabel(components);
            cboTaxType = new ZalverioMultiCombo(components);
            cboAreaId = new ZalverioMultiCombo(components);
            cboCityId = new ZalverioMultiCombo(components);
            cboMode = new ZalverioMultiCombo(components);
            zalverioLabel15 = new ZalverioLabel(components);
            zalverioLabel16 = new ZalverioLabel(components);
            zalverioLabel14 = new ZalverioLabel(components);
            zalverioLabel3 = new ZalverioLabel(components);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            SuspendLayout();
            // 
            // btnShow
            // 
            btnShow.TabIndex = 11;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // btnPreview
            // 
            btnPreview.TabIndex = 14;
            // 
            // btnSettings
            // 
            btnSettings.TabIndex = 12;
            // 
            // btnSaveSettings
            // 
            btnSaveSettings.TabIndex = 13;
            // 
            // zalverioLabel5
            // 
            zalverioLabel5.Location = new System.Drawing.Point(831, 51);
            // 
            // cboStyle
            // 
            cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            btnExcel.TabIndex = 15;
            // 
            // btnHelp
            // 
            btnHelp.TabIndex = 16;
            // 
            // chkPrintAddress
            // 
            chkPrintAddress.Checked = true;
            chkPrintAddress.CheckState = CheckState.Checked;
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(cboBranchId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel7);
            splitContainer1.Panel1.Controls.Add(cboTaxType);
            splitContainer1.Panel1.Controls.Add(cboAreaId);
            splitContainer1.Panel1.Controls.Add(cboCityId);
            splitContainer1.Panel1.Controls.Add(cboMode);
            splitContainer1.Panel1.Controls.Add(zalverioLabel15);
            splitContainer1.Panel1.Controls.Add(zalverioLabel16);
            splitContainer1.Panel1.Controls.Add(zalverioLabel14);
            splitContainer1.Panel1.Controls.Add(zalverioLabel3);
            splitContainer1.Panel1.Controls.Add(cboAccId);
            splitContainer1.Panel1.Controls.Add(cboBookId);
            splitContainer1.Panel1.Controls.Add(cboAcGrpId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel9);
            splitContainer1.Panel1.Controls.Add(zalverioLabel4);
            splitContainer1.Panel1.Controls.Add(zalverioLabel6);
            splitContainer1.Panel1.Controls.Add(zalverioLabel1);
            splitContainer1.Panel1.Controls.Add(txtFDate);
            splitContainer1.Panel1.Controls.Add(txtTDate);
            splitContainer1.Panel1.Controls.Add(zalverioLabel2);
            splitContainer1.Panel1.Controls.Add(rboPending);
            splitContainer1.Panel1.Controls.Add(rboClose);
            splitContainer1.Panel1.Controls.Add(rboAll);
            splitContainer1.SplitterDistance = 120;
            // 
            // dataRowTemplate1
            // 
            dataRowTemplate1.AutoHeightMode = AutoHeightMode.Minimum;
            dataRowTemplate1.Height = 22;
            dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            columnManagerStartStop.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            columnManagerStartStop.Offset = 0d;
            columnManagerEndStop.Color = System.Drawing.Color.FromArgb(196, 221, 255);
            columnManagerEndStop.Offset = 1d;
            columnManagerGradientMap.GradientStops.Add(columnManagerStartStop);
            columnManagerGradientMap.GradientStops.Add(columnManagerEndStop);
            columnManagerRow1.GradientMap = columnManagerGradientMap;
            columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11f);
            visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            gridControl1.ClipCurrentCellSelection = true;
            gridControl1.DataRowTemplate = dataRowTemplate1;
            gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
            gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            gridControl1.Font = new System.Drawing.Font("Consolas", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridControl1.GridLineColor = System.Drawing.Color.Blue;
            gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.Name = "gridControl1";
            gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            rowSelectorGradientMap.GradientMode = Xceed.UI.GradientMode.Horizontal;
            rowSelectorStartStop.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            rowSelectorStartStop.Offset = 0d;
            rowSelectorEndStop.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            rowSelectorEndStop.Offset = 1d;
            rowSelectorGradientMap.GradientStops.Add(rowSelectorStartStop);
            rowSelectorGradientMap.GradientStops.Add(rowSelectorEndStop);
            gridControl1.RowSelectorPane.GradientMap = rowSelectorGradientMap;
            gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            gridControl1.RowSelectorPane.OverrideUIStyle = true;
            gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.ShowFocusRectangle = true;
            gridControl1.Size = new System.Drawing.Size(1070, 421);
            gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            rboPending.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rboPending.AutoSize = true;
            rboPending.Location = new System.Drawing.Point(983, 72);
            rboPending.Name = "rboPending";
            rboPending.Size = new System.Drawing.Size(71, 19);
            rboPending.TabIndex = 59;
            rboPending.TabStop = true;
            rboPending.Text = "Pending";
            rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            rboClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rboClose.AutoSize = true;
            rboClose.Location = new System.Drawing.Point(923, 72);
            rboClose.Name = "rboClose";
            rboClose.Size = new System.Drawing.Size(56, 19);
            rboClose.TabIndex = 58;
            rboClose.TabStop = true;
            rboClose.Text = "Close";
            rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            rboAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rboAll.AutoSize = true;
            rboAll.Location = new System.Drawing.Point(877, 72);
            rboAll.Name = "rboAll";
            rboAll.Size = new System.Drawing.Size(38, 19);
            rboAll.TabIndex = 57;
            rboAll.TabStop = true;
            rboAll.Text = "All";
            rboAll.UseVisualStyleBackColor = true;
            // 
            // cboAccId
            // 
            cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAccId.BackColor = System.Drawing.Color.White;
            cboAccId.ColsToDisp = 0;
            cboAccId.Database = enumDatabase.CurrentDb;
            cboAccId.EntityName = "";
            cboAccId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAccId.FormattingEnabled = true;
            cboAccId.Location = new System.Drawing.Point(55, 64);
            cboAccId.Name = "cboAccId";
            cboAccId.Size = new System.Drawing.Size(238, 24);
            cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAccId.TabIndex = 5;
            // 
            // cboBookId
            // 
            cboBookId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboBookId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBookId.BackColor = System.Drawing.Color.White;
            cboBookId.ColsToDisp = 0;
            cboBookId.Database = enumDatabase.CurrentDb;
            cboBookId.EntityName = "";
            cboBookId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBookId.FormattingEnabled = true;
            cboBookId.Location = new System.Drawing.Point(56, 38);
            cboBookId.Name = "cboBookId";
            cboBookId.Size = new System.Drawing.Size(237, 24);
            cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboBookId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            cboAcGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAcGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAcGrpId.BackColor = System.Drawing.Color.White;
            cboAcGrpId.ColsToDisp = 0;
            cboAcGrpId.Database = enumDatabase.CurrentDb;
            cboAcGrpId.EntityName = "";
            cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAcGrpId.FormattingEnabled = true;
            cboAcGrpId.Location = new System.Drawing.Point(56, 91);
            cboAcGrpId.Name = "cboAcGrpId";
            cboAcGrpId.Size = new System.Drawing.Size(237, 24);
            cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAcGrpId.TabIndex = 6;
            // 
            // zalverioLabel9
            // 
            zalverioLabel9.AutoSize = true;
            zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel9.Location = new System.Drawing.Point(16, 43);
            zalverioLabel9.Name = "zalverioLabel9";
            zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            zalverioLabel9.TabIndex = 157;
            zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel4
            // 
            zalverioLabel4.AutoSize = true;
            zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel4.Location = new System.Drawing.Point(2, 96);
            zalverioLabel4.Name = "zalverioLabel4";
            zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            zalverioLabel4.TabIndex = 156;
            zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            zalverioLabel6.AutoSize = true;
            zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel6.Location = new System.Drawing.Point(2, 68);
            zalverioLabel6.Name = "zalverioLabel6";
            zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            zalverioLabel6.TabIndex = 155;
            zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            zalverioLabel1.AutoSize = true;
            zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel1.Location = new System.Drawing.Point(142, 16);
            zalverioLabel1.Name = "zalverioLabel1";
            zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            zalverioLabel1.TabIndex = 154;
            zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            txtFDate.BackColor = System.Drawing.Color.White;
            txtFDate.DataType = enumDataType.Date;
            txtFDate.DisplayFormat = "";
            txtFDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtFDate.Location = new System.Drawing.Point(56, 12);
            txtFDate.Mask = "00/00/0000";
            txtFDate.Name = "txtFDate";
            txtFDate.Size = new System.Drawing.Size(85, 23);
            txtFDate.TabIndex = 1;
            // 
            // txtTDate
            // 
            txtTDate.BackColor = System.Drawing.Color.White;
            txtTDate.CurrentDateTime = true;
            txtTDate.DataType = enumDataType.Date;
            txtTDate.DisplayFormat = "";
            txtTDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtTDate.Location = new System.Drawing.Point(170, 13);
            txtTDate.Mask = "00/00/0000";
            txtTDate.Name = "txtTDate";
            txtTDate.Size = new System.Drawing.Size(92, 23);
            txtTDate.TabIndex = 2;
            // 
            // zalverioLabel2
            // 
            zalverioLabel2.AutoSize = true;
            zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel2.Location = new System.Drawing.Point(16, 15);
            zalverioLabel2.Name = "zalverioLabel2";
            zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            zalverioLabel2.TabIndex = 152;
            zalverioLabel2.Text = "From";
            // 
            // cboBranchId
            // 
            cboBranchId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboBranchId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBranchId.BackColor = System.Drawing.Color.White;
            cboBranchId.ColsToDisp = 0;
            cboBranchId.Database = enumDatabase.CurrentDb;
            cboBranchId.EntityName = "";
            cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBranchId.FormattingEnabled = true;
            cboBranchId.Location = new System.Drawing.Point(402, 12);
            cboBranchId.Name = "cboBranchId";
            cboBranchId.Size = new System.Drawing.Size(131, 24);
            cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboBranchId.TabIndex = 3;
            // 
            // zalverioLabel7
            // 
            zalverioLabel7.AutoSize = true;
            zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel7.Location = new System.Drawing.Point(349, 18);
            zalverioLabel7.Name = "zalverioLabel7";
            zalverioLabel7.Size = new System.Drawing.Size(47, 13);
            zalverioLabel7.TabIndex = 167;
            zalverioLabel7.Text = "Branch";
            // 
            // cboTaxType
            // 
            cboTaxType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboTaxType.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTaxType.BackColor = System.Drawing.Color.White;
            cboTaxType.ColsToDisp = 0;
            cboTaxType.Database = enumDatabase.CurrentDb;
            cboTaxType.EntityName = "";
            cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTaxType.FormattingEnabled = true;
            cboTaxType.Location = new System.Drawing.Point(402, 65);
            cboTaxType.Name = "cboTaxType";
            cboTaxType.Size = new System.Drawing.Size(131, 24);
            cboTaxType.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboTaxType.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboTaxType.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboTaxType.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboTaxType.TabIndex = 8;
            // 
            // cboAreaId
            // 
            cboAreaId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAreaId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAreaId.BackColor = System.Drawing.Color.White;
            cboAreaId.ColsToDisp = 0;
            cboAreaId.Database = enumDatabase.CurrentDb;
            cboAreaId.EntityName = "";
            cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAreaId.FormattingEnabled = true;
            cboAreaId.Location = new System.Drawing.Point(579, 91);
            cboAreaId.Name = "cboAreaId";
            cboAreaId.Size = new System.Drawing.Size(101, 24);
            cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboAreaId.TabIndex = 10;
            // 
            // cboCityId
            // 
            cboCityId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCityId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboCityId.BackColor = System.Drawing.Color.White;
            cboCityId.ColsToDisp = 0;
            cboCityId.Database = enumDatabase.CurrentDb;
            cboCityId.EntityName = "";
            cboCityId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCityId.FormattingEnabled = true;
            cboCityId.Location = new System.Drawing.Point(402, 91);
            cboCityId.Name = "cboCityId";
            cboCityId.Size = new System.Drawing.Size(131, 24);
            cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboCityId.TabIndex = 9;
            // 
            // cboMode
            // 
            cboMode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboMode.BackColor = System.Drawing.Color.White;
            cboMode.ColsToDisp = 0;
            cboMode.Database = enumDatabase.CurrentDb;
            cboMode.EntityName = "";
            cboMode.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboMode.FormattingEnabled = true;
            cboMode.Items.AddRange(new object[] { "Export", "Import", "Both" });
            cboMode.Location = new System.Drawing.Point(402, 38);
            cboMode.Name = "cboMode";
            cboMode.Size = new System.Drawing.Size(131, 24);
            cboMode.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            cboMode.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            cboMode.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            cboMode.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            cboMode.TabIndex = 7;
            // 
            // zalverioLabel15
            // 
            zalverioLabel15.AutoSize = true;
            zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel15.Location = new System.Drawing.Point(366, 96);
            zalverioLabel15.Name = "zalverioLabel15";
            zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            zalverioLabel15.TabIndex = 165;
            zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            zalverioLabel16.AutoSize = true;
            zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel16.Location = new System.Drawing.Point(539, 96);
            zalverioLabel16.Name = "zalverioLabel16";
            zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            zalverioLabel16.TabIndex = 164;
            zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            zalverioLabel14.AutoSize = true;
            zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel14.Location = new System.Drawing.Point(318, 70);
            zalverioLabel14.Name = "zalverioLabel14";
            zalverioLabel14.Size = new System.Drawing.Size(80, 13);
            zalverioLabel14.TabIndex = 163;
            zalverioLabel14.Text = "Invoice Type";
            // 
            // zalverioLabel3
            // 
            zalverioLabel3.AutoSize = true;
            zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            zalverioLabel3.Location = new System.Drawing.Point(299, 43);
            zalverioLabel3.Name = "zalverioLabel3";
            zalverioLabel3.Size = new System.Drawing.Size(99, 13);
            zalverioLabel3.TabIndex = 162;
            zalverioLabel3.Text = "TransactionType";
            // 
            // RepClearingJobReg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1070, 542);
            Name = "RepClearingJobReg";
            Text = "Job Register";
            Load += new EventHandler(RepClearingJobReg_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
