/*
 * Handles the purchase form's detail grid and navigator events. These cover deleting detail lines,
 * reloading item combos before an insert, finding a purchase record to view, copying the current
 * master's additional/less charge fields into grdAdLs, filling in the serial number, and grid
 * keyboard shortcuts. The master record is read from bindingSource.Current as PurcMst.PurcMst, and
 * detail lines go through bindingSourceDet and PurcmstService. Several handlers return at once
 * while the navigator's Save or Cancel button is checked, so they do nothing during a save or
 * cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Linq;
using System.Drawing;
using PurcMst = Transaction.Models.PurcMst;
using Transaction.Models.Services;
using Transaction.Models;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Asks for confirmation before a detail row is deleted. On No the grid's delete is
        /// cancelled. On Yes with a current detail, the grid's own delete is cancelled and the line
        /// is deleted through PurcmstService and bindingSourceDet instead. If the user confirms
        /// while bindingSourceDet has no current item, e.Cancel stays false and the grid does its
        /// own default deletion.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (bindingSourceDet.Current != null)
                {
                    // Cancelling here stops the grid from removing the row itself, because the
                    // binding source removes the same bound item on the next lines.
                    e.Cancel = true;
                    PurcmstService.DeletePurcDet((PurcMst.PurcDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Values and footer totals are recomputed only while the grid still has rows
                    // after the removal.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
                        return;
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// When lRefreshAllList is set, the item id combo column is reloaded before an insert, and
        /// the item code combo column is reloaded only if it is visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork objUnitOfWork = new UnitOfWork();

                if (ColItemCode.Visible == true)
                    objUnitOfWork.FillCombo(null, ColItemCode, null, null, null);
                objUnitOfWork.FillCombo(null, ColItemId, null, null, null);
            }
        }

        /// <summary>
        /// Sets nSearchId, awaits FilterPurcMst to load that record, then puts the form in a
        /// read-only viewing state. A null sender or a non-empty btnView tag selects the lookup
        /// with no dialog; a real button click with no tag opens a selection list.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string sTag = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();
            if (sender == null || sTag != "")
            {
                if (ParamCombo != null)
                {
                    // A ParamCombo passed to the form takes precedence, and its third item holds
                    // the purchase id.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // A tag ending in ")" is reopened so the Code filter sits inside its
                    // parentheses. For example " And (X = 1)" becomes " And (X = 1 And
                    // isnull(PurcMst.Code,'') = <Code as formatted by v2c>)".
                    if ((sTag != "") && (sTag.Substring((sTag.Trim().Length - 1)) == ")"))
                    {
                        sTag = sTag.Remove((sTag.Trim().Length - 1));
                        sTag = sTag + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable dt = new DataTable())
                    {
                        string sBranch = "";
                        // The branch filter is added only when a branch id greater than zero is
                        // set globally.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sBranch = sBranch + " And isnull(PurcMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        }
                        // Rows are ordered by SerialNo and only the first PurcId is taken, so the
                        // matching record with the lowest serial number is viewed. If nothing
                        // matches, nSearchId keeps its previous value.
                        var SqlStr = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1 " + " And " + "isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch + sTag + " Order By isnull(PurcMst.SerialNo,0)";
                        BaseClass.FillTable(dt, SqlStr);
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(dt.Rows[0]["PurcId"]);
                        }
                    }
                }
            }
            else
            {
                // The user picks from TblPurcMst, and only the first selected row's PurcId is
                // used. If the dialog returns no rows, nSearchId is left unchanged.
                frmSelectionList obj = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblPurcMst, null, "", null, true);
                obj.ShowDialog();
                if ((obj.Result != null) && (obj.Result.Count > 0))
                {
                    nSearchId = Extension.ToInt32(obj.Result[0]["PurcId"]);
                }
            }

            await FilterPurcMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            // After loading, the detail grid stays enabled so it can scroll, but it is read-only
            // and the address box is disabled.
            grdPurc.ReadOnly = true;
            this.TextAddress.Enabled = false;
            if (bindingSource.Current != null)
            {
                AdLsTableToGrid();
            }
            CallFooterTotal();
        }

        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;

            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Amt);
             
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Amt);
                }
            }
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// On entering the serial number box, fills in a number from BaseClass.GetMaxNumber when
        /// the box holds zero or the form is in add mode. Edited records with a non-zero serial
        /// keep their number.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (Extension.ToInt32(txtSerialNo.Text) == 0 || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                // The lookup is limited to records with the same Entry and Code, so each
                // entry/code pair has its own numbering.
                string SqlStr = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                // With book-wise invoice numbering ("Y"), the selected book id is added to the
                // filter, so numbers are counted separately for each book.
                if (BookWise_InvNo == "Y")
                {
                    SqlStr = SqlStr + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }
                int nMax = BaseClass.GetMaxNumber("PurcMst", "SerialNo", SqlStr);
                // The number is written to both the text box and the current master record, so the
                // bound object holds it even if the box is not validated.
                this.txtSerialNo.Text = Extension.Tostring(nMax);
                ((PurcMst.PurcMst)bindingSource.Current).SerialNo = nMax;
            }
        }

        /// <summary>
        /// In add or edit mode, a space in the pieces column of a row with an item opens the
        /// sub-detail grid. A lowercase 'q' in the amount column, when lPrintAlert is set, offers
        /// barcode printing.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }


            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name && e.KeyChar == ' ' && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) > 0)
            {
                // For a row not yet committed, the bindings are reset and focus returns to the
                // grid before the sub grid is built.
                if (grdPurc.CurrentRow.IsNewRow)
                {
                    bindingSourceDet.ResetBindings(false);
                    grdPurc.Focus();
                }

                grdSubDet.Visible = true;

                SetSubGrid();


                // The column layout saved for this form and grid is applied after SetSubGrid has
                // filled it.
                BaseClass.SetGridFromXML(this.Name, grdSubDet.Name, grdSubDet);

                grdSubDet.Visible = true;

                if (grdSubDet.Rows.Count > 0)
                {
                    // DataGridView cannot make a cell in a hidden column current, so ProdNo is
                    // made visible before it is selected on the first row.
                    if (grdSubDet.Columns["ProdNo"].Visible == false)
                    {
                        grdSubDet.Columns["ProdNo"].Visible = true;
                    }
                    grdSubDet.Enabled = true;
                    grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
                }

                grdSubDet.Visible = true;
                grdSubDet.BringToFront();
                grdSubDet.Focus();
                return;
            }

            // The character test is case-sensitive, so only a lowercase 'q' offers barcode
            // printing.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == colAmt.Name && e.KeyChar == 'q' && lPrintAlert)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "BarCode Print for this Item / Product ?", "Sample Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                }
            }

        }
        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Handles keyboard shortcuts in the detail grid. Escape is ignored, Up on the new row
        /// discards that detail, Ctrl+R passes the row to BaseClass.GetLastRateList, and F3 passes
        /// it to BaseClass.GetItemStock.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // Moving up off the blank new row, when it is not the first row, deletes its detail
            // through the service and removes it from the binding source, so no empty line is left
            // behind.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Index > 0 && e.KeyCode == Keys.Up && grdPurc.CurrentRow.IsNewRow)
            {
                PurcmstService.DeletePurcDet((PurcMst.PurcDet)bindingSourceDet.Current);
                bindingSourceDet.RemoveCurrent();
            }

            if (grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) > 0)
            {
                // The last rates are looked up for the selected account, the row's item and this
                // form's Code.
                BaseClass.GetLastRateList(Extension.ToInt32(cboAccId.SelectedValue), Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value), grdPurc, "PurcMst", Code, null);
            }

            if (grdPurc.CurrentRow != null && e.KeyCode == Keys.F3 && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) > 0)
            {
                // The stock lookup uses the row's item, item sub group and lot ids.
                List<DataRowView> result = BaseClass.GetItemStock(this.Name, Code, grdPurc.Name, Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value), Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value), Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value));
            }
        }

        /// <summary>
        /// In add mode, sets status "C" when the payment mode text is CASH, compared trimmed and
        /// without regard to case. Any other mode sets "P". Status is set on both the combo and the
        /// current master record, and edit or view mode leaves the status unchanged.
        /// </summary>
        private void cboMode_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && cboMode.Text.Trim().ToUpper() == "CASH")
            {
                cboStatus.Text = "C";
                ((PurcMst.PurcMst)bindingSource.Current).Status = "C";
                return;
            }
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                cboStatus.Text = "P";
                ((PurcMst.PurcMst)bindingSource.Current).Status = "P";
            }
        }
    }
}
