/*
 * Works out the GST invoice totals for the current SaleMst record from the line grid and fills
 * that record from a chosen job or challan. UpdateValues reads every grid row, writes rate-slab
 * taxable values, per-rate SGST/CGST/IGST sums and overall totals into bindingSource.Current, and
 * shows them in the total boxes. It then refreshes the grid footer through CallFooterTotal. The
 * two event handlers share the same guard state: the Save/Cancel buttons' Checked flags and
 * nAddEditMode. They write straight into the current record, so each needs bindingSource.Current
 * to be a SaleMst.
 */
#nullable disable
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmClearingInvoice : frmNavigation
    {
        /// <summary>
        /// Recomputes every header total from the current grid rows, so it should run again after
        /// any row is added, removed or changed.
        /// </summary>
        private void UpdateValues()
        {
            // With no current record there is nothing to write the totals to, so nothing is
            // computed, shown or refreshed.
            if (bindingSource.Current == null)
            {
                return;
            }
            // These five totals are kept unrounded in the record. Only the text boxes below show
            // them at two decimals.
            double TotalBillAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble();
            double TotalSGsAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()).ToDouble();
            double TotalCGsAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()).ToDouble();
            double TotalIGsAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()).ToDouble();
            double TotalGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();

            double Amt0 = 0, Amt4 = 0, Amt12 = 0, gAmt5 = 0, gAmt18 = 0, gAmt28 = 0;

            // The taxable amount per rate slab is the GST taxable value of the lines of that rate:
            // the zero slab takes lines with no GST rate, the others lines at SGST/CGST half the
            // rate or IGST the rate. The screen has no VAT rate, so the VAT 4 slab stays zero.
            Amt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            // A row joins a slab if any one of its three rates matches. Rates are compared
            // exactly, so a row at 2.49 falls into no slab.
            gAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            Amt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            gAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            gAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

            // Each sum is one tax component at one rate. The local names do not follow the rate,
            // so use the assignments below to see which field each sum goes to. For example,
            // SGstAmt18Amt holds SGST at 2.5 and is stored in SGst5Amt.
            var SGstAmt0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var SGstAmt5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var SGstAmt12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var SGstAmt18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var SGstAmt28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var SGstAmt36Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var SGstAmt54Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var SGstAmt60Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var SGstAmt90Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var SGstAmt108Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var SGstAmt126Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var SGstAmt180Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var SGstAmt180DAmt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var SGstAmt180EAmt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var SGstAmt180FAmt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            // Slab and per-rate values are rounded to two places with midpoints away from zero.
            // For example, 10.125 is stored as 10.13.
            bindingSource.Current.To<SaleMst>().gAmt5 = Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().SGst0Amt = Math.Round(SGstAmt0Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().SGst5Amt = Math.Round(SGstAmt18Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().SGst12Amt = Math.Round(SGstAmt54Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().SGst18Amt = Math.Round(SGstAmt108Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().SGst28Amt = Math.Round(SGstAmt180DAmt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().CGst0Amt = Math.Round(SGstAmt5Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().CGst5Amt = Math.Round(SGstAmt28Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().CGst12Amt = Math.Round(SGstAmt60Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().CGst18Amt = Math.Round(SGstAmt126Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().CGst28Amt = Math.Round(SGstAmt180EAmt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().IGst0Amt = Math.Round(SGstAmt12Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().IGst5Amt = Math.Round(SGstAmt36Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().IGst12Amt = Math.Round(SGstAmt90Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().IGst18Amt = Math.Round(SGstAmt180Amt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().IGst28Amt = Math.Round(SGstAmt180FAmt.ToDouble(), 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().gAmt0 = Math.Round(Amt0, 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().gAmt4 = Math.Round(Amt4, 2, MidpointRounding.AwayFromZero);
            bindingSource.Current.To<SaleMst>().gAmt12 = Math.Round(Amt12, 2, MidpointRounding.AwayFromZero);

            // The totals are written unrounded, unlike the slab fields above.
            bindingSource.Current.To<SaleMst>().TAmt = TotalBillAmt;
            bindingSource.Current.To<SaleMst>().TSGstAmt = TotalSGsAmt;
            bindingSource.Current.To<SaleMst>().TCGstAmt = TotalCGsAmt;
            bindingSource.Current.To<SaleMst>().TIGstAmt = TotalIGsAmt;
            bindingSource.Current.To<SaleMst>().TGAmt = TotalGAmt;

            txtTGAmt.Text = TotalGAmt.ToDouble().ToString("0.00");
            txtTSGstAmt.Text = TotalSGsAmt.ToDouble().ToString("0.00");
            txtTCGstAmt.Text = TotalCGsAmt.ToDouble().ToString("0.00");
            txtTIGstAmt.Text = TotalIGsAmt.ToDouble().ToString("0.00");

            // Cess is always zero here. Any previous TCessAmt on the record is cleared to 0.
            double nCessAmt = 0;
            bindingSource.Current.To<SaleMst>().TCessAmt = nCessAmt;
            txtTCessAmt.Text = nCessAmt.ToDouble().ToString("0.00");

            // The net amount is rounded to a whole number with Math.Round's default midpoint rule,
            // which rounds to even. For example, 1234.56 gives 1235, and 1234.5 gives 1234, not
            // 1235.
            double nNetAmt = Math.Round(TotalGAmt + nCessAmt, 0);
            // The round-off is net minus gross, rounded to two places to drop floating-point
            // noise. For example, 1235 - 1234.56 gives 0.44, and 1234 - 1234.5 gives -0.50.
            double nRoundOf = Math.Round(nNetAmt - (TotalGAmt + nCessAmt), 2);

            bindingSource.Current.To<SaleMst>().RndOff = nRoundOf;
            txtRndOff.Text = nRoundOf.ToDouble().ToString("0.00");

            bindingSource.Current.To<SaleMst>().NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToDouble().ToString("0.00");

            // The footer is refreshed last, after the record fields and text boxes are set.
            CallFooterTotal();
        }

        /// <summary>
        /// Joins the six amount column names and splits them back into an array, so the footer
        /// totals exactly these columns. The order is amount, gross, SGST, CGST, IGST, then GST
        /// taxable value.
        /// </summary>
        private void CallFooterTotal()
        {
            string sColumn = colAmt.Name + "," + ColGAmt.Name + "," + ColSGstAmt.Name + "," + ColCGstAmt.Name + "," + ColIGstAmt.Name + "," + ColGstGAmt.Name;
            grdPurc.UpdateFooterTotalNew(sColumn.Split(','));
        }

        /// <summary>
        /// On Enter, copies the trimmed bill number into the record and moves the user on to Save.
        /// Other keys do nothing.
        /// </summary>
        private void txtBillNoStr_KeyDown(object sender, KeyEventArgs e)
        {
            // While Save or Cancel is checked the handler does nothing, so key presses during that
            // state do not change the record.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            if (e.KeyCode == Keys.Enter)
            {
                if (bindingSource.Current != null)
                {
                    // The text is copied into the record directly, so the record holds it before
                    // focus moves away from the box.
                    bindingSource.Current.To<SaleMst>().BillNoStr = txtBillNoStr.Text.Tostring().Trim();
                }
                // Focus goes to the navigator with Save selected, ready for the user to save next.
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Copies the selected job's details into a new record. Its fields overwrite what the user
        /// had entered, except where a guard below skips a field.
        /// </summary>
        private void cboSaleChlnId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The copy runs only in ADD mode, while the combo still has focus, with a current
            // record and a positive selected id. In any other mode or state the record is left
            // alone.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && cboSaleChlnId.Focused && bindingSource.Current != null && cboSaleChlnId.SelectedValue.ToInt32() > 0)
            {
                // The selection must be a DataRowView, whose columns are read by name. Any other
                // item type skips the whole copy.
                if (cboSaleChlnId.SelectedItem is DataRowView dr)
                {
                    TextERIRNo.Text = dr["ERIRNo"].Tostring().Trim();
                    bindingSource.Current.To<SaleMst>().SaleChlnId = dr["SaleChlnId"].ToInt32();
                    // A positive account id is used for both AccId and DAccId and both combos.
                    // Zero or less leaves the current accounts in place.
                    if (dr["AccId"].ToInt32() > 0)
                    {
                        bindingSource.Current.To<SaleMst>().AccId = dr["AccId"].ToInt32();
                        cboAccId.SelectedValue = dr["AccId"].ToInt32();
                        bindingSource.Current.To<SaleMst>().DAccId = dr["AccId"].ToInt32();
                        cboDAccId.SelectedValue = dr["AccId"].ToInt32();
                    }
                    if (dr["BookId"].ToInt32() > 0)
                    {
                        bindingSource.Current.To<SaleMst>().BookId = dr["BookId"].ToInt32();
                    }
                    // The job number and transaction type become the challan number and mode. The
                    // mode box shows the raw TranType text.
                    bindingSource.Current.To<SaleMst>().ChlNo = dr["JobNo"].Tostring();

                    bindingSource.Current.To<SaleMst>().Mode = dr["TranType"].Tostring();
                    cboMode.Text = dr["TranType"].Tostring();
                    // The type is trimmed and compared without case, so "export " gives "E". Every
                    // other value, empty included, gives "I".
                    if (dr["TranType"].Tostring().Trim().ToUpper() == "EXPORT")
                    {
                        bindingSource.Current.To<SaleMst>().InvChr = "E";
                    }
                    else
                    {
                        bindingSource.Current.To<SaleMst>().InvChr = "I";
                    }
                    txtInvChr.Text = (bindingSource.Current as SaleMst).InvChr.Tostring().Trim();
                    // A date whose year is 1911 or earlier is not copied, and the record keeps its
                    // current challan date. The same rule applies to LrDt below.
                    if (dr["JobDate"].ToDateTime().Year > 1911)
                    {
                        bindingSource.Current.To<SaleMst>().ChlDt = dr["JobDate"].ToDateTime();
                    }

                    // HasteId and TransportId are set only when positive. DoorDelivery, weight and
                    // the text fields below are copied even when zero or empty.
                    if (dr["HasteId"].ToInt32() > 0)
                    {
                        bindingSource.Current.To<SaleMst>().HasteId = dr["HasteId"].ToInt32();
                    }
                    bindingSource.Current.To<SaleMst>().ContainerNo = dr["ContainerNo"].Tostring().Trim();
                    bindingSource.Current.To<SaleMst>().ContainerSealNo = dr["ContainerSealNo"].Tostring().Trim();
                    if (dr["TransportId"].ToInt32() > 0)
                    {
                        bindingSource.Current.To<SaleMst>().TransportId = dr["TransportId"].ToInt32();
                    }
                    bindingSource.Current.To<SaleMst>().DoorDelivery = dr["DoorDelivery"].ToInt32();
                    bindingSource.Current.To<SaleMst>().Wt = dr["Qty"].ToDouble();
                    bindingSource.Current.To<SaleMst>().OrdNo = dr["GoodsDescription"].Tostring().Trim();
                    bindingSource.Current.To<SaleMst>().LrNo = dr["LrNo"].Tostring().Trim();
                    if (dr["LrDt"].ToDateTime().Year > 1911)
                    {
                        bindingSource.Current.To<SaleMst>().LrDt = dr["LrDt"].ToDateTime();
                    }

                    bindingSource.Current.To<SaleMst>().RefName = dr["RefName"].Tostring().Trim();
                    bindingSource.Current.To<SaleMst>().CurrencyAmt = dr["CurrencyAmt"].ToDouble();

                    // The job's NetAmt is stored in TVatAmt.
                    bindingSource.Current.To<SaleMst>().TVatAmt = dr["NetAmt"].ToDouble();
                    // The bound boxes are refreshed from the record, so they show the job's
                    // details and Save keeps them instead of writing the empty boxes back.
                    bindingSource.ResetBindings(false);

                    // These run after the bindings are reset, so the grid is filled and the
                    // account and tax-type handlers run against the updated record. They are
                    // called with null sender and args, so those handlers must not rely on either.
                    FillGrid();
                    cboAccId_Validated(null, null);
                    cboDAccId_Validated(null, null);
                    cboTaxType_Validated(null, null);
                }
            }
        }
    }
}
