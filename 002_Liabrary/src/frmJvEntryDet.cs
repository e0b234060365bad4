/*
 * Edits one multi-line journal slip. Each grid row is a BankMst entity for a single account, and
 * the date, slip number, mode, book and cheque fields above the grid apply to the whole slip.
 * OnLoadNav sets the entry type and picks the latest slip, and FilterBankMst loads that slip's
 * rows from the EF context into bindingSource, which the navigator and the grid share. A row is
 * stored, and its journal postings deleted and rebuilt, when a grid cell finishes validating while
 * the row has an account. Header values are kept in each header control's Tag so RowEnter can copy
 * them into new rows, and btnEditMode plus SaveAfter rewrite date, mode and narration across all
 * rows of an existing slip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary.Models;
using Liabrary.Models.BankMst;
using Liabrary.Models.Services;
using Xceed.Grid.Reporting;
namespace Liabrary
{
    public partial class frmJvEntryDet : frmNavigation
    {
        public frmJvEntryDet()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form on one slip. OnLoadNav reads the entry type from ParamCombo.Items[0], and
        /// the View handler called from Load reads the slip number from Items[2], so the combo
        /// needs at least three items.
        /// </summary>
        public frmJvEntryDet(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }
        private DbSet<Models.BankMst.BankMst> Bankmst;
        /// <summary>
        /// Slip number that FilterBankMst loads. FillViewTable sets it to the highest listed
        /// SlipNo, or 0 when none is listed. The View handler sets it from a lookup or a dialog,
        /// and InsertAfter sets it to -1, so the query then runs for SlipNo -1 instead of falling
        /// back to the latest slip.
        /// </summary>
        protected int nSearchIdSlipNo { get; set; }
        private List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// EF context queried by FilterBankMst; the entities it returns are the objects the grid
        /// edits and BankmstService receives in Create and Edit.
        /// </summary>
        BankMstContext db = new BankMstContext(GlobalVars.connectionString);
        /// <summary>
        /// Set only by btnEditMode_Click and cleared by EditAfter and InsertAfter; SaveAfter
        /// rewrites header fields across all rows only while this is true in EDIT mode.
        /// </summary>
        private bool lModeEdit = false;
        /// <summary>
        /// Creates, edits and deletes single BankMst rows; deletes are keyed by BankId.
        /// </summary>
        protected BankMstService BankmstService = new BankMstService();
        /// <summary>
        /// Feeds the slip picker: one row per distinct slip, date, book and narration, filled by
        /// FillViewTable and shown in the View dialog.
        /// </summary>
        protected DataTable TblBankMst = new DataTable();
        protected BankDet Bankdet = new BankDet();
        private DataTable tblEntryTypes = new DataTable();
        /// <summary>
        /// Entry type string that every query filters on and every saved row is stamped with;
        /// OnLoadNav sets it before anything is loaded.
        /// </summary>
        private string cEntry = "";
        private Color Clr = Color.LightSteelBlue;
        /// <summary>
        /// Date that InsertAfter copies into a new slip when its year is after 2000; it starts from
        /// the current time and SaveBefore updates it.
        /// </summary>
        private DateTime LastDate = Extension.ToDateTime(DateTime.Now);

        private void frmJvEntryDet_Load(object sender, EventArgs e)
        {
            this.lblDay.Visible = false;
            this.grdBankDet.EnableHeadersVisualStyles = false;
            // With a parameter combo the slip opens straight away: a null sender makes the View
            // handler take its lookup branch instead of showing the selection dialog.
            if (this.ParamCombo != null == true)
            {
                frmJvEntryDet_View_Click(null, null);
                bindingNavigator.Focus();
                ((ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Select();
            }
            // Passes the form and grid names to BaseClass's XML-based setup; this runs after any
            // slip has been loaded above.
            BaseClass.SetGridFromXML(this.Name, this.grdBankDet.Name, grdBankDet);
            BaseClass.SetFormFromXML(this.Name, this);
            // msgDeleteAlert is switched off, and DeleteBefore_Click asks its own Yes/No question
            // before deleting.
            msgDeleteAlert = false;
        }
        private void frmJvEntryDet_OnLoadNav(EventArgs e)
        {
            // Navigation defaults to SlipNo when no field is configured; a value of only spaces
            // counts as empty.
            if (this.NavigationField.Trim() == "")
                this.NavigationField = "SlipNo";
            FillControlCenterArray();
            this.grdBankDet.AutoGenerateColumns = false;
            // cEntry must be set before FillViewTable and FilterBankMst below, because both filter
            // on it; the parameter combo's first item overrides Param_NewInstance.
            cEntry = Extension.Tostring(Param_NewInstance);
            if (this.ParamCombo != null == true)
                cEntry = Extension.Tostring(this.ParamCombo.Items[0]).Trim();
            Bankmst = db.BankMst;
            // F8 on the navigator builds a spreadsheet template from the print table's columns.
            this.bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // FillViewTable picks the highest slip number and FilterBankMst then loads that slip,
            // so this order matters.
            FillViewTable();
            FilterBankMst();
        }
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Bluefield Accounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The 0 to 0 range is used only to get the print table's column layout; the
                    // loop below writes column names, not data.
                    DataTable dtPrint = GetPrintTable(0, 0, "");

                    ExcelReport oExcel = new ExcelReport(false, "", 1);
                    int nRowCnt = dtPrint.Rows.Count;
                    int nCol1 = 1;
                    foreach (DataColumn item in dtPrint.Columns)
                    {
                        // Each column name is wrapped in # marks, e.g. SlipNo becomes #SlipNo#. It
                        // is written at position nCol1, which counts up from 1 in the table's
                        // column order.
                        string cFldName = "#" + item.ColumnName + "#";
                        oExcel.addData(nCol1, 1, cFldName, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nCol1 += 1;
                    }
                    oExcel.Open();
                }
            }
        }
        private void FillViewTable()
        {
            string cq1 = "";
            // The branch condition is added only when the branch id is above 0; with 0, slips of
            // all branches are listed.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                cq1 = " And BankMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            // Grouping by slip, date, book and narration gives one picker row per distinct
            // combination, so a slip whose rows differ in date or ChqName appears more than once.
            // ChqName is shown as Narration, and BankId is the constant 1.
            string otxt = "Select isnull(BankMst.SlipNo,0) SlipNo,BankMst.Date, BookMst.AccName BookName,isnull(BankMst.ChqName,'') Narration, 1 BankId " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                          "where isnull(BankMst.Entry,'') = " + BaseClass.v2c(cEntry, "C") + cq1 +
                          " group by isnull(BankMst.SlipNo,0),BankMst.Date,BookMst.AccName,isnull(BankMst.ChqName,'') " +
                          "Order By isnull(BankMst.SlipNo,0)";
            BaseClass.FillTable(TblBankMst, otxt);
            int lastrow;
            // Rows are sorted by SlipNo ascending, so the last row holds the highest. With slips
            // 3, 5 and 9 listed, nSearchIdSlipNo becomes 9; an empty table gives 0.
            lastrow = TblBankMst.Rows.Count - 1;
            if (lastrow > -1)
                this.nSearchIdSlipNo = Extension.ToInt32(TblBankMst.Rows[lastrow]["SlipNo"]);
            else
                this.nSearchIdSlipNo = 0;
            return;
        }

        private System.Windows.Forms.BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        protected void FilterBankMst()
        {
            // 0 falls back to the highest listed slip. The -1 set by InsertAfter skips this
            // fallback.
            if (nSearchIdSlipNo == 0)
            {
                int nLen = (TblBankMst.Rows.Count - 1);
                if (nLen > -1)
                {
                    this.nSearchIdSlipNo = Extension.ToInt32(TblBankMst.Rows[nLen]["SlipNo"]);
                }
            }
            List<Models.BankMst.BankMst> SearchList;
            // Loads every row of the chosen slip for the current entry type; each entity becomes
            // one grid line.
            SearchList = this.db.BankMst.Where(p => p.SlipNo == this.nSearchIdSlipNo && p.Entry == cEntry).ToList();
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            // The navigator and the grid share bindingSource, so moving the grid's current cell
            // also moves bindingSource.Current. SaveAfter, SaveBefore and DeleteBefore rely on
            // this to visit each row.
            this.bindingSource.DataSource = SearchList;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.grdBankDet.DataSource = this.bindingSource;
        }

        private void frmJvEntryDet_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Like every handler with this check, does nothing while the navigator's Save or
            // Cancel button is Checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // With -1, FilterBankMst queries SlipNo -1 instead of reloading the latest slip.
            nSearchIdSlipNo = -1;
            FilterBankMst();
            this.grdBankDet.Enabled = true;
            lModeEdit = false;
            this.btnEditMode.Enabled = false;
            this.TextTotAmt.Enabled = false;
            // Clearing the Tags stops RowEnter from copying the previous slip's header values into
            // rows of the new slip.
            this.cboBookId.Tag = this.txtSlipNo.Tag = this.txtChqName.Tag = this.txtDate.Tag = this.cboMode.Tag = this.txtChqDate.Tag = this.txtClrDate.Tag = this.txtChqNo.Tag = null;
            // The cast expects bindingSource.Current to hold the row being added.
            if (LastDate.Year > 2000)
            {
                ((Models.BankMst.BankMst)this.bindingSource.Current).Date = LastDate;
                this.txtDate.Text = LastDate.ToShortDateString();
            }
            this.txtDate.Focus();
        }
        private void frmJvEntryDet_EditAfter_Click(object sender, CancelEventArgs e)
        {
            lModeEdit = false;
            btnEditMode.Enabled = true;
            TextTotAmt.Enabled = false;
            // The header is copied into the Tags so RowEnter can fill rows added during the edit
            // with the same book, number, narration, dates, cheque number and mode.
            cboBookId.Tag = Extension.ToInt32(cboBookId.SelectedValue);
            txtSlipNo.Tag = Extension.ToInt32(txtSlipNo.Text);
            txtChqName.Tag = Extension.Tostring(txtChqName.Text).Trim();
            txtDate.Tag = Extension.ToDateTime(txtDate.Text);
            cboMode.Tag = Extension.Tostring(cboMode.Text).Trim();
            txtChqDate.Tag = Extension.ToDateTime(txtChqDate.Text);
            txtClrDate.Tag = Extension.ToDateTime(txtClrDate.Text);
            txtChqNo.Tag = Extension.ToInt32(txtChqNo.Text);
            // Date, Mode and Book stay locked until btnEditMode_Click re-enables them and sets
            // lModeEdit.
            txtDate.Enabled = cboMode.Enabled = cboBookId.Enabled = false;
            txtDate.Focus();
        }
        private void frmJvEntryDet_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The slip-wide rewrite runs only when btnEditMode was used during an edit; a plain
            // edit relies on the per-cell saves in grdBankDet_CellValidated.
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT && lModeEdit == true)
            {
                DateTime dt = Extension.ToDateTime(this.txtDate.Text);
                string cChqName = "";
                bool lChqName = true;
                foreach (DataGridViewRow item in grdBankDet.Rows)
                {
                    if (!item.IsNewRow)
                    {
                        // Moving the current cell to each row makes that row
                        // bindingSource.Current, so the casts below read this row's entity.
                        grdBankDet.CurrentCell = grdBankDet[this.colAmount.Name, item.Index];
                        ((Models.BankMst.BankMst)this.bindingSource.Current).Date = Extension.ToDateTime(this.txtDate.Text);
                        // ChqName is read from the text box on the first row only and reused for
                        // every later row.
                        if (lChqName == true)
                        {
                            cChqName = Extension.Tostring(this.txtChqName.Text).Trim();
                        }
                        lChqName = false;
                        int BankId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId);
                        // Date, Mode and ChqName are written with a SQL update keyed on BankId;
                        // the date is dt, parsed once from txtDate.
                        string cq1 = "Update " + GlobalVars.gCurDatabase + ".dbo.BankMst Set Date = " + BaseClass.v2c(Extension.Tostring(dt), "D") + ",Mode = " + BaseClass.v2c(Extension.Tostring(this.cboMode.Text), "C") + ",ChqName = " + BaseClass.v2c(cChqName, "C") +
                                    " Where isnull(BankId,0) = " + BankId.ToString();
                        BaseClass.ExecuteSQL(cq1);
                        string cMode = this.cboMode.Text.Trim();
                        int nDrAccId = 0, nCrAccId = 0;
                        // Credit debits the row's account and credits the book, and Debit does the
                        // reverse; any other text leaves both ids at 0. E.g. Mode Debit with
                        // BookId 10 and AccId 25 gives Dr 10 and Cr 25.
                        if (cMode == "Credit")
                        {
                            nDrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).AccId);
                            nCrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BookId);
                        }
                        else if (cMode == "Debit")
                        {
                            nDrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BookId);
                            nCrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).AccId);
                        }
                        string cAdjBills = Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).AdjBills).Trim();
                        // The voucher label is the number, a dash and the character: Voucher 12
                        // with VoucherChr A gives 12-A, and a blank character gives 12-.
                        string cVouNo = Extension.Tostring(Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).Voucher)).Trim() + "-" + Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).VoucherChr).Trim();
                        string cRemarks = Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).Remarks).Trim();
                        // The narration is the row's Remarks, then a space, then the slip-wide
                        // ChqName.
                        cRemarks = cRemarks + " " + cChqName;
                        string cPublish = "";
                        DateTime cChqDt = Extension.ToDateTime(((Models.BankMst.BankMst)this.bindingSource.Current).ChqDate);
                        // The sub-narration, e.g. V.No:12-A, gets B.No: plus AdjBills appended
                        // only when AdjBills is not blank.
                        string cSubNar = "V.No:" + cVouNo;
                        if (cAdjBills != "")
                            cSubNar = cSubNar + " B.No:" + cAdjBills;
                        // Journal lines are replaced, not patched: the old postings for this
                        // BankId and entry type are removed and rebuilt with the new date and
                        // mode. Unlike the per-cell save, this path passes the row's ChqDate.
                        if (Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId) > 0)
                        {
                            BaseClass.DeleFromJournal(((Models.BankMst.BankMst)this.bindingSource.Current).BankId, cEntry);
                            BaseClass.AddToJournal(((Models.BankMst.BankMst)this.bindingSource.Current).BankId, 0, cEntry,
                                cMode, Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).SlipNo), "",
                                Extension.ToDateTime(((Models.BankMst.BankMst)this.bindingSource.Current).Date), nDrAccId, nCrAccId, Extension.ToDouble(((Models.BankMst.BankMst)this.bindingSource.Current).Amount), cRemarks,
                                cAdjBills, "Liabrary.frmJvEntry", cSubNar, cPublish, cChqDt, 0, 0);
                        }
                    }
                }
            }
            // The print prompt runs after every save, whether or not the slip-wide rewrite
            // happened.
            if (this.lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Bluefield Accounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            // Refreshes the picker so a changed date or narration shows in the View list; this
            // also resets nSearchIdSlipNo to the highest slip.
            FillViewTable();
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmJvEntryDet_View_Click(object sender, CancelEventArgs e)
        {
            DataTable SelectedTable;
            string otag = Extension.Tostring(((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag).Trim();
            // A null sender (the call from Load) or a non-empty btnView Tag selects the lookup
            // path; otherwise the user picks a slip from a dialog.
            if ((sender == null) || otag != "")
            {
                if (ParamCombo != null)
                {
                    // Items[2] of the parameter combo is read as the slip number.
                    this.nSearchIdSlipNo = Extension.ToInt32(this.ParamCombo.Items[2]);
                }
                else
                {
                    using (DataTable tblBank = new DataTable())
                    {
                        string cq1 = "";
                        if (GlobalVars.gnBranchId > 0)
                            cq1 = cq1 + " And isnull(BankMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        // otag is appended as extra SQL conditions. Rows are sorted by Voucher and
                        // the first row's SlipNo is taken, so nSearchIdSlipNo keeps its old value
                        // when nothing matches.
                        string otxt = "Select isnull(BankMst.BankId,0) BankId,isnull(BankMst.SlipNo,0) SlipNo From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                                      "Where 1 = 1 " + " And isnull(BankMst.Entry,'') = " + BaseClass.v2c(cEntry, "C") + cq1 +
                                       otag + " Order By isnull(BankMst.Voucher,0)";
                        BaseClass.FillTable(tblBank, otxt);
                        if (tblBank.Rows.Count > 0)
                        {
                            this.nSearchIdSlipNo = Extension.ToInt32(tblBank.Rows[0]["SlipNo"]);
                        }
                    }
                }
            }
            else
            {
                string ocaption = ""; string ofrmname = this.Name; string ototal = "";
                string othis = ((ToolStripButton)sender).Name;
                SelectedTable = TblBankMst;

                // The dialog lists TblBankMst, and the first selected row's SlipNo is loaded; a
                // cancelled or empty selection leaves the current slip number unchanged.
                frmSelectionList frm = new frmSelectionList(ocaption, ofrmname, ototal, othis, null, (char)0, new Point(0, 0), null, SelectedTable, null, "");
                frm.ShowDialog();
                if (frm.Result != null == true)
                {
                    if (frm.Result.Count > 0)
                    {
                        this.nSearchIdSlipNo = Extension.ToInt32(frm.Result[0]["SlipNo"]);
                    }
                }
            }
            FilterBankMst();
            bindingNavigator.Focus();
            ((ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Select();
            // Recomputes the Net.Amt total for the rows just loaded.
            UpdateValues();
        }
        /// <summary>
        /// Deletes the row in the database and cancels the grid's own delete, then removes it from
        /// the grid's bindingSource; the BankId is read from that same bindingSource.
        /// </summary>
        private void grdBankDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            if (this.bindingSource.Current != null)
            {
                e.Cancel = true;
                BankmstService.Delete(Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId));
                bindingSource.RemoveCurrent();
                this.bindingSource.CurrencyManager.Refresh();
            }
        }
        private void frmJvEntryDet_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. x'y becomes
        /// x''y. GetPrintTable uses it for the company values.
        /// </summary>
        private static string SqlText(object oValue)
        {
            return Extension.Tostring(oValue).Replace("'", "''");
        }

        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable dtPrint = new DataTable();
            // Company details from GlobalVars are embedded as literal columns so every row carries
            // them, and dates use convert style 3 (dd/mm/yy). Only rows of this entry type with
            // Amount above 0 and a slip number from nFInvNo to nTInvNo are returned. Left joins
            // keep a row whose book, account or detail lookups find nothing, and repeat it once
            // per matching BankDet.
            string cq1 = "Select BankMst.BankId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                    "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState, '" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks, '" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                    "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry, '" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName, '" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch, '" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                    "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC, '" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt," +
                    "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                    "isnull(UserMst.UserName,'') UserName,isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.SlipNo,0) SlipNo," +
                    "isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2," +
                    "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode, " +
                    "isnull(BankMst.ChqName,'') ChqName, convert(varchar(10),BankMst.Date,3) Date,convert(varchar(10),BankMst.ChqDate,3) ChqDate,convert(varchar(10),BankMst.ClrDate,3) ClrDate,"
                    + "isnull(BankMst.Amount,0) Amount,isnull(BankMst.Remarks,'') Remarks,isnull(BankMst.AdjBills,'') AdjBills, " +
                    "isnull(BankMst.ChqNo,'') ChqNo,isnull(ChqBankMst.ChqBankName,'') ChqBankName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName,"
                    + "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo," +
                    "isnull(AdjBillMst.VouNo,0) BillNo,convert(VarChar(10),AdjBillMst.Date,3) BillDate, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                    "isnull(AdjBillMst.Amount,0) BillAmt, isnull(AdjBillMst.Amount,0) -  ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0) + isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0))  NetOsAmt, "
                    + "isnull(BankDet.AdjAmt,0) AdjAmt,isnull(BankDet.Fld1Perc,0) Fld1Perc,isnull(BankDet.Fld1Amount,0) Fld1Amount, " +
                    "isnull(BankDet.Fld2Perc,0) Fld2Perc,isnull(BankDet.Fld2Amount,0) Fld2Amount,isnull(BankDet.Fld3Perc,0) Fld3Perc,isnull(BankDet.Fld3Amount,0) Fld3Amount, " +
                    "isnull(BankDet.Fld4Perc,0) Fld4Perc,isnull(BankDet.Fld4Amount,0) Fld4Amount,0.00 TotAmount " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = BankMst.CrtBy " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.BankId= BankMst.BankId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = BankMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst  on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst  on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst  on ChqBankMst.ChqBankId = BankMst.ChqBankId " +
                    "where isnull(BankMst.SlipNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(BankMst.Amount,0) > 0 " +
                    " And isnull(BankMst.Entry,'') = " + BaseClass.v2c(cEntry, "C") +
                    " order by isnull(BankMst.Voucher,0)";
            BaseClass.FillTable(dtPrint, cq1);
            // TotAmount is the sum of Amount over all returned rows, written into each row:
            // amounts 1500 and 250.50 put 1750.50 in both rows.
            Double Netamt = Extension.ToDouble(dtPrint.Compute("sum(Amount)", ""));
            foreach (DataRow dr in dtPrint.Rows)
            {
                // Every row's BankId is overwritten with the same constant; CallPrint passes
                // BankId as the key column to the mail and print helpers.
                dr["BankId"] = 11111;
                dr["TotAmount"] = Netamt;
            }
            return dtPrint;
        }

        private void CallPrint(object sender)
        {
            // Makes one pass for each print file set up for this form and menu.
            List<string> cFileName = BaseClass.GetPrintFileName(sender, this.Name, MenuName);
            foreach (string cFile in cFileName)
            {
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, MenuName, cFile);
                string cPrinter = "";
                int nCopies = 1;
                // The stored default copies and printer apply only when DefCopy is above 0;
                // otherwise 1 copy and a blank printer name are used.
                if (((dr != null) && (Extension.ToInt32(dr["DefCopy"]) > 0)))
                {
                    nCopies = Extension.ToInt32(dr["DefCopy"]);
                    cPrinter = Extension.Tostring(dr["DefPrinter"]).Trim();
                }
                // A blank file name ends the whole print run, not just this file.
                if (cFile == "")
                    return;
                // The current slip number is passed as both ends of the dialog's range, so
                // bindingSource.Current must hold a row.
                int nSlipNo = Extension.ToInt32(((Models.BankMst.BankMst)bindingSource.Current).SlipNo);
                int nBookId = Extension.ToInt32(((Models.BankMst.BankMst)bindingSource.Current).BookId);
                string ccaption = "";
                frmPrintOption PrEx = new frmPrintOption(sender, nSlipNo, nSlipNo, "", "", nCopies, nBookId, ccaption, 0, 0, "");
                PrEx.ShowDialog();
                // A blank or Cancel result also ends the run. Preview switches to preview, Mail
                // sends through frmeMailStatus, and any other result prints.
                if ((Extension.Tostring(PrEx.Tag).Trim() == "" || Extension.Tostring(PrEx.Tag).Trim() == "Cancel"))
                {
                    return;
                }
                bool Lpreview = false;
                if (Extension.Tostring(PrEx.Tag).Trim() == "Preview")
                {
                    Lpreview = true;
                }
                int nCopy = PrEx.nCopy;
                int nFInvNo = PrEx.nFInvNo;
                // The table uses the range chosen in the dialog, which can span several slips.
                DataTable dtPrint = GetPrintTable(PrEx.nFInvNo, PrEx.nTInvNo, PrEx.cInvChr, PrEx.cTaxType);
                if (Extension.Tostring(PrEx.Tag).Trim() == "Mail")
                {
                    frmeMailStatus frmMS = new frmeMailStatus(dtPrint, cFile, "BankId");
                    frmMS.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dtPrint, cFile, "BankId", Lpreview, nCopy, false, "", cPrinter, true, false);
                }
            }
        }

        private void frmJvEntryDet_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        private void txtDate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // Only a date whose year is after 1911 is checked. A date outside
            // GlobalVars.FyStartDate to FyEndDate sends focus back to the box; Validated runs
            // after validation, so the leave itself is not cancelled.
            if (Extension.ToDateTime(this.txtDate.Text).Year > 1911)
            {
                if ((Extension.ToDateTime(this.txtDate.Text) < GlobalVars.FyStartDate) ||
                    (Extension.ToDateTime(this.txtDate.Text) > GlobalVars.FyEndDate))
                {
                    this.txtDate.Focus();
                }
            }
        }
        private void txtSlipNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                  ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // The check runs only outside VIEW mode and while the slip box itself has focus.
            if (this.nAddEditMode != BaseClass.EnumAddEditMode.VIEW && this.txtSlipNo.Focused)
            {
                int nbillno = Extension.ToInt32(((ZalverioTextBox)sender).Text);
                if (this.txtSlipNo.Focused == true && Extension.ToInt32(this.txtSlipNo.Text) > 0)
                {
                    string cq7 = " And isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C") + " And isnull(BankId,0) <> " + Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId).ToString();
                    object obilno = BaseClass.FindByPrimKey("BankMst", "SlipNo", Extension.ToInt32(this.txtSlipNo.Text), GlobalVars.gCurDatabase, cq7);
                }
            }
        }
        private void txtSlipNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // Without a current entity there is nothing to number.
            if (this.bindingSource.Current == null)
                return;
            // When a new slip has no number, the value GetMaxNumber returns for this entry type
            // goes into both the box and the entity; a number already typed is kept.
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.ADD && Extension.ToInt32(this.txtSlipNo.Text) == 0)
            {
                string strval = " Where isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C");
                int nBillno = BaseClass.GetMaxNumber("BankMst", "SlipNo", strval);
                this.txtSlipNo.Text = Extension.Tostring(nBillno);
                ((Models.BankMst.BankMst)this.bindingSource.Current).SlipNo = Convert.ToInt32(nBillno);
            }
        }
        private void grdBankDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // Nothing can be saved without a current grid row and a current entity.
            if (this.grdBankDet.CurrentRow == null || this.bindingSource.Current == null)
                return;
            int colIndex = this.grdBankDet.CurrentCell.ColumnIndex;
            // The duplicate-account check runs only when lSameItemAlert is on, the validated cell
            // is in the Account column and the grid has more than one row.
            if (lSameItemAlert == true && this.grdBankDet.Columns[colIndex].Name == ColAccId.Name && this.grdBankDet.Rows.Count > 1)
            {
                int nCurRow = this.grdBankDet.CurrentRow.Index;
                // Despite its name, nBankId holds the account id from the validated cell; it is
                // compared with every other row, and a match shows a message and skips the save
                // for this cell.
                int nBankId = Extension.ToInt32(this.grdBankDet.CurrentCell.Value);
                DataGridViewRow matchingRow = grdBankDet.Rows.Cast<DataGridViewRow>().Where(p => (Extension.ToInt32(p.Cells[ColAccId.Name].Value) == nBankId && p.Index != nCurRow)).FirstOrDefault();
                if (matchingRow != null == true)
                {
                    System.Windows.Forms.MessageBox.Show("This Account already In current transaction", "Bluefield Accounts");
                    return;
                }
            }
            // && binds tighter than ||, so the save runs for a read-only cell of a combo column,
            // or for any cell still in edit mode.
            if(this.grdBankDet.CurrentCell.ReadOnly == true && this.grdBankDet.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || this.grdBankDet.IsCurrentCellInEditMode)
            {
                // A row without an account is never saved here.
                if (Extension.ToInt32(this.grdBankDet.CurrentRow.Cells[ColAccId.Name].Value) > 0)
                {
                    // If the row's account equals the slip's book, the save for this cell stops
                    // after the message.
                    if (Extension.ToInt32(this.cboBookId.SelectedValue) == Extension.ToInt32(this.grdBankDet.CurrentRow.Cells[ColAccId.Name].Value)) 
                    {
                        System.Windows.Forms.MessageBox.Show("Credit and debit Accounts are same\nSaving possible", "Bluefield Accounts");
                        return;
                    }
                    // A new row, or one without a voucher number, gets the number GetMaxNumber
                    // returns for the lookup filtered by entry type and this row's VoucherChr.
                    if (Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId) == 0 || Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).Voucher) == 0)
                    {
                        string strval = " Where isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C") + " And isnull(VoucherChr,'') = " + BaseClass.v2c(Extension.Tostring(this.grdBankDet.CurrentRow.Cells[ColVoucherChr.Name].Value).Trim(), "C");
                        int nVoucher = BaseClass.GetMaxNumber("BankMst", "Voucher", strval);
                        ((Models.BankMst.BankMst)this.bindingSource.Current).Voucher = Convert.ToInt32(nVoucher);
                    }
                    Boolean lValid = true;
                    string cErrMsg = "";
                    // Both checks can fail. The date message is assigned last, so a missing book
                    // together with a bad date reports only Invalid Date.
                    if (Extension.ToInt32(this.cboBookId.SelectedValue) == 0 || Extension.ToInt32(this.txtSlipNo.Text) == 0)
                    {
                        cErrMsg = "Book or SlipNo is Missing....Saving not possible";
                        lValid = false;
                    }
                    if (Extension.IsDate(this.txtDate.Text) == false)
                    {
                        cErrMsg = "Invalid Date....Saving not possible";
                        lValid = false;
                    }
                    if (lValid == false)
                    {
                        System.Windows.Forms.MessageBox.Show(cErrMsg, "Bluefield Accounts");
                        return;
                    }
                    if (this.nAddEditMode == BaseClass.EnumAddEditMode.ADD && Extension.ToInt32(this.txtSlipNo.Text) == 0)
                    {
                        string strval = " Where isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C");
                        int nBillno = BaseClass.GetMaxNumber("BankMst", "SlipNo", strval);
                        this.txtSlipNo.Text = nBillno.ToString();
                    }
                    // Slip-wide values are stamped onto the row before saving: the currency only
                    // when one is set, and the branch, entry type and date always.
                    if (Extension.ToInt32(GlobalVars.gCurrRateCurrencyId) > 0)
                        ((Models.BankMst.BankMst)this.bindingSource.Current).CurrencyId = Extension.ToInt32(GlobalVars.gCurrRateCurrencyId);
                    ((Models.BankMst.BankMst)this.bindingSource.Current).BranchId = Extension.ToInt32(GlobalVars.gnBranchId);
                    ((Models.BankMst.BankMst)this.bindingSource.Current).Entry = cEntry;
                    ((Models.BankMst.BankMst)this.bindingSource.Current).Date = Extension.ToDateTime(this.txtDate.Text);
                    // Cheque and clearing dates are copied only when their year is after 2000, so
                    // a blank box leaves the entity's existing value; ChqNo is always copied.
                    DateTime dt = Extension.ToDateTime(txtChqDate.Text);
                    if (dt.Year > 2000)
                        ((Models.BankMst.BankMst)this.bindingSource.Current).ChqDate = Extension.ToDateTime(txtChqDate.Text); 
                    ((Models.BankMst.BankMst)this.bindingSource.Current).ChqNo = Extension.ToInt32(txtChqNo.Text);
                    dt = Extension.ToDateTime(txtClrDate.Text);
                    if (dt.Year > 2000)
                        ((Models.BankMst.BankMst)this.bindingSource.Current).ClrDate = Extension.ToDateTime(txtClrDate.Text);
                    // EndEdit commits pending grid edits into the entity before it is handed to
                    // the service.
                    this.bindingSource.EndEdit();
                    Models.BankMst.BankMst frm = new Models.BankMst.BankMst();
                    frm = (Models.BankMst.BankMst)this.bindingSource.Current;
                    // BankId 0 marks a row that has never been stored, so it is created; any other
                    // id is updated.
                    if (Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId) == 0)
                    {
                        BankmstService.Create(frm);
                    }
                    else
                    {
                        BankmstService.Edit(frm);
                    }
                    string cMode = this.cboMode.Text.Trim();
                    int nDrAccId = 0, nCrAccId = 0;
                    // Same Dr/Cr choice by mode as in SaveAfter.
                    if (cMode == "Credit")
                    {
                        nDrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).AccId);
                        nCrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BookId);
                    }
                    else if (cMode == "Debit")
                    {
                        nDrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BookId);
                        nCrAccId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).AccId);
                    }
                    string cAdjBills = Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).AdjBills).Trim();
                    string cVouNo = Extension.Tostring(Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).Voucher)).Trim() + "-" + Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).VoucherChr).Trim();
                    string cRemarks = Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).Remarks).Trim();
                    // Here the narration uses the row's own ChqName, and AddToJournal gets an
                    // empty DateTime as the cheque date.
                    cRemarks = cRemarks + " " + Extension.Tostring(((Models.BankMst.BankMst)this.bindingSource.Current).ChqName).Trim();
                    string cSubNar = "V.No:" + cVouNo;
                    if (cAdjBills != "")
                        cSubNar = cSubNar + " B.No:" + cAdjBills;
                    // Postings are rebuilt only when the row has a BankId above 0 after Create or
                    // Edit.
                    if (Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId) > 0)
                    {
                        BaseClass.DeleFromJournal(((Models.BankMst.BankMst)this.bindingSource.Current).BankId, cEntry);
                        BaseClass.AddToJournal(((Models.BankMst.BankMst)this.bindingSource.Current).BankId, 0, cEntry,
                            cMode, Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).SlipNo), "",
                            Extension.ToDateTime(((Models.BankMst.BankMst)this.bindingSource.Current).Date), nDrAccId, nCrAccId, Extension.ToDouble(((Models.BankMst.BankMst)this.bindingSource.Current).Amount), cRemarks,
                            cAdjBills, "Liabrary.frmJvEntry", cSubNar, "", new DateTime(), 0, 0);
                    }
                    // The Tags are refreshed from the header after each save so RowEnter gives the
                    // next new row these values.
                    this.cboBookId.Tag = Extension.ToInt32(cboBookId.SelectedValue);
                    this.txtSlipNo.Tag = Extension.ToInt32(txtSlipNo.Text);
                    this.txtChqName.Tag = Extension.Tostring(txtChqName.Text).Trim();
                    this.txtDate.Tag = Extension.ToDateTime(txtDate.Text);
                    this.cboMode.Tag = Extension.Tostring(cboMode.Text).Trim();
                    this.txtChqDate.Tag = Extension.ToDateTime(txtChqDate.Text);
                    this.txtClrDate.Tag = Extension.ToDateTime(txtClrDate.Text);
                    this.txtChqNo.Tag = Extension.ToInt32(txtChqNo.Text);
                }
                // The total is recomputed on every qualifying validation, even when the row has no
                // account.
                UpdateValues();
            }
        }

        private void UpdateValues()
        {
            // Sums the Amount cell of every grid row, including the new-row line: 1500 and 250.5
            // show as 1750.50 in TextTotAmt.
            Double Amt1 = Extension.ToDouble(this.grdBankDet.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[this.colAmount.Name].Value)));
            Double Amt = Amt1;
            this.TextTotAmt.Text = Extension.ToDouble(Amt).ToString("0.00");
            return;
        }

        private void cboMode_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // Outside VIEW mode a blank mode keeps focus in the combo; the save code's posting
            // direction depends on the mode reading Debit or Credit.
            if (this.nAddEditMode != BaseClass.EnumAddEditMode.VIEW && Extension.Tostring(this.cboMode.Text).Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Mode cannot be blank");
                e.Cancel = true;
                return;
            }
        }

        private void txtChqName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                        ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
        }

        private void frmJvEntryDet_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // The Tags are cleared first, so RowEnter finds nothing to copy while the rows are
            // visited below.
            this.cboBookId.Tag = this.txtSlipNo.Tag = this.txtChqName.Tag = this.txtDate.Tag = this.cboMode.Tag = this.txtChqDate.Tag = this.txtClrDate.Tag = this.txtChqNo.Tag = null;
            if (this.bindingSource.Current != null)
            {
                if (Extension.ToDateTime(this.txtDate.Text).Year > 1911)
                {
                    int BankId = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId);
                    int nSlipNo = Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).SlipNo);
                    // Only an existing slip being edited, with a stored row and a slip number,
                    // gets its journal dates moved.
                    if (BankId > 0 && this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT && nSlipNo > 0)
                    {
                        ((Models.BankMst.BankMst)this.bindingSource.Current).Date = Extension.ToDateTime(this.txtDate.Text);
                        // One statement gives the new date to every journal line whose VouNo
                        // equals the slip number for this entry type.
                        string cq2 = "Update " + GlobalVars.gCurDatabase + ".dbo.JournalMst Set Date = " + BaseClass.v2c(Extension.Tostring(this.txtDate.Text), "D") +
                                        " Where isnull(VouNo,0) = " + nSlipNo.ToString() + " And isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C");
                        BaseClass.ExecuteSQL(cq2);
                        foreach (DataGridViewRow item in grdBankDet.Rows)
                        {
                            if (!item.IsNewRow)
                            {
                                // Visiting each row makes it current, so each entity takes the new
                                // date before the save completes.
                                grdBankDet.CurrentCell = grdBankDet[ColAccId.Name, item.Index];
                                ((Models.BankMst.BankMst)this.bindingSource.Current).Date = Extension.ToDateTime(this.txtDate.Text);
                            }
                        }
                    }
                }
            }
            // Remembered so the next new slip starts with this date; skipped when Current is
            // null.
            if (this.bindingSource.Current != null)
                LastDate = Extension.ToDateTime(((Models.BankMst.BankMst)this.bindingSource.Current).Date);
        }
        private void grdBankDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // When a row is entered outside VIEW mode, any header value that reads empty or zero
            // is restored from its Tag and copied into that row's entity, so added rows share the
            // slip's values. E.g. with txtSlipNo.Tag 7 and the box reading 0, the box shows 7 and
            // the row gets SlipNo 7.
            if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW && this.bindingSource.Current != null)
            {
                if (Extension.ToInt32(this.cboBookId.SelectedValue) == 0 && Extension.ToInt32(this.cboBookId.Tag) > 0)
                {
                    this.cboBookId.SelectedValue = Extension.ToInt32(this.cboBookId.Tag);
                    ((Models.BankMst.BankMst)this.bindingSource.Current).BookId = Extension.ToInt32(this.cboBookId.SelectedValue);
                }
                if (Extension.ToInt32(this.txtSlipNo.Text) == 0 && Extension.ToInt32(this.txtSlipNo.Tag) > 0)
                {
                    this.txtSlipNo.Text = Extension.Tostring(Extension.ToInt32(this.txtSlipNo.Tag));
                    ((Models.BankMst.BankMst)this.bindingSource.Current).SlipNo = Extension.ToInt32(this.txtSlipNo.Tag);
                }
                if (Extension.Tostring(this.txtChqName.Text).Trim() == "" && Extension.Tostring(this.txtChqName.Tag).Trim() != "")
                {
                    this.txtChqName.Text = Extension.Tostring(this.txtChqName.Tag).Trim();
                    ((Models.BankMst.BankMst)this.bindingSource.Current).ChqName = Extension.Tostring(this.txtChqName.Tag).Trim();
                }
                if (Extension.IsDate(this.txtDate.Text) == false)
                {
                    // A date is restored only when the cached date's year is after 2000.
                    if (Extension.ToDateTime(this.txtDate.Tag).Year > 2000)
                    {
                        this.txtDate.Text = Extension.ToDateTime(this.txtDate.Tag).ToShortDateString();
                        ((Models.BankMst.BankMst)this.bindingSource.Current).Date = Extension.ToDateTime(this.txtDate.Text);
                    }
                }
                if (Extension.IsDate(this.txtChqDate.Text) == false)
                {
                    if (Extension.ToDateTime(this.txtChqDate.Tag).Year > 2000)
                    {
                        this.txtChqDate.Text = Extension.ToDateTime(this.txtChqDate.Tag).ToShortDateString();
                        ((Models.BankMst.BankMst)this.bindingSource.Current).ChqDate = Extension.ToDateTime(this.txtChqDate.Text);
                    }
                }
                if (Extension.IsDate(this.txtClrDate.Text) == false)
                {
                    if (Extension.ToDateTime(this.txtClrDate.Tag).Year > 2000)
                    {
                        this.txtClrDate.Text = Extension.ToDateTime(this.txtClrDate.Tag).ToShortDateString();
                        ((Models.BankMst.BankMst)this.bindingSource.Current).ClrDate = Extension.ToDateTime(this.txtClrDate.Text);
                    }
                }
                if(Extension.ToInt32(this.txtChqNo.Text) == 0 && Extension.ToInt32(this.txtChqNo.Tag) > 0)
                {
                    this.txtChqNo.Text = Extension.Tostring(this.txtChqNo.Tag);
                    ((Models.BankMst.BankMst)this.bindingSource.Current).ChqNo = Extension.ToInt32(this.txtChqNo.Text);
                }
                if (Extension.Tostring(this.cboMode.Text).Trim() == "" && Extension.Tostring(this.cboMode.Tag).Trim() != "")
                {
                    this.cboMode.Text = Extension.Tostring(this.cboMode.Tag).Trim();
                    ((Models.BankMst.BankMst)this.bindingSource.Current).Mode = Extension.Tostring(this.cboMode.Text).Trim();
                }
            }
        }

        private void frmJvEntryDet_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // After a Yes, every row of the slip is deleted by BankId, one at a time; moving the
            // current cell makes each row current so its BankId can be read.
            if (MessageBox.Show(this, "Sure to delete this transaction ?", "Delete Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (DataGridViewRow item in grdBankDet.Rows)
                {
                    if (!item.IsNewRow)
                    {
                        grdBankDet.CurrentCell = grdBankDet[colAmount.Name, item.Index];
                        BankmstService.Delete(Extension.ToInt32(((Models.BankMst.BankMst)this.bindingSource.Current).BankId));
                    }
                }
                this.bindingSource.CurrencyManager.Refresh();
                
            }
        }
        private void btnEditMode_Click(object sender, EventArgs e)
        {
            // Unlocks Date, Mode and Book and disables the grid, so only slip-wide fields change;
            // lModeEdit then tells SaveAfter to rewrite every row.
            lModeEdit = true;
            this.cboMode.Enabled = this.txtDate.Enabled = this.cboBookId.Enabled = true;
            this.grdBankDet.Enabled = false;
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (Extension.IsDate(txtDate.Text) == true)
            {
                this.lblDay.Visible = true;
                // While the text parses as a date, the label shows its DayOfWeek name, e.g.
                // Monday; otherwise the label is hidden.
                this.lblDay.Text = Extension.Tostring(Extension.ToDateTime(this.txtDate.Text).DayOfWeek);
            }
            else
            {
                this.lblDay.Visible = false;
            }
        }
        private void FrmJvEntryDet_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            
        }

        private void TextRem_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true ||
                    ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // Enter in Remarks moves focus to the navigator's Save button instead of the next
            // field.
            if (e.KeyCode == Keys.Return)
            {
                this.bindingNavigator.Focus();
                ((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Select();
                return;
            }
        }
    }
}
