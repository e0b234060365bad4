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
    /// A company of its own on the SQL Server stand-in (PurcTestCom, PurcTest2526), made as
    /// ReportFixture makes its own: tables from frmUpdateTables, a purchase book, a supplier and two items.
    /// </summary>
    public class PurcFixture
    {
        public const string ComDb = "PurcTestCom", CurDb = "PurcTest2526";

        public PurcFixture()
        {
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
            GlobalVars.gServerName = "127.0.0.1," + port;
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=sa;Password=demo;";
            GlobalVars.gComDatabase = ComDb; GlobalVars.gCurDatabase = CurDb; GlobalVars.gnCompId = 1;
            GlobalVars.gcCompName = "PURC TEST CO"; GlobalVars.gcCompState = "GUJARAT"; GlobalVars.gcAppTitle = "Purchase";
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
            BaseClass.ExecuteSQL("insert into " + c + "CompMst (CompName,DbName,FromDate,ToDate) values ('PURC TEST CO','" + CurDb + "','2025-04-01','2026-03-31')");
            // Accounts and items are kept in the common database and copied into the year's with the same ids.
            foreach (string db in new[] { c, y })
            {
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType) values ('PURCHASE A/C','PURCHASE BOOK')");
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType,MobNo,StateId) values ('SHREE GANESH MILLS','PURCHASE','',1)");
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
    /// The purchase screens through their own code: opened as the MDI menu opens them, a bill of
    /// two lines typed in and saved, then the rows and totals its code wrote checked.
    /// </summary>
    public class PurchaseTests : IClassFixture<PurcFixture>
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
        public void PurcMst_SaveBillOfTwoLines()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmPurcMst", "PURC", null, "mnuPurchaseInvoice");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmPurcMst");
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            // The company is kept between runs, and the screen refuses a supplier bill number twice.
            Field<Control>(frm, "txtInvNo").Text = "P-" + (DateTime.Now.Ticks % 1000000000).ToString();
            Field<Control>(frm, "txtSerialDt").Text = "05/05/2025";
            Field<Control>(frm, "txtInvDt").Text = "05/05/2025";
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            BindingSource bsDet = Field<BindingSource>(frm, "bindingSourceDet");
            MethodInfo cellValidated = frm.GetType().GetMethod("grdPurc_CellValidated", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each line as a user enters it: the item picked (cboGridItemUpdate fills its rates and
            // taxes), quantity and rate typed, then the line worked out by grdPurc_CellValidated.
            object[][] lines = { new object[] { 1, 10.0, 100.0 }, new object[] { 2, 5.0, 80.5 } };
            for (int i = 0; i < lines.Length; i++)
            {
                bsDet.AddNew();
                Assert.True(grd.Rows.Count > i, "grid rows " + grd.Rows.Count + ", lines " + bsDet.Count + ", grid source " + grd.DataSource);
                grd.CurrentCell = grd.Rows[i].Cells["ColItemId"];
                grd.Rows[i].Cells["ColItemId"].Value = lines[i][0];
                frm.GetType().GetMethod("cboGridItemUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { 0 });
                grd.Rows[i].Cells["ColRateApp"].Value = "Pcs";
                grd.Rows[i].Cells["ColPcs"].Value = lines[i][1];
                grd.Rows[i].Cells["ColRate"].Value = lines[i][2];
                grd.CurrentCell = grd.Rows[i].Cells["ColRate"];
                cellValidated.Invoke(frm, new object[] { null, null });
                bsDet.EndEdit();
                Application.DoEvents();
            }
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            Func<string, DataTable> rows = t => BaseClass.FillTable("select * from " + PurcFixture.CurDb + ".dbo." + t + " order by 1", new List<SqlParameter>());
            DataRow mst = rows("PurcMst").Rows.Cast<DataRow>().Last();
            int nPurcId = Extension.ToInt32(mst["PurcId"]);
            Assert.Equal("PURC", Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            Assert.Equal(1, Extension.ToInt32(mst["BookId"]));
            DataRow[] det = rows("PurcDet").Rows.Cast<DataRow>().Where(r => Extension.ToInt32(r["PurcId"]) == nPurcId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            Assert.Equal(1000, Extension.ToDouble(det[0]["Amt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["CGstAmt"]), 2);
            Assert.Equal(402.5, Extension.ToDouble(det[1]["Amt"]), 2);
            Assert.Equal(10.06, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            Assert.Equal(1402.5, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(35.06, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(35.06, Extension.ToDouble(mst["TCGstAmt"]), 2);
            Assert.Equal(1472.62, Extension.ToDouble(mst["NetAmt"]), 2);
            mdi.Close();
        }

        [Theory]
        [InlineData("Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan")]
        [InlineData("Transaction.frmPurcOrdMst", "PORD", "mnuPurchaseOrder")]
        [InlineData("Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn")]
        public void PurcScreen_OpensAndAdds(string cForm, string cEntry, string cMenu)
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, cForm, cEntry, null, cMenu);
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().FullName == cForm);
            Click(frm, "btnAdd");
            Assert.True(frm.nAddEditMode == 1, string.Join(" | ", ReportFixture.Messages));
            BindingSource bsDet = Field<BindingSource>(frm, "bindingSourceDet");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            bsDet.AddNew();
            Application.DoEvents();
            Assert.True(grd.Rows.Count > 0, cForm + " grid rows " + grd.Rows.Count + ", lines " + bsDet.Count + " list " + bsDet.List.GetType());
            Click(frm, "btnCancel");
            mdi.Close();
        }
    }
}
