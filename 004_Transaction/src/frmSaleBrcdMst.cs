/*
 * Windows Forms screen for entering and browsing sale invoices, built on a SaleMst entity with
 * SaleDet and SaleSubDet children. On navigation load it tidies the sale tables with direct SQL,
 * sets the item lookup query, and chains three binding sources master → detail → sub-detail;
 * FillViewTable then lists the invoices that match Entry, Code and branch and remembers the last
 * SaleId. On Load it hides grid columns, collects column formulas, creates the add/less grid,
 * reads defaults from the newest SaleMst row and binds the item editor boxes to the current detail
 * row. FilterSaleMst loads nSearchId through SaleMstService and rebuilds the same binding chain.
 * Entry and Code must be set before FillViewTable runs, because its query filters on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Data;
using System.Threading.Tasks;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.Data.SqlClient;

namespace Transaction
{
	public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// Created by BaseClass.CreateAddLessGrid in Load and fetched by its control name, so it
        /// stays null until Load has run.
        /// </summary>
        private AddLessGridView grdAdLs;
        /// <summary>
        /// LastDate is set to the current time in Load; the other three come from the newest
        /// SaleMst row (highest SaleId) and stay 0 if that table is empty.
        /// </summary>
        private DateTime LastDate;
        private int LastBookId;
        private int LastAgentId;
        private int LastDueDays;

        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtRemarks;
        private ZalverioDataGridView grdPurc;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboMode;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtInvChr;
        private ZalverioTextBox TextPurcSubDetId;
        private ZalverioLabel zalverioLabel44;
        private ZalverioLabel zalverioLabel29;
        private ZalverioMaskTextBox txtInvTime;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel34;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox TextAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox TextDiscPer;
        private ZalverioLabel zalverioLabel27;
        private ZalverioTextBox TextDiscAmt;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox TextGstAmt;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox TextGstPer;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox TextGAmt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioMultiCombo ComboItemId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioTextBox txtRefName;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox TextBalCredit;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColPurcSubDetId;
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
        private ZalverioComboColumn ColRateApp;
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
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColFSGstPer;
        private ZalverioTextBoxColumn ColFSGstAmt;
        private ZalverioTextBoxColumn ColFCGstPer;
        private ZalverioTextBoxColumn ColFCGstAmt;
        private ZalverioTextBoxColumn ColFIGstPer;
        private ZalverioTextBoxColumn ColFIGstAmt;
        private ZalverioTextBoxColumn ColFGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColRatePerUnit;
        private ZalverioTextBoxColumn ColSchemeItemDetId;
        private ZalverioTextBoxColumn ColItemGrpId;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColPTR;
        private ZalverioTextBoxColumn ColPTS;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtContainerNo;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtContainerSealNo;
        private ZalverioTextBox txtDueDays;
        private ZalverioLabel zalverioLabel17;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMaskTextBox txtDueDate;
        private ZalverioTextBox txtLrNo;

        /// <summary>
        /// Sets the inherited lEntityCore flag before the designer controls are built; ParamCombo
        /// stays null, so Entry and Code keep their defaults.
        /// </summary>
        public frmSaleBrcdMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

		/// <summary>
		/// The combo's first two items later become Entry and Code, and a non-null ParamCombo makes
		/// Load run the view handler and select Edit.
		/// </summary>
		public frmSaleBrcdMst(ZalverioMultiCombo MULTICOMBO)
        {
			lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// bindingSourceDet follows the SaleDet collection of the current master, and
        /// bindingSourceSubDet follows the SaleSubDet collection of the current detail row; both
        /// are wired in OnLoadNav and FilterSaleMst.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code filter the invoice list in FillViewTable and are stamped onto SaleMst
        /// rows whose own Entry and Code are both blank.
        /// </summary>
        private string Entry = "", Code = "";

        /// <summary>
        /// Hidden text box that Load names and adds to the form's controls.
        /// </summary>
        ZalverioTextBox TextDrivMobNo = new ZalverioTextBox();

        #region EntityCore

        /// <summary>
        /// SaleId that FilterSaleMst loads; 0 makes it fall back to the last row of TblSaleMst.
        /// </summary>
        protected int nSearchId { get; set; }
        protected SaleMstService SalemstService = new SaleMstService();

        /// <summary>
        /// Filled by FillViewTable, ordered by InvDt and then InvNo, so its last row is the
        /// latest-dated invoice with the highest number on that date.
        /// </summary>
        protected DataTable TblSaleMst = new DataTable();
        /// <summary>
        /// Salemst is the entity the master binding source shows; Saledet is the blank detail row
        /// added when nothing is loaded.
        /// </summary>
        protected SaleMst Salemst = new SaleMst();
        protected SaleDet Saledet = new SaleDet();
        protected SaleSubDet SalesubDet = new SaleSubDet();

        /// <summary>
        /// Each tuple holds a grid column's Name, its DataPropertyName and the formula text from
        /// its Tag; Load adds one only for columns with a non-blank Tag.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        /// <summary>
        /// Hidden grid that OnLoadNav names and adds to the form.
        /// </summary>
        ZalverioDataGridView grdSubDet = new ZalverioDataGridView();

        /// <summary>
        /// Mode and tax type of the newest SaleMst row, read in Load.
        /// </summary>
        private string LastMode = "";
        private string LastTaxType = "";

        /// <summary>
        /// Entry and Code are settled here before FillViewTable runs at the end, because that query
        /// filters on them.
        /// </summary>
        private void frmSaleBrcdMst_OnLoadNav(EventArgs e)
		{
			grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;

			FillControlCenterArray();
            
            // Defaults are "SALE" and the instance parameter; a ParamCombo replaces both with its
            // trimmed first two items, so items "SALE " and "DRCT" give Entry "SALE" and Code
            // "DRCT", and the title becomes "Estimate Sale".
            Entry = "SALE";    
            Code = Param_NewInstance.Tostring();  
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Removes detail rows only when Rate, Pcs, PCase, Box and Amt are all null or zero; a
            // row with Rate 0 but Pcs 5 is kept.
            string Cmd = "Delete from " +  GlobalVars.gCurDatabase + ".dbo.SaleDet " +
            " Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(PCase,0) = 0 And isnull(Box,0) = 0 And isnull(Amt,0) = 0";
            BaseClass.ExecuteSQL(Cmd);

            // Rows with both Entry and Code blank get the current pair, so FillViewTable's filter
            // includes them from now on.
            Cmd = "Update " +  GlobalVars.gCurDatabase + ".dbo.SaleMst set Entry = " + BaseClass.v2c(Entry,"C") +
                  ",code = " + BaseClass.v2c(Code,"C") +
                  " where isnull(Entry,'') = '' and isnull(Code,'') = ''";
            BaseClass.ExecuteSQL(Cmd);

            // Only the designer's columns are shown, each bound through its DataPropertyName.
            grdPurc.AutoGenerateColumns = false;

            // Builds one row per item. Each balance is the opening quantity plus purchases, free
            // purchases, sale returns and free returns, minus sales, free sales, purchase returns
            // and free purchase returns. For example OpPcs 10, PPcs 5 and SPcs 3 give BalPcs 12.
            // All joins are left joins with isnull, so an item with no stock summary row shows
            // just its opening quantities.
            string ItemFilter = "select A.ItemName,A.ItemCode,A.ItemGrpName,A.HSNCode," +
            "A.SaleRate,A.WSaleRate,A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,A.NetBalPcs,A.NetBalFPcs, " +
            "A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,A.VatPer,A.CessPer," +
            "A.SGstPer,A.CGstPer,A.IGstPer,A.VatFDate,A.VatTDate,A.GstFDate, " +
            "A.GstTDate,A.SpCessPer,A.MinStkWt MinStock, A.UnitId,A.Mrp,A.ItemId,A.ItemSubGrpId " +
            "from (select " +
            "isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName, '') ItemName,isnull(ItemMst.MinStkWt, 0) MinStkWt," +
            "isnull(ItemMst.HsnCode, '') HsnCode, isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, " +
            "isnull(ItemMst.UnitId, 0) UnitId,isnull(ItemMst.SaleRate, 0) SaleRate,isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
            "isnull(ItemMst.RatePerUnit, 0) RatePerUnit,isnull(ItemMst.SpCessPer, 0) SpCessPer, " +
            "(isnull(ItemMst.OpPcs, 0) + " +
            "isnull(ItmStk.PPcs, 0) + " +
            "isnull(ItmStk.PFPcs, 0) + " +
            "isnull(ItmStk.SrtnPcs, 0) + " +
            "isnull(ItmStk.SrtnFPcs, 0) - " +
            "(isnull(ItmStk.SPcs, 0) + " +
            "isnull(ItmStk.SFPcs, 0) + " +
            "isnull(ItmStk.PrtnPcs, 0) + " +
            "isnull(ItmStk.PrtnFPcs, 0))) as BalPcs, " +
            "(isnull(ItemMst.OpBox, 0) + " +
            "isnull(ItmStk.PBox, 0) + " +
            "isnull(ItmStk.PFBox, 0) + " +
            "isnull(ItmStk.SrtnBox, 0) + " +
            "isnull(ItmStk.SrtnFBox, 0) - " +
            "(isnull(ItmStk.SBox, 0) + " +
            "isnull(ItmStk.SFBox, 0) + " +
            "isnull(ItmStk.PrtnBox, 0) + " +
            "isnull(ItmStk.PrtnFBox, 0))) as BalBox, " +
            "(isnull(ItemMst.OpCase, 0) + " +
            "isnull(ItmStk.PPCase, 0) + " +
            "isnull(ItmStk.PFCase, 0) + " +
            "isnull(ItmStk.SrtnPCase, 0) + " +
            "isnull(ItmStk.SrtnFCase, 0) - " +
            "(isnull(ItmStk.SPCase, 0) + " +
            "isnull(ItmStk.SFCase, 0) + " +
            "isnull(ItmStk.PrtnPCase, 0) + " +
            "isnull(ItmStk.PrtnFCase, 0))) as BalCase, " +
            "(isnull(ItemMst.OpNetPcs, 0)  + " +
            "isnull(ItmStk.PNetPcs, 0) + " +
            "isnull(ItmStk.PFNetPcs, 0) + " +
            "isnull(ItmStk.SrtnNetPcs, 0) + " +
            "isnull(ItmStk.SrtnFNetPcs, 0) - " +
            "(isnull(ItmStk.SNetPcs, 0) + " +
            "isnull(ItmStk.SFNetPcs, 0) + " +
            "isnull(ItmStk.PrtnNetPcs, 0) + " +
            "isnull(ItmStk.PrtnFNetPcs, 0))) NetBalPcs, " +
            "0.00 NetBalFPcs," +
            "isnull(ItmStk.PNetPcs, 0) PNetPcs," +
            "isnull(ItmStk.SNetPcs, 0) SNetPcs," + 
            "isnull(ItemMst.CashDisc, 0) CashDisc,isnull(ItemMst.CreditDisc, 0) CreditDisc," +
            "isnull(ItemMst.PackPer, 0) PackPer,isnull(ItemMst.PcsPerBox, 0) PcsPerBox, " +
            "isnull(ItemMst.BoxPerCase, 0) BoxPerCase,isnull(ItemMst.NetPcs, 0) NetPcs," +
            "isnull(VatMst.VatPer, 0) VatPer,isnull(VatMst.CessPer, 0) CessPer, " +
            "isnull(ItemMst.PurchRate, 0) PurchRate,isnull(ItemMst.Mrp, 0) Mrp," +
            "isnull(GstMst.SGstPer, 0) SGstPer,isnull(GstMst.CGstPer, 0) CGstPer, " +
            "isnull(GstMst.IGstPer, 0) IGstPer,VatMst.FDate VatFDate, " +
            "VatMst.TDate VatTDate, GstMst.FDate GstFDate, " +
            "GstMst.TDate GstTDate, isnull(ItemMst.ItemId, 0) ItemId," +
            "isnull(ItemMst.ItemSubGrpId, 0) ItemSubGrpId " +
            "From CurrDb.ItemMst " +
            "left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
            "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId " +
            "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
            "left join CurrDb.View_ItemStockSumm ItmStk on ItmStk.ItemId = ItemMst.ItemId " +
            ") as A order by isnull(A.ItemName,'')";

            // The same list object is handed to both the grid's item column and the standalone
            // item combo, so both show the same lookup.
            List<string> lstItems = new List<string>();
            lstItems.Add(ItemFilter);
            ColItemId.SQLQuery = lstItems;
            ComboItemId.SQLQuery = lstItems;

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            if (Code == "DRCT")
            {
                this.Text = "Estimate Sale";
            }

            // Rebinding order: reset positions, detach the sub-detail source, point the master at
            // Salemst, then re-chain detail to "SaleDet" and sub-detail to "SaleSubDet".
            // FilterSaleMst repeats these steps.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";

            grdPurc.DataSource = bindingSourceDet ;

            // Any exception from binding the "SaleSubDet" member is swallowed, so the form still
            // loads with the sub-detail source left unbound.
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
        
        private void frmSaleBrcdMst_Load(object sender, EventArgs e)
        {
			// When no navigation field is configured, records are navigated by InvNo.
			if (NavigationField.Trim() == "")
            {
                NavigationField = "InvNo";
            }
            // Clears PurcSubDet links whose SaleDetId matches no existing SaleDet row; null links
            // count as 0 in the comparison.
            string Cmd = "Update " +  GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
            "Set SaleDetId = null where  isnull(SaleDetId,0) not in ( " +
            "select isnull(SaleDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.SaleDet )";
            BaseClass.ExecuteSQL(Cmd);

            // A blank instance parameter takes Code, so later code that reads Param_NewInstance
            // sees the same code as the filter.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            LastDate = DateTime.Now;
            // Hides the net-piece, PTR/PTS, screen, pack, master-rate, lot, expiry, extra
            // discount, add, VAT and cess columns before the saved layout is applied below.
            ColNetPcs.Visible = ColFNetPcs.Visible = false;
            ColPTR.Visible = ColPTS.Visible = false;
            ColScreenId.Visible = false;
            
            TextDrivMobNo.Name = "TextDrivMobNo";
            TextDrivMobNo.Visible = false;
            this.Controls.Add(TextDrivMobNo);

            DateTime DateFrom = "January 01 2015".ToDateTime();
            DateTime DateTo   = "January 01 2016".ToDateTime();

            BaseClass.DateTimeSpan span = BaseClass.DateTimeSpan.CompareDates(DateFrom,DateTo);

            ColPackPer.Visible = ColMstRate.Visible = false;
            ColVatGAmt.Visible =ColGstGAmt.Visible= ColRatePerUnit.Visible = false;
            ColScreenId.Visible = ColMrp.Visible = false;
            ColItemGrpId.Visible = ColExpDt.Visible = false  ;  
            ColLotId.Visible = ColItemSubGrpId.Visible= ColSchemeItemDetId.Visible = false;
            ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = false;
            ColDisc1Amt.Visible = ColDisc1Per.Visible = ColDisc2Amt.Visible = ColDisc2Per.Visible = false;
            ColAddAmt.Visible = ColAddPer.Visible = false;
            ColVatAmt.Visible = ColVatPer.Visible = ColCessAmt.Visible = ColCessPer.Visible = false;

            // A new entry (invoice number reading as 0) starts with no book selected.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                cboBookId.SelectedIndex = -1;
            }

            // Applies the saved column layout for this form and grid, then builds the grid footer.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);

            // Example: a column whose Tag holds a formula text adds (its Name, its
            // DataPropertyName, that text); columns with a blank Tag are skipped.
            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string Name = col.Tag.Tostring().Trim();
                if (Name != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, Name));
                }
            }

            int nTop = txtTGAmt.Left + txtTGAmt.Width + 5;
            int nLeft = txtTGAmt.Top; 
            // The helper creates a control named "grdAddLessGrid", which is then read back by that
            // name and cast to AddLessGridView.
            BaseClass.CreateAddLessGrid(this, nLeft, nTop, 113);
            grdAdLs = (AddLessGridView)this.Controls["grdAddLessGrid"]; 

            AdLsGridSetup();

			// Handlers are attached before the add/less grid is disabled, so they are ready once
			// it is enabled again.
			grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
			grdAdLs.CellEnter += new DataGridViewCellEventHandler(GrdAdLs_CellEnter);
			grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);
			this.Controls["grdAddLessGrid"].Enabled = false;

            // Restores saved settings for the form's own controls after all runtime controls have
            // been added.
            BaseClass.SetFormFromXML(this.Name, this);

            BaseClass.FillRateApp(ColRateApp, colPCase,ColBox ,ColPcs, ColNetPcs, ColFBox,ColFCase, ColFPcs, ColMstRate);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");
            // Reads defaults from the single newest SaleMst row (by SaleId); with an empty table
            // the Last fields keep 0 and "".
            using (DataTable dt = new DataTable())
            {
                string cmd = "Select top 1 isnull(BookId,0) BookId,isnull(SaleMst.AgentId,0) AgentId,isnull(SaleMst.DueDays,0) DueDays, isnull(SaleMst.Mode,'') Mode,isnull(SaleMst.TaxType,'') TaxType from " +
                GlobalVars.gCurDatabase + ".dbo.SaleMst order by isnull(SaleId,0) Desc";
                BaseClass.FillTable(dt, cmd);
                if (dt.Rows.Count > 0)
                {
                    LastBookId = dt.Rows[0]["BookId"].ToInt32();
                    LastAgentId = dt.Rows[0]["AgentId"].ToInt32();
                    LastTaxType = dt.Rows[0]["TaxType"].Tostring().Trim();
                    LastMode = dt.Rows[0]["Mode"].Tostring().Trim();
                    LastDueDays = dt.Rows[0]["DueDays"].ToInt32();
                }
            }
            
            // These bindings use bindingSourceDet's current item, so the combo and text boxes show
            // the item, amount, discount and gAmt of the detail row selected in grdPurc.
            ComboItemId.DataBindings.Add(new Binding("SelectedValue", bindingSourceDet, "ItemId", true));
            TextAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "Amt", true));
            TextDiscPer.DataBindings.Add(new Binding("Text", bindingSourceDet, "DiscPer", true));
            TextDiscAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "DiscAmt", true));
            TextGAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "gAmt", true));

            // Puts the add/less grid in the tab order right after cboStatus.
            grdAdLs.TabStop = true;
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;

			// Leaves focus on the navigator's Add button.
			bindingNavigator.Focus();
			bindingNavigator.Items["btnAdd"].Select();

            // Opened with a ParamCombo, the form runs the view handler directly with null sender
            // and arguments, then moves focus to Edit.
            if (ParamCombo != null)
            {
                frmSaleBrcdMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }
        /// <summary>
        /// Fills TblSaleMst with the invoice list for the current Entry and Code and sets nSearchId
        /// to the SaleId of its last row.
        /// </summary>
        private void FillViewTable() 
        {
            // The branch condition is added only when the global branch id is above 0; otherwise
            // every branch is listed.
            string BranchFilter = "";
            if (GlobalVars.gnBranchId.ToInt32() >0 ) 
            {
                BranchFilter = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            // InvNoChr joins the number and suffix, so InvNo 15 with InvChr "A" gives "15A". Style
            // 3 formats dates as dd/mm/yy. Because of the left join to LrLoadDet, an invoice
            // linked to more than one load detail appears once per link.
            string Cmd = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') Invchr, " +
            "ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNoChr,isnull(SaleMst.TaxType,'') TaxType, convert(varchar(10),SaleMst.InvDt,3) InvDt,isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName," +
             "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +   
            "isnull(AccMst.MobNo,'') MobNo, isnull(SaleMst.LrNo,'') LrNo, round(isnull(SaleMst.NetAmt,0),2) NetAmt, isnull(SaleMst.Status,'') Status, isnull(SaleMst.ChlNo,'') ChlNo, " +
            "isnull(TransportMst.TransportName,'') TransportName," + 
            "isnull(SaleMst.Remarks,'') Remarks, " +
            "isnull(LrLoadMst.ChlNo,0) DelLoadNo," +
            "convert(varchar(10),LrLoadMst.ChlDt,3) DelLoadDt, " +
            "isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo, " +
            "isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst  " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet on LrLoadDet.SaleId = SaleMst.SaleId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst on LrLoadMst.LrLoadId = LrLoadDet.LrLoadId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "+
            "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
             "where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry,"C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code,"C") + BranchFilter +
            " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            BaseClass.FillTable(TblSaleMst, Cmd);

            // With an empty result nSearchId keeps its previous value.
            int CurrRow = TblSaleMst.Rows.Count - 1;
            if (CurrRow > -1)
            {
                nSearchId = TblSaleMst.Rows[CurrRow]["SaleId"].ToInt32();
            }
        }

		/// <summary>
		/// Loads the invoice for nSearchId and rebinds the form to it; the bound record changes
		/// only after the awaited service call returns.
		/// </summary>
		protected async Task FilterSaleMst()
        {
            // 0 means no record was chosen, so the last row of the list is used; with an empty
            // list it stays 0.
            if (nSearchId == 0)
            {
                int CurrRow = TblSaleMst.Rows.Count - 1;
                if (CurrRow > -1)
                {
                    nSearchId = TblSaleMst.Rows[CurrRow]["SaleId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            // Without a found record, a new SaleMst with one blank SaleDet is bound, so the detail
            // grid still has a row to edit.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            // Same rebinding order as in OnLoadNav: detach the sub-detail source before replacing
            // the master, then rebuild master → detail → sub-detail.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;

            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs before a new detail item is created. When the grid has focus, its row count equals
        /// the binding count and that count is above 0, the last existing detail item is removed
        /// first. For example, with 3 grid rows and 3 bound items, item 3 is dropped before the new
        /// one is added.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        #endregion

    }
}
