/*
 * Edits master-and-detail vouchers kept in the PurcMst and PurcDet tables, limited to the rows
 * whose Entry and Code match this form's pair. The navigation load fixes that pair, either as
 * "Purc" with the instance parameter or from the first two items of a passed combo. It then fills
 * TblPurcMst, whose last row seeds nSearchId, and binds the Purcmst model to the navigator and its
 * PurcDet list to the grid through a chained BindingSource. FilterPurcMst reloads the model for
 * nSearchId through the service, or builds a blank one. The insert and edit handlers lock the
 * derived totals and enable the add-less grid, and the save-before handler checks the voucher,
 * numbers it and stamps it before the bound edit is committed.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;

using Liabrary;
using Liabrary.Models;

using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmLrPayVouMst : frmNavigation
    {
        private Liabrary.AddLessGridView grdAdLs;
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboMode;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtTGAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMaskTextBox txtDueDate;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioMultiCombo cboStatus;
        private Liabrary.ZalverioTextBox txtTDiscAmt;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtDueDays;
        private Liabrary.ZalverioTextBox txtTDisc1Amt;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboFromOrdChl;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioTextBox txtTAmt;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioMultiCombo cboHasteId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioTextBox txtTAdvanceAmt;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtSerialChr;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColOrdChl;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioComboColumn ColAccId;
        private Liabrary.ZalverioComboColumn ColDAccId;
        private Liabrary.ZalverioComboColumn ColOHasteId;
        private Liabrary.ZalverioComboColumn ColDHasteId;
        private Liabrary.ZalverioComboColumn ColCityId;
        private Liabrary.ZalverioComboColumn ColDCityId;
        private Liabrary.ZalverioComboColumn ColVehicleId;
        private Liabrary.ZalverioComboColumn ColHasteId;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColWt;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioComboColumn ColLocalOgs;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColHireRate;
        private Liabrary.ZalverioTextBoxColumn ColAdvanceAmt;
        private Liabrary.ZalverioTextBoxColumn ColHireAmt;
        private Liabrary.ZalverioTextBoxColumn ColLoadUnLoadAmt;
        private Liabrary.ZalverioTextBoxColumn ColTollChargeAmt;
        private Liabrary.ZalverioTextBoxColumn ColDiscPer;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Amt;
        private Liabrary.ZalverioTextBoxColumn ColVatPer;
        private Liabrary.ZalverioTextBoxColumn ColVatAmt;
        private Liabrary.ZalverioTextBoxColumn ColCessPer;
        private Liabrary.ZalverioTextBoxColumn ColCessAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBox txtPaybleAmt;
        private Liabrary.ZalverioLabel zalverioLabel17;

        /// <summary>
        /// Id of the PurcMst row to load next. Zero means the latest row of TblPurcMst, and a
        /// negative value makes FilterPurcMst build a blank voucher.
        /// </summary>
        protected int nSearchId { get; set; }
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry and Code scope every query and save on this form. They are set in the navigation
        /// load, which must run before FillViewTable or any save.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        protected Transaction.Models.Services.PurcMstService PurcmstService = new Models.Services.PurcMstService();
        /// <summary>
        /// Lookup list filled by FillViewTable, one row per voucher in the current Entry, Code and
        /// branch, ordered by date and then number.
        /// </summary>
        protected DataTable TblPurcMst = new DataTable();

        protected Transaction.Models.PurcMst.PurcMst Purcmst = new Models.PurcMst.PurcMst();
        protected Transaction.Models.PurcMst.PurcDet Purcdet = new Models.PurcMst.PurcDet();

        /// <summary>
        /// Holds one tuple per grid column that has a formula in its Tag: column name, data
        /// property name and formula text.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Pairs of field name and formula read from the add-less grid rows. The list is cleared
        /// and rebuilt on each AdLsGridSetup.
        /// </summary>
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        public frmLrPayVouMst()
        {
            // lEntityCore is set before InitializeComponent, so it is already true while the
            // designer code runs.
            lEntityCore = true;
            InitializeComponent();
        }

        public frmLrPayVouMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            // A non-null ParamCombo makes the load handlers take Entry and Code from its items and
            // open the view straight away.
            this.ParamCombo = MULTICOMBO;
        }

        private void frmLrPayVouMst_OnLoadNav(EventArgs e)
        {
            base.FillControlCenterArray();
            this.Entry = "Purc";
            this.Code = this.Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // Item 0 gives Entry and item 1 gives Code, so the combo needs at least two items.
                this.Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
                this.Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            }
            // Detail rows with a null or zero ItemId are deleted from the current database before
            // anything is listed.
            Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(ItemId,0) = 0");
            // Master rows whose Entry and Code are both empty are claimed by this form's Entry and
            // Code, so they show up in FillViewTable's filtered list.
            Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst set Entry = " + BaseClass.v2c(this.Entry, "C") + ",code = " + BaseClass.v2c(this.Code, "C") + " where isnull(Entry,'') = '' and isnull(Code,'') = ''");

            // With automatic columns off, only the designer's columns appear, even though the
            // detail model may have more properties.
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            // Both positions are reset before the data source is swapped. bindingSourceDet reads
            // the PurcDet member of the current master, so the grid always shows that master's
            // detail lines.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = this.Purcmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;

            FillViewTable();
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Bluefield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // F8 writes one header cell per column of the print table, each column name
                    // wrapped in # signs, counting from 1, and then opens the workbook.
                    DataTable EXPtbl = GetPrintTable(0, 0, "", "");
                    ExcelReport excel = new ExcelReport(false, "", 1);

                    int ExportRows = EXPtbl.Rows.Count;
                    int c = 1;
                    foreach (DataColumn column in EXPtbl.Columns)
                    {
                        var fName = "#" + column.ColumnName + "#";
                        excel.addData(c, 1, fName);
                        c++;
                    }
                    excel.Open();
                }

                // The return ends handling after F8 whatever the answer to the prompt.
                return;
            }
        }

        private void frmLrPayVouMst_Load(object sender, EventArgs e)
        {
            if (this.NavigationField.Tostring().Trim() == "") {
                // Navigation falls back to SerialNo when no field has been configured.
                this.NavigationField = "SerialNo";
            }

            // The chained assignment clears both combos to no selection.
            this.cboAccId.SelectedIndex = this.cboBookId.SelectedIndex = -1;
            Liabrary.BaseClass.SetGridFromXML(this.Name, this.grdPurc.Name, this.grdPurc);
            Liabrary.BaseClass.CreateFooter(this, grdPurc);

            foreach (DataGridViewColumn column in grdPurc.Columns)
            {
                // Only columns whose Tag holds non-empty text get recorded in aFormulas, and the
                // trimmed tag is stored as the formula.
                string aFormula = column.Tag.Tostring().Trim();
                if (aFormula != "")
                    aFormulas.Add(new Tuple<string, string, string>(column.Name, column.DataPropertyName, aFormula));
            }

            // The add-less grid width follows the form width minus 289; a 1200-wide form gives
            // 911.
            int nGridWidth = this.Width - 289;
            Liabrary.BaseClass.CreateAddLessGrid(this, 300, nGridWidth, 113);
            // The grid made by CreateAddLessGrid is fetched by the control name "grdAddLessGrid",
            // which the handlers below also use.
            grdAdLs = (Liabrary.AddLessGridView)this.Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);

            // The add-less grid stays disabled until the insert or edit handler enables it.
            this.Controls["grdAddLessGrid"].Enabled = false;

            Liabrary.BaseClass.SetFormFromXML(this.Name, this);

            Liabrary.BaseClass.FillRateApp(ColRateApp, colAmt, ColPcs, ColWt, ColQty, null, null, null, null);

            grdAdLs.TabStop = true;
            // The add-less grid is placed in tab order straight after cboStatus.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            if (ParamCombo != null)
            {
                frmLrPayVouMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }

        private void FillViewTable()
        {
            string BranchCondition = "";
            // The branch filter is added only when a branch is set (gnBranchId above zero);
            // otherwise every branch is listed.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                BranchCondition = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString();

            // Style 3 of convert shows the date as dd/mm/yy. PurcId is selected so that any row
            // can be turned back into a record id.
            string sql = "Select isnull(PurcMst.SerialNo,0) VouNo," +
                                "isnull(Purcmst.SerialChr,'') VouChr, " +
                                "convert(varchar(10),PurcMst.SerialDt,3) VouDt," +
                                "isnull(AccMst.AccName,'') AccName, " +
                                "isnull(PurcMst.NetAmt,0) NetAmt," +
                                "isnull(PurcMst.PaybleAmt,0) PaybleAmt, " +
                                "isnull(PurcMst.Status,'') Status, " +
                                "isnull(PurcMst.ChlNo,'') ChlNo, " +
                                "isnull(PurcMst.PurcId,0) PurcId From " +
                                 GlobalVars.gCurDatabase + ".dbo.PurcMst  left join " +
                                 GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + BranchCondition +
                                " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";
            BaseClass.FillTable(TblPurcMst, sql);

            // The last row is the latest by date and number, and its PurcId becomes nSearchId. An
            // empty table leaves nSearchId unchanged.
            int lastrow = TblPurcMst.Rows.Count - 1;
            if (lastrow > -1)
                nSearchId = TblPurcMst.Rows[lastrow]["PurcId"].ToInt32();
        }

        protected async Task FilterPurcMst()
        {
            // Only a zero nSearchId is replaced by the latest row. The -1 set by the insert
            // handler skips both this block and the service call.
            if (this.nSearchId == 0) {
                int nLastRow = this.TblPurcMst.Rows.Count -1;
                if (nLastRow > -1)
                    this.nSearchId = TblPurcMst.Rows[nLastRow]["PurcId"].ToInt32();
            }

            // The current model is kept so it can be restored if the loaded voucher belongs to
            // another branch.
            Transaction.Models.PurcMst.PurcMst oPrevPurcmst = this.Purcmst;
            if (this.nSearchId > 0)
                this.Purcmst = await PurcmstService.Details(this.nSearchId);

            // A missing record or a non-positive id gives a fresh master holding one blank detail
            // line, so the grid has a row to edit. For example, nSearchId = -1 always takes this
            // path.
            if (this.Purcmst == null || this.nSearchId < 1)
            {
                this.Purcmst = new Transaction.Models.PurcMst.PurcMst();
                this.Purcdet = new Transaction.Models.PurcMst.PurcDet();
                this.Purcmst.PurcDet.Add(this.Purcdet);
            }

            // The branch check rejects a voucher only when both the user branch and the voucher
            // branch are set and they differ. In that case the previous model is restored and the
            // method returns before rebinding.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                if (this.Purcmst != null && this.Purcmst.BranchId.ToInt32() > 0)
                    if (this.Purcmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                    {
                        MessageBox.Show("Branch differ", "Bluefield Systems");
                        this.Purcmst = oPrevPurcmst;
                        return;
                    }

            // The rebinding repeats the navigation-load steps so that the navigator and grid
            // follow the newly loaded model.
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = this.Purcmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "PurcDet";
            this.grdPurc.DataSource = bindingSourceDet;
        }

        private void AdLsGridSetup() {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dr in grdAdLs.Rows) {
                // In each row, the field name comes from the ColAmount cell's Tag and the formula
                // from the ColFormula cell's value. Rows with an empty formula are skipped.
                string sFieldName = dr.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sFieldName, sFormula));
                    // A row whose formula only refers to its own column, such as field "Disc" with
                    // formula "#ColDisc#", gets its ColPerc tag marked "NOCHANGE".
                    string sCurCellFormula = "#" + "Col" + sFieldName + "#";
                    if (sFormula == sCurCellFormula)
                        dr.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }

        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
           // Recalculation runs only when the validated cell was being edited. The add-less row
           // update runs first and UpdateValues after it.
           if (grdAdLs.IsCurrentCellInEditMode) {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the add-less selection and sends focus back to the remarks box. It
            // does this only while the navigator has items.
            if (bindingNavigator.Items.Count > 0)
                if (e.KeyCode == Keys.Escape)
                {
                    if (this.Controls["grdAddLessGrid"] != null)
                        ((AddLessGridView)this.Controls["grdAddLessGrid"]).ClearSelection();
                    txtRemarks.Focus();
                }
        }

        private async void frmLrPayVouMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler returns when the Save or Cancel button is checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            
            // Setting nSearchId to -1 makes FilterPurcMst bind a blank voucher instead of the
            // latest one.
            nSearchId = -1;
            await FilterPurcMst();
            txtPaybleAmt.Enabled = false;
            // Totals, address, balance and advance are locked. They hold derived values that users
            // do not type.
            TextCurBal.Enabled = txtTAmt.Enabled = txtTDisc1Amt.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtTAdvanceAmt.Enabled = false;
            txtTDiscAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            this.Controls["grdAddLessGrid"].Enabled = true;

            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            // A new voucher starts with status "P" and the first mode, set on both the combos and
            // the model.
            cboStatus.Text = "P";
            cboMode.SelectedIndex = 0;
            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Status = "P";

            cboBookId.Focus();

            // The add-less rows are reloaded first, and AdLsGridSetup then rebuilds the formula
            // list from them; the footer is totalled last.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
        }

        private void frmLrPayVouMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The edit handler has the same guard and locking as insert, but it keeps the loaded
            // voucher and its add-less rows as they are.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            txtPaybleAmt.Enabled = false;
            TextCurBal.Enabled = txtTAmt.Enabled = txtTDisc1Amt.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtTAdvanceAmt.Enabled = false;
            txtTDiscAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            this.Controls["grdAddLessGrid"].Enabled = true;
            cboBookId.Focus();
        }

        private void frmLrPayVouMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saving is cancelled when no account or no book is selected, since either one
            // converts to 0.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Customer or Book Must be enter \n Saving not possible", "Bluefield Systems");
                e.Cancel = true;
                return;
            }

            bool lNewNo = false;
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                // The duplicate search matches Entry, Code, number and SerialChr and leaves out
                // the voucher's own PurcId, so re-saving an edited voucher does not count as a
                // duplicate.
                string sqlwhere = " And isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C") + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C") + " And isnull(PurcId,0) <> " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                // With book-wise numbering ("Y"), the search is also limited to the selected book.
                if (this.BookWise_InvNo == "Y")
                    sqlwhere = sqlwhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue;

                object obj = BaseClass.FindByPrimKey("PurcMst", "SerialNo", this.txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sqlwhere);
                if (obj != null)
                {
                    // Answering Yes clears the number so the block below assigns a fresh
                    // one. Answering No leaves the duplicate number and the save carries on.
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Bluefield Systems", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtSerialNo.Text = "";
                        lNewNo = true;
                    }
                }
            }

            // A number is generated when adding (mode 1) or after a duplicate was cleared, and the
            // number is empty or zero.
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.ADD || lNewNo)
            {
                // A number is generated only when the box holds no positive number. A number typed
                // in by the user is kept.
                if (txtSerialNo.Text.ToInt32() == 0)
                {
                    // The maximum uses the same Entry and Code scope, and also the book scope when
                    // numbering is book-wise, as the duplicate check.
                    string whr = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
                    if (this.BookWise_InvNo == "Y")
                        whr = whr + " And isnull(BookId,0) = " + cboBookId.SelectedValue;

                    // The generated number is written to the model, not to the text box, so it is
                    // saved through the binding.
                    var SerialNoMax = BaseClass.GetMaxNumber("PurcMst", "SerialNo", whr);
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo = SerialNoMax;
                }
            }

            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Entry = this.Entry;
            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Code = this.Code;
            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();

            // A payable amount of zero defaults to the net amount; NetAmt 5400 with PaybleAmt 0
            // saves PaybleAmt 5400.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PaybleAmt.ToDouble() == 0)
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PaybleAmt = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt.ToDouble();

            // EndEdit commits pending bound edits after the model fields above have been stamped.
            bindingSource.EndEdit();
        }

        private void CallFooterTotal()
        {
            // The footer shows totals only for the Pcs and Amt columns.
            String[] ResultAmtField = { ColPcs.Name, colAmt.Name };
            BaseClass.UpdateFooterTotalNew(this.grdPurc, ResultAmtField);
        }

    }
}
