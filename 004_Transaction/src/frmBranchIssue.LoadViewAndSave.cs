/*
 * Drives the branch issue screen: loading binds an IssueMst master and its IssueDet lines to the
 * navigator and the grid, and the navigator's add, edit, save, view and delete events act on that
 * bound record. FillViewTable loads the list of this screen's records for the current Entry, Code
 * and branch, and leaves nSearchId on the last row. FilterIssueMst then fetches that record
 * through IssueMstService, or builds a blank one with a single empty line, and rebinds both
 * BindingSources. Saving numbers the lines, writes the record through the service, rewrites its
 * journal entry and refreshes the list.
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
using Transaction.Models.IssueMst;

namespace Transaction
{
    public partial class frmBranchIssue : frmNavigation
    {
        /// <summary>
        /// IssueId that FilterIssueMst loads next: 0 means take the last listed row, -1 (set by
        /// add) means build a blank record, and a positive value is fetched through the service.
        /// </summary>
        protected int nSearchId { get; set; }
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Name, DataPropertyName and Tag text of every grid column whose Tag is not blank,
        /// gathered once on load.
        /// </summary>
        private System.Collections.Generic.List<Tuple<string, string, string>> aFormulas = new System.Collections.Generic.List<Tuple<string, string, string>>();
        protected IssueMstService IssuemstService = new IssueMstService();
        protected DataTable TblIssueMst = new DataTable();
        protected IssueMst Issuemst = new IssueMst();
        protected IssueDet Issuedet = new IssueDet();
        /// <summary>
        /// Book of the last saved record; add preselects it so consecutive entries keep the same
        /// book, and 0 leaves the first book in the list.
        /// </summary>
        private int nLastBookId = 0;

        public frmBranchIssue()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        public frmBranchIssue(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            // When a ParamCombo is passed, its items 0, 1 and 2 later supply Entry, Code and the
            // IssueId to open, so the form starts on that record.
            ParamCombo = MULTICOMBO;
        }

        private void frmBranchIssue_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "ISSU";
            // Code falls back to ISSU when no instance parameter is given, and both values are
            // overridden by ParamCombo below; FillViewTable filters the list on these two values,
            // so they must be set before it runs.
            Code = Param_NewInstance.Tostring().Trim();
            if (Code == "") Code = "ISSU";
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            // Detail rows left in the database without an item are removed on every load.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(ItemId,0) = 0");
            grdPurc.AutoGenerateColumns = false;
            // Positions are reset before rebinding; bindingSourceDet is chained to bindingSource
            // with DataMember IssueDet, so the grid always shows the lines of the current master.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Issuemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "IssueDet";
            grdPurc.DataSource = bindingSourceDet;
            FillViewTable();
        }

        private void frmBranchIssue_Load(object sender, EventArgs e)
        {
            // SerialNo is the navigation field when none was set.
            if (NavigationField.Tostring().Trim() == "") NavigationField = "SerialNo";
            // With no serial number yet, both combos start empty rather than on their first entry.
            if (txtSerialNo.Text.ToInt32() == 0) cboAccId.SelectedIndex = cboBookId.SelectedIndex = -1;
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            foreach (DataGridViewColumn column in grdPurc.Columns)
            {
                // Only columns whose Tag holds non-blank text are kept in aFormulas.
                string cFormula = column.Tag.Tostring().Trim();
                if (cFormula != "") aFormulas.Add(new Tuple<string, string, string>(column.Name, column.DataPropertyName, cFormula));
            }
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, null, null, colPCase, ColBox, null, null, null);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // Opened with a ParamCombo, the form jumps straight to the record it names; the null
            // sender sends View down its branch without the selection dialog.
            if (ParamCombo != null)
            {
                frmBranchIssue_View_Click(null, null);
            }
        }

        private void FillViewTable()
        {
            // ChlDt is converted with style 3, giving dd/mm/yy text, and the branch condition is
            // added only when a branch is set. Ordering by ChlDt then SerialNo makes the last row
            // the latest issue.
            string cSQL = "Select isnull(IssueMst.SerialNo,0) SerialNo,isnull(IssueMst.SerialChr,'') SerialChr,convert(varchar(10),IssueMst.ChlDt,3) Date," +
                " isnull(AccMst.AccName,'') AccName,isnull(IssueMst.NetAmt,0) NetAmt,isnull(IssueMst.IssueId,0) IssueId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.IssueMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId" +
                " where isnull(IssueMst.Entry,'') = @Entry And isnull(IssueMst.Code,'') = @Code" +
                (GlobalVars.gnBranchId.ToInt32() > 0 ? " And isnull(IssueMst.BranchId,0) = @BranchId" : "") +
                " Order By IssueMst.ChlDt, isnull(IssueMst.SerialNo,0)";
            TblIssueRcvdFill(TblIssueMst, cSQL);
            // nSearchId is left on the last row, the latest issue; with an empty list it keeps its
            // old value.
            int nPos = TblIssueMst.Rows.Count - 1;
            if (nPos > -1) nSearchId = TblIssueMst.Rows[nPos]["IssueId"].ToInt32();
        }

        /// <summary>
        /// Fills the list of this screen's records, Entry, Code and branch going in as parameters.
        /// </summary>
        private void TblIssueRcvdFill(DataTable dt, string cSQL)
        {
            // dt is cleared first so a failed query leaves it empty rather than stale; errors are
            // only shown, never rethrown, so callers carry on with whatever rows were loaded.
            dt.Clear();
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(cSQL, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@Entry", Entry.Tostring());
                    cmd.Parameters.AddWithValue("@Code", Code.Tostring());
                    // @BranchId is always added, even when the query has no such placeholder.
                    cmd.Parameters.AddWithValue("@BranchId", GlobalVars.gnBranchId.ToInt32());
                    da.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GlobalVars.gcAppTitle);
            }
        }

        protected async Task FilterIssueMst()
        {
            // With no record chosen, the last listed row is taken; for example three rows give
            // nPos 2 and that row's IssueId.
            if (nSearchId == 0)
            {
                int nPos = TblIssueMst.Rows.Count - 1;
                if (nPos > -1) nSearchId = TblIssueMst.Rows[nPos]["IssueId"].ToInt32();
            }
            if (nSearchId > 0)
            {
                Issuemst = await IssuemstService.Details(nSearchId);
            }
            // A null result from Details or a non-positive id both end in a fresh record carrying
            // one empty line, so the grid always has a bound row to type into.
            if (Issuemst == null || nSearchId < 1)
            {
                Issuemst = new IssueMst();
                Issuedet = new IssueDet();
                Issuemst.IssueDet.Add(Issuedet);
            }
            // The binding chain is rebuilt because Issuemst may now be a different object, and the
            // old DataSource would still point at the previous record.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Issuemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "IssueDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private async void frmBranchIssue_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Returns at once while the Save or Cancel button is checked, the same test the edit
            // and delete handlers and cboGridItemUpdate make before acting.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // -1 makes FilterIssueMst skip both the last-row fallback and the fetch, giving a
            // blank record.
            nSearchId = -1;
            await FilterIssueMst();
            txtTAmt.Enabled = txtNetAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            // The first book is the default; the last saved book then overrides it, and is copied
            // into the record only when the combo's SelectedValue is not null after being set to
            // it.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((IssueMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                if (cboBookId.SelectedValue != null) ((IssueMst)bindingSource.Current).BookId = nLastBookId;
            }
            ((IssueMst)bindingSource.Current).ChlDt = DateTime.Now.Date;
            cboBookId.Focus();
            CallFooterTotal();
        }

        private void frmBranchIssue_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            txtTAmt.Enabled = txtNetAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            cboBookId.Focus();
        }

        private void frmBranchIssue_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Both account and book are required; cancelling the event stops the save.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Branch account or Book Must be enter \n Saving not possible", GlobalVars.gcAppTitle);
                e.Cancel = true;
                return;
            }
            // A serial number is assigned only to a new record still at 0; the lookup is scoped by
            // Entry and Code, and also by book when BookWise_InvNo is Y, so each book then numbers
            // on its own.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && txtSerialNo.Text.ToInt32() == 0)
            {
                string cFilterCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y") cFilterCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                ((IssueMst)bindingSource.Current).SerialNo = BaseClass.GetMaxNumber("IssueMst", "SerialNo", cFilterCondition);
            }
            ((IssueMst)bindingSource.Current).ChlDt = txtChlDt.Text.ToDateTime().Year > 1911 ? (DateTime?)txtChlDt.Text.ToDateTime() : null;
            ((IssueMst)bindingSource.Current).Entry = Entry;
            ((IssueMst)bindingSource.Current).Code = Code;
            // The receiving branch lists issues by SerialDt, so it carries the issue date.
            if (((IssueMst)bindingSource.Current).SerialDt == null) ((IssueMst)bindingSource.Current).SerialDt = ((IssueMst)bindingSource.Current).ChlDt;
            // BranchId is stamped only when a branch is set, and left as it was otherwise.
            if (GlobalVars.gnBranchId.ToInt32() > 0) ((IssueMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            // Remembered so the next add preselects this book.
            nLastBookId = ((IssueMst)bindingSource.Current).BookId.ToInt32();
            int nSrNo = 0;
            // Moving the grid's current cell to each row moves bindingSourceDet.Current with it,
            // so SrNo is written 1, 2, 3 in grid order; the new-row placeholder gets none.
            foreach (DataGridViewRow Grow in grdPurc.Rows)
            {
                if (Grow.IsNewRow == false)
                {
                    grdPurc.CurrentCell = grdPurc[ColItemId.Name, Grow.Index];
                    ((IssueDet)bindingSourceDet.Current).SrNo = (nSrNo += 1);
                }
            }
            // EndEdit commits pending edits into Issuemst before the save-after step writes it.
            UpdateValues();
            bindingSource.EndEdit();
        }

        private void frmBranchIssue_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Creator fields are set only on add, modifier fields only on edit.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Issuemst.CrtBy = GlobalVars.gnUserID;
                Issuemst.CrtDate = DateTime.Now;
            }
            else
            {
                Issuemst.MdfBy = GlobalVars.gnUserID;
                Issuemst.MdfDate = DateTime.Now;
            }
            // Lines left without an item (the grid's blank row) are taken off through the context
            // before the save, so that it keeps no line the database does not hold.
            foreach (IssueDet det in Issuemst.IssueDet.Where(p => p.ItemId.ToInt32() == 0).ToList())
            {
                IssuemstService.DeleteIssueDet(det);
                bindingSourceDet.Remove(det);
            }
            // An IssueId of 0 marks a record not yet stored; after Create, the record's IssueId is
            // taken into nSearchId so the list reload and later views land on it.
            if (Issuemst.IssueId != 0)
            {
                IssuemstService.Edit(Issuemst);
            }
            else
            {
                IssuemstService.Create(Issuemst);
                nSearchId = Issuemst.IssueId.ToInt32();
            }
            // On edit the old journal entry for this IssueId and Entry is removed before a new one
            // is added; a new record has none to remove.
            if (nAddEditMode != BaseClass.EnumAddEditMode.ADD)
            {
                BaseClass.DeleFromJournal(Issuemst.IssueId, Entry);
            }
            string cSerialChr = Issuemst.SerialChr.Tostring().Trim();
            string cBillNoChr = cSerialChr + Issuemst.SerialNo.ToInt32().ToString();
            // A journal entry is written only with an account, a book and a non-zero net amount,
            // so a NetAmt of 0 leaves no entry. The bill number joins SerialChr and SerialNo, for
            // example A and 12 give A12.
            if (Issuemst.AccId.ToInt32() > 0 && Issuemst.BookId.ToInt32() > 0 && Issuemst.NetAmt.ToDouble() != 0)
            {
                BaseClass.AddToJournal(Issuemst.IssueId.ToInt32(), 0, Entry, Code, Issuemst.SerialNo.ToInt32(), cSerialChr, Issuemst.ChlDt.ToDateTime(),
                    Issuemst.AccId.ToInt32(), Issuemst.BookId.ToInt32(), Issuemst.NetAmt.ToDouble(), Issuemst.Remarks.Tostring().Trim(), cBillNoChr, "Transaction.frmBranchIssue");
            }
            FillViewTable();
            // Printing is offered only when lPrintAlert is on, with Yes as the default answer.
            if (lPrintAlert == true)
            {
                if (MessageBox.Show(this, "No: " + cSerialChr + "-" + Issuemst.SerialNo.ToInt32().ToString() + "\nPrint this transaction ?", GlobalVars.gcAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
        }

        private async void frmBranchIssue_View_Click(object sender, CancelEventArgs e)
        {
            // The View button's Tag, when set, is a condition appended to the id query; with it,
            // or with a null sender, the record is chosen without the selection dialog.
            string xStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || xStr != "")
            {
                if (ParamCombo != null)
                {
                    // Item 2 of ParamCombo is the IssueId to open.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable Tbl = new DataTable())
                    {
                        TblIssueRcvdFill(Tbl, "Select isnull(IssueMst.IssueId,0) IssueId From " + GlobalVars.gCurDatabase + ".dbo.IssueMst Where isnull(IssueMst.Entry,'') = @Entry And isnull(IssueMst.Code,'') = @Code " + xStr);
                        // The first matching row wins; with none, nSearchId keeps its value.
                        if (Tbl.Rows.Count > 0) nSearchId = Tbl.Rows[0]["IssueId"].ToInt32();
                    }
                }
            }
            else
            {
                // Otherwise the user picks from TblIssueMst in a selection list; closing it
                // without a choice keeps the current nSearchId.
                var SelectionForm = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblIssueMst, null, "", null, true);
                SelectionForm.ShowDialog();
                if (SelectionForm.Result != null && SelectionForm.Result.Count > 0)
                {
                    nSearchId = SelectionForm.Result[0]["IssueId"].ToInt32();
                }
            }
            // Whatever id was chosen, the record is reloaded and the footer totals recomputed.
            await FilterIssueMst();
            CallFooterTotal();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private async void frmBranchIssue_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // The id is read before deleting, since the journal removal needs it after the service
            // call.
            int nId = Issuemst.IssueId.ToInt32();
            await Task.Run(() => IssuemstService.Delete(nId));
            BaseClass.DeleFromJournal(nId, Entry);
            // Lines whose IssueId no longer matches any master are cleared afterwards.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(IssueDet.IssueId,0) not in (Select isnull(IssueMst.IssueId,0) from " + GlobalVars.gCurDatabase + ".dbo.IssueMst)");
            FillViewTable();
        }

        private void frmBranchIssue_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // No is the default answer, so pressing Enter keeps the row.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    // The grid's own removal is cancelled; the line is deleted through the service
                    // and removed from bindingSourceDet instead, keeping the entity and the grid
                    // in step. Totals are recalculated only while rows remain.
                    e.Cancel = true;
                    IssuemstService.DeleteIssueDet((IssueDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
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
            // Footer totals cover colPCase, ColBox, ColPcs, colAmt and ColGAmt.
            string[] cFieldNames = new string[] { colPCase.Name, ColBox.Name, ColPcs.Name, colAmt.Name, ColGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, cFieldNames);
            // txtTAmt sums the amount column over every grid row, for example 100 and 250.5 show
            // 350.50, while txtNetAmt shows the bound NetAmt rather than a sum.
            txtTAmt.Text = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToString("0.00");
            if (bindingSource.Current != null) txtNetAmt.Text = ((IssueMst)bindingSource.Current).NetAmt.ToDouble().ToString("0.00");
        }

        /// <summary>
        /// The item picked in the current row fills its rate and GST rates: SGST and CGST for a
        /// branch account in the company's own state, IGST otherwise.
        /// </summary>
        private void cboGridItemUpdate(int nItemId)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (grdPurc.CurrentRow == null || bindingSourceDet.Current == null) return;
            // An id of 0 means take it from the row's item cell.
            if (nItemId == 0) nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
            DataGridViewComboBoxCell combo = grdPurc.CurrentRow.Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            if (combo == null) return;
            // The item's data comes from the combo cell's own rows; an id absent from them leaves
            // the row untouched.
            DataRowView drItem = combo.Items.OfType<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            if (drItem == null) return;
            ((IssueDet)bindingSourceDet.Current).ItemId = nItemId;
            // An existing rate is kept; only a zero rate is filled from the item.
            if (((IssueDet)bindingSourceDet.Current).Rate.ToDouble() == 0)
            {
                ((IssueDet)bindingSourceDet.Current).Rate = drItem["Rate"].ToDouble();
                grdPurc.CurrentRow.Cells[ColRate.Name].Value = drItem["Rate"].ToDouble();
            }
            ((IssueDet)bindingSourceDet.Current).SGstPer = 0;
            ((IssueDet)bindingSourceDet.Current).CGstPer = 0;
            ((IssueDet)bindingSourceDet.Current).IGstPer = 0;
            // All three rates were zeroed above, so changing the account leaves no stale rate.
            // SGST and CGST apply only when the account's Range is not SEZ and its StateName
            // matches gcBranchStateName, compared trimmed and case-insensitively; an SEZ account
            // in the same state, or no account selected, gets IGST.
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null && drv["Range"].Tostring().Trim().ToUpper() != "SEZ" && drv["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcBranchStateName.Tostring().Trim().ToUpper())
            {
                ((IssueDet)bindingSourceDet.Current).SGstPer = drItem["SGstPer"].ToDouble();
                ((IssueDet)bindingSourceDet.Current).CGstPer = drItem["CGstPer"].ToDouble();
            }
            else
            {
                ((IssueDet)bindingSourceDet.Current).IGstPer = drItem["IGstPer"].ToDouble();
            }
            // The cells are written as well as the entity, so the grid shows the new rates at
            // once.
            grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = ((IssueDet)bindingSourceDet.Current).SGstPer.ToDouble();
            grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = ((IssueDet)bindingSourceDet.Current).CGstPer.ToDouble();
            grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = ((IssueDet)bindingSourceDet.Current).IGstPer.ToDouble();
        }

    }
}
