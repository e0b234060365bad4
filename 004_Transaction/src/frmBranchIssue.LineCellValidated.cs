/*
 * Recalculates one detail line of a grid-based transaction form each time a grid cell is
 * validated, and writes the results both to grid cells and to the current bound detail record (an
 * IssueDet). It first checks whether the line may be edited and warns when the same item appears
 * on another row. It then fills default cells and works out a total piece count from the item's
 * pack factors. Next it applies configured column formulas, prices the line from the chosen rate
 * basis, applies three chained discounts, removes tax when prices include it, and computes VAT,
 * cess, GST and the gross amount. UpdateValues and CallFooterTotal run last.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.IssueMst;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmBranchIssue:frmNavigation
    {
        /// <summary>
        /// Runs as two independent blocks. The first block decides whether to continue and raises
        /// the duplicate-item warning. The second does the arithmetic. Each early return in the
        /// first block ends the whole handler, so no recalculation happens while Save or Cancel is
        /// active, in VIEW mode, or when there is no current detail record or grid row.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            {
                int nItemId;
                DataGridViewRow dr;
                int nCurRow;
                int nRet;

                // A checked Save or Cancel button means validation fired while the form is being
                // saved or rolled back. Recomputing the line at that point would rewrite the
                // record being committed or discarded.
                if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                {
                    return;
                }

                if (this.bindingSourceDet.Current == null || this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                {
                    return;
                }

                if (this.grdPurc.CurrentRow == null)
                {
                    return;
                }

                // Keeps the current cell's column index for the duplicate check below. The
                // read-only test that follows uses e.ColumnIndex, the column that raised the
                // event.
                nRet = this.grdPurc.CurrentCell.ColumnIndex;

                // When a read-only item id or item code cell is validated, cboGridItemUpdate is
                // called with 0. No other columns trigger that call.
                if (this.grdPurc.CurrentCell.ReadOnly)
                {
                    if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemId.Name || this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemCode.Name)
                    {
                        cboGridItemUpdate(0);
                    }
                }

                // The duplicate check runs only when lSameItemAlert is set, the validated column
                // is the item id column, and the grid holds more than one row. A grid with a
                // single row cannot contain a duplicate.
                if (lSameItemAlert && this.grdPurc.Columns[nRet].Name == ColItemId.Name && this.grdPurc.Rows.Count > 1)
                {
                    nCurRow = grdPurc.CurrentRow.Index;
                    nItemId = this.grdPurc.CurrentCell.Value.ToInt32();

                    // Scans every row except the current one for the same item id, and stops at
                    // the first match. For example, if rows 0 and 2 both hold item 15 and row 2 is
                    // current, the search returns row 0.
                    dr = this.grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[this.ColItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault();

                    if (dr != null)
                    {
                        // The warning is only informational. The duplicate row stays in the grid
                        // and the recalculation below still runs.
                        MessageBox.Show("This Item already In current transaction", "Example Trading Co");
                    }
                }

            }

            {
                string s;
                int nRet;
                double nNetPcs, nPcsPerBox, nBoxPerCase;
                double nRate1, nRate;
                string RateApp, sCol;
                double nDisc1Per, nDisc1Amt, nDisc2Per, nDisc2Amt;
                double nVatPer, nSGstPer, nCGstPer, nIGstPer, nCess, nVatAmt, nSGstAmt, nCGstAmt, nIGstAmt, nCessAmt, nAmt, nGAmt;

                // Because && binds tighter than ||, this condition reads as (read-only AND the
                // column is the custom combo column type) OR the grid is in edit mode. Any cell
                // being edited therefore triggers a recalculation, whatever its column.
                if (this.grdPurc.CurrentCell.ReadOnly && this.grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || this.grdPurc.IsCurrentCellInEditMode)
                {
                    // For a line with an item but a blank rate-application cell, this copies in
                    // the header text of the grid's default rate-application column. It is skipped
                    // when m_DefRateAppName is empty.
                    if (this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0 && this.grdPurc.CurrentRow.Cells[this.ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && this.grdPurc.m_DefRateAppName != "")
                    {
                        this.grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
                    }

                    if (this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value.ToInt32() == 0)
                    {
                        // A zero serial number becomes the 1-based row position. For example, the
                        // fourth row (index 3) gets 4. A serial number that is already set is
                        // never renumbered.
                        this.grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = (this.grdPurc.CurrentRow.Index + 1);
                    }

                    // Pack factors default to zero, so a line without an item, or with an item
                    // missing from the combo list, contributes nothing to the net piece count.
                    nNetPcs = 0;
                    nPcsPerBox = 0;
                    nBoxPerCase = 0;

                    if (this.grdPurc.CurrentRow != null && this.grdPurc.Columns.Count > 0 && this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
                    {
                        int nItemId;
                        DataGridViewComboBoxCell cbo;
                        DataRowView drv = null;

                        nItemId = this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32();
                        cbo = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColItemId.Name] as DataGridViewComboBoxCell;

                        try
                        {
                            // SingleOrDefault throws when more than one combo entry has the same
                            // ItemId. The catch then falls back to the first match, so duplicate
                            // list entries still yield pack factors.
                            drv = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                        }
                        catch (Exception)
                        {
                            drv = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                        }

                        if (drv != null)
                        {
                            nNetPcs = drv["NetPcs"].ToDouble();
                            nPcsPerBox = drv["PcsPerBox"].ToDouble();
                            nBoxPerCase = drv["BoxPerCase"].ToDouble();
                        }
                    }

                    s = "";
                    if (this.grdPurc.CurrentCell != null)
                    {
                        s = this.grdPurc.CurrentCell.OwningColumn.Name;
                    }

                    // Net pieces are recomputed only when the NetPcs column is visible and the
                    // edited column is one that changes quantity or item: case count, item code,
                    // item id, box or pieces.
                    if (s != "" && this.ColNetPcs.Visible )
                    {
                        if (s == colPCase.Name || s == this.ColItemCode.Name || s == this.ColItemId.Name || s == this.ColBox.Name || s == this.ColPcs.Name )
                        {
                            double nPCase, nBox, nPcs;
                            nPCase = this.grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                            nBox = this.grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble();
                            nPcs = this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble();

                            // Net pieces are item NetPcs times case count, plus PcsPerBox times
                            // box count, plus loose pieces. For example, factors of 24 and 12 with
                            // 2 cases, 1 box and 3 pieces give 48 + 12 + 3 = 63.
                            this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value = Math.Round(nNetPcs * nPCase + nPcsPerBox * nBox + nPcs, 2);

                        }
                    }

                    nRet = 0;
                    // The loop body always runs exactly twice (nRet goes 0 then 1). In the second
                    // pass, formulas, cell reads and the tax steps see the amounts, discounts and
                    // taxes produced by the first.
                    do
                    {
                        // Each formula tuple holds a target column name in Item1 and an expression
                        // in Item3. The formulas run in list order, so a later formula sees values
                        // written by an earlier one in the same pass.
                        foreach (Tuple<string, string, string> tuple in this.aFormulas)
                        {
                            // Expressions name their inputs between # signs. For example,
                            // "#ColPcs#*#ColRate#" with 10 pieces at rate 5 becomes
                            // "10.000000*5.000000", which evaluates to 50.
                            s = tuple.Item3.Trim();
                            while (true)
                            {
                                // Each pass of this loop replaces one #name# placeholder. The loop
                                // stops once no placeholder text remains between # signs.
                                string val = s.Between("#", "#").Trim();
                                if (val == "")
                                {
                                    break;
                                }
                                string sVal = "";
                                // Names starting with "txt" are read from a form text box with
                                // that control name. All other names are read from the same-named
                                // cell of the current row. Either way the value goes in as a
                                // number with six decimals.
                                if (val.Left(3) == "txt")
                                {
                                    sVal = ((ZalverioTextBox)this.Controls[val]).Text.ToDouble().ToString("0.000000");
                                }
                                else
                                {
                                    sVal = this.grdPurc.CurrentRow.Cells[val].Value.ToDouble().ToString("0.000000");
                                }
                                s = s.Replace("#" + s.Between("#", "#") + "#", sVal);

                            }


                            // The substituted expression is evaluated by BaseClass.Evaluate,
                            // converted to double, and stored in the column named by the tuple's
                            // first item.
                            if (this.grdPurc.Columns[tuple.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                            {
                                double val1 = BaseClass.Evaluate(s).ToDouble();
                                this.grdPurc.CurrentRow.Cells[tuple.Item1].Value = val1;
                            }
                            else
                            {
                                double val1 = BaseClass.Evaluate(s).ToDouble();
                                this.grdPurc.CurrentRow.Cells[tuple.Item1].Value = val1;
                            }
                        }

                        // The rate-application text decides which quantity column the rate
                        // multiplies. It is matched against the combo's RateApp entries without
                        // regard to case.
                        RateApp = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name].Value.Tostring().Trim();

                        DataGridViewComboBoxCell cboRate = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name] as DataGridViewComboBoxCell;

                        // SingleOrDefault throws if two entries share the same name, ignoring
                        // case, so the rate-application names in the combo list must be unique on
                        // that basis.
                        DataRowView drvRateApp = cboRate.Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();

                        // nRate starts at zero on each pass and is changed only by the
                        // inclusive-tax step below.
                        nRate = 0;

                        if (drvRateApp != null)
                        {
                            // FldName names the quantity column the rate is quoted against: case,
                            // box, pieces or net pieces. It is upper-cased so it can be compared
                            // with column names that are also upper-cased.
                            sCol = drvRateApp["FldName"].Tostring().Trim().ToUpper();

                            double nOptQty;

                            // nOptQty is fixed at 1, so dividing by it leaves every quantity
                            // unchanged.
                            nOptQty = 1;

                            nRate1 = this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble();

                            // A rate per case multiplies the case count. When net pieces are shown
                            // and both the cell value and the item NetPcs factor are positive, the
                            // rate is instead spread per piece. For example, rate 240 over factor
                            // 24 times 63 net pieces gives 630.
                            if (sCol == this.colPCase.Name.ToUpper())
                            {
                                this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round((this.grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble() / nOptQty) * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                                if (this.ColNetPcs.Visible && this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() > 0 && nNetPcs > 0)
                                {
                                    this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(nRate1 / nNetPcs * this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                                }
                            }
                            else if (sCol == this.ColBox.Name.ToUpper())
                            {
                                // A rate per box works the same way, using PcsPerBox. For example,
                                // rate 120 over 12 pieces per box times 63 net pieces gives 630.
                                this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble() / nOptQty * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                                if (this.ColNetPcs.Visible && this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() > 0 && nPcsPerBox > 0)
                                {
                                    this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(nRate1 / nPcsPerBox * this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                                }
                            }
                            else if (sCol == this.ColPcs.Name.ToUpper())
                            {
                                // A rate per piece multiplies only the loose piece count.
                                this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() / nOptQty * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            }
                            else if (sCol == this.ColNetPcs.Name.ToUpper() && this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() > 0)
                            {
                                // A rate per net piece applies only when net pieces are positive.
                                // If no branch matches, the amount cell keeps whatever value it
                                // already had.
                                this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() / nOptQty * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            }

                        }

                        // The line amount is read back from the grid cell and copied to the bound
                        // record's Amt. Every discount and tax step below starts from this value.
                        nAmt = this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble();
                        ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Amt = nAmt;

                        // Editing the first discount amount derives its percentage from it. For
                        // example, 50 on 1000 gives 5. Editing any other column derives the amount
                        // from the percentage instead. A zero amount or zero percentage sets the
                        // other value to zero.
                        if (this.grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                        {
                            nDisc1Amt = this.grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble();
                            if (nDisc1Amt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscPer = Math.Round(nDisc1Amt * 100 / nAmt, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscPer = 0;
                            }
                        }
                        else
                        {
                            nDisc1Per = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColDiscPer.Name].Value.ToDouble(), 2);
                            if (nAmt > 0 && nDisc1Per > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * nDisc1Per / 100, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt = 0;
                            }
                        }

                        // The second discount is charged on the amount left after the first. For
                        // example, 1000 less 50 at 10% gives 95.
                        nDisc1Per = this.grdPurc.CurrentRow.Cells[this.ColDisc1Per.Name].Value.ToDouble();
                        nDisc1Amt = this.grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble();
                        // When the Disc1 amount cell itself is edited with a positive value, its
                        // percentage is derived instead. If it is edited to zero, neither branch
                        // runs and both fields keep their values.
                        if (this.grdPurc.CurrentCell.OwningColumn.Name != this.ColDisc1Amt.Name)
                        {
                            if (nAmt > 0 && nDisc1Per > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Amt = Math.Round(((nAmt - ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt.ToDouble()) * nDisc1Per / 100), 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Amt = 0;
                            }
                        }
                        else if (nDisc1Amt > 0 && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColDisc1Amt.Name)
                        {
                            // The derived percentage divides by the amount left after the first
                            // discount. For example, 95 on 950 gives 10.
                            if (nDisc1Amt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Per = Math.Round(nDisc1Amt * 100 / (nAmt - ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Per = 0;
                            }
                        }

                        // The third discount follows the same pattern on the amount left after
                        // both earlier discounts. For example, 855 at 2% gives 17.1.
                        nDisc2Per = this.grdPurc.CurrentRow.Cells[this.ColDisc2Per.Name].Value.ToDouble();
                        nDisc2Amt = this.grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble();
                        if (this.grdPurc.CurrentCell.OwningColumn.Name != this.ColDisc2Amt.Name)
                        {
                            if (nAmt > 0 && nDisc2Per > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc2Amt = Math.Round(((nAmt - (((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDisc2Per / 100), 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc2Amt = 0;
                            }
                        }
                        else if (nDisc2Amt > 0 && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColDisc2Amt.Name)
                        {
                            if (nDisc2Amt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc2Per = Math.Round(nDisc2Amt * 100 / (nAmt - (((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc2Per = 0;
                            }
                        }

                        // This is the taxable value after all three discounts, read from the bound
                        // record. For example, 1000 - 50 - 95 - 17.1 = 837.9.
                        nAmt = Math.Round(nAmt - (((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                        // For inclusive pricing, VAT and cess are stripped first, then GST. For
                        // example, 1180 at 18% GST gives a divisor of 1.18 and a result of 1000.
                        if (this.lInclusiveVat && nAmt > 0)
                        {
                            double nExclTax;

                            // A divisor for VAT plus cess. For example, 5% VAT and 0 cess give
                            // 1.05, so 1050 becomes 1000.
                            nExclTax = (100 + this.grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble()+ this.grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble()) / 100;

                            nAmt = Math.Round(nAmt / nExclTax, 2);



                            // The GST step runs only when the three GST percentages add up to more
                            // than zero. Otherwise the amount is left as it was after the VAT and
                            // cess step.
                            if (this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble() > 0)
                            {
                                nExclTax = (100 + this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble()) / 100;
                                nAmt = Math.Round(nAmt / nExclTax, 2);

                                nRate = Math.Round(nRate / nExclTax, 2);
                            }
                        }

                        // Each tax follows the discount pattern. Editing its amount cell derives
                        // the percentage from the taxable value. Editing anything else derives the
                        // amount from the percentage. A zero value on either side gives zero.
                        if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColVatAmt.Name)
                        {
                            nVatAmt = this.grdPurc.CurrentRow.Cells[this.ColVatAmt.Name].Value.ToDouble();
                            if (nVatAmt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).VatPer = Math.Round(nVatAmt * 100 / nAmt, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).VatPer = 0;
                            }
                        }
                        else
                        {
                            // VAT and cess percentages are rounded to two decimals. For example,
                            // 837.9 at 5% gives 41.9 after rounding.
                            nVatPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble(), 2);
                            if (nAmt > 0 && nVatPer > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).VatAmt = Math.Round(nAmt * nVatPer / 100, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).VatAmt = 0;
                            }
                        }

                        if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColCessAmt.Name)
                        {
                            nCessAmt = this.grdPurc.CurrentRow.Cells[this.ColCessAmt.Name].Value.ToDouble();
                            if (nCessAmt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CessPer = Math.Round(nCessAmt * 100 / nAmt, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CessPer = 0;
                            }
                        }
                        else
                        {
                            nCess = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble(), 2);
                            if (nAmt > 0 && nCess > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CessAmt = Math.Round(nAmt * nCess / 100, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CessAmt = 0;
                            }
                        }

                        // GST percentages keep three decimals, but the amounts are still rounded
                        // to two. For example, 837.9 at 9% gives 75.411, stored as 75.41.
                        if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColSGstAmt.Name)
                        {
                            nSGstAmt = this.grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble();
                            if (nSGstAmt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).SGstPer = Math.Round(nSGstAmt * 100 / nAmt, 3);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).SGstPer = 0;
                            }
                        }
                        else
                        {
                            nSGstPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble(), 3);
                            if (nAmt > 0 && nSGstPer > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * nSGstPer / 100, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).SGstAmt = 0;
                            }

                        }

                        if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColCGstAmt.Name)
                        {
                            nCGstAmt = this.grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble();
                            if (nCGstAmt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CGstPer = Math.Round(nCGstAmt * 100 / nAmt, 3);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CGstPer = 0;
                            }
                        }
                        else
                        {
                            nCGstPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble(), 3);
                            if (nAmt > 0 && nCGstPer > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * nCGstPer / 100, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).CGstAmt = 0;
                            }
                        }

                        if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColIGstAmt.Name)
                        {
                            nIGstAmt = this.grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble();
                            if (nIGstAmt > 0 && nAmt > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).IGstPer = Math.Round(nIGstAmt * 100 / nAmt, 3);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).IGstPer = 0;
                            }
                        }
                        else
                        {
                            nIGstPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble(), 3);
                            if (nAmt > 0 && nIGstPer > 0)
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * nIGstPer / 100, 2);
                            }
                            else
                            {
                                ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).IGstAmt = 0;
                            }
                        }

                        // The same taxable value is stored as both the VAT base and the GST base,
                        // in the grid cell and in the bound record alike.
                        this.grdPurc.CurrentRow.Cells[this.ColVatGAmt.Name].Value = nAmt;
                        ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).VatGAmt = nAmt;

                        this.grdPurc.CurrentRow.Cells[this.ColGstGAmt.Name].Value = nAmt;
                        ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).GstGAmt = nAmt;

                        nGAmt = 0;
                        // With inclusive pricing, the taxes are already inside the amount, so
                        // gross is the amount less the three discounts. For example, 1000 - 162.1
                        // = 837.9.
                        if (this.lInclusiveVat)
                        {
                            nGAmt = Math.Round(this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble(), 2);
                        }
                        else
                        {
                            // With exclusive pricing, gross adds every tax amount and subtracts
                            // every discount. These values are read from the grid cells, not from
                            // the bound record. For example, 1000 + 75.41 + 75.41 - 162.1 =
                            // 988.72.
                            nGAmt = Math.Round(this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColVatAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCessAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble(), 2);
                        }

                        this.grdPurc.CurrentRow.Cells[this.ColGAmt.Name].Value = nGAmt;
                        ((Transaction.Models.IssueMst.IssueDet)this.bindingSourceDet.Current).GAmt = nGAmt;

                        // The counter stops the loop after the second pass.
                        nRet = nRet + 1;
                    } while (nRet < 2);

                    // UpdateValues and then CallFooterTotal run once, after both passes, so they
                    // see the final line values.
                    UpdateValues();

                    CallFooterTotal();

                }
            }
        }
    }
}
