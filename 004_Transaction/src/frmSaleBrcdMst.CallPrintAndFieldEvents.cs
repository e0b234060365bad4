/*
 * Handles printing and field-level events for a sale invoice form that edits a master record
 * (SaleMst, through bindingSource) and its detail grid rows (SaleDet, through bindingSourceDet).
 * Almost every handler returns at once when the navigator's btnSave or btnCancel button is in its
 * checked state. Otherwise each handler writes its values to both the on-screen control and the
 * current bound record, so the two stay in step. CallPrint asks the user for a print range and
 * then prints, previews or mails it. The other handlers check invoice numbers, dates and grid
 * expiry dates, and fill fields from earlier data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// CallPrint repeats the same steps for each print file name found for this form and menu:
        /// read the file's default copies and printer, open frmPrintOption on the current invoice,
        /// build the print table for the range the user picks, then mail it or send it to the
        /// spreadsheet printer. The dialog reports its result only through f.Tag.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> FileList = BaseClass.GetPrintFileName(sender, this.Name, MenuName);

            foreach (string fileName in FileList)
            {
                DataRow excelRow = BaseClass.GetFormExcelRow(this.Name, MenuName, fileName);

                string printerName = "";
                int copy = 1;
                // The default copies and printer are used only when DefCopy is positive. For
                // example, DefCopy 0 with DefPrinter set leaves copy at 1 and printerName empty.
                if (excelRow != null && excelRow["DefCopy"].ToInt32() > 0)
                {
                    copy = excelRow["DefCopy"].ToInt32();
                    printerName = excelRow["DefPrinter"].Tostring().Trim();
                }

                // An empty file name ends the whole method, not just this pass of the loop, so any
                // later file names in the list are never printed.
                if (fileName == "") return;
                // The current invoice number is passed as both the from and the to number, so the
                // dialog opens on a range of one invoice.
                int nInv = ((SaleMst)bindingSource.Current).InvNo.ToInt32();
                string cInv = ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                int nBookId = ((SaleMst)bindingSource.Current).BookId.ToInt32();
                // The default filter limits the dialog's choices to accounts whose AccType is
                // SALES BOOK.
                var defaultWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                frmPrintOption f = new frmPrintOption(sender, nInv, nInv, cInv, cboTaxType.Text.Trim(), copy,nBookId, defaultWhere);

                f.ShowDialog();
                // An empty or Cancel result returns from the method, which also skips any
                // remaining file names.
                if (f.Tag.Tostring().Trim() == "" || f.Tag.Tostring().Trim() == "Cancel") return;

                bool Preview = false;

                if (f.Tag.Tostring().Trim() == "Preview")
                    Preview = true;

                int Copy = f.nCopy;
                int InvNo = f.nFInvNo;
                // The table is built from the range, prefix and tax type chosen in the dialog, not
                // from the form's current record, so one run can cover many invoices.
                DataTable PrintTable = GetPrintTable(f.nFInvNo, f.nTInvNo, f.cInvChr, f.cTaxType);
                // A Mail result hands the table to the e-mail status form. Any other result goes
                // to the spreadsheet printer, with preview only when the tag was Preview.
                if (f.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus fm = new frmeMailStatus(PrintTable, fileName, "SaleId");
                    fm.ShowDialog();
                }
                else
                    Liabrary.PrintExcelFile.OpenExcelPrint(PrintTable, fileName, "SaleId", Preview, Copy,false,"", printerName);
            }
        }

        /// <summary>
        /// Runs before editing starts; setting e.Cancel stops the edit. If the invoice has related
        /// data, the user must confirm, and on Yes the book combo is locked. Otherwise a CASH
        /// invoice is treated as closed and also needs confirmation.
        /// </summary>
        private void frmSaleBrcdMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The item group column is hidden even when the edit is later cancelled.
            ColItemGrpId.Visible = false;

            if (bindingSource.Current != null && BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
            {
                if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                    cboBookId.Enabled = false;
            }
            else
            {
                // The !e.Cancel test means a cancel already set by an earlier handler suppresses
                // this prompt.
                if (!e.Cancel && bindingSource.Current != null && cboMode.Text.Tostring().Trim().ToUpper() == "CASH")
                {
                    if (MessageBox.Show(this, "This invoice has been closed. Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while cboMode has focus and only in ADD mode. Choosing CASH sets the status to
        /// C and returns. In other cases the status is set to P if it is not already P.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboMode.Focused)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && cboMode.Text.Trim().ToUpper() == "CASH" && ((SaleMst)bindingSource.Current).Status.Tostring().Trim().ToUpper() != "C")
                {
                    cboStatus.Text = "C";
                    ((SaleMst)bindingSource.Current).Status = "C";
                    return;
                }

                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && ((SaleMst)bindingSource.Current).Status.Tostring().Trim().ToUpper() != "P")
                {
                    cboStatus.Text = "P";
                    ((SaleMst)bindingSource.Current).Status = "P";
                }
            }
        }

        private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // The prefix is read from the sender, which is cast to ZalverioTextBox, rather than
            // straight from txtInvChr.
            string InvChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            // The duplicate check runs only while the prefix box has focus and the invoice number
            // is positive.
            if (txtInvChr.Focused && txtInvNo.Text.ToInt32() > 0)
            {
                // Builds the filter for another SaleMst row with the same Entry, Code, InvNo and
                // InvChr. The row's own SaleId is excluded so that an edited invoice does not
                // match itself.
                string str = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                             " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                             " And isnull(InvNo,0) = " + txtInvNo.Text.ToInt32().ToString() +
                             " And isnull(InvChr,'') = " + BaseClass.v2c(InvChr, "C") +
                             " And isnull(SaleId,0) <> " + ((SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();

                // A TaxWise_InvNo of Y or blank keeps a separate number series for each tax type,
                // and a BookWise_InvNo of Y keeps one for each book. For example, with both set to
                // Y, invoice 15 may repeat under a different tax type or book.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    str += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                if (BookWise_InvNo == "Y")
                    str += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();

                // A non-null result means the number is taken; cancelling keeps focus in the
                // prefix box.
                var OldVal = BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, str);
                if (OldVal != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Billing : Alert box");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enter or Escape saves the trimmed remarks to the record and moves focus to the Save
        /// button, so the user can save at once.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ((SaleMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }

        }


        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        private void cboCreditAccId_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        /// <summary>
        /// The currency amount is the net amount divided by the value in TextPurcSubDetId, rounded
        /// to 2 places with midpoints away from zero. For example, 1000 / 3 gives 333.33. The
        /// result is 0 when either value is not positive, and the record is written only when the
        /// value differs.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nAmt = 0;
            if (txtNetAmt.Text.ToDouble() > 0 && TextPurcSubDetId.Text.ToDouble() > 0)
                nAmt = Math.Round(txtNetAmt.Text.ToDouble() / TextPurcSubDetId.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);

            if (((SaleMst)bindingSource.Current).CurrencyAmt.ToDouble() != nAmt)
                ((SaleMst)bindingSource.Current).CurrencyAmt = nAmt;
        }

        /// <summary>
        /// Delete is cancelled with no message when related data exists for this invoice.
        /// </summary>
        private void frmSaleBrcdMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (bindingSource.Current != null && BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
                e.Cancel = true;
        }

        /// <summary>
        /// For each added row, moves the detail binding position to that row before calling
        /// DisplayUnBindFields, so the position is left on the last added row. New placeholder rows
        /// are skipped.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;

                if (bindingSourceDet.Position > -1 && (SaleDet)bindingSourceDet.Current != null && !grdPurc.Rows[i].IsNewRow)
                    DisplayUnBindFields(i);
            }
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        /// <summary>
        /// On entering the serial or item column in ADD or EDIT mode, when this row has no serial
        /// number and the row above has one, values from the row above are copied into the current
        /// detail record.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (grdPurc.CurrentRow != null)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColSrNo.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name)
                {
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                    {
                        if (e.RowIndex > 0 && grdPurc.Rows[e.RowIndex].Cells[ColSrNo.Name].Value.ToInt32() == 0 && grdPurc.Rows[e.RowIndex - 1].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            // The item is copied only when the row above has a positive ItemId and
                            // the expiry column is hidden.
                            if (grdPurc.Rows[e.RowIndex - 1].Cells[ColItemId.Name].Value.ToInt32() > 0 && !ColExpDt.Visible)
                                ((SaleDet)bindingSourceDet.Current).ItemId = grdPurc.Rows[e.RowIndex - 1].Cells[ColItemId.Name].Value.ToInt32();
                            // Pack, rates and percentages are repeated only when
                            // lRepeatGridRowValue is set and the expiry column is hidden.
                            // RatePerUnit is copied only when its column is visible.
                            if (!ColExpDt.Visible && lRepeatGridRowValue)
                            {
                                ((SaleDet)bindingSourceDet.Current).PackPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColPackPer.Name].Value.ToDouble();
                                if (ColRatePerUnit.Visible)
                                    ((SaleDet)bindingSourceDet.Current).RatePerUnit = grdPurc.Rows[e.RowIndex - 1].Cells[ColRatePerUnit.Name].Value.ToDouble();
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

        /// <summary>
        /// A blank book shows a warning and returns focus to the combo. The book's BookChr then
        /// becomes the invoice prefix, but only in ADD mode or when the prefix is empty. For
        /// example, a BookChr of "sb " becomes "SB".
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Sales Book should not be blank...", "Contoso Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }

            if (cboBookId.Focused)
            {
                // In EDIT mode an existing prefix is kept even if the book changes.
                if (txtInvChr.Text.Tostring().Trim() == "" || nAddEditMode ==  BaseClass.EnumAddEditMode.ADD )
                {
                    DataRowView rowView = (DataRowView)cboBookId.SelectedItem;
                    if (rowView != null)
                    {
                        txtInvChr.Text = rowView["BookChr"].Tostring().Trim().ToUpper();
                        ((SaleMst)bindingSource.Current).InvChr = rowView["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }
        }

        /// <summary>
        /// A date outside the financial year shows a message and returns focus, but Validated
        /// cannot cancel, so the date stays in the box. When the due date is visible it is
        /// recalculated; for example, 1 March plus 30 due days gives 31 March.
        /// </summary>
        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtInvDt.Focused)
            {
                if (txtInvDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtInvDt.Text.ToDateTime() > GlobalVars.FyEndDate)
                {
                    MessageBox.Show(this, "Invoice Date must be within financical date range \n" +
                                          "Between : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Contoso Billing",
                                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtInvDt.Focus();
                }

                if (txtDueDate.Visible)
                {
                    txtDueDate.Text = txtInvDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                    ((SaleMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
                }
            }
        }

        private void txtInvDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        /// <summary>
        /// Only the expiry-date column gets extra handlers; combo columns are left alone. The grid
        /// reuses its editing control, so each handler is removed and then added again to stop it
        /// being attached twice.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioComboColumn)) ||
             grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(DataGridViewComboBoxColumn)))
            {
            }
            else if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                // Because the same editing control can later serve other text columns, both
                // handlers first check that the current column is still the expiry column.
                TextBox txtboxexpDt = e.Control as TextBox;
                txtboxexpDt.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                txtboxexpDt.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txtboxexpDt.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txtboxexpDt.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                txtboxexpDt.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
            }
        }
        /// <summary>
        /// Allows only digits and backspace (code 8). When two characters are already typed, a
        /// slash is added before the new digit, so typing 1, 2, 2, 5 gives MM/YY text like 12/25.
        /// The digit itself is not marked handled, so it is still entered.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;
            TextBox txtBoxValue = (TextBox)sender;
            string stringValue = txtBoxValue.Text.Tostring().Trim();
            if (!e.KeyChar.IsNumeric() && e.KeyChar != 8)
                e.Handled = true;
            else if (stringValue.Length == 2 && e.KeyChar != 8)
            {
                stringValue += "/";
                txtBoxValue.Text = stringValue;
                txtBoxValue.SelectionStart = 4;
            }
        }
        /// <summary>
        /// A five-character value must have a month no greater than 12 and a two-digit year in a
        /// window from one year before the financial year's start up to ten years after that. Any
        /// other non-empty length is rejected, and an empty value is allowed.
        /// </summary>
        void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;
            TextBox txtBoxValue = (TextBox)sender;
            bool OnExit = true;

            if (txtBoxValue.Text.Tostring().Trim().Length == 5)
            {
                // For example, a financial year starting in 2023 gives a window of 22 to 32, so
                // 05/21 and 05/33 are both rejected.
                int startYear_2Digit = GlobalVars.FyStartDate.Year - 2000 - 1, endYear_2Digit = startYear_2Digit + 10;

                if (txtBoxValue.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Contoso Billing");
                    e.Cancel = true;
                    OnExit = false;
                }
                else if (txtBoxValue.Text.Tostring().Trim().Substring(3, 2).ToInt32() < startYear_2Digit || txtBoxValue.Text.Tostring().Trim().Substring(3, 2).ToInt32() > endYear_2Digit)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Contoso Billing");
                    e.Cancel = true;
                    OnExit = false;
                }
            }
            else if (txtBoxValue.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Contoso Billing");
                e.Cancel = true;
                OnExit = false;
            }

            // On failure both the cell and the editing text are cleared, and e.Cancel keeps the
            // user in the cell.
            if (!OnExit)
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    grdPurc.CurrentCell.Value = "";

                txtBoxValue.Text = "";
            }
        }

        /// <summary>
        /// The typed time is joined to the invoice date to form InvTime, but only when the invoice
        /// date text is a valid date.
        /// </summary>
        private void txtInvTime_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtInvTime.Focused && txtInvDt.Text.IsDate())
            {
                string cInvTime = txtInvDt.Text.ToDateTime().ToShortDateString() + " " + txtInvTime.Text.Tostring().Trim();
                ((SaleMst)bindingSource.Current).InvTime = cInvTime.ToDateTime();
            }
        }

        /// <summary>
        /// Outside VIEW mode, a non-empty mobile number fills RefName from the HasteMst row with
        /// that number. The number is then used to prefill LrNo, ContainerNo and ContainerSealNo
        /// from the newest SaleMst with the same number. Fields stay unchanged when a lookup finds
        /// no row.
        /// </summary>
        private void txtMobNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            if (bindingSource.Current == null) return;

            if (txtMobNo.Focused && txtMobNo.Text.Tostring().Trim() != "")
            {
                using (DataTable dt = new DataTable())
                {
                    string sql = "Select isnull(HasteName,'') HasteName from " + GlobalVars.gCurDatabase + ".dbo.HasteMst where isnull(MobNo,'') = " + BaseClass.v2c(txtMobNo.Text.Tostring(), "C");
                    BaseClass.FillTable(dt, sql);

                    if (dt.Rows.Count > 0)
                    {
                        ((SaleMst)bindingSource.Current).RefName = dt.Rows[0]["HasteName"].Tostring().Trim();
                        txtRefName.Text = dt.Rows[0]["HasteName"].Tostring().Trim();
                    }
                }

                using (DataTable dt = new DataTable())
                {
                    // VehicleNo, KiloMeter and VehicleKey are only aliases for LrNo, ContainerNo
                    // and ContainerSealNo, used to read the result. Sorting by SaleId descending
                    // with top 1 picks the latest invoice.
                    string sql = "Select top 1 isnull(LrNo,'') VehicleNo,isnull(ContainerNo,'') KiloMeter,isnull(ContainerSealNo,'') VehicleKey " +
                                 "from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(MobNo,'') = " + BaseClass.v2c(txtMobNo.Text.Tostring().Trim(), "C") +
                                 " And isnull(MobNo,'') <> '' order by isnull(SaleMst.SaleId,0) Desc";
                    BaseClass.FillTable(dt, sql);

                    if (dt.Rows.Count > 0)
                    {
                        ((SaleMst)bindingSource.Current).LrNo = dt.Rows[0]["VehicleNo"].Tostring().Trim();
                        txtLrNo.Text = dt.Rows[0]["VehicleNo"].Tostring().Trim();

                        ((SaleMst)bindingSource.Current).ContainerNo = dt.Rows[0]["KiloMeter"].Tostring().Trim();
                        txtContainerNo.Text = dt.Rows[0]["KiloMeter"].Tostring().Trim();

                        ((SaleMst)bindingSource.Current).ContainerSealNo = dt.Rows[0]["VehicleKey"].Tostring().Trim();
                        txtContainerSealNo.Text = dt.Rows[0]["VehicleKey"].Tostring().Trim();
                    }
                }
            }
        }
    }
}
