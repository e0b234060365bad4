/*
 * Handles the purchase form's party combo, line grid, expiry-date cells, driver reload and print
 * prompt, all writing into the current objects of bindingSource and bindingSourceDet. Picking a
 * party fills its address, balance and due days. Entering a fresh grid row after a filled one can
 * copy the previous row's item and percentages. cboGridItemUpdate then applies the item's pack,
 * unit, rates, tax and discount to the current PurcDet. Several handlers stop early while the
 * navigator's btnSave or btnCancel button is checked.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Drawing.Text;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Clears the address and balance first so a null selection leaves both blank. It then
        /// rebuilds them from the selected DataRowView, joining the address parts with no
        /// separator.
        /// </summary>
        private void cboAccId_SelectedValueChanged(object sender, EventArgs e)
        {
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                TextAddress.Text = (Extension.Tostring(drv["BlockNo"]).Trim() + Extension.Tostring(drv["Street"]).Trim() + Extension.Tostring(drv["LandMark"]).Trim() + Extension.Tostring(drv["AreaName"]).Trim() + Extension.Tostring(drv["CityName"]) + Extension.Tostring(drv["StateName"]).Trim()).ToString();
                // Due days are copied only while the combo has focus, so selection changes made
                // while it lacks focus leave txtDueDays as it was.
                if (cboAccId.Focused == true)
                {
                    txtDueDays.Text = Extension.Tostring(drv["DueDays"]);
                }
                // Balance is shown with two decimals followed by the Cr/Dr text, e.g. CurBal
                // 1234.5 and CurCrDr "Dr" give "1234.50 Dr".
                TextCurBal.Text = (Extension.ToDouble(drv["CurBal"])).ToString("0.00") + " " + Extension.Tostring(drv["CurCrDr"]).Trim();
            }
        }
        /// <summary>
        /// Same body as the SelectedValueChanged handler; when both events fire for one change, the
        /// second run writes the same values again.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                TextAddress.Text = (Extension.Tostring(drv["BlockNo"]).Trim() + Extension.Tostring(drv["Street"]).Trim() + Extension.Tostring(drv["LandMark"]).Trim() + Extension.Tostring(drv["AreaName"]).Trim() + Extension.Tostring(drv["CityName"]) + Extension.Tostring(drv["StateName"]).Trim()).ToString();
                if (cboAccId.Focused == true)
                {
                   txtDueDays.Text = Extension.Tostring(drv["DueDays"]);
                }
                TextCurBal.Text = (Extension.ToDouble(drv["CurBal"])).ToString("0.00") + " " + Extension.Tostring(drv["CurCrDr"]).Trim();
            }
        }
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Prefills a new detail line in ADD or EDIT mode when the user enters its SrNo, ItemId or
        /// ItemCode cell and the row is the first blank one after a filled line.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.CurrentRow != null)
            {
                if ( grdPurc.Columns[e.ColumnIndex].Name == ColSrNo.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD ||  nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                    {
                        // RowIndex > 0 keeps the row above in range. A zero SrNo on this row and a
                        // positive one above mark it as the first empty row after data.
                        if (e.RowIndex > 0 && Extension.ToInt32(grdPurc.Rows[e.RowIndex].Cells[ColSrNo.Name].Value) == 0 && Extension.ToInt32(grdPurc.Rows[e.RowIndex - 1].Cells[ColSrNo.Name].Value) > 0)
                        {
                            if (Extension.ToInt32(grdPurc.Rows[e.RowIndex - 1].Cells[ColItemId.Name].Value) > 0)
                            {
                                // The previous item is copied into the bound PurcDet only when the
                                // expiry column is hidden. cboGridItemUpdate is called with no id,
                                // so it reads the current cell and does nothing if the cell
                                // entered was SrNo.
                                if (ColExpDt.Visible == false)
                                {
                                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(grdPurc.Rows[e.RowIndex - 1].Cells[ColItemId.Name].Value);
                                }
                                cboGridItemUpdate();
                            }
                            // With the expiry column hidden and lRepeatGridRowValue set, pack,
                            // VAT, cess and discount percentages are repeated from the row above.
                            // Rate per unit is repeated only when its column is visible.
                            if (ColExpDt.Visible == false && lRepeatGridRowValue == true)
                            {
                                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PackPer = Extension.ToDouble(grdPurc.Rows[e.RowIndex - 1].Cells[ColPackPer.Name].Value);
                                if (ColRatePerUnit.Visible == true)
                                {
                                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RatePerUnit = Extension.ToDouble(grdPurc.Rows[e.RowIndex - 1].Cells[ColRatePerUnit.Name].Value);
                                 }
                                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = Extension.ToDouble(grdPurc.Rows[e.RowIndex - 1].Cells[ColVatPer.Name].Value);
                                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = Extension.ToDouble(grdPurc.Rows[e.RowIndex - 1].Cells[ColCessPer.Name].Value);
                                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(grdPurc.Rows[e.RowIndex - 1].Cells[ColDiscPer.Name].Value);
                            }
                        }
                    }
                }
            }
        }
        private void frmPurcMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With lBrcdPrintAlert set, answering Yes runs the barcode print and skips the normal
            // print. No, or the alert being off, falls through to CallPrint.
            if (lBrcdPrintAlert == true)
            {
                if (MessageBox.Show(this, "Barcode print for this transaction detail ?", "Harbor Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                    return;
                }
            }
            CallPrint(sender);
        }

        private void cboDriverId_KeyDown(object sender, KeyEventArgs e)
        {
            // The Checked state of the Save or Cancel navigator button suppresses the Enter
            // handling.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter jumps to column 1 of the first row of grdAdLs; a non-null CurrentRow means
                // that row exists.
                if (grdAdLs.CurrentRow != null)
                {
                    grdAdLs.Focus();
                    grdAdLs.CurrentCell = grdAdLs[1, 0];
                }
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so handlers are removed before being
        /// added to avoid stacking duplicates. Because the same box may later edit other text
        /// columns, both handlers recheck that the current column is ColExpDt.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {
                    TextBox tb = e.Control as TextBox;
                    tb.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    tb.KeyPress -= new KeyPressEventHandler(txtGridExpDt_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(txtGridExpDt_KeyPress);
                    tb.Validating -= new System.ComponentModel.CancelEventHandler(txtGridExpDt_Validating);
                    tb.Validating += new System.ComponentModel.CancelEventHandler(txtGridExpDt_Validating);
                }

            }
        }

        /// <summary>
        /// Accepts a blank value or five characters read as MM/YY. Any other non-blank length is
        /// rejected.
        /// </summary>
        private void txtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox tb = (System.Windows.Forms.TextBox)sender;
            bool lSaveCancel = true;
            if (Extension.Tostring(tb.Text).Trim().Length == 5)
            {
                // Allowed two-digit years run from one year before the financial year's start year
                // to 20 years after that. For example, FyStartDate in 2024 gives 23 to 43, so
                // "07/22" fails and "07/30" passes.
                int nFyStartYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int nFyEndYear = nFyStartYear + 20;
                // The first two characters are read as the month, and only values above 12 are
                // rejected here.
                if (Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(0, 2)) > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Harbor Ledger");
                    e.Cancel = true;
                    lSaveCancel = false;
                }
                else if (Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(3, 2)) < nFyStartYear || Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(3, 2)) > nFyEndYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Harbor Ledger");
                    e.Cancel = true;
                    lSaveCancel = false;
                }
            }
            else if (Extension.Tostring(tb.Text).Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Harbor Ledger");
                e.Cancel = true;
                lSaveCancel = false;
            }
            // On any failure, e.Cancel keeps focus in the cell, and both the cell value and the
            // editing text are emptied so no bad date stays behind.
            if (lSaveCancel == false)
            {
                if (grdPurc.CurrentCell != null)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    {
                        grdPurc.CurrentCell.Value = "";
                    }
                }
                tb.Text = "";
            }
        }
        /// <summary>
        /// Lets only digits and backspace (char 8) reach the box. When two characters are already
        /// present, a typed digit first gets a "/" appended and the caret moved to the end, so
        /// typing 0, 7, 2 yields "07/2".
        /// </summary>
        private void txtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox tb = (System.Windows.Forms.TextBox)sender;
            String strPeriod = Extension.Tostring(tb.Text).Trim();
            if (!Extension.IsNumeric(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            if (strPeriod.Length == 2)
            {
                if (e.KeyChar != (char)8)
                {
                    strPeriod = strPeriod + "/";
                    tb.Text = strPeriod;
                    tb.SelectionStart= 4;
                }
            }
        }

        /// <summary>
        /// Applies an item's master data to the current PurcDet and grid row. With nItemId 0, the
        /// id is taken from the current cell, and only when that cell is in the ItemId or ItemCode
        /// column.
        /// </summary>
        private void cboGridItemUpdate(int nItemId = 0)
        {
            if (nItemId == 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                {
                    return;
                }
                nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
            }
            DataGridViewComboBoxCell cboGridItem = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView drv = null;
            try
            {
                // SingleOrDefault throws when the combo holds duplicate ids for the item; the
                // catch then takes the first match instead.
                drv = cboGridItem.Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                drv = cboGridItem.Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
            }
            // Nothing is applied when the item is not in the combo's list or there is no current
            // detail object.
            if (drv != null && bindingSourceDet.Current != null)
            {
                int nItemSubGrpId = Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value);

                // The sub-group column's list is reloaded from ItemSubGrpMst of the current
                // database, sorted by name, each time an item is applied.
                DataTable dtCombo = new DataTable();
                string strSql = "Select isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId" +
                    " from " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
                BaseClass.FillTable(dtCombo, strSql);

                ColItemSubGrpId.DataSource = dtCombo;
                ColItemSubGrpId.ValueMember = "ItemSubGrpId";
                ColItemSubGrpId.DisplayMember = "ManufName";

                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PackPer = Extension.ToDouble(drv["PackPer"]);
                // Values are written both to the bound PurcDet and to the grid cell so the row
                // shows them at once.
                grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Extension.ToDouble(drv["PackPer"]);

                // Unit and sub-group are overwritten only when the item carries a positive id,
                // keeping any existing value otherwise.
                if (Extension.ToInt32(drv["UnitId"]) > 0)
                {
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).UnitId = Extension.ToInt32(drv["UnitId"]);
                    grdPurc.CurrentRow.Cells[ColUnitId.Name].Value = Extension.ToInt32(drv["UnitId"]);
                }
                if (ColRatePerUnit.Visible == true)
                {
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RatePerUnit = Extension.ToDouble(drv["RatePerUnit"]);
                    grdPurc.CurrentRow.Cells[ColRatePerUnit.Name].Value = Extension.ToDouble(drv["RatePerUnit"]);
                }
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = Extension.ToDouble(drv["PurchRate"]);
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Mrp = Extension.ToDouble(drv["Mrp"]);
                grdPurc.CurrentRow.Cells[ColRatePerUnit.Name].Value = Extension.ToDouble(drv["RatePerUnit"]);
                if (Extension.ToInt32(drv["ItemSubGrpId"]) > 0)
                {
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemSubGrpId = Extension.ToInt32(drv["ItemSubGrpId"]);
                }
                // Rate is set in order, with the later source winning. First comes the item's
                // PurchRate. Next is the last purchase rate for this item and party (index 0 rate,
                // 1 MRP, 2 discount) when lLastRate is set and that rate is positive. Last is a
                // positive party item rate for the invoice date.
                List<double> dLastRate = BaseClass.GetLastRate("PurcMst", Extension.ToInt32(drv["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue));
                if (dLastRate.Count > 0 && Extension.ToDouble(dLastRate[0]) > 0 && lLastRate == true)
                {
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dLastRate[0]);
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Mrp = Extension.ToDouble(dLastRate[1]);
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(dLastRate[2]);
                }
                double dBuyRate = BaseClass.GetPartyItemRate(Extension.ToInt32(drv["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue), Extension.ToDateTime(txtInvDt.Text));
                if (dBuyRate > 0)
                {
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = dBuyRate;
                }
                // The Rate cell's Tag keeps the item's master purchase rate, whatever rate ended
                // up on the line.
                grdPurc.CurrentRow.Cells[ColRate.Name].Tag = Extension.ToDouble(drv["PurchRate"]);
                // All tax percentages are zeroed before the date checks, so an item outside its
                // VAT and GST windows ends with no tax.
                DateTime dtVatFDate = Extension.ToDateTime(drv["VatFDate"]);
                DateTime dtVatTDate = Extension.ToDateTime(drv["VatTDate"]);
                DateTime dtGstFDate = Extension.ToDateTime(drv["GstFDate"]);
                DateTime dtGstTDate = Extension.ToDateTime(drv["GstTDate"]);
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = 0;
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = 0;
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = 0;
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = 0;
                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = 0;
                // VAT and cess apply when the serial date falls within the item's VAT from/to
                // dates, both ends inclusive.
                if (Extension.ToDateTime(txtSerialDt.Text) >= dtVatFDate && Extension.ToDateTime(txtSerialDt.Text) <= dtVatTDate)
                {
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = Extension.ToDouble(drv["VatPer"]);
                    grdPurc.CurrentRow.Cells[ColVatPer.Name].Value = Extension.ToDouble(drv["VatPer"]);
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = Extension.ToDouble(drv["CessPer"]);
                    grdPurc.CurrentRow.Cells[ColCessPer.Name].Value = Extension.ToDouble(drv["CessPer"]);
                }
                DataRowView drvAC = (DataRowView)cboAccId.SelectedItem;
                // GST needs a selected party and the serial date inside the GST window. A party
                // not marked "SEZ" whose state matches the company state gets SGST and CGST, and
                // any other party gets IGST; the comparisons are trimmed and case-insensitive.
                if (Extension.ToDateTime(txtSerialDt.Text) >= dtGstFDate && Extension.ToDateTime(txtSerialDt.Text) <= dtGstTDate && drvAC != null)
                {
                    if (Extension.Tostring(drvAC["Range"]).Trim().ToUpper() != "SEZ" && Extension.Tostring(drvAC["StateName"]).Trim().ToUpper() == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                    {
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(drv["SGstPer"]);
                        grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = Extension.ToDouble(drv["SGstPer"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(drv["CGstPer"]);
                        grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = Extension.ToDouble(drv["CGstPer"]);
                    }
                    else
                    {
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(drv["IGstPer"]);
                        grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = Extension.ToDouble(drv["IGstPer"]);
                    }
                }
                // A default discount is set only when none is already present, for example from
                // the last rate. Cash accounts take CashDisc and others take CreditDisc; a
                // positive party DiscPer overrides either, and a positive party Interest goes to
                // Disc1Per.
                if (drvAC != null && Extension.ToDouble(((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer) == 0)
                {
                    if (Extension.Tostring(drvAC["AccType"]).Trim().ToUpper() == "CASH")
                    {
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drv["CashDisc"]);
                    }
                    else
                    {
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drv["CreditDisc"]);
                    }
                    if (Extension.ToDouble(drvAC["DiscPer"]) > 0)
                    {
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drvAC["DiscPer"]);
                    }
                    if (Extension.ToDouble(drvAC["Interest"]) > 0)
                    {
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = Extension.ToDouble(drvAC["Interest"]);
                    }
                }
            }
        }
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Validated fires only when focus leaves the vehicle box, so programmatic changes to
            // the vehicle do not reset the driver.
            if (sender == cboVehicleId)
            {
                // The current driver is saved before the list is rebound, because assigning
                // DataSource resets the combo's selection.
                int nDriverId = Extension.ToInt32(cboDriverId.SelectedValue);
                DataTable dtcombo1 = new DataTable();
                string strSql = " select  isnull(DriverName,'') DriverName,DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";

                BaseClass.FillTable(dtcombo1, strSql);
                cboDriverId.DataSource = dtcombo1;
                cboDriverId.DisplayMember = "DriverName";
                cboDriverId.ValueMember = "DriverId";
                // If no driver was chosen before, whichever driver the combo selects after
                // rebinding is kept and written to the master record.
                if (nDriverId == 0 && Extension.ToInt32(cboDriverId.SelectedValue) > 0)
                {
                    nDriverId = Extension.ToInt32(cboDriverId.SelectedValue);
                }
                if (nDriverId > 0)
                {
                    cboDriverId.SelectedValue = nDriverId;
                    ((Models.PurcMst.PurcMst)bindingSource.Current).DriverId = nDriverId;
                }
                // A positive default driver on the selected vehicle takes precedence over the kept
                // or rebound driver.
                DataRowView drv = cboVehicleId.SelectedItem as DataRowView;
                if (drv != null && Extension.ToInt32(drv["DriverId"]) > 0)
                {
                    cboDriverId.SelectedValue = Extension.ToInt32(drv["DriverId"]);
                    ((Models.PurcMst.PurcMst)bindingSource.Current).DriverId = Extension.ToInt32(drv["DriverId"]);
                }
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {

        }
    }
}
