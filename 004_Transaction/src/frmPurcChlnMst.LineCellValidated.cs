/*
 * Recomputes one detail row of the grid after any of its cells is validated, and writes each
 * result both to the grid cells and to the detail item at bindingSourceDet.Current. After its
 * guard checks it drops a trailing placeholder detail, resolves a typed lot number against LotMst
 * (adding the lot if the user agrees), fills the expiry date from earlier PurcDet rows, and
 * derives serial number, pack ratio, box quantity and net pieces. It then runs the aFormulas
 * columns and the amount, discount, tax and gross chain twice, so the second pass reads values the
 * first pass wrote. It finishes by calling UpdateValues, CallFooterTotal and CalcCurrAmt in that
 * order. State it shares with the form includes PurcChlnmst, nAddEditMode, aFormulas and the
 * lInclusiveVat, lPetrolCess and lFreePcsGst flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using PurcChlnMst = Transaction.Models.PurcChlnMst;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        /// <summary>
        /// Every step below works on grdPurc.CurrentRow and the matching bindingSourceDet.Current,
        /// not on the row index in e, so only the row that holds focus is recalculated.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Either toolbar button being in its checked state stops the handler before it writes
            // anything into the row or the bound item.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Without a current detail item there is nothing to write results into, and in VIEW
            // mode the bound values must stay exactly as they were loaded.
            if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            // Every later step reads CurrentRow, so the handler cannot go on without one.
            if (grdPurc.CurrentRow == null)
            {
                return;
            }

            // Counts match when the model's detail list holds an entry for every binding-source
            // item. If an earlier row was just validated and the last grid row is the new-row
            // placeholder, the last entity is taken off the list. Example: with 3 items in each,
            // validating row 0 while row 2 is the new row removes the third entity.
            if (bindingSourceDet.Count == PurcChlnmst.PurcChlnDet.Count)
            {
                var nRowIndex = bindingSourceDet.Count - 1;
                if (e != null && e.RowIndex < nRowIndex && grdPurc.Rows[nRowIndex].IsNewRow)
                {
                    var entity = PurcChlnmst.PurcChlnDet.LastOrDefault();
                    PurcChlnmst.PurcChlnDet.Remove(entity);
                }
            }

            // A read-only item id or item code cell calls cboGridItemUpdate before any
            // recalculation.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name
                    || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                }
            }
            // && binds tighter than ||, so the block runs either for a read-only cell of the
            // custom combo column type or for any cell that is still in edit mode.
            if (grdPurc.CurrentCell.ReadOnly 
                && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)
                || grdPurc.IsCurrentCellInEditMode)
            {
                // Text typed into the lot column, while its list is not open, is turned into a
                // LotId here before the row is recalculated.
                if (grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name && !ColLotId.OpenList)
                {
                        // EditedFormattedValue holds the text exactly as typed, before it is
                        // committed as the cell's Value.
                        var sGetText = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
                        if (sGetText != "")
                        {
                            // The loop makes at most two lookups. If the first finds nothing and
                            // the user agrees, the lot is inserted and the loop repeats, so the
                            // second lookup finds it and assigns its id. If the user refuses, the
                            // loop exits and the cell keeps its typed text.
                            while (true)
                            {
                                using (DataTable dt = new DataTable())
                                {
                                    // Looks up the lot by its LotNo text in the LotMst of the
                                    // database named by GlobalVars.gComDatabase; the typed text
                                    // goes through v2c("C") before it is joined into the query.
                                    var sSQL = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst " +
                                               "where isnull(LotNo,'') = " + sGetText.v2c("C");
                                    BaseClass.FillTable(dt, sSQL);
                                    if (dt.Rows.Count == 0)
                                    {
                                        // Answering anything but Yes leaves the loop without
                                        // assigning a lot id.
                                        if (MessageBox.Show(this, "Batch Not found.\nAdd In Master ?", "Alert Box",
                                                MessageBoxButtons.YesNo) != DialogResult.Yes)
                                        {
                                            break;
                                        }
                                        var sInsert =
                                            "Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo) Values(" +
                                            sGetText.v2c("C") + ")";
                                        // Only LotNo is given in the insert, and the new row's
                                        // LotId is then read back by the same LotNo match.
                                        BaseClass.ExecuteSQL(sInsert);
                                        using (DataTable dtLot = new DataTable())
                                        {
                                            var sGetId = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase +
                                                         ".dbo.LotMst " +
                                                         "Where isnull(LotNo,'') = " + sGetText.v2c("C");
                                            BaseClass.FillTable(dtLot, sGetId);
                                            if (dtLot.Rows.Count > 0)
                                            {
                                                // The new id is passed to BaseClass.UpdateInCurrent
                                                // together with the table and key names, and only if
                                                // the read-back found a row.
                                                BaseClass.UpdateInCurrent("LotMst", "LotId", dtLot.Rows[0]["LotId"].ToInt32());
                                            }
                                        }
                                        // Refills ColLotId's list, so that the new lot is among
                                        // the combo's items before the repeated lookup assigns its
                                        // id to the cell.
                                        UnitOfWork uow = new UnitOfWork();
                                        uow.FillCombo(null, ColLotId);

                                        // Goes back to the top of the loop and repeats the lookup,
                                        // which assigns the id in the branch below on this second
                                        // pass.
                                        continue;
                                    }
                                    // isnull(LotId,0) makes a null id read as 0, and a zero id is
                                    // never written into the cell.
                                    if (dt.Rows[0]["LotId"].ToInt32() > 0)
                                    {
                                        grdPurc.CurrentCell.Value = dt.Rows[0]["LotId"].ToInt32();
                                    }
                                }

                                // Reached whenever a row was found, whether or not its id was
                                // assigned, so a found lot ends the loop after that pass.
                                break;
                            }
                        }

                    // The expiry date is filled in only when item, sub-group and lot are all set
                    // and the expiry cell is still blank. It comes from the first matching PurcDet
                    // row in the GlobalVars.gCurDatabase database and is written to both the bound
                    // item and the cell, so the two hold the same text.
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0
                        && grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() > 0)
                    {
                        if (grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0
                            && grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim() == "")
                        {
                            using (DataTable dtExpDt = new DataTable())
                            {
                                var sGetExpDt = "Select isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase +
                                                ".dbo.PurcDet " +
                                                "Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() +
                                                " And isnull(ItemSubGrpId,0) = " + grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() +
                                                " And isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32();
                                BaseClass.FillTable(dtExpDt, sGetExpDt);
                                if (dtExpDt.Rows.Count > 0)
                                {
                                    ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).ExpDt =
                                        dtExpDt.Rows[0]["ExpDt"].Tostring().Trim();
                                    grdPurc.CurrentRow.Cells[ColExpDt.Name].Value =
                                        dtExpDt.Rows[0]["ExpDt"].Tostring().Trim();
                                }
                            }
                        }
                    }
                }
                // Once an item is chosen and the rate-application cell is empty, the cell gets the
                // header text of the column named by grdPurc.m_DefRateAppName. That text is later
                // matched against the RateApp values in the cell's own combo items.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0
                    && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == ""
                    && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value =
                        grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // Numbers the row from its position, counting from 1: row index 4 gets SrNo 5.
                // Only a zero or empty SrNo is replaced, so numbers already set stay as they are.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index+1;
                }
                // After the pieces column is edited, the pack ratio is Pcs divided by PCase when
                // PCase is visible, or by Box when it is not, rounded to 6 places. Example: Pcs 12
                // and PCase 5 give 2.4. Both values must be above zero, which also keeps the
                // division from being by zero.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    if (colPCase.Visible)
                    {
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0d
                            && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0d)
                        {
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value =  
                                Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() /
                                           grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble(), 6);
                        }
                    }
                    else if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0d
                             && grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0d)
                    {
                        grdPurc.CurrentRow.Cells[ColPackPer.Name].Value =
                            Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() /
                                       grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble(), 6);
                    }
                }
                // The item's pack factors come from its combo row further down. They stay 0 when
                // there is no item or no matching row, and then the net-pieces and per-piece rate
                // formulas below are skipped.
                double nPcsInCase = 0;
                double nPcsInBox = 0;
                double nBoxInCase = 0;

                // For type L or I, Box is computed from the three free-quantity columns and PCase,
                // and replaces any Box the user typed. Example: FCase 12, FBox 6, FPcs 2 and PCase
                // 10 give 144/144×10 = 10 for L and 144/1728×10 = 0.833 for I.
                string sProductType = grdPurc.CurrentRow.Cells[ColType.Name].Value.Tostring().Trim().ToUpper();
                if (sProductType == "L" || sProductType == "I")
                {
                    var nLenSize = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                    var nWidthSize = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                    var nHtSize= grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                    var nQtyPerCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                    double nRng = 0;
                    // If any of the four factors is zero or negative, nRng stays 0, so Box is set
                    // to 0 for such a row.
                    if (nLenSize > 0 && nWidthSize > 0 && nHtSize > 0 && nQtyPerCase > 0)
                    {
                        if (sProductType == "L")
                        {
                            nRng = Math.Round((nLenSize*nWidthSize*nHtSize)/144*nQtyPerCase, 3);
                        }
                        else if (sProductType == "I")
                        {
                            nRng = Math.Round((nLenSize * nWidthSize * nHtSize)/1728 * nQtyPerCase, 3);
                        }
                    }
                    // Written to the cell and to the bound item, so both hold the same Box value.
                    grdPurc.CurrentRow.Cells[ColBox.Name].Value = nRng;
                    ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Box = nRng;
                }

                // Finds the item's DataRowView in the ItemId combo cell's own Items list by
                // matching its ItemId column.
                if (grdPurc.CurrentRow != null)
                {
                    if (grdPurc.Columns.Count > 0)
                    {
                        if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                        {
                            var nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                            var oItem =
                            (DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[
                                ColItemId.Name] as
                            DataGridViewComboBoxCell;

                            DataRowView drv = null;
                            // SingleOrDefault throws when more than one row has the same ItemId;
                            // the catch then takes the first match instead.
                            try
                            {
                                drv = oItem.Items.Cast<DataRowView>()
                                    .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                                    .SingleOrDefault();
                            }
                            catch (Exception e1)
                            {
                                drv = oItem.Items.Cast<DataRowView>()
                                    .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                                    .FirstOrDefault();
                            }

                            if (drv != null)
                            {
                                // NetPcs (pieces per case) and PcsPerBox feed the net-pieces total
                                // and the per-piece rate conversions below.
                                nPcsInCase = drv["NetPcs"].ToDouble();
                                nPcsInBox = drv["PcsPerBox"].ToDouble();
                                nBoxInCase = drv["BoxPerCase"].ToDouble();
                            }
                        }
                    }
                }

                // nColName stays empty when there is no current cell, and then the net-pieces step
                // is skipped.
                var nColName = "";
                if ((grdPurc.CurrentCell != null))
                {
                    nColName = grdPurc.CurrentCell.OwningColumn.Name;
                }
                // Net pieces are recomputed only when the net-pieces column is visible, the edited
                // column is one of the quantity or item columns, and the type column is hidden.
                if ((nColName != "") && (ColNetPcs.Visible))
                {
                    if ((nColName == colPCase.Name) ||
                        (nColName == ColItemCode.Name) ||
                        (nColName == ColItemId.Name) ||
                        (nColName == ColBox.Name) ||
                        (nColName == ColPcs.Name) ||
                        (nColName == ColFBox.Name) ||
                        (nColName == ColFCase.Name) ||
                        (nColName == ColFPcs.Name))
                    {
                        var nQty = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                        var nBQty = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                        var nFQty = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                        var nFBQty = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                        var nBit = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                        var nFBit = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                        if (!ColType.Visible)
                        {
                            // NetPcs = pieces per case × PCase + pieces per box × Box + Pcs,
                            // rounded to 2 places. Example: 24 per case, 6 per box, PCase 2, Box 3
                            // and Pcs 5 give 48 + 18 + 5 = 71.
                            grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value = Math.Round((((nPcsInCase*nQty) +
                                                                                  (nPcsInBox * nBQty)) + nBit), 2);
                            // The free net pieces use the same formula on the free columns, but
                            // only when some free quantity is above zero; otherwise the old free
                            // value is left as it was.
                            if (nFBit > 0 || nFQty > 0 || nFBQty > 0)
                            {
                                grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value =
                                    Math.Round((((nPcsInCase * nFQty) +
                                                 (nPcsInBox * nFBQty)) + nFBit), 2);
                            }
                        }
                    }
                }

                // The whole chain of formulas, amounts, discounts, taxes and gross runs twice (j =
                // 0 and 1), so formula columns and cells read early in the second pass see the
                // values written later in the first.
                var j = 0;
                do
                {
                    // Each aFormulas entry names a target column in Item1 and a formula in Item3
                    // that contains #name# placeholders. Each placeholder is swapped for a number,
                    // and BaseClass.Evaluate then computes the result.
                    foreach (var aItem in aFormulas)
                    {
                        var nFormula = aItem.Item3.Trim();
                        while (true)
                        {
                            // Between is relied on to return the text between the first pair of #
                            // marks; an empty result means no placeholders are left and ends the
                            // loop.
                            var nControl = nFormula.Between("#", "#").Trim();
                            if (nControl == "")
                            {
                                break;
                            }

                            string sValue = "";
                            // A name starting with "txt" is read from the form's Controls as a
                            // text box, and any other name is read as a cell in the current row.
                            // Both are formatted with six decimals: 12.5 becomes "12.500000".
                            if (nControl.Left(3) == "txt")
                            {
                                sValue = ((ZalverioTextBox)Controls[nControl]).Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                sValue = grdPurc.CurrentRow.Cells[nControl].Value.ToDouble().ToString("0.000000");
                            }
                            // string.Replace swaps every copy of the same placeholder at once.
                            // Example: "#A#*#B#" with 12.5 and 4 becomes "12.500000*4.000000",
                            // which evaluates to 50.
                            nFormula = nFormula.Replace("#" + nFormula.Between("#", "#") + "#", sValue);
                        }

                        if (grdPurc.Columns[aItem.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            var nValue = BaseClass.Evaluate(nFormula).ToDouble();
                            grdPurc.CurrentRow.Cells[aItem.Item1].Value = nValue;
                        }
                        else
                        {
                            var nValue = BaseClass.Evaluate(nFormula).ToDouble();
                            grdPurc.CurrentRow.Cells[aItem.Item1].Value = nValue;
                        }
                    }
                    // The row's rate-application text is matched, ignoring case, against the
                    // RateApp column of the combo cell's items, and that row's FldName picks which
                    // quantity column the rate applies to.
                    string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    var oRateApp = (DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                    var drv1 = oRateApp.Items.Cast<DataRowView>().SingleOrDefault(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper());
                    double nFAmt = 0;
                    // When no rate-application row matches, colAmt keeps whatever value it held
                    // and the free amount stays 0.
                    if (drv1 != null)
                    {
                        var nFldName = drv1["FldName"].Tostring().Trim().ToUpper();
                        // RatePerUnit divides the quantity only when its column is visible, and a
                        // zero is replaced by 1 so that it is never a divisor of zero. Example:
                        // quantity 20, per-unit 10 and rate 50 give 20/10×50 = 100.
                        double rPerUnit = 1;
                        if (ColRatePerUnit.Visible)
                        {
                            rPerUnit = ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).RatePerUnit.ToDouble();
                        }
                        if (rPerUnit == 0)
                        {
                            rPerUnit = 1;
                        }
                        double nRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                        // Rate applies to PCase: Amt = PCase / per-unit × Rate, and the free
                        // amount uses FCase in the same way.
                        if (nFldName == colPCase.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = 
                                Math.Round((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble()/rPerUnit*grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble() / rPerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // When net pieces are shown and the item has pieces per case, Amt
                            // becomes a per-piece price times the net pieces. Example: rate 240,
                            // 24 per case and 30 net pieces give 10×30 = 300.
                            if (ColNetPcs.Visible && nPcsInCase > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = 
                                    Math.Round((nRate/nPcsInCase)*grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (nFldName == ColBox.Name.ToUpper())
                        {
                            // Rate applies to Box: the same pattern on Box and FBox, with a
                            // per-piece override by pieces per box when net pieces are shown.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = 
                                    Math.Round((grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() / rPerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble() /
                                         rPerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (ColNetPcs.Visible && nPcsInBox > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((nRate / nPcsInBox) * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (nFldName == ColPcs.Name.ToUpper())
                        {
                            // Rate applies to Pcs or NetPcs: the quantity column and its free
                            // counterpart are simply divided by per-unit and multiplied by the
                            // rate, with no per-piece override.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value =
                                Math.Round((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / rPerUnit *
                                            grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() /
                                        rPerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (nFldName == ColNetPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value =
                                Math.Round((grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / rPerUnit *
                                            grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value.ToDouble() / rPerUnit *
                                        grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }
                    // The amount is read back from the cell, so a row with no matching rate
                    // application keeps its earlier amount, and both amounts are copied onto the
                    // bound item.
                    var nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();

                    ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Amt = nAmt;
                    ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FAmt = nFAmt;

                    // Each discount works both ways. If its amount column was the one edited, the
                    // percent is derived from the amount; otherwise the amount is derived from the
                    // percent. The first discount is taken on Amt: 1000 at 10% gives 100.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        var nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).DiscPer =
                                Math.Round(nDiscAmt*100/nAmt, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        var nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nDiscPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt =
                                Math.Round(nAmt*nDiscPer/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        var nDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        // The second discount is based on Amt less the first discount, read from
                        // the bound item: 45×100/(1000−100) = 5%. Unlike the first discount, a
                        // non-zero negative value is accepted.
                        if (nDisc1Amt != 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc1Per =
                                Math.Round(nDisc1Amt*100/(nAmt -
                                                          ((PurcChlnMst.PurcChlnDet)
                                                              bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        // The percent is rounded to 5 places before use: 5% of (1000−100) gives
                        // 45.
                        var nDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nDisc1Per != 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc1Amt = 
                                Math.Round((nAmt-((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble())*nDisc1Per/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    // The third discount is based on Amt less the first two discounts: 2% of
                    // (1000−100−45) = 17.10, and an amount of 17.10 gives back 2%.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        var nDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nDisc2Amt != 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Per =
                                Math.Round(nDisc2Amt * 100 / (nAmt -
                                (((PurcChlnMst.PurcChlnDet)
                                                              bindingSourceDet.Current).DiscAmt.ToDouble() +
                                                                 ((PurcChlnMst.PurcChlnDet)
                                                                     bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        var nDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nDisc2Per != 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc2Amt =
                                Math.Round((nAmt - (((PurcChlnMst.PurcChlnDet)
                                                        bindingSourceDet.Current).DiscAmt.ToDouble() +
                                                     ((PurcChlnMst.PurcChlnDet)
                                                         bindingSourceDet.Current).Disc1Amt.ToDouble()))*
                                           nDisc2Per/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    // nAmt becomes the amount net of all three discounts, read from the bound
                    // item. With the figures above, 1000−100−45−17.10 = 837.90, and this is the
                    // taxable base for everything below.
                    nAmt =Math.Round(nAmt - (((PurcChlnMst.PurcChlnDet)
                                       bindingSourceDet.Current).DiscAmt.ToDouble() +
                                                     ((PurcChlnMst.PurcChlnDet)
                                                         bindingSourceDet.Current).Disc1Amt.ToDouble() +
                                                     ((PurcChlnMst.PurcChlnDet)
                                                         bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // The free amount is taxed only when lFreePcsGst is set and textFreePcs is not
                    // "N"; otherwise the free GST amounts below come out as 0.
                    if (!lFreePcsGst || textFreePcs.Text.Tostring().Trim().ToUpper() == "N")
                    {
                        nFAmt = 0;
                    }
                    // With inclusive pricing the net amount already contains tax, so it is divided
                    // back out. Example: 1180 with VAT 18 and cess 0 becomes 1180/1.18 = 1000.
                    if (lInclusiveVat && nAmt > 0)
                    {
                        double nDiv = 0;
                        if (!lPetrolCess)
                        {
                            // VAT and cess are removed together with one divisor, (100 + VAT% +
                            // cess%)/100, rounded to 4 places.
                            nDiv = Math.Round(
                                (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() +
                                 grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble())/100, 4);
                            nAmt = Math.Round(nAmt/nDiv, 2);
                        }
                        else
                        {
                            // With lPetrolCess, cess and VAT are removed one after the other at 4
                            // places. Example: 1120 with cess 12 becomes 1000, and with VAT 0 it
                            // stays 1000.
                            nDiv = Math.Round(
                               (100 + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100, 4);
                            nAmt = Math.Round(nAmt / nDiv, 4);
                            nDiv = Math.Round(
                               (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()) / 100, 4);
                            nAmt = Math.Round(nAmt/nDiv, 4);
                        }
                        // When any GST percent is set, GST is also divided out of the net amount
                        // and of the free amount. The free amount is never divided by the VAT or
                        // cess divisor.
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() +
                            grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() +
                            grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nDiv = Math.Round(
                                (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() +
                                 grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() +
                                 grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble())/100, 4);
                            nAmt = Math.Round(nAmt / nDiv, 2);
                            nFAmt = Math.Round(nFAmt / nDiv, 2);
                        }
                    }

                    // VAT follows the same rule as the discounts: an edited VAT amount gives back
                    // the percent, otherwise the amount is nAmt × percent / 100. Example: 1000 at
                    // 5% gives 50.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        var nVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (nVatAmt > 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).VatPer =
                                Math.Round(nVatAmt*100/nAmt, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        var nVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nVatPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).VatAmt =
                                Math.Round(nAmt*nVatPer/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    // Cess uses the same pattern as VAT, with both amount and percent rounded to 2
                    // places.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        var nCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (nCessAmt > 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CessPer =
                                Math.Round(nCessAmt*100/nAmt, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        var nCesPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nCesPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CessAmt = Math.Round(nAmt*nCesPer/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    // SGST keeps 3 decimals for the percent and 2 for the amount. The free SGST is
                    // recalculated only on the percent branch, so editing the SGST amount column
                    // leaves FSGstAmt unchanged.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        var nSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nSGstAmt > 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).SGstPer =
                                Math.Round(nSGstAmt*100/nAmt, 3);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        var nSgPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && nSgPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).SGstAmt = Math.Round(nAmt*nSgPer/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).SGstAmt = 0;
                        }
                        if (nFAmt > 0 && nSgPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FSGstAmt = Math.Round(nFAmt * nSgPer / 100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FSGstAmt = 0;
                        }
                    }

                    // CGST follows the SGST pattern exactly, including the free CGST only being
                    // set when the percent drives the amount.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        var nCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nCGstAmt > 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CGstPer =
                                Math.Round(nCGstAmt*100/nAmt, 3);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        var nCgPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && nCgPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CGstAmt = Math.Round(nAmt*nCgPer/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).CGstAmt = 0;
                        }
                        if (nFAmt > 0 && nCgPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FCGstAmt = Math.Round(nFAmt * nCgPer / 100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FCGstAmt = 0;
                        }
                    }
                    // IGST follows the same pattern again; a row normally carries SGST plus CGST
                    // or IGST, and all three are added to both the divisor and the gross amount.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        var nIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nIGstAmt > 0 && nAmt > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).IGstPer =
                                Math.Round(nIGstAmt*100/nAmt, 3);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        var nIgPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && nIgPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).IGstAmt = Math.Round(nAmt*nIgPer/100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).IGstAmt = 0;
                        }
                        if (nFAmt > 0 && nIgPer > 0)
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FIGstAmt = Math.Round(nFAmt * nIgPer / 100, 2);
                        }
                        else
                        {
                            ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FIGstAmt = 0;
                        }
                    }
                    // The VAT and GST taxable amounts both receive the same net, tax-exclusive
                    // nAmt, and the free taxable amount receives nFAmt.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt;
                    ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).VatGAmt = nAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).GstGAmt = nAmt;
                    ((PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).FGstGAmt = nFAmt;

                    // Gross amount is built from the row's cells. With inclusive pricing it is Amt
                    // less the three discounts, since tax is already inside Amt. Otherwise it is
                    // Amt plus every tax amount, the free GST amounts included, less the
                    // discounts. Example: 1000 + 22.50 + 22.50 − 100 = 945.
                    double nG = 0;
                    if (lInclusiveVat)
                    {
                        nG = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nG = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColFSGstAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColFCGstAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColFIGstAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - 
                                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - 
                                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    // Gross is stored in the cell and on the bound item, so both hold the same
                    // value for the pass that follows.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nG;
                    ((PurcChlnMst.PurcChlnDet) bindingSourceDet.Current).GAmt = nG;

                    // Two passes exactly; the loop has no other way out.
                    j = j + 1;
                } while (j < 2);

                // These three calls run once, after both passes, so they see the row's final
                // values rather than the first pass's figures.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }
        }
    }
}
