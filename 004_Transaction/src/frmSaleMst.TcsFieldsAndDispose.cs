/*
 * Event handlers for the sale entry form: they fill reference and vehicle details from a mobile
 * number, enforce a book's credit limit, derive the TCS amount from its percentage, copy address
 * and transport from the delivery account, clean up detail rows after a delete and open GST, VAT
 * or payment summaries. Most handlers first return while the navigator's Save or Cancel button is
 * checked. Values are written both to the current SaleMst object on bindingSource and to the
 * matching control, so the screen and the model agree without rebinding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Liabrary;
using Transaction.Models.Services;
using System.Drawing.Imaging;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        #region Controlls Events Area Start 
        //-------------------------------------------------------
        private void txtMobNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            if (bindingSource.Current == null) return;
            // The Focused test limits the lookups to validation that happens while the user is in
            // the box; blank text skips both queries.
            if (txtMobNo.Focused && Extension.Tostring(txtMobNo.Text).Trim() != "")
            {
                using (DataTable Dt = new DataTable())
                {
                    // Only the first matching HasteMst row is used; with no match, RefName and
                    // txtRefName keep their current values.
                    String sql4 = "Select isnull(HasteName,'') HasteName from " + GlobalVars.gCurDatabase + ".dbo.HasteMst where isnull(MobNo,'') = " + BaseClass.v2c(Extension.Tostring(txtMobNo.Text), "C");
                    BaseClass.FillTable(Dt, sql4);
                    if (Dt.Rows.Count > 0)

                    {
                        ((Models.SaleMst.SaleMst)bindingSource.Current).RefName = Extension.Tostring(Dt.Rows[0]["HasteName"]).Trim();
                        txtRefName.Text = Extension.Tostring(Dt.Rows[0]["HasteName"]).Trim();
                    }
                }
                //Fetch Rikshaw and container and seal number from Sale Module for that purticular contact number.
                using (DataTable Dt = new DataTable())
                {
                    // Picks the newest SaleMst row (highest SaleId) with the same non-blank mobile
                    // number. The aliases VehicleNo, KiloMeter and VehicleKey map to LrNo,
                    // ContainerNo and ContainerSealNo below.
                    String sql5 = "Select top 1 isnull(LrNo,'') VehicleNo,isnull(ContainerNo,'') KiloMeter,isnull(ContainerSealNo,'') VehicleKey " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(MobNo,'') = " + BaseClass.v2c(Extension.Tostring(txtMobNo.Text).Trim(), "C") + " And isnull(MobNo,'') <> '' order by isnull(SaleMst.SaleId,0) Desc";
                    BaseClass.FillTable(Dt, sql5);
                    // With no earlier sale for this number, the three fields are left as they are.
                    if (Dt.Rows.Count > 0)

                    {
                        ((Models.SaleMst.SaleMst)bindingSource.Current).LrNo = Extension.Tostring(Dt.Rows[0]["VehicleNo"]).Trim();
                        txtLrNo.Text = Extension.Tostring(Dt.Rows[0]["VehicleNo"]).Trim();
                        ((Models.SaleMst.SaleMst)bindingSource.Current).ContainerNo = Extension.Tostring(Dt.Rows[0]["KiloMeter"]).Trim();
                        txtContainerNo.Text = Extension.Tostring(Dt.Rows[0]["KiloMeter"]).Trim();
                        ((Models.SaleMst.SaleMst)bindingSource.Current).ContainerSealNo = Extension.Tostring(Dt.Rows[0]["VehicleKey"]).Trim();
                        txtContainerSealNo.Text = Extension.Tostring(Dt.Rows[0]["VehicleKey"]).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while the combo is focused, and checks the selected book row against its
        /// credit limit.
        /// </summary>
        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboBookId.Focused)
            {
                DataRowView dr = (DataRowView)cboBookId.SelectedItem;
                if (dr != null)
                {
                    // A limit of zero or less means no check is made.
                    if (Extension.ToDouble(dr["CrLimit"]) > 0)
                    {
                        // Example: CrLimit 5000 and CurBal 6200 give 5000 < 6200, so the limit
                        // counts as exceeded; CurBal 4000 passes silently.
                        if (Extension.ToDouble(dr["CrLimit"]) < Extension.ToDouble(dr["CurBal"]))
                        {
                            if (!GlobalVars.IsAdminUser)
                            {
                                MessageBox.Show("Transaction Limit for " + Extension.Tostring(dr["BookName"]).Trim() + " is " + Extension.ToDouble(dr["CrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Contoso Systems");
                                // Setting Cancel keeps focus in the combo, so a non-admin user
                                // must pick another book.
                                e.Cancel = true;
                                return;
                            }
                            // Admin users may override. Yes is the default button, and No cancels
                            // validation just as for non-admins.
                            if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(dr["BookName"]).Trim() + " is " + Extension.ToDouble(dr["CrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Contoso Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        //-------------------------------------------------------
        private void txtTCSAmt_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {return;}
            // Moves focus on to remarks only when the leave came from the box itself.
            if (txtTCSAmt.Focused) { txtRemarks.Focus();}
        }
        //--------------------------------------------------

        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtTCSPer.Focused)
            {
                // TCS is computed on the record's NetAmt, not on a value typed on screen.
                Double tcAmt = Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt);
                // Rounded to a whole amount, away from zero, then shown with two decimals.
                // Example: 1% of 250 = 2.5, which becomes 3, shown as "3.00"; 0.1% of 12345 =
                // 12.345, shown as "12.00".
                txtTCSAmt.Text = Math.Round((Extension.ToDouble(txtTCSPer.Text) * tcAmt) / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt = Extension.ToDouble(txtTCSAmt.Text);
                // UpdateValues is called only after TCSAmt is stored, so it works with the new
                // amount.
                UpdateValues();
            }
        }

        private void txtGrSrNo_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtTCSAmt_Validated(object sender, EventArgs e)
        {

        }

        private void txtOrdNo_TextChanged(object sender, EventArgs e)
        {

        }
        //--------------------------------------------------
        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            if (!cboDAccId.Focused) return;
            // drv is null when nothing is selected; every later use checks for that.
            DataRowView drv = (DataRowView)cboDAccId.SelectedItem;
            if (cboDAccId.Visible)
            {
                // Address parts are joined with no separator, and CityName is not trimmed.
                if (drv != null) TextAddress.Text = Extension.Tostring(drv["BlockNo"]).Trim() + Extension.Tostring(drv["Street"]).Trim() + Extension.Tostring(drv["LandMark"]).Trim() + Extension.Tostring(drv["AreaName"]).Trim() + Extension.Tostring(drv["CityName"]) + Extension.Tostring(drv["StateName"]).Trim();
                // Transport is copied only when the account has a positive TransportId that
                // differs from the record's. Example: account 7 and record 0 set both the combo
                // and the model to 7; account 0 changes nothing.
                if (drv != null && Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).TransportId) != Extension.ToInt32(drv["TransportId"]) && Extension.ToInt32(drv["TransportId"]) > 0)
                {
                    cboTransportId.SelectedValue = Extension.ToInt32(drv["TransportId"]);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = Extension.ToInt32(drv["TransportId"]);
                }
                if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
                if (cboDAccId.Visible && cboDAccId.Focused)
                {
                    if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
                    {
                        // The warning appears only when the account has no state and the company
                        // has a GST number. It cannot block the change, because Validated has no
                        // cancel.
                        if (drv != null && Extension.Tostring(drv["StateName"]) == "" && Extension.Tostring(GlobalVars.gcCompNewGstNo) != "")
                        {
                            MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Contoso Systems", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }
        //----------------------------------------------
        private async void frmSaleMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The delete runs on a worker thread; after the await, execution continues on the UI
            // thread, so FillViewTable and the queries run there.
            await Task.Run(() =>
            {
                SalemstService.Delete(Extension.ToInt32(Salemst.SaleId));
            });
            // Refreshes the view table after the master row is gone.
            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Finds every SaleDet row whose SaleId has no SaleMst row, which covers the
                // deleted sale and any other orphans. A detail row with a null SaleId maps to 0
                // and counts as an orphan unless some master has SaleId 0.
                String sql3 = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in " +
                    "   (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
                BaseClass.FillTable(dt, sql3);
                foreach (DataRow dr in dt.Rows)
                {
                    Int32 nAutoId = Extension.ToInt32(dr["SaleDetId"]);
                    // Orphans are removed one statement per SaleDetId.
                    String DeleteQuery = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + nAutoId.ToString();
                    BaseClass.ExecuteSQL(DeleteQuery);
                }
            }
        }


        //-----------------------------------------------------
        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        //-----------------------------------------------------
        private void frmSaleMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // The chosen option comes back in frm.Tag after the modal dialog closes; any other Tag
            // value runs no branch.
            frmMsgBox frm = new frmMsgBox("VatSummary", "GstSummary", "PayRec");
            frm.ShowDialog();
            if (Extension.Tostring(frm.Tag).Trim() == "GstSummary")
            {
                String tmpActvatInclusive = "";
                DataRowView drv1 = cboBookId.SelectedItem as DataRowView;
                if (drv1 != null)
                {
                    tmpActvatInclusive = Extension.Tostring(drv1["RdUrd"]).Trim().ToUpper();
                }
                String lInclusive = "N";
                // Inclusive pricing applies when either the form flag is set or the book's RdUrd
                // column reads INCLUSIVE.
                if (lInclusiveVat || tmpActvatInclusive == "INCLUSIVE") lInclusive = "Y";
                // Groups the invoice's detail lines (matched on InvNo, InvChr, Entry and Code) by
                // SGST, CGST and IGST rates. The taxable amount is the summed GstGAmt when
                // inclusive, otherwise Amt minus the three discounts. Example: Amt 1000, DiscAmt
                // 50, Disc1Amt 20, Disc2Amt 0 give 930.
                String gSQLString = "select isnull(SaleDet.SGstPer,0) SGstPerc,isnull(sum(SaleDet.SGstAmt),0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPerc,isnull(sum(SaleDet.CGstAmt),0) CGstAmt, isnull(SaleDet.IGstPer,0) IGstPerc,isnull(sum(SaleDet.IGstAmt),0) IGstAmt, case when '" + lInclusive + "' = 'Y' then isnull(sum(SaleDet.GstGAmt),0) else isnull(sum(SaleDet.Amt),0) -  ( isnull(sum(SaleDet.DiscAmt),0) + isnull(sum(SaleDet.Disc1Amt),0) + isnull(sum(SaleDet.Disc2Amt),0)  ) end gAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId where isnull(SaleMst.InvNo,0) = " + Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.ToString(), "C") + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Group by isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0) order by isnull(SaleDet.SGstPer,0)";
                // The sender is cast to ToolStripButton for its name, so this handler expects to
                // be raised from a toolbar button.
                frmSelectionList frm1 = new frmSelectionList(gSQLString, this.Name, Code, ((ToolStripButton)sender).Name);
                frm1.ShowDialog();
            }
            else if (Extension.Tostring(frm.Tag).Trim() == "VatSummary")
            {
                #region
                DataRowView drv1 = cboBookId.SelectedItem as DataRowView;
                String tmpActvatInclusive = "";
                if (drv1 != null)
                {
                    // The VAT branch reads the book's INCLUSIVE column, not RdUrd.
                    tmpActvatInclusive = Extension.Tostring(drv1["INCLUSIVE"]).Trim().ToUpper();
                }
                String lInclusive = "N";
                if (lInclusiveVat || tmpActvatInclusive == "INCLUSIVE") lInclusive = "Y";
                // VAT lines are grouped only by VatPer. CessAmt is summed as AddTax, and the
                // taxable amount follows the same inclusive rule as the GST query.
                String gSQLString = "select isnull(SaleDet.VatPer,0) VatPerc,isnull(sum(SaleDet.VatAmt),0) VatAmt, isnull(sum(SaleDet.CessAmt),0) AddTax, case when '" + lInclusive + "' = 'Y' then isnull(sum(SaleDet.VatGAmt),0) else isnull(sum(SaleDet.Amt),0) -  ( isnull(sum(SaleDet.DiscAmt),0) + isnull(sum(SaleDet.Disc1Amt),0) + isnull(sum(SaleDet.Disc2Amt),0)  ) end gAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId where isnull(SaleMst.InvNo,0) = " + Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.ToString(), "C") + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Group by isnull(SaleDet.VatPer,0) order by isnull(SaleDet.VatPer,0)";
                frmSelectionList frm1 = new frmSelectionList(gSQLString, this.Name, Code, ((ToolStripButton)sender).Name);
                frm1.ShowDialog();
                #endregion
            }
            else if (Extension.Tostring(frm.Tag).Trim() == "PayRec")
            {
                // Payment and receipt details are looked up for the same invoice key, with "RCPT"
                // as the last argument.
                BaseClass.GetPayRecDet(this,
                Extension.ToInt32(txtInvNo.Text),
                Extension.Tostring(txtInvChr.Text).Trim(),
                Entry,
                Code,
                "RCPT");

            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // When called from Dispose() rather than a finalizer, the form releases its designer
            // components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
