/*
 * Copies values from the purchase voucher's grids into its bound records, and recalculates one
 * purchase line whenever a grid cell is validated. AdLsGridToTable copies each row of grdAdLs into
 * one of nine numbered field groups on the current PurcMst. It picks the group from the tag on the
 * row's amount cell. grdPurc_CellValidated works out the line amount from the chosen rate basis,
 * evaluates the configured formulas, and computes two stacked discounts, VAT, cess and the gross
 * amount. It writes results to the current grid row and to bindingSourceDet.Current side by side,
 * so both are expected to point at the same purchase line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmLrPayVouMst : frmNavigation
    {
        /// <summary>
        /// Fills the AdLsFld1 to AdLsFld9 field groups of bindingSource.Current from grdAdLs. Each
        /// row is routed by the tag on its ColAmount cell, compared after trimming and
        /// upper-casing, so a tag of " adlsfld3amt " fills the AdLsFld3 fields. Rows whose tag
        /// matches none of the nine names change nothing. If two rows carry the same tag, the later
        /// row's values are the ones left on the record.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow lRow in grdAdLs.Rows)
            {
                // The amount is converted once per row, before the tag is checked, and shared by
                // whichever branch matches.
                double lAmt = lRow.Cells["ColAmount"].Value.ToDouble();
                // Every branch sets the same six fields: caption, sign and formula as trimmed
                // strings, percent and amount as doubles, and the account id as an integer.
                if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld1Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld1Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld1Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld1Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld1Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld1AcId    = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld2Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld2Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld2Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld2Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld2Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld2AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld3Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld3Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld3Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld3Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld3Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld3AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld4Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld4Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld4Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld4Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld4Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld4AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld5Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld5Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld5Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld5Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld5Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld5AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld6Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld6Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld6Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld6Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld6Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld6AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld7Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld7Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld7Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld7Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld7Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld7AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld8Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld8Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld8Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld8Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld8Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld8AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (lRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((PurcMst)bindingSource.Current).AdLsFld9Caption    = lRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld9Sign       = lRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld9Perc       = lRow.Cells["ColPerc"].Value.ToDouble();
                    ((PurcMst)bindingSource.Current).AdLsFld9Amt        = lAmt;
                    ((PurcMst)bindingSource.Current).AdLsFld9Formula    = lRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcMst)bindingSource.Current).AdLsFld9AcId          = lRow.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }

        /// <summary>
        /// Recalculates the current grdPurc line after one of its cells is validated and stores the
        /// results in both the grid and the bound PurcDet. The work runs in two identical passes.
        /// The second pass evaluates the formulas and the discount, VAT and cess figures again,
        /// this time reading cell values written during the first pass. Form-level values and
        /// footer totals are refreshed once, after both passes.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While Save or Cancel is checked, the handler returns at once. This leaves the line
            // untouched when focus changes during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            
            // The recalculation runs in three cases: when the cell is a read-only
            // ZalverioComboColumn cell, when the cell is in edit mode, or when e is null. The null
            // case lets other code call this handler directly to force a recalculation of the
            // current line.
            if ((grdPurc.CurrentCell.ReadOnly && (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))) || e == null || grdPurc.IsCurrentCellInEditMode)
            {
                // A line with an item but no rate basis gets the default basis. This is the header
                // text of the column named by m_DefRateAppName. EditedFormattedValue is checked,
                // so text typed but not yet committed counts as a value and blocks the default.
                if( (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 )  && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" &&  grdPurc.m_DefRateAppName != "")
                {
                    // The default is set in both the cell and PurcDet.RateApp so the grid and the
                    // bound record agree.
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                    ((PurcDet)bindingSourceDet.Current).RateApp = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // Lines without a serial number are numbered by grid position; the third row, at
                // index 2, gets 3. A non-zero number already present is kept.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                string lRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();

                // The as-cast yields null when the cell is not a DataGridViewComboBoxCell.
                var lComboCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;

                // Finds the combo item whose RateApp text matches the cell, ignoring case.
                // SingleOrDefault gives null when nothing matches, and then the amount is left as
                // it is. It throws when two items match.
                var lRow = lComboCell.Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == lRateApp.ToUpper()).SingleOrDefault();
                if (lRow != null)
                {
                    // FldName names the grid column that is multiplied by the rate to give the
                    // amount. Example: 12 pieces at rate 15.5 gives 186.00. Math.Round without a
                    // mode rounds exact halves to even. An amount basis keeps the line's amount as
                    // it is, so validating the row again does not multiply it again.
                    string lFldName = lRow["FldName"].Tostring().Trim().ToUpper();
                    // Pieces are taken as a whole number through ToInt32, while weight and
                    // quantity stay doubles.
                    if (lFldName == colAmt.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = (Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble(), 2));
                    }
                    else if (lFldName == ColPcs.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = (Math.Round((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2));
                    }
                    else if (lFldName == ColWt.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = (Math.Round((grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2));
                    }
                    else if (lFldName == ColQty.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = (Math.Round((grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2));
                    }
                }

                // lBaseAmt starts as the undiscounted line amount. Later steps lower it to the
                // taxable value.
                double lBaseAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                ((PurcDet)bindingSourceDet.Current).Amt = lBaseAmt;

                // The counter makes the do-while body run exactly twice, for i equal to 0 and 1.
                int i = 0;
                do
                {
                    // Each tuple names the target column in Item1 and holds the expression in
                    // Item3. Fields inside the expression are wrapped in hash signs, as in
                    // #ColQty#*#ColRate#.
                    foreach (Tuple<string, string, string> lFormula in aFormulas)
                    {
                        string lFormulaExpression = lFormula.Item3.Trim();

                        // Each turn replaces the first #name# with its value written to four
                        // decimals. With 12 pieces at rate 15.5, #ColQty#*#ColRate# becomes
                        // 12.0000*15.5000. The loop stops when no placeholder is left.
                        while (true)
                        {
                            string lFormulaFieldName = lFormulaExpression.Between("#", "#").Trim();
                            if (lFormulaFieldName == "")
                            {
                                break;
                            }
                            string lFormulaFieldValue = "";
                            // Names beginning with txt are read from form text boxes found by
                            // control name. All other names are read from cells of the current
                            // row.
                            if (lFormulaFieldName.Left(3) == "txt")
                            {
                                lFormulaFieldValue = ((ZalverioTextBox)Controls[lFormulaFieldName]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                lFormulaFieldValue = grdPurc.CurrentRow.Cells[lFormulaFieldName].Value.ToDouble().ToString("0.0000");
                            }
                            lFormulaExpression = lFormulaExpression.Replace("#" + lFormulaExpression.Between("#", "#") + "#", lFormulaFieldValue);
                        }
                        // In both format branches the expression is evaluated through
                        // BaseClass.Evaluate and the result is stored as a double in the Item1
                        // column.
                        if (grdPurc.Columns[lFormula.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double lAmt = BaseClass.Evaluate(lFormulaExpression, false).ToDouble();
                            grdPurc.CurrentRow.Cells[lFormula.Item1].Value = lAmt;
                        }
                        else
                        {
                            double lAmt = BaseClass.Evaluate(lFormulaExpression, false).ToDouble();
                            grdPurc.CurrentRow.Cells[lFormula.Item1].Value = lAmt;
                        }
                    }

                    // The cell the user just edited decides which side is derived. If the discount
                    // amount was edited, the percent is worked out from it: 18.60 off 186.00 gives
                    // 10.00. Otherwise the amount comes from the percent: 186.00 at 10 gives
                    // 18.60. The zero checks avoid dividing by a zero base.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double lDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (lDiscAmt != 0 && lBaseAmt != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).DiscPer = Math.Round(((lDiscAmt * 100) / lBaseAmt), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double lDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (lBaseAmt != 0 && lDiscPer != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).DiscAmt = Math.Round(((lBaseAmt * lDiscPer) / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // The second discount applies to the amount left after the first. With 186.00,
                    // a first discount of 18.60 and 5 percent, it is 167.40 times 5 over 100,
                    // which gives 8.37.
                    double lDisc1Per = grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble();
                    double lDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();

                    // When the second discount amount itself was edited and is not zero, its
                    // percent is derived over that reduced base. When the edited value is zero,
                    // neither branch runs and the stored percent is kept.
                    if (grdPurc.CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)
                    {
                        if (lBaseAmt != 0 && lDisc1Per != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).Disc1Amt = Math.Round((((lBaseAmt - ((PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * lDisc1Per) / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    else if (lDisc1Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        if (lDisc1Amt != 0 && lBaseAmt != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).Disc1Per = Math.Round((lDisc1Amt * 100) / (lBaseAmt - ((PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }

                    // The base becomes the taxable value after both discounts: 186.00 minus 18.60
                    // and 8.37 gives 159.03. VAT and cess are both worked out on this value.
                    lBaseAmt = Math.Round(lBaseAmt - (((PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble()), 2);

                    // VAT follows the same rule as the discount. An edited VAT amount yields the
                    // percent, otherwise the percent yields the amount. At 5 percent, 159.03 gives
                    // 7.9515, which rounds to 7.95.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double lVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (lVatAmt != 0 && lBaseAmt != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).VatPer = Math.Round(((lVatAmt * 100) / lBaseAmt), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        double lVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);

                        if (lBaseAmt != 0 && lVatPer != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).VatAmt = Math.Round(((lBaseAmt * lVatPer) / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    // Cess is computed on the same taxable base in the same way. At 1 percent,
                    // 159.03 gives 1.59.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double lCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (lCessAmt != 0 && lBaseAmt != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).CessPer = Math.Round(((lCessAmt * 100) / lBaseAmt), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        double lCessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (lBaseAmt != 0 && lCessPer != 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).CessAmt = Math.Round(((lBaseAmt * lCessPer) / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    // The gross amount is read from the row's cells rather than from PurcDet.
                    // Loading, hire and toll charges are added as entered. Following the example,
                    // 186.00 + 7.95 + 1.59 − 18.60 − 8.37 gives 168.57.
                    double lGAmt = Math.Round(
                           grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColLoadUnLoadAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColHireAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColTollChargeAmt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                        - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble(), 2);

                    // The gross amount is stored in both the cell and PurcDet.GAmt so the grid and
                    // the record agree.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = lGAmt;
                    ((PurcDet)bindingSourceDet.Current).GAmt = lGAmt;

                    // Resetting to the undiscounted amount lets the second pass start from the
                    // same base as the first. Without it, the discounts would be taken off an
                    // amount already reduced by them.
                    lBaseAmt = ((PurcDet)bindingSourceDet.Current).Amt.ToDouble();

                    i += 1;
                } while (i < 2);

                // These run once, after both passes have settled the line's values.
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Only the Save and Cancel checks run in this handler. Validating the text box changes no
        /// values here.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        /// <summary>
        /// As in txtLessAmt_Validated, only the Save and Cancel checks run here, and no values
        /// change.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }
    }
}
