/*
 * Runs the sale form's pre-save checks in a fixed order. Any failing check shows a message, sets
 * e.Cancel and returns, so later checks and field updates do not run. Once the checks pass, it
 * finishes the bound SaleMst record: final amount, group serial, reference party id, invoice
 * number, currency, branch, Entry and Code. It then commits the binding, records the chosen ids in
 * the Last* fields, numbers the detail rows and builds BillNoStr. CallFooterTotal sums the listed
 * detail-grid columns into the footer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using System.Linq;
using Transaction.Models;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        #region [Event]

        /// <summary>
        /// Handler whose CancelEventArgs lets it stop the save; the first failed rule cancels it
        /// and returns.
        /// </summary>
        private void frmSaleMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // A record whose e-invoice flag is set cannot be saved in edit mode; in add mode this
            // check is skipped.
            if (IsEInvGenrated == true && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Contoso Billing");
                e.Cancel = true;
                return;
            }

            // ToInt32 of an unselected combo gives 0 here, so a missing customer or book stops the
            // save.
            if (Extension.ToInt32(cboAccId.SelectedValue) == 0 || Extension.ToInt32(cboBookId.SelectedValue) == 0)
            {
                MessageBox.Show("Customer or Book Must be enter \n Saving not possible", "Contoso Billing");
                e.Cancel = true;
                return;
            }

            if (Extension.ToInt32(txtInvNo.Text) > 0)
            {
                // Looks for the typed number in SaleMst_EInvDel, adding the series characters to
                // the filter only when typed; any matching row cancels the save.
                using (DataTable dtbl = new DataTable())
                {
                    string strWhereCond = "";
                    if (Extension.ToInt32(txtInvNo.Text) > 0)
                    {
                        strWhereCond = strWhereCond + " And isnull(SaleMst_EInvDel.InvNo, 0) = " + Extension.ToInt32(txtInvNo.Text).ToString() + "";
                    }
                    if (Extension.Tostring(txtInvChr.Text) != "")
                    {
                        strWhereCond = strWhereCond + " And isnull(SaleMst_EInvDel.InvChr, 0) = " + Liabrary.BaseClass.v2c(Extension.Tostring(txtInvChr.Text), "C") + "";
                    }
                    string strSql = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel where 1 = 1 " + strWhereCond + "";
                    Liabrary.BaseClass.FillTable(dtbl, strSql);
                    if (dtbl.Rows.Count > 0)
                    {
                        MessageBox.Show("EInvoice No " + Extension.Tostring(txtInvNo.Text) + Extension.Tostring(txtInvChr.Text) + " is already generated.\nSaving Not possible", "Contoso Billing");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Dates whose year is below 2000, such as unset defaults, are written back as null
            // instead of being saved.
            if (Extension.ToDateTime(((SaleMst)bindingSource.Current).EDate).Year < 2000)
            {
                ((SaleMst)bindingSource.Current).EDate = null;
            }
            if (Extension.ToDateTime(((SaleMst)bindingSource.Current).SDate).Year < 2000)
            {
                ((SaleMst)bindingSource.Current).SDate = null;
            }

            // ApplyGrSrNo comes from the selected book's row; with no selected row it stays empty
            // and is treated like "N" below.
            string strIsGrSrNoYN = "";
            DataRowView cboRowView6 = cboBookId.SelectedItem as DataRowView;
            if (cboRowView6 != null)
            {
                strIsGrSrNoYN = Extension.Tostring(cboRowView6["ApplyGrSrNo"]);
            }

            string strInvChr = "";
            string strInvNo = "";
            string strInvYr = "";
            string strGrSrNo = "";
            if (Extension.Tostring(txtInvChr.Text).Trim() != "")
            {
                strInvChr = Extension.Tostring(txtInvChr.Text).Trim() + "/";
            }
            if (Extension.Tostring(txtInvNo.Text).Trim() != "")
            {
                strInvNo = Extension.Tostring(txtInvNo.Text).Trim() + "/";
            }

            // Takes the last two characters of each year value, so values ending in 23 and 24 give
            // "2324".
            strInvYr = Extension.Right(Extension.Tostring(GlobalVars.sYear), 2) + Extension.Right(Extension.Tostring(GlobalVars.eYear), 2);

            // With series "A", number "15" and year "2324" this gives "A/15/2324"; an empty part
            // also drops its slash.
            strGrSrNo = (strInvChr + strInvNo + strInvYr);

            // If the GrSrNo box is hidden, GrSrNo is left alone. If visible, "N" or blank clears
            // it, and "Y" fills it with the built value when the box is empty or keeps the typed
            // text.
            if (strIsGrSrNoYN == "N" || strIsGrSrNoYN == "")
            {
                if (txtGrSrNo.Visible == true)
                {
                    ((SaleMst)bindingSource.Current).GrSrNo = "";
                }                
            }
            else if (strIsGrSrNoYN == "Y" && txtGrSrNo.Visible == true && txtGrSrNo.Text == "")
            {
                ((SaleMst)bindingSource.Current).GrSrNo = strGrSrNo;
            }
            else if (strIsGrSrNoYN == "Y" && txtGrSrNo.Visible == true && txtGrSrNo.Text != "")                
            {
                ((SaleMst)bindingSource.Current).GrSrNo = txtGrSrNo.Text;
            }

            // Final amount is net plus TCS, kept to 2 decimals or rounded to a whole number when
            // net rounding is on. For example, 1234.567 + 10 gives 1244.57 or 1245.00. Math.Round
            // uses banker's rounding, so an exact .5 goes to the even number.
            if (!lNetAmtRndOff)
            {
                txtFinalAmt.Text = Math.Round(Extension.ToDouble(txtNetAmt.Text) + Extension.ToDouble(txtTCSAmt.Text), 2).ToString("0.00");
                ((SaleMst)bindingSource.Current).FinalAmt = Math.Round(Extension.ToDouble(txtNetAmt.Text) + Extension.ToDouble(txtTCSAmt.Text), 2);
            }
            else
            {
                txtFinalAmt.Text = (Math.Round(Extension.ToDouble(txtNetAmt.Text) + Extension.ToDouble(txtTCSAmt.Text), 0)).ToString("0.00");
                ((SaleMst)bindingSource.Current).FinalAmt = Math.Round(Extension.ToDouble(txtNetAmt.Text) + Extension.ToDouble(txtTCSAmt.Text), 0);
            }

            // The credit check only applies when the customer row has a DrLimit above 0.
            DataRowView cboRowView12 = cboAccId.SelectedItem as DataRowView;
            if (cboRowView12 != null)
            {
                if (Extension.ToDouble(cboRowView12["DrLimit"]) > 0)
                {
                    double dbcurbal = Extension.ToDouble(cboRowView12["CurBal"]);
                    // In add mode the new net amount is added to the current balance. With limit
                    // 50000, balance 48000 and net 3000, the total is 51000, which is over the
                    // limit. In edit mode only the stored balance is compared.
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                    {
                        dbcurbal = dbcurbal + Extension.ToDouble(txtNetAmt.Text);
                    }
                    if (Extension.ToDouble(cboRowView12["DrLimit"]) < dbcurbal)
                    {
                        // Non-admin users are always stopped at the limit; admins may choose to
                        // continue.
                        if (GlobalVars.IsAdminUser == false)
                        {
                            MessageBox.Show("Transaction Limit for " + Extension.Tostring(cboRowView12["AccName"]).Trim() + " is " + Extension.ToDouble(cboRowView12["DrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Contoso Billing");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(cboRowView12["AccName"]).Trim() + " is " + Extension.ToDouble(cboRowView12["DrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }

            if (bindingSource.Current != null)
            {
                // SGST/CGST and IGST cannot both be positive on one invoice; either kind on its
                // own passes.
                if (Extension.ToDouble(((SaleMst)bindingSource.Current).TSGstAmt) > 0 || Extension.ToDouble(((SaleMst)bindingSource.Current).TCGstAmt) > 0)
                {
                    if (Extension.ToDouble(((SaleMst)bindingSource.Current).TIGstAmt) > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Contoso Billing");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Resolves the reference name to a HasteId, creating a HasteMst row when none matches.
            using (DataTable dtbl = new DataTable())
            {
                if (Extension.Tostring(txtRefName.Text).Trim() != "")
                {
                    // The loop only exits through the break, that is, once the lookup in the
                    // current database returns a row. Otherwise it inserts the name and mobile
                    // number, passes the new id to UpdateInCurrent, and runs the lookup again.
                    while (true)
                    {
                        string strQry = "Select isnull(HasteMst.HasteId,0) HasteId from " + GlobalVars.gCurDatabase + ".dbo.HasteMst Where isnull(HasteMst.HasteName,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(txtRefName.Text), "C") + "";
                        Liabrary.BaseClass.FillTable(dtbl, strQry);
                        if (dtbl.Rows.Count > 0)
                        {
                            ((SaleMst)bindingSource.Current).HasteId = Extension.ToInt32(dtbl.Rows[0]["HasteId"]);
                            break;
                        }
                        strQry = "Insert into " + GlobalVars.gComDatabase + ".dbo.HasteMst(HasteName,MobNo) Values(" + Liabrary.BaseClass.v2c(Extension.Tostring(txtRefName.Text).Trim(), "C") + "," + Liabrary.BaseClass.v2c(Extension.Tostring(txtMobNo.Text), "C") + ")";
                        Liabrary.BaseClass.ExecuteSQL(strQry);

                        using (DataTable dtbl1 = new DataTable())
                        {
                            string strQry1 = "Select isnull(HasteId,0) HasteId from " + GlobalVars.gComDatabase + ".dbo.HasteMst Where isnull(HasteName,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(txtRefName.Text).Trim(), "C") + "";
                            Liabrary.BaseClass.FillTable(dtbl1, strQry1);
                            if (dtbl1.Rows.Count > 0)
                            {
                                Liabrary.BaseClass.UpdateInCurrent("HasteMst", "HasteId", Extension.ToInt32(dtbl1.Rows[0]["HasteId"]));
                            }
                        }
                    }
                }
            }

            // Set only when the user asks for a new number after a clash, so the numbering block
            // below also runs in edit mode.
            bool bNewNumber = false;
            if (Extension.ToInt32(txtInvNo.Text) > 0)
            {
                // Matches other records with the same Entry, Code, number and series characters.
                // Excluding this record's own SaleId stops a saved record from clashing with
                // itself when edited.
                string strWhereCond = " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(InvChr,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(txtInvChr.Text).Trim(), "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId).ToString();
                // A blank TaxWise_InvNo counts as "Y", so numbers are kept per tax type unless
                // that setting holds another value.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    strWhereCond = strWhereCond + " And isnull(TaxType,'') = " + Liabrary.BaseClass.v2c(cboTaxType.Text.Trim(), "C") + "";
                }
                if (BookWise_InvNo == "Y")
                {
                    strWhereCond = strWhereCond + " And isnull(BookId,0) = " + cboBookId.SelectedValue + "";
                }
                object findData = Liabrary.BaseClass.FindByPrimKey("SaleMst", "InvNo", Extension.ToInt32(txtInvNo.Text), GlobalVars.gCurDatabase, strWhereCond);
                if (findData != null)
                {
                    // Answering Yes clears the number so the block below assigns a fresh
                    // one; answering No keeps the duplicate number and the save goes on.
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Contoso Billing", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        txtInvNo.Text = "";
                        bNewNumber = true;
                    }
                }
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || bNewNumber)
            {
                // Only new records, or ones whose number was cleared above, get one; the filters
                // match the duplicate check above so both use the same number series.
                if (Extension.ToInt32(txtInvNo.Text) == 0)
                {
                    string strWhereCond = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");
                    if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                    {
                        strWhereCond = strWhereCond + " And isnull(TaxType,'') = " + Liabrary.BaseClass.v2c(cboTaxType.Text.Trim(), "C") + "";
                    }
                    if (BookWise_InvNo == "Y")
                    {
                        strWhereCond = strWhereCond + " And isnull(BookId,0) = " + cboBookId.SelectedValue + "";
                    }

                    // GetMaxNumber receives the same series filters as the duplicate check and
                    // sets the record's InvNo from its result.
                    int nBillNo = Liabrary.BaseClass.GetMaxNumber("SaleMst", "InvNo", strWhereCond);
                    ((SaleMst)bindingSource.Current).InvNo = nBillNo;
                }
            }

            // Currency and branch are copied from the global settings only when they hold a
            // positive id; otherwise the record's values stay.
            if (Extension.ToInt32(GlobalVars.gCurrRateCurrencyId) > 0)
            {
                ((SaleMst)bindingSource.Current).CurrencyId = Extension.ToInt32(GlobalVars.gCurrRateCurrencyId);
            }
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                ((SaleMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            ((SaleMst)bindingSource.Current).Entry = Entry;
            ((SaleMst)bindingSource.Current).Code = Code;
            // Commits pending control edits into the bound SaleMst so the values set above and the
            // reads below see one record.
            bindingSource.EndEdit();

            // LastDate changes only when adding; the other Last* ids are taken from the combos on
            // every save that reaches here.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                LastDate = (DateTime)Extension.ToDateTime(txtInvDt.Text);
            }
            LastBookId = Extension.ToInt32(cboBookId.SelectedValue);
            LastAccId = Extension.ToInt32(cboAccId.SelectedValue);
            LastAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            LastTransportId = Extension.ToInt32(cboTransportId.SelectedValue);
            LastAreaId = Extension.ToInt32(cboAreaId.SelectedValue);

            // Copies the selected driver's mobile number into the driver mobile box.
            DataRowView DriverObj = this.cboDriverId.SelectedItem as DataRowView;
            if (DriverObj != null)
            {
                this.TextDrivMobNo.Text = Extension.Tostring(DriverObj["MobNo"]).Trim();
            }

            #region SrNo.. For Detail Grid

            // Rows without a positive SrNo and the grid's new row are skipped entirely.
            foreach (DataGridViewRow dgvRow in grdPurc.Rows)
            {
                if (!dgvRow.IsNewRow && Extension.ToInt32(dgvRow.Cells[ColSrNo.Name].Value) > 0)
                {
                    // Setting CurrentCell to a hidden column throws in WinForms, so the ItemId
                    // column is used when SrNo is hidden. Moving the current cell selects the row
                    // that the bindingSourceDet.Current reads below act on.
                    if (ColSrNo.Visible)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgvRow.Index];
                    }
                    else
                    {
                        grdPurc.CurrentCell = grdPurc[ColItemId.Name, dgvRow.Index];
                    }
                    // A row with no item has ItemId cleared to null and Rate to 0, and is then not
                    // renumbered.
                    if (Extension.ToInt32(((SaleDet)this.bindingSourceDet.Current).ItemId) == 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).ItemId = null;
                        ((SaleDet)this.bindingSourceDet.Current).Rate = 0;
                    }
                    // Item rows get their 1-based grid position, so rows at indexes 0, 1 and 2
                    // become 1, 2 and 3.
                    if (Extension.ToInt32(((SaleDet)this.bindingSourceDet.Current).ItemId) > 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }

            #endregion SrNo.. For Detail Grid

            #region Bill No str

            // Company symbol for the current company id; it stays empty when no row is found.
            string strCompSymbol = "";
            using (DataTable dtblComp = new DataTable())
            {
                string strQryComp = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId + "";
                Liabrary.BaseClass.FillTable(dtblComp, strQryComp);
                if (dtblComp.Rows.Count > 0)
                {
                    strCompSymbol = Extension.Tostring(dtblComp.Rows[0]["CompSymbol"]).Trim();
                }
            }

            string strBillMonth = "", strBillORlYr = "";
            // "MMM" gives the abbreviated month name of the invoice date, using the current
            // culture.
            strBillMonth = Extension.ToDateTime(txtInvDt.Text).ToString("MMM");
            strBillORlYr = Extension.Tostring(GlobalVars.FyStartDate.Year).Trim() + "-" + Extension.Tostring(GlobalVars.FyEndDate.Year).Trim();

            string strBillNo = "";
            // Numbers shorter than five characters are zero-padded, so 42 becomes "00042"; 123456
            // stays as it is.
            if (Extension.Tostring(((SaleMst)this.bindingSource.Current).InvNo).Trim().Length < 5)
            {
                strBillNo = Extension.Tostring(Extension.ToInt32(((SaleMst)this.bindingSource.Current).InvNo)).PadLeft(5, '0');
            }
            else
            {
                strBillNo = Extension.Tostring(Extension.ToInt32(((SaleMst)this.bindingSource.Current).InvNo)).Trim();
            }

            // With symbol "AB", month "Apr", number 42 and fiscal years 2023 and 2024 this gives
            // "AB/Apr/00042/2023-2024". An empty symbol leaves out its prefix and slash.
            string strBillNoStr = (((strCompSymbol != "") ? strCompSymbol + "/" : "") + strBillMonth + "/" + strBillNo + "/" + strBillORlYr);

            ((SaleMst)this.bindingSource.Current).BillNoStr = strBillNoStr;

            #endregion Bill No str
        }

        /// <summary>
        /// Lists the detail-grid columns (cases, pieces, boxes, amounts, taxes, discounts) whose
        /// footer totals UpdateFooterTotalNew refreshes for grdPurc.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] strFooterTotalColumns = new string[]{ colPCase.Name,ColPcs.Name
                ,                                          ColBox.Name,ColFBox.Name,ColFCase.Name,ColFPcs.Name,colAmt.Name,ColGAmt.Name,ColSGstAmt.Name,ColCGstAmt.Name,ColIGstAmt.Name
                ,                                          ColGstGAmt.Name,ColVatAmt.Name,ColCessAmt.Name,ColDisc1Amt.Name,ColDisc2Amt.Name,ColDiscAmt.Name};
            Liabrary.BaseClass.UpdateFooterTotalNew(grdPurc, strFooterTotalColumns);
        }

        #endregion [Event]
    }
}
