/*
 * Recomputes a sale return's totals from the item rows of grdPurc and writes them both to the
 * SaleRtnMstModel that bindingSource currently points at and to the form's total text boxes.
 * Column sums give the overall amount, discount, tax and gross figures. Filtered sums split the
 * taxable base and the tax into fixed rate buckets. The net amount is then read back from
 * txtNetAmt after the add/less and difference helpers run, and it drives the TCS-adjusted final
 * amount, the automatic TDS and the payable amount. All intermediate values are locals, so each
 * call rebuilds every total from the grid.
 */
namespace Transaction
{
    #region using...
    
    using Liabrary;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using SaleRtnMstModel = Transaction.Models.SaleRtnMst.SaleRtnMst;
    
    #endregion
    
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Call this after any change to a grid row or to the TDS, TCS or round-off inputs.
        /// bindingSource.Current must hold a SaleRtnMstModel, because each assignment casts it
        /// directly. A different type throws InvalidCastException, and a null current item fails on
        /// the first member write.
        /// </summary>
        private void UpdateValues()
        {
            // Each plain total walks every row of grdPurc and adds one column. These totals stay
            // unrounded and are copied straight into TAmt, TDiscAmt and the other T fields further
            // down.
            double lngTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble();
            double lngDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble()).ToDouble();
            double lngDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble()).ToDouble();
            double lngDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble()).ToDouble();
            double lngSGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()).ToDouble();
            double lngCGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()).ToDouble();
            double lngIGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()).ToDouble();            
            // The F-prefixed GST totals are kept apart from the plain ones. They are added into
            // TSGstAmt, TCGstAmt and TIGstAmt, stored alone in the TF fields, and left out of the
            // TextGstAmt display.
            double lngFSGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFSGstAmt.Name].Value.ToDouble()).ToDouble();
            double lngFCGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFCGstAmt.Name].Value.ToDouble()).ToDouble();
            double lngFIGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFIGstAmt.Name].Value.ToDouble()).ToDouble();
            double lngVATAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()).ToDouble();
            double lngCessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()).ToDouble();
            double lngGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();
            // lngGAmt and lngGSTGAmt are alternative gross totals: the txtIsRcm flag decides which
            // one ends up in TGAmt and txtTGAmt.
            double lngGSTGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()).ToDouble();
            // Taxable-base buckets per rate. They stay zero unless a branch below fills them, and
            // the 0, 4 and 12 buckets are later stored rounded to whole units.
            double lngVATGAmt0 = 0, lngVATGAmt4 = 0, lngVATGAmt12 = 0, lngGSTGAmt5 = 0, lngGSTGAmt18 = 0, lngGSTGAmt28 = 0;
            // With inclusive VAT, the base comes from the gross columns already stored on each
            // row. Otherwise it is worked out as amount minus the three discounts.
            if (lInclusiveVat)
            {
                // The zero bucket first takes only rows where the VAT rate and all three GST rates
                // are zero, summing the VAT gross column.
                lngVATGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // If that gives zero, either because no row matched or because the matches summed
                // to zero, the VAT condition is dropped and GST-free rows are summed from the GST
                // gross column instead.
                if (lngVATGAmt0 == 0)
                {
                    lngVATGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }
                lngVATGAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // Each row is tested once with OR, so a row with SGST 2.5 and CGST 2.5 adds its
                // gross amount a single time, not twice. The same holds for the 18 and 28 buckets,
                // for example SGST 9 with CGST 9.
                lngGSTGAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.50 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.50 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.00).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                // The 12 bucket first looks for 12.5 VAT rows. Only when that sum is zero does it
                // fall back to GST rows at 6/6/12, so VAT rows win when both kinds exist.
                lngVATGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                if (lngVATGAmt12 == 0)
                {
                    lngVATGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }
                lngGSTGAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                lngGSTGAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            }
            else
            {
                // Here each row's base is computed rather than read: amount 1000 with discounts
                // 50, 20 and 10 adds 920 to its bucket.
                lngVATGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                // Same zero fallback as the inclusive branch, using the computed base instead of
                // the GST gross column.
                if (lngVATGAmt0 == 0)
                {
                    lngVATGAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }
                lngVATGAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                // Rates are compared for exact equality. A row at 2.5 matches, but a row at a rate
                // such as 3 falls into none of the buckets.
                lngGSTGAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.50 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.50 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.00).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                lngVATGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                if (lngVATGAmt12 == 0)
                {
                    lngVATGAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }
                lngGSTGAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                lngGSTGAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }

            // VAT amounts are grouped by the VAT rate column at 0, 4 and 12.5 and stored in
            // Vat0Amt, Vat4Amt and Vat12Amt. The model gets these rounded to whole units away from
            // zero. The text boxes use Math.Round's default to-even mode, so a sum of 12.5 is
            // stored as 13 but shown as 12.00.
            double lngSGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double lngSGst4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double lngSGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());

            // Cess is bucketed by the VAT rate, not a GST rate, and follows the same whole-unit
            // rounding as the VAT amounts.
            double lngCess0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double lngCess4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double lngCess12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());

            // Unlike the base buckets, each GST component is filtered on its own rate column. A
            // row with SGST 9 but IGST 0 therefore adds its IGST amount to the zero IGST bucket.
            double lngSGST0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double lngCGST0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double lngIGST0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            // These component sums are stored rounded to two decimals away from zero, e.g. 10.125
            // becomes 10.13.
            double lngSGST5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.50).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double lngCGST5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.50).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double lngIGST5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.00).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double lngSGST12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double lngCGST12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double lngIGST12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double lngSGST18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double lngCGST18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double lngIGST18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double lngSGST28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double lngCGST28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double lngIGST28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            
            ((SaleRtnMstModel)bindingSource.Current).gAmt5 = Math.Round(lngGSTGAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).gAmt18 = Math.Round(lngGSTGAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).gAmt28 = Math.Round(lngGSTGAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleRtnMstModel)bindingSource.Current).SGst0Amt = Math.Round(lngSGST0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).SGst5Amt = Math.Round(lngSGST5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).SGst12Amt = Math.Round(lngSGST12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).SGst18Amt = Math.Round(lngSGST18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).SGst28Amt = Math.Round(lngSGST28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).CGst0Amt = Math.Round(lngCGST0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).CGst5Amt = Math.Round(lngCGST5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).CGst12Amt = Math.Round(lngCGST12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).CGst18Amt = Math.Round(lngCGST18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).CGst28Amt = Math.Round(lngCGST28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).IGst0Amt = Math.Round(lngIGST0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).IGst5Amt = Math.Round(lngIGST5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).IGst12Amt = Math.Round(lngIGST12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).IGst18Amt = Math.Round(lngIGST18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).IGst28Amt = Math.Round(lngIGST28Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleRtnMstModel)bindingSource.Current).gAmt0 = Math.Round(lngVATGAmt0, 0, MidpointRounding.AwayFromZero); txtgAmt0.Text = Math.Round(lngVATGAmt0, 0).ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).gAmt4 = Math.Round(lngVATGAmt4, 0, MidpointRounding.AwayFromZero); txtgAmt4.Text = Math.Round(lngVATGAmt4, 0).ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).gAmt12 = Math.Round(lngVATGAmt12, 0, MidpointRounding.AwayFromZero); txtgAmt12.Text = Math.Round(lngVATGAmt12, 0).ToString("0.00");

            ((SaleRtnMstModel)bindingSource.Current).Vat0Amt = Math.Round(lngSGst0Amt, 0, MidpointRounding.AwayFromZero); txtVat0Amt.Text = Math.Round(lngSGst0Amt, 0).ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).Vat4Amt = Math.Round(lngSGst4Amt, 0, MidpointRounding.AwayFromZero); txtVat4Amt.Text = Math.Round(lngSGst4Amt, 0).ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).Vat12Amt = Math.Round(lngSGst12Amt, 0, MidpointRounding.AwayFromZero); txtVat12Amt.Text = Math.Round(lngSGst12Amt, 0).ToString("0.00");

            ((SaleRtnMstModel)bindingSource.Current).Cess0Amt = Math.Round(lngCess0Amt, 0, MidpointRounding.AwayFromZero); txtCess0Amt.Text = Math.Round(lngCess0Amt, 0).ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).Cess4Amt = Math.Round(lngCess4Amt, 0, MidpointRounding.AwayFromZero); txtCess4Amt.Text = Math.Round(lngCess4Amt, 0).ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).Cess12Amt = Math.Round(lngCess12Amt, 0, MidpointRounding.AwayFromZero); txtCess12Amt.Text = Math.Round(lngCess12Amt, 0).ToString("0.00");

            ((SaleRtnMstModel)bindingSource.Current).TAmt = lngTAmt; txtTAmt.Text = lngTAmt.ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).TDiscAmt = lngDiscAmt; txtTDiscAmt.Text = lngDiscAmt.ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).TDisc1Amt = lngDisc1Amt; txtTDisc1Amt.Text = lngDisc1Amt.ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).TDisc2Amt = lngDisc2Amt; txtTDisc2Amt.Text = lngDisc2Amt.ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).TVatAmt = lngVATAmt; txtTVatAmt.Text = lngVATAmt.ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).TCessAmt = lngCessAmt; txtTCessAmt.Text = lngCessAmt.ToString("0.00");
            ((SaleRtnMstModel)bindingSource.Current).TGAmt = lngGAmt; 
            // TGAmt was just set to the plain gross total. A "Y" in txtIsRcm, compared after
            // trimming and upper-casing, replaces it with the GST gross total, and the text box
            // follows the same choice.
            if(txtIsRcm.Text.Tostring().Trim().ToUpper()=="Y")
            {
                ((SaleRtnMstModel)bindingSource.Current).TGAmt = lngGSTGAmt;
                txtTGAmt.Text = lngGSTGAmt.ToString("0.00");
            }
            else
            {
                ((SaleRtnMstModel)bindingSource.Current).TGAmt = lngGAmt;
                txtTGAmt.Text = lngGAmt.ToString("0.00");

            }
            ((SaleRtnMstModel)bindingSource.Current).TSGstAmt = lngSGSTAmt + lngFSGSTAmt;
            ((SaleRtnMstModel)bindingSource.Current).TCGstAmt = lngCGSTAmt + lngFCGSTAmt;
            ((SaleRtnMstModel)bindingSource.Current).TIGstAmt = lngIGSTAmt + lngFIGSTAmt;
            ((SaleRtnMstModel)bindingSource.Current).TFSGstAmt = lngFSGSTAmt;
            ((SaleRtnMstModel)bindingSource.Current).TFCGstAmt = lngFCGSTAmt;
            ((SaleRtnMstModel)bindingSource.Current).TFIGstAmt = lngFIGSTAmt;
            
            // The displayed GST total rounds only the plain SGST, CGST and IGST sums, even though
            // the stored T totals include the F amounts.
            TextGstAmt.Text = (Math.Round(lngSGSTAmt + lngCGSTAmt + lngIGSTAmt, 2).ToDouble()).ToString("0.00");

            // txtNetAmt is read only after these two calls, so the net amount used below is
            // whatever the form holds once they finish. It is not recomputed from the grid here.
            UpdateAddLessGridValues("",0);
            UpdateDiffAmt();
            double lngNetAmt = ((txtNetAmt.Text).ToDouble());
            // Taxable amount is net minus the plain GST total: net 1180 with GST 180 gives
            // 1000.00.
            double lngTaxableAmt = Math.Round(lngNetAmt - (lngSGSTAmt + lngCGSTAmt + lngIGSTAmt) , 2);
            double lngFinalAmt = 0;
            string tcsType = "";
            // tcsType stays empty, meaning no TCS, when nothing is selected in cboBookId or the
            // item is not a DataRowView.
            if (cboBookId.SelectedItem is DataRowView r)
            {
                tcsType = r["ApplyTcs"].Tostring();
            }
            if (tcsType == "Y")
            {
                // With TCS, the final amount is net plus the TCS box, unrounded. Without it, only
                // the net is used, rounded to two decimals.
                lngFinalAmt = ((txtNetAmt.Text).ToDouble()) + ((txtTCSAmt.Text).ToDouble());
                ((SaleRtnMstModel)bindingSource.Current).FinalAmt = lngFinalAmt;
            }
            else
            {
                lngFinalAmt = Math.Round(txtNetAmt.Text.ToDouble(), 2).ToDouble();
                ((SaleRtnMstModel)bindingSource.Current).FinalAmt = lngFinalAmt;
            }

            // A "Y" here bases TDS on the final amount, TCS included, instead of the net-minus-GST
            // taxable amount.
            if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
            {
                // txtFinalAmt is written only near the end of this method, so the final amount
                // worked out above for this call is used instead.
                lngTaxableAmt = lngFinalAmt;
            }
            // TDS is filled in only when the amount box reads zero and a percentage is set, so an
            // amount typed by hand is kept on later calls.
            if ((txtTDSAmt.Text).ToDouble() == 0 && (txtTDSPer.Text).ToDouble() != 0)
            {
                // The percentage is applied and rounded to whole units away from zero: 1.5% of
                // 1001 is 15.015, giving 15.00.
                txtTDSAmt.Text = Math.Round((txtTDSPer.Text).ToDouble() * lngTaxableAmt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((SaleRtnMstModel)bindingSource.Current).TDSAmt = (txtTDSAmt.Text).ToDouble();
            }
            // The TDS amount read here is the one subtracted from the final amount in both payable
            // calculations below.
            double lngAddAmt1 = (txtTDSAmt.Text).ToDouble();
            // This payable uses whatever txtFinalAmt held before this call, rounded to whole
            // units. It is replaced at the end once the final amount box is rewritten.
            double lngNetPayableAmt = Math.Round(((txtFinalAmt.Text).ToDouble() - lngAddAmt1), 0, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).PaybleAmt = lngNetPayableAmt;
            
            // The final amount is recomputed here as net plus the TCS box whatever ApplyTcs says,
            // and it replaces the FinalAmt stored above. lNetAmtRndOff picks two-decimal or
            // whole-unit rounding.
            if (!lNetAmtRndOff)
            {
                lngFinalAmt = Math.Round((txtNetAmt.Text.ToDouble()) + (txtTCSAmt.Text.ToDouble()), 2);
                ((SaleRtnMstModel)bindingSource.Current).FinalAmt = lngFinalAmt;
            }
            else
            {
                // For example, net 1000.40 plus TCS 1.00 gives 1001.40, which rounds to 1001 when
                // round-off is on.
                lngFinalAmt = Math.Round((txtNetAmt.Text.ToDouble()) + (txtTCSAmt.Text.ToDouble()), 0, MidpointRounding.AwayFromZero);
                ((SaleRtnMstModel)bindingSource.Current).FinalAmt = lngFinalAmt;
            }

            // The box is written before the payable is recomputed, because the next line reads the
            // final amount back from this text.
            txtFinalAmt.Text = lngFinalAmt.ToString("0.00");
            // The final payable is the rewritten final amount minus TDS, rounded to two decimals:
            // 1001.00 minus TDS 20.00 leaves 981.00.
            lngNetPayableAmt = Math.Round(((txtFinalAmt.Text).ToDouble()) - lngAddAmt1, 2, MidpointRounding.AwayFromZero);
            ((SaleRtnMstModel)bindingSource.Current).PaybleAmt = lngNetPayableAmt;
            txtPaybleAmt.Text = lngNetPayableAmt.ToString("0.00");
        }
    }
}
