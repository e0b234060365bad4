/*
 * Event handlers for a sale-return entry form. They show the selected account's address and
 * balance, refill item combos before an insert, and find the return to display before reloading it
 * through FilterSaleRtnMst. They also copy nine adjustment field groups from the current record
 * into the adjustments grid and give a new entry its serial number. In the detail grid they open
 * the sub-detail grid, pull stock and lot data, and offer the last rate or a past MRP. Most
 * handlers read the current SaleRtnMst in bindingSource and nAddEditMode, and many return early
 * while btnSave or btnCancel is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Data;
using Transaction.Models.SaleRtnMst;
using Liabrary;
using Transaction.Models.SaleMst;
using System.Data.OleDb;
using System.Media;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Shows the chosen account's address and current balance. Both boxes are cleared first, so
        /// an empty selection leaves them blank rather than showing the previous account. The four
        /// address parts are joined with no separator. For the balance, a CurBal of 1234.5 with
        /// CurCrDr "Cr " displays as "1234.50 Cr".
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextAddress.Text = "";
            TextCurBal.Text = "";

            DataRowView dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                TextAddress.Text = dr["CityName"].Tostring() + dr["BlockNo"].Tostring() + dr["Street"].Tostring() + dr["LandMark"].Tostring();
                TextCurBal.Text = dr["CurBal"].ToDouble().ToString("0.00") + " " + dr["CurCrDr"].Tostring().Trim();
            }
        }
        /// <summary>
        /// Refills the item lookup columns only when lRefreshAllList is set. ColItemCode is filled
        /// only while it is visible, and ColItemId is always filled in that case.
        /// </summary>
        private void frmSaleRtnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                UnitOfWork _Uow = new UnitOfWork();
                if (ColItemCode.Visible) { _Uow.FillCombo(null, ColItemCode, null); }
                _Uow.FillCombo(null, ColItemId, null);
            }
        }

        /// <summary>
        /// Picks the SaleRtnId to show into nSearchId, reloads the record, then puts the form into
        /// read-only view with the adjustments grid and footer totals refreshed.
        /// </summary>
        private async void frmSaleRtnMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The btnView tag holds an extra SQL filter fragment that is appended to the lookup
            // query below.
            string tag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            string Condition = "";
            // A null sender or a non-empty tag means the view was triggered from code, so the
            // record is found without asking the user.
            if (sender == null || tag != "")
            {
                if (ParamCombo != null)
                {
                    // When a parameter combo is supplied, its third item is taken as the id, and
                    // no query is run.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // When the tag ends with ")", that bracket is removed and re-added after the
                    // Code condition, so the condition sits inside the tag's group. For example, "
                    // And (X = 1)" becomes " And (X = 1 And isnull(SaleRtnMst.Code,'') = ...)".
                    if (tag != "" && tag.Substring(tag.Trim().Length - 1) == ")")
                    {
                        tag = tag.Remove(tag.Trim().Length - 1); tag = tag + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable Tbl = new DataTable())
                    {
                        string BranchNm = "";
                        // The branch filter is added only when a branch is set, so a branch id of
                        // 0 searches all branches.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            BranchNm = " And isnull(SaleRtnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        // The Code filter is also applied outside the tag. Ordering by SerialNo
                        // makes the first row the lowest serial number among the matches.
                        String tSQL = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst Where 1 = 1 " + Condition  + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + BranchNm + tag + " Order By isnull(SaleRtnMst.SerialNo,0)";
                        BaseClass.FillTable(Tbl, tSQL);
                        // With no matching row, nSearchId keeps whatever value it already had.
                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Tbl.Rows[0]["SaleRtnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string tsql = "";
                String tHeadName = this.Name;
                string Value = ""; 
                String ControlName = ((ToolStripButton)sender).Name;

                tsql = "";
                Value = "";


                // Opens the selection dialog over the loaded TblSaleRtnMst rows, with an empty
                // query and value.
                frmSelectionList ofrmSelectionList = new frmSelectionList(tsql, tHeadName, Value, ControlName,null, '\0', new System.Drawing.Point(), null, TblSaleRtnMst);
                ofrmSelectionList.ShowDialog();
                // Only the first selected row is used. A null or empty result leaves nSearchId
                // unchanged.
                if (ofrmSelectionList.Result != null)
                {
                    if (ofrmSelectionList.Result.Count > 0)
                    {
                        nSearchId = ofrmSelectionList.Result[0]["SaleRtnId"].ToInt32();
                    }
                }
            }

            // The record is reloaded only after nSearchId is settled on every path above.
            await FilterSaleRtnMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true; grdPurc.ReadOnly = true; TextAddress.Enabled = false; 
            // The adjustments grid is set up only when the reload produced a current record.
            if (bindingSource.Current != null) { AdLsGridSetup(); }
            CallFooterTotal();

        }

        /// <summary>
        /// Copies the caption, sign, percent and amount of each of the nine adjustment field groups
        /// from the current SaleRtnMst into grdAdLs. Each row is matched to its group by the Tag on
        /// its ColAmount cell, trimmed and upper-cased, so "adlsfld3amt " selects group 3. Rows
        /// whose tag names no group are left as they are. Nothing happens when no record is
        /// current.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) { return; }
            foreach (DataGridViewRow rowItem in grdAdLs.Rows)
            {
                if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                }
                else if (rowItem.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    rowItem.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    rowItem.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    rowItem.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    rowItem.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                }
            }
        }
        /// <summary>
        /// Gives a new return its serial number when the user enters the box. The number is taken
        /// in ADD mode only, and not while a save or cancel is in progress.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                // Serial numbers run separately for each Entry and Code pair.
                string Condition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // With BookWise_InvNo set to "Y", numbering is also kept separate for each
                // selected book.
                if (BookWise_InvNo == "Y") { Condition = Condition + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString(); }

                int nMaxValue = BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", Condition);
                // The number is written both to the box and to the bound record, so the record
                // holds it even if the box is never edited.
                txtSerialNo.Text = nMaxValue.Tostring();
                ((SaleRtnMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }
        /// <summary>
        /// Pressing space in the Pcs column of a row that has an item opens the sub-detail grid
        /// over the main grid and moves focus into it. It is ignored in VIEW mode and during save
        /// or cancel.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)) { return; }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) { return; }
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name && e.KeyChar == ' ')
            {
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    // A new row is first committed through a bindings refresh and refocus, so the
                    // sub-grid is built for that row.
                    if (grdPurc.CurrentRow.IsNewRow)
                    {
                        bindingSourceDet.ResetBindings(false);
                        grdPurc.Focus();
                    }

                    grdSubDet.Visible = true;
                    SetSubGrid();
                    // The column layout is restored from the XML saved under this form and grid
                    // name.
                    Liabrary.BaseClass.SetGridFromXML(this.Name, grdSubDet.Name, grdSubDet);
                    grdSubDet.Visible = true;
                    if (grdSubDet.Rows.Count > 0)
                    {
                        // ProdNo is forced visible because it becomes the current cell next, and a
                        // DataGridView cannot make a cell in a hidden column current.
                        if (grdSubDet.Columns["ProdNo"].Visible == false)
                        {
                            grdSubDet.Columns["ProdNo"].Visible = true;
                        }
                        grdSubDet.Enabled = true; grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
                    }
                    grdSubDet.Visible = true; grdSubDet.BringToFront(); grdSubDet.Focus();
                }
            }
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (grdPurc.CurrentRow != null)
            {
                // Stock lookup runs on F3 in any column, or on Enter in the LotId column while no
                // lot has been chosen yet.
                if (e.KeyCode == Keys.F3 || (e.KeyCode == Keys.Return && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() == 0))
                {
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                    {
                        // Stock rows are looked up by item, sub-group and lot, and only the first
                        // returned row is used.
                        List<DataRowView> dt = BaseClass.GetItemStock(this.Name, Code, grdPurc.Name, grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(), grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32(), grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32());
                        if (dt.Count > 0)
                        {
                            // Sub-group and lot are overwritten only by positive ids, so an id of
                            // 0 from the lookup keeps the values already in the row.
                            if (dt[0]["ItemSubGrpId"].ToInt32() > 0) { grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value = dt[0]["ItemSubGrpId"].ToInt32(); }
                            if (dt[0]["LotId"].ToInt32() > 0) { grdPurc.CurrentRow.Cells[ColLotId.Name].Value = dt[0]["LotId"].ToInt32(); }
                            grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = dt[0]["ExpDt"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColPSaleRate.Name].Value = dt[0]["PSaleRate"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColPMrp.Name].Value = dt[0]["PMrp"].Tostring().Trim();
                            // Purchase rate and PTR are also set on the bound SaleRtnDet when one
                            // is current. PTR takes the PSaleRate value.
                            if (bindingSourceDet.Current != null)
                            {
                                ((SaleRtnDet)bindingSourceDet.Current).PRate = dt[0]["PRate"].ToDouble();
                                ((SaleRtnDet)bindingSourceDet.Current).PTR = dt[0]["PSaleRate"].ToDouble();
                            }
                        }
                    }
                }
                // Ctrl+R on a row with an item asks whether to pull the customer's last rate list
                // or a past MRP.
                if (grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R)
                {
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                    {
                        frmMsgBox objfrmMsgBox = new frmMsgBox("RateList", "MRP", "Cancel","");
                        objfrmMsgBox.ShowDialog();
                        // The message box reports the button chosen through its Tag text.
                        if (objfrmMsgBox.Tag.Tostring().Trim() == "RateList")
                        {
                            // Last-rate lookup for this account and item, read from SaleMst
                            // entries under this Code.
                            BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(), grdPurc, "SaleMst", Code);
                        }
                        else if (objfrmMsgBox.Tag.Tostring().Trim() == "MRP")
                        {
                            // Lists past sale lines of this item to the selected account, with the
                            // newest invoice date first. The group by merges lines whose listed
                            // columns are all identical.
                            String tSql = "Select isnull(SaleMst.InvNo,0) InvNo,SaleMst.InvDt,isnull(ItemSubGrpMst.ItemSubGrpName,'') Manuf, isnull(LotMst.LotNo,'') Batch,isnull(SaleDet.ExpDt,'') ExpDt, isnull(SaleDet.Mrp,0) Mrp, isnull(SaleDet.Rate,0) SaleRate,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.ItemSubGrpId,0) ItemSubGrpId, isnull(SaleDet.LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId Where isnull(SaleDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() + " And isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " group by isnull(SaleMst.InvNo,0),SaleMst.InvDt,isnull(SaleDet.Mrp,0), isnull(Saledet.Rate,0),isnull(ItemSubGrpMst.ItemSubGrpName,''), isnull(LotMst.LotNo,''),isnull(SaleDet.ExpDt,''), isnull(SaleDet.Pcs,0),isnull(SaleDet.ItemSubGrpId,0),isnull(SaleDet.LotId,0) order by SaleMst.InvDt desc";
                            frmSelectionList ofrmSelectionList = new frmSelectionList(tSql, this.Name, "Mrp", grdPurc.Name);
                            ofrmSelectionList.ShowDialog();
                            // The MRP and sale rate from the chosen line replace the row's values.
                            if (ofrmSelectionList.Result.Count > 0 && grdPurc.CurrentRow != null)
                            {
                                grdPurc.CurrentRow.Cells[ColMrp.Name].Value = ofrmSelectionList.Result[0]["Mrp"].ToDouble();
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value = ofrmSelectionList.Result[0]["SaleRate"].ToDouble();
                                // Expiry is replaced only when the chosen line has one. Sub-group
                                // and lot are likewise copied only when their ids are positive.
                                if (ofrmSelectionList.Result[0]["ExpDt"].Tostring().Trim() != "")
                                {
                                    grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = ofrmSelectionList.Result[0]["ExpDt"].Tostring().Trim();
                                }
                                if (ofrmSelectionList.Result[0]["ItemSubGrpId"].ToInt32() > 0) { grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value = ofrmSelectionList.Result[0]["ItemSubGrpId"].ToInt32(); }
                                if (ofrmSelectionList.Result[0]["LotId"].ToInt32() > 0) { grdPurc.CurrentRow.Cells[ColLotId.Name].Value = ofrmSelectionList.Result[0]["LotId"].ToInt32(); }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On leaving cboFromOrdChl while it still reports focus, an empty account selection sends
        /// focus back to the account combo. It does nothing during save or cancel.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboFromOrdChl.Focused == false) { return; }
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus(); return;
            }
        }

    }
}
