/*
 * Event handlers for a sales-invoice form that keep the bound SaleMst record, its detail grid and
 * several display text boxes in step with what the user picks in the tax-type, party, bill-to and
 * invoice-number controls. Most handlers return first when the navigator's Save or Cancel button
 * is checked, so edits made while saving or cancelling do not start validation or lookups. Many
 * also return in view mode or when no record is current. Choosing a party copies its address,
 * state, category-based tax type and the branch remarks into the record, can rebind the bill-to
 * list, and refills the grid when bill-to differs from the party. A tax-type change reruns the
 * item update and cell validation on each grid row, using the Remarks member that the party
 * handler loads. Row and invoice deletes go through SalemstService, followed by a refresh of the
 * totals or the view.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using static Transaction.Models.SaleMst.SaleMst;

namespace Transaction
{
    public partial class frmClearingInvoice : frmNavigation
    {
        /// <summary>
        /// Accepts only the two tax types listed in the inline union. The typed text is used as the
        /// filter, so a value matching neither returns zero rows. For example "Export" gives no
        /// rows, shows the message and cancels, which keeps focus in the combo. The handler is also
        /// skipped when nAddEditMode is 3.
        /// </summary>
        private void CboTaxType_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || nAddEditMode == 3)
                return;
            if (bindingSource.Current == null)
                return;
            string Str = "Select DefInvType from (Select 'Regular' as DefInvType Union All Select 'SEZ Supplies Without Payment' as DefInvType ) a " +
                 " Where DefInvType = " + BaseClass.v2c(cboTaxType.Text.Trim().Tostring(), "C");
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, Str);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Please Enter Valid Invoice Type...", "Contoso Ltd");
                e.Cancel = true;
                cboTaxType.Focus();
                return;
            }
        }
        private void cboAccId_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// After a valid tax type, any value other than "Regular" copies the branch Remarks into
        /// both the text box and the record. "Regular" clears them in add mode, and in edit mode
        /// only when a real event object is passed. A caller can pass null to leave existing
        /// remarks alone in edit mode.
        /// </summary>
        private void cboTaxType_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || nAddEditMode == 3)
                return;
            if (bindingSource.Current == null)
                return;
            if (cboTaxType.Text.Trim().Tostring() != "Regular")
            {
                txtRemarks.Text = Remarks;
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Remarks = Remarks;
            }
            else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || (nAddEditMode == BaseClass.EnumAddEditMode.EDIT && e != null))
            {
                txtRemarks.Text = "";
                (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Remarks = "";
            }
            // The && binds tighter than ||, so this runs when the combo is focused, in add mode,
            // or in edit mode with a non-null event.
            if (cboTaxType.Focused || nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT && e != null)
            {
                // Each row is made current in turn so that cboGridItemUpdate and
                // grdPurc_CellValidated act on that row. EndEdit commits the detail change before
                // the cell validation recomputes values.
                foreach (DataGridViewRow dgvRow in grdPurc.Rows)
                {
                    // The grid's blank new-row placeholder has no bound detail, so it is skipped.
                    if (!dgvRow.IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[ColItemId.Name, dgvRow.Index];
                        cboGridItemUpdate();
                        bindingSourceDet.EndEdit();
                        grdPurc_CellValidated(null, null);
                    }
                }
            }
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                return;
            if (this.bindingNavigator != null && ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
                return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }

        /// <summary>
        /// Shows the selected party's state as soon as the selection changes, before the party
        /// combo is validated.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            DataRowView lDataRow = (System.Data.DataRowView)this.cboDAccId.SelectedItem;
            if (lDataRow != null)
            {
                TextState.Text = lDataRow["StateName"].Tostring().Trim();
            }
        }

        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                return;
            DataRowView lDataRow = (System.Data.DataRowView)this.cboDAccId.SelectedItem;
            // Set when, in add or edit mode, the bill-to account differs from this party. For
            // example, party 12 with bill-to 15 gives true, and FillGrid runs at the end of the
            // handler.
            bool BillToState = false;
            if (lDataRow != null)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    if (this.cboAccId.SelectedValue.ToInt32() != this.cboDAccId.SelectedValue.ToInt32())
                        BillToState = true;
                }
                TextState.Text = lDataRow["StateName"].Tostring().Trim();
                // Only new records take the party's city, area and address. A city or area id of
                // zero leaves the existing value unchanged, while the three address strings are
                // always overwritten.
                if (bindingSource.Current != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    if (lDataRow["CityId"].ToInt32() > 0)
                        (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).CityId = lDataRow["CityId"].ToInt32();
                    if (lDataRow["AreaId"].ToInt32() > 0)
                        (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).AreaId = lDataRow["AreaId"].ToInt32();
                    (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).BlockNo = lDataRow["BlockNo"].Tostring().Trim();
                    (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Street = lDataRow["Street"].Tostring().Trim();
                    (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).LandMark = lDataRow["LandMark"].Tostring().Trim();
                }
                // Tax type and remarks are reset only when this handler is called directly with
                // null arguments or while the bill-to combo has focus. The branch query supplies
                // the Remarks member that cboTaxType_Validated reuses later.
                if (e == null || cboAccId.Focused)
                {
                    if (bindingSource.Current != null)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            string Str1 = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                                " Where isnull(BranchId,0) = " + GlobalVars.gnBranchId;
                            BaseClass.FillTable(dt, Str1);
                            if (dt.Rows.Count > 0)
                            {
                                // A blank party category defaults to "Regular", so the tax type is
                                // never left empty by this step.
                                var TranTax = lDataRow["Category"].Tostring().Trim();
                                if (TranTax == "")
                                    TranTax = "Regular";
                                (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).TaxType = TranTax;
                                cboTaxType.Text = TranTax;
                                Remarks = dt.Rows[0]["Remarks"].Tostring().Trim();
                                if (cboTaxType.Text.Trim().Tostring() != "Regular" && bindingSource.Current != null)
                                {
                                    txtRemarks.Text = Remarks;
                                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Remarks = Remarks;
                                }
                                else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                                {
                                    txtRemarks.Text = "";
                                    (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Remarks = "";
                                }
                            }
                        }
                    }
                }
                // While the party combo itself has focus, the bill-to combo is rebound to every
                // SALES, PURCHASE or CASH account. Rebinding resets the selection, which is why
                // the previous bill-to id is read into n first. n is then replaced by the party id
                // when that id is positive. For example, a previous bill-to of 15 and party 12
                // select 12 and write AccId 12 to the record.
                if (cboDAccId.Focused)
                {
                    int n = this.cboAccId.SelectedValue.ToInt32();
                    DataTable dt1 = new DataTable();
                    // The aliases StateName, NewGstNo, BlockNo, Street and LandMark are the column
                    // names cboAccId_SelectedIndexChanged reads from the selected row, so renaming
                    // them breaks that handler.
                    string Str = "select ltrim(isnull(AM.AccName,'')) + '-' + ltrim(isnull(AM.AccCode,'')) AccName, " +
                                 " AM.BlockNo, AM.Street, AM.LandMark, CM.CityName, isnull(AreaMst.AreaName, '') AreaName, " +
                                 " isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, " +
                                 " isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, " +
                                 " isnull(AcGrpMst.AcGrpName, '') AcGrpName,isnull(AM.AgentId, 0) AgentId, AM.AccId AccId, " +
                                 " isnull(AM.CategoryId, 0) CategoryId, isnull(AM.TransportId, 0) TransportId, " +
                                 " isnull(AM.NewGstNo, '') NewGstNo, isnull(AM.AcGrpId, 0) AcGrpId," +
                                 " isnull(AM.StationId, 0) StationId, isnull(AM.CurBal, 0) CurBal, " +
                                 " isnull(Am.CurCrDr, '') CurCrDr, isnull(AM.MobNo, '') MobNo, " +
                                 " isnull(AM.DrLimit, 0) DrLimit, isnull(AM.CrLimit, 0) CrLimit, isnull(AM.BlackList, '') BlackList," +
                                 " isnull(AM.IsDnd, '') IsDnd, isnull(AM.AccType, '') AccType," +
                                 " isnull(AM.CategoryType, '') CategoryType, isnull(StateMst.StateName, '') StateName," +
                                 " isnull(AM.Range, '') Range,isnull(AM.CityId,0) CityId,isnull(AM.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId " +
                                 " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId " +
                                 " where isnull(AM.AccType,'') In ('SALES','PURCHASE','CASH') order by AM.AccName";
                    BaseClass.FillTable(dt1, Str);
                    cboAccId.DataSource = dt1;
                    this.cboAccId.DisplayMember = "AccName";
                    this.cboAccId.ValueMember = "AccId";
                    if (this.cboDAccId.SelectedValue.ToInt32() > 0)
                        n = this.cboDAccId.SelectedValue.ToInt32();
                    if (n > 0)
                    {
                        this.cboAccId.SelectedValue = n;
                        (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).AccId = n;
                    }
                }
                if (BillToState)
                    FillGrid();
            }
        }

        /// <summary>
        /// Checks that the invoice number is unique within the same Entry, Code, Mode and branch.
        /// The check runs only while the user is in the box and the number is positive.
        /// </summary>
        private void txtInvNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            int n = ((ZalverioTextBox)sender).Text.ToInt32();
            if (txtInvNo.Focused && n > 0)
            {
                // The SaleId <> condition leaves out the current record, so re-validating an
                // edited invoice's own number does not count as a duplicate.
                string stest = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                                " And isnull(Mode,'') = " + BaseClass.v2c(this.cboMode.Text, "C") + " And isnull(InvNo,0) = " + n +
                                " And isnull(BranchId,0) = " + GlobalVars.gnBranchId + " And isnull(SaleId,0) <> " + (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).SaleId.ToInt32();
                // A non-null result means another sale already uses this number, so the event is
                // cancelled and focus stays in the box.
                object aBB = BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, stest);
                if (aBB != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Ltd : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the bill-to state, GSTIN and address display boxes from the selected account row.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            DataRowView lDataRow = (System.Data.DataRowView)this.cboAccId.SelectedItem;
            if (lDataRow != null)
            {
                TextBillToState.Text = lDataRow["StateName"].Tostring().Trim();
                TextGstin.Text = lDataRow["NewGstNo"].Tostring().Trim();
                // The three address parts are joined without separators. PadLeft(99) followed by
                // Trim strips the padding again, so "12", "Main Rd" and "" give "12Main Rd".
                TextAddress.Text = (lDataRow["BlockNo"].Tostring().Trim() + lDataRow["Street"].Tostring().Trim() + lDataRow["LandMark"].Tostring().Trim()).PadLeft(99).Trim();
            }
        }
        /// <summary>
        /// The confirmation defaults to No. On Yes with a bound row, the grid's own removal is
        /// cancelled. The detail is deleted through SalemstService and removed from
        /// bindingSourceDet, so the grid updates through the binding. Values and footer totals are
        /// recomputed only while rows remain. A row with no bound item is left to the grid's normal
        /// delete.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    SalemstService.DeleteSaleDet(((Transaction.Models.SaleMst.SaleDet)e.Row.DataBoundItem));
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
        /// On leaving the box, copies the bill-number text into the record, in add mode only.
        /// </summary>
        private void txtBillNoStr_Leave(object sender, EventArgs e)
        {
            if (bindingSource.Current != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).BillNoStr = txtBillNoStr.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Runs on every keystroke, in add mode with a current record or in edit mode, so the
        /// record's BillNoStr follows the text without waiting for Leave.
        /// </summary>
        private void txtBillNoStr_TextChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).BillNoStr = txtBillNoStr.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Runs after the form's delete step. The service delete runs on a thread-pool thread so
        /// the UI stays responsive. The await resumes on the UI thread before FillViewTable reloads
        /// the browse list.
        /// </summary>
        private async void frmClearingInvoice_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            await Task.Run(() => SalemstService.Delete(Salemst.SaleId.ToInt32()));
            FillViewTable();
        }

        /// <summary>
        /// Shows the selected challan's ERIRNo as soon as the challan selection changes.
        /// </summary>
        private void CboSaleChlnId_SelectedIndexChanged(object sender, EventArgs e)
        {                   
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            var Data = cboSaleChlnId.SelectedItem as DataRowView;
            if (Data != null)
            {
                TextERIRNo.Text = Data["ERIRNo"].Tostring().Trim();
            }
        }
        /// <summary>
        /// Writes the parsed weight into the record on each change, under the same mode condition
        /// as the bill-number handler.
        /// </summary>
        private void TxtWt_TextChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Wt = txtWt.Text.ToDouble();
            }
        }

        /// <summary>
        /// PreviewKeyDown fires before KeyDown, so the EscapeKey flag is already set for Escape and
        /// the arrow keys when other grid handlers check it.
        /// </summary>
        private void GrdPurc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                EscapeKey = true;
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not during
        /// finalization, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
