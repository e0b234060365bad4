/*
 * Handlers for the sale entry form's header fields and its item grid (grdPurc) fill in dependent
 * values as the user moves through the form. They default the invoice prefix and RCM flag from the
 * chosen book, default the challan date, work out the due date, show the weekday, and copy values
 * from the row above into a new grid row. They also restrict the expiry-date cell to a checked
 * MM/YY entry. Each handler writes straight to both the on-screen control and the object behind
 * bindingSource or bindingSourceDet. Most handlers first return when the Save or Cancel navigator
 * button is checked, so they do nothing while it is.
 */
namespace Transaction
{
    using Liabrary;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Transaction.Models.SaleMst;

    partial class frmSaleMst
    {
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (!(grdPurc.CurrentRow == null))
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == this.ColSrNo.Name || grdPurc.Columns[e.ColumnIndex].Name == this.ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == this.ColItemCode.Name)
                {
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                    {
                        // This only acts on a blank row (SrNo 0) that follows a numbered row, and
                        // never on the first row. Entering the SrNo, ItemId or ItemCode cell of
                        // that new row prefills it from the row above, writing to
                        // bindingSourceDet.Current, which is the row just entered.
                        if (e.RowIndex > 0 && grdPurc.Rows[e.RowIndex].Cells[ColSrNo.Name].Value.ToInt32() == 0 && grdPurc.Rows[e.RowIndex - 1].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            if (grdPurc.Rows[e.RowIndex - 1].Cells[ColItemId.Name].Value.ToInt32() > 0)
                            {
                                // When the expiry column is shown, the item is not copied, but
                                // cboGridItemUpdate still runs.
                                if (!ColExpDt.Visible)
                                {
                                    ((SaleDet)bindingSourceDet.Current).ItemId = grdPurc.Rows[e.RowIndex - 1].Cells[ColItemId.Name].Value.ToInt32();
                                }
                                cboGridItemUpdate();
                            }
                            // Pack, rate, tax and discount percentages are copied only when
                            // lRepeatGridRowValue is set and the expiry column is hidden. The
                            // per-unit rate is copied only if its column is visible.
                            if (!ColExpDt.Visible && lRepeatGridRowValue)
                            {
                                ((SaleDet)bindingSourceDet.Current).PackPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColPackPer.Name].Value.ToDouble();
                                if (ColRatePerUnit.Visible)
                                {
                                    ((SaleDet)bindingSourceDet.Current).RatePerUnit = grdPurc.Rows[e.RowIndex - 1].Cells[ColRatePerUnit.Name].Value.ToDouble();
                                }
                                ((SaleDet)bindingSourceDet.Current).MstRate = grdPurc.Rows[e.RowIndex - 1].Cells[ColMstRate.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).VatPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColVatPer.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).CessPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColCessPer.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).DiscPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColDiscPer.Name].Value.ToDouble();
                            }
                        }
                    }
                }
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The warning refocuses the combo but does not stop the code below, which finds no
            // selected item to copy.
            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Sales Book should not be blank...", "Bluefield Traders", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
            if (cboBookId.Focused)
            {
                // In ADD mode the book always sets the prefix. In EDIT mode an existing prefix is
                // kept unless it is blank.
                if (txtInvChr.Text.Tostring().Trim() == "" || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    DataRowView selectedItem = (DataRowView)cboBookId.SelectedItem;
                    if (selectedItem != null)
                    {
                        txtInvChr.Text = selectedItem["BookChr"].Tostring().Trim().ToUpper();
                        ((SaleMst)bindingSource.Current).InvChr = selectedItem["BookChr"].Tostring().Trim().ToUpper();
                        // A blank ApplyRcm value becomes "N"; any other value is stored trimmed
                        // and in upper case, in both the text box and the SaleMst.
                        if (selectedItem["ApplyRcm"].Tostring().Trim() == "")
                        {
                            txtIsRcm.Text = "N";
                            ((SaleMst)bindingSource.Current).IsRcm = "N";
                        }
                        else
                        {
                            txtIsRcm.Text = selectedItem["ApplyRcm"].Tostring().Trim().ToUpper();
                            ((SaleMst)bindingSource.Current).IsRcm = selectedItem["ApplyRcm"].Tostring().Trim().ToUpper();
                        }
                    }
                }
            }
        }

        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtInvDt.Focused)
            {
                // An out-of-range date only raises a message and refocuses the box. The value
                // itself is still kept.
                if (DateTime.Compare(txtInvDt.Text.ToDateTime(), GlobalVars.FyStartDate) < 0 || DateTime.Compare(txtInvDt.Text.ToDateTime(), GlobalVars.FyEndDate) > 0)
                {
                    MessageBox.Show(this, "Invoice Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Bluefield Traders", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtInvDt.Focus();
                }
                if (this.txtChlDt.Visible)
                {
                    // A challan date with a year before 1911 counts as unset, so it takes the
                    // invoice date.
                    if (this.txtChlDt.Text.ToDateTime().Year < 1911)
                    {
                        ((SaleMst)bindingSource.Current).ChlDt = txtInvDt.Text.ToDateTime();
                        txtChlDt.Text = txtInvDt.Text.ToDateTime().ToShortDateString();
                    }
                }
            }
        }

        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtDueDays.Focused)
            {
                // Due date is invoice date plus the due days, so 10 Jan with 30 days gives 9 Feb.
                // The text is parsed back into the model, so the saved DueDate matches the short
                // date shown.
                this.txtDueDate.Text = this.txtInvDt.Text.ToDateTime().AddDays((double)this.txtDueDays.Text.ToInt32()).ToShortDateString();
                ((SaleMst)this.bindingSource.Current).DueDate = new DateTime?(this.txtDueDate.Text.ToDateTime());
            }
        }

        private void txtDueDays_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtInvDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Runs during Validating, before the Validated handler, so the weekday label updates
            // even for an out-of-range date. A value that does not parse as a date hides the
            // label.
            if (txtInvDt.Text.IsDate() == true)
            {
                lblDay.Visible = true;
                lblDay.Text = txtInvDt.Text.ToDateTime().DayOfWeek.Tostring();
                lblDay.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDay.Visible = false;
            }
        }


        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Combo columns have their own editors and get no key or validation hooks here.
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioComboColumn)) || grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(DataGridViewComboBoxColumn)))
            {
                return;
            }
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                TextBox control = e.Control as TextBox;
                // The grid reuses its editing TextBox from cell to cell. Removing each handler
                // before adding it keeps exactly one subscription however often the cell is
                // edited.
                control.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                control.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                control.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                control.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                control.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
            }
        }

        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same reused TextBox may be editing another text column, so the handler acts only
            // on the expiry column.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }

            TextBox txtExpDt = (TextBox)sender;
            string strExpDt = txtExpDt.Text.Tostring().Trim();

            // Only digits and backspace (char 8) are let through. Every other key is swallowed.
            if (Extension.IsNumeric(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            // After two digits, the next digit first gets a slash placed before it, which builds
            // an MM/YY entry such as 12/26.
            if (strExpDt.Length == 2 && e.KeyChar != 8)
            {
                strExpDt = strExpDt + "/";
                txtExpDt.Text = strExpDt;
                txtExpDt.SelectionStart = 4;
            }
        }

        private void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Same guard as the key handler, because the reused editor can belong to a different
            // column.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }

            TextBox txtExpDt = (TextBox)sender;
            var IsValid = true;

            // A blank entry is accepted. Any other length than five characters is rejected further
            // down.
            if (txtExpDt.Text.Tostring().Trim().Length == 5)
            {
                // The two-digit year window opens one year before the financial-year start. A year
                // starting in 2024 gives 23 to 43.
                int MinAllowedDate = GlobalVars.FyStartDate.Year - 2000 - 1;
                int MaxAllowedDate = MinAllowedDate + 20;

                // Characters 0–1 are read as the month and characters 3–4 as the year, which
                // assumes a separator at position 2.
                if (txtExpDt.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Bluefield Traders");
                    e.Cancel = true;
                    IsValid = false;
                }
                else if (txtExpDt.Text.Tostring().Trim().Substring(3, 2).ToInt32() < MinAllowedDate || txtExpDt.Text.Tostring().Trim().Substring(3, 2).ToInt32() > MaxAllowedDate)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Bluefield Traders");
                    e.Cancel = true;
                    IsValid = false;
                }
            }
            else if (txtExpDt.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Bluefield Traders");
                e.Cancel = true;
                IsValid = false;
            }
            // A rejected entry is cleared in both the cell and the editor. Because e.Cancel is
            // set, focus stays in the cell.
            if (IsValid == false)
            {
                if ((grdPurc.CurrentCell != null) && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                {
                    grdPurc.CurrentCell.Value = "";
                }
                txtExpDt.Text = "";
            }
        }
    }
}
