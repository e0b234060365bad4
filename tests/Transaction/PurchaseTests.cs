using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>
    /// A company of its own on the SQL Server stand-in (PurcTestCom, PurcTest2526), made as
    /// ReportFixture makes its own: tables from frmUpdateTables, a purchase book, a supplier, a purchase
    /// return book (RtnBookId) and two items.
    /// </summary>
    public class PurcFixture
    {
        public const string ComDb = "PurcTestCom", CurDb = "PurcTest2526";
        public const int RtnBookId = 3;

        public PurcFixture()
        {
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
            GlobalVars.gServerName = "127.0.0.1," + port;
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=sa;Password=demo;";
            GlobalVars.gComDatabase = ComDb; GlobalVars.gCurDatabase = CurDb; GlobalVars.gnCompId = 1;
            GlobalVars.gcCompName = "PURC TEST CO"; GlobalVars.gcCompState = "GUJARAT"; GlobalVars.gcAppTitle = "Purchase";
            GlobalVars.FyStartDate = new DateTime(2025, 4, 1); GlobalVars.FyEndDate = new DateTime(2026, 3, 31);
            GlobalVars.sYear = 2025; GlobalVars.eYear = 2026; GlobalVars.FinYear = "2025-26"; GlobalVars.gnUserID = 1; GlobalVars.IsAdminUser = true; GlobalVars.gnBranchId = 0;
            ReportFixture.AnswerMessageBoxes(ReportFixture.CloseMessageBoxes);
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
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType) values ('PURCHASE RETURN A/C','PUR RET BOOK')");
            }
            BaseClass.ExecuteSQL("insert into " + y + "StateMst (StateName,StateCode) values ('GUJARAT','24')");
            foreach (string[] sch in new[] { new[] { "EXPENSES", "P & L EXPENSE", "P" }, new[] { "ASSETS", "CASH BALANCE IN HAND", "B" }, new[] { "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "B" } })
            {
                BaseClass.ExecuteSQL("insert into " + y + "ScheduleMst (Schedule,SubSchedule,Type) values ('" + sch[0] + "','" + sch[1] + "','" + sch[2] + "')");
            }
            BaseClass.ExecuteSQL("insert into " + y + "GstMst (GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) values ('GST 5%',2.5,2.5,5,'2017-07-01','2099-03-31')");
            BaseClass.ExecuteSQL("insert into " + y + "ItemMst (ItemName,ItemCode,GstId) values ('COTTON FABRIC','CF',1); insert into " + y + "ItemMst (ItemName,ItemCode,GstId) values ('COTTON SHIRT','CS',1)");
            // The general purchase's add/less rows (its tax lines on the gross amount) and a
            // print format for the purchase invoice.
            BaseClass.ExecuteSQL("insert into " + y + "AddlessMst (Module,Fld1Caption,Fld1AdLsSign,Fld1Perc,Fld1Formula,Fld1Visible,Fld2Caption,Fld2AdLsSign,Fld2Perc,Fld2Formula,Fld2Visible)" +
                " values ('frmGenPurcMst','SGST','+',2.5,'#txtTGAmt#','Y','CGST','+',2.5,'#txtTGAmt#','Y')");
            PrintTests.LoadPrintFormats(ComDb);
            ReportFixture.Messages.Clear();
        }
    }

    /// <summary>
    /// The purchase screens through their own code: opened as the MDI menu opens them, a bill of
    /// two lines typed in and saved, then the rows and totals its code wrote checked.
    /// </summary>
    public class PurchaseTests : IClassFixture<PurcFixture>
    {
        internal static DataRow[] Rows(string table, string idField, int nId)
        {
            return BaseClass.FillTable("select * from " + PurcFixture.CurDb + ".dbo." + table + " where " + idField + " = @Id order by 1",
                new List<SqlParameter> { new SqlParameter("@Id", nId) }).Rows.Cast<DataRow>().ToArray();
        }

        internal static int LastId(string table, string idField)
        {
            return Extension.ToInt32(BaseClass.FillTable("select max(" + idField + ") Id from " + PurcFixture.CurDb + ".dbo." + table, new List<SqlParameter>()).Rows[0]["Id"]);
        }

        /// <summary>The journal or bill rows the screen wrote for its record (RecordId, Entry).</summary>
        internal static DataRow[] Posted(string table, int nId, string cEntry)
        {
            return Rows(table, "RecordId", nId).Where(r => Extension.Tostring(r["Entry"]) == cEntry).ToArray();
        }

        /// <summary>Opens the screen as the MDI menu does, with its questions switched off.</summary>
        internal static frmNavigation Open(Form mdi, string cForm, string cEntry, string cMenu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, cForm, cEntry, null, cMenu);
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().FullName == cForm);
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            return frm;
        }

        internal static void Save(frmNavigation frm)
        {
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, "not saved: " + string.Join(" | ", ReportFixture.Messages));
        }

        /// <summary>Starts a new record for the book and supplier on the dates named.</summary>
        internal static void Add(frmNavigation frm, params string[] dates)
        {
            Click(frm, "btnAdd");
            Assert.True(frm.nAddEditMode == 1, string.Join(" | ", ReportFixture.Messages));
            Field<ComboBox>(frm, "cboBookId").SelectedValue = frm.GetType().Name == "frmPurcRtnMst" ? PurcFixture.RtnBookId : 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            foreach (string cDate in dates)
            {
                Field<Control>(frm, cDate).Text = "05/05/2025";
            }
        }

        /// <summary>
        /// Types each line into the grid as a user does, each cell left with Tab: the item by its
        /// name (every second line by its code), the quantity, the unit the rate is on and the
        /// rate. The screen fills the item's rates and taxes and works out the line as it goes.
        /// </summary>
        internal static void EnterLines(frmNavigation frm, object[][] lines)
        {
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            for (int i = 0; i < lines.Length; i++)
            {
                int nItem = (int)lines[i][0];
                bool lByCode = i % 2 == 1 && grd.Columns.Contains("ColItemCode") && grd.Columns["ColItemCode"].Visible;
                TypeCell(grd, lByCode ? "ColItemCode" : "ColItemId", i, lByCode ? new[] { "CF", "CS" }[nItem - 1] : new[] { "COTTON FABRIC", "COTTON SHIRT" }[nItem - 1]);
                TypeCell(grd, "ColPcs", i, Convert.ToString(lines[i][1]));
                TypeCell(grd, "ColRateApp", i, "Pcs");
                TypeCell(grd, "ColRate", i, Convert.ToString(lines[i][2]));
            }
        }

        /// <summary>The two lines of SaveBill: 10 of item 1 at 100 and 5 of item 2 at 80.5 (1402.5).</summary>
        private static readonly object[][] TwoLines = new[] { new object[] { 1, 10.0, 100.0 }, new object[] { 2, 5.0, 80.5 } };

        /// <summary>A purchase bill of two lines added and saved on frmPurcMst; gives its PurcId.</summary>
        internal static int SaveBill(frmNavigation frm, string cInvNo)
        {
            Add(frm, "txtSerialDt", "txtInvDt");
            Field<Control>(frm, "txtInvNo").Text = cInvNo;
            EnterLines(frm, TwoLines);
            Save(frm);
            return LastId("PurcMst", "PurcId");
        }

        /// <summary>The company is kept between runs, and the screen refuses a supplier bill number twice.</summary>
        internal static string NewInvNo()
        {
            return "P-" + (DateTime.Now.Ticks % 1000000000).ToString();
        }

        [Fact]
        public void PurcMst_SaveBillOfTwoLines()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = SaveBill(frm, NewInvNo());
            DataRow mst = Rows("PurcMst", "PurcId", nPurcId).Single();
            Assert.Equal("PURC", Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            Assert.Equal(1, Extension.ToInt32(mst["BookId"]));
            // The serial number is the next of the purchase bills of its Entry and Code.
            Assert.Equal(1, BaseClass.FillTable("select PurcId from " + PurcFixture.CurDb + ".dbo.PurcMst where Entry = 'PURC' and Code = 'PURC' and SerialNo = @No", new List<SqlParameter> { new SqlParameter("@No", mst["SerialNo"]) }).Rows.Count);
            DataRow[] det = Rows("PurcDet", "PurcId", nPurcId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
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
            Assert.Equal(1473, Extension.ToDouble(mst["FinalAmt"]), 2);
            // The book is debited and the supplier credited the final amount, the round off goes
            // to its own account, and the bill is open for payment to the supplier.
            DataRow[] jrnl = Posted("JournalMst", nPurcId, "PURC");
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 1 && Extension.ToInt32(r["CrAcId"]) == 2 && Extension.ToDouble(r["Amount"]) == 1473);
            Assert.Contains(jrnl, r => Extension.ToInt32(r["CrAcId"]) == 1 && Math.Abs(Extension.ToDouble(r["Amount"]) - 0.38) < 0.001);
            DataRow adj = Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.Equal("PMNT", Extension.Tostring(adj["Mode"]));
            Assert.Equal(2, Extension.ToInt32(adj["CrAcId"]));
            Assert.Equal(1473, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        [Fact]
        public void PurcMst_FindEditPreviewDelete()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = SaveBill(frm, NewInvNo());
            Func<int> current = () => Extension.ToInt32(frm.bindingSource.Current.GetType().GetProperty("PurcId").GetValue(frm.bindingSource.Current));

            // Found again: the last bill by serial number, and by stepping on from the first.
            Click(frm, "btnFirst");
            Assert.NotEqual(0, current());
            for (int i = 0; i < 100 && current() != nPurcId; i++) { Click(frm, "btnNext"); }
            Assert.Equal(nPurcId, current());
            Click(frm, "btnFirst");
            Click(frm, "btnLast");
            Assert.Equal(nPurcId, current());
            Assert.Equal(1472.62, Extension.ToDouble(Field<Control>(frm, "txtNetAmt").Text), 2);

            // A rate edited: the line and the bill worked out again and posted again.
            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRate", 0, "110");
            Save(frm);
            DataRow mst = Rows("PurcMst", "PurcId", nPurcId).Single();
            Assert.Equal(1100, Extension.ToDouble(Rows("PurcDet", "PurcId", nPurcId).Single(r => Extension.ToInt32(r["SrNo"]) == 1)["Amt"]), 2);
            Assert.Equal(2, Rows("PurcDet", "PurcId", nPurcId).Length);
            Assert.Equal(1502.5, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(37.56, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(1577.62, Extension.ToDouble(mst["NetAmt"]), 2);
            Assert.Equal(1578, Extension.ToDouble(mst["FinalAmt"]), 2);
            Assert.Equal(1578, Extension.ToDouble(Posted("JournalMst", nPurcId, "PURC").Single(r => Extension.ToInt32(r["CrAcId"]) == 2)["Amount"]), 2);
            Assert.Equal(1578, Extension.ToDouble(Posted("AdjBillMst", nPurcId, "PURC").Single()["Amount"]), 2);

            // Print: the print format set for the screen, the range asked in frmPrintOption,
            // answered Preview, and the bill shown in the preview.
            List<string> seen = new List<string>();
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) => AnswerPrint(seen);
            tmr.Start();
            Click(frm, "btnPrint");
            for (int i = 0; i < 50 && !seen.Contains("closed preview"); i++) { Settle(); }
            tmr.Stop();
            int nSerialNo = Extension.ToInt32(mst["SerialNo"]);
            Assert.Equal(new[] { "options", "range " + nSerialNo + "-" + nSerialNo, "preview PurcBill", "closed preview" }, seen.ToArray());
            Assert.DoesNotContain(ReportFixture.Messages, m => m.StartsWith("Record Not Found") || m.StartsWith("Printing"));

            // Deleted: the bill and its lines are gone.
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows("PurcMst", "PurcId", nPurcId).Length > 0; i++) { Settle(); }
            Assert.Empty(Rows("PurcMst", "PurcId", nPurcId));
            for (int i = 0; i < 20 && Rows("PurcDet", "PurcId", nPurcId).Length > 0; i++) { Settle(); }
            Assert.Empty(Rows("PurcDet", "PurcId", nPurcId));
            Settle();
            Assert.NotEqual(nPurcId, current());
            mdi.Close();
        }

        /// <summary>A bill with no lines saved on frmPurcMst (its Save removes the grid's blank line with SQL); gives its PurcId.</summary>
        private static int SaveEmptyBill(frmNavigation frm)
        {
            Add(frm, "txtSerialDt", "txtInvDt");
            Field<Control>(frm, "txtInvNo").Text = NewInvNo();
            Save(frm);
            return LastId("PurcMst", "PurcId");
        }

        /// <summary>
        /// A bill saved with no lines is deleted on the screen that saved it, and a bill of two
        /// lines then saves there.
        /// </summary>
        [Fact]
        public void PurcMst_EmptyBillDeletedOnItsScreen()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = SaveEmptyBill(frm);
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows("PurcMst", "PurcId", nPurcId).Length > 0; i++) { Settle(); }
            Assert.Empty(Rows("PurcMst", "PurcId", nPurcId));
            int nNextId = SaveBill(frm, NewInvNo());
            Assert.Equal(2, Rows("PurcDet", "PurcId", nNextId).Length);
            mdi.Close();
        }

        /// <summary>
        /// A bill saved with no lines is edited on the screen that saved it: two lines typed into
        /// the grid, from its first row (the blank line the Save removed), are saved with the bill.
        /// </summary>
        [Fact]
        public void PurcMst_EmptyBillEditedOnItsScreen()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = SaveEmptyBill(frm);
            Click(frm, "btnEdit");
            EnterLines(frm, TwoLines);
            Save(frm);
            for (int i = 0; i < 100 && Rows("PurcDet", "PurcId", nPurcId).Length < 2; i++) { Settle(); }
            Assert.Equal(2, Rows("PurcDet", "PurcId", nPurcId).Length);
            Assert.Equal(1402.5, Extension.ToDouble(Rows("PurcMst", "PurcId", nPurcId).Single()["TAmt"]), 2);
            mdi.Close();
        }

        /// <summary>
        /// An edit taken back with Cancel is not saved later: a saved bill's Pcs changed, Cancel,
        /// and another bill saved on the same screen leave the first bill as it was saved.
        /// </summary>
        [Fact]
        public void PurcMst_CancelledEditNotSavedWithNextBill()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = SaveBill(frm, NewInvNo());
            Click(frm, "btnEdit");
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColPcs", 0, "12");
            Click(frm, "btnCancel");
            SaveBill(frm, NewInvNo());
            Assert.Equal(10, Extension.ToDouble(Rows("PurcDet", "PurcId", nPurcId).Single(r => Extension.ToInt32(r["SrNo"]) == 1)["Pcs"]), 2);
            Assert.Equal(1402.5, Extension.ToDouble(Rows("PurcMst", "PurcId", nPurcId).Single()["TAmt"]), 2);
            mdi.Close();
        }

        /// <summary>
        /// The Delete key on a line of a bill or a challan in Edit, picked by its row header, asks the
        /// screen's own question: answered Yes, that line goes and the total is worked out at once, and
        /// the record saves with the other line.
        /// </summary>
        [Theory]
        [InlineData("Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice", "PurcMst", "PurcDet", "PurcId", "txtInvDt")]
        [InlineData("Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan", "PurcChlnMst", "PurcChlnDet", "PurcChlnId", "txtChlDt")]
        public void PurcMstChln_LineDeletedByKeyInEdit(string cForm, string cEntry, string cMenu, string cMst, string cDet, string cId, string cDate)
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, cForm, cEntry, cMenu);
            Add(frm, "txtSerialDt", cDate);
            if (cEntry == "PURC") { Field<Control>(frm, "txtInvNo").Text = NewInvNo(); }
            EnterLines(frm, TwoLines);
            Save(frm);
            int nId = LastId(cMst, cId);
            Click(frm, "btnEdit");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            // The first line current, then a click on the second line's row header.
            grd.CurrentCell = grd["ColPcs", 0];
            ClickRowHeader(grd, 1);
            List<string> asked = new List<string>();
            ReportFixture.Hold = true;
            DialogAnswerer answerer = new DialogAnswerer(() => Application.OpenForms.Cast<Form>().Where(f => f.DialogResult == DialogResult.None && f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null).ToList()
                .ForEach(f => { asked.Add(Extension.Tostring(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))); f.DialogResult = DialogResult.Yes; }));
            Application.AddMessageFilter(answerer);
            try { Key(grd, Keys.Delete); }
            finally { Application.RemoveMessageFilter(answerer); ReportFixture.Hold = false; }
            Assert.Equal(new[] { "Are you sure to delete this record ?" }, asked.ToArray());
            Assert.Equal(1000, Extension.ToDouble(frm.bindingSource.Current.GetType().GetProperty("TAmt").GetValue(frm.bindingSource.Current)), 2);
            Save(frm);
            Assert.Equal(1000, Extension.ToDouble(Rows(cDet, cId, nId).Single()["Amt"]), 2);
            Assert.Equal(1000, Extension.ToDouble(Rows(cMst, cId, nId).Single()["TAmt"]), 2);
            mdi.Close();
        }

        /// <summary>
        /// A space in the pieces of a line with an item opens the line's serial grid, which shows
        /// the serial columns only: the ids of the serial row and of its line stay hidden.
        /// </summary>
        [Theory]
        [InlineData("Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice", "PurcSubDetId", "txtSerialDt")]
        [InlineData("Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn", "PurcRtnSubDetId", "txtSerialDt")]
        [InlineData("Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan", "PurcChlnSubDetId", "txtChlDt")]
        public void PurcScreens_SerialGridShowsOnlyItsColumns(string cForm, string cEntry, string cMenu, string cSubId, string cDateBox)
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, cForm, cEntry, cMenu);
            Add(frm, cDateBox);
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColItemId", 0, "COTTON FABRIC");
            SpaceInPcsShowsOnlyTheSerialColumns(frm, cSubId);
            mdi.Close();
        }

        /// <summary>A space in the first line's pieces: the serial grid opens with the serial columns only.</summary>
        internal static void SpaceInPcsShowsOnlyTheSerialColumns(frmNavigation frm, string cSubId)
        {
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            grd.CurrentCell = grd["ColPcs", 0];
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grd, new object[] { Message.Create(grd.Handle, 0x102, (IntPtr)' ', IntPtr.Zero) });
            Settle();
            DataGridView grdSubDet = Field<DataGridView>(frm, "grdSubDet");
            Assert.True(grdSubDet.Visible && grdSubDet.Columns.Contains(cSubId));
            string[] aShown = { "SrNo", "ProdNo", "Remarks", "EngineNo", "ChasisNo", "Colour", "KeyNo" };
            Assert.Empty(grdSubDet.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !aShown.Contains(c.Name)).Select(c => c.Name));
        }

        /// <summary>
        /// Answers frmPrintOption with Preview for the bill's serial number, and closes the
        /// print preview once it shows the bill's pages.
        /// </summary>
        private static void AnswerPrint(List<string> seen)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is frmPrintOption && !seen.Contains("options"))
                {
                    seen.Add("options");
                    seen.Add("range " + ((Control)f.Controls.Find("txtFInvNo", true)[0]).Text + "-" + ((Control)f.Controls.Find("txtTInvNo", true)[0]).Text);
                    ((Button)f.Controls.Find("txtPreviev", true)[0]).PerformClick();
                }
                else if (f is PrintPreviewDialog && !seen.Contains("closed preview"))
                {
                    System.Drawing.Printing.PrintDocument doc = ((PrintPreviewDialog)f).Document;
                    seen.Add("preview " + (doc == null ? "" : doc.DocumentName));
                    seen.Add("closed preview");
                    f.Close();
                }
            }
        }

        [Fact]
        public void PurcMst_RefusesSupplierBillNumberTwice()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            string cInvNo = NewInvNo();
            int nPurcId = SaveBill(frm, cInvNo);
            ReportFixture.Messages.Clear();
            Add(frm, "txtSerialDt", "txtInvDt");
            Field<Control>(frm, "txtInvNo").Text = cInvNo;
            EnterLines(frm, new[] { new object[] { 1, 2.0, 100.0 } });
            Click(frm, "btnSave");
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains("This invoice number already exists", ReportFixture.Messages);
            Assert.Equal(nPurcId, LastId("PurcMst", "PurcId"));
            Click(frm, "btnCancel");
            mdi.Close();
        }

        [Theory]
        [InlineData("Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan", "PurcChlnMst", "PurcChlnDet", "PurcChlnId", "txtChlDt", "Amt")]
        [InlineData("Transaction.frmPurcOrdMst", "PORD", "mnuPurchaseOrder", "PurcOrdMst", "PurcOrdDet", "PurcOrdId", "txtOrdDt", "Amount")]
        public void PurcChlnOrd_SavesTwoLines(string cForm, string cEntry, string cMenu, string cMst, string cDet, string cId, string cDate, string cAmt)
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, cForm, cEntry, cMenu);
            Add(frm, cEntry == "PCHL" ? new[] { "txtSerialDt", cDate } : new[] { cDate });
            EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Save(frm);
            int nId = LastId(cMst, cId);
            DataRow mst = Rows(cMst, cId, nId).Single();
            Assert.Equal(cEntry, Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            DataRow[] det = Rows(cDet, cId, nId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            Assert.Equal(new[] { 1, 2 }, det.Select(r => Extension.ToInt32(r["ItemId"])).ToArray());
            Assert.Equal(480, Extension.ToDouble(det[0][cAmt]), 2);
            Assert.Equal(12, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(504, Extension.ToDouble(det[0]["GAmt"]), 2);
            Assert.Equal(150, Extension.ToDouble(det[1][cAmt]), 2);
            Assert.Equal(3.75, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            Assert.Equal(630, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(661.5, Extension.ToDouble(mst["TGAmt"]), 2);
            Assert.Equal(661.5, Extension.ToDouble(mst["NetAmt"]), 2);
            mdi.Close();
        }

        /// <summary>After an order is found with View (its grid then read-only), Add takes typed lines.</summary>
        [Fact]
        public void PurcOrd_AddAfterViewTakesLines()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcOrdMst", "PORD", "mnuPurchaseOrder");
            Add(frm, "txtOrdDt");
            EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 } });
            Save(frm);
            int nFound = LastId("PurcOrdMst", "PurcOrdId");
            DialogAnswerer pick = new DialogAnswerer(() => PickBill(nFound, "PurcOrdId"));
            Application.AddMessageFilter(pick);
            try { Click(frm, "btnView"); }
            finally { Application.RemoveMessageFilter(pick); }
            Assert.Equal(nFound, Extension.ToInt32(frm.bindingSource.Current.GetType().GetProperty("PurcOrdId").GetValue(frm.bindingSource.Current)));
            Add(frm, "txtOrdDt");
            EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Save(frm);
            int nId = LastId("PurcOrdMst", "PurcOrdId");
            Assert.NotEqual(nFound, nId);
            DataRow[] det = Rows("PurcOrdDet", "PurcOrdId", nId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(new[] { 1, 2 }, det.Select(r => Extension.ToInt32(r["ItemId"])).ToArray());
            Assert.Equal(new[] { 480.0, 150.0 }, det.Select(r => Extension.ToDouble(r["Amount"])).ToArray());
            Assert.Equal(630, Extension.ToDouble(Rows("PurcOrdMst", "PurcOrdId", nId).Single()["TAmt"]), 2);
            mdi.Close();
        }

        [Theory]
        [InlineData("PRTN", "mnuPurcReturn")]
        [InlineData("DRNT", "mnuPurcDebitNote")]
        public void PurcRtn_SavesTwoLinesAndPosts(string cCode, string cMenu)
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcRtnMst", cCode, cMenu);
            Add(frm, "txtSerialDt", "txtDocDt");
            EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Save(frm);
            int nId = LastId("PurcRtnMst", "PurcRtnId");
            DataRow mst = Rows("PurcRtnMst", "PurcRtnId", nId).Single();
            Assert.Equal("PRTN", Extension.Tostring(mst["Entry"]));
            Assert.Equal(cCode, Extension.Tostring(mst["Code"]));
            DataRow[] det = Rows("PurcRtnDet", "PurcRtnId", nId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            Assert.Equal(480, Extension.ToDouble(det[0]["Amt"]), 2);
            Assert.Equal(12, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(150, Extension.ToDouble(det[1]["Amt"]), 2);
            Assert.Equal(3.75, Extension.ToDouble(det[1]["CGstAmt"]), 2);
            Assert.Equal(630, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(15.75, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(661.5, Extension.ToDouble(mst["NetAmt"]), 2);
            Assert.Equal(662, Extension.ToDouble(mst["FinalAmt"]), 2);
            // The supplier is debited the final amount against the book, the round off goes to
            // its own account, and the return is open to be received from the supplier.
            DataRow[] jrnl = Posted("JournalMst", nId, "PRTN");
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 2 && Extension.ToInt32(r["CrAcId"]) == PurcFixture.RtnBookId && Extension.ToDouble(r["Amount"]) == 662);
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == PurcFixture.RtnBookId && Math.Abs(Extension.ToDouble(r["Amount"]) - 0.5) < 0.001);
            DataRow adj = Posted("AdjBillMst", nId, "PRTN").Single();
            Assert.Equal("RCPT", Extension.Tostring(adj["Mode"]));
            Assert.Equal(2, Extension.ToInt32(adj["DrAcId"]));
            Assert.Equal(662, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        /// <summary>
        /// A return made from a bill as a user makes it: From = Bill, the bill and its two lines
        /// picked in the screen's lists, the unit typed in each line; Adjust lists each open bill
        /// of the supplier on its own row and the bill takes the return's amount. Saved, it keeps
        /// both lines and the bill's number, and shows them again on Last.
        /// </summary>
        [Fact]
        public void PurcRtn_FromBillAdjusted_ShownAgainOnLast()
        {
            Form mdi = Mdi();
            frmNavigation frm = SaveReturnFromBill(mdi, out int nPurc2, out string cNetAmt);
            int nId = LastId("PurcRtnMst", "PurcRtnId");
            Assert.Equal(BillNo(nPurc2), Extension.Tostring(Rows("PurcRtnMst", "PurcRtnId", nId).Single()["DocNo"]));
            DataRow[] det = Rows("PurcRtnDet", "PurcRtnId", nId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(new[] { 1, 2 }, det.Select(r => Extension.ToInt32(r["ItemId"])).ToArray());
            Assert.Equal(new[] { 10.0, 5.0 }, det.Select(r => Extension.ToDouble(r["Pcs"])).ToArray());
            Assert.Equal(new[] { 1000.0, 402.5 }, det.Select(r => Extension.ToDouble(r["Amt"])).ToArray());
            Assert.Equal(new[] { 25.0, 10.06 }, det.Select(r => Math.Round(Extension.ToDouble(r["SGstAmt"]), 2)).ToArray());
            DataRow adj = Rows("PurcRtnAdjDet", "PurcRtnId", nId).Single();
            Assert.Equal(nPurc2, Extension.ToInt32(adj["PurcId"]));
            Assert.Equal(Extension.ToDouble(cNetAmt), Extension.ToDouble(adj["AdjAmt"]), 2);
            frm.Close();
            frm = Open(mdi, "Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn");
            Click(frm, "btnLast");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            Assert.Equal(new[] { 1, 2 }, grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Extension.ToInt32(r.Cells["ColItemId"].Value)).ToArray());
            DataGridView grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            DataGridViewRow shown = grdAdj.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
            Assert.Equal(nPurc2, PurcIdOf(shown));
            Assert.Equal(Extension.ToDouble(cNetAmt), Extension.ToDouble(shown.Cells["ColAdjAmt"].Value), 2);
            mdi.Close();
        }

        /// <summary>
        /// A return made from a bill, edited and its bill picked again in the From box: the bill's
        /// lines take the place of the old ones.
        /// </summary>
        [Fact]
        public void PurcRtn_FromBillEditedTakesLinesAgain()
        {
            Form mdi = Mdi();
            frmNavigation frm = SaveReturnFromBill(mdi, out int nPurc2, out _);
            Click(frm, "btnEdit");
            Control cboFrom = Field<Control>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Bill";
            DialogAnswerer answerer = new DialogAnswerer(() => PickBill(nPurc2));
            Application.AddMessageFilter(answerer);
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            Assert.Equal(new[] { 1, 2 }, Field<BindingSource>(frm, "bindingSourceDet").Cast<object>().Select(d => Extension.ToInt32(d.GetType().GetProperty("ItemId").GetValue(d))).ToArray());
            Click(frm, "btnCancel");
            mdi.Close();
        }

        /// <summary>The purchase an adjustment grid row is set against.</summary>
        private static int PurcIdOf(DataGridViewRow r)
        {
            return Extension.ToInt32(r.DataBoundItem.GetType().GetProperty("PurcId").GetValue(r.DataBoundItem));
        }

        /// <summary>The supplier's bill number of purchase nPurcId.</summary>
        private static string BillNo(int nPurcId)
        {
            return Extension.Tostring(Posted("AdjBillMst", nPurcId, "PURC").Single()["BillNoChr"]);
        }

        /// <summary>
        /// Two bills saved, then on frmPurcRtnMst a return made from the second as a user makes
        /// it (From = Bill, both lines picked, the unit typed), adjusted against it of the two
        /// open bills listed, and saved; gives the return's screen.
        /// </summary>
        private static frmNavigation SaveReturnFromBill(Form mdi, out int nPurc2, out string cNetAmt)
        {
            frmNavigation bill = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurc1 = SaveBill(bill, NewInvNo());
            nPurc2 = SaveBill(bill, NewInvNo());
            bill.Close();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn");
            Add(frm, "txtSerialDt");
            int nBill = nPurc2;
            Control cboFrom = Field<Control>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Bill";
            DialogAnswerer answerer = new DialogAnswerer(() => PickBill(nBill));
            Application.AddMessageFilter(answerer);
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            Assert.Equal(new[] { 1, 2 }, Field<BindingSource>(frm, "bindingSourceDet").Cast<object>().Select(d => Extension.ToInt32(d.GetType().GetProperty("ItemId").GetValue(d))).ToArray());
            Assert.Equal(BillNo(nPurc2), Field<Control>(frm, "txtDocNo").Text);
            // The bill's lines come without the unit the rate is on: typed.
            for (int i = 0; i < 2; i++) { TypeCell(grd, "ColRateApp", i, "Pcs"); }
            ((Button)Field<Control>(frm, "btnAdjust")).PerformClick();
            Settle();
            DataGridView grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            foreach (int nPurcId in new[] { nPurc1, nPurc2 })
            {
                DataGridViewRow row = grdAdj.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && PurcIdOf(r) == nPurcId);
                Assert.Equal(BillNo(nPurcId), Extension.Tostring(row.Cells["ColInvNo"].Value));
            }
            cNetAmt = Field<Control>(frm, "txtNetAmt").Text;
            TypeCell(grdAdj, "ColAdjAmt", grdAdj.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && PurcIdOf(r) == nBill).Index, cNetAmt);
            Save(frm);
            return frm;
        }

        /// <summary>
        /// The return deleted on the screen that saved it (its Save removed the adjustment row
        /// of the other bill with SQL): its rows, postings and adjustment are gone, and the bill
        /// has no return amount again.
        /// </summary>
        [Fact]
        public void PurcRtn_FromBillDeletedOnItsScreen()
        {
            Form mdi = Mdi();
            frmNavigation frm = SaveReturnFromBill(mdi, out int nPurc2, out _);
            int nId = LastId("PurcRtnMst", "PurcRtnId");
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows("PurcRtnAdjDet", "PurcRtnId", nId).Length > 0; i++) { Settle(); }
            Settle();
            foreach (string cTable in new[] { "PurcRtnMst", "PurcRtnDet", "PurcRtnAdjDet" })
            {
                Assert.Empty(Rows(cTable, "PurcRtnId", nId));
            }
            Assert.Empty(Posted("JournalMst", nId, "PRTN"));
            Assert.Empty(Posted("AdjBillMst", nId, "PRTN"));
            Assert.Equal(0, Extension.ToDouble(Rows("PurcMst", "PurcId", nPurc2).Single()["ReturnAmt"]));
            mdi.Close();
        }

        /// <summary>Answers the screen's pick lists: the bill nPurcId (or the row whose cIdField is nPurcId) in the first, all its lines in the second.</summary>
        private static void PickBill(int nPurcId, string cIdField = "PurcId")
        {
            foreach (frmSelectionList f in Application.OpenForms.OfType<frmSelectionList>().Where(f => f.Visible).ToList())
            {
                DataGridView grdList = Field<DataGridView>(f, "grdList");
                DataGridViewRow row = grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((DataRowView)r.DataBoundItem).Row.Table.Columns.Contains(cIdField) && Extension.ToInt32(((DataRowView)r.DataBoundItem)[cIdField]) == nPurcId);
                if (row != null) { grdList.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible); }
                else { grdList.SelectAll(); }
                Key(Field<Control>(f, "txtFind"), Keys.Return, false);
            }
        }

        /// <summary>A new return offers purchase return books only (not every account but the parties).</summary>
        [Fact]
        public void PurcRtn_NewReturnTakesReturnBook()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn");
            Click(frm, "btnAdd");
            // Its book is the last return's, else the first of the list: each a purchase return book.
            DataTable dtAcc = BaseClass.FillTable("select AccId, AccType from " + PurcFixture.CurDb + ".dbo.AccMst", new List<SqlParameter>());
            Func<object, string> accType = id => Extension.Tostring(dtAcc.Select("AccId = " + Extension.ToInt32(id)).Select(r => r["AccType"]).FirstOrDefault());
            ComboBox cboBook = Field<ComboBox>(frm, "cboBookId");
            Assert.Equal("PUR RET BOOK", accType(cboBook.SelectedValue));
            Assert.All(cboBook.Items.Cast<DataRowView>(), r => Assert.Equal("PUR RET BOOK", accType(r["BookId"])));
            Click(frm, "btnCancel");
            mdi.Close();
        }

        /// <summary>No two visible controls of the screen lie over each other at the size it opens.</summary>
        [Theory]
        [InlineData("Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice", 9.75F)]
        [InlineData("Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn", 9.75F)]
        [InlineData("Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn", 0F)]
        public void PurcMstRtn_ControlsApart(string cForm, string cEntry, string cMenu, float fFont)
        {
            Form mdi = Mdi();
            // frmMDI's, which the screens scale to; else a plain window's (the return opens at 954x621).
            if (fFont > 0) { mdi.Font = new System.Drawing.Font("Verdana", fFont); }
            mdi.Size = new System.Drawing.Size(1600, 1000);
            frmNavigation frm = Open(mdi, cForm, cEntry, cMenu);
            // Checked at the size it opens, then maximised (the return's add/less grid, laid at Load, included).
            foreach (FormWindowState state in new[] { FormWindowState.Normal, FormWindowState.Maximized })
            {
                frm.WindowState = state;
                Settle();
                List<Control> ctls = frm.Controls.Cast<Control>().Where(c => c.Visible && !(c is ToolStrip)).ToList();
                Assert.Empty(from a in ctls from b in ctls
                             where string.CompareOrdinal(a.Name, b.Name) < 0 && System.Drawing.Rectangle.Inflate(a.Bounds, -2, -2).IntersectsWith(b.Bounds)
                             select state + " " + frm.Size + ": " + a.Name + " x " + b.Name);
            }
            mdi.Close();
        }

        /// <summary>
        /// A return and a challan of two lines saved, found again (First, Last) with their header
        /// shown, a rate edited and saved (line and totals worked out again), then deleted.
        /// </summary>
        [Theory]
        [InlineData("Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn", "PurcRtnMst", "PurcRtnDet", "PurcRtnId", "txtDocDt")]
        [InlineData("Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan", "PurcChlnMst", "PurcChlnDet", "PurcChlnId", "txtChlDt")]
        public void PurcRtnChln_FindEditDelete(string cForm, string cEntry, string cMenu, string cMst, string cDet, string cId, string cDate)
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, cForm, cEntry, cMenu);
            Add(frm, "txtSerialDt", cDate);
            // The serial number offered as the user enters its box.
            Field<Control>(frm, "txtSerialNo").Focus();
            EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Save(frm);
            int nId = LastId(cMst, cId);
            Func<int> current = () => Extension.ToInt32(frm.bindingSource.Current.GetType().GetProperty(cId).GetValue(frm.bindingSource.Current));

            // A screen opened afresh finds it too, with its header and its two lines only.
            Form mdiFresh = Mdi();
            frmNavigation frmFresh = Open(mdiFresh, cForm, cEntry, cMenu);
            Click(frmFresh, "btnLast");
            Assert.Equal("05/05/2025", Field<Control>(frmFresh, "txtSerialDt").Text);
            Assert.Equal(2, Field<BindingSource>(frmFresh, "bindingSourceDet").Count);
            mdiFresh.Close();

            Click(frm, "btnFirst");
            Assert.NotEqual(0, current());
            Click(frm, "btnLast");
            Assert.Equal(nId, current());
            Assert.Equal("05/05/2025", Field<Control>(frm, "txtSerialDt").Text);
            Assert.Equal(cEntry == "PRTN" ? PurcFixture.RtnBookId : 1, Extension.ToInt32(Field<ComboBox>(frm, "cboBookId").SelectedValue));

            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRate", 0, "130");
            Save(frm);
            DataRow[] det = Rows(cDet, cId, nId);
            Assert.Equal(2, det.Length);
            Assert.Equal(520, Extension.ToDouble(det.Single(r => Extension.ToInt32(r["SrNo"]) == 1)["Amt"]), 2);
            DataRow mst = Rows(cMst, cId, nId).Single();
            Assert.Equal(670, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(703.5, Extension.ToDouble(mst["NetAmt"]), 2);

            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows(cMst, cId, nId).Length > 0; i++) { Settle(); }
            Assert.Empty(Rows(cMst, cId, nId));
            Assert.Empty(Rows(cDet, cId, nId));
            mdi.Close();
        }

        /// <summary>
        /// Two challans typed with the supplier's Challan No, the Serial No box never entered:
        /// each keeps its Challan No and takes the next Serial No (shown in its box), and Previous
        /// and Last reach each.
        /// </summary>
        [Fact]
        public void PurcChln_NumbersSerialNoKeepsChallanNo()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan");
            int[] ids = new int[2];
            for (int i = 0; i < 2; i++)
            {
                Add(frm, "txtSerialDt", "txtChlDt");
                Field<Control>(frm, "txtChlNo").Text = (701 + i).ToString();
                EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
                Save(frm);
                ids[i] = LastId("PurcChlnMst", "PurcChlnId");
            }
            DataRow[] mst = ids.Select(n => Rows("PurcChlnMst", "PurcChlnId", n).Single()).ToArray();
            Assert.Equal(new[] { 701, 702 }, mst.Select(r => Extension.ToInt32(r["ChlNo"])).ToArray());
            int nSerial = Extension.ToInt32(mst[0]["SerialNo"]);
            Assert.True(nSerial > 0, "SerialNo not numbered");
            Assert.Equal(nSerial + 1, Extension.ToInt32(mst[1]["SerialNo"]));
            Assert.Equal((nSerial + 1).ToString(), Field<Control>(frm, "txtSerialNo").Text);
            Func<int> current = () => Extension.ToInt32(frm.bindingSource.Current.GetType().GetProperty("PurcChlnId").GetValue(frm.bindingSource.Current));
            Click(frm, "btnPrevious");
            Assert.Equal(ids[0], current());
            Click(frm, "btnLast");
            Assert.Equal(ids[1], current());
            mdi.Close();
        }

        /// <summary>
        /// A new bill on Purchase Invoice with cFrom picked from the From box's own items and the
        /// box left with Tab; its pick list is answered with the row whose cIdField is nId.
        /// </summary>
        private static frmNavigation BillFrom(Form mdi, string cFrom, int nId, string cIdField)
        {
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            Add(frm, "txtSerialDt", "txtInvDt");
            Field<Control>(frm, "txtInvNo").Text = NewInvNo();
            ComboBox cboFrom = Field<ComboBox>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.SelectedIndex = cboFrom.Items.IndexOf(cFrom);
            Assert.Equal(cFrom, cboFrom.Text);
            DialogAnswerer answerer = new DialogAnswerer(() => PickBill(nId, cIdField));
            Application.AddMessageFilter(answerer);
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            return frm;
        }

        /// <summary>
        /// A bill made from a challan with "Challan" picked from the From box's own list: the
        /// challan's lines fill the grid, and the saved lines point at the challan's lines.
        /// </summary>
        [Fact]
        public void PurcMst_BillFromChallanPickedInFromList()
        {
            Form mdi = Mdi();
            frmNavigation chln = Open(mdi, "Transaction.frmPurcChlnMst", "PCHL", "mnuPurchaseChallan");
            Add(chln, "txtSerialDt", "txtChlDt");
            Field<Control>(chln, "txtChlNo").Text = "801";
            EnterLines(chln, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Save(chln);
            int nChlnId = LastId("PurcChlnMst", "PurcChlnId");
            chln.Close();
            frmNavigation frm = BillFrom(mdi, "Challan", nChlnId, "PurcChlnId");
            Assert.Equal(new[] { 1, 2 }, Field<DataGridView>(frm, "grdPurc").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Extension.ToInt32(r.Cells["ColItemId"].Value)).ToArray());
            Save(frm);
            DataRow[] det = Rows("PurcDet", "PurcId", LastId("PurcMst", "PurcId")).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(new[] { 480.0, 150.0 }, det.Select(r => Extension.ToDouble(r["Amt"])).ToArray());
            Assert.Equal(Rows("PurcChlnDet", "PurcChlnId", nChlnId).OrderBy(r => Extension.ToInt32(r["SrNo"])).Select(r => Extension.ToInt32(r["PurcChlnDetId"])), det.Select(r => Extension.ToInt32(r["PurcChlnDetId"])));
            mdi.Close();
        }

        /// <summary>A bill made from an order picked in the From box keeps the order's number.</summary>
        [Fact]
        public void PurcMst_BillFromOrderKeepsOrderNo()
        {
            Form mdi = Mdi();
            frmNavigation ord = Open(mdi, "Transaction.frmPurcOrdMst", "PORD", "mnuPurchaseOrder");
            Add(ord, "txtOrdDt");
            EnterLines(ord, new[] { new object[] { 1, 4.0, 120.0 } });
            Save(ord);
            int nOrdId = LastId("PurcOrdMst", "PurcOrdId");
            ord.Close();
            frmNavigation frm = BillFrom(mdi, "Order", Extension.ToInt32(Rows("PurcOrdDet", "PurcOrdId", nOrdId).Single()["PurcOrdDetId"]), "PurcOrdDetId");
            string cOrdNo = Extension.Tostring(Rows("PurcOrdMst", "PurcOrdId", nOrdId).Single()["OrdNo"]);
            Assert.Equal(cOrdNo, Field<Control>(frm, "txtOrdNo").Text);
            Save(frm);
            DataRow mst = Rows("PurcMst", "PurcId", LastId("PurcMst", "PurcId")).Single();
            Assert.Equal(new[] { cOrdNo, "Order" }, new[] { Extension.Tostring(mst["OrdNo"]), Extension.Tostring(mst["FromOrdChl"]) });
            mdi.Close();
        }

        [Fact]
        public void GenPurc_SavesBillWithTaxLines()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmGenPurcMst", "GPRC", "mnuGenPurchase");
            Add(frm, "txtSerialDt", "txtInvDt");
            Field<Control>(frm, "txtInvNo").Text = NewInvNo();
            // The gross amount typed; the screen works out its add/less lines (SGST and CGST at
            // 2.5% of the gross, as set for the screen), the net and the payable amount.
            Field<Control>(frm, "txtTGAmt").Text = "1000";
            frm.GetType().GetMethod("UpdateValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
            Save(frm);
            int nId = LastId("PurcMst", "PurcId");
            DataRow mst = Rows("PurcMst", "PurcId", nId).Single();
            Assert.Equal("GPRC", Extension.Tostring(mst["Code"]));
            Assert.Equal(1000, Extension.ToDouble(mst["TGAmt"]), 2);
            Assert.Equal("SGST", Extension.Tostring(mst["AdLsFld1Caption"]));
            Assert.Equal(25, Extension.ToDouble(mst["AdLsFld1Amt"]), 2);
            Assert.Equal(25, Extension.ToDouble(mst["AdLsFld2Amt"]), 2);
            Assert.Equal(1050, Extension.ToDouble(mst["NetAmt"]), 2);
            Assert.Equal(1050, Extension.ToDouble(mst["PaybleAmt"]), 2);
            DataRow[] jrnl = Posted("JournalMst", nId, Extension.Tostring(mst["Entry"]));
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 1 && Extension.ToInt32(r["CrAcId"]) == 2 && Extension.ToDouble(r["Amount"]) == 1050);
            int nSGstAcId = Extension.ToInt32(BaseClass.FillTable("select AccId from " + PurcFixture.CurDb + ".dbo.AccMst where AccName = 'S-GST A/C'", new List<SqlParameter>()).Rows[0]["AccId"]);
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == nSGstAcId && Extension.ToInt32(r["CrAcId"]) == 1 && Extension.ToDouble(r["Amount"]) == 25);
            Assert.Equal(2, jrnl.Count(r => Extension.ToInt32(r["CrAcId"]) == 1 && Extension.ToDouble(r["Amount"]) == 25));
            DataRow adj = Posted("AdjBillMst", nId, Extension.Tostring(mst["Entry"])).Single();
            Assert.Equal("PMNT", Extension.Tostring(adj["Mode"]));
            Assert.Equal(1050, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        /// <summary>
        /// A general purchase whose TDS percentage is typed before its gross amount: the TDS is
        /// worked out on the gross amount (not on the net with its tax lines), and the payable
        /// amount is the net less that TDS.
        /// </summary>
        [Fact]
        public void GenPurc_TdsOnGrossAmount()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmGenPurcMst", "GPRC", "mnuGenPurchase");
            Add(frm, "txtSerialDt", "txtInvDt");
            Field<Control>(frm, "txtInvNo").Text = NewInvNo();
            Field<Control>(frm, "txtTdsOnNetAmt").Text = "N";
            Field<Control>(frm, "txtTDSPer").Text = "1";
            Field<Control>(frm, "txtTGAmt").Text = "1000";
            frm.GetType().GetMethod("UpdateValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
            Save(frm);
            DataRow mst = Rows("PurcMst", "PurcId", LastId("PurcMst", "PurcId")).Single();
            Assert.Equal(10, Extension.ToDouble(mst["TDSAmt"]), 2);
            Assert.Equal(1040, Extension.ToDouble(mst["PaybleAmt"]), 2);
            mdi.Close();
        }
    }
}
