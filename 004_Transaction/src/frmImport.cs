/*
 * Imports opening purchase and sale bills from a CSV file into the current year's database. Each
 * button handler first refuses to run if OPEN bills already exist and if the needed schedules are
 * missing, then reads the CSV row by row. For each row it resolves the book, party and agent names
 * to AccIds in the common AccMst, creating missing accounts and copying them into the current
 * year. It then saves a PurcMst or SaleMst through its service and records the bill in AdjBillMst
 * with its earlier received and returned amounts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using Liabrary;
using Transaction.Models.Services;
namespace Transaction
{
    /// <summary>
    /// Form with two buttons, one per import. Both handlers share the same service and model
    /// fields, and each import runs entirely inside its Click handler.
    /// </summary>
    public class frmImport : BaseForm
    {
        /// <summary>
        /// Container that owns both buttons, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioButton btnPurcBillOp;
        private ZalverioButton btnSaleBillOp;

        public frmImport()
        {
            // Creates the buttons and wires their Click events; neither import can be reached
            // until this has run.
            InitializeComponent();
        }
        /// <summary>
        /// Services that persist the models built during import. The handlers read the model's
        /// PurcId or SaleId right after Create, so the saved id is expected to be on the model once
        /// Create returns.
        /// </summary>
        protected Transaction.Models.Services.PurcMstService PurcmstService = new Transaction.Models.Services.PurcMstService();
        protected Transaction.Models.Services.SaleMstService SalemstService = new Transaction.Models.Services.SaleMstService();

        /// <summary>
        /// Replaced with a fresh instance for every CSV row, so values from one bill never carry
        /// into the next.
        /// </summary>
        protected Transaction.Models.PurcMst.PurcMst Purcmst = new Transaction.Models.PurcMst.PurcMst();
        protected Transaction.Models.PurcMst.PurcDet Purcdet = new Transaction.Models.PurcMst.PurcDet();

        protected Transaction.Models.SaleMst.SaleMst Salemst = new Transaction.Models.SaleMst.SaleMst();
        protected Transaction.Models.SaleMst.SaleDet Saledet = new Transaction.Models.SaleMst.SaleDet();

        /// <summary>The id a new account takes: one past the highest of the common and the year's AccMst.</summary>
        private static int NextAccId()
        {
            // The union spans both databases, so the new id clashes with neither the common nor
            // the current AccMst. For example, a common max of 120 and a current max of 135 give
            // 136, and two empty tables give isnull(null,0)+1 = 1. The id is computed before the
            // insert, so two imports running at the same time could read the same value.
            return BaseClass.FillTable("Select isnull(max(AccId),0) + 1 AccId from (Select AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst union all Select AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst) a", null).Rows[0]["AccId"].ToInt32();
        }

        private void btnPurcBillOp_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so pressing Enter on the prompt answers No and nothing is
            // imported.
            if (DialogResult.Yes == MessageBox.Show(this, "Are you sure to Import Purchase Opening Bills?", "Ledgerworks : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                // Every imported bill gets Entry PURC and Code OPEN; the duplicate check,
                // AdjBillMst and the later update all select rows by these two values.
                string pEntry = "PURC", pCode = "OPEN";
                using (DataTable ltbl = new DataTable())
                {
                    // Any PurcMst row in the current year with Code OPEN blocks the whole import,
                    // so it can run only once per year unless those rows are removed.
                    string sql = "Select isnull(PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Code,'') = " + (pCode).v2c("C");
                    BaseClass.FillTable(ltbl, sql);
                    if (ltbl.Rows.Count > 0)
                    {
                        MessageBox.Show("Opening Bill alreay exists....\nImport Not Possible", "Alert Box");
                        return;
                    }
                }
                int intSundryCreditor = 0; using (DataTable dt = new DataTable())
                {
                    // Takes the first schedule whose SubSchedule contains the text; it becomes the
                    // ScheduleId of any party account this import has to create.
                    string sql = "Select Top 1 isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') like '%Sundry Creditor%'";
                    BaseClass.FillTable(dt, sql);
                    if (dt.Rows.Count > 0) intSundryCreditor = dt.Rows[0]["ScheduleId"].ToInt32();
                }
                int intTradingExpense = 0;
                using (DataTable dt = new DataTable())
                {
                    // This schedule is given to any new purchase book account.
                    string sql = "Select Top 1 isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') like '%Trading Expense%'";
                    BaseClass.FillTable(dt, sql);
                    if (dt.Rows.Count > 0) intTradingExpense = dt.Rows[0]["ScheduleId"].ToInt32();
                }
                // Zero means the lookup found no row. The check comes before the file is chosen,
                // so no accounts or bills are written when a schedule is missing.
                if (intSundryCreditor == 0 || intTradingExpense == 0)
                {
                    MessageBox.Show("Schdule Sundry Creditor or Schedule Trading Expense not found..\nImport Not Possible", "AlertBox");
                    return;
                }
                string FileToOpen = "";
                OpenFileDialog fileDialog = new OpenFileDialog();
                // Presetting FileName to the startup path makes the dialog open in the
                // application's folder.
                fileDialog.FileName = Application.StartupPath;
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    FileToOpen = fileDialog.FileName;
                }
                // If the dialog was cancelled, FileToOpen is still empty and the handler ends
                // without a message.
                if (System.IO.File.Exists(FileToOpen))
                {
                    // Rows are read by header name, so the CSV must have the columns Book,
                    // Account, Agent, SerialNo, SerialChr, SerialDt, InvNo, InvDt, NetAmt,
                    // PrevRecAmt and PrevRtnAmt.
                    DataTable dt1 = BaseClass.GetDataTableFromCsv(FileToOpen, true);
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Names are trimmed and uppercased before they are compared with AccName,
                        // so "  abc traders" is looked up as "ABC TRADERS".
                        string strBook = dr["Book"].Tostring().Trim().ToUpper();
                        string strAccount = dr["Account"].Tostring().Trim().ToUpper();
                        string strAgent = dr["Agent"].Tostring().Trim().ToUpper();
                        int intSerialNo = dr["SerialNo"].ToInt32();
                        string strSerialChr = dr["SerialChr"].Tostring().Trim();
                        DateTime dtSerialDt = dr["SerialDt"].ToDateTime();
                        string strInvNo = dr["InvNo"].Tostring().Trim();
                        DateTime dtInvDt = dr["InvDt"].ToDateTime();
                        double dblNetAmt = dr["NetAmt"].ToDouble();
                        double dblRcvAmt = dr["PrevRecAmt"].ToDouble();
                        double dblRtnAmt = dr["PrevRtnAmt"].ToDouble();
                        int intBookId = 0;
                        // The loop leaves only through the found branch. When the book is missing,
                        // the else branch inserts it and the next pass finds it, then makes sure
                        // it exists in the current year as well.
                        while (true)
                        {
                            using (DataTable ltbl = new DataTable())
                            {
                                string sql = "select isnull(AccId,0) BookId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + (strBook).v2c("C");
                                BaseClass.FillTable(ltbl, sql);
                                if (ltbl.Rows.Count > 0)
                                {
                                    intBookId = ltbl.Rows[0]["BookId"].ToInt32();
                                    using (DataTable ltbl1 = new DataTable())
                                    {
                                        // The account may exist in the common database but not yet
                                        // in this year's AccMst; UpdateInCurrent is called with
                                        // the table, key column and id to bring it into the
                                        // current year.
                                        sql = "Select isnull(AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + intBookId.ToString();
                                        BaseClass.FillTable(ltbl1, sql);
                                        if (ltbl1.Rows.Count == 0) BaseClass.UpdateInCurrent("AccMst", "AccId", intBookId);
                                        break;
                                    }
                                }
                                else
                                {
                                    // The new id is taken from both databases so it cannot clash
                                    // with an AccId already in the current year.
                                    intBookId = NextAccId();
                                    string sql1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccId,AccName,AccType,ScheduleId) " +
                                    " values (" + intBookId.ToString() + "," + (strBook).v2c("C") + ",'PURCHASE BOOK'," + intTradingExpense.ToString() + ")";
                                    // IDENTITY_INSERT ON allows the explicit AccId to be written
                                    // into the identity column. Turning it OFF in the same batch
                                    // leaves the table in its usual state for later inserts.
                                    sql = "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst ON;" + sql1 + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst OFF;";
                                    BaseClass.ExecuteSQL(sql);
                                }
                            }
                        }
                        int intAccId = 0;
                        // Same find-or-create loop as for the book, for the party account. A new
                        // party is typed PURCHASE and placed under the sundry creditor schedule.
                        while (true)
                        {
                            using (DataTable ltbl = new DataTable())
                            {
                                string sql = "select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + (strAccount).v2c("C");
                                BaseClass.FillTable(ltbl, sql);
                                if (ltbl.Rows.Count > 0)
                                {
                                    intAccId = ltbl.Rows[0]["AccId"].ToInt32();
                                    using (DataTable ltbl1 = new DataTable())
                                    {
                                        sql = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + intAccId.ToString();
                                        BaseClass.FillTable(ltbl1, sql);
                                        if (ltbl1.Rows.Count == 0) BaseClass.UpdateInCurrent("AccMst", "AccId", intAccId);
                                        break;
                                    }
                                }
                                else
                                {
                                    intAccId = NextAccId();
                                    string sql1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccId,AccName,AccType,ScheduleId) " +
                                    " values (" + intAccId.ToString() + "," + (strAccount).v2c("C") + ",'PURCHASE'," + intSundryCreditor.ToString() + ")";
                                    sql = "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst ON;" + sql1 + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst OFF;";
                                    BaseClass.ExecuteSQL(sql);
                                }
                            }
                        }
                        int intAgentId = 0;
                        // Same find-or-create loop for the agent. A new agent account is inserted
                        // without a ScheduleId.
                        while (true)
                        {
                            using (DataTable ltbl = new DataTable())
                            {
                                string sql = "select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + (strAgent).v2c("C");
                                BaseClass.FillTable(ltbl, sql);
                                if (ltbl.Rows.Count > 0)
                                {
                                    intAgentId = ltbl.Rows[0]["AccId"].ToInt32();
                                    using (DataTable ltbl1 = new DataTable())
                                    {
                                        sql = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + intAgentId.ToString();
                                        BaseClass.FillTable(ltbl1, sql);
                                        if (ltbl1.Rows.Count == 0) BaseClass.UpdateInCurrent("AccMst", "AccId", intAgentId);
                                        break;
                                    }
                                }
                                else
                                {
                                    intAgentId = NextAccId();
                                    string sql1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccId,AccName,AccType) " +
                                    " values (" + intAgentId.ToString() + "," + (strAgent).v2c("C") + ",'AGENT')";
                                    sql = "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst ON;" + sql1 + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst OFF;";
                                    BaseClass.ExecuteSQL(sql);
                                }
                            }
                        }
                        Purcmst = new Transaction.Models.PurcMst.PurcMst();
                        Purcmst.Entry = pEntry;
                        Purcmst.Code = pCode;

                        Purcmst.SerialChr = strSerialChr;
                        Purcmst.SerialNo = intSerialNo;
                        // A date whose year is 1911 or earlier is not assigned, so the model keeps
                        // its own default value for SerialDt; InvDt gets the same treatment.
                        if (dtSerialDt.Year > 1911) Purcmst.SerialDt = dtSerialDt;
                        Purcmst.InvNo = strInvNo;
                        if (dtInvDt.Year > 1911) Purcmst.InvDt = dtInvDt;
                        Purcmst.BookId = intBookId;
                        Purcmst.AccId = intAccId;
                        Purcmst.AgentId = intAgentId;
                        Purcmst.NetAmt = dblNetAmt;
                        Purcmst.PrevRecAmt = dblRcvAmt;
                        Purcmst.PrevReturnAmt = dblRtnAmt;
                        // Bills are saved with Status P, and the same P is passed to
                        // AddToAdjBillMst below.
                        Purcmst.Status = "P";

                        // Create must come first, because the PurcId it leaves on the model
                        // becomes the RecordId of the AdjBillMst row.
                        PurcmstService.Create(Purcmst);
                        int intId = Purcmst.PurcId.ToInt32();
                        string strDesc = strInvNo.Tostring().Trim();
                        // Records the bill in AdjBillMst with PMNT, the book before the party
                        // account, and the invoice number as its description. The arguments are
                        // passed in a fixed order, and the sale import passes the two accounts the
                        // other way round.
                        BaseClass.AddToAdjBillMst(intId, pEntry, pCode, "PMNT", intSerialNo, "", dtInvDt, intBookId, intAccId, dblNetAmt, "", "P", "", strDesc);
                        // The row added just above is located by RecordId, Entry and Code, and
                        // then given the amounts already received and returned from the CSV.
                        string sql3 = "Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst set PrevRecAmt = " + dblRcvAmt.ToString() + ", PrevReturnAmt = " + dblRtnAmt.ToString() +
                            " where RecordId = " + intId.ToString() + " And Entry = " + pEntry.v2c("C") + " And Code = " + pCode.v2c("C");
                        BaseClass.ExecuteSQL(sql3);
                    }
                    // Shown only after every row has been processed. An exception on any row stops
                    // the loop and leaves the rows already saved in place.
                    MessageBox.Show("Purchase Opening Bills Transferred successfully", "Ledgerworks");
                }
            }
        }


        private void btnSaleBillOp_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(this, "Are you sure to Import Sale Opening Bills?", "Ledgerworks : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                // Sale bills use Entry SALE with the same OPEN code, so the purchase and sale
                // imports guard against duplicates independently of each other.
                string pEntry = "SALE", pCode = "OPEN";
                using (DataTable ltbl = new DataTable())
                {
                    // Any SaleMst row with Code OPEN in the current year blocks a repeat import.
                    string sql = "Select isnull(SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(Code,'') = " + (pCode).v2c("C");
                    BaseClass.FillTable(ltbl, sql);
                    if (ltbl.Rows.Count > 0)
                    {
                        MessageBox.Show("Opening Bill alreay exists....\nImport Not Possible", "Alert Box");
                        return;
                    }
                }
                int intSundryDebtor = 0; using (DataTable dt = new DataTable())
                {
                    // The first schedule containing this text is used for any sale party account
                    // that has to be created.
                    string sql = "Select Top 1 isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') like '%Sundry Debtor%'";
                    BaseClass.FillTable(dt, sql);
                    if (dt.Rows.Count > 0) intSundryDebtor = dt.Rows[0]["ScheduleId"].ToInt32();
                }
                int intTradingIncome = 0;
                using (DataTable dt = new DataTable())
                {
                    // Any new sales book account is placed under this schedule.
                    string sql = "Select Top 1 isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') like '%Trading Income%'";
                    BaseClass.FillTable(dt, sql);
                    if (dt.Rows.Count > 0) intTradingIncome = dt.Rows[0]["ScheduleId"].ToInt32();
                }
                // Both schedules must be found before a file is chosen, so a failed lookup writes
                // nothing.
                if (intSundryDebtor == 0 || intTradingIncome == 0)
                {
                    MessageBox.Show("Schdule Sundry Debtor or Schedule Trading Income not found..\nImport Not Possible", "AlertBox");
                    return;
                }
                string FileToOpen = "";
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.FileName = Application.StartupPath;
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    FileToOpen = fileDialog.FileName;
                }
                if (System.IO.File.Exists(FileToOpen))
                {
                    // The sale CSV uses InvNo as an integer plus an InvChr column, and has no
                    // SerialNo, SerialChr or SerialDt columns.
                    DataTable dt1 = BaseClass.GetDataTableFromCsv(FileToOpen, true);
                    foreach (DataRow dr in dt1.Rows)
                    {
                        string strBook = dr["Book"].Tostring().Trim().ToUpper();
                        string strAccount = dr["Account"].Tostring().Trim().ToUpper();
                        string strAgent = dr["Agent"].Tostring().Trim().ToUpper();
                        // Read as an integer because SaleMst.InvNo and the serial argument of
                        // AddToAdjBillMst both take it as a number.
                        int intInvNo = dr["InvNo"].ToInt32();
                        string strInvChr = dr["InvChr"].Tostring().Trim();
                        DateTime dtInvDt = dr["InvDt"].ToDateTime();
                        double dblNetAmt = dr["NetAmt"].ToDouble();
                        double dblRcvAmt = dr["PrevRecAmt"].ToDouble();
                        double dblRtnAmt = dr["PrevRtnAmt"].ToDouble();
                        int intBookId = 0;
                        // The loop ends only through the found branch. A missing book is inserted
                        // as SALES BOOK under trading income and then found on the next pass.
                        while (true)
                        {
                            using (DataTable ltbl = new DataTable())
                            {
                                string sql = "select isnull(AccId,0) BookId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + (strBook).v2c("C");
                                BaseClass.FillTable(ltbl, sql);
                                if (ltbl.Rows.Count > 0)
                                {
                                    intBookId = ltbl.Rows[0]["BookId"].ToInt32();
                                    using (DataTable ltbl1 = new DataTable())
                                    {
                                        sql = "Select isnull(AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + intBookId.ToString();
                                        BaseClass.FillTable(ltbl1, sql);
                                        if (ltbl1.Rows.Count == 0) BaseClass.UpdateInCurrent("AccMst", "AccId", intBookId);
                                        break;
                                    }
                                }
                                else
                                {
                                    intBookId = NextAccId();
                                    string sql1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccId,AccName,AccType,ScheduleId) " +
                                    " values (" + intBookId.ToString() + "," + (strBook).v2c("C") + ",'SALES BOOK'," + intTradingIncome.ToString() + ")";
                                    sql = "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst ON;" + sql1 + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst OFF;";
                                    BaseClass.ExecuteSQL(sql);
                                }
                            }
                        }
                        // Same find-or-create loop for the customer. A new customer is typed SALES
                        // under the sundry debtor schedule.
                        int intAccId = 0;
                        while (true)
                        {
                            using (DataTable ltbl = new DataTable())
                            {
                                string sql = "select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + (strAccount).v2c("C");
                                BaseClass.FillTable(ltbl, sql);
                                if (ltbl.Rows.Count > 0)
                                {
                                    intAccId = ltbl.Rows[0]["AccId"].ToInt32();
                                    using (DataTable ltbl1 = new DataTable())
                                    {
                                        sql = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + intAccId.ToString();
                                        BaseClass.FillTable(ltbl1, sql);
                                        if (ltbl1.Rows.Count == 0) BaseClass.UpdateInCurrent("AccMst", "AccId", intAccId);
                                        break;
                                    }
                                }
                                else
                                {
                                    intAccId = NextAccId();
                                    string sql1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccId,AccName,AccType,ScheduleId) " +
                                    " values (" + intAccId.ToString() + "," + (strAccount).v2c("C") + ",'SALES'," + intSundryDebtor.ToString() + ")";
                                    sql = "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst ON;" + sql1 + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst OFF;";
                                    BaseClass.ExecuteSQL(sql);
                                }
                            }
                        }
                        // Same loop for the agent, which is inserted with no schedule.
                        int intAgentId = 0;
                        while (true)
                        {
                            using (DataTable ltbl = new DataTable())
                            {
                                string sql = "select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + (strAgent).v2c("C");
                                BaseClass.FillTable(ltbl, sql);
                                if (ltbl.Rows.Count > 0)
                                {
                                    intAgentId = ltbl.Rows[0]["AccId"].ToInt32();
                                    using (DataTable ltbl1 = new DataTable())
                                    {
                                        sql = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + intAgentId.ToString();
                                        BaseClass.FillTable(ltbl1, sql);
                                        if (ltbl1.Rows.Count == 0) BaseClass.UpdateInCurrent("AccMst", "AccId", intAgentId);
                                        break;
                                    }
                                }
                                else
                                {
                                    intAgentId = NextAccId();
                                    string sql1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccId,AccName,AccType) " +
                                    " values (" + intAgentId.ToString() + "," + (strAgent).v2c("C") + ",'AGENT')";
                                    sql = "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst ON;" + sql1 + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AccMst OFF;";
                                    BaseClass.ExecuteSQL(sql);
                                }
                            }
                        }
                        Salemst = new Transaction.Models.SaleMst.SaleMst();
                        Salemst.Entry = pEntry;
                        Salemst.Code = pCode;

                        Salemst.InvNo = intInvNo;
                        Salemst.InvChr = strInvChr;
                        // InvDt is assigned as read, with no year check, unlike the dates in the
                        // purchase import.
                        Salemst.InvDt = dtInvDt;
                        Salemst.BookId = intBookId;
                        Salemst.AccId = intAccId;
                        Salemst.AgentId = intAgentId;
                        Salemst.NetAmt = dblNetAmt;
                        Salemst.PrevRecAmt = dblRcvAmt;
                        Salemst.PrevReturnAmt = dblRtnAmt;
                        Salemst.Status = "P";

                        // SaleId must be set by Create before it is read on the next line, because
                        // that id links the AdjBillMst row.
                        SalemstService.Create(Salemst);
                        int intId = Salemst.SaleId.ToInt32();
                        // Uses RCPT and passes the party account before the book, the reverse of
                        // the purchase call, with an empty description.
                        BaseClass.AddToAdjBillMst(intId, pEntry, pCode, "RCPT", intInvNo, "", dtInvDt, intAccId, intBookId, dblNetAmt, "", "P", "", "");
                        // Adds the CSV's previously received and returned amounts to the
                        // AdjBillMst row just created for this SaleId.
                        string sql3 = "Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst set PrevRecAmt = " + dblRcvAmt.ToString() + ", PrevReturnAmt = " + dblRtnAmt.ToString() +
                            " where RecordId = " + intId.ToString() + " And Entry = " + pEntry.v2c("C") + " And Code = " + pCode.v2c("C");
                        BaseClass.ExecuteSQL(sql3);
                    }
                    MessageBox.Show("Sale Opening Bills Transferred successfully", "Ledgerworks");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the container; a finalizer call skips it and goes
            // straight to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the two buttons in one column, sets their tab order and attaches the Click
        /// handlers that start the two imports.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPurcBillOp = new ZalverioButton(this.components);
            this.btnSaleBillOp = new ZalverioButton(this.components);
            this.SuspendLayout();
            // 
            // btnPurcBillOp
            // 
            this.btnPurcBillOp.Location = new System.Drawing.Point(147, 12);
            this.btnPurcBillOp.Name = "btnPurcBillOp";
            this.btnPurcBillOp.Size = new System.Drawing.Size(116, 36);
            this.btnPurcBillOp.TabIndex = 3;
            this.btnPurcBillOp.Text = "Purchase Bill Opening";
            this.btnPurcBillOp.UseVisualStyleBackColor = true;
            this.btnPurcBillOp.Click += new System.EventHandler(this.btnPurcBillOp_Click);
            // 
            // btnSaleBillOp
            // 
            this.btnSaleBillOp.Location = new System.Drawing.Point(147, 55);
            this.btnSaleBillOp.Name = "btnSaleBillOp";
            this.btnSaleBillOp.Size = new System.Drawing.Size(116, 36);
            this.btnSaleBillOp.TabIndex = 4;
            this.btnSaleBillOp.Text = "Sale Bill Opening";
            this.btnSaleBillOp.UseVisualStyleBackColor = true;
            this.btnSaleBillOp.Click += new System.EventHandler(this.btnSaleBillOp_Click);
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 261);
            this.Controls.Add(this.btnSaleBillOp);
            this.Controls.Add(this.btnPurcBillOp);
            this.Name = "frmImport";
            this.Text = "Data Import Utility";
            this.ResumeLayout(false);
        }
    }
}
