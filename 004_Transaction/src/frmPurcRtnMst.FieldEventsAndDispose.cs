/*
 * Handles field-level events on the purchase-return entry form: it validates the supplier, book,
 * serial date and grid expiry dates, fills the current detail row with an item's rates and tax
 * percentages, and recalculates the currency, difference, TDS and TCS amounts. Most handlers
 * return at once while the navigator's btnSave or btnCancel button is in the checked state, so no
 * validation or recalculation runs then. Computed values are written both to text boxes and to the
 * PurcRtnMst or PurcRtnDet object current in bindingSource or bindingSourceDet, and several
 * handlers then call UpdateValues to refresh totals. After a delete, it recomputes the return
 * amounts of the linked purchases and removes detail rows whose master no longer exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using Liabrary;
using System.ComponentModel;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Gets the foreign-currency amount by dividing the net amount by the currency rate,
        /// rounded to 2 decimals with midpoint away from zero; for example, net 1000 at rate 75
        /// gives 13.33.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nCurrAmt = 0;
            // If either value is zero or negative, the result stays 0, so a blank rate never
            // reaches the division.
            if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                nCurrAmt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The entity and the text box are written only when the stored CurrencyAmt differs, so
            // an unchanged amount causes no rewrite.
            if (((PurcRtnMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrAmt)
            {
                ((PurcRtnMst)bindingSource.Current).CurrencyAmt = nCurrAmt;
                txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
            }
        }

        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            CalcCurrAmt();
        }

        private void UpdateDiffAmt()
        {
            double nAdjAmt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble()).ToDouble();
            // The difference is rounded to a whole number but shown with two decimals; for
            // example, final 1500.40 less adjusted 1000 gives 500.40, which is shown as "500.00".
            TextDiffAmt.Text = Math.Round(txtFinalAmt.Text.ToDouble() - nAdjAmt, 0, MidpointRounding.AwayFromZero).ToString("0.00");
        }

        private void grdAdjBill_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The difference is recalculated only when the cell being left was in edit mode.
            if (grdAdjBill.IsCurrentCellInEditMode)
            {
                UpdateDiffAmt();
            }
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Nothing is checked unless the combo itself still holds focus.
            if (cboAccId.Focused == false)
            {
                return;
            }
            DataRowView oSupp = (DataRowView)cboAccId.SelectedItem;
            // A supplier whose BlackList column trims to "Y" (any case) needs confirmation;
            // answering No sets e.Cancel, which keeps focus in the combo.
            if (oSupp != null && oSupp["BlackList"].Tostring().Trim().ToUpper() == "Y" && MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Contoso Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // A blank supplier shows a message and sets focus back, but validation is not
            // cancelled here.
            if (cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Supplier should not be blank...", "Contoso Software", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboBookId.Focused == false)
            {
                return;
            }
            // A blank book shows a message and sets focus back; because this is a Validated
            // handler, the focus change itself cannot be cancelled.
            if (cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Purchase Return Book should not be blank...", "Contoso Software", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The serial date must fall within GlobalVars.FyStartDate to FyEndDate, both ends
            // inclusive; the message shows that range.
            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Contoso Software", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Wires the extra handlers only when the current column is ColExpDt and of type
            // ZalverioTextBoxColumn.
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                // DataGridView reuses its editing control across cells, so each handler is removed
                // before it is added, which keeps it attached only once.
                txt.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txt.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txt.Validating -= new CancelEventHandler(TxtGridExpDt_Validating);
                txt.Validating += new CancelEventHandler(TxtGridExpDt_Validating);
            }
        }

        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The reused editing box keeps these handlers when it later edits other columns, so
            // every key press checks the column again.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox txt = (TextBox)sender;
            string lcValue = txt.Text.Tostring().Trim();
            // A key that Extension.IsNumeric rejects is swallowed, except character code 8.
            if (Extension.IsNumeric(e.KeyChar) == false && e.KeyChar!=8)
            {
                e.Handled = true;
                return;
            }
            // With two characters already typed, a slash is appended to build MM/YY, and the caret
            // moves past it so the pressed digit lands after the slash; typing 0, 3, 2 gives
            // "03/2".
            if (lcValue.Length == 2 && e.KeyChar != 8)
            {
                lcValue = lcValue + "/";
                txt.Text = lcValue;
                txt.SelectionStart = 4;
            }
        }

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
            TextBox txt = (TextBox)sender;
            bool mflag = true;
            // A five-character value is read as MM/YY: the month is taken from characters 0–1 and
            // the year from characters 3–4.
            if (txt.Text.Tostring().Trim().Length == 5)
            {
                // The allowed two-digit years run from one before the financial-year start up to
                // ten after that; a start in 2024 allows 23 to 33.
                int firstYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int lastYear = firstYear + 10;
                if (txt.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Contoso Software");
                    e.Cancel = true;
                    mflag = false;
                }
                else if (txt.Text.Tostring().Trim().Substring(3, 2).ToInt32() < firstYear || txt.Text.Tostring().Trim().Substring(3, 2).ToInt32() > lastYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Contoso Software");
                    e.Cancel = true;
                    mflag = false;
                }
            }
            else
            {
                // An empty value is accepted; non-empty text of any other length is rejected.
                if (txt.Text.Tostring().Trim() != "")
                {
                    MessageBox.Show("Invalid Expiry Date", "Contoso Software");
                    e.Cancel = true;
                    mflag = false;
                }
            }
            // On any failure, both the grid cell (if it is still on ColExpDt) and the editing text
            // are cleared, so the bad value is not committed, while e.Cancel keeps the cell
            // active.
            if (mflag == false)
            {
                if (grdPurc.CurrentCell != null)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    {
                        grdPurc.CurrentCell.Value = "";
                    }
                }
                txt.Text = "";
            }
        }

        /// <summary>
        /// Copies the selected item's master data from the item combo's DataRowView into the
        /// current PurcRtnDet. Called with false, it runs only on the ItemId or ItemCode column and
        /// takes the id from the current cell; called with true, it reads the ColItemId cell of the
        /// current row, whatever column is active.
        /// </summary>
        private void cboGridItemUpdate(bool lFromGrid = false)
        {
            if (!lFromGrid)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                {
                    return;
                }
            }
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            if (lFromGrid)
            {
                nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
            }
            DataGridViewComboBoxCell dgvComboItemId = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView dr = null;
            try
            {
                // If SingleOrDefault throws because several rows share the ItemId, the catch takes
                // the first match instead.
                dr = dgvComboItemId.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                dr = dgvComboItemId.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }
            // Nothing is changed if the item is not found in the combo or no detail row is
            // current.
            if (dr != null && bindingSourceDet.Current != null)
            {
                ((PurcRtnDet)bindingSourceDet.Current).PackPer = dr["PackPer"].ToDouble();
                if (ColRatePerUnit.Visible)
                {
                    ((PurcRtnDet)bindingSourceDet.Current).RatePerUnit = dr["RatePerUnit"].ToDouble();
                }
                ((PurcRtnDet)bindingSourceDet.Current).Rate = dr["PurchRate"].ToDouble();
                ((PurcRtnDet)bindingSourceDet.Current).PRate = dr["PurchRate"].ToDouble();
                ((PurcRtnDet)bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();
                if (dr["ItemSubGrpId"].ToInt32() > 0)
                {
                    ((PurcRtnDet)bindingSourceDet.Current).ItemSubGrpId = dr["ItemSubGrpId"].ToInt32();
                }
                // The rate starts as PurchRate. It is replaced by the last rate only when
                // GetLastRate returns a list whose first value is positive and lLastRate is set;
                // in that case the second value becomes the Mrp.
                List<double> oRate = BaseClass.GetLastRate("PurcRtnMst", dr["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (oRate.Count > 0 && oRate[0].ToDouble() > 0 && lLastRate)
                {
                    ((PurcRtnDet)bindingSourceDet.Current).Rate = oRate[0].ToDouble();
                    ((PurcRtnDet)bindingSourceDet.Current).Mrp = oRate[1].ToDouble();
                }

                // A positive party-specific rate for the supplier on the serial date overrides
                // both earlier rates, so it always wins when present.
                double Party_Item_Rate = BaseClass.GetPartyItemRate(dr["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtSerialDt.Text.ToDateTime());
                if (Party_Item_Rate > 0)
                {
                    ((PurcRtnDet)bindingSourceDet.Current).Rate = Party_Item_Rate;
                }

                // All tax percentages are reset to zero first, so a newly chosen item never keeps
                // the previous item's rates; VAT and cess apply only when the serial date is
                // within VatFDate to VatTDate, both ends inclusive.
                DateTime VatFDate = dr["VatFDate"].ToDateTime();
                DateTime VatTDate = dr["VatTDate"].ToDateTime();
                DateTime GstFDate = dr["GstFDate"].ToDateTime();
                DateTime GstTDate = dr["GstTDate"].ToDateTime();
                ((PurcRtnDet)bindingSourceDet.Current).VatPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).CessPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).SGstPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).CGstPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).IGstPer = 0;
                if (txtSerialDt.Text.ToDateTime() >= VatFDate && txtSerialDt.Text.ToDateTime() <= VatTDate)
                {
                    ((PurcRtnDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                    ((PurcRtnDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                }
                var oSupp = ((DataRowView)cboAccId.SelectedItem);
                // GST applies only when a supplier is selected and the serial date is within
                // GstFDate to GstTDate.
                if (txtSerialDt.Text.ToDateTime() >= GstFDate && txtSerialDt.Text.ToDateTime() <= GstTDate && oSupp != null)
                {
                    // A supplier outside the "SEZ" range and in the same state as
                    // GlobalVars.gcCompState (compared trimmed and in any case) gets SGST and
                    // CGST; any other supplier gets IGST only.
                    if (oSupp["Range"].Tostring().Trim().ToUpper() != "SEZ" && oSupp["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((PurcRtnDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                        ((PurcRtnDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((PurcRtnDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                    }
                }
                if (oSupp != null)
                {
                    // The discount is filled only while DiscPer is zero, so a discount already
                    // entered is kept; an account of type CASH takes CashDisc, and any other type
                    // takes CreditDisc.
                    if (((PurcRtnDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                    {
                        if (oSupp["AccType"].Tostring().Trim().ToUpper() == "CASH")
                        {
                            ((PurcRtnDet)bindingSourceDet.Current).DiscPer = dr["CashDisc"].ToDouble();
                        }
                        else
                        {
                            ((PurcRtnDet)bindingSourceDet.Current).DiscPer = dr["CreditDisc"].ToDouble();
                        }
                    }
                }
            }
        }

        private void frmPurcRtnMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // The number typed in txtSerialNo is passed as the id, together with the form's Entry
            // and Code and the "RCPT" tag.
            int nPayRecId = Extension.ToInt32(this.txtSerialNo.Text);
            BaseClass.GetPayRecDet(this, nPayRecId, "", this.Entry, this.Code, "RCPT", 0);

        }

        private async void frmPurcRtnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The master delete runs on a worker thread; after the await, the rest of this async
            // handler continues on the form's thread.
            await Task.Run(() =>
            {
                PurcRtnmstService.Delete(PurcRtnmst.PurcRtnId.ToInt32());
            });

            foreach (var item in PurcRtnmst.PurcRtnAdjDet)
            {
                int PurcId = item.Purc.PurcId.ToInt32();
                string Remarks = item.Purc.Remarks.Tostring().Trim();
                // Recomputes PurcMst.ReturnAmt as the sum of AdjAmt over adjustment rows whose
                // PurcRtnId still exists in PurcRtnMst, so the deleted return no longer counts
                // even before its rows are removed; for example, returns adjusting 200 and 300
                // against one purchase leave 200 after the 300 return is deleted.
                string SqlStr = " Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet " +
                    " where isnull(PurcRtnAdjDet.PurcId,0) = " + PurcId + " and isnull(PurcRtnAdjDet.PurcRtnId,0) in " +
                    " (Select isnull(PurcRtnMst.PurcRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst) ) " +
                    " where isnull(PurcMst.PurcId,0) = " + PurcId + "";
                BaseClass.ExecuteSQL(SqlStr);
            }
            FillViewTable();

            using (DataTable dtblDet = new DataTable())
            {
                // Finds detail rows whose PurcRtnId no longer exists in PurcRtnMst, then deletes
                // them one id at a time.
                string SqlStr = " Select isnull(PurcRtnDet.PurcRtnDetId,0) PurcRtnDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                    " where isnull(PurcRtnDet.PurcRtnId,0) not in   " +
                    " (Select isnull(PurcRtnMst.PurcRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";
                BaseClass.FillTable(dtblDet, SqlStr);
                foreach (DataRow dr in dtblDet.Rows)
                {
                    int nRefDetId = dr["PurcRtnDetId"].ToInt32();
                    string lcSql = " Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(PurcRtnDetId,0) = " + nRefDetId + "";
                    BaseClass.ExecuteSQL(lcSql);
                }
            }

            using (DataTable dtblDet = new DataTable())
            {
                // Removes orphaned adjustment rows in the same way, once ReturnAmt has already
                // been recomputed above.
                string SqlStr = " Select isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) PurcRtnAdjDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet " +
                    " where isnull(PurcRtnAdjDet.PurcRtnId,0) not in   " +
                    " (Select isnull(PurcRtnMst.PurcRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";
                BaseClass.FillTable(dtblDet, SqlStr);
                foreach (DataRow dr in dtblDet.Rows)
                {
                    int nRefDetId = dr["PurcRtnAdjDetId"].ToInt32();
                    string lcSql = " Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDetId,0) = " + nRefDetId + "";
                    BaseClass.ExecuteSQL(lcSql);
                }
            }
        }

        private void zalverioLabel3_Click(object sender, EventArgs e)
        {

        }

        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtTDSPer.Focused == false)
            {
                return;
            }
            double ssgstamt = ((PurcRtnMst)bindingSource.Current).TSGstAmt.ToDouble();
            double scgstamt = ((PurcRtnMst)bindingSource.Current).TCGstAmt.ToDouble();
            double sigstamt = ((PurcRtnMst)bindingSource.Current).TIGstAmt.ToDouble();
            // The TDS base is the net amount less the total SGST, CGST and IGST; when
            // txtTdsOnNetAmt is "Y", the full net amount is used instead.
            double amt = Math.Round(txtNetAmt.Text.ToDouble() - (ssgstamt + scgstamt + sigstamt), 2);
            if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
            {
                amt = txtNetAmt.Text.ToDouble();
            }
            // TDS is rounded to a whole number; for example, 1% of net 11800 with 1800 of GST
            // gives 100.00, or 118.00 when based on the full net amount.
            txtTDSAmt.Text = (Math.Round((txtTDSPer.Text.ToDouble() * amt / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
            ((PurcRtnMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
            UpdateValues();
        }

        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Enter or Escape stores the typed TCS amount in the entity and refreshes totals, so a
            // manual amount can replace the one computed from the percentage.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                ((PurcRtnMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtTCSPer.Focused == false)
            {
                return;
            }
            // TCS is based on the entity's NetAmt rather than the text box and rounded to a whole
            // number; for example, 0.1% of 25000 gives 25.00.
            double amt = ((PurcRtnMst)bindingSource.Current).NetAmt.ToDouble();
            txtTCSAmt.Text = (Math.Round((txtTCSPer.Text.ToDouble() * amt / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
            ((PurcRtnMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
            UpdateValues();
        }

        private void zalverioTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void zalverioLabel39_Click(object sender, EventArgs e)
        {
        }

        private void zalverioLabel40_Click(object sender, EventArgs e)
        {
        }

        private void zalverioMaskTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void zalverioLabel12_Click(object sender, EventArgs e)
        {

        }

        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Enter or Escape stores the typed TDS amount, refreshes totals, and then moves focus
            // to the navigator's Save button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                ((PurcRtnMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                UpdateValues();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, never from a finalizer
            // call where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
