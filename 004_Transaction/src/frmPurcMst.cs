/*
 * Runs a purchase entry form that edits a three-level record: a master bound to bindingSource,
 * detail rows reached through the "PurcDet" member and shown in grdPurc, and sub-detail rows
 * reached through "PurcSubDet" and shown in grdSubDet, a grid built in code. On load the form
 * picks its mode code, deletes detail rows that carry no quantities or amounts, and gives both
 * item combo columns one shared query that returns each item with its master data and stock
 * balances. It then chains the three binding sources so that each level follows the current row of
 * the level above, and calls FillViewTable. SetSubGrid binds grdSubDet to the sub-detail source
 * and looks up its generated columns by name, so it depends on that chain already being in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {

        public frmPurcMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Stores the passed combo in ParamCombo, and on load the trimmed text of that combo's
        /// second item (index 1) replaces the mode code taken from Param_NewInstance.
        /// </summary>
        public frmPurcMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        protected int nSearchId { get; set; }
        /// <summary>
        /// bindingSourceDet takes bindingSource as its DataSource and bindingSourceSubDet takes
        /// bindingSourceDet, so moving the master position moves both child lists.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry is fixed to "PURC" on load, and Code holds the mode that decides the form caption.
        /// </summary>
        private string Entry = "", TdsName = "", Code = "";
        protected Models.Services.PurcMstService PurcmstService = new Models.Services.PurcMstService();

        protected System.Data.DataTable TblPurcMst = new System.Data.DataTable();

        protected Models.PurcMst.PurcMst Purcmst = new Models.PurcMst.PurcMst();
        protected Models.PurcMst.PurcDet Purcdet = new Models.PurcMst.PurcDet();
        protected Models.PurcMst.PurcSubDet PurcsubDet = new Models.PurcMst.PurcSubDet();
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        /// <summary>
        /// Created here rather than by the designer, so the load handler has to name it and add it
        /// to Controls itself.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdSubDet = new Liabrary.ZalverioDataGridView();

        private Liabrary.AddLessGridView grdAdLs;
        private DateTime LastDate = new DateTime();
        private int LastBookId = 0, LastAccId = 0, LastAgentId = 0, LastTransportId = 0;
        private double LastPTRPerc = 0, LastPTSPerc = 0;

        /// <summary>
        /// Controls and grid columns set up by InitializeComponent; grdPurc uses the designer
        /// columns because column auto-generation is turned off on load.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtInvDt;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtInvNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboMode;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioMultiCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMaskTextBox txtDueDate;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioMultiCombo cboStatus;
        private Liabrary.ZalverioTextBox txtFormNo;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioTextBox txtTVatAmt;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioTextBox txtTCessAmt;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtDueDays;
        private Liabrary.ZalverioTextBox txtTGAmt;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioMultiCombo cboFromOrdChl;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioMultiCombo cboRdUrd;
        private Liabrary.ZalverioMultiCombo cboLocalOgs;
        private Liabrary.ZalverioMultiCombo cboTransportId;
        private Liabrary.ZalverioMultiCombo cboCreditAccId;
        private Liabrary.ZalverioLabel zalverioLabel26;
        private Liabrary.ZalverioTextBox txtLrNo;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioLabel zalverioLabel35;
        private Liabrary.ZalverioMaskTextBox txtLrDt;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioTextBox txtCurrencyRate;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioMultiCombo cboCurrencyId;
        private Liabrary.ZalverioLabel lblCurrency;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioLabel zalverioLabel37;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioTextBox txtSerialChr;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioMaskTextBox txtOrdDt;
        private Liabrary.ZalverioTextBox txtOrdNo;
        private Liabrary.ZalverioLabel zalverioLabel38;
        private Liabrary.ZalverioLabel zalverioLabel39;
        private Liabrary.ZalverioMaskTextBox txtChlDt;
        private Liabrary.ZalverioTextBox txtChlNo;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioLabel zalverioLabel45;
        private Liabrary.ZalverioMultiCombo cboDriverId;
        private Liabrary.ZalverioMultiCombo cboVehicleId;
        private Liabrary.ZalverioLabel zalverioLabel42;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioTextBox txtTDisc2Amt;
        private Liabrary.ZalverioLabel zalverioLabel43;
        private Liabrary.ZalverioTextBox txtCurrencyAmt;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioTextBox txtTAmt;
        private Liabrary.ZalverioTextBox txtTDisc1Amt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtTDiscAmt;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private Liabrary.ZalverioMaskTextBox txtEDate;
        private Liabrary.ZalverioLabel zalverioLabel41;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioTextBox txteBillNo;
        private Liabrary.ZalverioLabel zalverioLabel33;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioMaskTextBox txteBillDt;
        private Liabrary.ZalverioTextBox txtTSGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel30;
        private Liabrary.ZalverioTextBox txtTCGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel31;
        private Liabrary.ZalverioTextBox txtTIGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel34;
        private Liabrary.ZalverioTextBox textFreePcs;
        private Liabrary.ZalverioLabel lblFreePcs;
        private Liabrary.ZalverioTextBox txtIsRcm;
        private Liabrary.ZalverioLabel zalverioLabel44;
        private Liabrary.ZalverioTextBox txtRndOff;
        private Liabrary.ZalverioTextBox txtFinalAmt;
        private Liabrary.ZalverioTextBox txtTCSAmt;
        private Liabrary.ZalverioTextBox txtTCSPer;
        private Liabrary.ZalverioLabel zalverioLabel48;
        private Liabrary.ZalverioLabel lblRnfOff;
        private Liabrary.ZalverioLabel zalverioLabel47;
        private Liabrary.ZalverioTextBox txtTDSAmt;
        private Liabrary.ZalverioTextBox txtTDSPer;
        private Liabrary.ZalverioLabel zalverioLabel49;
        private Liabrary.ZalverioLabel zalverioLabel50;
        private Liabrary.ZalverioTextBox txtTdsOnNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel51;
        private Liabrary.ZalverioTextBox txtPaybleAmt;
        private Liabrary.ZalverioLabel zalverioLabel52;
        /// <summary>
        /// Columns of grdPurc; ColItemId and ColItemCode both receive the item stock query at load.
        /// </summary>
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColOrdChl;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioComboColumn ColUnitId;
        private Liabrary.ZalverioComboColumn ColScreenId;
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
        private Liabrary.ZalverioTextBoxColumn ColSaleRate;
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
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColFSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColRatePerUnit;
        private Liabrary.ZalverioTextBoxColumn ColAddPer;
        private Liabrary.ZalverioTextBoxColumn ColAddAmt;

        /// <summary>
        /// Load sequence: add the hidden sub grid, pick the mode, delete empty detail rows, prepare
        /// the item query, bind the three levels, then fill the view table.
        /// </summary>
        private void frmPurcMst_OnLoadNav(EventArgs e)
        {
            // The name is set before the grid joins Controls, so the grid can be found by that
            // name in the control collection.
            grdSubDet.Name = "grdSubDet";
            Controls.Add(grdSubDet);
            // Stays hidden from the start, and SetSubGrid sets it hidden again after laying it
            // out.
            grdSubDet.Visible = false;

            this.FillControlCenterArray();

            Entry = "PURC";
            // If a combo was passed in, the text of its second item replaces this value, so a
            // passed combo always decides the mode.
            Code = Param_NewInstance.Tostring();
            if (this.ParamCombo != null)
            {
                Code = this.ParamCombo.Items[1].Tostring().Trim();
            }
            // Only the caption changes for this code; every other value of Code keeps the designer
            // title.
            if (Code == "SOPN")
            {
                this.Text = "Product Serial Number Opening";
            }

            // isnull turns NULL into 0, so a row is removed only when Rate, Pcs, PCase, Box and
            // Amt are each NULL or zero. For example Rate NULL with the other four at 0 is
            // deleted, while Pcs 5 keeps the row. The statement has no voucher filter, so it
            // covers the whole PurcDet table of gCurDatabase, not just the record being opened.
            string sSql = "Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                " Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(PCase,0) = 0 And isnull(Box,0) = 0 And isnull(Amt,0) = 0";
            Liabrary.BaseClass.ExecuteSQL(sSql);

            // The detail grid starts disabled, and with AutoGenerateColumns false the binding adds
            // no columns beyond the designer ones.
            this.grdPurc.Enabled = false;
            this.grdPurc.AutoGenerateColumns = false;

            // One row per item with master data, tax rates and their validity dates, and stock
            // balances. Each balance is opening plus purchases, free purchases, sales returns and
            // free sales returns, minus sales, free sales, purchase returns and free purchase
            // returns. For example OpPcs 10, PPcs 5 and SPcs 3 with the rest 0 gives BalPcs 12.
            // The left joins keep items with no movement, and their balance equals the opening.
            // Book names containing REJECTION are left out of the sums, a NULL book name counts as
            // empty and is kept, NetBalFPcs is always 0.00, and rows are sorted by item name.
            string ssql = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs," +
              "A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate, " +
              "A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.UnitName,A.Mrp,A.ItemId,A.ItemSubGrpId " +
              "from (select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode, " +
              "isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(UnitMst.UnitName,0) UnitName,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
              " isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer," +
              " (isnull(ItemMst.OpPcs, 0) " +
              " + isnull(ItmStk.PPcs, 0) " +
              " + isnull(ItmStk.PFPcs, 0) " +
              " + isnull(ItmStk.SrtnPcs, 0) " +
              " + isnull(ItmStk.SrtnFPcs, 0) " +
              " - (isnull(ItmStk.SPcs, 0) " +
              " + isnull(ItmStk.SFPcs, 0) " +
              " + isnull(ItmStk.PrtnPcs, 0) " +
              " + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs, (isnull(ItemMst.OpBox, 0) " +
              " + isnull(ItmStk.PBox, 0) " +
              " + isnull(ItmStk.PFBox, 0) " +
              " + isnull(ItmStk.SrtnBox, 0) " +
              " + isnull(ItmStk.SrtnFBox, 0) " +
              " - (isnull(ItmStk.SBox, 0) " +
              " + isnull(ItmStk.SFBox, 0) " +
              " + isnull(ItmStk.PrtnBox, 0) " +
              " + isnull(ItmStk.PrtnFBox, 0))) as BalBox, (isnull(ItemMst.OpCase, 0) " +
              " + isnull(ItmStk.PPCase, 0) " +
              " + isnull(ItmStk.PFCase, 0) " +
              " + isnull(ItmStk.SrtnPCase, 0) " +
              " + isnull(ItmStk.SrtnFCase, 0) " +
              " - (isnull(ItmStk.SPCase, 0) " +
              " + isnull(ItmStk.SFCase, 0) " +
              " + isnull(ItmStk.PrtnPCase, 0) " +
              " + isnull(ItmStk.PrtnFCase, 0))) as BalCase, " +
              " (isnull(ItemMst.OpNetPcs, 0)  " +
              " + isnull(ItmStk.PNetPcs, 0) " +
              " + isnull(ItmStk.PFNetPcs, 0) " +
              " + isnull(ItmStk.SrtnNetPcs, 0) " +
              " + isnull(ItmStk.SrtnFNetPcs, 0) " +
              " - (isnull(ItmStk.SNetPcs, 0) " +
              " + isnull(ItmStk.SFNetPcs, 0) " +
              " + isnull(ItmStk.PrtnNetPcs, 0) " +
              " + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs, 0.00 NetBalFPcs," +
              "isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs," +
              "isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox, " +
              "isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer, " +
              "isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer, " +
              "isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate, " +
              "isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId " +
              "From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
              "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
              "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
              "left join (" +
              "select isnull(ItemId,0) ItemId, " +
              "isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, " +
              "isnull(sum(SrtnPcs),0) SrtnPcs, isnull(sum(SrtnFPcs),0) SrtnFPcs,isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, " +
              "isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs,isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox, " +
              "isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox, " +
              "isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox,isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase, " +
              "isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase, " +
              "isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs," +
              "isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs, isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, " +
              "isnull(sum(PNetPcs),0) PNetPcs,isnull(sum(PFNetPcs),0) PFNetPcs " +
              "From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' " +
              "group by isnull(ItemId,0) " +
              ") ItmStk on ItmStk.ItemId = ItemMst.ItemId " +
              ") as A order by isnull(A.ItemName,'')";

            // Both columns receive the same list instance, so a query added to it later reaches
            // both ItemId and ItemCode.
            List<string> aQuery = new List<string>();
            aQuery.Add(ssql);
            ColItemId.SQLQuery = aQuery;
            ColItemCode.SQLQuery = aQuery;

            this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);
            // Both positions are set to -1 before the sources receive data.
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            // Order matters: the master source gets the Purcmst object first, and only then can
            // the detail source resolve "PurcDet" as a member of the master through bindingSource.
            this.bindingSource.DataSource = Purcmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "PurcDet";
            this.grdPurc.DataSource = this.bindingSourceDet;
            try
            {
                // Sub-detail rows follow the current detail row. If this binding throws, the
                // exception is discarded and loading goes on with the sub-detail source left
                // unbound.
                this.bindingSourceSubDet.DataSource = this.bindingSourceDet;
                this.bindingSourceSubDet.DataMember = "PurcSubDet";
            }
            catch (Exception) { }

            FillViewTable();
        }

        private void SetSubGrid()
        {
            // The data source is set first, so this visibility pass runs over the columns the
            // binding generates.
            grdSubDet.DataSource = this.bindingSourceSubDet;
            // Of all the columns the binding generated, only the seven serial-entry fields stay
            // visible and every other column is hidden.
            foreach (DataGridViewColumn grc in grdSubDet.Columns)
            {
                if (grc.Name == ("SrNo") || grc.Name == ("ProdNo") || grc.Name == ("Remarks") ||
                    grc.Name == ("EngineNo") || grc.Name == ("ChasisNo") || grc.Name == ("Colour") || grc.Name == ("KeyNo"))
                {
                    grc.Visible = true;
                }
                else
                {
                    grc.Visible = false;
                }
            }
            // Display order puts ProdNo first and SrNo second, whatever order the binding created
            // the columns in.
            grdSubDet.Columns["ProdNo"].DisplayIndex = 0;
            grdSubDet.Columns["SrNo"].DisplayIndex = 1;
            grdSubDet.Columns["Remarks"].DisplayIndex = 2;
            grdSubDet.Columns["EngineNo"].DisplayIndex = 3;
            grdSubDet.Columns["ChasisNo"].DisplayIndex = 4;
            grdSubDet.Columns["Colour"].DisplayIndex = 5;
            grdSubDet.Columns["KeyNo"].DisplayIndex = 6;

            // Remarks is not given a width here, so it keeps the width it was generated with.
            grdSubDet.Columns["SrNo"].Width = 40;
            grdSubDet.Columns["ProdNo"].Width = 140;
            grdSubDet.Columns["EngineNo"].Width = 140;
            grdSubDet.Columns["ChasisNo"].Width = 140;
            grdSubDet.Columns["Colour"].Width = 140;
            grdSubDet.Columns["KeyNo"].Width = 140;

            // SrNo can be shown but not typed into.
            grdSubDet.Columns["SrNo"].ReadOnly = true;
            grdSubDet.Visible = false;

            // Extra width for the four optional fields, which is 140 × 4 = 560 with the widths
            // above.
            int size = grdSubDet.Columns["EngineNo"].Width + grdSubDet.Columns["ChasisNo"].Width +
                       grdSubDet.Columns["Colour"].Width + grdSubDet.Columns["KeyNo"].Width;
            // With the flag off the four optional fields are hidden and read-only and add no
            // width, so the grid is 350 wide. With the flag on it is 350 + 560 = 910.
            if (this.lVisibleSubGridFields == false)
            {
                size = 0;
                grdSubDet.Columns["EngineNo"].Visible = grdSubDet.Columns["ChasisNo"].Visible = grdSubDet.Columns["Colour"].Visible = grdSubDet.Columns["KeyNo"].Visible = false;
                grdSubDet.Columns["EngineNo"].ReadOnly = grdSubDet.Columns["ChasisNo"].ReadOnly = grdSubDet.Columns["Colour"].ReadOnly = grdSubDet.Columns["KeyNo"].ReadOnly = true;
            }

            // Placed over the top edge of grdPurc and shifted 100 pixels right, so it appears as
            // an overlay on the detail grid.
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 350 + size;
            grdSubDet.Height = 200;
            // Each key handler is removed before it is added, so repeated calls to SetSubGrid
            // leave exactly one KeyPress and one KeyDown subscription.
            grdSubDet.KeyPress -= new KeyPressEventHandler(this.grdSubDet_KeyPress);
            grdSubDet.KeyPress += new KeyPressEventHandler(this.grdSubDet_KeyPress);
            grdSubDet.KeyDown -= new KeyEventHandler(this.GrdSubDet_KeyDown);
            grdSubDet.KeyDown += new KeyEventHandler(this.GrdSubDet_KeyDown);
            // Hooks up cell validation, row entry and row deletion handling for the sub grid.
            grdSubDet.CellValidated += new DataGridViewCellEventHandler(this.grdSubDet_CellValidated);
            grdSubDet.CellValidating += new DataGridViewCellValidatingEventHandler(this.GrdSubDet_CellValidating);
            grdSubDet.RowEnter += new DataGridViewCellEventHandler(this.grdSubDet_RowEnter);
            grdSubDet.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.GrdSubDet_UserDeletingRow);
        }
    }
}
