/*
 * Finishes saving, viewing and deleting a sales invoice held in Salemst, and validates its header
 * fields as they are edited. Saving stamps audit fields by mode, stores the invoice through
 * SalemstService, clears its old journal rows outside add mode and posts one entry for the net
 * amount. It then refreshes the view table and may offer to print. Deleting is vetted by
 * FindRelatedData, then removes the invoice, its journal rows and every orphaned SaleDet row.
 * Field handlers fill the balance and due days from the chosen party, warn on blacklisted parties,
 * block a repeated invoice number and derive the due date; each returns early while Save or Cancel
 * is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmLrSaleMst : frmNavigation
    {
        private void frmLrSaleMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The steps run in order: stamp, store, clear old journal rows, post, refresh, then offer
        /// printing; no item-less detail purge runs on this form.
        /// </summary>
        private void frmLrSaleMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // ADD sets the creator pair and EDIT sets the modifier pair; other modes stamp
            // nothing.
            if (Salemst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
                Salemst.CrtDate = DateTime.Now;
            }
            else if (Salemst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
                Salemst.MdfDate = DateTime.Now;
            }
            // A SaleId of zero means a new invoice; after Create its SaleId becomes nSearchId so
            // the next view lands on it.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId.ToInt32();
            }
            // Any mode but ADD hands this SaleId and Entry to DeleFromJournal first, so the entry
            // below is the only posting left for the invoice.
            if (nAddEditMode != BaseClass.EnumAddEditMode.ADD)
            {
                BaseClass.DeleFromJournal(Salemst.SaleId, Entry);
            }

            // The party (or cash, for a cash invoice) is debited and the sales book credited with
            // the net amount.
            string cInvChr = Salemst.InvChr.Tostring().Trim();
            // Prefix "A" with InvNo 7 gives bill number "A7", while the print prompt shows "A-7".
            string cBillNoChr = cInvChr + Salemst.InvNo.ToInt32().ToString();
            int nDrId = Salemst.AccId.ToInt32();
            // The mode test trims and upper-cases, so a cash invoice debits the account id
            // AddNewAccount returns instead of the party.
            if (Salemst.Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                nDrId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
            }
            // Posting is skipped when either id is not positive or NetAmt is exactly zero; a
            // negative NetAmt is still posted.
            if (nDrId > 0 && Salemst.BookId.ToInt32() > 0 && Salemst.NetAmt.ToDouble() != 0)
            {
                // InvNo, the trimmed prefix and InvDt identify the posting, and the form's type
                // name is passed last as its source.
                BaseClass.AddToJournal(Salemst.SaleId.ToInt32(), 0, Entry, Code, Salemst.InvNo.ToInt32(), cInvChr, Salemst.InvDt.ToDateTime(),
                    nDrId, Salemst.BookId.ToInt32(), Salemst.NetAmt.ToDouble(), Salemst.Remarks.Tostring().Trim(), cBillNoChr, "Transaction.frmLrSaleMst");
            }

            FillViewTable();

            // Printing is offered only when lPrintAlert is set, with Yes as the default button,
            // and CallPrint receives this handler's sender.
            if (lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Invoice No: " + cInvChr + "-" + Salemst.InvNo.ToInt32().ToString() + "\nPrint this transaction ?", "Harbor Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
        }

        /// <summary>
        /// ParamCombo, when set, supplies the id from its third item. Otherwise a call without a
        /// sender or with a nonempty View Tag runs the lookup query. Only a button click with an
        /// empty Tag opens the selection list over TblSaleMst.
        /// </summary>
        private async void frmLrSaleMst_View_Click(object sender, CancelEventArgs e)
        {
            string xStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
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
                        // The Tag's condition text is appended after the fixed Entry and Code
                        // filter, which is why the clause opens with 1 = 1.
                        string cSQL = "Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 "
                            + " And isnull(SaleMst.Entry,'') = @Entry And isnull(SaleMst.Code,'') = @Code " + xStr;
                        using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                        using (SqlCommand cmd = new SqlCommand(cSQL, con))
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            cmd.Parameters.AddWithValue("@Entry", Entry.Tostring());
                            cmd.Parameters.AddWithValue("@Code", Code.Tostring());
                            da.Fill(Tbl);
                        }
                        // With no match the earlier nSearchId stays; with several, the first row
                        // wins.
                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Tbl.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                var SelectionForm = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblSaleMst, null, "", null, true);
                SelectionForm.ShowDialog();
                // Dismissing the list leaves nSearchId as it was, and filtering still runs below.
                if (SelectionForm.Result != null && SelectionForm.Result.Count > 0)
                {
                    nSearchId = SelectionForm.Result[0]["SaleId"].ToInt32();
                }
            }
            // The await keeps AdLsTableToGrid and the totals from reading the record before
            // filtering ends.
            await FilterSaleMst();
            AdLsTableToGrid();
            CallFooterTotal();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Returns at once while Save or Cancel is checked; otherwise it deletes in three steps
        /// that all use the same captured SaleId.
        /// </summary>
        private async void frmLrSaleMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            int nSaleId = Salemst.SaleId.ToInt32();
            // The service delete runs on a pool thread; the journal clean-up and SQL below run
            // only after it finishes.
            await Task.Run(() => SalemstService.Delete(nSaleId));
            BaseClass.DeleFromJournal(nSaleId, Entry);
            // Every SaleDet row whose SaleId, with null read as zero, matches no SaleMst row is
            // removed, not just the rows of this invoice.
            string cSQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
            BaseClass.ExecuteSQL(cSQL);
            // The view table is refilled so the deleted invoice no longer appears.
            FillViewTable();
        }

        /// <summary>
        /// Cancels the delete when FindRelatedData reports related data for the current invoice;
        /// with no current record nothing is checked and the delete goes ahead.
        /// </summary>
        private void frmLrSaleMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            TextCurBal.Text = "";
            // The balance box is cleared before this test, so only a selection the user makes
            // while the combo has focus fills it.
            if (cboAccId.Focused == false) return;
            if (drv != null)
            {
                // The party's DueDays are copied into txtDueDays along with the balance; CurBal
                // 500 with CurCrDr "Dr" shows "500.00 Dr".
                txtDueDays.Text = drv["DueDays"].Tostring();
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// The check runs only for a focused combo; a BlackList value of "Y", trimmed and
        /// case-blind, asks whether to continue.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboAccId.Focused == true)
            {
                DataRowView rDr = (DataRowView)cboAccId.SelectedItem;
                if (rDr != null && rDr["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Harbor Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        // Answering No cancels validation, which keeps focus on the party combo;
                        // Yes, the default, lets it pass.
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Validated cannot be cancelled, so an empty book is reported and focus is sent back to
        /// cboBookId instead.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Sales Book should not be blank...", "Harbor Ledger", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Rejects an invoice number already used by another SaleMst row with the same Entry, Code,
        /// number and trimmed prefix. The check runs from the prefix box, and only for a positive
        /// number.
        /// </summary>
        private void txtInvChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtInvChr.Focused == true && txtInvNo.Text.ToInt32() > 0)
            {
                // The SaleId test excludes the invoice being edited. While editing invoice 40 as
                // A-12, another row, say SaleId 33, holding A and 12 blocks it. A new invoice has
                // SaleId zero, so it is checked against every stored row.
                string cSql = "Select top 1 InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where InvNo = @InvNo And isnull(Entry,'') = @Entry And isnull(Code,'') = @Code" +
                    " And isnull(InvNo,0) = @InvNo And isnull(InvChr,'') = @InvChr" +
                    " And isnull(SaleId,0) <> @SaleId";
                List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@InvNo", txtInvNo.Text.ToInt32()), new SqlParameter("@Entry", Entry), new SqlParameter("@Code", Code),
                    new SqlParameter("@InvChr", txtInvChr.Text.Tostring().Trim()), new SqlParameter("@SaleId", ((SaleMst)bindingSource.Current).SaleId.ToInt32()) };
                // With BookWise_InvNo set to "Y", numbering is per book, so the same prefix and
                // number may repeat in different books.
                if (BookWise_InvNo == "Y")
                {
                    cSql += " And isnull(BookId,0) = @BookId";
                    parameters.Add(new SqlParameter("@BookId", cboBookId.SelectedValue.ToInt32()));
                }
                // Any row returned cancels validation and keeps focus in the prefix box.
                if (BaseClass.FillTable(cSql, parameters).Rows.Count > 0)
                {
                    MessageBox.Show("This number alreay Exists", "Harbor Ledger");
                    e.Cancel = true;
                }
            }
        }

        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtDueDays.Focused == true)
            {
                // The due date is the invoice date plus the due days; DueDays 30 gives the date 30
                // days after InvDt. The reformatted short date is also set on the current
                // SaleMst's DueDate.
                txtDueDate.Text = txtInvDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                ((SaleMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
            }
        }

        private void txtDueDays_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Enter stores the trimmed remarks on the current record and moves focus to the Save
            // button.
            if (e.KeyCode == Keys.Return)
            {
                ((SaleMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The prompt defaults to No, and No cancels the grid deletion.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    // A bound row's grid deletion is cancelled, and its SaleDet is removed through
                    // SalemstService and bindingSourceDet instead. Values and totals are
                    // recomputed only while rows remain.
                    e.Cancel = true;
                    SalemstService.DeleteSaleDet((SaleDet)e.Row.DataBoundItem);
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

        private void CalcCurrAmt()
        {
        }

        /// <summary>
        /// Copies caption, sign, percentage and amount of each of the current SaleMst's nine
        /// additional/less field sets into the grdAdLs row whose ColAmount Tag names that set. A
        /// Tag of " adlsfld3amt" picks set 3 after trimming and upper-casing; other rows are
        /// untouched.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;
            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld1Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld1Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld1Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld1Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld2Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld2Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld2Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld2Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld3Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld3Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld3Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld3Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld4Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld4Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld4Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld4Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld5Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld5Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld5Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld5Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld6Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld6Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld6Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld6Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld7Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld7Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld7Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld7Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld8Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld8Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld8Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld8Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    // Set 9 is the last branch; a row tagged with any other name keeps its old
                    // values.
                    r.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld9Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld9Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld9Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld9Amt);
                }
            }
        }
    }
}
