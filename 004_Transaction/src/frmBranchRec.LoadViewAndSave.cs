/*
 * Shows, edits and saves received records (an RcvdMst with its RcvdDet lines) for one Entry and
 * Code pair on a navigation form. On load the form picks Entry and Code, binds the master binding
 * source to Rcvdmst and the detail source to that record's RcvdDet list, and fills TblRcvdMst with
 * the record list. The add, view and delete handlers first set nSearchId, and FilterRcvdMst then
 * loads that record through RcvdmstService and rebinds everything. A save runs in two steps.
 * SaveBefore checks the input and copies control values into the current record, and SaveAfter
 * stamps the user, writes the record through the service, rewrites its journal entry and refreshes
 * the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.RcvdMst;

namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        /// <summary>
        /// Id of the record FilterRcvdMst shows next: 0 means the last listed record, and a
        /// negative value gives a new blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Its DataSource is the master bindingSource with DataMember "RcvdDet", so the grid always
        /// shows the lines of whichever RcvdMst is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Each entry holds a grid column's name, its data property name and the formula text from
        /// its Tag, collected in Load.
        /// </summary>
        private System.Collections.Generic.List<Tuple<string, string, string>> aFormulas = new System.Collections.Generic.List<Tuple<string, string, string>>();
        /// <summary>
        /// Rcvdmst is the object bound to bindingSource, so the edits made through the controls
        /// land in the same object that SaveAfter writes.
        /// </summary>
        protected RcvdMstService RcvdmstService = new RcvdMstService();
        /// <summary>
        /// The record list; View also passes it to the selection dialog as its rows.
        /// </summary>
        protected DataTable TblRcvdMst = new DataTable();
        protected RcvdMst Rcvdmst = new RcvdMst();
        protected RcvdDet Rcvddet = new RcvdDet();
        /// <summary>
        /// Book of the last saved record; a new record picks it again in place of the first book,
        /// if the book combo still holds it.
        /// </summary>
        private int nLastBookId = 0;

        public frmBranchRec()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// When a combo is passed, its items give Entry (item 0), Code (item 1) and the record id
        /// (item 2), and Load opens that record at once.
        /// </summary>
        public frmBranchRec(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        private void frmBranchRec_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            // Entry defaults to "RCVD", and Code comes from Param_NewInstance, falling back to
            // "RCVD" when that is blank; a passed combo overrides both.
            Entry = "RCVD";
            Code = Param_NewInstance.Tostring().Trim();
            if (Code == "") Code = "RCVD";
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            // Removes every detail line without an item from the whole RcvdDet table of the
            // current database, not only the lines for this Entry.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.RcvdDet where isnull(ItemId,0) = 0");
            grdPurc.AutoGenerateColumns = false;
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Rcvdmst;
            bindingNavigator.BindingSource = bindingSource;
            // Chaining the detail source to the master source rather than to the object makes the
            // lines follow the current master.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "RcvdDet";
            grdPurc.DataSource = bindingSourceDet;
            // Also sets nSearchId to the last listed record.
            FillViewTable();
        }

        private void frmBranchRec_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "") NavigationField = "SerialNo";
            // With no serial number there is no record yet, so the account and book combos are
            // left with nothing selected.
            if (txtSerialNo.Text.ToInt32() == 0) cboAccId.SelectedIndex = cboBookId.SelectedIndex = -1;
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Only columns whose Tag holds text add a formula.
            foreach (DataGridViewColumn column in grdPurc.Columns)
            {
                string cFormula = column.Tag.Tostring().Trim();
                if (cFormula != "") aFormulas.Add(new Tuple<string, string, string>(column.Name, column.DataPropertyName, cFormula));
            }
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, null, null, colPCase, ColBox, null, null, null);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // Calling View with a null sender takes the record id from the combo instead of
            // opening the selection list.
            if (ParamCombo != null)
            {
                frmBranchRec_View_Click(null, null);
            }
        }

        private void FillViewTable()
        {
            // Dates come back as dd/mm/yy (style 3), and the branch filter is added only when
            // gnBranchId is above 0. The order by date and then serial puts the latest record in
            // the last row.
            string cSQL = "Select isnull(RcvdMst.SerialNo,0) SerialNo,isnull(RcvdMst.SerialChr,'') SerialChr,convert(varchar(10),RcvdMst.SerialDt,3) Date," +
                " isnull(AccMst.AccName,'') AccName,isnull(RcvdMst.NetAmt,0) NetAmt,isnull(RcvdMst.RcvdId,0) RcvdId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.RcvdMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = RcvdMst.AccId" +
                " where isnull(RcvdMst.Entry,'') = @Entry And isnull(RcvdMst.Code,'') = @Code" +
                (GlobalVars.gnBranchId.ToInt32() > 0 ? " And isnull(RcvdMst.BranchId,0) = @BranchId" : "") +
                " Order By RcvdMst.SerialDt, isnull(RcvdMst.SerialNo,0)";
            TblIssueRcvdFill(TblRcvdMst, cSQL);
            int nPos = TblRcvdMst.Rows.Count - 1;
            // When the list is empty, nSearchId keeps its previous value.
            if (nPos > -1) nSearchId = TblRcvdMst.Rows[nPos]["RcvdId"].ToInt32();
        }

        /// <summary>
        /// Fills the list of this screen's records, Entry, Code and branch going in as parameters.
        /// </summary>
        private void TblIssueRcvdFill(DataTable dt, string cSQL)
        {
            // Clearing first makes each fill replace the rows instead of adding to them.
            dt.Clear();
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(cSQL, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@Entry", Entry.Tostring());
                    cmd.Parameters.AddWithValue("@Code", Code.Tostring());
                    // @BranchId is always sent, even when the query does not use it.
                    cmd.Parameters.AddWithValue("@BranchId", GlobalVars.gnBranchId.ToInt32());
                    da.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so callers carry on with
                // whatever rows the table holds.
                MessageBox.Show(ex.Message, GlobalVars.gcAppTitle);
            }
        }

        protected async Task FilterRcvdMst()
        {
            if (nSearchId == 0)
            {
                // With no id chosen, the last (latest) listed record is taken.
                int nPos = TblRcvdMst.Rows.Count - 1;
                if (nPos > -1) nSearchId = TblRcvdMst.Rows[nPos]["RcvdId"].ToInt32();
            }
            if (nSearchId > 0)
            {
                // Details may return null, which the next check turns into a blank record.
                Rcvdmst = await RcvdmstService.Details(nSearchId);
            }
            // A blank record gets one blank detail line, so the grid has a row to edit.
            if (Rcvdmst == null || nSearchId < 1)
            {
                Rcvdmst = new RcvdMst();
                Rcvddet = new RcvdDet();
                Rcvdmst.RcvdDet.Add(Rcvddet);
            }
            // Rcvdmst is a new object at this point, so both sources and the grid are pointed at
            // it again.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Rcvdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "RcvdDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private async void frmBranchRec_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // While Save or Cancel is checked, this and the other handlers that share this check
            // do nothing.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // A negative id makes FilterRcvdMst build a new blank record.
            nSearchId = -1;
            await FilterRcvdMst();
            // Total, net amount and the ColGAmt column are computed, so they are locked.
            txtTAmt.Enabled = txtNetAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            if (cboBookId.Items.Count > 0)
            {
                // The first book is the default; the next block overrides it with the last saved
                // book.
                cboBookId.SelectedIndex = 0;
                ((RcvdMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                // The override is kept only if the combo accepted the value. For example, if the
                // last save used book 5 and 5 is not listed, the first book's id stays.
                if (cboBookId.SelectedValue != null) ((RcvdMst)bindingSource.Current).BookId = nLastBookId;
            }
            ((RcvdMst)bindingSource.Current).SerialDt = DateTime.Now.Date;
            cboBookId.Focus();
            CallFooterTotal();
        }

        private void frmBranchRec_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            txtTAmt.Enabled = txtNetAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            cboBookId.Focus();
        }

        private void frmBranchRec_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Both an account and a book are required; cancelling here stops the save before
            // SaveAfter runs.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Branch account or Book Must be enter \n Saving not possible", GlobalVars.gcAppTitle);
                e.Cancel = true;
                return;
            }
            // A serial number is fetched only for a new record that has none yet. The filter is
            // this Entry and Code, plus the book when BookWise_InvNo is "Y", so each book keeps
            // its own series.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && txtSerialNo.Text.ToInt32() == 0)
            {
                string cFilterCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y") cFilterCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                ((RcvdMst)bindingSource.Current).SerialNo = BaseClass.GetMaxNumber("RcvdMst", "SerialNo", cFilterCondition);
            }
            ((RcvdMst)bindingSource.Current).SerialDt = txtSerialDt.Text.ToDateTime().Year > 1911 ? (DateTime?)txtSerialDt.Text.ToDateTime() : null;
            ((RcvdMst)bindingSource.Current).ChlDt = txtChlDt.Text.ToDateTime().Year > 1911 ? (DateTime?)txtChlDt.Text.ToDateTime() : null;
            ((RcvdMst)bindingSource.Current).Entry = Entry;
            ((RcvdMst)bindingSource.Current).Code = Code;
            // The branch is set only when a branch is active, so branchless records keep whatever
            // BranchId they had.
            if (GlobalVars.gnBranchId.ToInt32() > 0) ((RcvdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            // Remembered so the next Add picks the same book.
            nLastBookId = ((RcvdMst)bindingSource.Current).BookId.ToInt32();
            int nSrNo = 0;
            // Setting CurrentCell moves bindingSourceDet.Current to that row, so the lines are
            // numbered in grid order. For example, three item rows get SrNo 1, 2 and 3, and the
            // grid's new row is skipped.
            foreach (DataGridViewRow Grow in grdPurc.Rows)
            {
                if (Grow.IsNewRow == false)
                {
                    grdPurc.CurrentCell = grdPurc[ColItemId.Name, Grow.Index];
                    ((RcvdDet)bindingSourceDet.Current).SrNo = (nSrNo += 1);
                }
            }
            UpdateValues();
            // EndEdit pushes pending control edits into Rcvdmst before SaveAfter reads it.
            bindingSource.EndEdit();
        }

        private void frmBranchRec_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // New records get creator stamps, and edited ones get modifier stamps.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Rcvdmst.CrtBy = GlobalVars.gnUserID;
                Rcvdmst.CrtDate = DateTime.Now;
            }
            else
            {
                Rcvdmst.MdfBy = GlobalVars.gnUserID;
                Rcvdmst.MdfDate = DateTime.Now;
            }
            // Lines left without an item (the grid's blank row) are taken off through the context
            // before the save, so that it keeps no line the database does not hold.
            foreach (RcvdDet det in Rcvdmst.RcvdDet.Where(p => p.ItemId.ToInt32() == 0).ToList())
            {
                RcvdmstService.DeleteRcvdDet(det);
                bindingSourceDet.Remove(det);
            }
            // RcvdId 0 means the record has never been stored, so it is created rather than
            // edited.
            if (Rcvdmst.RcvdId != 0)
            {
                RcvdmstService.Edit(Rcvdmst);
            }
            else
            {
                RcvdmstService.Create(Rcvdmst);
                nSearchId = Rcvdmst.RcvdId.ToInt32();
            }
            // On an edit the old journal lines are removed first, so the AddToJournal below leaves
            // a single current set.
            if (nAddEditMode != BaseClass.EnumAddEditMode.ADD)
            {
                BaseClass.DeleFromJournal(Rcvdmst.RcvdId, Entry);
            }
            string cSerialChr = Rcvdmst.SerialChr.Tostring().Trim();
            // The bill number joins prefix and number with no separator. For example, SerialChr
            // "A" and SerialNo 12 give "A12".
            string cBillNoChr = cSerialChr + Rcvdmst.SerialNo.ToInt32().ToString();
            // A journal line is written only when account and book are set and the net amount is
            // not zero.
            if (Rcvdmst.AccId.ToInt32() > 0 && Rcvdmst.BookId.ToInt32() > 0 && Rcvdmst.NetAmt.ToDouble() != 0)
            {
                BaseClass.AddToJournal(Rcvdmst.RcvdId.ToInt32(), 0, Entry, Code, Rcvdmst.SerialNo.ToInt32(), cSerialChr, Rcvdmst.SerialDt.ToDateTime(),
                    Rcvdmst.BookId.ToInt32(), Rcvdmst.AccId.ToInt32(), Rcvdmst.NetAmt.ToDouble(), Rcvdmst.Remarks.Tostring().Trim(), cBillNoChr, "Transaction.frmBranchRec");
            }
            // The refresh also moves nSearchId to the last listed record.
            FillViewTable();
            if (lPrintAlert == true)
            {
                // The prompt shows prefix and number with a dash, such as "A-12".
                if (MessageBox.Show(this, "No: " + cSerialChr + "-" + Rcvdmst.SerialNo.ToInt32().ToString() + "\nPrint this transaction ?", GlobalVars.gcAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
        }

        private async void frmBranchRec_View_Click(object sender, CancelEventArgs e)
        {
            // The View button's Tag holds extra condition text that is appended to the record
            // query below.
            string xStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A null sender (the call from Load) or a non-empty Tag skips the selection dialog.
            if (sender == null || xStr != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable Tbl = new DataTable())
                    {
                        TblIssueRcvdFill(Tbl, "Select isnull(RcvdMst.RcvdId,0) RcvdId From " + GlobalVars.gCurDatabase + ".dbo.RcvdMst Where isnull(RcvdMst.Entry,'') = @Entry And isnull(RcvdMst.Code,'') = @Code " + xStr);
                        // The first matching row's id is used; when nothing matches, nSearchId
                        // keeps its previous value.
                        if (Tbl.Rows.Count > 0) nSearchId = Tbl.Rows[0]["RcvdId"].ToInt32();
                    }
                }
            }
            else
            {
                // Opens the selection dialog over TblRcvdMst; the first row picked gives the id.
                var SelectionForm = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblRcvdMst, null, "", null, true);
                SelectionForm.ShowDialog();
                // If nothing is picked, nSearchId is unchanged and the current record is loaded
                // again.
                if (SelectionForm.Result != null && SelectionForm.Result.Count > 0)
                {
                    nSearchId = SelectionForm.Result[0]["RcvdId"].ToInt32();
                }
            }
            await FilterRcvdMst();
            CallFooterTotal();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private async void frmBranchRec_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // The id is captured before the delete, because the journal removal below still needs
            // it.
            int nId = Rcvdmst.RcvdId.ToInt32();
            // The service delete runs on a pool thread, and the rest of this handler waits for it.
            await Task.Run(() => RcvdmstService.Delete(nId));
            BaseClass.DeleFromJournal(nId, Entry);
            // Detail lines whose RcvdId matches no RcvdMst row are removed from the database.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.RcvdDet where isnull(RcvdDet.RcvdId,0) not in (Select isnull(RcvdMst.RcvdId,0) from " + GlobalVars.gCurDatabase + ".dbo.RcvdMst)");
            // Refilling the list also makes the last listed record the next one to show.
            FillViewTable();
        }

        private void frmBranchRec_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // No is the default button; answering No cancels the grid's deletion.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    // For a bound row the grid's own deletion is cancelled, and the line is
                    // removed through the service and the binding source so that both agree.
                    e.Cancel = true;
                    RcvdmstService.DeleteRcvdDet((RcvdDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Totals are recomputed only while the grid still has rows.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
                    }
                }
            }
            else
                e.Cancel = true;
        }

        private void CallFooterTotal()
        {
            // Footer totals cover cases, boxes, pieces, amount and the ColGAmt column.
            string[] cFieldNames = new string[] { colPCase.Name, ColBox.Name, ColPcs.Name, colAmt.Name, ColGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, cFieldNames);
            // The total is the sum of colAmt over every grid row, shown with two decimals.
            txtTAmt.Text = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToString("0.00");
            // The net amount shown is read from the record, not summed from the grid.
            if (bindingSource.Current != null) txtNetAmt.Text = ((RcvdMst)bindingSource.Current).NetAmt.ToDouble().ToString("0.00");
        }

        /// <summary>
        /// The item picked in the current row fills its rate and GST rates: SGST and CGST for a
        /// branch account in the company's own state, IGST otherwise.
        /// </summary>
        private void cboGridItemUpdate(int nItemId)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (grdPurc.CurrentRow == null || bindingSourceDet.Current == null) return;
            // A zero argument means the item id is read from the current row's item cell.
            if (nItemId == 0) nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
            DataGridViewComboBoxCell combo = grdPurc.CurrentRow.Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            if (combo == null) return;
            // The item is looked up among the cell's own combo items; if it is not there, nothing
            // changes.
            DataRowView drItem = combo.Items.OfType<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            if (drItem == null) return;
            ((RcvdDet)bindingSourceDet.Current).ItemId = nItemId;
            // The item's rate is filled only when the line has no rate yet, so a rate typed by the
            // user is kept.
            if (((RcvdDet)bindingSourceDet.Current).Rate.ToDouble() == 0)
            {
                ((RcvdDet)bindingSourceDet.Current).Rate = drItem["Rate"].ToDouble();
                grdPurc.CurrentRow.Cells[ColRate.Name].Value = drItem["Rate"].ToDouble();
            }
            ((RcvdDet)bindingSourceDet.Current).SGstPer = 0;
            ((RcvdDet)bindingSourceDet.Current).CGstPer = 0;
            ((RcvdDet)bindingSourceDet.Current).IGstPer = 0;
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            // The state names are compared trimmed and in upper case. For example, an account in
            // "Gujarat" with a branch state of "GUJARAT" and a blank Range gets SGST and CGST. The
            // same account with Range "SEZ", or no account selected, gets IGST.
            if (drv != null && drv["Range"].Tostring().Trim().ToUpper() != "SEZ" && drv["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcBranchStateName.Tostring().Trim().ToUpper())
            {
                ((RcvdDet)bindingSourceDet.Current).SGstPer = drItem["SGstPer"].ToDouble();
                ((RcvdDet)bindingSourceDet.Current).CGstPer = drItem["CGstPer"].ToDouble();
            }
            else
            {
                ((RcvdDet)bindingSourceDet.Current).IGstPer = drItem["IGstPer"].ToDouble();
            }
            // The rates are written to the cells as well, so the grid shows them at once.
            grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = ((RcvdDet)bindingSourceDet.Current).SGstPer.ToDouble();
            grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = ((RcvdDet)bindingSourceDet.Current).CGstPer.ToDouble();
            grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = ((RcvdDet)bindingSourceDet.Current).IGstPer.ToDouble();
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // This runs only in add or edit mode (nAddEditMode above 0), when the combo reads
            // "ISSUE" in any case and an account is chosen.
            if (nAddEditMode > 0 && cboFromOrdChl.Text.Tostring().Trim().ToUpper() == "ISSUE" && cboAccId.SelectedValue.ToInt32() > 0)
            {
                ListFromChallan();
                CallFooterTotal();
            }
        }

    }
}
