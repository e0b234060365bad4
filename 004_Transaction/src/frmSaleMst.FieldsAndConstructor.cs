/*
 * Sets up the sale entry form: its state fields, its controls, its two constructors, the load
 * handler that wires data binding, and the setup of a hidden sub-detail grid. On load, the handler
 * works out the Entry and Code pair, runs two database statements on SaleDet and SaleMst, and
 * gives the item lookup query to the item columns. It then chains three binding sources: master
 * record, its SaleDet list, then that line's SaleSubDet list. As a result, grdPurc and grdSubDet
 * follow whichever record the navigator makes current. SetSubGrid relies on that chain already
 * being in place, because it reads the sub-detail grid's columns by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Linq;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        protected int nSearchId { get; set; }
        bool IsEInvGenrated = false;
        /// <summary>
        /// The second and third links of the binding chain built on load. bindingSourceDet exposes
        /// the SaleDet member of the current master, and bindingSourceSubDet exposes SaleSubDet of
        /// the current detail line. Both are readonly, so the objects are never replaced; only
        /// their DataSource and DataMember are reassigned.
        /// </summary>
        private readonly BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        private readonly BindingSource bindingSourceSubDet = new System.Windows.Forms.BindingSource();
        private double nBalPcs = 0;
        /// <summary>
        /// Both start empty. Load sets Entry to "SALE" and Code to the text of Param_NewInstance,
        /// or takes both from ParamCombo when one was passed. The resolved pair is then written
        /// onto SaleMst rows whose Entry and Code are both blank.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        private Liabrary.AddLessGridView grdAdLs;
        private Liabrary.ZalverioTextBox TextDrivMobNo = new Liabrary.ZalverioTextBox();
        protected Transaction.Models.Services.SaleMstService SalemstService = new Transaction.Models.Services.SaleMstService();
        protected System.Data.DataTable TblSaleMst = new System.Data.DataTable();
        /// <summary>
        /// Salemst is the object handed to bindingSource on load, and both detail binding sources
        /// reach their lists through it. Assigning a new object to this field after load does not
        /// rebind anything, because bindingSource keeps the reference it was given.
        /// </summary>
        protected Models.SaleMst.SaleMst Salemst = new Models.SaleMst.SaleMst();
        protected Models.SaleMst.SaleDet Saledet = new Models.SaleMst.SaleDet();
        protected Models.SaleMst.SaleSubDet SalesubDet = new Models.SaleMst.SaleSubDet();
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        /// <summary>
        /// Created by this field initializer rather than among the declared controls below. It has
        /// no parent until the load handler adds it to Controls, and it stays hidden there.
        /// </summary>
        Liabrary.ZalverioDataGridView grdSubDet = new Liabrary.ZalverioDataGridView();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The load handler dereferences grdPurc, ColItemId, ColItemCode and bindingNavigator, so
        /// these must be created by InitializeComponent before load runs.
        /// </summary>
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtInvDt;
        private Liabrary.ZalverioTextBox txtInvNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboMode;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtTGAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMaskTextBox txtDueDate;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioMultiCombo cboStatus;
        private Liabrary.ZalverioTextBox txtFormNo;
        private Liabrary.ZalverioTextBox txtTDiscAmt;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioTextBox txtTVatAmt;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtDueDays;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtTDisc1Amt;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboFromOrdChl;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioTextBox txtTCessAmt;
        private Liabrary.ZalverioTextBox txtTAmt;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioMaskTextBox txtChlDt;
        private Liabrary.ZalverioTextBox txtChlNo;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioLabel zalverioLabel26;
        private Liabrary.ZalverioMaskTextBox txtOrdDt;
        private Liabrary.ZalverioTextBox txtOrdNo;
        private Liabrary.ZalverioLabel lblOrdNo;
        private Liabrary.ZalverioTextBox txtInvChr;
        private Liabrary.ZalverioMultiCombo cboRdUrd;
        private Liabrary.ZalverioMultiCombo cboLocalOgs;
        private Liabrary.ZalverioMultiCombo cboTransportId;
        private Liabrary.ZalverioMultiCombo cboDAccId;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioMultiCombo cboCreditAccId;
        private Liabrary.ZalverioLabel zalverioLabel37;
        private Liabrary.ZalverioLabel zalverioLabel38;
        private Liabrary.ZalverioMaskTextBox txtLrDt;
        private Liabrary.ZalverioTextBox txtLrNo;
        private Liabrary.ZalverioLabel zalverioLabel39;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioTextBox txtCurrencyRate;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioMultiCombo cboCurrencyId;
        private Liabrary.ZalverioLabel lblCurrency;
        private Liabrary.ZalverioTextBox txtCurrencyAmt;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioLabel zalverioLabel41;
        private Liabrary.ZalverioMaskTextBox txtSDate;
        private Liabrary.ZalverioLabel zalverioLabel42;
        private Liabrary.ZalverioMaskTextBox txtEDate;
        private Liabrary.ZalverioTextBox txtTDisc2Amt;
        private Liabrary.ZalverioLabel zalverioLabel43;
        private Liabrary.ZalverioMultiCombo cboVehicleId;
        private Liabrary.ZalverioLabel zalverioLabel44;
        private Liabrary.ZalverioLabel zalverioLabel45;
        private Liabrary.ZalverioMultiCombo cboDriverId;
        private Liabrary.ZalverioLabel lblDay;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private Liabrary.ZalverioMaskTextBox txtInvTime;
        private Liabrary.ZalverioLabel zalverioLabel30;
        private Liabrary.ZalverioTextBox txtContainerSealNo;
        private Liabrary.ZalverioTextBox txtContainerNo;
        private Liabrary.ZalverioLabel zalverioLabel31;
        private Liabrary.ZalverioMultiCombo cboTaxType;
        private Liabrary.ZalverioMaskTextBox txteBillDt;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioTextBox txteBillNo;
        private Liabrary.ZalverioLabel zalverioLabel33;
        private Liabrary.ZalverioTextBox txtTIGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel34;
        private Liabrary.ZalverioTextBox txtTCGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel35;
        private Liabrary.ZalverioTextBox txtTSGstAmt;
        private Liabrary.ZalverioLabel zalverioLabel46;
        private Liabrary.ZalverioTextBox textFreePcs;
        private Liabrary.ZalverioLabel lblFreePcs;
        private Liabrary.ZalverioTextBox txtGrSrNo;
        private Liabrary.ZalverioLabel lblGrSrNo;
        private Liabrary.ZalverioTextBox txtMobNo;
        private Liabrary.ZalverioTextBox txtRefName;
        private Liabrary.ZalverioLabel lblCustMobNo;
        private Liabrary.ZalverioTextBox txtTCSAmt;
        private Liabrary.ZalverioTextBox txtTCSPer;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioTextBox txtFinalAmt;
        private Liabrary.ZalverioLabel zalverioLabel47;
        private Liabrary.ZalverioTextBox txtIsRcm;
        private Liabrary.ZalverioLabel zalverioLabel48;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColOrdChl;
        /// <summary>
        /// ColItemCode and ColItemId are both given the same item query list on load.
        /// </summary>
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn ColItemId;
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
        private Liabrary.ZalverioTextBoxColumn ColPRate;
        private Liabrary.ZalverioTextBoxColumn ColPackPer;
        private Liabrary.ZalverioTextBoxColumn ColRate;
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
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColFSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColFIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColFGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioTextBoxColumn ColRatePerUnit;
        private Liabrary.ZalverioTextBoxColumn ColSchemeItemDetId;
        private Liabrary.ZalverioTextBoxColumn ColItemGrpId;
        private Liabrary.ZalverioTextBoxColumn ColMrp;
        private Liabrary.ZalverioTextBoxColumn ColAddPer;
        private Liabrary.ZalverioTextBoxColumn ColAddAmt;
        private Liabrary.ZalverioTextBoxColumn ColPTR;
        private Liabrary.ZalverioTextBoxColumn ColPTS;
        private Liabrary.ZalverioMaskTextBoxColumn ColFDate;
        private Liabrary.ZalverioMaskTextBoxColumn ColTDate;
        private Liabrary.ZalverioTextBoxColumn ColDays;
        private Liabrary.ZalverioMultiCombo cboFAccId;
        private Liabrary.ZalverioLabel lbldeliveryfrom;
        private Liabrary.ZalverioLabel lblgst;

        /// <summary>
        /// lEntityCore is set before InitializeComponent, so it already reads true while the
        /// controls are being built.
        /// </summary>
        public frmSaleMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// ParamCombo is stored after InitializeComponent and read again on load. Load casts it to
        /// ComboBox and reads Items[0] and Items[1], so the combo must be a ComboBox with at least
        /// two items. Otherwise the cast or the index throws.
        /// </summary>
        public frmSaleMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        DateTime LastDate;
        int LastBookId = 0;
        int LastAccId = 0;
        int LastAgentId = 0;
        int LastTransportId = 0;
        int LastAreaId = 0;

        private void frmSaleMst_OnLoadNav(EventArgs e)
        {
            // Naming the grid lets it be looked up by that name in the form's Controls collection.
            grdSubDet.Name = "grdSubDet";
            Controls.Add(grdSubDet);
            grdSubDet.Visible = false;


            // Example: with no ParamCombo and Param_NewInstance "X", Entry is "SALE" and Code is
            // "X". With ParamCombo items " R ", " R1 " and a blank Param_NewInstance, Entry
            // becomes "R", Code becomes "R1", and Param_NewInstance is also set to "R1".
            Entry = "SALE";
            Code = Liabrary.Extension.Tostring(Param_NewInstance);
            if (ParamCombo != null)
            {
                Entry = Liabrary.Extension.Tostring(((ComboBox)ParamCombo).Items[0]).Trim();
                Code = Liabrary.Extension.Tostring(((ComboBox)ParamCombo).Items[1]).Trim();
                // Param_NewInstance is only filled when it is blank after trimming; a value
                // already passed in is kept.
                if (Liabrary.Extension.Tostring(Param_NewInstance).Trim() == "") { Param_NewInstance = Code; }
            }
            FillControlCenterArray();
            // The menu name is defaulted only when it is exactly an empty string.
            if (MenuName == "") { MenuName = "MNUSALEINVOICE"; }

            // Runs on every load. It removes SaleDet rows in the current database where Rate, Pcs,
            // PCase, Box and Amt are all zero. isnull turns NULL into 0, so a row with all five
            // NULL is also removed, and any single nonzero value keeps the row.
            string cQry = "Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet " + " Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(PCase,0) = 0 " + "And isnull(Box,0) = 0 And isnull(Amt,0) = 0";
            Liabrary.BaseClass.ExecuteSQL(cQry);

            // This must follow the Entry and Code resolution above, because it writes those
            // values. Only rows with both Entry and Code NULL or empty are updated; a row with
            // just one of them blank is left as it is.
            string UpDateQry = "Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set Entry = " + Liabrary.BaseClass.v2c(Entry, "C") + "," + "code = " + Liabrary.BaseClass.v2c(Code, "C") + " where isnull(Entry,'') = '' and " + "isnull(Code,'') = ''";
            Liabrary.BaseClass.ExecuteSQL(UpDateQry);

            // With auto-generation off, grdPurc shows only its declared columns, not one per
            // property of SaleDet.
            grdPurc.AutoGenerateColumns = false;
            // One row per item, ordered by ItemName. The stock query sums View_ItemStockSumm per
            // ItemId and skips rows whose BookName contains REJECTION. BalPcs is OpPcs plus
            // ProdPcs, PPcs, PFPcs, SrtnPcs and SrtnFPcs, minus ProdConsPcs, SPcs, SFPcs, PrtnPcs
            // and PrtnFPcs. Example: OpPcs 10, PPcs 5, SPcs 3 and the rest 0 gives 12. BalBox,
            // BalCase and NetBalPcs follow the same pattern. The left joins keep items that have
            // no stock rows, and NetBalFPcs is always 0.00.
            string pSQL = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate," + " A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase, " + " A.NetBalPcs,A.NetBalFPcs, A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase, " + " A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate, " + " A.GstFDate, A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.UnitName,A.Mrp,A.ItemId,A.ItemSubGrpId from " + " (select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode, " + " isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(UnitMst.UnitName,0) UnitName," + " isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, " + " isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer, " + " (isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.ProdPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + isnull(ItmStk.SrtnPcs, 0) " + " + isnull(ItmStk.SrtnFPcs, 0) - (isnull(ItmStk.ProdConsPcs, 0) + isnull(ItmStk.SPcs, 0) + isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) " + " as BalPcs, (isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) + isnull(ItmStk.SrtnFBox, 0) " + " - (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox, " + " (isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) " + " - (isnull(ItmStk.SPCase, 0) + isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase, " + " (isnull(ItemMst.OpNetPcs, 0) " + " + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) " + " - (isnull(ItmStk.SNetPcs, 0) + isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs," + "0.00 NetBalFPcs,isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs,isnull(ItemMst.CashDisc, 0) CashDisc," + "isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox," + "isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer, " + "isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer, " + "isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate, isnull(ItemMst.ItemId, 0) ItemId," +
                            "isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId " +
                            "From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left  join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId  " +
                            "left join CurrDb.UnitMst on UnitMst.UnitId = ItemMst.UnitId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
        "left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, isnull(sum(ProdPcs),0) ProdPcs, " +
         "   isnull(sum(ProdConsPcs),0) ProdConsPcs, isnull(sum(SrtnPcs),0) SrtnPcs, isnull(sum(SrtnFPcs),0) SrtnFPcs,isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, " +
         "   isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs,isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox, " +
         "   isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox, " +
         "   isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox,isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase, " +
         "   isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase, " +
         "    isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs," +
         "    isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs, isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, " +
         "   isnull(sum(PNetPcs),0) PNetPcs,isnull(sum(PFNetPcs),0) PFNetPcs " +
            "            From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0) " +
            ") ItmStk on " +
            "ItmStk.ItemId = ItemMst.ItemId " +
            ") as A order by isnull(A.ItemName,'')";

            // A single list instance is shared by both columns, so a change made to it through one
            // column is seen by the other.
            List<string> o = new List<string>();
            o.Add(pSQL);
            ColItemId.SQLQuery = o; ColItemCode.SQLQuery = o;

            this.bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            bindingSource.Position = -1; bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            // The navigator moves bindingSource over Salemst. bindingSourceDet takes bindingSource
            // as its source with DataMember SaleDet, so it lists the lines of whichever master is
            // current, and grdPurc shows that list.
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;

            // Any exception while linking SaleSubDet is dropped, and load goes on to
            // FillViewTable. If setting DataMember throws, bindingSourceSubDet keeps
            // bindingSourceDet as its source but has no SaleSubDet member.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
			}
            catch (Exception)
            {
            }
            FillViewTable();
        }
        /// <summary>
        /// Binds grdSubDet to the innermost binding source, shows seven of its generated columns in
        /// a fixed order, and sizes and places it over grdPurc while leaving it hidden. Columns are
        /// looked up by name, and the Columns indexer returns null for a name that is missing, so
        /// any absent column makes the property access that follows throw.
        /// </summary>
        private void SetSubGrid()
        {
            // Bal is the extra width, beyond the base 350, needed for the four optional columns.
            int Bal = 0;

            grdSubDet.DataSource = bindingSourceSubDet;
            // The columns come from the bound list, so this whitelist hides every generated column
            // except the seven named ones.
            foreach (DataGridViewColumn colloop in grdSubDet.Columns)
            {
                if (colloop.Name == "SrNo" || colloop.Name == "ProdNo" || colloop.Name == "Remarks" || colloop.Name == "EngineNo" || colloop.Name == "ChasisNo" || colloop.Name == "Colour"
                    || colloop.Name == "KeyNo")
                {
                    colloop.Visible = true;
                }
                else
                {
                    colloop.Visible = false;
                }
            }

            // Display order differs from declaration order: ProdNo comes first and SrNo second.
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
            grdSubDet.Columns["SrNo"].ReadOnly = true;
            grdSubDet.Visible = false;

            // Bal uses the widths just set: 4 × 140 = 560, so the grid is 350 + 560 = 910 wide.
            // When lVisibleSubGridFields is false, Bal is reset to 0 and the width is 350.
            Bal = grdSubDet.Columns["EngineNo"].Width +
                grdSubDet.Columns["ChasisNo"].Width +
                grdSubDet.Columns["Colour"].Width +
                grdSubDet.Columns["KeyNo"].Width;

            // With the optional fields off, EngineNo, ChasisNo, Colour and KeyNo are hidden and
            // also made read-only, so they cannot be edited.
            if (lVisibleSubGridFields == false)
            {
                Bal = 0;
                grdSubDet.Columns["EngineNo"].Visible = grdSubDet.Columns["ChasisNo"].Visible = grdSubDet.Columns["Colour"].Visible = grdSubDet.Columns["KeyNo"].Visible = false;
                grdSubDet.Columns["EngineNo"].ReadOnly = grdSubDet.Columns["ChasisNo"].ReadOnly = grdSubDet.Columns["Colour"].ReadOnly = grdSubDet.Columns["KeyNo"].ReadOnly = true;
            }
            // The grid is placed on top of grdPurc, aligned to its top edge and shifted 100 pixels
            // to the right.
            grdSubDet.Top = grdPurc.Top; grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 350 + Bal;
            grdSubDet.Height = 200;
            // KeyPress and KeyDown are removed before being added, so repeated calls leave exactly
            // one subscription of each. Removing a handler that is not attached does nothing.
            // CellValidated and RowEnter have no matching removal, so they are attached once per
            // call.
            grdSubDet.KeyPress -= grdSubDet_KeyPress;
            grdSubDet.KeyDown -= grdSubDet_KeyDown;
            grdSubDet.KeyPress += grdSubDet_KeyPress;
            grdSubDet.KeyDown += grdSubDet_KeyDown;
            grdSubDet.CellValidated += grdSubDet_CellValidated;
            grdSubDet.RowEnter += grdSubDet_RowEnter;
        }
        /// <summary>
        /// This runs before the grid removes the row; setting e.Cancel to true keeps the row.
        /// </summary>
        private void GrdSubDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Answering No cancels the delete. Answering Yes with no detail line current also
            // cancels it and returns early.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The check looks only at bindingSourceDet.Current, not at the sub-detail row.
                // With a current detail line and a Yes answer, e.Cancel stays false and the grid
                // removes the row.
                if (bindingSourceDet.Current == null)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            { e.Cancel = true; }
        }
    }
}
