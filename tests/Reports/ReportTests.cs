using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A company of its own on the SQL Server stand-in (RepTestCom, RepTest2526): tables from
    /// frmUpdateTables, a few masters, one sale bill of two lines and one purchase bill of one line.
    /// </summary>
    public class ReportFixture
    {
        public static string ComDb, CurDb;
        public static List<string> Messages = new List<string>();
        /// <summary>Set while a test answers the message boxes itself: the closers leave them.</summary>
        public static bool Hold;
        private static System.Threading.Timer answerer;
        private static Action closer;
        private static DateTime dtPosted;

        public ReportFixture() : this("RepTestCom", "RepTest2526")
        {
        }

        /// <summary>The same company in databases of its own, for tests that save records.</summary>
        protected ReportFixture(string cComDb, string cCurDb)
        {
            ComDb = cComDb;
            CurDb = cCurDb;
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
            GlobalVars.gServerName = "127.0.0.1," + port;
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=sa;Password=demo;";
            GlobalVars.gComDatabase = ComDb; GlobalVars.gCurDatabase = CurDb; GlobalVars.gnCompId = 1;
            GlobalVars.gcCompName = "REPORT TEST CO"; GlobalVars.gcAppTitle = "Reports";
            GlobalVars.FyStartDate = new DateTime(2025, 4, 1); GlobalVars.FyEndDate = new DateTime(2026, 3, 31);
            GlobalVars.sYear = 2025; GlobalVars.eYear = 2026; GlobalVars.gnUserID = 1; GlobalVars.IsAdminUser = true; GlobalVars.gnBranchId = 0;
            AnswerMessageBoxes(CloseMessageBoxes);
            if (BaseClass.FillTable("select name from sys.databases where name = @Db", new List<SqlParameter> { new SqlParameter("@Db", CurDb) }).Rows.Count > 0)
            {
                return;
            }
            BaseClass.ExecuteSQL("CREATE DATABASE [" + ComDb + "]");
            BaseClass.ExecuteSQL("CREATE DATABASE [" + CurDb + "]");
            using (frmUpdateTables frm = new frmUpdateTables("A")) { frm.UpdateDatabase(); }
            string c = ComDb + ".dbo.", y = CurDb + ".dbo.";
            BaseClass.ExecuteSQL("insert into " + c + "CompMst (CompName,DbName,FromDate,ToDate) values ('REPORT TEST CO','" + CurDb + "','2025-04-01','2026-03-31')");
            BaseClass.ExecuteSQL("insert into " + y + "AccMst (AccName) values ('SALES A/C'); insert into " + y + "AccMst (AccName) values ('PURCHASE A/C');" +
                                 " insert into " + y + "AccMst (AccName) values ('SHREE GANESH TRADERS'); insert into " + y + "AccMst (AccName) values ('MAHALAXMI MILLS')");
            BaseClass.ExecuteSQL("insert into " + y + "AcGrpMst (AcGrpName) values ('SUNDRY DEBTORS'); update " + y + "AccMst set AcGrpId = 1 where AccId = 3");
            BaseClass.ExecuteSQL("insert into " + y + "ItemMst (ItemName,ItemCode) values ('COTTON FABRIC','CF'); insert into " + y + "ItemMst (ItemName,ItemCode) values ('COTTON SHIRT','CS')");
            BaseClass.ExecuteSQL("insert into " + y + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,TAmt,TSGstAmt,TCGstAmt,TGAmt) values ('SALE','SALE',1,'2025-05-10',1,3,1500,45,45,1590)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleDet (SaleId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,SGstAmt,CGstAmt,GAmt) values (1,1,1,1,10,10,100,1000,30,30,1060)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleDet (SaleId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,SGstAmt,CGstAmt,GAmt) values (1,2,2,2,5,5,100,500,15,15,530)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcMst (Entry,Code,InvNo,InvDt,BookId,AccId,TAmt,TSGstAmt,TCGstAmt,TGAmt) values ('PURC','PURC',7,'2025-04-20',2,4,800,24,24,848)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcDet (PurcId,SrNo,ItemId,Pcs,NetPcs,Rate,Amt,SGstAmt,CGstAmt,GAmt) values (1,1,1,20,20,40,800,24,24,848)");
            Messages.Clear();
        }

        /// <summary>
        /// Runs the closer (CloseMessageBoxes, or a fixture's own) every 100 ms on the thread of the modal form open: a timer
        /// thread posts it there, where the form's modal loop runs it. (Mono runs a Windows Forms timer only on the thread
        /// that made it, and xunit may make a fixture on one thread and run its tests on another.)
        /// </summary>
        public static void AnswerMessageBoxes(Action closeBoxes)
        {
            closer = closeBoxes;
            if (answerer != null) { return; }
            answerer = new System.Threading.Timer(s =>
            {
                try
                {
                    Form frm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.IsHandleCreated);
                    if (frm != null && DateTime.Now > dtPosted.AddSeconds(1))
                    {
                        dtPosted = DateTime.Now;
                        frm.BeginInvoke(new Action(() => { dtPosted = DateTime.MinValue; closer(); }));
                    }
                }
                catch (Exception) { } // The forms changed meanwhile: looked at again at the next tick.
            }, null, 100, 100);
        }

        /// <summary>Closes each message box as it opens and keeps its text.</summary>
        public static void CloseMessageBoxes()
        {
            if (Hold) { return; }
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo fldText = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (fldText == null) { continue; }
                Messages.Add(Extension.Tostring(fldText.GetValue(frm)));
                frm.Close();
            }
        }
    }

    public class ReportTests : IClassFixture<ReportFixture>
    {
        /// <summary>
        /// Opens the report as the MDI menu does, sets the options a test gives, presses Show and
        /// gives back the rows the grid is bound to (the grand total row last) and the messages
        /// shown meanwhile.
        /// </summary>
        internal static DataTable Show(string report, string menu, Action<Form> options = null)
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Reports." + report, null, null, menu);
            Application.DoEvents();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == report);
            if (options != null) { options(frm); }
            ((Button)typeof(RepOptions).GetField("btnShow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
            Application.DoEvents();
            object source = ((Xceed.Grid.GridControl)typeof(RepOptions).GetField("gridControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).DataSource;
            DataTable tbl = source is DataView ? ((DataView)source).ToTable() : source as DataTable;
            mdi.Close();
            Assert.Empty(ReportFixture.Messages.Where(m => m.IndexOf("Do you want", StringComparison.OrdinalIgnoreCase) < 0));
            Assert.NotNull(tbl);
            return tbl;
        }

        /// <summary>The one row whose column shows the value.</summary>
        internal static DataRow Line(DataRow[] rows, string col, object val)
        {
            return rows.Single(r => Extension.Tostring(r[col]) == Extension.Tostring(val));
        }

        /// <summary>The grand total row and the others, told apart by the "Grand Total" text SetGrandTotalRow writes.</summary>
        internal static DataRow[] Split(DataTable tbl, out DataRow drTotal)
        {
            Func<DataRow, bool> isTotal = r => r.ItemArray.Any(v => Extension.Tostring(v) == "Grand Total");
            drTotal = tbl.Rows.Cast<DataRow>().Single(isTotal);
            return tbl.Rows.Cast<DataRow>().Where(r => !isTotal(r)).ToArray();
        }

        [Theory]
        [InlineData("RepSaleBill", "RepSaleInvReg", 1, 1500)]
        [InlineData("RepSaleBillDet", "RepSaleInvDet", 2, 1500)]
        [InlineData("RepSaleItemSumm", "RepSaleItemSummary", 2, 1500)]
        [InlineData("RepPurcBill", "RepPurcInvReg", 1, 800)]
        [InlineData("RepPurcBillDet", "RepPurcInvDet", 1, 800)]
        [InlineData("RepPurcItemSumm", "RepPurcItemSummary", 1, 800)]
        public void Bill_reports_show_the_bills_and_their_total(string report, string menu, int nRows, double nAmt)
        {
            DataRow drTotal;
            DataRow[] rows = Split(Show(report, menu), out drTotal);
            Assert.Equal(nRows, rows.Length);
            Assert.Equal(nAmt, rows.Sum(r => Extension.ToDouble(r["Amt"])), 2);
            Assert.Equal(nAmt, Extension.ToDouble(drTotal["Amt"]), 2);
        }

        [Fact]
        public void Party_item_summary_puts_each_items_cases_in_its_own_column()
        {
            DataRow drTotal;
            DataRow[] rows = Split(Show("RepSalePtyAgSumm", "RepSalePtyAgSumm"), out drTotal);
            DataRow dr = Assert.Single(rows);
            Assert.Equal(1, Extension.ToDouble(dr["COTTON_FABRIC"]), 2);
            Assert.Equal(2, Extension.ToDouble(dr["COTTON_SHIRT"]), 2);
        }

        [Fact]
        public void Party_item_summary_keeps_the_parties_of_a_ticked_account_group()
        {
            DataRow drTotal;
            DataRow[] rows = Split(Show("RepSalePtyAgSumm", "RepSalePtyAgSumm",
                frm => ((DataTable)Screen.Field<ZalverioMultiCombo>(frm, "cboAcGrpId").DataSource).Rows[0]["ColChk"] = 1), out drTotal);
            Assert.Equal("SHREE GANESH TRADERS", Extension.Tostring(Assert.Single(rows)["AccName"]));
        }
    }
}
