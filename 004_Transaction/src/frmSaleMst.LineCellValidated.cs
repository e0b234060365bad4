/*
 * Recalculates one sales invoice line whenever a cell in the grdPurc grid passes validation, and
 * keeps each visible cell and the matching field of the bound SaleDet object in agreement. Early
 * guards stop the work while Save or Cancel is pressed, in view mode, or with no current row.
 * Column-specific checks follow: a duplicate-item alert, the day count between two dates, and an
 * expiry alert. For edit-mode or programmatic calls, the main block resolves the batch, derives
 * box, piece and net-piece quantities, and picks a price tier from ItemOtherDet. It then runs two
 * passes of formulas, amount, additions, discounts and taxes, followed by footer totals. An MRP
 * check on the rate runs last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.SaleMst;


namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Recalculates the current invoice line after one of its cells is validated: batch lookup,
        /// expiry warning, quantities, price tier, amounts, discounts, taxes and gross amount. It
        /// writes to both the grid cells and the bound SaleDet object, so the two must be kept in
        /// step.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While Save or Cancel is pressed, nothing is recalculated, so the values being saved
            // or discarded are not rewritten underneath.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                // Leaving this early also skips the duplicate-item, date and expiry checks below,
                // not only the recalculation.
                return;
            }

            // Work is done only when a detail row is bound and the form is adding or editing (mode
            // is non-zero).
            if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            // Every later step reads grdPurc.CurrentRow and CurrentCell with no further null
            // guard, so this return has to stay ahead of them.
            if (grdPurc.CurrentRow == null)
            {
                return;
            }

            // g is the index of the column whose cell was validated. The name tests below compare
            // against it, while later blocks read CurrentCell.OwningColumn, which is the same
            // column.
            int g = grdPurc.CurrentCell.ColumnIndex;


            // A read-only item id or code column is still refreshed, so the row's item-dependent
            // cells follow the chosen item.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                // Only the item id and item code columns trigger the refresh; other read-only
                // columns fall straight through to the checks below.
                if (grdPurc.Columns[g].Name == ColItemId.Name || grdPurc.Columns[g].Name == ColItemCode.Name)
                {
                    // The refresh happens before any of the recalculation, so whatever it writes
                    // to the row is already in place when the later item and quantity steps read
                    // it.
                    cboGridItemUpdate();
                }
            }

            // Duplicate items only raise a warning; the row is kept as entered.
            if (lSameItemAlert)
            {
                // The duplicate test runs only when the item id column itself was validated, and
                // only while the lSameItemAlert form flag is on.
                if (grdPurc.Columns[g].Name == ColItemId.Name)
                {
                    // A grid with a single row has nothing to compare against, so no query over
                    // the rows is built.
                    if (grdPurc.Rows.Count > 1)
                    {
                        int nCurRow = grdPurc.CurrentRow.Index;
                        int nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
                        // Every other row is checked for the same ItemId; the current row is
                        // excluded by its index, so it never matches itself.
                        var firstOrDefault = (from DataGridViewRow p in grdPurc.Rows where Extension.ToInt32(p.Cells[ColItemId.Name].Value) == nItemId && p.Index != nCurRow select p).FirstOrDefault();
                        // Only the first other match is looked for, so the message appears once
                        // however many rows repeat the item.
                        if (firstOrDefault != null)
                        {
                            MessageBox.Show("This Item already In current transaction", "Bluefinch Retail");
                        }
                    }
                }
            }

            // Days is recomputed when either the from-date or the to-date column is validated,
            // using the pending edit for one side and the stored value for the other.
            if (grdPurc.Columns[g].Name == ColFDate.Name || grdPurc.Columns[g].Name == ColTDate.Name)
            {
                // The cell being edited is read through EditedFormattedValue because its Value is
                // not committed yet; the other date comes from the committed cell.
                DateTime dtFDt = grdPurc.CurrentCell.OwningColumn.Name == ColFDate.Name ? grdPurc.CurrentCell.EditedFormattedValue.ToDateTime() : grdPurc.CurrentRow.Cells[ColFDate.Name].Value.ToDateTime();
                DateTime dtTDt = grdPurc.CurrentCell.OwningColumn.Name == ColTDate.Name ? grdPurc.CurrentCell.EditedFormattedValue.ToDateTime() : grdPurc.CurrentRow.Cells[ColTDate.Name].Value.ToDateTime();

                // A date with a year of 2000 or earlier counts as unset, and Days is then forced
                // to 0 rather than taking a difference.
                if (dtFDt.Year > 2000 && dtTDt.ToDateTime().Year > 2000)
                {
                    // Days is the whole-day difference from dtFDt to dtTDt. It is negative when
                    // the to-date is earlier: a to-date ten days after the from-date gives 10, and
                    // one five days before gives -5.
                    int nDays = (dtTDt - dtFDt).Days;
                    // The cell and SaleDet.Days receive the same number, so the grid and the bound
                    // object agree on the day count.
                    grdPurc.CurrentRow.Cells[ColDays.Name].Value = nDays;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Days = new int?(nDays);
                    this.grdPurc.InvalidateRow(this.grdPurc.CurrentRow.Index);
                }
                else
                {
                    // One unset date is enough to zero Days; no partial difference is ever kept
                    // from an earlier calculation.
                    grdPurc.CurrentRow.Cells[ColDays.Name].Value = 0;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Days = new int?(0);
                }
                // This redraw covers both branches, including the unset-date path, which has no
                // redraw of its own.
                this.grdPurc.InvalidateRow(this.grdPurc.CurrentRow.Index);
            }
            if (grdPurc.Columns[g].Name == ColExpDt.Name)
            {
                // A blank expiry cell skips the whole alert, so leaving expiry empty never warns.
                if (grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim() != "")
                {
                    string sExpDate = grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim();
                    // Expiry is read as two month digits, one separator, then two year digits.
                    // "05/26" gives month 5 and year 2026. Input shorter than five characters is
                    // skipped.
                    if (sExpDate.Length > 4)
                    {
                        // Characters 0–1 are taken as the month. The third character is skipped as
                        // a separator whatever it is.
                        int nExpMonth = sExpDate.Trim().Substring(0, 2).ToInt32();
                        // Only the two characters at positions 3–4 are used as the year, prefixed
                        // with "20", so the year always falls between 2000 and 2099.
                        int nExpYear = ("20" + sExpDate.Trim().Substring(3, 2)).ToInt32();
                        // The single & evaluates both tests. A month of 0 or a year not above 2000
                        // skips the alert without a message.
                        if (nExpMonth > 0 & nExpYear > 2000)
                        {
                            // The date is moved to the first day of the following month, so stock
                            // stays valid through its whole expiry month. "12/yy" rolls over to
                            // January of the next year.
                            if (nExpMonth == 12)
                            {
                                nExpMonth = 1;
                                nExpYear += 1;
                            }
                            else
                            {
                                nExpMonth += 1;
                            }
                            // The text is built day first as 01/MM/yyyy and then parsed by
                            // ToDateTime, so "05/26" becomes the first of June 2026 before the
                            // comparison.
                            DateTime dtExpDate = ("01/" + nExpMonth.Tostring().Trim().PadLeft(2, '0') + "/" + nExpYear.Tostring().Trim()).ToDateTime();
                            // DateTime.Compare returns a negative number, 0 or a positive number.
                            // The invoice date comes from the txtInvDt text box, not from the
                            // grid.
                            var diff = DateTime.Compare(dtExpDate, txtInvDt.Text.ToDateTime());
                            // The warning shows when that first-of-next-month date is on or before
                            // the invoice date. Entry is not blocked.
                            if (diff < 1)
                            {
                                // The message quotes the expiry as it was typed, not the
                                // rolled-forward date used in the comparison.
                                MessageBox.Show("Expiry date is " + sExpDate, "Expiry date alert");
                            }
                        }
                    }
                }
            }

            // The full recalculation runs when a read-only combo column is left, when called with
            // a null e (a programmatic call), or when the cell was being edited.
            if (grdPurc.CurrentCell.ReadOnly & grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || e == null || grdPurc.IsCurrentCellInEditMode)
            {
                // Batch resolution and the expiry lookup run only while a cell is still in edit
                // mode. A programmatic call with e null skips this part unless some cell is being
                // edited.
                if (grdPurc.IsCurrentCellInEditMode)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name)
                    {
                        // A typed batch number is resolved only when the dropdown list is closed;
                        // a pick from the list already carries its LotId.
                        if (!ColLotId.OpenList)
                        {
                            // EditedFormattedValue holds the text typed into the batch combo. A
                            // batch typed by hand and not in the list has no LotId yet, which is
                            // what the lookup supplies.
                            string sLotNo = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
                            // An empty batch text skips the database lookup, and LotId is left as
                            // it was.
                            if (sLotNo != "")
                            {
                                // After a new batch is inserted, continue repeats the lookup, so
                                // the new LotId is assigned through the found branch. Declining
                                // the insert breaks out and leaves LotId unchanged.
                                while (true)
                                {
                                    using (DataTable dt = new DataTable())
                                    {
                                        // The batch text is passed through v2c("C") before it is
                                        // placed in the query. The batch master table is in the
                                        // database named by GlobalVars.gComDatabase.
                                        string sqlCommand = "Select isnull(LotId,0) LotId from " +
                                                            GlobalVars.gComDatabase +
                                                            ".dbo.LotMst where isnull(LotNo,'') = " +
                                                            sLotNo.v2c("C");

                                        // Only the first returned row is read, so a batch number
                                        // stored twice resolves to whichever row the query returns
                                        // first.
                                        BaseClass.FillTable(dt, sqlCommand);
                                        if (dt.Rows.Count == 0)
                                        {
                                            // The dialog is owned by this form. Answering No falls
                                            // through to the break below and leaves LotId
                                            // untouched.
                                            if (MessageBox.Show(this, "Batch Not found.\nAdd In Master ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                // The new master row is given only its LotNo. Its
                                                // LotId is read back by a second lookup, not taken
                                                // from the insert.
                                                string sql = "Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo) Values(" + sLotNo.v2c("C") + ")";
                                                BaseClass.ExecuteSQL(sql);
                                                using (DataTable dtPks = new DataTable())
                                                {
                                                    string sqlCommandPk = "Select isnull(LotId,0) LotId from " +
                                                                          GlobalVars.gComDatabase +
                                                                          ".dbo.LotMst Where isnull(LotNo,'') = " +
                                                                          sLotNo.v2c("C");
                                                    // The same filter as the first lookup finds the row
                                                    // just inserted.
                                                    BaseClass.FillTable(dtPks, sqlCommandPk);
                                                    if (dtPks.Rows.Count > 0)
                                                    {
                                                        // The freshly read LotId is passed to
                                                        // BaseClass.UpdateInCurrent together with the table
                                                        // name and key column name.
                                                        BaseClass.UpdateInCurrent("LotMst", "LotId", dtPks.Rows[0]["LotId"].ToInt32());
                                                    }
                                                }
                                                // A new UnitOfWork is made only for the reload.
                                                // FillCombo gets null as its first argument and the
                                                // batch column as its target.
                                                var objUow = new UnitOfWork();
                                                // The batch column's list is reloaded so the newly
                                                // added batch can be chosen.
                                                objUow.FillCombo(null, ColLotId);
                                                // The loop continues even if the reread found
                                                // nothing. The lookup then repeats, and the
                                                // not-found prompt appears again.
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // A LotId of 0 (from isnull) is not assigned.
                                            if (dt.Rows[0]["LotId"].ToInt32() > 0)
                                            {
                                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).LotId = new int?(dt.Rows[0]["LotId"].ToInt32());
                                            }
                                        }
                                    }
                                    // Every path except a confirmed insert reaches this break.
                                    // After a successful insert, the body runs once more through
                                    // the found branch and then leaves here.
                                    break;
                                }
                            }
                            // Expiry is looked up only when item, sub-group and batch are all set;
                            // the single & evaluates all three.
                            if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 & grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32() > 0 & grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0)
                            {
                                // Expiry is copied from purchase detail only when the line has
                                // none, so a value entered by hand is kept. The first matching
                                // purchase row wins.
                                if (grdPurc.CurrentRow.Cells[ColExpDt.Name].Value.Tostring().Trim() == "")
                                    using (DataTable dt = new DataTable())
                                    {
                                        // The three ids are written into the query as plain
                                        // integers. Purchase details come from the database named
                                        // by GlobalVars.gCurDatabase, not from the company
                                        // database used for batches.
                                        string sqlCommand = "Select isnull(ExpDt,'') ExpDt from " +
                                                                  GlobalVars.gCurDatabase +
                                                                  ".dbo.PurcDet Where isnull(ItemId,0) = " +
                                                                  grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString() +
                                                                  " And isnull(ItemSubGrpId,0) = " +
                                                                  grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32().ToString() +
                                                                  " And isnull(LotId,0) = " +
                                                                  grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString();
                                        BaseClass.FillTable(dt, sqlCommand);
                                        // When no purchase row matches, the expiry stays blank and
                                        // no message is shown.
                                        if (dt.Rows.Count > 0)
                                        {
                                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ExpDt = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                            // The bound object and the cell get the same trimmed
                                            // text. The ExpDt column's alert above is not rerun
                                            // for a value filled in this way.
                                            grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                        }
                                    }
                            }
                        }
                    }
                }
                // An item without a rate-applied-on choice gets the grid's default column header
                // text.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 & grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" & grdPurc.m_DefRateAppName != "")
                {
                    // m_DefRateAppName is the name of a grid column, but its header text is what
                    // goes into RateApp. That text is later matched against the RateApp list to
                    // choose the quantity that prices the line.
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value =
                        grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RateApp =
                        grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // A serial number of 0 is replaced by the 1-based grid position.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SrNo = new int?(grdPurc.CurrentRow.Index + 1);
                    // A row in third position gets SrNo 3. Rows that already carry a number keep
                    // it, even if rows above them are removed later.
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index+1;
                }

                // A blank type or one outside the six letters below leaves Box exactly as it was.
                string sType = grdPurc.CurrentRow.Cells[ColType.Name].Value.Tostring().Trim().ToUpper();
                // For these types, Box is derived from the dimension cells FCase, FBox and FPcs
                // times PCase, rounded to 3 places.
                if (sType == "L" || sType == "I" || sType == "C" || sType == "S" || sType == "P" || sType == "G")
                {
                    double nFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                    double nFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                    double nFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                    double nPCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                    // nBox starts at 0 and is always written after the formulas, so an incomplete
                    // set of dimensions clears any earlier Box value.
                    double nBox = 0;
                    // L, I, P and G need all four values positive. C and S need only FCase, FPcs
                    // and PCase. For any other combination Box is written as 0. Example for L: 12
                    // × 6 × 2 = 144, divided by 144 gives 1, times PCase 10 gives 10.
                    if (nFCase > 0 && nFBox > 0 && nFPcs > 0 && nPCase > 0 && sType != "C" && sType != "S")
                    {
                        if (sType == "L")
                        {
                            nBox = (((nFCase * nFBox * nFPcs) / 144) * nPCase).RoundOff(3);
                        }
                        else if (sType == "I")
                        {
                            nBox = (((nFCase * nFBox * nFPcs) / 1728) * nPCase).RoundOff(3);
                        }
                        else if (sType == "P")
                        {
                            // P multiplies by a fixed factor instead of dividing: 100 × 100 × 100
                            // × 0.00000785 at PCase 1 gives 7.85.
                            nBox = (((nFCase * nFBox * nFPcs) * 0.00000785) * nPCase).RoundOff(3);
                        }
                        else if (sType == "G")
                        {
                            // G divides by 3125000: 250 × 100 × 125 at PCase 1 gives 1.
                            nBox = (((nFCase * nFBox * nFPcs) / 3125000) * nPCase).RoundOff(3);
                        }
                    }
                    else if (nFCase > 0 && nFPcs > 0 && nPCase > 0)
                    {
                        // C and S reach this branch even with FBox at 0, since FBox plays no part
                        // in their formulas. L, I, P and G with a zero FBox land here too, but
                        // match neither type, so Box stays 0.
                        if (sType == "C")
                        {
                            // Example for C: 9.84 / 3.28 = 3, divided by 12 gives 0.25, times FPcs
                            // 4 times PCase 2 gives 2.
                            nBox = (((nFCase / 3.28) / 12) * nFPcs * nPCase).RoundOff(3);
                        }
                        else if (sType == "S")
                        {
                            // S squares FCase and ignores FBox.
                            nBox = (((nFCase * nFCase * 0.0019) / 12) * nFPcs * nPCase).RoundOff(3);
                        }
                    }
                    // For S, FCase 100 gives 100 × 100 × 0.0019 = 19. Divided by 12 and multiplied
                    // by FPcs 12 and PCase 1, it comes back to 19, which is written here.
                    grdPurc.CurrentRow.Cells[ColBox.Name].Value = nBox;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Box = new double?(nBox);
                }

                // Editing pieces triggers three things in turn: scheme free pieces, the batch
                // balance warning and the price-tier rate.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
                    {
                        // Scheme values come from the bound SaleDet, not from grid cells. The
                        // on-sale count goes through ToInt32 before it is held as a double.
                        double nFreePcs = ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ScmFreePcs.ToDouble();
                        double nPcs = ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ScmOnSalePcs.ToInt32();
                        // nBalPcs is a form field, compared here as it stands. The quantity is the
                        // committed piece cell.
                        double nQty = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                        // A shortfall against the batch balance only warns, and only when the
                        // batch column is visible. The quantity is kept.
                        if (nQty > nBalPcs)
                        {
                            if (ColLotId.Visible)
                                MessageBox.Show("Balance Pcs is not Sufficient from selected Batch.");
                        }
                        // Free pieces are written only to SaleDet.FPcs here, not to the grid cell
                        // directly.
                        if (nFreePcs > 0 & nQty > 0)
                        {
                            // Free pieces follow the scheme ratio, floored. A scheme of 2 free on
                            // 10 sold, with 25 sold, gives floor(5) = 5.
                            double nFPcs = Math.Floor((nQty * nFreePcs / nPcs).RoundOff(2)).ToDouble();
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FPcs = new double?(nFPcs);
                        }
                        //Updated Minimum sales Rate from Item Det According to Quantity

                        int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();

                        // Without an item there is no tier lookup, and the rate cell keeps its
                        // value.
                        if (nItemId > 0)
                        {
                            using (DataTable dtItemOthers = new DataTable())
                            {
                                double nWRate = 0;

                                // Price tiers come only from rows dated on or before the invoice
                                // date, ordered by Qty ascending so the bands below can be built.
                                string sqlCommand = "Select isnull(sRate,0) sRate,isnull(DiscPer,0) WRate, 0.000 as MinQty,isnull(Qty,0) Qty,Date from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemOtherDet where isnull(ItemId,0) = " + nItemId + " And convert(date,Date,106) <= " + txtInvDt.Text.ToString().v2c("D") + " order by isnull(Qty,0)";
                                // The query returns 0.000 as MinQty only to give the DataTable a
                                // numeric column, which the loop below then fills in.
                                BaseClass.FillTable(dtItemOthers, sqlCommand);

                                //Update MinQty In DataTable

                                double nQty2 = 0;
                                // Each row's MinQty is the previous row's Qty plus 1, which makes
                                // the bands contiguous. Qty 10, 50, 100 gives bands 1–10, 11–50
                                // and 51–100. This must run while the rows are still in Qty order,
                                // before the sort below.
                                foreach (DataRow drItemOther in dtItemOthers.Rows)
                                {
                                    drItemOther["MinQty"] = nQty2 + 1;
                                    nQty2 = drItemOther["Qty"].ToDouble();
                                }

                                // With Date descending, the first row of the filtered view is the
                                // latest-dated tier covering the quantity.
                                dtItemOthers.DefaultView.Sort = "Date desc";


                                // With no tier rows at all, the rate cell is left unchanged rather
                                // than cleared.
                                if (dtItemOthers.Rows.Count > 0)
                                {
                                    // Only rows whose band holds the quantity pass the filter.
                                    // With bands 1–10, 11–50 and 51–100, a quantity of 25 keeps
                                    // only the 11–50 row. If two dates share that band, both pass,
                                    // and the Date sort puts the later first.
                                    dtItemOthers.DefaultView.RowFilter = "MinQty <= " + nQty + " And Qty >= " + nQty;

                                    // With no account selected, drAccount is null, and the
                                    // non-wholesaler sRate branch is used.
                                    var drAccount = cboAccId.SelectedItem as DataRowView;

                                    if (dtItemOthers.DefaultView.Count > 0)
                                    {
                                        // Wholesaler accounts take the DiscPer column, aliased
                                        // WRate. All others take sRate.
                                        if (drAccount != null && drAccount["CategoryType"].Tostring().Trim().ToUpper() == "WHOLESALER")
                                        {
                                            nWRate = dtItemOthers.DefaultView[0]["WRate"].ToDouble();
                                        }
                                        else
                                        {
                                            nWRate = dtItemOthers.DefaultView[0]["sRate"].ToDouble();
                                        }
                                    }
                                    else
                                    {
                                        // A quantity outside every band takes the last row in Qty
                                        // order, which is the highest tier.
                                        int nLast = dtItemOthers.Rows.Count - 1;
                                        // Rows keeps the query's Qty order even after
                                        // DefaultView.Sort, so Rows[nLast] is the highest-Qty row,
                                        // not the latest-dated one.
                                        if (drAccount != null && drAccount["CategoryType"].Tostring().Trim().ToUpper() == "WHOLESALER")
                                        {
                                            nWRate = dtItemOthers.Rows[nLast]["WRate"].ToDouble();
                                        }
                                        else
                                        {
                                            nWRate = dtItemOthers.Rows[nLast]["sRate"].ToDouble();
                                        }
                                    }

                                    double dCommPer = 0;
                                    // CommPer comes from the selected agent row. With no agent
                                    // selected it stays 0, and no markup is added.
                                    DataRowView drRowAgent = cboAgentId.SelectedItem as DataRowView;
                                    if (drRowAgent != null)
                                    {
                                        dCommPer = drRowAgent["CommPer"].ToDouble();
                                    }

                                    // Agent commission is added on top of the rate. A rate of 200
                                    // with 5% commission gives 210.
                                    if (dCommPer > 0)
                                        nWRate = (nWRate + ((dCommPer * nWRate) / 100)).RoundOff(4);

                                    // Only the grid's rate cell is written. The amount step below
                                    // reads the rate from this cell, which is how the tier price
                                    // reaches the amount.
                                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = nWRate;
                                }
                            }
                        }
                    }
                }

                if (grdPurc.CurrentCell.OwningColumn.Name == colPCase.Name)
                {
                    if (lPackRevCal)
                    {
                        // Pieces follow cases whenever the case count is positive. A case count of
                        // 0 leaves pieces as they were.
                        if (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            // Pieces are cases times pack size. 3 × 12 gives 36.
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Pcs = new double?((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6));
                        }

                    }
                    else
                    {
                        if (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Pcs = new double?((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6));
                        }
                    }
                }



                if (grdPurc.CurrentCell.OwningColumn.Name == ColPackPer.Name)
                {
                    if (lPackRevCal)
                    {
                        if (grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble() > 0)
                        {
                            // Changing pack size recomputes pieces as cases × pack size. With a
                            // case count of 0, this writes 0 pieces.
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Pcs = new double?((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6));
                        }
                    }
                    else
                    {
                        if (grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Pcs = new double?((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6));
                        }
                    }
                }

                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
                {
                    // With cases and expiry visible, editing pieces back-computes cases. 36 / 12
                    // gives 3.
                    if (colPCase.Visible & ColExpDt.Visible)
                    {
                        // Cases must already be positive for this path to run, so typing pieces
                        // over an empty case count does not fill in cases.
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 & grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[colPCase.Name].Value = (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).PCase = new double?((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6));

                        }
                    }
                    else
                    {
                        // Otherwise pack size is derived as pieces per box.
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0 & grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0)
                        {
                            // The box cell is the divisor here: 24 pieces over 4 boxes gives a
                            // pack size of 6.
                            grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble()).RoundOff(6);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).PackPer = new double?((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble()).RoundOff(6));
                        }
                        else
                        {
                            if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
                            {
                                if (lPackRevCal)
                                {
                                    // With lPackRevCal on, pack size becomes pieces per case, but
                                    // only when its column is visible: 36 pieces over 3 cases
                                    // gives 12.
                                    if (ColPackPer.Visible & grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                                    {
                                        grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble()).RoundOff(6);
                                        ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).PackPer = new double?((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble()).RoundOff(6));
                                    }
                                }
                                else
                                {
                                    // With lPackRevCal off, pieces are recomputed as cases × pack
                                    // size. When cases is positive, the pieces just typed are
                                    // replaced by that product.
                                    if (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                                    {
                                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6);
                                        ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Pcs = new double?((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColPackPer.Name].Value.ToDouble()).RoundOff(6));
                                    }
                                }



                            }
                        }
                    }
                }
                // These item attributes default to 0 and stay 0 when no item is chosen or it is
                // not in the combo list. The amount step tests nFNetPcs and nQtyPerBox for 0
                // before dividing by them.
                double nQtyPerBox = 0;
                double nQtyPerCase = 0;
                double nFNetPcs = 0;
                double nSpCessPer = 0;
                if (grdPurc.CurrentRow != null)
                {
                    if (grdPurc.Columns.Count > 0)
                    {
                        if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                        {
                            int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                            // Item attributes come from the rows of the item id combo cell's
                            // Items, each a DataRowView. No database query is made for them.
                            var cbo = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                            Debug.Assert(cbo != null, "cbo != null");
                            DataRowView drItem=null;

                            try
                            {
                                // SingleOrDefault throws when the item list holds the same ItemId
                                // twice. The catch then takes the first match.
                                drItem = (from DataRowView p in cbo.Items where p.Row["ItemId"].ToInt32() == nItemId select p).SingleOrDefault();
                            }
                            catch (Exception)
                            {
                                drItem = (from DataRowView p in cbo.Items where p.Row["ItemId"].ToInt32() == nItemId select p).FirstOrDefault();
                            }
                            
                            if (drItem != null)
                            {
                                // NetPcs is used below as the pieces-per-case multiplier and
                                // PcsPerBox as the pieces-per-box multiplier. A positive SpCessPer
                                // switches cess to the per-unit route.
                                nFNetPcs = drItem["NetPcs"].ToDouble();
                                nQtyPerBox = drItem["PcsPerBox"].ToDouble();
                                nQtyPerCase = drItem["BoxPerCase"].ToDouble();
                                nSpCessPer = drItem["SpCessPer"].ToDouble();
                            }
                        }
                    }
                }


                // sCurControl is empty only when there is no current cell, and in that case the
                // net-piece step is skipped.
                string sCurControl = string.Empty;
                if (grdPurc.CurrentCell != null)
                    sCurControl = grdPurc.CurrentCell.OwningColumn.Name;
                // Net pieces are recalculated only when that column is visible and the edited
                // column is one of the quantity inputs.
                if (sCurControl != "" & ColNetPcs.Visible)
                {
                    if (sCurControl == colPCase.Name ||
                        sCurControl == ColItemCode.Name ||
                        sCurControl == ColItemId.Name ||
                        sCurControl == ColBox.Name ||
                        sCurControl == ColPcs.Name ||
                        sCurControl == ColFBox.Name ||
                        sCurControl == ColFCase.Name ||
                        sCurControl == ColFPcs.Name)
                    {
                        // By the cells read, nNetPcs holds the case count, nQty1 the boxes and
                        // nQty2 the pieces. nFNetPcs1, nFQty1 and nFQty2 hold the free cases,
                        // boxes and pieces.
                        double nNetPcs = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                        double nQty1 = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                        double nFNetPcs1 = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                        double nFQty1 = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
                        double nQty2 = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                        double nFQty2 = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();

                        // Net pieces are computed only while the type column is hidden. When it is
                        // shown, NetPcs and FNetPcs keep their earlier values.
                        if (!ColType.Visible)
                        {
                            // Net pieces = cases × pieces per case + boxes × pieces per box +
                            // loose pieces. 2 × 24 + 3 × 6 + 5 gives 71. The free net count is
                            // written only when some free quantity is positive.
                            grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value = ((nNetPcs * nFNetPcs) + (nQty1 * nQtyPerBox) + nQty2).RoundOff(2);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).NetPcs = new double?(((nNetPcs * nFNetPcs) + (nQty1 * nQtyPerBox) + nQty2).RoundOff(2));
                            if (nFQty2 > 0 || nFNetPcs1 > 0 || nFQty1 > 0)
                            {
                                // Free net pieces use the same multipliers: 1 free case of 24 and
                                // 2 free pieces give 26.
                                grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value = ((nFNetPcs1 * nFNetPcs) + (nFQty1 * nQtyPerBox) + nFQty2).RoundOff(2);
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FNetPcs = new double?(((nFNetPcs1 * nFNetPcs) + (nFQty1 * nQtyPerBox) + nFQty2).RoundOff(2));
                            }
                        }
                    }
                }
                // sOthrFld holds the target column of a NOCHANGE formula. When several formulas
                // say NOCHANGE, the last one in the list wins.
                string sOthrFld = "";
                // aCount counts passes of the do-while. It is the only exit condition for the
                // loop.
                int aCount = 0;
                // The body runs twice, so formula columns and amounts from the first pass feed
                // each other on the second.
                do
                {

                    // Each formula (target column in Item1, text in Item3) has its #name# tokens
                    // replaced by numbers with 6 decimals. Names starting with "txt" read form
                    // controls; all others read cells of the current row.
                    foreach (var tValue in aFormulas)
                    {
                        // Each entry of aFormulas is read as a tuple: Item1 names the target
                        // column and Item3 holds the formula text.
                        string lpFomula = tValue.Item3.Trim();
                        while (true)
                        {
                            // Each round replaces one #name# token, and the loop ends once Between
                            // finds none. "#Pcs#*#Rate#" with Pcs 10 and Rate 4.5 becomes
                            // "10.000000*4.500000".
                            string sfld = lpFomula.Between("#", "#").Trim();
                            if (sfld == "") break;
                            string val = "";
                            if (sfld.Left(3) == "txt")
                            {
                                // Names beginning with "txt" are looked up by name in the form's
                                // own Controls collection and read from its Text.
                                val = base.Controls[sfld].Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                // Any other name must be a grid column name; its cell in the
                                // current row supplies the number.
                                val = grdPurc.CurrentRow.Cells[sfld].Value.ToDouble().ToString("0.000000");
                            }
                            // String.Replace removes every copy of the token at once, so a name
                            // used twice in one formula is filled in a single round.
                            lpFomula = lpFomula.Replace("#" + lpFomula.Between("#", "#") + "#", val);
                        }
                        // An N0-formatted target is evaluated before the NOCHANGE test.
                        if (grdPurc.Columns[tValue.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double nCalVal = Liabrary.BaseClass.Evaluate(lpFomula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[tValue.Item1].Value = nCalVal;

                        }
                        else if (lpFomula != "NOCHANGE")
                        {
                            // The Evaluate result is written only to the grid cell. A value bound
                            // to SaleDet reaches the object through the binding, not through this
                            // line.
                            double nCalVal = Liabrary.BaseClass.Evaluate(lpFomula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[tValue.Item1].Value = nCalVal;
                        }
                        else if(lpFomula == "NOCHANGE")
                        {
                            // A NOCHANGE formula marks its column in sOthrFld, so the VAT or cess
                            // step further on leaves that column as entered.
                            sOthrFld = tValue.Item1;
                        }

                    }

                    // The rate-applied-on text is read from the committed cell of the current row.
                    string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();

                    var cbo =
                        grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                    Debug.Assert(cbo != null, "cbo != null");
                    // The rate-applied-on entry is matched case-insensitively. Its FldName picks
                    // the quantity column that the rate multiplies.
                    var drRateApp = (from DataRowView p in cbo.Items where p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper() select p).SingleOrDefault();
                    // FAmt is the amount of the free quantity. It stays 0 when no rate-applied-on
                    // entry matches or when its quantity is not positive.
                    double FAmt = 0;
                    // With no matching entry, neither amount nor cess is recomputed in this pass,
                    // and the existing amount cell still feeds the discount and tax steps.
                    if (drRateApp != null)
                    {
                        string sFldName = drRateApp["FldName"].Tostring().Trim().ToUpper();
                        double nRPU = 1;
                        // RatePerUnit is read from SaleDet only while its column is visible;
                        // otherwise every amount is divided by 1.
                        if (ColRatePerUnit.Visible)
                            nRPU = ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RatePerUnit.ToDouble();
                        // A rate per unit of 0 is treated as 1, so the amount is never divided by
                        // zero.
                        if (nRPU == 0)
                            nRPU = 1;
                        // The rate is read once, after any tier rate written above, and is reused
                        // by the net-piece pricing paths.
                        double nRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();

                        int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                        double nCessPer = 0;
                        if (nItemId > 0)
                        {
                            // The item row is looked up again here because the amount step runs
                            // inside the loop, apart from the lookup above; only SpCessPer is
                            // taken from it.
                            var cbo2 = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                            Debug.Assert(cbo2 != null, "cbo2 != null");
                            DataRowView drItem = null;
                     
                            try
                            {
                                drItem = (from DataRowView p in cbo2.Items where p.Row["ItemId"].ToInt32() == nItemId select p).SingleOrDefault();
                            }
                            catch (Exception)
                            {
                                drItem = (from DataRowView p in cbo2.Items where p.Row["ItemId"].ToInt32() == nItemId select p).FirstOrDefault();
                            }
                            
                            if (drItem != null) nCessPer = drItem["SpCessPer"].ToDouble();
                        }
                        // Amount = quantity / rate per unit × rate. 50 pieces at a rate of 4 per
                        // 10 units gives 20.
                        if (sFldName == colPCase.Name.ToUpper() && grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RateAppOnField = colPCase.DataPropertyName.Tostring();
                            // FAmt prices the free cases at the same rate and rate per unit as the
                            // sold cases.
                            FAmt = ((grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = new double?(((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2));

                            // Special cess here is a fixed amount per unit: SpCessPer × quantity.
                            if (nCessPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?((nCessPer * grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble()).RoundOff(2));
                            }

                            // With net pieces shown, the amount is priced per net piece. A rate of
                            // 240 per case of 24, for 71 net pieces, gives 710.
                            if (ColNetPcs.Visible && nFNetPcs != 0 && nRate != 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = ((nRate / nFNetPcs) *
                                        grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble())
                                    .RoundOff(2);
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = new double?(((nRate / nFNetPcs) *
                                       grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble())
                                   .RoundOff(2));
                            }
                        }
                        else if (sFldName == ColBox.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() > 0)
                        {
                            if (nCessPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?((nCessPer * grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble()).RoundOff(2));
                            }

                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RateAppOnField = ColBox.DataPropertyName.Tostring().Trim();
                            // Boxes are priced as boxes / nRPU × rate: 5 boxes at a rate of 30
                            // with rate per unit 1 gives 150.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = ((grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);
                            FAmt = ((grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);
                            if (ColNetPcs.Visible && nRate != 0 && nQtyPerBox != 0)
                            {

                                // With net pieces shown, the box rate is spread over PcsPerBox: a
                                // rate of 60 for a box of 6 and 20 net pieces gives 200.
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = ((nRate / nQtyPerBox) *
                                        grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble())
                                    .RoundOff(2);
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = new double?(((nRate / nQtyPerBox) *
                                        grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble())
                                    .RoundOff(2));
                            }
                        }
                        else if (sFldName == ColPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() != 0)
                        {
                            if (nCessPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?((nCessPer * grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble()).RoundOff(2));
                            }
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RateAppOnField = ColPcs.DataPropertyName.Tostring().Trim();
                            // This branch accepts any non-zero piece count, so a negative quantity
                            // gives a negative amount. The other branches require a positive
                            // quantity.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = ((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);

                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = new double?(((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2));
                            FAmt = ((grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() / nRPU) *
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);


                        }
                        else if (sFldName == ColNetPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() > 0)
                        {
                            if (nCessPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?((nCessPer * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble()).RoundOff(2));
                            }
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RateAppOnField = ColNetPcs.DataPropertyName.Tostring().Trim();
                            // Net pieces are priced directly: 71 net pieces at a rate of 10 with
                            // rate per unit 1 gives 710.
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = ((grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / nRPU) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = new double?(((grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / nRPU) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2));
                            // The free amount here uses the free net pieces, FNetPcs, from the
                            // net-piece step.
                            FAmt = ((grdPurc.CurrentRow.Cells[ColFNetPcs.Name].Value.ToDouble() / nRPU) *
                                    grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).RoundOff(2);


                        }

                    }
                    // The grid's amount cell is taken as final and overwrites any Amt set above.
                    double nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();

                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = new double?(nAmt);
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FAmt = new double?(FAmt);


                    // Editing the amount derives the percentage; otherwise the percentage derives
                    // the amount. 5% of 200 gives 10.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        // The single & evaluates both tests. A zero or negative amount gives
                        // AddPer 0, whatever was typed.
                        if ((nAddAmt > 0)& nAmt > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).AddPer = new double?(((nAddAmt * 100) / nAmt).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).AddPer = new double?(0);
                        }
                    }
                    else
                    {
                        // The percentage is rounded to 2 places before use, so 2.345 is applied as
                        // 2.35: 2.35% of 200 gives 4.7.
                        double nAddPer = grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble().RoundOff(2);
                        if (nAmt > 0 & nAddPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).AddAmt = new double?(((nAmt * nAddPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).AddAmt = new double?(0);
                        }
                    }


                    // Discounts cascade: Disc1 applies to the amount less Disc, and Disc2 to the
                    // amount less both.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        // Discount percentages keep 5 places while amounts keep 2, so a typed
                        // discount of 33.33 on 1000 gives 3.333%.
                        if (nDiscAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscPer = new double?(((nDiscAmt * 100) / nAmt).RoundOff(5));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscPer = new double?(0);
                        }
                    }
                    else
                    {
                        double nDiscPer = grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble().RoundOff(5);
                        // A zero amount or a zero percentage gives a discount amount of 0 instead
                        // of a stale value.
                        if (nAmt != 0 && nDiscPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt = new double?(((nAmt * nDiscPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt = new double?(0);
                        }
                    }

                    // Example: 1000 with Disc 10% gives 100, Disc1 5% of 900 gives 45, and Disc2
                    // 2% of 855 gives 17.1.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        // Disc1Per is measured against the amount less the DiscAmt already stored
                        // on SaleDet, which is why the plain discount is settled first.
                        if (nDiscAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Per = new double?(((nDiscAmt * 100) / (nAmt - ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble())).RoundOff(5));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Per = new double?(0);
                        }
                    }
                    else
                    {
                        double nDiscPer = grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble().RoundOff(5);
                        // Disc1Amt reads DiscAmt from SaleDet as set a few lines up, so changing
                        // Disc feeds Disc1 within the same pass.
                        if (nAmt != 0 && nDiscPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt = new double?(((nAmt - ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble()) * nDiscPer / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt = new double?(0);
                        }
                    }


                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        // Disc2Per is measured against the amount less both earlier discounts,
                        // each read from SaleDet.
                        if (nDiscAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Per = new double?(((nDiscAmt * 100) / (nAmt - (((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble()))).RoundOff(5));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Per = new double?(0);
                        }
                    }
                    else
                    {
                        double nDiscPer = grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble().RoundOff(5);
                        // With 1000, DiscAmt 100 and Disc1Amt 45, a Disc2 of 2% is taken on 855.
                        if (nAmt != 0 && nDiscPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Amt = new double?(((nAmt - (((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDiscPer / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Amt = new double?(0);
                        }
                    }
                    // Taxable amount = amount + additions − all three discounts.
                    nAmt = (nAmt + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble())).RoundOff(2);
                    double nCalAmt = (nAmt + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble())).RoundOff(2);

                    // Free-piece GST counts only when the setting is on and the free-pieces box is
                    // not "N".
                    if (!lFreePcsGst | textFreePcs.Text.Tostring().Trim().ToUpper() == "N")
                        FAmt = 0;
                    // RdUrd comes from the selected book row; only the value INCLUSIVE changes the
                    // tax handling below.
                    string sSalesTaxNature = "";
                    var drSalesType = cboBookId.SelectedItem as DataRowView;
                    if (drSalesType != null)
                    {
                        sSalesTaxNature = drSalesType["RdUrd"].Tostring().Trim().ToUpper();
                    }

                    // For inclusive pricing, tax is taken back out of the amount. VAT 5% plus cess
                    // 1% gives a factor of 1.06, so 1060 becomes 1000. GST 18% turns 1180 into
                    // 1000.
                    if (lInclusiveVat == true || sSalesTaxNature == "INCLUSIVE")
                    {
                        // A zero or negative amount keeps its value, so no tax is taken back out
                        // of it.
                        if (nAmt > 0)
                        {
                            double nPer = 0;
                            if (lPetrolCess == false)
                            {
                                // VAT and cess percentages are added into one divisor rounded to 4
                                // places; this path runs only without petrol cess.
                                nPer = ((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100).RoundOff(4);
                                nAmt = (nAmt / nPer).RoundOff(2);
                            }
                            else
                            {
                                // With petrol cess, cess and then VAT are removed one after the
                                // other, each at 4 decimals.
                                nPer = ((100 + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100).RoundOff(4);
                                // With cess 1% then VAT 5%: 1060.5 / 1.01 gives 1050, and / 1.05
                                // gives 1000.
                                nAmt = (nAmt / nPer).RoundOff(4);
                                nPer = ((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()) / 100).RoundOff(4);
                                nAmt = (nAmt / nPer).RoundOff(4);
                            }
                            // GST is removed after VAT and cess. The three GST rates are summed,
                            // so SGST 9 plus CGST 9 gives a divisor of 1.18.
                            if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                            {
                                nPer = ((100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100).RoundOff(4);
                                nAmt = (nAmt / nPer).RoundOff(2);
                                // The free amount is reduced by the same GST divisor, so
                                // free-piece GST is charged on a tax-free base.
                                FAmt = (FAmt / nPer).RoundOff(2);
                            }
                        }
                    }
                    // A VAT column marked NOCHANGE by a formula is not recalculated here.
                    if (ColVatAmt.Name != sOthrFld)
                    {
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                        {
                            double nVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                            // Editing the VAT amount derives VatPer against the taxable amount,
                            // after any inclusive-tax removal: 50 on 1000 gives 5.
                            if (nVatAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatPer = new double?(((nVatAmt * 100) / nAmt).RoundOff(2));
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatPer = new double?(0);
                            }
                        }
                        else
                        {
                            // The VAT percentage is rounded to 2 places before it is applied to
                            // the taxable amount.
                            double nVatPer = grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble().RoundOff(2);
                            if (nAmt != 0 && nVatPer != 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatAmt = new double?(((nAmt * nVatPer) / 100).RoundOff(2));
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatAmt = new double?(0);
                            }
                        }
                    }
                    // With petrol cess, cess is charged on the amount plus VAT.
                    double dDiscountSP = nAmt;
                    if (lPetrolCess)
                    {
                        // With amount 1000 and VAT 50, the cess base is 1050, and a cess of 1%
                        // then gives 10.5.
                        dDiscountSP = nAmt +
                                      ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatAmt.ToDouble();
                    }


                    // When the item carries a per-unit special cess, the percentage route is
                    // skipped and the per-unit CessAmt from above stays.
                    if (ColCessAmt.Name != sOthrFld)
                    {
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name && nSpCessPer == 0)
                        {
                            // Editing the cess amount derives CessPer against the cess base, so
                            // with petrol cess the VAT is part of that base.
                            double nCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                            if (nCessAmt > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessPer = new double?(((nCessAmt * 100) / dDiscountSP).RoundOff(2));
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessPer = new double?(0);
                            }
                        }
                        else if (nSpCessPer == 0)
                        {
                            double nCessPer = grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble().RoundOff(2);
                            // Without a positive base or percentage, CessAmt is set to 0 rather
                            // than left as before.
                            if (dDiscountSP > 0 && nCessPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?(((dDiscountSP * nCessPer) / 100).RoundOff(2));
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?(0);
                            }
                        }
                    }
                    else
                    {
                        // This branch runs when a NOCHANGE formula targets the cess amount column.
                        // The cess then comes only from the item's SpCessPer.
                        int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                        var cboItem = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                        Debug.Assert(cboItem != null, "cboItem != null");

                        DataRowView drItem = null;
                     
                        try
                        {
                            drItem = (from DataRowView p in cboItem.Items where p.Row["ItemId"].ToInt32() == nItemId select p).SingleOrDefault();
                        }
                        catch (Exception)
                        {
                            drItem = (from DataRowView p in cboItem.Items where p.Row["ItemId"].ToInt32() == nItemId select p).FirstOrDefault();
                        }
                        
                        if (drItem != null)
                        {
                            // The item's special cess value becomes CessAmt as it stands. The
                            // percentage is derived from it against the taxable amount.
                            double nSpCess = drItem["SpCessPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = new double?(nSpCess);
                            // An item special cess of 25 on a taxable amount of 500 gives CessPer
                            // 5.
                            if (nSpCess > 0 && nAmt > 0)
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessPer = new double?(((nSpCess * 100) / nAmt).RoundOff(2));
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessPer = new double?(0);
                            }
                        }
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        // Editing the SGST amount derives SGstPer against the taxable amount, with
                        // 3 places: 90 on 1000 gives 9.
                        if (nSGstAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SGstPer = new double?(((nSGstAmt * 100) / nAmt).RoundOff(3));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SGstPer = new double?(0);
                        }
                    }
                    else
                    {
                        double nSGstPer = grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble().RoundOff(3);
                        // SGST of 9% on 1000 gives 90, rounded to 2 places.
                        if (nAmt != 0 && nSGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SGstAmt = new double?(((nAmt * nSGstPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SGstAmt = new double?(0);
                        }
                        // Free-piece SGST: an FAmt of 200 at 9% gives 18. FAmt is already 0 when
                        // free-piece GST is off, which makes this 0.
                        if (FAmt != 0 && nSGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FSGstAmt = new double?(((FAmt * nSGstPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FSGstAmt = new double?(0);
                        }
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        // CGST follows the same rule as SGST: the percentage is derived against
                        // the taxable amount, with 3 places.
                        if (nCGstAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CGstPer = new double?(((nCGstAmt * 100) / nAmt).RoundOff(3));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CGstPer = new double?(0);
                        }
                    }
                    else
                    {
                        double nCGstPer = grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble().RoundOff(3);
                        if (nAmt != 0 && nCGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CGstAmt = new double?(((nAmt * nCGstPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CGstAmt = new double?(0);
                        }
                        // Free-piece CGST uses the same FAmt, so an FAmt of 200 at 9% gives 18.
                        if (FAmt != 0 && nCGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FCGstAmt = new double?(((FAmt * nCGstPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FCGstAmt = new double?(0);
                        }
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        // IGST follows the same rule: 180 on 1000 gives 18.
                        if (nIGstAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).IGstPer = new double?(((nIGstAmt * 100) / nAmt).RoundOff(3));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).IGstPer = new double?(0);
                        }
                    }
                    else
                    {
                        double nIGstPer = grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble().RoundOff(3);
                        if (nAmt != 0 && nIGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).IGstAmt = new double?(((nAmt * nIGstPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).IGstAmt = new double?(0);
                        }
                        // Free-piece IGST: an FAmt of 200 at 18% gives 36.
                        if (FAmt != 0 && nIGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FIGstAmt = new double?(((FAmt * nIGstPer) / 100).RoundOff(2));
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).FIGstAmt = new double?(0);
                        }
                    }

                    // VAT and GST taxable amounts both take the net amount, already stripped of
                    // tax when pricing is inclusive.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatGAmt = new double?(nAmt);
                    // Both taxable columns get the same figure. Which tax applies depends only on
                    // the percentages set on the line.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).GstGAmt = new double?(nAmt);
                    double nGAmt = 0;
                    // Inclusive gross leaves tax out because the amount already holds it.
                    // Exclusive gross adds VAT, cess and all GST, including GST on free pieces.
                    if (lInclusiveVat == true || sSalesTaxNature == "INCLUSIVE")
                    {
                        // Gross reads the grid cells rather than SaleDet: an amount of 1180,
                        // AddAmt 0 and total discounts of 80 give 1100.
                        nGAmt = (grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                                      grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                      grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                      grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()).RoundOff(2);
                    }
                    else
                    {
                        // Amount 1000, SGST 90, CGST 90, no free GST and a discount of 100 give
                        // 1080.
                        nGAmt = (grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColFSGstAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColFCGstAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColFIGstAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                                      grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                      grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                      grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()).RoundOff(2);
                    }
                    // Gross is written to both the cell and SaleDet, and the second pass
                    // recomputes it from the first pass's results.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nGAmt;
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).GAmt = new double?(nGAmt);
                    // aCount is incremented only here at the end of the body, which makes the
                    // do-while run exactly two times.
                    ++aCount;
                } while (aCount < 2);

                // Footer totals are refreshed only for real grid events (non-null e).
                UpdateValues();
                // UpdateValues runs on every recalculation, but CallFooterTotal runs only for real
                // grid events.
                if (e != null)
                {
                    CallFooterTotal();
                }
            }

            // MRP check: only when the rate is being edited and MRP is visible and positive. MRP
            // value = quantity in the rate-applied-on column × MRP. 10 pieces at MRP 50 gives 500,
            // so a gross of 520 warns.
            if (grdPurc.Columns[g].Name == ColRate.Name && this.grdPurc.IsCurrentCellInEditMode && ColMrp.Visible && this.grdPurc.CurrentRow.Cells[this.ColMrp.Name].Value.ToDouble() > 0)
            {
                string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                var cbo = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                // The rate-applied-on row is found as in the amount step, matched
                // case-insensitively against the cell text.
                var drRateApp = (from DataRowView p in cbo.Items where p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper() select p).SingleOrDefault();
                if (drRateApp != null)
                {
                    double nMRPPrice = 0;
                    string sFldName = drRateApp["FldName"].Tostring().Trim().ToUpper();

                    // Only case, box or piece quantities give an MRP value. A NetPcs
                    // rate-applied-on field leaves nMRPPrice at 0, which skips the warning.
                    if(sFldName == colPCase.Name.ToUpper())
                    {
                        nMRPPrice = (grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble()).RoundOff(2);
                    }
                    else if(sFldName == ColBox.Name.ToUpper())
                    {
                        nMRPPrice = (grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble()).RoundOff(2);
                    }
                    else if(sFldName == ColPcs.Name.ToUpper())
                    {
                        nMRPPrice = (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble()).RoundOff(2);
                    }

                    // The warning needs a positive MRP value that is below the line's gross
                    // amount. A gross equal to the MRP value passes.
                    if(nMRPPrice>0 && nMRPPrice < grdPurc.CurrentRow.Cells[ColGAmt.Name].Value.ToDouble())
                    {
                        MessageBox.Show("Taxable Amount Cannot be > Mrp Value", "Bluefinch Retail");
                        // The warning returns without changing the entered rate.
                        return;
                    }
                }
                
            }
        }
    }
}
