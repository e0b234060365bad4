using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        private void UpdateValues()
        {
            double amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => (p.Cells[colAmt.Name].Value).ToDouble());
            double discAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            double disc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            double disc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            double sgstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cgstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double igstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double vatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double cessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            double gAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());

            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TAmt = amt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TDiscAmt = discAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TDisc1Amt = disc1Amt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TDisc2Amt = disc2Amt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TVatAmt = vatAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TCessAmt = cessAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TGAmt = gAmt;
            var netAmt = gAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TSGstAmt = sgstAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TCGstAmt = cgstAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).TIGstAmt = igstAmt;
            ((Models.RcvdMst.RcvdMst)bindingSource.Current).NetAmt = (netAmt);
        }
    }
}
