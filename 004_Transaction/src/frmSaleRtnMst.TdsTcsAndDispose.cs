/*
 * Fills in rates, taxes and discounts for sale return detail lines when an item is chosen, and
 * works out TDS and TCS amounts on the return. Deletes are guarded both before and after they run.
 * cboGridItemUpdate reads the chosen item's row from the grid's item dropdown and the selected
 * party row from cboAccId, then writes onto the current SaleRtnDet. The TDS and TCS handlers write
 * amounts onto the bound SaleRtnMst and call UpdateValues to recompute totals. DeleteBefore logs
 * e-invoiced returns or stops the delete, and DeleteAfter repairs linked sale totals and removes
 * orphaned rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.SaleRtnMst;
using Liabrary;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        #region Events
        #region Form Events
        // To update columns based on item selection
        private void cboGridItemUpdate(int nItemId = 0)
        {
            // Without an explicit id, only a change in the item id or item code column is acted
            // on. When an id is passed, the column check is skipped.
            if (nItemId == 0 && this.grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && this.grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
            {
                return;
            }
            if (nItemId == 0)
            {
                // With no id passed, the current cell's own value is taken as the item id.
                nItemId = this.grdPurc.CurrentCell.Value.ToInt32();
            }

            // The item list always comes from the ItemId combo cell of the current row, whichever
            // column triggered the call.
            DataGridViewComboBoxCell cbo = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView dropdownRow = null;
            try
            {
                // SingleOrDefault throws when several dropdown rows share the id. The catch
                // repeats the search with FirstOrDefault, so a duplicated item resolves to its
                // first row.
                dropdownRow = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                dropdownRow = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }

            // Nothing changes when the id matches no dropdown row or no detail row is current.
            if (dropdownRow != null && bindingSourceDet.Current != null)
            {
                // RatePerUnit is copied only while its column is visible.
                if (((DataGridViewBand)this.ColRatePerUnit).Visible)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).RatePerUnit = dropdownRow["RatePerUnit"].ToDouble();
                }
                ((SaleRtnDet)bindingSourceDet.Current).Rate = dropdownRow["SaleRate"].ToDouble();
                ((SaleRtnDet)bindingSourceDet.Current).PRate = dropdownRow["PurchRate"].ToDouble();
                ((SaleRtnDet)bindingSourceDet.Current).Mrp = dropdownRow["Mrp"].ToDouble();
                // A subgroup of zero or less leaves the line's existing subgroup in place.
                if (dropdownRow["ItemSubGrpId"].ToInt32() > 0)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).ItemSubGrpId = dropdownRow["ItemSubGrpId"].ToInt32();
                }
                // dr is the selected party row. It drives the wholesale rate, the GST split and
                // the discount choice, and each of those steps is skipped when no party is
                // selected.
                DataRowView dr = (DataRowView)cboAccId.SelectedItem;
                if (dr != null)
                {
                    // Rates are applied in a fixed order, and each later positive source
                    // overwrites the earlier ones: SaleRate, then WSaleRate for wholesalers, then
                    // the last rate, then the party rate. For example, with SaleRate 100,
                    // WSaleRate 90, last rate 95 and party rate 0, a wholesaler ends at 95.
                    if (dr["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).Rate = dropdownRow["WSaleRate"].ToDouble();
                    }
                }
                // The list returned by GetLastRate is read as rate in element 0 and MRP in element
                // 1. It only replaces Rate and Mrp when the first value is positive and lLastRate
                // is set.
                List<double> d = BaseClass.GetLastRate("SaleRtnMst", dropdownRow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (d.Count > 0)
                {
                    if ((d[0].ToDouble() > 0) && this.lLastRate)
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).Rate = d[0].ToDouble();
                        ((SaleRtnDet)bindingSourceDet.Current).Mrp = d[1].ToDouble();
                    }
                }
                // Check for Item Rate Based On Party
                double d1 = BaseClass.GetPartyItemRate(dropdownRow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtSerialDt.Text.ToDateTime());
                // A positive party-specific rate for the document date overrides every earlier
                // rate choice.
                if (d1 > 0)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).Rate = d1;
                }

                // Resetting Tax on change of Item
                DateTime VatFDate = dropdownRow["VatFDate"].ToDateTime();
                // All tax percentages are zeroed before the date checks. Without this, a previous
                // item's taxes would remain when the new item's VAT or GST window does not cover
                // the document date. Both window bounds are inclusive.
                DateTime VatTDate = dropdownRow["VatTDate"].ToDateTime();
                DateTime GstFDate = dropdownRow["GstFDate"].ToDateTime();
                DateTime GstTDate = dropdownRow["GstTDate"].ToDateTime();

                ((SaleRtnDet)bindingSourceDet.Current).VatPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;
                //If Datetime within VAT
                if (txtSerialDt.Text.ToDateTime() >= VatFDate && txtSerialDt.Text.ToDateTime() <= VatTDate)
                {
                    ((SaleRtnDet)bindingSourceDet.Current).VatPer = dropdownRow["VatPer"].ToDouble();
                    ((SaleRtnDet)bindingSourceDet.Current).CessPer = dropdownRow["CessPer"].ToDouble();
                }
                //IF Datetime within GST then check state if Same StateName then SGST+CGST else in IGST
                if (txtSerialDt.Text.ToDateTime() >= GstFDate && txtSerialDt.Text.ToDateTime() <= GstTDate)
                {
                    // GST percentages are applied only when a party is selected. Otherwise SGST,
                    // CGST and IGST all stay zero.
                    if (dr != null)
                    {
                        // A non-SEZ party in the company's state gets SGST plus CGST. Any other
                        // party gets IGST, including an SEZ party in the same state.
                        if (dr["Range"].Tostring().Trim().ToUpper() != "SEZ" && dr["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            ((SaleRtnDet)bindingSourceDet.Current).SGstPer = dropdownRow["SGstPer"].ToDouble();
                            ((SaleRtnDet)bindingSourceDet.Current).CGstPer = dropdownRow["CGstPer"].ToDouble();
                        }
                        else
                        {
                            ((SaleRtnDet)bindingSourceDet.Current).IGstPer = dropdownRow["IGstPer"].ToDouble();
                        }
                    }
                }

                ((SaleRtnDet)bindingSourceDet.Current).PackPer = dropdownRow["PackPer"].ToDouble();

                ((SaleRtnDet)bindingSourceDet.Current).MstRate = dropdownRow["SaleRate"].ToDouble();
                // The grid cell is written directly only when its value differs from the item's
                // sale rate.
                if (this.grdPurc.CurrentRow.Cells[ColMstRate.Name].Value.ToDouble() != dropdownRow["SaleRate"].ToDouble())
                {
                    this.grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = dropdownRow["SaleRate"].ToDouble();
                }

                if (dr != null)
                {
                    // A discount is filled in only while the line's discount is still zero, so a
                    // discount the user already entered survives an item change.
                    if (((SaleRtnDet)bindingSourceDet.Current).DiscPer.ToDouble()==0)
                    {
                        // An account type of CASH takes the item's CashDisc. Every other account
                        // type takes CreditDisc.
                        if (dr["AccType"].Tostring().Trim().ToUpper() == "CASH")
                        {
                            ((SaleRtnDet)bindingSourceDet.Current).DiscPer = dropdownRow["CashDisc"].ToDouble();
                        }
                        else
                        {
                            ((SaleRtnDet)bindingSourceDet.Current).DiscPer = dropdownRow["CreditDisc"].ToDouble();
                        }
                    }
                }
            }
        }

        private void frmSaleRtnMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Passes the current serial number, the form's Entry and Code values and the PMNT type
            // to BaseClass.GetPayRecDet.
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), "", Entry, Code, "PMNT", 0);
        }

        private async void frmSaleRtnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            // Skipped while the Save or Cancel toggle is checked.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The service delete runs on a worker thread. The rest of the handler resumes only
            // after it finishes, still using the in-memory SaleRtnmst and its adjustment list.
            await Task.Run(() =>
            {
                this.SaleRtnmstService.Delete(SaleRtnmst.SaleRtnId.ToInt32());
            });

            foreach (SaleRtnAdjDet Adj in SaleRtnmst.SaleRtnAdjDet)
            {
                int lSaleId = Adj.Sale.SaleId.ToInt32();
                string lRemarks = Adj.Sale.Remarks.Tostring().Trim();
                // ReturnAmt is recomputed from scratch as the sum of all adjustment amounts still
                // recorded against the sale, or 0 when none remain. It is not reduced by the
                // deleted amount.
                string mstrCommonSQL = " Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                         "set ReturnAmt = ( select isnull(sum(AdjAmt),0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleId,0) = " + lSaleId.ToString() + " )  where isnull(SaleMst.SaleId,0) = " + lSaleId.ToString();
                BaseClass.ExecuteSQL(mstrCommonSQL);
            }
            // Refreshes the view list after the delete and the sale total updates.
            FillViewTable();

            using (DataTable table = new DataTable())
            {
                // Selects detail rows whose return id, with null read as 0, matches no existing
                // return header.
                string SQL = "Select isnull(SaleRtnDet.SaleRtnDetId,0) SaleRtnDetId " +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " +
                                 "where isnull(SaleRtnDet.SaleRtnId,0) not in " +
                                 "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                BaseClass.FillTable(table, SQL);
                foreach (DataRow row in table.Rows)
                {
                    int SaleRtnDetId = row["SaleRtnDetId"].ToInt32();
                    // Each orphaned row is deleted by its own id in a separate statement.
                    string DelSQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(SaleRtnDetId,0) = " + SaleRtnDetId.ToString();
                    BaseClass.ExecuteSQL(DelSQL);
                }
            }

            // Same sweep for adjustment rows. The deleted return's own adjustment rows were removed with it
            // (DeleteSaleRtnMst) before ReturnAmt was recomputed above.
            using (DataTable table = new DataTable())
            {
                string SQL = "Select isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) SaleRtnAdjDetId " +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet " +
                                 "where isnull(SaleRtnAdjDet.SaleRtnId,0) not in " +
                                 "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                BaseClass.FillTable(table, SQL);
                foreach (DataRow row in table.Rows)
                {
                    int SaleRtnAdjDetId = row["SaleRtnAdjDetId"].ToInt32();
                    string DelSQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDetId,0) = " + SaleRtnAdjDetId.ToString();
                    BaseClass.ExecuteSQL(DelSQL);
                }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Works out the TDS amount when the TDS percentage box loses focus after validation.
        /// </summary>
        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The calculation runs only when the box itself has focus, so validation raised while
            // focus is elsewhere changes nothing.
            if (txtTDSPer.Focused == true)
            {
                Double calTDS = 0;
                Double SGST = ((SaleRtnMst)bindingSource.Current).TSGstAmt.ToDouble();
                Double CGST = ((SaleRtnMst)bindingSource.Current).TCGstAmt.ToDouble();
                Double IGST = ((SaleRtnMst)bindingSource.Current).TIGstAmt.ToDouble();

                // The TDS base is net amount minus the three GST totals, rounded to two places. A
                // TdsOnNetAmt of Y switches the base to the full net amount. For example, net 1180
                // with GST 180 gives a base of 1000.
                calTDS = Math.Round((txtNetAmt.Text.ToDouble() - (SGST + CGST + IGST)),2);
                if (txtTdsOnNetAmt.Text.ToString().Trim().ToUpper() == "Y")
                {
                    calTDS = txtNetAmt.Text.ToDouble();
                }

                // The amount is rounded to a whole number, halves away from zero, and shown with
                // two decimals. For example, 2% of 1025 is 20.5, which shows as 21.00.
                txtTDSAmt.Text = (Math.Round(((txtTDSPer.Text.ToDouble() * calTDS) / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((SaleRtnMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                // UpdateValues recomputes the document totals using the new TDSAmt.
                UpdateValues();
            }
        }

        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            switch (e.KeyCode)
            {
                // Return or Escape commits a hand-typed TCS amount and recomputes the totals.
                case Keys.Return:
                case Keys.Escape:
                    ((SaleRtnMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                    UpdateValues();
                    break;
            }
        }

        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtTCSPer.Focused == true)
            {
                // TCS is based on the bound header's NetAmt, not on the net amount text box.
                Double calNetAmt = ((SaleRtnMst)bindingSource.Current).NetAmt.ToDouble();

                // For example, 1% of 1050 is 10.5, which rounds to 11.00.
                txtTCSAmt.Text = (Math.Round(((txtTCSPer.Text.ToDouble() * calNetAmt) / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((SaleRtnMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtSerialDt.Focused)
            {
                DateTime lValidateDate = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                // Both financial-year bounds are inclusive. A date outside them shows a message
                // and cancels validation, which keeps focus in the date box.
                if (lValidateDate < GlobalVars.FyStartDate || lValidateDate > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range" + "\n" + " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void frmSaleRtnMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            // The e-invoice check reads the stored header row from the database rather than the
            // bound object.
            if (bindingSource.Current!=null)
            {
                using (DataTable table = new DataTable())
                {
                    string SQL = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                                 "where isnull(SaleRtnMst.SaleRtnId,'') = " + ((SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32().ToString();
                    BaseClass.FillTable(table, SQL);

                    if (table.Rows.Count>0)
                    {
                        Int32 lSaleRtnId = table.Rows[0]["SaleRtnId"].ToInt32();
                        Int32 lSerialNo = table.Rows[0]["SerialNo"].ToInt32();
                        DateTime lSerialDt = table.Rows[0]["SerialDt"].ToDateTime();
                        string lEInvoiceAckNo = table.Rows[0]["eInvoiceAckNo"].Tostring();
                        DateTime lEInvoiceAckDt = table.Rows[0]["eInvoiceAckDt"].ToDateTime();
                        string lEInvoiceIrn = table.Rows[0]["eInvoiceIrn"].Tostring();

                        // A bill counts as e-invoiced only when the id and serial number are
                        // positive, both dates fall after 1911, and the ack number and IRN are
                        // non-empty.
                        if (lSaleRtnId>0 && lSerialNo>0 && lSerialDt.Year>1911 && lEInvoiceAckNo!="" && lEInvoiceAckDt.Year>1911 && lEInvoiceIrn!="")
                        {
                            // No is the default button. Yes records the bill in SaleRtnMst_EInvDel
                            // and lets the delete proceed, while No cancels the delete.
                            if (MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.", "Ledger Services", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // The logged values come from the bound object and the text boxes,
                                // not from the table just read.
                                string EInvCancel = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst_EInvDel(" +
                                    " SaleRtnId,SerialNo,SerialDt,eInvoiceAckNo,eInvoiceAckDt,eInvoiceIrn)" +
                                    "Values(" + ((SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32().ToString() + "," +
                                    txtSerialNo.Text.ToInt32().ToString() + "," +
                                    BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + "," +
                                    BaseClass.v2c(((SaleRtnMst)bindingSource.Current).eInvoiceAckNo.Tostring(), "C") + "," +
                                    BaseClass.v2c((((SaleRtnMst)bindingSource.Current).eInvoiceAckDt.ToDateTime()).ToString(), "D") + "," +
                                    BaseClass.v2c(((SaleRtnMst)bindingSource.Current).eInvoiceIrn.Tostring(), "C") + ")";
                                BaseClass.ExecuteSQL(EInvCancel);
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Commits a hand-typed TDS amount, recomputes the totals and moves focus to the Save
        /// button.
        /// </summary>
        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Escape:
                    ((SaleRtnMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                    UpdateValues();
                    bindingNavigator.Focus();
                    bindingNavigator.Items["btnSave"].Select();
                    break;
            }
        }
        #endregion
        #endregion End Events

        /// <summary>
        /// Disposes the designer components container when disposing managed resources, then defers
        /// to the base form.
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
