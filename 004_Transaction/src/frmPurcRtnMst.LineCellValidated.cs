/*
 * Recalculates one purchase-return detail line after a cell in grdPurc passes validation. It first
 * resolves the typed batch number against LotMst, offering to insert it when missing. It then
 * fills the expiry date, the default rate basis, the serial number and the quantity conversions
 * for the row. Next it evaluates the configured column formulas and works out the amount, add-on,
 * three discounts, VAT, cess, GST and gross amount. Results go both to grid cells and to the
 * PurcRtnDet object in bindingSourceDet.Current, and the calculation block runs twice before the
 * totals are refreshed.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Transaction.Models;
using PurcRtnMst = Transaction.Models.PurcRtnMst;
namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        #region Methods

        /// <summary>
        /// Handles CellValidated for grdPurc. e can be null, so the method can also be called
        /// directly; steps that need a column index are skipped when it is, and a null e always
        /// enters the recalculation block below.
        /// </summary>
        private void grdPurc_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Does nothing while the Save or Cancel toolbar button is in its checked state, so no
            // line is recalculated while the record is being saved or cancelled.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Almost every step below casts bindingSourceDet.Current to PurcRtnDet, so a null
            // current item would fail. View mode has nothing to edit, so it is also skipped.
            if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            // CurrentRow is read on nearly every later line, so the rest of the method needs a
            // current grid row.
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            // Runs only when the binding source and the PurcRtnDet list hold the same number of
            // items and the grid's last row is the uncommitted new row. If the validated cell lies
            // above that row, the last list item is removed. Example: with 3 items, nRow is 2;
            // validating a cell in row 0 while row 2 IsNewRow drops the third item.
            if (bindingSourceDet.Count == PurcRtnmst.PurcRtnDet.Count)
            {
                int nRow = bindingSourceDet.Count - 1;
                if (e != null)
                {
                    if (e.RowIndex < nRow && grdPurc.Rows[nRow].IsNewRow)
                    {
                        var nLastRec = PurcRtnmst.PurcRtnDet.LastOrDefault();
                        PurcRtnmst.PurcRtnDet.Remove(nLastRec);
                    }
                }
            }
            // Only for a read-only cell in the item id or item code column,
            // cboGridItemUpdate(false) is called before any recalculation.
            if (grdPurc.CurrentCell.ReadOnly && e != null)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(false);
                }
            }
            // && binds tighter than ||, so this block runs when the current cell is read-only in a
            // column of the combo column type checked here, or e is null, or the current cell is
            // in edit mode.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || (e == null || grdPurc.IsCurrentCellInEditMode))
            {
                // The batch lookup runs only while the lot cell is being edited and
                // ColLotId.OpenList is false. EditedFormattedValue holds the text being typed,
                // which is not yet committed to Value.
                if (grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name && ColLotId.OpenList == false)
                {
                    var nLot = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
                    if (nLot != "")
                    {
                        // Looks up LotId by LotNo in LotMst of the database named by
                        // GlobalVars.gComDatabase. If a row is found, its id goes to the detail
                        // object; if the stored LotId is 0, nothing is assigned. If no row is
                        // found and the user answers Yes, the lot is inserted and the loop
                        // repeats. If the user answers No, the loop breaks and LotId stays
                        // unchanged.
                        while (true)
                        {
                            using (DataTable dt = new DataTable())
                            {
                                // The typed lot number passes through BaseClass.v2c before it is
                                // placed in the query text.
                                var strsql = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst where isnull(LotNo,'') = " + BaseClass.v2c(nLot, "C") + "";
                                BaseClass.FillTable(dt, strsql);
                                if (dt.Rows.Count == 0)
                                {
                                    // Shown only when no LotMst row matches the typed number. The
                                    // answer decides between inserting the lot and leaving the
                                    // cell as it is.
                                    var nLotAlert = MessageBox.Show(this, "Batch Not found.\nAdd In Master ?", "Alert Box", MessageBoxButtons.YesNo);
                                    if (nLotAlert == DialogResult.Yes)
                                    {
                                        // Inserts only LotNo. The id is read back by a second
                                        // query with the same condition, so any other LotMst
                                        // columns are left to the database.
                                        var strupdsql = "Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo) Values(" + BaseClass.v2c(nLot, "C") + ")";
                                        BaseClass.ExecuteSQL(strupdsql);
                                        using (DataTable dtLotNo = new DataTable())
                                        {
                                            var nLotId = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst Where isnull(LotNo,'') = " + BaseClass.v2c(nLot, "C") + "";
                                            BaseClass.FillTable(dtLotNo, nLotId);
                                            if (dtLotNo.Rows.Count > 0)
                                            {
                                                // Hands the newly read LotId to
                                                // BaseClass.UpdateInCurrent together with the table
                                                // and key column names.
                                                BaseClass.UpdateInCurrent("LotMst", "LotId", dtLotNo.Rows[0]["LotId"].ToInt32());
                                            }

                                        }
                                        // Reloads the ColLotId item list through
                                        // UnitOfWork.FillCombo, so the new lot is among the combo
                                        // items before the lookup is repeated.
                                        UnitOfWork oUnitWork = new UnitOfWork();
                                        oUnitWork.FillCombo(null, ColLotId, null, null, null);
                                        // Restarts the loop, so the next pass takes the found
                                        // branch and writes LotId to the detail object. If the row
                                        // still cannot be read, the dialog appears again.
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (dt.Rows[0]["LotId"].ToInt32() > 0)
                                    {
                                        ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).LotId = dt.Rows[0]["LotId"].ToInt32();
                                    }
                                }
                            }
                            // Reached when the lot was found or the user declined to add it; both
                            // cases end the loop.
                            break;
                        }
                    }
                    // The expiry date is filled only when item, subgroup and lot are all set above
                    // 0 and the expiry cell is blank. An expiry the user already entered is never
                    // overwritten.
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim() == "")
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Reads from PurcDet in the database named by GlobalVars.gCurDatabase,
                            // unlike LotMst which comes from gComDatabase. The ids are formatted
                            // as integers directly into the condition.
                            var strsql = "Select isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where "
                                + "isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString() + ""
                                + " And isnull(ItemSubGrpId,0) = " + grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32().ToString() + ""
                                + " And isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString() + "";
                            BaseClass.FillTable(dt, strsql);
                            // The query has no ordering, so when several purchase lines match,
                            // whichever row comes back first supplies ExpDt. The value is written
                            // to the object and to the cell so both agree.
                            if (dt.Rows.Count > 0)
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ExpDt = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = dt.Rows[0]["ExpDt"].Tostring().Trim();
                            }
                        }
                    }
                }
                // Sets the rate basis when an item is chosen, the RateApp text is empty and the
                // grid names a default column in m_DefRateAppName. That column's header text
                // becomes the RateApp value; only the copy on the object is trimmed.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).RateApp = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText.Trim();
                }
                // A zero serial number becomes the 1-based row position, e.g. row index 4 gives 5.
                // Non-zero serial numbers are never renumbered.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = (grdPurc.CurrentRow.Index + 1);
                }

                // After pieces are edited, ColPackPer becomes pieces divided by cases when
                // colPCase is visible, otherwise pieces divided by boxes, rounded to 6 places.
                // Example: 24 pieces and 2 cases give 12. A zero divisor leaves ColPackPer
                // unchanged.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    if (colPCase.Visible)
                    {
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble(), 6);
                        }
                    }
                    else
                    {
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble(), 6);
                        }
                    }
                }

                // These start at 0 and are replaced only when the selected item's combo row is
                // found below. They feed the net-piece and rate-per-piece amount steps.
                double nNetPcs = 0;
                double nPcsPerBox = 0;
                double nBoxPerCase = 0;
                double nSpCessPer = 0;
                // For types L and I, Box is rebuilt from FCase × FBox × FPcs, divided by 144 (L)
                // or 1728 (I), times the value in colPCase, rounded to 3 places. Example for L: 2
                // × 3 × 12 = 72, 72 / 144 × 1 gives 0.5.
                string strType = grdPurc.CurrentRow.Cells[ColType.Name].Value.Tostring().Trim().ToUpper();
                if (strType == "L" || strType == "I")
                {
                    double nFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                    double nFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                    double nFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                    double nPackPer = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                    double nBox = 0;

                    // If any of the four inputs is 0, nBox stays 0. Box is still overwritten with
                    // 0 below, discarding any value typed earlier.
                    if (nFCase > 0 && nFBox > 0 && nFPcs > 0 && nPackPer > 0)
                    {
                        if (strType == "L")
                        {
                            nBox = Math.Round(nFCase * nFBox * nFPcs / 144 * nPackPer, 3);
                        }
                        else if (strType == "I")
                        {
                            nBox = Math.Round(nFCase * nFBox * nFPcs / 1728 * nPackPer, 3);
                        }
                    }
                    grdPurc.CurrentRow.Cells[ColBox.Name].Value = nBox;
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Box = nBox;
                }

                // Finds the selected item's row among the combo items by ItemId. The items must be
                // DataRowView instances for the cast to succeed. SingleOrDefault throws when
                // ItemId appears more than once, and the catch then takes the first match instead.
                if (grdPurc.CurrentRow != null && grdPurc.Columns.Count > 0 && grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    var nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                    DataGridViewComboBoxCell cmb = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                    DataRowView drSelected = null;
                    try
                    {

                        drSelected = cmb.Items.Cast<DataRowView>()
                            .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                            .SingleOrDefault();
                    }
                    catch (Exception ex)
                    {
                        drSelected = cmb.Items.Cast<DataRowView>()
                            .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                            .FirstOrDefault();
                    }
                    // Reads the per-item conversion values NetPcs and PcsPerBox, along with
                    // BoxPerCase and SpCessPer. They stay 0 when no combo row matches.
                    if (drSelected != null)
                    {
                        nNetPcs = drSelected["NetPcs"].ToDouble();
                        nPcsPerBox = drSelected["PcsPerBox"].ToDouble();
                        nBoxPerCase = drSelected["BoxPerCase"].ToDouble();
                        nSpCessPer = drSelected["SpCessPer"].ToDouble();
                    }
                }
                // strRate holds the name of the column being validated. NetPcs is recomputed only
                // when that column is a quantity, item or free-quantity column and ColNetPcs is
                // visible.
                var strRate = "";
                if (grdPurc.CurrentCell != null)
                {
                    strRate = grdPurc.CurrentCell.OwningColumn.Name;
                }
                if (strRate != "" && ColNetPcs.Visible)
                {
                    if (strRate == colPCase.Name || strRate == ColItemCode.Name || strRate == ColItemId.Name || strRate == ColBox.Name || strRate == ColPcs.Name || strRate == ColFBox.Name || strRate == ColFCase.Name || strRate == ColFPcs.Name)
                    {
                        var nCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                        var nBox = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                        var nFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                        var nFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                        var nPcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                        var nFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                        // When the type column is hidden, NetPcs = item NetPcs × cases + PcsPerBox
                        // × boxes + pieces. Example: 24 × 2 + 6 × 3 + 4 gives 70. FNetPcs is
                        // written only when a free quantity is non-zero; otherwise its previous
                        // value stays.
                        if (ColType.Visible == false)
                        {
                            grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value = Math.Round(nNetPcs * nCase + nPcsPerBox * nBox + nPcs, 2);
                            if (nFPcs > 0 || nFCase > 0 || nFBox > 0)
                            {
                                grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value = Math.Round(nNetPcs * nFCase + nPcsPerBox * nFBox + nFPcs, 2);
                            }
                        }
                    }
                }
                // strNoChanged keeps the target column of a formula whose text evaluates to
                // NOCHANGE; the VAT and cess steps skip or change their work for that column. The
                // do/while runs the body exactly twice, because nCnt ends at 2.
                var strNoChanged = "";
                var nCnt = 0;
                do
                {
                    // Each aFormulas tuple gives a target column in Item1 and an expression in
                    // Item3 with #name# placeholders; Item2 is not read here. A placeholder
                    // starting with "txt" takes a text box from the form's controls, and any other
                    // placeholder takes a cell of the current row. Each value is formatted with
                    // six decimals.
                    foreach (Tuple<string, string, string> t in aFormulas)
                    {
                        var strEval = t.Item3.Trim();
                        while (true)
                        {
                            // The loop ends when Between returns an empty string, so only names
                            // that are non-blank after trimming are substituted. Example:
                            // "#ColRate#*2" with a rate of 5 becomes "5.000000*2".
                            var strCalc = strEval.Between("#", "#").Trim();
                            if (strCalc == "")
                            {
                                break;
                            }
                            var strValue = "";
                            if (strCalc.Left(3) == "txt")
                            {
                                strValue = ((ZalverioTextBox)base.Controls[strCalc]).Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                strValue = grdPurc.CurrentRow.Cells[strCalc].Value.ToDouble().ToString("0.000000");
                            }
                            // Replace uses the untrimmed text between the markers, so a
                            // placeholder with spaces inside is still matched exactly. The trimmed
                            // name is used only for the lookup.
                            strEval = strEval.Replace("#" + strEval.Between("#", "#") + "#", strValue);
                        }
                        // A target column formatted "N0" always receives the evaluated result.
                        // Other columns are evaluated unless the text is NOCHANGE, in which case
                        // their value is kept and the column name is recorded instead. Only the
                        // last such column is remembered.
                        if (grdPurc.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            var nValue = BaseClass.Evaluate(strEval, false).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = nValue;
                        }
                        else if (strEval != "NOCHANGE")
                        {
                            var nValue = BaseClass.Evaluate(strEval, false).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = nValue;
                        }
                        else if (strEval == "NOCHANGE")
                        {
                            strNoChanged = t.Item1;
                        }
                    }
                    // Finds the RateApp combo row matching the row's rate basis, ignoring case.
                    // Its FldName names the quantity column that the rate is charged on.
                    var nRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    DataGridViewComboBoxCell oRate = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                    DataRowView drSelRate = (from p in oRate.Items.Cast<DataRowView>()
                                             where p.Row["RateApp"].Tostring().Trim().ToUpper() == nRateApp.ToUpper()
                                             select p)
                        .SingleOrDefault();
                    var nFAmt = 0.0;
                    if (drSelRate != null)
                    {

                        string strFld = drSelRate["FldName"].Tostring().Trim().ToUpper();
                        // nRatePer divides every quantity before it is multiplied by the rate. It
                        // is RatePerUnit when that column is visible, and otherwise 1; a 0 becomes
                        // 1. Example: a rate of 50 per 10 units on 30 units gives 30 / 10 × 50 =
                        // 150.
                        var nRatePer = 1.0;
                        if (ColRatePerUnit.Visible)
                        {
                            nRatePer = ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).RatePerUnit.ToDouble();
                        }
                        if (nRatePer == 0)
                        {
                            nRatePer = 1;
                        }
                        var nRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                        // Case basis: Amt = cases / nRatePer × rate, and the free amount uses free
                        // cases. When net pieces are shown and both the item NetPcs and the rate
                        // are non-zero, Amt is replaced by rate / item NetPcs × row NetPcs.
                        // Example: 240 / 24 × 70 gives 700.
                        if (strFld == colPCase.Name.ToUpper())
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).RateAppOnField = colPCase.DataPropertyName.Tostring();
                            // Amt is rewritten only for a positive rate. With a rate of 0 the cell
                            // keeps its previous amount, while nFAmt still becomes 0.
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (ColNetPcs.Visible && nNetPcs != 0 && nRate != 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(nRate / nNetPcs * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (strFld == ColBox.Name.ToUpper())
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).RateAppOnField = ColBox.DataPropertyName.Tostring();
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (ColNetPcs.Visible && nPcsPerBox != 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(nRate / nPcsPerBox * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (strFld == ColPcs.Name.ToUpper())
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).RateAppOnField = ColPcs.DataPropertyName.Tostring();
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (strFld == ColNetPcs.Name.ToUpper())
                        {
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value.ToDouble() / nRatePer * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }
                    // dAmt is the line amount read back from the cell, whichever branch set it. It
                    // is the base for every add-on, discount and tax step below. nFAmt is stored
                    // as the free amount.
                    var dAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Amt = dAmt;
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FAmt = nFAmt;

                    // Each adjustment pair works both ways. If the amount cell was the one edited,
                    // the percent is derived from it; otherwise the amount is derived from the
                    // percent. Example: AddPer 5 on 1000 gives AddAmt 50, and an edited AddAmt of
                    // 50 gives AddPer 5. Results are written to the detail object only.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColAddAmt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).AddPer = Math.Round(nAmt * 100 / dAmt, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).AddPer = 0;
                        }
                    }
                    else
                    {
                        var nAddPer = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (dAmt > 0 && nAddPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).AddAmt = Math.Round(dAmt * nAddPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }


                    // The first discount follows the same rule as the add-on. It applies to dAmt
                    // itself and only for positive amounts and percents.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDiscAmt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscPer = Math.Round(nAmt * 100 / dAmt, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        var nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (dAmt > 0 && nDiscPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt = Math.Round(dAmt * nDiscPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }


                    // The second discount is taken on the amount left after the first. Example:
                    // 1000 less a DiscAmt of 100 leaves 900, and 5% of that is 45. Non-zero,
                    // including negative, values are accepted. The percent is rounded to 5 places
                    // before use.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDisc1Amt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nAmt != 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Per = Math.Round(nAmt * 100 / (dAmt - ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        var nDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (dAmt > 0 && nDisc1Per != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((dAmt - ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * nDisc1Per / 100), 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }

                    // The third discount is taken on the amount left after the first two. Example:
                    // 1000 − (100 + 45) = 855, and 2% of that is 17.1.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDisc2Amt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nAmt != 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc2Per = Math.Round(nAmt * 100 / (dAmt - (((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        var nDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (dAmt > 0 && nDisc2Per != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((dAmt - (((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble()))) * nDisc2Per / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    // Taxable amount = line amount + add-on − all three discounts. Example: 1000 +
                    // 50 − 100 − 45 − 17.1 gives 887.9.
                    dAmt = Math.Round(dAmt + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    var bdAmt = Math.Round(dAmt + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // When lFreePcsGst is off, the free amount is zeroed, so the free SGST, CGST
                    // and IGST amounts below become 0.
                    if (lFreePcsGst == false)
                    {
                        nFAmt = 0;
                    }
                    // With inclusive tax, the taxes are taken back out of the taxable amount.
                    // Without petrol cess, one divisor (100 + VAT% + cess%) / 100, rounded to 4
                    // places, is used. Example: 1180 with 18% VAT and no cess gives 1180 / 1.18 =
                    // 1000.
                    if (lInclusiveVat && dAmt > 0)
                    {
                        var nDiv = 0.0;
                        if (lPetrolCess == false)
                        {
                            nDiv = Math.Round((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100, 4);
                            dAmt = Math.Round(dAmt / nDiv, 2);
                        }
                        else
                        {
                            // With petrol cess, cess is removed first and VAT second, each by its
                            // own divisor, matching the cess-on-VAT order used further down.
                            nDiv = Math.Round((100 + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100, 4);
                            dAmt = Math.Round(dAmt / nDiv, 2);
                            nDiv = Math.Round((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()) / 100, 4);
                            dAmt = Math.Round(dAmt / nDiv, 2);
                        }
                        // The GST divisor is applied only when the three GST percents add up to
                        // more than 0. Here the free amount is divided too, whereas the VAT and
                        // cess divisors never touch it.
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nDiv = Math.Round((100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100, 4);
                            dAmt = Math.Round(dAmt / nDiv, 2);
                            nFAmt = Math.Round(nFAmt / nDiv, 2);
                        }
                    }

                    // The VAT pair is skipped entirely when a formula marked the VAT amount column
                    // NOCHANGE, so its value is kept as it is.
                    if (ColVatAmt.Name != strNoChanged)
                    {
                        if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColVatAmt.Name)
                        {
                            var nAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                            if (nAmt > 0 && dAmt != 0)
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).VatPer = Math.Round(nAmt * 100 / dAmt, 2);
                            }
                            else
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).VatPer = 0;
                            }
                        }
                        else
                        {
                            var nVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                            if (dAmt > 0 && nVatPer > 0)
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).VatAmt = Math.Round(dAmt * nVatPer / 100, 2);
                            }
                            else
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).VatAmt = 0;
                            }
                        }
                    }
                    // Cess is normally taken on the taxable amount. With lPetrolCess it is taken
                    // on that amount plus VAT. Example: 1000 + 200 VAT at 5% cess gives 60.
                    var dVatAmt = dAmt;
                    if (lPetrolCess)
                    {
                        dVatAmt = dAmt + ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).VatAmt.ToDouble();
                    }

                    // When the cess amount column is marked NOCHANGE, the cess amount is taken
                    // from the item's SpCessPer field as a fixed value and the percent is worked
                    // back. Example: 30 on a taxable amount of 600 gives 5%.
                    if (ColCessAmt.Name != strNoChanged)
                    {
                        if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCessAmt.Name)
                        {
                            var nAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                            if (nAmt > 0 && dVatAmt != 0)
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessPer = Math.Round(nAmt * 100 / dVatAmt, 2);
                            }
                            else
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessPer = 0;
                            }
                        }
                        else
                        {
                            var nCessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                            if (dVatAmt > 0 && nCessPer > 0)
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessAmt = Math.Round(dVatAmt * nCessPer / 100, 2);
                            }
                            else
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessAmt = 0;
                            }
                        }
                    }
                    else
                    {
                        // Repeats the combo lookup above, including the fallback from
                        // SingleOrDefault to FirstOrDefault, to find the selected item's row for
                        // SpCessPer.
                        var nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                        DataGridViewComboBoxCell cmb = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                        DataRowView drSelected = null;
                        try
                        {

                            drSelected = cmb.Items.Cast<DataRowView>()
                                .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                                .SingleOrDefault();
                        }
                        catch (Exception ex)
                        {
                            drSelected = cmb.Items.Cast<DataRowView>()
                                .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                                .FirstOrDefault();
                        }
                        if (drSelected != null)
                        {
                            var nCessAmt = drSelected["SpCessPer"].ToDouble();
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessAmt = nCessAmt;
                            if (nCessAmt > 0 && dAmt > 0)
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessPer = Math.Round(nCessAmt * 100 / dAmt, 2);
                            }
                            else
                            {
                                ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CessPer = 0;
                            }
                        }
                    }

                    // GST percents are kept to 3 decimals and amounts to 2. The free-quantity GST
                    // amounts are computed only when the percent drives the result; when the SGST
                    // amount itself was edited, FSGstAmt keeps its previous value.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColSGstAmt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SGstPer = Math.Round(nAmt * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        var nSGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (dAmt > 0 && nSGstPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SGstAmt = Math.Round(dAmt * nSGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                        if (nFAmt > 0 && nSGstPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FSGstAmt = Math.Round(nFAmt * nSGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FSGstAmt = 0;
                        }
                    }

                    // CGST follows the same rule as SGST, with the same 3-decimal percent and the
                    // free amount computed only on the percent path.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCGstAmt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CGstPer = Math.Round(nAmt * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        var nCGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (dAmt > 0 && nCGstPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CGstAmt = Math.Round(dAmt * nCGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                        if (nFAmt > 0 && nCGstPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FCGstAmt = Math.Round(nFAmt * nCGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FCGstAmt = 0;
                        }
                    }
                    // IGST follows the same rule as SGST and CGST.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColIGstAmt.Name)
                    {
                        var nAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && dAmt != 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).IGstPer = Math.Round(nAmt * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        var nIGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (dAmt > 0 && nIGstPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).IGstAmt = Math.Round(dAmt * nIGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                        if (nFAmt > 0 && nIGstPer > 0)
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FIGstAmt = Math.Round(nFAmt * nIGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).FIGstAmt = 0;
                        }
                    }
                    // The VAT base and the GST base both receive the taxable amount, after any
                    // inclusive-tax back-out.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = dAmt;
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).VatGAmt = dAmt;
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = dAmt;
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).GstGAmt = dAmt;
                    var dGAmt = 0.0;
                    // With inclusive tax, the gross amount is amount + add-on − discounts, because
                    // the taxes are already inside the amount. Otherwise VAT, cess, SGST, CGST,
                    // IGST and the free GST amounts are added on top. Both forms read the grid
                    // cells rather than the local figures.
                    if (lInclusiveVat)
                    {
                        dGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        dGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColFSGstAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColFCGstAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColFIGstAmt.Name].Value.ToDouble() +
                                   grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                                   grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                   grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = dGAmt;
                    ((PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).GAmt = dGAmt;
                    // The second pass works from the cells and object values written in the first.
                    // After it, the loop ends.
                    nCnt = nCnt + 1;
                } while (nCnt < 2);
                // Called once, after both passes, followed by the footer totals.
                UpdateValues();
                CallFooterTotal();
            }
        }

        #endregion
    }
}
