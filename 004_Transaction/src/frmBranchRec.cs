/*
 * Recalculates one line of the receipt grid after a cell is validated, writing the results both to
 * grid cells and to the RcvdDet object bound as the current detail. Guard checks come first; then
 * an optional duplicate-item warning, default rate applicability and serial number, and net pieces
 * from the item's packing figures. A pass then evaluates the configured column formulas, prices
 * the line by its rate-applicability column, applies three cascading discounts, optionally backs
 * tax out of inclusive rates, computes VAT, cess and GST, and sets the taxable and gross amounts.
 * That pass runs twice before UpdateValues and CallFooterTotal are called, and the form fields
 * aFormulas, lSameItemAlert and lInclusiveVat steer which branches apply.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.RcvdMst;

namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        /// <summary>
        /// Runs on the grid's CellValidated event and recomputes only the current row, whatever
        /// cell was left.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            #region "Check Item in Row Exists"
            // A checked Save or Cancel button makes validation return at once, so leaving a cell
            // while saving or cancelling does not recalculate the row.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Nothing is recalculated without a current detail record or in view mode.
            if (bindingSourceDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            // The duplicate check below uses the current cell's column, while the read-only branch
            // just after uses e.ColumnIndex, the column that was validated.
            int m_nCurCol = grdPurc.CurrentCell.ColumnIndex;
            // Validating a read-only item id or item code cell calls cboGridItemUpdate with 0.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(0);
                }
            }
            // Needs the alert flag, the item column and more than one grid row. Other rows are
            // compared by item id while the current row is skipped; for example, if rows 0 and 2
            // both hold item 15, editing row 2 shows the message. It only warns and leaves the
            // value in place.
            if (lSameItemAlert && grdPurc.Columns[m_nCurCol].Name == ColItemId.Name && grdPurc.Rows.Count > 1)
            {
                int nCurRow = grdPurc.CurrentRow.Index;
                int nItemId = grdPurc.CurrentCell.Value.ToInt32();
                DataGridViewRow exists = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault();
                if (exists != null)
                {
                    MessageBox.Show("This Item already In current transaction", "Maple Ledger");
                }
            }

            #endregion
            // && binds tighter than ||, so this reads as (read-only cell in a ZalverioComboColumn)
            // or (any cell in edit mode).
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode)
            {
                // A row with an item but a blank rate applicability takes the header text of the
                // grid's default rate-applicability column, if one is named.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // A zero serial number becomes the row's position plus one, so the third row gets
                // 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                // These stay zero when no item is chosen or no item row matches, so net pieces
                // then reduce to the loose pieces count.
                double pcsPerBox = 0;
                double boxPerCase = 0;
                double netPcs = 0;
                // Packing figures come from the item combo cell's own list of DataRowView items,
                // found by ItemId.
                if (grdPurc.CurrentRow != null && grdPurc.Columns.Count > 0 && grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
                    DataGridViewComboBoxCell cmbitemid = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
                    DataRowView dDataRow = null;
                    try
                    {
                        // SingleOrDefault throws when more than one list row has this ItemId; the
                        // catch then repeats the search and takes the first match.
                        dDataRow = cmbitemid.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                    }
                    catch (Exception)
                    {
                        dDataRow = cmbitemid.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                    }
                    if (dDataRow != null)
                    {
                        netPcs = dDataRow["NetPcs"].ToDouble();
                        pcsPerBox = dDataRow["PcsPerBox"].ToDouble();
                        boxPerCase = dDataRow["BoxPerCase"].ToDouble();
                    }

                }
                string sCurrent = "";
                if (grdPurc.CurrentCell != null)
                {
                    sCurrent = grdPurc.CurrentCell.OwningColumn.Name;
                }
                if (sCurrent != "")
                {
                    // Net pieces are recomputed only when that column is visible and the edited
                    // column is one of the quantity or item columns. With NetPcs 24, PcsPerBox 6,
                    // 2 in the colPCase column, 3 boxes and 5 pieces: 24*2 + 6*3 + 5 = 71.
                    if (ColNetPcs.Visible)
                    {
                        if (sCurrent == colPCase.Name || sCurrent == ColItemCode.Name || sCurrent == ColItemId.Name || sCurrent == ColBox.Name || sCurrent == ColPcs.Name)
                        {
                            double nPcsPerCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                            double nBox = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                            double nPcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                            grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value = Math.Round(netPcs * nPcsPerCase + pcsPerBox * nBox + nPcs, 2);
                        }
                    }
                }
                // The pass runs exactly twice, so formula columns that read cells such as colAmt
                // see the values written on the first pass.
                int k = 0;
                do
                {
                    // Each aFormulas entry gives the target column name in Item1 and an expression
                    // in Item3 whose operands are written as #name# tokens.
                    foreach (var f in aFormulas)
                    {
                        string sFormula = f.Item3.Trim();
                        // Each round takes the text between the first pair of # marks and
                        // substitutes it; the loop ends once that text trims to empty, including
                        // for a token such as "# #".
                        while (true)
                        {
                            string sTok = sFormula.Between("#", "#");
                            string sFld = sTok.Trim();
                            if (sFld == "")
                            {
                                break;
                            }
                            string sRepValue = "";
                            // Names starting with txt are read from a text box on the form, any
                            // other name from the current row's cell of that name.
                            if (sFld.Left(3) == "txt")
                            {
                                sRepValue = ((ZalverioTextBox)this.Controls[sFld]).Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                sRepValue = grdPurc.CurrentRow.Cells[sFld].Value.ToDouble().ToString("0.000000");
                            }
                            // Values go in with six decimals and Replace swaps every occurrence of
                            // the token at once; for example "#Qty#*#Rate#" with 3 and 5 becomes
                            // "3.000000*5.000000".
                            sFormula = sFormula.Replace("#" + sTok + "#", sRepValue);
                        }
                        if (grdPurc.Columns[f.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // The substituted text is evaluated by BaseClass.Evaluate and the
                            // number is written to the target column of the current row.
                            double nValue = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[f.Item1].Value = nValue;
                        }
                        else
                        {
                            double nValue = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[f.Item1].Value = nValue;
                        }
                    }
                    // The rate-applicability text is matched case-insensitively against the
                    // RateApp values of its combo list; FldName of the matching row names the
                    // quantity column the rate applies to.
                    string sRate = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    DataGridViewComboBoxCell cmbRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                    // Unlike the item lookup there is no fallback here: more than one matching
                    // list row makes SingleOrDefault throw.
                    DataRowView dDataRow = cmbRateApp.Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRate.ToUpper()).SingleOrDefault();
                    double nTotal = 0;
                    // Without a matching list row colAmt is left unchanged, so a value set by a
                    // formula or by hand stands.
                    if (dDataRow != null)
                    {
                        string sColName = dDataRow["FldName"].Tostring().Trim().ToUpper();
                        double nPerPcs = 1;
                        double nBilledRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                        // Rate per case: amount is the colPCase quantity times the rate. When net
                        // pieces are shown and positive and NetPcs is known, it is repriced per
                        // piece; a rate of 240 with NetPcs 24 and 71 net pieces gives 240 / 24 *
                        // 71 = 710.
                        if (sColName == colPCase.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble() / nPerPcs) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (ColNetPcs.Visible && grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() > 0 && netPcs > 0)
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(nBilledRate / netPcs * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                        }
                        else if (sColName == ColBox.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble() / nPerPcs) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            if (ColNetPcs.Visible && grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() > 0 && pcsPerBox > 0)
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(nBilledRate / pcsPerBox * grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble(), 2);
                        }
                        else if (sColName == ColPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / nPerPcs) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sColName == ColNetPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() > 0)
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(((grdPurc.CurrentRow.Cells[ColNetPcs.Name].Value.ToDouble() / nPerPcs) * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                        }
                    }
                    // From here results go to the bound RcvdDet object, and the line amount is
                    // read back from the colAmt cell.
                    RcvdDet rcvddet = (RcvdDet)bindingSourceDet.Current;
                    nTotal = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    rcvddet.Amt = nTotal;
                    // Whichever discount field was edited drives the other: an edited amount gives
                    // the percent, otherwise the percent gives the amount. A total of 1000 with a
                    // discount amount of 50 gives 5%.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && nTotal > 0)
                        {
                            rcvddet.DiscPer = Math.Round(((nDiscAmt * 100) / nTotal), 2);
                        }
                        else
                        {
                            rcvddet.DiscPer = 0.00;
                        }
                    }
                    else
                    {
                        double nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nTotal > 0 && nDiscPer > 0)
                        {
                            rcvddet.DiscAmt = Math.Round((nTotal * nDiscPer) / 100, 2);
                        }
                        else
                        {
                            rcvddet.DiscAmt = 0.00;
                        }
                    }
                    // The second discount applies to the total less the first discount. With 1000,
                    // a first discount of 50 and 10%, it is 95. Editing Disc1Amt to zero or less
                    // changes neither field, because the else-if needs a positive amount.
                    double nDisc1Per = grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble();
                    double nDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                    if (grdPurc.CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)
                    {
                        if (nTotal > 0 && nDisc1Per > 0)
                        {
                            rcvddet.Disc1Amt = Math.Round(((nTotal - rcvddet.DiscAmt.ToDouble()) * nDisc1Per) / 100, 2);
                        }
                        else
                        {
                            rcvddet.Disc1Amt = 0.00;
                        }
                    } //discper and disc amount funda
                    else if (nDisc1Amt > 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        if (nDisc1Amt > 0 && nTotal > 0)
                        {
                            rcvddet.Disc1Per = Math.Round((nDisc1Amt * 100) / (nTotal - rcvddet.DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            rcvddet.Disc1Per = 0.00;
                        }
                    }
                    // The third discount applies to what remains after the first two; continuing
                    // the example, 5% of 855 is 42.75.
                    double nDisc2Per = grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble();
                    double nDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                    if (grdPurc.CurrentCell.OwningColumn.Name != ColDisc2Amt.Name)
                    {
                        if (nTotal > 0 && nDisc2Per > 0)
                        {
                            rcvddet.Disc2Amt = Math.Round(((nTotal - ((rcvddet.DiscAmt.ToDouble() + rcvddet.Disc1Amt.ToDouble()))) * nDisc2Per) / 100, 2);
                        }
                        else
                        {
                            rcvddet.Disc2Amt = 0.00;
                        }
                    } //discper and disc amount funda
                    else if (nDisc2Amt > 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        if (nDisc2Amt > 0 && nTotal > 0)
                        {
                            rcvddet.Disc2Per = Math.Round((nDisc2Amt * 100) / (nTotal - ((rcvddet.DiscAmt.ToDouble() + rcvddet.Disc1Amt.ToDouble()))), 2);
                        }
                        else
                        {
                            rcvddet.Disc2Per = 0.00;
                        }
                    }
                    // The taxable value is the total after all three discounts: 1000 - 50 - 95 -
                    // 42.75 = 812.25.
                    nTotal = Math.Round(nTotal - (rcvddet.DiscAmt.ToDouble() + rcvddet.Disc1Amt.ToDouble() + rcvddet.Disc2Amt.ToDouble()), 2);
                    double nGAmt = 0;

                    // For tax-inclusive rates, the tax is backed out first with VAT plus cess,
                    // then again with the GST total when any GST is set. Example: 1180 with 18%
                    // GST gives 1180 / 1.18 = 1000.
                    if (lInclusiveVat && nTotal > 0)
                    {
                        // With VAT and cess both zero the first divisor is 1, so only a set GST
                        // rate changes the total.
                        double nValue = (100.00 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        nTotal = Math.Round(nTotal / nValue, 2);
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nValue = (100.00 + (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble()) +
                                (grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble()) + (grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble())) / 100;
                            nTotal = Math.Round(nTotal / nValue, 2);
                            nGAmt = Math.Round(nGAmt / nValue, 2);
                        }
                    } //Inclusive Funda

                    // Each tax follows the same rule: an edited tax amount gives its percent of
                    // the taxable value, otherwise the percent gives the amount. For example, 5%
                    // VAT on 812.25 is 40.61.
                    double nVatPer = 0;
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double nVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (nVatAmt > 0 && nTotal > 0)
                        {
                            rcvddet.VatPer = Math.Round((nVatAmt * 100) / nTotal, 2);
                        }
                        else
                        {
                            rcvddet.VatPer = 0.00;
                        }
                    }
                    else
                    {
                        nVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nTotal > 0 && nVatPer > 0)
                        {
                            rcvddet.VatAmt = Math.Round((nTotal * nVatPer) / 100, 2);
                        }
                        else
                        {
                            rcvddet.VatAmt = 0.00;
                        }
                    }

                    // Cess follows the VAT rule on the same taxable value.
                    double nCessPer = 0;
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double nCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (nCessAmt > 0 && nTotal > 0)
                        {
                            rcvddet.CessPer = Math.Round((nCessAmt * 100) / nTotal, 2);
                        }
                        else
                        {
                            rcvddet.CessPer = 0.00;
                        }
                    }
                    else
                    {
                        nCessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nTotal > 0 && nCessPer > 0)
                        {
                            rcvddet.CessAmt = Math.Round((nTotal * nCessPer) / 100, 2);
                        }
                        else
                        {
                            rcvddet.CessAmt = 0.00;
                        }
                    }

                    // GST percents are kept to three decimals, VAT and cess to two; every amount
                    // is rounded to two. For example, 2.5% SGST on 812.25 is 20.30625, stored as
                    // 20.31.
                    double nSGstPer = 0;
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nSGstAmt > 0 && nTotal > 0)
                        {
                            rcvddet.SGstPer = Math.Round((nSGstAmt * 100) / nTotal, 3);
                        }
                        else
                        {
                            rcvddet.SGstPer = 0.00;
                        }
                    }
                    else
                    {
                        nSGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nTotal > 0 && nSGstPer > 0)
                        {
                            rcvddet.SGstAmt = Math.Round((nTotal * nSGstPer) / 100, 2);
                        }
                        else
                        {
                            rcvddet.SGstAmt = 0.00;
                        }
                    }

                    // CGST follows the same rule as SGST on the same taxable value.
                    double nCGstPer = 0;
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nCGstAmt > 0 && nTotal > 0)
                        {
                            rcvddet.CGstPer = Math.Round((nCGstAmt * 100) / nTotal, 3);
                        }
                        else
                        {
                            rcvddet.CGstPer = 0.00;
                        }
                    }
                    else
                    {
                        nCGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nTotal > 0 && nCGstPer > 0)
                        {
                            rcvddet.CGstAmt = Math.Round((nTotal * nCGstPer) / 100, 2);
                        }
                        else
                        {
                            rcvddet.CGstAmt = 0.00;
                        }
                    }

                    // IGST is computed from the same taxable value as SGST and CGST.
                    double nIGstPer = 0;
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nIGstAmt > 0 && nTotal > 0)
                        {
                            rcvddet.IGstPer = Math.Round((nIGstAmt * 100) / nTotal, 3);
                        }
                        else
                        {
                            rcvddet.IGstPer = 0.00;
                        }
                    }
                    else
                    {
                        nIGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nTotal > 0 && nIGstPer > 0)
                        {
                            rcvddet.IGstAmt = Math.Round((nTotal * nIGstPer) / 100, 2);
                        }
                        else
                        {
                            rcvddet.IGstAmt = 0.00;
                        }
                    }

                    // The VAT and GST taxable columns both take the same value: the post-discount
                    // total, backed out of tax when rates are inclusive.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nTotal;
                    rcvddet.VatGAmt = nTotal;
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nTotal;
                    rcvddet.GstGAmt = nTotal;
                    double nAmount = 0;
                    // Gross is read from the grid cells, not from rcvddet. Inclusive rates already
                    // contain the tax, so only the discounts come off; 1180 with no discount stays
                    // 1180.
                    if (lInclusiveVat)
                    {
                        nAmount = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                         - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                         grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                         grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // Exclusive gross adds every tax and subtracts the discounts: 1000 + 20.31
                        // + 20.31 - 187.75 = 852.87 with no VAT, cess or IGST.
                        nAmount = Math.Round((grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()), 2);
                    }
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nAmount;
                    rcvddet.GAmt = nAmount;

                    // Counts completed passes; the do-while stops after the second.
                    k = k + 1;
                } while (k < 2);
                // Called once, after both passes have finished with the row.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
