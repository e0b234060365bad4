/*
 * Recalculates one detail row of a sale-return grid after a cell is validated, writing results
 * both to grid cells and to the SaleRtnDet object that bindingSourceDet currently points at.
 * Control passes through guards, then a lot-number lookup that can add a missing lot to LotMst,
 * then quantity conversions. After that a two-pass pricing block applies configurable column
 * formulas, derives the line amount from the rate and the quantity column chosen by the
 * rate-application combo, and layers add, discount, VAT, cess and GST amounts on it. Form-level
 * flags lInclusiveVat, lPetrolCess and lFreePcsGst and the aFormulas list steer those steps, and
 * UpdateValues and CallFooterTotal run at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handles grdPurc's CellValidated event and can also be called directly with a null e,
        /// which forces the recalculation block to run. Every step reads grdPurc.CurrentRow and
        /// writes both that row and bindingSourceDet.Current, so the two are treated as the same
        /// line throughout.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // n counts passes of the pricing loop below, which stops after two.
            int n;
            // nAmt carries the line amount as it moves from gross to taxable; nAmtW is the cess
            // base; nAddAmtRC is the amount of the free quantity, which feeds the free GST
            // amounts.
            double nAmt, nAmtW, nAddAmtRC;
            string mrow;
            // Filled from the selected item's combo row; nVat takes NetPcs and nCers takes
            // PcsPerBox, and these act as case and box factors for net pieces and rate conversion.
            double nVat, nCers, nPetrolAmt, nSGST;
            // aa holds the name of the edited column; sNoChangeCol holds the last formula target
            // whose expression was NOCHANGE.
            string aa, sNoChangeCol;

            // Skips all work while the Save or Cancel toolbar button is checked, so validation
            // fired during those actions does not change the row.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Nothing is recalculated without a current detail object, and view mode must not
            // change data.
            if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                return;
            if (grdPurc.CurrentRow == null)
                return;
            // When the binding source and the model's detail list have the same count, a row above
            // the last one is validated, and the last grid row is the new-row placeholder, the
            // last detail object is removed from the model. Example: three details and three
            // binding items, validating row 0 while row 2 is the new row, removes the third
            // detail.
            if (bindingSourceDet.Count == SaleRtnmst.SaleRtnDet.Count)
            {
                int iRow = bindingSourceDet.Count - 1;
                if (e != null)
                {
                    if (e.RowIndex < iRow)
                    {
                        if (grdPurc.Rows[iRow].IsNewRow)
                        {
                            Models.SaleRtnMst.SaleRtnDet oSaleRtnDet = SaleRtnmst.SaleRtnDet.LastOrDefault();
                            SaleRtnmst.SaleRtnDet.Remove(oSaleRtnDet);
                        }
                    }
                }
            }
            // A read-only item id or item code cell still refreshes the item-related columns
            // through cboGridItemUpdate(0).
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (e != null && (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name))
                {
                    cboGridItemUpdate(0);
                }
            }

            // Because && binds tighter than ||, this block runs when the cell is a read-only
            // ZalverioComboColumn cell, when e is null, or when the current cell is in edit mode.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || e == null || grdPurc.IsCurrentCellInEditMode)
            {
                // The typed lot text is resolved against LotMst only while ColLotId's OpenList is
                // false and the lot cell is being edited.
                if (grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name && ColLotId.OpenList == false)
                {
                    // EditedFormattedValue is used because the typed text is read before it is
                    // committed to the cell value.
                    string lotno = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
                    if (lotno != "")
                    {
                        DataTable foundRows;
                        // Loops until the lot is found or the user declines to add it; after an
                        // insert it continues so the new row is queried again and its id assigned
                        // on the next pass.
                        while (true)
                        {
                            using (DataTable dt = new DataTable())
                            {
                                // The lookup runs in the database named by GlobalVars.gComDatabase
                                // and takes the first returned row if several lots share the
                                // number.
                                string sqal = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst where isnull(LotNo,'') = " + lotno.v2c("C");
                                dt.FillTable(sqal);
                                foundRows = dt;
                            }

                            // An unknown lot number prompts the user; any answer other than Yes
                            // leaves LotId unchanged and ends the loop.
                            if (foundRows.Rows.Count == 0)
                            {
                                if (MessageBox.Show(this, "Batch Not found.\nAdd In Master ?", "Alert Box", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    break;
                                // Inserts only LotNo, then reads back the new LotId and passes it
                                // to UpdateInCurrent for "LotMst".
                                string SSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo) Values(" + lotno.v2c("C") + ")";
                                SSQL.ExecuteSQL();
                                using (DataTable dt = new DataTable())
                                {
                                    string sqal = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst Where isnull(LotNo,'') = " + lotno.v2c("C");
                                    dt.FillTable(sqal);
                                    if (dt.Rows.Count > 0)
                                    {
                                        "LotMst".UpdateInCurrent("LotId", dt.Rows[0]["LotId"].ToInt32());
                                    }
                                }
                                // A new UnitOfWork reloads the ColLotId list so the inserted lot
                                // can be shown; continue then repeats the lookup, which now finds
                                // it.
                                UnitOfWork unitOfWork = new UnitOfWork();
                                unitOfWork.FillCombo(null, ColLotId, null, null, null);
                                continue;
                            }
                            // A match whose id comes back as 0 from the isnull default leaves the
                            // detail's LotId as it was.
                            if (foundRows.Rows[0]["LotId"].ToInt32() > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).LotId = foundRows.Rows[0]["LotId"].ToInt32();
                            }
                            // The loop ends after any successful lookup, whatever the id was.
                            break;
                        }
                    }
                    // Expiry is filled only when item, subgroup and lot are all set and the expiry
                    // cell is still blank, so a date already present is never overwritten.
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim() == "")
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Looks up purchase details in the database named by
                            // GlobalVars.gCurDatabase; when several rows match, the first row's
                            // ExpDt is used.
                            string sql1 = "Select isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString() + " And isnull(ItemSubGrpId,0) = " + grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32().ToString() + " And isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString();
                            dt.FillTable(sql1);
                            if (dt.Rows.Count > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).ExpDt = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                // Written to both the model and the cell so later steps of this
                                // call read the new date.
                                grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = dt.Rows[0]["ExpDt"].Tostring().Trim();
                            }
                        }
                    }
                }

                // Once an item is chosen and no rate application is set, the header text of the
                // grid's default rate column, named by m_DefRateAppName, becomes the rate
                // application.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    if (grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                    {
                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).RateApp = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText.Trim();
                    }
                }

                // A zero serial number gets the one-based row position; row index 4 becomes serial
                // 5.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                // Editing pieces recomputes a packing figure, rounded to 6 decimals, by one of
                // three routes depending on which columns are visible and filled.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    // With case and expiry columns visible, cases are derived from pieces: 120
                    // pieces at 12 per pack give 10 cases. This runs only when cases and pieces
                    // per pack are already above zero.
                    if (colPCase.Visible && ColExpDt.Visible)
                    {
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[colPCase.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble(), 6);
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PCase = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble(), 6);
                        }
                    }
                    else
                    {
                        // Otherwise pieces per pack come from boxes: 120 pieces over 10 boxes give
                        // 12.
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble(), 6);
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PackPer = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble(), 6);
                        }
                        else
                        {
                            // With no box count, cases are used instead: 120 pieces over 5 cases
                            // give 24 per pack.
                            if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && ColPackPer.Visible && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble(), 6);
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PackPer = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble(), 6);
                            }
                        }
                    }
                }
                // Reset so a row without a matching item adds only loose pieces to net pieces and
                // skips the rate conversions that need non-zero factors.
                nVat = 0;
                nCers = 0;
                nPetrolAmt = 0;
                nSGST = 0;

                mrow = grdPurc.CurrentRow.Cells[ColType.Name].Value.Tostring().Trim().ToUpper();
                if (mrow == "L" || mrow == "I")
                {
                    double lFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                    double lFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                    double lFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                    double lPPcs = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                    double lBox = 0;
                    // If any of the four values is zero or negative, the box quantity is set to 0,
                    // replacing whatever the cell held.
                    if (lFCase > 0 && lFBox > 0 && lFPcs > 0 && lPPcs > 0)
                    {
                        if (mrow == "L")
                            lBox = Math.Round(lFCase * lFBox * lFPcs / 144 * lPPcs, 3);
                        else if (mrow == "I")
                            lBox = Math.Round(lFCase * lFBox * lFPcs / 1728 * lPPcs, 3);
                    }
                    // Written to the cell and the model so the net-piece and amount steps below
                    // see the new box count.
                    grdPurc.CurrentRow.Cells[ColBox.Name].Value = lBox;
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Box = lBox;
                }

                if (grdPurc.CurrentRow != null && grdPurc.Columns.Count > 0 && grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                    // Item factors come from the data rows behind the row's item combo cell, not
                    // from a fresh database query.
                    DataGridViewComboBoxCell cboCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                    DataRowView var = null;
                    // SingleOrDefault throws when the item id appears more than once in the combo
                    // list; the catch then takes the first match instead.
                    try
                    {
                        var = cboCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                    }
                    catch (Exception)
                    {
                        var = cboCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                    }
                    if (var != null)
                    {
                        // NetPcs serves as the per-case factor and PcsPerBox as the per-box factor
                        // in the net-piece formula and the rate spreading below.
                        nVat = var["NetPcs"].ToDouble();
                        nCers = var["PcsPerBox"].ToDouble();
                        nPetrolAmt = var["BoxPerCase"].ToDouble();
                        nSGST = var["SpCessPer"].ToDouble();
                    }
                }

                n = 0;
                aa = "";
                sNoChangeCol = "";
                // An empty column name skips the net-piece step.
                if (grdPurc.CurrentCell != null)
                {
                    aa = grdPurc.CurrentCell.OwningColumn.Name;
                }
                if (aa != "")
                {
                    if (ColNetPcs.Visible == true)
                    {
                        // Net pieces are recalculated only after a quantity or item column is
                        // edited, and only when the type column is hidden. The formula is case
                        // factor × cases + box factor × boxes + pieces. Free net pieces are
                        // updated only when there are free cases, boxes or pieces.
                        if (aa == colPCase.Name || aa == ColItemCode.Name || aa == ColItemId.Name || aa == ColBox.Name || aa == ColPcs.Name || aa == ColFBox.Name || aa == ColFCase.Name || aa == ColFPcs.Name)
                        {
                            double vCase, vBox, vFCase, vFBox, vPcs, vFPcs;
                            vCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                            vBox = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                            vFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                            vFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                            vPcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                            vFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();

                            if (ColType.Visible == false)
                            {
                                grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value = Math.Round(((nVat * vCase)
                                            + (nCers * vBox) + vPcs), 2);
                                if (vFPcs > 0 || vFCase > 0 || vFBox > 0)
                                {
                                    // Example: 2 free cases of 24 net pieces, 1 free box of 12 and
                                    // 3 free pieces give 63 free net pieces.
                                    grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value = Math.Round(((nVat * vFCase)
                                                + (nCers * vFBox) + vFPcs), 2);
                                }
                            }
                        }
                    }
                }
                // The pricing block runs exactly twice (n goes 0, then 1), so values written on
                // the first pass, such as formula results and amounts set on the detail object,
                // are inputs read on the second.
                do
                {
                    // Each aFormulas entry names a target column in Item1 and an expression in
                    // Item3 whose #Name# tokens are replaced by values before evaluation.
                    foreach (Tuple<string, string, string> value in aFormulas)
                    {
                        string xCelName = value.Item3.Trim();
                        // One token is replaced per iteration until Between returns nothing. Names
                        // starting with "txt" are read from a form control, others from the
                        // current row, each formatted with six decimals. Example: "#Rate#*#Pcs#"
                        // with 10 and 5 becomes "10.000000*5.000000", which evaluates to 50.
                        while (true)
                        {
                            string xColName = xCelName.Between("#", "#").Trim();
                            if (xColName == "")
                                break;
                            string xValue = "";
                            if (xColName.Left(3) == "txt")
                            {
                                xValue = Controls[xColName].Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                xValue = grdPurc.CurrentRow.Cells[xColName].Value.ToDouble().ToString("0.000000");
                            }
                            // The token is replaced with both # marks; if it occurs more than
                            // once, Replace substitutes every occurrence in one step.
                            xCelName = xCelName.Replace("#" + xCelName.Between("#", "#") + "#", xValue);
                        }
                        // Targets formatted N0 are always written from the expression. For other
                        // targets, an expression that is exactly NOCHANGE leaves the cell alone
                        // and records the column in sNoChangeCol, which the VAT and cess steps
                        // check.
                        if (grdPurc.Columns[value.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double iVar = xCelName.Evaluate(false).ToDouble();
                            grdPurc.CurrentRow.Cells[value.Item1].Value = iVar;
                        }
                        else if (xCelName != "NOCHANGE")
                        {
                            double iVar = xCelName.Evaluate(false).ToDouble();
                            grdPurc.CurrentRow.Cells[value.Item1].Value = iVar;
                        }
                        else if (xCelName == "NOCHANGE")
                        {
                            sNoChangeCol = value.Item1;
                        }
                    }
                    // The row's rate-application text is matched case-insensitively against the
                    // combo list, and the matched row's FldName picks the quantity column the rate
                    // applies to. With no match the amount cell is left as it is and the free
                    // amount stays 0.
                    string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    DataGridViewComboBoxCell cboCell2 = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                    DataRowView drvRateApp = cboCell2.Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper()).SingleOrDefault();
                    nAddAmtRC = 0;
                    if (drvRateApp != null)
                    {

                        string str2 = drvRateApp["FldName"].Tostring().Trim().ToUpper();
                        // RatePerUnit divides the quantity only when its column is visible; a zero
                        // is treated as 1 so the division keeps the quantity unchanged.
                        double xRatePerUnit = 1;
                        if (ColRatePerUnit.Visible)
                        {
                            // The value is taken from the bound detail object rather than the grid
                            // cell.
                            xRatePerUnit = ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).RatePerUnit.ToDouble();
                        }
                        if (xRatePerUnit == 0)
                            xRatePerUnit = 1;
                        double xRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                        // Each branch is skipped when the amount cell itself was edited, so a
                        // typed amount is kept. Amount = quantity / rate per unit × rate, rounded
                        // to 2: 3 cases at 250 with rate per unit 1 give 750. A negative rate
                        // leaves the amount as is, but the free amount is still computed.
                        if (str2 == colPCase.Name.ToUpper() && grdPurc.CurrentCell.OwningColumn.Name != colAmt.Name)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).RateAppOnField = colPCase.DataPropertyName.Tostring();
                            if(grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()>=0)
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // The free amount uses free cases at the same rate: 1 free case at 250
                            // gives 250.
                            nAddAmtRC = Math.Round(grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // With net pieces shown, a case rate is spread over net pieces: rate
                            // 240, 24 net pieces per case and 30 net pieces give 300.
                            if (ColNetPcs.Visible == true)
                            {
                                if (nVat != 0 && xRate != 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(xRate / nVat * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                                }
                            }
                        }
                        else if (str2 == ColBox.Name.ToUpper() && grdPurc.CurrentCell.OwningColumn.Name != colAmt.Name)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).RateAppOnField = ColBox.DataPropertyName.Tostring();
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            nAddAmtRC = Math.Round(grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // With net pieces shown and a non-zero pieces-per-box factor, a box
                            // rate is spread the same way: rate 120, 12 per box and 30 net pieces
                            // give 300.
                            if (ColNetPcs.Visible == true && nCers != 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(xRate / nCers * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (str2 == ColPcs.Name.ToUpper() && grdPurc.CurrentCell.OwningColumn.Name != colAmt.Name)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).RateAppOnField = ColPcs.DataPropertyName.Tostring();
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // Free pieces at the same rate give the free amount; no net-piece
                            // spreading applies to this branch.
                            nAddAmtRC = Math.Round(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (str2 == ColNetPcs.Name.ToUpper() && grdPurc.CurrentCell.OwningColumn.Name != colAmt.Name)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).RateAppOnField = ColNetPcs.DataPropertyName.Tostring();
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // Here the free amount is based on free net pieces.
                            nAddAmtRC = Math.Round(grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value.ToDouble() / xRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }
                    // The amount cell, computed above or typed by the user, becomes the base for
                    // add and discount amounts; the free amount goes to FAmt.
                    nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Amt = nAmt;
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FAmt = nAddAmtRC;
                    // For each add or discount, editing the amount cell back-derives the percent,
                    // and editing any other cell derives the amount from the percent. An add of 50
                    // on 1000 gives 5%, and 5% of 1000 gives 50; a zero amount or zero base gives
                    // 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double addAmtValue = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (addAmtValue > 0 && nAmt > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddPer = Math.Round((addAmtValue) * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddPer = 0;
                        }
                    }
                    else
                    {
                        // The percent is rounded to 2 decimals before use.
                        double num1 = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && num1 > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt = Math.Round(nAmt * num1 / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }
                    // The first discount follows the same pattern on the full amount: 10% of 1000
                    // gives 100.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDiscAmt.Name)
                    {
                        double discAmtValue = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (discAmtValue > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = Math.Round((discAmtValue) * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double xDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && xDiscPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * xDiscPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }
                    // Disc1 applies to the amount left after the first discount: with 1000 and a
                    // discount of 100, 5% gives 45. Its percent keeps 5 decimals, and negative
                    // values are accepted because the test is for non-zero.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double disc1V = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (disc1V != 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = Math.Round((disc1V) * 100 / (nAmt - ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double disc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && disc1Per != 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = Math.Round((nAmt - ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * disc1Per / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    // Disc2 applies after both earlier discounts: 2% of 1000 − 100 − 45 = 855
                    // gives 17.10.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double disc2V = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (disc2V != 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = Math.Round((disc2V) * 100 / (nAmt - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        double disc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && disc2Per != 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = Math.Round((nAmt - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * disc2Per / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    // Net amount after add and all discounts; for the example, 1000 + 0 − 162.10 =
                    // 837.90. From here on nAmt is the base for the tax steps.
                    nAmt = Math.Round(nAmt + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    double nAmtBeforeGST = Math.Round(nAmt + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // With lFreePcsGst off, the free quantity carries no GST.
                    if (lFreePcsGst == false)
                    {
                        nAddAmtRC = 0;
                    }
                    // When rates include tax, the net amount is divided back down to a taxable
                    // value. This happens only when the amount is positive. With VAT 12 and cess
                    // 6, the divisor is 1.18, so 118 becomes 100.
                    if (lInclusiveVat && nAmt > 0)
                    {
                        double nCalc = 0;
                        // With lPetrolCess set, cess and VAT are removed one after the other
                        // instead of together: 1000 at cess 5 and VAT 20 becomes 952.38, then
                        // 793.65.
                        if (lPetrolCess == false)
                        {
                            nCalc = (100 + (grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()) + (grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble())) / 100;
                            nAmt = Math.Round((nAmt / nCalc), 2);
                        }
                        else
                        {
                            nCalc = (100 + (grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble())) / 100;
                            nAmt = Math.Round((nAmt / nCalc), 2);
                            nCalc = (100 + (grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble())) / 100;
                            nAmt = Math.Round((nAmt / nCalc), 2);
                        }
                        // GST is removed after VAT and cess, and only when the three GST percents
                        // sum above zero; SGST 9 and CGST 9 give a divisor of 1.18, turning 1180
                        // into 1000. The free amount is divided by the same figure.
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nCalc = (100 + (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble()) + (grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble()) + (grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble())) / 100;
                            nAmt = Math.Round((nAmt / nCalc), 2);
                            nAddAmtRC = Math.Round((nAddAmtRC / nCalc), 2);
                        }
                    }
                    // VAT is left entirely alone when a formula marked its amount column NOCHANGE.
                    // Otherwise an edited VAT amount yields the percent and any other edit yields
                    // the amount, both on the taxable nAmt: 12% of 1000 gives 120.
                    if (ColVatAmt.Name != sNoChangeCol)
                    {
                        if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColVatAmt.Name)
                        {
                            double vatAmtV = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                            if (vatAmtV > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = Math.Round((vatAmtV) * 100 / nAmt, 2);
                            }
                            else
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = 0;
                            }
                        }
                        else
                        {
                            double xVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                            if (nAmt > 0 && xVatPer > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt = Math.Round((nAmt * xVatPer / 100), 2);
                            }
                            else
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt = 0;
                            }
                        }
                    }
                    // With lPetrolCess, cess is charged on the amount plus VAT: 1000 plus 200 VAT
                    // at 5% cess gives 60.
                    nAmtW = nAmt;
                    if (lPetrolCess)
                    {
                        nAmtW = nAmt + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt.ToDouble();
                    }
                    // Outside the NOCHANGE case, an edited cess amount yields the percent on nAmtW
                    // and any other edit yields the amount from the percent.
                    if (ColCessAmt.Name != sNoChangeCol)
                    {
                        if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCessAmt.Name)
                        {
                            double cessAmtV = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                            if (cessAmtV > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = Math.Round((cessAmtV) * 100 / nAmtW, 2);
                            }
                            else
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                            }
                        }
                        else
                        {
                            double xCessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                            if (nAmtW > 0 && xCessPer > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = Math.Round(nAmtW * xCessPer / 100, 2);
                            }
                            else
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = 0;
                            }
                        }
                    }
                    else
                    {
                        // In this branch the item id comes from the item column of the current
                        // row.
                        int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                        DataGridViewComboBoxCell cboCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                        DataRowView var = null;
                        try
                        {
                            var = cboCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                        }
                        catch (Exception)
                        {
                            var = cboCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                        }
                        if (var != null)
                        {
                            // The item's SpCessPer value is stored as a fixed cess amount and the
                            // percent back-derived: 30 on 1000 gives 3%.
                            double nCessAmt = var["SpCessPer"].ToDouble();
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = nCessAmt;
                            if (nCessAmt > 0 && nAmt > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = Math.Round(nCessAmt * 100 / nAmt, 2);
                            }
                            else
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                            }
                        }
                    }
                    // GST parts follow the same amount-or-percent pattern with percents rounded to
                    // 3 decimals. 9% SGST on 1000 gives 90.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double sGstAmtV = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (sGstAmtV > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = Math.Round((sGstAmtV) * 100 / nAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double xSGSTPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && xSGSTPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * xSGSTPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                        // The free amount gets its own SGST at the same percent: 9% of a free
                        // amount of 100 gives 9. Editing the SGST amount cell leaves the free SGST
                        // as it was.
                        if (nAddAmtRC > 0 && xSGSTPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FSGstAmt = Math.Round(nAddAmtRC * xSGSTPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FSGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double cGstAmtV = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (cGstAmtV > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = Math.Round((cGstAmtV) * 100 / nAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double xCGSTPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && xCGSTPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * xCGSTPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                        // Free CGST follows the same rule as free SGST.
                        if (nAddAmtRC > 0 && xCGSTPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FCGstAmt = Math.Round(nAddAmtRC * xCGSTPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FCGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double iGstAmtV = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (iGstAmtV > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = Math.Round((iGstAmtV) * 100 / nAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double xIGSTPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && xIGSTPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * xIGSTPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                        // Free IGST follows the same rule as free SGST and CGST.
                        if (nAddAmtRC > 0 && xIGSTPer > 0)
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FIGstAmt = Math.Round(nAddAmtRC * xIGSTPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).FIGstAmt = 0;
                        }
                    }

                    // Both the VAT and GST taxable-value columns get the same taxable amount.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt;
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatGAmt = nAmt;
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GstGAmt = nAmt;

                    // With inclusive rates the gross is amount + add − discounts, since tax is
                    // already inside the amount; otherwise every VAT, cess, GST and free GST
                    // amount is added on. All of these are read from grid cells, so values set on
                    // the detail object count here only once they show in the cells.
                    Double gamtt = 0;
                    if (lInclusiveVat)
                    {
                        gamtt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        gamtt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColFSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColFCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColFIGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    // The gross goes to the cell and to GAmt on the detail object, and becomes an
                    // input of the second pass.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = gamtt;
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = gamtt;
                    n++;
                } while (n < 2);
                // After both passes, UpdateValues and CallFooterTotal run once.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
