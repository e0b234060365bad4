/*
 * Maintains sale receipts: a SaleRcptMst header and its SaleRcptDet lines, each line settling one
 * pending sale bill from AdjBillMst, bound through bindingSource and bindingSourceDet to the
 * grdPurc grid and filtered by Entry "RCPT" and a Code. The base navigation form raises the
 * Insert, Edit, Save, Delete, View and Print events handled here, and nSearchId selects which
 * receipt FilterSaleRcptMst loads. Picking a bill fills a line; once that line has a cheque number
 * or a cash book, UpdateAddLessValues builds its BankMst voucher and BankDet line, computes the
 * five add/less fields, and UpdateBankMstAndJournalMst rewrites the voucher's journal entries.
 * Deleting lines or receipts removes their voucher lines, drops emptied vouchers and rebuilds the
 * journal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Liabrary.Models.Services;
using Liabrary.Models.BankMst;
using Transaction.Models.Services;
using Transaction.Models.SaleRcptMst;

namespace Transaction
{
    /// <summary>
    /// Receipt entry form built on the navigation base form. Most handlers open with the same
    /// guard: while either the Save or the Cancel navigator button is in its checked state, the
    /// handler returns without doing anything.
    /// </summary>
    public class frmSaleRcptMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Set to true at the end of Load. grdPurc_Paint runs its out-of-range column checks on
        /// header bands only while this is still false.
        /// </summary>
        private bool lLoadCompete = false;
        /// <summary>
        /// Id of the receipt FilterSaleRcptMst should load. A value of 0 means "take the last row
        /// of TblSaleRcptMst", a negative value (InsertAfter sets -1) means "start a new blank
        /// receipt", and a positive value is loaded through the service. FillViewTable, View_Click
        /// and SaveAfter all write it.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Header bands drawn over the grid's column headers. The tuple fields are: band row
        /// number, first and last grid column index, caption, font style, font size, font name, and
        /// a nested tuple of alignment, back colour and fore colour. SetAddLessColumns adds the
        /// entries and grdPurc_Paint draws them.
        /// </summary>
        private List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// Back colour for the grid's column headers (set in Load) and for every header band that
        /// SetAddLessColumns adds.
        /// </summary>
        private Color Clr = Color.LightSteelBlue;
        /// <summary>
        /// Detail binding source. OnLoadNav and FilterSaleRcptMst chain it to bindingSource with
        /// DataMember "SaleRcptDet", so its Current is the selected line of the receipt held by
        /// bindingSource. Many methods cast Current to SaleRcptDet and assume a line is selected.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry code stamped on every receipt saved by this form and used in the filters for the
        /// view list, serial numbering and printing. OnLoadNav sets it to "RCPT".
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Second filter key, next to Entry. OnLoadNav takes it from Param_NewInstance or, when a
        /// combo was passed in, from item 1 of that combo. Serial numbers run separately for each
        /// Entry and Code pair.
        /// </summary>
        private string Code = "";
        /// <summary>
        /// Persistence for receipts. This form calls Details, Create, Edit, Delete,
        /// DeleteSaleRcptDet and Reference on it.
        /// </summary>
        protected SaleRcptMstService SaleRcptmstService = new SaleRcptMstService();
        /// <summary>
        /// Flat list of receipt lines filled by FillViewTable. Its last row supplies the default
        /// nSearchId, and View_Click shows it in the selection list.
        /// </summary>
        protected DataTable TblSaleRcptMst = new DataTable();
        /// <summary>
        /// The receipt currently bound to bindingSource. FilterSaleRcptMst replaces it, either with
        /// a loaded receipt or with a new blank one.
        /// </summary>
        protected SaleRcptMst SaleRcptmst = new SaleRcptMst();
        /// <summary>
        /// Blank line created alongside a new receipt in FilterSaleRcptMst so that the grid has one
        /// row to edit.
        /// </summary>
        protected SaleRcptDet SaleRcptdet = new SaleRcptDet();
        /// <summary>
        /// Voucher persistence, plus two working objects that UpdateAddLessValues and
        /// UpdateBankMstAndJournalMst overwrite on every call. Their values do not carry over from
        /// one line to the next.
        /// </summary>
        protected BankMstService BankmstService = new BankMstService();
        protected BankMst Bankmst = new BankMst();
        protected BankDet Bankdet = new BankDet();
        /// <summary>
        /// Standard constructor. With no combo passed in, Code comes from Param_NewInstance, and
        /// Load does not open any particular receipt.
        /// </summary>
        public frmSaleRcptMst()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used when the caller passes a combo. OnLoadNav reads item 1 of the combo as
        /// the Code. View_Click reads item 2 as the receipt id, and Load runs that path at once so
        /// the form opens on that receipt.
        /// </summary>
        public frmSaleRcptMst(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Runs when the navigation base form loads. It fixes Entry and Code, purges orphan detail
        /// rows, wires the two binding sources to the grid, and fills the view table. FillViewTable
        /// also sets nSearchId to the last receipt in the list.
        /// </summary>
        private void frmSaleRcptMst_OnLoadNav(EventArgs e)
        {
            // Must run before anything else in this handler; the base form's control array is
            // filled here.
            base.FillControlCenterArray();
            Entry = "RCPT";
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // Item 1 of the passed combo overrides the instance parameter. Example: items {x,
                // "B2", 57} give Code "B2".
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            }
            string cSql = "";
            // Deletes every SaleRcptDet row in the current database whose SaleId is null or 0.
            // These are lines that were saved without a bill, and the delete covers all receipts,
            // not just this one.
            cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet where isnull(SaleId,0) = 0";
            BaseClass.ExecuteSQL(cSql);
            // With auto-generation off, the grid shows only its declared columns. The unbound bill
            // columns (bill number, date, amounts) are filled by CalcDiffAmt and ListFromChallan,
            // not by binding.
            this.grdPurc.AutoGenerateColumns = false;
            this.bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // Both positions are reset before the sources are pointed at the receipt object.
            // FilterSaleRcptMst repeats the same six steps in the same order.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = this.SaleRcptmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            // The detail source takes bindingSource as its data source and "SaleRcptDet" as its
            // member. This makes the grid list the SaleRcptDet collection of whichever receipt
            // bindingSource currently holds.
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "SaleRcptDet";
            this.grdPurc.DataSource = this.bindingSourceDet;
            FillViewTable();
        }

        private void bindingSourceDet_AddingNew(System.Object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if (grdPurc.Focused && (grdPurc.Rows.Count == bindingSourceDet.Count) && (bindingSourceDet.Count > 0))
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 on the navigator, after a Yes answer, opens an Excel sheet that lists the print
        /// table's field names as placeholders. Each name is wrapped in '#' and written down column
        /// 1, one per row, starting at row 1. Example: columns SaleRcptId and CompanyName give
        /// "#SaleRcptId#" in row 1 and "#CompanyName#" in row 2.
        /// </summary>
        private void bindingNavigator_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Delta Ledgers", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A serial range of 0 to 0 with an empty character is passed. The call is made
                    // for the table's column list; the rows play no part in the loop below.
                    DataTable dt = this.GetPrintTable(0, 0, "");
                    var xlPrint = new Liabrary.ExcelReport(false, "", 1);
                    int nRowCnt = dt.Rows.Count;
                    int nRow = 1;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        string cData = "#" + dc.ColumnName + "#";
                        xlPrint.addData(nRow, 1, cData);
                        nRow += 1;
                    }
                    xlPrint.Open();
                }
            }
        }

        /// <summary>
        /// Runs after construction. It clears the agent when no serial is shown, loads the add/less
        /// field setup, styles the column headers, and restores the saved grid and form layout.
        /// When a combo was passed, it opens the receipt named in that combo.
        /// </summary>
        private void frmSaleRcptMst_Load(System.Object sender, System.EventArgs e)
        {
            if (this.txtSerialNo.Text.ToInt32() == 0)
            {
                this.cboAgentId.SelectedIndex = -1;
            }
            // Reads the AddlessMst setup and stores it in the Tag of each FldN column.
            // UpdateAddLessValues, CalcAmtAsFormula and UpdateBankMstAndJournalMst all read those
            // tags, so this call must come before any line is edited.
            SetAddLessColumns(false);
            // From this point on, grdPurc_Paint skips its range checks on header band columns and
            // no longer shows warnings.
            lLoadCompete = true;
            grdPurc.EnableHeadersVisualStyles = false;
            grdPurc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            var oDataGridViewCellStyle = new DataGridViewCellStyle();
            oDataGridViewCellStyle.Font = new Font(grdPurc.Font, FontStyle.Bold);
            oDataGridViewCellStyle.BackColor = Clr;
            grdPurc.ColumnHeadersDefaultCellStyle = oDataGridViewCellStyle;
            // The XML-based layout is applied after the header style is set.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, this.grdPurc);
            if (ParamCombo != null)
            {
                // A null sender makes View_Click take its non-dialog branch, which reads the
                // receipt id from item 2 of the combo.
                frmSaleRcptMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Builds the view list with one row per receipt line, joined to the sale bill, party,
        /// agent, book and cheque bank. A receipt with three lines appears three times. A receipt
        /// with no lines still appears once, because of the left joins, with its line fields turned
        /// into 0 or ''.
        /// </summary>
        private void FillViewTable()
        {
            string cSql = "Select isnull(SaleRcptMst.SerialNo,0) SerialNo, convert(varchar(10),SaleRcptMst.SerialDt,3) SerialDt,isnull(AgentMst.AccName,'') AgentName, isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,isnull(SaleMst.InvDt,'') InvDt, isnull(SaleMst.NetAmt,0) BillAmt,isnull(AccMst.AccName,'') AccName, isnull(SaleRcptDet.AdjAmt,0) AdjAmt,isnull(BookMst.AccName,'') BookName, isnull(ChqBankMst.ChqBankName,'') ChqBank,isnull(SaleRcptDet.ChqNo,0) ChqNo, SaleRcptDet.ChqDate, isnull(SaleRcptMst.SaleRcptId,0) SaleRcptId ";
            cSql = cSql + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRcptMst ";
            cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet on SaleRcptDet.SaleRcptId = SaleRcptMst.SaleRcptId ";
            cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleRcptDet.SaleId ";
            cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRcptDet.AccId ";
            cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRcptMst.AgentId ";
            cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRcptDet.BookId ";
            cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = SaleRcptDet.ChqBankId ";
            // Only receipts of this form's Entry and Code are listed. Because of isnull, a null
            // column matches an empty Entry or Code.
            cSql = cSql + " where isnull(SaleRcptMst.Entry,'') = " + Entry.v2c() + " And isnull(SaleRcptMst.Code,'') = " + Code.v2c();
            cSql = cSql + " Order By SaleRcptMst.SerialDt, isnull(SaleRcptMst.SerialNo,0) ";
            BaseClass.FillTable(TblSaleRcptMst, cSql);
            // nCnt is -1 when the table is empty. In that case nSearchId keeps its previous value.
            int nCnt = TblSaleRcptMst.Rows.Count - 1;
            if (nCnt > -1)
            {
                nSearchId = TblSaleRcptMst.Rows[nCnt]["SaleRcptId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the receipt chosen by nSearchId and binds it to the form, or a new blank receipt
        /// if there is none. The caller sets nSearchId first: 0 means "last listed", -1 means
        /// "new", and a positive value is a specific id.
        /// </summary>
        protected async Task FilterSaleRcptMst()
        {
            // A value of 0 falls back to the last row of the view table. Example: the last row has
            // SaleRcptId 120, so receipt 120 loads.
            if (nSearchId == 0)
            {
                int nCnt = TblSaleRcptMst.Rows.Count - 1;
                if (nCnt > -1)
                {
                    nSearchId = TblSaleRcptMst.Rows[nCnt]["SaleRcptId"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                // Only positive ids are looked up. A negative nSearchId leaves SaleRcptmst
                // untouched here, and the next check then replaces it.
                SaleRcptmst = await SaleRcptmstService.Details(nSearchId);
            }
            // Both a failed lookup (null result) and a requested new receipt (nSearchId below 1)
            // lead to a fresh receipt. Example: InsertAfter sets -1, so the user gets a blank
            // receipt with one blank line.
            if (SaleRcptmst == null || nSearchId < 1)
            {
                SaleRcptmst = new SaleRcptMst();
                SaleRcptdet = new SaleRcptDet();
                // The single blank line gives the grid a bound row, so the first bill can be
                // entered without adding a row first.
                SaleRcptmst.SaleRcptDet.Add(SaleRcptdet);
            }
            // Same rebinding sequence as OnLoadNav. It repoints the grid at the new object,
            // because SaleRcptmst is now a different instance.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = this.SaleRcptmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "SaleRcptDet";
            this.grdPurc.DataSource = this.bindingSourceDet;
        }
        /// <summary>
        /// After the base form starts an insert, this loads a blank receipt, disables the computed
        /// cash and cheque totals, hides the SaleId and AcEfctTotAdd columns, makes the grid
        /// editable, and puts focus on the serial number. That focus triggers txtSerialNo_Enter,
        /// which proposes the next number.
        /// </summary>
        private async void frmSaleRcptMst_InsertAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 tells FilterSaleRcptMst to skip the lookup and build a blank receipt.
            nSearchId = -1;
            await FilterSaleRcptMst();
            // UpdateValues computes these two totals from saved lines, so the user cannot type
            // into them.
            this.TextCashAmt.Enabled = this.TextChqAmt.Enabled = false;
            this.ColSaleId.Visible = this.ColAcEfctTotAdd.Visible = false;
            this.grdPurc.ReadOnly = false;
            CallFooterTotal();
            this.txtSerialNo.Focus();
        }

        /// <summary>
        /// Prepares the form for editing the receipt already loaded, without reloading it. The grid
        /// is left editable after View_Click had made it read-only.
        /// </summary>
        private void frmSaleRcptMst_EditAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            this.TextCashAmt.Enabled = this.TextChqAmt.Enabled = false;
            this.ColSaleId.Visible = this.ColAcEfctTotAdd.Visible = false;
            this.grdPurc.ReadOnly = false;
            this.txtSerialNo.Focus();
        }

        /// <summary>
        /// Runs before the base form saves. It resolves a serial number clash, assigns a number to
        /// a new receipt that has none, stamps Entry, Code and branch, and commits pending edits.
        /// UpdateAddLessValues also calls it directly, passing null arguments, before it writes the
        /// receipt mid-edit.
        /// </summary>
        private void frmSaleRcptMst_SaveBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool bNewNumber = false;
            if (this.txtSerialNo.Text.ToInt32() > 0)
            {
                // The clash check leaves out the receipt itself (SaleRcptId <>), so saving a
                // receipt again under its own number is not a clash. A new receipt has id 0, so
                // every saved receipt with the same number, Entry and Code counts.
                string cFilter = " And isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c() + " And isnull(SaleRcptId,0) <> " + ((SaleRcptMst)bindingSource.Current).SaleRcptId.ToInt32().ToString();
                var obj = BaseClass.FindByPrimKey("SaleRcptMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, cFilter);
                if (obj != null)
                {
                    // Yes clears the number and sets bNewNumber, so the block below numbers the
                    // receipt again. No keeps the number as typed, and the save continues.
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Delta Ledgers", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        txtSerialNo.Text = "";
                        bNewNumber = true;
                    }
                }
            }
            // A new receipt, or one whose number was cleared above, with no serial takes the next
            // number from GetMaxNumber for the same Entry and Code.
            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD || bNewNumber) && this.txtSerialNo.Text.ToInt32() == 0)
            {
                // The filter limits numbering to this form's Entry and Code. Only the bound
                // object's SerialNo is set here; the text box is not changed.
                string cFilter = " Where isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                int nMaxNo = BaseClass.GetMaxNumber("SaleRcptMst", "SerialNo", cFilter);
                ((SaleRcptMst)bindingSource.Current).SerialNo = nMaxNo;
            }
            ((SaleRcptMst)bindingSource.Current).Entry = Entry;
            ((SaleRcptMst)bindingSource.Current).Code = Code;
            ((SaleRcptMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
            // Commits pending control edits into the bound receipt, so the values stamped above
            // and those typed by the user are saved together.
            bindingSource.EndEdit();
        }

        /// <summary>
        /// Refreshes the grid footer totals for the bill, outstanding, difference, adjusted and
        /// five add/less amount columns. It is skipped under the Save/Cancel guard.
        /// </summary>
        private void CallFooterTotal()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string[] cColumns = { ColBillAmt.Name, ColNetOsAmt.Name, ColDiffAmt.Name, ColAdjAmt.Name, ColFld1Amount.Name, ColFld2Amount.Name, ColFld3Amount.Name, ColFld4Amount.Name, ColFld5Amount.Name };
            BaseClass.UpdateFooterTotalNew(this.grdPurc, cColumns);
        }
        /// <summary>
        /// Shows the cash and cheque split of the receipt. The figures come from the saved
        /// SaleRcptDet rows, not from the grid, so a line counts only after it has been written.
        /// </summary>
        private void UpdateValues()
        {
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            double nCashAmt = 0;
            double nChqAmt = 0;
            using (DataTable TblQry = new DataTable())
            {
                // A line counts as cash when its book's AccType is 'CASH'. Every other line,
                // including one with no book (AccType ''), counts as cheque. Example: 500 through
                // a cash book and 300 through a bank book give Cash 500.00 and Chq 300.00. An
                // unsaved receipt has id 0, which matches rows whose SaleRcptId is null or 0.
                string cSql = "Select isnull(sum(case when isnull(BookMst.AccType,'') = 'CASH' THEN SaleRcptDet.AdjAmt else 0 end),0) CashAmt, isnull(sum(case when isnull(BookMst.AccType,'') <> 'CASH' THEN SaleRcptDet.AdjAmt else 0 end),0) ChqAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRcptDet.BookId Where isnull(SaleRcptId,0) = " + ((SaleRcptMst)bindingSource.Current).SaleRcptId.ToInt32().ToString();
                BaseClass.FillTable(TblQry, cSql);
                if (TblQry.Rows.Count > 0)
                {
                    nCashAmt = TblQry.Rows[0]["CashAmt"].ToDouble();
                    nChqAmt = TblQry.Rows[0]["ChqAmt"].ToDouble();
                }
            }
            this.TextCashAmt.Text = nCashAmt.ToString("0.00");
            this.TextChqAmt.Text = nChqAmt.ToString("0.00");
        }

        /// <summary>
        /// Runs after a cell in the grid is validated and drives most line processing. An edited
        /// bill number or bill character triggers a bill lookup. Any other edit, or a change in the
        /// book column, rebuilds the voucher and add/less amounts when the line qualifies. The cash
        /// and cheque totals and the footers are refreshed each time the handler gets past its
        /// early returns.
        /// </summary>
        private void grdPurc_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Nothing happens in VIEW mode or when the grid has no current row or cell.
            if (grdPurc.CurrentRow == null || grdPurc.CurrentCell == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            bool lBookIdChange = false;
            // A validated read-only cell in the book column is treated as a book change, even
            // though it is not in edit mode.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == ColBookId.Name)
            {
                lBookIdChange = true;
            }
            // Apart from a book change, the handler goes on only for a cell that is in edit mode
            // or a cell in the bill character column.
            if (!lBookIdChange && !grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentCell.OwningColumn.Name != ColInvChr.Name)
            {
                return;
            }
            int nColumnIndex = grdPurc.CurrentCell.ColumnIndex;
            int nInvNo = grdPurc.CurrentRow.Cells[ColBillNo.Name].Value.ToInt32();
            // A typed bill number or character starts a lookup of the bill, but only when the
            // number is above 0. ListFromChallan is called with the character trimmed and
            // upper-cased.
            if ((grdPurc.Columns[nColumnIndex].Name == ColBillNo.Name || grdPurc.Columns[nColumnIndex].Name == ColInvChr.Name) && grdPurc.IsCurrentCellInEditMode)
            {
                if (nInvNo > 0)
                {
                    ListFromChallan(nInvNo, grdPurc.CurrentRow.Cells[ColInvChr.Name].Value.Tostring().Trim().ToUpper(), false);
                }
            }
            else if (lBookIdChange || grdPurc.IsCurrentCellInEditMode)
            {
                int nSaleId = grdPurc.CurrentRow.Cells[ColSaleId.Name].Value.ToInt32();
                int nBookId = grdPurc.CurrentRow.Cells[ColBookId.Name].Value.ToInt32();
                int nAccId = grdPurc.CurrentRow.Cells[ColAccId.Name].Value.ToInt32();
                // A voucher is considered only when the line has a sale bill, a book and a party
                // account.
                if (nSaleId > 0 && nBookId > 0 && nAccId > 0)
                {
                    int nChqNo = grdPurc.CurrentRow.Cells[ColChqNo.Name].Value.ToInt32();
                    int nBankId = grdPurc.CurrentRow.Cells[ColBookId.Name].Value.ToInt32();
                    string cAccType = "";
                    using (DataTable TblAcc = new DataTable())
                    {
                        // The book's AccType from AccMst decides the next step. A line with a
                        // cheque number, or a line booked to a CASH account, gets a voucher.
                        string cSql2 = " Select isnull(AccType,'') AccType from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nBankId.ToString();
                        BaseClass.FillTable(TblAcc, cSql2);
                        if (TblAcc.Rows.Count > 0)
                        {
                            cAccType = TblAcc.Rows[0]["AccType"].Tostring().Trim().ToUpper();
                        }
                    }
                    // First the line's old voucher line and its journal effect are removed,
                    // keeping the line's book, cheque and amount (lNull false); then they are
                    // rebuilt from the current values. Example: AdjAmt changed from 1000 to 800 on
                    // a cheque line, so the old BankDet is deleted and a new one with 800 is
                    // created.
                    if (nChqNo > 0 || cAccType == "CASH")
                    {
                        RemoveBankAndJvEffect(false);
                        UpdateAddLessValues();
                    }
                }
            }
            UpdateValues();
            CallFooterTotal();
        }
        /// <summary>
        /// Creates or reuses the voucher for the current line, copies the line's amounts into its
        /// BankDet, computes the five add/less fields, then saves the voucher and rebuilds its
        /// journal. It needs the current line to have an account and a book, and either a cheque
        /// number or a cash book. It is async void, so the calls after each await run after the
        /// caller has already returned.
        /// </summary>
        private async void UpdateAddLessValues()
        {
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            int nAccId = ((SaleRcptDet)bindingSourceDet.Current).AccId.ToInt32();
            int nBookId = ((SaleRcptDet)bindingSourceDet.Current).BookId.ToInt32();
            int nChqNo = ((SaleRcptDet)bindingSourceDet.Current).ChqNo.ToInt32();
            // Without an account and a book no voucher can be built.
            if (nAccId == 0 || nBookId == 0)
            {
                return;
            }
            string cAccType = "";
            using (DataTable TblAcc = new DataTable())
            {
                string cSql2 = " Select isnull(AccType,'') AccType from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nBookId.ToString();
                BaseClass.FillTable(TblAcc, cSql2);
                if (TblAcc.Rows.Count > 0)
                {
                    cAccType = TblAcc.Rows[0]["AccType"].Tostring().Trim().ToUpper();
                }
            }
            // A non-cash book with no cheque number does not yet have what a voucher needs.
            if (nChqNo == 0 && cAccType != "CASH")
            {
                return;
            }
            // The Entry and Mode pair picks the voucher series and the journal type: BANK/BVR by
            // default, switched to CASH/CVR when the book's AccType is CASH.
            string cEntry = "BANK";
            string cMode = "BVR";
            using (DataTable TblAcc = new DataTable())
            {
                string cSql2 = " Select isnull(AccType,'') AccType from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nBookId.ToString();
                BaseClass.FillTable(TblAcc, cSql2);
                if (TblAcc.Rows.Count > 0 && TblAcc.Rows[0]["AccType"].Tostring().Trim().ToUpper() == "CASH")
                {
                    cEntry = "CASH";
                    cMode = "CVR";
                }
            }
            // The header is stamped and numbered through the save-before logic and then written
            // with Create or Edit before any voucher rows are built.
            frmSaleRcptMst_SaveBefore_Click(null, null);
            if (((SaleRcptMst)bindingSource.Current).SaleRcptId.ToInt32() == 0)
            {
                SaleRcptmstService.Create((SaleRcptMst)bindingSource.Current);
            }
            else
            {
                SaleRcptmstService.Edit((SaleRcptMst)bindingSource.Current);
            }
            // A line that already has a voucher line reuses it and its parent BankMst, and no
            // numbers are allocated.
            int nBankDetId = ((SaleRcptDet)bindingSourceDet.Current).BankDetId.ToInt32();
            int nBankId = 0;
            Bankmst = null;
            Bankdet = null;
            if (nBankDetId > 0)
            {
                Bankdet = await BankmstService.DetailsBankDet(nBankDetId);
                if (Bankdet != null && Bankdet.BankDetId.ToInt32() > 0)
                {
                    nBankId = Bankdet.BankId.ToInt32();
                    Bankmst = await BankmstService.Details(nBankId);
                }
            }
            else
            {
                // Voucher numbers run per Entry and Mode. When BookWise_InvNo is "Y", the book is
                // added to the filter, so each book has its own series.
                string cFilter = " Where isnull(Entry,'') = " + cEntry.v2c() + " And isnull(Mode,'') = " + cMode.v2c();
                if (BookWise_InvNo == "Y")
                {
                    cFilter = cFilter + " And isnull(BookId,0) = " + nBookId.ToString();
                }
                int nVoucher = BaseClass.GetMaxNumber("BankMst", "Voucher", cFilter);
                int nSlipNo = 0;
                int nChqBankId = ((SaleRcptDet)bindingSourceDet.Current).ChqBankId.ToInt32();
                // The cheque name is the account cell's displayed text, upper-cased, not the
                // account id.
                string cChqName = grdPurc.CurrentRow.Cells[ColAccId.Name].EditedFormattedValue.Tostring().Trim().ToUpper();
                DateTime dChqDt = ((SaleRcptDet)bindingSourceDet.Current).ChqDate.ToDateTime();
                using (DataTable TblCheck = new DataTable())
                {
                    // Lines from receipts dated the same day through the same book share a slip.
                    // If any such voucher exists, its SlipNo is reused. Otherwise the slip comes
                    // from GetMaxNumber with the voucher filter. Example: two receipts on the same
                    // date paid into one bank book get the same slip number.
                    string cSql = "Select isnull(BankMst.SlipNo,0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet on SaleRcptDet.BankDetId = BankDet.BankDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptMst on SaleRcptMst.SaleRcptId = SaleRcptDet.SaleRcptId left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId where convert(date,SaleRcptMst.SerialDt,106) = " + txtSerialDt.Text.Tostring().v2c("D") + " And isnull(SaleRcptDet.BookId,0) = " + nBookId.ToString();
                    BaseClass.FillTable(TblCheck, cSql);
                    if (TblCheck.Rows.Count > 0)
                    {
                        nSlipNo = TblCheck.Rows[0]["SlipNo"].ToInt32();
                    }
                    else
                    {
                        nSlipNo = BaseClass.GetMaxNumber("BankMst", "SlipNo", cFilter);
                    }
                }
                using (DataTable TblCheck = new DataTable())
                {
                    // Looks for an existing voucher with the same receipt serial, date, book,
                    // party account and cheque number. If one is found, this bill joins it.
                    // Example: bills 101 and 102 paid by one cheque on one receipt end up as two
                    // BankDet lines under one BankMst.
                    string cSql = "Select isnull(BankMst.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet on SaleRcptDet.BankDetId = BankDet.BankDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptMst on SaleRcptMst.SaleRcptId = SaleRcptDet.SaleRcptId left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId where isnull(SaleRcptMst.SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() + " And convert(date,SaleRcptMst.SerialDt,106) = " + txtSerialDt.Text.Tostring().v2c("D") + " And isnull(SaleRcptDet.BookId,0) = " + nBookId.ToString() + " And isnull(SaleRcptDet.AccId,0) = " + nAccId.ToString() + " And isnull(SaleRcptDet.ChqNo,0) = " + nChqNo.ToString();
                    BaseClass.FillTable(TblCheck, cSql);
                    if (TblCheck.Rows.Count > 0)
                    {
                        nBankId = TblCheck.Rows[0]["BankId"].ToInt32();
                        Bankmst = await BankmstService.Details(nBankId);
                    }
                    else
                    {
                        // A new voucher header is built from the line and the header date. A
                        // cheque bank is set only when one is chosen. A cheque date whose year is
                        // 2000 or earlier, which includes an unset date, is stored as null.
                        Bankmst = new BankMst();
                        Bankmst.AccId = nAccId;
                        Bankmst.BookId = nBookId;
                        Bankmst.Entry = cEntry;
                        Bankmst.Mode = cMode;
                        Bankmst.Voucher = nVoucher;
                        Bankmst.Date = txtSerialDt.Text.ToDateTime();
                        Bankmst.SlipNo = nSlipNo;
                        Bankmst.ChqNo = nChqNo;
                        if (nChqBankId > 0)
                        {
                            Bankmst.ChqBankId = nChqBankId;
                        }
                        Bankmst.ChqName = cChqName;
                        if (dChqDt.Year > 2000)
                        {
                            Bankmst.ChqDate = dChqDt;
                        }
                        else
                        {
                            Bankmst.ChqDate = null;
                        }
                        BankmstService.Create(Bankmst);
                        // The new id is read from the created object, and the voucher is reloaded
                        // through Details so that its BankDet collection can be appended to.
                        nBankId = Bankmst.BankId.ToInt32();
                        Bankmst = await BankmstService.Details(nBankId);
                    }
                    // A new voucher line with Entry "SALE", linked to the same adjusted bill, is
                    // added to the voucher and saved. The tracked instance is then looked up again
                    // by the id it received, so the edits below apply to the saved line.
                    Bankdet = new BankDet();
                    Bankdet.BankId = nBankId;
                    Bankdet.Entry = "SALE";
                    Bankdet.AdjBillId = ((SaleRcptDet)bindingSourceDet.Current).AdjBillId.ToInt32();
                    Bankmst.BankDet.Add(Bankdet);
                    BankmstService.Edit(Bankmst);
                    nBankDetId = Bankdet.BankDetId.ToInt32();
                    Bankdet = Bankmst.BankDet.Where(p => p.BankDetId == nBankDetId).FirstOrDefault();
                }
            }
            ((SaleRcptDet)bindingSourceDet.Current).BankDetId = nBankDetId;
            ((SaleRcptDet)bindingSourceDet.Current).SlipNo = Bankmst.SlipNo.ToInt32();
            // The voucher line mirrors the receipt line: party account, adjusted bill, sale bill
            // and adjusted amount.
            Bankdet.BillAccId = nAccId;
            Bankdet.AdjBillId = ((SaleRcptDet)bindingSourceDet.Current).AdjBillId.ToInt32();
            Bankdet.BillId = ((SaleRcptDet)bindingSourceDet.Current).SaleId.ToInt32();
            Bankdet.AdjAmt = ((SaleRcptDet)bindingSourceDet.Current).AdjAmt.ToDouble();

            double nTotAdd = 0;
            double nTotLess = 0;
            // Each FldN column Tag holds five strings: [0] caption, [1] default percent, [2] sign,
            // [3] account id, [4] formula. The tag is null when SetAddLessColumns found no setup
            // row. In that case all five fields are skipped and both totals stay 0.
            string[] cFldValue = (ColFld1Amount.Tag) as string[];
            if (cFldValue != null)
            {
                ((SaleRcptDet)bindingSourceDet.Current).SlipNo = Bankmst.SlipNo.ToInt32();
                ((SaleRcptDet)bindingSourceDet.Current).Fld1Caption = cFldValue[0].Tostring().Trim();
                Bankdet.Fld1Caption = cFldValue[0].Tostring().Trim();
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAdjAmt.Name && cFldValue[1].ToDouble() > 0 && ((SaleRcptDet)bindingSourceDet.Current).Fld1Perc.ToDouble() == 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).Fld1Perc = cFldValue[1].ToDouble();
                    Bankdet.Fld1Perc = cFldValue[1].ToDouble();
                }
                ((SaleRcptDet)bindingSourceDet.Current).Fld1AdLsSign = cFldValue[2].Tostring().Trim();
                Bankdet.Fld1AdLsSign = cFldValue[2].Tostring().Trim();
                ((SaleRcptDet)bindingSourceDet.Current).Fld1AccId = cFldValue[3].ToInt32();
                Bankdet.Fld1AccId = cFldValue[3].ToInt32();
                ((SaleRcptDet)bindingSourceDet.Current).Fld1Formula = cFldValue[4].Tostring().Trim();
                Bankdet.Fld1Formula = cFldValue[4].Tostring().Trim();
                // CalcAmtAsFormula writes the computed amount and percent into the grid cells.
                // Both values are then copied back into the line and the voucher line, so all
                // three agree.
                CalcAmtAsFormula(1, cFldValue);
                ((SaleRcptDet)bindingSourceDet.Current).Fld1Amount = grdPurc.CurrentRow.Cells[ColFld1Amount.Name].Value.ToDouble();
                ((SaleRcptDet)bindingSourceDet.Current).Fld1Perc = grdPurc.CurrentRow.Cells[ColFld1Perc.Name].Value.ToDouble();
                Bankdet.Fld1Amount = grdPurc.CurrentRow.Cells[ColFld1Amount.Name].Value.ToDouble();
                Bankdet.Fld1Perc = grdPurc.CurrentRow.Cells[ColFld1Perc.Name].Value.ToDouble();
                // A sign of "+" adds the field amount to nTotAdd. Any other sign, including an
                // empty one, adds it to nTotLess. Example: field 1 "+" 10 and field 2 "-" 5 give
                // add 10 and less 5.
                if (cFldValue[2].Tostring().Trim() == "+")
                {
                    nTotAdd = (nTotAdd + grdPurc.CurrentRow.Cells[ColFld1Amount.Name].Value.ToDouble());
                }
                else
                {
                    nTotLess = nTotLess + grdPurc.CurrentRow.Cells[ColFld1Amount.Name].Value.ToDouble();
                }

                // Field 2 follows the same steps as field 1. SetAddLessColumns sets all five tags
                // together, so when field 1 has a tag, fields 2 to 5 have one too.
                cFldValue = (ColFld2Amount.Tag) as string[];
                ((SaleRcptDet)bindingSourceDet.Current).Fld2Caption = cFldValue[0].Tostring().Trim();
                Bankdet.Fld2Caption = cFldValue[0].Tostring().Trim();
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAdjAmt.Name && cFldValue[1].ToDouble() > 0 && ((SaleRcptDet)bindingSourceDet.Current).Fld2Perc.ToDouble() == 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).Fld2Perc = cFldValue[1].ToDouble();
                    Bankdet.Fld2Perc = cFldValue[1].ToDouble();
                }
                ((SaleRcptDet)bindingSourceDet.Current).Fld2AdLsSign = cFldValue[2].Tostring().Trim();
                Bankdet.Fld2AdLsSign = cFldValue[2].Tostring().Trim();
                ((SaleRcptDet)bindingSourceDet.Current).Fld2AccId = cFldValue[3].ToInt32();
                Bankdet.Fld2AccId = cFldValue[3].ToInt32();
                ((SaleRcptDet)bindingSourceDet.Current).Fld2Formula = cFldValue[4].Tostring().Trim();
                Bankdet.Fld2Formula = cFldValue[4].Tostring().Trim();
                CalcAmtAsFormula(2, cFldValue);
                ((SaleRcptDet)bindingSourceDet.Current).Fld2Amount = grdPurc.CurrentRow.Cells[ColFld2Amount.Name].Value.ToDouble();
                ((SaleRcptDet)bindingSourceDet.Current).Fld2Perc = grdPurc.CurrentRow.Cells[ColFld2Perc.Name].Value.ToDouble();
                Bankdet.Fld2Amount = grdPurc.CurrentRow.Cells[ColFld2Amount.Name].Value.ToDouble();
                Bankdet.Fld2Perc = grdPurc.CurrentRow.Cells[ColFld2Perc.Name].Value.ToDouble();
                if (cFldValue[2].Tostring().Trim() == "+")
                {
                    nTotAdd = (nTotAdd + grdPurc.CurrentRow.Cells[ColFld2Amount.Name].Value.ToDouble());
                }
                else
                {
                    nTotLess = nTotLess + grdPurc.CurrentRow.Cells[ColFld2Amount.Name].Value.ToDouble();
                }

                // Field 3 follows the same steps: caption, default percent, sign, account and
                // formula, then the formula result and its share of the add or less total.
                cFldValue = (ColFld3Amount.Tag) as string[];
                ((SaleRcptDet)bindingSourceDet.Current).Fld3Caption = cFldValue[0].Tostring().Trim();
                Bankdet.Fld3Caption = cFldValue[0].Tostring().Trim();
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAdjAmt.Name && cFldValue[1].ToDouble() > 0 && ((SaleRcptDet)bindingSourceDet.Current).Fld3Perc.ToDouble() == 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).Fld3Perc = cFldValue[1].ToDouble();
                    Bankdet.Fld3Perc = cFldValue[1].ToDouble();
                }
                ((SaleRcptDet)bindingSourceDet.Current).Fld3AdLsSign = cFldValue[2].Tostring().Trim();
                Bankdet.Fld3AdLsSign = cFldValue[2].Tostring().Trim();
                ((SaleRcptDet)bindingSourceDet.Current).Fld3AccId = cFldValue[3].ToInt32();
                Bankdet.Fld3AccId = cFldValue[3].ToInt32();
                ((SaleRcptDet)bindingSourceDet.Current).Fld3Formula = cFldValue[4].Tostring().Trim();
                Bankdet.Fld3Formula = cFldValue[4].Tostring().Trim();
                CalcAmtAsFormula(3, cFldValue);
                ((SaleRcptDet)bindingSourceDet.Current).Fld3Amount = grdPurc.CurrentRow.Cells[ColFld3Amount.Name].Value.ToDouble();
                ((SaleRcptDet)bindingSourceDet.Current).Fld3Perc = grdPurc.CurrentRow.Cells[ColFld3Perc.Name].Value.ToDouble();
                Bankdet.Fld3Amount = grdPurc.CurrentRow.Cells[ColFld3Amount.Name].Value.ToDouble();
                Bankdet.Fld3Perc = grdPurc.CurrentRow.Cells[ColFld3Perc.Name].Value.ToDouble();
                if (cFldValue[2].Tostring().Trim() == "+")
                {
                    nTotAdd = (nTotAdd + grdPurc.CurrentRow.Cells[ColFld3Amount.Name].Value.ToDouble());
                }
                else
                {
                    nTotLess = nTotLess + grdPurc.CurrentRow.Cells[ColFld3Amount.Name].Value.ToDouble();
                }

                // Field 4 follows the same steps as fields 1 to 3.
                cFldValue = (ColFld4Amount.Tag) as string[];
                ((SaleRcptDet)bindingSourceDet.Current).Fld4Caption = cFldValue[0].Tostring().Trim();
                Bankdet.Fld4Caption = cFldValue[0].Tostring().Trim();
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAdjAmt.Name && cFldValue[1].ToDouble() > 0 && ((SaleRcptDet)bindingSourceDet.Current).Fld4Perc.ToDouble() == 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).Fld4Perc = cFldValue[1].ToDouble();
                    Bankdet.Fld4Perc = cFldValue[1].ToDouble();
                }
                ((SaleRcptDet)bindingSourceDet.Current).Fld4AdLsSign = cFldValue[2].Tostring().Trim();
                Bankdet.Fld4AdLsSign = cFldValue[2].Tostring().Trim();
                ((SaleRcptDet)bindingSourceDet.Current).Fld4AccId = cFldValue[3].ToInt32();
                Bankdet.Fld4AccId = cFldValue[3].ToInt32();
                ((SaleRcptDet)bindingSourceDet.Current).Fld4Formula = cFldValue[4].Tostring().Trim();
                Bankdet.Fld4Formula = cFldValue[4].Tostring().Trim();
                CalcAmtAsFormula(4, cFldValue);
                ((SaleRcptDet)bindingSourceDet.Current).Fld4Amount = grdPurc.CurrentRow.Cells[ColFld4Amount.Name].Value.ToDouble();
                ((SaleRcptDet)bindingSourceDet.Current).Fld4Perc = grdPurc.CurrentRow.Cells[ColFld4Perc.Name].Value.ToDouble();
                Bankdet.Fld4Amount = grdPurc.CurrentRow.Cells[ColFld4Amount.Name].Value.ToDouble();
                Bankdet.Fld4Perc = grdPurc.CurrentRow.Cells[ColFld4Perc.Name].Value.ToDouble();

                if (cFldValue[2].Tostring().Trim() == "+")
                {
                    nTotAdd = (nTotAdd + grdPurc.CurrentRow.Cells[ColFld4Amount.Name].Value.ToDouble());
                }
                else
                {
                    nTotLess = nTotLess + grdPurc.CurrentRow.Cells[ColFld4Amount.Name].Value.ToDouble();
                }

                // Field 5 is the last one. Its amount completes nTotAdd and nTotLess.
                cFldValue = (ColFld5Amount.Tag) as string[];
                ((SaleRcptDet)bindingSourceDet.Current).Fld5Caption = cFldValue[0].Tostring().Trim();
                Bankdet.Fld5Caption = cFldValue[0].Tostring().Trim();
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAdjAmt.Name && cFldValue[1].ToDouble() > 0 && ((SaleRcptDet)bindingSourceDet.Current).Fld5Perc.ToDouble() == 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).Fld5Perc = cFldValue[1].ToDouble();
                    Bankdet.Fld5Perc = cFldValue[1].ToDouble();
                }
                ((SaleRcptDet)bindingSourceDet.Current).Fld5AdLsSign = cFldValue[2].Tostring().Trim();
                Bankdet.Fld5AdLsSign = cFldValue[2].Tostring().Trim();
                ((SaleRcptDet)bindingSourceDet.Current).Fld5AccId = cFldValue[3].ToInt32();
                Bankdet.Fld5AccId = cFldValue[3].ToInt32();
                ((SaleRcptDet)bindingSourceDet.Current).Fld5Formula = cFldValue[4].Tostring().Trim();
                Bankdet.Fld5Formula = cFldValue[4].Tostring().Trim();
                CalcAmtAsFormula(5, cFldValue);
                ((SaleRcptDet)bindingSourceDet.Current).Fld5Amount = grdPurc.CurrentRow.Cells[ColFld5Amount.Name].Value.ToDouble();
                ((SaleRcptDet)bindingSourceDet.Current).Fld5Perc = grdPurc.CurrentRow.Cells[ColFld5Perc.Name].Value.ToDouble();
                Bankdet.Fld5Amount = grdPurc.CurrentRow.Cells[ColFld5Amount.Name].Value.ToDouble();
                Bankdet.Fld5Perc = grdPurc.CurrentRow.Cells[ColFld5Perc.Name].Value.ToDouble();
                if (cFldValue[2].Tostring().Trim() == "+")
                {
                    nTotAdd = (nTotAdd + grdPurc.CurrentRow.Cells[ColFld5Amount.Name].Value.ToDouble());
                }
                else
                {
                    nTotLess = nTotLess + grdPurc.CurrentRow.Cells[ColFld5Amount.Name].Value.ToDouble();
                }
            }

            ((SaleRcptDet)bindingSourceDet.Current).AcEfctTotAdd = nTotAdd;
            // The totals go on both the line and the voucher line, so either side can be read
            // without adding up the five fields again.
            Bankdet.AcEfctTotAdd = nTotAdd;
            ((SaleRcptDet)bindingSourceDet.Current).AcEfctTotLess = nTotLess;
            Bankdet.AcEfctTotLess = nTotLess;
            // Saves the voucher with its updated line, then rebuilds the journal for the whole
            // voucher from the database.
            BankmstService.Edit(Bankmst);
            UpdateBankMstAndJournalMst(nBankId, cEntry, cMode);
            CalcAmt();
            CallFooterTotal();
        }
        /// <summary>
        /// Rebuilds the journal entries for one voucher from its saved lines. It sets the voucher
        /// amount to the sum of its lines, deletes the old entries, posts one entry per positive
        /// add/less amount per bill, and posts the main book-to-party entry. If the voucher is no
        /// longer found, its journal entries are deleted and nothing is posted. Delete paths use
        /// this after they remove the last line.
        /// </summary>
        private async void UpdateBankMstAndJournalMst(int nBankId, string cEntry, string cMode)
        {
            Bankmst = await BankmstService.Details(nBankId);
            if (Bankmst == null)
            {
                BaseClass.DeleFromJournal(nBankId, cEntry);
                return;
            }
            int nAccId = Bankmst.AccId.ToInt32();
            int nBookId = Bankmst.BookId.ToInt32();
            // The cheque number, cheque bank, name and date are taken from the grid's current
            // line, not from the voucher.
            int nChqNo = ((SaleRcptDet)bindingSourceDet.Current).ChqNo.ToInt32();
            int nChqBankId = ((SaleRcptDet)bindingSourceDet.Current).ChqBankId.ToInt32();
            string cChqName = grdPurc.CurrentRow.Cells[ColAccId.Name].EditedFormattedValue.Tostring().Trim().ToUpper();
            DateTime dChqDt = ((SaleRcptDet)bindingSourceDet.Current).ChqDate.ToDateTime();
            double nAdjAmt = 0;
            string cChqBankName = "";
            using (DataTable TblQry = new DataTable())
            {
                // Adds up every line of the voucher, grouped by cheque bank name, and takes the
                // first row. Example: lines of 700 and 300 give AdjAmt and Amount 1000.
                string cSql = "Select isnull(sum(BankDet.AdjAmt),0) AdjAmt, isnull(ChqBankMst.ChqBankName,'') ChqBankName from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = BankMst.ChqBankId Where isnull(BankMst.BankId,0) = " + nBankId.ToString() + " group by isnull(ChqBankMst.ChqBankName,'')";
                BaseClass.FillTable(TblQry, cSql);
                if (TblQry.Rows.Count > 0)
                {
                    nAdjAmt = TblQry.Rows[0]["AdjAmt"].ToDouble();
                    cChqBankName = TblQry.Rows[0]["ChqBankName"].Tostring().Trim();
                }
            }
            Bankmst.Date = txtSerialNo.Text.ToDateTime();
            Bankmst.AccId = nAccId;
            Bankmst.BookId = nBookId;
            Bankmst.ChqNo = nChqNo;
            if (nChqBankId > 0)
            {
                Bankmst.ChqBankId = nChqBankId;
            }
            if (dChqDt.Year > 2000)
            {
                Bankmst.ChqDate = dChqDt;
            }
            else
            {
                Bankmst.ChqDate = null;
            }
            Bankmst.ChqName = cChqName;
            Bankmst.AdjAmt = nAdjAmt;
            Bankmst.Amount = nAdjAmt;
            int nJournBookId = nBookId;
            int nJournAccId = nAccId;
            // Builds the voucher label from the number, a hyphen and the voucher character when
            // there is one, and the cheque bank name. Example: voucher 15 with character "A" and
            // bank name "X" gives "V.No:15-AX".
            string cVchr = Bankmst.VoucherChr.Tostring().Trim();
            int nVoucher = Bankmst.Voucher.ToInt32();
            string cMvchr = Bankmst.Voucher.ToInt32().Tostring().Trim();
            if (cVchr != "")
            {
                cMvchr = cMvchr + "-" + cVchr;
            }
            string cVChrNo = "V.No:" + cMvchr + cChqBankName;
            // The voucher's existing journal entries are cleared before posting, so running this
            // again does not post twice.
            BaseClass.DeleFromJournal(nBankId, cEntry);
            string cAdjBills = "";
            using (DataTable TblBills = new DataTable())
            {
                // Lists each line of the voucher with its bill number and five add/less amounts.
                // The bill numbers are collected as a comma list. Example: "A-101, A-102".
                string cSql = "Select isnull(AdjBillMst.BillNoChr,'') InvNoChr, isnull(BankDet.AdjAmt,0) AdjAmt,isnull(BankDet.Fld1Amount,0) Fld1Amount, isnull(BankDet.Fld2Amount,0) Fld2Amount,isnull(BankDet.Fld3Amount,0) Fld3Amount, isnull(BankDet.Fld4Amount,0) Fld4Amount,isnull(BankDet.Fld5Amount,0) Fld5Amount from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId where isnull(BankDet.BankId,0) = " + nBankId.ToString();
                BaseClass.FillTable(TblBills, cSql);
                foreach (DataRow dr in TblBills.Rows)
                {
                    string cBillNoChr = dr["InvNoChr"].Tostring().Trim();
                    if (cAdjBills.Trim() != "")
                    {
                        cAdjBills = cAdjBills + ", ";
                    }
                    cAdjBills = cAdjBills + cBillNoChr;
                    // Add/less entries are posted only for bills with a positive adjusted amount.
                    if (dr["AdjAmt"].ToDouble() > 0)
                    {
                        string[] cFldValue = (ColFld1Amount.Tag) as string[];
                        int nFromId = 0;
                        int nToId = 0;
                        double nAmt = 0;
                        for (int nRow = 1; nRow <= 5; nRow++)
                        {
                            nFromId = nToId = 0;
                            nAmt = 0;
                            cFldValue = (grdPurc.Columns["ColFld" + nRow.ToString() + "Amount"].Tag) as string[];
                            if (cFldValue != null)
                            {
                                string cAdLsSign = cFldValue[2].Tostring().Trim();
                                // In CVR and BVR modes, a "+" field posts from the party account
                                // to the field's account, and any other sign posts the other way.
                                // In any other mode both ids stay 0 and nothing is posted.
                                if (cMode == "CVR" || cMode == "BVR")
                                {
                                    if (cAdLsSign == "+")
                                    {
                                        nFromId = nAccId;
                                        nToId = cFldValue[3].ToInt32();
                                    }
                                    else
                                    {
                                        nFromId = cFldValue[3].ToInt32();
                                        nToId = nAccId;
                                    }
                                }
                                // The amount comes from the saved voucher line's FldNAmount, not
                                // from the grid.
                                nAmt = dr["Fld" + nRow.ToString() + "Amount"].ToDouble();
                                if (nFromId > 0 && nToId > 0)
                                {
                                    string cBillVChrNo = "V.No:" + nVoucher.ToString() + cChqBankName;
                                    cBillVChrNo = cBillVChrNo + "B.No." + cBillNoChr;
                                    // An entry is posted only for a positive amount in a column
                                    // that is currently shown.
                                    if (nAmt > 0 && grdPurc.Columns["ColFld" + nRow.ToString() + "Amount"].Visible)
                                    {
                                        BaseClass.AddToJournal(nBankId, 0, cEntry, cMode, nVoucher, cVchr, txtSerialDt.Text.ToDateTime(), nFromId, nToId, nAmt, "", cBillVChrNo, "Liabrary.frmSaleRcptMst", cBillVChrNo, "", new DateTime(), 0, 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The voucher records the bill list, and the label gains " B.No:" followed by the
            // list.
            Bankmst.AdjBills = cAdjBills;
            if (cAdjBills != "")
            {
                cVChrNo = cVChrNo + " B.No:" + cAdjBills;
            }
            string cChqNo = Bankmst.ChqNo.Tostring().Trim();
            DateTime dCrDate = Bankmst.ChqDate.ToDateTime();
            double nTotAmt = Bankmst.Amount.ToDouble();
            int nBankLedId = Bankmst.ChqBankId.ToInt32();
            nJournBookId = nBookId;
            nJournAccId = nAccId;
            // Main entry: the full voucher amount from the book to the party account, carrying the
            // remarks, the cheque number and date, and the cheque bank id.
            BaseClass.AddToJournal(nBankId, 0, cEntry, cMode, nVoucher, cVchr, txtSerialDt.Text.ToDateTime(), nJournBookId, nJournAccId, nTotAmt, txtRemarks.Text.Trim(), cAdjBills, "Liabrary.frmSaleRcptMst", cVChrNo, cChqNo, dCrDate, nBankLedId, 0);
            // A voucher whose date year is before 2000 gets the receipt date before it is saved.
            if (Bankmst.Date.ToDateTime().Year < 2000)
            {
                Bankmst.Date = txtSerialDt.Text.ToDateTime();
            }
            BankmstService.Edit(Bankmst);
        }
        /// <summary>
        /// Computes one add/less field on the current row. The base value is the field's formula
        /// with each #ColumnName# token replaced by that cell's value, or the outstanding amount if
        /// there is no formula. The field's percent and amount are then settled against that base
        /// and written to the row.
        /// </summary>
        private void CalcAmtAsFormula(int nFldNo, string[] aFldValues)
        {
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            string cFldAmtCol = "ColFld" + nFldNo.ToString() + "Amount";
            string cFldPerCol = "ColFld" + nFldNo.ToString() + "Perc";
            string cFormula = aFldValues[4].Tostring().Trim();
            // Replaces one #token# per pass and stops when no token is left. Example:
            // "#ColAdjAmt#-#ColRecAmt#" with 1000 and 200 becomes "1000.000-200.000", which
            // evaluates to 800.
            while (true)
            {
                string cRawFld = cFormula.Between("#", "#");
                string cFld = cRawFld.Trim();
                if (cFld == "")
                {
                    break;
                }
                string cFldValue = grdPurc.CurrentRow.Cells[cFld].Value.ToDouble().ToString("0.000");
                cFormula = cFormula.Replace("#" + cRawFld + "#", cFldValue);
            }
            // With no formula, the base is the row's outstanding amount at two decimals.
            if (cFormula == "")
            {
                string cFldValue = grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble().ToString("0.00");
                cFormula = cFldValue;
            }
            double nValueToSet = 0;
            try
            {
                nValueToSet = BaseClass.Evaluate(cFormula, false).ToDouble();
                double nPercVal = grdPurc.CurrentRow.Cells[cFldPerCol].Value.ToDouble();
                // When a percent exists or the user is editing this amount column, one of the two
                // values is derived from the other. An amount the user typed sets the percent
                // (amount × 100 / base, 4 decimals). Otherwise the percent sets the amount
                // (percent × base / 100, 3 decimals). Example: base 1000 and 2% give 20; a typed
                // 25 on base 1000 gives 2.5%.
                if (nPercVal > 0 || grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == cFldAmtCol)
                {
                    if (grdPurc.CurrentRow.Cells[cFldAmtCol].Value.ToDouble() > 0 && grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == cFldAmtCol)
                    {
                        grdPurc.CurrentRow.Cells[cFldPerCol].Value = Math.Round((grdPurc.CurrentRow.Cells[cFldAmtCol].Value.ToDouble() * 100 / nValueToSet), 4);
                        nValueToSet = grdPurc.CurrentRow.Cells[cFldAmtCol].Value.ToDouble();
                    }
                    else
                    {
                        nValueToSet = Math.Round(grdPurc.CurrentRow.Cells[cFldPerCol].Value.ToDouble() * nValueToSet / 100, 3);
                    }
                }
                else if (grdPurc.CurrentRow.Cells[cFldAmtCol].Value.ToDouble() > 0)
                {
                    grdPurc.CurrentRow.Cells[cFldPerCol].Value = Math.Round((grdPurc.CurrentRow.Cells[cFldAmtCol].Value.ToDouble() * 100 / nValueToSet), 4);
                    nValueToSet = grdPurc.CurrentRow.Cells[cFldAmtCol].Value.ToDouble();
                }
                else
                {
                    nValueToSet = 0;
                }
                // The final amount is rounded to 3 decimals with midpoint values rounded away from
                // zero. Example: 12.3455 becomes 12.346.
                nValueToSet = Math.Round(nValueToSet, 3, MidpointRounding.AwayFromZero);
                grdPurc.CurrentRow.Cells[cFldAmtCol].Value = nValueToSet;
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Some error in given formula \n" + Ex.Message, "Delta Ledgers");
            }
            grdPurc.CurrentRow.Cells[cFldAmtCol].Value = nValueToSet;
        }
        private void CalcAmt()
        {
        }

        /// <summary>
        /// Fills the unbound bill cells of a row from its AdjBillMst record: received amount,
        /// outstanding, bill number and character, date, and bill amount. It reads the bill id from
        /// bindingSourceDet.Current, not from the row it is given.
        /// </summary>
        private void CalcDiffAmt(DataGridViewRow row)
        {
            if (row == null || bindingSourceDet.Current == null)
            {
                return;
            }
            using (DataTable TblBills = new DataTable())
            {
                string cSql = " select isnull(Adj.Amount,0)";
                // Outstanding = Amount − received (rounded to whole units) − less totals − returns
                // + add totals (each rounded to 2 decimals). Example: 1000 − 300 − 10 − 50 + 0 =
                // 640.
                cSql = cSql + " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0)";
                cSql = cSql + " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)";
                cSql = cSql + " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2)";
                cSql = cSql + " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt,";
                cSql = cSql + " round(isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),2) RecAmt, isnull(Adj.VouNo,0) VouNo,isnull(Adj.VouChr,'') VouChr,Adj.Date,isnull(Adj.Amount,0) Amount ";

                cSql = cSql + " from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj ";
                cSql = cSql + " Where isnull(Adj.AdjBillId,0) = " + ((SaleRcptDet)bindingSourceDet.Current).AdjBillId.ToInt32().ToString();
                BaseClass.FillTable(TblBills, cSql);
                if (TblBills.Rows.Count > 0)
                {
                    row.Cells[ColRecAmt.Name].Value = TblBills.Rows[0]["RecAmt"].ToDouble();
                    row.Cells[ColNetOsAmt.Name].Value = TblBills.Rows[0]["NetOsAmt"].ToDouble();
                    row.Cells[ColBillNo.Name].Value = TblBills.Rows[0]["VouNo"].ToInt32();
                    row.Cells[ColInvChr.Name].Value = TblBills.Rows[0]["VouChr"].Tostring().Trim();
                    row.Cells[ColBillDate.Name].Value = TblBills.Rows[0]["Date"].ToDateTime();
                    row.Cells[ColBillAmt.Name].Value = TblBills.Rows[0]["Amount"].ToDouble();
                }
            }
        }

        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The bill cells are unbound, so a receipt's lines shown again are filled from their
            // bills here. The binding position is moved to each row so Current is that row's line.
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                // The grid's new-row placeholder has no line behind it and is skipped.
                if (!grdPurc.Rows[i].IsNewRow)
                {
                    bindingSourceDet.Position = i;
                    CalcDiffAmt(grdPurc.Rows[i]);
                }
            }
        }

        /// <summary>
        /// Looks up a pending sale bill by number and character and fills the current line from it.
        /// A blank number, or a number with several matches, opens a selection list; a single match
        /// is taken directly. It returns false only when a typed number matches no bill.
        /// </summary>
        private bool ListFromChallan(int nInvNo, string InvChr, bool lFromKeyPress = false)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return true;
            }
            // The line's existing voucher line and journal effect are removed first. Because lNull
            // defaults to true, the line's book and cheque details are also cleared, and its
            // account and amount too unless the current cell is in the book column.
            RemoveBankAndJvEffect();
            string cFilter = " where 1 = 1";
            string cInvNo = "";
            bool lReturn = true;
            Point oPoint = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);
            // cInvNo is still empty here, so the key is always built from the arguments. Example:
            // character "A" and number 101 give "A-101"; no character gives "101".
            if (cInvNo.Tostring().Trim() == "")
            {
                if (InvChr.Tostring().Trim() != "")
                {
                    cInvNo = cInvNo + InvChr.Tostring().Trim() + "-";
                }
                if (nInvNo > 0)
                {
                    cInvNo += nInvNo.Tostring().Trim();
                }
            }
            if (cInvNo != "")
            {
                cFilter = cFilter + " And isnull(Adj.BillNoChr,'') = " + cInvNo.v2c();
            }
            string cQuery = "select Adj.BillNoChr,Adj.VouNo,isnull(Adj.cType,'') Type,Adj.Date,AcMst.AccName,isnull(Adj.Amount,0) Amount, (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt, round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),0) as NetBillAmt,";
            cQuery = cQuery + "isnull(Adj.Amount,0)";
            cQuery = cQuery + "- Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0)";
            cQuery = cQuery + "- Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)";
            cQuery = cQuery + "- Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2)";
            cQuery = cQuery + "+ Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt,";
            // DueDays is the number of days from the bill date to the receipt date in txtSerialDt.
            cQuery = cQuery + "isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd, isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess, isnull(Adj.PrevRecAmt,0) PrevRecAmt,isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.DrAcId,0) AccId, datediff(d,Adj.Date,convert(date," + this.txtSerialDt.Text.Tostring().v2c("D") + ") ) as DueDays ";
            cQuery = cQuery + "from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj ";
            cQuery = cQuery + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj.DrAcId = AcMst.AccId";
            cQuery = cQuery + cFilter;
            // Only receipt-type sale bills whose status is not 'C' are listed.
            cQuery = cQuery + " And Adj.Mode = " + "RCPT".v2c();
            cQuery = cQuery + " And Adj.Entry = " + "SALE".v2c();
            cQuery = cQuery + " And isnull(Adj.Status,'') <> " + "C".v2c();
            cQuery = cQuery + " Order By isnull(adj.BillNoChr,'')";
            DataTable TblList = new DataTable();
            BaseClass.FillTable(TblList, cQuery);
            // A typed number that matches nothing shows a message and stops. The line has already
            // been cleared by the removal step above.
            if (TblList.Rows.Count == 0 && nInvNo > 0)
            {
                MessageBox.Show("This BillNo not found" + "\n" + "Use SPACEBAR To Open List", "Delta Ledgers");
                return false;
            }
            List<DataRowView> listSelectedRow = new List<DataRowView>();
            // The list opens when browsing (number 0, from the spacebar) or when a number matches
            // more than one bill.
            if (nInvNo == 0 || ((nInvNo > 0) && (TblList.Rows.Count > 1)))
            {
                Liabrary.frmSelectionList oSelectionList = new Liabrary.frmSelectionList(cQuery, this.Name, Code, grdPurc.CurrentCell.OwningColumn.Name, null, '\0', oPoint, null, TblList, null, "", null, true);
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    listSelectedRow.Add(oSelectionList.Result[0]);
                }
            }
            else if (TblList.Rows.Count > 0)
            {
                listSelectedRow.Add(TblList.DefaultView[0]);
            }
            if (listSelectedRow != null && listSelectedRow.Count > 0)
            {
                string cInvChr = "";
                // The bill character is the part of BillNoChr before the first hyphen. Example:
                // "A-101" gives "A"; "101" gives "".
                if (listSelectedRow[0]["BillNoChr"].Tostring().Contains("-"))
                {
                    cInvChr = listSelectedRow[0]["BillNoChr"].Tostring().Trim();
                    int nHifn = cInvChr.IndexOf('-');
                    if (nHifn > 0)
                    {
                        cInvChr = cInvChr.Substring(0, nHifn);
                    }
                }
                // The bill's RecordId becomes the line's SaleId, and its AdjBillId links the line
                // to the bill. The line's AdjBill received amounts are then refreshed from the
                // list row.
                if (listSelectedRow[0]["RecordId"].ToInt32() > 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).SaleId = listSelectedRow[0]["RecordId"].ToInt32();
                }
                int nAdjBillId = listSelectedRow[0]["AdjBillId"].ToInt32();
                if (listSelectedRow[0]["AdjBillId"].ToInt32() > 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).AdjBillId = nAdjBillId;
                    if (nAdjBillId > 0)
                    {
                        SaleRcptmstService.Reference((SaleRcptDet)bindingSourceDet.Current);
                    }
                    if (((SaleRcptDet)bindingSourceDet.Current).AdjBill != null)
                    {
                        ((SaleRcptDet)bindingSourceDet.Current).AdjBill.PrevRecAmt = listSelectedRow[0]["PrevRecAmt"].ToDouble();
                        ((SaleRcptDet)bindingSourceDet.Current).AdjBill.RecAmt = listSelectedRow[0]["RecAmt"].ToDouble();
                    }
                }
                if (listSelectedRow[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).AccId = listSelectedRow[0]["AccId"].ToInt32();
                }
                // Fills the unbound display cells. The received amount is the previous plus
                // current receipts, rounded to 2 decimals.
                grdPurc.CurrentRow.Cells[ColRecAmt.Name].Value = Math.Round((listSelectedRow[0]["PrevRecAmt"].ToDouble() + listSelectedRow[0]["RecAmt"].ToDouble()), 2).Tostring().Trim();
                grdPurc.CurrentRow.Cells[ColBillNo.Name].Value = listSelectedRow[0]["VouNo"].Tostring().Trim();
                grdPurc.CurrentRow.Cells[ColInvChr.Name].Value = cInvChr;
                grdPurc.CurrentRow.Cells[ColBillDate.Name].Value = listSelectedRow[0]["Date"].ToDateTime();
                grdPurc.CurrentRow.Cells[ColBillAmt.Name].Value = listSelectedRow[0]["Amount"].ToDouble();
                grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value = listSelectedRow[0]["NetOsAmt"].ToDouble();
                // From the second row on, the previous row's book is carried forward. Its cheque
                // bank and cheque number are carried forward only when both rows belong to the
                // same party, so several bills paid by one cheque need the cheque entered once.
                if (grdPurc.CurrentRow.Index > 0)
                {
                    int nLAccId = grdPurc.Rows[grdPurc.CurrentRow.Index - 1].Cells[ColAccId.Name].Value.ToInt32();
                    int nBookId = grdPurc.Rows[grdPurc.CurrentRow.Index - 1].Cells[ColBookId.Name].Value.ToInt32();
                    int nChqBankId = grdPurc.Rows[grdPurc.CurrentRow.Index - 1].Cells[ColChqBankId.Name].Value.ToInt32();
                    DateTime dChqDate = grdPurc.Rows[grdPurc.CurrentRow.Index - 1].Cells[ColChqBankId.Name].Value.ToDateTime();
                    int nChqNo = grdPurc.Rows[grdPurc.CurrentRow.Index - 1].Cells[ColChqNo.Name].Value.ToInt32();
                    if (nBookId > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColBookId.Name].Value = nBookId;
                        ((SaleRcptDet)bindingSourceDet.Current).BookId = nBookId;
                    }
                    if (nLAccId == listSelectedRow[0]["AccId"].ToInt32())
                    {
                        if (nChqBankId > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColChqBankId.Name].Value = nChqBankId;
                            ((SaleRcptDet)bindingSourceDet.Current).ChqBankId = nChqBankId;
                        }
                        if (dChqDate.Year > 2000)
                        {
                            grdPurc.CurrentRow.Cells[ColChqBankId.Name].Value = dChqDate;
                            ((SaleRcptDet)bindingSourceDet.Current).ChqDate = dChqDate;
                        }
                        ((SaleRcptDet)bindingSourceDet.Current).ChqNo = nChqNo;
                    }
                }
            }
            else
            {
                // When nothing was chosen, this message is shown and the method still returns
                // true.
                MessageBox.Show("There is no Pending Sale Bill...", "Delta Ledgers : Alert... ");
            }
            return lReturn;
        }

        /// <summary>
        /// Runs after the base form's save. It stamps the creating or modifying user by mode,
        /// writes the receipt with Edit (existing id) or Create (id 0), offers printing when
        /// lPrintAlert is set, and refreshes the view list.
        /// </summary>
        private void frmSaleRcptMst_SaveAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SaleRcptmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                SaleRcptmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (SaleRcptmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                SaleRcptmst.MdfBy = GlobalVars.gnUserID;
            }
            if (SaleRcptmst.SaleRcptId != 0)
            {
                SaleRcptmstService.Edit(SaleRcptmst);
            }
            else
            {
                SaleRcptmstService.Create(SaleRcptmst);
                // The new id is kept. FillViewTable then sets nSearchId again to the last listed
                // row whenever the list has rows.
                nSearchId = SaleRcptmst.SaleRcptId.ToInt32();
            }
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Delta Ledgers", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            FillViewTable();
        }
        /// <summary>
        /// Undoes the voucher side of the current line when it has a BankDetId. It unlinks and
        /// deletes the voucher line, deletes the voucher header if no lines remain, and deletes the
        /// voucher's journal entries. With lNull true, the line's book and cheque details are
        /// cleared as well.
        /// </summary>
        private void RemoveBankAndJvEffect(bool lNull = true)
        {
            if (bindingSourceDet != null && ((SaleRcptDet)bindingSourceDet.Current).BankDetId.ToInt32() > 0)
            {
                int nBankId = 0;
                // These defaults are passed to DeleFromJournal if the voucher line is not found.
                string cEntry = "BANK";
                string cMode = "BVR";
                using (DataTable TblDel = new DataTable())
                {
                    int nBankDetId = ((SaleRcptDet)bindingSourceDet.Current).BankDetId.ToInt32();
                    string cSql = "Select isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Mode, isnull(BankDet.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId Where isnull(BankDet.BankDetId,0) = " + nBankDetId.ToString();
                    BaseClass.FillTable(TblDel, cSql);
                    if (TblDel.Rows.Count > 0)
                    {
                        nBankId = TblDel.Rows[0]["BankId"].ToInt32();
                        cEntry = TblDel.Rows[0]["Entry"].Tostring().Trim().ToUpper();
                        cMode = TblDel.Rows[0]["Mode"].Tostring().Trim().ToUpper();
                    }
                    // SaleRcptDet.BankDetId refers to the voucher line: the link is saved cleared
                    // before the line is deleted.
                    ((SaleRcptDet)bindingSourceDet.Current).BankDetId = null;
                    SaleRcptmstService.Edit(SaleRcptmst);
                    cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankDet Where isnull(BankDetId,0) = " + nBankDetId.ToString();
                    BaseClass.ExecuteSQL(cSql);
                    using (DataTable TblChk = new DataTable())
                    {
                        // Checks whether any lines of the voucher remain. A voucher left with none
                        // is deleted.
                        cSql = "Select isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet Where isnull(BankDet.BankId,0) = " + nBankId.ToString();
                        BaseClass.FillTable(TblChk, cSql);
                        if (TblChk.Rows.Count == 0)
                        {
                            cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankId,0) = " + nBankId.ToString();
                            BaseClass.ExecuteSQL(cSql);
                        }
                    }
                    // All journal entries of the voucher are deleted, including those of its
                    // remaining lines. They come back only when UpdateBankMstAndJournalMst next
                    // runs for the voucher.
                    BaseClass.DeleFromJournal(nBankId, cEntry);
                }
                if (lNull)
                {
                    ((SaleRcptDet)bindingSourceDet.Current).BookId = null;
                    ((SaleRcptDet)bindingSourceDet.Current).ChqBankId = null;
                    ((SaleRcptDet)bindingSourceDet.Current).ChqName = "";
                    ((SaleRcptDet)bindingSourceDet.Current).ChqNo = 0;
                    ((SaleRcptDet)bindingSourceDet.Current).ChqDate = null;
                    // When the book column triggered the removal, the account and adjusted amount
                    // stay so that the line can be rebooked.
                    if (grdPurc.CurrentCell.OwningColumn.Name != ColBookId.Name)
                    {
                        ((SaleRcptDet)bindingSourceDet.Current).AccId = null;
                        ((SaleRcptDet)bindingSourceDet.Current).AdjAmt = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user deletes a grid row. After confirmation it removes the line's voucher
        /// line, deletes the line itself, and, while rows remain, drops an emptied voucher and
        /// rebuilds its journal and the totals. A No answer cancels the delete.
        /// </summary>
        private void grdPurc_UserDeletingRow(System.Object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                if (bindingSourceDet.Current != null)
                {
                    int nBankId = 0;
                    string cEntry = "BANK";
                    string cMode = "BVR";
                    using (DataTable TblDel = new DataTable())
                    {
                        // The deleted row's own line is used, not bindingSourceDet.Current. A line
                        // with no voucher gives id 0, so nothing is found and nBankId stays 0.
                        int nBankDetId = ((SaleRcptDet)e.Row.DataBoundItem).BankDetId.ToInt32();
                        string cSql = "Select isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Mode, isnull(BankDet.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId Where isnull(BankDet.BankDetId,0) = " + nBankDetId.ToString();
                        BaseClass.FillTable(TblDel, cSql);
                        if (TblDel.Rows.Count > 0)
                        {
                            nBankId = TblDel.Rows[0]["BankId"].ToInt32();
                            cEntry = TblDel.Rows[0]["Entry"].Tostring().Trim().ToUpper();
                            cMode = TblDel.Rows[0]["Mode"].Tostring().Trim().ToUpper();
                        }
                        // SaleRcptDet.BankDetId refers to the voucher line: the link is saved cleared
                        // before the line is deleted.
                        ((SaleRcptDet)e.Row.DataBoundItem).BankDetId = null;
                        SaleRcptmstService.Edit(SaleRcptmst);
                        cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankDet Where isnull(BankDetId,0) = " + nBankDetId.ToString();
                        BaseClass.ExecuteSQL(cSql);
                    }
                    // The grid's own delete is cancelled. The line is deleted through the service
                    // and then removed from the detail source, which removes the grid row.
                    e.Cancel = true;
                    SaleRcptmstService.DeleteSaleRcptDet((SaleRcptDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    bindingSourceDet.CurrencyManager.Refresh();
                    // The emptied-voucher cleanup, journal rebuild and totals run only while the
                    // grid still shows rows.
                    if (this.grdPurc.Rows.Count > 0)
                    {
                        using (DataTable TblChk = new DataTable())
                        {
                            string cSql = "Select isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet Where isnull(BankDet.BankId,0) = " + nBankId.ToString();
                            BaseClass.FillTable(TblChk, cSql);
                            if (TblChk.Rows.Count == 0)
                            {
                                cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankId,0) = " + nBankId.ToString();
                                BaseClass.ExecuteSQL(cSql);
                            }
                        }
                        // If the voucher was deleted just above, Details finds nothing and only
                        // its journal entries are removed. Otherwise the journal is rebuilt from
                        // the remaining lines.
                        UpdateBankMstAndJournalMst(nBankId, cEntry, cMode);
                        UpdateValues();
                        CallFooterTotal();
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void frmSaleRcptMst_InsertBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Picks the receipt to show and loads it read-only. The id comes from the passed combo
        /// (item 2), from an SQL filter stored in the View button's Tag (first match by serial
        /// number), or from a selection list over TblSaleRcptMst when the button is clicked with an
        /// empty Tag.
        /// </summary>
        private async void frmSaleRcptMst_View_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || cTag != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // A Tag ending in ")" gets the Code condition inserted before that
                    // parenthesis. Example: " And (SerialNo > 5)" becomes " And (SerialNo > 5 And
                    // isnull(SaleRcptMst.Code,'') = <Code>)".
                    if (cTag != "" && cTag.Substring(cTag.Trim().Length - 1) == ")")
                    {
                        cTag = cTag.Remove(cTag.Trim().Length - 1);
                        cTag = cTag + " And isnull(SaleRcptMst.Code,'') = " + Code.v2c() + ")";
                    }
                    using (DataTable TblQry = new DataTable())
                    {
                        string cBranchFilter = "";
                        // Receipts are limited to the user's branch only when a branch id above 0
                        // is set.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cBranchFilter = cBranchFilter + " And isnull(SaleRcptMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        string cSql = "Select isnull(SaleRcptMst.SaleRcptId,0) SaleRcptId From " + GlobalVars.gCurDatabase + ".dbo.SaleRcptMst";
                        cSql = cSql + " Where 1 = 1" + " And isnull(SaleRcptMst.Code,'') = " + Code.v2c()  + cBranchFilter + cTag;
                        cSql = cSql + " Order By isnull(SaleRcptMst.SerialNo,0)";
                        BaseClass.FillTable(TblQry, cSql);
                        if (TblQry.Rows.Count > 0)
                        {
                            nSearchId = TblQry.Rows[0]["SaleRcptId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string cCode = "";
                string cName = this.Name;
                string cQuery = "";
                string cControl = ((ToolStripButton)sender).Name;
                char cSpaceBar = (char)0;
                Liabrary.frmSelectionList oSelectionList;
                oSelectionList = new Liabrary.frmSelectionList(cCode, cName, cQuery, cControl, null, (char)cSpaceBar, new Point(), null, TblSaleRcptMst, null, "", null, true);
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["SaleRcptId"].ToInt32();
                }
            }
            await FilterSaleRcptMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            this.grdPurc.Enabled = true;
            // Viewing leaves the grid enabled but read-only; InsertAfter and EditAfter make it
            // editable again.
            this.grdPurc.ReadOnly = true;
            CallFooterTotal();
        }

        private void frmSaleRcptMst_Print_Click(Object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        /// <summary>
        /// Builds the print data: one row per line of every receipt whose serial falls in the
        /// inclusive range and matches the serial character, Entry and Code. Company details from
        /// GlobalVars are added as literal columns, and each row carries the receipt's total
        /// adjusted amount.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {
            DataTable dt = new DataTable();
            // Single quotes in company values are doubled so the literals stay valid SQL. Example:
            // A'B becomes 'A''B'.
            string cSql = "Select isnull(SaleRcptMst.SaleRcptId,0) SaleRcptId, '" + GlobalVars.gcCompName.Tostring().Replace("'", "''") + "' as CompanyName,'" + GlobalVars.gcCompAdd1.Tostring().Replace("'", "''") + "' as CompAdd1,'" + GlobalVars.gcCompAdd2.Tostring().Replace("'", "''") + "' as CompAdd2,'" + GlobalVars.gcCompAdd3.Tostring().Replace("'", "''") + "' as CompAdd3,'" + GlobalVars.gcCompCity.Tostring().Replace("'", "''") + "' as CompCity,'" + GlobalVars.gcCompState.Tostring().Replace("'", "''") + "' as CompState,'" + GlobalVars.gcCompRemarks.Tostring().Replace("'", "''") + "' as CompRemarks,'" + GlobalVars.gcCompCaption.Tostring().Replace("'", "''") + "' as CompCaption,'" + GlobalVars.gcCompCountry.Tostring().Replace("'", "''") + "' as CompCountry,'" + GlobalVars.gcCompBankName.Tostring().Replace("'", "''") + "' as CompBankName,'" + GlobalVars.gcCompBankBranch.Tostring().Replace("'", "''") + "' as CompBankBranch,'" + GlobalVars.gcCompBankAcNo.Tostring().Replace("'", "''") + "' as CompBankAcNo,'" + GlobalVars.gcCompBankIFSC.Tostring().Replace("'", "''") + "' as CompBankIFSC,'" + GlobalVars.gcCompPhoneNo.Tostring().Replace("'", "''") + "' as CompPhone,'" + GlobalVars.gcCompCstNo.Tostring().Replace("'", "''") + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + GlobalVars.gcCompGstNo.Tostring().Replace("'", "''") + "' as CompGstNo,'" + GlobalVars.gcCompNewGstNo.Tostring().Replace("'", "''") + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, isnull(UserMst.UserName,'') UserName, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ";
            cSql = cSql + "isnull(SaleRcptMst.SerialNo,0) SerialNo,isnull(SaleRcptMst.SerialChr,'') SerialChr, convert(varchar(10),SaleRcptMst.SerialDt,3) SerialDt, isnull(AgentMst.AccName,'') AgentName,isnull(SaleRcptMst.Remarks,'') Remarks, ";
            cSql = cSql + "isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.TinNo,'') TinNo, isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, ";
            cSql = cSql + "isnull(BookMst.AccName,'') BookName,isnull(SaleRcptDet.AdjAmt,0) AdjAmt, isnull(SaleRcptDet.Remarks,'') DetRemarks,SumDet.TotAdjAmt ";
            cSql = cSql + "From " + GlobalVars.gCurDatabase + ".dbo.SaleRcptMst ";
            cSql = cSql + "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRcptMst.CrtBy ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet on SaleRcptDet.SaleRcptId = SaleRcptMst.SaleRcptId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRcptMst.AgentId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRcptDet.BookId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleRcptDet.AccId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId ";
            cSql = cSql + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId ";
            cSql = cSql + "left join ( select sumDet.SaleRcptId,isnull(sum(SumDet.AdjAmt),0) TotAdjAmt ";
            cSql = cSql + "             From " + GlobalVars.gCurDatabase + ".dbo.SaleRcptDet SumDet ";
            cSql = cSql + "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleRcptMst on SaleRcptMst.SaleRcptId = SumDet.SaleRcptId ";
            // The derived table adds up AdjAmt per receipt, so every line row of a receipt carries
            // the same TotAdjAmt.
            cSql = cSql + "             where SumDet.SaleRcptId = SaleRcptMst.SaleRcptId group by SumDet.SaleRcptId)";
            cSql = cSql + "             SumDet on SumDet.SaleRcptId = SaleRcptMst.SaleRcptId ";
            // SerialChr must match exactly, and because of isnull an empty character also matches
            // a null one.
            cSql = cSql + "where isnull(SaleRcptMst.SerialNo,0) between " + nFSerialNo.ToString() + " And " + nTSerialNo.ToString() + " And isnull(SaleRcptMst.SerialChr,'') = " + cInvChr.v2c() + " And isnull(SaleRcptMst.Entry,'') = " + Entry.v2c() + " And isnull(SaleRcptMst.Code,'') = " + Code.v2c();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }
        /// <summary>
        /// Prints, previews or mails the current receipt once for each print template set for this
        /// form and menu. The option dialog can widen the serial range, and a template's DefCopy
        /// above 0 sets the default copies and printer.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> listVouFileName = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName);
            foreach (string cFileName in listVouFileName)
            {
                DataRow drFormExcel = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cFileName);
                int nDefCopy = 1;
                string cDefPrinter = "";

                if (drFormExcel != null && drFormExcel["DefCopy"].ToInt32() > 0)
                {
                    nDefCopy = drFormExcel["DefCopy"].ToInt32();
                    cDefPrinter = drFormExcel["DefPrinter"].Tostring().Trim();
                }
                // An empty template name ends the whole loop, not just this template.
                if (cFileName == "")
                {
                    return;
                }
                int nInvNo = ((SaleRcptMst)bindingSource.Current).SerialNo.ToInt32();
                int vInvNo = 0;
                string cFilter = " Where 1 = 1";
                Liabrary.frmPrintOption oPrnt = new Liabrary.frmPrintOption(sender, nInvNo, nInvNo, "", "", nDefCopy, vInvNo, cFilter);
                oPrnt.ShowDialog();
                var msg = oPrnt.Tag.Tostring().Trim();
                // Closing or cancelling the dialog also ends the loop, so the remaining templates
                // are skipped.
                if (msg == "" || msg == "Cancel")
                {
                    return;
                }
                bool lPreview = false;
                if (msg == "Preview")
                {
                    lPreview = true;
                }
                int nCopy = oPrnt.nCopy;
                int nFSerialNo = oPrnt.nFInvNo;
                // The data uses the range and character chosen in the dialog, not the receipt on
                // screen.
                DataTable dt = GetPrintTable(oPrnt.nFInvNo, oPrnt.nTInvNo, oPrnt.cInvChr, oPrnt.cTaxType);

                if (msg == "Mail")
                {
                    Liabrary.frmeMailStatus oMailNow = new Liabrary.frmeMailStatus(dt, cFileName, "SaleRcptId");
                    oMailNow.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dt, cFileName, "SaleRcptId", lPreview, nCopy, false, "", cDefPrinter);
                }
            }
        }
        /// <summary>
        /// While the serial box has focus and holds a positive number, another receipt with the
        /// same number, Entry and Code rejects it: a message is shown and the focus stays in the
        /// box. The check is the same one SaveBefore uses.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            int nSerialNo = ((ZalverioTextBox)sender).Text.ToInt32();
            if (this.txtSerialNo.Focused && this.txtSerialNo.Text.ToInt32() > 0)
            {
                string cFilter = " And isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c() + " And isnull(SaleRcptId,0) <> " + ((SaleRcptMst)bindingSource.Current).SaleRcptId.ToInt32().ToString();
                var obj = BaseClass.FindByPrimKey("SaleRcptMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, cFilter);
                if (obj != null)
                {
                    MessageBox.Show("This number alreay Exists", "Delta Ledgers : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Before editing, the add/less setup is read again from AddlessMst.
        /// </summary>
        private void frmSaleRcptMst_EditBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetAddLessColumns(false);
        }

        /// <summary>
        /// Deletes the receipt on a worker thread and then refreshes the view list. The voucher
        /// lines were already removed in DeleteBefore.
        /// </summary>
        private async void frmSaleRcptMst_DeleteAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() =>
            {
                SaleRcptmstService.Delete(SaleRcptmst.SaleRcptId.ToInt32());
            });
            // Runs after the await, back on the form's thread, and also sets nSearchId to the last
            // listed receipt.
            FillViewTable();
        }

        /// <summary>
        /// A receipt date outside the financial year bounds (inclusive) shows a message and puts
        /// the focus back on the date. Leaving the field is not cancelled.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || this.txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range " + "\n" + "Between : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Delta Ledgers", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                this.txtSerialDt.Focus();
            }
        }

        /// <summary>
        /// Draws the header bands from RepHeaders over the column headers. Each band starts at its
        /// first column's header rectangle, is widened by the following columns up to its last
        /// column, is inset by 1 pixel, and is as tall as its text plus 5 pixels. A band whose row
        /// number is higher than the previous band's is moved down by the previous band's height.
        /// </summary>
        private void grdPurc_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (this.grdPurc.Columns.Count <= 0)
            {
                return;
            }
            bool IsFirstLoop = true;
            int nHeight = 0;
            int nPrevRow = 0;
            int nLoopHeight = 0;
            foreach (var dtHeaders in RepHeaders)
            {
                // Bands sharing a row number share one vertical offset. Example: two bands in row
                // 1 both start at offset 0; a band in row 2 starts below them.
                if (dtHeaders.Item1 > nPrevRow && (!IsFirstLoop))
                {
                    nHeight = nHeight + nLoopHeight;
                }
                nPrevRow = dtHeaders.Item1;
                IsFirstLoop = false;
                int nMaxcol = 11;
                int nFromCol = dtHeaders.Item2;
                int nToCol = dtHeaders.Item3;
                // -1 stands for the first column as a start and for column 11 as an end.
                if (nFromCol == -1)
                {
                    nFromCol = 0;
                }
                if (nToCol == -1)
                {
                    nToCol = nMaxcol;
                }
                // Before Load completes, out-of-range columns are reported and clamped. Afterwards
                // they are used as given.
                if (nFromCol > nMaxcol && !lLoadCompete)
                {
                    MessageBox.Show("Report Header Start Column out of range." + "\n" + "Starting column is change from " + nFromCol.ToString() + " To 0", "Delta Ledgers");
                    nFromCol = 0;
                }
                if (nToCol > nMaxcol && !lLoadCompete)
                {
                    MessageBox.Show("Report Header End Column out of range." + "\n" + "End column is change from " + nToCol.ToString() + " To " + nMaxcol.ToString(), "Delta Ledgers");
                    nToCol = nMaxcol;
                }
                string hText = string.Empty;
                hText = dtHeaders.Item4;
                Rectangle r = grdPurc.GetCellDisplayRectangle(nFromCol, -1, false);
                DataGridViewCellStyle oCellStyle = new DataGridViewCellStyle();
                int nFontSize = dtHeaders.Item6;
                string cFontName = dtHeaders.Item7;
                if (dtHeaders.Item5 == enumFontStyle.Bold)
                {
                    oCellStyle.Font = new Font(cFontName, nFontSize, FontStyle.Bold);
                }
                else if (dtHeaders.Item5 == enumFontStyle.Italics)
                {
                    oCellStyle.Font = new Font(cFontName, nFontSize, FontStyle.Italic);
                }
                int nSize = (int)e.Graphics.MeasureString(hText, oCellStyle.Font).Height + 5;
                r.Height = nSize;
                int nWidth = 0;
                // The width adds the columns after the first one up to the last. Example: a band
                // over columns 10 to 11 adds the width of column 11 to column 10's rectangle.
                for (int j = nFromCol + 1; j <= nToCol; j++)
                {
                    nWidth = nWidth + grdPurc.Columns[j].Width;
                }
                r.X += 1;
                r.Y += nHeight + 1;
                r.Width = r.Width + nWidth - 2;
                nLoopHeight = r.Height;
                e.Graphics.FillRectangle(new SolidBrush(dtHeaders.Rest.Item2), r);
                StringFormat oFormat = BaseClass.SetFormat(dtHeaders.Rest.Item1);
                e.Graphics.DrawString(hText, oCellStyle.Font, new SolidBrush(dtHeaders.Rest.Item3), r, oFormat);
            }
        }
        /// <summary>
        /// Sets up the five add/less column pairs. All ten columns are hidden, and then the ones
        /// marked visible are shown. With lEdit false the setup comes from the first AddlessMst row
        /// for module "Receipt"; with lEdit true it comes from the current line's stored fields.
        /// Each pair gets a tag array of its settings and a header band with its caption, and the
        /// header height is set to fit the bands.
        /// </summary>
        private void SetAddLessColumns(bool lEdit)
        {
            string cFld1Caption = "";
            string cFld2Caption = "";
            string cFld3Caption = "";
            string cFld4Caption = "";
            string cFld5Caption = "";
            MakeAdLsColsVisible(false);
            string cModule = "Receipt";
            if (!lEdit)
            {
                string cSql = " select  isnull(Fld1Caption,'') Fld1Caption,isnull(Fld1Perc,0) Fld1Perc,isnull(Fld1AdLsSign,'') Fld1AdLsSign,isnull(Fld1AccId,0) Fld1AccId,isnull(Fld1Visible,'') Fld1Visible,isnull(Fld1Formula,'') Fld1Formula, isnull(Fld2Caption,'') Fld2Caption,isnull(Fld2Perc,0) Fld2Perc,isnull(Fld2AdLsSign,'') Fld2AdLsSign,isnull(Fld2AccId,0) Fld2AccId,isnull(Fld2Visible,'') Fld2Visible,isnull(Fld2Formula,'') Fld2Formula, isnull(Fld3Caption,'') Fld3Caption,isnull(Fld3Perc,0) Fld3Perc,isnull(Fld3AdLsSign,'') Fld3AdLsSign,isnull(Fld3AccId,0) Fld3AccId,isnull(Fld3Visible,'') Fld3Visible,isnull(Fld3Formula,'') Fld3Formula, isnull(Fld4Caption,'') Fld4Caption,isnull(Fld4Perc,0) Fld4Perc,isnull(Fld4AdLsSign,'') Fld4AdLsSign,isnull(Fld4AccId,0) Fld4AccId,isnull(Fld4Visible,'') Fld4Visible,isnull(Fld4Formula,'') Fld4Formula, isnull(Fld5Caption,'') Fld5Caption,isnull(Fld5Perc,0) Fld5Perc,isnull(Fld5AdLsSign,'') Fld5AdLsSign,isnull(Fld5AccId,0) Fld5AccId,isnull(Fld5Visible,'') Fld5Visible,isnull(Fld5Formula,'') Fld5Formula  from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where module = " + cModule.v2c();

                using (DataTable TblAddLess = new DataTable())
                {
                    BaseClass.FillTable(TblAddLess, cSql);
                    if (TblAddLess.Rows.Count > 0)
                    {
                        // A field is shown only when its FldNVisible value converts to true. Its
                        // caption becomes the upper-cased caption followed by its sign. Example:
                        // "Disc" with "-" gives "DISC(-)".
                        if (TblAddLess.Rows[0]["Fld1Visible"].ToBool())
                        {
                            cFld1Caption = TblAddLess.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper() + "(" + TblAddLess.Rows[0]["Fld1AdlsSign"].Tostring().Trim() + ")";
                            ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                        }
                        if (TblAddLess.Rows[0]["Fld2Visible"].ToBool())
                        {
                            cFld2Caption = TblAddLess.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper() + "(" + TblAddLess.Rows[0]["Fld2AdlsSign"].Tostring().Trim() + ")";
                            ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                        }
                        if (TblAddLess.Rows[0]["Fld3Visible"].ToBool())
                        {
                            cFld3Caption = TblAddLess.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper() + "(" + TblAddLess.Rows[0]["Fld3AdlsSign"].Tostring().Trim() + ")";
                            ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                        }
                        if (TblAddLess.Rows[0]["Fld4Visible"].ToBool())
                        {
                            cFld4Caption = TblAddLess.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper() + "(" + TblAddLess.Rows[0]["Fld4AdlsSign"].Tostring().Trim() + ")";
                            ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                        }
                        if (TblAddLess.Rows[0]["Fld5Visible"].ToBool())
                        {
                            cFld5Caption = TblAddLess.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper() + "(" + TblAddLess.Rows[0]["Fld5AdlsSign"].Tostring().Trim() + ")";
                            ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                        }

                        // The same array object is stored on both columns of the pair. Every value
                        // is upper-cased, including the formula.
                        string[] cFldValue = new string[] { TblAddLess.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld1Perc"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld1AdLsSign"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld1AccId"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld1Formula"].Tostring().Trim().ToUpper() };
                        ColFld1Perc.Tag = cFldValue;
                        ColFld1Amount.Tag = cFldValue;
                        cFldValue = new string[] { TblAddLess.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld2Perc"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld2AdLsSign"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld2AccId"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld2Formula"].Tostring().Trim().ToUpper() };
                        ColFld2Perc.Tag = cFldValue;
                        ColFld2Amount.Tag = cFldValue;
                        cFldValue = new string[] { TblAddLess.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld3Perc"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld3AdLsSign"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld3AccId"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld3Formula"].Tostring().Trim().ToUpper() };
                        ColFld3Perc.Tag = cFldValue;
                        ColFld3Amount.Tag = cFldValue;
                        cFldValue = new string[] { TblAddLess.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld4Perc"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld4AdLsSign"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld4AccId"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld4Formula"].Tostring().Trim().ToUpper() };
                        ColFld4Perc.Tag = cFldValue;
                        ColFld4Amount.Tag = cFldValue;
                        cFldValue = new string[] { TblAddLess.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld5Perc"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld5AdLsSign"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld5AccId"].Tostring().Trim().ToUpper(),
                            TblAddLess.Rows[0]["Fld5Formula"].Tostring().Trim().ToUpper() };
                        ColFld5Perc.Tag = cFldValue;
                        ColFld5Amount.Tag = cFldValue;
                    }
                }
            }
            else if (bindingSourceDet.Current != null)
            {
                cFld1Caption = ((SaleRcptDet)bindingSourceDet.Current).Fld1Caption.Tostring().Trim().ToUpper();
                string cFld1Perc = ((SaleRcptDet)bindingSourceDet.Current).Fld1Perc.Tostring().Trim();
                string cFld1AdLsSign = ((SaleRcptDet)bindingSourceDet.Current).Fld1AdLsSign.Tostring().Trim();
                string cFld1AccId = ((SaleRcptDet)bindingSourceDet.Current).Fld1AccId.Tostring().Trim();
                string cFld1Formula = ((SaleRcptDet)bindingSourceDet.Current).Fld1Formula.Tostring().Trim();
                if (cFld1Caption != "")
                {
                    ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                    cFld1Caption = cFld1Caption + "(" + cFld1AdLsSign + ")";
                }
                cFld2Caption = ((SaleRcptDet)bindingSourceDet.Current).Fld2Caption.Tostring().Trim().ToUpper();
                string cFld2Perc = ((SaleRcptDet)bindingSourceDet.Current).Fld2Perc.Tostring().Trim();
                string cFld2AdLsSign = ((SaleRcptDet)bindingSourceDet.Current).Fld2AdLsSign.Tostring().Trim();
                string cFld2AccId = ((SaleRcptDet)bindingSourceDet.Current).Fld2AccId.Tostring().Trim();
                string cFld2Formula = ((SaleRcptDet)bindingSourceDet.Current).Fld2Formula.Tostring().Trim();
                if (cFld2Caption != "")
                {
                    ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                    cFld2Caption = cFld2Caption + "(" + cFld2AdLsSign + ")";
                }
                cFld3Caption = ((SaleRcptDet)bindingSourceDet.Current).Fld3Caption.Tostring().Trim().ToUpper();
                string cFld3Perc = ((SaleRcptDet)bindingSourceDet.Current).Fld3Perc.Tostring().Trim();
                string cFld3AdLsSign = ((SaleRcptDet)bindingSourceDet.Current).Fld3AdLsSign.Tostring().Trim();
                string cFld3AccId = ((SaleRcptDet)bindingSourceDet.Current).Fld3AccId.Tostring().Trim();
                string cFld3Formula = ((SaleRcptDet)bindingSourceDet.Current).Fld3Formula.Tostring().Trim();
                if (cFld3Caption != "")
                {
                    ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                    cFld3Caption = cFld3Caption + "(" + cFld3AdLsSign + ")";
                }
                cFld4Caption = ((SaleRcptDet)bindingSourceDet.Current).Fld4Caption.Tostring().Trim().ToUpper();
                string cFld4Perc = ((SaleRcptDet)bindingSourceDet.Current).Fld4Perc.Tostring().Trim();
                string cFld4AdLsSign = ((SaleRcptDet)bindingSourceDet.Current).Fld4AdLsSign.Tostring().Trim();
                string cFld4AccId = ((SaleRcptDet)bindingSourceDet.Current).Fld4AccId.Tostring().Trim();
                string cFld4Formula = ((SaleRcptDet)bindingSourceDet.Current).Fld4Formula.Tostring().Trim();
                if (cFld4Caption != "")
                {
                    ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                    cFld4Caption = cFld4Caption + "(" + cFld4AdLsSign + ")";
                }
                cFld5Caption = ((SaleRcptDet)bindingSourceDet.Current).Fld5Caption.Tostring().Trim().ToUpper();
                string cFld5Perc = ((SaleRcptDet)bindingSourceDet.Current).Fld5Perc.Tostring().Trim();
                string cFld5AdLsSign = ((SaleRcptDet)bindingSourceDet.Current).Fld5AdLsSign.Tostring().Trim();
                string cFld5AccId = ((SaleRcptDet)bindingSourceDet.Current).Fld5AccId.Tostring().Trim();
                string cFld5Formula = ((SaleRcptDet)bindingSourceDet.Current).Fld5Formula.Tostring().Trim();
                if (cFld5Caption != "")
                {
                    ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                    cFld5Caption = cFld5Caption + "(" + cFld5AdLsSign + ")";
                }
                string[] cFldValue = new string[] { cFld1Caption, cFld1Perc, cFld1AdLsSign, cFld1AccId, cFld1Formula };
                ColFld1Perc.Tag = cFldValue;
                ColFld1Amount.Tag = cFldValue;
                cFldValue = new string[] { cFld2Caption, cFld2Perc, cFld2AdLsSign, cFld2AccId, cFld2Formula };
                ColFld2Perc.Tag = cFldValue;
                ColFld2Amount.Tag = cFldValue;
                cFldValue = new string[] { cFld3Caption, cFld3Perc, cFld3AdLsSign, cFld3AccId, cFld3Formula };
                ColFld3Perc.Tag = cFldValue;
                ColFld3Amount.Tag = cFldValue;
                cFldValue = new string[] { cFld4Caption, cFld4Perc, cFld4AdLsSign, cFld4AccId, cFld4Formula };
                ColFld4Perc.Tag = cFldValue;
                ColFld4Amount.Tag = cFldValue;
                cFldValue = new string[] { cFld5Caption, cFld5Perc, cFld5AdLsSign, cFld5AccId, cFld5Formula };
                ColFld5Perc.Tag = cFldValue;
                ColFld5Amount.Tag = cFldValue;
            }
            // In grid column order, the "AFTR ADLS" band sits over column 8 (ColDiffAmt), and each
            // field caption spans its Perc and Amount pair: 10–11, 12–13, 14–16 is not used;
            // 14–15, 16–17 and 18–19.
            string cFontName = "Arial Narrow";
            int nFontSize = 9;
            int nRow = 0;
            int nCol = 8;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(++nRow, nCol, nCol, "AFTR ADLS", enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol = 10;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRow, nCol, nCol + 1, cFld1Caption, enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol += 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRow, nCol, nCol + 1, cFld2Caption, enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol += 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRow, nCol, nCol + 1, cFld3Caption, enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol += 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRow, nCol, nCol + 1, cFld4Caption, enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol += 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRow, nCol, nCol + 1, cFld5Caption, enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nRow = 0;
            System.Windows.Forms.TextBox oText;
            oText = new System.Windows.Forms.TextBox();
            oText.Multiline = true;
            // The header height starts at 36 and grows by one font height for each new band row.
            // Example: all bands here are in row 1, so the height is 36 plus the height of a
            // 9-point Arial Narrow bold font.
            int nRowHt = 36;
            foreach (var Row in RepHeaders)
            {
                int nFromCol = Row.Item2;
                int nToCol = Row.Item3;
                string cCaption = Row.Item4;
                DataGridViewCellStyle oCellStyle = new DataGridViewCellStyle();
                nFontSize = Row.Item6;
                cFontName = Row.Item7;
                if (Row.Item5 == enumFontStyle.Bold)
                {
                    oCellStyle.Font = new Font(cFontName, nFontSize, FontStyle.Bold);
                }
                else if (Row.Item5 == enumFontStyle.Italics)
                {
                    oCellStyle.Font = new Font(cFontName, nFontSize, FontStyle.Italic);
                }
                if (Row.Item1 > nRow)
                {
                    oText.Text = cCaption;
                    oText.Font = oCellStyle.Font;
                    nRowHt += oText.Font.Height;
                }
                nRow = Row.Item1;
            }
            grdPurc.ColumnHeadersHeight = nRowHt;
            // The text box only served to measure font heights and is discarded.
            oText.Dispose();
        }

        /// <summary>
        /// Shows or hides all five Perc and Amount column pairs at once. SetAddLessColumns calls it
        /// with false before it shows the configured ones.
        /// </summary>
        private void MakeAdLsColsVisible(bool lVisible)
        {
            grdPurc.Columns[ColFld1Perc.Name].Visible = grdPurc.Columns[ColFld1Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld2Perc.Name].Visible = grdPurc.Columns[ColFld2Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld3Perc.Name].Visible = grdPurc.Columns[ColFld3Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld4Perc.Name].Visible = grdPurc.Columns[ColFld4Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld5Perc.Name].Visible = grdPurc.Columns[ColFld5Amount.Name].Visible = lVisible;
        }

        private void grdPurc_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // A space typed in the bill number column opens the full list of pending bills (number
            // 0), then the grid is repainted.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColBillNo.Name && e.KeyChar == ' ')
            {
                ListFromChallan(0, "", true);
                this.grdPurc.Invalidate();
            }
        }

        /// <summary>
        /// Runs before the base form deletes the receipt. After confirmation, for each line it
        /// unlinks and deletes the voucher line, drops the voucher header once it has no lines
        /// left, and rebuilds that voucher's journal; then it refreshes the totals. A No answer
        /// cancels the delete. The receipt itself is deleted later, in DeleteAfter.
        /// </summary>
        private void frmSaleRcptMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (MessageBox.Show(this, "Sure to Delete ?", "Delta Ledgers Alert Box", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (DataGridViewRow dr in grdPurc.Rows)
                {
                    if (!dr.IsNewRow)
                    {
                        // Moving the current cell to the row moves the binding position, so
                        // bindingSourceDet.Current is that row's line for the steps below.
                        grdPurc.CurrentCell = grdPurc[ColBillNo.Name, dr.Index];

                        int nBankDetId = ((SaleRcptDet)bindingSourceDet.Current).BankDetId.ToInt32();
                        int nBankId = 0;
                        string cEntry = "BANK";
                        string cMode = "BVR";
                        using (DataTable TblDel = new DataTable())
                        {
                            string cQry = "Select isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Mode, isnull(BankDet.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId Where isnull(BankDet.BankDetId,0) = " + nBankDetId.ToString();
                            BaseClass.FillTable(TblDel, cQry);
                            if (TblDel.Rows.Count > 0)
                            {
                                nBankId = TblDel.Rows[0]["BankId"].ToInt32();
                                cEntry = TblDel.Rows[0]["Entry"].Tostring().Trim().ToUpper();
                                cMode = TblDel.Rows[0]["Mode"].Tostring().Trim().ToUpper();
                            }
                        }
                        // SaleRcptDet.BankDetId refers to the voucher line: the link is saved cleared
                        // before the line is deleted.
                        ((SaleRcptDet)bindingSourceDet.Current).BankDetId = null;
                        SaleRcptmstService.Edit(SaleRcptmst);
                        string cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankDet Where isnull(BankDet.BankDetId,0) = " + nBankDetId.ToString();
                        BaseClass.ExecuteSQL(cSql);
                        using (DataTable TblChk = new DataTable())
                        {
                            cSql = "Select isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet Where isnull(BankDet.BankId,0) = " + nBankId.ToString();
                            BaseClass.FillTable(TblChk, cSql);
                            if (TblChk.Rows.Count == 0)
                            {
                                cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankId,0) = " + nBankId.ToString();
                                BaseClass.ExecuteSQL(cSql);
                            }
                        }
                        // If the voucher was deleted just above, this only clears its journal
                        // entries. Otherwise it posts them again for the lines still attached.
                        UpdateBankMstAndJournalMst(nBankId, cEntry, cMode);
                    }
                }
                UpdateValues();
                CallFooterTotal();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Limits the adjusted amount being typed to what can still be settled on the bill:
        /// outstanding plus already received. Example: outstanding 640 and received 300 allow up to
        /// 940, so 1000 is rejected and the cell keeps focus. Zero or negative entries are not
        /// checked.
        /// </summary>
        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdPurc.CurrentRow == null || !grdPurc.IsCurrentCellInEditMode)
            {
                return;
            }
            if (grdPurc.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
            {
                double nNetOsAmt = grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble();
                nNetOsAmt = nNetOsAmt + grdPurc.CurrentRow.Cells[ColRecAmt.Name].Value.ToDouble();
                double nNewNetOsAmt = grdPurc.CurrentRow.Cells[ColAdjAmt.Name].EditedFormattedValue.ToDouble();
                if (nNewNetOsAmt > 0 && nNewNetOsAmt > nNetOsAmt)
                {
                    MessageBox.Show("Adust amount cannot be > Balance Amount", "Delta Ledgers");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// On entering the serial box for a new receipt that shows no number, it proposes a number
        /// from GetMaxNumber for this Entry and Code and sets it on the bound receipt. SaveBefore
        /// then keeps that number, because the box is no longer 0.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current == null)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && this.txtSerialNo.Text.ToInt32() == 0)
            {
                string cFilter = " Where isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                int nMaxNo = BaseClass.GetMaxNumber("SaleRcptMst", "SerialNo", cFilter);
                txtSerialNo.Text = nMaxNo.Tostring();
                ((SaleRcptMst)bindingSource.Current).SerialNo = nMaxNo;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Grid of receipt lines. Its columns listed below are declared in display order, and the
        /// index-based header bands in SetAddLessColumns depend on that order.
        /// </summary>
        private ZalverioDataGridView grdPurc;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioTextBox TextCashAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox TextChqAmt;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// The bill columns with no DataPropertyName (bill number, character, date and the amount
        /// columns up to ColDiffAmt) are unbound. CalcDiffAmt and ListFromChallan fill them.
        /// </summary>
        private ZalverioTextBoxColumn ColBillNo;
        private ZalverioTextBoxColumn ColInvChr;
        private ZalverioTextBoxColumn ColBillDate;
        private ZalverioComboColumn ColAccId;
        private ZalverioTextBoxColumn ColBillAmt;
        private ZalverioTextBoxColumn ColRtnAmt;
        private ZalverioTextBoxColumn ColRecAmt;
        private ZalverioTextBoxColumn ColNetOsAmt;
        private ZalverioTextBoxColumn ColDiffAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColFld1Perc;
        private ZalverioTextBoxColumn ColFld1Amount;
        private ZalverioTextBoxColumn ColFld2Perc;
        private ZalverioTextBoxColumn ColFld2Amount;
        private ZalverioTextBoxColumn ColFld3Perc;
        private ZalverioTextBoxColumn ColFld3Amount;
        private ZalverioTextBoxColumn ColFld4Perc;
        private ZalverioTextBoxColumn ColFld4Amount;
        private ZalverioTextBoxColumn ColFld5Perc;
        private ZalverioTextBoxColumn ColFld5Amount;
        private ZalverioComboColumn ColBookId;
        private ZalverioTextBoxColumn ColChqNo;
        private ZalverioComboColumn ColChqBankId;
        private ZalverioTextBoxColumn ColSlipNo;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColSaleId;
        private ZalverioTextBoxColumn ColAcEfctTotAdd;

        /// <summary>
        /// Disposes the component container created in InitializeComponent, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns, and wires the grid events and the navigation base
        /// form's Insert, Edit, Delete, Save, Print, View and load events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleRcptMst));
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.grdPurc = new ZalverioDataGridView(this.components);
            this.ColBillNo = new ZalverioTextBoxColumn();
            this.ColInvChr = new ZalverioTextBoxColumn();
            this.ColBillDate = new ZalverioTextBoxColumn();
            this.ColAccId = new ZalverioComboColumn();
            this.ColBillAmt = new ZalverioTextBoxColumn();
            this.ColRtnAmt = new ZalverioTextBoxColumn();
            this.ColRecAmt = new ZalverioTextBoxColumn();
            this.ColNetOsAmt = new ZalverioTextBoxColumn();
            this.ColDiffAmt = new ZalverioTextBoxColumn();
            this.ColAdjAmt = new ZalverioTextBoxColumn();
            this.ColFld1Perc = new ZalverioTextBoxColumn();
            this.ColFld1Amount = new ZalverioTextBoxColumn();
            this.ColFld2Perc = new ZalverioTextBoxColumn();
            this.ColFld2Amount = new ZalverioTextBoxColumn();
            this.ColFld3Perc = new ZalverioTextBoxColumn();
            this.ColFld3Amount = new ZalverioTextBoxColumn();
            this.ColFld4Perc = new ZalverioTextBoxColumn();
            this.ColFld4Amount = new ZalverioTextBoxColumn();
            this.ColFld5Perc = new ZalverioTextBoxColumn();
            this.ColFld5Amount = new ZalverioTextBoxColumn();
            this.ColBookId = new ZalverioComboColumn();
            this.ColChqNo = new ZalverioTextBoxColumn();
            this.ColChqBankId = new ZalverioComboColumn();
            this.ColSlipNo = new ZalverioTextBoxColumn();
            this.ColRemarks = new ZalverioTextBoxColumn();
            this.ColSaleId = new ZalverioTextBoxColumn();
            this.ColAcEfctTotAdd = new ZalverioTextBoxColumn();
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtSerialDt = new ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.TextCashAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.TextChqAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = Color.Transparent;
            this.zalverioLabel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new Point(200, 36);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new Size(49, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Agent :";
            this.txtRemarks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtRemarks.BackColor = Color.White;
            this.txtRemarks.Charactercasing = CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new Point(75, 518);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new Size(329, 25);
            this.txtRemarks.TabIndex = 5;
            this.txtRemarks.ToolTip = "";
            this.zalverioLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = Color.Transparent;
            this.zalverioLabel3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new Point(2, 525);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new Size(67, 13);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            this.grdPurc.AllowUserToResizeColumns = false;
            this.grdPurc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdPurc.BackgroundColor = Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new DataGridViewColumn[] {
                this.ColBillNo,
                this.ColInvChr,
                this.ColBillDate,
                this.ColAccId,
                this.ColBillAmt,
                this.ColRtnAmt,
                this.ColRecAmt,
                this.ColNetOsAmt,
                this.ColDiffAmt,
                this.ColAdjAmt,
                this.ColFld1Perc,
                this.ColFld1Amount,
                this.ColFld2Perc,
                this.ColFld2Amount,
                this.ColFld3Perc,
                this.ColFld3Amount,
                this.ColFld4Perc,
                this.ColFld4Amount,
                this.ColFld5Perc,
                this.ColFld5Amount,
                this.ColBookId,
                this.ColChqNo,
                this.ColChqBankId,
                this.ColSlipNo,
                this.ColRemarks,
                this.ColSaleId,
                this.ColAcEfctTotAdd});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = Color.Blue;
            this.grdPurc.Location = new Point(0, 60);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new Size(1164, 430);
            this.grdPurc.SubParameters = ((List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 4;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.CellValidating += new DataGridViewCellValidatingEventHandler(this.grdPurc_CellValidating);
            this.grdPurc.RowsAdded += new DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.Paint += new PaintEventHandler(this.grdPurc_Paint);
            this.grdPurc.KeyPress += new KeyPressEventHandler(this.grdPurc_KeyPress);
            this.ColBillNo.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.ColBillNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColBillNo.HeaderText = "InvNo";
            this.ColBillNo.MaxInputLength = 5;
            this.ColBillNo.Name = "ColBillNo";
            this.ColBillNo.SumThisColumn = false;
            this.ColBillNo.TabStop = true;
            this.ColBillNo.Width = 110;
            this.ColInvChr.DataType = enumDataType.Normal;
            this.ColInvChr.HeaderText = "Chr";
            this.ColInvChr.MaxInputLength = 3;
            this.ColInvChr.Name = "ColInvChr";
            this.ColInvChr.SumThisColumn = false;
            this.ColInvChr.TabStop = true;
            this.ColInvChr.Width = 40;
            this.ColBillDate.DataType = enumDataType.Date;
            dataGridViewCellStyle6.Format = "dd'/'MM'/'yyyy";
            this.ColBillDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBillDate.HeaderText = "InvDt";
            this.ColBillDate.Name = "ColBillDate";
            this.ColBillDate.ReadOnly = true;
            this.ColBillDate.SumThisColumn = false;
            this.ColBillDate.TabStop = false;
            this.ColBillDate.Width = 70;
            this.ColAccId.Database = enumDatabase.CurrentDb;
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColAccId.DispMember = "AccName";
            this.ColAccId.EntityName = "AccMst";
            this.ColAccId.Filter = "";
            this.ColAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.ColAccId.HeaderText = "Account";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.ReadOnly = true;
            this.ColAccId.Resizable = DataGridViewTriState.True;
            this.ColAccId.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ColAccId.SQLQuery = ((List<string>)(resources.GetObject("ColAccId.SQLQuery")));
            this.ColAccId.TabStop = false;
            this.ColAccId.ValMember = "AccId";
            this.ColAccId.Width = 150;
            this.ColBillAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColBillAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColBillAmt.HeaderText = "BillAmt";
            this.ColBillAmt.Name = "ColBillAmt";
            this.ColBillAmt.ReadOnly = true;
            this.ColBillAmt.SumThisColumn = false;
            this.ColBillAmt.TabStop = false;
            this.ColBillAmt.Width = 90;
            this.ColRtnAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColRtnAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRtnAmt.HeaderText = "RtnAmt";
            this.ColRtnAmt.Name = "ColRtnAmt";
            this.ColRtnAmt.ReadOnly = true;
            this.ColRtnAmt.SumThisColumn = false;
            this.ColRtnAmt.TabStop = false;
            this.ColRtnAmt.Width = 80;
            this.ColRecAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColRecAmt.HeaderText = "RecAmt";
            this.ColRecAmt.Name = "ColRecAmt";
            this.ColRecAmt.ReadOnly = true;
            this.ColRecAmt.SumThisColumn = false;
            this.ColRecAmt.TabStop = false;
            this.ColRecAmt.Width = 80;
            this.ColNetOsAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColNetOsAmt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColNetOsAmt.HeaderText = "OsAmt";
            this.ColNetOsAmt.Name = "ColNetOsAmt";
            this.ColNetOsAmt.ReadOnly = true;
            this.ColNetOsAmt.SumThisColumn = false;
            this.ColNetOsAmt.TabStop = false;
            this.ColNetOsAmt.Width = 90;
            this.ColDiffAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle11.Format = "N2";
            this.ColDiffAmt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDiffAmt.HeaderText = "DiffAmt";
            this.ColDiffAmt.Name = "ColDiffAmt";
            this.ColDiffAmt.ReadOnly = true;
            this.ColDiffAmt.SumThisColumn = false;
            this.ColDiffAmt.TabStop = false;
            this.ColDiffAmt.Width = 60;
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 90;
            this.ColFld1Perc.DataPropertyName = "Fld1Perc";
            this.ColFld1Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle13.Format = "N2";
            this.ColFld1Perc.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColFld1Perc.HeaderText = "Perc %";
            this.ColFld1Perc.Name = "ColFld1Perc";
            this.ColFld1Perc.SumThisColumn = false;
            this.ColFld1Perc.TabStop = true;
            this.ColFld1Perc.Width = 60;
            this.ColFld1Amount.DataPropertyName = "Fld1Amount";
            this.ColFld1Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle14.Format = "N2";
            this.ColFld1Amount.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFld1Amount.HeaderText = "Amt";
            this.ColFld1Amount.Name = "ColFld1Amount";
            this.ColFld1Amount.SumThisColumn = false;
            this.ColFld1Amount.TabStop = true;
            this.ColFld1Amount.Width = 70;
            this.ColFld2Perc.DataPropertyName = "Fld2Perc";
            this.ColFld2Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColFld2Perc.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColFld2Perc.HeaderText = "Perc %";
            this.ColFld2Perc.Name = "ColFld2Perc";
            this.ColFld2Perc.SumThisColumn = false;
            this.ColFld2Perc.TabStop = true;
            this.ColFld2Perc.Width = 60;
            this.ColFld2Amount.DataPropertyName = "Fld2Amount";
            this.ColFld2Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColFld2Amount.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColFld2Amount.HeaderText = "Amt";
            this.ColFld2Amount.Name = "ColFld2Amount";
            this.ColFld2Amount.SumThisColumn = false;
            this.ColFld2Amount.TabStop = true;
            this.ColFld2Amount.Width = 70;
            this.ColFld3Perc.DataPropertyName = "Fld3Perc";
            this.ColFld3Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColFld3Perc.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColFld3Perc.HeaderText = "Perc %";
            this.ColFld3Perc.Name = "ColFld3Perc";
            this.ColFld3Perc.SumThisColumn = false;
            this.ColFld3Perc.TabStop = true;
            this.ColFld3Perc.Width = 60;
            this.ColFld3Amount.DataPropertyName = "Fld3Amount";
            this.ColFld3Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColFld3Amount.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColFld3Amount.HeaderText = "Amt";
            this.ColFld3Amount.Name = "ColFld3Amount";
            this.ColFld3Amount.SumThisColumn = false;
            this.ColFld3Amount.TabStop = true;
            this.ColFld3Amount.Width = 70;
            this.ColFld4Perc.DataPropertyName = "Fld4Perc";
            this.ColFld4Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColFld4Perc.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColFld4Perc.HeaderText = "Perc%";
            this.ColFld4Perc.Name = "ColFld4Perc";
            this.ColFld4Perc.SumThisColumn = false;
            this.ColFld4Perc.TabStop = true;
            this.ColFld4Perc.Width = 60;
            this.ColFld4Amount.DataPropertyName = "Fld4Amount";
            this.ColFld4Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColFld4Amount.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColFld4Amount.HeaderText = "Amt";
            this.ColFld4Amount.Name = "ColFld4Amount";
            this.ColFld4Amount.SumThisColumn = false;
            this.ColFld4Amount.TabStop = true;
            this.ColFld4Amount.Width = 70;
            this.ColFld5Perc.DataPropertyName = "Fld5Perc";
            this.ColFld5Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColFld5Perc.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColFld5Perc.HeaderText = "Perc%";
            this.ColFld5Perc.Name = "ColFld5Perc";
            this.ColFld5Perc.SumThisColumn = false;
            this.ColFld5Perc.TabStop = true;
            this.ColFld5Perc.Width = 60;
            this.ColFld5Amount.DataPropertyName = "Fld5Amount";
            this.ColFld5Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColFld5Amount.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColFld5Amount.HeaderText = "Amt";
            this.ColFld5Amount.Name = "ColFld5Amount";
            this.ColFld5Amount.SumThisColumn = false;
            this.ColFld5Amount.TabStop = true;
            this.ColFld5Amount.Width = 70;
            this.ColBookId.Database = enumDatabase.CurrentDb;
            this.ColBookId.DataPropertyName = "BookId";
            this.ColBookId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColBookId.DispMember = "BookName";
            this.ColBookId.EntityName = "AccMst";
            this.ColBookId.Filter = "";
            this.ColBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.ColBookId.HeaderText = "BookName";
            this.ColBookId.Name = "ColBookId";
            this.ColBookId.SQLQuery = ((List<string>)(resources.GetObject("ColBookId.SQLQuery")));
            this.ColBookId.TabStop = true;
            this.ColBookId.ValMember = "BookId";
            this.ColChqNo.DataPropertyName = "ChqNo";
            this.ColChqNo.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N0";
            this.ColChqNo.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColChqNo.HeaderText = "ChqNo";
            this.ColChqNo.Name = "ColChqNo";
            this.ColChqNo.SumThisColumn = false;
            this.ColChqNo.TabStop = true;
            this.ColChqNo.Width = 80;
            this.ColChqBankId.Database = enumDatabase.CurrentDb;
            this.ColChqBankId.DataPropertyName = "ChqBankId";
            this.ColChqBankId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColChqBankId.DispMember = "ChqBankName";
            this.ColChqBankId.EntityName = "ChqBankMst";
            this.ColChqBankId.Filter = "";
            this.ColChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.ColChqBankId.HeaderText = "ChqBank";
            this.ColChqBankId.Name = "ColChqBankId";
            this.ColChqBankId.SQLQuery = ((List<string>)(resources.GetObject("ColChqBankId.SQLQuery")));
            this.ColChqBankId.TabStop = true;
            this.ColChqBankId.ValMember = "ChqBankId";
            this.ColSlipNo.DataPropertyName = "SlipNo";
            this.ColSlipNo.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            this.ColSlipNo.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColSlipNo.HeaderText = "SlipNo";
            this.ColSlipNo.Name = "ColSlipNo";
            this.ColSlipNo.SumThisColumn = false;
            this.ColSlipNo.TabStop = true;
            this.ColSlipNo.Width = 70;
            this.ColRemarks.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 50;
            this.ColRemarks.MinimumWidth = 100;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Resizable = DataGridViewTriState.True;
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColSaleId.DataPropertyName = "SaleId";
            this.ColSaleId.DataType = enumDataType.NumericOnly;
            this.ColSaleId.HeaderText = "SaleId";
            this.ColSaleId.Name = "ColSaleId";
            this.ColSaleId.SumThisColumn = false;
            this.ColSaleId.TabStop = true;
            this.ColAcEfctTotAdd.DataPropertyName = "AcEfctTotAdd";
            this.ColAcEfctTotAdd.DataType = enumDataType.Normal;
            this.ColAcEfctTotAdd.HeaderText = "AcEffectTotAdd";
            this.ColAcEfctTotAdd.Name = "ColAcEfctTotAdd";
            this.ColAcEfctTotAdd.ReadOnly = true;
            this.ColAcEfctTotAdd.Resizable = DataGridViewTriState.True;
            this.ColAcEfctTotAdd.SumThisColumn = false;
            this.ColAcEfctTotAdd.TabStop = true;
            this.ColAcEfctTotAdd.Visible = false;
            this.zalverioLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = Color.Transparent;
            this.zalverioLabel7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new Point(39, 38);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            this.txtSerialDt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSerialDt.BackColor = Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new Point(88, 31);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new Size(88, 25);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validated += new EventHandler(this.txtSerialDt_Validated);
            this.txtSerialNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSerialNo.BackColor = Color.White;
            this.txtSerialNo.Charactercasing = CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = CharacterCasing.Upper;
            this.txtSerialNo.DataType = enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new Point(88, 3);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new Size(88, 25);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new CancelEventHandler(this.txtSerialNo_Validating);
            this.zalverioLabel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = Color.Transparent;
            this.zalverioLabel8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new Point(10, 9);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new Size(72, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            this.cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = enumDatabase.CurrentDb;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAgentId.Location = new Point(255, 30);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new Size(349, 26);
            this.cboAgentId.SQLQuery.Add("select  AM.AccName as AgentName,AM.AccId as AgentId,isnull(AM.BlockNo,'') BlockNo,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.Street,'') Street,isnull(AM.LandMark,'') LandMark,isnull(CityMst.CityName,'') CityName,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAgentId.SQLQuery.Add("left join CurrDb.CityMst on CityMst.CityId = AM.CityId");
            this.cboAgentId.SQLQuery.Add("order by AM.AccName");
            this.cboAgentId.TabIndex = 3;
            this.cboAgentId.Tag = "";
            this.cboAgentId.ValueMember = "AgentId";
            this.TextCashAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextCashAmt.BackColor = Color.White;
            this.TextCashAmt.Charactercasing = CharacterCasing.Upper;
            this.TextCashAmt.CharacterCasing = CharacterCasing.Upper;
            this.TextCashAmt.DataType = enumDataType.NumericOnly;
            this.TextCashAmt.DisplayFormat = "N2";
            this.TextCashAmt.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextCashAmt.Location = new Point(487, 520);
            this.TextCashAmt.MaxLength = 6;
            this.TextCashAmt.Name = "TextCashAmt";
            this.TextCashAmt.Size = new Size(102, 25);
            this.TextCashAmt.TabIndex = 7;
            this.TextCashAmt.TextAlign = HorizontalAlignment.Right;
            this.TextCashAmt.ToolTip = "";
            this.zalverioLabel16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = Color.Transparent;
            this.zalverioLabel16.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new Point(410, 525);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new Size(76, 13);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Cash Amt. :";
            this.TextChqAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextChqAmt.BackColor = Color.White;
            this.TextChqAmt.Charactercasing = CharacterCasing.Upper;
            this.TextChqAmt.CharacterCasing = CharacterCasing.Upper;
            this.TextChqAmt.DataType = enumDataType.NumericOnly;
            this.TextChqAmt.DisplayFormat = "N2";
            this.TextChqAmt.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextChqAmt.Location = new Point(671, 520);
            this.TextChqAmt.MaxLength = 6;
            this.TextChqAmt.Name = "TextChqAmt";
            this.TextChqAmt.Size = new Size(102, 25);
            this.TextChqAmt.TabIndex = 8;
            this.TextChqAmt.TextAlign = HorizontalAlignment.Right;
            this.TextChqAmt.ToolTip = "";
            this.zalverioLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = Color.Transparent;
            this.zalverioLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new Point(594, 525);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new Size(74, 13);
            this.zalverioLabel2.TabIndex = 54;
            this.zalverioLabel2.Text = "Chq. Amt. :";
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1171, 571);
            this.Controls.Add(this.TextChqAmt);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextCashAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "RcptMst";
            this.NavigationField = "SerialNo";
            this.msgInsertNotify = false;
            this.Name = "frmSaleRcptMst";
            this.Text = "Sale Receipt Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleRcptMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmSaleRcptMst_OnLoadNav);
            this.Load += new EventHandler(this.frmSaleRcptMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.TextCashAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.TextChqAmt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
