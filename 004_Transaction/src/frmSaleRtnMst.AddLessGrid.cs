/*
 * Recalculates the add/less rows of a charges grid and the net amount of the current bound record.
 * UpdateAddLessGridValues walks aAddLessFormulas in order. For each formula it swaps every #token#
 * for a value taken from grid rows, form text boxes or a footer totals grid, then evaluates the
 * result. The row's percentage, NOCHANGE tag and rounding turn that result into the row amount,
 * and the signed amounts are summed. AdLsGridToTable then copies the tagged rows into the record's
 * nine numbered slots, before net amount = TGAmt + signed sum is stored and shown.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Liabrary;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the edited grid column; only "COLAMOUNT" is compared,
        /// case-insensitively. nFocusOnRowIndex is the edited row. With the default 0, row 0 is
        /// treated as focused, so it is recomputed even at 0%.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            //nFocusOnRowIndex is the DatagridRow Index Starts From 0
            double nTGAmt = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).TGAmt.ToDouble();

            // Running signed total: rows whose sign is "+" add to it, and every other sign
            // subtracts.
            double nAdLsAmt = 0;
            // Formulas run in list order, and each writes its row's ColAmount before the next one
            // runs. A later formula's ADLSFLD token therefore sees the amount just computed for an
            // earlier row, so reordering the list changes the results.
            foreach (Tuple<string, string> item in aAddLessFormulas)
            {
                //#Value computation logic starts here# 
                var FldName = item.Item1.Trim();
                // The row is matched by the ColAmount cell's Tag, case-insensitively, not by
                // position. If no row matches, the formula is still evaluated, but its result is
                // dropped and never reaches the total.
                var row = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                
                string strFormula = item.Item2.ToString().Trim();
                double AdLsAdjAmt = 0;
                while (true)
                {
                    // The loop ends only when no #name# token is left.
                    string Variable = strFormula.Between("#", "#").Trim();
                    if (Variable == "")
                        break;
                    // A token that matches none of the three sources leaves value empty, so the
                    // token is removed from the formula with nothing in its place.
                    string value = "";
                    //In case of AdLsFld
                    if (Variable.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at index 10 of the token is read as a 1-based row
                        // number, so '3' reads row index 2. Only rows 1 to 9 can be addressed this
                        // way.
                        var gridrownumber = Variable.Substring(10, 1).ToInt32() - 1;
                        value = grdAdLs.Rows[gridrownumber].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    //In case of Master Fields
                    else if (this.Controls[Variable] != null)
                    {
                        // The string indexer of this.Controls looks only among the form's direct
                        // child controls, and the result is cast to TextBox. The name must
                        // therefore be a text box placed directly on the form.
                        value = ((TextBox)this.Controls[Variable]).Text.ToDouble().ToString("0.00");
                    }
                    //In case of Total Trans Fields
                    else if (Variable.Trim().Contains("txtT"))
                    {
                        // Totals are read from row 0 of a footer grid whose name is built from
                        // grdPurc's name; the token itself is used as the column name.
                        var strgrdFooter = "grdFooter_" + grdPurc.Name;
                        value = ((DataGridView)this.Controls[strgrdFooter]).Rows[0].Cells[Variable].Value.ToDouble().ToString("0.00");
                    }
                    // The untrimmed token text is used so the exact #...# text, inner spaces
                    // included, is found, and string.Replace swaps every occurrence of it at once.
                    // Substituted values are fixed two-decimal strings, e.g. 1234.5 becomes
                    // "1234.50".
                    strFormula = strFormula.Replace("#" + strFormula.Between("#", "#") + "#", value);
                }
                //#Value computation logic ends here# 
                AdLsAdjAmt = Liabrary.BaseClass.Evaluate(strFormula, false).ToDouble();
                if (row != null)
                {
                    var dPercentage = row.Cells["ColPerc"].Value.ToDouble();
                    // Rows with a positive percentage are always recomputed. The focused row is
                    // also entered at 0%, so an amount typed by the user can be taken in. All
                    // other rows fall to the else branch.
                    if (dPercentage > 0 || row.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && row.Index == nFocusOnRowIndex)
                        {
                            // A typed positive amount wins over the formula. A typed negative
                            // amount matches neither inner branch, so the row keeps the formula
                            // base as its amount.
                            if (row.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The percentage is back-computed from the typed amount and the
                                // base: typing 50 against a base of 1000 stores 5. A base of 0
                                // leaves the percentage as it was, which avoids dividing by zero.
                                if (AdLsAdjAmt != 0)
                                    row.Cells["ColPerc"].Value = Math.Round((row.Cells["ColAmount"].Value.ToDouble() * 100.00) / AdLsAdjAmt, 5, MidpointRounding.AwayFromZero);
                                // 100% on a NOCHANGE row means the typed amount is the row's own
                                // fixed amount, so it is stored as 0.
                                if (row.Cells["ColPerc"].Value.ToDouble() == 100 && row.Cells["ColPerc"].Tag.Tostring().Trim() == "NOCHANGE") row.Cells["ColPerc"].Value = 0;
                                // The typed amount, not the formula result, becomes the row
                                // amount.
                                AdLsAdjAmt = row.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (row.Cells["ColAmount"].Value.ToDouble() == 0 && row.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            { //Prime value was computed by AddLess Logics
                                // An amount cleared to 0 while a percentage remains puts the
                                // percentage back on the base, e.g. 5 on 1000 gives 50.00.
                                AdLsAdjAmt = Math.Round((row.Cells["ColPerc"].Value.ToDouble() * AdLsAdjAmt) / 100.00, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // This covers edits to other columns and non-focused rows that have a
                            // percentage. The amount becomes that percentage of the base, rounded
                            // to 2 places. NOCHANGE rows skip this and keep the formula result as
                            // their amount.
                            if (row.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                                AdLsAdjAmt = Math.Round((row.Cells["ColPerc"].Value.ToDouble() * AdLsAdjAmt) / 100.00, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // With no percentage and not the focused row, ordinary rows are zeroed,
                        // while NOCHANGE rows keep the formula result.
                        if (row.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE") AdLsAdjAmt = 0;
                    }
                    var nAdLsRndOff = row.Cells["ColRndOff"].Value.ToInt32();
                    // Each row rounds to its own ColRndOff digit count, away from zero, so 0
                    // digits turns 49.5 into 50. This rounded value is both written back and
                    // summed.
                    AdLsAdjAmt = Math.Round(AdLsAdjAmt, nAdLsRndOff, MidpointRounding.AwayFromZero);
                    row.Cells["ColAmount"].Value = AdLsAdjAmt;

                    // Only an exact "+" adds; any other value, including an empty sign, subtracts.
                    var sAdLsSign = row.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (sAdLsSign == "+")
                        nAdLsAmt += AdLsAdjAmt;
                    else
                        nAdLsAmt -= AdLsAdjAmt;
                }
            }

            //Here Table has to be updated with the AddLess Financial Fields Information Before Net Amt
            AdLsGridToTable();

            double nNetAmt = Math.Round(nTGAmt + nAdLsAmt, 0, MidpointRounding.AwayFromZero);

            // Without lNetAmtRndOff, Math.Round uses its default banker's rounding (to even); with
            // it, midpoints round away from zero. Both keep 2 decimals, so the two differ only at
            // exact midpoints.
            if (!lNetAmtRndOff)
                nNetAmt = Math.Round(nTGAmt + nAdLsAmt, 2);
            else
                nNetAmt = Math.Round(nTGAmt + nAdLsAmt, 2, MidpointRounding.AwayFromZero);

            ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).NetAmt = nNetAmt;

            // The net amount is shown with two decimals. CalcCurrAmt is called only after both the
            // record's NetAmt and this text box hold the new value.
            txtNetAmt.Text = nNetAmt.ToString("0.00");
            CalcCurrAmt();
        }

        /// <summary>
        /// Copies grid rows into the nine numbered add/less slots of the current bound record,
        /// keyed by the ColAmount tag ADLSFLD1AMT to ADLSFLD9AMT, case-insensitively. Rows with any
        /// other tag are skipped, and if two rows share a tag, the later row overwrites the earlier
        /// one.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                // For rows reached by a formula, this is the rounded amount written back by
                // UpdateAddLessGridValues, so the record holds the same figure that went into the
                // net amount sum.
                double dRowValue = row.Cells["ColAmount"].Value.ToDouble();


                // Each slot receives caption, sign, percentage, amount, formula and account id
                // from one row together, so a slot's six fields always come from the same row.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld1Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld1Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld1Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld1Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld1Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld1AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 2 follows the same six-field copy as slot 1; only the tag and target
                // properties differ.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld2Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld2Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld2Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld2Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld2Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld2AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 3 is filled in the same way, from the row tagged ADLSFLD3AMT.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld3Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld3Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld3Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld3Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld3Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld3AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 4 is filled in the same way, from the row tagged ADLSFLD4AMT.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld4Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld4Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld4Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld4Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld4Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld4AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 5 is filled in the same way, from the row tagged ADLSFLD5AMT.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld5Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld5Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld5Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld5Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld5Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld5AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 6 is filled in the same way, from the row tagged ADLSFLD6AMT.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld6Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld6Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld6Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld6Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld6Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld6AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 7 is filled in the same way, from the row tagged ADLSFLD7AMT.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld7Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld7Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld7Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld7Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld7Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld7AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 8 is filled in the same way, from the row tagged ADLSFLD8AMT.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld8Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld8Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld8Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld8Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld8Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld8AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                // Slot 9 is the last slot, so a row tagged with any higher number is never copied
                // to the record.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld9Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld9Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld9Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld9Amt = dRowValue;
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld9Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdLsFld9AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
