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
    /// A company of its own on the SQL Server stand-in (SaleTestCom, SaleTest2526), made as
    /// ReportFixture makes its own: tables from frmUpdateTables, a sales book, a party and two items.
    /// </summary>
    public class SaleFixture
    {
        public const string ComDb = "SaleTestCom", CurDb = "SaleTest2526";

        public SaleFixture()
        {
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
            GlobalVars.gServerName = "127.0.0.1," + port;
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=sa;Password=demo;";
            GlobalVars.gComDatabase = ComDb; GlobalVars.gCurDatabase = CurDb; GlobalVars.gnCompId = 1;
            GlobalVars.gcCompName = "SALE TEST CO"; GlobalVars.gcCompState = "GUJARAT"; GlobalVars.gcAppTitle = "Sales";
            GlobalVars.FyStartDate = new DateTime(2025, 4, 1); GlobalVars.FyEndDate = new DateTime(2026, 3, 31);
            GlobalVars.sYear = 2025; GlobalVars.eYear = 2026; GlobalVars.gnUserID = 1; GlobalVars.IsAdminUser = true;
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (s, e) => ReportFixture.CloseMessageBoxes();
            tmr.Start();
            new NavigationTests();
            if (BaseClass.FillTable("select name from sys.databases where name = @Db", new List<SqlParameter> { new SqlParameter("@Db", CurDb) }).Rows.Count > 0)
            {
                return;
            }
            BaseClass.ExecuteSQL("CREATE DATABASE [" + ComDb + "]");
            BaseClass.ExecuteSQL("CREATE DATABASE [" + CurDb + "]");
            using (frmUpdateTables frm = new frmUpdateTables("A")) { frm.UpdateDatabase(); }
            string c = ComDb + ".dbo.", y = CurDb + ".dbo.";
            BaseClass.ExecuteSQL("insert into " + c + "CompMst (CompName,DbName,FromDate,ToDate) values ('SALE TEST CO','" + CurDb + "','2025-04-01','2026-03-31')");
            // Accounts and items are kept in the common database and copied into the year's with the same ids.
            foreach (string db in new[] { c, y })
            {
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType) values ('SALES A/C','SALES BOOK')");
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType,MobNo,StateId) values ('SHREE GANESH TRADERS','SALES','',1)");
            }
            BaseClass.ExecuteSQL("insert into " + y + "StateMst (StateName,StateCode) values ('GUJARAT','24')");
            foreach (string[] sch in new[] { new[] { "EXPENSES", "P & L EXPENSE", "P" }, new[] { "ASSETS", "CASH BALANCE IN HAND", "B" }, new[] { "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "B" } })
            {
                BaseClass.ExecuteSQL("insert into " + y + "ScheduleMst (Schedule,SubSchedule,Type) values ('" + sch[0] + "','" + sch[1] + "','" + sch[2] + "')");
            }
            BaseClass.ExecuteSQL("insert into " + y + "GstMst (GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) values ('GST 5%',2.5,2.5,5,'2017-07-01','2099-03-31')");
            BaseClass.ExecuteSQL("insert into " + y + "ItemMst (ItemName,ItemCode,GstId) values ('COTTON FABRIC','CF',1); insert into " + y + "ItemMst (ItemName,ItemCode,GstId) values ('COTTON SHIRT','CS',1)");
            ReportFixture.Messages.Clear();
        }
    }

    /// <summary>
    /// The sales screens through their own code: opened as the MDI menu opens them, a bill of two
    /// lines typed in and saved, then the rows and totals its code wrote checked.
    /// </summary>
    public class SaleTests : IClassFixture<SaleFixture>
    {
        private static T Field<T>(object frm, string name)
        {
            return (T)frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(frm);
        }

        private static void Click(frmNavigation frm, string button)
        {
            ((ToolStripButton)frm.bindingNavigator.Items[button]).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void SaleMst_SaveBillOfTwoLines()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmSaleMst", "SALE", null, "mnuSaleInvoice");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmSaleMst");
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtInvDt").Text = "05/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "10:30 AM";
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            BindingSource bsDet = Field<BindingSource>(frm, "bindingSourceDet");
            MethodInfo cellValidated = frm.GetType().GetMethod("grdPurc_CellValidated", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each line as a user enters it: the item picked (the screen's cboGridItemUpdate fills its
            // rates and taxes), quantity and rate typed, then the line recalculated by the screen's
            // own grdPurc_CellValidated, which it also calls with no event for a full recalculation.
            object[][] lines = { new object[] { 1, 10.0, 100.0 }, new object[] { 2, 5.0, 80.5 } };
            for (int i = 0; i < lines.Length; i++)
            {
                bsDet.AddNew();
                grd.CurrentCell = grd.Rows[i].Cells["ColItemId"];
                grd.Rows[i].Cells["ColItemId"].Value = lines[i][0];
                frm.GetType().GetMethod("cboGridItemUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
                grd.Rows[i].Cells["ColRateApp"].Value = "Pcs";
                grd.Rows[i].Cells["ColPcs"].Value = lines[i][1];
                grd.Rows[i].Cells["ColRate"].Value = lines[i][2];
                grd.CurrentCell = grd.Rows[i].Cells["ColRate"];
                cellValidated.Invoke(frm, new object[] { null, null });
                bsDet.EndEdit();
                Application.DoEvents();
            }
            Click(frm, "btnSave");
            Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages.ToArray());
            Assert.Equal(0, frm.nAddEditMode);
            Func<string, DataTable> rows = t => BaseClass.FillTable("select * from " + SaleFixture.CurDb + ".dbo." + t + " order by 1", new List<SqlParameter>());
            DataRow mst = rows("SaleMst").Rows.Cast<DataRow>().Last();
            int nSaleId = Extension.ToInt32(mst["SaleId"]);
            Assert.Equal("SALE", Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            Assert.Equal(1, Extension.ToInt32(mst["BookId"]));
            DataRow[] det = rows("SaleDet").Rows.Cast<DataRow>().Where(r => Extension.ToInt32(r["SaleId"]) == nSaleId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            // Line amounts: quantity times rate on the quantity the rate applies to (Pcs); the item's
            // GST of 5% goes half to SGST and half to CGST, the party being in the company's state.
            Assert.Equal(1000, Extension.ToDouble(det[0]["Amt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["CGstAmt"]), 2);
            Assert.Equal(1050, Extension.ToDouble(det[0]["GAmt"]), 2);
            Assert.Equal(402.5, Extension.ToDouble(det[1]["Amt"]), 2);
            Assert.Equal(10.06, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            Assert.Equal(10.06, Extension.ToDouble(det[1]["CGstAmt"]), 2);
            Assert.Equal(422.62, Extension.ToDouble(det[1]["GAmt"]), 2);
            // Bill totals, and the final amount rounded to the rupee with the difference kept.
            Assert.Equal(1402.5, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(35.06, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(35.06, Extension.ToDouble(mst["TCGstAmt"]), 2);
            Assert.Equal(1472.62, Extension.ToDouble(mst["NetAmt"]), 2);
            Assert.Equal(1473, Extension.ToDouble(mst["FinalAmt"]), 2);
            Assert.Equal(0.38, Extension.ToDouble(mst["RndOffAmt"]), 2);
            // The party is debited the final amount against the book, the round off goes to its own
            // account, and the bill is open for receipt.
            DataRow[] jrnl = rows("JournalMst").Rows.Cast<DataRow>().Where(r => Extension.ToInt32(r["RecordId"]) == nSaleId && Extension.Tostring(r["Entry"]) == "SALE").ToArray();
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 2 && Extension.ToInt32(r["CrAcId"]) == 1 && Extension.ToDouble(r["Amount"]) == 1473);
            int nRndOffAcId = Extension.ToInt32(BaseClass.FillTable("select AccId from " + SaleFixture.CurDb + ".dbo.AccMst where AccName = 'ROUND OFF A/C'", new List<SqlParameter>()).Rows[0]["AccId"]);
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 1 && Extension.ToInt32(r["CrAcId"]) == nRndOffAcId && Math.Abs(Extension.ToDouble(r["Amount"]) - 0.38) < 0.001);
            DataRow adj = rows("AdjBillMst").Rows.Cast<DataRow>().Single(r => Extension.ToInt32(r["RecordId"]) == nSaleId && Extension.Tostring(r["Entry"]) == "SALE");
            Assert.Equal("RCPT", Extension.Tostring(adj["Mode"]));
            Assert.Equal(2, Extension.ToInt32(adj["DrAcId"]));
            Assert.Equal(1473, Extension.ToDouble(adj["Amount"]), 2);
            Assert.Equal(1473, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }
    }
}
