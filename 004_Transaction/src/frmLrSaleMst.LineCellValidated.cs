/*
 * Recalculates one sale detail line of this form whenever a cell of the grdPurc grid is validated,
 * writing results both to the grid's current row and to the SaleDet object that bindingSourceDet
 * currently points at. It first fills in a default rate basis and serial number, then derives the
 * line amount from the chosen rate basis and free pieces from the item's scheme. It next runs
 * twice through the configured formulas and the discount, second discount, VAT, cess and gross
 * amount calculations. It then calls UpdateValues and CallFooterTotal. Two text box Validated
 * handlers check the same save and cancel flags.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Microsoft.EntityFrameworkCore;
using static Liabrary.Extension;

namespace Transaction
{
    public partial class frmLrSaleMst : frmNavigation
    {
        #region Events
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While the Save or Cancel toolbar button is checked, the handler stops at once, so
            // cells validated as part of those actions never trigger a recalculation.
            if (((ToolStripButton)((frmNavigation)this).bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)((frmNavigation)this).bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            // Recalculation happens only for a null e, a read-only current cell, or a cell in edit
            // mode outside the ItemId column; an edited ItemId cell, or a cell not in edit mode
            // that is not read-only, leaves the row unchanged.
            if ((e == null) || (grdPurc.CurrentCell.ReadOnly) || (grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name))
            {
                // A row with an item but a blank rate basis takes the header text of the grid's
                // default rate column, in both the cell and the bound SaleDet, so the lookup below
                // has a basis to match.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                    ((SaleDet)bindingSourceDet.Current).RateApp = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // Serial number 0 means not yet numbered; the row gets its position plus one, so
                // the third row becomes 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                string rateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                var comboBoxCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                // The combo items are matched on trimmed, upper-cased RateApp text;
                // SingleOrDefault gives null when nothing matches and throws when two items match.
                DataRowView row = comboBoxCell.Items.Cast<DataRowView>().
                  Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == rateApp.ToUpper()).SingleOrDefault();
                if (row != null)
                {
                    string fName = row["FldName"].Tostring().Trim().ToUpper();
                    // The rate basis row names the column whose value is multiplied by the rate.
                    // The result is rounded to 2 decimals. An amount basis keeps the line's amount
                    // as it is, so validating the row again does not multiply it again.
                    if (fName == colAmt.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble(), 2);
                    }
                    else if (fName == ColPcs.Name.ToUpper())
                    {
                        // Pieces pass through ToInt32 before multiplying, unlike quantity and
                        // weight, which keep their fractions.
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                    }
                    else if (fName == ColQty.Name.ToUpper())
                    {
                        // Example: quantity 2.5 at rate 40 gives an amount of 100.00.
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                    }
                    else if (fName == ColWt.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                    }
                }
                // This amount, taken after the rate basis step, is what the bound SaleDet's Amt
                // receives below.
                double dAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                // Free pieces are worked out only when the edited cell is Pcs and holds more than
                // zero pieces.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name && grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32() > 0)
                {
                    double dScmFreePcs = ((SaleDet)bindingSourceDet.Current).ScmFreePcs.ToDouble();
                    double dScmOnSalePcs = ((SaleDet)bindingSourceDet.Current).ScmOnSalePcs.ToInt32();
                    double dPcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32();
                    if (dScmFreePcs > 0 && dPcs > 0)
                    {
                        // Free pieces are the whole part of pcs times free-per-scheme over
                        // on-sale-per-scheme; for 25 pieces with 1 free per 10 sold, 2.5 becomes
                        // 2.
                        double dFreePcs = Math.Floor(Math.Round(dPcs * dScmFreePcs / dScmOnSalePcs,2)).ToInt32();
                        ((SaleDet)bindingSourceDet.Current).FPcs = dFreePcs;
                    }
                }
                ((SaleDet)bindingSourceDet.Current).Amt = dAmt;
                int n = 0;
                // The body runs exactly twice, so the second pass reads back the cell values the
                // first pass wrote, such as formula results and the gross amount.
                do
                {
                    dAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    // Formula base calculation
                    foreach (Tuple<string, string, string> aFormula in aFormulas)
                    {
                        string sFormula = aFormula.Item3.Trim();
                        while (true)
                        {
                            // Placeholders are replaced one at a time until Between finds no text
                            // between two # signs.
                            string current = sFormula.Between("#", "#").Trim();
                            if (current == "")
                            {
                                break;
                            }
                            string s = "";
                            // Names starting with txt are read from the form's text box of that
                            // name, any other name from the current row's cell, each formatted to
                            // four decimals; "#Qty#*#Rate#" with Qty 3 and Rate 12.5 becomes
                            // "3.0000*12.5000".
                            if (current.Left(3) == "txt")
                            {
                                s = ((ZalverioTextBox)base.Controls[current]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                s = grdPurc.CurrentRow.Cells[current].Value.ToDouble().ToString("0.0000");
                            }
                            // The untrimmed placeholder text is rebuilt here, so a name written
                            // with spaces inside the # signs is still replaced.
                            sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", s);
                        }
                        // On both branches the filled-in formula goes to BaseClass.Evaluate and
                        // the resulting double lands in the Item1 column.
                        if (grdPurc.Columns[aFormula.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double value = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[aFormula.Item1].Value = value;
                        }
                        else
                        {
                            double value2 = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[aFormula.Item1].Value = value2;
                        }
                    }

                    // Editing the discount amount derives the percent; any other edit derives the
                    // amount from the percent, e.g. 5 percent of 1000 gives 50.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double dDisc = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (dDisc != 0 && dAmt != 0)
                            ((SaleDet)bindingSourceDet.Current).DiscPer = Math.Round((dDisc * 100) / dAmt,2);
                        else
                            ((SaleDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double dDisc = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(),2);
                        if (dAmt != 0 && dDisc != 0)
                            ((SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round((dAmt * dDisc) / 100, 2);
                        else
                            ((SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                    double dDisc1 = grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble();
                    double dDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                    // The second discount applies to the amount already reduced by the first: 2
                    // percent of 1000 minus 50 is 19, and an edited amount of 19 gives back 2
                    // percent.
                    if (grdPurc.CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)
                    {
                        if (dAmt != 0 && dDisc1 != 0)
                            ((SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((dAmt - ((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * dDisc1) / 100, 2);
                        else
                            ((SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                    else if (dDisc1Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        if (dDisc1Amt != 0 && dAmt != 0)
                            ((SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round((dDisc1Amt * 100) / (dAmt - ((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        else
                            ((SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                    }

                    // The amount after both discounts is the base for VAT and cess; continuing the
                    // example, 1000 - 50 - 19 = 931.
                    dAmt = Math.Round(dAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble()), 2);

                    // VAT follows the same rule as the first discount on the reduced amount: 5
                    // percent of 931 gives 46.55, while an edited VAT amount derives the percent.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double dVat = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (dVat != 0 && dAmt != 0)
                            ((SaleDet)bindingSourceDet.Current).VatPer = Math.Round((dVat * 100) / dAmt,2);
                        else
                            ((SaleDet)bindingSourceDet.Current).VatPer = 0;
                    }
                    else
                    {
                        double dVat = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(),2);
                        if (dAmt != 0 && dVat != 0)
                            ((SaleDet)bindingSourceDet.Current).VatAmt = Math.Round((dAmt * dVat) / 100, 2);
                        else
                            ((SaleDet)bindingSourceDet.Current).VatAmt = 0;
                    }

                    // Cess is handled exactly like VAT, on the same reduced amount.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double dCess = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (dCess != 0 && dAmt != 0)
                            ((SaleDet)bindingSourceDet.Current).CessPer = Math.Round((dCess * 100) / dAmt,2);
                        else
                            ((SaleDet)bindingSourceDet.Current).CessPer = 0;
                    }
                    else
                    {
                        double dCess = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(),2);
                        if (dAmt != 0 && dCess != 0)
                            ((SaleDet)bindingSourceDet.Current).CessAmt = Math.Round((dAmt * dCess) / 100, 2);
                        else
                            ((SaleDet)bindingSourceDet.Current).CessAmt = 0;
                    }
                    // The gross amount is read from the row's cells rather than from SaleDet: 1000
                    // + 46.55 + 0 - 50 - 19 gives 977.55.
                    double dGAmt = Math.Round((grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + 
                        grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + 
                        grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()) - 
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - 
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble(),2);
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = dGAmt;
                    ((SaleDet)bindingSourceDet.Current).GAmt = dGAmt;
                    n++;
                } while (n < 2);

                // Only after both passes does the handler call UpdateValues and then
                // CallFooterTotal.
                UpdateValues();
                CallFooterTotal();
            }
        }


        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((frmNavigation)this).bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)((frmNavigation)this).bindingNavigator.Items["btnCancel"]).Checked)
            {
            }
        }

       private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((frmNavigation)this).bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)((frmNavigation)this).bindingNavigator.Items["btnCancel"]).Checked)
            {
            }
        }
        #endregion
    }
}
