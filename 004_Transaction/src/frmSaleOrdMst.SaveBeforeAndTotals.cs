/*
 * Prepares a sale order header and its detail rows just before they are saved, and keeps the
 * order's totals in step with the grid. The save handler checks the GST mix and deals with a
 * duplicate order number, getting a new number from GetMaxNumber when one is needed. It then
 * renumbers the detail rows, stamps the currency, Entry, Code and branch, and builds the display
 * string OrdNoStr. The remaining methods read the amount columns of grdPurc into the footer, the
 * currency amount and the header totals.
 */
using System.Data;
using System;

using System.Windows.Forms;
using System.Linq;
using Liabrary;
using T=Transaction.Models;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmSaleOrdMst:frmNavigation
    {

		void frmSaleOrdMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (bindingSource.Current !=null)
            {
                // SGST or CGST may not appear together with IGST on one order; such a mix shows a
                // message and sets e.Cancel so the save stops.
                if (((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).TSGstAmt.ToDouble()>0 || ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Meridian Works");
                        e.Cancel = true;
                        return;
                    }
                 }
             }

            

            bool bNewNumber = false;
            if (txtOrdNo.Text.ToInt32()>0)
            {
                // Excluding the current SaleOrdId keeps an order being edited from matching its
                // own row, so only another order with the same Entry, Code, OrdNo and OrdChr
                // counts as a duplicate.
                string qry = " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And isnull(OrdNo,0) = " + txtOrdNo.Text.ToInt32().ToString() + " And isnull(OrdChr,'') = " + txtOrdChr.Text.Tostring().Trim().v2c("C") + " And isnull(SaleOrdId,0) <> " + ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32().ToString();
            
                object objInvId =BaseClass.FindByPrimKey("SaleOrdMst", "OrdNo",txtOrdNo.Text.ToInt32(),GlobalVars.gCurDatabase ,  qry);
		        if (objInvId !=null)
		        {
                    // If the user answers No, the typed number is left as it is and saving goes
                    // on.
                    if (MessageBox.Show(this, "This number alreay Exists. " + '\n' + " Generate New Number ?", "Meridian Works", MessageBoxButtons.YesNo) ==DialogResult.Yes)
                    {
                        txtOrdNo.Text ="";
                        bNewNumber = true;
                    }


                   
		        }
            }

		    // A new number is assigned only when adding or when the user asked for one, and only
		    // while the number is blank or zero, so a number the user typed is kept.
		    if((nAddEditMode==BaseClass.EnumAddEditMode.ADD || bNewNumber) && txtOrdNo.Text.ToInt32()==0)
		    {
                string strCondition = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                // The result of GetMaxNumber, limited to the same Entry and Code, is written
                // straight into OrdNo.
                int nMaxNum = BaseClass.GetMaxNumber("SaleOrdMst", "OrdNo", strCondition);
                ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).OrdNo = nMaxNum;
             }

            // Every real row with a SrNo above zero is renumbered from its grid position; for
            // example, rows at indexes 0, 1 and 2 get 1, 2 and 3.
            foreach(DataGridViewRow row  in grdPurc.Rows)
            {
                if (!row.IsNewRow && row.Cells[ColSrNo.Name].Value.ToInt32()>0)
                {
                    // Setting CurrentCell is what points bindingSourceDet.Current at this row,
                    // which relies on the grid being bound to that source.
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, row.Index];
                    ((T.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index+1;
                }
            }

		    // A set currency id overrides whatever currency the order already had.
		    if(GlobalVars.gCurrRateCurrencyId.ToInt32()>0)
		    {
                ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }

		    ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).Entry = Entry;
            ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).Code = Code;
            
            if(GlobalVars.gnBranchId.ToInt32()>0)
            {
                ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            string strCompSymbol = "";
            using (DataTable dt=new DataTable())
            {
                 // The company symbol is read from CompMst in the common database and becomes the
                 // prefix of the string.
                 string strSql = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase  + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId;
                 BaseClass.FillTable(dt,  strSql );
                 if(dt.Rows.Count>0)
                 {
                    strCompSymbol  = dt.Rows[0]["CompSymbol"].Tostring().Trim();
                 }
            }
            string strMonth = txtOrdDt.Text.ToDateTime().ToString("MMM");
            // This is the order date's year followed by the next year; a date in 2024 gives
            // "2024-2025".
            string strYear = txtOrdDt.Text.ToDateTime().Year.Tostring().Trim() + ("-") + txtOrdDt.Text.ToDateTime().AddYears(1).Year.Tostring().Trim();
            string ord_no = "";

            // Numbers shorter than five digits are padded with zeros, so 42 becomes "00042";
            // longer numbers are kept as they are.
            if(((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).OrdNo.Tostring().Trim().Length <5)
			{
                ord_no = ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).OrdNo.ToInt32().Tostring().PadLeft(5, '0');
			}
            else
			{
                ord_no = ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).OrdNo.ToInt32().Tostring().Trim();
			}

            string strOrdNo=strCompSymbol;
            if (strOrdNo!="")
            {
               strOrdNo =strOrdNo+ "/";
            }
		    // With symbol "AB", a date in March 2024 and OrdNo 42, this gives
		    // "AB/Mar/00042/2024-2025"; an empty symbol drops the leading "AB/". The month name
		    // follows the current culture.
		    strOrdNo = strOrdNo + strMonth + "/" + ord_no + "/" + strYear;
		    ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).OrdNoStr = strOrdNo;

        }


        void CallFooterTotal()
        {
             // Only these quantity columns are summed into the grid footer.
             string[] totCalCol = { colPCase.Name, ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, totCalCol);
        }


        void CalcCurrAmt()
        {
            // The net amount is rounded to a whole number, then divided by the rate and rounded to
            // two decimals; 1000 at rate 82.5 gives 12.12. A rate of zero or less leaves the
            // amount at 0.
            double nNetAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmount.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
            double nCurrAmt = 0;
            if (nNetAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
		    {
                nCurrAmt = Math.Round(nNetAmt / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);

            }
		
		    // The field and the text box are written only when the value has changed.
		    if( ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).CurrencyAmt.ToDouble() !=nCurrAmt)
		    {
			    ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).CurrencyAmt = nCurrAmt;
			    txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
		    }
        }

        void UpdateValues()
        {
            // TAmt comes from the amount column, while both TGAmt and NetAmt take the ColGAmt
            // total.
            double dTotAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmount.Name].Value.ToDouble()).ToDouble();
            double dTGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();
            if (bindingSource.Current != null)
            {
                ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).TAmt = dTotAmt;
                ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).TGAmt = dTGAmt;
                ((T.SaleOrdMst.SaleOrdMst)bindingSource.Current).NetAmt = dTGAmt;
            }
        }
    }
}
