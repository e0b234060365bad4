/*
 * Prepares a purchase order for saving and keeps its totals in step with the detail grid. The
 * save-before handler can block the save over a GST conflict. Otherwise it numbers a new order and
 * builds the reference string from company symbol, month, padded number and financial year. It
 * also renumbers detail rows and stamps currency, branch, Entry and Code onto the current record.
 * The other methods read the grid rows and write totals to the footer, the header fields or the
 * currency amount of the same current PurcOrdMst.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using Liabrary;
using Transaction.Models.PurcOrdMst;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Security.AccessControl;
using System.Net.Mail;
namespace Transaction
{
    public partial class frmPurcOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Setting e.Cancel stops the save; only the GST conflict does that, and every later step
        /// just writes fields of the current record.
        /// </summary>
        private void frmPurcOrdMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // An order may carry SGST/CGST or IGST but not both; SGst 50 with IGst 10 is
                // rejected, SGst 50 with IGst 0 passes.
                if (((PurcOrdMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcOrdMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((PurcOrdMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Contoso Trading");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // A zero or blank order number marks a new order; BaseClass.GetMaxNumber is filtered
            // to rows with the same Entry and Code, so each pair keeps its own sequence.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                string ss1 = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                int OrdNo = BaseClass.GetMaxNumber("PurcOrdMst", "OrdNo", ss1);  // Method For GetMaxNumber
                ((PurcOrdMst)bindingSource.Current).OrdNo = OrdNo;
            }
            string sCompSymbol = "";
            using (DataTable dtCommPara = new DataTable())
            {
                // The symbol comes from CompMst in the common database for the current company and
                // stays empty when no row matches.
                string sqlSelect = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dtCommPara, sqlSelect);
                if (dtCommPara.Rows.Count > 0)
                {
                    sCompSymbol = dtCommPara.Rows[0]["CompSymbol"].Tostring().Trim();
                }
            }

            string OrderMonth = txtOrdDt.Text.ToDateTime().ToString("MMM");
            // The year span follows the April-March financial year, so an order dated March
            // 2024 gets "2023-2024" and one dated April 2024 gets "2024-2025".
            string YearNo = txtOrdDt.Text.ToDateTime().AddMonths(-3).Year.Tostring().Trim() + "-" + txtOrdDt.Text.ToDateTime().AddMonths(-3).AddYears(1).Year.Tostring().Trim();
            string uINVOICENO = "";
            // Numbers under five digits are zero-padded, so 42 becomes "00042"; longer numbers are
            // kept as they are.
            if (((PurcOrdMst)bindingSource.Current).OrdNo.Tostring().Trim().Length < 5)
            {
                uINVOICENO = ((PurcOrdMst)bindingSource.Current).OrdNo.ToInt32().Tostring().PadLeft(5, '0');
            }
            else
            {
                uINVOICENO = ((PurcOrdMst)bindingSource.Current).OrdNo.ToInt32().Tostring().Trim();
            }

            // With symbol "AB", a May 2024 date and number 42 the result is
            // "AB/May/00042/2024-2025"; an empty symbol drops the leading part and its slash.
            string sInvoiceNo = sCompSymbol;
            if (sInvoiceNo != "")
            {
                sInvoiceNo = sInvoiceNo + "/";
            }
            sInvoiceNo = sInvoiceNo + OrderMonth + "/" + uINVOICENO + "/" + YearNo;
            ((PurcOrdMst)bindingSource.Current).PtyRefNo = sInvoiceNo;

            // Making each row current moves bindingSourceDet to its detail record, so SrNo becomes
            // the row index plus one; rows numbered 1,3,4 become 1,2,3, and rows with zero SrNo
            // are skipped but still take up an index.
            foreach (DataGridViewRow r in grdPurc.Rows)
            {
                if (r.IsNewRow == false)
                {
                    if (r.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, r.Index];
                        ((PurcOrdDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }
            // Global currency and branch only override the record when they are positive.
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                ((PurcOrdMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((PurcOrdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            ((PurcOrdMst)bindingSource.Current).Entry = Entry;
            ((PurcOrdMst)bindingSource.Current).Code = Code;
        }

        private void CallFooterTotal()
        {
            string[] strColumnNames = { colPCase.Name, ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, colAmount.Name, ColGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, strColumnNames);
        }

        /// <summary>
        /// TAmt gets the plain amount total, while gross and net both get the GAmt total, so net
        /// equals gross here.
        /// </summary>
        private void UpdateValues()
        {
            double dTotAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmount.Name].Value.ToDouble()).ToDouble();
            double dTGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();
            if (bindingSource.Current != null)
            {
                txtTGAmt.Text = dTGAmt.ToString("0.00");
                txtNetAmt.Text = dTGAmt.ToString("0.00");
                ((PurcOrdMst)bindingSource.Current).TAmt = dTotAmt;
                ((PurcOrdMst)bindingSource.Current).TGAmt = dTGAmt;
                ((PurcOrdMst)bindingSource.Current).NetAmt = dTGAmt;
            }
        }

        /// <summary>
        /// To Calcualte Amount With Currency Rate Based On Total Amount
        /// </summary>
        private void CalcCurrAmt()
        {
            // The total is rounded to a whole number before conversion; 10000.4 at rate 82.5 gives
            // 10000 / 82.5 = 121.21, and a zero total or rate leaves 0.
            double dTotAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmount.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
            double dCurrencyAmt = 0;
            if (dTotAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                dCurrencyAmt = Math.Round(dTotAmt / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The record and text box are written only when the value changes.
            if (((PurcOrdMst)bindingSource.Current).CurrencyAmt.ToDouble() != dCurrencyAmt)
            {
                ((PurcOrdMst)bindingSource.Current).CurrencyAmt = dCurrencyAmt;
                txtCurrencyAmt.Text = dCurrencyAmt.ToDouble().ToString("0.00");
            }
        }
    }
}
