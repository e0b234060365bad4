/*
 * Finishes saving a sale by stamping the creator or modifier and persisting the SaleMst record
 * through SalemstService. Unless Code is "DRCT", it then posts journal entries for the final
 * amount, taxes, round-off, TCS and the settlement grid, plus one bill adjustment record. After
 * that it regenerates service rows in SaleMst from the form-number and date fields, offers
 * printing and customer or agent SMS and WhatsApp messages, and deletes all-zero SaleDet rows. It
 * finishes by advancing the account's last entry date and refreshing rate columns and the view.
 * Every step after the save reads the sale from bindingSource.Current cast to SaleMst, so that
 * record must already carry its SaleId.
 */
using Liabrary;
using Liabrary.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    partial class frmSaleMst
    {
       
        /// <summary>
        /// Runs after the form's save; the CancelEventArgs is never read, and because the handler
        /// is async void the SMS awaits near the end resume on the UI thread after the earlier
        /// database writes have already run.
        /// </summary>
        private async void frmSaleMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Runs before the audit stamps and the save so that Salemst is filled in before it is
            // written.
            UpdateValues();
            // Only ADD and EDIT modes stamp audit fields, each with the current user id and local
            // time; any other mode saves with the stamps unchanged.
            if (Salemst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
                Salemst.CrtDate = DateTime.Now;
            }
            else if (Salemst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
                Salemst.MdfDate = DateTime.Now;
            }
            // Whether to edit or create is decided by SaleId, not by nAddEditMode: a record
            // already holding a non-zero SaleId is edited even if the form is in ADD mode.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                // nSearchId takes the SaleId present on Salemst after Create returns, so it is
                // only updated for new records.
                nSearchId = (int)Salemst.SaleId;
            }
            // CreditAccId starts as the party account of the sale; cash mode replaces it with the
            // cash account id, and the SMS call near the end also receives this value.
            int CreditAccId = ((SaleMst)bindingSource.Current).AccId.ToInt32();
            // With Code "DRCT" no journal or bill adjustment rows are written, but the service
            // rows, print prompt, messages and cleanup below still run.
            if (Code != "DRCT")
            {
                // Called before any posting for this sale, so that the entries written below for
                // this SaleId and Entry are built from the current values.
                BaseClass.DeleFromJournal(((SaleMst)bindingSource.Current).SaleId, Entry);
                int nAccId = ((SaleMst)bindingSource.Current).CreditAccId.ToInt32();
                string InvNo = ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                // Builds the bill reference, e.g. InvChr "A" and InvNo 15 give "A-15", while an
                // empty InvChr gives just "15"; ChqNo then becomes "B.No:A-15".
                InvNo = InvNo + (InvNo != "" ? "-" : "") + (((SaleMst)bindingSource.Current).InvNo.ToInt32()).Tostring().Trim();
                string ChqNo;
                ChqNo = "B.No:" + InvNo;
                // In cash mode the posting uses the account returned for "CASH A/C" instead of the
                // party, and the party name from cboAccId is appended, e.g. "B.No:A-15-" followed
                // by that text.
                if (((SaleMst)bindingSource.Current).Mode.Tostring().Trim().ToUpper() == "CASH")
                {
                    CreditAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                    ChqNo = ChqNo + "-" + cboAccId.Text.Tostring().Trim();
                }
                // Main posting for the whole FinalAmt against CreditAccId and BookId, carrying the
                // remarks and ChqNo; the tax, TCS and round-off postings below each use one fixed
                // ledger account paired with BookId.
                BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), CreditAccId, (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), (double)((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmSaleMst", ChqNo, "", new DateTime());
                // VAT and additional VAT are posted only when the amount is positive and
                // lVatAcEffect is set, and only if AddNewAccount returns a positive id.
                if (((SaleMst)bindingSource.Current).TVatAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int nVatAcId;
                    nVatAcId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nVatAcId > 0)
                    {
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nVatAcId, (double)((SaleMst)bindingSource.Current).TVatAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                    }
                }
                if (((SaleMst)bindingSource.Current).TCessAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int nCessAcId;
                    nCessAcId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nCessAcId > 0)
                    {
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nCessAcId, (double)((SaleMst)bindingSource.Current).TCessAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                    }
                }
                // GST parts are posted only when IsRcm is "N"; any other value, including empty,
                // skips S-GST, C-GST and I-GST even when their amounts are positive.
                if (((SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect && ((SaleMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "N")
                {
                    int nSGstAcId;
                    nSGstAcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nSGstAcId > 0)
                    {
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nSGstAcId, (double)((SaleMst)bindingSource.Current).TSGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                    }
                }
                if (((SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect && ((SaleMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "N")
                {
                    int nCGstAcId;
                    nCGstAcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nCGstAcId > 0)
                    {
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nCGstAcId, (double)((SaleMst)bindingSource.Current).TCGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                    }
                }
                // I-GST follows the same rule as S-GST and C-GST above and posts TIGstAmt against
                // the account returned for "I-GST A/C".
                if (((SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect && ((SaleMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "N")
                {
                    int nSGstAcId;
                    nSGstAcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nSGstAcId > 0)
                    {
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nSGstAcId, (double)((SaleMst)bindingSource.Current).TIGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                    }
                }
                // Round-off is derived rather than stored on the form: it is whatever separates
                // FinalAmt from NetAmt plus TCSAmt.
                if (lNetAmtRndOff)
                {
                    int nRndOffAcId;
                    nRndOffAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                    if (nRndOffAcId > 0)
                    {
                        double dbRndOffAmt;
                        // Example: FinalAmt 1000, NetAmt 995.37 and TCSAmt 4.40 give 1000 - 999.77
                        // = 0.23, while FinalAmt 999 and NetAmt 999.40 with no TCS give -0.40.
                        dbRndOffAmt = ((SaleMst)bindingSource.Current).FinalAmt.ToDouble() - (((SaleMst)bindingSource.Current).NetAmt.ToDouble() + ((SaleMst)bindingSource.Current).TCSAmt.ToDouble());
                        if (lNetAmtRndOff)
                        {
                            dbRndOffAmt = Math.Round(dbRndOffAmt, 2);
                            string mySql;
                            // Writes the value rounded to two places back to SaleMst.RndOffAmt for
                            // this SaleId, so the stored figure matches the amount posted below.
                            mySql = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + dbRndOffAmt.ToString() + " where isnull(SaleId,0) = " + (((SaleMst)bindingSource.Current).SaleId).ToInt32().ToString();
                            BaseClass.ExecuteSQL(mySql);
                        }
                        // A positive difference posts with BookId first and the round-off account
                        // second; a zero difference also falls to the else branch and posts an
                        // amount of 0.
                        if (dbRndOffAmt > 0)
                        {
                            BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nRndOffAcId, (double)dbRndOffAmt, "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                        }
                        else
                        {
                            // For a negative difference, e.g. -0.40, the magnitude 0.40 is posted
                            // with the two account arguments in the opposite order.
                            dbRndOffAmt = Math.Abs(dbRndOffAmt);
                            BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nRndOffAcId, (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), (double)dbRndOffAmt, "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                        }
                    }
                }
                // TCS is posted only when TCSAmt is positive, against the account returned for
                // "TCS PAYABLE A/C", and it does not depend on lVatAcEffect.
                if (((SaleMst)bindingSource.Current).TCSAmt.ToDouble() > 0)
                {
                    int nTCSAcId;
                    nTCSAcId = BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");
                    if (nTCSAcId > 0)
                    {
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nTCSAcId, (double)((SaleMst)bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", new DateTime());
                    }
                }
                int nCashAcId;
                double dbCashAmt;
                // Receipt reference for the cash and bank rows uses only the numeric InvNo, e.g.
                // InvNo 15 gives "B.No: S-15", without InvChr.
                string RcptChqNo = "B.No: S-" + ((SaleMst)bindingSource.Current).InvNo.Tostring();
                nCashAcId = 0;
                dbCashAmt = 0;
                foreach (DataGridViewRow r in grdAdLs.Rows)
                {
                    double dbAmount = r.Cells["ColAmount"].Value.ToDouble();
                    int nAdAccId = r.Cells["ColAccId"].Value.ToInt32();
                    string Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    string Caption = r.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();
                    // Any CASH row with a blank sign and an account sets nCashAcId, even with a
                    // zero amount, so the last such row in grid order decides which cash account
                    // receives the combined total.
                    if (nAdAccId > 0 && Caption == "CASH" && Sign == "")
                    {
                        nCashAcId = nAdAccId;
                    }
                    // CASH amounts are only summed here and posted once after the loop, e.g. two
                    // cash rows of 500 and 300 give a single entry of 800.
                    if (nAdAccId > 0 && dbAmount > 0 && Caption == "CASH" && Sign == "")
                    {
                        dbCashAmt = dbCashAmt + dbAmount;
                    }
                    else if (nAdAccId > 0 && dbAmount > 0 && Caption == "BANK" && Sign == "")
                    {
                        // Each BANK row with a blank sign is posted on its own against the party
                        // AccId, with "S" in place of InvChr and the receipt reference.
                        BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAdAccId, (int)((SaleMst)bindingSource.Current).AccId.ToInt32(), (double)dbAmount, "", "", "Transaction.frmSaleMst", RcptChqNo, "", new DateTime());
                    }
                    else if (nAdAccId > 0 && dbAmount > 0)
                    {
                        // Remaining rows with an account and a positive amount, including CASH or
                        // BANK rows that carry a sign, post against BookId; "+" puts BookId first,
                        // and any other sign puts the row's account first.
                        if (Sign == "+")
                        {
                            BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), nAdAccId, (double)dbAmount, "", "", "", "", "", new DateTime());
                        }
                        else
                        {
                            BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), (int)nAdAccId, (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), (double)dbAmount, "", "", "", "", "", new DateTime());
                        }
                    }
                }
                // Posts the combined cash receipt only if some CASH row supplied an account and
                // the summed amount is positive.
                if (nCashAcId > 0 && dbCashAmt > 0)
                {
                    BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nCashAcId, (int)((SaleMst)bindingSource.Current).AccId.ToInt32(), (double)dbCashAmt, "", "", "Transaction.frmSaleMst", RcptChqNo, "", new DateTime());
                }
                int itemid = 0;
                // Only the first grid row's item is recorded, and only when its id is positive;
                // otherwise itemid stays 0.
                if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    itemid = grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();
                }
                double dbTotColPcs;
                double dbTotColBox;
                double dbTotColPCase;
                double dbTotColMtrs;
                double dbOpCr;
                // Totals are read from controls found by name and default to 0 when a control is
                // absent; metres and opening credit are always passed as 0.
                dbTotColPcs = this.Controls["TextTotColPcs"] != null ? ((ZalverioTextBox)this.Controls["TextTotColPcs"]).Text.ToDouble() : 0;
                dbTotColBox = this.Controls["TextTotColBox"] != null ? ((ZalverioTextBox)this.Controls["TextTotColBox"]).Text.ToDouble() : 0;
                dbTotColPCase = this.Controls["TextTotcolPCase"] != null ? ((ZalverioTextBox)this.Controls["TextTotcolPCase"]).Text.ToDouble() : 0;
                dbTotColMtrs = 0;
                dbOpCr = 0;
                // When the sale carries its own CreditAccId, the adjustment record goes to that
                // account and a second journal entry moves FinalAmt between it and CreditAccId.
                if (nAccId > 0)
                {
                    BaseClass.AddToAdjBillMst(((SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAccId, (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), (double)((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "", itemid, dbTotColPcs, dbTotColBox, dbTotColPCase, dbTotColMtrs, dbOpCr, 0, ((SaleMst)bindingSource.Current).TAmt.ToDouble(), 0, 0, 0);
                    BaseClass.AddToJournal((int)((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAccId, CreditAccId, (double)((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmSaleMst", ChqNo, "", new DateTime());
                }
                else
                {
                    // Without a CreditAccId on the sale, only the adjustment record is written,
                    // against the party or cash account, and no second journal entry is added.
                    BaseClass.AddToAdjBillMst(((SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", (int)((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), (DateTime)((SaleMst)bindingSource.Current).InvDt.ToDateTime(), CreditAccId, (int)((SaleMst)bindingSource.Current).BookId.ToInt32(), (double)((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "", itemid, dbTotColPcs, dbTotColBox, dbTotColPCase, dbTotColMtrs, dbOpCr, 0, ((SaleMst)bindingSource.Current).TAmt.ToDouble(), 0, 0, 0);
                }
               
            }
            // Runs before the service rows are regenerated, on every save and regardless of Code.
            DeleteServiceData();
            // Service rows are generated only for a positive numeric form count and start and end
            // dates whose years are after 2000.
            if (txtFormNo.Text.IsNumeric() && txtFormNo.Text.ToInt32() > 0)
            {
                if (((MaskedTextBox)txtSDate).Text.ToDateTime().Year > 2000)
                {
                    if (((MaskedTextBox)txtEDate).Text.ToDateTime().Year > 2000)
                    {
                        // These locals hide the form's Entry and Code inside this block, so the
                        // queries and inserts here use "SRVC" for both.
                        string Entry;
                        string Code;
                        int FormDays;
                        Entry = "SRVC";
                        Code = "SRVC";
                        // FormDays starts as the day count that CompareDates returns for the end
                        // and start dates; a zero or negative value is left undivided.
                        FormDays = BaseClass.DateTimeSpan.CompareDates(((MaskedTextBox)txtEDate).Text.ToDateTime(), ((MaskedTextBox)txtSDate).Text.ToDateTime()).Days;
                        if (FormDays > 0)
                        {
                            // Splits the span evenly across the forms with Math.Round's default
                            // to-even rounding, e.g. 365 days and 4 forms give 91.25, which rounds
                            // to 91, and 90 days and 4 forms give 22.5, which rounds to 22.
                            FormDays = Math.Round(FormDays / txtFormNo.Text.ToDouble(), 0).ToInt32();
                        }
                        DateTime IssDt, IssDt1;
                        IssDt = ((MaskedTextBox)txtSDate).Text.ToDateTime();
                        // One SaleMst row is inserted per form, and each row's period starts where
                        // the previous one ended.
                        for (int i = 0; i < txtFormNo.Text.ToInt32(); i++)
                        {
                            IssDt1 = IssDt.ToDateTime();
                            DateTime ExpDt = IssDt1.AddDays(FormDays);
                            // Invoice numbers are looked up within the "SRVC" Entry and Code, and
                            // also within the selected book when BookWise_InvNo is "Y".
                            string mySql = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                            if (BookWise_InvNo == "Y")
                            {
                                mySql = mySql + " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                            }
                            // Queried again on each pass after the previous insert, so every pass
                            // sees the rows already added in this loop.
                            int invno = BaseClass.GetMaxNumber("SaleMst", "InvNo", mySql);
                            int itemid1 = 0;
                            int itemgrpid = 0;
                            if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
                            {
                                itemid1 = grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();
                                using (DataTable MyTable = new DataTable())
                                {
                                    string mySql1 = "select isnull(ItemMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemId,0) = " + (itemid1).ToString();
                                    BaseClass.FillTable(MyTable, mySql1);
                                    if (MyTable.Rows.Count > 0)
                                    {
                                        itemgrpid = MyTable.Rows[0]["ItemGrpId"].ToInt32();
                                    }
                                }
                            }
                            // Each service row links back to the sale through SaleServiceId, takes
                            // BookId, AccId, the invoice date and remarks from the form, and
                            // stores the period end ExpDt in IssDt.
                            string InsertSql = "insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst(Entry,Code,BookId,AccId,InvNo,InvDt,ItemId,ItemGrpId,IssDt,SaleServiceId,Remarks)" +
                                                                                  "values(" + Entry.v2c("C") + "," + Code.v2c("C") + "," + (((SaleMst)bindingSource.Current).BookId).Tostring().v2c("N") + "," + (((SaleMst)bindingSource.Current).AccId).Tostring().v2c("N") + "," + invno.ToString() + "," + ((MaskedTextBox)txtInvDt).Text.Tostring().v2c("D") + "," + (itemid1).Tostring().v2c("C") + "," + (itemgrpid).Tostring().v2c("C") + "," + (ExpDt).Tostring().v2c("D") + "," + (((SaleMst)bindingSource.Current).SaleId).Tostring().v2c("C") + "," + (txtRemarks.Text).Tostring().Trim().v2c("C") + ")";
                            BaseClass.ExecuteSQL(InsertSql);
                            // Moves the start of the next period to this period's end, e.g. with
                            // 91 days the rows end 91, 182, 273 and 364 days after the start date.
                            IssDt = ExpDt;
                        }
                    }
                }
            }
            // After a confirmed print, SaleMst.IsPrint is set to 'Y' for this SaleId once
            // CallPrint returns.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Softworks", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                    string mySql = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'Y' Where isnull(SaleId,0) = " + (((SaleMst)bindingSource.Current).SaleId).Tostring().ToInt32();
                    BaseClass.ExecuteSQL(mySql);
                }
            }
            // The same text is used for customer and agent messages; the company name is appended
            // only when WhatsApp alerts are on.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            // An empty message with WhatsApp alerts on only triggers a notice; every send below is
            // skipped because each one requires non-empty text.
            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            if (lWhatsAppAlert == true && Msg != "")
            {
                Msg = Msg + " From : " + GlobalVars.gcCompName;
            }
            DataRowView myrow = (DataRowView)cboAccId.SelectedItem;
            // SMS to the customer needs a selected account, a non-empty message, IsDnd other than
            // "Y", lSMSAlert and a Yes answer.
            if (myrow != null && Msg.Trim() != "" && myrow["IsDnd"].Tostring().Trim() != "Y")
            {
                string mobile = myrow["MobNo"].Tostring().Trim();
                if (lSMSAlert && MessageBox.Show(this, "Send SMS ?", "Contoso Softworks", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    await OnlineFunc.SendSMS(Msg, mobile, "", CreditAccId, Entry, Code, ((SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify);
                }
            }
            // The customer WhatsApp branch runs unless the licence flag is "N" and does not check
            // IsDnd; the missing-number notice appears even when lWhatsAppAlert is off.
            if (myrow != null && Msg.Trim() != "" && GlobalVars.IsWhatsAppLicense != "N")
            {
                string mobile = myrow["MobNo"].Tostring().Trim();
                if (mobile == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert && mobile != "" && MessageBox.Show(this, "Send WhatsApp Message ?", "Contoso Softworks", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Only a number of exactly 10 characters gets "91" prepended; numbers of any
                    // other length are sent as entered.
                    if (mobile.Length.ToInt32() == 10)
                    {
                        mobile = "91" + mobile;
                    }
                    TaxPro.SendWaMsgOnly(mobile, Msg);
                }
            }
            {
                // Agent messages follow the same rules as the customer ones, but IsDnd is compared
                // in upper case and the WhatsApp prompt defaults to No.
                string AgentMobNo = "";
                string Agent_IsDnd = "";
                DataRowView myrow1 = (DataRowView)cboAgentId.SelectedItem;
                if (myrow1 != null)
                {
                    AgentMobNo = myrow1["MobNo"].Tostring().Trim();
                    Agent_IsDnd = myrow1["IsDnd"].Tostring().Trim().ToUpper();
                }
                if (myrow1 != null && Msg.Trim() != "")
                {
                    if (lSMSAlertAgent && AgentMobNo != "" && Agent_IsDnd != "Y" && MessageBox.Show(this, "Send SMS To Agent ?", "Contoso Softworks", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, AgentMobNo, "", cboAgentId.SelectedValue.ToInt32(), Entry, Code, ((SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify);
                    }
                    if (GlobalVars.IsWhatsAppLicense != "N")
                    {
                        if (lWhatsAppAlert && AgentMobNo == "")
                        {
                            MessageBox.Show("Agent Mobile Number not found. ");
                        }
                        if (lWhatsAppAlert && AgentMobNo != "" && MessageBox.Show(this, "Send WhatsApp Message To Agent ?", "Contoso Softworks", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            if (AgentMobNo.Length.ToInt32() == 10)
                            {
                                AgentMobNo = "91" + AgentMobNo;
                            }
                            TaxPro.SendWaMsgOnly(AgentMobNo, Msg);
                        }
                    }
                }
            }
            // Removes every SaleDet row in the database whose Rate, Pcs, PCase, Box and Amt are
            // all zero or null, not just this sale's rows.
            string mySql01 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(PCase,0) = 0 And isnull(Box,0) = 0 And isnull(Amt,0) = 0";
            BaseClass.ExecuteSQL(mySql01);
            using (DataTable MyTable = new DataTable())
            {
                int AccId = cboAccId.SelectedValue.ToInt32();
                string mySql1 = "Select LastEntryDt from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + AccId.ToString();
                BaseClass.FillTable(MyTable, mySql1);
                // LastEntryDt only moves forward: it is updated when the stored date is earlier
                // than the invoice date, and nothing happens if the account row is not found.
                if (MyTable.Rows.Count > 0 && MyTable.Rows[0]["LastEntryDt"].ToDateTime() < ((MaskedTextBox)txtInvDt).Text.ToDateTime())
                {
                    string mySql11 = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + ((MaskedTextBox)txtInvDt).Text.Tostring().v2c("D") + " Where isnull(AccId,0) = " + AccId.ToString();
                    BaseClass.ExecuteSQL(mySql11);
                }
            }
            // The rate columns are refreshed and written back to SaleDet, and the view is
            // reloaded, only after all the writes above.
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFBox, ColFCase, ColFPcs, ColMstRate);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");
            FillViewTable();
        }
    }
}
