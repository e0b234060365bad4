/*
 * Drives the sales screens (order-free bill, barcode bill, challan, return and receipt) end to end
 * against a company that SaleFixture builds only when its year database is missing, so rows from
 * earlier runs stay and each test finds its own records by the id it just saved or by the last
 * row. A test opens a screen as the MDI menu does, presses its navigator buttons and types into
 * its grids through the Screen helpers, then reads the rows the screen's own code wrote and
 * compares them with amounts worked out by hand. Lists and message boxes that open modally are
 * answered by DialogAnswerer callbacks added as message filters only around the key press or click
 * that opens them, and removed in a finally. Each test runs in the en-GB culture, so dates are
 * typed day first and decimals with a dot.
 */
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
    /// A company of its own on the SQL Server stand-in (SaleTestCom, SaleTest2526), made as
    /// ReportFixture makes its own: tables from frmUpdateTables, a sales book, a party and two items.
    /// </summary>
    public class SaleFixture
    {
        /// <summary>
        /// ComDb receives the company row and the common copy of the accounts; CurDb is the year's
        /// database, which every query here reads, either by direct concatenation or through the Y.
        /// prefix that Query rewrites.
        /// </summary>
        public const string ComDb = "SaleTestCom", CurDb = "SaleTest2526";

        /// <summary>
        /// The globals are set on every construction, because the screens read them when they open;
        /// only the database building below is done once per database.
        /// </summary>
        public SaleFixture()
        {
            // The port comes from the environment when it is set, else 14330; the server name
            // joins host and port with a comma, the form SqlClient takes for a port.
            string port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";
            GlobalVars.gServerName = "127.0.0.1," + port;
            // The connection opens master, not a company database: every statement in these tests
            // names its database (CurDb.dbo.Table), so this one connection string serves both
            // databases.
            GlobalVars.connectionString = "Data Source=" + GlobalVars.gServerName + ";Initial Catalog=master;User ID=sa;Password=demo;";
            GlobalVars.gComDatabase = ComDb; GlobalVars.gCurDatabase = CurDb; GlobalVars.gnCompId = 1;
            // The company's state must match the state row made below, so that parties of StateId
            // 1 count as local and the GST on their lines is split into SGST and CGST.
            GlobalVars.gcCompName = "SALE TEST CO"; GlobalVars.gcCompState = "GUJARAT"; GlobalVars.gcAppTitle = "Sales";
            // The financial year's bounds; the sale order test expects its reference to end with
            // this year pair, and screens check typed dates against it.
            GlobalVars.FyStartDate = new DateTime(2025, 4, 1); GlobalVars.FyEndDate = new DateTime(2026, 3, 31);
            GlobalVars.sYear = 2025; GlobalVars.eYear = 2026; GlobalVars.FinYear = "2025-26"; GlobalVars.gnUserID = 1; GlobalVars.IsAdminUser = true; GlobalVars.gnBranchId = 0;
            // Message boxes raised by the screens are closed by ReportFixture's closer, which
            // keeps their text in ReportFixture.Messages; tests clear that list before the steps
            // whose messages they check.
            ReportFixture.AnswerMessageBoxes(ReportFixture.CloseMessageBoxes);
            // Only its constructor is wanted here; the instance is not kept.
            new NavigationTests();
            // When the year database already exists everything below is skipped, so a second run
            // reuses the accounts, items and bills left by the first; tests that add their own
            // setup rows check first whether those rows are already there.
            if (BaseClass.FillTable("select name from sys.databases where name = @Db", new List<SqlParameter> { new SqlParameter("@Db", CurDb) }).Rows.Count > 0)
            {
                return;
            }
            // Both databases are created empty before frmUpdateTables runs, since that form is
            // what gives them their tables.
            BaseClass.ExecuteSQL("CREATE DATABASE [" + ComDb + "]");
            BaseClass.ExecuteSQL("CREATE DATABASE [" + CurDb + "]");
            using (frmUpdateTables frm = new frmUpdateTables("A")) { frm.UpdateDatabase(); }
            string c = ComDb + ".dbo.", y = CurDb + ".dbo.";
            // The company row in the common database ties the company's name to CurDb and to the
            // financial year.
            BaseClass.ExecuteSQL("insert into " + c + "CompMst (CompName,DbName,FromDate,ToDate) values ('SALE TEST CO','" + CurDb + "','2025-04-01','2026-03-31')");
            // Accounts and items are kept in the common database and copied into the year's with the same ids.
            foreach (string db in new[] { c, y })
            {
                // Inserted in this order into both databases, so AccId 1 is the sales book and
                // AccId 2 the party in each; tests pick the book with SelectedValue 1 and the
                // party with 2, and the journal checks expect those ids.
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType) values ('SALES A/C','SALES BOOK')");
                // The party's StateId 1 is the state row added next; its mobile number is empty,
                // and the SMS test sets one only for its own run and clears it again in its
                // finally.
                BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType,MobNo,StateId) values ('SHREE GANESH TRADERS','SALES','',1)");
            }
            // StateId 1 bears the company's own state name, so party and company are in one state:
            // 5% GST on 1000 becomes 25 SGST plus 25 CGST rather than 50 IGST.
            BaseClass.ExecuteSQL("insert into " + y + "StateMst (StateName,StateCode) values ('GUJARAT','24')");
            // The schedules that BaseClass.AddNewAccount is given when tests add the cash,
            // discount and bank charges accounts; each row stores schedule, sub-schedule and the
            // one-letter Type.
            foreach (string[] sch in new[] { new[] { "EXPENSES", "P & L EXPENSE", "P" }, new[] { "ASSETS", "CASH BALANCE IN HAND", "B" }, new[] { "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "B" } })
            {
                BaseClass.ExecuteSQL("insert into " + y + "ScheduleMst (Schedule,SubSchedule,Type) values ('" + sch[0] + "','" + sch[1] + "','" + sch[2] + "')");
            }
            // GstId 1, 2.5% SGST and 2.5% CGST (5% IGST), valid over a span that covers the
            // company's year; both items below point at it.
            BaseClass.ExecuteSQL("insert into " + y + "GstMst (GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) values ('GST 5%',2.5,2.5,5,'2017-07-01','2099-03-31')");
            // ItemId 1 and 2 in insert order; EnterLines maps line item 1 to the first name and
            // code and item 2 to the second, so these two must keep this order.
            BaseClass.ExecuteSQL("insert into " + y + "ItemMst (ItemName,ItemCode,GstId) values ('COTTON FABRIC','CF',1); insert into " + y + "ItemMst (ItemName,ItemCode,GstId) values ('COTTON SHIRT','CS',1)");
            // Cleared so that nothing raised while the company was built shows up in a test's
            // first message check.
            ReportFixture.Messages.Clear();
        }
    }

    /// <summary>
    /// The sales screens through their own code: opened as the MDI menu opens them, a bill of two
    /// lines typed in and saved, then the rows and totals its code wrote checked.
    /// </summary>
    public class SaleTests : IClassFixture<SaleFixture>
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so this sets the culture on the
        /// running thread before every test.
        /// </summary>
        public SaleTests()
        {
            // The program's start (Program.Main) runs in en-GB: dates are typed day first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        }

        /// <summary>
        /// Types each line into the grid as a user does, each cell left with Tab: the item by its
        /// name (every second line by its code), the quantity, the unit the rate is on and the
        /// rate. The screen fills the item's rates and taxes and works out the line as it goes.
        /// </summary>
        private static void EnterLines(frmNavigation frm, object[][] lines)
        {
            // The screen's line grid, reached by its field name; row i of the grid takes line i.
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            for (int i = 0; i < lines.Length; i++)
            {
                int nItem = (int)lines[i][0];
                // Odd-numbered lines go by code only where the grid has a visible ColItemCode; on
                // frmSaleMst two lines give item 1 by name then item 2 by code, while a grid
                // without that column takes both by name.
                bool lByCode = i % 2 == 1 && grd.Columns.Contains("ColItemCode") && grd.Columns["ColItemCode"].Visible;
                // A visible Per column (ColRateApp) marks an ordinary grid, where the item is
                // typed into its cell; its absence sends the line through the scan box instead.
                if (grd.Columns["ColRateApp"].Visible) { TypeCell(grd, lByCode ? "ColItemCode" : "ColItemId", i, lByCode ? new[] { "CF", "CS" }[nItem - 1] : new[] { "COTTON FABRIC", "COTTON SHIRT" }[nItem - 1]); }
                else
                {
                    // Barcode sale (its Per column hidden): the item's code is scanned into the scan
                    // box, which puts the line in on Pcs.
                    Control scan = Field<Control>(frm, "TextPurcSubDetId");
                    // The scan box gets the focus before its text is set and Tab is sent to it, as
                    // a scanner's input would come in.
                    scan.Focus();
                    scan.Text = new[] { "CF", "CS" }[nItem - 1];
                    Key(scan, Keys.Tab);
                }
                // Numbers are written with the current culture, en-GB from the constructor, so
                // 80.5 is typed with a dot as the screen parses it.
                TypeCell(grd, "ColPcs", i, Convert.ToString(lines[i][1], System.Globalization.CultureInfo.CurrentCulture));
                // Skipped on the barcode grid, whose line already comes in on Pcs.
                if (grd.Columns["ColRateApp"].Visible) { TypeCell(grd, "ColRateApp", i, "Pcs"); }
                TypeCell(grd, "ColRate", i, Convert.ToString(lines[i][2], System.Globalization.CultureInfo.CurrentCulture));
            }
        }


        /// <summary>Opens the screen as the MDI menu does, with its questions switched off.</summary>
        private static frmNavigation Open(Form mdi, string name, string entry, string menu)
        {
            // Cleared before the screen opens, so ReportFixture.Messages holds only what this
            // screen and the later steps raise.
            ReportFixture.Messages.Clear();
            // The form is named with the Transaction namespace prefix; entry is the entry code the
            // screen saves under (SALE, SCHL, SRTN, RCPT, BSAL) and menu the menu item it is
            // opened for.
            BaseClass.OpenChildForm(mdi, "Transaction." + name, entry, null, menu);
            // Lets the child form finish showing before MdiChildren is searched.
            Application.DoEvents();
            // Single throws when the screen is not open or is open twice, so a test closes one
            // screen before it opens another of the same type.
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == name);
            // With both questions off, save does not ask about inserting another record and delete
            // does not ask for its alert, leaving fewer message boxes for the closer.
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            return frm;
        }

        private static DataTable Query(string sql, params object[] values)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            // Every "Y." in the text becomes the year database's prefix and every "C." the common
            // one's, so Y.SaleMst reads SaleTest2526.dbo.SaleMst; the SQL passed in must use those
            // two letters with a dot only as table prefixes.
            return BaseClass.FillTable(sql.Replace("Y.", SaleFixture.CurDb + ".dbo.").Replace("C.", SaleFixture.ComDb + ".dbo."), lst);
        }

        /// <summary>
        /// Reads a property of the record the screen shows, by reflection on its name, and converts
        /// it to T.
        /// </summary>
        private static T Current<T>(frmNavigation frm, string field)
        {
            // The binding source's Current is the record on screen, so this is called only when
            // the screen has one, after a save or a navigation.
            object cur = frm.bindingSource.Current;
            // A null property gives default(T) before the conversion: an unset int reads as 0, an
            // unset string as null.
            return (T)Convert.ChangeType(cur.GetType().GetProperty(field).GetValue(cur) ?? default(T), typeof(T));
        }

        private static DataTable Rows(string table)
        {
            // Ordered by the first column, so callers that take Last() get the row with the
            // greatest value there, the newest row when that column is the table's id.
            return BaseClass.FillTable("select * from " + SaleFixture.CurDb + ".dbo." + table + " order by 1", new List<SqlParameter>());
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
            // btnAdd puts the screen in add mode (nAddEditMode 1); a save that goes through
            // returns it to 0, which is how every test here tells a save succeeded.
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            // Typed day first, as the en-GB culture reads it.
            Field<Control>(frm, "txtInvDt").Text = "05/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "10:30 AM";
            // Item 1: 10 pieces at 100; item 2, typed by its code: 5 pieces at 80.5.
            EnterLines(frm, new[] { new object[] { 1, 10.0, 100.0 }, new object[] { 2, 5.0, 80.5 } });
            Click(frm, "btnSave");
            // The print question is the only message: no validation message was raised and no
            // other question was asked.
            Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages.ToArray());
            Assert.Equal(0, frm.nAddEditMode);
            // Rows orders SaleMst by its first column, so the last row is the bill just saved.
            DataRow mst = Rows("SaleMst").Rows.Cast<DataRow>().Last();
            int nSaleId = Extension.ToInt32(mst["SaleId"]);
            Assert.Equal("SALE", Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            Assert.Equal(1, Extension.ToInt32(mst["BookId"]));
            // Only this bill's lines, in line order, so det[0] is item 1 and det[1] item 2.
            DataRow[] det = Rows("SaleDet").Rows.Cast<DataRow>().Where(r => Extension.ToInt32(r["SaleId"]) == nSaleId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            // Line amounts: quantity times rate on the quantity the rate applies to (Pcs); the item's
            // GST of 5% goes half to SGST and half to CGST, the party being in the company's state.
            Assert.Equal(1000, Extension.ToDouble(det[0]["Amt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["CGstAmt"]), 2);
            Assert.Equal(1050, Extension.ToDouble(det[0]["GAmt"]), 2);
            Assert.Equal(402.5, Extension.ToDouble(det[1]["Amt"]), 2);
            // 402.5 × 2.5% is 10.0625, held as 10.06 at two places; GAmt below is 402.5 plus both
            // halves, 422.62.
            Assert.Equal(10.06, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            Assert.Equal(10.06, Extension.ToDouble(det[1]["CGstAmt"]), 2);
            Assert.Equal(422.62, Extension.ToDouble(det[1]["GAmt"]), 2);
            // Bill totals, and the final amount rounded to the rupee with the difference kept.
            Assert.Equal(1402.5, Extension.ToDouble(mst["TAmt"]), 2);
            // Each half of the bill's tax: 25 from line one plus 10.06 from line two, 35.06.
            Assert.Equal(35.06, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(35.06, Extension.ToDouble(mst["TCGstAmt"]), 2);
            // 1402.5 + 35.06 + 35.06 = 1472.62.
            Assert.Equal(1472.62, Extension.ToDouble(mst["NetAmt"]), 2);
            // 1472.62 is raised to the rupee, 1473, and the 0.38 added is kept as the round off
            // amount.
            Assert.Equal(1473, Extension.ToDouble(mst["FinalAmt"]), 2);
            Assert.Equal(0.38, Extension.ToDouble(mst["RndOffAmt"]), 2);
            // The party is debited the final amount against the book, the round off goes to its own
            // account, and the bill is open for receipt.
            DataRow[] jrnl = Rows("JournalMst").Rows.Cast<DataRow>().Where(r => Extension.ToInt32(r["RecordId"]) == nSaleId && Extension.Tostring(r["Entry"]) == "SALE").ToArray();
            // One journal row carries the final amount, party 2 debited and book 1 credited; the
            // compare is exact since 1473 is a whole number.
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 2 && Extension.ToInt32(r["CrAcId"]) == 1 && Extension.ToDouble(r["Amount"]) == 1473);
            // The fixture makes no round off account, so this lookup expects one named ROUND OFF
            // A/C to exist in the year database once a bill is saved.
            int nRndOffAcId = Extension.ToInt32(BaseClass.FillTable("select AccId from " + SaleFixture.CurDb + ".dbo.AccMst where AccName = 'ROUND OFF A/C'", new List<SqlParameter>()).Rows[0]["AccId"]);
            // The 0.38 moves from book to round off account; it is compared within 0.001 because
            // it is a double.
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == 1 && Extension.ToInt32(r["CrAcId"]) == nRndOffAcId && Math.Abs(Extension.ToDouble(r["Amount"]) - 0.38) < 0.001);
            // Single: exactly one bill-balance row for this bill, in Receipt mode.
            DataRow adj = Rows("AdjBillMst").Rows.Cast<DataRow>().Single(r => Extension.ToInt32(r["RecordId"]) == nSaleId && Extension.Tostring(r["Entry"]) == "SALE");
            Assert.Equal("RCPT", Extension.Tostring(adj["Mode"]));
            Assert.Equal(2, Extension.ToInt32(adj["DrAcId"]));
            Assert.Equal(1473, Extension.ToDouble(adj["Amount"]), 2);
            // The balance equals the amount, as nothing has been received against the bill yet.
            Assert.Equal(1473, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }


        /// <summary>
        /// Presses the screen's Print: Preview is pressed in frmPrintOption when it opens, and the
        /// print preview is closed once it has shown; gives back the previewed documents' names.
        /// </summary>
        private static List<string> PrintPreview(frmNavigation frm)
        {
            // The names of documents shown in a print preview, kept once per call.
            List<string> lstShown = new List<string>();
            // Preview is pressed only once, however many ticks see frmPrintOption still open.
            bool lPressed = false;
            // A WinForms timer, which ticks on the UI thread while the print dialogs run their
            // modal loops, so it can act on them from inside the Click below.
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is frmPrintOption && f.Visible && !lPressed)
                    {
                        lPressed = true;
                        ((Button)f.Controls.Find("txtPreviev", true)[0]).PerformClick();
                    }
                    else if (f is PrintPreviewDialog && f.Visible)
                    {
                        // Kept once: the timer may tick again before the closed dialog is gone.
                        if (lstShown.Count == 0) { lstShown.Add(((PrintPreviewDialog)f).Document.DocumentName); }
                        // Closing the preview ends its modal loop, letting the Click return.
                        f.Close();
                    }
                }
            };
            tmr.Start();
            // The print dialogs open inside this call, and the timer answers them.
            Click(frm, "btnPrint");
            Settle();
            // Disposing stops the timer, so it does not act on dialogs a later test opens.
            tmr.Dispose();
            return lstShown;
        }

        [Fact]
        public void SaleMst_FindEditPreviewDelete()
        {
            // The print formats are loaded into the common database before the screen opens, so
            // Print finds the screen's format.
            PrintTests.LoadPrintFormats(SaleFixture.ComDb);
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            frmNavigation frm = Open(mdi, "frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(frm, "btnAdd");
            // The new bill starts with the screen's defaults (status, mode).
            Assert.Equal("P", Current<string>(frm, "Status"));
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtInvDt").Text = "07/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "09:15 AM";
            EnterLines(frm, new[] { new object[] { 1, 2.0, 100.0 }, new object[] { 2, 3.0, 50.0 } });
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            // Read from the screen's current record after the save, not from the database.
            int nSaleId = Current<int>(frm, "SaleId");
            int nInvNo = Current<int>(frm, "InvNo");
            Assert.True(nSaleId > 0);
            // Found again: the first bill of the book, the next one after it, and the last (this one).
            Click(frm, "btnFirst");
            // Every SALE bill in the year database, earlier runs' included, in number order:
            // btnFirst shows the lowest number, btnNext the one after it.
            int[] aInvNos = Query("select InvNo from Y.SaleMst where Entry = 'SALE' and Code = 'SALE' order by InvNo").Rows.Cast<DataRow>().Select(r => Extension.ToInt32(r["InvNo"])).ToArray();
            Assert.Equal(aInvNos.First(), Current<int>(frm, "InvNo"));
            Click(frm, "btnNext");
            // With one bill only, Next has nowhere to go and stays on it.
            Assert.Equal(aInvNos.Length > 1 ? aInvNos[1] : aInvNos[0], Current<int>(frm, "InvNo"));
            Click(frm, "btnLast");
            Assert.Equal(nSaleId, Current<int>(frm, "SaleId"));
            Assert.Equal(nInvNo, Current<int>(frm, "InvNo"));
            // Edited: the first line's rate raised from 100 to 120, recalculated by the screen.
            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRate", 0, "120");
            ReportFixture.Messages.Clear();
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            DataRow mst = Query("select * from Y.SaleMst where SaleId = @p0", nSaleId).Rows[0];
            // 240 + 150 = 390; SGST 2.5% of 390 is 9.75; NetAmt 390 + 9.75 + 9.75 = 409.5, raised
            // to 410 as FinalAmt.
            Assert.Equal(390, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(9.75, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(409.5, Extension.ToDouble(mst["NetAmt"]), 2);
            Assert.Equal(410, Extension.ToDouble(mst["FinalAmt"]), 2);
            Assert.Equal(new[] { 240.0, 150.0 }, Query("select Amt from Y.SaleDet where SaleId = @p0 order by SrNo", nSaleId).Rows.Cast<DataRow>().Select(r => Extension.ToDouble(r["Amt"])).ToArray());
            // Single: the edit left one party journal row and one bill-balance row, both of the
            // new 410, rather than adding rows beside the old ones.
            Assert.Equal(410, Extension.ToDouble(Query("select Amount from Y.JournalMst where Entry = 'SALE' and RecordId = @p0 and DrAcId = 2 and CrAcId = 1", nSaleId).Rows.Cast<DataRow>().Single()["Amount"]), 2);
            Assert.Equal(410, Extension.ToDouble(Query("select Amount from Y.AdjBillMst where Entry = 'SALE' and RecordId = @p0", nSaleId).Rows.Cast<DataRow>().Single()["Amount"]), 2);
            // Previewed through frmPrintOption: the print format of the screen, this bill's rows.
            ReportFixture.Messages.Clear();
            // One preview, of the document named SaleBill, and no message raised on the way.
            Assert.Equal(new[] { "SaleBill" }, PrintPreview(frm).ToArray());
            Assert.Empty(ReportFixture.Messages);
            // A company name with an apostrophe previews the same.
            string cCompName = GlobalVars.gcCompName;
            // The global is restored before the assertions, so a failed check does not leave the
            // apostrophe name for later tests.
            GlobalVars.gcCompName = "RAM'S TRADERS";
            List<string> lstShown = PrintPreview(frm);
            GlobalVars.gcCompName = cCompName;
            Assert.Equal(new[] { "SaleBill" }, lstShown.ToArray());
            Assert.Empty(ReportFixture.Messages);
            // Deleted: the bill and its lines are gone.
            Click(frm, "btnDelete");
            // Deleting goes on after the click returns, so the check polls up to 20 times,
            // settling between each.
            for (int i = 0; i < 20 && Query("select SaleId from Y.SaleMst where SaleId = @p0", nSaleId).Rows.Count > 0; i++) { Settle(); }
            Assert.True(Query("select SaleId from Y.SaleMst where SaleId = @p0", nSaleId).Rows.Count == 0, string.Join(" | ", ReportFixture.Messages));
            Assert.Empty(Query("select SaleDetId from Y.SaleDet where SaleId = @p0", nSaleId).Rows);
            // Its journal and bill-balance rows go with it by the trigger Trg_SaleMst_JournalMst
            // (ProjectClass), which the SQL Server stand-in does not make: not checked here.
            mdi.Close();
        }

        [Fact]
        public void SaleMst_NoPartyIsRefused()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            frmNavigation frm = Open(mdi, "frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(frm, "btnAdd");
            // The number of bills before this attempt, against which the refused save is checked.
            int nBills = Query("select SaleId from Y.SaleMst").Rows.Count;
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            // SelectedIndex -1 leaves no party chosen, while the book stays 1.
            Field<ComboBox>(frm, "cboAccId").SelectedIndex = -1;
            Field<Control>(frm, "txtInvDt").Text = "08/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "10:00 AM";
            EnterLines(frm, new[] { new object[] { 1, 1.0, 10.0 } });
            Click(frm, "btnSave");
            Settle();
            // Still in add mode: the save was refused and the typed bill stays on screen.
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains("Customer or Book Must be enter \n Saving not possible", ReportFixture.Messages);
            // No bill row was written.
            Assert.Equal(nBills, Query("select SaleId from Y.SaleMst").Rows.Count);
            // Cancel leaves add mode before the window closes.
            Click(frm, "btnCancel");
            mdi.Close();
        }

        [Fact]
        public void SaleBrcdMst_SaveBillOfTwoLines()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            frmNavigation frm = Open(mdi, "frmSaleBrcdMst", "BSAL", "mnuSaleInvBarcode");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            // A cash sale: no party is chosen; the mode alone decides the account.
            Field<ComboBox>(frm, "cboMode").Text = "Cash";
            Field<Control>(frm, "txtInvDt").Text = "10/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "12:00 PM";
            // Item 1: 6 at 100 = 600; item 2: 2 at 25 = 50; the barcode grid puts each on Pcs.
            EnterLines(frm, new[] { new object[] { 1, 6.0, 100.0 }, new object[] { 2, 2.0, 25.0 } });
            Click(frm, "btnSave");
            Settle();
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nSaleId = Current<int>(frm, "SaleId");
            DataRow mst = Query("select * from Y.SaleMst where SaleId = @p0", nSaleId).Rows[0];
            DataRow[] det = Query("select * from Y.SaleDet where SaleId = @p0 order by SrNo", nSaleId).Rows.Cast<DataRow>().ToArray();
            Assert.Equal("SALE", Extension.Tostring(mst["Entry"]));
            Assert.Equal("BSAL", Extension.Tostring(mst["Code"]));
            Assert.Equal(new[] { 600.0, 50.0 }, det.Select(d => Extension.ToDouble(d["Amt"])).ToArray());
            // 2.5% of 600 is 15 and of 50 is 1.25; GAmt adds both halves: 630 and 52.5.
            Assert.Equal(new[] { 15.0, 1.25 }, det.Select(d => Extension.ToDouble(d["SGstAmt"])).ToArray());
            Assert.Equal(new[] { 630.0, 52.5 }, det.Select(d => Extension.ToDouble(d["GAmt"])).ToArray());
            // 600 + 50 = 650; each half of the tax 15 + 1.25 = 16.25; NetAmt 650 + 32.5 = 682.5.
            Assert.Equal(650, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(16.25, Extension.ToDouble(mst["TCGstAmt"]), 2);
            Assert.Equal(682.5, Extension.ToDouble(mst["NetAmt"]), 2);
            // A cash sale: the cash account is debited against the book, and the bill is open
            // in the cash account's name.
            int nCashAcId = Extension.ToInt32(Query("select AccId from Y.AccMst where AccName = 'CASH A/C'").Rows[0]["AccId"]);
            Assert.Equal(nCashAcId, Extension.ToInt32(mst["AccId"]));
            // All of this bill's journal rows under code BSAL; the one debiting the cash account
            // is the sale itself.
            DataRow[] jrnls = Query("select DrAcId,CrAcId,Amount from Y.JournalMst where Entry = 'SALE' and Code = 'BSAL' and RecordId = @p0", nSaleId).Rows.Cast<DataRow>().ToArray();
            DataRow jrnl = jrnls.Single(r => Extension.ToInt32(r["DrAcId"]) == nCashAcId);
            // The GST goes from the book to the S-GST and C-GST accounts.
            Assert.Equal(new[] { "1>S-GST A/C:16.25", "1>C-GST A/C:16.25" }, jrnls.Where(r => r != jrnl).Select(r => r["DrAcId"] + ">" + Query("select AccName from Y.AccMst where AccId = @p0", r["CrAcId"]).Rows[0][0] + ":" + Extension.ToDouble(r["Amount"])).ToArray());
            // The cash account is debited the whole 682.5 against the book.
            Assert.Equal(new object[] { nCashAcId, 1, 682.5 }, new object[] { Extension.ToInt32(jrnl["DrAcId"]), Extension.ToInt32(jrnl["CrAcId"]), Extension.ToDouble(jrnl["Amount"]) });
            DataRow adj = Query("select Mode,DrAcId,Amount from Y.AdjBillMst where Entry = 'SALE' and Code = 'BSAL' and RecordId = @p0", nSaleId).Rows.Cast<DataRow>().Single();
            // The open bill is in the cash account's name, for the full 682.5.
            Assert.Equal(new object[] { "RCPT", nCashAcId, 682.5 }, new object[] { Extension.Tostring(adj["Mode"]), Extension.ToInt32(adj["DrAcId"]), Extension.ToDouble(adj["Amount"]) });
            mdi.Close();
        }

        [Fact]
        public void SaleChlnMst_SaveChallanOfTwoLines()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            // The challan screen, under entry SCHL.
            BaseClass.OpenChildForm(mdi, "Transaction.frmSaleChlnMst", "SCHL", null, "mnuSaleChallan");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmSaleChlnMst");
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            // Typed day first; no time is typed.
            Field<Control>(frm, "txtChlDt").Text = "06/05/2025";
            // The time box is left empty, as a user may: the challan saves without a time.
            EnterLines(frm, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Click(frm, "btnSave");
            Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages.ToArray());
            Assert.Equal(0, frm.nAddEditMode);
            DataRow mst = Rows("SaleChlnMst").Rows.Cast<DataRow>().Last();
            int nChlnId = Extension.ToInt32(mst["SaleChlnId"]);
            Assert.Equal("SCHL", Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            DataRow[] det = Rows("SaleChlnDet").Rows.Cast<DataRow>().Where(r => Extension.ToInt32(r["SaleChlnId"]) == nChlnId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            // 4 × 120 = 480 with 12 SGST; 3 × 50 = 150 with 3.75 SGST.
            Assert.Equal(480, Extension.ToDouble(det[0]["Amt"]), 2);
            Assert.Equal(12, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(150, Extension.ToDouble(det[1]["Amt"]), 2);
            Assert.Equal(3.75, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            // 480 + 150 = 630; each half 12 + 3.75 = 15.75; TGAmt 630 + 31.5 = 661.5, and NetAmt
            // holds it raised to 662.
            Assert.Equal(630, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(15.75, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(15.75, Extension.ToDouble(mst["TCGstAmt"]), 2);
            Assert.Equal(661.5, Extension.ToDouble(mst["TGAmt"]), 2);
            Assert.Equal(662, Extension.ToDouble(mst["NetAmt"]), 2);
            mdi.Close();
        }

        /// <summary>
        /// A space in the pieces of a line with an item opens the line's serial grid, which shows
        /// the serial columns only: the ids of the serial row and of its line stay hidden.
        /// </summary>
        [Theory]
        [InlineData("frmSaleChlnMst", "SCHL", "mnuSaleChallan", "SaleChlnSubDetId")]
        [InlineData("frmSaleMst", "SALE", "mnuSaleInvoice", "SaleSubDetId")]
        [InlineData("frmSaleBrcdMst", "BSAL", "mnuSaleInvBarcode", "SaleSubDetId")]
        [InlineData("frmSaleRtnMst", "SRTN", "mnuSaleReturn", "SaleRtnSubDetId")]
        public void SaleScreens_SerialGridShowsOnlyItsColumns(string name, string entry, string menu, string cSubId)
        {
            // The MDI parent from the Screen helpers.
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, name, entry, menu);
            Click(frm, "btnAdd");
            // One line, so the grid's first row has an item when the space is typed into its
            // pieces.
            EnterLines(frm, new[] { new object[] { 1, 1.0, 10.0 } });
            // The check made on the purchase screens, here with this screen's serial id column.
            PurchaseTests.SpaceInPcsShowsOnlyTheSerialColumns(frm, cSubId);
            mdi.Close();
        }

        /// <summary>
        /// Answers the screen's lists (frmSelectionList) as a user does: the row of nId picked in
        /// the first (Enter), every row selected in the next ones (Enter).
        /// </summary>
        private static void PickAll(string cIdField, int nId)
        {
            // Only lists on screen; copied first because answering a list closes it and changes
            // OpenForms.
            foreach (Form f in Application.OpenForms.OfType<frmSelectionList>().Where(f => f.Visible).ToList())
            {
                DataGridView grdList = Field<DataGridView>(f, "grdList");
                // The list's rows must be bound to DataRowViews; a list whose table has a Batch
                // column matches no row, so it falls to SelectAll like the later lists.
                DataGridViewRow row = grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((DataRowView)r.DataBoundItem).Row.Table.Columns.Contains("Batch") ? false : Extension.ToInt32(((DataRowView)r.DataBoundItem)[cIdField]) == nId);
                // The current cell must be a visible one, as WinForms refuses a hidden cell; the
                // first visible cell of the row is taken.
                if (row != null) { grdList.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible); }
                else { grdList.SelectAll(); }
                // Enter in the list's find box takes the chosen rows.
                Key(Field<Control>(f, "txtFind"), Keys.Return, false);
            }
        }

        /// <summary>A sale bill made from a challan of two lines (From = Challan): both lines arrive.</summary>
        [Fact]
        public void SaleMst_BillFromChallanOfTwoLines()
        {
            Form mdi = Mdi();
            // The challan of two lines that the bill below is made from.
            frmNavigation chln = Open(mdi, "frmSaleChlnMst", "SCHL", "mnuSaleChallan");
            Click(chln, "btnAdd");
            Field<ComboBox>(chln, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(chln, "cboAccId").SelectedValue = 2;
            Field<Control>(chln, "txtChlDt").Text = "07/05/2025";
            Field<Control>(chln, "txtChlTime").Text = "11:00 AM";
            EnterLines(chln, new[] { new object[] { 1, 4.0, 120.0 }, new object[] { 2, 3.0, 50.0 } });
            Click(chln, "btnSave");
            // Read before the challan screen closes, since Current needs its record.
            int nChlnId = Current<int>(chln, "SaleChlnId");
            chln.Close();
            frmNavigation frm = Open(mdi, "frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtInvDt").Text = "08/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "10:00 AM";
            // Setting From to Challan and leaving the box with Tab opens the lists the answerer
            // fills.
            Control cboFrom = Field<Control>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Challan";
            // The first list gets this challan's row, the next ones every row, which is all the
            // challan's lines.
            DialogAnswerer answerer = new DialogAnswerer(() => PickAll("SaleChlnId", nChlnId));
            Application.AddMessageFilter(answerer);
            // The lists open inside this Tab; the filter is removed in the finally so later
            // dialogs are not answered by it.
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            // Each challan line on a row of its own in the grid: item, Pcs, Rate, Amount, S-GST.
            Assert.Equal(new[] { "1 4 120 480 12", "2 3 50 150 3.75" }, Field<DataGridView>(frm, "grdPurc").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" ", new[] { "ColItemId", "ColPcs", "ColRate", "colAmt", "ColSGstAmt" }.Select(c => Extension.ToDouble(r.Cells[c].Value)))).ToArray());
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            DataRow[] det = Query("select * from Y.SaleDet where SaleId = @p0 order by SrNo", Current<int>(frm, "SaleId")).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { 480.0, 150.0 }, det.Select(d => Extension.ToDouble(d["Amt"])).ToArray());
            Assert.Equal(new[] { 12.0, 3.75 }, det.Select(d => Extension.ToDouble(d["CGstAmt"])).ToArray());
            // Each bill line points at its challan line, which takes the challan off the next bill's list.
            Assert.Equal(Query("select SaleChlnDetId from Y.SaleChlnDet where SaleChlnId = @p0 order by SrNo", nChlnId).Rows.Cast<DataRow>().Select(d => Extension.ToInt32(d[0])), det.Select(d => Extension.ToInt32(d["SaleChlnDetId"])));
            // The bill holds 630 + 31.5 = 661.5 as its NetAmt, where the challan had saved 662.
            Assert.Equal(661.5, Current<double>(frm, "NetAmt"), 2);
            // The next bill typed by hand has the grid's new row again (the challan list had taken it off).
            Click(frm, "btnAdd");
            // A non-negative NewRowIndex means the grid offers a blank row to type into.
            Assert.True(Field<DataGridView>(frm, "grdPurc").NewRowIndex >= 0);
            mdi.Close();
        }

        [Fact]
        public void SaleRtnMst_SaveReturnOfTwoLines()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            // The party's bill of two lines, returned whole.
            frmNavigation bill = Open(mdi, "frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(bill, "btnAdd");
            Field<ComboBox>(bill, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(bill, "cboAccId").SelectedValue = 2;
            Field<Control>(bill, "txtInvDt").Text = "11/05/2025";
            Field<Control>(bill, "txtInvTime").Text = "10:00 AM";
            EnterLines(bill, new[] { new object[] { 1, 2.0, 100.0 }, new object[] { 2, 4.0, 50.0 } });
            Click(bill, "btnSave");
            // Kept before the bill screen closes, to pick this bill in the return's list.
            int nSaleId = Current<int>(bill, "SaleId");
            bill.Close();
            frmNavigation frm = Open(mdi, "frmSaleRtnMst", "SRTN", "mnuSaleReturn");
            Click(frm, "btnAdd");
            Assert.True(frm.nAddEditMode == 1, string.Join(" | ", ReportFixture.Messages));
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtSerialDt").Text = "12/05/2025";
            // From = Bill: the bill picked in the screen's list, then all its lines in the next.
            Control cboFrom = Field<Control>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Bill";
            DialogAnswerer answerer = new DialogAnswerer(() => PickAll("SaleId", nSaleId));
            Application.AddMessageFilter(answerer);
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            // Both bill lines, items 1 and 2, reached the return's line source in their order.
            Assert.Equal(new[] { 1, 2 }, Field<BindingSource>(frm, "bindingSourceDet").Cast<object>().Select(d => Extension.ToInt32(d.GetType().GetProperty("ItemId").GetValue(d))).ToArray());
            // Adjust lists the party's open bills; the bill takes the return's whole amount.
            // The bill's lines come without the unit the rate is on (this company sets none): typed.
            for (int i = 0; i < 2; i++) { TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRateApp", i, "Pcs"); }
            ((Button)Field<Control>(frm, "btnAdjust")).PerformClick();
            Settle();
            DataGridView grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            // The grid row bound to this bill, found by the SaleId property of its bound item;
            // Single expects the bill once.
            int nRow = grdAdj.Rows.Cast<DataGridViewRow>().Single(r => Extension.ToInt32(r.DataBoundItem.GetType().GetProperty("SaleId").GetValue(r.DataBoundItem)) == nSaleId).Index;
            // The return's net amount, as the screen shows it, is typed as the bill's adjusted
            // amount.
            TypeCell(grdAdj, "ColAdjAmt", nRow, Field<Control>(frm, "txtNetAmt").Text);
            Click(frm, "btnSave");
            Settle();
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nRtnId = Current<int>(frm, "SaleRtnId");
            DataRow mst = Query("select * from Y.SaleRtnMst where SaleRtnId = @p0", nRtnId).Rows[0];
            DataRow[] det = Query("select * from Y.SaleRtnDet where SaleRtnId = @p0 order by SrNo", nRtnId).Rows.Cast<DataRow>().ToArray();
            Assert.Equal("SRTN", Extension.Tostring(mst["Entry"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            Assert.Equal(new[] { 1, 2 }, det.Select(d => Extension.ToInt32(d["ItemId"])).ToArray());
            Assert.Equal(new[] { 2.0, 4.0 }, det.Select(d => Extension.ToDouble(d["Pcs"])).ToArray());
            // 2 × 100 = 200 and 4 × 50 = 200; 2.5% of each is 5.
            Assert.Equal(new[] { 200.0, 200.0 }, det.Select(d => Extension.ToDouble(d["Amt"])).ToArray());
            Assert.Equal(new[] { 5.0, 5.0 }, det.Select(d => Extension.ToDouble(d["SGstAmt"])).ToArray());
            // 200 + 200 = 400; each half 5 + 5 = 10; NetAmt 400 + 20 = 420, already a whole rupee,
            // so FinalAmt is the same.
            Assert.Equal(400, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(10, Extension.ToDouble(mst["TSGstAmt"]), 2);
            Assert.Equal(10, Extension.ToDouble(mst["TCGstAmt"]), 2);
            Assert.Equal(420, Extension.ToDouble(mst["NetAmt"]), 2);
            Assert.Equal(420, Extension.ToDouble(mst["FinalAmt"]), 2);
            // The bill is adjusted by the return's whole amount.
            DataRow[] adj = Query("select SaleId,AdjAmt from Y.SaleRtnAdjDet where SaleRtnId = @p0", nRtnId).Rows.Cast<DataRow>().ToArray();
            // The whole 420 goes to this bill, and the total over all the return's rows shows no
            // other bill took any.
            Assert.Equal(420, adj.Where(r => Extension.ToInt32(r["SaleId"]) == nSaleId).Sum(r => Extension.ToDouble(r["AdjAmt"])), 2);
            Assert.Equal(420, adj.Sum(r => Extension.ToDouble(r["AdjAmt"])), 2);
            mdi.Close();
        }

        /// <summary>The party's bill of one line, saved on frmSaleMst.</summary>
        private static int SaveBill(Form mdi, string date)
        {
            // One line, 2 at 100: 200, plus 5 + 5 GST, gives a bill of 210.
            frmNavigation bill = Open(mdi, "frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(bill, "btnAdd");
            Field<ComboBox>(bill, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(bill, "cboAccId").SelectedValue = 2;
            Field<Control>(bill, "txtInvDt").Text = date;
            Field<Control>(bill, "txtInvTime").Text = "10:00 AM";
            EnterLines(bill, new[] { new object[] { 1, 2.0, 100.0 } });
            Click(bill, "btnSave");
            // Read before the screen closes, since Current needs its record.
            int nSaleId = Current<int>(bill, "SaleId");
            bill.Close();
            return nSaleId;
        }

        /// <summary>A sale return: From = Bill picks nSaleId's lines; Adjust when asked.</summary>
        private static frmNavigation Return(Form mdi, int nSaleId, bool lAdjust)
        {
            // A new return for party 2, dated day first.
            frmNavigation frm = Open(mdi, "frmSaleRtnMst", "SRTN", "mnuSaleReturn");
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtSerialDt").Text = "20/05/2025";
            Control cboFrom = Field<Control>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Bill";
            // The list answerer picks nSaleId and takes every line of it in the next list.
            DialogAnswerer answerer = new DialogAnswerer(() => PickAll("SaleId", nSaleId));
            Application.AddMessageFilter(answerer);
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            // Per typed on the returned line, which came without one.
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRateApp", 0, "Pcs");
            // With lAdjust the open bills list is filled before the screen is given back.
            if (lAdjust) { ((Button)Field<Control>(frm, "btnAdjust")).PerformClick(); Settle(); }
            return frm;
        }

        /// <summary>
        /// Adjust with two open bills lists each on its own row, and the return reopened (Last)
        /// shows its adjusted bill's number and amount.
        /// </summary>
        [Fact]
        public void SaleRtnMst_AdjustsOneOfTwoBills_ShownAgainOnLast()
        {
            Form mdi = Mdi();
            // Two bills of 210 each, one day apart; the return takes its line from the second.
            int nSale1 = SaveBill(mdi, "18/05/2025"), nSale2 = SaveBill(mdi, "19/05/2025");
            frmNavigation frm = Return(mdi, nSale2, true);
            DataGridView grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            Func<DataGridViewRow, int> saleId = r => Extension.ToInt32(r.DataBoundItem.GetType().GetProperty("SaleId").GetValue(r.DataBoundItem));
            // The list also holds open bills from earlier runs and tests, so only these two are
            // kept.
            DataGridViewRow[] rows = grdAdj.Rows.Cast<DataGridViewRow>().Where(r => saleId(r) == nSale1 || saleId(r) == nSale2).ToArray();
            Assert.Equal(2, rows.Length);
            foreach (DataGridViewRow r in rows)
            {
                // Each row shows its own bill's number.
                Assert.Equal(Extension.Tostring(Query("select InvNo from Y.SaleMst where SaleId = @p0", saleId(r)).Rows[0]["InvNo"]), Extension.Tostring(r.Cells["ColInvNo"].Value));
            }
            // The net amount goes on rows[1], the second of the two as the grid lists them; the
            // check after Last expects it to be nSale2.
            TypeCell(grdAdj, "ColAdjAmt", rows[1].Index, Field<Control>(frm, "txtNetAmt").Text);
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            frm.Close();
            // Opened again, so Last loads the saved return from the database rather than from the
            // screen's memory.
            frm = Open(mdi, "frmSaleRtnMst", "SRTN", "mnuSaleReturn");
            grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            Click(frm, "btnLast");
            // The return adjusts one bill, so one row besides the grid's new row.
            DataGridViewRow adj = grdAdj.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
            Assert.Equal(nSale2, saleId(adj));
            Assert.Equal(Extension.ToInt32(Query("select InvNo from Y.SaleMst where SaleId = @p0", nSale2).Rows[0]["InvNo"]), Extension.ToInt32(adj.Cells["ColInvNo"].Value));
            // The bill's net amount: 200 + 10 GST = 210.
            Assert.Equal(210, Extension.ToDouble(adj.Cells["ColNetAmt"].Value), 2);
            mdi.Close();
        }

        /// <summary>A return of typed lines, adjusting no bill, saves.</summary>
        [Fact]
        public void SaleRtnMst_SavesWithNoBillAdjusted()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmSaleRtnMst", "SRTN", "mnuSaleReturn");
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtSerialDt").Text = "21/05/2025";
            EnterLines(frm, new[] { new object[] { 1, 2.0, 100.0 } });
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            // One line, 2 × 100 = 200 with 5 + 5 GST, saved with no bill adjusted: 210.
            Assert.Equal(210, Extension.ToDouble(Query("select NetAmt from Y.SaleRtnMst where SaleRtnId = @p0", Current<int>(frm, "SaleRtnId")).Rows[0]["NetAmt"]), 2);
            mdi.Close();
        }

        /// <summary>A saved return edited, its bill picked again (From = Bill) with its items: the return keeps its line.</summary>
        [Fact]
        public void SaleRtnMst_BillPickedAgainOnEdit_KeepsTheLine()
        {
            Form mdi = Mdi();
            int nSaleId = SaveBill(mdi, "22/05/2025");
            frmNavigation frm = Return(mdi, nSaleId, true);
            DataGridView grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            DataGridViewRow adj = grdAdj.Rows.Cast<DataGridViewRow>().Single(r => Extension.ToInt32(r.DataBoundItem.GetType().GetProperty("SaleId").GetValue(r.DataBoundItem)) == nSaleId);
            TypeCell(grdAdj, "ColAdjAmt", adj.Index, Field<Control>(frm, "txtNetAmt").Text);
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nRtnId = Current<int>(frm, "SaleRtnId");
            // In edit mode the same bill is picked again through From = Bill.
            Click(frm, "btnEdit");
            Control cboFrom = Field<Control>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Bill";
            DialogAnswerer answerer = new DialogAnswerer(() => PickAll("SaleId", nSaleId));
            Application.AddMessageFilter(answerer);
            try { Key(cboFrom, Keys.Tab); }
            finally { Application.RemoveMessageFilter(answerer); }
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            // One line: picking the bill again did not add its line a second time.
            Assert.Equal(1, Query("select SaleRtnDetId from Y.SaleRtnDet where SaleRtnId = @p0", nRtnId).Rows.Count);
            mdi.Close();
        }

        [Fact]
        public void SaleRcptMst_SaveReceiptAgainstBill()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            // The party's bill, saved on frmSaleMst under a number no other sale bill holds.
            int nInvNo = Extension.ToInt32(Query("select isnull(max(VouNo),0) VouNo from Y.AdjBillMst where Entry = 'SALE'").Rows[0]["VouNo"]) + 1;
            frmNavigation bill = Open(mdi, "frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(bill, "btnAdd");
            Field<ComboBox>(bill, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(bill, "cboAccId").SelectedValue = 2;
            // The bill number is typed rather than left to the screen.
            Field<Control>(bill, "txtInvNo").Text = nInvNo.ToString();
            Field<Control>(bill, "txtInvDt").Text = "14/05/2025";
            Field<Control>(bill, "txtInvTime").Text = "10:00 AM";
            EnterLines(bill, new[] { new object[] { 1, 5.0, 100.0 } });
            Click(bill, "btnSave");
            Assert.True(bill.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nSaleId = Current<int>(bill, "SaleId");
            DataRow bil = Query("select AdjBillId,VouNo,Amount from Y.AdjBillMst where Entry = 'SALE' and RecordId = @p0", nSaleId).Rows[0];
            // 5 × 100 = 500, plus 12.5 + 12.5 GST, gives 525.
            Assert.Equal(525, Extension.ToDouble(bil["Amount"]), 2);
            bill.Close();
            // AddNewAccount gives back the new account's id.
            int nCashAcId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");

            // The receipt: the bill found by its number, the cash book picked, the amount typed
            // (the screen writes the cash voucher and its journal as the amount is entered).
            frmNavigation frm = Open(mdi, "frmSaleRcptMst", "RCPT", "mnuSaleRcptMst");
            Click(frm, "btnAdd");
            Assert.True(frm.nAddEditMode == 1, string.Join(" | ", ReportFixture.Messages));
            Field<Control>(frm, "txtSerialDt").Text = "15/05/2025";
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            // The bill is found by its number in the bill number cell.
            TypeCell(grd, "ColBillNo", 0, Extension.Tostring(bil["VouNo"]));
            // Its outstanding amount is the whole 525, as nothing has been received.
            Assert.Equal(525, Extension.ToDouble(grd["ColNetOsAmt", 0].Value), 2);
            TypeCell(grd, "ColBookId", 0, "CASH A/C");
            // 300 received in cash against the bill.
            TypeCell(grd, "ColAdjAmt", 0, "300");
            Click(frm, "btnSave");
            Settle();
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nRcptId = Current<int>(frm, "SaleRcptId");
            DataRow mst = Query("select * from Y.SaleRcptMst where SaleRcptId = @p0", nRcptId).Rows[0];
            DataRow rd = Query("select * from Y.SaleRcptDet where SaleRcptId = @p0", nRcptId).Rows.Cast<DataRow>().Single();
            Assert.Equal("RCPT", Extension.Tostring(mst["Entry"]));
            Assert.Equal(nSaleId, Extension.ToInt32(rd["SaleId"]));
            Assert.Equal(2, Extension.ToInt32(rd["AccId"]));
            Assert.Equal(nCashAcId, Extension.ToInt32(rd["BookId"]));
            Assert.Equal(300, Extension.ToDouble(rd["AdjAmt"]), 2);
            Assert.Equal(Extension.ToInt32(bil["AdjBillId"]), Extension.ToInt32(rd["AdjBillId"]));
            // A cash receipt voucher of the amount against the bill, and its journal: the cash
            // book debited, the party credited.
            DataRow bank = Query("select b.BankId,b.Entry,b.Mode,b.Amount,b.AccId,b.BookId,d.AdjBillId from Y.BankMst b join Y.BankDet d on d.BankId = b.BankId where d.BankDetId = @p0", Extension.ToInt32(rd["BankDetId"])).Rows[0];
            Assert.Equal("CASH", Extension.Tostring(bank["Entry"]));
            Assert.Equal("CVR", Extension.Tostring(bank["Mode"]));
            Assert.Equal(300, Extension.ToDouble(bank["Amount"]), 2);
            // The voucher is for party 2, on the cash book, against this bill's balance row.
            Assert.Equal(new[] { 2, nCashAcId, Extension.ToInt32(bil["AdjBillId"]) }, new[] { Extension.ToInt32(bank["AccId"]), Extension.ToInt32(bank["BookId"]), Extension.ToInt32(bank["AdjBillId"]) });
            DataRow[] jrnl = Query("select * from Y.JournalMst where Entry = 'CASH' and RecordId = @p0", Extension.ToInt32(bank["BankId"])).Rows.Cast<DataRow>().ToArray();
            Assert.Contains(jrnl, r => Extension.ToInt32(r["DrAcId"]) == nCashAcId && Extension.ToInt32(r["CrAcId"]) == 2 && Extension.ToDouble(r["Amount"]) == 300);

            // The bill's received amount and balance follow the receipt, its edit (found with View) and its delete.
            Func<string> recBal = () => string.Join("|", Query("select isnull(RecAmt,0) RecAmt, BalAmt from Y.AdjBillMst where AdjBillId = @p0", bil["AdjBillId"]).Rows[0].ItemArray.Select(v => Extension.ToDouble(v)));
            // 300 received; 525 - 300 = 225 still owed.
            Assert.Equal("300|225", recBal());
            // View opens a list of receipts; the answerer picks this one.
            DialogAnswerer answerer = new DialogAnswerer(() => PickAll("SaleRcptId", nRcptId));
            Application.AddMessageFilter(answerer);
            try { Click(frm, "btnView"); }
            finally { Application.RemoveMessageFilter(answerer); }
            Click(frm, "btnEdit");
            // Received amount lowered to 200.
            TypeCell(grd, "ColAdjAmt", 0, "200");
            Click(frm, "btnSave");
            // 200 received; 525 - 200 = 325 owed.
            Assert.Equal("200|325", recBal());
            // The next receipt's list shows what is still outstanding on the bill.
            Click(frm, "btnAdd");
            TypeCell(grd, "ColBillNo", 0, Extension.Tostring(bil["VouNo"]));
            // A new receipt finds the bill with its 325 still outstanding.
            Assert.Equal(325, Extension.ToDouble(grd["ColNetOsAmt", 0].Value), 2);
            // Cancelled, so no second receipt is saved.
            Click(frm, "btnCancel");
            Click(frm, "btnLast");
            // Last shows the edited receipt again.
            Assert.Equal(nRcptId, Current<int>(frm, "SaleRcptId"));
            ReportFixture.Hold = true;
            // Every message box open while Delete runs is answered Yes.
            answerer = new DialogAnswerer(() => Application.OpenForms.Cast<Form>().Where(f => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null).ToList().ForEach(f => f.DialogResult = DialogResult.Yes));
            Application.AddMessageFilter(answerer);
            try { Click(frm, "btnDelete"); }
            finally { Application.RemoveMessageFilter(answerer); ReportFixture.Hold = false; }
            // Deleting goes on after the click returns, so this polls up to 100 times until the
            // receipt row is gone.
            for (int i = 0; i < 100 && Query("select SaleRcptId from Y.SaleRcptMst where SaleRcptId = @p0", nRcptId).Rows.Count > 0; i++) { Settle(); }
            // With the receipt gone nothing is received, and the whole 525 is owed again.
            Assert.Equal("0|525", recBal());
            mdi.Close();
        }

        /// <summary>
        /// With two receipt charges set up (a 2% discount and 1% bank charges, both deducted), the
        /// amount typed against a bill takes each charge's own percentage, worked out on what the
        /// bill has outstanding.
        /// </summary>
        [Fact]
        public void SaleRcptMst_TwoChargesEachTakeTheirPercentage()
        {
            Form mdi = Mdi();
            int nSaleId = SaveBill(mdi, "18/05/2025");
            // The bill-balance row of the one-line bill of 210.
            DataRow bil = Query("select AdjBillId,VouNo from Y.AdjBillMst where Entry = 'SALE' and RecordId = @p0", nSaleId).Rows[0];
            BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
            int nDiscAcId = BaseClass.AddNewAccount("RECEIPT DISC A/C", "EXPENSES", "P & L EXPENSE");
            int nChrgAcId = BaseClass.AddNewAccount("BANK CHARGES A/C", "EXPENSES", "P & L EXPENSE");
            // Module Receipt with two charges, each deducted (-), 2% to the discount account and
            // 1% to the bank charges account; Query runs the insert and its empty result is not
            // used.
            Query("insert into Y.AddlessMst (Module,Fld1Caption,Fld1AdLsSign,Fld1Perc,Fld1AccId,Fld1Visible,Fld2Caption,Fld2AdLsSign,Fld2Perc,Fld2AccId,Fld2Visible) values ('Receipt','DISCOUNT','-',2,@p0,'Y','BANK CHARGES','-',1,@p1,'Y')", nDiscAcId, nChrgAcId);
            // The finally removes the Receipt charges, even when an assertion fails, so the other
            // receipt tests run without them.
            try
            {
                frmNavigation frm = Open(mdi, "frmSaleRcptMst", "RCPT", "mnuSaleRcptMst");
                DataGridView grd = Field<DataGridView>(frm, "grdPurc");
                Click(frm, "btnAdd");
                Field<Control>(frm, "txtSerialDt").Text = "19/05/2025";
                TypeCell(grd, "ColBillNo", 0, Extension.Tostring(bil["VouNo"]));
                TypeCell(grd, "ColBookId", 0, "CASH A/C");
                TypeCell(grd, "ColAdjAmt", 0, "100");
                Settle();
                // The bill's 210 outstanding: 2% is 4.20, 1% is 2.10.
                Assert.Equal("2|4.2|1|2.1", string.Join("|", new[] { "ColFld1Perc", "ColFld1Amount", "ColFld2Perc", "ColFld2Amount" }.Select(c => Extension.ToDouble(grd[c, 0].Value))));
                Click(frm, "btnSave");
                Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
                DataRow rd = Query("select * from Y.SaleRcptDet where SaleRcptId = @p0", Current<int>(frm, "SaleRcptId")).Rows.Cast<DataRow>().Single();
                // The saved line keeps both charge amounts, 4.2 and 2.1.
                Assert.Equal("4.2|2.1", Extension.ToDouble(rd["Fld1Amount"]) + "|" + Extension.ToDouble(rd["Fld2Amount"]));
            }
            finally { Query("delete from Y.AddlessMst where Module = 'Receipt'"); }
            mdi.Close();
        }

        /// <summary>
        /// A receipt opened again (Last) shows its line's bill, and Edit takes a higher amount typed
        /// into the cell: the bill's received amount and balance follow it.
        /// </summary>
        [Fact]
        public void SaleRcptMst_EditTypedAmount_OnReceiptOpenedByLast()
        {
            Form mdi = Mdi();
            int nSaleId = SaveBill(mdi, "16/05/2025");
            DataRow bil = Query("select AdjBillId,VouNo from Y.AdjBillMst where Entry = 'SALE' and RecordId = @p0", nSaleId).Rows[0];
            BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
            frmNavigation frm = Open(mdi, "frmSaleRcptMst", "RCPT", "mnuSaleRcptMst");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtSerialDt").Text = "17/05/2025";
            // The bill of 210 is found by its number.
            TypeCell(grd, "ColBillNo", 0, Extension.Tostring(bil["VouNo"]));
            TypeCell(grd, "ColBookId", 0, "CASH A/C");
            TypeCell(grd, "ColAdjAmt", 0, "100");
            Click(frm, "btnSave");
            frm.Close();
            frm = Open(mdi, "frmSaleRcptMst", "RCPT", "mnuSaleRcptMst");
            grd = Field<DataGridView>(frm, "grdPurc");
            Click(frm, "btnLast");
            // Opened again and moved to Last, the receipt shows its line's bill.
            Assert.Equal(Extension.ToInt32(bil["VouNo"]), Extension.ToInt32(grd["ColBillNo", 0].Value));
            // 210 - 100 = 110, the bill's amount less the receipt on screen.
            Assert.Equal(110, Extension.ToDouble(grd["ColNetOsAmt", 0].Value), 2);
            Click(frm, "btnEdit");
            ReportFixture.Messages.Clear();
            // 150, above the 100 saved, typed in edit mode.
            TypeCell(grd, "ColAdjAmt", 0, "150");
            // No message was raised while the amount was typed.
            Assert.Empty(ReportFixture.Messages);
            Click(frm, "btnSave");
            // 150 received; 210 - 150 = 60 owed.
            Assert.Equal("150|60", string.Join("|", Query("select RecAmt, BalAmt from Y.AdjBillMst where AdjBillId = @p0", bil["AdjBillId"]).Rows[0].ItemArray.Select(v => Extension.ToDouble(v))));
            mdi.Close();
        }

        /// <summary>
        /// Delete answered Yes to the first question and No to the receipt's own "Sure to Delete ?":
        /// the receipt, its cash voucher and its journal all stay.
        /// </summary>
        [Fact]
        public void SaleRcptMst_DeleteAnsweredNo_KeepsReceiptAndVoucher()
        {
            Form mdi = Mdi();
            int nSaleId = SaveBill(mdi, "20/05/2025");
            BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
            frmNavigation frm = Open(mdi, "frmSaleRcptMst", "RCPT", "mnuSaleRcptMst");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtSerialDt").Text = "21/05/2025";
            TypeCell(grd, "ColBillNo", 0, Extension.Tostring(Query("select VouNo from Y.AdjBillMst where Entry = 'SALE' and RecordId = @p0", nSaleId).Rows[0]["VouNo"]));
            TypeCell(grd, "ColBookId", 0, "CASH A/C");
            TypeCell(grd, "ColAdjAmt", 0, "100");
            Click(frm, "btnSave");
            int nRcptId = Current<int>(frm, "SaleRcptId");
            // Kept before the delete, to find the receipt's voucher afterwards.
            int nBankDetId = Extension.ToInt32(Query("select BankDetId from Y.SaleRcptDet where SaleRcptId = @p0", nRcptId).Rows[0]["BankDetId"]);
            ReportFixture.Hold = true;
            // Each message box not yet answered gets No when its text starts with Sure to Delete
            // and Yes otherwise.
            DialogAnswerer answerer = new DialogAnswerer(() => Application.OpenForms.Cast<Form>().Where(f => f.DialogResult == DialogResult.None && f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null).ToList()
                .ForEach(f => f.DialogResult = Extension.Tostring(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).StartsWith("Sure to Delete") ? DialogResult.No : DialogResult.Yes));
            Application.AddMessageFilter(answerer);
            try { Click(frm, "btnDelete"); }
            finally { Application.RemoveMessageFilter(answerer); ReportFixture.Hold = false; }
            // Nothing is meant to go, so a fixed 20 settles let any delete work finish before the
            // checks.
            for (int i = 0; i < 20; i++) { Settle(); }
            Assert.Equal(1, Query("select SaleRcptId from Y.SaleRcptMst where SaleRcptId = @p0", nRcptId).Rows.Count);
            // The voucher line is still there, and through its BankId the voucher and its CASH
            // journal rows are checked below.
            DataRow bank = Query("select BankId from Y.BankDet where BankDetId = @p0", nBankDetId).Rows.Cast<DataRow>().Single();
            Assert.Equal(1, Query("select BankId from Y.BankMst where BankId = @p0", bank["BankId"]).Rows.Count);
            Assert.NotEmpty(Query("select * from Y.JournalMst where Entry = 'CASH' and RecordId = @p0", bank["BankId"]).Rows);
            mdi.Close();
        }

        /// <summary>Transaction > Receipt Module opens the sale receipt screen.</summary>
        [Fact]
        public void ReceiptModule_menu_opens_the_sale_receipt()
        {
            // The application's real MDI form, disposed at the end of the block.
            using (GENERAL.frmMDI mdi = new GENERAL.frmMDI())
            {
                mdi.Show();
                Settle();
                ReportFixture.Messages.Clear();
                // Transaction > Receipt Module is the menu item named mnuReceipt.
                Field<ToolStripMenuItem>(mdi, "mnuReceipt").PerformClick();
                Settle();
                // Any open child of type frmSaleRcptMst passes; the messages are shown when none
                // is.
                Assert.True(mdi.MdiChildren.Any(f => f.GetType().Name == "frmSaleRcptMst"), string.Join(" | ", ReportFixture.Messages));
            }
        }
    }
}
