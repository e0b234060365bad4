/*
 * Works out the add/less charges of a purchase and the net and currency amounts that follow from
 * them, writing the results both to the grid and to the current PurcMst record. For each pair in
 * aAddLessFormulas, the formula's #token# placeholders are filled from other grdAdLs rows, from
 * named text boxes or from the purchase grid's footer row. The filled formula is then evaluated,
 * and the row's percentage, NOCHANGE tag, rounding digits and sign turn the result into the row's
 * amount. The signed amounts are added to TGAmt to give NetAmt, and CalcCurrAmt then converts
 * NetAmt by the currency rate. AdLsGridToTable copies grid rows into the record's nine numbered
 * AdLsFld slots before NetAmt is written.
 */
using System;  
using System.Data;  
using System.Linq;  
using System.Windows.Forms;  
using Microsoft.EntityFrameworkCore;  
using Liabrary;
using Transaction.Models.PurcMst;


namespace Transaction
{
        public partial class frmPurcMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// AdLsGrdColumn names the grid column the user just edited, and nFocusOnRowIndex is the
        /// grid row being edited. Together they decide whether a typed amount is kept and turns
        /// into a percentage, or whether the amount is worked out from the percentage. With the
        /// defaults ("" and 0), row 0 counts as the focus row, but no amount is treated as typed.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // With no current record there is no TGAmt to work from and no entity to write into,
            // so nothing in the grid or the record is touched.
            if (bindingSource.Current == null)
            {
                return;
            }
         
