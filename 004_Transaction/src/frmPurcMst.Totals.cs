/*
 * Recomputes the totals of the purchase record that bindingSource currently points at, using the
 * rows of the grdPurc grid, and shows them in the form's total text boxes. UpdateValues sums each
 * amount column over every grid row and splits taxable values and tax into rate slabs. It rounds
 * the slab figures to two decimals and writes everything onto the current PurcMst. It then builds
 * the net, final, TDS and payable amounts, reading back text boxes it has just filled, so the
 * order of those steps matters. Its choices depend on lInclusiveVat, lNetAmtRndOff, the selected
 * book's ApplyTcs column and the Y text in txtIsRcm and txtTdsOnNetAmt.
 */
using Liabrary;
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using System.Data;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region UpdateValues
        /// <summary>
        /// The grid-based sums are rebuilt from scratch on each call, while the net, final and TDS
        /// steps start from values already sitting in the text boxes.
        /// </summary>
        void UpdateValues()
        {
            // Without a current record there is nothing to write the totals onto, so every total
            // and text box is left unchanged.
            if (bindingSource.Current == null)
                return;
            double amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            double addAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble());
            double discAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            double disc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            double disc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            double vatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double cessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            // The per-row SGST, CGST and IGST sums are combined further down with the F-prefixed
            // sums that follow, giving TSGstAmt, TCGstAmt and TIGstAmt; the F sums are also stored
            // on their own.
            double sGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double iGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double fsGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFSGstAmt.Name].Value.ToDouble());
            double fcGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFCGstAmt.Name].Value.ToDouble());
            double fiGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFIGstAmt.Name].Value.ToDouble());
            // gAmtg sums ColGstGAmt and gAmt sums ColGAmt; txtIsRcm chooses which of the two
            // becomes TGAmt, and gAmtg is also the default TDS base.
            double gAmtg = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            double gAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());
            // Slab taxable amounts are named by rate. The 0, 4 and 12 slabs come from VAT rows (4
            // and 12.5 percent) and can fall back to GST rows, while 5, 18 and 28 come only from
            // GST rows. Each slab stays 0 if no row matches.
            double gVatAmt0 = 0, gVatAmt4 = 0, gVatAmt12 = 0, gAmt5 = 0, gAmt18 = 0, gAmt28 = 0;
            // With inclusive VAT each row's taxable value is read from the grid's gross columns,
            // ColVatGAmt for VAT rates and ColGstGAmt for GST rates; otherwise it is computed as
            // amount minus all three discounts.
            if (lInclusiveVat)
            {
                // The zero slab first takes rows with no VAT rate and no SGST, CGST or IGST rate,
                // valued by ColVatGAmt.
                gVatAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // A zero result means there were no such rows or their VAT gross summed to 0. The
                // slab is then rebuilt from rows whose three GST rates are 0, ignoring VatPer and
                // using ColGstGAmt, so in this case a row with a nonzero VAT rate but no GST also
                // lands here.
                if (gVatAmt0 == 0)
                {
                    gVatAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }
                gVatAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // A row joins the 5 slab if any one of its GST rates matches: 2.5 SGST, 2.5 CGST
                // or 5 IGST. Where still counts each row once, so a row with both SGST and CGST at
                // 2.5 is not added twice. Rates are compared exactly, so a row whose GST rate is,
                // say, 3 falls into none of the GST slabs.
                gAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5
                        || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                // The 12 slab holds 12.5 percent VAT rows. Only when that sum is 0 is it refilled
                // from GST rows at 6 SGST, 6 CGST or 12 IGST, so the two rate systems are never
                // added together in this slab.
                gVatAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                if (gVatAmt12 == 0)
                {
                    gVatAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6
                            || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }
                // The 18 and 28 slabs follow the same any-of-three-rates rule as the 5 slab.
                gAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9
                        || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                gAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14
                        || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            }
            else
            {
                // Exclusive mode values each row as Amt minus Disc, Disc1 and Disc2. For example,
                // an amount of 1000 with discounts of 50, 20 and 10 contributes 920. Rows are
                // picked exactly as in the inclusive branch.
                gVatAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                // Same fallback as the inclusive branch: a zero sum switches to rows with all
                // three GST rates at 0, whatever their VAT rate.
                if (gVatAmt0 == 0)
                {
                    gVatAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }
                gVatAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                gAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5
                        || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                gVatAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                if (gVatAmt12 == 0)
                {
                    // As above, GST rows at rate 12 fill this slab only when there are no 12.5
                    // percent VAT rows or those rows sum to 0.
                    gVatAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }
                gAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                gAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }


            // VAT and cess amounts are grouped by VatPer (0, 4 and 12.5), and each GST part is
            // grouped by its own rate column. So SGST at 2.5 and IGST at 5 both belong to the 5
            // slab but are kept in separate fields.
            double vatAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double vatAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double vatAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double cess0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double cess4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double cess12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            // The zero-rate GST sums collect whatever tax sits in rows whose rate for that part is
            // 0.
            double sGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double iGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double sGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double iGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double sGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double iGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double sGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double iGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double sGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double iGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            ((PurcMst)bindingSource.Current).gAmt5 = Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst0Amt = Math.Round(sGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst5Amt = Math.Round(sGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst12Amt = Math.Round(sGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst18Amt = Math.Round(sGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst28Amt = Math.Round(sGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst0Amt = Math.Round(cGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst5Amt = Math.Round(cGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst12Amt = Math.Round(cGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst18Amt = Math.Round(cGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst28Amt = Math.Round(cGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst0Amt = Math.Round(iGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst5Amt = Math.Round(iGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst12Amt = Math.Round(iGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst18Amt = Math.Round(iGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst28Amt = Math.Round(iGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt0 = Math.Round(gVatAmt0, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt4 = Math.Round(gVatAmt4, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt12 = Math.Round(gVatAmt12, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Vat0Amt = Math.Round(vatAmt0, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Vat4Amt = Math.Round(vatAmt4, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Vat12Amt = Math.Round(vatAmt12, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Cess0Amt = Math.Round(cess0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Cess4Amt = Math.Round(cess4Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Cess12Amt = Math.Round(cess12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).TAmt = amt;
            // Grand totals are stored on the record unrounded, and the text boxes only format them
            // to two decimals. Only the slab fields above use AwayFromZero rounding, under which
            // 2.125 becomes 2.13 rather than the 2.12 that rounding to even would give.
            txtTAmt.Text = amt.ToString("0.00");
            ((PurcMst)bindingSource.Current).TDiscAmt = discAmt;
            txtTDiscAmt.Text = discAmt.ToString("0.00");
            ((PurcMst)bindingSource.Current).TDisc1Amt = disc1Amt;
            txtTDisc1Amt.Text = disc1Amt.ToString("0.00");
            ((PurcMst)bindingSource.Current).TDisc2Amt = disc2Amt;
            txtTDisc2Amt.Text = disc2Amt.ToString("0.00");
            ((PurcMst)bindingSource.Current).TVatAmt = vatAmt;
            txtTVatAmt.Text = vatAmt.ToString("0.00");
            ((PurcMst)bindingSource.Current).TCessAmt = cessAmt;
            txtTCessAmt.Text = cessAmt.ToString("0.00");
            // When txtIsRcm holds Y, ignoring case and surrounding spaces, TGAmt comes from the
            // GST gross column; any other text, empty included, uses ColGAmt.
            if (Liabrary.Extension.Tostring(txtIsRcm.Text).Trim().ToUpper() == "Y")
            {
                ((PurcMst)bindingSource.Current).TGAmt = gAmtg;
                // The text box shows the same sum that was just stored, formatted to two decimals.
                txtTGAmt.Text = gAmtg.ToString("0.00");
            }
            else
            {
                ((PurcMst)bindingSource.Current).TGAmt = gAmt;
                txtTGAmt.Text = gAmt.ToString("0.00");
            }
            ((PurcMst)bindingSource.Current).TSGstAmt = sGstAmt + fsGstAmt;
            ((PurcMst)bindingSource.Current).TCGstAmt = cGstAmt + fcGstAmt;
            ((PurcMst)bindingSource.Current).TIGstAmt = iGstAmt + fiGstAmt;
            // The shown GST totals are read back from the record after the F amounts were added,
            // so the boxes match what was stored.
            txtTSGstAmt.Text = (((PurcMst)bindingSource.Current).TSGstAmt.ToDouble()).ToString("0.00");
            txtTCGstAmt.Text = (((PurcMst)bindingSource.Current).TCGstAmt.ToDouble()).ToString("0.00");
            txtTIGstAmt.Text = (((PurcMst)bindingSource.Current).TIGstAmt.ToDouble()).ToString("0.00");
            ((PurcMst)bindingSource.Current).TFSGstAmt = fsGstAmt;
            ((PurcMst)bindingSource.Current).TFCGstAmt = fcGstAmt;
            ((PurcMst)bindingSource.Current).TFIGstAmt = fiGstAmt;
            // The net amount is what txtNetAmt already shows plus txtRndOff, and the sum is
            // written back into txtNetAmt and the record. It is not rebuilt from the grid sums, so
            // it depends on the boxes' contents before this call. For example, 1000.00 and a
            // round-off of 0.40 leave 1000.40.
            double netAmt = txtNetAmt.Text.ToDouble() + txtRndOff.Text.ToDouble();
            txtNetAmt.Text = netAmt.ToString("0.00");
            ((PurcMst)bindingSource.Current).NetAmt = txtNetAmt.Text.ToDouble();

            string pApplyTcs = "";
            // UpdateAddLessGridValues runs with an empty string and 0 after the net amount is set
            // and before txtNetAmt is read again for the final amount.
            UpdateAddLessGridValues("", 0);

            double fAmt = 0;
            // ApplyTcs is read from the selected book's DataRowView. If no book is selected, or
            // the selection is not a DataRowView, pApplyTcs stays empty and no TCS is added.
            var fSelectedBook = cboBookId.SelectedItem as DataRowView;
            if (fSelectedBook != null)
            {
                pApplyTcs = Liabrary.Extension.Tostring(fSelectedBook["ApplyTcs"]);
            }
            if (pApplyTcs == "Y")
            {
                // With TCS the final amount is net plus round-off plus txtTCSAmt; a net of 1000,
                // round-off of 0 and TCS of 1 give 1001.
                fAmt = txtNetAmt.Text.ToDouble() + txtRndOff.Text.ToDouble() + txtTCSAmt.Text.ToDouble();

                ((PurcMst)bindingSource.Current).FinalAmt = fAmt;
            }
            else
            {
                // Without TCS the same sum leaves out txtTCSAmt. The FinalAmt set in either branch
                // is overwritten just below.
                fAmt = txtNetAmt.Text.ToDouble() + txtRndOff.Text.ToDouble();
                ((PurcMst)bindingSource.Current).FinalAmt = Liabrary.Extension.ToDouble(Math.Round(fAmt, 2));
            }
            // lNetAmtRndOff decides the final rounding. False rounds to two decimals with
            // Math.Round's default rule, which rounds midpoints to even. True rounds to a whole
            // number away from zero, so 1001.50 becomes 1002 and 1001.49 becomes 1001.
            if (lNetAmtRndOff == false)
            {
                fAmt = Math.Round(fAmt, 2);
                ((PurcMst)bindingSource.Current).FinalAmt = fAmt;
            }
            else
            {
                fAmt = Math.Round(fAmt, 0, MidpointRounding.AwayFromZero);
                ((PurcMst)bindingSource.Current).FinalAmt = fAmt;
            }

            // txtFinalAmt always shows two decimals, so a whole-number result appears as, for
            // example, 1002.00.
            txtFinalAmt.Text = fAmt.ToString("0.00");
            // The TDS base defaults to the GST gross total, whatever txtIsRcm holds.
            double tdsAmt = gAmtg;
            if (Liabrary.Extension.Tostring(txtTdsOnNetAmt.Text).Trim().ToUpper() == "Y")
            {

                // txtFinalAmt already holds the final amount this call worked out.
                tdsAmt = txtFinalAmt.Text.ToDouble();
            }
            // TDS is calculated only when the amount box is 0 and a percentage is set. A nonzero
            // txtTDSAmt, whether typed or left from an earlier call, is kept as it is, and a later
            // change in the base does not recompute it.
            if (txtTDSAmt.Text.ToDouble() == 0 && txtTDSPer.Text.ToDouble() != 0)
            {
                // The TDS amount is rounded to a whole number away from zero: 2 percent of 10025
                // is 200.5, which becomes 201.00.
                txtTDSAmt.Text = Math.Round((txtTDSPer.Text.ToDouble() * tdsAmt) / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");

                ((PurcMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
            }
            double vTdsAmt = txtTDSAmt.Text.ToDouble();
            // Payable is the final amount less whatever TDS the box now holds, rounded to two
            // decimals; for example 1002.00 minus 201.00 gives 801.00. With no TDS amount it
            // equals the final amount.
            double payAmt = Math.Round(txtFinalAmt.Text.ToDouble() - vTdsAmt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).PaybleAmt = payAmt;
            txtPaybleAmt.Text = payAmt.ToString("0.00");

        }
        #endregion
    }
}
