/*
 * A purchase-return entry form that can also run as a debit note, built on the shared navigation
 * form. On load it sets up the screen, deletes detail rows that have no item, and gives the item
 * lookup columns a query that works out each item's stock balance. It then chains its binding
 * sources: master, then details and adjustments, then sub-details of the current detail row. A
 * hidden sub-detail grid is created in code, and SetSubGrid sets up its columns and handlers.
 * Deleting a sub-detail row asks for confirmation, deletes it through the service, then
 * recalculates the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using DataTable = System.Data.DataTable;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {



        #region "Field Declaration"

        private bool IsEInvGenrated;
        private int LastBookId;
        private AddLessGridView grdAdLs;
        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboMode;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel lblTransport;
        private ZalverioTextBox TextAddress;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtTDiscAmt;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtTVatAmt;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtTCessAmt;
        private ZalverioTextBox txtTDisc1Amt;
        private ZalverioLabel zalverioLabel27;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel21;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtTGAmt;
        private GroupBox grpVat;
        private ZalverioTextBox txtCess12Amt;
        private ZalverioTextBox txtCess4Amt;
        private ZalverioTextBox txtCess0Amt;
        private ZalverioTextBox txtVat12Amt;
        private ZalverioTextBox txtVat4Amt;
        private ZalverioTextBox txtVat0Amt;
        private ZalverioTextBox txtgAmt12;
        private ZalverioTextBox txtgAmt4;
        private ZalverioTextBox txtgAmt0;
        private ZalverioLabel zalverioLabel34;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioLabel zalverioLabel31;
        private ZalverioLabel zalverioLabel30;
        private ZalverioLabel zalverioLabel29;
        private ZalverioLabel zalverioLabel28;
        private ZalverioButton btnAdjust;
        private ZalverioDataGridView grdAdjBill;
        private ZalverioTextBoxColumn ColInvNo;
        private ZalverioTextBoxColumn ColNetAmt;
        private ZalverioTextBoxColumn ColRecAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColBalAmt;
        private ZalverioTextBoxColumn ColStatus;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel lblLrDt;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel lblLrNo;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox TextDiffAmt;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtTDisc2Amt;
        private ZalverioLabel zalverioLabel14;
        private ZalverioMultiCombo cboReason;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtDocNo;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel lblAgainst;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMaskTextBox txtDocDt;
        private ZalverioTextBox TextGstAmt;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioTextBox txtTDSPer;
        private ZalverioLabel zalverioLabel35;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioTextBox txtTCSAmt;
        private ZalverioTextBox txtTCSPer;
        private ZalverioLabel zalverioLabel48;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColItemSubGrpId;
        private ZalverioComboColumn ColLotId;
        private ZalverioTextBoxColumn ColExpDt;
        private ZalverioTextBoxColumn colPCase;
        private ZalverioTextBoxColumn ColBox;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColNetPcs;
        private ZalverioTextBoxColumn ColFCase;
        private ZalverioTextBoxColumn ColFBox;
        private ZalverioTextBoxColumn ColFPcs;
        private ZalverioTextBoxColumn ColFNetPcs;
        private ZalverioTextBoxColumn ColMstRate;
        private ZalverioTextBoxColumn ColPackPer;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn ColPRate;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn ColType;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColFSGstPer;
        private ZalverioTextBoxColumn ColFSGstAmt;
        private ZalverioTextBoxColumn ColFCGstPer;
        private ZalverioTextBoxColumn ColFCGstAmt;
        private ZalverioTextBoxColumn ColFIGstPer;
        private ZalverioTextBoxColumn ColFIGstAmt;
        private ZalverioTextBoxColumn ColFGstGAmt;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColRatePerUnit;
        private ZalverioTextBox txtIsRcm;
        private ZalverioLabel zalverioLabel38;
        private ZalverioTextBox zalverioTextBox1;
        private ZalverioLabel zalverioLabel39;
        private ZalverioLabel zalverioLabel40;
        private ZalverioMaskTextBox zalverioMaskTextBox1;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel41;
        private ZalverioLabel zalverioLabel44;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel lbldeliveryfrom;
        private ZalverioMultiCombo cboFAccId;

        /// <summary>
        /// Binding sources for the master's detail list, the master's adjustment list and the
        /// current detail row's sub-detail list. They are wired into a chain in
        /// frmPurcRtnMst_OnLoadNav.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        private BindingSource bindingSourceProdDet = new BindingSource();
        /// <summary>
        /// Set to "PRTN" during load.
        /// </summary>
        string Entry = "";
        protected int nSearchId { get ; set ; }
        string TdsName = "";
        /// <summary>
        /// First holds the text of Param_NewInstance. It is replaced by the second item of
        /// ParamCombo when that combo is present.
        /// </summary>
        string Code = "";

        //for select purch rtn deatils adj det and sub det 
        protected Transaction.Models.Services.PurcRtnMstService PurcRtnmstService =
           new Transaction.Models.Services.PurcRtnMstService();

        //for purch rtn details
        protected DataTable TblPurcRtnMst = new DataTable();

        /// <summary>
        /// The single master instance given to bindingSource on load. Its PurcRtnDet and
        /// PurcRtnAdjDet members supply the child binding sources.
        /// </summary>
        protected Transaction.Models.PurcRtnMst.PurcRtnMst PurcRtnmst =
            new Models.PurcRtnMst.PurcRtnMst();
        protected Transaction.Models.PurcRtnMst.PurcRtnDet PurcRtndet =
            new Models.PurcRtnMst.PurcRtnDet();
        protected Transaction.Models.PurcRtnMst.PurcRtnAdjDet PurcRtnAdjdet =
            new Models.PurcRtnMst.PurcRtnAdjDet();
        protected Transaction.Models.PurcRtnMst.PurcRtnSubDet PurcsubDet =
            new Models.PurcRtnMst.PurcRtnSubDet();

        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        /// <summary>
        /// Created in code, not in the designer. It only becomes part of the form when
        /// frmPurcRtnMst_OnLoadNav adds it to Controls.
        /// </summary>
        ZalverioDataGridView grdSubDet = new ZalverioDataGridView();

        #endregion "Field Declaration"

        #region "Constroctor & Dispose"

        /// <summary>
        /// lEntityCore is set before InitializeComponent, so it already holds true while the
        /// designer code runs.
        /// </summary>
        public frmPurcRtnMst() 
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Stores the combo in ParamCombo after the controls are built. On load, its second item
        /// overrides Code.
        /// </summary>
        public frmPurcRtnMst(Liabrary.ZalverioMultiCombo MULTICOMBO) 
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        #endregion "Constroctor & Dispose"

        /// <summary>
        /// Runs the load steps in order: set up the hidden sub-grid, disable the input areas, pick
        /// the caption from the instance parameter, remove detail rows with no item, assign the
        /// item lookup query, then build the binding chain and call FillViewTable.
        /// </summary>
        private void frmPurcRtnMst_OnLoadNav(EventArgs e)
        {

            grdSubDet.Name = "grdSubDet";
            // The grid must be added to Controls before SetSubGrid places it over grdPurc, because
            // its position is relative to the form.
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;  
            FillControlCenterArray();

            // The VAT group and both grids start disabled when the form opens.
            grpVat.Enabled = false;
            grdPurc.Enabled = false;
            // Turning off column generation keeps only the columns defined for grdAdjBill, so the
            // bound adjustment items do not add columns of their own.
            grdAdjBill.AutoGenerateColumns = false;
            grdAdjBill.Enabled = false;

            Entry = "PRTN"; // Purchase Return

            Code = this.Param_NewInstance.Tostring();

                // The instance parameter is checked before ParamCombo can overwrite Code. Only the
                // Param_NewInstance value decides the debit-note layout. That layout hides the
                // "against" selector and the transport and LR fields, and takes them out of the
                // tab order.
                if (Code == "DRNT")
                {
                    this.Text = "Debit Note";
                    lblAgainst.Visible = cboEntryFor.Visible = false;

                    lblTransport.Visible = lblLrNo.Visible = lblLrDt.Visible = cboTransportId.Visible = false;
                    txtLrNo.Visible = txtLrDt.Visible = false;
                    cboTransportId.TabStop = txtLrDt.TabStop = txtLrNo.TabStop = false;
                }
            if (ParamCombo != null)
            {   
                // Takes the item at index 1 of the combo, so the combo must hold at least two
                // items or the indexer throws. Any value set from Param_NewInstance is lost here.
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            }

            // Before binding, deletes every PurcRtnDet row in the current database whose ItemId is
            // null or 0. isnull maps a null ItemId to 0, so both cases match.
            string tbl = "Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(ItemId,0) = 0";
            Liabrary.BaseClass.ExecuteSQL(tbl);
            
            grdPurc.AutoGenerateColumns = false;

            // Item lookup rows come from ItemMst, left-joined to VAT, GST, group and per-item
            // stock totals. Items with no stock rows still appear, with zero movements. BalPcs is
            // OpPcs + PPcs + PFPcs + SrtnPcs + SrtnFPcs − (SPcs + SFPcs + PrtnPcs + PrtnFPcs). For
            // example, OpPcs 10, PPcs 5, SPcs 3 and all others 0 gives BalPcs 12. BalBox, BalCase
            // and NetBalPcs follow the same pattern. Stock rows whose BookName contains REJECTION
            // are left out, and a null BookName counts as empty, so those rows stay in. NetBalFPcs
            // is always 0.00.
            string sQry = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs," +
                           " A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate," +
                           " A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId from (select" +
                           " isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode," +
                           " isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate," +
                           " isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer," +
                           " (isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + isnull(ItmStk.SrtnPcs, 0) + isnull(ItmStk.SrtnFPcs, 0) -" +
                           " (isnull(ItmStk.SPcs, 0) + isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs," +
                           " (isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) + isnull(ItmStk.SrtnFBox, 0) -" +
                           " (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox," +
                           " (isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) -" +
                           " (isnull(ItmStk.SPCase, 0) + isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase," +
                           " (isnull(ItemMst.OpNetPcs, 0)  + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) -" +
                           " (isnull(ItmStk.SNetPcs, 0) + isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs," +
                           " 0.00 NetBalFPcs,isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs,isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox," +
                           " isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer," +
                           " isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer," +
                           " isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate," +
                           " isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId From CurrDb.ItemMst" +
                           " left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId" +
                           " left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId" +
                           " left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                           " left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, isnull(sum(SrtnPcs),0) SrtnPcs," +
                           " isnull(sum(SrtnFPcs),0) SrtnFPcs,isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs,isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox," +
                           " isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox," +
                           " isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox,isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase," +
                           " isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase," +
                           " isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs,isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs," +
                           " isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, isnull(sum(PNetPcs),0) PNetPcs,isnull(sum(PFNetPcs),0) PFNetPcs" +
                           "             From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0)" +
                           " ) ItmStk on ItmStk.ItemId = ItemMst.ItemId" +
                           " ) as A order by isnull(A.ItemName,'')";
            // Both combo columns are given the same list instance, so changing it later would
            // change the query for both.
            List<string> sItemQryArray = new List<string>();
            sItemQryArray.Add(sQry);
            ColItemId.SQLQuery = sItemQryArray;
            ColItemCode.SQLQuery = sItemQryArray;

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            // All positions are reset before new data sources are assigned.
            bindingSource.Position = -1; bindingSourceDet.Position = -1; bindingSourceSubDet.Position = -1;

            bindingSourceProdDet.DataSource = null;
            // A single non-list object given to a BindingSource is exposed as a one-item list, so
            // the navigator works over this one master instance.
            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;

            // Because this source takes bindingSource as its data source and "PurcRtnDet" as its
            // member, it follows the current master. grdPurc therefore always shows that master's
            // detail list.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";

            grdPurc.DataSource = bindingSourceDet;

            // The adjustment grid is bound to the master's PurcRtnAdjDet member in the same way.
            // Its rows change whenever the current master changes.
            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";

            grdAdjBill.DataSource = bindingSourceSubDet;

            // Chains a third level: the sub-details of whichever detail row is current in
            // bindingSourceDet. Any exception while setting this up is discarded, so the load goes
            // on even if the member cannot be bound.
            try
            {
                bindingSourceProdDet.DataSource = bindingSourceDet;
                bindingSourceProdDet.DataMember = "PurcRtnSubDet";
            }
            catch (System.Exception)
            { }

            FillViewTable(); 
        }

        /// <summary>
        /// Binds the hidden sub-grid to the sub-detail source, shows only seven named columns, and
        /// sets their order and widths. It also sizes the grid over grdPurc and subscribes its
        /// event handlers. Every column named below must exist in grdSubDet, or the name indexer
        /// gives null and the assignment throws. Each call subscribes the handlers again, so
        /// repeated calls would make every handler run once per call.
        /// </summary>
        private void SetSubGrid()
        {
            grdSubDet.DataSource = bindingSourceProdDet;
            // Every bound column is hidden except SrNo, ProdNo, Remarks, EngineNo, ChasisNo,
            // Colour and KeyNo.
            foreach (DataGridViewColumn dc in grdSubDet.Columns)
            {
                if (dc.Name == "SrNo" || dc.Name == "ProdNo" || dc.Name == "Remarks" || dc.Name == "EngineNo" || dc.Name == "ChasisNo"
                    || dc.Name == "Colour" || dc.Name == "KeyNo" 
                    )
                {
                    dc.Visible = true;
                }
                else
                {
                    dc.Visible = false;
                }
            }

            // Display order puts ProdNo first, ahead of SrNo, whatever the order of the bound
            // members.
            grdSubDet.Columns["ProdNo"].DisplayIndex = 0;
            grdSubDet.Columns["SrNo"].DisplayIndex = 1;
            grdSubDet.Columns["Remarks"].DisplayIndex = 2;
            grdSubDet.Columns["EngineNo"].DisplayIndex = 3;
            grdSubDet.Columns["ChasisNo"].DisplayIndex = 4;
            grdSubDet.Columns["Colour"].DisplayIndex = 5;
            grdSubDet.Columns["KeyNo"].DisplayIndex = 6;


            grdSubDet.Columns["SrNo"].Width = 40;
            grdSubDet.Columns["ProdNo"].Width = 140;
            grdSubDet.Columns["EngineNo"].Width = 140;
            grdSubDet.Columns["ChasisNo"].Width = 140;
            grdSubDet.Columns["Colour"].Width = 140;
            grdSubDet.Columns["KeyNo"].Width = 140;

            // SrNo cannot be edited by the user.
            grdSubDet.Columns["SrNo"].ReadOnly = true;

            // The grid stays hidden after setup and is not shown here.
            grdSubDet.Visible = false;

            // Extra width for the four optional columns: 4 × 140 = 560.
            int nLeft = grdSubDet.Columns["EngineNo"].Width + grdSubDet.Columns["ChasisNo"].Width +
                                grdSubDet.Columns["Colour"].Width + grdSubDet.Columns["KeyNo"].Width;

            // When lVisibleSubGridFields is false, the four optional columns are hidden and made
            // read-only, and they add no width.
            if (lVisibleSubGridFields == false)
            {
                nLeft = 0;

                grdSubDet.Columns["EngineNo"].Visible = grdSubDet.Columns["ChasisNo"].Visible =
                    grdSubDet.Columns["Colour"].Visible = grdSubDet.Columns["KeyNo"].Visible = false;

                grdSubDet.Columns["EngineNo"].ReadOnly = grdSubDet.Columns["ChasisNo"].ReadOnly =
                    grdSubDet.Columns["Colour"].ReadOnly = grdSubDet.Columns["KeyNo"].ReadOnly = true;
            }

            // The grid sits at grdPurc's top, 100 pixels to the right of its left edge, and is 200
            // high. Its width is 350 + 560 = 910 with the optional columns, or 350 without them.
            grdSubDet.Top = grdPurc.Top; grdSubDet.Left = grdPurc.Left + 100; grdSubDet.Width = 350 + nLeft; grdSubDet.Height = 200;

            grdSubDet.KeyPress += new KeyPressEventHandler(GrdSubDet_KeyPress);
            grdSubDet.KeyDown += new KeyEventHandler(GrdSubDet_KeyDown);
            grdSubDet.CellValidated += GrdSubDet_CellValidated;
            grdSubDet.UserDeletingRow += new DataGridViewRowCancelEventHandler(GrdSubDet_UserDeletingRow);

        }

        /// <summary>
        /// Handles a user deleting a sub-detail row. The confirmation box defaults to No (Button2).
        /// Answering No cancels the delete. Answering Yes with a current sub-detail item cancels
        /// the grid's own removal. The row is then deleted through the service and taken out of
        /// bindingSourceProdDet. If Yes is chosen while Current is null, e.Cancel stays false, so
        /// the grid's normal delete goes ahead.
        /// </summary>
        private void GrdSubDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (bindingSourceProdDet.Current != null)
                {
                    // The grid's built-in removal is cancelled so that the service delete and the
                    // binding-source removal below are the only paths that remove the item.
                    e.Cancel = true;

                    // The row's bound item must be a PurcRtnSubDet, or the cast throws before
                    // anything is removed.
                    PurcRtnmstService.DeletePurcRtnSubDet(
                        (Transaction.Models.PurcRtnMst.PurcRtnSubDet)e.Row.DataBoundItem);
                    // Removing the item through the binding source also removes it from the
                    // current detail row's sub-detail list. That keeps the grid and the data in
                    // step.
                    bindingSourceProdDet.Remove(e.Row.DataBoundItem);
                    // Values and footer totals are recalculated only when the detail grid still
                    // has rows.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues(); CallFooterTotal();
                    }
                }

            }
            else
            {
                e.Cancel = true;
            }
        }
    }
}
