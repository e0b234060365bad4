/*
 * Recalculates the add/less charge rows of the purchase return grid and writes the results back to
 * the bound record and the net amount box. UpdateAddLessGridValues walks the configured formulas
 * in order and fills each formula's #token# placeholders from other grid rows, form text boxes or
 * the purchase grid footer. It evaluates the text, adjusts it by the row's percentage or typed
 * amount, rounds it and adds or subtracts it from the gross. AdLsGridToTable then copies every
 * numbered add/less row into the matching fields of bindingSource.Current, after which the net
 * amount is set and CalcCurrAmt runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcRtnMst;
namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the grid column the user just edited, and nFocusOnRowIndex is the
        /// row being edited; together they decide whether that row's typed amount or its percentage
        /// drives the result. With the defaults, only row 0 gets the focused-row treatment, and the
        /// amount-editing branch is skipped.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The gross comes from the bound record rather than the grid, so TGAmt must already be
            // current before this runs.
            double nTGrossAmt = ((PurcRtnMst)bindingSource.Current).TGAmt.ToDouble();
            double nAdLssAmt = 0;
            // Formulas run in list order, and an ADLSFLD token reads the ColAmount a row holds at
            // that moment. A formula therefore sees this pass's new amounts for rows processed
            // before it and the previous amounts for rows processed after it.
            foreach (Tuple<string, string> oAdLsFld in aAddLessFormulas)
            {
                string sFieldName = oAdLsFld.Item1.Trim();
                // Rows are matched by the ColAmount cell's Tag, ignoring case and surrounding
                // spaces. If no row matches, the formula is still evaluated, but its result is
                // dropped and adds nothing to the total.
                var oAdLsRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sFieldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                string sAdLessFrml = oAdLsFld.Item2.Trim();
                // Each pass takes the first #...# token, resolves it to a number and replaces it.
                // The loop stops when no token is left.
                while (true)
                {
                    string sAdLFld = sAdLessFrml.Between("#", "#").Trim();
                    if (sAdLFld == "") break;
                    string sAdLValue = "";
                    if (sAdLFld.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at position 10 of the token is read as a one-based
                        // row number. A '3' there selects grid row index 2, by position and not by
                        // Tag.
                        int nAdLsIndx = sAdLFld.Substring(10, 1).ToInt32() - 1;
                        sAdLValue = grdAdLs.Rows[nAdLsIndx].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (this.Controls[sAdLFld] != null)
                    { sAdLValue = ((TextBox)this.Controls[sAdLFld]).Text.ToDouble().ToString("0.00"); }
                    else if (sAdLFld.Trim().Contains("txtT"))
                    {
                        // The footer grid is looked up by name on the form, so its name must be
                        // exactly "grdFooter_" followed by the purchase grid's name, and the token
                        // must equal one of its column names.
                        string sGridFooterName = "grdFooter_" + grdPurc.Name;
                        string sColumnName = sAdLFld;
                        sAdLValue = ((ZalverioDataGridView)this.Controls[sGridFooterName]).Rows[0].Cells[sAdLFld].Value.ToDouble().ToString("0.00");
                    }
                    // A token that matched none of the three sources is replaced by an empty
                    // string, so it disappears from the formula text before evaluation.
                    sAdLessFrml = sAdLessFrml.Replace("#" + sAdLessFrml.Between("#", "#") + "#", sAdLValue);
                }
                // After substitution, the formula holds only numbers formatted with two decimals,
                // so the evaluated result is the base amount before any percentage is applied.
                double nAmount = BaseClass.Evaluate(sAdLessFrml, false).ToDouble();
                if (oAdLsRow != null)
                {
                    double nPerc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    // Only rows with a positive percentage, or the row currently being edited, are
                    // recalculated from the formula. Other rows fall to the else branch below.
                    if (nPerc > 0 || oAdLsRow.Index == nFocusOnRowIndex)
                    {
                        // This branch applies only when the user edited the Amount cell of this
                        // very row. Edits to other columns, or to other rows, go to the percentage
                        // branch.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && oAdLsRow.Index == nFocusOnRowIndex)
                        {
                            if (oAdLsRow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The user typed an amount, so the percentage is derived from it
                                // instead. For example, 50 on a formula result of 1000 gives 5. A
                                // result of exactly 100 on a NOCHANGE row is stored as 0, so later
                                // passes treat the row as a fixed amount.
                                oAdLsRow.Cells["ColPerc"].Value = nAmount == 0 ? 0 : (Math.Round(oAdLsRow.Cells["ColAmount"].Value.ToDouble() * 100 / nAmount, 5, MidpointRounding.AwayFromZero));
                                if (oAdLsRow.Cells["ColPerc"].Value.ToDouble() == 100 && oAdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() == "NOCHANGE")
                                    oAdLsRow.Cells["ColPerc"].Value = 0;
                                nAmount = oAdLsRow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if ((oAdLsRow.Cells["ColAmount"].Value.ToDouble() == 0 && oAdLsRow.Cells["ColPerc"].Value.ToDouble() > 0)
                                    && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // A blank amount with a percentage set falls back to applying the
                                // percentage. For example, 5 percent of a formula result of 1000
                                // gives 50. If both are zero, the raw formula result is kept.
                                nAmount = Math.Round(oAdLsRow.Cells["ColPerc"].Value.ToDouble() * nAmount / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (oAdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // The stored percentage scales the formula result, for example 12.5 of
                            // 800 gives 100. NOCHANGE rows skip this and keep the raw formula
                            // result.
                            nAmount = Math.Round((oAdLsRow.Cells["ColPerc"].Value.ToDouble() * nAmount) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (oAdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        // A row with no percentage that is not being edited is cleared to zero,
                        // unless its percentage Tag is NOCHANGE, in which case the formula result
                        // stands.
                        nAmount = 0;
                    }
                    // Each row has its own rounding precision. With 0 digits, 12.5 becomes 13,
                    // because midpoints round away from zero.
                    int nRndOffDgt = oAdLsRow.Cells["ColRndOff"].Value.ToInt32();
                    nAmount = Math.Round(nAmount, nRndOffDgt, MidpointRounding.AwayFromZero);
                    oAdLsRow.Cells["ColAmount"].Value = nAmount;
                    string sSign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    // Only an exact "+" adds; any other sign value, including blank, subtracts the
                    // amount.
                    if (sSign == "+")
                    {
                        nAdLssAmt += nAmount;
                    }
                    else
                        nAdLssAmt -= nAmount;
                }
            }
            // The model fields are refreshed before the net is computed, so the record holds the
            // same amounts shown in the grid.
            AdLsGridToTable();
            double nNetAmt = 0;
            // Both paths round to two decimals, but the flag chooses the midpoint rule:
            // Math.Round's default rounds halves to the even digit, while AwayFromZero rounds them
            // up in magnitude.
            if (!lNetAmtRndOff)
            {
                nNetAmt = Math.Round(nTGrossAmt + nAdLssAmt, 2);
            }
            else
            {
                nNetAmt = Math.Round(nTGrossAmt + nAdLssAmt, 2, MidpointRounding.AwayFromZero);
            }

            ((PurcRtnMst)bindingSource.Current).NetAmt = nNetAmt;
            this.txtNetAmt.Text = nNetAmt.ToString("0.00");
            // CalcCurrAmt runs only after the new net amount is stored on the record and shown in
            // the text box.
            CalcCurrAmt();
        }
        /// <summary>
        /// Copies each grid row whose ColAmount Tag is ADLSFLD1AMT through ADLSFLD9AMT into the
        /// nine numbered field groups of the current record. Rows with any other Tag are ignored,
        /// and if two rows share a Tag, the later row's values overwrite the earlier ones.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow oAdLsRow in grdAdLs.Rows)
            {
                double nAmount;
                nAmount = oAdLsRow.Cells["ColAmount"].Value.ToDouble();

                // The Tag check ignores case and spaces, like the lookup in
                // UpdateAddLessGridValues. Each branch copies the caption, sign, percentage,
                // amount, formula text and account id of one slot.
                if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld1Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld1Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld1Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld1Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld1Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld1AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld2Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld2Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld2Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld2Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld2Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld2AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld3Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld3Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld3Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld3Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld3Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld3AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld4Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld4Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld4Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld4Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld4Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld4AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld5Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld5Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld5Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld5Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld5Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld5AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld6Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld6Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld6Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld6Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld6Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld6AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld7Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld7Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld7Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld7Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld7Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld7AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld8Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld8Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld8Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld8Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld8Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld8AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (oAdLsRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((PurcRtnMst)bindingSource.Current).AdLsFld9Caption = oAdLsRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld9Sign = oAdLsRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld9Perc = oAdLsRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld9Amt = nAmount;
                    ((PurcRtnMst)bindingSource.Current).AdLsFld9Formula = oAdLsRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcRtnMst)bindingSource.Current).AdLsFld9AcId = oAdLsRow.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
