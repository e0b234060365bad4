/*
 * Recalculates the add/less charges on a sale and stores them on the record bound to
 * bindingSource. UpdateAddLessGridValues works through the formulas in aAddLessFormulas in order.
 * For each one it fills in the #token# placeholders, evaluates the result as the base amount,
 * applies the matching grid row's percent, rounding and sign, and writes the amount back into
 * grdAdLs. AdLsGridToTable then copies each grid row into the numbered AdLsFld slots of the
 * record. Last, the net amount is set to TGAmt plus the signed add/less total and CalcCurrAmt
 * runs.
 */
using Liabrary;
using Liabrary.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Transaction.Models;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        #region A Side Generated Methods

        /// <summary>
        /// AdLsGrdColumn and nFocusOnRowIndex tell which cell the user just edited. Because the
        /// focus index defaults to 0, a call without arguments treats row 0 as the focused row.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {

            // Gross amount of the current sale record, which the signed add/less total is added to
            // at the end.
            double dTGAmtTot = ((Models.SaleMst.SaleMst)bindingSource.Current).TGAmt.ToDouble();
            double dAdLsAmt = 0;
            double dResult = 0;

            // Formulas are handled in list order and each one writes its row's ColAmount before
            // the next starts. An ADLSFLD token in a later formula therefore reads that row's
            // freshly updated amount, so reordering the list changes the results.
            foreach (Tuple<string, string> AddLessFormula in aAddLessFormulas)
            {
                string FldName = AddLessFormula.Item1.Trim();
                // Finds the grid row whose ColAmount Tag matches the formula's field name,
                // ignoring case. If no row matches, dr is null and the evaluated result is thrown
                // away further down.
                DataGridViewRow dr = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                string strFormula = AddLessFormula.Item2.Trim();

                // Each pass takes the next #...# token and replaces it with a value. Because the
                // replacement removes the token's delimiters, the loop moves forward and ends when
                // Between yields an empty name.
                while (true)
                {
                    string strRawFld = strFormula.Between("#", "#");
                    string strFld = strRawFld.Trim();

                    if (strFld == "")
                        break;

                    string strVal = "";

                    // For an ADLSFLD token, the single character at zero-based position 10 is read
                    // as a 1-based row number, and that row's current ColAmount is used.
                    if (strFld.ToUpper().Contains("ADLSFLD"))
                    {
                        int rowidx = strFld.Substring(10, 1).ToInt32() - 1;
                        strVal = grdAdLs.Rows[rowidx].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (base.Controls[strFld] != null)
                    {
                        // A token that names a control on the form is read as a TextBox, and its
                        // text is converted to a number.
                        strVal = ((TextBox)base.Controls[strFld]).Text.ToDouble().ToString("0.00");
                    }
                    else if (strFld.Trim().Contains("txtT"))
                    {
                        // Names containing txtT are looked up as cells in row 0 of the footer grid
                        // built for grdPurc. A token that matches none of the three cases is
                        // replaced by an empty string.
                        string strGrdName = "grdFooter_" + grdPurc.Name;

                        string strControlNm = strFld;

                        strVal = ((DataGridView)base.Controls[strGrdName]).Rows[0].Cells[strControlNm].Value.ToDouble().ToString("0.00");
                    }

                    // Every substituted value is formatted with two decimals, so the evaluated
                    // expression sees amounts like 1250.00.
                    strFormula = strFormula.Replace("#" + strRawFld + "#", strVal);
                }

                // After substitution, dResult holds the base amount that the row's percent is
                // applied to.
                dResult = BaseClass.Evaluate(strFormula, false).ToDouble();

                // Nothing is written or totalled when no grid row carries this field name.
                if (dr != null)
                {
                    double PercValue = dr.Cells["ColPerc"].Value.ToDouble();

                    // The percent logic runs only when the row has a positive percent or is the
                    // row just edited. Otherwise a non-NOCHANGE row is zeroed, and a NOCHANGE row
                    // keeps the evaluated formula value.
                    if ((PercValue > 0) || (dr.Index == nFocusOnRowIndex))
                    {
                        // The user typed an amount into this row, so the percent is worked out
                        // from the amount instead of the other way round.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && (dr.Index == nFocusOnRowIndex))
                        {
                            if (dr.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The percent is back-calculated to 5 decimals and guarded against
                                // a zero base. For example, an amount of 50 on a base of 1000
                                // gives 5.
                                dr.Cells["ColPerc"].Value = dResult == 0 ? 0d : Math.Round((dr.Cells["ColAmount"].Value.ToDouble() * 100) / dResult, 5, MidpointRounding.AwayFromZero);

                                // A percent of exactly 100 on a NOCHANGE row means the amount equals
                                // the whole base, so the percent is cleared and the amount is kept
                                // as a fixed value.
                                if (dr.Cells["ColPerc"].Value.ToDouble() == 100 && dr.Cells["ColPerc"].Tag.Tostring().Trim() == "NOCHANGE")
                                    dr.Cells["ColPerc"].Value = 0;

                                // The typed amount is kept as the row's result, so editing the
                                // amount never gets overwritten by the percent.
                                dResult = dr.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (dr.Cells["ColAmount"].Value.ToDouble() == 0 && dr.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // The amount was cleared to 0 but a percent remains, so the amount
                                // is rebuilt from the percent at 2 decimals. For example, 5
                                // percent of 1000 gives 50.
                                dResult = Math.Round((dr.Cells["ColPerc"].Value.ToDouble() * dResult) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (dr.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // Standard case: the amount is the percent of the base at 4 decimals,
                            // so 18 percent of 1000 gives 180. NOCHANGE rows skip this step and
                            // keep the evaluated formula value as their amount.
                            dResult = Math.Round((dr.Cells["ColPerc"].Value.ToDouble() * dResult) / 100, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (dr.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            dResult = 0;
                    }

                    // ColRndOff holds the number of decimals for the final amount, with midpoints
                    // rounded away from zero. A value of 0 turns 180.5 into 181.
                    int RndOffValue = dr.Cells["ColRndOff"].Value.ToInt32();
                    dResult = Math.Round(dResult, RndOffValue, MidpointRounding.AwayFromZero);

                    dr.Cells["ColAmount"].Value = dResult;
                    // Only "+" and "-" affect the total. A row with any other sign still gets its
                    // amount written but adds nothing to the net.
                    string Sign = dr.Cells["ColSign"].Value.Tostring().Trim().ToUpper();

                    if (Sign == "+")
                    {
                        dAdLsAmt = dAdLsAmt + dResult;
                    }
                    else if (Sign == "-")
                    {
                        dAdLsAmt = dAdLsAmt - dResult;
                    }
                }
            }

            // Copies the updated grid into the record before the net amount is computed.
            AdLsGridToTable();

            double dNetAmt = 0;

            // Without lNetAmtRndOff, Math.Round uses banker's rounding, so 100.125 becomes 100.12.
            // With it set, rounding goes away from zero and gives 100.13.
            if (!lNetAmtRndOff)
            {
                dNetAmt = Math.Round((dTGAmtTot + dAdLsAmt), 2);
            }
            else
            {
                dNetAmt = Math.Round((dTGAmtTot + dAdLsAmt), 2, MidpointRounding.AwayFromZero);
            }

            ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt = dNetAmt;
            txtNetAmt.Text = dNetAmt.ToString("0.00");

            // Called only after NetAmt and txtNetAmt hold the new net amount.
            CalcCurrAmt();
        }

        /// <summary>
        /// Copies the caption, sign, percent, amount, formula and account id of each grid row into
        /// the record's numbered AdLsFld1 to AdLsFld9 properties. The row's ColAmount Tag chooses
        /// the slot.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                double AdLsAmt = dr.Cells["ColAmount"].Value.ToDouble();

                // Slots are matched by tag, not by row position. Rows with a tag outside
                // ADLSFLD1AMT to ADLSFLD9AMT are skipped, and if two rows share a tag, the later
                // row overwrites the slot.
                if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt = AdLsAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
        #endregion A Side Generated Methods
    }
}
