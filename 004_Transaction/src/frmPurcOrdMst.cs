/*
 * Maintains purchase orders as a master record with detail lines, where the detail lines are
 * edited in a grid bound through a chained pair of binding sources. The navigation-load handler
 * removes detail rows that have no item and sets the Entry/Code filter. It also gives the item
 * columns their lookup query, binds the master and detail sources, and fills the order list.
 * FilterPurcOrdMst loads the record chosen by nSearchId through PurcOrdMstService, falls back to a
 * new record with one blank line, refuses records of another branch, and rebinds. The insert and
 * edit handlers then unlock the grid and set field states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcOrdMst : frmNavigation
    {
        private System.ComponentModel.IContainer components = null;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        /// <summary>
        /// Detail source chained to bindingSource with DataMember "PurcOrdDet", so the grid shows
        /// the detail list of whichever master record is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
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
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel35;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtOrdChr;
        private ZalverioTextBox txtPtyRefNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboStationId;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel10;

        /// <summary>
        /// Filter values for the order list query; Entry becomes "PORD" and Code comes from
        /// Param_NewInstance in the navigation-load handler, which sets them before FillViewTable
        /// uses them.
        /// </summary>
        string Entry = "", Code = "";
		/// <summary>
		/// Id of the record FilterPurcOrdMst loads: 0 means take the last row of TblPurcOrdMst, and
		/// a value below 1 (the insert handler uses -1) yields a new empty record.
		/// </summary>
		protected int nSearchId { get; set; }
		/// <summary>
		/// One tuple per grid column whose Tag is non-blank, holding the column name, its data
		/// property name and the tag text; filled in the Load handler.
		/// </summary>
		List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        protected PurcOrdMstService PurcOrdmstService = new PurcOrdMstService();
        /// <summary>
        /// Order list for the current Entry, Code and branch, sorted by date then number; its last
        /// row supplies the default nSearchId.
        /// </summary>
        protected DataTable TblPurcOrdMst = new DataTable();
        /// <summary>
        /// Current master record bound to bindingSource; FilterPurcOrdMst replaces it, or puts the
        /// previous one back when the branch check fails.
        /// </summary>
        protected Models.PurcOrdMst.PurcOrdMst PurcOrdmst = new Models.PurcOrdMst.PurcOrdMst();
        /// <summary>
        /// Blank detail line that FilterPurcOrdMst adds to every newly created master so the grid
        /// starts with one row.
        /// </summary>
        protected Models.PurcOrdMst.PurcOrdDet PurcOrddet = new Models.PurcOrdMst.PurcOrdDet();
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtTGAmt;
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
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColRatePerUnit;
        private ZalverioMaskTextBoxColumn ColDispDate;
        private ZalverioTextBoxColumn ColRemarks;

		public frmPurcOrdMst()
		{
			// Sets the inherited lEntityCore flag before InitializeComponent builds the controls.
			lEntityCore = true;
			InitializeComponent();
		}

		/// <summary>
		/// Prepares the form for navigation: it clears orphan detail rows, sets the list filters,
		/// installs the item lookup query and binds master and detail. It ends by filling the order
		/// list, which also picks the default record id.
		/// </summary>
		private void frmPurcOrdMst_OnLoadNav(EventArgs e)
		{
            FillControlCenterArray();

			// The grid stays locked until the insert or edit handler enables it.
			grdPurc.Enabled = false;

			// Deletes every PurcOrdDet row in the current database whose ItemId is null or 0,
			// across all orders, before any record is loaded.
			string sql = " Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet where isnull(ItemId,0) = 0 ";
			BaseClass.ExecuteSQL(sql);
           
			Entry = "PORD";
			// A Code of "OPEN" only changes the window title here, but Code also filters the list
			// in FillViewTable.
			Code = Param_NewInstance.Tostring();
			if (Code == "OPEN")
			{
				Text = "Purchase Order Opening";
			}

			grdPurc.AutoGenerateColumns = false;

			// Builds one row per item with rates, tax percentages and stock balances. Each balance
			// is the opening amount plus the summed PPcs, PFPcs, SrtnPcs and SrtnFPcs style
			// columns, minus the S, SF, Prtn and PrtnF columns, repeated for pieces, boxes, cases
			// and net pieces. For example, OpPcs 10, PPcs 5 and SPcs 3, with the rest 0, give
			// BalPcs 12. Stock rows whose BookName contains REJECTION are left out, and NetBalFPcs
			// is always 0.00.
			string sql1 = " select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs, " +
						" A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate, " +
						" A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId " +
						" from (select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt,isnull(ItemMst.HsnCode, '') HsnCode, " +
						" isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, isnull(ItemMst.UnitId, 0) UnitId,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
                        " isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer, (isnull(ItemMst.OpPcs, 0) + isnull(ItmStk.PPcs, 0) + isnull(ItmStk.PFPcs, 0) + isnull(ItmStk.SrtnPcs, 0) + isnull(ItmStk.SrtnFPcs, 0) - (isnull(ItmStk.SPcs, 0) + isnull(ItmStk.SFPcs, 0) + isnull(ItmStk.PrtnPcs, 0) + isnull(ItmStk.PrtnFPcs, 0))) as BalPcs, (isnull(ItemMst.OpBox, 0) + isnull(ItmStk.PBox, 0) + isnull(ItmStk.PFBox, 0) + isnull(ItmStk.SrtnBox, 0) + isnull(ItmStk.SrtnFBox, 0) - (isnull(ItmStk.SBox, 0) + isnull(ItmStk.SFBox, 0) + isnull(ItmStk.PrtnBox, 0) + isnull(ItmStk.PrtnFBox, 0))) as BalBox, (isnull(ItemMst.OpCase, 0) + isnull(ItmStk.PPCase, 0) + isnull(ItmStk.PFCase, 0) + isnull(ItmStk.SrtnPCase, 0) + isnull(ItmStk.SrtnFCase, 0) - (isnull(ItmStk.SPCase, 0) + isnull(ItmStk.SFCase, 0) + isnull(ItmStk.PrtnPCase, 0) + isnull(ItmStk.PrtnFCase, 0))) as BalCase, (isnull(ItemMst.OpNetPcs, 0)  + isnull(ItmStk.PNetPcs, 0) + isnull(ItmStk.PFNetPcs, 0) + isnull(ItmStk.SrtnNetPcs, 0) + isnull(ItmStk.SrtnFNetPcs, 0) - (isnull(ItmStk.SNetPcs, 0) + isnull(ItmStk.SFNetPcs, 0) + isnull(ItmStk.PrtnNetPcs, 0) + isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs, 0.00 NetBalFPcs," +
                        " isnull(ItmStk.PNetPcs, 0) PNetPcs,isnull(ItmStk.SNetPcs, 0) SNetPcs,isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc,isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox, " +
                        " isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs,isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer, " +
                        " isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp,isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer, " +
						" isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, VatMst.TDate VatTDate, GstMst.FDate GstFDate, GstMst.TDate GstTDate, " +
                        " isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
						" left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
						" left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PFPcs),0) PFPcs, " +
						" isnull(sum(SrtnPcs),0) SrtnPcs, isnull(sum(SrtnFPcs),0) SrtnFPcs,isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs, " +
						" isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs,isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox, " +
						" isnull(sum(SrtnBox),0) SrtnBox,isnull(sum(SrtnFBox),0) SrtnFBox,isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox, " +
						" isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox,isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase, " +
						" isnull(sum(SrtnPCase),0) SrtnPCase,isnull(sum(SrtnFCase),0) SrtnFCase,isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase, " +
						" isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase, " +
						" isnull(sum(SrtnNetPcs),0) SrtnNetPcs,isnull(sum(SrtnFNetPcs),0) SrtnFNetPcs,isnull(sum(SNetPcs),0) SNetPcs,isnull(sum(SFNetPcs),0) SFNetPcs, " +
						" isnull(sum(PrtnNetPcs),0) PrtnNetPcs, isnull(sum(PrtnFNetPcs),0) PrtnFNetPcs, isnull(sum(PNetPcs),0) PNetPcs,isnull(sum(PFNetPcs),0) PFNetPcs " +
						" From CurrDb.View_ItemStockSumm Where isnull(View_ItemStockSumm.BookName,'') Not like '%REJECTION%' group by isnull(ItemId,0) ) ItmStk on ItmStk.ItemId = ItemMst.ItemId " +
						" ) as A order by isnull(A.ItemName,'') ";

			List<string> aQry = new List<string>();
			aQry.Add(sql1);
			// The same list instance serves both the item-name and item-code columns, so both look
			// up the same rows.
			ColItemId.SQLQuery = aQry;
			ColItemCode.SQLQuery = aQry;

			this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(bindingNavigator_KeyDown);

			// Positions are reset before rebinding. The master DataSource is set first, then the
			// detail source is chained to it, because the "PurcOrdDet" member is resolved against
			// the master's current object.
			bindingSource.Position = -1;
			bindingSourceDet.Position = -1;
			bindingSource.DataSource = PurcOrdmst;
			bindingNavigator.BindingSource = bindingSource;
			bindingSourceDet.DataSource = bindingSource;
			bindingSourceDet.DataMember = "PurcOrdDet";
			grdPurc.DataSource = bindingSourceDet;

            // Runs last so nSearchId is taken from the freshly filled order list.
            FillViewTable();
        }
        /// <summary>
        /// Applies defaults and layout: the navigation field, a restored instance parameter, hidden
        /// columns, saved grid and form settings, the formula list and a branch-limited book list.
        /// </summary>
        private void frmPurcOrdMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "OrdNo";
            }
            if (Param_NewInstance.Tostring().Trim() == "")
            {
                // Puts Code back into Param_NewInstance when it has gone blank, so the instance
                // keeps its Entry/Code context.
                if (Code != "") Param_NewInstance = Code;
            }    

            // Net, free-net, pack, master-rate, lot, sub-group, expiry and all currency fields are
            // hidden on this form.
            ColNetPcs.Visible = ColFNetPcs.Visible = false;
            ColPackPer.Visible = ColMstRate.Visible = false;
            ColLotId.Visible = ColItemSubGrpId.Visible = ColExpDt.Visible = false;

            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;

            // ToInt32 of the order number text is 0 for an empty or zero value, and in that case
            // account, book, agent and transport start with nothing selected.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Columns are read after SetGridFromXML has run, and only those with a non-blank Tag
            // go into aFormulas.
            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string lstr = col.Tag.Tostring().Trim();
                if (lstr != "") aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, lstr));
            }

            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFCase, ColFPcs, ColFBox, ColMstRate);

            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnAdd"].Select();
            // Only when a branch is set is the book combo refilled with the accounts of type
            // PURCHASE BOOK for that branch, ordered by name. The query is also stored in SQLQuery
            // alongside the data.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string lQry = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                    lQry = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                DataTable lTbl = new DataTable();
                string lSql = " Select " +
                    " AM.AccName as BookName,AM.AccId as BookId, " +
                    " isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, " +
                    " isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM " +
                    " where AM.AccType = 'PURCHASE BOOK'" + lQry +
                    " order by AM.AccName";
                BaseClass.FillTable(lTbl, lSql);
                cboBookId.DataSource = lTbl;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<string> lstrQry = new List<string>();
                lstrQry.Add(lSql);
                this.cboBookId.SQLQuery = lstrQry;
            }
        }
		/// <summary>
		/// Fills TblPurcOrdMst with orders matching Entry, Code and, when a branch is set, that
		/// branch. It then points nSearchId at the last row.
		/// </summary>
		private void FillViewTable()
		{

			string lQry = "";
			if (GlobalVars.gnBranchId.ToInt32() > 0)
				lQry = " And PurcOrdMst.BranchId = " + GlobalVars.gnBranchId.ToString();

			// OrdDt is converted with style 3, so the list shows the date as dd/mm/yy text; the
			// agent name comes from a second join on AccMst.
			string sql = " Select isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDt, " +
						" isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, " +
		                    " isnull(PurcOrdMst.LrNo,'') LrNo, isnull(PurcOrdMst.Remarks,'') Remarks, isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId " +
		                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId " +
		                    " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                    " where isnull(PurcOrdMst.Entry,'') = " + Entry.v2c("C") +
                    " And isnull(PurcOrdMst.Code,'') = " + Code.v2c("C") + lQry +
                    " Order By PurcOrdMst.OrdDt, isnull(PurcOrdMst.OrdNo,0) ";

            BaseClass.FillTable(TblPurcOrdMst, sql);

			// With the list sorted by date then number, the last row is the latest-dated order;
			// with 3 rows, index 2 supplies the id. An empty table leaves nSearchId unchanged.
			int lLastRow = TblPurcOrdMst.Rows.Count - 1;
			if (lLastRow > -1)
				nSearchId = TblPurcOrdMst.Rows[lLastRow]["PurcOrdId"].ToInt32();
			

		}
		/// <summary>
		/// Loads the record for nSearchId and binds it to the form. The order list must already be
		/// filled, because an id of 0 is resolved from its last row.
		/// </summary>
		protected async Task FilterPurcOrdMst()
		{
			if (nSearchId == 0)
			{
				int lLastRow = TblPurcOrdMst.Rows.Count - 1;
				if (lLastRow > -1)
					nSearchId = TblPurcOrdMst.Rows[lLastRow]["PurcOrdId"].ToInt32();
			}

			// Kept so a record rejected by the branch check can be swapped back out.
			Transaction.Models.PurcOrdMst.PurcOrdMst prevPurcOrdmst = PurcOrdmst;
			// Only positive ids are fetched; 0 with an empty list, or -1 from insert, skips the
			// service call.
			if (nSearchId > 0)
			PurcOrdmst = await PurcOrdmstService.Details(nSearchId);


			// A missing record from Details or a non-positive id both lead to a new master holding
			// one blank detail line.
			if (PurcOrdmst == null ||nSearchId < 1)
			{
				PurcOrdmst = new Transaction.Models.PurcOrdMst.PurcOrdMst();

				PurcOrddet = new Transaction.Models.PurcOrdMst.PurcOrdDet();
				PurcOrdmst.PurcOrdDet.Add(PurcOrddet);

			}
			// The check applies only when both the global branch and the record's branch are
			// positive and they differ. It shows a message, restores the previous record and
			// returns before rebinding, so the screen keeps showing the old record.
			if (GlobalVars.gnBranchId.ToInt32() > 0 && PurcOrdmst!= null &&PurcOrdmst.BranchId.ToInt32() > 0 && PurcOrdmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
			{
				MessageBox.Show("Branch differ", "Contoso Software");
				PurcOrdmst = prevPurcOrdmst;
				return;
			}

			// Same rebinding order as in the load handler, needed because PurcOrdmst is now a
			// different object.
			bindingSource.Position = -1;
			bindingSourceDet.Position = -1;
			bindingSource.DataSource = PurcOrdmst;
			bindingNavigator.BindingSource = bindingSource;
			bindingSourceDet.DataSource = bindingSource;
			bindingSourceDet.DataMember = "PurcOrdDet";
			grdPurc.DataSource = bindingSourceDet;
		}



		/// <summary>
		/// When the grid has focus and holds as many rows as the detail source has items (at least
		/// one), the last item is removed before the new one is added. For example, with 3 rows and
		/// 3 items, the item at index 2 is removed.
		/// </summary>
		private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
		{
			if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
			{
				bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
			}
		}

		private void bindingNavigator_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F8 asks for confirmation, then writes the name of each column of GetPrintTable(0, 0,
			// "") wrapped in # into column 1, one per row from row 1. For example, OrdNo and
			// AccName become "#OrdNo#" in row 1 and "#AccName#" in row 2. The workbook is then
			// opened.
			if (e.KeyCode == Keys.F8)
			{
				DialogResult lResult = MessageBox.Show(this, "Generate new excel file ?", "Contoso Software",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (lResult == DialogResult.Yes)
				{
					DataTable lTbl = GetPrintTable(0, 0, "");

					ExcelReport oExcel = new ExcelReport(false, "", 1);

					int lRows = lTbl.Rows.Count;
					int lRow = 1;

					foreach (DataColumn col in lTbl.Columns) {
						string lField = "#" + col.ColumnName + "#";
						oExcel.addData(lRow, 1, lField, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
						lRow++;
					}

					oExcel.Open();

					return;

				}
			}
		}        
		/// <summary>
		/// Does nothing while the Save or Cancel button is checked. Otherwise it sets nSearchId to
		/// -1 so FilterPurcOrdMst builds a new record with one blank line, then unlocks the grid
		/// with Amount kept read-only.
		/// </summary>
		private async void frmPurcOrdMst_InsertAfter_Click(object sender, CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}

			nSearchId = -1;
			await FilterPurcOrdMst();

			txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
			// Total and net amounts stay disabled, so they can't be typed into.
			txtTGAmt.Enabled = txtNetAmt.Enabled = false;

			grdPurc.Enabled = true;
			grdPurc.ReadOnly = false;
			colAmount.ReadOnly = true;
			// The current record is cast to PurcOrdMst, which holds after FilterPurcOrdMst has
			// rebound. BookId is then written straight from the first book's SelectedValue.
			if (cboBookId.Items.Count > 0) { cboBookId.SelectedIndex = 0; ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).BookId = cboBookId.SelectedValue.Tostring().ToInt32(); }

			// Selects the first entries of the local/OGS and RD/URD combos, then copies the
			// local/OGS text into the record.
			cboLocalOgs.SelectedIndex = 0; cboRdUrd.SelectedIndex = 0;
			((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();

			cboBookId.Focus();

			CallFooterTotal();
		}

		/// <summary>
		/// Uses the same Save/Cancel guard as insert but keeps the loaded record. It unlocks the
		/// grid while keeping amounts and the address field disabled.
		/// </summary>
		private void frmPurcOrdMst_EditAfter_Click(object sender, CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}

			txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
			txtTGAmt.Enabled = txtNetAmt.Enabled = false;

			grdPurc.Enabled = true;
			grdPurc.ReadOnly = false;
			TextAddress.Enabled = false;
			colAmount.ReadOnly = true;

			cboBookId.Focus();
		}
	}
}
