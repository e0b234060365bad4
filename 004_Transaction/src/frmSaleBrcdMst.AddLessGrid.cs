/*
 * Recalculates the sale's add/less charges and its net amount, then copies the charge rows onto
 * the current SaleMst record. UpdateAddLessGridValues walks aAddLessFormulas in order, fills each
 * formula's #tokens# with values from the grid, text boxes or a footer grid, and evaluates the
 * result as a base amount. It turns that base into the row's amount by its percentage or by a
 * typed amount, rounds it, and adds or subtracts it. AdLsGridToTable then writes every
 * ADLSFLD1AMT–ADLSFLD9AMT row to the record before the net amount is set.
 */
using Liabrary;
using System;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the grid column just edited and nFocusOnRowIndex the edited row.
        /// With the defaults, row 0 is the focus row but the ColAmount branch never runs, so row 0
        /// is priced from its percentage like any other row.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The gross amount read here is the base that the summed add/less amounts are applied
            // to for the net amount.
            var TGAmt = ((SaleMst)bindingSource.Current).TGAmt.ToDouble();
            var AdLsAmount = 0.0;
            double dAmount;

            // Formulas run in list order and write into the grid as they go. A formula that reads
            // an earlier row sees that row's new amount, while one that reads a later row sees its
            // amount from before this pass.
            foreach (var AddLessFormula in aAddLessFormulas)
            {
                var FldName = AddLessFormula.Item1.Trim();
                // This finds the grid row whose ColAmount Tag matches the formula's field name,
                // ignoring case and spaces. SingleOrDefault gives null when no row matches, and
                // that formula's result is then dropped. It throws if two rows share the tag.
                var row = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).SingleOrDefault();

                var FormulaString = AddLessFormula.Item2.Trim();
                dAmount = 0;
                // Each pass handles the first #...# token and swaps it for a number with two
                // decimals. The loop ends when no token is left or the next one is blank.
                while (true) {
                    var FldString = FormulaString.Between("#", "#").Trim();
                    if (FldString == "")
                        break;
                    var FldValue = "";
                    if (FldString.ToUpper().Contains("ADLSFLD"))
                    {
                        // The character at zero-based position 10 of the token is read as a
                        // one-based row number. A 3 there reads grid row index 2.
                        var RowNo = FldString.Substring(10, 1).ToInt32() - 1;
                        FldValue = grdAdLs.Rows[RowNo].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[FldString] != null)
                        FldValue = ((TextBox)Controls[FldString]).Text.ToDouble().ToString("0.00");
                    else if (FldString.Trim().Contains("txtT"))
                    {
                        // A token that matches no control on the form but contains txtT is read
                        // from row 0 of the footer grid named after grdPurc, in the column named
                        // by the token. A token that matches none of the cases is replaced by an
                        // empty string.
                        var GridFooter = "grdFooter_" + grdPurc.Name;
                        var ColName = FldString;
                        FldValue = ((ZalverioDataGridView)Controls[GridFooter]).Rows[0].Cells[FldString].Value.ToDouble().ToString("0.00");
                    }

                    // The raw, untrimmed text between the hashes is used here, so the token is
                    // replaced exactly as it was written.
                    FormulaString = FormulaString.Replace("#" + FormulaString.Between("#", "#") + "#", FldValue).ToString();
                }

                // After every token is filled in, the formula text is evaluated to give the base
                // amount for this row.
                dAmount = BaseClass.Evaluate(FormulaString,false).ToDouble();
                   

                if (row != null)
                {
                    var nPerc = row.Cells["ColPerc"].Value.ToDouble();
                    // Rows with a positive percentage, and the focus row, are priced here. Other
                    // rows go to the branch below.
                    if (nPerc > 0 || row.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && row.Index == nFocusOnRowIndex)
                        {
                            // When the user typed an amount into this row, the percentage is
                            // worked back from it. With a typed amount of 50 on a base of 1000,
                            // the percentage becomes 5. A base of 0 gives 0 instead of dividing.
                            if (row.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                row.Cells["ColPerc"].Value = dAmount == 0 ? 0 : Math.Round(row.Cells["ColAmount"].Value.ToDouble() * 100 / dAmount,5,MidpointRounding.AwayFromZero);
                                // An amount equal to the whole formula result on a NOCHANGE row is
                                // kept as a fixed amount, with a percentage of 0 rather than 100.
                                if (row.Cells["ColPerc"].Value.ToDouble() == 100 && row.Cells["ColPerc"].Tag.Tostring().Trim() == "NOCHANGE")
                                    row.Cells["ColPerc"].Value = 0;
                                // The typed amount is kept as the row's amount, not one recomputed
                                // from the rounded percentage.
                                dAmount = row.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (row.Cells["ColAmount"].Value.ToDouble() == 0 &&   row.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // An amount cleared to 0 with a percentage still set is recomputed
                                // from that percentage. 12% of 250 gives 30.00. If both the amount
                                // and the percentage are 0, the row keeps the bare formula result.
                                dAmount = Math.Round(row.Cells["ColPerc"].Value.ToDouble() * dAmount / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // NOCHANGE rows keep the formula result as their amount. Other rows
                            // take their percentage of it, rounded to 2 decimals.
                            if(row.Cells["ColPerc"].Tag.Tostring().Trim() !="NOCHANGE")
                                dAmount = Math.Round(row.Cells["ColPerc"].Value.ToDouble() * dAmount / 100,2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // A row with no percentage that is not being edited becomes 0, unless it
                        // is marked NOCHANGE, in which case it keeps the formula result.
                        if (row.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            dAmount = 0;
                    }
                        
                    // ColRndOff sets the decimal places of the final amount. With 0, an amount of
                    // 30.456 becomes 30.
                    var nRndOff = row.Cells["ColRndOff"].Value.ToInt32();
                    dAmount = Math.Round(dAmount,nRndOff, MidpointRounding.AwayFromZero);

                    // The amount is written back to the grid before the sign is checked. Rows with
                    // a sign other than + or - therefore still show an amount but add nothing to
                    // the total.
                    row.Cells["ColAmount"].Value = dAmount;
                    var strSign = row.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (strSign == "+")
                        AdLsAmount += dAmount;
                    else if (strSign == "-")
                        AdLsAmount -= dAmount;
                }
            }
            // The grid amounts are copied to the record here, before the net amount is computed.
            AdLsGridToTable();
            double dNetAmount = 0;
            // lNetAmtRndOff chooses the midpoint rule. At an exact midpoint the default rounds to
            // the even digit, while AwayFromZero rounds up in magnitude.
            if (!lNetAmtRndOff)
                dNetAmount = Math.Round(TGAmt + AdLsAmount, 2);
            else
                dNetAmount = Math.Round(TGAmt + AdLsAmount, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).NetAmt = dNetAmount;
            txtNetAmt.Text = dNetAmount.ToString("0.00");
            // CalcCurrAmt is called only after NetAmt and txtNetAmt hold the new net amount.
            CalcCurrAmt();
        }

        /// <summary>
        /// Each row's ColAmount Tag picks which of the nine numbered field sets on the current
        /// record gets its caption, sign, percentage, amount, formula and account id. Rows with any
        /// other tag are skipped. If two rows carry the same tag, the later row's values are the
        /// ones kept.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                var dAmount = row.Cells["ColAmount"].Value.ToDouble();
                // The amount was read once above, so every numbered set stores the same value the
                // grid row shows.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld1Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld1Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld1Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld2Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld2Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld2Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld3Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld3Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld3Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld4Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld4Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld4Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld5Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld5Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld5Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld6Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld6Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld6Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld7Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld7Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld7Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld8Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld8Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld8Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld9Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld9Amt = dAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld9Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
