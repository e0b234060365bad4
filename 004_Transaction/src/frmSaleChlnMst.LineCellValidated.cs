/*
 * Recalculates one line of the sale challan detail grid after a cell has been validated. It
 * returns early while saving, cancelling, viewing, or when there is no current detail or row;
 * otherwise it drops a trailing placeholder detail and warns when an item is repeated. When the
 * current cell is in edit mode, or is a read-only ZalverioComboColumn cell, it does the main work.
 * It resolves a typed batch number to a LotMst id, inserting the batch if the user agrees, and
 * fills the expiry date from purchase detail. It derives pack, box and net-piece quantities, then
 * runs the configured formulas and the amount, discount, tax, cess and GST arithmetic twice.
 * Results go both to grid cells and to the bound SaleChlnDet in bindingSourceDet.Current, so the
 * grid's current row and that object must refer to the same line. Footer and currency totals are
 * refreshed last.
 */
namespace Transaction
{
    using Liabrary;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using Transaction.Models;
    using SaleChlnMst = Transaction.Models.SaleChlnMst;

    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        #region EVENTS

        /// <summary>
        /// Handler for grdPurc.CellValidated. Almost all of the work reads grdPurc.CurrentCell and
        /// grdPurc.CurrentRow rather than the event arguments; e is used only for the row check and
        /// the read-only item column check.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            {
                int nItemId;
                int nCurRow;

