/*
 * Prints, exports and sends the current sale invoice, and validates the header fields of the sale
 * entry form. CallPrint takes each print layout for the clicked control and opens an options
 * dialog. It builds a print table with GetPrintTable and then acts on the dialog's Tag: mail,
 * e-way bill, e-invoice, or Excel printing with PDF and WhatsApp variants. Every handler except
 * the two edit and delete hooks first returns when the navigator's Save or Cancel button is
 * checked. The handlers read and write the header record through bindingSource.Current and detail
 * rows through bindingSourceDet. The edit and delete hooks use FindRelatedData to ask for
 * confirmation or to block changes to invoices that have linked data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        #region Method

        /// <summary>
        /// Works through the layout names returned for the sender. The first empty name, or an
        /// empty or Cancel answer from the dialog, returns from the whole method, so any remaining
        /// layouts are not handled either.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> lst = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);
            foreach (string FName in lst)
            {
                // The layout's settings row supplies the default copy count and printer. Both are
                // taken only when DefCopy is above zero; otherwise the defaults stay at 1 copy and
                // an empty printer name.
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, this.MenuName, FName);
                string PrinterName = "";
                int Copy = 1;
                if (dr != null)
                {
                    if (Extension.ToInt32(dr["DefCopy"]) > 0)
                    {
                        Copy = Extension.ToInt32(dr["DefCopy"]);
                        PrinterName = Extension.Tostring(dr["DefPrinter"]).Trim();
                    }
                }
                string FileName = FName;
                if (FileName == "")
                {
                    return;
                }
                // The dialog opens with this invoice's number as both the from and the to value,
                // together with its series and book, so its starting range is just the current
                // invoice.
                var nInvNo = Extension.ToInt32(((SaleMst)bindingSource.Current).InvNo);
                string cInvChr = Extension.Tostring(((SaleMst)bindingSource.Current).InvChr).Trim();
                var nBookId = Extension.ToInt32(((SaleMst)bindingSource.Current).BookId);
                // Restricts the dialog's account choices to accounts whose type is SALES BOOK.
                string strwhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                frmPrintOption frmOption = new frmPrintOption(sender, nInvNo, nInvNo, cInvChr, cboTaxType.Text.Trim(), Copy, nBookId, strwhere);
                frmOption.ShowDialog();
                if ((Extension.Tostring(frmOption.Tag).Trim() == "") || (Extension.Tostring(frmOption.Tag).Trim() == "Cancel"))
                {
                    return;
                }
                bool lPreview = false;
                if (Extension.Tostring(frmOption.Tag).Trim() == "Preview")
                {
                    lPreview = true;
                }
                // The copy count comes from the dialog, so the user's choice overrides the layout
                // default that was passed in to open it.
                var nCopy = frmOption.nCopy;
                var nStartCopy = frmOption.nFInvNo;
                #region Get DataTable Print
                // The table is built from the range and filters the dialog returns, not from the
                // current record, so one run can cover several invoices. It is built before the
                // Tag is examined and is used by the mail and print branches.
                DataTable dt = GetPrintTable(frmOption.nFInvNo, frmOption.nTInvNo, frmOption.cInvChr, frmOption.cTaxType, frmOption.nAccId, frmOption.BillNoStr, frmOption.nBookId, frmOption.nAgentId, frmOption.nAcGrpId, frmOption.FDate, frmOption.TDate);
                #endregion
                #region eMail
                // Mail hands the table, the layout name and the key column SaleId to the mail
                // status dialog.
                if (Extension.Tostring(frmOption.Tag).Trim() == "Mail")
                {
                    frmeMailStatus frmeStatus = new frmeMailStatus(dt, FileName, "SaleId");
                    frmeStatus.ShowDialog();
                }
                #endregion
                #region eWayBill Generation
                else if (Extension.Tostring(frmOption.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill dialog gets the invoice range and book straight from the
                    // print options. Afterwards Edit is disabled on the navigator.
                    frmeWayBillStatus frmeWayBillStatus = new frmeWayBillStatus(frmOption.nFInvNo, frmOption.nTInvNo, frmOption.cInvChr, frmOption.nBookId, FileName, "SaleId", Code, "");
                    frmeWayBillStatus.ShowDialog();
                    bindingNavigator.Items["btnEdit"].Enabled = false;
                }
                #endregion
                #region eInvoice Generation - Bulk IRN
                else if (Extension.Tostring(frmOption.Tag).Trim() == "eInvoice")
                {
                    frmeInvoiceBillStatus frmeInvoiceBillStatus = new frmeInvoiceBillStatus(frmOption.nFInvNo, frmOption.nTInvNo, frmOption.cInvChr, frmOption.nBookId, FileName, "SaleId", Code, "");
                    frmeInvoiceBillStatus.ShowDialog();
                    // IsEInvGenrated is set only in add mode, while the Edit button is disabled in
                    // every mode.
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                    {
                        IsEInvGenrated = true;
                    }
                    bindingNavigator.Items["btnEdit"].Enabled = false;
                }
                #endregion
                else
                {
                    // Every other Tag (print, preview and the PDF variants) needs at least one
                    // row; an empty table only shows a not-found message.
                    if (dt.Rows.Count > 0)
                    {
                        // The PDF name part is built from the current record's Entry and from the
                        // number and series shown in the text boxes. It is passed as the last
                        // argument of each OpenExcelPrint call.
                        string PDF_BillNoChr = BaseClass.PDF_BillNoChr(Extension.Tostring(((SaleMst)bindingSource.Current).Entry), Extension.Tostring(txtInvNo.Text).Trim(), Extension.Tostring(txtInvChr.Text).Trim());
                        bool lPDF = false; bool lPDFwa = false; bool lPDFsign = false; bool lPDFsignwa = false;
                        string t_mobNo = ""; string c_mobNo = "";
                        // PDF and PDFSign are compared with their exact case, while PDFWA and
                        // PDFSIGNWA are compared after ToUpper. Each recognised Tag sets exactly
                        // one of the four flags.
                        if (Extension.Tostring(frmOption.Tag).Trim() == "PDF")
                        {
                            lPDF = true;
                        }
                        if (Extension.Tostring(frmOption.Tag).Trim() == "PDFSign")
                        {
                            lPDFsign = true;
                        }
                        else if ((Extension.Tostring(frmOption.Tag).Trim().ToUpper() == "PDFWA") || (Extension.Tostring(frmOption.Tag).Trim().ToUpper() == "PDFSIGNWA"))
                        {
                            if (Extension.Tostring(frmOption.Tag).Trim().ToUpper() == "PDFWA")
                            {
                                lPDFwa = true;
                            }
                            else if (Extension.Tostring(frmOption.Tag).Trim().ToUpper() == "PDFSIGNWA")
                            {
                                lPDFsignwa = true;
                            }


                            // The WhatsApp variants need the customer's mobile number from the
                            // selected account row. With no row selected, a message is shown and
                            // the whole method returns without printing.
                            DataRowView rtAcc = (DataRowView)cboAccId.SelectedItem;
                            if (rtAcc != null)
                            {
                                t_mobNo = rtAcc["MobNo"].ToString().Trim();
                            }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }
                            // A number with exactly 10 characters gets 91 put in front, giving 12
                            // characters. A number of any other length is used unchanged.
                            if (Extension.ToInt32(t_mobNo.Length) == 10)
                            {
                                t_mobNo = "91" + t_mobNo;
                            }
                            // The agent gets a copy only when lWhatsAppAlert is on, an agent row
                            // is selected, its mobile is not blank and the user answers Yes (No is
                            // the default button). That copy is an extra OpenExcelPrint call with
                            // the agent's number; the customer call below still runs afterwards.
                            DataRowView rtAcMst = (DataRowView)cboAgentId.SelectedItem;
                            if ((lWhatsAppAlert == true) && (rtAcMst != null))
                            {
                                c_mobNo = rtAcMst["MobNo"].ToString().Trim();
                                if ((lWhatsAppAlert == true) && (c_mobNo != ""))
                                {
                                    if (MessageBox.Show(this, "Send WhatsApp PDF To Agent ?", "Fabrikam Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        if (Extension.ToInt32(c_mobNo.Length) == 10)
                                        {
                                            c_mobNo = "91" + c_mobNo;
                                        }
                                        PrintExcelFile.OpenExcelPrint(dt, FileName, "SaleId", lPreview, nCopy, false, "", PrinterName, true, lPDF, lPDFwa, lPDFsign, lPDFsignwa, c_mobNo, PDF_BillNoChr);
                                    }
                                }
                            }
                        }
                        // For Tags other than the WhatsApp ones, t_mobNo stays empty. For WhatsApp
                        // Tags it carries the customer's number with the 91 prefix where added.
                        PrintExcelFile.OpenExcelPrint(dt, FileName, "SaleId", lPreview, nCopy, false, "", PrinterName, true, lPDF, lPDFwa, lPDFsign, lPDFsignwa, t_mobNo, PDF_BillNoChr);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Fabrikam Billing");
                    }
                }
            }
        }

        #endregion

        #region CallBack Events
        /// <summary>
        /// Hides ColItemGrpId on every edit. If the invoice has related data, the user must
        /// confirm: No cancels the edit, while Yes locks the customer and book combos and returns
        /// without reaching the cash check below.
        /// </summary>
        private void frmSaleMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ColItemGrpId.Visible = false;
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId), "SALEMST", Entry, Code))
                {
                    if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        cboAccId.Enabled = cboBookId.Enabled = false;
                        return;
                    }
                }
            }
            // Reached only when no related data was found. A cash-mode invoice is treated as
            // closed, so it needs its own confirmation before editing.
            if (e.Cancel == false)
            {
                if (bindingSource.Current != null)
                {
                    if (Extension.Tostring(cboMode.Text).Trim().ToUpper() == "CASH")
                    {
                        if (MessageBox.Show(this, "This invoice has been closed. Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only in add mode, and only while cboMode has focus, the status follows the mode: CASH
        /// sets C and any other mode sets P. The value goes to both cboStatus and the bound record,
        /// and nothing is written when it already matches. Edit mode never changes the status.
        /// </summary>
        private void cboCashCredit_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboMode.Focused == true)
            {
                if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD) && (cboMode.Text.Trim().ToUpper() == "CASH") && Extension.Tostring(((SaleMst)bindingSource.Current).Status).Trim().ToUpper() != "C")
                {
                    cboStatus.Text = "C";
                    ((SaleMst)bindingSource.Current).Status = "C";
                    return;
                }
                if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD) && (cboMode.Text.Trim().ToUpper() != "CASH") && Extension.Tostring(((SaleMst)bindingSource.Current).Status).Trim().ToUpper() != "P")
                {
                    cboStatus.Text = "P";
                    ((SaleMst)bindingSource.Current).Status = "P";
                }
            }
        }

        /// <summary>
        /// Rejects an invoice number and series that already exist. The check runs only while the
        /// series box has focus and the number is above zero.
        /// </summary>
        private void txtInvChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            string cInvChr = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();
            if (txtInvChr.Focused == true)
            {
                if (Extension.ToInt32(txtInvNo.Text) > 0)
                {
                    // Matches on Entry, Code, number and series, and leaves out the current SaleId
                    // so the record being edited does not count as its own duplicate.
                    string strWhere = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + Extension.ToInt32(txtInvNo.Text.ToString()) + " And isnull(InvChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId);
                    // A blank TaxWise_InvNo acts like Y, so numbering is then checked per tax
                    // type. When BookWise_InvNo is Y the book also has to match, and no selected
                    // book compares against 0.
                    if ((TaxWise_InvNo == "Y") || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                    {
                        strWhere = strWhere + " And isnull(TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text).Trim(), "C");
                    }
                    if (BookWise_InvNo == "Y")
                    {
                        strWhere = strWhere + " And isnull(BookId,0) = " + (cboBookId.SelectedValue?.ToString() ?? "0");
                    }
                    // Any row found means the number is taken; cancelling the event keeps focus in
                    // the series box.
                    var v = BaseClass.FindByPrimKey("SaleMst", "InvNo", Extension.ToInt32(txtInvNo.Text), GlobalVars.gCurDatabase, strWhere);
                    if (v != null)
                    {
                        MessageBox.Show("This number alreay Exists", "Fabrikam Billing : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }

        }

        #region Remarks
        /// <summary>
        /// Enter or Escape stores the trimmed remarks in the bound record and moves focus to the
        /// navigator's Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {

                ((SaleMst)bindingSource.Current).Remarks = Extension.Tostring(txtRemarks.Text).Trim();
                this.bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }



        #endregion
        #region Account ID
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
        }

        private void cboCreditAccId_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
        }
        #endregion

        #region Function

        /// <summary>
        /// Divides net amount by the currency rate and rounds to 2 decimals with midpoints away
        /// from zero, for example 1000 / 3 gives 333.33. When either value is zero or less the
        /// result is 0. The record and the text box are written only when the value changed.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nCurAmt = 0;
            if ((Extension.ToDouble(txtNetAmt.Text) > 0) && (Extension.ToDouble(txtCurrencyRate.Text) > 0))
            {
                nCurAmt = Math.Round(Extension.ToDouble(txtNetAmt.Text) / Extension.ToDouble(txtCurrencyRate.Text), 2, MidpointRounding.AwayFromZero);
            }
            if (Extension.ToDouble(((SaleMst)bindingSource.Current).CurrencyAmt) != nCurAmt)
            {
                ((SaleMst)bindingSource.Current).CurrencyAmt = nCurAmt;
                txtCurrencyAmt.Text = Extension.ToDouble(nCurAmt).ToString("0.00");
            }
        }

        /// <summary>
        /// Recalculates the currency amount each time the rate is validated.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            CalcCurrAmt();
        }

        #endregion

        #region Area
        /// <summary>
        /// Runs its checks in this order while the customer combo has focus: blacklist, debit
        /// limit, overdue bills, then blank customer. Non-admin users are blocked outright by the
        /// two limit checks; admins may go on by answering Yes, which is the default button.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboAccId.Focused == true)
            {
                DataRowView rtAcc = (DataRowView)cboAccId.SelectedItem;
                if (rtAcc != null && Extension.Tostring(rtAcc["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Fabrikam Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (rtAcc != null)
                {
                    // A DrLimit of 0 means no limit. With a limit of 50000, a balance of 60000
                    // triggers the check, while a balance of exactly 50000 does not.
                    if ((Extension.ToDouble(rtAcc["DrLimit"]) > 0) && (Extension.ToDouble(rtAcc["DrLimit"]) < Extension.ToDouble(rtAcc["CurBal"])))
                    {
                        if (GlobalVars.IsAdminUser == false)
                        {
                            MessageBox.Show("Transaction Limit for " + Extension.Tostring(rtAcc["AccName"]).Trim() + " is " + Extension.ToDouble(rtAcc["DrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Fabrikam Billing");
                            e.Cancel = true;
                            return;
                        }
                        else if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(rtAcc["AccName"]).Trim() + " is " + Extension.ToDouble(rtAcc["DrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Fabrikam Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }

                    // Takes the oldest pending bill for this account that still has a balance and
                    // counts the days from its date to the invoice date. With DrLimitDays at 30, a
                    // gap of 30 days or more triggers the check.
                    if (Extension.ToInt32(rtAcc["DrLimitDays"]) > 0)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            string strsql = " Select DrAcId,Date,Status,BalAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillMst.Status,'') = 'P'  and isnull(AdjBillMst.BalAmt,0) > 0  and DrAcId = " +
                              Extension.ToInt32(cboAccId.SelectedValue) + " order by AdjBillMst.Date Asc";
                            BaseClass.FillTable(dt, strsql);
                            if (dt.Rows.Count > 0)
                            {
                                DateTime Adjdt = Extension.ToDateTime(dt.Rows[0]["Date"]);
                                DateTime Invdt = Extension.ToDateTime(txtInvDt.Text);
                                TimeSpan t = Invdt - Adjdt;
                                if (Extension.ToInt32(rtAcc["DrLimitDays"]) <= t.Days)
                                {
                                    if (GlobalVars.IsAdminUser == false)
                                    {
                                        MessageBox.Show("Outstanding Invoice is more than " + Extension.ToDouble(rtAcc["DrLimitDays"]).ToString() + " Days of " + Extension.Tostring(rtAcc["AccName"]).Trim() + "\nPlease Contact your Administrator.", "Fabrikam Billing");
                                        e.Cancel = true;
                                        return;
                                    }
                                    else if (MessageBox.Show(this, "Outstanding Invoice is more than " + Extension.Tostring(rtAcc["DrLimitDays"]).Trim() + " Days of " + rtAcc["AccName"].ToString().Trim() + "\nDo you want to continue ?", "Fabrikam Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // The blank check comes after the others; when no row is selected, the earlier
                // checks are skipped and only this one can cancel.
                if (Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Fabrikam Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Reloads the customer combo with accounts of type COMMON, PURCHASE, SALES or CASH. The
        /// list is limited to the chosen area when one is selected and covers all areas otherwise.
        /// Its columns include MobNo, BlackList, DrLimit, DrLimitDays, CurBal and AccName, which
        /// the validation and print code read from cboAccId.SelectedItem.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboAreaId.Focused == true)
            {
                int nAreaId = Extension.ToInt32(this.cboAreaId.SelectedValue);
                int nAccId = Extension.ToInt32(this.cboAccId.SelectedValue);
                string sAreaID = "";
                if (nAreaId > 0)
                {
                    sAreaID = " And isnull(AM.AreaId,0) = " + Extension.ToInt32(this.cboAreaId.SelectedValue);
                }
                DataTable dt = new DataTable();
                string sql = @"select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName,
                                    isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category,
                                    isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station,
                                    isnull(AcGrpMst.AcGrpName,'') AcGrpName,AM.AgentId,isnull(AM.DiscPer,0) DiscPer,isnull(AM.DiscPer1,0) DiscPer1,
                                    AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,'') GstNo,isnull(AM.DueDays,0) DueDays,
                                    isnull(AM.NewGstNo,'') NewGstNo, isnull(AM.AcGrpId,0) AcGrpId,
	                                isnull(AM.ApplyTcs,'') ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,
                                    isnull(AM.MobNo,'') MobNo, isnull(AM.IsDnd,'') IsDnd,isnull(AM.TransportId,0) TransportId,
	                                isnull(AM.StationId,0) StationId, isnull(AM.AdharNo,'') AdharNo,AM.PAN as PAN,isnull(AM.AccType,'') AccType,
                                    isnull(AM.DrLimit,0) DrLimit,isnull(AM.DrLimitDays,0) DrLimitDays,
                                    isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, isnull(AM.AccType,'') AccType,
                                    isnull(AM.CategoryType,'') CategoryType, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range
                                     from " + GlobalVars.gCurDatabase + @".dbo.AccMst AM 
                                    left join " + GlobalVars.gCurDatabase + @".dbo.CityMst CM on AM.CityId = CM.CityId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.TransportMst on TransportMst.TransportId = AM.TransportId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.CityMst StationMst on StationMst.CityId = AM.StationId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.StateMst StateMst on StateMst.StateId = AM.StateId
                                    left join " + GlobalVars.gCurDatabase + @".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId
                                    where AM.AccType in ('COMMON','PURCHASE','SALES','CASH')" + sAreaID + " order by AM.AccName";
                BaseClass.FillTable(dt, sql);
                cboAccId.DataSource = dt;
                cboAccId.DisplayMember = "AccName";
                cboAccId.ValueMember = "AccId";
                // The previous account is selected again only when its id was positive and
                // FindString finds the combo's current text in the new list.
                if (nAccId > 0 && cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                {
                    cboAccId.SelectedValue = nAccId;
                }
            }
        }

        #endregion

        /// <summary>
        /// Reads the current sale again from the database. An invoice with a number or series and a
        /// complete e-invoice registration needs confirmation to delete: Yes logs it in
        /// SaleMst_EInvDel and goes on, No cancels.
        /// </summary>
        private void frmSaleMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    var Sale = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,'') = " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId);
                    BaseClass.FillTable(dt, Sale);
                    if (dt.Rows.Count > 0)
                    {
                        int SaleId = Extension.ToInt32(dt.Rows[0]["SaleId"]);
                        string InvChr = Extension.Tostring(dt.Rows[0]["InvChr"]);
                        int InvNo = Extension.ToInt32(dt.Rows[0]["InvNo"]);
                        DateTime InvDt = Extension.ToDateTime(dt.Rows[0]["InvDt"]);
                        string eInvoiceAckNo = Extension.Tostring(dt.Rows[0]["eInvoiceAckNo"]);
                        DateTime eInvoiceAckDt = Extension.ToDateTime(dt.Rows[0]["eInvoiceAckDt"]);
                        string eInvoiceIrn = Extension.Tostring(dt.Rows[0]["eInvoiceIrn"]);
                        if (SaleId > 0)
                        {
                            if ((InvChr != "") || (InvNo > 0))
                            {
                                // All four values must be present, and both dates must fall in a
                                // year after 1911, before the invoice counts as registered.
                                if ((InvDt.Year > 1911) && (eInvoiceAckNo != "") && (eInvoiceAckDt.Year > 1911) && (eInvoiceIrn != ""))
                                {
                                    if (MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.", "Fabrikam Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // The logged values come from the form's text boxes and
                                        // the bound record, not from the row just read.
                                        var seIvnDel = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel( SaleId,InvChr,InvNo,InvDt,eInvoiceAckNo,eInvoiceAckDt,eInvoiceIrn)" +
                                                    "Values(" + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId) + "," + BaseClass.v2c(Extension.Tostring(txtInvChr.Text), "C") + "," + Extension.ToInt32(txtInvNo.Text) + "," + BaseClass.v2c(Extension.Tostring(txtInvDt.Text), "D") +
                                                    "," + BaseClass.v2c(Extension.Tostring(((SaleMst)bindingSource.Current).eInvoiceAckNo), "C") + "," + BaseClass.v2c(Extension.Tostring(Convert.ToString(Extension.ToDateTime(((SaleMst)bindingSource.Current).eInvoiceAckDt))), "D") + "," +
                                                    BaseClass.v2c(Extension.Tostring(((SaleMst)bindingSource.Current).eInvoiceIrn), "C") + ")";
                                        BaseClass.ExecuteSQL(seIvnDel);
                                    }
                                    else
                                    {
                                        // Declining the prompt cancels the delete and skips the
                                        // related-data check and the service cleanup below.
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                // Related data cancels the delete without showing any message. Otherwise
                // DeleteServiceData runs before the delete goes ahead.
                if (BaseClass.FindRelatedData(Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId), "SALEMST", Entry, Code))
                {
                    e.Cancel = true;
                    return;
                }

                if (bindingSource.Current != null)
                {
                    DeleteServiceData();
                }
            }
        }

        /// <summary>
        /// Moves bindingSourceDet to each added row in turn and fills its unbound columns, skipping
        /// the grid's new-row placeholder. The detail position is left on the last row handled.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && (SaleDet)bindingSourceDet.Current != null && !grdPurc.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }

        /// <summary>
        /// Works on bindingSourceDet.Current, not on nIndex, so the caller must set the position to
        /// the matching row first. It runs when Cancel is checked, when the detail is already saved
        /// (SaleDetId above zero), or in add mode.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true || Extension.ToInt32(((SaleDet)bindingSourceDet.Current).SaleDetId) > 0 || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                // Loads the challan link through SalemstService when only its id is set, except in
                // view mode.
                if (((SaleDet)bindingSourceDet.Current).SaleChlnDet == null && Extension.ToInt32(((SaleDet)bindingSourceDet.Current).SaleChlnDetId) > 0 && nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
                {
                    SalemstService.Reference((SaleDet)bindingSourceDet.Current);
                }
                if (((SaleDet)bindingSourceDet.Current).SaleChlnDet != null)
                {
                    grdPurc[ColOrdChl.Name, nIndex].Value = ((SaleDet)bindingSourceDet.Current).SaleChlnDet.SaleChln.ChlNo;
                }
                // When a row has both a challan and an order, the order number is written second
                // and is the one shown.
                if (((SaleDet)bindingSourceDet.Current).SaleOrdDet != null)
                {
                    grdPurc[ColOrdChl.Name, nIndex].Value = Extension.ToInt32(((SaleDet)bindingSourceDet.Current).SaleOrdDet.SaleOrd.OrdNo);
                }
            }
        }

        #endregion
    }

}
