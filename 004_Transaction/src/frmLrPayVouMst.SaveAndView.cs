/*
 * Finishes saving a voucher held in Purcmst and loads a voucher for viewing. After the record is
 * created or edited through PurcmstService, its earlier journal rows are cleared outside add mode
 * and one entry is posted for the payable amount. Detail rows without an item are then purged, the
 * view table is refilled and printing may be offered. Viewing settles nSearchId from ParamCombo,
 * from a filter held in the View button's Tag, or from a selection list. It then awaits
 * FilterPurcMst before copying the nine additional/less field sets of the current record into
 * grdAdLs and refreshing the footer totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmLrPayVouMst : frmNavigation
    {
        private void frmLrPayVouMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The save steps run in a fixed order: audit stamp, store, clear old journal rows, post
        /// the new entry, purge item-less details, refresh, then offer printing.
        /// </summary>
        private void frmLrPayVouMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Only ADD stamps the creator and only EDIT stamps the modifier; any other mode leaves
            // both pairs as they were.
            if (Purcmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Purcmst.CrtBy = GlobalVars.gnUserID;
                Purcmst.CrtDate = DateTime.Now;
            }
            else if (Purcmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Purcmst.MdfBy = GlobalVars.gnUserID;
                Purcmst.MdfDate = DateTime.Now;
            }
            // A nonzero PurcId marks a stored voucher to update. Zero means a new one, and its
            // PurcId is read after Create so nSearchId points the later view at the new record.
            if (Purcmst.PurcId != 0)
            {
                PurcmstService.Edit(Purcmst);
            }
            else
            {
                PurcmstService.Create(Purcmst);
                nSearchId = Purcmst.PurcId.ToInt32();
            }
            // Outside ADD mode the voucher's existing journal rows for this Entry go to
            // DeleFromJournal first, so the posting below replaces the old one rather than adding
            // a second.
            if (nAddEditMode != BaseClass.EnumAddEditMode.ADD)
            {
                BaseClass.DeleFromJournal(Purcmst.PurcId, Entry);
            }

            // The book is debited and the transporter (or cash, for a cash voucher) credited with
            // the payable amount.
            string cSerialChr = Purcmst.SerialChr.Tostring().Trim();
            // The bill number joins prefix and number without a separator: prefix "LR" with
            // SerialNo 15 gives "LR15", while the print prompt shows "LR-15".
            string cBillNoChr = cSerialChr + Purcmst.SerialNo.ToInt32().ToString();
            int nCrId = Purcmst.AccId.ToInt32();
            // Mode is trimmed and upper-cased, so "Cash" or "cash " also switch the credit side to
            // the account id AddNewAccount returns.
            if (Purcmst.Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                nCrId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
            }
            // Nothing is posted when either account id is not positive or the payable amount is
            // exactly zero; a negative amount is still posted.
            if (nCrId > 0 && Purcmst.BookId.ToInt32() > 0 && Purcmst.PaybleAmt.ToDouble() != 0)
            {
                // BookId is passed before nCrId, in the debit and credit slots, and the form's
                // type name goes last as the source tag.
                BaseClass.AddToJournal(Purcmst.PurcId.ToInt32(), 0, Entry, Code, Purcmst.SerialNo.ToInt32(), cSerialChr, Purcmst.SerialDt.ToDateTime(),
                    Purcmst.BookId.ToInt32(), nCrId, Purcmst.PaybleAmt.ToDouble(), Purcmst.Remarks.Tostring().Trim(), cBillNoChr, "Transaction.frmLrPayVouMst");
            }

            // This purge is not limited to the current voucher: every PurcDet row whose ItemId is
            // null or zero is removed.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(ItemId,0) = 0");
            FillViewTable();

            if (lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Voucher No: " + cSerialChr + "-" + Purcmst.SerialNo.ToInt32().ToString() + "\nPrint this transaction ?", "Bluefield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
        }

        /// <summary>
        /// ParamCombo wins when present. Otherwise a query built on the View button's Tag runs
        /// whenever the handler is called with no sender or with a nonempty Tag. Only a button
        /// click with an empty Tag opens the selection list.
        /// </summary>
        private async void frmLrPayVouMst_View_Click(object sender, CancelEventArgs e)
        {
            string xStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || xStr != "")
            {
                if (ParamCombo != null)
                {
                    // The third item of ParamCombo is taken as the voucher id.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable Tbl = new DataTable())
                    {
                        // The 1 = 1 lets the Tag text begin with its own And; isnull turns a null
                        // Entry or Code into an empty string before it is compared with the
                        // parameters.
                        string cSQL = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1 "
                            + " And isnull(PurcMst.Entry,'') = @Entry And isnull(PurcMst.Code,'') = @Code " + xStr;
                        using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                        using (SqlCommand cmd = new SqlCommand(cSQL, con))
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            cmd.Parameters.AddWithValue("@Entry", Entry.Tostring());
                            cmd.Parameters.AddWithValue("@Code", Code.Tostring());
                            da.Fill(Tbl);
                        }
                        // Only the first row is used; with no rows nSearchId keeps whatever value
                        // it had.
                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Tbl.Rows[0]["PurcId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // Here sender must be a ToolStripButton, whose name is passed on; the list is
                // built from TblPurcMst.
                var SelectionForm = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblPurcMst, null, "", null, true);
                SelectionForm.ShowDialog();
                // Closing the list without a choice leaves nSearchId unchanged, and the filter
                // below still runs.
                if (SelectionForm.Result != null && SelectionForm.Result.Count > 0)
                {
                    nSearchId = SelectionForm.Result[0]["PurcId"].ToInt32();
                }
            }
            // FilterPurcMst is awaited first so that AdLsTableToGrid and the footer read the
            // filtered current record.
            await FilterPurcMst();
            AdLsTableToGrid();
            CallFooterTotal();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A checked Save or Cancel button means the form is in the middle of a save or cancel,
            // so the selection change is ignored.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            // The box is cleared before the focus test, so a selection changed by code rather than
            // by the user leaves the balance blank.
            TextCurBal.Text = "";
            if (cboAccId.Focused == false) return;
            if (drv != null)
            {
                // A CurBal of 1234.5 with CurCrDr "Cr" shows as "1234.50 Cr".
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();
            }
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            // In the ColItemId column only the space key reaches the cell; any other character is
            // swallowed, except in VIEW mode.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColItemId.Name && e.KeyChar != ' ')
                e.Handled = true;
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The confirmation defaults to No, and answering No cancels the grid's own deletion.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // For a bound row the grid deletion is cancelled, and the PurcDet is deleted
                // through the service and removed from bindingSourceDet instead. A row with no
                // bound item is left to the grid to remove.
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    PurcmstService.DeletePurcDet((PurcDet)e.Row.DataBoundItem);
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

        /// <summary>
        /// Each grdAdLs row names its field set in the Tag of its ColAmount cell. The match is
        /// trimmed and case-blind, and a row whose Tag names none of the nine sets is left
        /// unchanged. Nothing happens without a current record.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;
            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld1Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld1Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld1Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld1Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld2Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld2Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld2Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld2Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld3Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld3Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld3Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld3Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld4Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld4Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld4Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld4Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld5Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld5Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld5Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld5Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld6Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld6Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld6Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld6Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld7Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld7Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld7Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld7Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld8Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld8Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld8Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld8Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld9Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst)bindingSource.Current).AdLsFld9Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld9Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst)bindingSource.Current).AdLsFld9Amt);
                }
            }
        }
    }
}
