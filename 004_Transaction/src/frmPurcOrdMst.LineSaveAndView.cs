/*
 * Drives the purchase order form's detail grid and its record actions. When a grid cell is
 * validated, the row's net pieces, formula columns, amount, GST split and gross amount are
 * recomputed and written both to grid cells and to the PurcOrdDet held in
 * bindingSourceDet.Current, and then the footer totals are refreshed. After a save, the header
 * gets audit stamps, is sent to the service's Create or Edit, the user may be offered a print, and
 * the view table is reloaded. Row deletion goes through the service and the binding source.
 * Viewing first resolves nSearchId, then awaits FilterPurcOrdMst and leaves the grid read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Recomputes the current detail row after a cell is validated, reading item conversion
        /// factors from the item combo's rows, rate-application settings from the rate-app combo's
        /// rows, and formula definitions from aFormulas.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Skips all recalculation while the Save or Cancel navigator button is in its checked
            // state.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Without a current bound detail object there is nothing to write results into, and
            // VIEW mode never changes values.
            if (this.bindingSourceDet.Current == null || this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
                return;
            if (this.grdPurc.CurrentRow == null)
                return;

            // A read-only item id or item code cell triggers cboGridItemUpdate before the
            // calculations below.
            if (this.grdPurc.CurrentCell.ReadOnly)
            {
                if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemId.Name || this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemCode.Name)
                {
                    this.cboGridItemUpdate();
                }
            }

           
            // Since && binds tighter than ||, this runs when the cell is a read-only
            // ZalverioComboColumn cell, or when any cell is in edit mode.
            if (this.grdPurc.CurrentCell.ReadOnly && this.grdPurc.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn) || this.grdPurc.IsCurrentCellInEditMode)
            {


              
                string RateApp;


                // When an item is chosen, the rate-app cell is blank and the grid names a default
                // rate-app column, that column's header text becomes the row's RateApp, in both
                // the cell and the bound object.
                if (this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0 && this.grdPurc.CurrentRow.Cells[this.ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && this.grdPurc.m_DefRateAppName != "")
                {
                    this.grdPurc.CurrentRow.Cells[this.ColRateApp.Name].Value = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
                    ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).RateApp = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
                }

                


                // A zero serial number is replaced by the 1-based row position, so the row at
                // Index 2 gets SrNo 3.
                if (this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value.ToInt32() == 0)
                {
                    this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value = this.grdPurc.CurrentRow.Index + 1;
                    ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).SrNo = this.grdPurc.CurrentRow.Index + 1;
                }

                // The factors stay 0 when no item is selected or the item is not found in the
                // combo, and NetPcs then reduces to the loose pieces alone.
                double nPcsPerBox = 0, nBoxPerCase = 0, nFBoxPerCase = 0;

                if (this.grdPurc.CurrentRow != null && this.grdPurc.Columns.Count > 0)
                {
                    if (this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
                    {
                        int nItemId = this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32();

                        DataGridViewComboBoxCell cell = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColItemId.Name] as DataGridViewComboBoxCell;

                        DataRowView drv = null;
                        // SingleOrDefault throws when more than one combo row has this ItemId, and
                        // the catch then takes the first match.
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
                            // nBoxPerCase comes from the item's NetPcs field, nPcsPerBox from
                            // PcsPerBox and nFBoxPerCase from BoxPerCase.
                            nBoxPerCase = drv["NetPcs"].ToDouble();
                            nPcsPerBox = drv["PcsPerBox"].ToDouble();
                            nFBoxPerCase = drv["BoxPerCase"].ToDouble();
                        }
                    }
                }


                string ColField = "";
                if (this.grdPurc.CurrentCell != null)
                    ColField = this.grdPurc.CurrentCell.OwningColumn.Name;

                if (ColField != "" && this.ColNetPcs.Visible)
                {
                    // Net pieces are only recomputed when the edited column is one of the quantity
                    // or item columns and the net-pieces column is shown.
                    if (ColField == this.colPCase.Name || ColField == this.ColItemCode.Name || ColField == this.ColItemId.Name || ColField == this.ColBox.Name || ColField == this.ColPcs.Name || ColField == this.ColFBox.Name || ColField == this.ColFCase.Name || ColField == this.ColFPcs.Name)
                    {
                        double nCase = (this.grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble());
                        double nBox = (this.grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble());
                        double nFCase = (this.grdPurc.CurrentRow.Cells[this.ColFCase.Name].Value.ToDouble());
                        double nFBox = (this.grdPurc.CurrentRow.Cells[this.ColFBox.Name].Value.ToDouble());
                        double nPcs = (this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble());
                        double nFpcs = (this.grdPurc.CurrentRow.Cells[this.ColFPcs.Name].Value.ToDouble());
                       


                        // Example: nBoxPerCase 12, 2 cases, nPcsPerBox 6, 3 boxes and 5 loose
                        // pieces give 24 + 18 + 5 = 47 net pieces.
                        this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value = Math.Round(nBoxPerCase * nCase + nPcsPerBox * nBox + nPcs, 2);
                        // Free net pieces are only rewritten when free cases, free boxes or free
                        // loose pieces are above zero.
                        if (nFpcs > 0 || nFCase > 0 || nFBox > 0)
                        {
                            this.grdPurc.CurrentRow.Cells[this.ColFNetPcs.Name].Value = Math.Round(nBoxPerCase * nFCase + nPcsPerBox * nFBox + nFpcs, 2);
                        }
                    }
                }

                // The formula and amount steps run twice, so formulas evaluated in the second pass
                // see the Amount, GST and gross values written during the first pass.
                for (int iLoop = 0; iLoop < 2; iLoop++)
                {
                    // Each tuple names the target column in Item1 and holds in Item3 an expression
                    // whose operands are column or control names wrapped in # signs.
                    foreach (Tuple<string, string, string> tOnSubCalc in this.aFormulas)
                    {
                        string sSourceForm = tOnSubCalc.Item3.Trim();
                        while (true)
                        {
                            // The loop ends once no #name# pair is left, since the extracted name
                            // is then empty.
                            string sCol = sSourceForm.Between("#", "#").Trim();

                            if (sCol == "")
                                break;

                            string sFld = "";
                            // Names starting with "txt" are read from a form control's Text, and
                            // all other names from the current row's cell; each value is written
                            // with four decimals, so "#A# * #B#" with 2 and 10.5 becomes "2.0000 *
                            // 10.5000".
                            if (sCol.Left(3) == "txt")
                                sFld = Liabrary.Extension.ToDouble(this.Controls[sCol].Text).ToString("0.0000");
                            else
                                sFld = this.grdPurc.CurrentRow.Cells[sCol].Value.ToDouble().ToString("0.0000");

                            sSourceForm = sSourceForm.Replace("#" + sSourceForm.Between("#", "#") + "#", sFld);
                        }



                        if (this.grdPurc.Columns[tOnSubCalc.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // The substituted expression is evaluated by BaseClass.Evaluate and
                            // its result is stored as a double in the target column.
                            double nVal = Liabrary.Extension.ToDouble(Liabrary.BaseClass.Evaluate(sSourceForm, false));
                            this.grdPurc.CurrentRow.Cells[tOnSubCalc.Item1].Value = nVal;
                        }
                        else
                        {
                            double nVal = Liabrary.Extension.ToDouble(Liabrary.BaseClass.Evaluate(sSourceForm, false));
                            this.grdPurc.CurrentRow.Cells[tOnSubCalc.Item1].Value = nVal;
                        }
                    }

                    // The row's rate-application text picks, case-insensitively, a row of the
                    // rate-app combo whose FldName says which quantity column the rate applies to.
                    RateApp = (this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name].Value).Tostring().Trim();


                    DataGridViewComboBoxCell cell = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name] as DataGridViewComboBoxCell;
                    DataRowView drv = cell.Items.Cast< DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                    if (drv != null)
                    {
                        string sOnField = drv["FldName"].Tostring().Trim().ToUpper();


                        // RatePerUnit is only read when its column is visible, and a zero value is
                        // replaced by 1 so the quantity divisions below never divide by zero.
                        double nRatePerUnit = 1;
                        if (ColRatePerUnit.Visible)
                            nRatePerUnit = ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).RatePerUnit.ToDouble();
                        if (nRatePerUnit == 0)
                            nRatePerUnit = 1;

                        double mRate = this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble();

                        // Amount = quantity / RatePerUnit * Rate, so 4 cases at rate 250 with
                        // RatePerUnit 1 give 1000; the field used is also recorded in
                        // RateAppOnField.
                        if (sOnField == this.colPCase.Name.ToUpper())
                        {
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).RateAppOnField = this.colPCase.DataPropertyName.Tostring();
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.colPCase.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            // With net pieces shown and both factors non-zero, the amount is
                            // instead taken per piece: rate 240 / 12 * 47 net pieces = 940.
                            if (this.ColNetPcs.Visible && nBoxPerCase != 0 && mRate != 0)
                            {
                                this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(mRate / nBoxPerCase * this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (sOnField == this.ColBox.Name.ToUpper())
                        {
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).RateAppOnField = this.ColBox.DataPropertyName.Tostring();
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColBox.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                            // Same per-piece override as the case branch, dividing the box rate by
                            // pieces per box.
                            if (this.ColNetPcs.Visible && nPcsPerBox != 0)
                            {
                                this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(mRate / nPcsPerBox * this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble(), 2);
                            }
                        }
                        else if (sOnField == this.ColPcs.Name.ToUpper())
                        {
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).RateAppOnField = this.ColPcs.DataPropertyName.Tostring();
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sOnField == this.ColNetPcs.Name.ToUpper())
                        {
                            // When the rate applies to net pieces, RateAppOnField is left
                            // unchanged.
                            this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColNetPcs.Name].Value.ToDouble() / nRatePerUnit * this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 2);
                        }
                    }

                    // Reading the amount back from the cell also covers rows whose rate-app text
                    // matched no combo row, where the existing cell value is kept.
                    double nAmount = (this.grdPurc.CurrentRow.Cells[this.colAmount.Name].Value.ToDouble());

                    ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).Amount = nAmount;

                    // With GST-inclusive pricing the taxable value is taken out of the amount:
                    // SGST 9, CGST 9 and IGST 0 give nOnPer 1.18, so 1180 becomes 1000.
                    if (lInclusiveVat && nAmount > 0)
                    {

                        double nOnPer = Math.Round((100 + (this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble()) + (this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble()) + (this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble())) / 100, 4);
                        nAmount = Math.Round(nAmount / nOnPer, 2);
                    }



                    // When the user edited the SGST amount itself, the percentage is derived from
                    // it (90 on 1000 gives 9%); otherwise the amount is derived from the
                    // percentage (9% of 1000 gives 90). Results go to the bound object, and a zero
                    // or negative input sets the result to 0.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColSGstAmt.Name)
                    {
                        double nGstAmt = (this.grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble());
                        if (nGstAmt > 0 && nAmount > 0)
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).SGstPer = Math.Round(nGstAmt * 100 / nAmount, 2);
                        else
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        double nGstPer = Math.Round((this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble()), 2);
                        if (nAmount > 0 && nGstPer > 0)
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).SGstAmt = Math.Round(nAmount * nGstPer / 100, 2);
                        else
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).SGstAmt = 0;
                    }

                    // Same amount-or-percentage rule as SGST, applied to CGST.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColCGstAmt.Name)
                    {
                        double nGstAmt = (this.grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble());
                        if (nGstAmt > 0 && nAmount > 0)
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).CGstPer = Math.Round(nGstAmt * 100 / nAmount, 2);
                        else
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double nGstPer = Math.Round((this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble()), 2);
                        if (nAmount > 0 && nGstPer > 0)
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).CGstAmt = Math.Round(nAmount * nGstPer / 100, 2);
                        else
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).CGstAmt = 0;
                    }
                    // Same amount-or-percentage rule as SGST, applied to IGST.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColIGstAmt.Name)
                    {
                        double nGstAmt = (this.grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble());
                        if (nGstAmt > 0 && nAmount > 0)
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).IGstPer = Math.Round(nGstAmt * 100 / nAmount, 2);
                        else
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        double nGstPer = Math.Round((this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble()), 2);
                        if (nAmount > 0 && nGstPer > 0)
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).IGstAmt = Math.Round(nAmount * nGstPer / 100, 2);
                        else
                            ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).IGstAmt = 0;
                    }

                    // GstGAmt holds the taxable value, which is the tax-stripped amount when
                    // prices are GST-inclusive.
                    this.grdPurc.CurrentRow.Cells[this.ColGstGAmt.Name].Value = nAmount;
                    ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).GstGAmt = nAmount;

                    double nGAmt = 0;
                    // An inclusive amount already contains the tax, so the gross is the amount
                    // alone; otherwise the three GST amount cells are added to it, e.g. 1000 + 90
                    // + 90 + 0 = 1180.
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
                    ((Models.PurcOrdMst.PurcOrdDet)this.bindingSourceDet.Current).GAmt = nGAmt;
                }

                // After both passes, UpdateValues, CallFooterTotal and CalcCurrAmt run in this
                // order.
                UpdateValues();

                CallFooterTotal();
                CalcCurrAmt();
            }
        }

        /// <summary>
        /// Runs after a save and persists the header PurcOrdmst through PurcOrdmstService.
        /// </summary>
        private void frmPurcOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Creator fields are stamped only in ADD mode and modifier fields only in EDIT mode,
            // each with the current user and local time.
            if (PurcOrdmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                PurcOrdmst.CrtBy = Liabrary.GlobalVars.gnUserID;
                PurcOrdmst.CrtDate = DateTime.Now;
            }
            else if (PurcOrdmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                PurcOrdmst.MdfBy = Liabrary.GlobalVars.gnUserID;
                PurcOrdmst.MdfDate = DateTime.Now;
            }

            // A non-zero PurcOrdId selects Edit; otherwise Create is called and nSearchId takes
            // the PurcOrdId value as it stands after Create.
            if (PurcOrdmst.PurcOrdId != 0)
                PurcOrdmstService.Edit(PurcOrdmst);
            else
            {
                PurcOrdmstService.Create(PurcOrdmst);
                nSearchId = PurcOrdmst.PurcOrdId.ToInt32();
            }


            // The print prompt appears only when lPrintAlert is set, with Yes as the default
            // button.
            if (lPrintAlert)
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Desk", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    CallPrint(sender);

            // The view table is reloaded after the record is written.
            FillViewTable();
        }

        /// <summary>
        /// Confirms a user's row delete, with No as the default button; both answers cancel the
        /// grid's own removal.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (this.bindingSourceDet.Current != null)
                {
                    // The grid does not remove the row itself; the detail is deleted through the
                    // service and then removed from bindingSourceDet.
                    e.Cancel = true;

                    e.Cancel = true;

                    PurcOrdmstService.DeletePurcOrdDet((Models.PurcOrdMst.PurcOrdDet)e.Row.DataBoundItem);

                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Values and footer totals are refreshed only when rows are left in the grid.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();

                        CallFooterTotal();
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows the chosen account's address, built by joining CityName, BlockNo, Street and
        /// LandMark with no separator between them.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The address is cleared first, so an empty selection leaves the box blank.
            this.TextAddress.Text = "";
            DataRowView drv = (DataRowView)this.cboAccId.SelectedItem;
            if (drv != null)
            {
                this.TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
            }
        }

        /// <summary>
        /// Before an insert, the item combos are refilled only when lRefreshAllList is set, and the
        /// item code column only when it is visible.
        /// </summary>
        private void frmPurcOrdMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.lRefreshAllList)
            {
                Liabrary.UnitOfWork unitOfWork = new Liabrary.UnitOfWork();
                if (ColItemCode.Visible)
                    unitOfWork.FillCombo(null, this.ColItemCode, null, null, null);
                unitOfWork.FillCombo(null, this.ColItemId, null, null, null);
            }
        }

        /// <summary>
        /// Finds the order to show and loads it; a null sender or a non-empty Tag on the View
        /// button selects it without a dialog, otherwise a selection list is shown.
        /// </summary>
        private async void frmPurcOrdMst_View_Click(object sender, CancelEventArgs e)
        {
            string sTagCons = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || sTagCons != "")
            {
                if (this.ParamCombo != null)
                {
                    // ParamCombo's third item is taken as the order id.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    if (sTagCons != "")
                    {
                        // A tag ending in ")" has the closing parenthesis removed, the code
                        // condition appended and the parenthesis restored, so the code filter sits
                        // inside the tag's own group.
                        if (sTagCons.Substring(sTagCons.Trim().Length - 1) == ")")
                        {
                            sTagCons = sTagCons.Remove(sTagCons.Trim().Length - 1);
                            sTagCons = sTagCons + " And isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + ")";
                        }

                    }

                    using (DataTable dt = new DataTable())
                    {
                        string sBrCode = "";
                        // Orders are limited to the current branch only when a branch id above
                        // zero is set.
                        if (Liabrary.GlobalVars.gnBranchId > 0)
                        {
                            sBrCode = sBrCode + " And isnull(PurcOrdMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToInt32().ToString();
                        }



                        // Results are sorted by order number and the first row is used, so the
                        // lowest matching OrdNo is shown; with no rows nSearchId keeps its
                        // previous value.
                        string sqry = "Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcOrdMst Where 1 = 1  And isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + sBrCode + sTagCons + " Order By isnull(PurcOrdMst.OrdNo,0)";
                        BaseClass.FillTable(dt, sqry);

                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["PurcOrdId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string sSearchOn = "";
                string sCaption = this.Name;
                string sDocName = "";
                string sBtnSource = ((ToolStripButton)sender).Name;
                char cSelectMode = '\0';
                
                // The selection list is built over TblPurcOrdMst; when nothing is returned,
                // nSearchId keeps its previous value.
                Liabrary.frmSelectionList fSelection = new Liabrary.frmSelectionList(sSearchOn, sCaption, sDocName, sBtnSource, null, cSelectMode, new System.Drawing.Point(), null, TblPurcOrdMst, null, "", null, true);
                fSelection.ShowDialog();
                if (fSelection.Result != null)
                {
                    if (fSelection.Result.Count > 0)
                    {
                        nSearchId = fSelection.Result[0]["PurcOrdId"].ToInt32();
                    }
                }
            }

            // Once the filtered order has loaded, focus moves to the Edit button and the grid is
            // left enabled but read-only, with the total fields and address disabled.
            await this.FilterPurcOrdMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();

            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = true;
            this.txtTGAmt.Enabled = this.txtNetAmt.Enabled = false;
            this.TextAddress.Enabled = false;

            // Footer totals are recomputed for the loaded order.
            CallFooterTotal();
        }

        private void txtLessAmt_KeyDown(object sender, KeyEventArgs e)
        {


        }
    }
}
