/*
 * Handles the sale form's after-save, row-delete, before-insert and view events. After a save, it
 * writes the SaleMst record through SalemstService. Then, unless Code is "DRCT", it rebuilds the
 * ledger postings for the sale: the customer entry, one line per positive tax amount, a round-off
 * line, one line per add/less grid row, and the adjusted-bill record. It then offers printing, SMS
 * and WhatsApp, prunes empty detail rows and refreshes the search table. Viewing picks a SaleId
 * into nSearchId, either from a supplied filter or a selection dialog, and FilterSaleMst loads
 * that sale; the save path also sets nSearchId for new records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        #region SearchingMethod

        /// <summary>
        /// Runs after the navigation base saves. It stamps the user, creates or edits the master,
        /// then posts accounts from bindingSource.Current, so the bound record must be the sale
        /// just saved. Because the handler is async, it returns to its caller at the awaited SMS
        /// send, and the steps after that point resume once the send completes.
        /// </summary>
        private async void frmSaleBrcdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // CrtBy is set only in ADD mode and MdfBy only in EDIT mode; any other mode leaves
            // both untouched.
            if (Salemst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Salemst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
            }

            // A SaleId of 0 marks a record not yet stored, so Create is used. The id then on
            // Salemst is copied to nSearchId so a later view reloads this sale. A non-zero id goes
            // through Edit instead.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId.ToInt32();
            }
            #region Accounts //**************************


            // Customer account of the bound record. It is the main ledger account for the sale
            // and, when there is no credit account, also the party on the bill record.
            int nAccId = (bindingSource.Current as SaleMst).AccId.ToInt32();

            // The DRCT code skips every ledger and bill posting below; printing, messaging,
            // cleanup and the search refresh still run. For other codes, the delete call below
            // must come before any AddToJournal, or lines from an earlier save of the same sale
            // would sit beside the new ones.
            if (Code != "DRCT")
            {
                // Delete Journal Table First
                BaseClass.DeleFromJournal((bindingSource.Current as SaleMst).SaleId, Entry);

                // Insert Into Journal table

                int nCrAccId = (bindingSource.Current as SaleMst).CreditAccId.ToInt32();

                // The bill reference joins InvChr and InvNo with a dash, and drops the dash when
                // InvChr is blank. For example, InvChr "A" and InvNo 12 give "A-12", so remarks
                // becomes "B.No:A-12"; an empty InvChr gives just "12".
                string sInvNo = (bindingSource.Current as SaleMst).InvChr.Tostring().Trim();
                sInvNo += sInvNo != "" ? "-" : "";
                sInvNo += (bindingSource.Current as SaleMst).InvNo.ToInt32().Tostring().Trim();
                string remarks = "B.No:" + sInvNo;
                // Only CASH or CARD modes, compared trimmed and upper-cased, append the reference
                // name, giving "B.No:A-12-" followed by the txtRefName text.
                if ((bindingSource.Current as SaleMst).Mode.Tostring().Trim().ToUpper() == "CASH" || (bindingSource.Current as SaleMst).Mode.Tostring().Trim().ToUpper() == "CARD")
                {
                    remarks = remarks + "-" + txtRefName.Text.Trim();
                }

                // Main entry for NetAmt, with the customer account nAccId placed before BookId.
                // The tax and round-off entries below put BookId first and their own account
                // second, so their two account positions are swapped relative to this line.
                BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                 0,
                                                 Entry,
                                                 Code,
                                                 (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                 (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                 (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                 nAccId,
                                                 (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                 (bindingSource.Current as SaleMst).NetAmt.ToDouble(),
                                                 txtRemarks.Text.Trim(),
                                                 "",
                                                 "Transaction.frmSaleBrcdMst",
                                                 remarks, "", new DateTime(), 0,0);
                // Each tax amount (VAT, additional VAT, S-GST, C-GST, I-GST) gets its own line
                // only when it is above 0 and lVatAcEffect is on. A zero or negative amount writes
                // nothing.
                if ((bindingSource.Current as SaleMst).TVatAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    // AddNewAccount is given a ledger name, group and head and yields an account
                    // id. The line is posted only when that id is above 0, so a non-positive id
                    // skips this tax entry without any message.
                    int nAcc = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nAcc > 0)
                    {
                        BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                    0,
                                                    Entry,
                                                    Code,
                                                    (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                    (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                    (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                    (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                    nAcc,
                                                    (bindingSource.Current as SaleMst).TVatAmt.ToDouble(), "", "", 
                                                    "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                    }
                }
                // Same pattern as the VAT block, for TCessAmt under its own ledger name.
                if ((bindingSource.Current as SaleMst).TCessAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int nAcc = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nAcc > 0)
                    {
                        BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                    0,
                                                    Entry,
                                                    Code,
                                                    (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                    (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                    (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                    (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                    nAcc,
                                                    (bindingSource.Current as SaleMst).TCessAmt.ToDouble(), "", "",
                                                    "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                    }
                }
                // S-GST line, built exactly like the VAT line: BookId in the first account
                // position and the tax account in the second.
                if ((bindingSource.Current as SaleMst).TSGstAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int nAcc = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nAcc > 0)
                    {
                        BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                    0,
                                                    Entry,
                                                    Code,
                                                    (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                    (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                    (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                    (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                    nAcc,
                                                    (bindingSource.Current as SaleMst).TSGstAmt.ToDouble(), "", "",
                                                    "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                    }
                }
                // C-GST line, following the same order and the same positive-amount and
                // lVatAcEffect checks.
                if ((bindingSource.Current as SaleMst).TCGstAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int nAcc = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nAcc > 0)
                    {
                        BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                    0,
                                                    Entry,
                                                    Code,
                                                    (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                    (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                    (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                    (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                    nAcc,
                                                    (bindingSource.Current as SaleMst).TCGstAmt.ToDouble(), "", "",
                                                    "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                    }
                }
                // I-GST line, the last of the tax postings; all five blocks run independently, so
                // several can post for one sale.
                if ((bindingSource.Current as SaleMst).TIGstAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int nAcc = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nAcc > 0)
                    {
                        BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                    0,
                                                    Entry,
                                                    Code,
                                                    (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                    (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                    (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                    (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                    nAcc,
                                                    (bindingSource.Current as SaleMst).TIGstAmt.ToDouble(), "", "",
                                                    "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                    }
                }
                // Round-off runs only when lNetAmtRndOff is set and the round-off account id is
                // above 0. The difference between NetAmt and TGAmt is both stored on
                // SaleMst.RndOffAmt and posted to the journal.
                if (lNetAmtRndOff)
                {
                    int nAcc = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nAcc > 0)
                    {
                        // For example, NetAmt 1000.00 and TGAmt 999.63 give 0.37, while NetAmt
                        // 1000.00 and TGAmt 1000.40 give -0.40.
                        var RndOffAmt = (bindingSource.Current as SaleMst).NetAmt.ToDouble() - (bindingSource.Current as SaleMst).TGAmt.ToDouble();
                        // update RndOff Amount
                        if (lNetAmtRndOff)
                        {
                            // Rounded to two places before it is written, so the stored value and
                            // the posted amount are the same number. The update targets this sale
                            // only, by SaleId.
                            RndOffAmt = Math.Round(RndOffAmt, 2);
                            string qry = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + RndOffAmt.ToString() + " where isnull(SaleId,0) = "
                                                   + (bindingSource.Current as SaleMst).SaleId.ToInt32().ToString();
                            BaseClass.ExecuteSQL(qry);
                        }

                        // A positive difference posts with BookId first and the round-off account
                        // second, like the tax lines. A zero or negative one is made positive and
                        // posted with the positions swapped, so -0.40 becomes a 0.40 entry with
                        // the round-off account first. A difference of exactly 0 also takes the
                        // else branch and posts 0.
                        if (RndOffAmt > 0)
                        {
                            BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                        0,
                                                        Entry,
                                                        Code,
                                                        (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                        (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                        (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                        (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                        nAcc,
                                                        RndOffAmt, "", "", "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                        }
                        else
                        {
                            RndOffAmt = Math.Abs(RndOffAmt);
                            BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                        0,
                                                        Entry,
                                                        Code,
                                                        (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                        (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                        (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                        nAcc,
                                                        (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                        RndOffAmt, "", "", "Transaction.frmSaleBrcdMst", "", "", new DateTime(), 0, 0);
                        }
                    }
                }
                // *************************************
                foreach (DataGridViewRow rowDet in grdAdLs.Rows)
                {
                    // Add/less grid rows are read by column name. A row is posted only when both
                    // its account id and its amount are above 0.
                    double nAmt = rowDet.Cells["ColAmount"].Value.ToDouble();
                    int nLsAccId = rowDet.Cells["ColAccId"].Value.ToInt32();
                    string sign = rowDet.Cells["ColSign"].Value.Tostring().Trim();

                    if (nLsAccId > 0 && nAmt > 0)
                    {
                        // "+" rows put BookId in the first account position, like the tax lines.
                        // Any other sign, including blank, puts the row's own account first. These
                        // entries carry no form name or remarks.
                        if (sign == "+")
                        {
                            BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                        0,
                                                        Entry,
                                                        Code,
                                                        (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                        (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                        (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                        (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                        nLsAccId,
                                                        nAmt, "", "", "", "", "", new DateTime(), 0, 0);
                        }
                        else
                        {
                            BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                        0,
                                                        Entry,
                                                        Code,
                                                        (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                        (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                        (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                        nLsAccId,
                                                        (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                        nAmt, "", "", "", "", "", new DateTime(), 0, 0);
                        }
                    }

                }
                #region Insert into AdjBillMst & AdjBillDet
                //********* Insert Into AdjBillMst & AdjBillDet ******************************************* 
                int nItemId = 0;
                // The first sale grid row's item id goes to the bill record only when that row
                // holds an id above 0; otherwise 0 is sent.
                if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    nItemId = grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();
                }
                // Footer totals come from optional text boxes looked up by name among the form's
                // direct controls, and a missing box yields 0. These are the values present before
                // TextTotColPcs is rewritten further down.
                double nTotColPcs = (Controls["TextTotColPcs"] != null ? ((Controls["TextTotColPcs"]) as ZalverioTextBox).Text.ToDouble() : 0);
                double nTotColBox = (Controls["TextTotColBox"] != null ? ((Controls["TextTotColBox"]) as ZalverioTextBox).Text.ToDouble() : 0);
                double nTotColCase = (Controls["TextTotcolPCase"] != null ? ((Controls["TextTotcolPCase"]) as ZalverioTextBox).Text.ToDouble() : 0);

                // Rate and nPcs stay 0 and are passed to AddToAdjBillMst as such.
                double Rate = 0.00;
                double nPcs = 0.00;
                // With a credit account, the bill record is raised against nCrAccId, and a second
                // NetAmt journal line puts nCrAccId first and nAccId second, using the same
                // remarks as the main entry. Without one, the bill is raised against the customer
                // account and no extra line is written.
                if (nCrAccId > 0)
                {
                    BaseClass.AddToAdjBillMst((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                              Entry,
                                              Code,
                                              "RCPT",
                                              (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                              (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                              (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                              nCrAccId,
                                              (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                              (bindingSource.Current as SaleMst).NetAmt.ToDouble(),
                                              txtRemarks.Text.Trim(),
                                              cboStatus.Text.Trim(),
                                              cboTaxType.Text.Trim().ToUpper(),
                                              "",
                                              "Transaction.frmSaleBrcdMst", "", nItemId, nTotColPcs, nTotColBox, nTotColCase, Rate, nPcs, 0, 0, 0, 0, 0);

                    BaseClass.AddToJournal((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                    0,
                                                    Entry,
                                                    Code,
                                                    (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                    (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                    (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                    nCrAccId,
                                                    nAccId,
                                                    (bindingSource.Current as SaleMst).NetAmt.ToDouble(),
                                                    txtRemarks.Text.Trim(),
                                                    "",
                                                    "Transaction.frmSaleBrcdMst",
                                                    remarks, "", new DateTime(), 0, 0);
                }

                else
                {
                    // Same bill record as the branch above, but with nAccId as the party account.
                    BaseClass.AddToAdjBillMst((bindingSource.Current as SaleMst).SaleId.ToInt32(),
                                                             Entry,
                                                             Code,
                                                             "RCPT",
                                                             (bindingSource.Current as SaleMst).InvNo.ToInt32(),
                                                              (bindingSource.Current as SaleMst).InvChr.Tostring().Trim(),
                                                             (bindingSource.Current as SaleMst).InvDt.ToDateTime(),
                                                             nAccId,
                                                             (bindingSource.Current as SaleMst).BookId.ToInt32(),
                                                             (bindingSource.Current as SaleMst).NetAmt.ToDouble(),
                                                             txtRemarks.Text.Trim(),
                                                             cboStatus.Text.Trim(),
                                                             cboTaxType.Text.Trim().ToUpper(),
                                                             "",
                                                             "Transaction.frmSaleBrcdMst", "", nItemId, nTotColPcs, nTotColBox, nTotColCase, Rate, nPcs, 0, 0, 0, 0, 0);
                }
                //********* Insert Into AdjBillMst & AdjBillDet *******************************************
                #endregion
            }

            #endregion //**************************



            // Alert for Print
            if (lPrintAlert)
            {
                // Printing is offered only when lPrintAlert is set, with Yes as the default
                // button.
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Solutions", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);

                    // IsPrint is set to 'Y' only on Yes and only after CallPrint returns; choosing
                    // No leaves the stored flag as it was.
                    string qry = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'Y' Where isnull(SaleId,0) = " + (bindingSource.Current as SaleMst).SaleId.ToInt32().ToString();
                    BaseClass.ExecuteSQL(qry);
                }
            }


            // Shows InvNo from the bound record, converted to a whole number.
            txtInvNo.Text = (bindingSource.Current as SaleMst).InvNo.ToInt32().Tostring();

            // Sums the Pcs cell of every sale grid row. The sum goes through ToInt32, so the
            // footer box receives a whole-number total.
            double TotQ = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColPcs.Name].Value.ToDouble()).ToInt32();

            // Sum Unit for Master
            if (Controls["TextTotColPcs"] != null)
            {
                ((Controls["TextTotColPcs"]) as ZalverioTextBox).Text = TotQ.Tostring();
            }

            // Alert for SMS /  WhatsApp
            string Msg = "";
            // The text comes from GetSMSMsg using the add/edit mode and the two stored templates.
            // The same Msg serves both SMS and WhatsApp, and the company name is appended only
            // when lWhatsAppAlert is set and a text was found.
            Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);

            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }

            if (lWhatsAppAlert && Msg != "")
            {
                Msg = Msg + " From : " + GlobalVars.gcCompName;
            }

            // SMS
            var MobNo = txtMobNo.Text.Tostring().Trim();

            // SMS needs a non-blank mobile number, lSMSAlert, and a Yes answer. Add or Edit, and
            // the matching template, are chosen from the current mode.
            if (MobNo != "" && lSMSAlert)
            {
                if (MessageBox.Show(this, "Send SMS ?", "Contoso Solutions", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Awaiting here hands control back until the send completes; the WhatsApp
                    // step, the cleanup and the refresh run afterwards.
                    await OnlineFunc.SendSMS(Msg, MobNo, "", nAccId, Entry, Code, (bindingSource.Current as SaleMst).SaleId.ToInt32(), (nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit"), (nAddEditMode == BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify), "");
                }
            }

            // WhatsApp
            if (MobNo != null && Msg.Trim() != "")
            {
                // When the WhatsApp license flag is "N", the handler returns at once. This also
                // skips the SaleDet cleanup, the PurcSubDet update and FillViewTable further down.
                if (GlobalVars.IsWhatsAppLicense == "N") { return; }

                // A blank number only shows a notice; the send below requires a non-blank number,
                // so nothing is sent.
                if (MobNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }

                if (lWhatsAppAlert && MobNo != "")
                {
                    if (MessageBox.Show(this, "Send WhatsApp Message ?", "Contoso Solutions", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // A number of exactly 10 characters gets "91" put in front before sending;
                        // any other length is sent as typed.
                        if (MobNo.Length.ToInt32() == 10)
                        {
                            MobNo = "91" + MobNo;
                        }

                        TaxPro.SendWaMsgOnly(MobNo, Msg);
                    }
                }
            }
            #region ***********

            // Removes SaleDet rows whose Rate, Pcs, PCase, Box and Amt are all zero or null. The
            // condition has no SaleId filter, so it applies to every sale in the current database.
            string qry1;
            // Delete Sale Det if No Details
            qry1 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                " Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(PCase,0) = 0 And isnull(Box,0) = 0 And isnull(Amt,0) = 0";
            BaseClass.ExecuteSQL(qry1);

            // Update PurcSubDet if No Sales there
            string qry12 = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet Set SaleDetId = null where " +
                 " isnull(SaleDetId,0) not in ( select isnull(SaleDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.SaleDet )";

            // Clears SaleDetId on PurcSubDet rows whose link matches no SaleDet. It runs after the
            // delete above, so rows freed by that delete are unlinked too.
            BaseClass.ExecuteSQL(qry12);


            #endregion

            // Runs last, after both SQL statements, so the refreshed table reflects this save and
            // the pruned details.
            FillViewTable();  // For AutoSearch
        }
        /// <summary>
        /// Handles a user deleting a sale grid row. On No, the removal is cancelled. On Yes, with a
        /// current detail, the grid's own removal is also cancelled; the detail is instead deleted
        /// through SalemstService and removed from bindingSourceDet.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // With no current detail, e.Cancel is left unset on Yes, so the grid removes the
                // row by itself without the service delete.
                if (bindingSourceDet.Current != null)
                {
                    e.Cancel = true;

                    SalemstService.DeleteSaleDet((e.Row.DataBoundItem as SaleDet));
                    bindingSourceDet.Remove(e.Row.DataBoundItem);

                   // Values and footer totals are recalculated only while rows remain; deleting
                   // the last row leaves the earlier footer values in place.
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
        /// <summary>
        /// Before a new record, reloads the item list for ColItemId when lRefreshAllList is set;
        /// otherwise the existing list stays.
        /// </summary>
        private void frmSaleBrcdMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            // Refresh Combolist
            if (lRefreshAllList)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, ColItemId, null);
            }
        }
        /// <summary>
        /// Chooses which sale to show and loads it. A null sender or a non-blank btnView Tag takes
        /// the direct path, while a button click with a blank Tag opens the selection dialog.
        /// </summary>
        private async void frmSaleBrcdMst_View_Click(object sender, CancelEventArgs e)
        {

            // Cleared before any record is chosen or loaded.
            TextPurcSubDetId.Text = "";

            // Delete UnUsedRecs
            DelUnUsedRecs();

            // The Tag of btnView carries an optional extra WHERE fragment; blank means none.
            string qry = (bindingNavigator.Items["btnView"] as ToolStripButton).Tag.Tostring().Trim();

            if (sender == null || qry != "")
            {
                // For Long Searching Grid
                if (ParamCombo != null)
                {
                    // When ParamCombo is set, its third item holds the SaleId, and the Tag
                    // fragment is not used.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A fragment ending in ")" gets the Code condition inserted before that
                    // closing bracket. For example, " And (InvNo = 5)" becomes " And (InvNo = 5
                    // And isnull(SaleMst.Code,'') = " followed by Code as quoted by v2c, then ")".
                    if (qry != "" && qry.Substring(qry.Trim().Length - 1) == ")")
                    {
                        qry = qry.Remove(qry.Trim().Length - 1);
                        qry = qry + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable tbl = new DataTable())
                    {
                        string sBranch = "";

                        // The branch filter is added only when gnBranchId is above 0.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sBranch = sBranch + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        // Only the first SaleId in InvNo order is kept. If no row matches,
                        // nSearchId keeps its previous value.
                        qry = "Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 "
                                + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch + qry + " Order By isnull(SaleMst.InvNo,0)";
                        BaseClass.FillTable(tbl, qry);
                        if (tbl.Rows.Count > 0)
                        {
                            nSearchId = tbl.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // Manual path: the selection list over TblSaleMst is shown modally. An empty or
                // null result leaves nSearchId unchanged.
                frmSelectionList frm = new frmSelectionList("", this.Name, "", (sender as ToolStripButton).Name, null, '\0', new Point(), null, TblSaleMst, null, "", null, true);
                frm.ShowDialog();
                if (frm.Result != null && frm.Result.Count > 0)
                {
                    nSearchId = frm.Result[0]["SaleId"].ToInt32();
                }
            }
            // FilterSaleMst is awaited, so the chosen sale is bound before focus moves and the
            // grids are set up.
            await FilterSaleMst();
            bindingNavigator.Focus();
            (bindingNavigator.Items["btnEdit"] as ToolStripButton).Select();

            // In view mode, the sale grid stays enabled but read-only.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;

            // The add/less grid is set up and filled only when a record is bound; footer totals
            // are recalculated in either case.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();

                // Grid Add Less
                AdLsTableToGrid();
            }
            CallFooterTotal();
        }
        #endregion

    }
}
