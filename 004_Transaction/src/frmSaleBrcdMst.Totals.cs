/*
 * Recomputes the invoice totals of the current sale record from the rows of grdPurc and writes
 * them into the SaleMst that bindingSource.Current points to. UpdateValues first sums whole
 * columns, then groups rows into rate buckets by their SGst, CGst, IGst and Vat percent columns.
 * For each bucket it sums a taxable amount, taken from the gross columns when lInclusiveVat is set
 * and from amount minus the three discounts otherwise. It also sums the tax and cess amounts per
 * rate, rounds the bucket values, and stores everything on the record along with the txtTGAmt
 * text. It ends by calling UpdateAddLessGridValues, so that step runs only after the record
 * already holds the fresh totals.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Win32;
using System.Data;
using System.Security.Cryptography;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        #region virtual Methods
        /// <summary>
        /// Reads only the grid cells, the lInclusiveVat flag and bindingSource, and writes only the
        /// current record and txtTGAmt; every run rebuilds all values from the rows, so calling it
        /// twice gives the same result.
        /// </summary>
        private void UpdateValues()
        {
            // Every write below casts Current to SaleMst, so with no current record the method
            // leaves both the record and txtTGAmt untouched.
            if (bindingSource.Current == null)
                return;
            double TAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()));
            double TDiscAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble()));
            double TDisc1Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble()));
            double TDisc2Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            var TVatAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            var TCessAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));
            var TSGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            var TCGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            var TIGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            // These three sums are stored on the record as they are and are also added into
            // TSGstAmt, TCGstAmt and TIGstAmt further down.
            var TFSGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFSGstAmt.Name].Value.ToDouble()));
            var TFCGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFCGstAmt.Name].Value.ToDouble()));
            var TFIGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFIGstAmt.Name].Value.ToDouble()));
            var TGAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()));
            // Each bucket starts at zero and stays zero when no row matches its rate filter.
            double gAmt0 = 0;
            double gAmt4 = 0;
            double gAmt12 = 0;
            double gAmt5 = 0;
            double gAmt18 = 0;
            double gAmt28 = 0;
            // The inclusive branch sums the ColVatGAmt or ColGstGAmt cell already held in each
            // row, while the else branch derives each row's taxable value from its amount and
            // discounts.
            if (lInclusiveVat)
            {
                // The zero bucket first takes rows whose Vat, SGst, CGst and IGst percents are all
                // zero, summing ColVatGAmt.
                gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble()));
                // The fallback is chosen by the total, not by the row count, so it also runs when
                // matching rows exist but their values add up to exactly zero.
                if (gAmt0 == 0)
                {
                    // The fallback ignores ColVatPer and sums ColGstGAmt over rows whose three GST
                    // percents are zero.
                    gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                }
                // The 4 bucket is driven by ColVatPer alone, and GST rows never feed it.
                gAmt4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble()));
                // A row is counted once even if several conditions match. For example, a row with
                // SGst 2.5, CGst 2.5 and GstGAmt 100 adds 100, not 200. The tests use exact double
                // equality, so a percent like 2.49 falls into no bucket.
                gAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                // The 12.5 Vat rate and the 6/6/12 GST rates share gAmt12. The GST rows are summed
                // only when the Vat 12.5 rows total zero, so any nonzero Vat 12.5 total hides
                // them.
                gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble()));
                if (gAmt12 == 0)
                {
                    gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                }
                // The 18 bucket pairs SGst and CGst at 9 with IGst at 18, using the same half-rate
                // pattern as 2.5/5 and 6/12.
                gAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                // The 28 bucket uses 14 for SGst and CGst and 28 for IGst, and it has no Vat
                // fallback.
                gAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
            }
            else
            {
                // Each row's taxable value is its amount minus the sum of its three discounts. For
                // example, amount 1000 with discounts 50, 20 and 10 gives 920.
                gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                // The fallback rule is the same as in the inclusive branch: a zero total switches
                // to the three GST percents and ignores ColVatPer.
                if (gAmt0 == 0)
                {
                    // This sum uses the same derived amount as above but is filtered only on SGst,
                    // CGst and IGst.
                    gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                }

                // The 4 bucket still filters on ColVatPer == 4, just as it does in the inclusive
                // branch.
                gAmt4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                // The 5 bucket mirrors the inclusive filter; only the summed value differs.
                gAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                // This uses the Vat 12.5 first rule again, with the derived amount in place of
                // ColVatGAmt.
                gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                // As before, the GST 6/6/12 rows are summed only when the Vat 12.5 total is
                // exactly zero.
                if (gAmt12 == 0)
                {
                    // These are the GST fallback rows for gAmt12, valued at amount minus
                    // discounts.
                    gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                }
                // The 18 bucket has the same filter as the inclusive branch, valued at amount
                // minus discounts.
                gAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
                // The 28 bucket has the same filter as the inclusive branch, valued at amount
                // minus discounts.
                gAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => (p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()))));
            }
            // The tax amounts per Vat rate come from ColVatAmt. They do not depend on
            // lInclusiveVat.
            double vat0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            double vat4Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            double vat12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));

            // Cess is grouped by the row's Vat percent, so a row lands in cess0Amt whenever
            // ColVatPer is zero, whatever its GST rates.
            double cess0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));
            double cess4Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));
            double cess12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));

            // Each GST component is filtered by its own percent column. A row with SGst 0 but CGst
            // 6 adds to sGst0Amt and to cGst12Amt.
            double sGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double cGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double iGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));

            // The 5 rate is split as SGst 2.5 and CGst 2.5 per component, with IGst matched at 5.
            double sGst5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double cGst5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double iGst5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));

            // The 12 rate uses SGst and CGst at 6, and IGst at 12.
            double sGst12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double cGst12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double iGst12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));

            // The 18 rate uses SGst and CGst at 9, and IGst at 18.
            double sGst18Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double cGst18Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double iGst18Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));

            // The 28 rate uses SGst and CGst at 14, and IGst at 28.
            double sGst28Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double cGst28Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            // The writes that follow round gAmt5, gAmt18, gAmt28 and all GST component buckets to
            // 2 decimals. They round gAmt0, gAmt4, gAmt12 and the Vat and cess buckets to whole
            // units. MidpointRounding.AwayFromZero turns 12.5 into 13 and 2.345 into 2.35, where
            // banker's rounding would give 12. Column totals such as TAmt are stored unrounded.
            double iGst28Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));

            ((SaleMst)bindingSource.Current).gAmt5 = Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst0Amt = Math.Round(sGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst5Amt = Math.Round(sGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst12Amt = Math.Round(sGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst18Amt = Math.Round(sGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst28Amt = Math.Round(sGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst0Amt = Math.Round(cGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst5Amt = Math.Round(cGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst12Amt = Math.Round(cGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst18Amt = Math.Round(cGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst28Amt = Math.Round(cGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst0Amt = Math.Round(iGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst5Amt = Math.Round(iGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst12Amt = Math.Round(iGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst18Amt = Math.Round(iGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst28Amt = Math.Round(iGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt0 = Math.Round(gAmt0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt4 = Math.Round(gAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt12 = Math.Round(gAmt12, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Vat0Amt = Math.Round(vat0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat4Amt = Math.Round(vat4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat12Amt = Math.Round(vat12Amt, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Cess0Amt = Math.Round(cess0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess4Amt = Math.Round(cess4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess12Amt = Math.Round(cess12Amt, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).TAmt = TAmt;
            // The text box shows the gross total with two decimals, while the record's TGAmt, set
            // a few lines below, keeps the full unrounded sum. TSGstAmt, TCGstAmt and TIGstAmt
            // then store the plain sum plus its F-prefixed counterpart, and the F totals are kept
            // separately as well.
            txtTGAmt.Text = (TGAmt).ToString("0.00");
            ((SaleMst)bindingSource.Current).TDiscAmt = TDiscAmt;
            ((SaleMst)bindingSource.Current).TDisc1Amt = TDisc1Amt;
            ((SaleMst)bindingSource.Current).TDisc2Amt = TDisc2Amt;
            ((SaleMst)bindingSource.Current).TVatAmt = TVatAmt;
            ((SaleMst)bindingSource.Current).TCessAmt = TCessAmt;
            ((SaleMst)bindingSource.Current).TSGstAmt = TSGstAmt + TFSGstAmt;
            ((SaleMst)bindingSource.Current).TCGstAmt = TCGstAmt + TFCGstAmt;
            ((SaleMst)bindingSource.Current).TIGstAmt = TIGstAmt + TFIGstAmt;
            ((SaleMst)bindingSource.Current).TFSGstAmt = TFSGstAmt;
            ((SaleMst)bindingSource.Current).TFCGstAmt = TFCGstAmt;
            ((SaleMst)bindingSource.Current).TFIGstAmt = TFIGstAmt;

            ((SaleMst)bindingSource.Current).TGAmt = TGAmt;
            // This runs last, after every field above has been written, and is passed an empty
            // string and zero.
            UpdateAddLessGridValues("", 0);

        }
        #endregion
    }
}
