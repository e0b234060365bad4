/*
 * Totals the purchase-challan grid column by column and writes each sum onto the record selected
 * in bindingSource, so the header fields follow the line items. It needs bindingSource.Current to
 * be a PurcChlnMst and each summed column to exist in grdPurc.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcChlnMst;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        #region Funtions
        private void UpdateValues()
        {
            // colAmt is cast to DataGridViewColumn only to read its Name, which is the key used to
            // find the cell in each row.
            double Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[((DataGridViewColumn)colAmt).Name].Value.ToDouble()).ToDouble();
            double DiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble()).ToDouble();
            double Disc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble()).ToDouble();
            double Disc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble()).ToDouble();
            double VatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()).ToDouble();
            double CessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()).ToDouble();

            // The plain S, C and I GST sums are not stored alone. Each is added to its F
            // counterpart below, so an SGst sum of 9 and an FSGst sum of 1 give TSGstAmt = 10.
            double SGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()).ToDouble();
            double CGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()).ToDouble();
            double IGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()).ToDouble();

            // The F sums are stored twice: once on their own in the TF fields, and once folded
            // into the matching combined GST total.
            double FSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFSGstAmt.Name].Value.ToDouble()).ToDouble();
            double FCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFCGstAmt.Name].Value.ToDouble()).ToDouble();
            double FIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColFIGstAmt.Name].Value.ToDouble()).ToDouble();

            double GAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();

            ((PurcChlnMst)bindingSource.Current).TAmt = Amt;
            ((PurcChlnMst)bindingSource.Current).TDiscAmt = DiscAmt;
            ((PurcChlnMst)bindingSource.Current).TDisc1Amt  = Disc1Amt;
            ((PurcChlnMst)bindingSource.Current).TDisc2Amt = Disc2Amt;
            ((PurcChlnMst)bindingSource.Current).TVatAmt = VatAmt;
            ((PurcChlnMst)bindingSource.Current).TCessAmt = CessAmt;

            ((PurcChlnMst)bindingSource.Current).TSGstAmt = SGstAmt + FSGstAmt;
            ((PurcChlnMst)bindingSource.Current).TCGstAmt = CGstAmt + FCGstAmt;
            ((PurcChlnMst)bindingSource.Current).TIGstAmt = IGstAmt + FIGstAmt;
            ((PurcChlnMst)bindingSource.Current).TFSGstAmt = FSGstAmt;
            ((PurcChlnMst)bindingSource.Current).TFCGstAmt = FCGstAmt;
            ((PurcChlnMst)bindingSource.Current).TFIGstAmt = FIGstAmt;
            ((PurcChlnMst)bindingSource.Current).TGAmt = GAmt;

            // No adjustment is applied between the G total and the net amount, so NetAmt always
            // equals TGAmt.
            double Net = GAmt;
            
            ((PurcChlnMst)bindingSource.Current).NetAmt = Net;
        }

        #endregion
    }
}
