/*
 * A freight LR (lorry receipt) entry form built on the shared navigation form, where each record
 * is a SaleChlnMst. OnLoadNav fixes the Entry/Code pair, binds the navigator to the current
 * SaleChlnmst instance and fills TblSaleChlnMst with the matching LR list. FilterSaleChlnMst then
 * loads the record picked by nSearchId through SaleChlnMstService and rebinds, refusing records
 * from another branch. On load, the newest saved row is read into the nLast* and Last* fields, and
 * InsertAfter copies them into each new record as defaults. When the form is opened from a grid
 * combo column, that column's Tag list prefills the new record.
 */
using System;
using System.Data;
using Liabrary;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.SaleChlnMst;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmLrMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Parameterless constructor for normal opening; gridcombo stays null, so no prefill or
        /// extra insert happens on load.
        /// </summary>
        public frmLrMst()
        {
            // Set before InitializeComponent so the base navigation form sees the flag while the
            // designer code runs.
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Grid combo column that opened this form, or null; its Tag carries the prefill list and
        /// it switches focus to the date box instead of the Haste combo.
        /// </summary>
        ZalverioComboColumn gridcombo;
        /// <summary>
        /// Ids from the newest saved row, used as defaults for a new record; each stays 0 unless
        /// the loaded value is above 0, and 0 means "no default".
        /// </summary>
        int nLastHasteId = 0, nLastOHasteId = 0, nLastDHasteId = 0, nLastPrefixId = 0, nLastInsCompId = 0,
            nLastItemId = 0, nLastUnitId = 0, nLastAccId = 0;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox txtChlChr;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel lblBagSrNo;
        private ZalverioTextBox txtDimension;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboDCityId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtPcs;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox txtDAdd2;
        private ZalverioTextBox txtDAdd1;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioMultiCombo cboUnitId;
        private ZalverioTextBox txtTAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtWt;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtQty;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboMode;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtOrderNo;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtTVatAmt;
        private ZalverioLabel lblHamali;
        private ZalverioTextBox txtTDisc1Amt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtTDiscAmt;
        private ZalverioLabel zalverioLabel27;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel28;
        private ZalverioTextBox txtLessAmt;
        private ZalverioLabel zalverioLabel30;
        private ZalverioTextBox txtAddAmt;
        private ZalverioLabel zalverioLabel31;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel32;
        private ZalverioTextBox txtCstPer;
        private ZalverioLabel zalverioLabel34;
        private ZalverioTextBox txtCstAmt;
        private ZalverioTextBox txtToAcc;
        private ZalverioTextBox txtFromAcc;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtDAdd3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel35;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel38;
        private ZalverioLabel zalverioLabel39;
        private ZalverioTextBox txtAdd3;
        private ZalverioTextBox txtAdd1;
        private ZalverioTextBox txtAdd2;
        private ZalverioLabel zalverioLabel29;
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioMultiCombo cboOwnerRisk;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox txtContactNo;
        private ZalverioLabel zalverioLabel41;
        private ZalverioTextBox txtDContactNo;
        private ZalverioLabel zalverioLabel42;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboDHasteId;
        private ZalverioLabel zalverioLabel43;
        private ZalverioMultiCombo cboOHasteId;
        private ZalverioLabel zalverioLabel44;
        private ZalverioLabel zalverioLabel45;
        private ZalverioLabel lblUnLoadDt;
        private ZalverioMaskTextBox TextLoadDt;
        private ZalverioMaskTextBox TextUnLoadDt;
        private ZalverioMultiCombo cboPrefixId;
        private ZalverioMaskTextBox TextDeliveryDt;
        private ZalverioLabel zalverioLabel46;
        private ZalverioTextBox TextRecName;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtPinCode;
        private ZalverioLabel zalverioLabel48;
        private ZalverioTextBox txtDPinCode;
        private ZalverioLabel zalverioLabel49;
        private ZalverioTextBox txtTinNo;
        private ZalverioLabel zalverioLabel50;
        private ZalverioTextBox txtDTinNo;
        private ZalverioLabel zalverioLabel51;
        private ZalverioMultiCombo cboInsCompId;
        private ZalverioLabel zalverioLabel52;
        private ZalverioLabel zalverioLabel53;
        private ZalverioTextBox txtHireRate;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtAdvance;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtHireAmt;
        private ZalverioLabel zalverioLabel54;
        private ZalverioLabel zalverioLabel55;
        private ZalverioTextBox TextTransport;
        private ZalverioTextBox txtLocalCollection;
        private ZalverioLabel zalverioLabel56;
        private ZalverioTextBox txtDoorDelivery;
        private ZalverioLabel zalverioLabel57;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel58;
        private ZalverioLabel zalverioLabel59;
        private ZalverioMaskTextBox txteBillDt;
        /// <summary>
        /// Constructor used when the form is opened from a grid combo column; keeping the column
        /// lets the load handlers read its Tag.
        /// </summary>
        public frmLrMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.gridcombo = COMBO;
        }
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Id of the record FilterSaleChlnMst should load: 0 means "pick the last listed row", -1
        /// or any value below 1 means "start a blank record".
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Entry is always "LRCH"; Code comes from the instance parameter and separates LR records
        /// from LR opening records in the list query.
        /// </summary>
        string Entry = "", Code = "";
        System.Collections.Generic.List<Tuple<string, string, string>> aFormulas = new System.Collections.Generic.List<Tuple<string, string, string>>();
        protected SaleChlnMstService SaleChlnmstService = new SaleChlnMstService();        
        /// <summary>
        /// LR list shown for searching, filled by FillViewTable and also used by FilterSaleChlnMst
        /// to find the last row.
        /// </summary>
        protected DataTable TblSaleChlnMst = new DataTable();
        /// <summary>
        /// Record currently bound to bindingSource; FilterSaleChlnMst swaps this reference and
        /// rebinds.
        /// </summary>
        protected SaleChlnMst SaleChlnmst = new SaleChlnMst();
        /// <summary>
        /// Text defaults taken from the newest saved row and applied by InsertAfter.
        /// </summary>
        string LastLrChr = "", LastLocalOgs = "", LastMode = "";
        private void frmLrMst_OnLoadNav(System.EventArgs e)
        {
            // The caption test runs before the empty-Code default, so only an explicit "LROP"
            // parameter gives the "LR Opening" title.
            Entry = "LRCH"; Code = this.Param_NewInstance.Tostring();
            if (Code == "LROP") Text = "LR Opening";
            if (Code == "")  Code = "LRCH";
            // When opened from a combo without an instance parameter, the resolved Code is written
            // back so later readers of Param_NewInstance see the same value.
            if (this.ParamCombo != null && this.Param_NewInstance.Tostring().Trim() == "") this.Param_NewInstance = Code;
            FillControlCenterArray();

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // Binds to the instance that exists now; FilterSaleChlnMst replaces SaleChlnmst and
            // rebinds when a record is loaded.
            bindingSource.Position = -1;
            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            // Fills the list before any insert so nSearchId already points at the last listed
            // record.
            FillViewTable();
            if (gridcombo != null)
            {
                // A form opened from a grid combo starts directly in insert mode before the
                // prefill values are copied in.
                this.RaiseInsert_Click();
                var list = gridcombo.Tag as System.Collections.Generic.List<string>;
                // The Tag list is read by position: 0 HasteId, 1 ChlNo, 2 ChlChr, 3 ChlDt, 4
                // VehicleId.
                if (list.Count > 3)
                {
                    // HasteId and VehicleId are copied only when above 0, so a zero in the list
                    // keeps the value already on the record.
                    if (list[0].ToInt32() > 0) ((SaleChlnMst)bindingSource.Current).HasteId = list[0].ToInt32();
                    ((SaleChlnMst)bindingSource.Current).ChlNo = list[1].ToInt32();
                    ((SaleChlnMst)bindingSource.Current).ChlChr = list[2].Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).ChlDt = list[3].ToDateTime();
                    if (list[4].ToInt32() > 0) ((SaleChlnMst)bindingSource.Current).VehicleId = list[4].ToInt32();
                    txtChlDt.Focus();
                }
            }
        }
        /// <summary>
        /// F8 on the navigator offers to build a new Excel template from the print table's column
        /// layout.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                // The default button is No, so pressing Enter on the prompt does nothing.
                if (MessageBox.Show(this, "Generate new excel file ?", "Freight Office", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only the column names of this table are used; its rows are not written.
                    DataTable aTbl = GetPrintTable(0, 0, "");
                    ExcelReport xls = new ExcelReport(false, "", 1);
                    int rowcount = aTbl.Rows.Count;
                    int col = 1;
                    foreach (DataColumn one in aTbl.Columns)
                    {
                        // Each column name becomes a placeholder wrapped in '#'; for columns LRNo
                        // then LRDt the cells get "#LRNo#" at col 1 and "#LRDt#" at col 2, all
                        // with the fixed coordinate 1.
                        string strdata = "#" + one.ColumnName + "#";
                        xls.addData(col, 1, strdata);
                        col += 1;
                    }
                    xls.Open();
                }
                // Returns after F8 whether or not the user agreed; other keys fall through with no
                // action.
                return;
            }
        }
        private void frmLrMst_Load(object sender, EventArgs e)
        {
            // Navigation falls back to the ChlNo field when no field has been set.
            if (NavigationField.Tostring().Trim() == "") NavigationField = "ChlNo";
            // With no LR number showing, the consignor combo starts with nothing selected.
            if ((txtChlNo.Text).ToInt32() == 0)  cboAccId.SelectedIndex = -1;
            BaseClass.SetFormFromXML(this.Name, this);
            
            // Focus lands on the Add button so the user can start a new LR at once.
            bindingNavigator.Focus(); bindingNavigator.Items["btnAdd"].Select();
            using (var aTbl = new DataTable())
            {
                // Reads the newest row of the whole SaleChlnMst table, ordered by SaleChlnId
                // descending, with no Entry, Code or branch filter; isnull turns missing values
                // into 0 or an empty string.
                string acmdText = "Select top 1 isnull(SaleChlnMst.ChlChr,'') ChlChr, isnull(SaleChlnMst.ItemId,0) ItemId," +
                    "isnull(SaleChlnMst.UnitId,0) UnitId, " +
                    "isnull(SaleChlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.InsCompId,0) InsCompId, " +
                    "isnull(SaleChlnMst.OHasteId,0) OHasteId,isnull(SaleChlnMst.DHasteId,0) DHasteId, " +
                    "isnull(SaleChlnMst.Mode,'') Mode,isnull(SaleChlnMst.PrefixId,0) PrefixId, " +
                    "isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SalechlnMst.AccId,0) AccId " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                    " order by isnull(SaleChlnMst.SaleChlnId,0) Desc";
                BaseClass.FillTable(aTbl, acmdText);
                // On an empty table all defaults keep their starting values of 0 and empty string.
                if (aTbl.Rows.Count > 0)
                {
                    // Ids above 0 are the only ones kept, so a 0 or NULL in the newest row leaves
                    // that default at 0.
                    if (aTbl.Rows[0]["HasteId"].ToInt32() > 0) nLastHasteId = aTbl.Rows[0]["HasteId"].ToInt32();
                    if (aTbl.Rows[0]["InsCompId"].ToInt32() > 0) nLastInsCompId = aTbl.Rows[0]["InsCompId"].ToInt32();
                    if (aTbl.Rows[0]["AccId"].ToInt32() > 0) nLastAccId = aTbl.Rows[0]["AccId"].ToInt32();
                    // The text values are copied as they are, so an empty value here also clears
                    // the default.
                    LastLrChr = aTbl.Rows[0]["ChlChr"].Tostring().Trim();
                    LastMode = aTbl.Rows[0]["Mode"].Tostring().Trim(); LastLocalOgs = aTbl.Rows[0]["LocalOgs"].Tostring().Trim();
                    if (aTbl.Rows[0]["OHasteId"].ToInt32() > 0) nLastOHasteId = aTbl.Rows[0]["OHasteId"].ToInt32();
                    if (aTbl.Rows[0]["DHasteId"].ToInt32() > 0) nLastDHasteId = aTbl.Rows[0]["DHasteId"].ToInt32();
                    if (aTbl.Rows[0]["PrefixId"].ToInt32() > 0) nLastPrefixId = aTbl.Rows[0]["PrefixId"].ToInt32();
                    if (aTbl.Rows[0]["ItemId"].ToInt32() > 0) nLastItemId = aTbl.Rows[0]["ItemId"].ToInt32();
                    if (aTbl.Rows[0]["UnitId"].ToInt32() > 0) nLastUnitId = aTbl.Rows[0]["UnitId"].ToInt32();
                }
            } 
            // Applies the grid combo prefill to the current record with the same positional layout
            // as in OnLoadNav.
            if (gridcombo != null)
            {
                var list = gridcombo.Tag as System.Collections.Generic.List<string>;
                if (list.Count > 3)
                {
                    if (list[0].ToInt32() > 0) ((SaleChlnMst)bindingSource.Current).HasteId = list[0].ToInt32();
                    ((SaleChlnMst)bindingSource.Current).ChlNo = list[1].ToInt32();
                    ((SaleChlnMst)bindingSource.Current).ChlChr = list[2].Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).ChlDt = list[3].ToDateTime();
                    if (list[4].ToInt32() > 0) ((SaleChlnMst)bindingSource.Current).VehicleId = list[4].ToInt32();
                }
                // Tag is cleared after the values are copied, so later reads of the column's Tag
                // find null.
                gridcombo.Tag = null;
                txtChlDt.Focus();                
            }
        }
        /// <summary>
        /// Reloads TblSaleChlnMst with the LR list for this Entry and Code and points nSearchId at
        /// its last row.
        /// </summary>
        private void FillViewTable()
        {
            string agstr = "";
            // When the user has a branch, only that branch's LRs are listed; a branch id of 0
            // lists all branches.
            if (GlobalVars.gnBranchId.ToInt32() > 0) agstr = " And SaleChlnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            // Dates come out as dd/mm/yy (SQL Server style 3); left joins keep LRs whose
            // consignor, consignee or Haste rows are missing, showing empty names.
            string acmdText = "Select isnull(SaleChlnMst.ChlNo,0) LRNo," +
                    "isnull(SaleChlnMst.ChlChr,'') LRChr,convert(varchar(10),SaleChlnMst.ChlDt,3) LRDt, " +
                    "isnull(HasteMst.HasteName,'') Branch,isnull(OHasteMst.HasteName,'') Origin,isnull(DHasteMst.HasteName,'') Destination, " +
                    "isnull(SaleChlnMst.TaxType,'') TaxType, isnull(AccMst.AccName,'') Consinor,isnull(DAccMst.AccName,'') Consignee, " +
                    "isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst OHasteMst on OHasteMst.HasteId = SaleChlnMst.OHasteId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleChlnMst.DHasteId " +
                    " where isnull(SaleChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + agstr +
                    " Order By SaleChlnMst.ChlDt, isnull(SaleChlnMst.ChlNo,0) ";
            BaseClass.FillTable(TblSaleChlnMst, acmdText);
            // Rows are sorted by date then LR number, so the last row is the latest; with 5 rows
            // lastrow is 4, and with none it is -1 and nSearchId is left unchanged.
            var lastrow = TblSaleChlnMst.Rows.Count - 1;
            if (lastrow > -1) nSearchId = TblSaleChlnMst.Rows[lastrow]["SaleChlnId"].ToInt32();
        }
        /// <summary>
        /// Loads the record named by nSearchId and binds it, or binds a blank record when the id is
        /// below 1.
        /// </summary>
        protected async Task FilterSaleChlnMst()
        {            
            // Zero means no choice was made, so the last listed LR is used; -1 skips this and
            // gives a blank record.
            if (nSearchId == 0)
            {
                var lastrow = TblSaleChlnMst.Rows.Count - 1;
                if (lastrow > -1) nSearchId = TblSaleChlnMst.Rows[lastrow]["SaleChlnId"].ToInt32();
            }
            // Kept so the old record can be restored if the loaded one belongs to another branch.
            SaleChlnMst oPrevSaleChlnmst = SaleChlnmst;
            if (nSearchId > 0) SaleChlnmst = await SaleChlnmstService.Details(nSearchId);            
            // A missing result or an id below 1 both give a fresh blank record.
            if (SaleChlnmst == null || nSearchId < 1) SaleChlnmst = new SaleChlnMst();
            
            // Applies only when both the user and the record have a branch above 0; for user
            // branch 2 and record branch 3 the message shows and the previous record stays bound.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && SaleChlnmst != null && SaleChlnmst.BranchId.ToInt32() > 0 &&
                    SaleChlnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Freight Office");
                // Returns before rebinding, so the navigator keeps showing the earlier record.
                SaleChlnmst = oPrevSaleChlnmst;
                return;
            }
            bindingSource.Position = -1;
            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
        }
        /// <summary>
        /// After insert, binds a blank record, locks the delivery and total fields, and fills
        /// defaults from the newest saved LR.
        /// </summary>
        private async void frmLrMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Skipped while the Save or Cancel navigator button is checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;
            // nSearchId -1 makes FilterSaleChlnMst bind a new empty SaleChlnMst.
            nSearchId = -1; await FilterSaleChlnMst();
            
            // Loading, unloading, transport, delivery and receiver fields cannot be entered on a
            // new LR; gross and net amounts are disabled and left out of the tab order.
            TextLoadDt.Enabled = TextUnLoadDt.Enabled = TextTransport.Enabled = false;
            TextDeliveryDt.Enabled = TextRecName.Enabled = false;
            txtTGAmt.Enabled = txtTGAmt.TabStop = txtNetAmt.Enabled = txtNetAmt.TabStop = TextTransport.TabStop = false;
            // The first consignor is a fallback; nLastAccId below replaces it when one was found.
            if (cboAccId.Items.Count > 0)
            {
                cboAccId.SelectedIndex = 0;
                ((SaleChlnMst)bindingSource.Current).AccId = cboAccId.SelectedValue.ToInt32();
            }
            // The first item of each of these three combos becomes the record's value, stored as
            // trimmed text.
            cboLocalOgs.SelectedIndex = 0; cboRdUrd.SelectedIndex = 0; cboOwnerRisk.SelectedIndex = 0;
            ((SaleChlnMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            ((SaleChlnMst)bindingSource.Current).RdUrd = cboRdUrd.Text.Trim();
            ((SaleChlnMst)bindingSource.Current).OwnerRisk = cboOwnerRisk.Text.Trim();
            ((SaleChlnMst)bindingSource.Current).ChlChr = LastLrChr.Tostring();
            // Each default is written to the record only when the combo accepted the id, that is
            // SelectedValue is not null after the assignment; an id absent from the list leaves
            // the record field unset.
            if (nLastHasteId > 0)
            {
                cboHasteId.SelectedValue = nLastHasteId;
                if (cboHasteId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).HasteId = nLastHasteId;
            }
            if (nLastAccId > 0)
            {
                cboAccId.SelectedValue = nLastAccId;
                if (cboAccId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).AccId = nLastAccId;
            }
            if (nLastInsCompId > 0)
            {
                cboInsCompId.SelectedValue = nLastInsCompId;
                if (cboInsCompId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).InsCompId = nLastInsCompId;
            }
            if (nLastItemId > 0)
            {
                cboItemId.SelectedValue = nLastItemId;
                if (cboItemId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).ItemId = nLastItemId;
            }
            if (nLastUnitId > 0)
            {
                cboUnitId.SelectedValue = nLastUnitId;
                if (cboUnitId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).UnitId = nLastUnitId;
            }
            // The value read from the newest row is replaced by "TBB" here, so the check below
            // always passes and every new LR gets "TBB".
            LastLocalOgs = "TBB";
            if (LastLocalOgs.Tostring().Trim() != "")
            {
                cboLocalOgs.Text = LastLocalOgs;
                ((SaleChlnMst)bindingSource.Current).LocalOgs = LastLocalOgs;
            }
            // Mode is copied only when the newest row had a non-empty Mode.
            if (LastMode.Tostring().Trim() != "")
            {
                cboMode.Text = LastMode;
                ((SaleChlnMst)bindingSource.Current).Mode = LastMode;
            }
            if (nLastOHasteId > 0)
            {
                cboOHasteId.SelectedValue = nLastOHasteId;
                if (cboOHasteId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).OHasteId = nLastOHasteId;
            }
            if (nLastDHasteId > 0)
            {
                cboDHasteId.SelectedValue = nLastDHasteId;
                if (cboDHasteId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).DHasteId = nLastDHasteId;
            }
            if (nLastPrefixId > 0)
            {
                cboPrefixId.SelectedValue = nLastPrefixId;
                if (cboPrefixId.SelectedValue != null) ((SaleChlnMst)bindingSource.Current).PrefixId = nLastPrefixId;
            }
            // A form opened from a grid combo already has its LR number, so focus goes to the
            // date; otherwise entry starts at the Haste combo.
            if (gridcombo != null)
            {
                txtChlDt.Focus();
            }
            else
            {
                cboHasteId.Focus();
            }
        }
        /// <summary>
        /// On edit, the same fields as on insert are locked and focus goes to the LR date.
        /// </summary>
        private void frmLrMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // Skipped while the Save or Cancel navigator button is checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;            
            TextTransport.Enabled = false; 
            TextLoadDt.Enabled = TextUnLoadDt.Enabled = false;
            TextDeliveryDt.Enabled = TextRecName.Enabled = false;
            txtTGAmt.Enabled = txtTGAmt.TabStop = txtNetAmt.Enabled = txtNetAmt.TabStop = TextTransport.Enabled = false; 
            txtChlDt.Focus();
        }
    }
}
