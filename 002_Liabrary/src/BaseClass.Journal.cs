/*
 * Reads and writes accounting rows in SQL Server databases named by global settings, building each
 * statement as a string and running it through FillTable or ExecuteSQL. Accounts are resolved by
 * name in the common database and copied, with the same AccId, into the working database. Vouchers
 * are posted as JournalMst rows that each carry one amount between a debit and a credit account,
 * and bills are kept in AdjBillMst with a running BalAmt. Balances and profit are summed from
 * opening values plus journal movements, taking debits as positive. GetProfit feeds
 * UpdateJournalWithProfitLoss, which splits the result among accounts that have a Share and posts
 * each part through AddNewAccount and AddToJournal.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Liabrary
{
    public partial class BaseClass
    {
        /// <summary>
        /// Returns the party-specific rate, cut and discount percent for an item and account, taken
        /// from the first PartyItemMst row whose SDate..EDate range contains InvDate. The list is
        /// either empty, when no row matches, or holds exactly three values in the order Rate, Cut,
        /// DiscPer, so callers must check Count before indexing.
        /// </summary>
        public static List<double> GetPartyItemRateCut_Disc(int nItemId, int nAccId, DateTime InvDate)
        {
            List<double> lst = new List<double>();
            using (DataTable tbl = new DataTable())
            {
                string strSql = "select top 1 isnull(PartyItemMst.SRate,0) Rate,isnull(PartyItemMst.Cut,0) Cut,isnull(PartyItemMst.DiscPer,0) DiscPer " +
                                " from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                                " Where isnull(PartyItemMst.ItemId,0) = " + nItemId.ToString() + " And isnull(PartyItemMst.AccId,0) = " + nAccId.ToString() +
                                " And ( convert(date,'" + InvDate.ToString("MMMM dd yyyy") + "',106) Between convert(Date,PartyItemMst.SDate,106) And convert(date,PartyItemMst.EDate,106) )";
                FillTable(tbl, strSql);
                // Nulls are already turned into 0 by isnull in the query, so a matching row with
                // blank columns still yields three zeros rather than an empty list.
                if (tbl.Rows.Count > 0)
                {
                    lst.Add(Extension.ToDouble(tbl.Rows[0]["Rate"]));
                    lst.Add(Extension.ToDouble(tbl.Rows[0]["Cut"]));
                    lst.Add(Extension.ToDouble(tbl.Rows[0]["DiscPer"]));
                }
            }
            return lst;
        }
        /// <summary>
        /// Returns the AccId for AcName, creating the account first in the common database
        /// (GlobalVars.gComDatabase) if needed and then in DbName if it is missing there. It
        /// returns 0 without creating anything when the schedule is not found and the type is not
        /// "PROF".
        /// </summary>
        public static int AddNewAccount(string AcName, string AcType, string Schedule, string DbName = "")
        {
            // An empty DbName means the current working database.
            if (DbName == "")
            {
                DbName = GlobalVars.gCurDatabase;
            }
            int nAccId = 0;
            int nSchId = 0;
            using (DataTable tblSch = new DataTable())
            {
                // The schedule is looked up by its SubSchedule text in the target database, not in
                // the common one.
                string strSql = "select isnull(ScheduleId,0) ScheduleId from " + DbName + ".dbo.ScheduleMst where isnull(SubSchedule,'') = " + v2c(Schedule, "C");
                FillTable(tblSch, strSql);
                if (tblSch.Rows.Count > 0)
                {
                    nSchId = Extension.ToInt32(tblSch.Rows[0]["ScheduleId"]);
                }
            }
            // Only accounts of type "PROF" may be created without a schedule.
            // UpdateJournalWithProfitLoss relies on this when it passes an empty schedule.
            if (Extension.ToInt32(nSchId) == 0 && AcType.ToUpper() != "PROF")
            {
                System.Windows.Forms.MessageBox.Show("Schedule " + Schedule + " Not found in Schedule Master", "Contoso Tools");
                return nAccId;
            }
            // The loop runs at most twice. The first pass finds the name or inserts it into the
            // common database, and the next pass re-reads it to get the AccId the database
            // assigned. The only exit is the break taken once the name is found.
            while (true)
            {
                using (DataTable tbl = new DataTable())
                {
                    // The name is always matched against the common database, so the id returned
                    // is the common id even when DbName is another database.
                    string strSql = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccName,'') = " + v2c(AcName, "C");
                    FillTable(tbl, strSql);
                    if (tbl.Rows.Count > 0)
                    {
                        nAccId = Extension.ToInt32(tbl.Rows[0]["AccId"]);
                        using (DataTable tblAcMst = new DataTable())
                        {
                            strSql = "Select isnull(AccId,0) AccId from " + DbName + ".dbo.AccMst where isnull(AccId,0) = " + nAccId.ToString();
                            FillTable(tblAcMst, strSql);
                            // The copy into DbName happens only when that id is absent there. An
                            // existing row is left as it is, even if its name or schedule differ.
                            if (tblAcMst.Rows.Count == 0)
                            {
                                string strCom = "";
                                if (nSchId > 0)
                                {
                                    strCom = "Insert into " + DbName + ".dbo.AccMst ( AccId,AccName,ScheduleId,AccType) " +
                                              "Values ( " + nAccId.ToString() + "," + v2c(AcName, "C") + "," + nSchId + "," + v2c(AcType, "C") + ")";
                                }
                                else
                                {
                                    strCom = "Insert into " + DbName + ".dbo.AccMst ( AccId,AccName,AccType) " +
                                             "Values ( " + nAccId.ToString() + "," + v2c(AcName, "C") + "," + v2c(AcType, "C") + ")";

                                }
                                // IDENTITY_INSERT lets the explicit AccId be written into the
                                // identity column, so that both databases share one id for the
                                // account. It is switched off again in the same batch.
                                string strIns = "SET IDENTITY_INSERT " + DbName + ".dbo.AccMst ON;" + strCom +
                                                "SET IDENTITY_INSERT " + DbName + ".dbo.AccMst OFF;";
                                ExecuteSQL(strIns);
                            }
                            // Leaves the while loop, not only the using block.
                            break;
                        }

                    }
                    else
                    {
                        // No AccId is supplied here, so the common database generates it, and the
                        // next pass of the loop reads it back.
                        string strIns = "";
                        if (nSchId > 0)
                        {
                            strIns = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst ( AccName,ScheduleId,AccType) " +
                                      "Values ( " + v2c(AcName, "C") + "," + nSchId + "," + v2c(AcType, "C") + ")";
                        }
                        else
                        {
                            strIns = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst ( AccName,AccType) " +
                                     "Values ( " + v2c(AcName, "C") + "," + v2c(AcType, "C") + ")";

                        }
                        ExecuteSQL(strIns);

                    }
                }

            }
            return nAccId;
        }
        /// <summary>
        /// Writes one JournalMst row moving Amount from CrAcId to DrAcId in the current database,
        /// tagged with the current branch and currency. Rows with an amount of zero or below are
        /// skipped silently, which lets callers pass zero without checking first.
        /// </summary>
        public static void AddToJournal(int RecordId, int EntryAdLsDetId, string Entry, string Code, int VouNo, string VouChr, DateTime Date, int DrAcId, int CrAcId, double Amount, string Remarks = "",
                                        string BillNoChr = "", string FormName = "", string Narration = "", string ChqNo = "", DateTime ChqDt = new DateTime(), int nChqBankId = 0, double AmountUSD = 0)
        {
            if (Extension.ToDouble(Amount) > 0)
            {
                // When no bill number is given, one is built from the voucher. VouChr "S" with
                // VouNo 15 gives "S-15", and an empty VouChr gives "15".
                if (Extension.Tostring(BillNoChr).Trim() == "")
                {
                    if (Extension.Tostring(VouChr).Trim() != "")
                    {
                        BillNoChr = BillNoChr + Extension.Tostring(VouChr).Trim() + "-";
                    }
                    BillNoChr = BillNoChr + Extension.Tostring(VouNo).Trim();
                }

                // The currency stays 0 unless the global rate currency is a positive id.
                int currencyId = 0;
                if (Extension.ToInt32(GlobalVars.gCurrRateCurrencyId) > 0)
                {
                    currencyId = Extension.ToInt32(GlobalVars.gCurrRateCurrencyId);
                }

                // The branch always comes from GlobalVars.gnBranchId, not from a parameter. A
                // ChqDt left at its default is still passed through v2c with "D".
                string strIns = " Insert into  " + GlobalVars.gCurDatabase + ".dbo.JournalMst ( RecordId,EntryAdLsDetId,Entry,Code,VouNo,VouChr,Date,DrAcId,CrAcId,Amount, Remarks,BillNoChr,FormName,Narration,Cheque,ChqDate,ChqBankId,AmountUSD,BranchId,CurrencyId) " +
                                "values(" + RecordId.ToString() + "," + EntryAdLsDetId.ToString() + "," +
                                v2c(Entry, "C") + "," + v2c(Code, "C") + "," + VouNo.ToString() + "," + v2c(VouChr, "C") + "," + v2c(Extension.Tostring(Date), "D") + "," +
                                DrAcId.ToString() + "," + CrAcId.ToString() + "," + Amount.ToString() + "," +
                                v2c(Remarks, "C") + "," + v2c(BillNoChr, "C") + "," + v2c(FormName, "C") + "," + v2c(Narration, "C") + "," + v2c(ChqNo, "C") + "," + v2c(Extension.Tostring(ChqDt), "D") + "," + v2c(Extension.Tostring(nChqBankId), "N") + "," +
                                AmountUSD.ToString() + "," + GlobalVars.gnBranchId.ToString() + "," + v2c(currencyId.ToString(),"N") + " )";

                ExecuteSQL(strIns);
            }
        }
        /// <summary>
        /// Stores the absolute balance of nAcId in AccMst.CurBal, with CurCrDr set to "Cr" or "Dr".
        /// The balance is always taken at the financial-year end date, whatever date is passed in.
        /// </summary>
        public static void UpdateBalInAccMst(DateTime date, int nAcId)
        {
            double nBal = GetBalance(GlobalVars.FyEndDate, nAcId);
            string strCrDr = "";
            // A negative balance from GetBalance means credit. For example, -250.5 is stored as
            // CurBal 250.5 with CurCrDr "Cr", and a balance of exactly 0 is marked "Dr".
            if (nBal < 0)
            {
                strCrDr = "Cr";
            }
            else
            {
                strCrDr = "Dr";
            }
            // The value is rounded to 2 decimals with midpoint values going away from zero before
            // the sign is dropped.
            string strSql = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set CurBal = " + Math.Abs(Math.Round(nBal, 2, MidpointRounding.AwayFromZero)).ToString() + ", CurCrDr = " + v2c(strCrDr, "C") + " where isnull(AccId,0) = " + nAcId.ToString();
            ExecuteSQL(strSql);
        }
        /// <summary>
        /// Removes every journal row posted for one source record and entry type in the current
        /// database, whatever its Code.
        /// </summary>
        public static void DeleFromJournal(int RecordId, string Entry)
        {
            string strSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where RecordId = " + RecordId.ToString() + " And Entry = " + v2c(Entry, "C");
            ExecuteSQL(strSql);
        }
        /// <summary>
        /// Inserts or updates the single AdjBillMst row keyed by RecordId, Entry and Code, so
        /// calling it again for the same source record changes that row rather than adding a second
        /// one. A new row starts with BalAmt equal to Amount.
        /// </summary>
        public static void AddToAdjBillMst(int RecordId, string Entry, string Code, string Mode, int VouNo, string VouChr, DateTime Date, int DrAcId, int CrAcId, double Amount, string Remarks = "", string Status = "P", string cType = "",
                                           string BillNoChr = "", string FormName = "", string Database = "",
                                           int nItemId = 0, double Pcs = 0, double Qty = 0, double Mtr = 0, double Wt = 0, double Cheese = 0, double nTdsAmt = 0, double nTGAmt = 0,
                                           double AmountUSD = 0, double nTGAmtUSD = 0, double nExRate = 0)
        {
            if (Database == "")
            {
                Database = GlobalVars.gCurDatabase;
            }

            // Builds the same default bill number as AddToJournal, for example "S-15", or "15"
            // when VouChr is empty.
            if (Extension.Tostring(BillNoChr).Trim() == "")
            {
                if (Extension.Tostring(VouChr).Trim() != "")
                {
                    BillNoChr = BillNoChr + Extension.Tostring(VouChr).Trim() + "-";
                }
                BillNoChr = BillNoChr + Extension.Tostring(VouNo).Trim();
            }
            using (DataTable tbl = new DataTable())
            {
                // Only the first matching row is used if more than one exists.
                string strSql = "Select AdjBillId from " + Database + ".dbo.AdjBillMst where RecordId = " + RecordId.ToString() + " And Entry = " + v2c(Entry, "C") + " And isnull(Code,'') = " + v2c(Code, "C");
                FillTable(tbl, strSql);
                string strIns = "";

                int currencyId = 0;
                if (Extension.ToInt32(GlobalVars.gCurrRateCurrencyId) > 0)
                {
                    currencyId = Extension.ToInt32(GlobalVars.gCurrRateCurrencyId);
                }
                // On insert, Amount is written twice, once as Amount and once as the opening
                // BalAmt.
                if (tbl.Rows.Count == 0)
                {

                    strIns = "Insert into  " + Database + ".dbo.AdjBillMst ( RecordId,Entry,Code,Mode,VouNo,VouChr,Date,DrAcId,CrAcId,Amount, Remarks,Status,cType,BalAmt,BillNoChr,FormName,ItemId,Pcs,Qty,Mtr,Wt,Cheese,TdsAmt,TGAmt,AmountUSD,TGAmtUSD,ExRate,CurrencyId) " +
                              "values(" + RecordId.ToString() + "," + v2c(Entry, "C") + "," + v2c(Code, "C") + "," + v2c(Mode, "C") + "," +
                               VouNo.ToString() + "," + v2c(VouChr, "C") + "," + v2c(Extension.Tostring(Date), "D") + "," + DrAcId.ToString() + "," + CrAcId.ToString() + "," + Amount.ToString() + "," +
                               v2c(Remarks, "C") + "," + v2c(Status, "C") + "," + v2c(cType, "C") + "," + Amount.ToString() + "," + v2c(BillNoChr, "C") + "," + v2c(FormName, "C") + "," +
                                v2c(Extension.Tostring(nItemId),"N") + "," + Pcs.ToString() + "," + Qty.ToString() + "," + Mtr.ToString() + "," + Wt.ToString() + "," + Cheese.ToString() + ","+ nTdsAmt.ToString() + "," + nTGAmt.ToString()+ ","
                                + AmountUSD.ToString()+","+ nTGAmtUSD.ToString() + "," + nExRate.ToString() + "," + v2c(currencyId.ToString(),"N") +  ")";
                }
                else
                {
                    int nAdjId = Extension.ToInt32(tbl.Rows[0]["AdjBillId"]);
                    // Mode, RecordId, Entry and Code are not changed by the update. All other
                    // posted fields are overwritten with the new values.
                    strIns = "Update  " + Database + ".dbo.AdjBillMst set VouNo = " + VouNo.ToString() + ", VouChr = " + v2c(VouChr, "C") + ",Date = " + v2c(Extension.Tostring(Date), "D") +
                            ",DrAcId = " + DrAcId.ToString() + ",CrAcId = " + CrAcId.ToString() + ",Amount = " + Amount.ToString() + ",AmountUSD = " + AmountUSD.ToString() + ",Remarks = " + v2c(Remarks, "C") +
                            ",BalAmt = isnull(BalAmt,0) + " + Amount.ToString() + " - isnull(Amount,0)" +
                            ",Status = " + v2c(Status, "C") + ",cType = " + v2c(cType, "C") + ",BillNoChr = " + v2c(BillNoChr, "C") + ",FormName = " + v2c(FormName, "C") +
                            ",ItemId = " + v2c(Extension.Tostring(nItemId), "N") + ",Pcs = " + Pcs.ToString() + ",Qty = " + Qty.ToString() + ",Mtr = " + Mtr.ToString() + ",Wt = " + Wt.ToString() +
                            ",Cheese = " + Cheese.ToString() + ",TdsAmt = " + nTdsAmt.ToString() + ",TGAmt = " + nTGAmt.ToString() + ",TGAmtUSD = " + nTGAmtUSD.ToString() + ",ExRate = " + nExRate.ToString() + ",CurrencyId = " + v2c(currencyId.ToString(), "N") +
                            " Where AdjBillId = " + nAdjId.ToString();
                }
                ExecuteSQL(strIns);
            }



        }
        /// <summary>
        /// Deletes every bill row of one source record and entry type from the current database. It
        /// ignores the Database override that AddToAdjBillMst accepts.
        /// </summary>
        public static void DeleFromAdjBillMst(int RecordId, string Entry)
        {
            string strSql = "Delete from  " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where RecordId = " + RecordId.ToString() + " And Entry = " + v2c(Entry, "C");
            ExecuteSQL(strSql);
        }
        /// <summary>
        /// Deletes the EntryAdLsDet rows of a source record, matched on EntryId and the name of the
        /// table that owns them.
        /// </summary>
        public static void DeleFromEntryAdLsDet(int RecordId, string TableName)
        {
            string strSql = "Delete from  " + GlobalVars.gCurDatabase + ".dbo.EntryAdLsDet where EntryId = " + RecordId.ToString() + " And TableName = " + v2c(TableName, "C");
            ExecuteSQL(strSql);
        }
        /// <summary>
        /// Sums the net balances of accounts whose schedule Type is 'T', or 'T' and 'P' when
        /// GrsProfit is false, and returns credit totals minus debit totals. CrDr "CR" or "DR"
        /// returns one of the two totals on its own instead.
        /// </summary>
        public static double GetProfit(DateTime FDate, DateTime TDate, bool GrsProfit = false, string CrDr = "", bool IncludeOp = true)
        {
            double nDrAmt = 0, nCrAmt = 0;
            string strSchedule = "";
            if (GrsProfit == true)
            {
                strSchedule = "'T'";
            }
            else
            {
                strSchedule = "'T','P'";
            }
            // The first half of the union gives each account's signed opening balance plus net
            // journal movement from the financial-year start up to the day before FDate. The
            // second half gives its debit and credit sums from FDate to TDate. The outer query
            // adds the two halves per account.
            string strSql = " select A.AccId,A.AccName,sum(A.BalAmt) BalAmt,Sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt from " +
                            " ( select AccMst.AccId, AccMst.AccName, " +
                            "   case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end * " +
                            "   isnull(AccMst.Opening,0) + ( sum(case when b.DrAcId = AccMst.AccId then  b.Amount else 0 end) - " +
                            "   sum(case when b.CrAcId = AccMst.AccId then  b.Amount else 0 end)) as BalAmt, " +
                            "  0 as DrAmt,  0 as CrAmt  " +
                            "  from ((" + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst left join " + GlobalVars.gCurDatabase + ".dbo. JournalMst b  " +
                            "  on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId)  and   " +
                            "  ( convert(date,b.Date,106) < " + v2c(Extension.Tostring(FDate), "D") + "  And convert(date,b.Date,106) >= " + v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + ")))  " +
                            "  left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst ScheduleMst on ScheduleMst.ScheduleID = AccMst.ScheduleId ) " +
                            "   where ScheduleMst.Type In ( " + strSchedule + ")   " +
                            "   group by AccId, AccName, Opening, ISNULL( AccMst.OpCrdr,'DR')  " +
                            "   union All  " +
                            "   select AccMst.AccId, AccMst.AccName, " +
                            "   0 as BalAmt,(sum(case when c.DrAcId = AccMst.AccId then  c.Amount else 0 end)) as DrAmt, " +
                            "  (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt " +
                            "  from ((" + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c  on " +
                            "  ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId)  and   " +
                            "  convert(date,c.Date,106) between " + v2c(Extension.Tostring(FDate), "D") + " And " + v2c(Extension.Tostring(TDate), "D") + " ))  " +
                            "  left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                            "   where ScheduleMst.Type In (" + strSchedule + ")   " +
                            "   group by AccId, AccName, ISNULL( AccMst.OpCrdr,'DR')  " +
                            "  ) as A group by A.AccId,A.AccName order by A.AccName";
            using (DataTable dt = new DataTable())
            {
                FillTable(dt, strSql);
                foreach (DataRow dr in dt.Rows)
                {
                    double nOpening = Extension.ToDouble(dr["BalAmt"]);

                    // With IncludeOp false, only the FDate..TDate movements count and the
                    // carried-in balance is dropped.
                    if (IncludeOp == false)
                    {
                        nOpening = 0;
                    }
                    // A positive nTAmt is a debit balance. For example, opening 200, debits 500
                    // and credits 900 give -200.
                    double nTAmt = Math.Round(nOpening, 2) + Extension.ToDouble(dr["DrAmt"]) - Math.Abs(Math.Round(Extension.ToDouble(dr["CrAmt"]), 2));
                    // Credit-side balances accumulate in nDrAmt and debit-side balances in nCrAmt,
                    // so the names are the reverse of the sign they collect.
                    if (nTAmt < 0)
                    {
                        nDrAmt = nDrAmt + Math.Abs(nTAmt);
                    }
                    else
                    {
                        nCrAmt = nCrAmt + Math.Abs(nTAmt);
                    }
                }
            }
            // For example, account balances of +500 and -800 give nCrAmt 500 and nDrAmt 800, so
            // the result is -300.
            double TotalAmt = Math.Round(nCrAmt - nDrAmt, 2);
            // "CR" returns the summed credit balances (nDrAmt), and "DR" returns the summed debit
            // balances (nCrAmt). Both are unrounded.
            if (Extension.Tostring(CrDr).Trim().ToUpper() == "CR")
            {
                TotalAmt = nDrAmt;
            }
            else if (Extension.Tostring(CrDr).Trim().ToUpper() == "DR")
            {
                TotalAmt = nCrAmt;
            }
            return TotalAmt;            //' Profit
        }
        /// <summary>
        /// Runs the profit split without updating a balance table in memory.
        /// </summary>
        public static void UpdateJournalWithProfitLoss(DateTime FDate, DateTime TDate)
        {
            DataTable TblBal = null;
            UpdateJournalWithProfitLoss(FDate, TDate, ref TblBal);
        }
        /// <summary>
        /// Reposts the profit split. It removes all earlier journal rows with Code 'P&amp;L',
        /// computes the net result for the period, and posts each sharing account's portion against
        /// the account "TRANSFERRED FROM P&amp;L A/C". When TblBal is given, each posted share is
        /// also added to that account's OpeningAmt there.
        /// </summary>
        public static void UpdateJournalWithProfitLoss(DateTime FDate, DateTime TDate, ref DataTable TblBal)
        {
            // The old rows are deleted before GetProfit runs, so postings from an earlier run do
            // not pile up when this is repeated.
            string strSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where code = 'P&L'";
            ExecuteSQL(strSql);
            double nProfit = GetProfit(FDate, TDate, false, "", true);
            strSql = "Select ISNULL( AccMst.AccId,0) AccId, ISNULL( AccMst.AccName,'') AccName, ISNULL( AccMst.Share,0) Share, ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0) PrnOrd " +
                    "from ( " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                    " where isnull(share,0) > 0";
            using (DataTable tbl = new DataTable())
            {
                FillTable(tbl, strSql);
                foreach (DataRow dr in tbl.Rows)
                {
                    // nSchId holds the sharing account's AccId, despite its name.
                    int nSchId = Extension.ToInt32(dr["AccId"]);
                    // For example, a profit of 10000 and a Share of 25 give 2500 with the remark
                    // "@25.00%".
                    double nShareAmt = Math.Round((nProfit * Extension.ToDouble(dr["Share"]) / 100), 2);
                    string strRemarks = "@" + Extension.ToDouble(dr["Share"]).ToString("0.00") + "%";
                    double DrAmt = 0, CrAmt = 0;
                    if (nShareAmt > 0)
                    {
                        DrAmt = nShareAmt;
                    }
                    else
                    {
                        CrAmt = nShareAmt;
                    }
                    // The first call creates the transfer account with type "PROF" and no
                    // schedule. Later calls only return its existing id.
                    int nAcId = BaseClass.AddNewAccount("TRANSFERRED FROM P&L A/C", "PROF", "");

                    // A positive share debits the sharing account and credits the transfer
                    // account, and a negative share does the reverse with its absolute value. A
                    // share of exactly 0 takes the second branch, and AddToJournal then skips it.
                    if (nShareAmt > 0)
                    {
                        AddToJournal(0, 0, "P&L", "P&L", 0, "", TDate, nSchId, nAcId, nShareAmt, "", strRemarks, "", strRemarks);
                    }
                    else
                    {
                        AddToJournal(0, 0, "P&L", "P&L", 0, "", TDate, nAcId, nSchId, Math.Abs(nShareAmt), "", strRemarks, "", strRemarks);
                    }
                    // TblBal must already have the columns AccId, Share, AccName, SubSchedule,
                    // Schedule, PrnOrd and OpeningAmt.
                    if (TblBal != null)
                    {
                        // The row filter is used to find this account's row. Edits made through
                        // DefaultView[0] change the underlying row.
                        TblBal.DefaultView.RowFilter = "AccId = " + nSchId.ToString();
                        if (TblBal.DefaultView.Count > 0)
                        {
                            // The signed share is added to the existing opening amount, so a
                            // negative share lowers it.
                            double nBalAmt = Extension.ToDouble(TblBal.DefaultView[0]["OpeningAmt"]) + nShareAmt;
                            TblBal.DefaultView[0]["OpeningAmt"] = nBalAmt;
                        }
                        else
                        {
                            DataRow row = TblBal.NewRow();
                            row["AccId"] = nSchId;
                            row["Share"] = Extension.ToDouble(dr["Share"]);
                            row["AccName"] = Extension.Tostring(dr["AccName"]);
                            row["SubSchedule"] = Extension.Tostring(dr["SubSchedule"]);
                            row["Schedule"] = Extension.Tostring(dr["Schedule"]);
                            row["PrnOrd"] = Extension.ToInt32(dr["PrnOrd"]);
                            row["OpeningAmt"] = nShareAmt;
                            TblBal.Rows.Add(row);
                        }
                        // Clears the filter so that the next account, and the caller, see every
                        // row again.
                        TblBal.DefaultView.RowFilter = null;
                    }
                }
            }
        }
        /// <summary>
        /// Shows a modal list of the bills for one voucher (matched on number, prefix and Mode),
        /// each with the receipts adjusted against it and its outstanding balance. nAccId, when
        /// positive, keeps only bills where that account is the debit or credit side.
        /// </summary>
        public static void GetPayRecDet(System.Windows.Forms.Form frm, int nInvNo, string InvChr, string Entry, string Code, string Mode, int nAccId = 0)
        {

            string strWhr1 = "";
            if (nAccId > 0)
            {
                strWhr1 = " And ( isnull(AdjBillMst.DrAcId,0) = " + nAccId.ToString() + " or isnull(AdjBillMst.CrAcId,0) = " + nAccId.ToString() + ")";
            }
            // BalAmt is the bill amount less the receipts, deductions and returns so far, plus the
            // additions. Earlier receipts are rounded to whole units and the other parts to 2
            // decimals.
            string strSql = " select isnull(AdjBillMst.BillNoChr,'') BillNo,isnull(AdjBillMst.Amount,0) BillAmt, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, Round( isnull(AdjBillMst.PrevRecAmt,0),0) PrevRecAmt, CONVERT(varchar(11),BankMst.Date,103) as RecDate,isnull(BankMst.Voucher,0) RecVouNo, isnull(BankMst.Amount,0) ChqAmount, Round( isnull(BankDet.AdjAmt,0),2) as RecAmt, "
                            + " Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) AddAmt, "
                            + " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) LessAmt, "
                            + " isnull(AdjBillMst.Amount,0) "
                            + " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),0) "
                            + " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) "
                            + " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) "
                            + " + Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as BalAmt,isnull(AdjBillMst.AdjBillId,0) AdjBillId "
                            + " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                            " left join ( Select isnull(BankDet.BankId,0) BankId,isnull(BankDet.AdjBillId,0) AdjBillId, isnull(BankDet.AdjAmt,0) AdjAmt " +
                            "             from " + GlobalVars.gCurDatabase + ".dbo.BankDet " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                            "             )" +
                            "             as BankDet " +
                            "             on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                            " Where isnull(AdjBillMst.VouNo,0) = " + nInvNo.ToString() + " And isnull(AdjBillMst.VouChr,'') = " + v2c(InvChr, "C") + " And isnull(AdjBillMst.Mode,'') = " + v2c(Mode, "C") + strWhr1;

            DataTable tbl = new DataTable();
            FillTable(tbl, strSql);
            // Sorting by AdjBillId puts each bill's rows next to each other, and the loop below
            // depends on that order.
            tbl.DefaultView.Sort = "AdjBillId";
            int nCnt = tbl.DefaultView.Count;
            int i = 0;


            // Each pass of the outer loop handles one bill. The inner loop always advances i at
            // least once, because its first row matches by definition.
            while (i < nCnt)
            {

                int nAdjBillId = Extension.ToInt32(tbl.DefaultView[i]["AdjBillId"]);

                int k = 0;
                for (; i < nCnt &&
                    nAdjBillId == Extension.ToInt32(tbl.DefaultView[i]["AdjBillId"]); i++)
                {
                    // From the second row of a bill onward, the repeated bill figures are zeroed
                    // and the previous row's balance is cleared. For rows r0, r1 and r2 of one
                    // bill, BillAmt stays only on r0 and BalAmt only on r2, so column totals count
                    // each bill once.
                    if (k > 0)
                    {
                        tbl.DefaultView[i]["BillAmt"] = 0;
                        tbl.DefaultView[i]["ReturnAmt"] = 0;
                        tbl.DefaultView[i]["PrevRecAmt"] = 0;
                        tbl.DefaultView[i - 1]["BalAmt"] = 0;
                    }
                    k++;

                }
            }
            // Both the SQL text and the adjusted table are handed to the list form. The button
            // name "btnDetail_PayRecDet" is passed along with the calling form's name and Code.
            frmSelectionList frmSelLst = new frmSelectionList(strSql, frm.Name, Code, "btnDetail_PayRecDet", null, '\0', default(System.Drawing.Point), null, tbl, null, "", null, true);
            frmSelLst.Text = "Detail Of Current Record";
            frmSelLst.ShowDialog();
        }

        /// <summary>
        /// Returns the balance of one account, with debit positive. With an empty DrCr it gives the
        /// signed opening plus all journal movements up to TDate. With any other DrCr it uses only
        /// movements from dt to TDate: "DR" returns their debit sum, "CR" their credit sum, and any
        /// other value their debit minus credit.
        /// </summary>
        public static double GetBalance(DateTime TDate, int nAcId, string DrCr = "", DateTime? dt = null)
        {
            // With an empty DrCr, FDate stays at the financial-year start, so the first half of
            // the union matches no journal rows and adds only the signed opening.
            DateTime FDate = GlobalVars.FyStartDate;
            if (DrCr != "")
            {
                FDate = Extension.ToDateTime(dt);
            }
            double result = 0;

            using (DataTable tbl = new DataTable())
            {
                string strSql = "";
                if (DrCr == "")
                {
                    // For example, an opening of 1000 DR, with debits of 300 and credits of 500
                    // dated on or before TDate, gives 1000 + 300 - 500 = 800.
                    strSql = " select A.AccId, (sum(A.BalAmt) + sum(A.DrAmt)) - sum(A.CrAmt) as BalAmt,Sum(A.DrAmt) DrAmt,Sum(A.CrAmt) CrAmt " +
                                " From  " +
                                " (  select AccMst.AccId,AccMst.AccName, " +
                                "    case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end * " +
                                "               isnull(AccMst.Opening,0) +    " +
                                "               ( sum(case when b.DrAcId = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt, " +
                                "               0 as DrAmt, 0 as CrAmt " +
                                "               from (" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and   " +
                                "               ( convert(date,b.Date,106) < " + v2c(Extension.Tostring(FDate), "D") + " And b.Date >= " + v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + ") ) ) " +
                                "               where AccMst.AccId = " + nAcId.ToString() + " group by AccMst.AccId, AccMst.AccName, isnull(AccMst.Opening,0), ISNULL(AccMst.OpCrdr,'DR') " +
                                " Union All " +
                                " select AccMst.AccId, AccMst.AccName, 0 as BalAmt, (sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt" +
                                "               from (" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and   c.Date <= " + v2c(Extension.Tostring(TDate), "D") + " )) " +
                                "               where AccMst.AccId = " + nAcId.ToString() + " group by AccMst.AccId, AccMst.AccName, ISNULL(AccMst.OpCrdr,'DR')) as A " +
                                " Group by A.AccId";
                }
                else
                {
                    // The opening balance is left out here because BalAmt is always 0 in this
                    // query.
                    strSql = " select A.AccId, (sum(A.BalAmt) + sum(A.DrAmt)) - sum(A.CrAmt) as BalAmt,Sum(A.DrAmt) DrAmt,Sum(A.CrAmt) CrAmt " +
                        " From  " +
                        " (  select AccMst.AccId, AccMst.AccName, 0 as BalAmt, (sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt" +
                        "               from (" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and (c.Date between " + v2c(Extension.Tostring(FDate), "D") + " And " + v2c(Extension.Tostring(TDate), "D") + ") )) " +
                        "               where AccMst.AccId = " + nAcId.ToString() + " group by AccMst.AccId, AccMst.AccName, ISNULL(AccMst.OpCrdr,'DR')) as A " +
                        " Group by A.AccId";
                }
               
                FillTable(tbl, strSql);
                // If the account id does not exist, no row comes back and the result stays 0.
                if (tbl.Rows.Count > 0)
                {
                    result = Extension.ToDouble(tbl.Rows[0]["BalAmt"]);
                }
               
                // The DR and CR checks apply only when DrCr was not empty, and they replace the
                // balance read just above.
                if (tbl.Rows.Count > 0 && DrCr.ToUpper() == "DR")
                {
                    result = Extension.ToDouble(tbl.Rows[0]["DrAmt"]);
                }
                else if (tbl.Rows.Count > 0 && DrCr.ToUpper() == "CR")
                {
                    result = Extension.ToDouble(tbl.Rows[0]["CrAmt"]);
                }
            }
            return result;

        }
    }
}
