/*
 * Saves a purchase record and then rebuilds its accounting side. The handler fills audit fields,
 * creates or edits the record through PurcmstService, and clears earlier journal entries for the
 * purchase. It then posts fresh journal lines for the party or cash account, round-off, TDS, VAT,
 * cess, GST, TCS and each row of the additions and less grid. Next it records an adjustment bill,
 * optionally prompts for barcode printing, and reports the result. Last, it tidies PurcDet, moves
 * the account's last entry date forward and refreshes rate-applicability data and the view, in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handles the after-save event of the navigation form; the CancelEventArgs is never read
        /// or set, so nothing here can cancel the save.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before the audit stamps and the Edit or Create calls below, all of which read
            // Purcmst.
            UpdateValues();

            // Only ADD and EDIT stamp audit fields; ADD sets creator and creation time, EDIT sets
            // modifier and modification time, and any other mode leaves all four untouched.
            if ((Purcmst != null) && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Purcmst.CrtBy = GlobalVars.gnUserID;
                Purcmst.CrtDate = System.DateTime.Now;
            }
            else if ((Purcmst != null) && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Purcmst.MdfBy = GlobalVars.gnUserID;
                Purcmst.MdfDate = System.DateTime.Now;
            }

            // A nonzero PurcId means the record already exists and is edited; zero means it is
            // created.
            if (Purcmst.PurcId != 0)
            {
                PurcmstService.Edit(Purcmst);
            }
            else
            {
                PurcmstService.Create(Purcmst);
                // PurcId is read after Create, so nSearchId takes whatever id the record carries
                // once Create returns.
                nSearchId = Purcmst.PurcId.ToInt32();
            }

            // This runs before every AddToJournal call below, and all of those postings use the
            // same PurcId and Entry. From here on, every value is read from bindingSource.Current
            // cast to the PurcMst model rather than from Purcmst; a null Current would throw at
            // the first member access.
            BaseClass.DeleFromJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, Entry);

            int lAccId = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AccId.ToInt32();
            int lCreditAccId = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).CreditAccId.ToInt32();
            string lBillNo = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvNo.Tostring().Trim();

            // Builds the reference text used by several postings. With SerialNo 15 and InvNo "A12"
            // it becomes "S.No:15 B.No:A12"; with an empty InvNo it stays "S.No:15".
            string lrefNo = "S.No:" + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.Tostring().Trim();

            if (lBillNo != "")
            {
                lrefNo = lrefNo + " B.No:" + lBillNo;
            }

            // Mode is compared after trimming and upper-casing, so "cash " and "Cash" both match.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                // In cash mode the party account is replaced by the id returned for "CASH A/C",
                // and the displayed party name is appended to the reference. For example, "S.No:15
                // B.No:A12" becomes "S.No:15 B.No:A12-PARTY".
                lAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");

                lrefNo = lrefNo + "-" + cboAccId.Text.Tostring().Trim();
            }

            // FinalAmt is the amount of the main posting. In the call below, BookId takes the
            // first account slot and lAccId takes the second.
            double lPaybleAmt = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FinalAmt.ToDouble();

            BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                lAccId, lPaybleAmt, txtRemarks.Text.Trim(), lBillNo, "Transaction.frmPurcMst", lrefNo, "");

            double lRndOff = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).RndOff.ToDouble();

            // A zero RndOff posts nothing. The sign decides which of the two account slots the
            // round-off account fills, and the amount is always passed as a positive value.
            if (lRndOff != 0)
            {
                int lDiscAcId = BaseClass.AddNewAccount("ROUND OFF", "INCOME", "P & L INCOME", "");

                if (lDiscAcId > 0 && lRndOff > 0)
                {
                    // When the round-off is positive, the round-off account goes in the first slot
                    // and BookId in the second.
                    BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), lDiscAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).RndOff.ToDouble(), "", lBillNo, "Transaction.frmPurcMst", "", "");
                }
                else if (lDiscAcId > 0 && lRndOff < 0)
                {
                    // When the round-off is negative, the slots are swapped and Math.Abs turns,
                    // for example, -0.30 into 0.30.
                    BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), lDiscAcId,
                        Math.Abs(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).RndOff.ToDouble()), "", lBillNo, "Transaction.frmPurcMst",
                        "", "");
                }
            }

            // This is a second round-off, separate from RndOff. It is derived as FinalAmt minus
            // NetAmt plus TCSAmt, stored back on the row and posted with SerialDt instead of
            // InvDt.
            if (lNetAmtRndOff == true)
            {
                int lRndAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                if (lRndAcId > 0)
                {
                    // For example, with FinalAmt 1000, NetAmt 990.40 and TCSAmt 9.20, the result
                    // is 1000 - 999.60 = 0.40.
                    double dRndOffAmt = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FinalAmt.ToDouble() - (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt.ToDouble() + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt.ToDouble());

                    if (lNetAmtRndOff == true)
                    {
                        // Math.Round here uses the default to-even rule at two decimals, so 0.125
                        // becomes 0.12.
                        dRndOffAmt = Math.Round(dRndOffAmt, 2);

                        // Writes the rounded difference into RndOffAmt of the PurcMst row whose
                        // PurcId matches the current record.
                        string strSQl1 = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set RndOffAmt = " + dRndOffAmt.ToString() + " where isnull(PurcId,0) = " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                        BaseClass.ExecuteSQL(strSQl1);
                    }

                    // A positive difference puts the round-off account first and BookId second.
                    // Zero or a negative difference takes the else branch, which swaps the slots;
                    // a zero difference is still posted, with amount 0.
                    if (dRndOffAmt > 0)
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lRndAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                            dRndOffAmt, "", "", "Transaction.frmPurcMst",
                            "", "");
                    }
                    else
                    {
                        // Makes the amount positive, because direction is carried by slot order
                        // and not by sign.
                        dRndOffAmt = Math.Abs(dRndOffAmt);

                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), lRndAcId,
                            dRndOffAmt, "", "", "Transaction.frmPurcMst",
                            "", "");
                    }
                }

            }
            

            // TDS posts only for a positive amount. The account name gets TdsName in brackets when
            // TdsName is set, so a TdsName of "X" gives "TDS PAYABLE A/C(X)".
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TDSAmt.ToDouble() > 0)
            {
                string lTds = "TDS PAYABLE A/C";

                if (TdsName != "")
                {
                    lTds = lTds + "(" + TdsName + ")";
                }

                int lTdsAcId = BaseClass.AddNewAccount(lTds, "EXPENSE", "P & L EXPENSE", "");

                // The supplier AccId goes in the first slot and the TDS account in the second. The
                // narration reads like "Sr No 15, A12". SerialChr is passed untrimmed here, and
                // the source form is tagged as frmGenPurcMst rather than frmPurcMst.
                BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring(),
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AccId.ToInt32(), lTdsAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TDSAmt.ToDouble(), "Sr No " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.Tostring() + ", " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvNo.Tostring(), "", "Transaction.frmGenPurcMst",
                    lrefNo, "");
            }

            // VAT posts only when the amount is positive and lVatAcEffect is set. It is posted
            // against BookId with InvDt.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TVatAmt.ToDouble() > 0 && lVatAcEffect == true)
            {

                int lVatAcId = BaseClass.AddNewAccount("VAT RECEIVABLE A/C", "EXPENSE", "P & L EXPENSE", "");
                if (lVatAcId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), lVatAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TVatAmt.ToDouble(), "", lBillNo, "Transaction.frmPurcMst",
                        "", "");
                }
            }

            // Cess follows the same rules as VAT: a positive amount and lVatAcEffect set, a
            // separate account, and BookId in the second slot.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCessAmt.ToDouble() > 0 && lVatAcEffect == true)
            {

                int lVatAcId = BaseClass.AddNewAccount("ADDITIONAL VAT RECEIVATBLE A/C", "EXPENSE", "P & L EXPENSE", "");
                if (lVatAcId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), lVatAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCessAmt.ToDouble(), "", lBillNo, "Transaction.frmPurcMst",
                        "", "");
                }
            }
            // The RCM account id is looked up once, before the three GST blocks that share it. The
            // lookup runs on every save, even when no GST amount is posted.
            int lRcmCrId = BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");

            // The S-GST, C-GST and I-GST blocks below follow the same pattern. Each posts only for
            // a positive amount with lVatAcEffect set, and switches to the RCM variant of its
            // account when IsRcm is "Y" after trimming and upper-casing.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect == true)
            {
                int lVatAcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");

                // For RCM, a second AddNewAccount call replaces the id from the first call, so the
                // plain S-GST account is looked up even when it is not used.
                if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    lVatAcId = BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                }

                if (lVatAcId > 0)
                {
                    double VatAmt = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TSGstAmt.ToDouble();

                    // With lVatRoundOff, the tax is rounded to a whole unit using the to-even
                    // rule, so 44.5 becomes 44 and 45.5 becomes 46.
                    if (lVatRoundOff == true)
                    {
                        VatAmt = Math.Round(VatAmt, 0);
                    }

                    // For RCM with a valid RCM account, the tax is posted against the RCM account
                    // instead of BookId. If the RCM account id is not positive, the else branch
                    // posts the RCM tax account against BookId.
                    if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y" && lRcmCrId > 0)
                    {

                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lVatAcId, lRcmCrId, VatAmt, "", lBillNo, "Transaction.frmPurcMst",
                        lrefNo, "");
                    }
                    else
                    {

                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lVatAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), VatAmt, "", lBillNo, "Transaction.frmPurcMst",
                        lrefNo, "");
                    }
                }
            }

            // C-GST follows the same rules as S-GST: RCM account swap, optional whole-unit
            // rounding, and the RCM account or BookId as the second slot.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect == true)
            {
                int lVatAcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");

                // The RCM account replaces the plain C-GST account only after the plain one has
                // already been looked up.
                if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    lVatAcId = BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                }

                if (lVatAcId > 0)
                {
                    double VatAmt = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCGstAmt.ToDouble();

                    if (lVatRoundOff == true)
                    {
                        VatAmt = Math.Round(VatAmt, 0);
                    }

                    // Same condition as for S-GST: RCM posting needs both IsRcm "Y" and a positive
                    // RCM account id.
                    if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y" && lRcmCrId > 0)
                    {

                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lVatAcId, lRcmCrId, VatAmt, "", lBillNo, "Transaction.frmPurcMst",
                        lrefNo, "");
                    }
                    else
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lVatAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), VatAmt, "", lBillNo, "Transaction.frmPurcMst",
                        lrefNo, "");
                    }
                }
            }

            // I-GST follows the same rules as the other two GST blocks.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect == true)
            {
                int lVatAcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");

                if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    lVatAcId = BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                }

                if (lVatAcId > 0)
                {
                    double VatAmt = ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TIGstAmt.ToDouble();

                    if (lVatRoundOff == true)
                    {
                        VatAmt = Math.Round(VatAmt, 0);
                    }

                    // Same condition as for S-GST and C-GST before the tax is paired with the RCM
                    // account.
                    if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y" && lRcmCrId > 0)
                    {

                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lVatAcId, lRcmCrId, VatAmt, "", lBillNo, "Transaction.frmPurcMst",
                        lrefNo, "");
                    }
                    else
                    {

                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt.ToDateTime(), lVatAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                        VatAmt, "", lBillNo, "Transaction.frmPurcMst",
                        lrefNo, "");
                    }
                }

            }
            // TCS is not gated by lVatAcEffect. It posts whenever the amount is positive, with no
            // narration, bill number or reference.
            if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt.ToDouble() > 0)
            {

                int lVatAcId = BaseClass.AddNewAccount("TCS RECEIVABLE A/C", "ASSETS", "SUNDRY DEBTORS FOR OTHERS", "");
                if (lVatAcId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), lVatAcId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmPurcMst",
                        "", "");
                }
            }

            // Each row of the additions and less grid posts on its own. Rows are skipped unless
            // both the account id and the amount are positive.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                double lAmt = row.Cells["ColAmount"].Value.ToDouble();
                int lAdLsAccId = row.Cells["ColAccId"].Value.ToInt32();
                string lSign = row.Cells["ColSign"].Value.Tostring().Trim();

                if (lAdLsAccId > 0 && lAmt > 0)
                {
                    // Only a sign of exactly "+" puts the row's account first and BookId second.
                    // Any other sign, including blank, swaps the slots.
                    if (lSign == "+")
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), lAdLsAccId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), lAmt,
                        "", lBillNo, "Transaction.frmPurcMst",
                        "", "");
                    }
                    else
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), lAdLsAccId, lAmt,
                        "", lBillNo, "Transaction.frmPurcMst",
                        "", "");
                    }

                }
            }

            int lItemId = 0;

            // Only the item on the first purchase-grid row is passed on; it stays 0 when the grid
            // is empty or that row has no positive item id.
            if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
            {
                lItemId = grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();
            }

            // The totals come from text boxes looked up by name among the form's direct child
            // controls. A name that is not found returns null, and the total then falls back to 0.
            double ltotPcs = Controls["TextTotColPcs"] != null ? ((ZalverioTextBox)Controls["TextTotColPcs"]).Text.ToDouble() : 0;
            double ltotBox = Controls["TextTotColBox"] != null ? ((ZalverioTextBox)Controls["TextTotColBox"]).Text.ToDouble() : 0;
            double ltotCase = Controls["TextTotcolPCase"] != null ? ((ZalverioTextBox)Controls["TextTotcolPCase"]).Text.ToDouble() : 0;

            // The net pieces and total amount passed to the adjustment bill stay 0; they are not
            // computed.
            double ltotnetPcs = 0;

            double ltotTAmt = 0;

            // With a separate credit account, the adjustment bill is raised against that account
            // using PaybleAmt. An extra posting then moves FinalAmt with lAccId in the first slot
            // and the credit account in the second.
            if (lCreditAccId > 0)
            {
                BaseClass.AddToAdjBillMst(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, Entry, Code, "PMNT", ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), lCreditAccId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PaybleAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), lBillNo, "Transaction.frmPurcMst", "", lItemId, ltotPcs, ltotBox, ltotCase, ltotnetPcs, ltotTAmt, 0, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TAmt.ToDouble(), 0, 0, 0);

                BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), lAccId, lCreditAccId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), lBillNo, "Transaction.frmPurcMst",
                lrefNo, "");
            }
            else
            {

                // Without a credit account, the adjustment bill goes against lAccId. In cash mode
                // lAccId is the cash account chosen above.
                BaseClass.AddToAdjBillMst(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, Entry, Code, "PMNT", ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId.ToInt32(), lAccId, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PaybleAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), lBillNo, "Transaction.frmPurcMst", "", lItemId, ltotPcs, ltotBox, ltotCase, ltotnetPcs, ltotTAmt, 0, ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TAmt.ToDouble(), 0, 0, 0);

            }

            // The barcode prompt appears before the success message. Answering No skips printing,
            // and the rest of the method runs either way.
            if (lBrcdPrintAlert == true)
            {
                if (MessageBox.Show(this, "Barcode print for this transaction detail ?", "Contoso Trading", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                }
            }


            // The message says "Inserted" unless the mode is EDIT, and in both cases it shows the
            // serial number.
            string strmsg = "Inserted Successfully.\nSerial Number is " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32().ToString();

            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                strmsg = "Updated Successfully.\nSerial Number is " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo.ToInt32().ToString();
            }

            MessageBox.Show(strmsg);


            // Deletes every PurcDet row in the current database where rate, pieces, cases, boxes
            // and amount are all zero or null. The delete is not limited to this purchase's lines.
            string strSQl = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet  Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(PCase,0) = 0 And isnull(Box,0) = 0 And isnull(Amt,0) = 0";

            BaseClass.ExecuteSQL(strSQl);


            // Reads LastEntryDt of the account selected in cboAccId from the company database. It
            // moves the date forward only, and only when a row exists and the stored date is
            // earlier than the serial date.
            using (DataTable dt = new DataTable())
            {
                int lAccIdn = cboAccId.SelectedValue.ToInt32();
                string strSQ2 = "Select LastEntryDt from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + lAccIdn.ToString();

                BaseClass.FillTable(dt, strSQ2);

                if (dt.Rows.Count > 0 && dt.Rows[0]["LastEntryDt"].ToDateTime() < txtSerialDt.Text.ToDateTime())
                {
                    // The date goes through v2c with "D", and the result is concatenated straight
                    // into the update statement.
                    string strSQl3 = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + " Where isnull(AccId,0) = " + lAccIdn.ToString();
                    BaseClass.ExecuteSQL(strSQl3);
                }
            }



            // Recomputes rate-applicability values from the quantity and rate columns, then writes
            // them to PurcDet by PurcDetId. This runs after the zero-row delete above.
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFCase, ColFPcs, ColFBox, ColMstRate);

            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "PurcDet", "PurcDetId");

            // Refreshes the view last, so it reflects the record, the journal and the PurcDet
            // changes made above.
            FillViewTable();
        }

    }
}
