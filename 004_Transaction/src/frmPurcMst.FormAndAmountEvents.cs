/*
 * Backs part of the purchase-entry form: a toolbar detail choice that lists GST or VAT totals per
 * tax rate, or opens payment details, for the voucher on screen. It also checks serial and invoice
 * numbers for duplicates as focus leaves those boxes, deletes a purchase and then removes detail
 * rows left without a master, and recomputes TDS and TCS before calling UpdateValues. Most
 * handlers read the bound record through bindingSource.Current as a PurcMst. They return at once
 * while the navigator's Save or Cancel button is checked, so they only act during ordinary
 * editing.
 */
using Liabrary;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Transaction.Models.PurcMst;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region Methods

        /// <summary>
        /// Shows a three-choice message box and branches on the Tag the box returns: "GstSummary",
        /// "VatSummary" or "PayRec"; any other Tag does nothing.
        /// </summary>
        private void frmPurcMst_Detail_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            frmMsgBox fMsg = new frmMsgBox("VatSummary","GstSummary","PayRec","");
            fMsg.ShowDialog();

            // Finds the detail rows of the voucher on screen by SerialNo, SerialChr, Entry and
            // Code, and groups them by the SGST, CGST and IGST rate triple, so each distinct mix
            // of rates gives one row of summed tax amounts.
            if (fMsg.Tag.Tostring().Trim() == "GstSummary")
            {
                // The flag goes into the SQL as a quoted literal, and the CASE in the query
                // compares it with 'Y' to pick which gross amount to report.
                string bInclusive = "N";
                if (lInclusiveVat)
                {bInclusive = "Y";}

                // gAmt is the summed GstGAmt when inclusive; otherwise it is Amt less the three
                // discounts, e.g. Amt 1000 with DiscAmt 50, Disc1Amt 20 and Disc2Amt 10 gives 920.
                string sSql = "select isnull(PurcDet.SGstPer,0) SGstPerc,isnull(sum(PurcDet.SGstAmt),0) SGstAmt, " +
                              " isnull(PurcDet.CGstPer,0) CGstPerc,isnull(sum(PurcDet.CGstAmt),0) CGstAmt, " +
                              " isnull(PurcDet.IGstPer,0) IGstPerc,isnull(sum(PurcDet.IGstAmt),0) IGstAmt, " +
                              " case when '" + bInclusive + "' = 'Y' then isnull(sum(PurcDet.GstGAmt),0) " +
                              " else isnull(sum(PurcDet.Amt),0) -  ( isnull(sum(PurcDet.DiscAmt),0) + " +
                              " isnull(sum(PurcDet.Disc1Amt),0) + isnull(sum(PurcDet.Disc2Amt),0)  ) " +
                              " end gAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                              " where isnull(PurcMst.SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                              " And isnull(PurcMst.SerialChr,'') = " + txtSerialChr.Text.ToString().v2c("C")  +
                              " And isnull(PurcMst.Entry,'') = " + Entry.v2c("C")  +
                              " And isnull(PurcMst.Code,'') = " + Code.v2c("C") +
                              " Group by isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0), " +
                              " isnull(PurcDet.IGstPer,0) order by isnull(PurcDet.SGstPer,0)";

                // The sender is cast to ToolStripButton, so this handler must be raised by a
                // toolbar button, whose name is passed to the list form together with the query.
                frmSelectionList f = new frmSelectionList(sSql, this.Name, Code, ((ToolStripButton)sender).Name,
                               null, '\0', new Point(), null, null, null, "",null, true);

                f.ShowDialog();
            }
            else if (fMsg.Tag.Tostring().Trim() == "VatSummary")
            {
                string bInclusive = "N";
                if (lInclusiveVat)
                { bInclusive = "Y"; }

                // Same as the GST branch, but grouped by the single VatPer rate. CessAmt is
                // reported as AddTax, and VatGAmt replaces GstGAmt in the inclusive case.
                string sSql = "select isnull(PurcDet.VatPer,0) VatPerc,isnull(sum(PurcDet.VatAmt),0) VatAmt, " +
                      " isnull(sum(PurcDet.CessAmt),0) AddTax, " +
                      " case when '" + bInclusive + "' = 'Y' then isnull(sum(PurcDet.VatGAmt),0) " +
                      " else isnull(sum(PurcDet.Amt),0) -  ( isnull(sum(PurcDet.DiscAmt),0) + " +
                      " isnull(sum(PurcDet.Disc1Amt),0) + isnull(sum(PurcDet.Disc2Amt),0)  ) " +
                      " end gAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                      " where isnull(PurcMst.SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                      " And isnull(PurcMst.SerialChr,'') = " + txtSerialChr.Text.ToString().v2c("C") +
                      " And isnull(PurcMst.Entry,'') = " + Entry.v2c("C") +
                      " And isnull(PurcMst.Code,'') = " + Code.v2c("C") +
                      " Group by isnull(PurcDet.VatPer,0) order by isnull(PurcDet.VatPer,0)";

                frmSelectionList f = new frmSelectionList(sSql, this.Name, Code, ((ToolStripButton)sender).Name,
                               null, '\0', new Point(), null, null, null, "", null, true);

                f.ShowDialog();
            }
            else if (fMsg.Tag.Tostring().Trim() == "PayRec")
            {
                // Hands the same voucher key (serial number, trimmed serial suffix, Entry, Code)
                // to BaseClass.GetPayRecDet with "PMNT" and 0.
                BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Tostring().Trim(), Entry, Code, "PMNT", 0);
            }
        }

        private void zalverioLabel42_Click(object sender, EventArgs e)
        {

        }

        private void frmPurcMst_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void txtSerialChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips the check while Save or Cancel is checked; the same guard opens most handlers
            // below.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            string str = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Checks only when the suffix box itself has focus and the serial number is above
            // zero, so a blank or zero serial is never looked up.
            if (txtSerialChr.Focused == true)
            {
                if (txtSerialNo.Text.ToInt32() > 0)
                {
                    // The filter matches another record with the same Entry, Code, serial number
                    // and typed suffix. Excluding the current PurcId keeps a record being edited
                    // from matching itself.
                    string bStr = " And isnull(Entry,'') = " + Entry.v2c("C") +
                                  " And isnull(Code,'') = " + Code.v2c("C") +
                                  " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                                  " And isnull(SerialChr,'') = " + str.v2c("C") +
                                  " And isnull(PurcId,0) <> " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();

                    // With BookWise_InvNo "Y" the check is made per book, so the same serial may
                    // appear under different BookId values.
                    if (BookWise_InvNo == "Y")
                        bStr += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();

                    // A non-null result means another record already holds this serial pair.
                    // Setting e.Cancel keeps focus in the box.
                    System.Object value = BaseClass.FindByPrimKey("PurcMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, bStr);

                    if (value != null)
                    {
                        MessageBox.Show("This number alreay Exists", "Contoso Billing : Alert box");
                        e.Cancel = true;
                    }
                }

            }
        }

        #endregion

        /// <summary>
        /// Deletes the record held in Purcmst through the service on a worker thread, refreshes the
        /// view, then clears detail rows whose master no longer exists.
        /// </summary>
        private async void frmPurcMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
             await Task.Run(() => { PurcmstService.Delete(Purcmst.PurcId.ToInt32());   });
             // After the await this continues on the UI thread, so FillViewTable can touch
             // controls.
             FillViewTable();

            // Selects every PurcDet row in the current database whose PurcId matches no PurcMst.
            // That covers the record just deleted and any older leftovers.
            string Str = "Select isnull(PurcDet.PurcDetId,0) PurcDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                         "where isnull(PurcDet.PurcId,0) not in " +
                         "   (Select isnull(PurcMst.PurcId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcMst) ";

            using (var cur_MstDet = new System.Data.DataTable())
            {
                BaseClass.FillTable(cur_MstDet, Str);
                // Each orphan is removed with its own DELETE by PurcDetId.
                foreach (System.Data.DataRow dr in cur_MstDet.Rows)
                {
                    Int32 nFiltId = dr["PurcDetId"].ToInt32();
                    string Str1 = " Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDetId,0) = " + nFiltId.ToString();
                    BaseClass.ExecuteSQL(Str1);
                }
            }
        }

        private void txtCurrencyAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTDiscAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTDisc2Amt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTGAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmPurcMst_Shown(object sender, EventArgs e)
        {
        }

        private void TxtRndOff_Validated(object sender, EventArgs e)
        {
            // Recalculates only when the round-off box has focus and the form is in ADD or EDIT
            // mode.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtRndOff.Focused)
                if (this.nAddEditMode == BaseClass.EnumAddEditMode.ADD || this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                    UpdateValues();
        }

        private void grdPurc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void txtTCSAmt_Leave(object sender, EventArgs e)
        {

        }

        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Enter or Escape first writes the typed TCS amount into the bound record, so
            // UpdateValues totals with the new value.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                ((PurcMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtTDSPer.Focused)
            {
                // The default TDS base is the GstGAmt cell summed over all grid rows.
                double sumGrdAmt = grdPurc.Rows.Cast<DataGridViewRow>()
                                  .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                double tdsOnAmt = sumGrdAmt;
                // A trimmed, case-insensitive "Y" in txtTdsOnNetAmt switches the base to the net
                // amount.
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    tdsOnAmt = txtNetAmt.Text.ToDouble();
                }

                // Rounds to a whole amount: 1.5% of 12,345 is 185.175, which becomes 185 and is
                // shown as "185.00".
                txtTDSAmt.Text = (Math.Round((txtTDSPer.Text.ToDouble() * tdsOnAmt / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((PurcMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTDSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtTDSAmt.Focused)
            {
                double sumGrdAmt = grdPurc.Rows.Cast<DataGridViewRow>()
                                  .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                double tdsOnAmt = sumGrdAmt;
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    tdsOnAmt = txtNetAmt.Text.ToDouble();
                }

                if (txtNetAmt.Text.ToDouble() > 0)
                {
                    // Works the rate back from the amount and rounds it to a whole percent: 185 on
                    // 12,345 gives 1.4986, shown as "1.00". It runs only when the net amount is
                    // above zero.
                    txtTDSPer.Text = (Math.Round((txtTDSAmt.Text.ToDouble() * 100 / tdsOnAmt), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                    ((PurcMst)bindingSource.Current).TDSPer = txtTDSPer.Text.ToDouble();
                }

                UpdateValues();
                // Moves focus to the navigator after the totals are recomputed.
                bindingNavigator.Focus();
            }
        }

        private void txtTDSAmt_Leave(object sender, EventArgs e)
        {
            // Repeats the txtTDSAmt_Validated calculation when focus leaves the box, under the
            // same guards.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtTDSAmt.Focused)
            {
                double sumGrdAmt = grdPurc.Rows.Cast<DataGridViewRow>()
                                  .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                double tdsOnAmt = sumGrdAmt;
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    tdsOnAmt = txtNetAmt.Text.ToDouble();
                }

                if (txtNetAmt.Text.ToDouble() > 0)
                {
                    txtTDSPer.Text = (Math.Round((txtTDSAmt.Text.ToDouble() * 100 / tdsOnAmt), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                    ((PurcMst)bindingSource.Current).TDSPer = txtTDSPer.Text.ToDouble();
                }

                UpdateValues();
                bindingNavigator.Focus();
            }
        }

        private void txtTCSPer_Validated(object sender, EventArgs e)
        {

        }

        private void cboTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtInvNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Invoice checks run only outside VIEW mode, with the box focused and a current record
            // present.
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            if (txtInvNo.Focused == false || bindingSource.Current == null) return;
            // A blank invoice number is rejected and focus stays in the box.
            if (txtInvNo.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Invoice number cannot be blank", "Contoso Billing");
                e.Cancel = true; return;
            }
            // Duplicates are looked for within the same supplier account (AccId), Entry and Code,
            // excluding the current PurcId. The same invoice number under a different account is
            // allowed.
            string sStr = "Select isnull(InvNo,'') InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where " +
                          "isnull(InvNo,'') = " + txtInvNo.Text.Tostring().Trim().v2c("C") +
                          " And isnull(Entry,'') = " + Entry.v2c("C") +
                          " And isnull(Code,'') = " + Code.v2c("C") +
                          " And isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() +
                          " And isnull(PurcId,0) <> " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();

            using (var dtbl = new System.Data.DataTable())
            {
                BaseClass.FillTable(dtbl, sStr);
                // Any returned row means the number is taken, and the validation is cancelled.
                if (dtbl.Rows.Count > 0)
                {
                    MessageBox.Show("This invoice number already exists", "Contoso Billing");
                    e.Cancel = true;
                }
            }

        }

        private void cboVehicleId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void zalverioLabel45_Click(object sender, EventArgs e)
        {

        }

        private void cboDriverId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the component container is released only on an explicit
            // dispose, then the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
