/*
 * Builds a sale-invoice detail report on a Windows Forms screen derived from RepOptions. On load
 * it fills the filter combos from master tables, sets the date boxes from GlobalVars.FyStartDate
 * and FyEndDate, and stores the fixed column list in RepOrgQuery. btnShow_Click reads every filter
 * into two SQL condition strings, joins each sale detail line to its bill header and many master
 * tables, loads the result into a DataTable and blanks bill-level totals on all but the first line
 * of each bill. It then sets sorting, a row filter, sum rows and titles, and binds the view to
 * gridControl1. When the PRateInSale or SaleRateInSale column is shown, pressing Space in it opens
 * a pick list of matching purchase rates and writes the chosen value back to SaleDet.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;

namespace Reports
{
    /// <summary>
    /// Report form. It uses gridControl1, btnShow and the TitleRows and SumRowFieldNames lists from
    /// RepOptions, and fills them here.
    /// </summary>
    public class RepSaleBillDet : RepOptions
    {
        /// <summary>
        /// Plain constructor. ParamCombo stays null, so the report waits for the user to press
        /// Show.
        /// </summary>
        public RepSaleBillDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Drill-down constructor. COMBO is kept in ParamCombo, and btnShow_Click reads its items
        /// as the item id list at index 0, the from date at index 1 and the to date at index 2.
        /// Once it has any items, it must hold at least three. RepSaleBillDet_Load then presses
        /// Show by itself.
        /// </summary>
        public RepSaleBillDet(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
        }
        /// <summary>
        /// Report period. It is set from the date boxes in RepOptionsLoad and btnShow_Click, or
        /// from ParamCombo, and is used in the WHERE clause, the Days column and the subtitle.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Id lists read from each multi-select combo by GetIds on every Show. An empty string
        /// leaves that filter out; any other text is placed inside an SQL In (...) clause.
        /// </summary>
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string ItemIds = "";
        private string ItemGrpIds = "";
        private string BookIds = "";
        private string CategoryIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string ItemSubGrpIds = "";
        private string LotIds = "";
        private string BranchIds = "";
         /// <summary>
         /// Optional combo passed to the second constructor. It is null when the form is opened
         /// normally.
         /// </summary>
         ZalverioMultiCombo ParamCombo;

        /// <summary>
        /// Designer container that owns the controls created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboType;
        private ZalverioLabel zalverioLabel21;
        /// <summary>
        /// When checked, rows whose SaleMst.Code is 'OPEN' are kept whatever their invoice date.
        /// </summary>
        private ZalverioCheckBox chkOpening;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel14;
        /// <summary>
        /// Holds blank, Tax or Retail. Any non-blank choice must equal SaleMst.TaxType.
        /// </summary>
        private ZalverioCombo cboTaxType;
        private ZalverioLabel zalverioLabel13;
        private ZalverioLabel zalverioLabel12;
        /// <summary>
        /// Holds blank, Cash or Credit. Any non-blank choice must equal SaleMst.Mode.
        /// </summary>
        private ZalverioCombo cboMode;
        /// <summary>
        /// Bill-number range. It is applied only when both boxes hold numbers above zero.
        /// </summary>
        private ZalverioTextBox txtTBill;
        private ZalverioTextBox txtFBill;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel9;
        /// <summary>
        /// Status choice: Close keeps bills with SaleMst.Status 'C', Pending keeps all the others,
        /// and All adds no status test.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Masked 00/00/0000 date entry, read with ToDateTime on each Show.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel17;
        /// <summary>
        /// Optional load serial number. A value above zero filters the bound view on DelLoadSrNo
        /// after the query has run.
        /// </summary>
        private ZalverioTextBox txtDelLoadSrNo;
        private ZalverioMultiCombo cboItemSubGrpId;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboLotId;
        private ZalverioLabel zalverioLabel19;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel20;


        /// <summary>
        /// The order of steps matters. FillComboFromXml and RepOptionsLoad run first, so the combos
        /// and date boxes are filled before any automatic Show. RepOrgQuery is also assigned before
        /// btnShow.PerformClick reads it.
        /// </summary>
        private void RepSaleBillDet_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();
            // Fixed start of the select list. It ends with a comma because btnShow_Click appends
            // custom-field and further fixed columns after it. InvNoChr joins number and suffix:
            // InvNo 12 with InvChr 'A' gives "12-A", and with a blank suffix just "12". NewGstNo
            // shows only for invoices dated on or after AccMst.NewGstDate. Area, city and state
            // fall back to the delivery account when the billing account has none. Bills with
            // IsRcm 'Y' show line GST amounts as 0. CommAmt is Amt times ItemMst.CommPer over 100,
            // rounded to whole units: 1234 at 2.5 gives 30.85, shown as 31.
            RepOrgQuery = ""
                 + " isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, "
                 + " ltrim(convert(nvarChar(20), SaleMst.InvNo)) "
                 + "     + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, "
                 + " convert(date,SaleMst.InvDt,106) InvDate, isnull(JobMst.InvNo,'') JobNo, "
                 + " JobMst.ChlDt JobDt,isnull(JobMst.Qty,0) JobWt, "
                 + " isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(SaleMst.BillNoStr,'')  BillNoStr, "

                 + " isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, "
                 + " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) "
                 + "     then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                 + " isnull(StateMst.StateName,'') StateName, convert(char(5),SaleMst.InvTime,108) InvTime, "

                 + " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.BlockNo,'') Add1, "
                 + " isnull(DAccMst.Street,'') Add2, isnull(DAccMst.LandMark,'') LandMark, "
                 + " isnull(FAccMst.AccName,'') FAccName,isnull(FAccMst.BlockNo,'') FAdd1, "
                 + " isnull(DAccMst.Street,'') FAdd2, isnull(FAccMst.LandMark,'') FLandMark,"
                 + " isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FStateMst.StateName,'') FStateName, "

                 + " case when isnull(AreaMst.AreaName,'') = '' "
                 + "     then isnull(DAreaMst.AreaName,'') else isnull(AreaMst.AreaName,'') end AreaName, "
                 + " case when isnull(CityMst.CityName,'') = '' "
                 + "     then isnull(DCityMst.CityName,'') else isnull(CityMst.CityName,'') end CityName, "
                 + " case when isnull(StateMst.StateName,'') = '' "
                 + "     then isnull(DStateMst.StateName,'') else isnull(StateMst.StateName,'') end StateName, "
                 + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                 + " isnull(AgentMst.AccName,'') AgentName,isnull(ItemMst.ItemName,'') ItemName, "
                 + " isnull(AccMst.CategoryType,'') CategoryType, "
                 + " isnull(CategoryMst.CategoryName,'') CategoryName, isnull(ItemMst.HsnCode,'') HsnCode, "
                 + " isnull(ItemMst.ItemCode,'') ItemCode, convert(varchar(10),SaleMst.sDate,3) sDate, "
                 + " convert(varchar(10),SaleMst.EDate,3) EDate, isnull(ScreenMst.ScreenName,'') ScreenName, "
                 + " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(CommodityMst.CommodityName, '') CommodityName, "

                 + " isnull(ItemMst.UQC,'') UQC,isnull(ItemSubGrpMst.ItemSubGrpName,'') Manufacturer,"
                 + " isnull(LotMst.LotNo,'') Batch,isnull(SaleDet.ExpDt,'') ExpDt,"

                 + " isnull(SaleDet.PackPer,0) Packing, isnull(SaleDet.Pcase,0) PCase, "
                 + " isnull(SaleDet.Box,0) Box, isnull(SaleDet.Pcs,0) Pcs,"
                 + " isnull(SaleDet.NetPcs,0) NetPcs, isnull(SaleDet.Fcase,0) FCase, "
                 + " isnull(SaleDet.FBox,0) FBox, isnull(SaleDet.FPcs,0) FPcs,"
                 + " isnull(SaleDet.FNetPcs,0) FNetPcs, round(isnull(SaleDet.Rate,0),2) Rate,"
                 + " isnull(PurcDet.Rate,0) AvgPRate,isnull(SaleDet.PRate,0) PRateInSale,"
                 + " isnull(SaleDet.PTR,0) SaleRateInSale,"
                 + " round(isnull(SaleDet.Rate,0) - isnull(PurcDet.Rate,0),2) SalePurcRateDiff,"
                 + " round(isnull(SaleDet.GRate,0),2) GSRate,"
                 + " isnull(PurcDet.GRate,0) GPRate,"
                 + " round(isnull(SaleDet.GRate,0) - isnull(PurcDet.GRate,0),2) SalePurcGRateDiff,"
                 + " round(isnull(SaleDet.MstRate,0),2) AvgMstRate,"
                 + " isnull(SaleDet.Amt,0) Amt,"
                 + " isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt,"
                 + " isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt,"
                 + " isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt,"
                 + " isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt,"
                 + " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,"
                 + " isnull(SaleDet.CessPer,0) CessPer,isnull(SaleDet.CessAmt,0) CessAmt,"
                 + " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.IGstPer,0) IGstPer,"
                 + " case when isnull(SaleMst.IsRcm,'') = 'Y' then 0 else isnull(SaleDet.SGstAmt,0) end SGstAmt,"
                 + " case when isnull(SaleMst.IsRcm,'') = 'Y' then 0 else isnull(SaleDet.CGstAmt,0) end CGstAmt,"
                 + " case when isnull(SaleMst.IsRcm,'') = 'Y' then 0 else isnull(SaleDet.IGstAmt,0) end IGstAmt,"
                 + " isnull(SaleDet.FSGstAmt,0) FSGstAmt,isnull(SaleDet.FCGstAmt,0) FCGstAmt,isnull(SaleDet.FIGstAmt,0) FIGstAmt,"
                 + " isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.GstGAmt,0) GstGAmt, "
                 + " isnull(SaleDet.Wt,0) Wt,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.LocalOgs,'') FreightType, "
                 + " ltrim(isnull(SaleDet.ChlChr,'')) + ltrim(convert(varchar(20),isnull(SaleDet.ChlNo,0))) "
                 + "     + ltrim( convert(varchar(10),SaleDet.ChlDt,3)) OrdChl,isnull(SaleDet.ChlNo,0) ChlNo,SaleDet.ChlDt LrDt, "
                 + " isnull(SaleDet.FDate,'') FDate,isnull(SaleDet.TDate,'') TDate,isnull(SaleDet.Days,0) FTDays, "
                 + " isnull(SaleDet.Remarks,'') GridRemarks,"
                 + " isnull(ConsinerMst.AccName,'') Consiner,isnull(ConsineeMst.AccName,'') Consinee,"
                 + " isnull(oHasteMst.HasteName,'') Origin,isnull(DHasteMst.HasteName,'') Destination,"
                 + " isnull(GCityMst.CityName,'') CityName,isnull(LCityMst.CityName,'') LCityName,"
                 + " isnull(VehicleMst.VehicleNumber,'') VehicleNo,"
                 + " isnull(HBranchMst.HasteName,'') Branch,"
                 + " isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, "
                 + " isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo, "
                 + " isnull(SaleMst.Remarks,'') Remarks,isnull(SaleMst.Mode,'') Mode,isnull(SaleMst.TaxType,'') TaxType, "
                 + " isnull(SaleMst.ContainerNo,'') ContainerNo,isnull(SaleMst.ContainerSealNo,'') ContainerSealNo, "

                 + " isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
                 + " isnull(SaleMst.Lrno,'') LrNo,isnull(SaleMst.FormNo,'') FormNo,isnull(SaleMst.RdUrd,'') RdUrd, "
                 + " isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12, "
                 + " isnull(SaleMst.TSGstAmt,0) + isnull(SaleMst.TCGstAmt,0) + isnull(SaleMst.TIGstAmt,0) TGstAmt, "
                 + " isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, "
                 + " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, "
                 + " case when isnull(sLrLoadMst.ChlNo,0) > 0 then isnull(sLrLoadMst.ChlNo,0) else isnull(scLrLoadMst.ChlNo,0) end DelLoadSrNo, "
                 + " case when isnull(sLrLoadMst.ChlNo,0) > 0 then sLrLoadMst.ChlDt else scLrLoadMst.ChlDt end DelLoadDt, "
                 + " isnull(TransportMst.TransportName,'') TransportName, "
                 + " isnull(ItemMst.CommPer,0) ItemCommPerc,"
                 + " round( (isnull(SaleDet.Amt,0) * isnull(ItemMst.CommPer,0))/100,0) CommAmt, "
                 + " isnull(SaleMst.SGst0Amt,0) SGst0Amt,isnull(SaleMst.SGst5Amt,0) SGst5Amt,isnull(SaleMst.SGst12Amt,0) SGst12Amt, "
                 + " isnull(SaleMst.SGst18Amt,0) SGst18Amt,isnull(SaleMst.SGst28Amt,0) SGst28Amt, "
                 + " isnull(SaleMst.CGst0Amt,0) CGst0Amt,isnull(SaleMst.CGst5Amt,0) CGst5Amt,isnull(SaleMst.CGst12Amt,0) CGst12Amt,"
                 + " isnull(SaleMst.CGst18Amt,0) CGst18Amt,isnull(SaleMst.CGst28Amt,0) CGst28Amt,"
                 + " isnull(SaleMst.IGst0Amt,0) IGst0Amt,isnull(SaleMst.IGst5Amt,0) IGst5Amt,isnull(SaleMst.IGst12Amt,0) IGst12Amt,"
                 + " isnull(SaleMst.IGst18Amt,0) IGst18Amt,isnull(SaleMst.IGst28Amt,0) IGst28Amt,"
                 + " isnull(SaleMst.eBillNo,'') eBillNo,SaleMst.eBillDt, "
                 + " isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,3) DueDate, "
                 + " isnull(SaleMst.MobNo,'') MobNo,isnull(SaleMst.RefName,'') CustomerName, "
                 + " isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchCode,'') BranchCode,"
                 + " isnull(SaleDet.SaleDetId,0) SaleDetId,";

            // Drill-down case: when the form is opened with a combo, the report runs at once.
            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }
        }
        /// <summary>
        /// Fills every multi-select filter combo from its master table in GlobalVars.gCurDatabase
        /// and sets the default dates. Each query returns a ColChk column of 0 ahead of the display
        /// and value columns. Each combo ends with SelectedIndex -1, so nothing is chosen until the
        /// user picks.
        /// </summary>
        private void RepOptionsLoad()
        {
            // This default choice adds no status condition in btnShow_Click.
            rboAll.Checked = true;
            DataTable dtbl = new DataTable();
            // Books are the accounts whose AccType is 'SALES BOOK'. Their AccId is the value later
            // matched against SaleMst.BookId.
            string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
            +" where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, strsql);
            // DisplayMember names the visible column and ValueMember the id column. They are set
            // before DataSource so the combo binds to the right columns.
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbl; cboBookId.SelectedIndex = -1;
            DataTable dtbl1 = new DataTable();
            // The account list shows an address built from block, landmark, street, area and city,
            // joined with single spaces, with nulls read as empty. The left joins keep accounts
            // that have no area or city.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')" +
                      " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                     " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl1, strsql);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl1; cboAccId.SelectedIndex = -1;
            DataTable dtbl2 = new DataTable();
            strsql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbl2, strsql);
            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbl2; cboAcGrpId.SelectedIndex = -1;
            DataTable dtbl3 = new DataTable();
            // Agents are accounts with AccType 'Agent'. Their ids are matched against
            // SaleMst.AgentId.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                     " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl3, strsql);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbl3; cboAgentId.SelectedIndex = -1;
            DataTable dtbl4 = new DataTable();
            // The item list also carries ItemCode and Mrp next to the name and id.
            strsql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,"
                          + "isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.ItemId,0) ItemId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                     " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtbl4, strsql);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtbl4; cboItemId.SelectedIndex = -1;
            DataTable dtbl5 = new DataTable();
            strsql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from "
                        + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst"
                    + " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtbl5, strsql);
            cboItemGrpId.DisplayMember = "ItemGrpName"; cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtbl5; cboItemGrpId.SelectedIndex = -1;

            // Sub-groups are matched later against ItemMst.ItemSubGrpId, and the grid shows their
            // name as Manufacturer.
            DataTable dtbl_5 = new DataTable();
            strsql = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,"
                      + "isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId "
                      + " From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            BaseClass.FillTable(dtbl_5, strsql);
            cboItemSubGrpId.DisplayMember = "ItemSubGrpName"; cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = dtbl_5; cboItemSubGrpId.SelectedIndex = -1;

            DataTable dtbl6 = new DataTable();
            strsql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from "
                        + GlobalVars.gCurDatabase + ".dbo.CategoryMst"
                    + " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtbl6, strsql);
            cboCategoryId.DisplayMember = "CategoryName"; cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtbl6; cboCategoryId.SelectedIndex = -1;
            DataTable dtbl7 = new DataTable();
            strsql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase
                        + ".dbo.AreaMst" +
                     " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtbl7, strsql);
            cboAreaId.DisplayMember = "AreaName"; cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtbl7; cboAreaId.SelectedIndex = -1;
            DataTable dtbl8 = new DataTable();
            strsql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase
                        + ".dbo.CityMst" +
                    " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtbl8, strsql);
            cboCityId.DisplayMember = "CityName"; cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtbl8; cboCityId.SelectedIndex = -1;

            // Lots are listed by LotNo. Their ids are matched against SaleDet.LotId, per sale
            // line, and the grid shows LotNo as Batch.
            DataTable dtbl_8 = new DataTable();
            strsql = "select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId from "
                        + GlobalVars.gCurDatabase + ".dbo.LotMst" +
                    " order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(dtbl_8, strsql);
            cboLotId.DisplayMember = "LotNo"; cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = dtbl_8; cboLotId.SelectedIndex = -1;

            // Branches are matched against BranchMst.BranchId, which is joined from
            // SaleMst.BranchId.
            DataTable dtbl18 = new DataTable();
            strsql = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from "
                        + GlobalVars.gCurDatabase + ".dbo.BranchMst" +
                    " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dtbl18, strsql);
            cboBranchId.DisplayMember = "BranchName"; cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtbl18; cboBranchId.SelectedIndex = -1;

            // Dates default to GlobalVars.FyStartDate and FyEndDate. FDate and TDate are parsed
            // back from the box text, so they hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString(); FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString(); TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Builds and runs the report. StrAcCond collects every filter for the main query.
        /// SubStrAcCond collects only conditions on SaleMst and SaleDet columns and is handed to
        /// GetAdLsFlds, which decides the extra custom columns. After the query runs, the method
        /// blanks repeated bill totals, sets sums, titles and layout, binds the grid and hooks the
        /// rate-edit keys.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are read again here, so edits made after load are used.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Both strings start with "where 1 = 1", so every filter below can be appended the
            // same way, as " And ...", whether or not an earlier one was added.
            string StrAcCond = " where 1 = 1";
            string SubStrAcCond = " where 1 = 1";
            if (AccIds != "")
            {
                // Filters on AccMst, AcGrpMst, ItemMst, CategoryId, CityId and BranchMst columns
                // go into StrAcCond only.
                StrAcCond = StrAcCond + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                StrAcCond = StrAcCond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // The agent filter tests a SaleMst column, so it goes into both strings.
                StrAcCond = StrAcCond + " And SaleMst.AgentId In (" + AgentIds + ")";
                SubStrAcCond = SubStrAcCond + " And SaleMst.AgentId In (" + AgentIds + ")";
            }

            LotIds = GetIds(cboLotId);
            if (LotIds != "")
            {
                // The lot filter tests SaleDet.LotId, so a bill can keep some lines and lose
                // others.
                StrAcCond = StrAcCond + " And SaleDet.LotId In (" + LotIds + ")";
                SubStrAcCond = SubStrAcCond + " And SaleDet.LotId In (" + LotIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            // With a drill-down combo, its items override the user's item choice and both dates.
            // The boxes are updated, so the screen and the subtitle match the query. Only index 0
            // is used as the item list; the item combo is not read in this case.
            if (ParamCombo != null)
            {
                if ((ParamCombo as ComboBox).Items.Count > 0)
                {
                    ItemIds = (ParamCombo as ComboBox).Items[0].Tostring();
                    FDate = (ParamCombo as ComboBox).Items[1].ToDateTime();
                    TDate = (ParamCombo as ComboBox).Items[2].ToDateTime();
                    cboItemId.SelectedValue = (ParamCombo as ComboBox).Items[0].Tostring();
                    txtFDate.Text = FDate.ToShortDateString();
                    txtTDate.Text = TDate.ToShortDateString();
                }
            }
            if (ItemIds != "")
            {
                // ItemMst is joined from SaleDet.ItemId, so this filter keeps only lines of the
                // chosen items.
                StrAcCond = StrAcCond + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // Item group and sub-group filters test the item master, not the sale line itself.
                StrAcCond = StrAcCond + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            ItemSubGrpIds = GetIds(cboItemSubGrpId);
            if (ItemSubGrpIds != "")
            {
                StrAcCond = StrAcCond + " And ItemMst.ItemSubGrpId in (" + ItemSubGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                StrAcCond = StrAcCond + " And SaleMst.BookId In (" + BookIds + ")";
                SubStrAcCond = SubStrAcCond + " And SaleMst.BookId In (" + BookIds + ")";
            }
            // With no book chosen, rows whose SaleMst.Code is 'DRCT' are left out. Choosing any
            // book drops this test, so such rows appear if they belong to a chosen book.
            if (BookIds == "")
            {
                StrAcCond = StrAcCond + " And isnull(SaleMst.Code,'') not In ('DRCT')";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                // Category and city filters test the billing account (AccMst), while the area
                // filter below tests SaleMst.AreaId.
                StrAcCond = StrAcCond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                StrAcCond = StrAcCond + " And SaleMst.AreaId In (" + AreaIds + ")";
                SubStrAcCond = SubStrAcCond + " And SaleMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                StrAcCond = StrAcCond + " And AccMst.CityId In (" + CityIds + ")";
            }
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                // The branch filter goes into StrAcCond only, like the other master-table filters.
                StrAcCond = StrAcCond + " And BranchMst.BranchId In (" + BranchIds + ")";
            }
            // The date filter is added only when both years are after 1911. If either date parses
            // to an earlier year, the report has no date bound.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening checked, rows coded 'OPEN' pass whatever their date. The Or is
                // wrapped in parentheses, so it does not loosen the filters added before it.
                if (chkOpening.Checked)
                {
                    StrAcCond = StrAcCond + " And ( isnull(SaleMst.Code,'') = 'OPEN' or "
                        + " convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                    SubStrAcCond = SubStrAcCond + " And ( isnull(SaleMst.Code,'') = 'OPEN' or "
                        + " convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                }
                else
                {
                    StrAcCond = StrAcCond + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                    SubStrAcCond = SubStrAcCond + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }
            // Status filters go into StrAcCond only.
            if (rboClose.Checked)
                StrAcCond = StrAcCond + " And isnull(SaleMst.Status,'') = 'C'";

            if (rboPending.Checked)
                StrAcCond = StrAcCond + " And isnull(SaleMst.Status,'') <> 'C'";

            // Both numbers must be above zero; a single filled box adds no range. From 100 and To
            // 150 keep InvNo 100 through 150, since SQL between includes both ends.
            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                StrAcCond = StrAcCond + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                SubStrAcCond = SubStrAcCond + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
            }

            // The combo text is trimmed, so the blank first item adds no condition.
            if (cboTaxType.Text.Trim() != "")
            {
                StrAcCond = StrAcCond + " And isnull(SaleMst.TaxType,'') = " + cboTaxType.Text.Tostring().Trim().v2c("C");
                SubStrAcCond = SubStrAcCond + " And isnull(SaleMst.TaxType,'') = " + cboTaxType.Text.Tostring().Trim().v2c("C");
            }
            if (cboMode.Text.Trim() != "")
            {
                StrAcCond = StrAcCond + " And isnull(SaleMst.Mode,'') = " + cboMode.Text.Tostring().Trim().v2c("C");
                SubStrAcCond = SubStrAcCond + " And isnull(SaleMst.Mode,'') = " + cboMode.Text.Tostring().Trim().v2c("C");
            }
            // Each entry is a pair: index 0 is a SaleMst column name and index 1 its display name.
            // For each pair the loop adds the rounded column under the display name. It also adds
            // a percentage column, named from the first eight characters of the column name plus
            // "Perc" and shown under the display name plus "Perc". For example, "Freight01Amt"
            // shown as "Freight" adds SaleMst.Freight0Perc shown as "FreightPerc". Column names
            // shorter than eight characters make Substring throw.
            List<string[]> lst_flds = BaseClass.GetAdLsFlds("SaleMst", SubStrAcCond);
            string str_sum_flds = ""; string str_fld = "";
            string str_sum_flds_perc = "";
            foreach (string[] str_flds in lst_flds)
            {
                string FieldName = str_flds[0].Substring(0, 8) + "Perc";
                string DispFieldName = str_flds[1] + "Perc";
                str_sum_flds = str_sum_flds + " Round( isnull(SaleMst." + str_flds[0] + ",0),2) as [" + str_flds[1].Tostring().Trim() + "],";
                str_sum_flds_perc = str_sum_flds_perc + " Round( isnull(SaleMst." + FieldName + ",0),2) as [" + DispFieldName.Tostring().Trim() + "],";
                str_fld = str_fld + "isnull(SaleMst." + str_flds[0] + ",0),";
            }
            RepQueryXML = "";
            if (RepQueryXML.Trim() == "")
                RepQueryXML = RepOrgQuery;
            // Main query. It returns one row per SaleDet line, left joined to its SaleMst header
            // and to the masters, so lines without matching master rows still appear with isnull
            // defaults. The select list is RepOrgQuery, then the custom columns, then fixed
            // totals. MonthName numbers months from April: April gives "1-April", January gives 1
            // + 9, so "10-January". Days counts from the invoice date to TDate, so an invoice
            // dated 20 days before TDate gives 20. Rows are ordered by SaleId, which the blanking
            // loop below relies on.
            string ssql1 = "Select "
                   + RepQueryXML
                   + str_sum_flds
                   + str_sum_flds_perc
                   + " isnull(SaleMst.TGAmt,0) TGAmt,isnull(SaleMst.RndOffAmt,0) as ROff, isnull(SaleMst.NetAmt,0) NetAmt, isnull(SaleMst.SaleId,0) SaleId,"
                   + "isnull(SaleDet.Mrp,0) Mrp, isnull(SaleMst.ChlNo,'') ChallanNo,convert(varchar(10),SaleMst.ChlDt,3) ChlDt, "
                   + " isnull(SaleMst.OrdNo,'') OrdNo,convert(varchar(10),SaleMst.OrdDt,3) OrdDt, isnull(SaleMst.IsRcm, '') IsRcm, "
                   + " isnull(SaleMst.TCSPer,0) TCSPer,isnull(SaleMst.TCSAmt,0) TCSAmt,isnull(SaleMst.FinalAmt,0) FinalAmt,"
                   + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                   + "  datediff(d,SaleMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, "
                   + "  convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName, "
                   + "  isnull(SaleDet.ItemId,0) ItemId,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId, "
                   + "  isnull(SaleDet.RatePerUnit,0) RatePerUnit,isnull(SaleDet.PRate,0) PurchRate, "
                   + "  isnull(SaleDet.LotId,0) LotId, isnull(UserMst.Username,'') Username From " + GlobalVars.gCurDatabase + ".dbo.SaleDet "

                   + " left join ( select Avg(A.Rate) Rate,Avg(A.GRate) GRate,A.ItemId,A.ItemSubGrpId,A.ExpDt,A.LotId "
                   + "             from "
                   + "             ( select isnull(PurcDet.Rate, 0) Rate, isnull(PurcDet.GRate, 0) GRate, isnull(PurcDet.ItemId, 0) ItemId, isnull(PurcDet.ItemSubGrpId, 0) ItemSubGrpId, isnull(PurcDet.LotId, 0) LotId, isnull(PurcDet.ExpDt, '') ExpDt "
                   + "             from " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                   + "             Union All "
                   + "             select isnull(PurcChlnDet.Rate, 0) Rate, isnull(PurcChlnDet.Rate, 0) Rate, isnull(PurcChlnDet.ItemId, 0) ItemId, isnull(PurcChlnDet.ItemSubGrpId, 0) ItemSubGrpId, isnull(PurcChlnDet.LotId, 0) LotId, isnull(PurcChlnDet.ExpDt, '') ExpDt "
                   + "             from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet "
                   + "             left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PUrcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
                   + "             where isnull(PurcChlnMst.Code, '') = 'OPEN' ) as A "
                   + "             group by A.ItemId,A.ItemSubGrpId,A.ExpDt,A.LotId )"
                   + "             PurcDet on PurcDet.ItemId = SaleDet.ItemId "
                   + "             And PurcDet.ItemSubGrpId = SaleDet.ItemSubGrpId "
                   + "             And PurcDet.LotId = SaleDet.LotId "
                   + "             And PurcDet.ExpDt = SaleDet.ExpDt "

                   + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst JobMst on JobMst.SaleChlnId = SaleMst.SaleChlnId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet sLrLoadDet on  sLrLoadDet.SaleId = SaleMst.SaleId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst sLrLoadMst on  sLrLoadMst.LrLoadId = sLrLoadDet.LrLoadId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet scLrLoadDet on  scLrLoadDet.SaleChlnId = SaleChlnDet.SaleChlnId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst scLrLoadMst on  scLrLoadMst.LrLoadId = scLrLoadDet.LrLoadId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId"
                       + "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId "
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst on FAccMst.AccId = SaleMst.FAccId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId "
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId"

                   + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId "
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ConsinerMst on ConsinerMst.AccId = SaleDet.AccId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ConsineeMst on ConsineeMst.AccId = SaleDet.DAccId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst oHasteMst on oHasteMst.HasteId = SaleDet.oHasteId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleDet.DHasteId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HBranchMst on HBranchMst.HasteId = SaleDet.HasteId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst GCityMst on GCityMst.CityId = SaleDet.CityId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst LCityMst on LCityMst.CityId = SaleDet.DCityId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId"
                   + " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId"
                   + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy"
                   + StrAcCond
                   + " order by isnull(SaleMst.SaleId,0)";
            DataTable dtbl = new DataTable();
            // In the derived PurcDet table, Rate and GRate are averaged over purchase lines plus
            // the lines of purchase challans coded 'OPEN', grouped by item, sub-group, lot and
            // expiry. Purchases at 100 and 110 give AvgPRate 105, and with a sale rate of 120,
            // SalePurcRateDiff is 15. A sale line with no match gets 0 for both averages.
            BaseClass.FillTable(dtbl, ssql1);

            GetCustomFields(dtbl);
            // Walks the table one bill at a time. Because the query orders by SaleId, the lines of
            // a bill are consecutive. The inner loop covers one bill and leaves row on the first
            // line of the next bill, so the outer loop needs no increment.
            int rowcnt = dtbl.Rows.Count;
            for (int row = 0; row < rowcnt; )
            {
                int bno = dtbl.Rows[row]["SaleId"].ToInt32();
                bool first = true;

                // row is checked against rowcnt first, so the last bill ends without reading past
                // the table.
                while (row < rowcnt && bno == dtbl.Rows[row]["SaleId"].ToInt32())
                {
                    // Every line after the first in a bill gets its bill-level totals, tax slabs,
                    // remarks and custom amount columns set to 0 or empty, so column sums count
                    // each bill once. A bill of three lines with NetAmt 1000 then sums to 1000,
                    // not 3000. Each assignment first checks that the column exists in the table.
                    if (first == false)
                    {
                        if (dtbl.Columns["gAmt0"] != null) dtbl.Rows[row]["gAmt0"] = 0;
                        if (dtbl.Columns["gAmt4"] != null) dtbl.Rows[row]["gAmt4"] = 0;
                        if (dtbl.Columns["gAmt12"] != null) dtbl.Rows[row]["gAmt12"] = 0;
                        if (dtbl.Columns["Vat0Amt"] != null) dtbl.Rows[row]["Vat0Amt"] = 0;
                        if (dtbl.Columns["Vat4Amt"] != null) dtbl.Rows[row]["Vat4Amt"] = 0;
                        if (dtbl.Columns["Vat12Amt"] != null) dtbl.Rows[row]["Vat12Amt"] = 0;
                        if (dtbl.Columns["Cess0Amt"] != null) dtbl.Rows[row]["Cess0Amt"] = 0;
                        if (dtbl.Columns["Cess4Amt"] != null) dtbl.Rows[row]["Cess4Amt"] = 0;
                        if (dtbl.Columns["Cess12Amt"] != null) dtbl.Rows[row]["Cess12Amt"] = 0;
                        if (dtbl.Columns["TGAmt"] != null) dtbl.Rows[row]["TGAmt"] = 0;
                        if (dtbl.Columns["NetAmt"] != null) dtbl.Rows[row]["NetAmt"] = 0;
                        if (dtbl.Columns["ROff"] != null) dtbl.Rows[row]["ROff"] = 0;
                        if (dtbl.Columns["FinalAmt"] != null) dtbl.Rows[row]["FinalAmt"] = 0;
                        if (dtbl.Columns["TcsPer"] != null) dtbl.Rows[row]["TcsPer"] = 0;
                        if (dtbl.Columns["TcsAmt"] != null) dtbl.Rows[row]["TcsAmt"] = 0;
                        if (dtbl.Columns["TGstAmt"] != null) dtbl.Rows[row]["TGstAmt"] = 0;
                        if (dtbl.Columns["SGst0Amt"] != null) dtbl.Rows[row]["SGst0Amt"] = 0;
                        if (dtbl.Columns["SGst5Amt"] != null) dtbl.Rows[row]["SGst5Amt"] = 0;
                        if (dtbl.Columns["SGst12Amt"] != null) dtbl.Rows[row]["SGst12Amt"] = 0;
                        if (dtbl.Columns["SGst18Amt"] != null) dtbl.Rows[row]["SGst18Amt"] = 0;
                        if (dtbl.Columns["SGst28Amt"] != null) dtbl.Rows[row]["SGst28Amt"] = 0;
                        if (dtbl.Columns["CGst0Amt"] != null) dtbl.Rows[row]["CGst0Amt"] = 0;
                        if (dtbl.Columns["CGst5Amt"] != null) dtbl.Rows[row]["CGst5Amt"] = 0;
                        if (dtbl.Columns["CGst12Amt"] != null) dtbl.Rows[row]["CGst12Amt"] = 0;
                        if (dtbl.Columns["CGst18Amt"] != null) dtbl.Rows[row]["CGst18Amt"] = 0;
                        if (dtbl.Columns["CGst28Amt"] != null) dtbl.Rows[row]["CGst28Amt"] = 0;
                        if (dtbl.Columns["IGst0Amt"] != null) dtbl.Rows[row]["IGst0Amt"] = 0;
                        if (dtbl.Columns["IGst5Amt"] != null) dtbl.Rows[row]["IGst5Amt"] = 0;
                        if (dtbl.Columns["IGst12Amt"] != null) dtbl.Rows[row]["IGst12Amt"] = 0;
                        if (dtbl.Columns["IGst18Amt"] != null) dtbl.Rows[row]["IGst18Amt"] = 0;
                        if (dtbl.Columns["IGst28Amt"] != null) dtbl.Rows[row]["IGst28Amt"] = 0;
                        if (dtbl.Columns["Remarks"] != null) dtbl.Rows[row]["Remarks"] = "";
                        // Custom columns were added under their display names, so they are cleared
                        // by index 1 of each pair.
                        foreach (string[] str_flds in lst_flds)
                        {
                            dtbl.Rows[row][str_flds[1]] = 0;
                        }
                    }
                    // first turns false only after the first line has been passed, so the first
                    // line of every bill keeps its totals.
                    row++;
                    first = false;
                }
            }
            // Sorting is set on the view after the blanking loop, so the loop still sees SaleId
            // order while the grid shows invoice date, then number.
            if (dtbl.Columns["InvNo"] != null) dtbl.DefaultView.Sort = "InvDate,InvNo";
            SumRowGroupColorName = "LightBlue";
            // Each entry is a column name, an aggregate and a number format. Quantities sum to
            // three decimals and money to two.
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            // Rate is averaged rather than summed over the rows.
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PGstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiffGstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Wt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            // Custom amount columns also get sums, under the display names used in the select
            // list.
            foreach (string[] str_flds in lst_flds)
            {
                SumRowFieldNames.Add(new string[] { str_flds[1].Tostring().Trim(), "Sum", "0.00" });
            }
            // The load serial filters the fetched rows through the view's RowFilter, not through
            // SQL. DelLoadSrNo takes the load sheet linked to the bill when its ChlNo is above
            // zero, and otherwise the one linked to the bill's sale challan.
            if (dtbl.Columns["DelLoadSrNo"] != null && txtDelLoadSrNo.Text.ToInt32() > 0)
                dtbl.DefaultView.RowFilter = "DelLoadSrNo = " + txtDelLoadSrNo.Text.ToInt32().ToString();

            // Each title row holds text, font, size, colour, an empty field and a style. The third
            // row is the period subtitle.
            string compname = GlobalVars.gcCompName.ToUpper();
            string compadd = GlobalVars.gcCompAdd1.Tostring();
            string subtitle1 = "Sale Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { compname, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { compadd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { subtitle1, "Arial New", "10", "DarkGreen", "", "" });
            ResetGroupBy(ref dtbl);
            SetGridLayoutFromXMLString(true);
            // A saved title replaces the text of row index 2, which is why the three rows must be
            // added in this order first.
            if (RepTitleXML.Tostring().Trim() != "")
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Binds the view rather than the table, so the sort and the RowFilter show in the
            // grid.
            gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
            // PRateInSale is made editable because RepPRateInSale_KeyDown ignores read-only cells.
            if (gridControl1.Columns["PRateInSale"] != null)
            {
                gridControl1.Columns["PRateInSale"].ReadOnly = false;
                // Removing the handler before adding it keeps one subscription however often Show
                // is pressed, so one Space press opens one pick list.
                gridControl1.DataRowTemplate.Cells["PRateInSale"].KeyDown -= RepPRateInSale_KeyDown;
                gridControl1.DataRowTemplate.Cells["PRateInSale"].KeyDown += RepPRateInSale_KeyDown;
            }
            // The same set-up for the sale-rate column, which RepOrgQuery reads from SaleDet.PTR.
            if (gridControl1.Columns["SaleRateInSale"] != null)
            {
                gridControl1.Columns["SaleRateInSale"].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells["SaleRateInSale"].KeyDown -= RepSaleRateInSale_KeyDown;
                gridControl1.DataRowTemplate.Cells["SaleRateInSale"].KeyDown += RepSaleRateInSale_KeyDown;
            }
        }

        /// <summary>
        /// Lets the user replace a line's SaleDet.PTR, shown as SaleRateInSale, with a sale rate
        /// recorded on purchase lines of the same item, sub-group, lot and expiry. Space opens
        /// frmSelectionList on the distinct rates. The first selected row is written to the
        /// database and to the cell. Other keys do nothing.
        /// </summary>
        private void RepSaleRateInSale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // SaleDetId must be a grid column, because it picks the row to update. When it is
                // absent, only a message is shown.
                if (gridControl1.Columns["SaleDetId"] != null)
                {
                    DataCell c = sender as DataCell;
                    // Acts only on the current, editable cell of this column.
                    if (c != null && !c.ReadOnly && c.FieldName == "SaleRateInSale" && c.IsCurrent)
                    {
                        CellRow r = c.ParentRow;
                        // A cell with no parent row has nothing to update, so the handler returns.
                        if (r == null) return;
                        // All four key columns must be shown. If any is missing, the key press
                        // does nothing and shows no message.
                        if (r.ParentGrid.Columns["ItemId"] != null && r.ParentGrid.Columns["ItemSubGrpId"] != null
                            && r.ParentGrid.Columns["LotId"] != null && r.ParentGrid.Columns["ExpDt"] != null)
                        {
                            int SaleDetId = r.Cells["SaleDetId"].Value.ToInt32();
                            int ParamItemId = r.Cells["ItemId"].Value.ToInt32();
                            int ParamSubGrpId = r.Cells["ItemSubGrpId"].Value.ToInt32();
                            int ParamLotId = r.Cells["LotId"].Value.ToInt32();
                            // ExpDt is trimmed text, to compare with the isnull(...,'') text test
                            // in the SQL below.
                            string ParamExpDt = r.Cells["ExpDt"].Value.Tostring().Trim();

                            // Group by returns each distinct SaleRate once, so the list offers
                            // each rate once rather than once per purchase line.
                            string StrSql = "select isnull(PurcDet.SaleRate,0) SaleRate "
                                + "from " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                                + "where isnull(PurcDet.ItemId,0) = " + ParamItemId.ToString() + " "
                                + "And isnull(PurcDet.ItemSubGrpId,0) = " + ParamSubGrpId.ToString() + " "
                                + "And isnull(PurcDet.LotId,0) = " + ParamLotId.ToString() + " "
                                + "And isnull(PurcDet.ExpDt,'') = " + ParamExpDt.v2c("C")
                                + " group by isnull(PurcDet.SaleRate,0)";
                            frmSelectionList frmlist = new frmSelectionList(StrSql, this.Name, "RepSaleDet", "SaleRate");
                            frmlist.ShowDialog();
                            // Closing the list without a choice, or with an empty one, changes
                            // nothing.
                            if (frmlist.Result != null && frmlist.Result.Count > 0)
                            {
                                // The update touches only the row with this SaleDetId. The cell
                                // gets the same double value, so the screen and the database agree
                                // without rerunning the report.
                                string strupdatesql = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
                                           + "set PTR = " + frmlist.Result[0]["SaleRate"].ToDouble().ToString()
                                           + " Where isnull(SaleDetId,0) = " + SaleDetId.ToString();
                                BaseClass.ExecuteSQL(strupdatesql);
                                c.Value = frmlist.Result[0]["SaleRate"].ToDouble();
                            }
                        }
                    }
                }
                else
                {
                    // Shown only when the SaleDetId column is not in the grid.
                    MessageBox.Show("To Modify SaleRate and PRate please Open SaleDetId,ItemId,ItemSubGrpId and LotId fields in report", "Sample Vendor");
                }
            }
        }

        /// <summary>
        /// Same flow as RepSaleRateInSale_KeyDown, but for the purchase rate. It lists the distinct
        /// PurcDet.Rate values for the same item, sub-group, lot and expiry and writes the chosen
        /// one to SaleDet.PRate, which RepOrgQuery shows as PRateInSale.
        /// </summary>
        private void RepPRateInSale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (gridControl1.Columns["SaleDetId"] != null)
                {
                    DataCell c = sender as DataCell;
                    if (c != null && !c.ReadOnly && c.FieldName == "PRateInSale" && c.IsCurrent)
                    {
                        CellRow r = c.ParentRow;
                        if (r == null) return;
                        if (r.ParentGrid.Columns["ItemId"] != null && r.ParentGrid.Columns["ItemSubGrpId"] != null
                            && r.ParentGrid.Columns["LotId"] != null && r.ParentGrid.Columns["ExpDt"] != null)
                        {
                            int SaleDetId = r.Cells["SaleDetId"].Value.ToInt32();
                            int ParamItemId = r.Cells["ItemId"].Value.ToInt32();
                            int ParamSubGrpId = r.Cells["ItemSubGrpId"].Value.ToInt32();
                            int ParamLotId = r.Cells["LotId"].Value.ToInt32();
                            string ParamExpDt = r.Cells["ExpDt"].Value.Tostring().Trim();

                            // PRate here is the PurcDet.Rate alias, read back by that name after
                            // the dialog closes. Each distinct rate appears once.
                            string StrSql = "select isnull(PurcDet.Rate,0) PRate "
                                + "from " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                                + "where isnull(PurcDet.ItemId,0) = " + ParamItemId.ToString() + " "
                                + "And isnull(PurcDet.ItemSubGrpId,0) = " + ParamSubGrpId.ToString() + " "
                                + "And isnull(PurcDet.LotId,0) = " + ParamLotId.ToString() + " "
                                + "And isnull(PurcDet.ExpDt,'') = " + ParamExpDt.v2c("C")
                                + " group by isnull(PurcDet.Rate,0)";
                            frmSelectionList frmlist = new frmSelectionList(StrSql, this.Name, "RepSaleDet", "SaleRate");
                            frmlist.ShowDialog();
                            if (frmlist.Result != null && frmlist.Result.Count > 0)
                            {
                                // Only the row with this SaleDetId is updated, and the value is
                                // written as the double read from the chosen row.
                                string strupdatesql = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
                                           + "set PRate = " + frmlist.Result[0]["PRate"].ToDouble().ToString()
                                           + " Where isnull(SaleDetId,0) = " + SaleDetId.ToString();
                                BaseClass.ExecuteSQL(strupdatesql);
                                // The cell shows the new rate at once, without running the query
                                // again.
                                c.Value = frmlist.Result[0]["PRate"].ToDouble();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("To Modify SaleRate and PRate please Open SaleDetId,ItemId,ItemSubGrpId and LotId fields in report", "Sample Vendor");
                }
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes itself.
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
        /// Designer set-up. It creates the filter controls, places them on splitContainer1.Panel1
        /// and styles gridControl1. It wires btnShow.Click to btnShow_Click and Load to
        /// RepSaleBillDet_Load. cboTaxType and cboMode get fixed lists whose blank first entry
        /// means no filter. The multi-select combos get their data in RepOptionsLoad.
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
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtDelLoadSrNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboItemSubGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboLotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 16;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 19;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 17;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 18;
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 21;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel20);
            this.splitContainer1.Panel1.Controls.Add(this.cboLotId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel19);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemSubGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel18);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.txtDelLoadSrNo);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 140;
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            this.gridControl1.TabIndex = 16;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(578, 84);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(101, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemGrpId.TabIndex = 12;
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
            this.cboItemId.Location = new System.Drawing.Point(380, 88);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(136, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemId.TabIndex = 11;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(578, 58);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(101, 24);
            this.cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCategoryId.TabIndex = 10;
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
            this.cboAreaId.Location = new System.Drawing.Point(578, 32);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAreaId.TabIndex = 8;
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
            this.cboCityId.Location = new System.Drawing.Point(380, 60);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(136, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCityId.TabIndex = 9;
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
            this.cboAgentId.Location = new System.Drawing.Point(381, 32);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(136, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAgentId.TabIndex = 7;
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
            this.cboAccId.Location = new System.Drawing.Point(64, 87);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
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
            this.cboBookId.Location = new System.Drawing.Point(65, 60);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(237, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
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
            this.cboAcGrpId.Location = new System.Drawing.Point(381, 6);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE RTN",
            "PURCHASE RTN"});
            this.cboType.Location = new System.Drawing.Point(65, 32);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(88, 24);
            this.cboType.TabIndex = 2;
            this.cboType.ValueMember = "Type";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(15, 38);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel21.TabIndex = 153;
            this.zalverioLabel21.Text = "Type :";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(685, 71);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 152;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(346, 66);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 151;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(540, 38);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 150;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(514, 62);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel14.TabIndex = 149;
            this.zalverioLabel14.Text = "Category";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(791, 84);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(68, 24);
            this.cboTaxType.TabIndex = 13;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(752, 90);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel13.TabIndex = 148;
            this.zalverioLabel13.Text = "Type";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(199, 37);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel12.TabIndex = 147;
            this.zalverioLabel12.Text = "Mode";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(240, 32);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(62, 24);
            this.cboMode.TabIndex = 3;
            // 
            // txtTBill
            // 
            this.txtTBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBill.Location = new System.Drawing.Point(1003, 91);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(56, 23);
            this.txtTBill.TabIndex = 15;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBill.Location = new System.Drawing.Point(903, 91);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(63, 23);
            this.txtFBill.TabIndex = 14;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(968, 97);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(33, 13);
            this.zalverioLabel10.TabIndex = 146;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(865, 98);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(32, 13);
            this.zalverioLabel11.TabIndex = 145;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(25, 65);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 144;
            this.zalverioLabel9.Text = "Book";
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(972, 71);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 136;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(916, 71);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 135;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(872, 71);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 134;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(532, 89);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel8.TabIndex = 143;
            this.zalverioLabel8.Text = "Group";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(306, 93);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 142;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(321, 13);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 141;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(11, 91);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 140;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(156, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 139;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(65, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(88, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(337, 39);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 138;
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
            this.txtTDate.Location = new System.Drawing.Point(179, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(100, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(25, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 137;
            this.zalverioLabel2.Text = "From";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(484, 116);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(89, 13);
            this.zalverioLabel17.TabIndex = 155;
            this.zalverioLabel17.Text = "Del.Load.SrNo";
            // 
            // txtDelLoadSrNo
            // 
            this.txtDelLoadSrNo.BackColor = System.Drawing.Color.White;
            this.txtDelLoadSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDelLoadSrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDelLoadSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDelLoadSrNo.DisplayFormat = "N0";
            this.txtDelLoadSrNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtDelLoadSrNo.Location = new System.Drawing.Point(577, 110);
            this.txtDelLoadSrNo.MaxLength = 10;
            this.txtDelLoadSrNo.Name = "txtDelLoadSrNo";
            this.txtDelLoadSrNo.Size = new System.Drawing.Size(101, 25);
            this.txtDelLoadSrNo.TabIndex = 154;
            this.txtDelLoadSrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelLoadSrNo.ToolTip = "";
            // 
            // cboItemSubGrpId
            // 
            this.cboItemSubGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemSubGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemSubGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemSubGrpId.ColsToDisp = 0;
            this.cboItemSubGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemSubGrpId.EntityName = "";
            this.cboItemSubGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemSubGrpId.FormattingEnabled = true;
            this.cboItemSubGrpId.Location = new System.Drawing.Point(65, 112);
            this.cboItemSubGrpId.Name = "cboItemSubGrpId";
            this.cboItemSubGrpId.Size = new System.Drawing.Size(237, 24);
            this.cboItemSubGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemSubGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemSubGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemSubGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemSubGrpId.TabIndex = 156;
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(17, 117);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(44, 13);
            this.zalverioLabel18.TabIndex = 157;
            this.zalverioLabel18.Text = "Manuf.";
            // 
            // cboLotId
            // 
            this.cboLotId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLotId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLotId.BackColor = System.Drawing.Color.White;
            this.cboLotId.ColsToDisp = 0;
            this.cboLotId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboLotId.EntityName = "";
            this.cboLotId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotId.FormattingEnabled = true;
            this.cboLotId.Location = new System.Drawing.Point(377, 114);
            this.cboLotId.Name = "cboLotId";
            this.cboLotId.Size = new System.Drawing.Size(101, 24);
            this.cboLotId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboLotId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboLotId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboLotId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboLotId.TabIndex = 158;
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(331, 119);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel19.TabIndex = 159;
            this.zalverioLabel19.Text = "Batch";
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
            this.cboBranchId.Location = new System.Drawing.Point(737, 111);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(131, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBranchId.TabIndex = 188;
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(684, 117);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel20.TabIndex = 189;
            this.zalverioLabel20.Text = "Branch";
            // 
            // RepSaleBillDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleBillDet";
            this.Text = "Sale Invoice Detail";
            this.Load += new System.EventHandler(this.RepSaleBillDet_Load);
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
