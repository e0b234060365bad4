/*
 * Handles editing events of the sale entry form and fills its detail grid from challans the user
 * picks. Most handlers first check whether the navigator's Save or Cancel button is checked and
 * return early, so they do nothing while a save or cancel is under way. Leaving the source combo
 * routes control. A Direct source opens the grid for manual rows, a Challan source calls
 * ListFromChallan, and an Order source calls ListFromOrder. ListFromChallan queries matching
 * challans, shows them in a selection list, removes all current detail lines through the service,
 * adds one SaleDet per picked challan and then calls UpdateValues.
 */
namespace Transaction
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Linq;
    using System.Reflection;
    using Transaction.Models.SaleMst;
    using Transaction.Models.Services;
    using Liabrary;
    using Microsoft.EntityFrameworkCore;

    public partial class frmLrSaleMst : Liabrary.frmNavigation
    {
        #region  Events

        private void txtCstPer_Validated(object sender, System.EventArgs e)
        {
            if (!(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
            {
            }
        }

        private void txtCstAmt_Validated(object sender, System.EventArgs e)
        {
            if (!(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
            {
            }
        }


        /// <summary>
        /// Outside view mode, any key other than space typed into the item column is marked
        /// handled, so the cell never receives it.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == this.ColItemId.Name && e.KeyChar != ' ')
                e.Handled = true;
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSourceDet.Current == null) { return; }
        }

        /// <summary>
        /// Reads a property path from an object by reflection and returns the value as text. It
        /// returns an empty string when the object is null or a step of the path cannot be read.
        /// </summary>
        private string BindProperty(object property, string propertyName)
        {
            string val = "";
            if (property == null) { return val; }

            // Only the part before the first dot is resolved here. For "Acc.City.Name" the method
            // reads property "Acc", then recurses with "City.Name" on that value, and then with
            // "Name".
            if (propertyName.Contains("."))
            {
                PropertyInfo[] arrayProperties;
                string leftPropertyName = propertyName.Substring(0, propertyName.IndexOf("."));
                arrayProperties = property.GetType().GetProperties();
                // If no property has the left-hand name, the loop ends without a match and val
                // stays empty.
                foreach (var item in arrayProperties)
                {
                    if (item.Name == leftPropertyName)
                    {
                        val = BindProperty(item.GetValue(property, null), propertyName.Substring(propertyName.IndexOf(".") + 1));
                        break;
                    }
                }
            }
            else
            {
                Type type = property.GetType();
                // GetProperty gives null for an unknown name, and GetValue can give null. In
                // either case the next line throws, the catch swallows the exception and val stays
                // empty.
                PropertyInfo info = type.GetProperty(propertyName);
                try
                {
                    val = info.GetValue(property, null).ToString();
                }
                catch (Exception)
                {
                }
            }
            return val;
        }

        /// <summary>
        /// When the invoice number converts to zero on entering the box, the value from
        /// BaseClass.GetMaxNumber over SaleMst.InvNo is written into the current SaleMst. The
        /// filter limits that lookup to the form's Entry and Code.
        /// </summary>
        private void txtInvNo_Enter(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (Extension.ToInt32(txtInvNo.Text) == 0)
            {
                string whereStr = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                // With book-wise numbering, the lookup is also limited to the selected book. Each
                // book's invoices are then numbered apart from the others.
                if (BookWise_InvNo == "Y")
                {
                    whereStr = whereStr + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }

                int mnum = BaseClass.GetMaxNumber("SaleMst", "InvNo", whereStr);
                ((SaleMst)bindingSource.Current).InvNo = mnum;
            }
        }


        private void cboAccId_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// After the party is validated, the user is warned if its row has an empty StateName. This
        /// is only a message: the selection stays and editing continues.
        /// </summary>
        private void cboAccId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            // SelectedItem is a DataRowView only when the combo's items are data rows; otherwise
            // the cast gives null and no check is made.
            DataRowView dr = cboAccId.SelectedItem as DataRowView;
            if (dr != null && Extension.Tostring(dr["StateName"]) == "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Cargo Desk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void grdPurc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                return;
            }

            if (this.bindingNavigator != null && ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // F2 in the item column of a current row opens the item master form modally. The grid
            // is not refreshed from it here.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == this.ColItemId.Name && e.KeyCode == Keys.F2)
            {
                frmItemMstGeneral frmItemMstGeneral = new frmItemMstGeneral();
                frmItemMstGeneral.ShowDialog(this);
            }
        }

        /// <summary>
        /// Decides how detail lines are entered once the user leaves the source combo (Direct,
        /// Challan or Order).
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The remaining steps run only while the combo still reports focus. ListFromChallan
            // makes the same check, so a challan list opens only from this path.
            if (!cboFromOrdChl.Focused)
            {
                return;
            }

            // Any non-blank source unlocks the grid, even one of the values handled below.
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
            }

            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.Focus();
                grdPurc.AllowUserToAddRows = true;
            }

            // Challans and orders are filtered by party, so with no party chosen focus returns to
            // the party combo and no list opens.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }

            if (cboFromOrdChl.Focused && cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                ListFromChallan();
                return;
            }

            if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                bool kk = ListFromOrder();
                return;
            }
        }

        /// <summary>
        /// Returns false without doing anything when the source combo lacks focus. Otherwise it
        /// returns true, whether or not the user picked any challan.
        /// </summary>
        private bool ListFromChallan()
        {
            if (!cboFromOrdChl.Focused)
            {
                return false;
            }

            // Starts with "0," so the IN list is never empty. In edit mode the ids of challans
            // already linked to this sale are appended. Example: linked challans 12 and 15 give
            // "0,12,15,", and trimming the last comma leaves "0,12,15".
            string SaleChlnId = "0,";
            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT && bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    // Grouping returns one row per distinct challan id on this sale's lines, with
                    // null ids counted as 0.
                    String sqlstr = "Select isnull(SaleDet.SaleChlnId,0) SaleChlnId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + " group by isnull(SaleDet.SaleChlnId,0)";
                    BaseClass.FillTable(dt, sqlstr);
                    foreach (DataRow dr in dt.Rows)
                    {
                        SaleChlnId = SaleChlnId + dr["SaleChlnId"].ToInt32().ToString() + ",";
                    }
                }
            }
            SaleChlnId = SaleChlnId.Substring(0, SaleChlnId.Length - 1);

            // Candidates are challans dated on or before the invoice date, on the selected haste,
            // with the party as either sender (AccId) or receiver (DAccId). Challans with no sale
            // line join as SaleChlnId 0 through the isnull and pass the IN test. Challans on other
            // sales fail it. ColChk is 1 for challans already on a sale line.
            string whereStr = "Select case when isnull(SaleDet.SaleChlnId,0) > 0 then 1 else 0 end ColChk, isnull(SaleChlnMst.ChlNo,0) LrNo,isnull(SaleChlnMst.ChlChr,'') LrChr,convert(varchar(10),SaleChlnMst.ChlDt,3) LrDate, " +
                              "isnull(OHasteMst.HasteName,'') Origin,isnull(DHasteMst.HasteName,'') Destination, " +
                              "isnull(SaleChlnMst.FromAcc,'') OriginAcName,isnull(SaleChlnMst.ToAcc,'') DestAcName, isnull(ItemMst.ItemName,'') Product," +
                              "isnull(SaleChlnMst.Pcs,0) NoOfPack, isnull(SaleChlnMst.TAmt,0) InvValue,isnull(SaleChlnMst.CurrencyAmt,0) DeclareValue, " +
                              "isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChrgWt, isnull(SaleChlnMst.RdUrd,'') ChrgType,isnull(SaleChlnMst.CurrencyRate,0) Rate, " +
                              "isnull(SaleChlnMst.TDisc1Amt,0) OtherChrg,isnull(SaleChlnMst.TVatAmt,0) Hamali, isnull(SaleChlnMst.TDiscAmt,0) LrCharge, " +
                              "isnull(SaleChlnMst.TGAmt,0) GrsAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId " +
                             "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst OHasteMst on OHasteMst.HasteId = SaleChlnMst.OHasteId " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleChlnMst.DHasteId " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnMst.ItemId " +
                             "where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.ToString(), "D") +
                              " And isnull(SaleChlnMst.HasteId,0) = " + cboHasteId.SelectedValue.ToInt32() +
                              " And ( isnull(SaleChlnMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() +
                              "       or isnull(SaleChlnMst.DAccId,0) = " + cboAccId.SelectedValue.ToInt32() +
                              ") And isnull(SaleDet.SaleChlnId,0) In ( " + SaleChlnId + ")";

            // The selection form gets the query, this form's name and code, and a key made from
            // the combo name. Result holds the chosen rows as DataRowView, or null.
            frmSelectionList frmSelectionList = new frmSelectionList(whereStr, this.Name, this.Code, cboFromOrdChl.Name + "Chl");
            frmSelectionList.ShowDialog();
            if (frmSelectionList.Result != null)
            {
                if (frmSelectionList.Result.Count > 0)
                {
                    string ids = "";
                    foreach (DataRowView dgr in frmSelectionList.Result)
                    {
                        ids = ids + dgr["SaleChlnId"].ToInt32().ToString() + ",";
                    }

                    // Result had at least one row, so ids ends with a comma here and the trim
                    // leaves a list such as "12,15".
                    if (ids.Trim() != "")
                    {
                        ids = ids.Substring(0, ids.Length - 1);
                    }

                    DataTable dt = new DataTable();
                    // Reloads the full set of fields for only the chosen challans, which the new
                    // lines below are copied from.
                    String sqlstr = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt," +
                    "isnull(SaleChlnMst.ItemId,0) ItemId, isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.CityId,0) CityId, " +
                    "isnull(SaleChlnMst.DAccId,0) DAccId, isnull(SalechlnMst.DCityId,0) DCityId," +
                    "isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.HasteId,0) HasteId, isnull(SaleChlnMst.OHasteId,0) OHasteId," +
                    "isnull(SaleChlnMst.DHasteId,0) DHasteId, isnull(SaleChlnMst.Dimension,'') Dimension,isnull(SaleChlnMst.DeliveryAt,'') DeliveryAt, " +
                    "isnull(SaleChlnMst.Pcs,0) Pcs,isnull(SaleChlnMst.Wt,0) Wt,isnull(SaleChlnMst.Qty,0) Qty, isnull(SaleChlnMst.CurrencyRate,0) CurrencyRate," +
                    "isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt, isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SalechlnMst.mode,'') Mode," +
                    "isnull(SaleChlnMst.LrNo,'') LrNo, isnull(SaleChlnMst.RdUrd,'') RateApp,isnull(SaleChlnMst.TAmt,0) Amt,isnull(SaleChlnMst.TVatAmt,0) Hamali, " +
                    "isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge, isnull(SaleChlnMst.CstPer,0) Cstper,isnull(SaleChlnMst.CstAmt,0) CstAmt, " +
                    "isnull(SaleChlnMst.AddAmt,0) AddAmt, isnull(SaleChlnMst.LocalCollection,0) LocalCollection,isnull(SaleChlnMst.DoorDelivery,0) DoorDelivery, " +
                    "isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.TGAmt,0) GAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) in (" + ids + ")";
                    BaseClass.FillTable(dt, sqlstr);

                    // Turning off user-added rows removes the blank new row, so the counts and
                    // indices below cover real lines only.
                    grdPurc.AllowUserToAddRows = false;
                    int nRowCount = grdPurc.Rows.Count;
                    // Walks from the last row to the first so removing a row does not shift those
                    // still to visit. Each row is made current first because DeleteSaleDet and
                    // RemoveCurrent both act on bindingSourceDet.Current. Every existing line is
                    // removed, including any not tied to the picked challans.
                    for (int i = nRowCount; i >= 1; i--)
                    {
                        if (!grdPurc.Rows[i - 1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    // Refresh makes the grid show the emptied list before new rows are added.
                    bindingSourceDet.CurrencyManager.Refresh();

                    int nCntr = 0;
                    // The grid stays disabled while lines are filled and is set back to its
                    // earlier state afterwards.
                    bool mygrsave = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // AddNew appends a SaleDet and makes it current. The grid is empty at this
                        // point, so the new line sits at row nCntr.
                        bindingSourceDet.AddNew();

                        grdPurc.CurrentCell = grdPurc[this.ColSrNo.Name, nCntr];
                        ((SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;

                        // Ids of zero or below are left unset, so the new SaleDet keeps its
                        // default for that field.
                        if (Extension.ToInt32(dr["ItemId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(dr["ItemId"]);
                        }

                        if (Extension.ToInt32(dr["AccId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).AccId = Extension.ToInt32(dr["AccId"]);
                        }

                        if (Extension.ToInt32(dr["CityId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).CityID = Extension.ToInt32(dr["CityId"]);
                        }

                        if (Extension.ToInt32(dr["DAccId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).DAccId = Extension.ToInt32(dr["DAccId"]);
                        }

                        if (Extension.ToInt32(dr["DCityId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).DCityID = Extension.ToInt32(dr["DCityId"]);
                        }

                        if (Extension.ToInt32(dr["VehicleId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).VehicleId = Extension.ToInt32(dr["VehicleId"]);
                        }

                        if (Extension.ToInt32(dr["HasteId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).HasteId = Extension.ToInt32(dr["HasteId"]);
                        }

                        if (Extension.ToInt32(dr["OHasteId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).OHasteId = Extension.ToInt32(dr["OHasteId"]);
                        }

                        if (Extension.ToInt32(dr["DHasteId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).DHasteId = Extension.ToInt32(dr["DHasteId"]);
                        }

                        ((SaleDet)bindingSourceDet.Current).ChlNo = Extension.ToInt32(dr["ChlNo"]);
                        ((SaleDet)bindingSourceDet.Current).ChlChr = Extension.Tostring(dr["ChlChr"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).ChlDt = Extension.ToDateTime(dr["ChlDt"]);
                        ((SaleDet)bindingSourceDet.Current).OrderNo = Extension.Tostring(dr["Dimension"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).DeliveryAt = Extension.Tostring(dr["DeliveryAt"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dr["CurrencyRate"]);
                        ((SaleDet)bindingSourceDet.Current).CurrencyAmt = Extension.ToDouble(dr["CurrencyAmt"]);
                        ((SaleDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(dr["Pcs"]);
                        ((SaleDet)bindingSourceDet.Current).Wt = Extension.ToDouble(dr["Wt"]);
                        ((SaleDet)bindingSourceDet.Current).Qty = Extension.ToDouble(dr["Qty"]);
                        ((SaleDet)bindingSourceDet.Current).RateApp = Extension.Tostring(dr["RateApp"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).Amt = Extension.ToDouble(dr["GAmt"]);
                        ((SaleDet)bindingSourceDet.Current).GAmt = Extension.ToDouble(dr["GAmt"]);
                        ((SaleDet)bindingSourceDet.Current).NetAmt = Extension.ToDouble(dr["NetAmt"]);
                        ((SaleDet)bindingSourceDet.Current).LocalOgs = Extension.Tostring(dr["LocalOgs"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).Mode = Extension.Tostring(dr["Mode"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).LrNo = Extension.Tostring(dr["LrNo"]).Trim();

                        // Links the line back to its challan. The lookup query and the edit-mode
                        // id list both read this link.
                        if (Extension.ToInt32(dr["SaleChlnId"]) > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).SaleChlnId = Extension.ToInt32(dr["SaleChlnId"]);
                        }

                        // The source column shows prefix, number and short date; a challan with
                        // prefix "A" and number 45 shows "A45-" followed by its date.
                        grdPurc.CurrentRow.Cells[this.ColOrdChl.Name].Value = Extension.Tostring(dr["ChlChr"]).Trim() + Extension.Tostring(dr["ChlNo"]).Trim() + "-" + Extension.ToDateTime(dr["ChlDt"]).ToShortDateString();
                        grdPurc.InvalidateRow(nCntr);

                        nCntr++;
                    }
                    // Puts the grid back to its earlier state now that all lines are added.
                    grdPurc.Enabled = mygrsave;
                    // EndEdit commits the last added line before totals are worked out.
                    bindingSourceDet.EndEdit();
                    txtDueDays.Focus();
                    // UpdateValues runs once after all lines are in place, not once per line.
                    UpdateValues();
                    dt.Dispose();
                    txtDueDays.Focus();
                }
            }
            // Also reached when the list was cancelled or nothing was chosen. In that case the
            // existing lines are left as they were.
            return true;
        }
    }
    #endregion
}
