/*
 * Handles the sale form's Detail toolbar action and two housekeeping tasks. It asks which summary
 * to show, then either builds a grouped tax query for the current invoice and opens it in a
 * selection list, or opens payment/receipt details. It also removes master rows left without Entry
 * and Code, and releases the form's components on disposal. Every query names the current database
 * and filters on the form's invoice number, invoice character, Entry and Code.
 */
#define TRACE

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using static Liabrary.BaseClass;
using System.Data.OleDb;
using Microsoft.EntityFrameworkCore;
 
namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        private void frmSaleMst_Detail_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The chosen option comes back in the dialog's Tag. Any Tag other than the three
            // handled values, such as when the dialog is closed, leaves the method doing nothing.
            frmMsgBox frmMsgBox = new frmMsgBox("VatSummary", "GstSummary", "PayRec", "");
            frmMsgBox.ShowDialog();
            if (Extension.Tostring(frmMsgBox.Tag).Trim() == "GstSummary")
            {
                string SelectionQry = String.Empty;
                // The Y/N flag is written into the SQL CASE as a literal, so the server chooses
                // gAmt. With inclusive VAT it sums GstGAmt; otherwise it takes Amt minus the three
                // discount columns. For example, Amt 1000 with discounts 50, 20 and 10 gives gAmt
                // 920.
                string LvInclvat = "N";
                if (lInclusiveVat == true)
                {
                    LvInclvat = "Y";
                }
                // Grouping on all three rate columns gives one row per SGST/CGST/IGST rate
                // combination, ordered by the SGST rate.
                SelectionQry = "select " +
                               "isnull(SaleDet.SGstPer,0) SGstPerc," +
                               "isnull(sum(SaleDet.SGstAmt),0) SGstAmt, " +
                               "isnull(SaleDet.CGstPer,0) CGstPerc," +
                               "isnull(sum(SaleDet.CGstAmt),0) CGstAmt, " +
                               "isnull(SaleDet.IGstPer,0) IGstPerc," +
                               "isnull(sum(SaleDet.IGstAmt),0) IGstAmt, " +
                               "case when '" + LvInclvat + "' = 'Y' then isnull(sum(SaleDet.GstGAmt),0) else isnull(sum(SaleDet.Amt),0) - " +
                               " ( isnull(sum(SaleDet.DiscAmt),0) + isnull(sum(SaleDet.Disc1Amt),0) + isnull(sum(SaleDet.Disc2Amt),0)  ) end gAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                               "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                               "where isnull(SaleMst.InvNo,0) = " + (Extension.ToInt32(txtInvNo.Text)).ToString() + " And isnull(SaleMst.InvChr,'') = " + v2c(txtInvChr.Text.ToString(), "C") + " And isnull(SaleMst.Entry,'') = " + v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + v2c(Code, "C") + " " +
                               "Group by isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0) " +
                               "order by isnull(SaleDet.SGstPer,0)";
                // The sender is cast to ToolStripButton to pass its Name, so the cast throws if
                // the event is raised by any other control type.
                frmSelectionList frm = new frmSelectionList(SelectionQry, this.Name, Code, ((System.Windows.Forms.ToolStripButton)sender).Name, null, '\0', new Point(), null, null, null, "", null, true);
                frm.ShowDialog();
            }
            else if (Extension.Tostring(frmMsgBox.Tag).Trim() == "VatSummary")
            {
                string SelectionQry = String.Empty;
                string LvInclvat = "N";
                if (lInclusiveVat == true)
                {
                    LvInclvat = "Y";
                }

                // The VAT summary groups on VatPer alone and reports CessAmt under the AddTax
                // column. In the inclusive case it sums VatGAmt instead of GstGAmt.
                SelectionQry = "select isnull(SaleDet.VatPer,0) VatPerc,isnull(sum(SaleDet.VatAmt),0) VatAmt, isnull(sum(SaleDet.CessAmt),0) AddTax, " +
                               "case when '" + LvInclvat + "' = 'Y' then isnull(sum(SaleDet.VatGAmt),0) else isnull(sum(SaleDet.Amt),0) - " +
                               " ( isnull(sum(SaleDet.DiscAmt),0) + isnull(sum(SaleDet.Disc1Amt),0) + isnull(sum(SaleDet.Disc2Amt),0)  ) end gAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                               "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                               "where isnull(SaleMst.InvNo,0) = " + (Extension.ToInt32(txtInvNo.Text)).ToString() + " And isnull(SaleMst.InvChr,'') = " + v2c(txtInvChr.Text.ToString(), "C") + " And isnull(SaleMst.Entry,'') = " + v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + v2c(Code, "C") + " " +
                               "Group by isnull(SaleDet.VatPer,0) " +
                               "order by isnull(SaleDet.VatPer,0)";
                frmSelectionList frm = new frmSelectionList(SelectionQry, this.Name, Code, ((System.Windows.Forms.ToolStripButton)sender).Name, null, '\0', new Point(), null, null, null, "", null, true);
                frm.ShowDialog();
            }
            else if (Extension.Tostring(frmMsgBox.Tag).Trim() == "PayRec")
            {
                // The invoice character is trimmed here, while both query branches pass the
                // textbox text untrimmed.
                BaseClass.GetPayRecDet(this, (Extension.ToInt32(txtInvNo.Text)), Extension.Tostring(txtInvChr.Text).Trim(), Entry, Code, "RCPT", 0);
            }
        }
        /// <summary>
        /// Collects the SaleIds of SaleMst rows whose Entry and Code are both null or empty, then
        /// deletes each one with its own statement. SaleDet rows are not touched, and an empty
        /// result runs no deletes.
        /// </summary>
        void DelUnUsedRecs()
        {
            using (DataTable dtbl = new DataTable())
            {
                string SelectionQry = "Select isnull(SaleId,0) SaleId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                      "where isnull(Entry,'') = '' And isnull(Code,'') = ''";
                BaseClass.FillTable(dtbl, SelectionQry);

                foreach (DataRow dtRow in dtbl.Rows)
                {
                    string DelQry = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + Extension.ToInt32(dtRow["SaleId"]).ToString() + "";
                    ExecuteSQL(DelQry);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
