/*
 * Recomputes a sale bill's footer totals from the line grid and writes them both onto the current
 * SaleMst record and into the footer text boxes. UpdateValues sums each amount column over every
 * grid row and splits the taxable amount into rate slabs. It also recalculates the current detail
 * row's GRate and works out a TCS rate and amount for qualifying sales accounts, using a database
 * query of the account's other bills. Last, it rounds net plus TCS into FinalAmt. The grid, the
 * two binding sources and the book and account combo boxes must already hold the bill being
 * edited.
 */
using Liabrary;
using Transaction.Models.SaleMst;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Liabrary.BaseClass;
using Extension = Liabrary.Extension;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Recomputes all footer totals, slab amounts, GRate, TCS and FinalAmt for the bill in
        /// bindingSource; every value is derived again from the grid, so the method can run as
        /// often as needed.
        /// </summary>
        private void UpdateValues()
        {
            // With no current master record there is no SaleMst to write into, and every later
            // cast of bindingSource.Current would fail, so nothing is computed.
            if (bindingSource.Current == null) return;

            // Each column total sums over every grid row, whatever its tax rate; the per-rate slab
            // sums come further down.
            double dAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble());
            double dDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            double dDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            double dDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            double dVatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double dCessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double dSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double dCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double dIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            // The F-prefixed GST sums stay separate so they can be stored on their own and also
            // added into the overall SGST, CGST and IGST totals further down.
            double dFSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFSGstAmt.Name].Value.ToDouble());
            double dFCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFCGstAmt.Name].Value.ToDouble());
            double dFIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFIGstAmt.Name].Value.ToDouble());
            double dGstGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

            // dGAmt is the default value for TGAmt; it is replaced by the GstGAmt total when
            // txtIsRcm is "Y".
            double dGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());

            // Slab accumulators for the taxable amount at each rate; they stay 0 unless one of the
            // branches below fills them.
            double dGAmt0 = 0;
            double dGAmt4 = 0;
            double dGAmt5 = 0;
            double dGAmt12 = 0;
            double dGAmt18 = 0;
            double dGAmt28 = 0;

            // The RdUrd value of the selected book, trimmed and upper-cased, is compared with
            // "INCLUSIVE" below; with no selected book it stays empty and only lInclusiveVat can
            // choose the inclusive branch.
            DataRowView dtRow = cboBookId.SelectedItem as DataRowView;
            string vSaleType = "";
            if (dtRow != null)
            {
                vSaleType = dtRow["RdUrd"].Tostring().Trim().ToUpper();
            }

            // GRate is worked out only for the grid's current row, not for every row, and it is
            // written onto bindingSourceDet.Current, so that row and the detail binding must point
            // at the same line.
            double vGRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();

            // A zero or negative rate leaves the detail's GRate as it was.
            if (vGRate > 0)
            {
                // Each percentage becomes an amount of the rate rounded to 2 places; for example a
                // rate of 100 with AddPer 5, DiscPer 10, Disc1Per 2 and Disc2Per 0 gives 100 + 5 -
                // (10 + 2 + 0) = 93 as GRate.
                double dGAddAmt = Math.Round((grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble() * vGRate) / 100, 2);
                double dGDiscAmt = Math.Round((grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble() * vGRate) / 100, 2);
                double dGDisc1Amt = Math.Round((grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble() * vGRate) / 100, 2);
                double dGDisc2Amt = Math.Round((grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble() * vGRate) / 100, 2);
                ((SaleDet)bindingSourceDet.Current).GRate = Math.Round(vGRate + dGAddAmt - (dGDiscAmt + dGDisc1Amt + dGDisc2Amt), 2);
            }

            // In the inclusive case the slabs add up the rows' VatGAmt or GstGAmt columns;
            // otherwise they add up Amt less the three discount amounts.
            if (lInclusiveVat || vSaleType == "INCLUSIVE")
            {
                // A row is placed in the zero slab by its VAT rate first, when no GST rate is set.
                dGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // If no row matched the VAT-and-GST-zero test, the zero slab is computed again
                // from the GST rates alone, using GstGAmt instead of VatGAmt.
                if (dGAmt0 == 0)
                {
                    dGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                // Slab 4 looks only at the VAT rate, and slab 5 takes any row whose SGST or CGST
                // rate is 2.5 or whose IGST rate is 5.
                dGAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                dGAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                dGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());

                // Slab 12 first takes rows with a VAT rate of 12.5; only when that sum is 0 are
                // rows with SGST or CGST at 6 or IGST at 12 used.
                if (dGAmt12 == 0)
                {
                    dGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                // Slabs 18 and 28 match on GST rates only; rows whose rates match none of these
                // slabs count in no slab at all.
                dGAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                dGAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            }
            else
            {
                // Each matching row adds Amt minus DiscAmt, Disc1Amt and Disc2Amt; for example Amt
                // 1000 with discounts 50, 20 and 0 adds 930 to its slab.
                dGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                // As in the inclusive branch, an empty zero slab falls back to rows whose three
                // GST rates are all zero.
                if (dGAmt0 == 0)
                {
                    dGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                dGAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                dGAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                dGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));

                // The fallback from the VAT 12.5 rows to the GST 6 and 12 rows works as in the
                // inclusive branch.
                if (dGAmt12 == 0)
                {
                    dGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                dGAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                dGAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }

            // The VAT and cess amounts are split only by the row's VAT rate (0, 4 or 12.5),
            // whatever its GST rates.
            double dVat0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double dVat4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double dVat12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());

            double dCess0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double dCess4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double dCess12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());

            // Each GST component is bucketed by its own rate column, so SGST and CGST use the half
            // rates 2.5, 6, 9 and 14 while IGST uses 5, 12, 18 and 28.
            double dSGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double dCGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double dIGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            double dSGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double dCGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double dIGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            double dSGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double dCGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double dIGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            double dSGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double dCGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double dIGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            double dSGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double dCGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double dIGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            ((SaleMst)bindingSource.Current).gAmt5 = Math.Round(dGAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt18 = Math.Round(dGAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt28 = Math.Round(dGAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).SGst0Amt = Math.Round(dSGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst5Amt = Math.Round(dSGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst12Amt = Math.Round(dSGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst18Amt = Math.Round(dSGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst28Amt = Math.Round(dSGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).CGst0Amt = Math.Round(dCGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst5Amt = Math.Round(dCGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst12Amt = Math.Round(dCGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst18Amt = Math.Round(dCGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst28Amt = Math.Round(dCGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).IGst0Amt = Math.Round(dIGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst5Amt = Math.Round(dIGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst12Amt = Math.Round(dIGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst18Amt = Math.Round(dIGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst28Amt = Math.Round(dIGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).gAmt0 = Math.Round(dGAmt0, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt4 = Math.Round(dGAmt4, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt12 = Math.Round(dGAmt12, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Vat0Amt = Math.Round(dVat0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat4Amt = Math.Round(dVat4Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat12Amt = Math.Round(dVat12Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Cess0Amt = Math.Round(dCess0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess4Amt = Math.Round(dCess4Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess12Amt = Math.Round(dCess12Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).TAmt = dAmt;
            // This value is overwritten a few lines below by the check on txtIsRcm.
            txtTAmt.Text = dAmt.ToString("0.00");
            txtTGAmt.Text = dGAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDiscAmt = dDiscAmt;
            txtTDiscAmt.Text = dDiscAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDisc1Amt = dDisc1Amt;
            txtTDisc1Amt.Text = dDisc1Amt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDisc2Amt = dDisc2Amt;
            txtTDisc2Amt.Text = dDisc2Amt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TVatAmt = dVatAmt;
            txtTVatAmt.Text = dVatAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TCessAmt = dCessAmt;
            ((SaleMst)bindingSource.Current).TSGstAmt = dSGstAmt + dFSGstAmt;
            ((SaleMst)bindingSource.Current).TCGstAmt = dCGstAmt + dFCGstAmt;
            ((SaleMst)bindingSource.Current).TIGstAmt = dIGstAmt + dFIGstAmt;
            // The text boxes show the same combined sums as the stored totals, formatted to two
            // decimals.
            txtTSGstAmt.Text = (dSGstAmt + dFSGstAmt).ToDouble().ToString("0.00");
            txtTCGstAmt.Text = (dCGstAmt + dFCGstAmt).ToDouble().ToString("0.00");
            txtTIGstAmt.Text = (dIGstAmt + dFIGstAmt).ToDouble().ToString("0.00");


            ((SaleMst)bindingSource.Current).TFSGstAmt = dFSGstAmt;
            ((SaleMst)bindingSource.Current).TFCGstAmt = dFCGstAmt;
            ((SaleMst)bindingSource.Current).TFIGstAmt = dFIGstAmt;

            txtTCessAmt.Text = dCessAmt.ToString("0.00");

            ((SaleMst)bindingSource.Current).TGAmt = dGAmt;
            // When txtIsRcm holds "Y" (ignoring case and spaces), the GstGAmt total replaces the
            // GAmt total both on the record and on screen.
            if (txtIsRcm.Text.Tostring().Trim().ToUpper() == "Y")
            {
                ((SaleMst)bindingSource.Current).TGAmt = dGstGAmt;
                txtTGAmt.Text = dGstGAmt.ToString("0.00");
            }
            else
            {
                ((SaleMst)bindingSource.Current).TGAmt = dGAmt;
                txtTGAmt.Text = dGAmt.ToString("0.00");
            }

            string vBookApplyTcs = "";
            string vAccApplyTcs = "";
            string vPan = "";
            string vAdhar = "";
            // The add/less grid is refreshed here, before the TCS block and the final total, both
            // of which read txtNetAmt.
            UpdateAddLessGridValues("", 0);

            DataRowView dtRowAcc = cboAccId.SelectedItem as DataRowView;
            if (dtRowAcc != null)
            {
                // A missing account leaves vAccApplyTcs empty, and the TCS test below only rejects
                // "N", so an empty value does not block TCS.
                vAccApplyTcs = dtRowAcc["ApplyTcs"].Tostring();
            }

            // The book's ApplyTcs must be exactly "Y" for TCS to apply; with no selected book it
            // stays empty and TCS is skipped.
            DataRowView dtRowBook = cboBookId.SelectedItem as DataRowView;
            if (dtRowBook != null)
            {
                vBookApplyTcs = dtRowBook["ApplyTcs"].Tostring();
            }

            // When the TCS rate text reads exactly "0.000", the record's TCSPer is set to 0 so
            // that it matches the screen.
            if (txtTCSPer.Text == "0.000")
            {
                txtTCSPer.Text = "0.000";
                ((SaleMst)bindingSource.Current).TCSPer = 0;
            }

            // In the same way, a TCS amount text of exactly "0.00" clears the record's TCSAmt.
            if (txtTCSAmt.Text == "0.00")
            {
                txtTCSAmt.Text = "0.00";
                ((SaleMst)bindingSource.Current).TCSAmt = 0;
            }

            // The invoice date must fall strictly after this cut-off for the TCS block to run.
            DateTime dofEffect = Extension.ToDateTime("2020-09-30");
            string vAccType = "";
            DataRowView dtRowAccType = cboAccId.SelectedItem as DataRowView;
            if (dtRowAccType != null)
            {
                vAccType = dtRowAccType["AccType"].ToString().Trim();
            }

            // TCS is worked out only when the book applies TCS, the invoice date is after
            // dofEffect, the account type is "SALES" and the account's ApplyTcs is not "N"; the
            // test against "CASH" is already covered by requiring "SALES".
            if (vBookApplyTcs == "Y" && txtInvDt.Text.ToDateTime() > dofEffect && vAccType != "CASH" && vAccType == "SALES" && vAccApplyTcs != "N")
            {
                DataRowView dtRowAcc1 = cboAccId.SelectedItem as DataRowView;
                if (dtRowAcc1 != null)
                {
                    vPan = dtRowAcc1["PAN"].Tostring();
                }

                DataRowView dtRowAcc2 = cboAccId.SelectedItem as DataRowView;
                if (dtRowAcc2 != null)
                {
                    vAdhar = dtRowAcc2["AdharNo"].Tostring();
                }

                // A PAN or an AdharNo that is not blank sets vPanAdharCheck to "Y", which later
                // chooses the lower rates.
                string vPanAdharCheck = "";
                if (vPan.Trim() != "" || vAdhar.Trim() != "") vPanAdharCheck = "Y";

                // Sums NetAmt over the same account's other sale bills, leaving out this SaleId
                // and rows coded 'OPEN' and counting only books whose ApplyTcs is 'Y'; SaleMst is
                // qualified with the current database name, while AccMst is resolved in the
                // connection's database.
                string sSql = " Select isnull(sum(NetAmt), 0) NetAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(AccId, 0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(SaleId,0) <> " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + " And isnull(Code,'') <> 'OPEN' And isnull(BookId,0) in  (select isnull(AccId, 0) from AccMst where isnull(ApplyTcs, '') = 'Y')";
                DataTable dt = new DataTable();
                Liabrary.BaseClass.FillTable(dt, sSql);

                double dTCSPer = 0;
                double dNetAmt = 0;
                // A sum query always returns one row, with isnull turning "no bills" into 0; the
                // current bill's own net amount is added so the limit test covers the running
                // total including this bill.
                if (dt.Rows.Count > 0)
                {
                    dNetAmt = dt.Rows[0]["NetAmt"].ToDouble() + txtNetAmt.Text.ToDouble();
                }

                DateTime fyEnd = Extension.ToDateTime("2021-03-31");
                // The rate is set only once the running total passes 5000000; for example earlier
                // bills of 4,900,000 plus this bill's 200,000 give 5,100,000, which qualifies.
                if (dNetAmt > 5000000)
                {
                    // Without a PAN or AdharNo the rate is 1; with one, it is 0.075 up to fyEnd
                    // and 0.1 after it.
                    if (vPanAdharCheck != "Y")
                    {
                        dTCSPer = 1;
                    }
                    else
                    {
                        if (txtInvDt.Text.ToDateTime() <= fyEnd)
                        {
                            dTCSPer = 0.075;
                        }
                        else if (txtInvDt.Text.ToDateTime() > fyEnd)
                        {
                            dTCSPer = 0.1;
                        }
                    }
                }
                else
                {
                    // At or below the limit, whatever rate is already in txtTCSPer is kept, so a
                    // rate keyed in by hand still applies.
                    dTCSPer = txtTCSPer.Text.ToDouble();
                }

                // The amount is charged on this bill's net only, not on the running total; for
                // example a net of 200,000 at 0.1 gives Math.Round(200000 * 0.1 / 100, 2) =
                // 200.00, written to txtTCSAmt.
                if (dTCSPer > 0 && dNetAmt > 0)
                {
                    txtTCSPer.Text = dTCSPer.ToString("0.000");
                    ((SaleMst)bindingSource.Current).TCSPer = dTCSPer;
                    txtTCSAmt.Text = Math.Round(txtNetAmt.Text.ToDouble() * dTCSPer / 100, 2).ToString("0.00");
                }
            }

            // FinalAmt is always net plus TCS, taken from the text boxes, so it reflects the TCS
            // values set just above.
            double dFinalAmt = 0;

            // Without lNetAmtRndOff the sum is rounded to two decimals with the default midpoint
            // rule.
            if (!lNetAmtRndOff)
            {
                dFinalAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 2);
                ((SaleMst)bindingSource.Current).FinalAmt = dFinalAmt;
            }
            else
            {
                // With lNetAmtRndOff it is rounded to a whole number, midpoints away from zero, so
                // 1234.50 becomes 1235 and 1234.49 becomes 1234.
                dFinalAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 0, MidpointRounding.AwayFromZero);
                ((SaleMst)bindingSource.Current).FinalAmt = dFinalAmt;
            }
            // The screen shows the final amount with two decimals even when it was rounded to a
            // whole number, for example 1235.00.
            txtFinalAmt.Text = dFinalAmt.ToString("0.00");
        }
    }
}
