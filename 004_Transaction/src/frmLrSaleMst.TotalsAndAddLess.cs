/*
 * Recomputes the totals of the current sale record from the item grid grdPurc, then recalculates
 * the add/less rows in grdAdLs from formulas and derives the net amount. UpdateValues sums the
 * item columns, stores them on the SaleMst in bindingSource.Current and calls
 * UpdateAddLessGridValues. That method evaluates each entry of aAddLessFormulas, applies the
 * percentage, amount and rounding rules to the matching grid row, and adds or subtracts it by
 * sign. It then calls AdLsGridToTable, which copies the grid rows into the record's AdLsFld1 to
 * AdLsFld9 properties. bindingSource.Current must be a SaleMst, and its TGAmt must be set before
 * the add/less pass reads it.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;

using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmLrSaleMst : frmNavigation
    {
        #region AddLessGrid

        /// <summary>
        /// Sums four item columns over every grid row, pushes the sums to the bound record and the
        /// total boxes, then cascades into the add/less and footer recalculation.
        /// </summary>
        private void UpdateValues()
        {
            var TAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value)));

            // The discount totals are summed the same way from their own columns.
            var TDiscAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            var TDisc1Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            var TGAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TAmt = TAmt;
            // The "0.00" format shows two decimals, so 1234.5 displays as "1234.50".
            txtTAmt.Text = TAmt.ToString("0.00");

            // TGAmt is displayed here but stored on the record only a few lines later. That
            // assignment must stay before UpdateAddLessGridValues, which reads TGAmt back from the
            // record rather than from the grid.
            txtTGAmt.Text = TGAmt.ToString("0.00");

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TDiscAmt = TDiscAmt;
            // Both discount totals are stored on the record and displayed with two decimals.
            txtTDiscAmt.Text = TDiscAmt.ToString("0.00");

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TDisc1Amt = TDisc1Amt;
            txtTDisc1Amt.Text = TDisc1Amt.ToString("0.00");

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt = TGAmt;

            // Called with its defaults (no edited column, row 0), so no row takes the amount-edit
            // branch. Row 0 still enters the percentage block because its index equals the default
            // focus index.
            UpdateAddLessGridValues( );
            // Runs only after the add/less rows and net amount are settled.
            CallFooterTotal();
        }

        /// <summary>
        /// AdLsGrdColumn names the grid column the user edited, and nFocusOnRowIndex is that row.
        /// Only when the column is "COLAMOUNT" is the typed amount kept and the percentage
        /// back-computed for that row.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The base gross amount comes from the record, so UpdateValues must have stored it
            // first.
            var TGAmt = Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt);
            // Accumulates the signed add/less amounts, which are added to TGAmt at the end.
            double LocalTGAmt = 0;

            // Formulas are processed in list order. A formula that reads another add/less row gets
            // that row's amount as already updated earlier in this pass, or its old value if that
            // row comes later.
            foreach (var Fld in aAddLessFormulas)
            {
                // Item2 holds the expression with #name# placeholders, and Item1 holds the field
                // name that selects the grid row.
                var Exp = Fld.Item2.Trim();

                var FldName = Fld.Item1.Trim();

                // The row is matched by its ColAmount Tag, ignoring case and surrounding spaces.
                // If no row matches, the formula is still evaluated but its result is discarded.
                var AdLsRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => (Extension.Tostring(p.Cells["ColAmount"].Tag)).Trim().ToUpper() == (Extension.Tostring(FldName)).Trim().ToUpper()).FirstOrDefault();

                // Each iteration resolves one placeholder, the first pair of '#' in the
                // expression. The loop ends when no placeholder text remains.
                while (true)
                {
                    string Variable = Extension.Between(Exp, "#", "#").Trim();
                    if (Variable == "")
                        break;

                    // If no source below matches, vValue stays empty and the placeholder is
                    // replaced with nothing.
                    string vValue = "";

                    if (Variable.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at index 10 of the variable is read as a 1-based
                        // grid row number, so a '3' there reads grdAdLs row index 2. The row is
                        // chosen by position, not by tag.
                        int ColNo = Extension.ToInt32(Variable.Substring(10, 1)) - 1;
                        vValue = Extension.ToDouble(grdAdLs.Rows[ColNo].Cells["ColAmount"].Value).ToString("0.00");
                    }
                    else
                    {
                        // Looks up a direct child control of the form by the placeholder name and
                        // reads it as a TextBox.
                        if (Controls[Variable] != null)
                        {
                            vValue = Extension.ToDouble(((TextBox)Controls[Variable]).Text).ToString("0.00");
                        }
                        else if (Variable.Trim().Contains("txtT"))
                        {
                            // Names starting with txtT that are not form controls are read from
                            // the footer grid, named "grdFooter_" plus the item grid's name. The
                            // value comes from row 0, in the column named like the placeholder.
                            string sGrid = "grdFooter_" + grdPurc.Name;

                            vValue = Extension.ToDouble(((DataGridView)Controls[sGrid]).Rows[0].Cells[Variable].Value).ToString("0.00");
                        }

                    }
                    // Replaces the untrimmed placeholder text, so "# txtTAmt #" is replaced as
                    // written even though the lookup used the trimmed name. Substituted values are
                    // always formatted with two decimals.
                    Exp = Exp.Replace("#" + Extension.Between(Exp, "#", "#") + "#", vValue);
                }

                // The fully substituted string is evaluated, and the result is the base value for
                // this row.
                var Val = Extension.ToDouble(BaseClass.Evaluate(Exp, false));


                if (AdLsRow != null)
                {
                    var Perc = Extension.ToDouble(AdLsRow.Cells["ColPerc"].Value);
                    // Rows with a positive percentage, or the focused row, are recalculated here.
                    // Any other row drops to zero unless its ColPerc tag is NOCHANGE.
                    if (Perc > 0 || AdLsRow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && AdLsRow.Index == nFocusOnRowIndex)
                        {
                            // The user typed a positive amount, so the amount is kept and the
                            // percentage is derived from it.
                            if (Extension.ToDouble(AdLsRow.Cells["ColAmount"].Value) > 0)
                            {
                                // For example, with a base of 2000 and a typed amount of 50, the
                                // percentage is 50*100/2000 = 2.5, rounded to five decimals. A
                                // zero base gives 0 instead of dividing by zero.
                                AdLsRow.Cells["ColPerc"].Value = Val == 0 ? 0 : Math.Round((Extension.ToDouble(AdLsRow.Cells["ColAmount"].Value) * 100) / Val, 5, MidpointRounding.AwayFromZero);

                                // A result of exactly 100 on a NOCHANGE row is stored as 0, so
                                // later passes no longer treat the row as percentage-driven
                                // (Perc > 0).
                                if (Extension.ToDouble(AdLsRow.Cells["ColPerc"].Value) == 100 && (Extension.Tostring(AdLsRow.Cells["ColPerc"].Tag)).Trim() == "NOCHANGE")
                                    AdLsRow.Cells["ColPerc"].Value = 0;

                                // The row keeps the amount the user entered rather than the
                                // formula result.
                                Val = Extension.ToDouble(AdLsRow.Cells["ColAmount"].Value);
                            }
                            else if (Extension.ToDouble(AdLsRow.Cells["ColAmount"].Value) == 0 && Extension.ToDouble(AdLsRow.Cells["ColPerc"].Value) > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // With the amount cleared but a percentage present, the amount is
                                // rebuilt from the percentage at two decimals. For example, 2.5%
                                // of 2000 gives 50.
                                Val = Math.Round((Extension.ToDouble(AdLsRow.Cells["ColPerc"].Value) * Val) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (Extension.ToDouble(AdLsRow.Cells["ColAmount"].Value) == 0 && (Extension.Tostring(AdLsRow.Cells["ColPerc"].Tag)).Trim() != "NOCHANGE")
                            {
                                // The amount was cleared with no percentage, so the row adds nothing.
                                Val = 0;
                            }
                        }
                        else
                        {
                            // A percentage row that was not just edited is recalculated at four
                            // decimals, so 5% of 1234.56 gives 61.728. NOCHANGE rows keep the raw
                            // formula result.
                            if ((Extension.Tostring(AdLsRow.Cells["ColPerc"].Tag)).Trim() != "NOCHANGE")
                                Val = Math.Round((Extension.ToDouble(AdLsRow.Cells["ColPerc"].Value) * Val) / 100, 4, MidpointRounding.AwayFromZero);
                        }

                    }
                    else
                    {
                        // A row with no percentage that is not focused contributes zero unless its
                        // tag is NOCHANGE.
                        if ((Extension.Tostring(AdLsRow.Cells["ColPerc"].Tag)).Trim() != "NOCHANGE")
                            Val = 0;
                    }


                    // ColRndOff gives the decimal places for the final amount. At 0, 61.728
                    // becomes 62, and at 2 it becomes 61.73. Math.Round accepts only 0 to 15
                    // digits.
                    var Rndoff = Extension.ToInt32(AdLsRow.Cells["ColRndOff"].Value);
                    Val = Math.Round(Val, Rndoff, MidpointRounding.AwayFromZero);

                    // Writing the amount back lets later formulas that read this row by position
                    // see the new value.
                    AdLsRow.Cells["ColAmount"].Value = Val;
                    // Only "+" or "-" changes the net amount. Any other sign leaves the row in the
                    // grid without affecting the total.
                    var sSign = Extension.Tostring(AdLsRow.Cells["ColSign"].Value).Trim().ToUpper();

                    if (sSign == "+")
                        LocalTGAmt = LocalTGAmt + Val;
                    else if (sSign == "-")
                        LocalTGAmt = LocalTGAmt - Val;
                }
            }

            // Copies the recalculated rows onto the record before the net amount is computed and
            // stored.
            AdLsGridToTable();

            // The net amount is rounded to a whole number with halves away from zero. For example,
            // 1000 + 61.73 - 10 = 1051.73 becomes 1052.
            var TNetAmt = Math.Round(TGAmt + LocalTGAmt, 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt = TNetAmt;
            // Displays the rounded value, such as "1052.00".
            txtNetAmt.Text = TNetAmt.ToString("0.00");

            // Called only after NetAmt has been stored on the record.
            CalcCurrAmt();
        }

        /// <summary>
        /// Maps each grid row onto one of nine fixed property groups on the record, chosen by the
        /// ColAmount tag ADLSFLD1AMT to ADLSFLD9AMT. Rows with other tags are skipped. If two rows
        /// share a tag, the later row wins. Slots with no matching row keep their previous values.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                // The amount is read once and reused for whichever slot matches.
                var nAmt = Extension.ToDouble(row.Cells["ColAmount"].Value);

                // The tag is trimmed and upper-cased before comparison, so the tag's case and
                // padding do not matter. Each branch copies caption, sign, percentage, amount,
                // formula and account id.
                if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
                else if ((Extension.Tostring(row.Cells["ColAmount"].Tag)).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign = Extension.Tostring(row.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc = Extension.ToDouble(row.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt = nAmt;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Formula = Extension.Tostring(row.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId = Extension.ToInt32(row.Cells["ColAccId"].Value);
                }
            }
        }
        #endregion
    }
}
