/*
 * Checks the current sale invoice before it is saved, cancelling through e.Cancel when a rule
 * fails and otherwise filling in derived fields on the bound SaleMst record. The checks run in
 * order: book, mode, bank account for card sales, and then the GST split. Between these checks,
 * the payment account and the reference ("haste") id are resolved by database lookups and inserts.
 * The invoice number is then checked for duplicates or generated, pending edits are committed, and
 * serial numbers are written to the detail rows. Last, the BillNoStr text is built from the
 * company symbol, month, padded number and financial year.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Liabrary;
using Transaction.Models.SaleMst;


namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        // ***************************** Form Level Events ***************************

        private void frmSaleBrcdMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A book value that converts to 0 stops the save. Setting e.Cancel and returning at
            // once leaves every later step, such as account creation and numbering, undone.
            if (Extension.ToInt32(cboBookId.SelectedValue) == 0)
            {
                MessageBox.Show("Book is mendatory \n Saving not possible", "Ledgerline Systems");
                cboBookId.Focus();
                e.Cancel = true;
                return;
            }
            // The mode is checked from the combo text, but the mode checks below read the bound
            // record's Mode, so both must agree.
            if (Extension.Tostring(cboMode.Text).Trim() == "")
            {
                MessageBox.Show("Mode is mendatory \n Saving not possible", "Ledgerline Systems");
                cboMode.Focus();
                e.Cancel = true;
                return;
            }
            // Trim and ToUpper let values such as "card " or "Card" match. A card sale needs a
            // bank account value other than 0.
            if (Extension.Tostring(((SaleMst)bindingSource.Current).Mode).Trim().ToUpper() == "CARD")
            {
                // If Card Mode Selected, Account Is Mendatory
                if (Extension.ToInt32(cboAccId.SelectedValue) == 0)
                {
                    MessageBox.Show("Please select Bank Account", "Saving Not Possible");
                    e.Cancel = true;
                    return;
                }
            }

            // A CASH sale always gets the cash account from AddNewAccount. A CREDIT sale with a
            // reference name gets an account named after that name in upper case. Any other mode,
            // or CREDIT with a blank name, keeps the AccId already on the record.
            if (Extension.Tostring(((SaleMst)bindingSource.Current).Mode).Trim().ToUpper() == "CASH")
            {
                ((SaleMst)bindingSource.Current).AccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
            }
            else if (Extension.Tostring(((SaleMst)bindingSource.Current).Mode).Trim().ToUpper() == "CREDIT" && Extension.Tostring(txtRefName.Text).Trim() != "")
            {
                //*** On Credit Selection, Account Must Be Credited ***
                string strAccName = Extension.Tostring(txtRefName.Text).Trim().ToUpper();
                ((SaleMst)bindingSource.Current).AccId = BaseClass.AddNewAccount(strAccName, "SALES", "SUNDRY DEBTORS", "");


            }

            // The single table Dt is reused for every lookup made inside the loop below.
            using (DataTable Dt = new DataTable())
            {
                // *** If Haste Name is there , then add in haste ***
                if (Extension.Tostring(txtRefName.Text).Trim() != "")
                {
                    // Each pass looks the name up first. If nothing is found, it inserts the name
                    // and records the new id, and control then returns to the top for a fresh
                    // lookup. The break on a found row is the only way out of the loop.
                    while (true)
                    {
                        // *** To Check Whether This Haste Already Exists Or Not ***
                        string strSQL = "Select isnull(HasteMst.HasteId,0) HasteId from " + GlobalVars.gCurDatabase + ".dbo.HasteMst Where isnull(HasteMst.HasteName,'') = " + BaseClass.v2c(Extension.Tostring(txtRefName.Text).Trim(), "C");
                        // Only the first returned row is used, so a name stored twice resolves to
                        // whichever row comes first.
                        BaseClass.FillTable(Dt, strSQL);
                        if (Dt.Rows.Count > 0)
                        {
                            ((SaleMst)bindingSource.Current).HasteId = Extension.ToInt32(Dt.Rows[0]["HasteId"]);
                            break;
                        }

                        //*** Add New Haste To Master ***
                        string strSQl1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.HasteMst(HasteName,MobNo) Values(" + BaseClass.v2c(Extension.Tostring(txtRefName.Text).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(txtMobNo.Text), "C") + ")";
                        // The mobile number is stored together with the new name, taken from the
                        // text box untrimmed.
                        BaseClass.ExecuteSQL(strSQl1);

                        // *** To Refresh The NewlyAdded Haste To Upate HasteId  ***
                        using (DataTable Dt1 = new DataTable())
                        {
                            // The new row's id is read back by name, because the insert itself
                            // returns nothing to this code.
                            string strSQl2 = "Select isnull(HasteId,0) HasteId from " + GlobalVars.gComDatabase + ".dbo.HasteMst Where isnull(HasteName,'') = " + BaseClass.v2c(Extension.Tostring(txtRefName.Text).Trim(), "C");
                            BaseClass.FillTable(Dt1, strSQl2);
                            if (Dt1.Rows.Count > 0)
                            {
                                // This step does not set the record's HasteId. That happens on the
                                // next pass of the lookup.
                                BaseClass.UpdateInCurrent("HasteMst", "HasteId", Extension.ToInt32(Dt1.Rows[0]["HasteId"]));
                            }
                        }

                    } // End Of Infinite While Loop

                } // End Of Refname Is Mandetory
            }

            //*** CheckForGst ***
            if (bindingSource.Current != null)
            {
                // SGST/CGST and IGST exclude each other within one invoice. For example, SGST 9
                // plus CGST 9 with IGST 0 passes, IGST 18 alone passes, but SGST 9 with IGST 18
                // cancels the save.
                if (Extension.ToDouble(((SaleMst)bindingSource.Current).TSGstAmt) > 0 || Extension.ToDouble(((SaleMst)bindingSource.Current).TCGstAmt) > 0)
                {
                    if (Extension.ToDouble(((SaleMst)bindingSource.Current).TIGstAmt) > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Ledgerline Systems");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // *** To Check Whether The Current Invoice Number Already Exist Or Not ***
            bool bNewInvNo = false;
            // The duplicate check runs only for a number above 0. A blank or 0 number goes
            // straight to generation below.
            if (Extension.ToInt32(txtInvNo.Text) > 0)
            {
                // The filter excludes the record's own SaleId, so re-saving an edited invoice does
                // not find itself as a duplicate.
                string strW = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(InvChr,'') = " + BaseClass.v2c(Extension.Tostring(txtInvChr.Text).Trim(), "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId).ToString();
                
                // A blank TaxWise_InvNo setting acts like "Y", so numbers are kept separate per
                // tax type unless the setting says otherwise.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    strW += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                // With BookWise_InvNo set to "Y", each book has its own number sequence, and the
                // same number may repeat across books.
                if (BookWise_InvNo == "Y")
                {
                    strW += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }

                // A non-null result is taken as an existing invoice with the same number under the
                // same filters.
                object result = BaseClass.FindByPrimKey("SaleMst", "InvNo", Extension.ToInt32(txtInvNo.Text), GlobalVars.gCurDatabase, strW);

                if (result != null)
                {
                    // If the user answers Yes, the number is cleared and the block below
                    // assigns a fresh one. If the user answers No, the duplicate number is kept
                    // and saving goes on.
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Ledgerline systems", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtInvNo.Text = "";
                        bNewInvNo = true;
                    }
                }
            } // End of If txtInvNo.Text > 0

            // *** If Is Is Add Mode and No Inv Number Found*** 
            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD || bNewInvNo) && Extension.ToInt32(txtInvNo.Text) == 0)
            {
                //*** To Get Max Invoice Number ***
                string strW = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // These filters mirror the duplicate check, so a generated number is taken from
                // the same sequence that was checked. The filter starts with "Where" here because
                // it is passed to GetMaxNumber.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    strW += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    strW += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }
                // The value from GetMaxNumber is written straight into the record as the invoice
                // number. In edit mode this happens only after the user asked for a new number.
                int nBillNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", strW);
                ((SaleMst)bindingSource.Current).InvNo = nBillNo;
            }

            // *** To Save Other Details In The Binding Source and Save The Record ***
            ((SaleMst)bindingSource.Current).Entry = Entry;
            ((SaleMst)bindingSource.Current).Code = Code;

            // *** End Of Edit ***
            bindingSource.EndEdit();

            //***Updating Local Vars***
            LastDate = Extension.ToDateTime(txtInvDt.Text);
            // These values are copied from the controls after EndEdit and kept in form fields.
            LastBookId = Extension.ToInt32(cboBookId.SelectedValue);
            LastAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
            LastMode = Extension.Tostring(cboMode.Text).Trim();
            LastTaxType = Extension.Tostring(cboTaxType.Text).Trim();
            LastDueDays = Extension.ToInt32(txtDueDays.Text);

            // *** To Refresh Grid and Assign Row Numbers***
            foreach (DataGridViewRow Row in grdPurc.Rows)
            {
                // Rows without a positive serial number, and the grid's new-row placeholder, are
                // skipped. Moving CurrentCell to a row is what this loop relies on to make
                // bindingSourceDet.Current refer to that row's record.
                if (!Row.IsNewRow && Extension.ToInt32(Row.Cells[ColSrNo.Name].Value) > 0)
                {
                    // The current cell must be in a visible column, so the item column is used
                    // when the serial column is hidden.
                    if (ColSrNo.Visible == true)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, Row.Index];
                    }
                    else
                    {
                        grdPurc.CurrentCell = grdPurc[ColItemId.Name, Row.Index];
                    }

                    // An item id of 0 is turned into null with a zero rate. Such a row then fails
                    // the check below and keeps its old serial number.
                    if (Extension.ToInt32(((SaleDet)bindingSourceDet.Current).ItemId) == 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ItemId = null;
                        ((SaleDet)bindingSourceDet.Current).Rate = 0.00;
                    }

                    // Serial numbers follow grid position. For example, the row at index 2 gets
                    // SrNo 3.
                    if (Extension.ToInt32(((SaleDet)bindingSourceDet.Current).ItemId) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            } // End of for-each loop                    

            // *** Assign To BillNoStr ***              

            string BillNoStr;

            // ***Company Code ***
            string CompCode = "";
            // If no company row matches, CompCode stays empty and the bill string has no leading
            // symbol.
            using (DataTable dt = new DataTable())
            {
                string strcomp = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dt, strcomp);
                if (dt.Rows.Count > 0)
                {
                    CompCode = Extension.Tostring(dt.Rows[0]["CompSymbol"]).Trim();
                }

            }
            // *** Month Symbol From Selected Month In Invoice Details ***

            string Mth = Extension.ToDateTime(txtInvDt.Text).ToString("MMM");

            // *** Current Financil Year Year ***

            string FYear = Extension.Tostring(GlobalVars.FyStartDate.Year).Trim() + "-" + Extension.Tostring(GlobalVars.FyEndDate.Year).Trim();

            // *** Invoice Number ***

            string InvNo = "";

            // Numbers with fewer than five digits are zero-padded, so 15 becomes "00015". Longer
            // numbers such as 123456 are kept as they are.
            if (Extension.Tostring(((SaleMst)bindingSource.Current).InvNo).Trim().Length < 5)
            {
                InvNo = Extension.Tostring(Extension.ToInt32(((SaleMst)bindingSource.Current).InvNo)).PadLeft(5, '0');
            }
            else
            {
                InvNo = Extension.Tostring(Extension.ToInt32(((SaleMst)bindingSource.Current).InvNo)).Trim();
            }


            // *** Bill No Str  (eg: ST/FEB/00015/2020-2021)  ***

            BillNoStr = CompCode;
            // The slash is added only after a non-empty symbol. Without a symbol, the result reads
            // like "FEB/00015/2020-2021".
            if (BillNoStr != "")
            {
                BillNoStr += "/";
            }
            BillNoStr = BillNoStr + Mth + "/" + InvNo + "/" + FYear;

            // *** Save Is Final Binding ***
            ((SaleMst)bindingSource.Current).BillNoStr = BillNoStr;

            // The branch is set only when the global branch id is positive. Otherwise the record
            // keeps whatever BranchId it already had.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                ((SaleMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
        }
    
    }
}
