/*
 * Handles the steps after a purchase return is saved, and picks which record the form shows. The
 * save-after handler stamps and persists the master through PurcRtnmstService and relinks its
 * adjustment lines. It then rebuilds the journal by deleting the entry's earlier postings and
 * re-posting the party, tax, round-off, TCS and extra-grid lines, then writes the adjustment bill,
 * an optional print, the account's last-entry date and the rate-app values. The view handler sets
 * nSearchId from a selection dialog, a parameter combo or a Code- and branch-filtered query, then
 * awaits FilterPurcRtnMst and shows the grid read-only. Both handlers share nSearchId, Code, Entry
 * and bindingSource.Current as the return being worked on, while smaller handlers confirm detail
 * deletes, show the selected party's address and balance, and reload item combos before an insert.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// The CancelEventArgs is never set, so nothing here stops the save. Order matters: the
        /// master is created or edited first so PurcRtnId exists before adjustment, journal and
        /// bill rows are written against it.
        /// </summary>
        private void frmPurcRtnMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Called first so PurcRtnmst and its totals reflect the grid as it is now, before they
            // are stamped and stored.
            UpdateValues();
            // ADD mode stamps creator fields and EDIT mode stamps modifier fields, both with the
            // logged-in user id and local time.
            if (this.PurcRtnmst !=null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                PurcRtnmst.CrtBy = GlobalVars.gnUserID;
                PurcRtnmst.CrtDate = DateTime.Now;
            }
            else if (PurcRtnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                PurcRtnmst.MdfBy = GlobalVars.gnUserID;
                PurcRtnmst.MdfDate = DateTime.Now;
            }
            // A non-zero PurcRtnId means the row already exists and is edited. Zero means a new
            // row: Create is expected to fill the id, and nSearchId keeps it so the form can
            // reload the same return later.
            if (PurcRtnmst.PurcRtnId != 0)
            {
                PurcRtnmstService.Edit(PurcRtnmst);
            }
            else
            {
                PurcRtnmstService.Create(PurcRtnmst);
                nSearchId = PurcRtnmst.PurcRtnId.ToInt32();
            }

            // Only adjustment lines with a positive AdjAmt are processed. Each is re-pointed to
            // this return's id, and the linked purchase's trimmed Remarks are written back to
            // PurcMst. Lines with zero amounts are removed further down.
            foreach (Transaction.Models.PurcRtnMst.PurcRtnAdjDet purcRtnAdjDet in PurcRtnmst.PurcRtnAdjDet)
            {
                if (Extension.ToDouble(purcRtnAdjDet.AdjAmt) > 0)
                {
                    int nPurcRtnId = Extension.ToInt32(purcRtnAdjDet.PurcRtnId);
                    int nPurcRtnAdjDetId = Extension.ToInt32(purcRtnAdjDet.PurcRtnAdjDetId);
                    // The key is wrapped in isnull(...,0), so an id that converts to 0 would also
                    // match rows whose PurcRtnAdjDetId is null.
                    string strSQL = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet Set PurcRtnId = " + nPurcRtnId + " Where isnull(PurcRtnAdjDetId,0) = " + nPurcRtnAdjDetId;
                    BaseClass.ExecuteSQL(strSQL);
                    int nPurcId = Extension.ToInt32(purcRtnAdjDet.Purc.PurcId);
                    string sRemarks = Extension.Tostring(purcRtnAdjDet.Purc.Remarks).Trim();
                    string strSQL1 = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst Set Remarks = " + BaseClass.v2c(sRemarks, "C") + " Where isnull(PurcId,0) = " + nPurcId;
                    BaseClass.ExecuteSQL(strSQL1);
                }
            }

            #region Update Journal
            // Removes the journal rows for this PurcRtnId and Entry first, so that saving an
            // edited return replaces its postings rather than adding a second set.
            BaseClass.DeleFromJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, Entry);
            string RefNo1 = "";
            // With SerialNo 12 and SerialChr "A", RefNo1 is "12-A" and Remarks2 becomes
            // "B.No:12-A".
            RefNo1 = Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo).Trim() + "-" + Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim();
            string Remarks2 = "B.No:" + RefNo1;
            int nAccId = Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AccId);
            // In cash mode, the id returned by AddNewAccount for the cash account replaces the
            // party as the posting account, and the chosen party's name is appended to the remark,
            // e.g. "B.No:12-A-" followed by the combo text. Mode is trimmed and upper-cased, so
            // "cash " also matches.
            if (Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Mode).Trim().ToUpper() == "CASH")
            {
                nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                Remarks2 = Remarks2 + "-" + Extension.Tostring(this.cboAccId.Text).Trim();
            }

            // Main posting of FinalAmt, with nAccId in the first account slot and BookId in the
            // second. The lines below reuse this argument pair: putting the book first and the
            // other account second reverses the direction of the entry. The tax and TCS blocks use
            // that reversed order.
            BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), nAccId, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt), this.txtRemarks.Text.Trim(), "", "Transaction.frmPurcRtnMst", Remarks2);

            // TDS is posted only for a positive amount. A non-empty TdsName is appended to the
            // account name, e.g. "TDS RECEIVABLE A/C(X)". This posting pairs the TDS account with
            // the stored AccId rather than nAccId, so in cash mode it still goes against the
            // party. SerialChr is passed as empty.
            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TDSAmt) > 0)
            {
                string sTdsName = "TDS RECEIVABLE A/C";
                if (TdsName != "") { sTdsName = sTdsName + "(" + TdsName + ")"; }
                int nTdsAccId = BaseClass.AddNewAccount(sTdsName, "EXPENSE", "P & L EXPENSE", "");
                BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), "", Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), nTdsAccId, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AccId), Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TDSAmt), "Sr No " + Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo)+", "+Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), "", "Transaction.frmPurcRtnMst",Remarks2);
            }
            // VAT and cess are posted only when lVatAcEffect is set and the amount is positive.
            // Each is skipped if AddNewAccount does not return a positive id.
            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TVatAmt) > 0 && lVatAcEffect == true)
            {
                int nVatAccId = BaseClass.AddNewAccount("VAT RECEIVABLE A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nVatAccId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nVatAccId, Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TVatAmt));
                }
            }

            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCessAmt) > 0 && lVatAcEffect == true)
            {
                int nVatAccId = BaseClass.AddNewAccount("ADDITIONAL VAT RECEIVATBLE A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nVatAccId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nVatAccId, Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCessAmt));
                }
            }

            // The GST blocks also require IsRcm to be "N" after trimming and upper-casing, so any
            // other value, including empty, posts none of them.
            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TSGstAmt) > 0 && lVatAcEffect == true && Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "N")
            {
                int nVatAccId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nVatAccId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nVatAccId, Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TSGstAmt));
                }
            }

            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TSGstAmt) > 0 && lVatAcEffect == true && Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "N")
            {
                int nVatAccId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nVatAccId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nVatAccId, Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCGstAmt));
                }
            }

            // I-GST follows the same rule: a positive TIGstAmt, the VAT-effect flag on, and IsRcm
            // of "N".
            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TIGstAmt) > 0 && lVatAcEffect == true && Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "N")
            {
                int nVatAccId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nVatAccId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nVatAccId, Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TIGstAmt));
                }
            }

            // The round-off amount is what remains of FinalAmt after NetAmt and TCSAmt. For
            // example, FinalAmt 1000, NetAmt 999.60 and TCSAmt 0 give 0.40. FinalAmt 999 against
            // NetAmt 999.40 gives -0.40.
            if (lNetAmtRndOff)
            {
                int nRoAccId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                if (nRoAccId > 0)
                {
                    double Amt = Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FinalAmt) - (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).NetAmt) + Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCSAmt));
                    if (lNetAmtRndOff == true)
                    {
                        // Rounded to two places, then stored in RndOffAmt with its sign before any
                        // Math.Abs, so the master keeps -0.4 in the second example above.
                        Amt = Math.Round(Amt, 2);
                        string strSQLRo = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst set RndOffAmt = " + Amt + " where isnull(PurcRtnId,0) = " + Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId);
                        BaseClass.ExecuteSQL(strSQLRo);
                    }
                    // A positive difference posts book then round-off account. Otherwise the
                    // absolute value is posted with the accounts swapped, so 0.40 appears in the
                    // opposite direction for -0.40.
                    if (Amt > 0)
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nRoAccId, Amt,"","","Transaction.frmPurcRtnMst");
                    }
                    else
                    {
                        Amt = Math.Abs(Amt);
                        BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), nRoAccId, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), Amt, "", "", "Transaction.frmPurcRtnMst");
                    }
                }
            }

            // TCS is posted against a liability account, with the book in the first slot, only
            // when TCSAmt is positive and an account id comes back.
            if (Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCSAmt) > 0)
            {
                int nTCSAccId = BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");
                if (nTCSAccId > 0)
                {
                    BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nTCSAccId, Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCSAmt));
                }
            }

            // Each extra-charge grid row posts only when both its account id and its amount are
            // positive. A "+" sign puts the book first, like the tax lines. Any other sign,
            // including blank, swaps the accounts.
            foreach (DataGridViewRow rAdLs in this.grdAdLs.Rows)
            {
                double Amt = Extension.ToDouble(rAdLs.Cells["ColAmount"].Value);
                int nAccId1 = Extension.ToInt32(rAdLs.Cells["ColAccId"].Value);
                string sSign = Extension.Tostring(rAdLs.Cells["ColSign"].Value).Trim();
                if (nAccId1 > 0 && Amt > 0)
                {
                    if (sSign == "+")
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), nAccId1, Amt);
                    }
                    else
                    {
                        BaseClass.AddToJournal(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, 0, Entry, Code, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), nAccId1, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), Amt);
                    }
                }
            }
            #endregion

            #region Update Adj Bill

            // Records the return as a bill for adjustment against nAccId, which is the cash
            // account in cash mode. It uses PaybleAmt rather than FinalAmt, the type "RCPT", the
            // flag "P" and the upper-cased tax type text.
            BaseClass.AddToAdjBillMst(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId, Entry, Code, "RCPT", Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo), Extension.Tostring(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialChr).Trim(), Extension.ToDateTime(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt), nAccId, Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId), Extension.ToDouble(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PaybleAmt), this.txtRemarks.Text.Trim(), "P", this.cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmPurcRtnMst");
            #endregion

            // This delete has no PurcRtnId condition, so it clears adjustment rows with null or
            // zero AdjAmt for every return in the current database.
            string strSQL2 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet Where isnull(AdjAmt,0) = 0";
            BaseClass.ExecuteSQL(strSQL2);

            // The prompt appears only when lPrintAlert is on, and Yes is the default button.
            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Bluefield Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.CallPrint(sender);
            }
            // LastEntryDt in the company-level account master only moves forward. It is updated
            // only when the stored date is earlier than the form's date, so saving an older return
            // never pulls it back. The account comes from cboAccId, the party, even in cash mode.
            using (DataTable tblAcc = new DataTable())
            {
                int nAccId2 = Extension.ToInt32(this.cboAccId.SelectedValue);
                string strSQL3 = "Select LastEntryDt from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nAccId2;
                BaseClass.FillTable(tblAcc, strSQL3);
                if (tblAcc.Rows.Count > 0 && Extension.ToDateTime(tblAcc.Rows[0]["LastEntryDt"]) < Extension.ToDateTime(this.txtSerialDt.Text))
                {
                    string strSQL4 = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + BaseClass.v2c(Extension.Tostring(this.txtSerialDt.Text), "D") + " Where isnull(AccId,0) = " + nAccId2;
                    BaseClass.ExecuteSQL(strSQL4);
                }
            }
            #region Update Rate App
            // FillRateApp gets the pack, piece and rate columns along with ColRateApp.
            // UpdateRateAppOnField then writes ColRateApp for the grid rows to PurcRtnDet by
            // PurcRtnDetId. FillViewTable runs last so the view reflects what was just saved.
            BaseClass.FillRateApp(this.ColRateApp, this.colPCase, this.ColBox, this.ColPcs, this.ColNetPcs, this.ColFBox, this.ColFCase, this.ColFPcs, this.ColMstRate);
            BaseClass.UpdateRateAppOnField(ColRateApp, this.grdPurc, "PurcRtnDet", "PurcRtnDetId");
            FillViewTable();
            #endregion
        }

        /// <summary>
        /// On Yes with a current detail, the grid's own delete is cancelled, and the row is deleted
        /// through the service and removed from bindingSourceDet instead. On No the delete is
        /// cancelled. On Yes with no current detail, the grid deletes the row itself. Totals are
        /// recalculated only while rows remain, so removing the last row leaves the footer as it
        /// was.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                if (this.bindingSourceDet.Current != null)
                {
                    e.Cancel = true;

                    e.Cancel = true;
                    this.PurcRtnmstService.DeletePurcRtnDet((Transaction.Models.PurcRtnMst.PurcRtnDet)e.Row.DataBoundItem);
                    this.bindingSourceDet.Remove(e.Row.DataBoundItem);

                    if (this.grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
                        return;
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both boxes are cleared first, so an empty or null selection leaves them blank rather
        /// than showing the previous account.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TextAddress.Text = "";
            this.TextCurBal.Text = "";

            DataRowView row = (DataRowView)cboAccId.SelectedItem;

            if (row != null)
            {
                // The address parts are joined with no separator between them.
                this.TextAddress.Text = Extension.Tostring(row["CityName"]) + Extension.Tostring(row["BlockNo"]) + Extension.Tostring(row["Street"]) + Extension.Tostring(row["LandMark"]);
                // For example, CurBal 1234.5 with CurCrDr "Cr " shows "1234.50 Cr".
                this.TextCurBal.Text = Extension.ToDouble(row["CurBal"]).ToString("0.00") + " " + Extension.Tostring(row["CurCrDr"]).Trim();
            }
        }
        /// <summary>
        /// Before a new entry, item combos are reloaded through a fresh UnitOfWork only when
        /// lRefreshAllList is set. The item-code combo is reloaded only while its column is
        /// visible.
        /// </summary>
        private void frmPurcRtnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                Liabrary.UnitOfWork unitOfWork = new Liabrary.UnitOfWork();
                if (ColItemCode.Visible)
                {
                    unitOfWork.FillCombo(null, ColItemCode);
                }
                unitOfWork.FillCombo(null, ColItemId);
            }
        }

        /// <summary>
        /// The record id comes from one of three sources. When invoked with a sender and the
        /// btnView tag is empty, a selection dialog over TblPurcRtnMst supplies it. Otherwise
        /// ParamCombo's third item supplies it. Failing both, a query built from the tag filter
        /// supplies it. If the dialog returns nothing, nSearchId keeps its previous value.
        /// </summary>
        private async void frmPurcRtnMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sWhere = Extension.Tostring(this.bindingNavigator.Items["btnView"].Tag).Trim();
            if (sender != null && sWhere == "")
            {
                Liabrary.frmSelectionList selectionList;
                selectionList = new Liabrary.frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblPurcRtnMst, null, "", null, true);
                selectionList.ShowDialog();
                if (selectionList.Result != null && selectionList.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(selectionList.Result[0]["PurcRtnId"]);
                }
            }
            else if (ParamCombo != null)
            {
                nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
            }
            else
            {
                // A tag filter ending in ")" is reopened so the Code condition goes inside the
                // group. For example, " And (A = 1)" becomes " And (A = 1 And
                // isnull(PurcRtnMst.Code,'') = <code>)".
                if (sWhere != "" && sWhere.Substring(sWhere.Trim().Length - 1) == ")")
                {
                    sWhere = sWhere.Remove(sWhere.Trim().Length - 1);
                    sWhere = sWhere + " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                }
                string strSQL = "";
                string sBranch = "";
                // A branch filter is added only when a positive branch id is set. Otherwise
                // returns from all branches are eligible.
                if (GlobalVars.gnBranchId > 0)
                {
                    sBranch = sBranch + " And isnull(PurcRtnMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId);
                }
                // Rows are ordered by SerialNo, so the lowest matching serial is chosen. If no row
                // matches, nSearchId stays unchanged.
                strSQL = "Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst Where 1 = 1  And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch + sWhere + " Order By isnull(PurcRtnMst.SerialNo,0)";
                using (DataTable dt = new DataTable())
                {
                    BaseClass.FillTable(dt, strSQL);

                    if (dt.Rows.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(dt.Rows[0]["PurcRtnId"]);
                    }
                }
            }

            // After the record loads, focus moves to Edit and the detail grid is shown read-only.
            // The extra-charge grid is set up only when a record is current, while footer totals
            // are recalculated in every case.
            await FilterPurcRtnMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = true;
            this.TextAddress.Enabled = false;
            if (this.bindingSource.Current != null)
            {
                AdLsGridSetup();
            }
            CallFooterTotal();
        }
    }
}
