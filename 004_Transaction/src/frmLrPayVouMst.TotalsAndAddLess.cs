/*
 * Works out the voucher's totals. UpdateValues sums the columns of grdPurc into the current
 * PurcMst record and its total text boxes. It then calls UpdateAddLessGridValues, which evaluates
 * each add/less formula against the gross total, writes the amounts into grdAdLs and stores the
 * net amount. The order matters: TGAmt must be set before the add/less pass reads it. The payable
 * amount is worked out only after that pass has rewritten txtNetAmt.
 */
using Liabrary;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmLrPayVouMst : frmNavigation
    {
        // Methods
        private void UpdateValues()
        {
            double num = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((p) => p.Cells[this.colAmt.Name].Value.ToDouble()));
            double num2 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((p) => p.Cells[this.ColAdvanceAmt.Name].Value.ToDouble()));
            double num3 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((p) => p.Cells[this.ColDiscAmt.Name].Value.ToDouble()));
            double num4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((p) => p.Cells[this.ColDisc1Amt.Name].Value.ToDouble()));
            double num7 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((p) => p.Cells[this.ColGAmt.Name].Value.ToDouble()));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TAmt = new double?(num);
            this.txtTAmt.Text = num.ToString("0.00");
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TAdvanceAmt = new double?(num2);
            this.txtTAdvanceAmt.Text = num2.ToString("0.00");
            this.txtTGAmt.Text = num7.ToString("0.00");
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDiscAmt = new double?(num3);
            this.txtTDiscAmt.Text = num3.ToString("0.00");
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDisc1Amt = new double?(num4);
            this.txtTDisc1Amt.Text = num4.ToString("0.00");
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TGAmt = new double?(num7);
            // This must follow the TGAmt assignment above, because the add/less pass reads it from
            // the record. The pass also rewrites txtNetAmt, which the next line reads.
            this.UpdateAddLessGridValues("", 0);
            double num17 = Extension.ToDouble(this.txtNetAmt.Text);
            // Payable is net minus advance, rounded to a whole number away from zero. For example,
            // 1234.00 − 200.50 = 1033.50 becomes 1034.
            double num18 = Math.Round((double)(num17 - Extension.ToDouble(this.txtTAdvanceAmt.Text)), 0, MidpointRounding.AwayFromZero);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).PaybleAmt = new double?(num18);
            this.txtPaybleAmt.Text = num18.ToString("0.00");
        }

        /// <summary>
        /// With the default arguments, row 0 counts as the focused row. A zero-percent row 0 then
        /// takes the percentage path instead of the zero path.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            double num = Extension.ToDouble(((Models.PurcMst.PurcMst)this.bindingSource.Current).TGAmt);
            double num2 = 0.0;
            // Formulas run in list order. An ADLSFLD reference reads ColAmount as it stands at
            // that moment, so an earlier formula's row already holds this pass's value.
            foreach (Tuple<string, string> tuple in this.aAddLessFormulas)
            {
                string FldName = tuple.Item1.Trim();
                // The target row is matched by the Tag of its ColAmount cell, ignoring case. If no
                // row matches, the formula is evaluated but adds nothing to the total.
                DataGridViewRow dataGridViewRow = this.grdAdLs.Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((p) => (p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper())).FirstOrDefault<DataGridViewRow>();
                string Formula = tuple.Item2.Trim();
                string text;
                // Each pass substitutes the first #token# it finds, until none remain.
                while (true)
                {
                    text = Formula.Between("#", "#").Trim();
                    if (text == "")
                    {
                        break;
                    }
                    string left = "";
                    if (text.ToUpper().Contains("ADLSFLD"))
                    {
                        // The character at index 10 of the token is read as a 1-based row number
                        // of grdAdLs.
                        left = Extension.ToDouble(this.grdAdLs.Rows[text.Substring(10, 1).ToInt32() - 1].Cells["ColAmount"].Value).ToString("0.00");
                    }
                    else if (base.Controls[text] != null)
                    {
                        left = Extension.ToDouble(((TextBox)(object)base.Controls[text]).Text).ToString("0.00");
                    }
                    else if (text.Trim().Contains("txtT"))
                    {
                        // Reads the footer grid of grdPurc at row 0, in the column named by the
                        // token.
                        left = Extension.ToDouble(((DataGridView)base.Controls["grdFooter_" + this.grdPurc.Name])[text, 0].Value).ToString("0.00");
                    }
                    // A token that matches none of the cases above is replaced by an empty string.
                    Formula = Formula.Replace("#" + Formula.Between("#", "#") + "#", left);
                }
                double num3 = Extension.ToDouble(BaseClass.Evaluate(Formula, false));
                if (dataGridViewRow != null)
                {
                    double num4 = Extension.ToDouble(dataGridViewRow.Cells["ColPerc"].Value);
                    // A row with no percentage that is not the focused row falls to the zeroing
                    // branch below.
                    if ((num4 > 0.0) || (dataGridViewRow.Index == nFocusOnRowIndex))
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && dataGridViewRow.Index == nFocusOnRowIndex)
                        {
                            if (Extension.ToDouble(dataGridViewRow.Cells["ColAmount"].Value) > 0.0)
                            {
                                // When the user has typed an amount, the percentage is worked back
                                // from it. For example, 50 on a formula value of 2000 gives 2.5.
                                dataGridViewRow.Cells["ColPerc"].Value = (num3 == 0.0) ? 0.0 : Math.Round((double)((Extension.ToDouble(dataGridViewRow.Cells["ColAmount"].Value) * 100.0) / num3), 5, MidpointRounding.AwayFromZero);
                                num3 = Extension.ToDouble(dataGridViewRow.Cells["ColAmount"].Value);
                            }
                            else if ((Extension.ToDouble(dataGridViewRow.Cells["ColAmount"].Value) == 0.0) && ((Extension.ToDouble(dataGridViewRow.Cells["ColPerc"].Value) > 0.0) && (AdLsGrdColumn.ToUpper() == "COLAMOUNT")))
                            {
                                num3 = Math.Round((double)((Extension.ToDouble(dataGridViewRow.Cells["ColPerc"].Value) * num3) / 100.0), 2, MidpointRounding.AwayFromZero);
                            }
                            else if ((Extension.ToDouble(dataGridViewRow.Cells["ColAmount"].Value) == 0.0) && (dataGridViewRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE"))
                            {
                                num3 = 0.0;
                            }
                        }
                        else if (dataGridViewRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // The percentage is applied to the formula value. For example, 5% of
                            // 1000 gives 50.00.
                            num3 = Math.Round((double)((Extension.ToDouble(dataGridViewRow.Cells["ColPerc"].Value) * num3) / 100.0), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (dataGridViewRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        // A NOCHANGE tag on ColPerc keeps the raw formula value instead of zeroing
                        // it.
                        num3 = 0.0;
                    }
                    int num5 = Extension.ToInt32(dataGridViewRow.Cells["ColRndOff"].Value);
                    // ColRndOff gives the number of decimals each row's amount is rounded to.
                    num3 = Math.Round(num3, num5, MidpointRounding.AwayFromZero);
                    dataGridViewRow.Cells["ColAmount"].Value = num3;
                    string upper = dataGridViewRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    // Any sign other than "+", including a blank one, subtracts the amount.
                    if (upper == "+")
                    {
                        num2 += num3;
                    }
                    else
                    {
                        num2 -= num3;
                    }
                }
            }
            this.AdLsGridToTable();
            // Net is gross plus the signed add/less total, rounded to a whole number. For example,
            // 1000 + 47.60 gives 1048.
            double num6 = Math.Round((double)(num + num2), 0, MidpointRounding.AwayFromZero);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).NetAmt = new double?(num6);
            this.txtNetAmt.Text = num6.ToString("0.00");
            // The currency amount is recalculated only after NetAmt and txtNetAmt hold the new
            // net.
            this.CalcCurrAmt();
        }
    }
}
