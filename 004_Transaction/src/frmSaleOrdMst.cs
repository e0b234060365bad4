/*
 * Windows Forms screen for entering and browsing sale orders, built on the navigation base form.
 * On navigation load it deletes detail rows that have no item, sets the Entry and Code filters and
 * gives the item columns a stock-balance query. It then binds the current SaleOrdMst to
 * bindingSource, chains the detail grid to that order's SaleOrdDet list, and lists the matching
 * orders in TblSaleOrdMst. FilterSaleOrdMst turns nSearchId into the bound record, either an order
 * loaded through SaleOrdMstService or a blank order with one empty line. The insert and edit
 * handlers call it or unlock the grid, and a positive GlobalVars.gnBranchId limits books, listed
 * orders and which order can be shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using Transaction.Models.Services;
using Transaction.Models.SaleOrdMst;
using Extension = Liabrary.Extension;
using System.ComponentModel;
using System.Drawing;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Detail grid; its data source is bindingSourceDet, so its rows are the SaleOrdDet lines
        /// of whichever order is current in bindingSource.
        /// </summary>
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtOrdDt;
        private ZalverioTextBox txtOrdNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioLabel zalverioLabel35;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtOrdChr;
        private ZalverioTextBox txtPtyRefNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboStationId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        /// <summary>
        /// Grid columns; at load every column whose Tag is not blank is recorded in aFormulas.
        /// </summary>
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
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmount;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColRatePerUnit;
        private ZalverioMaskTextBoxColumn ColDispDate;
        private ZalverioTextBoxColumn ColRemarks;

        /// <summary>
        /// SaleOrdId that FilterSaleOrdMst loads next: 0 falls back to the last listed order, a
        /// positive value is fetched through the service, and any value below 1 (the insert handler
        /// uses -1) yields a blank order.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Detail source chained to bindingSource with DataMember "SaleOrdDet", so it follows the
        /// detail list of the current master record.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry and Code filter the order list in FillViewTable; Entry becomes "SORD" and Code
        /// takes Param_NewInstance at navigation load.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// Filled in frmSaleOrdMst_Load with (column Name, DataPropertyName, Tag) for each grid
        /// column whose Tag is not blank.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        /// <summary>
        /// Service that loads one order by id in FilterSaleOrdMst.
        /// </summary>
        protected SaleOrdMstService SaleOrdmstService = new SaleOrdMstService();
        /// <summary>
        /// Order list (number, prefix, date, party, agent, group, mobile, LR number, id) loaded by
        /// FillViewTable; its last row supplies the default nSearchId.
        /// </summary>
        protected DataTable TblSaleOrdMst = new DataTable();
        /// <summary>
        /// Order currently bound to bindingSource; replaced on every FilterSaleOrdMst call unless
        /// the branch check restores the previous one.
        /// </summary>
        protected SaleOrdMst SaleOrdmst = new SaleOrdMst();
        /// <summary>
        /// Empty detail line added to a new blank order so the grid starts with one row.
        /// </summary>
        protected SaleOrdDet SaleOrddet = new SaleOrdDet();

        public frmSaleOrdMst()
        {
            // Base-class flag lEntityCore is set before InitializeComponent runs.
            lEntityCore = true;
            InitializeComponent();
        }

        private void frmSaleOrdMst_OnLoadNav(EventArgs e)
        {
           FillControlCenterArray();            
           // Removes SaleOrdDet rows in the current database whose ItemId is null or 0, so saved
           // orders carry no item-less lines from earlier sessions.
           string strDel = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet where isnull(ItemId,0) = 0";
           BaseClass.ExecuteSQL(strDel);             
           Entry = "SORD";
           Code = Param_NewInstance.Tostring();
           // Code "OPEN" only changes the caption; the same Entry "SORD" with Code "OPEN" then
           // selects opening orders in FillViewTable.
           if (Code == "OPEN")
           {
               this.Text = "Sale Order Opening";
           }
            grdPurc.AutoGenerateColumns = false;
           // Item lookup with live stock per item: each balance is the opening quantity plus
           // inward movements minus outward ones, e.g. BalPcs = OpPcs + ProdPcs + PPcs + PFPcs +
           // SrtnPcs + SrtnFPcs − (ProdConsPcs + SPcs + SFPcs + PrtnPcs + PrtnFPcs), so OpPcs 10,
           // PPcs 5, SPcs 3 gives 12. Movements come from View_ItemStockSumm, excluding books
           // whose name contains REJECTION. Items with no movement get zeros through the left join
           // and isnull. NetBalFPcs is always 0.00, and rows are sorted by item name.
           string strQry = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs, A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate, A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId from (select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt," +
                            "isnull(ItemMst.HsnCode, '') HsnCode, isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
                            "isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer, " +
                            "(isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.ProdPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + " +
                            "isnull(ItmStk.SrtnPcs, 0) + isnull(ItmStk.SrtnFPcs, 0) - (isnull(ItmStk.ProdConsPcs, 0) + isnull(ItmStk.SPcs, 0) + " +
                            "isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs, " +
                            "(isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) " +
                            "+ isnull(ItmStk.SrtnFBox, 0) - (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + " +
                            "isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox, " +
                            "(isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + " +
                            "isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) - (isnull(ItmStk.SPCase, 0) + " +
                            "isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase, " +
                            "(isnull(ItemMst.OpNetPcs, 0)  + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + " +
                            "isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) - (isnull(ItmStk.SNetPcs, 0) + " +
                            "isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + " +
                            "isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs, 0.00 NetBalFPcs," +
                            "isnull(ItmStk.PNetPcs, 0) PNetPcs," +
                            "isnull(ItmStk.SNetPcs, 0) SNetPcs," +
                            "isnull(ItemMst.CashDisc, 0) CashDisc," +
                            "isnull(ItemMst.CreditDisc, 0) CreditDisc, " +
                            "isnull(ItemMst.PackPer, 0) PackPer," +
                            "isnull(ItemMst.PcsPerBox, 0) PcsPerBox, " +
                            "isnull(ItemMst.BoxPerCase, 0) BoxPerCase," +
                            "isnull(ItemMst.NetPcs, 0) NetPcs," +
                            "isnull(VatMst.VatPer, 0) VatPer, " +
                            "isnull(VatMst.CessPer, 0) CessPer, " +
                            "isnull(ItemMst.PurchRate, 0) PurchRate," +
                            "isnull(ItemMst.Mrp, 0) Mrp," +
                            "isnull(GstMst.SGstPer, 0) SGstPer," +
                            "isnull(GstMst.CGstPer, 0) CGstPer, " +
                            "isnull(GstMst.IGstPer, 0) IGstPer," +
                            "VatMst.FDate VatFDate, " +
                            "VatMst.TDate VatTDate, " +
                            "GstMst.FDate GstFDate, " +
                            "GstMst.TDate GstTDate, isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId " +
                            "From CurrDb.ItemMst " +
                            "left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
                            "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId " +
                            "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            "left join (" +
                            "select isnull(ItemId,0) ItemId, " +
                            "isnull(sum(PPcs),0) PPcs," +
                            "isnull(sum(PFPcs),0) PFPcs, " +
                            "isnull(sum(ProdPcs),0) ProdPcs, " +
                            "isnull(sum(ProdConsPcs),0) ProdConsPcs, " +
                            "isnull(sum(SrtnPcs),0) SrtnPcs, " +
                            "isnull(sum(SrtnFPcs),0) SrtnFPcs," +
                            "isnull(sum(SPcs),0) SPcs," +
                            "isnull(sum(SFPcs),0) SFPcs, " +
                            "isnull(sum(PrtnPcs),0) PrtnPcs," +
                            "isnull(sum(PrtnFPcs),0) PrtnFPcs," +
                            "isnull(sum(PBox),0) PBox," +
                            "isnull(sum(PFBox),0) PFBox, " +
                            "isnull(sum(SrtnBox),0) SrtnBox," +
                            "isnull(sum(SrtnFBox),0) SrtnFBox," +
                            "isnull(sum(SBox),0) SBox," +
                            "isnull(sum(SFBox),0) SFBox, " +
                            "isnull(sum(PrtnBox),0) PrtnBox," +
                            "isnull(sum(PrtnFBox),0) PrtnFBox," +
                            "isnull(sum(PPCase),0) PPCase," +
                            "isnull(sum(PFCase),0) PFCase, " +
                            "isnull(sum(SrtnPCase),0) SrtnPCase," +
                            "isnull(sum(SrtnFCase),0) SrtnFCase," +
                            "isnull(sum(SPCase),0) SPCase," +
                            "isnull(sum(SFCase),0) SFCase, " +
                            "isnull(sum(PrtnPCase),0) PrtnPCase," +
                            "isnull(sum(PrtnFCase),0) PrtnFCase, " +
                            "isnull(sum(SrtnNetPcs),0) SrtnNetPcs," +
                            "isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs," +
                            "isnull(sum(SNetPcs),0) SNetPcs," +
                            "isnull(sum(SFNetPcs),0) SFNetPcs, " +
                            "isnull(sum(PrtnNetPcs),0) PrtnNetPcs, " +
                            "isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, " +
                            "isnull(sum(PNetPcs),0) PNetPcs," +
                            "isnull(sum(PFNetPcs),0) PFNetPcs " +
                            "            From CurrDb.View_ItemStockSumm " +
                            "Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0) " +
                            ") ItmStk on ItmStk.ItemId = ItemMst.ItemId " +
                            ") as A order by isnull(A.ItemName,'')";

           var aData = new List<string>(); aData.Add(strQry);

           // Both item columns share one query list, so picking by code or by name draws on the
           // same rows.
           ColItemId.SQLQuery = aData; ColItemCode.SQLQuery = aData;
           bindingNavigator.KeyDown += bindingNavigator_KeyDown;
           // Positions go to -1 before the data sources are swapped; the chain is set master
           // first, then detail source to master plus DataMember, then grid, because the detail
           // member only resolves once the master source holds a SaleOrdMst.
           bindingSource.Position = -1;
           bindingSourceDet.Position = -1;
           bindingSource.DataSource = SaleOrdmst;
           bindingNavigator.BindingSource = bindingSource;
           bindingSourceDet.DataSource = bindingSource;           
           bindingSourceDet.DataMember = "SaleOrdDet";           
           grdPurc.DataSource = bindingSourceDet;           
           // Loads the order list and, if any order exists, sets nSearchId to the last one.
           FillViewTable();
        }

        /// <summary>
        /// When the grid has focus and its row count equals the detail count (no separate new-row
        /// line) with at least one line, the last detail item is removed as a new one is being
        /// added.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }       
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 on the navigator asks for confirmation (default No) and opens an Excel sheet
            // whose first row is a template header built from the columns of GetPrintTable(0, 0,
            // "").
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Order Desk", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dtbl = GetPrintTable(0, 0, "");
                    ExcelReport oRep = new ExcelReport(false, "", 1);
                    {
                        var withBlock = oRep;
                        int nRow = dtbl.Rows.Count;
                        int nCol = 1;
                        foreach (DataColumn oCol in dtbl.Columns)
                        {
                            // Each column name is wrapped in hashes and written left to right in
                            // row 1, e.g. a column OrdNo at position 2 becomes "#OrdNo#" in cell
                            // column 2.
                            string cData = "#" + oCol.ColumnName + "#";
                            withBlock.addData(nCol, 1, cData, (Image)null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                            nCol += 1;
                        }
                        withBlock.Open();
                    }
                }
            }
        }

        private void frmSaleOrdMst_Load(object sender, EventArgs e)
        {
            // Navigation defaults to the OrdNo field when none was given.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "OrdNo";
            }
            // If Param_NewInstance was cleared but navigation load already set Code, Code is
            // written back so the parameter stays in step with the list filter.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }
            // Net pieces, pack percent, master rate, lot, sub-group, expiry and all currency
            // controls start hidden.
            ColNetPcs.Visible = ColFNetPcs.Visible = false;
            ColPackPer.Visible = ColMstRate.Visible = false;
            ColLotId.Visible = ColItemSubGrpId.Visible = ColExpDt.Visible = false;
            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;

            // With no order number (0 or blank text) the party, book, agent and transport combos
            // are cleared.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1; 
            }
            // Grid layout, footer and column tags are read before aFormulas is built, and the form
            // layout is applied afterwards.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            foreach (DataGridViewColumn oCol in grdPurc.Columns)
            {
                string cTag = oCol.Tag.Tostring().Trim();
                if (cTag != "")
                    aFormulas.Add(new Tuple<string, string, string>(oCol.Name, oCol.DataPropertyName, cTag));
            }
            BaseClass.SetFormFromXML(this.Name, this);

            // Rate-application column is set up with the case, box, piece, free and master-rate
            // columns it works on.
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFCase, ColFPcs, ColFBox, ColMstRate); 
            bindingNavigator.Focus();bindingNavigator.Items["btnAdd"].Select();


            // With a branch set, the book combo lists only 'SALES BOOK' accounts of that branch,
            // sorted by name, with balance, limit and tax-type fields; the same query is kept in
            // SQLQuery.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string strBr = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    strBr = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                DataTable dtBook = new DataTable();
                string strqry4 = " Select  AM.AccName as BookName,AM.AccId as BookId, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, " +
                                    "isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, " +
                                    "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType " +
                                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'SALES BOOK'" + strBr + " order by AM.AccName";

                BaseClass.FillTable(dtBook, strqry4);
                cboBookId.DataSource = dtBook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<string> aData2 = new List<string>(); aData2.Add(strqry4);
                cboBookId.SQLQuery = aData2;
            }

        }

        /// <summary>
        /// Fills TblSaleOrdMst with orders matching Entry and Code (and the branch when positive),
        /// dates formatted as dd/mm/yy by convert style 3, ordered by date then number. An empty
        /// result leaves nSearchId unchanged.
        /// </summary>
        private void FillViewTable()
        {
            string strBr = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                strBr = " And SaleOrdMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            string strqry = "Select isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt, " +
                            "isnull(AccMst.AccName,'') AccName, " +
                            "isnull(AgentMst.AccName,'') AgentName,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, isnull(SaleOrdMst.LrNo,'') LrNo, isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                            "where isnull(SaleOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + strBr + " " +
                            "Order By SaleOrdMst.OrdDt, isnull(SaleOrdMst.OrdNo,0) ";

            BaseClass.FillTable(TblSaleOrdMst, strqry);

            int nMaxRec = TblSaleOrdMst.Rows.Count - 1;
            if (nMaxRec > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleOrdMst.Rows[nMaxRec]["SaleOrdId"]);
            }

        }

        protected async Task FilterSaleOrdMst()
        {
            // Zero means "no choice yet": the last listed order, the latest by date and number, is
            // used; a negative id skips this and the fetch, ending as a blank order.
            if (nSearchId == 0)
            {
                int nMaxRec = TblSaleOrdMst.Rows.Count - 1;
                if (nMaxRec > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleOrdMst.Rows[nMaxRec]["SaleOrdId"]);
                }
            }

            // Kept so the branch check can restore the order already on screen.
            SaleOrdMst prevSaleOrdmst = SaleOrdmst;
            if (nSearchId > 0)
            {
                SaleOrdmst = await SaleOrdmstService.Details(nSearchId);
            }

            // A failed fetch (null) or an id below 1 both give a new order with one empty detail
            // line, e.g. nSearchId -1 from insert.
            if (SaleOrdmst == null || nSearchId < 1)
            {
                SaleOrdmst = new SaleOrdMst();
                SaleOrddet = new SaleOrdDet();
                SaleOrdmst.SaleOrdDet.Add(SaleOrddet);
            }

            // An order from another branch is not bound. The form keeps showing the previous
            // record.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && SaleOrdmst != null && SaleOrdmst.BranchId.ToInt32() > 0 && SaleOrdmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                // The check only applies when both the login branch and the order's branch are
                // positive, so an order with branch 0 is always shown.
                MessageBox.Show("Branch differ", "Order Desk");
                SaleOrdmst = prevSaleOrdmst;
                return;
            }

            // Same rebinding sequence as at navigation load, so the navigator and grid move to the
            // newly chosen order.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = SaleOrdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleOrdDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Runs after the add button; it does nothing while Save or Cancel is checked. Setting
        /// nSearchId to -1 makes FilterSaleOrdMst bind a blank order, which is then unlocked for
        /// entry with the amount column kept read-only.
        /// </summary>
        private async void frmSaleOrdMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await FilterSaleOrdMst();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;            
            colAmount.ReadOnly = true;

            // The first book is selected and its id copied straight into the bound order; with no
            // books listed BookId keeps its default.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((SaleOrdMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            // New orders default to "Local", written to both the combo and the bound order.
            cboLocalOgs.Text = "Local"; ((SaleOrdMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            // Footer totals are refreshed for the blank order before focus goes to the book combo.
            CallFooterTotal();            
            cboBookId.Focus();
        }

        /// <summary>
        /// Runs after the edit button under the same Save/Cancel guard; it unlocks the grid but
        /// keeps the address box disabled and the amount column read-only.
        /// </summary>
        private void frmSaleOrdMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
                        
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = false;
            colAmount.ReadOnly = true;
            cboBookId.Focus();
        }
    }
}
