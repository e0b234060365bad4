/*
 * Handles field events on the challan entry form. Most handlers first return early while the
 * navigator's btnSave or btnCancel button is checked, then recompute the record through
 * UpdateValues or UpdateRate. Those two methods are defined elsewhere in the class. Other handlers
 * rebind the destination city list, fill the transport text from the chosen vehicle, and clear out
 * orphaned detail rows after a delete. F5 in the order number box opens a list of pending order
 * balances and copies the chosen row into the current bound record.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Liabrary;

namespace Transaction
{
    public partial class frmLrMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Reloads the destination city combo from CityMst, but only while cboCityId still holds
        /// focus. The destination city that was selected before the reload is put back afterwards.
        /// </summary>
        private void cboCityId_Validated(object sender, EventArgs e)
        {
            // Skips all work while either navigator button is in its checked state; the other
            // handlers here repeat this same guard.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.cboCityId.Focused)
            {
                // The selection is read before DataSource is replaced, because rebinding resets
                // SelectedValue and the old choice would otherwise be lost.
                int DCityId = this.cboDCityId.SelectedValue.ToInt32();
                DataTable TableDCity = new DataTable();
                // The id is aliased as DCityId to match ValueMember below. isnull turns a null
                // CityId into 0.
                string sqlDcity = " select  CityName ,  isnull(CityId,0)  DCityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                BaseClass.FillTable(TableDCity, sqlDcity);
                cboDCityId.DataSource = TableDCity;
                cboDCityId.DisplayMember = "CityName";
                cboDCityId.ValueMember = "DCityId";
                // Only a positive id is restored. With 0 or less, the combo keeps whatever item
                // the new binding selects.
                if (DCityId > 0)
                    cboDCityId.SelectedValue = DCityId;
            }
        }

        private void txtOrderNo_Validated(object sender, EventArgs e)
        {
        }


        private void txtHireAmt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cboOHasteId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Changing the origin haste reruns UpdateRate, as the challan date and destination
            // haste handlers also do.
            UpdateRate();
        }

        private void txtAdvance_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void txtWt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Weight, quantity, currency amount, local collection and door delivery changes all
            // rerun UpdateValues with no edit-mode check.
            UpdateValues();
        }

        private void txtQty_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateValues();
        }


        private void txtCurrencyAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateValues();
        }

        /// <summary>
        /// Runs after a delete. It removes the challan through the service on a worker thread,
        /// refreshes the view, then deletes detail rows that no longer have a master.
        /// </summary>
        private async void frmLrMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The delete is awaited, so FillViewTable runs only after it finishes and the
            // refreshed view no longer shows the row.
            await Task.Run(()=>SaleChlnmstService.Delete(SaleChlnmst.SaleChlnId.ToInt32()));
          
            FillViewTable();

            using (DataTable TableOrphanDet = new DataTable())
            {
                // Lists every SaleChlnDet row whose SaleChlnId has no match in SaleChlnMst, across
                // the whole database and not only the deleted challan. For example, a detail with
                // SaleChlnId 17 is listed once master 17 is gone. A null id on either side counts
                // as 0.
                string sqlSelect = "Select isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDet.SaleChlnId,0) not in    (Select isnull(SaleChlnMst.SaleChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst)";
                BaseClass.FillTable(TableOrphanDet, sqlSelect);
                foreach (DataRow rowDet in TableOrphanDet.Rows)
                {
                    int SaleChlnDetId = rowDet["SaleChlnDetId"].ToInt32();
                    // Each orphan is removed by its own statement, so n orphans mean n separate
                    // calls to ExecuteSQL.
                    string sqlDelete = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDetId,0) = " + SaleChlnDetId.ToString();
                    BaseClass.ExecuteSQL(sqlDelete);
                }
            }
        }


        private void txtLocalCollection_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateValues();
        }

        private void txtDoorDelivery_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateValues();
        }

        private void txtChlDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateRate();
        }

        private void cboDHasteId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateRate();
        }

        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // SelectedItem is cast with as, so drv is null when nothing is selected or the item is
            // not a DataRowView.
            DataRowView drv = this.cboVehicleId.SelectedItem as DataRowView;

            // Cleared first so the box ends up blank whenever no vehicle row is available.
            TextTransport.Text = "";
            if (drv != null)
                TextTransport.Text = drv["Transport"].Tostring().Trim().ToString();


        }

        private void txtHireRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Unlike the weight and quantity handlers, this one recomputes only in ADD or EDIT
            // mode.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                UpdateValues();
        }

        private void txtAdvance_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Same ADD or EDIT restriction as the hire rate handler.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                UpdateValues();
        }

        /// <summary>
        /// F5 opens a list of order details that still have a balance for the selected customer.
        /// The first chosen row then fills the order link, item and balances of the current record.
        /// </summary>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Without a current bound record there is nothing to fill.
            if (bindingSource.Current == null)
                return;
            // All three conditions must hold: the key is F5, the box has focus, and a customer
            // with a positive id is selected.
            if (e.KeyCode == Keys.F5 && this.txtOrderNo.Focused && cboAccId.SelectedValue.ToInt32() > 0)
            {
                using (DataTable dataTable = new DataTable())
                {
                    // One row is listed per order detail of the customer with an order date on or
                    // before the challan date. Each balance is the ordered quantity
                    // minus the challan totals. Example: a detail ordering 100 Pcs with 40 Pcs
                    // already linked shows BalPack 60. Rows where all three balances are zero or
                    // less are dropped.
                    string text = "Select 0 ColChk, isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr, convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, round(isnull(SaleOrdDet.PCase,0) - isnull(Sum(SaleChlnMst.TAmt),0),0) BalInvValue, round( isnull(SaleOrdDet.Box,0) - isnull(Sum(SaleChlnMst.Wt),0),0) BalWt, round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleChlnMst.Pcs),0),3) BalPack, isnull(SaleOrdDet.Rate,0) Rate,isnull(SaleOrdDet.RateApp,'') RateApp, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId where isnull(SaleOrdMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(Extension.Tostring(txtChlDt.Text), "D") + " group by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''),convert(varchar(10),SaleOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), isnull(SaleOrdDet.Rate,0),isnull(SaleOrdDet.RateApp,''),isnull(SaleOrdDet.ItemId,0), isnull(SaleOrdDet.PCase,0),isnull(SaleOrdDet.Box,0),isnull(SaleOrdDet.Pcs,0), isnull(SaleOrdDet.SaleOrdDetId,0) having ( round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleChlnMst.Pcs),0),3) > 0  or round( isnull(SaleOrdDet.PCase,0) - isnull(sum(SaleChlnMst.TAmt),0),3) > 0  or round( isnull(SaleOrdDet.Box,0) - isnull(sum(SaleChlnMst.Wt),0),3) > 0 ) ";
                    // The dialog is modal, so Result is read only after it closes.
                    frmSelectionList selectionList = new frmSelectionList(text, this.Name, Code, txtOrderNo.Name, null, '\0', default(System.Drawing.Point), null, null, null, "", null, true);
                    selectionList.ShowDialog();
                    // Only the first returned row is used, even if several are chosen.
                    if (selectionList.Result != null && selectionList.Result.Count > 0)
                    {
                        Transaction.Models.SaleChlnMst.SaleChlnMst current = (Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current;
                        current.SaleOrdDetId = selectionList.Result[0]["SaleordDetId"].ToInt32();
                        // An ItemId of 0 leaves the record's existing item unchanged.
                        if (selectionList.Result[0]["ItemId"].ToInt32() > 0)
                        {
                            current.ItemId = selectionList.Result[0]["ItemId"].ToInt32();
                        }
                        current.OrderNo = selectionList.Result[0]["OrdNo"].Tostring().Trim();
                        txtOrderNo.Text = selectionList.Result[0]["OrdNo"].Tostring().Trim();
                        current.Pcs = selectionList.Result[0]["BalPack"].ToDouble();
                        current.Wt = selectionList.Result[0]["BalWt"].ToDouble();
                        // The remaining invoice value is copied into both TAmt and CurrencyAmt.
                        current.TAmt = selectionList.Result[0]["BalInvValue"].ToDouble();
                        current.CurrencyAmt = selectionList.Result[0]["BalInvValue"].ToDouble();
                        // The properties were set on the object directly, so bound controls need
                        // ResetBindings to show them; false refreshes values only. UpdateValues
                        // then recomputes the totals, and return skips the message below.
                        bindingSource.ResetBindings(false);
                        UpdateValues();
                        return;
                    }
                    // Reached when the dialog returns no row. The typed order number is cleared.
                    MessageBox.Show("No Order pending for this Origin", "Harbor Cargo");
                    txtOrderNo.Text = "";
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
