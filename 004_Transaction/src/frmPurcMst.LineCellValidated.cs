/*
 * Recalculates one purchase line each time a cell of the purchase grid has been validated. Results
 * are written into the grid row and into the PurcDet object that bindingSourceDet currently points
 * at. The handler returns early while Save or Cancel is checked, in view mode, or when there is no
 * current row. It then trims a trailing blank detail, derives sale rates from PTR/PTS percentages,
 * resolves or creates a batch, fills the expiry date and works out boxes and net pieces. Next, two
 * passes run the configured column formulas and the amount, discount and tax chain. UpdateValues
 * and CallFooterTotal are called once at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Liabrary;
using Transaction.Models;
using PurcMst = Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handles validation of a purchase grid cell. The handler also accepts a null e. A null e
        /// skips every check that reads e.RowIndex or e.ColumnIndex and always lets the main
        /// recalculation block run, so a caller can pass null to force a full recalculation of the
        /// current row.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The navigator buttons are found by item name and cast to ToolStripButton. While
            // either one is checked, the row is left as it is. Leaving the grid to save or cancel
            // therefore does not start a recalculation.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            // Later steps cast bindingSourceDet.Current to PurcDet without checking it, so this
            // guard must stay ahead of them. View mode never changes values.
            if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;

            if (grdPurc.CurrentRow == null)
                return;

            // A trailing placeholder object is dropped only when the binding source and the model
            // list agree in size. The edit must also be on a row above the last one, and that last
            // grid row must be the new-row placeholder. Example: with 3 details in both lists,
            // RowIndex 0 and grid row 2 being IsNewRow, the last PurcDet is removed and 2 remain.
            if (bindingSourceDet.Count == Purcmst.PurcDet.Count)
            {
                int iLastRowIndex = bindingSourceDet.Count - 1;
                if (e != null && e.RowIndex < iLastRowIndex && grdPurc.Rows[iLastRowIndex].IsNewRow == true)
                {
                    // The list has as many items as bindingSourceDet, and bindingSourceDet has a
                    // non-null Current, so LastOrDefault finds an item here.
                    PurcMst.PurcDet pop = Purcmst.PurcDet.LastOrDefault();
                    Purcmst.PurcDet.Remove(pop);
                }
            }


            // When a read-only item id or item code cell has been validated, cboGridItemUpdate(0)
            // runs first. If both free columns are visible and headed PTR and PTS, the last
            // remembered percentages are then copied into the row.
            if (grdPurc.CurrentCell.ReadOnly == true)
            {
                if (e != null && (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name))
                {
                    cboGridItemUpdate(0);

                    if (ColFCase.Visible && ColFBox.Visible && ColFCase.HeaderText.Tostring().Trim().ToUpper().Contains("PTR") && ColFBox.HeaderText.Tostring().Trim().ToUpper().Contains("PTS"))
                    {
                        // Only a positive remembered PTR percentage is applied. Zero or negative
                        // leaves the FCase and FBox cells untouched.
                        if (LastPTRPerc > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColFCase.Name].Value = LastPTRPerc;
                            grdPurc.CurrentRow.Cells[ColFBox.Name].Value = LastPTRPerc;
                            // The grid cells and the bound object are written separately here.
                            // InvalidateRow then repaints the row so the new values show.
                            PurcMst.PurcDet prd = (PurcMst.PurcDet)bindingSourceDet.Current;
                            prd.FCase = LastPTRPerc;
                            prd.FBox = LastPTSPerc;
                            grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                        }
                    }
                }

            }

            // Everything below runs only in three cases: a read-only combo column cell was
            // validated, e is null, or the cell is still in edit mode. In any other case nothing
            // beyond this point happens.
            if ((grdPurc.CurrentCell.ReadOnly == true && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                || e == null || grdPurc.IsCurrentCellInEditMode == true)
            {
                // PTR/PTS mode is active when the FCase and FBox columns are visible and their
                // headers contain PTR and PTS. In that mode, editing MRP, FCase or FBox recomputes
                // SaleRate and MstRate.
                if (ColFCase.Visible && ColFBox.Visible && ColFCase.HeaderText.Trim().ToUpper().Contains("PTR")
                    && ColFBox.HeaderText.Trim().ToUpper().Contains("PTS"))
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColMrp.Name || grdPurc.CurrentCell.OwningColumn.Name == ColFCase.Name
                        || grdPurc.CurrentCell.OwningColumn.Name == ColFBox.Name)
                    {
                        double nMrp = grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble();
                        double nFPer = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();

                        // SaleRate and MstRate are cleared first on both the cell and the object.
                        // If MRP or the PTR percentage is not positive, both stay at zero and are
                        // not left stale.
                        grdPurc.CurrentRow.Cells[ColSaleRate.Name].Value = 0;
                        PurcMst.PurcDet prd = (PurcMst.PurcDet)bindingSourceDet.Current;
                        prd.SaleRate = 0;
                        grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = 0;
                        prd.MstRate = 0;
                        if (nMrp > 0 && nFPer > 0)
                        {
                            double nGstPer = grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble();
                            // When IGST is zero, the rate falls back to SGST plus CGST, rounded to
                            // 3 decimals. For example, 9 + 9 gives 18.
                            if (nGstPer == 0)
                                nGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);

                            // The tax-exclusive rate is MRP × 100 / (100 + GST%). Example: MRP 118
                            // with GST 18 gives 11800 / 118 = 100. A PTR of 20% then gives 100 −
                            // 20 = 80 as SaleRate. A PTS of 10% off 80 gives MstRate 72.
                            double ntaxable = Math.Round((nMrp * 100), 4);
                            nGstPer = Math.Round(100 + nGstPer, 4);
                            double Rates = Math.Round(ntaxable / nGstPer, 4);

                            double nSaleRate = Math.Round((nFPer * Rates) / 100, 4);
                            nSaleRate = Math.Round(Rates - nSaleRate, 2);
                            grdPurc.CurrentRow.Cells[ColSaleRate.Name].Value = nSaleRate;
                            prd.SaleRate = nSaleRate;

                            double nBoxP = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                            // ntaxable is reused here to hold the PTS discount. It is computed on
                            // the already reduced SaleRate, not on the tax-exclusive rate.
                            ntaxable = Math.Round((nBoxP * nSaleRate) / 100, 4);
                            double newSaleRates = Math.Round((nSaleRate - ntaxable), 4);

                            grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = newSaleRates;
                            prd.MstRate = newSaleRates;

                        }
                    }
                }

                // This batch step runs only while the lot cell is being typed into (OpenList
                // false). The typed text, trimmed, is looked up by LotNo in the company database's
                // LotMst. A blank entry skips the lookup.
                if (grdPurc.IsCurrentCellInEditMode == true && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name && ColLotId.OpenList == false)
                {
                    string vBatchNo = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
                    if (vBatchNo != "")
                    {
                        // The loop repeats only after a new batch has been inserted. The second
                        // lookup then finds the new row and puts its LotId into the cell. If the
                        // user answers No, the loop ends and the cell keeps its value. A found row
                        // whose LotId is 0 also leaves the cell unchanged.
                        bool lAskBatch = true;
                        while (lAskBatch)
                        {
                            lAskBatch = false;
                            using (DataTable dt = new DataTable())
                            {
                                string sql = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst where isnull(LotNo,'') = " + BaseClass.v2c(vBatchNo, "C");
                                BaseClass.FillTable(dt, sql);
                                if (dt.Rows.Count == 0)
                                {
                                    if (MessageBox.Show(this, "Batch Not found." + '\n' + "Add In Master ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // The batch is created in the company database first. The
                                        // id it gets there is read back and used for the copy in
                                        // the current database.
                                        sql = "Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo) values(" + BaseClass.v2c(vBatchNo, "C") + ")";
                                        BaseClass.ExecuteSQL(sql);
                                        using (DataTable dt1 = new DataTable())
                                        {
                                            string sql1 = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst where isnull(LotNo,'') = " + BaseClass.v2c(vBatchNo, "C");
                                            BaseClass.FillTable(dt1, sql1);
                                            if (dt1.Rows.Count > 0)
                                            {
                                                int vItemId = dt1.Rows[0]["LotId"].ToInt32();
                                                // Identity_Insert lets the current database's LotMst
                                                // store the same LotId the company database
                                                // assigned. This keeps the ids in the two tables
                                                // matching for this batch.
                                                string sql2 = " Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.LotMst on;";
                                                sql2 += " Insert into " + GlobalVars.gCurDatabase + ".dbo.LotMst (LotId,LotNo) values(" + vItemId.ToString() + "," + BaseClass.v2c(vBatchNo, "C") + ")";
                                                sql2 += " Set identity_insert " + GlobalVars.gCurDatabase + ".dbo.LotMst off;";
                                                BaseClass.ExecuteSQL(sql2);
                                            }
                                        }
                                        UnitOfWork u = new UnitOfWork();
                                        // The lot combo list is refilled so that the new LotId can
                                        // be shown as a value in the lot column.
                                        u.FillCombo(null, ColLotId, null, null, null);
                                        lAskBatch = true;
                                    }
                                }
                                else if (dt.Rows[0]["LotId"].ToInt32() > 0)
                                {
                                    grdPurc.CurrentCell.Value = dt.Rows[0]["LotId"].ToInt32();
                                }
                            }
                        }
                    }
                    // The expiry date is filled only when item, sub group and lot are all set and
                    // the expiry cell is blank. It is taken from the first matching earlier
                    // PurcDet row in the current database, and both the object and the cell
                    // receive the trimmed text.
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0)
                    {
                        if (grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim() == "")
                        {
                            using (DataTable dt = new DataTable())
                            {
                                string sql = "Select isnull(ExpDt,'') ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString()
                                + " And isnull(ItemSubGrpId,0) = " + grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32().ToString()
                                + " And isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString();
                                BaseClass.FillTable(dt, sql);
                                if (dt.Rows.Count > 0)
                                {
                                    PurcMst.PurcDet prd = (PurcMst.PurcDet)bindingSourceDet.Current;
                                    prd.ExpDt = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                    grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                }
                            }
                        }
                    }
                }

                // This update runs only when the Rate column was left with a positive rate, that
                // rate differs from the number held in the cell's Tag, and lRateUpdateInItemMst is
                // on. The new rate is then written to ItemMst.PurchRate in both the current and
                // the company database.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColRate.Name && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() != grdPurc.CurrentRow.Cells[ColRate.Name].Tag.ToDouble() && lRateUpdateInItemMst == true)
                {
                    string sql7 = "Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set PurchRate = " + grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble().ToString()
                    + " where ItemId = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString();
                    BaseClass.ExecuteSQL(sql7);
                    sql7 = "Update " + GlobalVars.gComDatabase + ".dbo.ItemMst set PurchRate = " + grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble().ToString()
                    + " where ItemId = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString();
                    BaseClass.ExecuteSQL(sql7);
                }
                // A line with an item but a blank rate-application cell gets the header text of
                // the grid's default rate-application column. The cell gets the header as it
                // stands and the object gets it trimmed.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                    PurcMst.PurcDet prd = (PurcMst.PurcDet)bindingSourceDet.Current;
                    prd.RateApp = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText.Trim();
                }

                // A serial number of zero is replaced by the 1-based row position. For example,
                // the third row gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0) grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;


                // PackPer is recalculated when the Pcs column is left. It is pieces ÷ cases when
                // the case column is visible, otherwise pieces ÷ boxes, rounded to 6 decimals.
                // Both values must be positive, which avoids dividing by zero. Example: 24 pieces
                // over 2 cases gives 12.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    if (colPCase.Visible == true)
                    {
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Math.Round(((double)grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / (double)grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble()), 6);
                        }
                    }
                    else
                    {
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Math.Round(((double)grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / (double)grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble()), 6);
                        }
                    }
                }

                // These values come from the item's combo row further down. They stay 0 when no
                // item is chosen or the item is not in the list. Zero makes the net-piece and
                // per-unit cess steps contribute nothing.
                double nPurPtnt = 0;
                double nPurBox = 0;
                double nSpLstBox = 0;
                double nBoxPerCase = 0;

                string sType = grdPurc.CurrentRow.Cells[ColType.Name].Value.Tostring().Trim().ToUpper();
                if (sType == "L" || sType == "I")
                {
                    double nFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                    double nFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                    double nFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                    double nPCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();

                    double nNewBox = 0;

                    if (nFCase > 0 && nFBox > 0 && nFPcs > 0 && nPCase > 0)
                    {
                        if (sType == "L")
                        {
                            nNewBox = Math.Round(((nFCase * nFBox * nFPcs) / 144) * nPCase, 3);
                        }
                        else if (sType == "I")
                        {
                            nNewBox = Math.Round(((nFCase * nFBox * nFPcs) / (12 * 12 * 12)) * nPCase, 3);
                        }
                    }

                    grdPurc.CurrentRow.Cells[ColBox.Name].Value = nNewBox;
                    PurcMst.PurcDet prd = (PurcMst.PurcDet)bindingSourceDet.Current;
                    prd.Box = nNewBox;
                }

                if (grdPurc.CurrentRow != null && grdPurc.Columns.Count > 0 && grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();

                    // The item's master figures are read from the data rows behind the item cell's
                    // combo list. SingleOrDefault throws when more than one row has the same
                    // ItemId, so the catch repeats the search with FirstOrDefault.
                    DataGridViewComboBoxCell cel = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell);
                    DataRowView row = null;
                    try
                    {
                        row = cel.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                    }
                    catch (Exception)
                    {
                        row = cel.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                    }
                    if (row != null)
                    {
                        // NetPcs serves as the pieces-per-case multiplier and PcsPerBox as the
                        // pieces-per-box multiplier. SpCessPer serves as a cess amount per unit of
                        // quantity.
                        nPurPtnt = row["NetPcs"].ToDouble();
                        nPurBox = row["PcsPerBox"].ToDouble();
                        nBoxPerCase = row["BoxPerCase"].ToDouble();
                        nSpLstBox = row["SpCessPer"].ToDouble();
                    }
                }

                string colname = "";
                if (grdPurc.CurrentCell != null)
                    colname = grdPurc.CurrentCell.OwningColumn.Name;

                if (colname != "" && ColNetPcs.Visible == true)
                {
                    // Net pieces are recalculated only when a quantity or item column was left and
                    // the type column is hidden. The formula is pieces per case × cases + pieces
                    // per box × boxes + pieces. For example, 10 × 2 + 5 × 3 + 4 = 39. The free
                    // quantity is worked out the same way, but only when some free quantity is
                    // positive.
                    if (colname == colPCase.Name || colname == ColItemCode.Name || colname == ColItemId.Name || colname == ColBox.Name || colname == ColPcs.Name || colname == ColFBox.Name || colname == ColFCase.Name || colname == ColFPcs.Name)
                    {
                        double npCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                        double npBox = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                        double nfCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                        double nfBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                        double npPcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                        double nfPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();

                        if (ColType.Visible == false)
                        {
                            grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value = Math.Round(
                                        (((double)(nPurPtnt) * (double)(npCase)) + ((double)(nPurBox * npBox)) + (double)(npPcs)), 2);
                            if (nfPcs > 0 || nfCase > 0 || nfBox > 0) grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value = Math.Round(
                                (((double)(nPurPtnt) * (double)(nfCase)) + ((double)(nPurBox * nfBox)) + (double)(nfPcs)), 2);
                        }
                    }
                }

                // The amount chain runs exactly twice. colEditing keeps the last formula column
                // whose formula text is NOCHANGE. The VAT and cess steps below then skip their
                // usual calculation for that column.
                int iInd = 0;
                string colEditing = "";
                do
                {
                    // Each formula is a (target column, …, expression) tuple. Every #name# in the
                    // expression is replaced by that value with six decimals. Names starting with
                    // txt are read from the form's text box of that name, and any other name from
                    // the current row's cell. Replacement goes on until no name is left. Example:
                    // #A#*#B# with 12.5 and 4 becomes 12.500000*4.000000, which evaluates to 50.
                    foreach (var t in aFormulas)
                    {
                        string sF = t.Item3.Trim();
                        while (true)
                        {
                            string sColName = sF.Between("#", "#").Trim();

                            if (sColName == "") break;

                            string vValue = "";
                            if (sColName.Left(3) == "txt")
                            {
                                vValue = ((ZalverioTextBox)Controls[sColName]).Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                vValue = grdPurc.CurrentRow.Cells[sColName].Value.ToDouble().ToString("0.000000");
                            }
                            sF = sF.Replace("#" + sF.Between("#", "#") + "#", vValue);
                        }
                        // A target column formatted N0 is always evaluated and written. For other
                        // columns, the expression NOCHANGE leaves the cell alone and marks it in
                        // colEditing. Any other expression is evaluated into the cell.
                        if (grdPurc.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            var vVal = BaseClass.Evaluate(sF).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = vVal;
                        }
                        else if (sF != "NOCHANGE")
                        {
                            var vVal = BaseClass.Evaluate(sF).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = vVal;
                        }
                        else if (sF == "NOCHANGE")
                        {
                            colEditing = t.Item1;
                        }
                    }

                    // The row's rate-application text is matched against RateApp in the combo's
                    // rows, ignoring case. The matching row's FldName names the quantity column
                    // that the rate is charged on: case, box, pieces or net pieces.
                    string vRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();

                    DataGridViewComboBoxCell cel = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell);

                    DataRowView row = cel.Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == vRateApp.ToUpper()).SingleOrDefault();
                    double vLAmt = 0;
                    if (row != null)
                    {
                        string vFldName = row["FldName"].Tostring().Trim().ToUpper();
                        // The divisor is 1 unless the rate-per-unit column is visible and the
                        // object holds a nonzero value. Example: rate 50 per 10 units with
                        // quantity 30 gives 30 ÷ 10 × 50 = 150.
                        double vRatePerUnit = 1;

                        if (ColRatePerUnit.Visible == true)
                        {
                            vRatePerUnit = ((PurcMst.PurcDet)bindingSourceDet.Current).RatePerUnit.ToDouble();
                        }

                        if (vRatePerUnit == 0) vRatePerUnit = 1;

                        double vNetRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();

                        // Each branch needs a positive quantity in its own column. If none
                        // matches, the Amt cell keeps whatever it held and the free amount stays
                        // 0. A negative rate skips writing Amt but is still used for the free
                        // amount.
                        if (vFldName == colPCase.Name.ToUpper() && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            vLAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            // A positive per-unit special cess makes the cess amount this figure
                            // times the charged quantity. Example: 2.5 × 4 cases = 10. The cess
                            // percentage step below is then skipped.
                            if (nSpLstBox > 0)
                            {
                                ((PurcMst.PurcDet)bindingSourceDet.Current).CessAmt = Math.Round(nSpLstBox * grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble(), 2);

                            }
                            // With net pieces visible, the case amount is recomputed on net pieces
                            // as rate ÷ pieces-per-case × net pieces. Example: rate 240 per case,
                            // 24 pieces per case and 60 net pieces give 600. This replaces the
                            // value written just above.
                            if (ColNetPcs.Visible == true && nPurPtnt != 0 && vNetRate != 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(vNetRate / nPurPtnt * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (vFldName == ColBox.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0)
                        {
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            vLAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (nSpLstBox > 0)
                            {
                                ((PurcMst.PurcDet)bindingSourceDet.Current).CessAmt = Math.Round(nSpLstBox * grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble(), 2);
                            }
                            // The box branch works the same way, using pieces per box as the
                            // divisor. It checks only that the divisor is nonzero, so a zero rate
                            // gives an amount of 0.
                            if (ColNetPcs.Visible == true && nPurBox != 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(vNetRate / nPurBox * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (vFldName == ColPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
                        {
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            vLAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (nSpLstBox > 0)
                            {
                                ((PurcMst.PurcDet)bindingSourceDet.Current).CessAmt = Math.Round(nSpLstBox * grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (vFldName == ColNetPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() > 0)
                        {
                            if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() >= 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            vLAmt = Math.Round(grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value.ToDouble() / vRatePerUnit * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }

                    // The net amount is read back from the Amt cell, so it holds either the value
                    // set by the branch above or the value the cell already had. The object's Amt
                    // and FAmt are set from it and from the free amount.
                    double vNetAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();

                    PurcMst.PurcDet prd = (PurcMst.PurcDet)bindingSourceDet.Current;
                    prd.Amt = vNetAmt;
                    prd.FAmt = vLAmt;

                    // Add and each discount follow the same rule. If the user just left the amount
                    // column, the percentage is derived from it. Otherwise the amount is derived
                    // from the percentage. Example: a net of 1000 with 5% discount gives DiscAmt
                    // 50.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double vAddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (vAddAmt > 0 && vNetAmt > 0)
                        {
                            prd.AddPer = Math.Round(((vAddAmt * 100) / vNetAmt), 2);
                        }
                        else
                        {
                            prd.AddPer = 0;
                        }
                    }
                    else
                    {
                        double vAddAmt = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (vNetAmt > 0 && vAddAmt > 0)
                        {
                            prd.AddAmt = Math.Round(((vNetAmt * vAddAmt) / 100), 2);
                        }
                        else
                        {
                            prd.AddAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double vDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (vDiscAmt > 0 && vNetAmt > 0)
                        {
                            prd.DiscPer = Math.Round(((vDiscAmt * 100) / vNetAmt), 2);
                        }
                        else
                        {
                            prd.DiscPer = 0;
                        }


                    }
                    else
                    {
                        double vDiscAmt = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (vNetAmt > 0 && vDiscAmt > 0)
                        {
                            prd.DiscAmt = Math.Round(((vNetAmt * vDiscAmt) / 100), 2);
                        }
                        else
                        {
                            prd.DiscAmt = 0;
                        }
                    }

                    // Discount 1 applies to the net after the first discount, and discount 2 to
                    // the net after both. Example continuing from 1000 and 50: 3% of 950 = 28.5,
                    // then 2% of 921.5 = 18.43. Unlike the first discount, these two accept
                    // negative values (the test is != 0), and their percentages keep 5 decimals.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double vDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (vDisc1Amt != 0 && vNetAmt > 0)
                        {
                            prd.Disc1Per = Math.Round(((vDisc1Amt * 100) / (vNetAmt - prd.DiscAmt.ToDouble())), 2);
                        }
                        else
                        {
                            prd.Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double vDisc1Amt = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (vNetAmt > 0 && vDisc1Amt != 0)
                        {
                            prd.Disc1Amt = Math.Round((((vNetAmt - prd.DiscAmt.ToDouble()) * vDisc1Amt) / 100), 2);
                        }
                        else
                        {
                            prd.Disc1Amt = 0;
                        }
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double vDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (vDisc2Amt != 0 && vNetAmt > 0)
                        {
                            prd.Disc2Per = Math.Round(((vDisc2Amt * 100) / (vNetAmt - (prd.DiscAmt.ToDouble() + prd.Disc1Amt.ToDouble()))), 2);
                        }
                        else
                        {
                            prd.Disc2Per = 0;
                        }
                    }
                    else
                    {
                        double vDisc2Amt = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (vNetAmt > 0 && vDisc2Amt != 0)
                        {
                            prd.Disc2Amt = Math.Round((((vNetAmt - (prd.DiscAmt.ToDouble() + prd.Disc1Amt.ToDouble())) * vDisc2Amt) / 100), 2);
                        }
                        else
                        {
                            prd.Disc2Amt = 0;
                        }
                    }

                    // Net after add and discounts. Example: 1000 + 0 − (50 + 28.5 + 18.43) =
                    // 903.07. This is the base for the inclusive-tax stripping and the tax amounts
                    // below.
                    vNetAmt = Math.Round(vNetAmt + prd.AddAmt.ToDouble()
                        - (prd.DiscAmt.ToDouble() + prd.Disc1Amt.ToDouble() + prd.Disc2Amt.ToDouble()), 2);

                    double vavNetAmt = Math.Round(vNetAmt + prd.AddAmt.ToDouble()
                        - (prd.DiscAmt.ToDouble() + prd.Disc1Amt.ToDouble() + prd.Disc2Amt.ToDouble()), 2);

                    // The free quantity's amount is left out of GST when lFreePcsGst is off or the
                    // free-pieces box holds N. In that case FSGst, FCGst, FIGst and FGstGAmt all
                    // end up 0.
                    if (lFreePcsGst == false || textFreePcs.Text.Tostring().Trim().ToUpper() == "N")
                    {
                        vLAmt = 0;
                    }


                    // For tax-inclusive entry, the taxes are divided out of the net. Normally VAT
                    // and cess are removed together: 5% VAT plus 1% cess divides by 1.06. With
                    // petrol cess, cess is removed first and then VAT, each at 4 decimals. GST is
                    // removed last. Example: 1180 at 18% divided by 1.18 gives 1000. The free
                    // amount has only GST removed.
                    if (lInclusiveVat == true && vNetAmt > 0)
                    {
                        double nvalne = 0;
                        if (lPetrolCess == false)
                        {
                            nvalne = Math.Round(
                                           (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()
                                           + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100, 4);
                            vNetAmt = Math.Round((double)vNetAmt / nvalne, 2);
                        }
                        else
                        {
                            nvalne = Math.Round((100 + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100, 4);
                            vNetAmt = Math.Round((double)vNetAmt / nvalne, 4);
                            nvalne = Math.Round((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()) / 100, 4);
                            vNetAmt = Math.Round((double)vNetAmt / nvalne, 4);
                        }

                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nvalne = Math.Round(
                                   (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble()
                                   + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble()
                                   + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100, 4);
                            vNetAmt = Math.Round((double)vNetAmt / nvalne, 2);
                            vLAmt = Math.Round((double)vLAmt / nvalne, 2);
                        }
                    }

                    // The VAT column is left alone when a NOCHANGE formula owns it. Otherwise the
                    // usual rule applies: an edited amount gives the percentage, and a percentage
                    // gives the amount, both on the net after stripping. Example: 5% of 1000 = 50.
                    if (ColVatAmt.Name != colEditing)
                    {
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                        {

                            double vVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                            if (vVatAmt > 0 && vNetAmt > 0)
                            {
                                prd.VatPer = Math.Round(((vVatAmt * 100) / vNetAmt), 2);
                            }
                            else
                            {
                                prd.VatPer = 0;
                            }
                        }
                        else
                        {
                            double vVatAmt = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                            if (vNetAmt > 0 && vVatAmt > 0)
                            {
                                prd.VatAmt = Math.Round((vNetAmt * vVatAmt) / 100, 2);
                            }
                            else
                            {
                                prd.VatAmt = 0;
                            }
                        }
                    }



                    double vBaseAmt = vNetAmt;
                    // With petrol cess, cess is charged on the net plus VAT. Example: net 1000
                    // with VAT 200 gives a base of 1200, and 1% cess gives 12.
                    if (lPetrolCess == true)
                    {
                        vBaseAmt = vNetAmt + prd.VatAmt.ToDouble();
                    }


                    if (ColCessAmt.Name != colEditing)
                    {
                        // The percentage-based cess applies only when the item has no per-unit
                        // special cess. With a special cess, the CessAmt set in the quantity
                        // branch stays.
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name && nSpLstBox == 0)
                        {
                            double vCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                            if (vCessAmt > 0 && vBaseAmt > 0)
                            {
                                prd.CessPer = Math.Round(((vCessAmt * 100) / vBaseAmt), 2);
                            }
                            else
                            {
                                prd.CessPer = 0;
                            }
                        }
                        else if (nSpLstBox == 0)
                        {
                            double vCessAmt = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                            if (vBaseAmt > 0 && vCessAmt > 0)
                            {
                                prd.CessAmt = Math.Round((vBaseAmt * vCessAmt) / 100, 2);
                            }
                            else
                            {
                                prd.CessAmt = 0;
                            }
                        }
                    }
                    else
                    {
                        // When the cess column is owned by a formula, the item's special cess
                        // figure is used as the cess amount. The percentage is derived from it
                        // against the net amount. The item is looked up by the line's item
                        // id.
                        int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();

                        DataGridViewComboBoxCell celItem = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell);
                        DataRowView rowItem = null;
                        try
                        {
                            rowItem = celItem.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                        }
                        catch (Exception)
                        {
                            rowItem = celItem.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                        }

                        if (rowItem != null)
                        {
                            double vRate = rowItem["SpCessPer"].ToDouble();
                            prd.CessAmt = vRate;
                            if (vRate > 0 && vNetAmt > 0)
                            {
                                prd.CessPer = Math.Round(((vRate * 100) / vNetAmt), 2);
                            }
                            else
                            {
                                prd.CessPer = 0;
                            }
                        }
                    }

                    // Each GST component follows the same amount-or-percentage rule on the net
                    // after stripping. Deriving an amount needs only nonzero values, so negative
                    // figures pass through. The free-quantity GST amounts need a positive free
                    // amount. SGST and IGST percentages keep 3 decimals, while a derived CGST
                    // percentage is rounded to 2.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double vGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (vGstAmt > 0 && vNetAmt > 0)
                        {
                            prd.SGstPer = Math.Round(((vGstAmt * 100) / vNetAmt), 3);
                        }
                        else
                        {
                            prd.SGstPer = 0;
                        }
                    }
                    else
                    {
                        double vGstAmt = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (vNetAmt != 0 && vGstAmt != 0)
                        {
                            prd.SGstAmt = Math.Round((vNetAmt * vGstAmt) / 100, 2);
                        }
                        else
                        {
                            prd.SGstAmt = 0;
                        }

                        // Free GST uses the same percentage on the free amount. Example: 9% of 200
                        // = 18 as FSGstAmt.
                        if (vLAmt > 0 && vGstAmt > 0)
                        {
                            prd.FSGstAmt = Math.Round((vLAmt * vGstAmt) / 100, 2);
                        }
                        else
                        {
                            prd.FSGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double vGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (vGstAmt > 0 && vNetAmt > 0)
                        {
                            prd.CGstPer = Math.Round(((vGstAmt * 100) / vNetAmt), 2);
                        }
                        else
                        {
                            prd.CGstPer = 0;
                        }

                    }
                    else
                    {
                        double vGstAmt = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (vNetAmt != 0 && vGstAmt != 0)
                        {
                            prd.CGstAmt = Math.Round((vNetAmt * vGstAmt) / 100, 2);
                        }
                        else
                        {
                            prd.CGstAmt = 0;
                        }

                        if (vLAmt > 0 && vGstAmt > 0)
                        {
                            prd.FCGstAmt = Math.Round((vLAmt * vGstAmt) / 100, 2);
                        }
                        else
                        {
                            prd.FCGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double vGStAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (vGStAmt > 0 && vNetAmt > 0)
                        {
                            prd.IGstPer = Math.Round(((vGStAmt * 100) / vNetAmt), 3);
                        }
                        else
                        {
                            prd.IGstPer = 0;
                        }
                    }
                    else
                    {
                        double vGStAmt = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (vNetAmt != 0 && vGStAmt != 0)
                        {
                            prd.IGstAmt = Math.Round((vNetAmt * vGStAmt) / 100, 2);
                        }
                        else
                        {
                            prd.IGstAmt = 0;
                        }

                        if (vLAmt > 0 && vGStAmt > 0)
                        {
                            prd.FIGstAmt = Math.Round((vLAmt * vGStAmt) / 100, 2);
                        }
                        else
                        {
                            prd.FIGstAmt = 0;
                        }
                    }

                    // GRate is a per-unit rate after add and discounts. Each percentage is taken
                    // on the plain rate, not compounded as in the line amounts. Example: rate 100
                    // with 5%, 3% and 2% gives 100 − 10 = 90. GRate is left unchanged when the
                    // rate is not positive.
                    double nNewRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                    if (nNewRate > 0)
                    {
                        double nLAddAmt = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble() * nNewRate / 100, 2);
                        double nLDiscAmt = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble() * nNewRate / 100, 2);
                        double nLDisc1Amt = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble() * nNewRate / 100, 2);
                        double nLDisc2Amt = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble() * nNewRate / 100, 2);

                        prd.GRate = Math.Round(nNewRate + nLAddAmt - (nLDiscAmt + nLDisc1Amt + nLDisc2Amt), 2);
                    }


                    // The taxable value after stripping goes to both the VAT and GST gross
                    // columns. The free quantity's taxable amount goes to FGstGAmt on the object
                    // only.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = vNetAmt;
                    prd.VatGAmt = vNetAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = vNetAmt;
                    prd.GstGAmt = vNetAmt;
                    prd.FGstGAmt = vLAmt;

                    double vAmount = 0;

                    // The gross amount is read from the grid cells, not from the object, so it
                    // reflects what the cells hold at this moment. For inclusive entry it is
                    // amount + add − discounts, because taxes are already inside. For exclusive
                    // entry every tax, including free GST, is added on top. Example: 1000 − 50 +
                    // 85.5 + 85.5 = 1121.
                    if (lInclusiveVat)
                    {
                        vAmount = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        vAmount = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()

                        + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()

                        + grdPurc.CurrentRow.Cells[ColFSGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColFCGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColFIGstAmt.Name].Value.ToDouble()

                        + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = vAmount;
                    prd.GAmt = vAmount;
                    // The second pass repeats the formulas and the whole chain. Cells written
                    // during the first pass, such as Amt, AddAmt or tax amounts, are then read
                    // back as inputs. A single pass would leave values that depend on those cells
                    // one step behind.
                    iInd++;
                } while (iInd < 2);
                // These two calls run once, after both passes have finished writing the row.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