                // TGAmt is the base that the signed add/less total is added to when NetAmt is
                // formed at the end.
                double taxableVal = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TGAmt.ToDouble();
                double
                nTotalAmt = 0;
                // Rows are handled in the order of aAddLessFormulas. A formula that reads another
                // row's amount sees the new value if that row came earlier in the list, and the
                // old value if it comes later.
                foreach (Tuple<string, string> Formula in aAddLessFormulas)
                {
                    string FldName = Formula.Item1.Trim();
                    // The matching row is the first one whose ColAmount Tag equals the formula's
                    // field name, ignoring case and surrounding spaces. If no row matches, rowLs
                    // is null: the formula is still evaluated, but its result is thrown away and
                    // adds nothing to the total.
                    var rowLs = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                    string sformula = Formula.Item2.Trim();
                    double db2 = 0;

                    // Each pass fills in one placeholder. The loop stops once Between returns an
                    // empty token, meaning no further #...# pair remains to fill.
                    while (true)
                    {
                        string mid1 = sformula.Between("#", "#").Trim();
                        if (mid1 == "")
                        {
                            break;
                        }

                        string SReplaceVal = "";
                        if (mid1.ToUpper().Contains("ADLSFLD"))
                        {
                        // Only the single character at zero-based position 10 of the token is
                        // read, as a 1-based row number. If that character is '3', the value comes
                        // from grdAdLs row index 2, which is the third row. Because only one digit
                        // is read, only rows 1 to 9 can be referenced this way.
                        int
                        nRowIndex = mid1.Substring(10, 1).ToInt32() - 1;
                        SReplaceVal = grdAdLs.Rows[nRowIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[mid1] != null)
                        {
                            // A token that matches a control name on the form is assumed to be a
                            // TextBox. Its text is turned into a number and formatted to two
                            // decimals before it goes into the formula.
                            SReplaceVal = ((TextBox)Controls[mid1]).Text.ToDouble().ToString("0.00");
                       }
                    else
                        {
                            // Tokens that are neither a row reference nor a form control but
                            // contain "txtT" are read as column names in row 0 of the footer grid,
                            // found by the name "grdFooter_" plus grdPurc.Name. Any other token
                            // leaves SReplaceVal empty, so the placeholder is removed from the
                            // formula with nothing in its place.
                            if (mid1.Trim().Contains("txtT"))
                            {
                                string gridname = "grdFooter_" + grdPurc.Name;
                                string colname = mid1;
                                SReplaceVal = ((DataGridView)Controls[gridname]).Rows[0].Cells[mid1].Value.ToDouble().ToString("0.00");
                            }
                        }
                        // The search text is rebuilt from the untrimmed Between result, so a token
                        // written with spaces inside its # marks still matches exactly. Replace
                        // changes every copy of that token in the formula at once.
                        sformula = sformula.Replace("#" + sformula.Between("#", "#") + "#", SReplaceVal);
                    }
                    // db2 starts as the evaluated formula value. The branches below use it as the
                    // base for a percentage or replace it with a typed amount.
                    db2 = (BaseClass.Evaluate(sformula,false)).ToDouble();
                    if (rowLs != null)
                    {
                    double
                    per = rowLs.Cells["ColPerc"].Value.ToDouble();
                    // A row gets a computed amount only if it has a positive percentage or it is
                    // the row being edited. Any other row drops to 0 unless its ColPerc is tagged
                    // NOCHANGE.
                    if (per > 0 || rowLs.Index == nFocusOnRowIndex)
                    {
                        // This branch runs only when the user typed into the amount of this same
                        // row. The typed amount then wins, and the percentage is worked out from
                        // it.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && rowLs.Index == nFocusOnRowIndex)
                        {
                            if (rowLs.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The percentage is taken against the formula base and kept to 5
                                // decimals. For example, an amount of 50 on a base of 1000 gives
                                // 50 × 100 / 1000 = 5. A zero base gives 0 rather than dividing by
                                // zero.
                                rowLs.Cells["ColPerc"].Value = db2 != 0 ? Math.Round(rowLs.Cells["ColAmount"].Value.ToDouble() * 100 / db2, 5, MidpointRounding.AwayFromZero) : 0;
                                // A derived percentage of exactly 100 on a NOCHANGE row is stored
                                // as 0 rather than 100.
                                if (rowLs.Cells["ColPerc"].Value.ToDouble() == 100 && rowLs.Cells["ColPerc"].Tag.Tostring().Trim() == "NOCHANGE")
                                {
                                    rowLs.Cells["ColPerc"].Value = 0;
                                }
                                // The typed amount replaces the formula value, so it is what gets
                                // rounded, stored and added to the total.
                                db2 = rowLs.Cells["ColAmount"].Value.ToDouble();
                            }
                            else
                            {
                                // If the typed amount is 0 and a percentage already exists, the
                                // amount is rebuilt from that percentage. If the amount is
                                // negative, or both the amount and the percentage are 0, db2 keeps
                                // the raw formula value.
                                if (rowLs.Cells["ColAmount"].Value.ToDouble() == 0 && rowLs.Cells["ColPerc"].Value.ToDouble() > 0)
                                {
                                    if (AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                                    {
                                        // For example, 5% of a base of 1000 gives 50.00, rounded
                                        // to two places with midpoints going away from zero.
                                        db2 = Math.Round((rowLs.Cells["ColPerc"].Value.ToDouble() * db2) / 100, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // If the user edited something other than this row's amount, the
                            // percentage decides the amount. A NOCHANGE row keeps the raw formula
                            // value as its amount instead.
                            if (rowLs.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            {
                                db2 = Math.Round((rowLs.Cells["ColPerc"].Value.ToDouble() * db2) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        // With no percentage and no focus, the row is cleared to 0. A NOCHANGE row
                        // is the exception and keeps its formula value.
                        if (rowLs.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            db2 = 0;
                        }
                    }
                    int
                    RndOff = rowLs.Cells["ColRndOff"].Value.ToInt32();
                    // ColRndOff is the number of decimal places for this row. For example, 0 turns
                    // 12.5 into 13, and 2 leaves 12.50.
                    db2 = Math.Round(db2, RndOff, MidpointRounding.AwayFromZero);
                    rowLs.Cells["ColAmount"].Value = db2;
                    // Only "+" and "-" signs change the total. A row with any other sign still
                    // gets its amount stored but adds nothing to the net amount.
                    if (rowLs.Cells["ColSign"].Value.Tostring().Trim().ToUpper() == "+")
                    {
                        nTotalAmt = nTotalAmt + db2;
                    }
                    else if (rowLs.Cells["ColSign"].Value.Tostring().Trim().ToUpper() == "-")
                    {
                        nTotalAmt = nTotalAmt - db2;
                    }
                }
               }
                // Runs after every row is updated, so that the record's AdLsFld fields hold the
                // final amounts, percentages and captions.
                AdLsGridToTable();
                double Diff = 0;
                // Both branches round to two decimals. They differ only at exact midpoints, where
                // the default Math.Round goes to the even digit and AwayFromZero rounds up in
                // size.
                if (!lNetAmtRndOff)
                {
                    Diff = Math.Round((taxableVal + nTotalAmt),2);
                }
                else
                {
                Diff = Math.Round(taxableVal + nTotalAmt, 2, MidpointRounding.AwayFromZero);
                }
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt = Diff;
                // The text box is set directly as well as NetAmt on the entity. CalcCurrAmt reads
                // the net figure from this text box, so the box must be filled first.
                txtNetAmt.Text = Diff.ToString("0.00");
                CalcCurrAmt();
           
        }
        
        /// <summary>
        /// Does the same formula and percentage pass as UpdateAddLessGridValues, with some
        /// differences. There is no check for a missing current record. The percentage is divided
        /// by db2 without guarding against zero. A derived 100% is reset to 0 whatever the tag
        /// says. Any sign other than "+" is subtracted. The net amount is rounded to whole units.
        /// </summary>
        private void UpdateAddLessGridValuesold(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            double taxableVal = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TGAmt.ToDouble();
            double
            nTotalAmt = 0;
            foreach (Tuple<string, string> Formula in aAddLessFormulas)
            {
                string FldName = Formula.Item1.Trim();
                var rowLs = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                string sformula = Formula.Item2.Trim();
                double db2 = 0;
                while (true)
                {
                    string mid1 = sformula.Between("#", "#").Trim();
                    if (mid1 == "")
                    {
                        break;
                    }

                    string SReplaceVal = "";
                    if (mid1.ToUpper().Contains("ADLSFLD"))
                    {
                        int
                        nRowIndex = mid1.Substring(10, 1).ToInt32() - 1;
                        SReplaceVal = grdAdLs.Rows[nRowIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[mid1] != null)
                    {
                        SReplaceVal = ((TextBox)Controls[mid1]).Text.ToDouble().ToString("0.00");
                    }
                    else
                    {
                        if (mid1.Trim().Contains("txtT"))
                        {
                            string gridname = "grdFooter_" + grdPurc.Name;
                            string colname = mid1;
                            SReplaceVal = ((DataGridView)Controls[gridname]).Rows[0].Cells[mid1].Value.ToDouble().ToString("0.00");
                        }
                    }
                    // Here the placeholder is rebuilt from the trimmed token, so the search text
                    // matches only when the token has no spaces inside its # marks.
                    sformula = sformula.Replace("#" + mid1 + "#", SReplaceVal);
                }
                db2 = (BaseClass.Evaluate(sformula,false)).ToDouble();
                if (rowLs != null)
                {
                    double
                    per = rowLs.Cells["ColPerc"].Value.ToDouble();
                    if (per > 0 || rowLs.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && rowLs.Index == nFocusOnRowIndex)
                        {
                            if (rowLs.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                rowLs.Cells["ColPerc"].Value = Math.Round(rowLs.Cells["ColAmount"].Value.ToDouble() * 100 / db2, 5, MidpointRounding.AwayFromZero);
                                // This check does not look at the NOCHANGE tag, so any row whose
                                // derived percentage is exactly 100 has it stored as 0.
                                if (rowLs.Cells["ColPerc"].Value.ToDouble() == 100)
                                {
                                    rowLs.Cells["ColPerc"].Value = 0;
                                }
                                db2 = rowLs.Cells["ColAmount"].Value.ToDouble();
                            }
                            else
                            {
                                if (rowLs.Cells["ColAmount"].Value.ToDouble() == 0 && rowLs.Cells["ColPerc"].Value.ToDouble() > 0)
                                {
                                    if (AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                                    {
                                        db2 = Math.Round((rowLs.Cells["ColPerc"].Value.ToDouble() * db2) / 100, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (rowLs.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            {
                                db2 = Math.Round((rowLs.Cells["ColPerc"].Value.ToDouble() * db2) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        if (rowLs.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            db2 = 0;
                        }
                    }
                    int
                    RndOff = rowLs.Cells["ColRndOff"].Value.ToInt32();
                    db2 = Math.Round(db2, RndOff, MidpointRounding.AwayFromZero);
                    rowLs.Cells["ColAmount"].Value = db2;
                    if (rowLs.Cells["ColSign"].Value.Tostring().Trim().ToUpper() == "+")
                    {
                        nTotalAmt = nTotalAmt + db2;
                    }
                    else
                    {
                        // Every sign other than "+", including a blank one, subtracts the row's
                        // amount.
                        nTotalAmt = nTotalAmt - db2;
                    }

                    
                }
            }
            AdLsGridToTable();
            // Rounds to 0 decimals, away from zero. For example, a taxable value of 1000 with
            // add/less of 12.50 gives a net of 1013.
            double Diff = Math.Round(taxableVal + nTotalAmt, 0, MidpointRounding.AwayFromZero);
               
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt = Diff;
                txtNetAmt.Text = Diff.ToString("0.00");
                CalcCurrAmt();
           
        }


        /// <summary>
        /// Works out the foreign-currency amount as NetAmt divided by the rate. Either value at
        /// zero or below gives 0. For example, a net of 8300 at a rate of 83 gives 100.00.
        /// </summary>
        private void CalcCurrAmt()
        {
            double CurrAmt = 0;
            // Both numbers are read back from the text boxes rather than from the entity, so the
            // result depends on txtNetAmt already being up to date.
            if ((txtNetAmt.Text.ToDouble() > 0) && (txtCurrencyRate.Text.ToDouble() > 0))
            {
                CurrAmt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The entity and text box are written only when the value actually changes. Writing
            // the same value again would raise an update for no reason.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).CurrencyAmt.ToDouble() != CurrAmt)
            {
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).CurrencyAmt = CurrAmt;
                txtCurrencyAmt.Text = CurrAmt.ToDouble().ToString("0.00");
            }

        }
        /// <summary>
        /// Copies each add/less grid row into the numbered AdLsFld1 to AdLsFld9 properties of the
        /// current record. The copied values are caption, sign, percentage, amount, formula and
        /// account id. The row's ColAmount Tag picks the slot, and rows with any other tag are
        /// skipped. If two rows share a tag, the later row's values win.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                double
                F1 = row.Cells["ColAmount"].Value.ToDouble();
                // The tag is compared trimmed and in upper case, so "AdLsFld1Amt" and "
                // ADLSFLD1AMT " both go to slot 1.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Amt = F1;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
	}
}
