/*
 * Runs a purchase challan screen. It binds one master model to a navigator and chains two more
 * binding sources to it, so the main grid shows the details of the current challan and a floating
 * grid shows the sub-details of the current detail row. The navigation load handler sets the Entry
 * and Code filter, gives both item columns a lookup query that carries stock balances, and then
 * calls FillViewTable, which needs that filter already set. The Load handler hides columns,
 * applies the saved layout and reads column formulas from it, finds the last used book and refills
 * the book list for the user's branch. SetSubGrid lays out and wires the sub-detail grid once it
 * is bound.
 */
using Liabrary;
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Transaction.Models;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using System.Data.SqlClient;
using static Liabrary.BaseClass;


namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        //----------Master Declarations
        protected PurcChlnMstService PurcChlnmstService = new PurcChlnMstService();
        /// <summary>
        /// Holds one row per saved challan whose Entry and Code match this screen, limited to the
        /// user's branch when one is set. FillViewTable refills it and reads its last row for
        /// nSearchId.
        /// </summary>
        protected DataTable TblPurcChlnMst = new DataTable();
        /// <summary>
        /// The single master instance behind bindingSource. The detail and sub-detail sources reach
        /// its PurcChlnDet member, and through that PurcChlnSubDet, by name, so those member names
        /// must match the model.
        /// </summary>
        protected Models.PurcChlnMst.PurcChlnMst PurcChlnmst = new Models.PurcChlnMst.PurcChlnMst();

        //----------Transaction Declarations
        protected Models.PurcChlnMst.PurcChlnDet PurcChlndet = new Models.PurcChlnMst.PurcChlnDet();
        protected Models.PurcChlnMst.PurcChlnSubDet PurcChlnsubDet = new Models.PurcChlnMst.PurcChlnSubDet();



        /// <summary>
        /// FillViewTable sets this to the PurcChlnId of the last listed challan, which is the
        /// latest by challan date and then number. It is left unchanged when the list comes back
        /// empty.
        /// </summary>
        protected int nSearchId { get; set; }

        //=========Date: 23-Jan-2017  || Last Date
        private DateTime LastDate;

        //=========Date: 23-Jan-2017  || Last Book
        private int LastBookId = 0;

        //=========Date: 23-Jan-2017  || Last Party
        private int LastAccId = 0;

        //=========Date: 23-Jan-2017  || Last Agent
        private int LastAgentId = 0;

        //=========Date: 23-Jan-2017  || Last Transport
        private int LastTransportId = 0;

        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox zalverioTextBox1;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioLabel zalverioLabel27;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtChlChr;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel42;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioLabel lblFreePcs;
        private ZalverioTextBox textFreePcs;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColScreenId;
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
        private ZalverioTextBoxColumn ColSaleRate;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn ColType;
        private ZalverioTextBoxColumn colAmt;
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
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColFSGstPer;
        private ZalverioTextBoxColumn ColFSGstAmt;
        private ZalverioTextBoxColumn ColFCGstPer;
        private ZalverioTextBoxColumn ColFCGstAmt;
        private ZalverioTextBoxColumn ColFIGstPer;
        private ZalverioTextBoxColumn ColFIGstAmt;
        private ZalverioTextBoxColumn ColFGstGAmt;
        private ZalverioTextBoxColumn ColRatePerUnit;
        private ZalverioTextBoxColumn ColSchemeItemDetId;
        private ZalverioTextBoxColumn ColItemGrpId;

        //------------Details Grid Declarations---------------
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Chained to bindingSourceDet in the navigation load, so it holds the sub-detail rows of
        /// whichever detail row is current.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();

        /// <summary>
        /// Built in code rather than in the designer. The navigation load names it and adds it to
        /// the form hidden, and SetSubGrid later binds it, lays it out over the main grid and wires
        /// its events.
        /// </summary>
        private ZalverioDataGridView grdSubDet = new ZalverioDataGridView();

        /// <summary>
        /// Entry and Code are matched against PurcChlnMst.Entry and PurcChlnMst.Code in
        /// FillViewTable. Both start empty and are set in the navigation load before that query
        /// runs.
        /// </summary>
        string Entry = "";
        string Code = "";

        public frmPurcChlnMst()
        {
            // Set before InitializeComponent, so the flag is already in place while the designer
            // code runs.
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the screen in a fixed order: add the hidden sub-grid, set the filter, give the
        /// item columns their query, bind master, detail and sub-detail in a chain, and finally
        /// fill the challan list.
        /// </summary>
        private void frmPurcChlnMst_OnLoadNav(EventArgs e)
        {
            // The grid is named so it can be found by name, then added to the form and kept
            // hidden.
            grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;
            FillControlCenterArray();

            Entry = "PCHL";
            // Code comes from the instance parameter. OPEN changes the caption, and because Code
            // also filters FillViewTable, an OPEN instance lists only challans saved with that
            // code.
            Code = Extension.Tostring(Param_NewInstance);
            if (Code == "OPEN")
            {
                this.Text = "Purchase Challan Opening";
            }


            //=============Grid  Set Properties
            grdPurc.AutoGenerateColumns = false;

            //=========Date: 22-Jan-2017  || Item SQL Query
            string strITemSQL = "";
            // The balance per item is the opening quantity plus the summed P, PF, Srtn and SrtnF
            // figures minus the S, SF, Prtn and PrtnF figures. For example, opening 10, P 50, PF
            // 5, Srtn 2, S 30 and Prtn 4 give 10+50+5+2-(30+4) = 33 pieces. The same is done for
            // box, case and net pieces. Stock rows whose book name contains REJECTION are left
            // out. Items with no stock rows still appear with zero movement through the left join
            // and isnull. NetBalFPcs is always 0.00, and results are sorted by item name.
            strITemSQL = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs," +
            "A.NetBalFPcs, A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate," +
            "A.VatTDate,A.GstFDate, A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId from " +
                  "(select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode, " +
                        "isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
                        "isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer, " +
                        "(isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + isnull(ItmStk.SrtnPcs, 0) + isnull(ItmStk.SrtnFPcs, 0) - (isnull(ItmStk.SPcs, 0) + isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs, " +
                        "(isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) + isnull(ItmStk.SrtnFBox, 0) - (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox, " +
                        "(isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) - (isnull(ItmStk.SPCase, 0) + isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase, " +
                        "(isnull(ItemMst.OpNetPcs, 0)  + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) - (isnull(ItmStk.SNetPcs, 0) + isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs, 0.00 NetBalFPcs," +
                        "isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs,isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox, " +
                        "isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer, " +
                        "isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer, " +
                        "isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate, isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId " +
           "From CurrDb.ItemMst " +
                          "left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
                          "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId " +
                          "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                          "left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, isnull(sum(SrtnPcs),0) SrtnPcs, isnull(sum(SrtnFPcs),0) SrtnFPcs," +
                                             "isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs," +
                                             "isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox, isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox, " +
                                             "isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox,isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase, " +
                                             "isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase, " +
                                             "isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, " +
                                             "isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs,isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs, " +
                                             "isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, isnull(sum(PNetPcs),0) PNetPcs,isnull(sum(PFNetPcs),0) PFNetPcs " +
                                      "            From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0) ) ItmStk on ItmStk.ItemId = ItemMst.ItemId ) as A order by isnull(A.ItemName,'')";

            // The item-name and item-code columns get the same list instance, so both lookups run
            // the same query and return the same columns.
            List<string> aSqlQuery = new List<string>();
            aSqlQuery.Add(strITemSQL);
            ColItemId.SQLQuery = aSqlQuery;
            ColItemCode.SQLQuery = aSqlQuery;

            // Removing the handler before adding it keeps one subscription if this handler runs
            // more than once on the same form.
            bindingNavigator.KeyDown -= bindingNavigator_KeyDown;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            //========Bind Navigator
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            // The master source wraps the single model instance, and the navigator moves through
            // bindingSource from here on.
            bindingSource.DataSource = PurcChlnmst;
            this.bindingNavigator.BindingSource = this.bindingSource;

            //========Bind Details
            bindingSourceDet.DataSource = bindingSource;
            // With DataMember set, this source follows the PurcChlnDet list of the current master
            // item, so the main grid changes with the navigator.
            bindingSourceDet.DataMember = "PurcChlnDet";
            grdPurc.DataSource = bindingSourceDet;

            try
            {
                // The sub-detail source hangs off the current detail row in the same way. Any
                // exception while setting this chain is caught and ignored, so the challan list
                // below is still filled.
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "PurcChlnSubDet";
            }
            catch (Exception Ex)
            { }

            //=============Grid  Set Grid Data Table
            FillViewTable();

        }

        /// <summary>
        /// Binds the floating grid to the sub-detail source, shows only a fixed set of columns in a
        /// fixed order, sizes the grid over the main grid, and wires its key, validation, row-enter
        /// and delete events.
        /// </summary>
        private void SetSubGrid()
        {
            grdSubDet.DataSource = bindingSourceSubDet;
            foreach (DataGridViewColumn objCol in grdSubDet.Columns)
            {
                // Only these seven columns can be visible. Every other column produced from the
                // sub-detail data is hidden.
                if (objCol.Name == "SrNo" || objCol.Name == "ProdNo" || objCol.Name == "Remarks" || objCol.Name == "EngineNo" || objCol.Name == "ChasisNo" || objCol.Name == "Colour" || objCol.Name == "KeyNo")
                {
                    objCol.Visible = true;
                }
                else
                {
                    objCol.Visible = false;
                }
            }

            // ProdNo is placed before SrNo. Each name lookup here and below relies on that column
            // being present after binding.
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

            // SrNo is shown but cannot be edited in the grid.
            grdSubDet.Columns["SrNo"].ReadOnly = true;

            grdSubDet.Visible = false;

            // With the widths just set, the four optional columns add 140 each, 560 in all.
            int nExtraWidth = grdSubDet.Columns["EngineNo"].Width + grdSubDet.Columns["ChasisNo"].Width + grdSubDet.Columns["Colour"].Width + grdSubDet.Columns["KeyNo"].Width;

            // When the optional fields are switched off, those four columns are hidden and locked
            // and add no width.
            if (!lVisibleSubGridFields)
            {
                nExtraWidth = 0;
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
            // The width is 350 plus the optional columns, so 910 when they show and 350 when not.
            // The grid sits at the main grid's top, 100 pixels in from its left edge, and is 200
            // high.
            grdSubDet.Width = 350 + nExtraWidth;
            grdSubDet.Height = 200;

            // Each handler is removed before being added, so repeated calls to SetSubGrid do not
            // stack duplicate handlers.
            grdSubDet.KeyPress -= grdSubDet_KeyPress;
            grdSubDet.KeyDown -= GrdSubDet_KeyDown;
            grdSubDet.CellValidated -= grdSubDet_CellValidated;
            grdSubDet.CellValidating -= GrdSubDet_CellValidating;
            grdSubDet.RowEnter -= grdSubDet_RowEnter;
            grdSubDet.UserDeletingRow -= GrdSubDet_UserDeletingRow;

            grdSubDet.KeyPress += grdSubDet_KeyPress;
            grdSubDet.KeyDown += GrdSubDet_KeyDown;
            grdSubDet.CellValidated += grdSubDet_CellValidated;
            grdSubDet.CellValidating += GrdSubDet_CellValidating;
            grdSubDet.RowEnter += grdSubDet_RowEnter;
            grdSubDet.UserDeletingRow += GrdSubDet_UserDeletingRow;
        }

        /// <summary>
        /// Each entry holds a main-grid column's name, its data property name and its trimmed Tag.
        /// Only columns with a non-empty Tag are added, and the list is filled in the Load handler
        /// after the grid layout is applied.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Finishes the screen after the designer setup: default navigation field, hidden columns,
        /// saved grid and form layout, the formula list, rate options, the last used book and the
        /// branch's book list.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // SerialNo is used as the navigation field when none has been set.
            if (NavigationField.Tostring().Trim() == "") { NavigationField = "SerialNo"; }

            //========Hide Fields 
            ColNetPcs.Visible = ColFNetPcs.Visible = ColType.Visible = false;
            ColPackPer.Visible = ColMstRate.Visible = false;
            ColScreenId.Visible = false;
            ColRatePerUnit.Visible = ColSaleRate.Visible = false;
            ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = false;
            lblFreePcs.Visible = textFreePcs.Visible = false;
            ColLotId.Visible = ColItemSubGrpId.Visible = ColExpDt.Visible = false;
            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;
            ColVatGAmt.Visible = false;

            // When the challan number box reads zero, the party, agent, transport and book pickers
            // start with nothing selected.
            if (txtChlNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = -1;
                cboAgentId.SelectedIndex = -1;
                cboTransportId.SelectedIndex = -1;
                cboBookId.SelectedIndex = -1;
            }

            //Set Grid Fields
            SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

            //Create Footer
            CreateFooter(this, grdPurc);

            // This runs after SetGridFromXML and CreateFooter, so the Tags read here are the ones
            // in place after the saved layout is loaded.
            foreach (DataGridViewColumn objCol in grdPurc.Columns)
            {
                string sTag = objCol.Tag.Tostring().Trim();

                if (sTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(objCol.Name, objCol.DataPropertyName, sTag));
                }
            }

            //Set Form Properties
            SetFormFromXML(this.Name, this);

            FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFCase, ColFBox, ColFPcs, ColMstRate);

            using (DataTable TblSrNo = new DataTable())
            {
                // Takes the BookId of the challan with the highest PurcChlnId, with no entry, code
                // or branch filter. When no challans exist, LastBookId stays 0.
                string strSql = "Select top 1 isnull(BookId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst order by isnull(PurcChlnId,0) Desc";
                FillTable(TblSrNo, strSql);
                if (TblSrNo.Rows.Count > 0)
                {
                    LastBookId = TblSrNo.Rows[0]["BookId"].ToInt32();
                }
            }

            // The book picker is refilled only when a branch is set. It then lists PURCHASE BOOK
            // accounts of that branch by name, and the same SQL is stored on the combo. With no
            // branch, the combo keeps whatever source it already had.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string filterBranch = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    filterBranch = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                DataTable dtBook = new DataTable();
                string strSqlBook = " Select  AM.AccName as BookName,AM.AccId as BookId, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, " +
                                    "isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, " +
                                    "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'PURCHASE BOOK'" + filterBranch + " order by AM.AccName";

                FillTable(dtBook, strSqlBook);
                cboBookId.DataSource = dtBook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";


                List<string> aStrQueryList1 = new List<string>();
                aStrQueryList1.Add(strSqlBook);
                cboBookId.SQLQuery = aStrQueryList1;
            }
        }

        /// <summary>
        /// Reloads TblPurcChlnMst with the challans of this screen's Entry and Code, adding the
        /// party name, agent name, account group and mobile number, and records the latest one in
        /// nSearchId.
        /// </summary>
        private void FillViewTable()
        {
            string filterBranch = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                // A branch filter is added only for a positive branch id. Otherwise challans of
                // all branches are listed.
                filterBranch = " And PurcChlnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            // ChlDt is converted with SQL Server style 3, which gives dd/mm/yy text. The agent
            // name comes from a second join on AccMst, and rows are sorted by challan date and
            // then challan number.
            string strSql = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, " +
                            "isnull(PurcChlnMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, " +
                            "isnull(PurcChlnMst.LrNo,'') LrNo, isnull(PurcChlnMst.Remarks,'') Remarks, isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId " +
                     "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId where isnull(PurcChlnMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PurcChlnMst.Code,'') = " + Code.v2c("C") + filterBranch +
                       " Order By PurcChlnMst.ChlDt, isnull(PurcChlnMst.ChlNo,0) ";
            FillTable(TblPurcChlnMst, strSql);

            // An empty table gives nRow = -1, so nothing is read and nSearchId keeps its previous
            // value.
            int nRow = TblPurcChlnMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = TblPurcChlnMst.Rows[nRow]["PurcChlnId"].ToInt32();
            }
        }
    }
}
