/*
 * Totals the line amounts in grid grdPurc and writes them onto the current SaleChlnMst in
 * bindingSource. It then rounds the net amount according to lNetAmtRndOff and shows it in
 * txtNetAmt.
 */
#pragma warning restore RCS1090 // Call 'ConfigureAwait(false)'.

using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Each grid row is read once per column, with a separate pass for each total.
        /// bindingSource.Current must be a SaleChlnMst, or the casts below throw.
        /// </summary>
        private void UpdateValues()
        {
            var dKAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            var dKDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            var dKDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            var dKDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            var dKSGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var dKCGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var dKIGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            // The F-prefixed SGST, CGST and IGST sums are added into the matching plain tax
            // totals, and are also stored on their own.
            var dKFSGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFSGstAmt.Name].Value.ToDouble());
            var dKFCGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFCGstAmt.Name].Value.ToDouble());
            var dKFIGSTAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFIGstAmt.Name].Value.ToDouble());
            var dKVatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var dKCessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var dKGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());
            // The net amount comes only from the gross column total, so discounts and taxes summed
            // here do not change it.
            var dTNetAmt = dKGAmt;
            ((SaleChlnMst)bindingSource.Current).TAmt = dKAmt;
            ((SaleChlnMst)bindingSource.Current).TDiscAmt = dKDiscAmt;
            ((SaleChlnMst)bindingSource.Current).TDisc1Amt = dKDisc1Amt;
            ((SaleChlnMst)bindingSource.Current).TDisc2Amt = dKDisc2Amt;
            ((SaleChlnMst)bindingSource.Current).TVatAmt = dKVatAmt;
            ((SaleChlnMst)bindingSource.Current).TCessAmt = dKCessAmt;
            ((SaleChlnMst)bindingSource.Current).TGAmt = dKGAmt;
            ((SaleChlnMst)bindingSource.Current).TSGstAmt = dKSGSTAmt + dKFSGSTAmt;
            ((SaleChlnMst)bindingSource.Current).TCGstAmt = dKCGSTAmt + dKFCGSTAmt;
            ((SaleChlnMst)bindingSource.Current).TIGstAmt = dKIGSTAmt + dKFIGSTAmt;
            ((SaleChlnMst)bindingSource.Current).TFSGstAmt = dKFSGSTAmt;
            ((SaleChlnMst)bindingSource.Current).TFCGstAmt = dKFCGSTAmt;
            ((SaleChlnMst)bindingSource.Current).TFIGstAmt = dKFIGSTAmt;

            // When lNetAmtRndOff is false, the net amount is rounded to two decimals. When it is
            // true, it is rounded to a whole number with midpoints going away from zero, so 1234.5
            // becomes 1235.
            if (!lNetAmtRndOff)
            {
                // Math.Round without a MidpointRounding argument rounds midpoints to even.
                dTNetAmt = Math.Round((double)dTNetAmt, 2);
                ((SaleChlnMst)bindingSource.Current).NetAmt = dTNetAmt;
            }
            else
            {
                dTNetAmt = Math.Round((double)dTNetAmt, 0, MidpointRounding.AwayFromZero);
                ((SaleChlnMst)bindingSource.Current).NetAmt = dTNetAmt;
            }
            // The text box shows the rounded value using the default double ToString, so a whole
            // amount has no decimals, for example "1235".
            txtNetAmt.Text = dTNetAmt.ToString();
        }
    }
}
