/*
 * Handles events of a sale invoice form whose header record is a SaleMst in bindingSource and
 * whose lines are SaleDet items in bindingSourceDet. Line deletes go through SalemstService. In
 * edit mode, when LrLoadDet refers to the sale, a copy of the deleted line is first written to
 * SaleDet_DelRec. Choosing an account fills due days, balance, transport and agent. Viewing picks
 * a SaleId into nSearchId, either from a filter or from a selection list. FilterSaleMst then loads
 * that sale, and its additional/less fields are copied into grdAdLs. Most handlers do nothing
 * while the Save or Cancel navigator button is checked.
 */
namespace Transaction
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Liabrary;
    using Transaction;
    using Transaction.Models.SaleMst;
    using Transaction.Models.Services;

    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Shared SQL text buffer; each method overwrites it just before running it, so a value
        /// left here by one handler is never read by another.
        /// </summary>
        string mySql = "";
        /// <summary>
        /// Takes over the grid's own delete, so bindingSourceDet and the stored line stay in step,
        /// and asks for confirmation first; the default button is No, so pressing Enter keeps the
        /// row.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The delete only goes ahead when there is a current detail item and the grid has
                // rows.
                if ((bindingSourceDet.Current != null) && (grdPurc.Rows.Count > 0))
                {
                    using (DataTable Rs = new DataTable())
                    {
                        // Looks for LrLoadDet rows that carry this sale's SaleId; the deleted line
                        // is copied to SaleDet_DelRec only when at least one such row exists.
                        mySql = "Select isnull(LrLoadDet.SaleId,0) SaleId " + "From " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet " + "Where isnull(LrLoadDet.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32();

                        BaseClass.FillTable(Rs, mySql);

                        if (Rs.Rows.Count > 0)
                        {
                            using (DataTable dtInv = new DataTable())
                            {
                                // The copy is made only in edit mode; when adding, no such record
                                // is written.
                                if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                                {
                                    // These values are read before the delete below.
                                    string _UserName = GlobalVars.gCurrUserName.ToString();
                                    int _SaleId = ((SaleMst)bindingSource.Current).SaleId.ToInt32();
                                    string _InvChr = ((SaleMst)bindingSource.Current).InvChr.Tostring();
                                    int _InvNo = ((SaleMst)bindingSource.Current).InvNo.ToInt32();
                                    // Joins the invoice number and its character part with no
                                    // separator, e.g. InvNo 125 and InvChr "A" give "125A".
                                    string _InvNoChr = Convert.ToString(((SaleMst)bindingSource.Current).InvNo.ToInt32()) + ((SaleMst)bindingSource.Current).InvChr.Tostring();
                                    DateTime _InvDt = ((SaleMst)bindingSource.Current).InvDt.ToDateTime();
                                    int _BookId = ((SaleMst)bindingSource.Current).BookId.ToInt32();
                                    int _AccId = ((SaleMst)bindingSource.Current).AccId.ToInt32();
                                    int _AgentId = ((SaleMst)bindingSource.Current).AgentId.ToInt32();
                                    int _CityId = ((SaleMst)bindingSource.Current).CityId.ToInt32();
                                    int _AreaId = ((SaleMst)bindingSource.Current).AreaId.ToInt32();
                                    int _VehicleId = ((SaleMst)bindingSource.Current).VehicleId.ToInt32();
                                    int _ItemGrpId = ((SaleMst)bindingSource.Current).ItemGrpId.ToInt32();
                                    int _SaleDetId = ((SaleDet)e.Row.DataBoundItem).SaleDetId.ToInt32();
                                    int _SrNo = ((SaleDet)e.Row.DataBoundItem).SrNo.ToInt32();
                                    int _ItemId = ((SaleDet)e.Row.DataBoundItem).ItemId.ToInt32();
                                    int _LotId = ((SaleDet)e.Row.DataBoundItem).LotId.ToInt32();
                                    double _PCase = ((SaleDet)e.Row.DataBoundItem).PCase.ToDouble();
                                    double _Box = ((SaleDet)e.Row.DataBoundItem).Box.ToDouble();
                                    double _PCS = ((SaleDet)e.Row.DataBoundItem).Pcs.ToDouble();
                                    double _NetPcs = ((SaleDet)e.Row.DataBoundItem).NetPcs.ToDouble();

                                    // Numeric fields are appended with ToString(), while the text
                                    // and date fields go through BaseClass.v2c; the user name is
                                    // stored last, with the header and line keys.
                                    mySql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleDet_DelRec(" +
                                    "  SaleId,SaleDetId,InvNo,InvChr,InvNoChr,InvDt,SrNo,BookId, AccId,AgentId,CityId,AreaId,ItemId,ItemGrpId,LotId,VehicleId,PCase,Box,Pcs,NetPcs, CurrUserName)" +
                                    " Values(" + _SaleId.ToString() + "," + _SaleDetId.ToString() + "," + _InvNo.ToString() + "," + BaseClass.v2c(_InvChr, "C") + "," + BaseClass.v2c(_InvNoChr, "C") + "," + BaseClass.v2c(Convert.ToString(_InvDt.ToDateTime()).Tostring(), "D") + "," + _SrNo.ToString() + "," + _BookId.ToString() + "," + _AccId.ToString() + "," + _AgentId.ToString() + "," + _CityId.ToString() + "," + _AreaId.ToString() + "," + _ItemId.ToString() + "," +
                                    _ItemGrpId.ToString() + "," + _LotId.ToString() + "," + _VehicleId.ToString() + "," + _PCase.ToString() + "," + _Box.ToString() + "," + _PCS.ToString() + "," + _NetPcs.ToString() + "," + BaseClass.v2c(_UserName.Tostring(), "C") + ")";

                                    BaseClass.ExecuteSQL(mySql);
                                }
                            }
                        }
                    }

                    // The grid's own removal is cancelled because the line is deleted through the
                    // service and removed from bindingSourceDet, which drops the grid row itself.
                    e.Cancel = true;
                    SalemstService.DeleteSaleDet((SaleDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Totals are recalculated only after the item has left bindingSourceDet, so
                    // the deleted line no longer counts in the values or the footer.
                    UpdateValues();
                    CallFooterTotal();
                    return;
                }
            }
            else { e.Cancel = true; }
        }

        /// <summary>
        /// Fills header defaults from the chosen account row. The combo's rows are DataRowViews
        /// with DueDays, CurBal, CurCrDr, TransportId and AgentId columns.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            // The balance is cleared on every selection change. It is filled again only when the
            // combo has focus, so a change made by code leaves it empty.
            TextCurBal.Text = "";
            if ((cboAccId.Focused == false)) return;

            if (drv != null)
            {

                if (cboAccId.Focused == true)
                {
                    txtDueDays.Text = drv["DueDays"].Tostring();
                }
                // Shows the balance with two decimals followed by its CurCrDr text, e.g. 1500 and
                // "Dr" give "1500.00 Dr".
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();

                // The account's transport replaces the current one only when it differs and is
                // above zero, so an account without a transport keeps the current choice.
                if ((((SaleMst)bindingSource.Current).TransportId.ToInt32() != drv["TransportId"].ToInt32()) && (drv["TransportId"].ToInt32() > 0))
                {
                    cboTransportId.SelectedValue = drv["TransportId"].ToInt32();
                    // If the id is not in the combo's list, SelectedValue stays null and the
                    // SaleMst TransportId is left unchanged.
                    if (cboTransportId.SelectedValue != null) { ((SaleMst)bindingSource.Current).TransportId = drv["TransportId"].ToInt32(); }
                }

                // The same rule as for transport: a positive, different agent id from the account
                // replaces the current one.
                if ((((SaleMst)bindingSource.Current).AgentId.ToInt32() != drv["AgentId"].ToInt32()) && (drv["AgentId"].ToInt32() > 0))
                {
                    cboAgentId.SelectedValue = drv["AgentId"].ToInt32();
                    if (cboAgentId.SelectedValue != null) { ((SaleMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32(); }
                }


            }
        }

        /// <summary>
        /// Runs before a new record is added. When lRefreshAllList is set, it reloads the item
        /// lists of the detail grid's combo columns.
        /// </summary>
        private void frmSaleMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                // The item code column is refilled only when it is visible; the item id column is
                // always refilled.
                if (ColItemCode.Visible) { unitOfWork.FillCombo(null, ColItemCode, null, null, null); }
                unitOfWork.FillCombo(null, ColItemId, null, null, null);
            }

            // After any refill, the gross amount column is made read-only and the item group
            // column is hidden.
            ColGAmt.ReadOnly = true;
            ColItemGrpId.Visible = false;
        }

        /// <summary>
        /// Chooses which sale to show, loads it and puts the form into a read-only view. A null
        /// sender or a non-empty btnView Tag skips the selection dialog.
        /// </summary>
        private async void frmSaleMst_View_Click(object sender, CancelEventArgs e)
        {
            string TmpStr = ((ToolStripButton)(bindingNavigator.Items["btnView"])).Tag.Tostring().Trim();

            if (sender == null || TmpStr != "")
            {
                if (ParamCombo != null)
                {
                    // With ParamCombo set, the SaleId is taken from its item at index 2.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A Tag ending in ")" gets the Code filter added inside its last bracket, e.g.
                    // " And (InvNo = 5)" becomes " And (InvNo = 5 And isnull(SaleMst.Code,'') =
                    // …)".
                    if (TmpStr != "" && TmpStr.Substring(TmpStr.Trim().Length - 1) == ")")
                    {
                        TmpStr = TmpStr.Remove(TmpStr.Trim().Length - 1);
                        TmpStr = TmpStr + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable Rs = new DataTable())
                    {
                        string _Branch = "";
                        // The branch filter is added only when gnBranchId is above zero; with
                        // zero, sales of every branch match.
                        if (GlobalVars.gnBranchId > 0) { _Branch = " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString(); }

                        // Ordered by InvNo, so the lowest matching invoice is shown first. If no
                        // row matches, nSearchId keeps its previous value.
                        mySql = "Select isnull(SaleMst.SaleId,0) SaleId " + "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " + "Where 1 = 1 " + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + _Branch + TmpStr + " Order By isnull(SaleMst.InvNo,0)";
                        BaseClass.FillTable(Rs, mySql);
                        if (Rs.Rows.Count > 0) { nSearchId = Rs.Rows[0]["SaleId"].ToInt32(); }
                    }
                }
            }
            else
            {
                string HcFormCaption = "", HcFormName = this.Name, HcSearch = "", TwName = ((ToolStripButton)sender).Name; frmSelectionList oselectioncontrol;
                // Without a filter, the user picks from the TblSaleMst list, and the SaleId of the
                // first returned row is used. Closing with no result leaves nSearchId unchanged.
                oselectioncontrol = new frmSelectionList(HcFormCaption, HcFormName, HcSearch, TwName, null, '\0', new System.Drawing.Point(), null, TblSaleMst, null, "", null, true);
                oselectioncontrol.ShowDialog();
                if (oselectioncontrol.Result != null && oselectioncontrol.Result.Count > 0) { nSearchId = oselectioncontrol.Result[0]["SaleId"].ToInt32(); }

            }

            // The form is loaded only after FilterSaleMst finishes, so the settings below apply to
            // the sale just loaded.
            await FilterSaleMst();
            bindingNavigator.Focus(); bindingNavigator.Items["btnEdit"].Select();
            // The detail grid stays enabled so it can scroll, but it is read-only in view mode.
            grdPurc.Enabled = true; grdPurc.ReadOnly = true; TextAddress.Enabled = false;

            // The additional/less grid is built and filled only when a sale was found, because
            // AdLsTableToGrid reads bindingSource.Current.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                // Joins the address parts with single spaces. An empty part still adds its space,
                // so gaps can show doubled.
                TextAddress.Text = drv["BlockNo"].Tostring().Trim() + " " + drv["Street"].Tostring().Trim() + " " + drv["LandMark"].Tostring().Trim() + " " + drv["AreaName"].Tostring().Trim() + " " + drv["CityName"].Tostring().Trim() + " " + drv["StateName"].Tostring().Trim();
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();
            }

            CallFooterTotal();
        }

        /// <summary>
        /// Copies the current sale's nine AdLsFld slots into grdAdLs. Each row's ColAmount cell Tag
        /// names its slot, compared after trim and in upper case. Rows whose Tag matches none of
        /// ADLSFLD1AMT to ADLSFLD9AMT are left unchanged.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null)
                return;

            foreach (DataGridViewRow drv in grdAdLs.Rows)
            {
                if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                }
                else if (drv.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    drv.Cells["ColCaption"].Value = ((SaleMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    drv.Cells["ColSign"].Value = ((SaleMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    drv.Cells["ColPerc"].Value = ((SaleMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    drv.Cells["ColAmount"].Value = ((SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                }
            }
        }

        /// <summary>
        /// Space-bar shortcuts in the detail grid. They do nothing in view mode or while Save or
        /// Cancel is checked.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;

            // A space in the amount column spreads the rate over paid plus free quantity.
            // ColRateApp decides the unit by matching the header text of the case, box or pieces
            // column.
            if ((grdPurc.CurrentRow != null) && (grdPurc.CurrentCell.OwningColumn.Name == colAmt.Name) && (e.KeyChar == ' '))
            {
                /* Rate Enter By Purc Qty */
                string RateApp = grdPurc.CurrentRow.Cells[ColRateApp.Name].Value.Tostring().Trim();
                double _PCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                double _PCS = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                double _Box = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                double _FCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                double _FPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                double _FBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                double _Rate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                double _RateCase = 0;

                if ((RateApp.ToUpper() == colPCase.HeaderText.Trim().ToUpper()) && (_FCase > 0))
                {
                    // E.g. PCase 10, FCase 2 and Rate 120 give 10 × 120 / 12 = 100. The free cases
                    // are then cleared to 0.
                    _RateCase = Math.Round(_PCase * _Rate / (_PCase + _FCase), 3);
                    grdPurc.CurrentRow.Cells[ColFCase.Name].Value = 0d;
                }
                else if ((RateApp.ToUpper() == ColBox.HeaderText.Trim().ToUpper()) && (_FBox > 0))
                {
                    // Same calculation for boxes, e.g. Box 4, FBox 1 and Rate 50 give 40, rounded
                    // to three decimals.
                    _RateCase = Math.Round(_Box * _Rate / (_Box + _FBox), 3);
                    grdPurc.CurrentRow.Cells[ColFBox.Name].Value = 0d;
                }
                else if ((RateApp.ToUpper() == ColPcs.HeaderText.Trim().ToUpper()) && (_FPcs > 0))
                {
                    // Same calculation for pieces. Only the first unit that matches and has free
                    // quantity above zero is used.
                    _RateCase = Math.Round(_PCS * _Rate / (_PCS + _FPcs), 3);
                    grdPurc.CurrentRow.Cells[ColFPcs.Name].Value = 0d;
                }

                // The rate is written only when the new value is above zero and differs. With zero
                // paid quantity the result is 0, so the free quantity is cleared but the rate
                // stays.
                if ((_Rate != _RateCase) && (_RateCase > 0))
                {
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = _RateCase;
                    ((SaleDet)bindingSourceDet.Current).Rate = _RateCase;
                }

            }

            // A space in the pieces column opens the sub-detail grid, but only once the line has
            // an item selected.
            if ((grdPurc.CurrentRow != null) && (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name) && (e.KeyChar == ' ') && (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0))
            {

                if (grdPurc.CurrentRow.IsNewRow)
                {
                    // For a new row, the grid is refreshed from bindingSourceDet and focus returns
                    // to it before the sub grid is built.
                    bindingSourceDet.ResetBindings(false);
                    grdPurc.Focus();
                }

                grdSubDet.Visible = true;
                SetSubGrid();
                // The sub grid's layout is applied from the form's saved XML settings after
                // SetSubGrid has built it.
                BaseClass.SetGridFromXML(this.Name, grdSubDet.Name, grdSubDet);

                grdSubDet.Visible = true;
                if (grdSubDet.Rows.Count > 0)
                {
                    // ProdNo is made visible before it becomes the current cell, because a
                    // DataGridView does not accept a cell of a hidden column as CurrentCell.
                    if (!(grdSubDet.Columns["ProdNo"].Visible))
                    { grdSubDet.Columns["ProdNo"].Visible = true; }
                    grdSubDet.Enabled = true;
                    grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
                }

                grdSubDet.Visible = true;
                grdSubDet.BringToFront();
                grdSubDet.Focus();

            }
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Fills in an invoice number when the box is empty or zero on entry. A number already
        /// present is kept.
        /// </summary>
        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (Liabrary.Extension.ToInt32(txtInvNo.Text) == 0)
            {
                // Numbers run separately for each Entry and Code, and, as set below, also for each
                // tax type and book.
                string WhereCls = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // A blank TaxWise_InvNo acts like "Y", so tax type is part of the numbering unless
                // the setting is set to some other value.
                if (TaxWise_InvNo == "Y" || (Extension.Tostring(TaxWise_InvNo).Trim() == ""))
                {
                    WhereCls += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    // With no book selected, BookId 0 is used in the filter.
                    WhereCls += " And isnull(BookId,0) = " + (cboBookId.SelectedValue?.ToString() ?? "0");
                }
                // The number from BaseClass.GetMaxNumber is written both to the text box and to
                // the bound SaleMst, so the record holds it even if the text box binding has not
                // pushed the value yet.
                Int32 GenInvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", WhereCls);
                txtInvNo.Text = Extension.Tostring(GenInvNo);
                ((SaleMst)this.bindingSource.Current).InvNo = GenInvNo;
            }
        }
    }
}
