/*
 * Edits sale records whose header and line items are bound through two chained binding sources:
 * the header source holds one SaleMst model and the detail source follows its SaleDet list into
 * the item grid. On navigation load the form settles the Entry and Code pair that scopes every
 * query, tidies rows in the database and builds a view table whose last row gives the starting
 * SaleId. FilterSaleMst then loads that record through the service and rebinds both sources. Add
 * and edit handlers lock the total fields and open the add/less grid. The save handler validates,
 * assigns an invoice number, stamps scope fields and renumbers lines before ending the edit.
 */
using Liabrary;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmLrSaleMst : frmNavigation
    {
        /// <summary>
        /// Created at runtime by BaseClass.CreateAddLessGrid in Load and fetched from Controls
        /// under the name "grdAddLessGrid", so it is null until Load has run.
        /// </summary>
        private AddLessGridView grdAdLs;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;

        private ZalverioLabel zalverioLabel2;

        private ZalverioMultiCombo cboAccId;

        private ZalverioTextBox txtRemarks;

        private ZalverioLabel zalverioLabel3;

        private ZalverioDataGridView grdPurc;

        private ZalverioLabel zalverioLabel7;

        private ZalverioMaskTextBox txtInvDt;

        private ZalverioTextBox txtInvNo;

        private ZalverioLabel zalverioLabel8;

        private ZalverioLabel zalverioLabel9;

        private ZalverioMultiCombo cboMode;

        private ZalverioMultiCombo cboBookId;

        private ZalverioTextBox txtTGAmt;

        private ZalverioLabel zalverioLabel13;

        private ZalverioTextBox txtNetAmt;

        private ZalverioLabel zalverioLabel16;

        private ZalverioTextBox TextAddress;

        private ZalverioLabel zalverioLabel12;

        private ZalverioLabel zalverioLabel20;

        private ZalverioMaskTextBox txtDueDate;

        private ZalverioLabel zalverioLabel21;

        private ZalverioMultiCombo cboStatus;

        private ZalverioTextBox txtTDiscAmt;

        private ZalverioLabel zalverioLabel23;

        private ZalverioLabel zalverioLabel10;

        private ZalverioTextBox txtDueDays;

        private ZalverioTextBox txtTDisc1Amt;

        private ZalverioLabel zalverioLabel6;

        private ZalverioMultiCombo cboFromOrdChl;

        private ZalverioLabel zalverioLabel27;

        private ZalverioTextBox txtTAmt;

        private ZalverioLabel zalverioLabel14;

        private ZalverioLabel zalverioLabel26;

        private ZalverioMaskTextBox txtOrdDt;

        private ZalverioTextBox txtOrdNo;

        private ZalverioLabel zalverioLabel35;

        private ZalverioTextBox txtInvChr;

        private ZalverioLabel zalverioLabel40;

        private ZalverioTextBox TextCurBal;

        private ZalverioMultiCombo cboHasteId;

        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColOrdChl;
        private ZalverioMaskTextBoxColumn ColScmFDate;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColAccId;
        private ZalverioComboColumn ColDAccId;
        private ZalverioComboColumn ColOHasteId;
        private ZalverioComboColumn ColDHasteId;
        private ZalverioComboColumn ColCityId;
        private ZalverioComboColumn ColDCityId;
        private ZalverioComboColumn ColVehicleId;
        private ZalverioComboColumn ColHasteId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColWt;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioComboColumn ColLocalOgs;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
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

        /// <summary>
        /// SaleId that FilterSaleMst loads: 0 falls back to the last row of TblSaleMst, and -1 (set
        /// on insert) produces a fresh empty record.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Bound to bindingSource with DataMember "SaleDet" rather than to the model itself, so
        /// moving the header position swaps the grid's rows.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry and Code together scope every query and every saved header; Entry defaults to
        /// "SALE" and both can be replaced from the items of ParamCombo.
        /// </summary>
        private string Entry = "";

        private string Code = "";

        protected Transaction.Models.Services.SaleMstService SalemstService = new Transaction.Models.Services.SaleMstService();

        /// <summary>
        /// Filled by FillViewTable in InvDt then InvNo order, so its last row is the latest invoice
        /// in scope.
        /// </summary>
        protected DataTable TblSaleMst = new DataTable();

        protected Transaction.Models.SaleMst.SaleMst Salemst = new Transaction.Models.SaleMst.SaleMst();

        protected Transaction.Models.SaleMst.SaleDet Saledet = new Transaction.Models.SaleMst.SaleDet();

        /// <summary>
        /// Triples of grid column name, data property name and formula, taken in Load from each
        /// column whose Tag is not blank.
        /// </summary>
        private System.Collections.Generic.List<Tuple<string, string, string>> aFormulas = new System.Collections.Generic.List<Tuple<string, string, string>>();

        /// <summary>
        /// Pairs of amount-cell tag and formula, cleared and rebuilt by AdLsGridSetup each time it
        /// runs.
        /// </summary>
        private System.Collections.Generic.List<Tuple<string, string>> aAddLessFormulas = new System.Collections.Generic.List<Tuple<string, string>>();

        /// <summary>
        /// nLastBookId, nLastHasteId and LastMode are defaults for new records, seeded in Load from
        /// the first SaleMst row returned and refreshed on every save.
        /// </summary>
        private int nLastBookId;

        private int nLastHasteId;

        private string LastMode = "";

        public frmLrSaleMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// The passed combo supplies Entry as item 0 and Code as item 1, and its presence makes
        /// Load open the view straight away.
        /// </summary>
        public frmLrSaleMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        private void frmLrSaleMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            grdPurc.Enabled = false;
            Entry = "SALE";
            // Default Code for the scope when no combo is passed.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Removes detail rows whose ItemId is null or zero, in every entry type of the current
            // database, before any data is bound.
            string cSQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(ItemId,0) = 0";
            BaseClass.ExecuteSQL(cSQL);
            // Header rows with both Entry and Code blank are stamped with this form's pair, which
            // brings them into the filtered view built below.
            cSQL = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set Entry = " + BaseClass.v2c(Entry, "C") + ",code = " + BaseClass.v2c(Code, "C") + " where isnull(Entry,'') = '' and isnull(Code,'') = ''";
            BaseClass.ExecuteSQL(cSQL);
            grdPurc.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // Positions are reset before the data source is swapped, the same order FilterSaleMst
            // uses when it rebinds.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
            FillViewTable();
        }

        /// <summary>
        /// F8 asks first; only a Yes builds the sheet, and the key is handled no further either
        /// way.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Harbor Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The print table is used only for its column names; each name is wrapped in
                    // '#' and passed with an increasing column counter starting at 1 and a fixed
                    // 1, e.g. columns InvNo and AccName give "#InvNo#" with 1 and "#AccName#" with
                    // 2.
                    var tblPrint = GetPrintTable(0, 0, "", "");
                    var oXRExcel = new ExcelReport(false, "", 1);
                    int nNoOfFields = tblPrint.Rows.Count;
                    int nCol = 1;
                    foreach (DataColumn column in tblPrint.Columns)
                    {
                        string cBuffer = "#" + column.ColumnName + "#";
                        oXRExcel.addData(nCol, 1, cBuffer);
                        nCol = nCol + 1;
                    }
                    oXRExcel.Open();
                }
                return;
            }
        }

        private void frmLrSaleMst_Load(object sender, EventArgs e)
        {
            // A blank navigation field falls back to InvNo.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "InvNo";
            }

            // With no invoice number shown, both the customer and book combos start with nothing
            // selected.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = -1;
            }
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // A column's Tag holds its formula, and blank tags are skipped.
            foreach (DataGridViewColumn column in grdPurc.Columns)
            {
                string cFormula = column.Tag.Tostring().Trim();
                if (cFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(column.Name, column.DataPropertyName, cFormula));
                }
            }
            // The add/less grid is sized from the form width less 289, so a wider form gives a
            // wider grid.
            int nGridWidth = Width - 289;
            BaseClass.CreateAddLessGrid(this, 300, nGridWidth, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellEnter += GrdAdLs_CellEnter;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            // Kept disabled until the add or edit handler enables it.
            Controls["grdAddLessGrid"].Enabled = false;
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, ColQty, ColWt, null, null, null, null, null);
            grdAdLs.TabStop = true;
            // Places the add/less grid in tab order straight after the status combo.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // When opened with a parameter combo, the view is shown at once and focus moves to
            // Edit rather than Add.
            if (ParamCombo != null)
            {
                frmLrSaleMst_View_Click(null, null);
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnEdit"].Select();
            }
            using (DataTable tblMain = new DataTable())
            {
                // Book and haste from this row are kept only when positive, while the mode is kept
                // even when blank, which leaves LastMode empty and lets insert fall back to the
                // mode combo.
                string cSQL = "Select top 1 isnull(SaleMst.BookId,0) BookId,isnull(SaleMst.HasteId,0) HasteId,isnull(SaleMst.Mode,'') Mode from " + GlobalVars.gCurDatabase + ".dbo.SaleMst";
                BaseClass.FillTable(tblMain, cSQL);
                if (tblMain.Rows.Count > 0)
                {
                    if (tblMain.Rows[0]["BookId"].ToInt32() > 0)
                    {
                        nLastBookId = tblMain.Rows[0]["BookId"].ToInt32();
                    }
                    if (tblMain.Rows[0]["HasteId"].ToInt32() > 0)
                    {
                        nLastHasteId = tblMain.Rows[0]["HasteId"].ToInt32();
                    }
                    LastMode = tblMain.Rows[0]["Mode"].Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Builds the invoice list for the current Entry and Code, adding a branch filter only when
        /// a global branch id is set.
        /// </summary>
        private void FillViewTable()
        {
            string cBranchSQL = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                cBranchSQL = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            string cSQL = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') Invchr,isnull(SaleMst.TaxType,'') TaxType, convert(varchar(10),SaleMst.InvDt,3) InvDt,isnull(AccMst.AccName,'') AccName, isnull(SaleMst.NetAmt,0) NetAmt, isnull(SaleMst.Status,'') Status, isnull(SaleMst.ChlNo,'') ChlNo,isnull(TransportMst.TransportName,'') TransportName, isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + cBranchSQL + " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            BaseClass.FillTable(TblSaleMst, cSQL);
            // On an empty result nSearchId keeps its previous value.
            int nPos = TblSaleMst.Rows.Count - 1;
            if (nPos > -1)
            {
                nSearchId = TblSaleMst.Rows[nPos]["SaleId"].ToInt32();
            }
        }

        /// <summary>
        /// Resolves nSearchId to a record, builds an empty record when none is found, and rebinds
        /// both sources unless the record's branch differs.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterSaleMst()
        {
            if (this.nSearchId == 0)
            {
                int nPos = TblSaleMst.Rows.Count - 1;
                if (nPos > -1)
                {
                    nSearchId = TblSaleMst.Rows[nPos]["SaleId"].ToInt32();
                }
            }
            // The previous model is kept so a branch mismatch can restore it without rebinding.
            Transaction.Models.SaleMst.SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }
            // Covers both a null from Details and a non-positive id; the new header gets one empty
            // detail line so the grid has a row to edit.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new Transaction.Models.SaleMst.SaleMst();
                Saledet = new Transaction.Models.SaleMst.SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            // Rejects only when both the global branch and the record's branch are positive and
            // unequal; a record with no branch passes.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Salemst != null && Salemst.BranchId.ToInt32() > 0 && Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Harbor Ledger");
                Salemst = oPrevSalemst;
                return;
            }
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private void GrdAdLs_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Reloads add/less rows from XML and rebuilds aAddLessFormulas from each row with a
        /// formula.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs, null);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow Grow in grdAdLs.Rows)
            {
                string cColumn = Grow.Cells["ColAmount"].Tag.Tostring().Trim();
                string cFormula = Grow.Cells["ColFormula"].Value.Tostring().Trim();
                if (cFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(cColumn, cFormula));
                    // A formula that is only its own column, e.g. tag "GAmt" with formula
                    // "#ColGAmt#", marks that row's percentage cell with the tag "NOCHANGE".
                    string cID = "#Col" + cColumn + "#";
                    if (cFormula == cID)
                    {
                        Grow.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates only when the cell was still in edit mode as it validated; the row is
            // recomputed first, then the totals.
            if (grdAdLs.IsCurrentCellInEditMode == true)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears any add/less selection and moves focus back to the remarks box, but
            // only while the navigator has items.
            if (e.KeyCode == Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (Controls["grdAddLessGrid"] != null)
                    {
                        ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                    }
                    txtRemarks.Focus();
                }
            }
        }

        private async void frmLrSaleMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips setup when the Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Setting -1 makes FilterSaleMst bind a new empty header with one detail line.
            nSearchId = -1;
            await this.FilterSaleMst();
            grdPurc.Enabled = false;
            // Total and balance fields and the gross amount column are locked during entry.
            TextCurBal.Enabled = txtTAmt.Enabled = txtTDisc1Amt.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtTDiscAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            this.Controls["grdAddLessGrid"].Enabled = true;
            // The first book is the fallback and is replaced below by the remembered book when the
            // combo accepts it.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).BookId = cboBookId.SelectedValue.ToInt32();
            }
            this.cboStatus.Text = "P";
            this.cboMode.SelectedIndex = 0;
            // The remembered mode wins over the combo's first entry when one was saved or loaded.
            if (LastMode != "")
            {
                ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).Mode = LastMode;
            }
            else
            {
                ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).Mode = cboMode.Text.Trim();
            }
            ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).Status = "P";
            // A remembered haste id is written to the record only if the combo accepted it, i.e.
            // its SelectedValue is not null afterwards.
            if (nLastHasteId > 0)
            {
                cboHasteId.SelectedValue = nLastHasteId;
                if (cboHasteId.SelectedValue != null)
                {
                    ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).HasteId = nLastHasteId;
                }
            }
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                if (cboBookId.SelectedValue != null)
                {
                    ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).BookId = nLastBookId;
                }
            }
            cboBookId.Focus();
            // The add/less rows are loaded before AdLsGridSetup reads their formulas, then footer
            // totals are refreshed.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
        }

        private void frmLrSaleMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same guard as insert: does nothing while Save or Cancel is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            grdPurc.Enabled = false;
            TextCurBal.Enabled = txtTAmt.Enabled = txtTDisc1Amt.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtTDiscAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            Controls["grdAddLessGrid"].Enabled = true;
            cboBookId.Focus();
        }

        private void frmLrSaleMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Customer and book are both required; a zero value for either cancels the save.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must be enter \n Saving not possible", "Harbor Ledger");
                e.Cancel = true;
                return;
            }
            bool lNewNo = false;
            // Looks for another record in the same scope with the same number and suffix,
            // excluding this SaleId, and also within the same book when BookWise_InvNo is "Y".
            if (txtInvNo.Text.ToInt32() > 0)
            {
                string cFilterCondition = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + txtInvNo.Text.ToInt32().ToString() + " And isnull(InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.Tostring().Trim(), "C") + " And isnull(SaleId,0) <> " + ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).SaleId.ToInt32().ToString();
                if (BookWise_InvNo == "Y")
                {
                    cFilterCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                object FindRow = BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, cFilterCondition);
                if (FindRow != null && MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Harbor Ledger", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Clearing the number lets the branch below assign the next one; answering
                    // No saves the duplicate as is.
                    txtInvNo.Text = "";
                    lNewNo = true;
                }
            }
            // A number is assigned only when the field is zero, so a number typed on a new record
            // is kept.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || lNewNo)
            {
                if (txtInvNo.Text.ToInt32() == 0)
                {
                    // Scope for the number matches the duplicate check: Entry and Code, plus book
                    // when BookWise_InvNo is "Y".
                    string cFilterCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    if (BookWise_InvNo == "Y")
                    {
                        cFilterCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                    }
                    // The number comes from BaseClass.GetMaxNumber over that scope.
                    int nInvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", cFilterCondition);
                    ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).InvNo = nInvNo;
                }
            }
            ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).Entry = Entry;
            ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).Code = Code;
            ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).BranchId = GlobalVars.gnBranchId.ToInt32();
            // Values saved now become the defaults for the next new record.
            nLastHasteId = ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).HasteId.ToInt32();
            nLastBookId = ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).BookId.ToInt32();
            LastMode = ((Transaction.Models.SaleMst.SaleMst)(this.bindingSource.Current)).Mode.Tostring().Trim();
            // Lines are renumbered 1, 2, 3 in grid order, skipping the new-row placeholder.
            int nSrNo = 0;
            foreach (DataGridViewRow Grow in grdPurc.Rows)
            {
                if (Grow.IsNewRow == false)
                {
                    // Moving the current cell to each row is what makes bindingSourceDet.Current
                    // point at that row's SaleDet.
                    grdPurc.CurrentCell = grdPurc[ColItemId.Name, Grow.Index];
                    ((Transaction.Models.SaleMst.SaleDet)(this.bindingSourceDet.Current)).SrNo = (nSrNo += 1);
                    // Only dates with a year after 2000 are rewritten, dropping the time part,
                    // e.g. 15/03/2024 14:30 is stored at midnight; empty or earlier dates are left
                    // as they are.
                    if (Grow.Cells[ColScmFDate.Name].Value.ToDateTime().Year > 2000)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(bindingSourceDet.Current)).ScmFDate = Grow.Cells[ColScmFDate.Name].Value.ToDateTime().ToShortDateString().ToDateTime();
                    }
                }
            }
            // Commits pending header edits after all the field and line changes above.
            this.bindingSource.EndEdit();
        }

        /// <summary>
        /// Footer totals cover pieces, amount, quantity and weight only.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] cFieldNames = new string[] { ColPcs.Name, colAmt.Name, ColQty.Name, ColWt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, cFieldNames);
        }
    }
}
