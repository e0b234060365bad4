/*
 * Handles the field-level events of the sale order form. The area combo rebuilds the account list,
 * and the edit and delete hooks check related data. A text box in the detail grid takes an MM/YY
 * expiry date. Picking an item fills the detail row's pack, rate and GST. After an order is
 * deleted, detail rows left without a master are removed. Most handlers return early while the
 * navigator's Save or Cancel button is checked. Item lookups read the CategoryType and StateName
 * columns of the selected account row, which the account query here supplies.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.Services;
using static System.String;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            // While Save or Cancel is checked, the form is saving or discarding. Validating here
            // would re-query the database and replace cboAccId's list in the middle of that
            // operation, so the handler returns.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The rebuild runs only while cboAreaId reports focus. Validation raised when another
            // control has focus does nothing.
            if (!cboAreaId.Focused)
                return;

            // The current account id is read before the combo is rebound, because replacing
            // DataSource changes the selection. nAccId lets the old choice be restored afterwards.
            int nAreaId = Extension.ToInt32(cboAreaId.SelectedValue);
            int nAccId = Extension.ToInt32(cboAccId.SelectedValue);

            string lcAreaCondStr = "";

            // An area id of 0, or no selection, adds no filter, so every SALES and PURCHASE
            // account is listed. With area 5, the condition becomes " And isnull(AM.AreaId,0) =
            // 5".
            if (nAreaId > 0)
                lcAreaCondStr = " And isnull(AM.AreaId,0) = " + Extension.ToInt32(cboAreaId.SelectedValue);

            DataTable dtbl = new DataTable();
            // Each lookup column is wrapped in isnull, so later readers such as cboGridItemUpdate
            // get an empty string or 0 rather than DBNull. Left joins keep accounts that have no
            // city, agent, category, transport, station or state.
            string sqlCmd = "select " +
                                        "AM.AccName, " +
                                        "AM.BlockNo,AM.Street,AM.LandMark, " +
                                        "CM.CityName, " +
                                        "isnull(AgentMst.AccName, '') AgentName, " +
                                        "isnull(CategoryMst.CategoryName, '') Category, " +
                                        "isnull(TransportMst.TransportName, '') TransportName, " +
                                        "isnull(StationMst.CityName, '') Station, " +
                                        "isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                                        "isnull(Am.AgentId,0) AgentId, " +
                                        "AM.AccId, " +
                                        "isnull(AM.CategoryId,0) CategoryId, " +
                                        "isnull(AM.CategoryType,'') CategoryType, " +
                                        "isnull(AM.CurBal,0) CurBal, " +
                                        "isnull(Am.CurCrDr,'') CurCrDr," +
                                        "isnull(AM.MobNo,'') MobNo, " +
                                        "isnull(AM.IsDnd,'') IsDnd," +
                                        "isnull(AM.TransportId,0) TransportId," +
                                        "isnull(AM.StationId,0) StationId, " +
                                        "isnull(AM.DrLimit,0) DrLimit," +
                                        "isnull(AM.CrLimit,0) CrLimit," +
                                        "isnull(AM.BlackList,'') BlackList, " +
                                        "isnull(StateMst.StateName,'') StateName," +
                                        "isnull(AM.Range,'') Range " +
                                      "from " + GlobalVars.gCurDatabase + ".dbo." + "AccMst AM " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId" +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                                      " where AM.AccType In ('" + "SALES" + "','" + "PURCHASE'" + ")" +
                                      lcAreaCondStr +
                                      " order by AM.AccName";
            BaseClass.FillTable(dtbl, sqlCmd);

            // DisplayMember and ValueMember are set before DataSource, so the new rows bind with
            // AccName shown and AccId as the value.
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl;

            // The earlier account is put back only if it was set, and only if the combo's current
            // text still matches the start of an item in the new list. FindString does a prefix
            // search from index 0 and returns -1 when nothing matches.
            if (nAccId > 0)
                if (cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                    cboAccId.SelectedValue = nAccId;
        }

        /// <summary>
        /// Passes the current order's SaleOrdId, the "SALEORDMST" tag, Entry and Code to
        /// FindRelatedData. Its result is ignored, so this hook never cancels an edit.
        /// </summary>
        private void frmSaleOrdMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                BaseClass.FindRelatedData(Extension.ToInt32(((Models.SaleOrdMst.SaleOrdMst)bindingSource.Current).SaleOrdId), "SALEORDMST", Entry, Code);
            }
        }

        /// <summary>
        /// Uses the same FindRelatedData call as the edit hook. Here a true result sets e.Cancel,
        /// which stops the deletion of the current order.
        /// </summary>
        private void frmSaleOrdMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                bool lcResult = false; ;
                lcResult = BaseClass.FindRelatedData(
                Extension.ToInt32(((Models.SaleOrdMst.SaleOrdMst)bindingSource.Current).SaleOrdId), "SALEORDMST", Entry, Code);

                if (lcResult)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A blank Sales Book brings up a warning and moves focus back to cboBookId. e is a plain
        /// EventArgs, so validation itself is not cancelled.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboBookId.Focused && Extension.Tostring(cboBookId.Text) == "")
            {
                MessageBox.Show(this, "Sales Book should not be blank...", "Sample Traders", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }

        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// The grid reuses one editing control across cells. Each handler is removed before it is
        /// added, so repeated edits never attach it twice. Only the ColExpDt column, when it is a
        /// ZalverioTextBoxColumn, gets the expiry handlers.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {

                    TextBox txtGridExpDt = e.Control as TextBox;
                    txtGridExpDt.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    txtGridExpDt.KeyPress -= TxtGridExpDt_KeyPress;
                    txtGridExpDt.KeyPress += TxtGridExpDt_KeyPress;
                    txtGridExpDt.Validating -= TxtGridExpDt_Validating;
                    txtGridExpDt.Validating += TxtGridExpDt_Validating;

                }
            }
        }

        /// <summary>
        /// Only digits and backspace (char 8) are accepted. When two characters are present and
        /// another non-backspace key arrives, a slash is appended first. Typing 0, 3, 2, 5 gives
        /// "03/25". SelectionStart 4 is past the three-character "03/", so the caret goes to the
        /// end before the third digit is inserted.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox txt;
            string sData;
            txt = (System.Windows.Forms.TextBox)sender;
            sData = Extension.Tostring(txt.Text).Trim();

            if (!Extension.IsNumeric(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }

            if (sData.Length == 2 && e.KeyChar != (char)8)
            {
                sData = sData + "/";
                txt.Text = sData;
                txt.SelectionStart = 4;
            }

        }

        /// <summary>
        /// An expiry is accepted either empty or as exactly five characters. Month and year are
        /// read from positions 0–1 and 3–4.
        /// </summary>
        void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox txt;
            bool lcIsValidMth = true;
            txt = (System.Windows.Forms.TextBox)sender;

            if (Extension.Tostring(txt.Text).Trim().Length == 5)
            {
                // The year window is relative to the financial year. If FyStartDate falls in 2024,
                // the two-digit years accepted run from 23 to 33.
                int lcFinStartYr = GlobalVars.FyStartDate.Year - 2000 - 1;
                int lcFinEndYr = lcFinStartYr + 10;
                // A month above 12 is rejected before the year is checked, so each bad entry shows
                // only one message.
                if (Extension.ToInt32(Extension.Tostring(txt.Text).Trim().Substring(0, 2)) > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Sample Traders");
                    e.Cancel = true;
                    lcIsValidMth = false;
                }
                else if (Extension.ToInt32(Extension.Tostring(txt.Text).Trim().Substring(3, 2)) < lcFinStartYr || Extension.ToInt32(Extension.Tostring(txt.Text).Trim().Substring(3, 2)) > lcFinEndYr)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Sample Traders");
                    e.Cancel = true;
                    lcIsValidMth = false;
                }

            }
            else
            {
                // Any other length that is not empty, such as "3/25" or "03/2025", is rejected.
                if (Extension.Tostring(txt.Text).Trim() != "")
                {
                    MessageBox.Show("Invalid Expiry Date", "Sample Traders");
                    e.Cancel = true;
                    lcIsValidMth = false;
                }
            }

            // On a bad entry, both the grid cell and the editing text are cleared. e.Cancel keeps
            // focus in the cell, so the user re-enters a value from empty.
            if (!lcIsValidMth)
            {
                if (grdPurc.CurrentCell != null)
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    {
                        grdPurc.CurrentCell.Value = "";
                    }
                txt.Text = "";

            }

        }

        /// <summary>
        /// Runs only when the current cell is in the item id or item code column. The item is then
        /// looked up among the rows of the row's ItemId combo cell by matching ItemId.
        /// </summary>
        private void cboGridItemUpdate()
        {

            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name &&
              grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                return;

            int nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
            var comboCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;

            DataRowView myDataRowView = null;
            try
            {
                // SingleOrDefault throws when more than one combo row has the same ItemId. The
                // catch repeats the search with FirstOrDefault, so duplicates pick the first row
                // instead of failing.
                myDataRowView = comboCell.Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                myDataRowView = comboCell.Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
            }


            if (myDataRowView != null)
            {
                if (bindingSourceDet.Current != null)
                {
                    ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).PackPer = Extension.ToDouble(myDataRowView["PackPer"]);

                    if (ColRatePerUnit.Visible)
                    {
                        ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).RatePerUnit = Extension.ToDouble(myDataRowView["RatePerUnit"]);
                    }

                    ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).Rate = Extension.ToDouble(myDataRowView["SaleRate"]);

                    // ItemSubGrpId is copied only when the item has a positive subgroup. Otherwise
                    // the detail keeps whatever value it already had.
                    if (Extension.ToInt32(myDataRowView["ItemSubGrpId"]) > 0)
                    {
                        ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).ItemSubGrpId = Extension.ToInt32(myDataRowView["ItemSubGrpId"]);
                    }

                    // Order matters for Rate. It takes the sale rate, then the wholesale rate for
                    // WHOLESALER customers, then the last rate when lLastRate is set. The last of
                    // these that applies is the final value.
                    DataRowView AccDataRowView = null;
                    // The selected account row comes from cboAccId's DataTable. A CategoryType of
                    // "WHOLESALER", compared in upper case, switches the rate to WSaleRate.
                    AccDataRowView = (DataRowView)cboAccId.SelectedItem;

                    if (AccDataRowView != null)
                        if (AccDataRowView["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                            ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).Rate = Extension.ToDouble(myDataRowView["WSaleRate"]);

                    // GetLastRate receives "SaleOrdMst", the item id and the account id. Its first
                    // entry replaces Rate only when it is positive and lLastRate is true.
                    List<double> lstLastRate = BaseClass.GetLastRate("SaleOrdMst", Extension.ToInt32(myDataRowView["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue));

                    if (lstLastRate.Count > 0)
                        if (Extension.ToDouble(lstLastRate[0]) > 0 && lLastRate)
                            ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).Rate = Extension.ToDouble(lstLastRate[0]);

                    // All three GST percentages are reset to 0 before the date check. An item
                    // whose GstFDate–GstTDate range does not contain the order date ends with no
                    // GST.
                    DateTime lcGstFDate = Extension.ToDateTime(myDataRowView["GstFDate"]);
                    DateTime lcGstTDate = Extension.ToDateTime(myDataRowView["GstTDate"]);
                    ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).SGstPer = 0;
                    ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).CGstPer = 0;
                    ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).IGstPer = 0;

                    // ColMstRate is always set to the item's SaleRate, even when Rate has become
                    // the wholesale or last rate. The cell is written only if it differs.
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColMstRate.Name].Value) != Extension.ToDouble(myDataRowView["SaleRate"]))
                    {
                        grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = Extension.ToDouble(myDataRowView["SaleRate"]);
                    }

                    // The order date is compared inclusively at both ends. An order dated on
                    // GstTDate still gets that item's GST rates.
                    if (Extension.ToDateTime(txtOrdDt.Text) >= lcGstFDate && Extension.ToDateTime(txtOrdDt.Text) <= lcGstTDate)
                    {
                        DataRowView lcAccDataRowView = null;
                        lcAccDataRowView = (DataRowView)cboAccId.SelectedItem;
                        if (lcAccDataRowView != null)
                        {
                            // The comparison ignores case and surrounding spaces. If the account's
                            // state matches gcCompState, the sale gets SGST and CGST. Any other
                            // state, including an empty StateName, gets IGST instead.
                            string lcAccState = Extension.Tostring(lcAccDataRowView["StateName"]).Trim().ToUpper();
                            if (lcAccState == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                            {

                                ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(myDataRowView["SGstPer"]);

                                // Each grid cell is written only when its value differs from the
                                // item's percentage, so unchanged cells are left alone.
                                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value) != Extension.ToDouble(myDataRowView["SGstPer"]))
                                {

                                    grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = Extension.ToDouble(myDataRowView["SGstPer"]);

                                }

                                ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(myDataRowView["CGstPer"]);
                                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value) != Extension.ToDouble(myDataRowView["CGstPer"]))
                                {

                                    grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = Extension.ToDouble(myDataRowView["CGstPer"]);
                                }

                            }
                            else
                            {
                                ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(myDataRowView["IGstPer"]);
                                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value) != Extension.ToDouble(myDataRowView["IGstPer"]))
                                {

                                    grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = Extension.ToDouble(myDataRowView["IGstPer"]);
                                }

                            }

                        }
                        ;
                    }
                }
            }
        }

        /// <summary>
        /// The handler is async void, so it runs after the delete event returns. The service delete
        /// is awaited on a worker thread, and only then does FillViewTable refresh the view and the
        /// detail cleanup run.
        /// </summary>
        async private void frmSaleOrdMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            await System.Threading.Tasks.Task.Run(() => SaleOrdmstService.Delete(Extension.ToInt32(this.SaleOrdmst.SaleOrdId)));
            FillViewTable();
            //deleting data from detail which is in detail but not in master
            using (DataTable dt = new DataTable())
            {
                // The cleanup query covers the whole SaleOrdDet table, not just the deleted order.
                // Any detail row whose SaleOrdId, with null read as 0, has no SaleOrdMst row is
                // collected.
                string SQLCommand = "Select " +
                                           "isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                                         "From " + GlobalVars.gCurDatabase + ".dbo." + "SaleOrdDet " +
                                         "where isnull(SaleOrdDet.SaleOrdId,0) not in  " +
                                         "(Select isnull(SaleOrdMst.SaleOrdId,0) from " + GlobalVars.gCurDatabase + ".dbo." + "SaleOrdMst)";
                BaseClass.FillTable(dt, SQLCommand);

                // Each collected detail row is deleted by its own statement, one ExecuteSQL call
                // per SaleOrdDetId. If the query found none, no statement runs.
                foreach (DataRow row in dt.Rows)
                {
                    int nDeleteID = Extension.ToInt32(row["SaleOrdDetId"]);
                    string DeleteSqlCmd = "Delete from " + GlobalVars.gCurDatabase + ".dbo." + "SaleOrdDet where isnull(SaleOrdDetId,0) = " + nDeleteID;
                    BaseClass.ExecuteSQL(DeleteSqlCmd);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Components created by the designer are disposed only on an explicit dispose. The
            // base form's cleanup always runs afterwards.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
