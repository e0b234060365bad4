/*
 * Posts a sale return after the form's save and then tidies up around it. The return entity is
 * stamped with its creator or modifier and then created or edited through SaleRtnmstService. Its
 * journal lines are rebuilt from the bound SaleRtnMst: party or cash, TDS, VAT, cess, GST with
 * reverse-charge routing, round-off, TCS and the extra-charge grid rows. An adjustment-bill record
 * is added and zero-amount adjustment rows are deleted. The user may then be offered print, SMS
 * and WhatsApp, the account's last entry date is advanced, and the views are refreshed. The grid
 * handler deletes detail rows through the same service.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;

#endregion USING DIRECTIVES

namespace Transaction
{
    #region CLASS FORM FRMSALERTNMST
    public partial class frmSaleRtnMst : frmNavigation
	{
        #region SAVE CLICK BUTTON
        /// <summary>
        /// Runs after the save and does everything in one fixed order: persist the entity, fix up
        /// adjustment rows, rebuild the journal, write the adjustment bill, then messaging and
        /// refreshes. Most journal values are read from bindingSource.Current, not from SaleRtnmst.
        /// The handler is async void, so the caller does not wait for the awaited SMS send.
        /// </summary>
        private async void frmSaleRtnMst_SaveAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
            // UpdateValues runs before anything is persisted. The grid delete handler below also
            // calls it, together with CallFooterTotal.
            UpdateValues();
            // Creator fields are set only in ADD mode and modifier fields only in EDIT mode, each
            // using the global user id and the local clock.
            if (SaleRtnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
			{
                SaleRtnmst.CrtBy = Extension.ToInt32(Liabrary.GlobalVars.gnUserID);
                SaleRtnmst.CrtDate = DateTime.Now;
			}
            else if (SaleRtnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
			{
                SaleRtnmst.MdfBy = Extension.ToInt32(Liabrary.GlobalVars.gnUserID);
                SaleRtnmst.MdfDate = DateTime.Now;
			}

			// A non-zero SaleRtnId means a stored record, so it is edited. Zero means a new one,
			// and nSearchId takes whatever id Create leaves on the entity.
			if (SaleRtnmst.SaleRtnId != 0)
			{
                SaleRtnmstService.Edit(SaleRtnmst);
			}
			else
			{
                SaleRtnmstService.Create(SaleRtnmst);
                nSearchId = Extension.ToInt32(SaleRtnmst.SaleRtnId);
			}

            // Only adjustment rows with a positive AdjAmt are written back. Each one gets its
            // SaleRtnId set on its own SaleRtnAdjDet row, and the linked sale's trimmed Remarks
            // are copied to SaleMst. Rows with zero are removed further down.
            foreach (SaleRtnAdjDet chld in SaleRtnmst.SaleRtnAdjDet)
            {
                if (Extension.ToDouble(chld.AdjAmt) > 0)
                {
                    int nAdjId = Extension.ToInt32(chld.SaleRtnId);
                    int nId1 = Extension.ToInt32(chld.SaleRtnAdjDetId);
                    string cUpdt1 = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet Set SaleRtnId = " + nAdjId.ToString() + " Where isnull(SaleRtnAdjDetId,0) = " + nId1.ToString(); ;
                    BaseClass.ExecuteSQL(cUpdt1);

                    int nSId = Extension.ToInt32(chld.Sale.SaleId);
                    string cRm = Extension.Tostring(chld.Sale.Remarks).Trim();
                    string cUpdt2 = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst Set Remarks = " + BaseClass.v2c(cRm, "C") + " Where isnull(SaleId,0) = " + nSId.ToString();
                    BaseClass.ExecuteSQL(cUpdt2);
                }
            }

            // The return's journal entries for this Entry are cleared before any AddToJournal call
            // below, so each save posts its set of lines again.
            BaseClass.DeleFromJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), Entry);
            // Bill number is SerialNo and SerialChr joined by a dash. For example, 15 and "A" give
            // "15-A" and the remark "B.No:15-A".
            string cBillNo = Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialNo).Trim() + "-" + Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim();
            string cRemark = "B.No:" + cBillNo;

            // nAccid starts as the party account. It is used for the main journal line, the
            // adjustment bill and the SMS log.
            int nAccid = Extension.ToInt32(((SaleRtnMst)bindingSource.Current).AccId);

            // In CASH mode the posting account becomes the cash account returned by AddNewAccount,
            // and the party name from cboAccId is appended to the remark. For example, "B.No:15-A"
            // becomes "B.No:15-A-" followed by that text.
            if (Extension.Tostring(((SaleRtnMst)bindingSource.Current).Mode).Trim().ToUpper() == "CASH")
            {
                nAccid = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
                cRemark = cRemark + "-" + Extension.Tostring(cboAccId.Text).Trim();
            }

            // Main line: the whole FinalAmt is posted between the book and nAccid, with the form's
            // remarks and the bill remark.
            BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAccid, Extension.ToDouble(((SaleRtnMst)bindingSource.Current).FinalAmt), txtRemarks.Text.Trim(), "", "Transaction.frmSaleRtnMst", cRemark);

            // TDS is posted only when TDSAmt is positive. The counter account is always the party
            // AccId, even in CASH mode.
            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TDSAmt) > 0)
            {
                string cTdsAcName = "TDS PAYABLE A/C";
                // A non-empty TdsName is added in brackets. For example, "X" gives "TDS PAYABLE
                // A/C(X)", which is a separate account per TDS name.
                if (TdsName != "")
                {
                    cTdsAcName = cTdsAcName + "(" + TdsName + ")";
                }
                int nTdsPay = BaseClass.AddNewAccount(cTdsAcName, "EXPENSE", "P & L EXPENSE");
                BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), "", Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((SaleRtnMst)bindingSource.Current).AccId), nTdsPay, Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TDSAmt), "Sr No " + Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialNo) + ", " + Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialNo), "", "Transaction.frmSaleRtnMst", cRemark);
            }

            // VAT and the additional VAT below are posted only when their totals are positive and
            // lVatAcEffect is set. Each is skipped if AddNewAccount returns an id of 0 or less.
            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TVatAmt) > 0 && lVatAcEffect == true)
            {
                int nVat1 = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE");
                if (nVat1 > 0)
                {
                    BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nVat1, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TVatAmt), "", "", "Transaction.frmSaleRtnMst");
                }
            }

            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCessAmt) > 0  && lVatAcEffect == true)
            {
                int nVat1 = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE");
                if (nVat1 > 0)
                {
                    BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), "", Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nVat1, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCessAmt), "", "", "Transaction.frmSaleRtnMst");
                }
            }

            // The RCM liability account is looked up or created on every save, before the GST
            // blocks that may use it.
            int nRcmLiab = BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS");

            // The S-GST, C-GST and I-GST blocks share one pattern. Each picks the plain or the RCM
            // tax account by IsRcm, and optionally rounds the amount. The RCM liability replaces
            // the book as counter account only when IsRcm is "Y" and nRcmLiab is positive.
            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TSGstAmt) > 0 && lVatAcEffect == true)
            {
                int nGst1 = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                if (Extension.Tostring(((SaleRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y")
                {
                    nGst1 = BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                }
                if (nGst1 > 0)
                {
                    double nAmt = Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TSGstAmt);
                    // Math.Round with no mode rounds half to even, so 12.5 becomes 12 and 13.5
                    // becomes 14, while 12.6 becomes 13.
                    if (lVatRoundOff == true)
                    {
                        nAmt = Math.Round(nAmt, 0);
                    }
                    // With IsRcm "Y" but no RCM liability id, the entry still goes to the RCM tax
                    // account, but against the book.
                    if ((Extension.Tostring(((SaleRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y" && nRcmLiab > 0))
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nGst1, nRcmLiab, nAmt, "", cBillNo, "Transaction.frmSaleRtnMst", cRemark);
                    }
                    else
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nGst1, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), Extension.ToDouble(nAmt), "", cBillNo, "Transaction.frmSaleRtnMst", cRemark);
                    }
                }
            }

            // C-GST follows the same account choice, rounding and RCM routing as S-GST above,
            // using TCGstAmt.
            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCGstAmt) > 0  && lVatAcEffect == true)
            {
                int nGst1 = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                if (Extension.Tostring(((SaleRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y")
                {
                    nGst1 = BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                }
                if (nGst1 > 0)
                {
                    double nAmt = Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCGstAmt);
                    if (lVatRoundOff == true)
                    {
                        nAmt = Math.Round(nAmt, 0);
                    }
                    if ((Extension.Tostring(((SaleRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y" && nRcmLiab > 0))
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nGst1, nRcmLiab, nAmt, "", cBillNo, "Transaction.frmSaleRtnMst", cRemark);
                    }
                    else
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nGst1, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAmt, "", cBillNo, "Transaction.frmSaleRtnMst", cRemark);
                    }
                }
            }

            // I-GST follows the same account choice, rounding and RCM routing as S-GST above,
            // using TIGstAmt.
            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TIGstAmt) > 0  && lVatAcEffect == true)
            {
                int nGst1 = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                if (Extension.Tostring(((SaleRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y")
                {
                    nGst1 = BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                }
                if (nGst1 > 0)
                {
                    double nAmt = Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TIGstAmt);
                    if (lVatRoundOff == true)
                    {
                        nAmt = Math.Round(nAmt, 0);
                    }
                    if ((Extension.Tostring(((SaleRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y" && nRcmLiab > 0))
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nGst1, nRcmLiab, nAmt, "", cBillNo, "Transaction.frmSaleRtnMst", cRemark);
                    }
                    else
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nGst1, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), Extension.ToDouble(nAmt), "", cBillNo, "Transaction.frmSaleRtnMst", cRemark);
                    }
                }
            }

            // Round-off is the difference FinalAmt − (NetAmt + TCSAmt), rounded to 2 places and
            // also saved as RndOffAmt on the return.
            if (lNetAmtRndOff == true)
            {
                int nAcinvextra = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE");
                if (nAcinvextra > 0)
                {
                    // Example: FinalAmt 1000, NetAmt 999.60 and TCSAmt 0 give 0.40.
                    double nAmt = Extension.ToDouble(((SaleRtnMst)bindingSource.Current).FinalAmt) - (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).NetAmt) + Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCSAmt));
                    if (lNetAmtRndOff == true)
                    {
                        nAmt = Math.Round(nAmt, 2);
                        string cUpdt = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst set RndOffAmt = " + nAmt.ToString() + " where isnull(SaleRtnId,0) = " + Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId).ToString();
                        BaseClass.ExecuteSQL(cUpdt);
                    }

                    // A positive difference puts the round-off account first and the book second.
                    // A difference of zero or less swaps the two and posts the absolute value. For
                    // example, −0.30 is posted as 0.30 with the book first, and zero posts 0 in
                    // that order.
                    if (nAmt > 0)
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nAcinvextra, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAmt, "", "", "Transaction.frmSaleRtnMst", "");
                    }
                    else
                    {
                        nAmt = Math.Abs(nAmt);
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAcinvextra, nAmt, "", "", "Transaction.frmSaleRtnMst", "");
                    }
                }
            }

            // TCS is posted against the book only when TCSAmt is positive and the receivable
            // account id is positive.
            if (Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCSAmt) > 0)
            {
                int nAcTcs = BaseClass.AddNewAccount("TCS RECEIVABLE A/C", "ASSETS", "SUNDRY DEBTORS FOR OTHERS");
                if (nAcTcs > 0)
                {
                    BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nAcTcs, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), Extension.ToDouble(((SaleRtnMst)bindingSource.Current).TCSAmt), "", "", "Transaction.frmSaleRtnMst");
                }
            }

            // Extra-charge rows are posted only when both the account id and the amount are
            // positive. A "+" sign puts the row's account first. Any other sign, blank included,
            // puts the book first and passes an empty source name.
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                double nAmt = Extension.ToDouble(dr.Cells["ColAmount"].Value);
                int nAccId = Extension.ToInt32(dr.Cells["ColAccId"].Value);
                string cSign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();

                if (nAccId > 0 && nAmt > 0)
                {
                    if (cSign == "+")
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), nAccId, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAmt, "", "", "Transaction.frmSaleRtnMst", "");
                    }
                    else
                    {
                        BaseClass.AddToJournal(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), 0, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAccId, nAmt, "", "", "", "");
                    }
                }
            }

            // The adjustment bill uses nAccid, so in CASH mode it goes to the cash account, with
            // PaybleAmt and the upper-cased tax type.
            BaseClass.AddToAdjBillMst(Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), Entry, Code, "PMNT", Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((SaleRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((SaleRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((SaleRtnMst)bindingSource.Current).BookId), nAccid, Extension.ToDouble(((SaleRtnMst)bindingSource.Current).PaybleAmt), txtRemarks.Text.Trim(), "P", cboTaxType.Text.Trim().ToUpper());

            // This delete has no SaleRtnId condition, so it removes every SaleRtnAdjDet row in the
            // current database whose AdjAmt is zero or null.
            string cDelt = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet Where isnull(AdjAmt,0) = 0";
            BaseClass.ExecuteSQL(cDelt);

            if (lPrintAlert == true)
            {
                // Yes is the default button. Printing happens before any messaging prompt.
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.CallPrint(sender);
                }
            }

            // The SMS and WhatsApp text comes from the add or modify template, chosen by
            // nAddEditMode.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);

            if (lWhatsAppAlert == true && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            // The company-name suffix is added whenever WhatsApp alerts are on. Because the SMS
            // block runs afterwards, the SMS text carries the suffix too in that case.
            if (lWhatsAppAlert == true && Msg != "")
            {
                Msg = Msg + " From : " + GlobalVars.gcCompName;
            }

            // A null selected item skips both the SMS and the WhatsApp blocks.
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            // SMS is offered only for a non-empty message to an account whose IsDnd is not "Y",
            // with SMS alerts on and the user's confirmation. The action is logged as "Add" or
            // "Edit" with the matching template.
            if (drv != null && Msg.Trim() != "" && Extension.Tostring(drv["IsDnd"]).Trim() != "Y")
            {
                string cMobNo = Extension.Tostring(drv["MobNo"]).Trim();
                if (lSMSAlert == true)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, cMobNo, "", nAccid, Entry, Code, Extension.ToInt32(((SaleRtnMst)bindingSource.Current).SaleRtnId), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }
            }

            if (drv != null && Msg.Trim() != "")
            {
                string cMobNo = Extension.Tostring(drv["MobNo"]).Trim();
                // Without the WhatsApp licence the method returns here. That also skips the
                // last-entry-date update, the rate refresh and FillViewTable below.
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                // The missing-number warning shows whether or not WhatsApp alerts are enabled.
                if (cMobNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert == true)
                {
                    if (cMobNo != "")
                    {
                        if (MessageBox.Show(this, "Send WhatsApp Message ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // A ten-digit number gets "91" prepended, giving twelve digits.
                            // Numbers of any other length are sent unchanged.
                            if (Extension.ToInt32(cMobNo.Length) == 10)
                            {
                                cMobNo = "91" + cMobNo;
                            }
                            TaxPro.SendWaMsgOnly(cMobNo, Msg);
                        }
                    }
                }
            }
            #region Update Last Entry Dt

            // The account's LastEntryDt moves forward only. It is rewritten only when a row exists
            // and the stored date is earlier than the form's serial date.
            using (DataTable dtbl = new DataTable())
            {
                int nAccId = Extension.ToInt32(cboAccId.SelectedValue);
                string cSql = "Select LastEntryDt from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nAccId.ToString();
                BaseClass.FillTable(dtbl, cSql);
                if (dtbl.Rows.Count > 0 && Extension.ToDateTime(dtbl.Rows[0]["LastEntryDt"]) < Extension.ToDateTime(txtSerialDt.Text))
                {
                    string cUpd = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + BaseClass.v2c(Extension.Tostring(txtSerialDt.Text), "D") + " Where isnull(AccId,0) = " + nAccId.ToString();
                    BaseClass.ExecuteSQL(cUpd);
                }
            }

            #endregion Update Last Entry Dt

            // The rate lists are refreshed and then written back to SaleRtnDet rows from grdPurc,
            // before the view table is reloaded.
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColMstRate, ColFCase, ColFBox, ColFPcs);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleRtnDet", "SaleRtnDetId");
            FillViewTable();
		}

        #endregion SAVE CLICK BUTTON

        #region GRID EVENTS
        /// <summary>
        /// When the user confirms and a detail row is current, the grid's own delete is cancelled.
        /// The row is then removed through the service and the binding source. When the user
        /// confirms but no row is current, Cancel stays false and the grid removes the row itself
        /// without a service call. Declining cancels the delete.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
		{
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				if (bindingSourceDet.Current != null)
				{
					e.Cancel = true;
					e.Cancel = true;
                    SaleRtnmstService.DeleteSaleRtnDet((SaleRtnDet)e.Row.DataBoundItem);
					bindingSourceDet.Remove(e.Row.DataBoundItem);
					// Totals are recomputed only if rows remain. After deleting the last row, the
					// previous totals stay as they were.
					if (grdPurc.Rows.Count > 0)
					{
                        UpdateValues();
						CallFooterTotal();
					}
				}
			}
			else
			{
				e.Cancel = true;
			}
		}
    #endregion GRID EVENTS

    }
    #endregion CLASS FORM FRMSALERTNMST
}
