/*
 * Fills a purchase challan detail row from the item picked in the grid's item combo. It copies
 * pack, rate, MRP, sub-group and tax values from the combo's data row into the current PurcChlnDet
 * behind bindingSourceDet, then lets the last purchase rate and the party item rate override the
 * purchase rate. Tax percentages are cleared and set again only when the serial date falls inside
 * the item's VAT or GST date range. GST goes either to SGST and CGST or to IGST, depending on the
 * party's state and range. A vehicle combo handler reloads the driver list and picks a driver, and
 * Dispose releases the designer components.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcChlnMst;
using System.Data.SqlClient;
using static Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        private void cboGridItemUpdate(int nItemId = 0)
        {
            // With no id passed in, the id comes from the current cell, and only when that cell is
            // in the item id or item code column; any other column ends the method.
            if (nItemId == 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) return;
                nItemId = grdPurc.CurrentCell.Value.ToInt32();
            }
            DataGridViewComboBoxCell cbo = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView SelectedItem = null;
            try
            {
                // SingleOrDefault throws when the combo list holds more than one row with this
                // ItemId, so the catch falls back to the first match.
                SelectedItem = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                SelectedItem = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }
            if (SelectedItem != null)
            {
                if (bindingSourceDet.Current == null) return;
                ((PurcChlnDet)bindingSourceDet.Current).PackPer = SelectedItem["PackPer"].ToDouble();
                ((PurcChlnDet)bindingSourceDet.Current).ItemId = SelectedItem["ItemId"].ToInt32();
                // RatePerUnit is copied only while its column is visible.
                if (ColRatePerUnit.Visible) ((PurcChlnDet)bindingSourceDet.Current).RatePerUnit = SelectedItem["RatePerUnit"].ToDouble();
                ((PurcChlnDet)bindingSourceDet.Current).Rate = SelectedItem["PurchRate"].ToDouble();
                ((PurcChlnDet)bindingSourceDet.Current).Mrp = SelectedItem["Mrp"].ToDouble();
                // A zero sub-group leaves the row's existing sub-group unchanged.
                if (SelectedItem["ItemSubGrpId"].ToInt32() > 0) ((PurcChlnDet)bindingSourceDet.Current).ItemSubGrpId = SelectedItem["ItemSubGrpId"].ToInt32();

                // The last assignment to Rate wins. The order is item PurchRate, then the last
                // challan rate if positive and lLastRate is set, then the party item rate for the
                // challan date if positive. For example, PurchRate 50, last rate 48 and party rate
                // 0 give 48.
                List<double> nLastRate = BaseClass.GetLastRate("PurcChlnMst", SelectedItem["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (nLastRate.Count > 0 && nLastRate[0].ToDouble() > 0 && lLastRate) ((PurcChlnDet)bindingSourceDet.Current).Rate = nLastRate[0].ToDouble();
                double nPartyItemRate = BaseClass.GetPartyItemRate(SelectedItem["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtChlDt.Text.ToDateTime());
                if (nPartyItemRate > 0) ((PurcChlnDet)bindingSourceDet.Current).Rate = nPartyItemRate;

                DateTime dVatFDate, dVatTDate, dGstFDate, dGstTDate;
                dVatFDate = SelectedItem["VatFDate"].ToDateTime();
                dVatTDate = SelectedItem["VatTDate"].ToDateTime();
                dGstFDate = SelectedItem["GstFDate"].ToDateTime();
                dGstTDate = SelectedItem["GstTDate"].ToDateTime();

                ((PurcChlnDet)bindingSourceDet.Current).VatPer = 0;
                ((PurcChlnDet)bindingSourceDet.Current).CessPer = 0;
                ((PurcChlnDet)bindingSourceDet.Current).SGstPer = 0;
                ((PurcChlnDet)bindingSourceDet.Current).CGstPer = 0;
                ((PurcChlnDet)bindingSourceDet.Current).IGstPer = 0;

                // The five percentages were cleared just before, so a serial date outside both
                // ranges leaves the row with no tax.
                if (txtSerialDt.Text.ToDateTime() >= dVatFDate && txtSerialDt.Text.ToDateTime() <= dVatTDate)
                {
                    ((PurcChlnDet)bindingSourceDet.Current).VatPer = SelectedItem["VatPer"].ToDouble();
                    ((PurcChlnDet)bindingSourceDet.Current).CessPer = SelectedItem["CessPer"].ToDouble();
                }
                DataRowView AccItem = (DataRowView)cboAccId.SelectedItem;
                if (txtSerialDt.Text.ToDateTime() >= dGstFDate && txtSerialDt.Text.ToDateTime() <= dGstTDate && AccItem != null)
                {
                    // A non-SEZ party in the company's state gets SGST and CGST. An SEZ party or
                    // one from another state gets IGST. Both tests trim and ignore case.
                    if (AccItem["Range"].Tostring().Trim().ToUpper() != "SEZ" && AccItem["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((PurcChlnDet)bindingSourceDet.Current).SGstPer = SelectedItem["SGstPer"].ToDouble();
                        ((PurcChlnDet)bindingSourceDet.Current).CGstPer = SelectedItem["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((PurcChlnDet)bindingSourceDet.Current).IGstPer = SelectedItem["IGstPer"].ToDouble();

                    }
                }
                // The item discount is applied only when the row has none yet. Cash accounts take
                // CashDisc and all other account types take CreditDisc.
                if (((PurcChlnDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0 && AccItem != null)
                {
                    if (AccItem["AccType"].Tostring().Trim().ToUpper() == "CASH") ((PurcChlnDet)bindingSourceDet.Current).DiscPer = SelectedItem["CashDisc"].ToDouble();
                    else ((PurcChlnDet)bindingSourceDet.Current).DiscPer = SelectedItem["CreditDisc"].ToDouble();
                }

            }
        }
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            // Nothing is done while the save or cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Validated fires only when focus leaves the vehicle combo, so changes to the vehicle
            // made by other code do not reset the driver.
            if (sender == cboVehicleId)
            {
                // The current driver is read before rebinding, because a new DataSource replaces
                // the selection.
                int DriverId = cboDriverId.SelectedValue.ToInt32();
                DataTable dbTable = new DataTable();
                string sqlCommand = " select  isnull(DriverName,'') DriverName,DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
                BaseClass.FillTable(dbTable, sqlCommand);
                cboDriverId.DataSource = dbTable;
                cboDriverId.DisplayMember = "DriverName";
                cboDriverId.ValueMember = "DriverId";
                // With no driver chosen before, whatever row the rebinding selects becomes the
                // driver when its id is positive.
                if (DriverId == 0 && cboDriverId.SelectedValue.ToInt32() > 0) DriverId = cboDriverId.SelectedValue.ToInt32();
                if (DriverId > 0)
                {
                    cboDriverId.SelectedValue = DriverId;
                    ((PurcChlnMst)bindingSource.Current).DriverId = DriverId;
                }
                DataRowView ItemAcc = cboVehicleId.SelectedItem as DataRowView;
                // A driver stored on the selected vehicle row overrides the earlier choice.
                if (ItemAcc != null && ItemAcc["DriverId"].ToInt32() > 0)
                {
                    cboDriverId.SelectedValue = ItemAcc["DriverId"].ToInt32();
                    ((PurcChlnMst)bindingSource.Current).DriverId = ItemAcc["DriverId"].ToInt32();
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
