/*
 * Handles field-level events of the sale challan entry form: checking expiry dates typed in the
 * grid, stamping the challan time and number, filling a detail row's rates, taxes, scheme free
 * pieces and discounts once an item is chosen, reloading drivers for a vehicle, and removing
 * detail rows after a header is deleted. Most handlers do nothing while the navigator's Save or
 * Cancel button is checked. Values go onto the header object behind bindingSource and the detail
 * object behind bindingSourceDet rather than onto controls. cboGridItemUpdate reads the party in
 * cboAccId and the delivery account in cboDAccId, so its result depends on what those combos hold
 * when the item is picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Transaction.Models;
using Liabrary;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Accepts a grid expiry of exactly five characters, with the month in characters 1-2 and a
        /// two-digit year in characters 4-5, such as "03/26"; the middle character is not
        /// inspected. An empty value passes, and any other length is rejected. A rejected value
        /// cancels the validation and is cleared from both the editor and the cell.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The grid's editing text box can also serve other text columns, so the check runs
            // only when the current cell belongs to the expiry column.
            if ((grdPurc).CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox tb = (TextBox)sender;
            bool lOkay = true;
            if (tb.Text.Tostring().Trim().Length == 5)
            {
                // The accepted two-digit year runs from one year before the fiscal year's start
                // year to nine years after it. For a FyStartDate in 2024: nMinYear = 2024 - 2000 -
                // 1 = 23 and nMaxYear = 33, so "05/22" is rejected and "05/30" passes.
                int nMinYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int nMaxYear = nMinYear + 10;
                if (tb.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Northwind Traders");
                    e.Cancel = true;
                    lOkay = false;
                }
                else if (tb.Text.Tostring().Trim().Substring(3, 2).ToInt32() < nMinYear || tb.Text.Tostring().Trim().Substring(3, 2).ToInt32() > nMaxYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Northwind Traders");
                    e.Cancel = true;
                    lOkay = false;
                }
            }
            else if (tb.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Northwind Traders");
                e.Cancel = true;
                lOkay = false;
            }

            // Clearing both the cell and the editor means a rejected entry is not left in the row.
            if (!lOkay)
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                {
                    grdPurc.CurrentCell.Value = "";
                }

                tb.Text = "";
            }
        }
        private void cboCurrencyId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Joins the date part of txtChlDt with the typed time text, separated by a space, and
        /// stores the converted value on the header's ChlTime. This happens only while the time box
        /// still has focus and the date text parses as a date, so a time typed without a valid date
        /// is not stored.
        /// </summary>
        private void txtChlTime_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtChlTime.Focused && txtChlDt.Text.IsDate())
            {
                string t = txtChlDt.Text.ToDateTime().ToShortDateString() + " " + txtChlTime.Text.Tostring().Trim();
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).ChlTime = t.ToDateTime();
            }
        }

        /// <summary>
        /// On each entry with a valid challan date, the box is overwritten with the current clock
        /// time in 12-hour form with AM/PM, such as "02:30 PM", so any earlier time in the box is
        /// replaced.
        /// </summary>
        private void txtChlTime_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtChlDt.Text.IsDate())
            {
                txtChlTime.Text = DateTime.Now.ToString("hh:mm tt");
            }
        }

        /// <summary>
        /// Runs after a header delete. The service delete runs on a worker thread and is awaited,
        /// so the list refresh and the detail clean-up start only once it has finished. The
        /// clean-up then finds detail rows whose header no longer exists and deletes them one by
        /// one.
        /// </summary>
        private async void frmSaleChlnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() =>
            {
                SaleChlnmstService.Delete(SaleChlnmst.SaleChlnId.ToInt32());
            });

            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Null ids are read as 0 on both sides. A detail row with no header id is
                // therefore removed unless some header has an id of 0 or null.
                string sql = "Select isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDet.SaleChlnId,0) not in " +
                             "   (Select isnull(SaleChlnMst.SaleChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst)";
                BaseClass.FillTable(dt, sql);
                foreach (DataRow r in dt.Rows)
                {
                    int nSaleChlnDetId = r["SaleChlnDetId"].ToInt32();
                    string SQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDetId,0) = " + nSaleChlnDetId;
                    BaseClass.ExecuteSQL(SQL);
                }
            }
        }
        /// <summary>
        /// Only shows a warning and does not block the choice. It fires when the delivery account
        /// picked by the user has a blank StateName while a company GST number is set. The Visible
        /// and Focused checks limit it to user-driven validation outside view mode.
        /// </summary>
        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboDAccId.Visible && cboDAccId.Focused && nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
            {
                DataRowView oDataRecord = cboDAccId.SelectedItem as DataRowView;
                if (oDataRecord != null && oDataRecord["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Northwind Traders", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Fills the current detail row from the matching item row in the grid's item list. An
        /// nItemId of 0 means the id is taken from the current cell, and only when that cell is in
        /// the item id or item code column. The rate is set by a chain where later steps win when
        /// they apply: SaleRate, then WSaleRate for wholesaler parties, then the last rate when
        /// lLastRate is set, then a party item rate for the challan date.
        /// </summary>
        private void cboGridItemUpdate(int nItemId = 0)
        {
            if (nItemId == 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                {
                    return;
                }
                nItemId = grdPurc.CurrentCell.Value.ToInt32();
            }
            // The lookup always uses the ItemId column's combo list for the current row, even when
            // the event came from the code column.
            DataGridViewComboBoxCell cellModel = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView oDataRecord = null;
            try
            {
                // SingleOrDefault throws when the list holds the same ItemId more than once. The
                // catch then takes the first match, so two entries with ItemId 7 resolve to the
                // earlier one.
                oDataRecord = cellModel.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                oDataRecord = cellModel.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }
            if (oDataRecord != null && bindingSourceDet.Current != null)
            {
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).PackPer = oDataRecord["PackPer"].ToDouble();
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).PRate = oDataRecord["PurchRate"].ToDouble();
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Mrp = oDataRecord["Mrp"].ToDouble();
                if (ColRatePerUnit.Visible)
                {
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).RatePerUnit = oDataRecord["RatePerUnit"].ToDouble();
                }
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Rate = oDataRecord["SaleRate"].ToDouble();
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).MstRate = oDataRecord["SaleRate"].ToDouble();
                if (oDataRecord["ItemSubGrpId"].ToInt32() > 0)
                {
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ItemSubGrpId = oDataRecord["ItemSubGrpId"].ToInt32();
                }
                // The selected party row drives the wholesale rate, the GST split and the
                // discounts. When no party is selected, those steps are skipped.
                DataRowView oDataRecordA = (DataRowView)cboAccId.SelectedItem;
                if (oDataRecordA != null)
                {
                    if (oDataRecordA["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                    {
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Rate = oDataRecord["WSaleRate"].ToDouble();
                    }
                }

                // GetLastRate's first element is used as the rate and its second as the MRP. They
                // apply only when the first is positive and the lLastRate flag is on.
                List<double> ls = BaseClass.GetLastRate("SaleChlnMst", oDataRecord["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (ls.Count > 0 && ls[0].ToDouble() > 0 && lLastRate)
                {
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Rate = ls[0].ToDouble();
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Mrp = ls[1].ToDouble();
                }
                // A positive party-specific rate for this item on the challan date replaces every
                // rate chosen above.
                double nPartyItemRate = BaseClass.GetPartyItemRate(oDataRecord["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtChlDt.Text.ToDateTime());
                if (nPartyItemRate > 0)
                {
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Rate = nPartyItemRate;
                }

                // The item's VAT and GST validity windows are read. All five tax percentages are
                // then reset to zero, so an item whose window excludes the challan date carries no
                // tax left over from an earlier choice.
                DateTime tVatFDate = oDataRecord["VatFDate"].ToDateTime();
                DateTime tVatTDate = oDataRecord["VatTDate"].ToDateTime();
                DateTime tGstFDate = oDataRecord["GstFDate"].ToDateTime();
                DateTime tGstTDate = oDataRecord["GstTDate"].ToDateTime();

                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatPer = 0;
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessPer = 0;
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstPer = 0;
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstPer = 0;
                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstPer = 0;

                // Both window ends are inclusive: a challan dated exactly on VatTDate still takes
                // the item's VAT and cess.
                if (txtChlDt.Text.ToDateTime() >= tVatFDate && txtChlDt.Text.ToDateTime() <= tVatTDate)
                {
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatPer = oDataRecord["VatPer"].ToDouble();
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessPer = oDataRecord["CessPer"].ToDouble();
                }

                // When the delivery combo is visible and has a selection, the delivery account's
                // state and range replace the party's in the tax split.
                if (txtChlDt.Text.ToDateTime() >= tGstFDate && txtChlDt.Text.ToDateTime() <= tGstTDate && oDataRecordA != null)
                {
                    string sStateName = oDataRecordA["StateName"].Tostring().Trim().ToUpper();
                    string sRange = oDataRecordA["Range"].Tostring().Trim().ToUpper();
                    if (cboDAccId.Visible)
                    {
                        DataRowView oDataRecordDelipveryAc = cboDAccId.SelectedItem as DataRowView;
                        if (oDataRecordDelipveryAc != null)
                        {
                            sStateName = oDataRecordDelipveryAc["StateName"].Tostring().Trim().ToUpper();
                            sRange = oDataRecordDelipveryAc["Range"].Tostring().Trim().ToUpper();
                        }
                    }
                    // Same state and a range other than SEZ gives SGST plus CGST; anything else
                    // gives IGST. The comparison ignores case and surrounding spaces. Example:
                    // company state GUJARAT and party state gujarat with a blank range gives
                    // SGST/CGST; the same party with range SEZ gives IGST.
                    if (sRange != "SEZ" && sStateName == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstPer = oDataRecord["SGstPer"].ToDouble();
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstPer = oDataRecord["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstPer = oDataRecord["IGstPer"].ToDouble();
                    }
                }

                if (grdPurc.CurrentRow != null)
                {
                    // Pieces are rounded to a whole number before the scheme arithmetic, so 12.6
                    // becomes 13.
                    int nPcs = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 0).ToInt32();
                    int nAccId = cboAccId.SelectedValue.ToInt32();
                    if (nItemId > 0 && nAccId > 0)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Loads every scheme row for this party and item. Each row holds a
                            // free-piece window (FDate/TDate) and a separate discount window
                            // (DFDate/DTDate); nulls become 0.
                            string sql = "Select isnull(FreePcs,0) FreePcs,isnull(OnSalePcs,0) OnSalePcs, isnull(DiscPer,0) DiscPer,isnull(DiscAmt,0) DiscAmt,convert(date,FDate,106) FDate,convert(date,TDate,106) TDate,  " +
                                         "convert(date,DFDate,106) DFDate,convert(date,DTDate,106) DTDate from " + GlobalVars.gCurDatabase + ".dbo.SchemeItemDet where isnull(SchemeItemDet.AccId,0) = " + nAccId + " And  isnull(SchemeItemDet.ItemId,0) = " + nItemId;
                            BaseClass.FillTable(dt, sql);
                            // The date is built as year/month/day for the #...# date literal in
                            // DataView.RowFilter, and each filter keeps the rows whose window
                            // includes the challan date. When several rows match, the first one is
                            // used.
                            string sDate = txtChlDt.Text.ToDateTime().Year + "/" + txtChlDt.Text.ToDateTime().Month + "/" + txtChlDt.Text.ToDateTime().Day;
                            dt.DefaultView.RowFilter = "FDate <= #" + sDate + "# And TDate >= #" + sDate + "#";
                            if (dt.DefaultView.Count > 0)
                            {
                                double nSchemeFreePcs = Math.Round(dt.DefaultView[0]["FreePcs"].ToDouble(), 0);
                                double nSchemeOnSalepcs = Math.Round(dt.DefaultView[0]["OnSalePcs"].ToDouble(), 0);
                                DateTime dSchFDt = dt.DefaultView[0]["FDate"].ToDateTime();
                                DateTime dSchTDt = dt.DefaultView[0]["TDate"].ToDateTime();
                                int nFPcs = 0;
                                if (nPcs > 0 && nSchemeFreePcs > 0)
                                {
                                    // Free pieces = floor(pcs × free ÷ on-sale). With a scheme of
                                    // 2 free per 10 sold, 25 pcs gives 5 and 17 pcs gives 3.4,
                                    // stored as 3. Rounding to two places before the floor lets
                                    // 2.999 count as 3.
                                    nFPcs = Math.Floor(Math.Round((double)(nPcs * nSchemeFreePcs / nSchemeOnSalepcs), 2)).ToInt32();
                                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FPcs = nFPcs;
                                }
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmFreePcs = nSchemeFreePcs;
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmOnSalePcs = nSchemeOnSalepcs;
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmFDate = dSchFDt;
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmTDate = dSchTDt;
                            }
                            // The same table is filtered again, this time by the discount window.
                            dt.DefaultView.RowFilter = "DFDate <= #" + sDate + "# And DTDate >= #" + sDate + "#";
                            if (dt.DefaultView.Count > 0)
                            {
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = Math.Round(dt.DefaultView[0]["DiscPer"].ToDouble(), 2);

                                double nDiscPer = Math.Round(dt.DefaultView[0]["DiscPer"].ToDouble(), 2);
                                double nDiscAmt = Math.Round(dt.DefaultView[0]["DiscAmt"].ToDouble(), 2);
                                DateTime dDFDt = dt.DefaultView[0]["DFDate"].ToDateTime();
                                DateTime dDTDt = dt.DefaultView[0]["DTDate"].ToDateTime();
                                // A per-piece scheme amount is multiplied by the pieces and also
                                // shown as a percent of the row amount. Example: 2 per piece × 10
                                // pcs = 20; against an amount of 400 this gives Disc1Per = 5. When
                                // the amount is zero, the DiscPer value set above stays in place.
                                if (nDiscAmt > 0)
                                {
                                    double nDisAmt = Math.Round(nDiscAmt * nPcs, 2);
                                    double nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                                    if (nAmt != 0)
                                    {
                                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = Math.Round((nDisAmt * 100) / nAmt, 2);
                                    }
                                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Amt = nDisAmt;
                                }
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmDiscPer = nDiscPer;
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmDiscAmt = nDiscAmt;
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmDFDate = dDFDt;
                                ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ScmDTDate = dDTDt;
                            }
                        }
                        if (txtChlDt.Text.ToDateTime() >= tVatFDate && txtChlDt.Text.ToDateTime() <= tVatTDate)
                        {
                            ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatPer = oDataRecord["VatPer"].ToDouble();
                            ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessPer = oDataRecord["CessPer"].ToDouble();
                        }
                    }
                }

                // When the row has no discount yet, the item's cash or credit discount is applied
                // according to the party's AccType. This is skipped when DiscountFromSchemeOnly is
                // "Y" and a scheme discount already sits in Disc1Per.
                if (oDataRecordA != null && ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                {
                    bool lDisFromSchByProduct = true;
                    if (DiscountFromSchemeOnly == "Y" && ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per.ToDouble() > 0)
                    {
                        lDisFromSchByProduct = false;
                    }
                    if (lDisFromSchByProduct)
                    {
                        if (oDataRecordA["AccType"].Tostring().Trim().ToUpper() == "CASH")
                        {
                            ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = oDataRecord["CashDisc"].ToDouble();
                        }
                        else
                        {
                            ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = oDataRecord["CreditDisc"].ToDouble();
                        }
                    }
                }
                // This block runs whenever a party and a current row exist, whatever DiscPer
                // already holds, so its values are the final ones. The item's cash or credit
                // discount is set first. Then the party's own DiscPer and Interest, each only when
                // positive, override DiscPer and Disc1Per.
                if (oDataRecordA != null && bindingSourceDet.Current != null)
                {
                    bool lDisFromSchByProduct = true;
                    if (DiscountFromSchemeOnly == "Y" && ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per.ToDouble() > 0)
                    {
                        lDisFromSchByProduct = false;
                    }
                    if (lDisFromSchByProduct)
                    {
                        if (oDataRecordA["AccType"].Tostring().Trim().ToUpper() == "CASH")
                        {
                            ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = oDataRecord["CashDisc"].ToDouble();
                        }
                        else
                        {
                            ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = oDataRecord["CreditDisc"].ToDouble();
                        }
                    }

                    if (oDataRecordA["DiscPer"].ToDouble() > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = oDataRecordA["DiscPer"].ToDouble();
                    }
                    if (oDataRecordA["Interest"].ToDouble() > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = oDataRecordA["Interest"].ToDouble();
                    }
                }
            }
        }
        /// <summary>
        /// Rebinds the driver combo to all drivers sorted by name, keeps the driver that was chosen
        /// before, and then lets the vehicle's own driver take precedence.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (sender == cboVehicleId)
            {
                // The current driver is captured before DataSource is replaced, because rebinding
                // changes the selection.
                int nDrvrId = cboDriverId.SelectedValue.ToInt32();
                DataTable dt = new DataTable();
                string sql = " select  isnull(DriverName,'') DriverName,isnull(DriverMst.MobNo,'') MobNo,DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
                BaseClass.FillTable(dt, sql);
                cboDriverId.DataSource = dt;
                cboDriverId.DisplayMember = "DriverName";
                cboDriverId.ValueMember = "DriverId";
                // With no earlier driver, whatever the rebound combo reports as selected is kept
                // and written to the header.
                if (nDrvrId == 0 && cboDriverId.SelectedValue.ToInt32() > 0)
                {
                    nDrvrId = cboDriverId.SelectedValue.ToInt32();
                }
                if (nDrvrId > 0)
                {
                    cboDriverId.SelectedValue = nDrvrId;
                    ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).DriverId = nDrvrId;
                }
                DataRowView oDataRecord = cboVehicleId.SelectedItem as DataRowView;
                // A vehicle with a DriverId above 0 overrides both the earlier driver and the
                // default.
                if (oDataRecord != null && oDataRecord["DriverId"].ToInt32() > 0)
                {
                    cboDriverId.SelectedValue = oDataRecord["DriverId"].ToInt32();
                    ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).DriverId = oDataRecord["DriverId"].ToInt32();
                }
            }
        }

        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// When the challan number box reads 0 or is empty, the next number is fetched and written
        /// to both the box and the header. Numbering is always scoped by Entry and Code. TaxType is
        /// added when TaxWise_InvNo is "Y" or blank. BookId is added when BookWise_InvNo is "Y",
        /// using 0 if no book is selected.
        /// </summary>
        private void txtChlChr_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string control = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (txtChlNo.Text.ToInt32() == 0)
            {
                string where = " where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    where += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    where += " And isnull(BookId,0) = " + (cboBookId.SelectedValue?.ToString() ?? "0");
                }
                int nMax = BaseClass.GetMaxNumber("SaleChlnMst", "ChlNo", where);
                txtChlNo.Text = nMax.Tostring();
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).ChlNo = txtChlNo.Text.ToInt32();
            }
        }
        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