                // The Checked state of the btnSave and btnCancel toolbar buttons acts as a flag
                // here. While either one is set, no recalculation, database access or message box
                // runs.
                if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                    return;
                }

                // A VIEW-mode form or a missing bound detail has nothing to recalculate.
                if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                {
                    return;
                }

                // Every later step dereferences CurrentRow, so a grid with no current row stops
                // here.
                if (grdPurc.CurrentRow == null)
                {
                    return;
                }

                //while entring in last row, empty row added as keeps on add ne rows as next rows are not added so this code
                var nValidColIndex = grdPurc.CurrentCell.ColumnIndex;
                // This runs only when the binding source holds exactly as many items as the
                // model's SaleChlnDet list and a row above the last one was validated. If that
                // last grid row is the new-row placeholder, the last detail object is removed from
                // the model. Example: 5 details, validating row 2, so nLastRow is 4; if row 4
                // IsNewRow, the list shrinks to 4.
                if (bindingSourceDet.Count == SaleChlnmst.SaleChlnDet.Count)
                {
                    var nLastRow = bindingSourceDet.Count - 1;
                    if (e != null && e.RowIndex < nLastRow)
                    {
                        if (grdPurc.Rows[nLastRow].IsNewRow)
                        {
                            var DetRow = SaleChlnmst.SaleChlnDet.LastOrDefault();
                            SaleChlnmst.SaleChlnDet.Remove(DetRow);
                        }
                    }
                }

                // A read-only cell in the ItemId or ItemCode column triggers cboGridItemUpdate(0)
                // before any other processing.
                if (grdPurc.CurrentCell.ReadOnly)
                {
                    if (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                    {
                        cboGridItemUpdate(0);
                    }
                }

                // lSameItemAlert switches on the duplicate-item warning, which only runs when the
                // ItemId column was validated and the grid has more than one row.
                if (lSameItemAlert)
                {
                    //if item is repeated in query then alert so check row count of grid
                    if (grdPurc.Columns[nValidColIndex].Name == ColItemId.Name && grdPurc.Rows.Count > 1)
                    {
                        nCurRow = grdPurc.CurrentRow.Index;
                        nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
                        // Scans every grid row for the same ItemId value and skips the current row
                        // by index, so a row never matches itself.
                        var DetRow = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault();
                        if (DetRow != null)
                        {
                            // This is a warning only: the repeated row is kept and processing
                            // carries on.
                            MessageBox.Show("This Item already In current transaction", "Billing Desk");
                        }
                    }
                }
            }

            // This reads as (read-only and a ZalverioComboColumn) or the cell is in edit mode,
            // because && binds tighter than ||.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode)
            {
                // The batch lookup runs only while the LotId cell is being edited with its
                // drop-down list not open, that is, when a batch number was typed rather than
                // picked.
                if (grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name && ColLotId.OpenList == false)
                {
                    // EditedFormattedValue holds the text typed so far, which is not yet committed
                    // to the cell Value. Blank text skips the lookup entirely.
                    var sLotNo = Extension.Tostring(grdPurc.CurrentCell.EditedFormattedValue).Trim();
                    if (sLotNo != "")
                    {
                        // The loop runs at most twice when the user agrees to add a batch. The
                        // first pass finds nothing, the row is inserted, and continue repeats the
                        // lookup, which then finds the new row and assigns its id. Answering No,
                        // or finding a row, ends the loop. A found LotId of 0 assigns nothing.
                        while (true)
                        {
                            using (var dtLot = new DataTable())
                            {
                                // LotMst is read from the GlobalVars.gComDatabase database. The
                                // lot number is matched exactly after v2c("C") is applied, and a
                                // null LotNo is compared as an empty string.
                                var sLotQry = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst where isnull(LotNo,'') = " + sLotNo.v2c("C");
                                BaseClass.FillTable(dtLot, sLotQry);
                                if (dtLot.Rows.Count == 0)
                                {
                                    // Answering anything but Yes leaves the detail's LotId
                                    // untouched and skips the insert.
                                    if (MessageBox.Show(this, "Batch Not found.\nAdd In Master ?", "Alert Box", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                        break;
                                    }
                                    // The insert sets only LotNo. LotId is read back by a second
                                    // query on the same number, because the insert returns no id.
                                    var sLotDt = "Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo) Values(" + sLotNo.v2c("C") + ")";
                                    BaseClass.ExecuteSQL(sLotDt);
                                    using (var DT = new DataTable())
                                    {
                                        var sSql = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst Where isnull(LotNo,'') = " + sLotNo.v2c("C");
                                        BaseClass.FillTable(DT, sSql);
                                        if (DT.Rows.Count > 0)
                                        {
                                            // The new LotId is handed to BaseClass.UpdateInCurrent
                                            // with the table and key column names.
                                            BaseClass.UpdateInCurrent("LotMst", "LotId", DT.Rows[0]["LotId"].ToInt32());
                                        }
                                    }
                                    // The ColLotId list is refilled after the insert so that the
                                    // new batch is among its items before the loop assigns its id.
                                    UnitOfWork uow = new UnitOfWork();
                                    uow.FillCombo(null, this.ColLotId);
                                    continue;
                                }
                                else if (dtLot.Rows[0]["LotId"].ToInt32() > 0)
                                {
                                    ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).LotId = dtLot.Rows[0]["LotId"].ToInt32();
                                }
                            }
                            // This is reached once a row was found, whether or not its LotId was
                            // positive, and ends the lookup.
                            break;
                        }
                    }

                    // The expiry date is filled only when item, sub-group and lot are all positive
                    // and ExpDt is blank, so an expiry already entered is never replaced. PurcDet
                    // is read from the GlobalVars.gCurDatabase database, and the first row
                    // returned is used.
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && Extension.Tostring(grdPurc.CurrentRow.Cells[ColExpDt.Name].Value).Trim() == "")
                    {
                        using (var DT = new DataTable())
                        {
                            var sSql = "Select isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString() + " And isnull(ItemSubGrpId,0) = " + grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32().ToString() + " And isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString();
                            BaseClass.FillTable(DT, sSql);
                            if (DT.Rows.Count > 0)
                            {
                                ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ExpDt = Extension.Tostring(DT.Rows[0]["ExpDt"]).Trim();
                                // The expiry is written both to the bound detail and to the cell,
                                // so the grid shows it at once.
                                grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = Extension.Tostring(DT.Rows[0]["ExpDt"]).Trim();
                            }
                        }
                    }
                }

                // If an item is chosen, RateApp is blank and the grid names a default rate column
                // in m_DefRateAppName, RateApp takes that column's header text. The RateApp lookup
                // later matches against this text.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && Extension.Tostring(grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue).Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // A serial number of 0 becomes the 1-based row position. For example, the third
                // row gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                // After Pcs is edited, PackPer becomes Pcs divided by PCase when the PCase column
                // is visible, otherwise Pcs divided by Box, rounded to 6 places. Example: Pcs 24
                // and PCase 4 give 6. Both values must be above zero, which avoids division by
                // zero.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    if (this.colPCase.Visible)
                    {
                        if (grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble() > 0D)
                        {
                            grdPurc.CurrentRow.Cells[this.ColPackPer.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble(), 6);
                        }
                    }
                    else
                    {
                        if (grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble() > 0D)
                        {
                            grdPurc.CurrentRow.Cells[this.ColPackPer.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble(), 6);
                        }
                    }
                }

                // These item quantities stay 0 unless the item's row is found in the ItemId combo
                // list below. The NetPcs and amount steps use them.
                double ItemNetPcs = 0;
                double ItemPcsPerBox = 0;
                double ItemBoxPerCase = 0;

                var sMeasType = Extension.Tostring(grdPurc.CurrentRow.Cells[this.ColType.Name].Value).Trim().ToUpper();
                // For measure types L and I, the FCase, FBox and FPcs cells are read as length,
                // width and height, and PCase as the piece count, instead of as free quantities.
                // Box is then overwritten with the computed result in both the cell and the
                // detail, and becomes 0 if any input is not above zero.
                if (sMeasType == "L" || sMeasType == "I")
                {
                    var fLen = grdPurc.CurrentRow.Cells[this.ColFCase.Name].Value.ToDouble();
                    var fWidth = grdPurc.CurrentRow.Cells[this.ColFBox.Name].Value.ToDouble();
                    var fHeight = grdPurc.CurrentRow.Cells[this.ColFPcs.Name].Value.ToDouble();
                    var nPcsInPack = grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble();
                    double Result = 0;

                    if (fLen > 0 && fWidth > 0 && fHeight > 0 && nPcsInPack > 0)
                    {
                        if (sMeasType == "L")
                        {
                            // Example for type L: 12 × 6 × 2 = 144, divided by 144 gives 1, times
                            // 10 pieces gives a Box of 10.
                            Result = Math.Round((((fLen * fWidth) * fHeight) / 144 * nPcsInPack), 3);
                        }
                        else if (sMeasType == "I")
                        {
                            // Example for type I: 12 × 12 × 12 = 1728, divided by 1728 gives 1,
                            // times 5 pieces gives a Box of 5.
                            Result = Math.Round((((fLen * fWidth) * fHeight) / 1728 * nPcsInPack), 3);
                        }
                    }
                    grdPurc.CurrentRow.Cells[this.ColBox.Name].Value = Result;
                    ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Box = Result;
                }

                // Looks up the chosen item's DataRowView among the ItemId combo cell's items, to
                // read its per-case and per-box piece counts.
                if (grdPurc.CurrentRow != null && grdPurc.Columns.Count > 0)
                {
                    if (grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
                    {
                        var nItemId = grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32();
                        DataGridViewComboBoxCell Cell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[this.ColItemId.Name] as DataGridViewComboBoxCell;
                        DataRowView fnd = null;
                        try
                        {
                            // SingleOrDefault throws when more than one item row shares the
                            // ItemId. The catch then takes the first match instead.
                            fnd = Cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                        }
                        catch (Exception)
                        {
                            fnd = Cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                        }

                        if (fnd != null)
                        {
                            // The NetPcs and PcsPerBox columns of the item row feed the net-piece
                            // formula and the NetPcs-based amount override.
                            ItemNetPcs = fnd["NetPcs"].ToDouble();
                            ItemPcsPerBox = fnd["PcsPerBox"].ToDouble();
                            ItemBoxPerCase = fnd["BoxPerCase"].ToDouble();
                        }
                    }
                }

                // An empty name means there is no current cell, and that skips the net-piece step.
                var sCurColName = "";
                if (grdPurc.CurrentCell != null)
                {
                    sCurColName = grdPurc.CurrentCell.OwningColumn.Name;
                }

                if (sCurColName != "")
                {
                    if (this.ColNetPcs.Visible)
                    {
                        // Net pieces are recalculated only when the NetPcs column is visible and
                        // the edited column is one of the item or quantity columns listed here. A
                        // change in any of these can change the total.
                        if (sCurColName == this.colPCase.Name || sCurColName == this.ColItemCode.Name || sCurColName == this.ColItemId.Name || sCurColName == this.ColBox.Name || sCurColName == this.ColPcs.Name || sCurColName == this.ColFBox.Name || sCurColName == this.ColFCase.Name || sCurColName == this.ColFPcs.Name)
                        {
                            double fCase = grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble();
                            double fBox = grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble();
                            double fFCase = grdPurc.CurrentRow.Cells[this.ColFCase.Name].Value.ToDouble();
                            double fFBox = grdPurc.CurrentRow.Cells[this.ColFBox.Name].Value.ToDouble();
                            double fPcs = grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble();
                            double fFPcs = grdPurc.CurrentRow.Cells[this.ColFPcs.Name].Value.ToDouble();

                            // When ColType is visible, the F columns may hold dimensions rather
                            // than free quantities, and net pieces are left as they are.
                            if (!this.ColType.Visible)
                            {
                                // Example: NetPcs 12 per case, 2 cases, 6 pieces per box, 1 box
                                // and 3 loose pieces give 24 + 6 + 3 = 33.
                                grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value = Math.Round(ItemNetPcs * fCase + ItemPcsPerBox * fBox + fPcs, 2);
                                // Free net pieces are worked out only when some free quantity was
                                // entered.
                                if (fFPcs > 0 || fFCase > 0 || fFBox > 0)
                                {
                                    // Uses the same formula with FCase, FBox and FPcs. With NetPcs
                                    // 12, 1 free case and 2 free pieces, the result is 14.
                                    grdPurc.CurrentRow.Cells[this.ColFNetPcs.Name].Value = Math.Round(ItemNetPcs * fFCase + ItemPcsPerBox * fFBox + fFPcs, 2);
                                }
                            }
                        }
                    }
                }

                #region AMOUNT CALCULATIOn CODE

                // TWICE TO HANDLE VAT % OR VAT AMT ENTERED / OR CALCULATED THROUGH AMT BELOW, SO IT RECALCULATE AND SET VAT % OR AMT

                var nFAmt = 0D;

                // The second pass reads the cells again, so values the first pass stored are used
                // as inputs. nFAmt is reset at the start of each pass.
                for (var nPass = 0; nPass < 2; nPass++)
                {
                    // Each entry in aFormulas names a target column in Item1 and formula text in
                    // Item3. Every #name# token is replaced with a number, and the resulting
                    // expression is passed to BaseClass.Evaluate.
                    foreach (var varFormul in aFormulas)
                    {
                        var strFormula = varFormul.Item3.Trim();
                        // Each loop replaces one token, and the loop ends when no #…# pair
                        // remains. Names starting with txt are read from a ZalverioTextBox on the
                        // form; all others are read from the current row's cell of that name.
                        while (true)
                        {
                            //Replace Formula of all field values []
                            var sFormula = Extension.Between(strFormula, "#", "#").Trim();
                            if (sFormula == "")
                            {
                                break;
                            }
                            var sStringMultiple = "";
                            if (sFormula.Left(3) == "txt")
                            {
                                sStringMultiple = Extension.ToDouble(((ZalverioTextBox)this.Controls[sFormula]).Text).ToString("0.000000");
                            }
                            else
                            {
                                sStringMultiple = Extension.ToDouble(grdPurc.CurrentRow.Cells[sFormula].Value).ToString("0.000000");
                            }
                            // Values are formatted to 6 decimals before replacement. Example:
                            // "#A#*#B#" with A = 10 and B = 3 becomes "10.000000*3.000000", which
                            // evaluates to 30. Every occurrence of the same token is replaced at
                            // once.
                            strFormula = strFormula.Replace("#" + Extension.Between(strFormula, "#", "#") + "#", sStringMultiple);
                        }
                        if (Extension.Tostring(grdPurc.Columns[varFormul.Item1].DefaultCellStyle.Format).Trim() == "N0")
                        {
                            double varFormulaValue = Extension.ToDouble(BaseClass.Evaluate(strFormula));
                            grdPurc.CurrentRow.Cells[varFormul.Item1].Value = varFormulaValue;
                        }
                        else
                        {
                            double varFormulaValue = Extension.ToDouble(BaseClass.Evaluate(strFormula));
                            grdPurc.CurrentRow.Cells[varFormul.Item1].Value = varFormulaValue;
                        }
                    }

                    // Finds the RateApp list entry whose name matches the row's RateApp text,
                    // ignoring case and surrounding spaces. Its FldName column names the quantity
                    // column that the rate is charged on.
                    var RateApp = Extension.Tostring(grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value).Trim();
                    DataGridViewComboBoxCell Cell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name] as DataGridViewComboBoxCell;
                    DataRowView fnd = Cell.Items.Cast<DataRowView>().Where(p => Extension.Tostring(p.Row["RateApp"]).Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();

                    //Calculation based on "Per Unit Rate"
                    //Start //
                    nFAmt = 0D;

                    // With no matching entry, the Amt cell keeps whatever value it had and nFAmt
                    // stays 0.
                    if (fnd != null)
                    {
                        var sFldName = Extension.Tostring(fnd["FldName"]).Trim().ToUpper();
                        var RatePerUnit = 1D;

                        // RatePerUnit is read from the detail only when its column is visible. A
                        // value of 0 is treated as 1, so it can always be used as a divisor.
                        if (ColRatePerUnit.Visible)
                        {
                            RatePerUnit = ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).RatePerUnit.ToDouble();
                        }

                        if (RatePerUnit == 0D)
                        {
                            RatePerUnit = 1D;
                        }

                        var DefaultRate = grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble();

                        // FldName is compared with the upper-cased column names. Each branch sets
                        // the Amt cell from the paid quantity and nFAmt from the matching free
                        // quantity. Example: 30 pieces, RatePerUnit 10 and Rate 5 give 30 / 10 × 5
                        // = 15.
                        if (sFldName == this.colPCase.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[this.ColFCase.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            //Amount is calculated on Netpcs for few customer so condition below
                            if (this.ColNetPcs.Visible && ItemNetPcs != 0D)
                            {
                                // When the NetPcs column is visible and the item has pieces per
                                // case, the rate is spread over net pieces. Example: rate 120 per
                                // case, 12 pieces per case and 33 net pieces give 10 × 33 = 330.
                                grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(DefaultRate / ItemNetPcs * grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                            }

                        }
                        else if (sFldName == this.ColBox.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[this.ColFBox.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            if (this.ColNetPcs.Visible && ItemPcsPerBox != 0D)
                            {
                                // Uses the same override with pieces per box. Example: rate 60 per
                                // box, 6 pieces per box and 33 net pieces give 330.
                                grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(DefaultRate / ItemPcsPerBox * grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                            }

                        }
                        else if (sFldName == this.ColPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[this.ColFPcs.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);

                        }
                        else if (sFldName == this.ColNetPcs.Name.ToUpper())
                        {
                            // Rating on NetPcs uses the FNetPcs column for the free amount.
                            grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            nFAmt = Math.Round(grdPurc.CurrentRow.Cells[this.ColFNetPcs.Name].Value.ToDouble() / RatePerUnit * grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                        }
                    }

                    //End //

                    var Amt = grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble();
                    ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Amt = Amt;

                    // Each discount, VAT, cess and GST pair works the same way. If the user edited
                    // the amount column, the percentage is derived from it; otherwise the amount
                    // is derived from the percentage. Example: Amt 1000 with DiscAmt 50 gives
                    // DiscPer 5.
                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColDiscAmt.Name)
                    {
                        var fDiscAmt = grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble();
                        if (fDiscAmt > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = Math.Round(fDiscAmt * 100 / Amt, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        // DiscPer is rounded to 2 places and used only when both it and Amt are
                        // above zero; otherwise DiscAmt is set to 0.
                        var fDiscPer = Math.Round(grdPurc.CurrentRow.Cells[this.ColDiscPer.Name].Value.ToDouble(), 2);
                        if (Amt > 0 && fDiscPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt = Math.Round(Amt * fDiscPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }
                    // Disc1 is applied to Amt less DiscAmt, so the discounts cascade. Unlike
                    // DiscAmt, any nonzero value is accepted here, including a negative one.
                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColDisc1Amt.Name)
                    {
                        var fDisc1Amt = grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble();
                        if (fDisc1Amt != 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = Math.Round(fDisc1Amt * 100 / (Amt - ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        // Disc1Per is rounded to 5 places, not 2, before it is applied.
                        var fDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[this.ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (Amt > 0 && fDisc1Per != 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Amt = Math.Round((Amt - ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * fDisc1Per / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    // Disc2 is applied to Amt less DiscAmt and Disc1Amt. Example: Amt 1000 at 10%
                    // gives 100; 5% of 900 gives 45; 2% of 855 gives 17.10; the taxable Amt below
                    // becomes 837.90.
                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColDisc2Amt.Name)
                    {
                        var fDisc2Amt = grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble();
                        if (fDisc2Amt != 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Per = Math.Round(fDisc2Amt * 100 / (Amt - (((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        var fDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[this.ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (Amt > 0 && fDisc2Per != 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Amt = Math.Round((Amt - (((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * fDisc2Per / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }

                    //--  VATABLE AMT SHOWN IN ROW BY MINUS 
                    Amt = Math.Round(Amt - (((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    //not Allow free pcs gst
                    if (!lFreePcsGst || Extension.Tostring(textFreePcs.Text).Trim().ToUpper() == "N")
                    {
                        // Because every free GST amount needs nFAmt above zero, zeroing it here
                        // also sets FSGstAmt, FCGstAmt and FIGstAmt to 0 in the percentage
                        // branches.
                        nFAmt = 0;
                    }

                    // In inclusive mode, the discounted Amt already contains tax, so the tax is
                    // divided back out before any tax is calculated. An Amt of 0 or less skips
                    // this step.
                    if (lInclusiveVat)
                    {
                        if (Amt > 0)
                        {
                            var vGstAmt = 0D;

                            if (!lPetrolCess)
                            {
                                // Without petrol cess, VAT and cess are removed in one division.
                                // Example: 1120 with VAT 12 and cess 0 divides by 1.12 to give
                                // 1000.
                                vGstAmt = (100 + (grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble())) / 100;
                                Amt = Math.Round(Amt / vGstAmt, 2);
                            }
                            else
                            {
                                // With petrol cess, the cess factor and then the VAT factor are
                                // removed separately at 4 decimals. This matches the cess base
                                // below, which is Amt plus VatAmt.
                                vGstAmt = Math.Round((100 + grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble()) / 100, 4);
                                Amt = Math.Round(Amt / vGstAmt, 4);
                                vGstAmt = Math.Round((100 + grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble()) / 100, 4);
                                Amt = Math.Round(Amt / vGstAmt, 4);
                            }
                            // GST is removed only when some GST rate is set. Example: 1180 with
                            // SGST 9 and CGST 9 divides by 1.18 to give 1000. The free amount
                            // nFAmt is divided by the GST factor only.
                            if (grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble() > 0)
                            {
                                vGstAmt = Math.Round((100 + grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble()) / 100, 4);
                                Amt = Math.Round(Amt / vGstAmt, 2);
                                nFAmt = Math.Round(nFAmt / vGstAmt, 2);
                            }
                        }
                    }

                    //--  VAT

                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColVatAmt.Name)
                    {
                        // VatPer is derived over the taxable Amt. Example: a VatAmt of 50 on an
                        // Amt of 1000 gives 5.
                        var fVatAmt = grdPurc.CurrentRow.Cells[this.ColVatAmt.Name].Value.ToDouble();
                        if (fVatAmt > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatPer = Math.Round(fVatAmt * 100 / Amt, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        // VatPer is rounded to 2 places, and VatAmt is 0 unless both Amt and the
                        // rate are above zero.
                        var fVatPer = Math.Round(grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble(), 2);
                        if (Amt > 0 && fVatPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatAmt = Math.Round(Amt * fVatPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    //==== TOTAL AFTER DISC FROM AMT  before GST -CESS
                    var fVatGAmt = Amt;
                    //++ CALCULATE CESS  BEFORE GST BASED ON TOTAL AFTER DISC AMT AND VAT AMT 
                    if (lPetrolCess)
                    {
                        // With petrol cess, cess is charged on the taxable amount plus VAT.
                        // Example: Amt 1000 with 20% VAT gives a base of 1200, and 5% cess on that
                        // is 60.
                        fVatGAmt = Amt + ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatAmt.ToDouble();
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColCessAmt.Name)
                    {
                        //++ BASED ON TAXABLE AMOUNT + TAX AMOUNT
                        var fGCessAmt = grdPurc.CurrentRow.Cells[this.ColCessAmt.Name].Value.ToDouble();
                        if (fGCessAmt > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessPer = Math.Round(fGCessAmt * 100 / fVatGAmt, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        // The cess amount is computed only when Amt itself is above zero, although
                        // it is charged on fVatGAmt.
                        var fGCessPer = Math.Round(grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble(), 2);
                        //++ BASED ON TOTAL AFTER DISC AMT AND VAT AMT  + DCESS  PERCENT
                        if (Amt > 0 && fGCessPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessAmt = Math.Round(fVatGAmt * fGCessPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    //--  SGST CALCULATION
                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColSGstAmt.Name)
                    {
                        // GST percentages are rounded to 3 places, not 2. When a GST amount column
                        // is the one edited, the free GST amounts are not recalculated and keep
                        // their earlier values.
                        var fGSTAmt = grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble();
                        if (fGSTAmt > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstPer = Math.Round(fGSTAmt * 100 / Amt, 3);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        var fGSTPer = Math.Round(grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble(), 3);
                        //++ BASED ON TOTAL AFTER DISC AMT + GST  PERCENT 
                        if (Amt > 0 && fGSTPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstAmt = Math.Round(Amt * fGSTPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                        // The free-quantity GST uses the same rate on nFAmt. Example: an nFAmt of
                        // 100 at 9% gives 9.
                        if (nFAmt > 0 && fGSTPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FSGstAmt = Math.Round(nFAmt * fGSTPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FSGstAmt = 0;
                        }
                    }

                    //--  CGST CALCULATION
                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColCGstAmt.Name)
                    {
                        // CGST follows the SGST rules: the percentage is derived from an edited
                        // amount over Amt, and rounded to 3 places.
                        var fGSTAmt = grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble();
                        if (fGSTAmt > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstPer = Math.Round(fGSTAmt * 100 / Amt, 3);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        // CGST amount comes from the percentage on the taxable Amt, and is 0
                        // unless both values are above zero.
                        var fGSTPer = Math.Round(grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble(), 3);
                        //++ BASED ON TOTAL AFTER DISC AMT + GST  PERCENT 
                        if (Amt > 0 && fGSTPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstAmt = Math.Round(Amt * fGSTPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                        // Free CGST is set to 0 whenever nFAmt is 0, which includes the case where
                        // free-piece GST is not allowed.
                        if (nFAmt > 0 && fGSTPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FCGstAmt = Math.Round(nFAmt * fGSTPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FCGstAmt = 0;
                        }
                    }

                    //--  IGST CALCULATION
                    if (grdPurc.CurrentCell.OwningColumn.Name == this.ColIGstAmt.Name)
                    {
                        // IGST follows the same rules: the percentage is derived from an edited
                        // amount over Amt.
                        var fGSTAmt = grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble();
                        if (fGSTAmt > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstPer = Math.Round(fGSTAmt * 100 / Amt, 3);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        // IGST amount comes from the percentage on the taxable Amt, rounded to 2
                        // places.
                        var fGSTPer = Math.Round(grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble(), 3);
                        //++ BASED ON TOTAL AFTER DISC AMT + GST  PERCENT 
                        if (Amt > 0 && fGSTPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstAmt = Math.Round(Amt * fGSTPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                        // Free IGST on nFAmt uses the same rate.
                        if (nFAmt > 0 && fGSTPer > 0)
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FIGstAmt = Math.Round(nFAmt * fGSTPer / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).FIGstAmt = 0;
                        }
                    }

                    // The VAT and GST base columns both receive the same taxable Amt: the amount
                    // after all three discounts, with tax divided out in inclusive mode.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = Amt;
                    ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).VatGAmt = Amt;
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = Amt;
                    ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).GstGAmt = Amt;

                    //==== TOTAL WITH ALL TAXES
                    var fGAmt = 0D;
                    // The grand total is read back from the row's cells. In inclusive mode taxes
                    // are already inside Amt, so only discounts are subtracted. Otherwise every
                    // tax and free GST amount is added. Example: 1000 − 100 + 81 SGST + 81 CGST =
                    // 1062.
                    if (lInclusiveVat)
                    {
                        fGAmt = Math.Round(grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        fGAmt = Math.Round(grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColFSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColFCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[this.ColFIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = fGAmt;
                    ((SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).GAmt = fGAmt;
                }
                #endregion
                // These run once, after both passes, so they see the row's final values.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }
        }
        #endregion EVENTS
    }}
