/*
 * Recalculates a sale-order detail line whenever a grid cell is validated, saves the order, loads
 * an order for viewing and prints orders. Cell validation works out net pieces from cases, boxes
 * and loose pieces, runs the configured column formulas, prices the line by the field its rate
 * applies to, splits GST and writes the gross amount. It updates both the grid cells and the bound
 * SaleOrdDet before the form totals are refreshed. Saving stamps the creator or modifier, creates
 * or edits through SaleOrdmstService, and can offer to print through CallPrint. Viewing picks an
 * order id and loads it through FilterSaleOrdMst, while printing builds a flat table with
 * GetPrintTable for each print template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        /// <summary>
        /// Recomputes the current detail row after a cell is validated. Each value is written to
        /// the grid cell and, for most fields, also to the SaleOrdDet behind
        /// bindingSourceDet.Current, so the two stay in step. Nothing runs in view mode, when there
        /// is no current detail object, or when there is no current grid row.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While the toolbar's save or cancel button is checked, the row is left exactly as it
            // stands and no recalculation is done.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.bindingSourceDet.Current == null || this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                return;
            if (this.grdPurc.CurrentRow == null)
                return;

            // When the validated column is the item id or item code and the current cell is
            // read-only, cboGridItemUpdate runs first, so every value read below comes after that
            // update.
            if (this.grdPurc.CurrentCell.ReadOnly)
            {
                if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemId.Name || this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemCode.Name)
                {
                    this.cboGridItemUpdate();
                }
            }

           
            // Because && binds tighter than ||, this block runs in two cases: the current cell is
            // a read-only cell of a ZalverioComboColumn, or the grid is in edit mode, read-only or
            // not.
            if (this.grdPurc.CurrentCell.ReadOnly && this.grdPurc.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn) || this.grdPurc.IsCurrentCellInEditMode)
            {


              
                string RateApp;


                // Once an item is chosen and the rate-applied cell is blank, it takes the header
                // text of the grid's default rate column, provided the grid names one. The bound
                // object gets the same text.
                if (this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0 && this.grdPurc.CurrentRow.Cells[this.ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && this.grdPurc.m_DefRateAppName != "")
                {
                    this.grdPurc.CurrentRow.Cells[this.ColRateApp.Name].Value = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
                    ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).RateApp = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
                }

                


                // A line with no serial number takes its row position plus one, so the third row
                // gets 3.
                if (this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value.ToInt32() == 0)
                {
                    this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value = this.grdPurc.CurrentRow.Index + 1;
                    ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).SrNo = this.grdPurc.CurrentRow.Index + 1;
                }

                // Pack factors for the chosen item. They stay zero when no item is chosen or the
                // item's combo list has no matching row, and then net pieces come out as just the
                // loose pieces.
                double nPcsPerBox = 0, nBoxPerCase = 0, nFBoxPerCase = 0;

                if (this.grdPurc.CurrentRow != null && this.grdPurc.Columns.Count > 0)
                {
                    if (this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
                    {
                        int nItemId = this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32();

                        DataGridViewComboBoxCell cell = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColItemId.Name] as DataGridViewComboBoxCell;

                        DataRowView drv = null;
                        // SingleOrDefault throws when more than one list row has this ItemId. The
                        // catch then takes the first match instead.
                        try
                        {
                            drv = cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                        }
                        catch (Exception)
                        {
                            drv = cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                        }


                        if (drv != null)
                        {
                            // The item's NetPcs value is the multiplier used for cases below, and
                            // PcsPerBox is the multiplier for boxes.
                            nBoxPerCase = drv["NetPcs"].ToDouble();
                            nPcsPerBox = drv["PcsPerBox"].ToDouble();
                            nFBoxPerCase = drv["BoxPerCase"].ToDouble();
                        }
                    }
                }


                // ColField is the name of the validated cell's column. It is empty when there is
                // no current cell, and then the net-pieces step is skipped.
                string ColField = "";
                if (this.grdPurc.CurrentCell != null)
                    ColField = this.grdPurc.CurrentCell.OwningColumn.Name;

                // Net pieces are recomputed only while the net-pieces column is visible and the
                // edited column is an item or quantity column, paid or free.
                if (ColField != "" && this.ColNetPcs.Visible)
                {
                    if (ColField == this.colPCase.Name || ColField == this.ColItemCode.Name || ColField == this.ColItemId.Name || ColField == this.ColBox.Name || ColField == this.ColPcs.Name || ColField == this.ColFBox.Name || ColField == this.ColFCase.Name || ColField == this.ColFPcs.Name)
                    {
                        double nCase = (this.grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble());
                        double nBox = (this.grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble());
                        double nFCase = (this.grdPurc.CurrentRow.Cells[this.ColFCase.Name].Value.ToDouble());
                        double nFBox = (this.grdPurc.CurrentRow.Cells[this.ColFBox.Name].Value.ToDouble());
                        double nPcs = (this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble());
                        double nFpcs = (this.grdPurc.CurrentRow.Cells[this.ColFPcs.Name].Value.ToDouble());
                       


                        // Net pieces are cases times the item's per-case pieces, plus boxes times
                        // pieces per box, plus loose pieces. With 120 per case, 12 per box, 2
                        // cases, 3 boxes and 5 pieces, that is 240 + 36 + 5 = 281.
                        this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value = Math.Round(nBoxPerCase * nCase + nPcsPerBox * nBox + nPcs, 2);
                        // Free net pieces are only rewritten when free cases, free boxes or free
                        // loose pieces are above zero.
                        if (nFpcs > 0 || nFCase > 0 || nFBox > 0)
                        {
                            this.grdPurc.CurrentRow.Cells[this.ColFNetPcs.Name].Value = Math.Round(nBoxPerCase * nFCase + nPcsPerBox * nFBox + nFpcs, 2);
                        }
                    }
                }

                // Everything below runs twice. The formulas in the second pass read the amount,
                // GST and gross values written in the first pass, so a formula that depends on
                // them gets current figures.
                for (int iLoop = 0; iLoop < 2; iLoop++)
                {
                    // Each tuple gives the target column name in Item1 and an expression in Item3,
                    // where column or control names sit between # marks. Item2 is not read here.
                    foreach (Tuple<string, string, string> tOnSubCalc in this.aFormulas)
                    {
                        string sSourceForm = tOnSubCalc.Item3.Trim();
                        // Each turn replaces the first #name# token with its value, formatted to
                        // four decimals, until Between yields an empty name. Names starting with
                        // "txt" read a form control's text, and the rest read a cell of the
                        // current row. For example, "#ColPcs#*#txtRate#" with 10 and 2.5 becomes
                        // "10.0000*2.5000".
                        while (true)
                        {
                            string sCol = sSourceForm.Between("#", "#").Trim();

                            if (sCol == "")
                                break;

                            string sFld = "";
                            if (sCol.Left(3) == "txt")
                                sFld = Liabrary.Extension.ToDouble(this.Controls[sCol].Text).ToString("0.0000");
                            else
                                sFld = this.grdPurc.CurrentRow.Cells[sCol].Value.ToDouble().ToString("0.0000");

                            // The token is rebuilt from the untrimmed text between the marks, so
                            // spaces inside the marks are removed along with it.
                            sSourceForm = sSourceForm.Replace("#" + sSourceForm.Between("#", "#") + "#", sFld);
                        }



                        // The expression, now only numbers, is evaluated by BaseClass.Evaluate.
                        // The result is stored as a double in the target cell of the current row.
                        if (this.grdPurc.Columns[tOnSubCalc.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double nVal = Liabrary.Extension.ToDouble(Liabrary.BaseClass.Evaluate(sSourceForm, false));
                            this.grdPurc.CurrentRow.Cells[tOnSubCalc.Item1].Value = nVal;
                        }
                        else
                        {
                            double nVal = Liabrary.Extension.ToDouble(Liabrary.BaseClass.Evaluate(sSourceForm, false));
                            this.grdPurc.CurrentRow.Cells[tOnSubCalc.Item1].Value = nVal;
                        }
                    }

                    // The row's rate-applied text is looked up in that cell's own combo list,
                    // trimmed and compared case-insensitively. The matching entry's FldName names
                    // the quantity column the rate is charged on.
                    RateApp = (this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name].Value).Tostring().Trim();


                    DataGridViewComboBoxCell cell = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name] as DataGridViewComboBoxCell;
                    DataRowView drv = cell.Items.Cast< DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                    if (drv != null)
                    {
                        string sOnField = drv["FldName"].Tostring().Trim().ToUpper();


                        // The rate is charged per RatePerUnit units. It is taken as 1 when its
                        // column is hidden or its value is zero, so the division below never uses
                        // zero. For example, a rate of 50 per 10 units on 30 pieces gives 30 / 10
                        // * 50 = 150.
                        double nRatePerUnit = 1;
                        if (ColRatePerUnit.Visible)
                            nRatePerUnit = ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).RatePerUnit.ToDouble();
                        if (nRatePerUnit == 0)
                            nRatePerUnit = 1;

                        double mRate = this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble();

                        // When the rate applies per case, the amount is cases divided by the unit,
                        // times the rate. With net pieces visible and both the per-case pieces and
                        // the rate non-zero, it is instead worked out per piece over net pieces,
                        // so loose boxes and pieces are charged too. For example, 2400 / 120 * 281
                        // = 5620.
                        if (sOnField == this.colPCase.Name.ToUpper())
                        {
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).RateAppOnField = this.colPCase.DataPropertyName.Tostring();
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            if (this.ColNetPcs.Visible && nBoxPerCase != 0 && mRate != 0)
                            {
                                this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(mRate / nBoxPerCase * this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (sOnField == this.ColBox.Name.ToUpper())
                        {
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).RateAppOnField = this.ColBox.DataPropertyName.Tostring();
                            // When the rate applies per box, the amount is boxes divided by the
                            // unit, times the rate. With net pieces visible and pieces per box
                            // non-zero, it becomes rate divided by pieces per box, times net
                            // pieces.
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            if (this.ColNetPcs.Visible && nPcsPerBox != 0)
                            {
                                this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(mRate / nPcsPerBox * this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (sOnField == this.ColPcs.Name.ToUpper())
                        {
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).RateAppOnField = this.ColPcs.DataPropertyName.Tostring();
                            // When the rate applies per piece, only loose pieces are charged. When
                            // it applies to net pieces, the amount uses the net total.
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sOnField == this.ColNetPcs.Name.ToUpper())
                        {
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                        }
                    }

                    // The amount is read back from the grid. It therefore holds whatever the
                    // formulas or the rate branch last wrote, or the existing value when no
                    // rate-applied entry matched.
                    double nAmount = (this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value.ToDouble());

                    ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).Amount = nAmount;

                    // For tax-inclusive entry, the taxable base is the amount divided by 1 plus
                    // the GST rates. The divisor is rounded to 4 places. For example, 1180 with 9%
                    // SGST and 9% CGST gives 1180 / 1.18 = 1000.
                    if (lInclusiveVat && nAmount > 0)
                    {

                        double nOnPer = Math.Round((100 + (this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble()) + (this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble()) + (this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble())) / 100, 4);
                        // From here nAmount is the taxable base that GST and GstGAmt are worked
                        // from. The bound Amount keeps the figure as entered.
                        nAmount = Math.Round(nAmount / nOnPer, 2);
                    }



                    // If the user typed the SGST amount, the percent is worked back from it: 90 on
                    // a base of 1000 gives 9. In every other case the amount comes from the
                    // percent, rounded first to two places, so 9% of 1000 gives 90. A zero or
                    // negative input sets the other value to 0.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColSGstAmt.Name)
                    {
                        double nGstAmt = (this.grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble());
                        if (nGstAmt > 0)
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).SGstPer = Math.Round(nGstAmt * 100 / nAmount, 2);
                        else
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        double nGstPer = Math.Round((this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble()), 2);
                        if (nAmount > 0 && nGstPer > 0)
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).SGstAmt = Math.Round(nAmount * nGstPer / 100, 2);
                        else
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).SGstAmt = 0;
                    }

                    // CGST follows the same rule as SGST: a typed amount sets the percent, and
                    // otherwise the percent sets the amount.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColCGstAmt.Name)
                    {
                        double nGstAmt = (this.grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble());
                        if (nGstAmt > 0)
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).CGstPer = Math.Round(nGstAmt * 100 / nAmount, 2);
                        else
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double nGstPer = Math.Round((this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble()), 2);
                        if (nAmount > 0 && nGstPer > 0)
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).CGstAmt = Math.Round(nAmount * nGstPer / 100, 2);
                        else
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).CGstAmt = 0;
                    }
                    // IGST follows the same rule, so whichever side of a tax pair the user edited
                    // is the one kept.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColIGstAmt.Name)
                    {
                        double nGstAmt = (this.grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble());
                        if (nGstAmt > 0)
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).IGstPer = Math.Round(nGstAmt * 100 / nAmount, 2);
                        else
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        double nGstPer = Math.Round((this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble()), 2);
                        if (nAmount > 0 && nGstPer > 0)
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).IGstAmt = Math.Round(nAmount * nGstPer / 100, 2);
                        else
                            ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).IGstAmt = 0;
                    }

                    // The GST gross column holds the taxable base. Under tax-inclusive entry this
                    // is the amount with tax taken out.
                    this.grdPurc.CurrentRow.Cells[this.ColGstGAmt.Name].Value = nAmount;
                    ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).GstGAmt = nAmount;

                    double nGAmt = 0;
                    // Under tax-inclusive entry the gross is the amount itself, since it already
                    // contains tax. Otherwise the gross is the amount plus the three GST amount
                    // cells, for example 1000 + 90 + 90 + 0 = 1180.
                    if (lInclusiveVat)
                    {
                        nGAmt = Math.Round(this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nGAmt = Math.Round(
                                           this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value.ToDouble()
                                           + this.grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble()
                                           + this.grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble()
                                           + this.grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble()
                                          , 2);
                    }

                    this.grdPurc.CurrentRow.Cells[this.ColGAmt.Name].Value = nGAmt;
                    ((Models.SaleOrdMst.SaleOrdDet)this.bindingSourceDet.Current).GAmt = nGAmt;
                }

                // After both passes, UpdateValues, CallFooterTotal and CalcCurrAmt run in this
                // order for the form as a whole.
                UpdateValues();

                CallFooterTotal();
                CalcCurrAmt();
            }
        }

        /// <summary>
        /// Runs after a save. In add mode it stamps the creating user and time, and in edit mode
        /// the modifying user and time. A record that already has an id is edited. Otherwise it is
        /// created, and the id read back afterwards becomes nSearchId.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (SaleOrdmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                SaleOrdmst.CrtBy = Liabrary.GlobalVars.gnUserID;
                SaleOrdmst.CrtDate = DateTime.Now;
            }
            else if (SaleOrdmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                SaleOrdmst.MdfBy = Liabrary.GlobalVars.gnUserID;
                SaleOrdmst.MdfDate = DateTime.Now;
            }

            if (SaleOrdmst.SaleOrdId != 0)
                SaleOrdmstService.Edit(SaleOrdmst);
            else
            {
                SaleOrdmstService.Create(SaleOrdmst);
                nSearchId = SaleOrdmst.SaleOrdId.ToInt32();
            }


            // When the print alert is on, the user is asked whether to print, with Yes as the
            // default button. The view table is refilled after any printing finishes.
            if (lPrintAlert)
                if (MessageBox.Show(this, "Print this transaction ?", "Order Desk", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    CallPrint(sender);

            FillViewTable();
        }


        /// <summary>
        /// Loads one order for viewing. The id comes from the parameter combo, from a query on the
        /// view button's Tag, or from a selection dialog. The record is then loaded and the grid is
        /// left in read-only browsing.
        /// </summary>
        private async void frmSaleOrdMst_View_Click(object sender, CancelEventArgs e)
        {
            string sTagCons = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // The query path is used when the handler is called with no sender, or when the view
            // button's Tag holds an extra SQL condition. A toolbar click with an empty Tag opens
            // the selection list instead.
            if (sender == null || sTagCons != "")
            {
                if (this.ParamCombo != null)
                {
                    // With a parameter combo present, its third item is taken as the order id, and
                    // the Tag condition is not used.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    if (sTagCons != "")
                    {
                        // A Tag ending in ")" has its last character removed, and the code filter
                        // plus a closing bracket is added. So " And (X = 1)" becomes " And (X = 1
                        // And isnull(SaleOrdMst.Code,'') = @Code)", which puts the code test
                        // inside the bracketed condition.
                        if (sTagCons.Substring(sTagCons.Trim().Length - 1) == ")")
                        {
                            sTagCons = sTagCons.Remove(sTagCons.Trim().Length - 1);
                            sTagCons = sTagCons + " And isnull(SaleOrdMst.Code,'') = @Code)";
                        }

                    }

                    string sBrCode = "";
                    // Orders are limited to the logged-in branch only when a branch id above zero
                    // is set.
                    if (Liabrary.GlobalVars.gnBranchId > 0)
                    {
                        sBrCode = sBrCode + " And isnull(SaleOrdMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToInt32().ToString();
                    }



                    // Results are sorted by order number and only the first row is used, so the
                    // lowest matching number is loaded. With no rows, nSearchId keeps its previous
                    // value.
                    string sqry = "Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdMst Where 1 = 1  And isnull(SaleOrdMst.Code,'') = @Code " + sBrCode + sTagCons + " Order By isnull(SaleOrdMst.OrdNo,0)";
                    using (DataTable dt = BaseClass.FillTable(sqry, new List<SqlParameter> { new SqlParameter("@Code", this.Code) }))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["SaleOrdId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // The selection list is shown over TblSaleOrdMst. If nothing is chosen, nSearchId
                // keeps its previous value.
                string sSearchOn = "";
                string sCaption = this.Name;
                string sDocName = "";
                string sBtnSource = ((ToolStripButton)sender).Name;
                char cSelectMode = '\0';
                
                Liabrary.frmSelectionList fSelection = new Liabrary.frmSelectionList(sSearchOn, sCaption, sDocName, sBtnSource, null, cSelectMode, new System.Drawing.Point(), null, TblSaleOrdMst, null, "", null, true);
                fSelection.ShowDialog();
                if (fSelection.Result != null)
                {
                    if (fSelection.Result.Count > 0)
                    {
                        nSearchId = fSelection.Result[0]["SaleOrdId"].ToInt32();
                    }
                }
            }

            // Loading is awaited first, so the focus, grid and address changes below apply to the
            // record just loaded. Focus goes to the Edit button.
            await this.FilterSaleOrdMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();

            // After loading, the grid stays enabled for scrolling but read-only, and the address
            // box is locked until editing starts.
            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = true;
            this.TextAddress.Enabled = false;

            // Footer totals are recalculated for the loaded lines.
            CallFooterTotal();
        }

        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Returns one row per order line. Each row repeats the company, order header, party and
        /// agent fields and carries the order-wide quantity and amount totals from the SumDet
        /// subquery. Orders are selected by order number from nFInvNo to nTInvNo, and only those
        /// whose Entry and Code match the form's.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            string cGSTFieldName = "";
            string cGSTFieldAmt = "";
            List<string> lstFldName = new List<string>();
            // GetGSTString fills two select-list fragments and the list of GST field names to sum.
            // The fragments are spliced in just before SumDet.TotPCase, so when they are not empty
            // they must end with a comma.
            BaseClass.GetGSTString(ref cGSTFieldName, ref cGSTFieldAmt, ref lstFldName, "SaleOrdDet");

            // Company values are passed as parameters, so a quote in a name or address cannot end
            // the string early.
            string cQry = "Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId, " +
                          "@CompName as CompanyName," +
                          "@CompAdd1 as CompAdd1," +
                          "@CompAdd2 as CompAdd2," +
                          "@CompAdd3 as CompAdd3," +
                          "@CompCity as CompCity," +
                          "@CompState as CompState," +
                          "@CompRemarks as CompRemarks," +
                          "@CompCaption as CompCaption," +
                          "@CompCountry as CompCountry," +
                          "@CompBankName as CompBankName," +
                          "@CompBankBranch as CompBankBranch," +
                          "@CompBankAcNo as CompBankAcNo," +
                          "@CompBankIFSC as CompBankIFSC," +
                          "@CompPhone as CompPhone," +
                          "@CompCstNo as CompCstNo, " +

                          "convert(varchar(10),@CompCstDt,3) as CompCstDt," +
                          "@CompGstNo as CompGstNo, " +
                          "convert(varchar(10),@CompGstDt,3) as CompGstDt," +
                          "@NewCompGstNo as NewCompGstNo, " +
                          "@CompPinCode as CompPinCode," +

                          GlobalVars.FinYear + "as FinYear, @InvYear as InvYear," +
                          "@FinStart as FinStart, @EinStart as EinStart, " +
                          "@FinStart as FStart, @EinStart as EStart, " +

                          "convert(varchar(10),@NewCompGstDt,3) as NewCompGstDt," +
                          "@CompPAN as CompPAN," +
                          "isnull(UserMst.UserName,'') UserName, " +
                          "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                          ") as CompLogo, " +
                          "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                          ") as CompStamp, " +
                          "( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                          ") as CompCIN, " +

                          "isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt, " +
                          "isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName," +
                          "isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, " +
                          "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                          "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                          "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.ContactPerson,'') AccContactPerson, " +
                          "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                          "isnull(AgentMst.AccName,'') AgentName,isnull(SaleOrdMst.Remarks,'') Remarks, isnull(TransportMst.TransportName,'') TransportName, " +

                          "isnull(HasteMst.HasteName,'') HasteName,isnull(StationMst.CityName,'') StationName,isnull(SaleOrdMst.PtyRefNo,'') RefBy,isnull(SaleOrdMst.OrdNoStr,'') OrdNoStr, " +
                          "isnull(SaleOrdMst.LocalOgs,'') LocalOgs,isnull(SaleOrdMst.LrNo,'') LrNo, " +
                          "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.HsnCode,'') HsnCode, " +
                          " isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo, " +
                          " isnull(UnitMst.UnitName,'') UnitName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                          "isnull(SaleOrdDet.SrNo,0) SrNo, isnull(SaleOrdDet.PCase,0) PCase,isnull(SaleOrdDet.Box,0) Box,isnull(SaleOrdDet.Pcs,0) Pcs,isnull(SaleOrdDet.NetPcs,0) NetPcs, " +
                          "convert(varchar(10),SaleOrdDet.DispDate,3) DispDate, " +
                          "isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.SGstAmt,0) SGstAmt, isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.CGstAmt,0) CGstAmt, " +
                          "isnull(SaleOrdDet.IGstPer,0) IGstPer,isnull(SaleOrdDet.IGstAmt,0) IGstAmt, isnull(SaleOrdDet.GstGAmt,0) GstGAmt, " +
                          "isnull(SaleOrdDet.SGstPer,0) + isnull(SaleOrdDet.CGstPer,0)  TotItmGstPerc, isnull(SaleOrdDet.SGstAmt,0) + isnull(SaleOrdDet.CGstAmt,0)  TotItmGstAmt, " +
                          "isnull(SaleOrdDet.FCase,0) FCase,isnull(SaleOrdDet.FBox,0) FBox,isnull(SaleOrdDet.FPcs,0) FPcs,isnull(SaleOrdDet.FNetPcs,0) FNetPcs, " +
                          "isnull(SaleOrdDet.Rate,0) Rate,isnull(SaleOrdDet.MstRate,0) MstRate,isnull(SaleOrdDet.PackPer,0) PackPer,isnull(SaleOrdDet.RateApp,'') RateApp, " +
                          "isnull(SaleOrdDet.Amount,0) Amount,isnull(SaleOrdDet.Remarks,'') GridRemarks, " +
                          "isnull(SaleOrdDet.GAmt,0) GAmt, " +
                          "isnull(SaleOrdMst.TAmt,0) TAmt,isnull(SaleOrdMst.TGAmt,0) TGAmt,isnull(SaleOrdMst.NetAmt,0) NetAmt," +
                          cGSTFieldName + cGSTFieldAmt +
                          " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, " +
                          "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, " +
                          "SumDet.TotAmt " +

                          "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst  on UserMst.UserId = SaleOrdMst.CrtBy " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet  on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleOrdMst.AccId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleOrdMst.HasteId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleOrdMst.StationId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId " +
                          "left join ( select sumDet.SaleOrdId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox," +
                          "isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs, " +
                          "                   isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox, " +
                          "isnull(Sum(SumDet.FPcs),0) TotFPcs, isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amount),0) TotAmt              " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet SumDet               " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SumDet.SaleOrdId              " +
                          "where SumDet.SaleOrdId = SaleOrdMst.SaleOrdId group by SumDet.SaleOrdId)              " +
                          "SumDet on SumDet.SaleOrdId = SaleOrdMst.SaleOrdId where isnull(SaleOrdMst.OrdNo,0) between @FOrdNo And @TOrdNo" +
                          " And isnull(SaleOrdMst.Entry,'') = @Entry And isnull(SaleOrdMst.Code,'') = @Code" +
                          " order by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''),isnull(SaleOrdDet.SrNo,0) ";
            // Only the range, Entry and Code are added here. Every other @ name used in the query,
            // such as the company fields, @InvYear, @FinStart and @EinStart, has to come from
            // CompanyParameters.
            List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@FOrdNo", nFInvNo), new SqlParameter("@TOrdNo", nTInvNo), new SqlParameter("@Entry", Entry), new SqlParameter("@Code", Code) };
            parameters.AddRange(BaseClass.CompanyParameters());
            DataTable dtDataSource = BaseClass.FillTable(cQry, parameters);

            // Distinct order ids in the result. Field<int> needs SaleOrdId to come back as an int
            // column.
            var idList = (from b in dtDataSource.AsEnumerable() group b by b.Field<int>("SaleOrdId")
                                            into g select new { IdFldValue = g.Key });

            // For each order and each listed GST field that exists in the table, every row of that
            // order gets the field's total over that order's lines in its "Sum" column. Two lines
            // of 90 and 45 give 135 on both rows. That "Sum" column must already be in the result.
            foreach (var idObj in idList)
            {
                int nIdFld = idObj.IdFldValue.ToInt32();
                foreach (string cFld in lstFldName)
                {
                    string cFldName = cFld.Tostring().Trim();
                    dtDataSource.DefaultView.RowFilter = "SaleOrdId = " + nIdFld.ToString();
                    foreach (DataRowView drv in dtDataSource.DefaultView)
                    {
                        if (dtDataSource.Columns[cFldName] != null)
                        {
                            double nFieldSum = dtDataSource.Compute("Sum([" + cFldName + "])", "SaleOrdId = " + nIdFld.ToString()).ToDouble();
                            drv["Sum" + cFldName] = nFieldSum;
                        }
                    }
                }
            }

            // The DefaultView's RowFilter is still set to the last order's id when the table is
            // returned.
            return dtDataSource;
        }

        /// <summary>
        /// Prints the current order once for each print template that GetPrintFileName returns.
        /// Each template has its own options dialog, and the dialog's Tag decides between mail,
        /// preview, PDF, PDF to WhatsApp or plain printing.
        /// </summary>
        void CallPrint(object sender)
        {
            List<string> lstPrintFileName;
            lstPrintFileName = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0);

            foreach (string x in lstPrintFileName)
            {
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, MenuName, x);
                string cPrinter = "";
                int nCopy = 1;
                // When the template row is missing or has no default copy count, one copy goes to
                // an empty printer name.
                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nCopy = dr["DefCopy"].ToInt32();
                    cPrinter = dr["DefPrinter"].Tostring().Trim();
                }
                // An empty template name ends the whole method, not just this turn, so any
                // templates after it are not printed.
                if (x == "")
                {
                    return;
                }
                // The current order's book is handed to the print dialog so it can default to it.
                // The list is limited to accounts whose type is SALES BOOK.
                int nBookId = ((Models.SaleOrdMst.SaleOrdMst)bindingSource.Current).BookId.ToInt32();

                string cWhereClause = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                frmPrintOption ofrm = new frmPrintOption(sender, txtOrdNo.Text.ToInt32(), txtOrdNo.Text.ToInt32(), "", "", nCopy,
                                                            nBookId, cWhereClause);

                ofrm.ShowDialog();
                // Closing the dialog without a choice, or choosing Cancel, returns from the
                // method, which also skips any remaining templates.
                if (ofrm.Tag.Tostring().Trim() == "" || ofrm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool bPriview = false;
                if (ofrm.Tag.Tostring().Trim() == "Preview")
                {
                    bPriview = true;
                }

                int nPrintCopy = ofrm.nCopy;
                int nFInvNo = ofrm.nFInvNo;
                // The table is built for the range chosen in the dialog. Mail receives it even
                // when it has no rows, and the other outputs need at least one row.
                DataTable dtPrintItemDetail = GetPrintTable(ofrm.nFInvNo, ofrm.nTInvNo, ofrm.cInvChr);

                if (ofrm.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus ofrmMail = new frmeMailStatus(dtPrintItemDetail, x, "SaleOrdId");
                    ofrmMail.ShowDialog();
                }
                else if (dtPrintItemDetail.Rows.Count > 0)
                {
                    string cPDFFileName = "";
                    // The PDF file name is built from the order's Entry, its number and its suffix
                    // text.
                    cPDFFileName = BaseClass.PDF_BillNoChr(((Models.SaleOrdMst.SaleOrdMst)bindingSource.Current).Entry.Tostring(),
                                                txtOrdNo.Text.ToString().Trim(), txtOrdChr.Text.Tostring().Trim());

                    bool bIsPDF = false, bIsPDFWatsAap = false;
                    string cWatsAppMobNo = "";
                    if (ofrm.Tag.Tostring().Trim() == "PDF")
                    {
                        bIsPDF = true;
                    }
                    else if (ofrm.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        bIsPDFWatsAap = true;
                        // The WhatsApp number comes from the selected customer row. With no
                        // customer selected, the send stops.
                        DataRowView oDR = (DataRowView)cboAccId.SelectedItem;
                        if (oDR != null)
                        {
                            cWatsAppMobNo = oDR["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A mobile number of exactly ten characters gets "91" added in front, and
                        // other lengths are sent unchanged.
                        if (cWatsAppMobNo.Length == 10.ToInt32())
                        {
                            cWatsAppMobNo = "91" + cWatsAppMobNo;
                        }
                    }
                    // One call covers printing, preview, PDF and WhatsApp PDF, chosen by the
                    // flags, with the copy count from the dialog and the template's default
                    // printer.
                    PrintExcelFile.OpenExcelPrint(dtPrintItemDetail, x, "SaleOrdId", bPriview, nPrintCopy, false, "", cPrinter,
                        true, bIsPDF, bIsPDFWatsAap, false, false, cWatsAppMobNo, cPDFFileName);
                }
                else
                {
                    // When the chosen range has no rows, the user is told, and the loop moves on
                    // to the next template.
                    MessageBox.Show("Record Not Found", "Order Desk");
                }
            }
        }
    }
}
