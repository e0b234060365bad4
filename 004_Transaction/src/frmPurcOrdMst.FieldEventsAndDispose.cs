/*
 * Keeps the purchase order entry screen consistent as the user moves between fields. Leaving the
 * area box reloads the supplier list. Leaving the book box requires a value. The item grid limits
 * and checks expiry dates typed as MM/YY, and fills rate, pack and GST defaults from the chosen
 * item into the current detail record. A delete handler removes the master and then sweeps away
 * detail rows left without a master. Most handlers first check the Save and Cancel toolbar buttons
 * and do nothing while either is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcOrdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcOrdMst : Liabrary.frmNavigation
    {
        #region Event Handling Methods
        /// <summary>
        /// Rebuilds cboAccId with SALES and PURCHASE accounts, narrowed to the chosen area, and
        /// tries to keep the account that was already selected.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            // While Save or Cancel is checked, the form is committing or discarding, so the list
            // is not reloaded.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboAreaId.Focused == true)
            {
                // Reads the current account before DataSource is replaced, because rebinding
                // resets the selection.
                int nSelectedValue = cboAccId.SelectedValue.ToInt32();

                string sFilter = "";
                // An area of 0 or less adds no filter, so every SALES and PURCHASE account loads.
                // Area 7 appends " And isnull(AM.AreaId,0) = 7".
                if (cboAreaId.SelectedValue.ToInt32() > 0)
                    sFilter += " And isnull(AM.AreaId,0) = " + cboAreaId.SelectedValue.ToInt32();

                DataTable dt1 = new DataTable();
                // Nullable columns are wrapped in isnull and aliased, so readers of the selected
                // row, such as the StateName lookup in cboGridItemUpdate, get defaults instead of
                // DBNull.
                string Str = "select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, " +
                " isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, " +
                " isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, " +
                " isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(Am.AgentId,0) AgentId, AM.AccId,isnull(AM.CategoryId,0) CategoryId, " +
                " isnull(AM.NewGstNo,'') NewGstNo,isnull(AM.CategoryType,'') CategoryType, isnull(AM.CurBal,0) CurBal, " +
                " isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo, isnull(AM.IsDnd,'') IsDnd, " +
                " isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId, isnull(AM.DrLimit,0) DrLimit, " +
                " isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, isnull(StateMst.StateName,'') StateName, " +
                " isnull(AM.Range,'') Range " +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                " where AM.AccType In ('SALES','PURCHASE')" + sFilter +
                " order by AM.AccName";

                BaseClass.FillTable(dt1, Str);
                // DisplayMember and ValueMember are set before DataSource, so the new binding uses
                // them from the start.
                cboAccId.DisplayMember = "AccName";
                cboAccId.ValueMember = "AccId";
                cboAccId.DataSource = dt1;

                // Restores the previous account only if it was positive and the combo text still
                // matches an entry in the new list. Otherwise the default selection from rebinding
                // stays.
                if (nSelectedValue > 0 && cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                {
                    cboAccId.SelectedValue = nSelectedValue;
                }
            }
        }
      
        private void cboLocalOgs_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Warns and returns focus when the purchase book is left empty.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboBookId.Focused == true && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Purchase Book should not be blank...", "Brightline Traders", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Hooks key and validation handlers onto the editing TextBox only in the expiry date
        /// column. The grid reuses its editing control, so removing each handler before adding it
        /// keeps one subscription per event.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                TextBox txtGrid = e.Control as TextBox;
                txtGrid.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                txtGrid.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txtGrid.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txtGrid.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                txtGrid.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
            }
        }
        /// <summary>
        /// Checks the expiry text when the editing cell loses focus. Empty text is accepted. Text
        /// of any length other than five is rejected.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox txtExpDt = (TextBox)sender;
            bool lValid = true;
            string sExpDt = txtExpDt.Text.Tostring().Trim();
            // In a five-character value, the month is read from characters 1-2 and the year from
            // characters 4-5. The character in between is not checked.
            if (sExpDt.Length == 5)
            {
                // The two-digit year window depends on the financial year start. A FyStartDate in
                // 2024 gives nMinYear 23 and nMaxYear 43, so "05/22" fails and "05/30" passes.
                // Only months above 12 are rejected by the month test.
                int nMinYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int nMaxYear = nMinYear + 20;
                if (sExpDt.Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Brightline Traders");
                    e.Cancel = true;
                    lValid = false;
                }
                else if (sExpDt.Substring(3, 2).ToInt32() < nMinYear || sExpDt.Substring(3, 2).ToInt32() > nMaxYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Brightline Traders");
                    e.Cancel = true;
                    lValid = false;
                }
            }
            else if (sExpDt != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Brightline Traders");
                e.Cancel = true;
                lValid = false;
            }

            // On failure, both the cell and the editor are cleared so the bad value is not
            // committed, and e.Cancel keeps focus in the cell.
            if (!lValid)
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                {
                    grdPurc.CurrentCell.Value = "";
                }
                txtExpDt.Text = "";
            }
        }
        /// <summary>
        /// Lets only digits and backspace through, and types the slash automatically after the two
        /// month digits.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox txtExpDt = (TextBox)sender;
            string sExpDt = txtExpDt.Text.Tostring().Trim();
            if (!e.KeyChar.IsNumeric() && e.KeyChar != '\b')
            {
                e.Handled = true;
                return;
            }
            // When two characters are already present and a digit is pressed, "/" is appended
            // first. The caret is moved to the end, so that digit lands after the slash: typing 1,
            // 2, 0 gives "12/0".
            if (sExpDt.Length == 2 && e.KeyChar != '\b')
            {
                sExpDt += "/";
                txtExpDt.Text = sExpDt;
                txtExpDt.SelectionStart = 4;
            }
        }
        /// <summary>
        /// Copies defaults from the selected item's row in the ItemId combo into the current
        /// PurcOrdDet and updates the matching GST cells in the grid.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                return;

            // Both the ItemId and ItemCode columns are handled by treating the current cell value
            // as an ItemId.
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            DataGridViewComboBoxCell cboItemCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView drvItem = null;
            // SingleOrDefault throws when more than one row has the same ItemId. The catch then
            // takes the first match instead.
            try
            {
                drvItem = cboItemCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                drvItem = cboItemCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }

            // With no matching item or no current detail record, nothing is changed.
            if (drvItem != null && bindingSourceDet.Current != null)
            {
                PurcOrdDet oDet = (PurcOrdDet)bindingSourceDet.Current;
                oDet.PackPer = drvItem["PackPer"].ToDouble();
                oDet.Rate = drvItem["PurchRate"].ToDouble();
                if (drvItem["ItemSubGrpId"].ToInt32() > 0)
                {
                    oDet.ItemSubGrpId = drvItem["ItemSubGrpId"].ToInt32();
                }

                // The last purchase rate for this item and supplier replaces PurchRate only when
                // it is positive and lLastRate is set.
                List<double> lstLastRate = BaseClass.GetLastRate("PurcOrdMst", drvItem["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (lstLastRate.Count > 0 && lstLastRate[0].ToDouble() > 0 && lLastRate)
                {
                    oDet.Rate = lstLastRate[0].ToDouble();
                }

                DateTime dGstFDate = drvItem["GstFDate"].ToDateTime();
                DateTime dGstTDate = drvItem["GstTDate"].ToDateTime();
                // All three GST rates are reset first, so an order date outside the item's GST
                // window, or no selected account, leaves the tax at zero.
                oDet.SGstPer = 0;
                oDet.CGstPer = 0;
                oDet.IGstPer = 0;
                // The window is inclusive at both ends and is compared against the order date, not
                // today's date.
                if (txtOrdDt.Text.ToDateTime() >= dGstFDate && txtOrdDt.Text.ToDateTime() <= dGstTDate)
                {
                    DataRowView drvAcc = (DataRowView)cboAccId.SelectedItem;
                    if (drvAcc != null)
                    {
                        string sStateName = drvAcc["StateName"].Tostring().Trim().ToUpper();
                        // A supplier in the company's state gets SGST plus CGST. Any other state
                        // gets IGST alone. The state names are compared after trimming and
                        // upper-casing.
                        if (sStateName == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            oDet.SGstPer = drvItem["SGstPer"].ToDouble();
                            // The grid cell is written only when it differs from the item's rate,
                            // which keeps the bound object and the visible cell in agreement.
                            if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() != drvItem["SGstPer"].ToDouble())
                            {
                                grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = drvItem["SGstPer"].ToDouble();
                            }
                            oDet.CGstPer = drvItem["CGstPer"].ToDouble();
                            if (grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() != drvItem["CGstPer"].ToDouble())
                            {
                                grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = drvItem["CGstPer"].ToDouble();
                            }
                        }
                        else
                        {
                            oDet.IGstPer = drvItem["IGstPer"].ToDouble();
                            if (grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() != drvItem["IGstPer"].ToDouble())
                            {
                                grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = drvItem["IGstPer"].ToDouble();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the current order on a worker thread, then refreshes the view and removes
        /// orphaned detail rows back on the UI thread.
        /// </summary>
        private async void frmPurcOrdMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {


            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            await System.Threading.Tasks.Task.Run(() =>
            {

                // The id comes from PurcOrdmst as it stands when the task runs.
                PurcOrdmstService.Delete(PurcOrdmst.PurcOrdId.ToInt32());

            });

            // After the await, execution resumes on the form's synchronization context, so
            // FillViewTable can touch controls.
            FillViewTable();

            //delete purcordDet
            using (DataTable dt1 = new DataTable())
            {
                // Selects every detail row whose PurcOrdId matches no master, so orphans left by
                // earlier deletes are removed too. Each one is deleted by its own statement.
                string Str = "Select isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet where isnull(PurcOrdDet.PurcOrdId,0) not in " +
                "   (Select isnull(PurcOrdMst.PurcOrdId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst)";
                BaseClass.FillTable(dt1, Str);
                foreach (DataRow dRow1 in dt1.Rows)
                {
                    int nPurcOrdDetId = dRow1["PurcOrdDetId"].ToInt32();
                    string SQLStr = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet where isnull(PurcOrdDetId,0) = " + nPurcOrdDetId;
                    BaseClass.ExecuteSQL(SQLStr);
                }

            }
        }
        #endregion

        /// <summary>
        /// Frees designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
