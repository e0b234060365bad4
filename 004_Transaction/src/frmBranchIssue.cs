/*
 * Adds up the amount, discount, tax and gross columns of the issue grid and stores the totals on
 * the issue header selected in the binding source, so the header figures match the line items.
 */
using Liabrary;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.IssueMst;
using Transaction.Models;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmBranchIssue : frmNavigation
    {
        /// <summary>
        /// Rebuilds every header total from scratch on each call, so it can run after any row edit,
        /// add or delete; the current item must be an IssueMst, or the casts below throw.
        /// </summary>
        private void UpdateValues()
        {
            double tAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            double tDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            double tDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            double tDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            double tSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double tCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double tIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double tVatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double tCessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            // NetAmt gets this gross sum with nothing subtracted; for rows with gross amounts 100
            // and 50.5, both TGAmt and NetAmt become 150.5.
            double tGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());

            ((IssueMst)bindingSource.Current).TAmt = tAmt;
            ((IssueMst)bindingSource.Current).TDiscAmt = tDiscAmt;
            ((IssueMst)bindingSource.Current).TDisc1Amt = tDisc1Amt;
            ((IssueMst)bindingSource.Current).TDisc2Amt = tDisc2Amt;
            ((IssueMst)bindingSource.Current).TVatAmt = tVatAmt;
            ((IssueMst)bindingSource.Current).TCessAmt = tCessAmt;
            ((IssueMst)bindingSource.Current).TGAmt = tGAmt;
            ((IssueMst)bindingSource.Current).TSGstAmt = tSGstAmt;
            ((IssueMst)bindingSource.Current).TCGstAmt = tCGstAmt;
            ((IssueMst)bindingSource.Current).TIGstAmt = tIGstAmt;
            ((IssueMst)bindingSource.Current).NetAmt = tGAmt;
        }
    }
}
