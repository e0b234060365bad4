/*
 * Rolls the item grid up into the document totals. Each pass of UpdateValues sums grid columns
 * with LINQ and groups taxable and tax amounts into rate slabs. It writes the results both to the
 * PurcRtnMst record in bindingSource.Current and to the matching text boxes. The lInclusiveVat
 * flag decides whether slab bases come from the grid's gross columns or are rebuilt per row from
 * amount, additions and discounts. Once the totals are stored, it calls the add/less and
 * difference routines, then reads txtNetAmt back to derive the final amount (adding TCS when the
 * selected book asks for it), the TDS amount and the payable amount.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Recalculates the document totals from the item grid.
        /// </summary>
        private void UpdateValues()
        {
            #region Main Details
            double lTotal = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            double lAddAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            double lDiscAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            double lDisc1Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            double lDisc2Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
            double lVatAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double lCessAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            // The SGST, CGST and IGST sums here are taken apart from their F-prefixed counterparts
            // below, and the two are only added together when TSGstAmt, TCGstAmt and TIGstAmt are
            // stored.
            double lSGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lCGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lIGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double lFSGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColFSGstAmt.Name].Value)));
            double lFCGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColFCGstAmt.Name].Value)));
            double lFIGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColFIGstAmt.Name].Value)));
            // lGstGAmt sums ColGstGAmt and lGAmt sums ColGAmt. The RCM check further down chooses
            // which of the two becomes TGAmt.
            double lGstGAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
            double lGAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));
            // These slab bases stay 0 unless a branch below fills them. The 18 and 28 slabs only
            // ever have GST conditions, never VAT ones.
            double lGAmt0 = 0, lGAmt4 = 0, lGAmt12 = 0, lGAmt5 = 0, lGAmt18 = 0, lGAmt28 = 0;

            // In inclusive mode the slab bases are the sums of the grid's ready-made gross
            // columns. In the else branch each row's base is recomputed as amount plus addition
            // minus the three discounts.
            if (lInclusiveVat)
            {
                // The zero slab first takes rows where VAT and all three GST percents are 0,
                // summing their VAT gross column. Rates are matched by exact double equality, so a
                // percent of 2.49 matches no slab.
                lGAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // The fallback runs only when the first query totals exactly 0. It drops the VAT
                // condition and sums ColGstGAmt instead, so rows with a nonzero VAT percent but no
                // GST can land in the zero slab.
                if (lGAmt0 == 0)
                {
                    lGAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                // The 4 slab is VAT-only and has no GST alternative, so a row at VAT 4 is counted
                // here whatever its GST percents are.
                lGAmt4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // A row joins the 5 slab if any one of SGST 2.5, CGST 2.5 or IGST 5 matches.
                // Because Where tests each row once, a row with both SGST and CGST at 2.5 is still
                // summed only once.
                lGAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                // The 12 slab prefers VAT 12.5 rows. The GST 6/6/12 rows are used only when no VAT
                // 12.5 amount is found.
                lGAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // If a document holds both VAT 12.5 rows with a nonzero total and GST 6/6/12 rows,
                // only the VAT rows count toward this slab.
                if (lGAmt12 == 0)
                {
                    lGAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                // The 18 and 28 slabs follow the same any-of-three GST match as the 5 slab: the
                // state or central half-rate, or the full integrated rate.
                lGAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                lGAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
            }
            else
            {
                // Exclusive base per row is Amt + AddAmt − (DiscAmt + Disc1Amt + Disc2Amt). For
                // example, 1000 + 50 − (100 + 20 + 30) gives 900 for that row.
                lGAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                if (lGAmt0 == 0)
                {
                    // This is the same zero-slab fallback as in the inclusive branch, using the
                    // rebuilt per-row base instead of ColGstGAmt.
                    lGAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                }
                lGAmt4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                // The slab conditions match the inclusive branch exactly. Only the summed
                // expression differs, so a change to a rate test should be made in both branches.
                lGAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                lGAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                if (lGAmt12 == 0)
                {
                    lGAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                }
                lGAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                lGAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
            }
            #endregion Main Details

            #region GST Details
            // Despite their names, lVat5Amt, lVat12Amt and lVat28Amt hold the VAT of rows at 0, 4
            // and 12.5 percent. They are stored as Vat0Amt, Vat4Amt and Vat12Amt respectively.
            double lVat5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double lVat12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double lVat28Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            // Cess is split by the row's VAT percent (0, 4, 12.5), not by its GST percent.
            double lCess0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double lCess4Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double lCess12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            // Each GST component is bucketed by its own percent column: SGST and CGST by 0, 2.5,
            // 6, 9 and 14, and IGST by 0, 5, 12, 18 and 28. A row at any other rate adds to the
            // overall totals but to no bucket.
            double lSGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lSGst5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5).Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lSGst12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6).Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lSGst18Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9).Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lSGst28Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14).Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            // The CGST buckets use the same half-rate values as the SGST buckets above.
            double lCGstAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lCGstAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5).Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lCGstAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6).Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lCGstAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9).Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lCGstAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14).Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            // The IGST buckets use the full rates rather than the halves used by SGST and CGST.
            double lIGstAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double lIGstAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double lIGstAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double lIGstAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double lIGstAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            #endregion

            #region Print
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).gAmt5 = System.Math.Round(lGAmt5, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).gAmt18 = System.Math.Round(lGAmt18, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).gAmt28 = System.Math.Round(lGAmt28, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SGst0Amt = System.Math.Round(lSGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SGst5Amt = System.Math.Round(lSGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SGst12Amt = System.Math.Round(lSGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SGst18Amt = System.Math.Round(lSGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SGst28Amt = System.Math.Round(lSGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CGst0Amt = System.Math.Round(lCGstAmt0, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CGst5Amt = System.Math.Round(lCGstAmt5, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CGst12Amt = System.Math.Round(lCGstAmt12, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CGst18Amt = System.Math.Round(lCGstAmt18, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CGst28Amt = System.Math.Round(lCGstAmt28, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IGst0Amt = System.Math.Round(lIGstAmt0, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IGst5Amt = System.Math.Round(lIGstAmt5, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IGst12Amt = System.Math.Round(lIGstAmt12, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IGst18Amt = System.Math.Round(lIGstAmt18, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IGst28Amt = System.Math.Round(lIGstAmt28, 2, MidpointRounding.AwayFromZero);

            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).gAmt0 = System.Math.Round(lGAmt0, 0, MidpointRounding.AwayFromZero);
            // The GST slab and component amounts above are rounded to 2 decimals, but the 0, 4 and
            // 12 slabs, VAT and cess are rounded to whole units. The model uses AwayFromZero while
            // the text box uses Math.Round's default to-even mode, so at an exact .5 they can
            // differ: 2.5 is stored as 3 but shown as 2.00.
            txtgAmt0.Text = Math.Round(lGAmt0, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).gAmt4 = System.Math.Round(lGAmt4, 0, MidpointRounding.AwayFromZero);
            txtgAmt4.Text = Math.Round(lGAmt4, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).gAmt12 = System.Math.Round(lGAmt12, 0, MidpointRounding.AwayFromZero);
            txtgAmt12.Text = Math.Round(lGAmt12, 0).ToString("0.00");

            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Vat0Amt = System.Math.Round(lVat5Amt, 0, MidpointRounding.AwayFromZero);
            // lVat5Amt is written to the Vat0 field and text box, keeping the 0-percent VAT total
            // under its rate.
            txtVat0Amt.Text = Math.Round(lVat5Amt, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Vat4Amt = System.Math.Round(lVat12Amt, 0, MidpointRounding.AwayFromZero);
            txtVat4Amt.Text = Math.Round(lVat12Amt, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Vat12Amt = System.Math.Round(lVat28Amt, 0, MidpointRounding.AwayFromZero);
            txtVat12Amt.Text = Math.Round(lVat28Amt, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Cess0Amt = System.Math.Round(lCess0Amt, 0, MidpointRounding.AwayFromZero);
            txtCess0Amt.Text = Math.Round(lCess0Amt, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Cess4Amt = System.Math.Round(lCess4Amt, 0, MidpointRounding.AwayFromZero);
            txtCess4Amt.Text = Math.Round(lCess4Amt, 0).ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Cess12Amt = System.Math.Round(lCess12Amt, 0, MidpointRounding.AwayFromZero);
            txtCess12Amt.Text = Math.Round(lCess12Amt, 0).ToString("0.00");

            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TAmt = lTotal;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AddAmt = lAddAmt;
            // TAmt, AddAmt and the discount and VAT totals are stored unrounded. Only their text
            // boxes are formatted to two decimals.
            txtTAmt.Text = lTotal.ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TDiscAmt = lDiscAmt;
            txtTDiscAmt.Text = lDiscAmt.ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TDisc1Amt = lDisc1Amt;
            txtTDisc1Amt.Text = lDisc1Amt.ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TDisc2Amt = lDisc2Amt;
            txtTDisc2Amt.Text = lDisc2Amt.ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TVatAmt = lVatAmt;
            txtTVatAmt.Text = lVatAmt.ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TSGstAmt = lSGstAmt + lFSGstAmt;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCGstAmt = lCGstAmt + lFCGstAmt;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TIGstAmt = lIGstAmt + lFIGstAmt;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TFSGstAmt = lFSGstAmt;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TFCGstAmt = lFCGstAmt;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TFIGstAmt = lFIGstAmt;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCessAmt = lCessAmt;
            txtTCessAmt.Text = lCessAmt.ToString("0.00");
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TGAmt = lGAmt;
            #endregion Print
            // TGAmt was already set to lGAmt just above. This check overwrites it with lGstGAmt
            // when txtIsRcm holds "Y", compared after trimming and upper-casing, so " y " also
            // counts. It also writes the chosen value to txtTGAmt.
            if (Extension.Tostring(txtIsRcm.Text).Trim().ToUpper() == "Y")
            {
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TGAmt = lGstGAmt;
                txtTGAmt.Text = lGstGAmt.ToString("0.00");
            }
            else
            {
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TGAmt = lGAmt;
                txtTGAmt.Text = lGAmt.ToString("0.00");
            }
            // The displayed GST amount adds only the item SGST, CGST and IGST sums, rounded to 2
            // decimals. It leaves out the F-prefixed amounts that TSGstAmt, TCGstAmt and TIGstAmt
            // include.
            TextGstAmt.Text = (Extension.ToDouble(Math.Round(lSGstAmt + lCGstAmt + lIGstAmt, 2)).ToString("0.00"));

            // These calls run after every item total has been stored and before txtNetAmt is read
            // below. The net amount used from here on is therefore whatever txtNetAmt holds once
            // they return.
            UpdateAddLessGridValues("", 0);
            UpdateDiffAmt();

            #region Main Details
            // lNetAmt is read from the text box, not computed here, which ties the rest of the
            // pass to the text box contents.
            double lNetAmt = Extension.ToDouble(txtNetAmt.Text);
            // The default TDS base is the net amount minus the item GST sums, rounded to 2
            // decimals. For example, a net of 11800 with 1800 of GST gives 10000.
            double lNetAmt1 = Math.Round(lNetAmt - (lSGstAmt + lCGstAmt + lIGstAmt), 2);
            double lFinalAmt = 0;
            string lApplyTCS = "";

            // ApplyTcs is read from the DataRowView behind the selected book. With no selection,
            // or a selected item that is not a DataRowView, lApplyTCS stays empty and the no-TCS
            // path is taken.
            DataRowView drvBookType1 = cboBookId.SelectedItem as DataRowView;
            if (drvBookType1 != null)
            {
                lApplyTCS = Extension.Tostring(drvBookType1["ApplyTcs"]);
            }
            // The comparison is exact and case-sensitive, so only an uppercase "Y" with no spaces
            // adds TCS.
            if (lApplyTCS == "Y")
            {
                // With TCS, the final amount is net plus txtTCSAmt, left unrounded here. Rounding
                // happens after the TDS and payable steps.
                lFinalAmt = Extension.ToDouble(txtNetAmt.Text) + Extension.ToDouble(txtTCSAmt.Text);
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt = lFinalAmt;
            }
            else
            {
                // Without TCS, the final amount is the net amount rounded to 2 decimals.
                lFinalAmt = Extension.ToDouble(Math.Round(Extension.ToDouble(txtNetAmt.Text), 2));
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt = lFinalAmt;
            }
            // The TDS base is the final amount of this pass, rounded the same way as below.
            if (Extension.Tostring(txtTdsOnNetAmt.Text).Trim().ToUpper() == "Y")
            {
                // With lNetAmtRndOff set, a final amount of 10450.5 gives a base of 10451. Without
                // the flag it gives 10450.50.
                lNetAmt1 = lNetAmtRndOff ? Math.Round(lFinalAmt, 0, MidpointRounding.AwayFromZero) : Math.Round(lFinalAmt, 2);
            }
            // TDS is filled in only while txtTDSAmt is 0 and a percent is set. Once an amount
            // exists, later passes keep it even if the base changes; the field must be cleared to
            // 0 for it to be recomputed.
            if (Extension.ToDouble(txtTDSAmt.Text) == 0 && Extension.ToDouble(txtTDSPer.Text) != 0)
            {
                // The amount is percent × base / 100 rounded to whole units. For example, 1
                // percent of 10450.40 is 104.504, which gives "105.00". The model value is then
                // read back from the text box.
                txtTDSAmt.Text = Math.Round(Extension.ToDouble(txtTDSPer.Text) * lNetAmt1 / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TDSAmt = Extension.ToDouble(txtTDSAmt.Text);
            }
            // lTdsAmt is taken from the text box, so a TDS amount typed by the user is honoured as
            // well as one computed above.
            double lTdsAmt = Extension.ToDouble(txtTDSAmt.Text);
            // At this point txtFinalAmt still holds the previous pass's value. This first
            // PaybleAmt, rounded to whole units, is replaced at the end of the method once
            // txtFinalAmt has been refreshed.
            double lPaybleAmt = Math.Round(Extension.ToDouble(txtFinalAmt.Text) - lTdsAmt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PaybleAmt = (lPaybleAmt);

            // The final rounding follows lNetAmtRndOff: 2 decimals when it is off, whole units
            // (AwayFromZero) when it is on. For example, 10450.5 becomes 10451 with the flag on.
            if (lNetAmtRndOff == false)
            {
                lFinalAmt = Math.Round(lFinalAmt, 2);
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt = (lFinalAmt);
            }
            else
            {
                lFinalAmt = Math.Round(lFinalAmt, 0, MidpointRounding.AwayFromZero);
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt = (lFinalAmt);
            }
            // The final amount text box is written before the payable step so that the payable
            // step reads the value from this pass.
            txtFinalAmt.Text = lFinalAmt.ToString("0.00");

            // Payable is final minus TDS, rounded to 2 decimals. For example, 10451 − 105 gives
            // 10346.00.
            lPaybleAmt = Math.Round(Extension.ToDouble(txtFinalAmt.Text) - lTdsAmt, 2, MidpointRounding.AwayFromZero);
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PaybleAmt = (lPaybleAmt);
            // The text box and the model both end with this 2-decimal payable value, which
            // supersedes the whole-unit value stored earlier in the same pass.
            txtPaybleAmt.Text = lPaybleAmt.ToString("0.00");
            #endregion Main Details
        }

    }
}
