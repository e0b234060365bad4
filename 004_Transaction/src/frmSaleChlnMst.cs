/*
 * Edits a sale challan through a three-level binding chain: the master entity in bindingSource,
 * its detail lines in bindingSourceDet shown in grdPurc, and each line's sub-rows in
 * bindingSourceSubDet shown in grdSubDet, a grid built in code and kept hidden. The load handler
 * builds this chain in order, from master to detail to sub-detail, and gives both item columns a
 * stock-balance lookup query. SetSubGrid binds and lays out the sub grid and attaches its events.
 * In the sub grid, F3 fills product numbers from clipboard lines and F4 generates them. Both keys
 * then write the count of numbered sub-rows back into the current line's Pcs cell, so Pcs and the
 * sub-rows stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Liabrary;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Transaction.Models.Services;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        protected int nSearchId { get; set; }
        DateTime LastDate; int LastBookId, LastAccId, LastAgentId, LastTransportId, LastStationId;

        /// <summary>
        /// Detail link of the binding chain; on load its DataSource becomes bindingSource with
        /// DataMember "SaleChlnDet", so it follows the master's current record.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Sub-detail link; bound to bindingSourceDet with DataMember "SaleChlnSubDet", so it lists
        /// the sub-rows of whichever detail line is current, and it is the data source of
        /// grdSubDet.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();

        protected SaleChlnMstService SaleChlnmstService = new SaleChlnMstService();
        protected DataTable TblSaleChlnMst = new DataTable();
        /// <summary>
        /// Master entity used as bindingSource's DataSource on load; the detail and sub-detail
        /// sources reach their rows through its SaleChlnDet property and each detail's
        /// SaleChlnSubDet property.
        /// </summary>
        protected SaleChlnMst SaleChlnmst = new SaleChlnMst();
        protected SaleChlnDet SaleChlndet = new SaleChlnDet();
        protected SaleChlnSubDet SaleChlnsubDet = new SaleChlnSubDet();
        /// <summary>
        /// Created here rather than among the designer fields; the load handler names it, adds it
        /// to Controls and hides it, and SetSubGrid sizes it over grdPurc.
        /// </summary>
        ZalverioDataGridView grdSubDet = new ZalverioDataGridView();
        ZalverioTextBox TextDrivMobNo = new ZalverioTextBox();
        /// <summary>
        /// Entry is set to "SCHL" on load; Code takes the form's Param_NewInstance text, and the
        /// value "OPEN" switches the title to the opening variant.
        /// </summary>
        string Entry = ""; string Code = "";
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        private IContainer components;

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
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioLabel zalverioLabel27;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel36;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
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
        private ZalverioTextBoxColumn ColPRate;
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
        private ZalverioTextBoxColumn ColSchemeItemDetId;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtOrderNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboStationId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel35;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboTStationId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMaskTextBox txtChlTime;
        private ZalverioTextBox txtContainerNo;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtContainerSealNo;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtDimension;
        private ZalverioLabel zalverioLabel20;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioTextBox txtChlChr;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBoxColumn ColItemGrpId;
        private ZalverioTextBox textFreePcs;
        private ZalverioLabel lblFreePcs;

        public frmSaleChlnMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once on load: adds the hidden sub grid, sets the lookup query, then wires the
        /// binding sources master first, so each DataMember can be resolved against a source that
        /// is already bound, and ends with FillViewTable.
        /// </summary>
        void frmSaleChlnMst_OnLoadNav(EventArgs e)
        {
            // The sub grid needs a Name and a place in Controls before it can be laid out; it
            // stays invisible until shown elsewhere.
            grdSubDet.Name = "grdSubDet";
            Controls.Add(grdSubDet);
            grdSubDet.Visible = false;

            FillControlCenterArray();
            grdPurc.Enabled = false;
            Entry = "SCHL"; Code = Param_NewInstance.Tostring();
            // Only the exact text "OPEN" changes the caption; any other parameter keeps the
            // designer title.
            if (Code == "OPEN") { this.Text = "Sale Challan Opening"; }
            // Column generation is off, so grdPurc shows only its designer columns and not every
            // property of SaleChlnDet.
            grdPurc.AutoGenerateColumns = false;

            // Lists every item with its tax rates and stock balances. Each balance is opening
            // stock plus inward movements minus outward ones, taken from the stock summary grouped
            // by item, and books whose name contains REJECTION are left out. Example: OpPcs 10,
            // PPcs 5, SrtnPcs 1, SPcs 3, PrtnPcs 2 gives BalPcs 10+5+1-(3+2) = 11. The left joins
            // with isnull keep items that have no stock, VAT or GST rows, showing zeros.
            // NetBalFPcs is the literal 0.00, and rows come back ordered by item name.
            string ItemGrid = @"select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,
            A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs, A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,
            A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate, A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId from 
            (select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode,
            isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate,
            isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer,
            (isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.ProdPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + isnull(ItmStk.SrtnPcs, 0) + isnull(ItmStk.SrtnFPcs, 0) - 
            (isnull(ItmStk.ProdConsPcs, 0) + isnull(ItmStk.SPcs, 0) + isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs,
            (isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) + isnull(ItmStk.SrtnFBox, 0) -
            (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox,
            (isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) -
            (isnull(ItmStk.SPCase, 0) + isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase,
            (isnull(ItemMst.OpNetPcs, 0)  + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) -
            (isnull(ItmStk.SNetPcs, 0) + isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs,
            0.00 NetBalFPcs,isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs,
            isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox,
            isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer,
            isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer,
            isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate,
            isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId 
            From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId 
            left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId 
            left join 
            (
            select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, isnull(sum(ProdPcs),0) ProdPcs, isnull(sum(ProdConsPcs),0) ProdConsPcs,
            isnull(sum(SrtnPcs),0) SrtnPcs, isnull(sum(SrtnFPcs),0) SrtnFPcs,isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, isnull(sum(PrtnPcs),0) PrtnPcs,
			isnull(sum(PrtnFPcs),0) PrtnFPcs,isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox, isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,
			isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox, isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox,isnull(sum(PPCase),0) PPCase,
			isnull(sum(PFCase),0) PFCase, isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase,
			isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs,
			isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs, isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, isnull(sum(PNetPcs),0) PNetPcs,
			isnull(sum(PFNetPcs),0) PFNetPcs 
            From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0)
            ) ItmStk on ItmStk.ItemId = ItemMst.ItemId
            ) as A order by isnull(A.ItemName,'')";
            // A single list object backs both columns, so the item-code and item-name lookups read
            // from the same query.
            var aPV1 = new List<string>(); aPV1.Add(ItemGrid); ColItemId.SQLQuery = aPV1; ColItemCode.SQLQuery = aPV1;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSourceSubDet.DataSource = null;
            // Order matters: the master source gets its entity first, then the navigator, then the
            // detail source with its member name, and only then the grid, so each step binds to a
            // source that already holds data.
            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleChlnDet";
            grdPurc.DataSource = bindingSourceDet;

            // Binding the sub-detail member runs inside a catch that discards any exception. If it
            // fails, the load still goes on to FillViewTable, with bindingSourceSubDet left
            // pointing at bindingSourceDet but with no member.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleChlnSubDet";
            }
            catch (Exception)
            {
            }
            FillViewTable();
        }
        /// <summary>
        /// Binds grdSubDet to the sub-detail source and shows only seven columns, found by name
        /// among those generated from the bound type: SrNo, ProdNo, Remarks, EngineNo, ChasisNo,
        /// Colour and KeyNo. It orders and sizes these, then places the grid over grdPurc. The
        /// lookups by name expect the bound type to supply all seven columns.
        /// </summary>
        void SetSubGrid()
        {
            grdSubDet.DataSource = bindingSourceSubDet;
            foreach (DataGridViewColumn col in grdSubDet.Columns)
            {
                if (col.Name == "SrNo" || col.Name == "ProdNo" || col.Name == "Remarks"
                    || col.Name == "EngineNo" || col.Name == "ChasisNo" || col.Name == "Colour" || col.Name == "KeyNo")
                {
                    col.Visible = true;
                }
                else
                {
                    col.Visible = false;
                }
            }

            // ProdNo is placed first and SrNo second, whatever order the bound type gives.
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
            // SrNo is read-only because the F3 and F4 handlers number the rows themselves.
            grdSubDet.Columns["SrNo"].ReadOnly = true;
            grdSubDet.Visible = false;

            // Extra width for the four optional columns: 140+140+140+140 = 560. With them the grid
            // is 350+560 = 910 pixels wide; without them it is 350.
            int SubGridAddWidth = grdSubDet.Columns["EngineNo"].Width + grdSubDet.Columns["ChasisNo"].Width +
                grdSubDet.Columns["Colour"].Width + grdSubDet.Columns["KeyNo"].Width;
            // When the inherited lVisibleSubGridFields flag is false, the four optional columns
            // are hidden and made read-only, and no extra width is added.
            if (!lVisibleSubGridFields)
            {
                SubGridAddWidth = 0;
                grdSubDet.Columns["EngineNo"].Visible = grdSubDet.Columns["ChasisNo"].Visible = grdSubDet.Columns["Colour"].Visible = grdSubDet.Columns["KeyNo"].Visible = false;
                grdSubDet.Columns["EngineNo"].ReadOnly = grdSubDet.Columns["ChasisNo"].ReadOnly = grdSubDet.Columns["Colour"].ReadOnly = grdSubDet.Columns["KeyNo"].ReadOnly = true;
            }

            // Same top as the detail grid and shifted 100 pixels right, so it overlays the lines
            // it belongs to.
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 350+SubGridAddWidth;
            grdSubDet.Height = 200;
            grdSubDet.KeyPress += grdSubDet_KeyPress;
            grdSubDet.KeyDown += GrdSubDet_KeyDown;
            grdSubDet.CellValidated += grdSubDet_CellValidated;
            grdSubDet.RowEnter += grdSubDet_RowEnter;
        }
        /// <summary>
        /// F3 appends clipboard lines as new sub-rows. F4 generates product numbers, but only when
        /// the current detail line has Pcs above zero and no sub-row is numbered yet. Both paths
        /// end by writing the number of sub-rows with SrNo above zero into the line's Pcs cell.
        /// </summary>
        void GrdSubDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (grdSubDet.CurrentRow != null)
                {
                    var dataObj = (DataObject)Clipboard.GetDataObject();
                    if (dataObj.GetDataPresent(DataFormats.Text))
                    {
                        // Trailing CR and LF characters are trimmed before splitting on CRLF, so a
                        // final newline does not make an empty row: "A\r\nB\r\n" yields "A" and
                        // "B".
                        var sData = Regex.Split(dataObj.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                        int nRow = grdSubDet.CurrentRow.Index;
                        foreach (string sCol in sData)
                        {
                            // Every clipboard line adds a new sub-row and fills that added row.
                            // SrNo and ProdNo are written to the grid cell and also to the
                            // bound object so the value reaches the entity even if the cell edit
                            // is not committed.
                            bindingSourceSubDet.AddNew();
                            // The row index is taken from the binding position after AddNew, not
                            // from the starting row, so each value lands in the row just added,
                            // and SrNo is that index plus one.
                            nRow = bindingSourceSubDet.Position;
                            grdSubDet.Rows[nRow].Cells["SrNo"].Value = (nRow + 1);
                            grdSubDet.CurrentCell = grdSubDet["ProdNo", nRow];
                            grdSubDet.Rows[nRow].Cells["ProdNo"].Value = sCol.Tostring().Trim();
                            ((SaleChlnSubDet)bindingSourceSubDet.Current).ProdNo = sCol.Tostring().Trim();
                            nRow++;
                        }

                        // Counts every sub-row numbered above zero, both earlier and pasted ones.
                        // For example, 3 existing rows plus 2 pasted lines set the line's Pcs to
                        // 5.
                        int iTotal = ((grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0))).Count();
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = iTotal.ToDouble();
                        // Clearing the clipboard means a second F3 finds no text and adds no rows.
                        grdSubDet.Focus(); Clipboard.Clear();
                    }
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (grdSubDet.CurrentRow != null && grdPurc.CurrentRow != null)
                {
                    // Pcs sets how many numbers are generated, and generation runs only when no
                    // sub-row is numbered yet, so existing numbers are never overwritten.
                    if ((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble()) > 0)
                    {
                        int iTotal = ((grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0))).Count();
                        if (iTotal == 0)
                        {
                            int nRow = grdSubDet.CurrentRow.Index;
                            string sScreenId = ""; string AccName = ""; string sCompSymbol = "";

                            // The screen value becomes part of the number only while its column is
                            // visible in grdPurc; otherwise it stays empty and is left out.
                            if (grdPurc.Columns[ColScreenId.Name].Visible == true)
                            {
                                sScreenId = grdPurc.CurrentRow.Cells[ColScreenId.Name].EditedFormattedValue.Tostring().Trim().ToUpper();
                            }

                            // The account segment is the AccCode of the selected account row; with
                            // no selection it stays empty and is left out.
                            var drv = cboAccId.SelectedItem as DataRowView; if (drv != null) { AccName = drv["AccCode"].Tostring().Trim(); }

                            using (DataTable dt = new DataTable())
                            {
                                // Reads the current company's symbol from the company table in the
                                // common database; if no row is found, the symbol segment is left
                                // out.
                                string xSql = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId;
                                BaseClass.FillTable(dt, xSql);
                                if (dt.Rows.Count > 0)
                                {
                                    sCompSymbol = dt.Rows[0]["CompSymbol"].Tostring().Trim();
                                }
                            }

                            // The row count is taken once before the loop; a new sub-row is added
                            // only when nRow reaches it, so rows that already exist are filled
                            // before any are appended.
                            int iRowCount = grdSubDet.Rows.Count;
                            for (int i = 0; i < grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32(); i++)
                            {
                                if (nRow >= iRowCount)
                                { bindingSourceSubDet.AddNew(); }
                                // Setting CurrentCell on the bound grid also moves the sub-detail
                                // source to row nRow, so the write to Current below reaches the
                                // same row.
                                grdSubDet.CurrentCell = grdSubDet["ProdNo", nRow];
                                grdSubDet.Rows[nRow].Cells["SrNo"].Value = (nRow + 1);
                                string xMonth = txtChlDt.Text.ToDateTime().ToString("MMM");
                                string FY = GlobalVars.FyStartDate.Year.Tostring().Trim().Right(2) + "-" + GlobalVars.FyEndDate.Year.Tostring().Trim().Right(2);
                                string xChlNo = "";
                                // The challan number is converted to an integer and zero-padded to
                                // five digits: "42" becomes "00042", while 123456 stays as it is.
                                if (txtChlNo.Text.ToInt32().Tostring().Trim().Length < 5)
                                { xChlNo = txtChlNo.Text.ToInt32().Tostring().Trim().PadLeft(5, '0'); }
                                else { xChlNo = txtChlNo.Text.ToInt32().Tostring().Trim(); }
                                string sSubNo = sCompSymbol;
                                if (sSubNo != "") { sSubNo = sSubNo + "/"; }
                                if (AccName != "") { sSubNo = sSubNo + AccName + "/"; }
                                if (sScreenId != "") { sSubNo = sSubNo + sScreenId + "/"; }
                                int xCurRow = nRow + 1;
                                // Segments are joined with "/": company symbol, account code,
                                // screen id, month abbreviation, padded challan number,
                                // financial-year part and row number. With symbol "AB", account
                                // "C01", no screen, month "Jan", challan 42 and row 3, this gives
                                // "AB/C01/Jan/00042/<FY>/3". The financial-year part is the last
                                // two digits of the start and end years joined by "-".
                                sSubNo = sSubNo + xMonth + "/" + xChlNo + "/" + FY + "/" + xCurRow.Tostring().Trim();
                                grdSubDet.Rows[nRow].Cells["ProdNo"].Value = sSubNo;
                                ((SaleChlnSubDet)bindingSourceSubDet.Current).ProdNo = sSubNo;
                                nRow++;
                            }
                            int iTotal1 = ((grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0))).Count();
                            // Pcs is rewritten from the numbered rows actually present, not from
                            // the loop count.
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = iTotal1.ToDouble();
                            grdSubDet.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs before the detail source creates an item, and acts only while grdPurc has focus. If
        /// the grid shows exactly as many rows as the source holds and the source is not empty, the
        /// last bound item is removed first. Example: 4 grid rows and 4 items leave 3 items before
        /// the new one is added.
        /// </summary>
        void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if (grdPurc.Focused)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count)
                {
                    if (bindingSourceDet.Count > 0)
                    {
                        bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                    } 
                }
            }
        }
        /// <summary>
        /// Attached to the sub grid's RowEnter in SetSubGrid; entering a row runs no code.
        /// </summary>
        void grdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
