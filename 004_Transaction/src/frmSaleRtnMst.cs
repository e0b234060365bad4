/*
 * Runs a Windows Forms entry screen for sale returns, which retitles itself and hides the
 * transport, LR and "against" fields when its instance code is CRNT. On load it settles the
 * instance code, deletes detail rows that have no item, and gives both item columns one item
 * lookup query with stock balances. It then chains binding sources: the SaleRtnmst object feeds
 * bindingSource, whose SaleRtnDet list fills grdPurc and whose SaleRtnAdjDet list fills
 * grdAdjBill. The current detail row's SaleRtnSubDet list feeds a hidden grid that is built in
 * code. SetSubGrid lays that grid out over the item grid. Its row-delete handler removes
 * sub-detail rows through SaleRtnmstService and then recalculates totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.Services;
using Liabrary;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        private bool IsEInvGenrated;
        private AddLessGridView grdAdLs;
        #region PublicVariables
        /// <summary>
        /// Search id exposed to derived forms as a protected property.
        /// </summary>
        protected int nSearchId { get; set; }
        int LastBookId;

        /// <summary>
        /// Three chained binding sources: bindingSourceDet and bindingSourceSubDet hang off
        /// bindingSource, and bindingSourceProdDet hangs off bindingSourceDet, so each follows the
        /// current row of its parent.
        /// </summary>
        private BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        private BindingSource bindingSourceSubDet = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Binds the SaleRtnSubDet list of whichever SaleRtnDet row is current; it is the data
        /// source of grdSubDet.
        /// </summary>
        private BindingSource bindingSourceProdDet = new System.Windows.Forms.BindingSource();
        #endregion
        #region TempVariable
        /// <summary>
        /// Entry is set to "SRTN" on load; Code holds the instance code taken from
        /// Param_NewInstance or from ParamCombo.
        /// </summary>
        string Entry = "";
        string TdsName = "";
        string Code = "";
        #endregion

        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Item detail grid, bound to the SaleRtnDet list through bindingSourceDet and disabled
        /// when the form loads.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboMode;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtTAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel lblTransport;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioMultiCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtTDiscAmt;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioTextBox txtTVatAmt;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioTextBox txtTCessAmt;
        private Liabrary.ZalverioTextBox txtTDisc1Amt;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioMultiCombo cboFromOrdChl;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboStatus;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioTextBox txtTGAmt;
        /// <summary>
        /// Group of tax-rate amount boxes, disabled on load.
        /// </summary>
        private System.Windows.Forms.GroupBox grpVat;
        private Liabrary.ZalverioTextBox txtCess12Amt;
        private Liabrary.ZalverioTextBox txtCess4Amt;
        private Liabrary.ZalverioTextBox txtCess0Amt;
        private Liabrary.ZalverioTextBox txtVat12Amt;
        private Liabrary.ZalverioTextBox txtVat4Amt;
        private Liabrary.ZalverioTextBox txtVat0Amt;
        private Liabrary.ZalverioTextBox txtgAmt12;
        private Liabrary.ZalverioTextBox txtgAmt4;
        private Liabrary.ZalverioTextBox txtgAmt0;
        private Liabrary.ZalverioLabel zalverioLabel34;
        private Liabrary.ZalverioLabel zalverioLabel33;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioLabel zalverioLabel31;
        private Liabrary.ZalverioLabel zalverioLabel30;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioButton btnAdjust;
        /// <summary>
        /// Adjustment grid, bound to the SaleRtnAdjDet list with AutoGenerateColumns off, so only
        /// its designer columns show.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdAdjBill;
        private Liabrary.ZalverioMultiCombo cboTransportId;
        private Liabrary.ZalverioMultiCombo cboLocalOgs;
        private Liabrary.ZalverioLabel lblLrDt;
        private Liabrary.ZalverioMaskTextBox txtLrDt;
        private Liabrary.ZalverioTextBox txtLrNo;
        private Liabrary.ZalverioLabel lblLrNo;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioMultiCombo cboCurrencyId;
        private Liabrary.ZalverioLabel lblCurrency;
        private Liabrary.ZalverioTextBox txtCurrencyRate;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioTextBox txtCurrencyAmt;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioTextBox TextDiffAmt;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtTDisc2Amt;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBoxColumn ColInvNo;
        private Liabrary.ZalverioTextBoxColumn ColNetAmt;
        private Liabrary.ZalverioTextBoxColumn ColRecAmt;
        private Liabrary.ZalverioTextBoxColumn ColAdjAmt;
        private Liabrary.ZalverioTextBoxColumn ColBalAmt;
        private Liabrary.ZalverioTextBoxColumn ColStatus;
        private Liabrary.ZalverioMultiCombo cboReason;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioTextBox txtDocNo;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioTextBox txteBillNo;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioMaskTextBox txteBillDt;
        /// <summary>
        /// Hidden together with lblAgainst when the instance code is CRNT.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboEntryFor;
        private Liabrary.ZalverioLabel lblAgainst;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioMaskTextBox txtDocDt;
        private Liabrary.ZalverioTextBox TextGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioTextBox txtTdsOnNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel26;
        private Liabrary.ZalverioTextBox txtTDSAmt;
        private Liabrary.ZalverioTextBox txtTDSPer;
        private Liabrary.ZalverioLabel zalverioLabel35;
        private Liabrary.ZalverioTextBox txtPaybleAmt;
        private Liabrary.ZalverioLabel zalverioLabel37;
        private Liabrary.ZalverioLabel zalverioLabel47;
        private Liabrary.ZalverioTextBox txtFinalAmt;
        private Liabrary.ZalverioTextBox txtTCSAmt;
        private Liabrary.ZalverioTextBox txtTCSPer;
        private Liabrary.ZalverioLabel zalverioLabel48;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        /// <summary>
        /// ColItemCode and ColItemId receive the same query list on load, so both offer the same
        /// item rows.
        /// </summary>
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioComboColumn ColItemSubGrpId;
        private Liabrary.ZalverioComboColumn ColLotId;
        private Liabrary.ZalverioTextBoxColumn ColExpDt;
        private Liabrary.ZalverioTextBoxColumn colPCase;
        private Liabrary.ZalverioTextBoxColumn ColBox;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColNetPcs;
        private Liabrary.ZalverioTextBoxColumn ColFCase;
        private Liabrary.ZalverioTextBoxColumn ColFBox;
        private Liabrary.ZalverioTextBoxColumn ColFPcs;
        private Liabrary.ZalverioTextBoxColumn ColFNetPcs;
        private Liabrary.ZalverioTextBoxColumn ColMstRate;
        private Liabrary.ZalverioTextBoxColumn ColPackPer;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioTextBoxColumn ColMrp;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioTextBoxColumn ColType;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColDiscPer;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Amt;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Amt;
        private Liabrary.ZalverioTextBoxColumn ColVatPer;
        private Liabrary.ZalverioTextBoxColumn ColVatAmt;
        private Liabrary.ZalverioTextBoxColumn ColCessPer;
        private Liabrary.ZalverioTextBoxColumn ColCessAmt;
        private Liabrary.ZalverioTextBoxColumn ColSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColAddPer;
        private Liabrary.ZalverioTextBoxColumn ColAddAmt;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColFSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioTextBoxColumn ColRatePerUnit;
        private Liabrary.ZalverioTextBoxColumn ColPSaleRate;
        private Liabrary.ZalverioTextBoxColumn ColPMrp;
        private Liabrary.ZalverioTextBoxColumn ColPRate;
        private Liabrary.ZalverioTextBox txtIsRcm;
        private Liabrary.ZalverioLabel zalverioLabel38;

        /// <summary>
        /// The service performs sub-detail deletes; SaleRtnmst is the root data source whose
        /// SaleRtnDet and SaleRtnAdjDet members drive the detail bindings.
        /// </summary>
        protected SaleRtnMstService SaleRtnmstService = new SaleRtnMstService();
        protected DataTable TblSaleRtnMst = new DataTable();
        protected SaleRtnMst SaleRtnmst = new SaleRtnMst();
        protected SaleRtnDet SaleRtndet = new SaleRtnDet();
        protected SaleRtnAdjDet SaleRtnAdjdet = new SaleRtnAdjDet();
        protected SaleRtnSubDet SalesubDet = new SaleRtnSubDet();
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        /// <summary>
        /// Sub-detail grid created in code rather than by the designer; it is added to the form's
        /// Controls on load and laid out by SetSubGrid.
        /// </summary>
        Liabrary.ZalverioDataGridView grdSubDet = new Liabrary.ZalverioDataGridView();

        /// <summary>
        /// Both constructors set the base flag lEntityCore before InitializeComponent, so it is
        /// already set while the designer code runs.
        /// </summary>
        public frmSaleRtnMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used when a combo opens the form; the combo is kept in ParamCombo, and on
        /// load its second item overrides the instance code.
        /// </summary>
        public frmSaleRtnMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// Load sequence: add and hide the sub grid, disable the editing grids, resolve Code, purge
        /// empty detail rows, assign item queries, wire bindings, then call FillViewTable last,
        /// once the bindings exist.
        /// </summary>
        private void frmSaleRtnMst_OnLoadNav(EventArgs e)
        {
            grdSubDet.Name = "grdSubDet";
            // The grid must sit in the form's Controls to be drawn over grdPurc; it is hidden
            // until needed.
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;
            grpVat.Enabled = false;
            grdPurc.Enabled = false;
            
            grdAdjBill.AutoGenerateColumns = false;
            grdAdjBill.Enabled = false;
            Entry = "SRTN";
            Code = Extension.Tostring(this.Param_NewInstance);
            // This check reads Param_NewInstance only, so a CRNT code that arrives later through
            // ParamCombo does not retitle the form or hide these fields.
            if (Code == "CRNT")
            {
                this.Text = "Crebit Note";
                lblAgainst.Visible = cboEntryFor.Visible = false;
                lblTransport.Visible = lblLrNo.Visible = lblLrDt.Visible = cboTransportId.Visible = txtLrNo.Visible = txtLrDt.Visible = false; ;
                // Turning TabStop off as well as Visible keeps keyboard navigation from stopping
                // on the hidden transport and LR fields.
                txtLrNo.TabStop = cboTransportId.TabStop = txtLrDt.TabStop = false;
            }

            // Items[1] must exist when a combo is passed; its trimmed text replaces the Code taken
            // from Param_NewInstance.
            if (ParamCombo != null)
            {
                Code = Extension.Tostring(ParamCombo.Items[1]).Trim();
            }
            // A blank Param_NewInstance is filled from Code, so later code reads the same instance
            // code either way.
            if (Extension.Tostring(this.Param_NewInstance).Trim() == "")
            {
                this.Param_NewInstance = Code;
            }
            FillControlCenterArray();
            // Removes detail rows of the current database whose ItemId is null or 0, because
            // isnull turns null into 0; it runs on every load, before any data is bound.
            string lqry11 = "Delete from " +  GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(ItemId,0) = 0";
            BaseClass.ExecuteSQL(lqry11);

            grdPurc.AutoGenerateColumns = false;

            // The outer select keeps only the listed columns and orders the rows by ItemName, with
            // null names sorted as empty.
            string LItCdSQlQry = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs, A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate, A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId from (select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode, isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,";
            LItCdSQlQry += "isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer, ";
            // Each balance is the opening quantity plus inflows minus outflows; e.g. OpPcs 10,
            // PPcs 5, SrtnPcs 2, SPcs 6 and PrtnPcs 1 give BalPcs 10 + 5 + 2 - (6 + 1) = 10. Box,
            // case and net-piece balances follow the same pattern with their own columns.
            LItCdSQlQry += "(isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.ProdPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + isnull(ItmStk.SrtnPcs, 0) + isnull(ItmStk.SrtnFPcs, 0) - (isnull(ItmStk.ProdConsPcs, 0) + isnull(ItmStk.SPcs, 0) + isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs, (isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) + isnull(ItmStk.SrtnFBox, 0) - (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox, (isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) - (isnull(ItmStk.SPCase, 0) + isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase, ";
            // NetBalFPcs is returned as the constant 0.00 rather than computed.
            LItCdSQlQry += "(isnull(ItemMst.OpNetPcs, 0)  + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) - (isnull(ItmStk.SNetPcs, 0) + isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs, 0.00 NetBalFPcs,";
            LItCdSQlQry += "isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs,isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox, isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer, ";
            LItCdSQlQry += "isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer, ";
            LItCdSQlQry += "isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate, isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId ";
            // Left joins keep items that have no tax, GST, group or stock rows; isnull then turns
            // their missing values into 0 or empty strings.
            LItCdSQlQry += "From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId ";
            LItCdSQlQry += "left join ";
            // Stock movements are summed per item from the stock summary view, leaving out rows
            // whose BookName contains REJECTION, so rejection books never change the balances.
            LItCdSQlQry += "( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, isnull(sum(ProdPcs),0) ProdPcs, isnull(sum(ProdConsPcs),0) ProdConsPcs, isnull(sum(SrtnPcs),0) SrtnPcs, isnull(sum(SrtnFPcs),0) SrtnFPcs,isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs," +
                            "isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox, isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox, isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox," +
                            "isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase, isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase, isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, " +
                            "isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs,isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs, isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, isnull(sum(PNetPcs),0) PNetPcs,isnull(sum(PFNetPcs),0) PFNetPcs " +
                            "            From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0) ) ItmStk on ItmStk.ItemId = ItemMst.ItemId ) as A order by isnull(A.ItemName,'')";
            // A single list object is shared by both item columns, so a change to it affects both.
            List<string> qrylistIt = new List<string>();
            qrylistIt.Add(LItCdSQlQry);
            this.ColItemId.SQLQuery = qrylistIt;
            this.ColItemCode.SQLQuery = qrylistIt;

            // The navigator also gets the form's own key handler.
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);
            // Positions are reset before the data sources are assigned.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSourceProdDet.DataSource = null;
            // bindingSource points at the SaleRtnmst object, and the navigator moves through it.
            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = this.bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            // DataMember names a list property on the master, so grdPurc shows the SaleRtnDet rows
            // of the current master.
            bindingSourceDet.DataMember = "SaleRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            // The adjustment rows come from the same master through its SaleRtnAdjDet member.
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;

            // If binding the SaleRtnSubDet member throws, the exception is swallowed and
            // bindingSourceProdDet keeps the null data source set above.
            try
            {
                bindingSourceProdDet.DataSource = bindingSourceDet;
                bindingSourceProdDet.DataMember = "SaleRtnSubDet";
            }
            catch (Exception ex)
            { }

            FillViewTable();
        }
        /// <summary>
        /// Configures grdSubDet once it is bound: it shows seven named columns, orders and sizes
        /// them, places the grid over grdPurc and attaches its keyboard, validation and delete
        /// handlers.
        /// </summary>
        private void SetSubGrid()
        {
            int lWidthDiff;

            // Columns are generated from the bound sub-detail list, so the name lookups below need
            // columns named ProdNo, SrNo, Remarks, EngineNo, ChasisNo, Colour and KeyNo.
            grdSubDet.DataSource = bindingSourceProdDet;
            foreach (DataGridViewColumn column in grdSubDet.Columns)
            {
                // Any column outside these seven names is hidden.
                if (column.Name == "SrNo" || column.Name == "ProdNo" || column.Name == "Remarks" || column.Name == "EngineNo" || column.Name == "ChasisNo" || column.Name == "Colour" || column.Name == "KeyNo")
                {
                    column.Visible = true;
                }
                else
                {
                    column.Visible = false;
                }
            }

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
            // SrNo can't be edited, while the other visible columns stay editable.
            grdSubDet.Columns["SrNo"].ReadOnly = true;



            // Layout leaves the grid hidden.
            grdSubDet.Visible = false;
            // With the widths set above, lWidthDiff is 4 × 140 = 560, the extra room the four
            // extra columns need.
            lWidthDiff = grdSubDet.Columns["EngineNo"].Width + grdSubDet.Columns["ChasisNo"].Width + grdSubDet.Columns["Colour"].Width + grdSubDet.Columns["KeyNo"].Width;

            // When lVisibleSubGridFields is false, the four extra columns are hidden and made
            // read-only, and their width is not added.
            if (!lVisibleSubGridFields)
            {
                lWidthDiff = 0;
                grdSubDet.Columns["EngineNo"].Visible = false;
                grdSubDet.Columns["ChasisNo"].Visible = false;
                grdSubDet.Columns["Colour"].Visible = false;
                grdSubDet.Columns["KeyNo"].Visible = false;

                grdSubDet.Columns["EngineNo"].ReadOnly = true;
                grdSubDet.Columns["ChasisNo"].ReadOnly = true;
                grdSubDet.Columns["Colour"].ReadOnly = true;
                grdSubDet.Columns["KeyNo"].ReadOnly = true;

            }

            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            // The width is 350 + 560 = 910 with the extra fields shown and 350 without them; the
            // grid sits 100 pixels right of grdPurc's left edge, level with its top.
            grdSubDet.Width = 350 + lWidthDiff;
            grdSubDet.Height = 200;

            // The handlers are attached with +=, once for each call of SetSubGrid.
            grdSubDet.KeyPress += new KeyPressEventHandler(GrdSubDet_KeyPress);
            grdSubDet.KeyDown += new KeyEventHandler(GrdSubDet_KeyDown);
            grdSubDet.CellValidated += new DataGridViewCellEventHandler(GrdSubDet_CellValidated);
            grdSubDet.UserDeletingRow += GrdSubDet_UserDeletingRow;


        }
        /// <summary>
        /// Handles a delete in the sub-detail grid; No is the default button, and choosing it
        /// cancels the delete.
        /// </summary>
        private void GrdSubDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // A Yes with no current sub-detail row leaves e.Cancel false, so the grid goes on
                // with its own row removal.
                if (bindingSourceProdDet.Current != null)
                {
                    // The grid's own removal is cancelled because the code below deletes the row
                    // through the service and the binding source.
                    e.Cancel = true;
                    e.Cancel = true;
                    // The delete goes to the service first and the row is removed from the bound
                    // list afterwards.
                    SaleRtnmstService.DeleteSaleRtnSubDet((SaleRtnSubDet)e.Row.DataBoundItem);
                    bindingSourceProdDet.Remove(e.Row.DataBoundItem);
                    // The values and footer totals are recalculated only when the item grid still
                    // has rows.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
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
