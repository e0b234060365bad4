/*
 * Supports the sale return form's adjustment of a return against the customer's outstanding sale
 * bills, along with several field checks. btnAdjust_Click fills grdAdjBill from AdjBillMst when
 * the source is "BILL", pairing each grid row with a SaleRtnAdjDet held in bindingSourceSubDet.
 * Because the handlers read bindingSourceSubDet.Current, the current grid row and the binding
 * source must stay in step. The cell and grid validators check typed adjustment amounts against
 * each bill's balance and against the net return amount, and UpdateDiffAmt shows what is left
 * unadjusted. Most handlers do nothing while the Save or Cancel toolbar button is checked, and the
 * expiry date handlers enforce an MM/YY entry in grdPurc.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;
using Transaction.Models;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Fills the unbound columns of grid row nIndex from the AdjBill of
        /// bindingSourceSubDet.Current rather than from that row, so the caller must first position
        /// the binding source on the matching row; nothing is written when AdjBill is null.
        /// </summary>
        private void DisplayUnBindFieldsAdj(int nIndex)
        {
            if (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
            {
                // Here the invoice column gets the voucher number alone as an integer, whereas
                // btnAdjust_Click writes the character prefix followed by the number.
                grdAdjBill[ColInvNo.Name, nIndex].Value = (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.VouNo).ToInt32();
                grdAdjBill[ColNetAmt.Name, nIndex].Value = ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble();
                // The received figure is previous receipts plus receipts plus previous returns
                // plus returns, rounded to 2 places; e.g. 100 + 50 + 0 + 25.456 gives 175.46.
                double dblrecamt = Math.Round((((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble()),2);
                grdAdjBill[ColRecAmt.Name, nIndex].Value = dblrecamt;
                grdAdjBill[ColBalAmt.Name, nIndex].Value = ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt.ToDouble();
                grdAdjBill[ColStatus.Name, nIndex].Value = ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring().Trim();
            }
        }

        /// <summary>
        /// Runs only for the adjust amount column while it is being edited. It recomputes the
        /// bill's balance from freshly read figures, shows the new balance and status, and rejects
        /// an amount above the balance held before this edit.
        /// </summary>
        private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation is skipped while saving or cancelling, so a half-entered cell cannot
            // block committing or abandoning the record.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdAdjBill.IsCurrentCellInEditMode && grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
            {
                // EditedFormattedValue is the text as typed, which has not yet been committed to
                // the cell's Value.
                double adjamt = grdAdjBill.CurrentCell.EditedFormattedValue.ToDouble();
                double oldbalamt = 0;
                // When AdjBill is not populated, the detail is passed to
                // SaleRtnmstService.Reference before the second null test; if AdjBill is still
                // null, oldbalamt stays 0 and any positive amount is rejected below.
                if (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill == null)
                {
                    SaleRtnAdjDet mdl = ((SaleRtnAdjDet)bindingSourceSubDet.Current);
                    SaleRtnmstService.Reference(mdl);
                }

                if (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
                { 
                    double dblbalamt = 0;
                    using (DataTable dtbl = new DataTable())
                    {
                        // Reads the stored return amount, balance and status of this bill from the
                        // current database, so the check uses what is saved rather than what was
                        // loaded into the grid earlier; if no row comes back, the in-memory values
                        // are kept.
                        string strsql = "Select isnull(ReturnAmt,0) RetAmt,isnull(BalAmt,0) BalAmt,isnull(Status,'') Status from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillId,0) = " + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBillId.ToInt32().ToString();
                        BaseClass.FillTable(dtbl, strsql);
                        if (dtbl.Rows.Count > 0)
                        {
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt = dtbl.Rows[0]["RetAmt"].ToDouble();
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt = dtbl.Rows[0]["BalAmt"].ToDouble();
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status = dtbl.Rows[0]["Status"].Tostring().Trim().ToUpper();
                        }
                    }
                    // Balance is Amount minus (PrevRecAmt + RecAmt + PrevReturnAmt + ReturnAmt),
                    // rounded to 2 places; e.g. 1000 - (400 + 0 + 100 + 50) = 450.
                    dblbalamt = Math.Round((((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble() - (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble())),2);
                    // Keeps the balance before this adjustment for the limit test below; e.g.
                    // entering 200 against 450 shows 250, and entering 450 shows 0.
                    oldbalamt = dblbalamt;
                    dblbalamt = dblbalamt - adjamt;
                    grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = dblbalamt;
                    // A balance of zero or less marks the grid row closed. The model's Sale and
                    // AdjBill statuses are set to "C" only when Sale is loaded.
                    if (dblbalamt <= 0)
                    {
                        grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";
                        if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
                        {
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.Status = "C";
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status = "C";
                        }
                    }
                }
                // Only positive amounts above the prior balance are refused; e.g. 500 against 450
                // shows the message and e.Cancel keeps the cell in edit. The balance and status
                // cells above have already been updated by then. Zero or negative amounts pass.
                if (adjamt > 0 && adjamt > oldbalamt)
                {
                    MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Demo Billing");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checks the whole grid on leaving it, but only while a cell is in edit mode. The
        /// committed Value of every row's adjust amount cell is summed and must not exceed
        /// txtNetAmt; e.g. 300 + 250 = 550 against a net of 500 is refused.
        /// </summary>
        private void grdAdjBill_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdAdjBill.IsCurrentCellInEditMode)
            {
                double adjamt = (grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble()));
                if (adjamt > 0 && adjamt > txtNetAmt.Text.ToDouble())
                {
                    MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Demo Billing");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the highlighted cells when focus leaves the grid.
        /// </summary>
        private void grdPurc_Leave(object sender, EventArgs e)
        {
            grdPurc.ClearSelection();
        }

        private void grdAdjBill_Leave(object sender, EventArgs e)
        {
            grdAdjBill.ClearSelection();
        }

        /// <summary>
        /// Acts only when the source combo reads "BILL". It rebuilds the adjustment grid with the
        /// selected customer's open sale bills and keeps any amounts already saved for this return.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            string strfromordchl = cboFromOrdChl.Text.Trim().ToUpper();
            if (strfromordchl == "BILL")
            {
                // Returns without reloading when the current row already shows an invoice number,
                // so the list is rebuilt only when the grid is empty or the current row is blank.
                if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.Tostring().Trim() != "")
                {
                    return;
                }
                string strchlid = "";
                string strwhere = "";
                // Answering Yes gathers the ItemId of every non-new grdPurc row with a positive id
                // into a comma list such as "12,15"; answering No leaves the list empty and no
                // item filter is applied.
                if (MessageBox.Show(this, "Only Selected Items Bill ?", "Demo Billing", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow var in grdPurc.Rows)
                    {
                        if (!var.IsNewRow)
                        {
                            int salerecordid = var.Cells[ColItemId.Name].Value.ToInt32();
                            if (salerecordid > 0)
                            {
                                if (strchlid != "")
                                {
                                    strchlid += ",";
                                }
                                strchlid += salerecordid.Tostring();
                            }
                        }
                    }
                }
                strwhere = "";
                if (strchlid != "")
                {
                    // Produces a filter such as " In ( 0,12,15)", which keeps bills with ItemId 0
                    // as well as the chosen items.
                    strwhere = " And isnull(AdjBillMst.ItemId,0) In ( 0," + strchlid + ")";
                }
                // The display-only columns are taken out of the tab order, and the grid is
                // disabled while its rows are replaced.
                ColInvNo.TabStop = ColNetAmt.TabStop = ColRecAmt.TabStop = ColBalAmt.TabStop = ColStatus.TabStop = false;
                grdAdjBill.Enabled = false;
                using (DataTable dtbl = new DataTable())
                {
                    int intretnid = ((SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32();
                    // Selects SALE-entry bills whose sale account is the chosen customer, whose
                    // debit account is not of type CASH and whose status is not "C", ordered by
                    // voucher number. The SaleRtnAdjDet join is limited to this return, so ColChk
                    // is 1 and AdjAmt is filled only for bills this return already adjusts.
                    string strsql = "Select " +
                        " case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk,"+
                        " isnull(AdjBillMst.VouNo,0) InvNo,"+
                        " convert(varchar(10),AdjBillMst.Date,3) InvDate,"+
                        " isnull(AccMst.AccName,'') AccName,"+
                        " isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt,"+
                        " isnull(AdjBillMst.RecordId,0) SaleId,"+
                        " isnull(AdjBillMst.AdjBillId,0) AdjBillId,"+
                        " isnull(AdjBillMst.ReturnAmt,0) RetAmt,"+
                        " isnull(AdjBillMst.Amount,0) NetAmt," +
                        " isnull(AdjBillMst.BalAmt,0) BalAmt,"+
                        " isnull(AdjBillMst.PrevRecAmt,0) PrevRecAmt," +
                        " isnull(AdjBillMst.RecAmt,0) RecAmt,"+
                        " isnull(AdjBillMst.PrevReturnAmt,0) PrevReturnAmt," +
                        " isnull(AdjBillMst.ReturnAmt,0) ReturnAmt, "+
                        " isnull(AdjBillMst.Status,'') Status,"+
                        " isnull(AdjBillMst.VouChr,'') InvChr " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = AdjBillMst.RecordId " +
                                                                                "And isnull(AdjBillMst.Entry,'') = 'SALE'" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst on DrAcMst.AccId = AdjBillMst.DrAcId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId " +
                                                                                      "And SaleRtnAdjDet.SaleRtnId = " + intretnid.ToString() +
                     " where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(AdjBillMst.Entry,'') = 'SALE' " +
                     " And isnull(DrAcMst.AccType,'') <> 'CASH'  And isnull(AdjBillMst.Status,'') <> 'C' " + strwhere +
                     " order by isnull(AdjBillMst.VouNo,0)";
                    BaseClass.FillTable(dtbl, strsql);
                    // Turning off the new row means grid row i lines up with data row i in the
                    // loop below.
                    grdAdjBill.AllowUserToAddRows = false;
                    int intcurr = grdAdjBill.Rows.Count;
                    // Removes existing rows from last to first. Each row is made current so that
                    // bindingSourceSubDet.Current is its detail, which is deleted through the
                    // service and then removed from the binding source. Going backwards keeps the
                    // indices of the rows still to be removed valid.
                    for (int i = intcurr; i >= 1; i--)
                    {
                        if (!grdAdjBill.Rows[i - 1].IsNewRow)
                        {
                            grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                            SaleRtnmstService.DeleteSaleRtnAdjDet(((SaleRtnAdjDet)bindingSourceSubDet.Current));
                            bindingSourceSubDet.RemoveCurrent();
                        }
                    }
                    bindingSourceSubDet.CurrencyManager.Refresh();
                    // grdAdjBill was disabled above, so this captures false and the grid is
                    // enabled again only by the first-row check further down.
                    bool blnenable = grdAdjBill.Enabled;
                    grdAdjBill.Enabled = false;
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        // AddNew appends a detail and makes it current, and it is assumed to
                        // appear as grid row i; the stored AdjAmt is copied so that amounts saved
                        // earlier reappear.
                        bindingSourceSubDet.AddNew();
                        ((SaleRtnAdjDet)bindingSourceSubDet.Current).SaleId = dtbl.Rows[i]["SaleId"].ToInt32();
                        ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBillId = dtbl.Rows[i]["AdjBillId"].ToInt32();
                        ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjAmt = dtbl.Rows[i]["AdjAmt"].ToDouble();
                        // The invoice is shown as the VouChr prefix followed by the number, e.g.
                        // "A" and "105" give "A105".
                        string partyinvno = dtbl.Rows[i]["InvChr"].Tostring().Trim() + dtbl.Rows[i]["InvNo"].Tostring().Trim();
                        grdAdjBill[ColInvNo.Name, i].Value = partyinvno;
                        grdAdjBill[ColNetAmt.Name, i].Value = dtbl.Rows[i]["NetAmt"].ToDouble();
                        // Uses the same received sum as DisplayUnBindFieldsAdj, with the same
                        // rounding to 2 places.
                        double dblrecamt = Math.Round((dtbl.Rows[i]["PrevRecAmt"].ToDouble() + dtbl.Rows[i]["RecAmt"].ToDouble() + dtbl.Rows[i]["PrevReturnAmt"].ToDouble() + dtbl.Rows[i]["ReturnAmt"].ToDouble()),2);
                        grdAdjBill[ColRecAmt.Name, i].Value = dblrecamt;
                        grdAdjBill[ColBalAmt.Name, i].Value = dtbl.Rows[i]["BalAmt"].ToDouble();
                        grdAdjBill[ColStatus.Name, i].Value = dtbl.Rows[i]["Status"].Tostring().Trim();
                    }
                    grdAdjBill.Enabled = blnenable;
                    // When at least one bill loaded, focus goes to column index 2 of the first row
                    // and the grid is enabled; otherwise it stays disabled.
                    if (grdAdjBill.Rows.Count > 0 && grdAdjBill.Rows[0].Cells[ColInvNo.Name].Value.Tostring().Trim() != "")
                    {
                        grdAdjBill.Focus();
                        grdAdjBill.CurrentCell = grdAdjBill[2, 0];
                        grdAdjBill.Enabled = true;
                    }
                    
                }
            }
        }

        /// <summary>
        /// The Adjust button is disabled first, including when the method returns early during save
        /// or cancel. It is enabled only when the combo has focus and reads "BILL", in which case
        /// the challan list is loaded and the cursor goes to the first row's ItemId cell if that
        /// column is visible.
        /// </summary>
        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            btnAdjust.Enabled = false;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboFromOrdChl.Focused && cboFromOrdChl.Text.Trim().ToUpper() == "BILL")
            {
                btnAdjust.Enabled = true;
                bool Blank = ListFromChallan();
                grdPurc.AllowUserToAddRows = true;
                if (grdPurc.Rows.Count > 0 && ColItemId.Visible)
                    grdPurc.CurrentCell = grdPurc[ColItemId.Name, 0];
            }
            else
            {
                // For any other source, grdPurc is opened directly for manual entry.
                grdPurc.Enabled = true;
                grdPurc.Focus();
            }
        }

        /// <summary>
        /// On Enter, the trimmed remarks are written straight into the current SaleRtnMst, and
        /// focus then moves on to txtTCSPer.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ((SaleRtnMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                txtTCSPer.Focus();
            }
        }

        private void grdAdjBill_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The currency amount is net amount divided by rate, rounded to 2 places away from zero;
        /// e.g. 1000 / 82.5 = 12.1212… gives 12.12. It is 0 when either value is not positive, and
        /// the model and text box are written only when the value changes.
        /// </summary>
        private void CalcCurrAmt()
        {
            double dblamt = 0;
            if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                dblamt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            if (((SaleRtnMst)bindingSource.Current).CurrencyAmt.ToDouble() != dblamt)
            {
                ((SaleRtnMst)bindingSource.Current).CurrencyAmt = dblamt;
                txtCurrencyAmt.Text = dblamt.ToDouble().ToString("0.00");
            }
        }

        private void txtCurrencyRate_Click(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            CalcCurrAmt();
        }


        /// <summary>
        /// After an edited cell is accepted, the unadjusted difference is refreshed.
        /// </summary>
        private void grdAdjBill_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdAdjBill.IsCurrentCellInEditMode)
            {
                UpdateDiffAmt();
            }
        }

        /// <summary>
        /// The difference is the final amount minus the sum of all adjust amounts, rounded to a
        /// whole number away from zero and shown with two decimals; e.g. 1000.40 - 600 gives
        /// "400.00", and 400.5 gives "401.00".
        /// </summary>
        private void UpdateDiffAmt()
        {
            double adjamt = (grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble()).ToDouble());
            TextDiffAmt.Text = (Math.Round((txtFinalAmt.Text.ToDouble() - adjamt), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
        }

        /// <summary>
        /// Runs only while the customer combo has focus. A party whose BlackList column is "Y"
        /// needs a Yes to continue, and a blank customer is refused; both refusals keep focus by
        /// cancelling.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                DataRowView drv = ((DataRowView)cboAccId.SelectedItem);
                if (drv != null && drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Demo Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Demo Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// A Validated event cannot cancel, so a blank sales book is handled by showing the message
        /// and moving focus back to the combo.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Sales Book should not be blank...", "Demo Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
                return;
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// For the expiry date text column, attaches KeyPress and Validating handlers to the
        /// editing TextBox. Removing each handler before adding it leaves a single subscription
        /// even though the grid reuses the same control for later edits. Because the handlers stay
        /// attached when that control edits other columns, each one checks the column itself.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                TextBox text = e.Control as TextBox;
                text.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                text.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                text.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                text.Validating -= new CancelEventHandler(TxtGridExpDt_Validating);
                text.Validating += new CancelEventHandler(TxtGridExpDt_Validating);
            }

        }

        /// <summary>
        /// Accepts an empty entry or five characters in MM/YY form. A month above 12 is refused,
        /// and so is a year outside the range from FyStartDate.Year - 2001 to 20 more; e.g. a
        /// financial year starting in 2024 allows years 23 to 43. Any other non-empty text is
        /// refused.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox text1 = (TextBox)sender;

            // IsInvalid is true when the entry is acceptable and false after any refusal, and a
            // refusal clears both the cell and the text box.
            bool IsInvalid = true;
            if (text1.Text.Tostring().Trim().Length == 5)
            {
                int intoffset;
                int intyy;
                intoffset = GlobalVars.FyStartDate.Year - 2000 - 1;
                intyy = intoffset + 20;

                if (text1.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Demo Billing");
                    e.Cancel = true;
                    IsInvalid = false;
                }
                else if (text1.Text.Tostring().Trim().Substring(3, 2).ToInt32() < intoffset || text1.Text.Tostring().Trim().Substring(3, 2).ToInt32() > intyy)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Demo Billing");
                    e.Cancel = true;
                    IsInvalid = false;
                }
                else
                {
                    IsInvalid = true;
                }
            }
            else if (text1.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Demo Billing");
                e.Cancel = true;
                IsInvalid = false;
            }
            if (!IsInvalid)
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    grdPurc.CurrentCell.Value = "";
                text1.Text = "";
            }
        }

        /// <summary>
        /// Lets through only keys that Extension.IsNumeric accepts, plus backspace (char 8). When
        /// two characters are already present, a slash is appended and the caret is moved, so
        /// typing "0", "3" and then "2" gives "03/2".
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox text1 = (TextBox)sender;

            string exdate = text1.Text.Tostring().Trim();
            if (!Extension.IsNumeric(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            if (exdate.Length == 2 && e.KeyChar != 8)
            {
                exdate = exdate + "/";
                text1.Text = exdate;
                text1.SelectionStart = 4;
            }
        }
    }
}
