/*
 * Runs the transport, branch, insurance, clearing and import screens end to end against the two
 * databases OtherEntryFixture names, driving each screen through its real buttons, combos, grids
 * and pop-up lists and then reading the saved rows back with SQL. Rows is the only route to the
 * database: it rewrites the "Y." and "C." prefixes into the year and common database names and
 * binds its values as @p0, @p1 and so on. Open, Save and Delete wrap the screen's own buttons.
 * Lists and dialogs that open during a click are answered by a DialogAnswerer message filter that
 * runs PickInList or AnswerDialogs; each filter is added just before the action that raises the
 * dialog and removed in a finally block. The tests share one set of databases across runs, so they
 * draw their numbers, remarks and containers from DateTime.Now.Ticks to keep records apart and
 * look their rows up by those values.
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
    /// The transport, branch, clearing, insurance and import screens through their own code, on
    /// the company of ReportFixture: each entry screen opened as the MDI menu opens it, a record
    /// typed in and saved, its rows checked in the year's tables.
    /// </summary>
    public class OtherEntryFixture : ReportFixture
    {
        /// <summary>
        /// The two database names go to ReportFixture's constructor. Because this is an xUnit class
        /// fixture, it is built once and shared by every test of a class that asks for it.
        /// </summary>
        public OtherEntryFixture() : base("OtherTestCom", "OtherTest2526") { }
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor below runs before every test.
    /// Each seed is guarded by an existence check so that repeated runs add nothing twice.
    /// </summary>
    public class OtherEntryTests : IClassFixture<OtherEntryFixture>
    {
        /// <summary>
        /// Seeds the masters the screens need in their lists: a consignee, a sale book and a
        /// purchase book, a trading schedule, a state and two branches.
        /// </summary>
        public OtherEntryTests()
        {
            // The instance is thrown away, so only the work done by NavigationTests' constructor
            // counts.
            new NavigationTests();
            // The program's start (Program.Main) runs in en-GB: dates are typed day first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // Each check looks for a row by name and inserts only when none is found, so a
            // database kept from an earlier run is left as it is.
            if (Rows("select AccId from Y.AccMst where AccName = 'OTHER CONSIGNEE'").Rows.Count == 0)
            {
                Rows("insert into Y.AccMst (AccName,AccType) values ('OTHER CONSIGNEE','SALES')");
            }
            if (Rows("select AccId from Y.AccMst where AccName = 'BRANCH BOOK'").Rows.Count == 0)
            {
                Rows("insert into Y.AccMst (AccName,AccType) values ('BRANCH BOOK','SALES BOOK')");
            }
            if (Rows("select AccId from Y.AccMst where AccName = 'PAYMENT BOOK'").Rows.Count == 0)
            {
                Rows("insert into Y.AccMst (AccName,AccType) values ('PAYMENT BOOK','PURCHASE BOOK')");
            }
            if (Rows("select ScheduleId from Y.ScheduleMst where SubSchedule = 'TRADING INCOME'").Rows.Count == 0)
            {
                Rows("insert into Y.ScheduleMst (Schedule,SubSchedule) values ('TRADING INCOME','TRADING INCOME')");
            }
            // This branch runs only when the year holds no state at all. It inserts one state and
            // then points every existing account at StateId 1.
            if (Rows("select StateId from Y.StateMst").Rows.Count == 0)
            {
                Rows("insert into Y.StateMst (StateName,StateCode) values ('GUJARAT','24'); update Y.AccMst set StateId = 1");
            }
            // Two branches are needed because the LR screens pick branch index 0 in one combo and
            // index 1 in the other.
            if (Rows("select HasteId from Y.HasteMst").Rows.Count == 0)
            {
                Rows("insert into Y.HasteMst (HasteName) values ('SURAT BRANCH'); insert into Y.HasteMst (HasteName) values ('MUMBAI BRANCH')");
            }
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            return BaseClass.FillTable(sql.Replace("Y.", ReportFixture.CurDb + ".dbo.").Replace("C.", ReportFixture.ComDb + ".dbo."), lst);
        }

        /// <summary>Opens the screen as the MDI menu does, with its questions switched off.</summary>
        private static frmNavigation Open(Form mdi, string name, string entry, string menu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction." + name, entry, null, menu);
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == name);
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            return frm;
        }

        /// <summary>Saves and fails with the messages the screen showed when it stays in entry.</summary>
        private static void Save(frmNavigation frm)
        {
            // nAddEditMode reads 1 after Add, 2 after Edit and 0 once the screen has left entry,
            // so anything other than 0 means the save was refused. The failure text then carries
            // the messages the screen showed.
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, "not saved: " + string.Join(" | ", ReportFixture.Messages));
        }

        /// <summary>An LR of the year's SaleChlnMst, made once, for the screens that take LRs as lines.</summary>
        private static int LrId(int nChlNo)
        {
            // Finds the LR by number with ChlChr 'T'. Once a number has been made, later calls
            // return the same row instead of inserting a second one.
            DataTable tbl = Rows("select SaleChlnId from Y.SaleChlnMst where Entry = 'LRCH' and Code = 'LRCH' and ChlNo = @p0 and ChlChr = 'T'", nChlNo);
            if (tbl.Rows.Count == 0)
            {
                // The new LR uses branch 1, consignor account 1, consignee account 2, 5 pieces,
                // weight 120 and amount 900. The select runs again afterwards to read the id the
                // database gave it.
                Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlChr,ChlDt,HasteId,AccId,DAccId,Qty,Wt,NetAmt) values ('LRCH','LRCH',@p0,'T','2025-05-11',1,1,2,5,120,900)", nChlNo);
                tbl = Rows("select SaleChlnId from Y.SaleChlnMst where Entry = 'LRCH' and Code = 'LRCH' and ChlNo = @p0 and ChlChr = 'T'", nChlNo);
            }
            return Extension.ToInt32(tbl.Rows[0]["SaleChlnId"]);
        }

        /// <summary>
        /// The screen is opened in Add mode, which is checked before any box is filled.
        /// </summary>
        [Fact]
        public void LrEntry_saves_an_LR()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLrMst", "LRCH", "mnuLrEntry");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, "txtChlDt").Text = "12/05/2025";
            Field<Control>(frm, "txtLrNo").Text = "LR-501";
            Field<Control>(frm, "txtQty").Text = "10";
            Field<Control>(frm, "txtWt").Text = "250";
            string cRemarks = "OTHER ENTRY LR " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            // Without a consignee the screen says so and stays in entry.
            Click(frm, "btnSave");
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains(ReportFixture.Messages, m => m.Contains("DAccId"));
            // The branch, consignor and item take the first entry of their lists, and the
            // consignee takes the last, so the save has every required pick.
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 0;
            Field<ComboBox>(frm, "cboAccId").SelectedIndex = 0;
            Field<ComboBox>(frm, "cboItemId").SelectedIndex = 0;
            ComboBox cboDAccId = Field<ComboBox>(frm, "cboDAccId");
            cboDAccId.SelectedIndex = cboDAccId.Items.Count - 1;
            // Cleared so that a failure of the second save reports only its own messages.
            ReportFixture.Messages.Clear();
            Save(frm);
            // Found by the remarks made from ticks, which no other run shares. The count of 1
            // shows the refused first save wrote nothing.
            DataTable tbl = Rows("select SaleChlnId, ChlNo, Qty, Wt, AccId, HasteId, ItemId from Y.SaleChlnMst where Entry = 'LRCH' and Remarks = @p0", cRemarks);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(10, Extension.ToDouble(tbl.Rows[0]["Qty"]));
            Assert.Equal(250, Extension.ToDouble(tbl.Rows[0]["Wt"]));
            // No LR number was typed into ChlNo, so a positive value shows that the screen
            // numbered the LR itself.
            Assert.True(Extension.ToInt32(tbl.Rows[0]["ChlNo"]) > 0);
            // The box the first commit fills with the goods' value is named so (LR Invoice's DeclareValue), not Freight.
            Assert.Equal("Declare Value :", Field<Control>(frm, "lblCurrencyAmt").Text);
            // The next LR shows the branch, consignor and item carried over, its other boxes empty, and saves what it shows.
            Click(frm, "btnAdd");
            // The branch of the saved LR is still selected in the new LR before anything is
            // touched.
            Assert.Equal(Extension.ToInt32(tbl.Rows[0]["HasteId"]), Extension.ToInt32(Field<ComboBox>(frm, "cboHasteId").SelectedValue));
            Assert.Equal("", Field<Control>(frm, "txtRemarks").Text);
            Field<Control>(frm, "txtChlDt").Text = "13/05/2025";
            Field<Control>(frm, "txtRemarks").Text = cRemarks + " NEXT";
            // Only the consignee is picked again, and the first entry is used. The branch,
            // consignor and item are left as the screen carried them over.
            cboDAccId.SelectedIndex = 0;
            Save(frm);
            // The saved second LR must hold the same branch, consignor and item as the first,
            // which shows that what the screen displayed was what it saved.
            DataTable tblNext = Rows("select AccId, HasteId, ItemId from Y.SaleChlnMst where Entry = 'LRCH' and Remarks = @p0", cRemarks + " NEXT");
            Assert.Equal(Extension.ToInt32(tbl.Rows[0]["HasteId"]), Extension.ToInt32(tblNext.Rows[0]["HasteId"]));
            Assert.Equal(Extension.ToInt32(tbl.Rows[0]["AccId"]), Extension.ToInt32(tblNext.Rows[0]["AccId"]));
            Assert.Equal(Extension.ToInt32(tbl.Rows[0]["ItemId"]), Extension.ToInt32(tblNext.Rows[0]["ItemId"]));
            mdi.Close();
        }
    
        /// <summary>
        /// LR entry: F5 in the order box lists the customer's order lines still pending, an order
        /// line an earlier LR took in part among them, with what is left of it; the line picked
        /// fills the LR with that balance.
        /// </summary>
        [Fact]
        public void LrEntry_takes_the_balance_of_a_part_filled_order_on_F5()
        {
            // The branch and consignor are set first because the order lines offered on F5 belong
            // to the chosen customer.
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLrMst", "LRCH", "mnuLrEntry");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "12/05/2025";
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 0;
            ComboBox cboAccId = Field<ComboBox>(frm, "cboAccId");
            cboAccId.SelectedIndex = 0;
            // The order and the earlier LR below are made for this account, so the F5 list holds
            // them.
            int nAccId = Extension.ToInt32(cboAccId.SelectedValue);
            // An order line of 100 pieces, 300 weight and 5000 value, of which an earlier LR took 40, 100 and 2000.
            int nOrdNo = 500000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            // The order number falls in 500000–599999: ticks divided by 10000 give milliseconds,
            // and the remainder by 100000 lies between 0 and 99999.
            Rows("insert into Y.SaleOrdMst (Entry,Code,OrdNo,OrdDt,AccId) values ('SORD','SORD',@p0,'2025-05-01',@p1)", nOrdNo, nAccId);
            int nOrdId = Extension.ToInt32(Rows("select SaleOrdId from Y.SaleOrdMst where Entry = 'SORD' and OrdNo = @p0", nOrdNo).Rows[0]["SaleOrdId"]);
            // In this order line Pcs is 100, Box holds the weight 300 and PCase holds the value
            // 5000. Rate is 50.
            Rows("insert into Y.SaleOrdDet (SaleOrdId,SrNo,ItemId,Pcs,PCase,Box,Rate) values (@p0,1,1,100,5000,300,50)", nOrdId);
            int nOrdDetId = Extension.ToInt32(Rows("select SaleOrdDetId from Y.SaleOrdDet where SaleOrdId = @p0", nOrdId).Rows[0]["SaleOrdDetId"]);
            // An earlier LR, made with ChlChr 'O', takes 40 pieces, weight 100 and value 2000 from
            // that order line through SaleOrdDetId.
            Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlChr,ChlDt,HasteId,AccId,DAccId,SaleOrdDetId,Pcs,Wt,TAmt) values ('LRCH','LRCH',@p0,'O','2025-05-05',1,@p1,@p1,@p2,40,100,2000)", nOrdNo, nAccId, nOrdDetId);
            Control txtOrderNo = Field<Control>(frm, "txtOrderNo");
            txtOrderNo.Focus();
            Settle();
            // Records what the list showed, so that a failed pick can explain itself in the assert
            // message.
            List<string> lstSeen = new List<string>();
            DialogAnswerer answerer = new DialogAnswerer(() => PickInList(nOrdNo.ToString(), "SaleOrdDetId", lstSeen, nOrdDetId));
            Application.AddMessageFilter(answerer);
            // The finally block removes the filter even if the key press throws, so later tests
            // are not answered by it.
            try { Key(txtOrderNo, Keys.F5); }
            finally { Application.RemoveMessageFilter(answerer); }
            // The record being entered, read through the form's BindingSource, shows what the pick
            // put into the LR.
            Transaction.Models.SaleChlnMst.SaleChlnMst lr = (Transaction.Models.SaleChlnMst.SaleChlnMst)frm.bindingSource.Current;
            Assert.True(nOrdDetId == Extension.ToInt32(lr.SaleOrdDetId), "not picked: " + string.Join(" | ", lstSeen) + " " + string.Join(" | ", ReportFixture.Messages));
            // The balances are 100 − 40 = 60 pieces, 300 − 100 = 200 weight and 5000 − 2000 = 3000
            // value.
            Assert.Equal(new[] { 60.0, 200, 3000 }, new[] { Extension.ToDouble(lr.Pcs), Extension.ToDouble(lr.Wt), Extension.ToDouble(lr.TAmt) });
            Assert.Equal(nOrdNo.ToString(), txtOrderNo.Text);
            // Cancel leaves the LR unsaved, so the order line keeps its balance for later runs.
            Click(frm, "btnCancel");
            mdi.Close();
        }

        [Fact]
        public void LrUnLoad_saves_an_unloading_with_its_LR_lines()
        {
            // An LR not unloaded yet (the company is kept between runs).
            int nNo = 800000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            // The number lies in 800000–899999, so it does not meet the LR numbers drawn by the
            // other tests in this class.
            int nLrId = LrId(nNo);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLRUnLoadMst", "ULOD", "mnuLRUnLoad");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "14/05/2025";
            // The two branch combos take the opposite indexes to the LR Load test, index 1 and
            // index 0.
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboTHasteId").SelectedIndex = 0;
            string cRemarks = "OTHER ENTRY UNLOAD " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            // The series 'T' goes in first and the number second, because that pair is what LrId
            // stored for the LR.
            TypeCell(grd, "ColChlChr", 0, "T");
            TypeCell(grd, "ColChlNo", 0, nNo.ToString());
            Save(frm);
            // The left join still returns the master when it has no line. In that case SaleChlnId
            // comes back empty and the id check below fails.
            DataTable tbl = Rows("select M.LRUnLoadId, M.ChlNo, D.SaleChlnId, D.SrNo from Y.LRUnLoadMst M left join Y.LRUnLoadDet D on D.LRUnLoadId = M.LRUnLoadId where M.Entry = 'ULOD' and M.Remarks = @p0", cRemarks);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(nLrId, Extension.ToInt32(tbl.Rows[0]["SaleChlnId"]));
            Assert.True(Extension.ToInt32(tbl.Rows[0]["ChlNo"]) > 0);
            mdi.Close();
        }

        /// <summary>LR Load and LR Unload: after View (a record looked at), Add takes an LR typed on its line.</summary>
        [Theory]
        [InlineData("frmLRLoadMst", "LOAD", "mnuLRLoad", "LRLoad")]
        [InlineData("frmLRUnLoadMst", "ULOD", "mnuLRUnLoad", "LRUnLoad")]
        public void LrLoadAndUnLoad_take_an_LR_line_after_View(string name, string entry, string menu, string table)
        {
            // A new LR in 600000–699999 for each run, so the line typed below has not been loaded
            // or unloaded before.
            int nNo = 600000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            int nLrId = LrId(nNo);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, name, entry, menu);
            // View opens the find list. Each visible list is answered by pressing Return in its
            // find box, which takes whatever row is current.
            DialogAnswerer answerer = new DialogAnswerer(() => Application.OpenForms.OfType<frmSelectionList>().Where(f => f.Visible).ToList().ForEach(f => Key(Field<Control>(f, "txtFind"), Keys.Return, false)));
            Application.AddMessageFilter(answerer);
            try { Click(frm, "btnView"); }
            finally { Application.RemoveMessageFilter(answerer); }
            // Add is pressed straight after View, which is the order under test.
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "15/05/2025";
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 1;
            Field<ComboBox>(frm, "cboTHasteId").SelectedIndex = 0;
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColChlChr", 0, "T");
            TypeCell(grd, "ColChlNo", 0, nNo.ToString());
            Save(frm);
            // The detail table is named from the theory's data, so the check reads LRLoadDet for
            // the load screen and LRUnLoadDet for the unload screen.
            Assert.Equal(1, Rows("select SaleChlnId from Y." + table + "Det where SaleChlnId = @p0", nLrId).Rows.Count);
            mdi.Close();
        }

        /// <summary>
        /// Insurance entry: the insurance company picked fills its policy and period; From =
        /// Invoice then lists the invoices of that period, and the one picked becomes the line.
        /// </summary>
        [Fact]
        public void Insurance_takes_the_policy_period_and_an_invoice_of_it()
        {
            // The insurance company is made once, with the period 1 April 2025 to 31 March 2026
            // and the policy number POL-77.
            if (Rows("select InsCompId from Y.InsCompMst where InsCompName = 'OTHER INSURANCE'").Rows.Count == 0)
            {
                Rows("insert into Y.InsCompMst (InsCompName,PolicyName,PolicyNo,Date,EndDate,Amount,DeductionPer) values ('OTHER INSURANCE','CARGO','POL-77','2025-04-01','2026-03-31',100000,1)");
            }
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmInsuranceEntry", "INSE", "mnuInsuranceEntry");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "15/05/2025";
            string cRemarks = "OTHER ENTRY INSURANCE " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            ComboBox cboInsCompId = Field<ComboBox>(frm, "cboInsCompId");
            // The combo is focused before the selection changes so that the screen treats it as a
            // pick in its own box.
            cboInsCompId.Focus();
            cboInsCompId.SelectedIndex = cboInsCompId.FindStringExact("OTHER INSURANCE");
            ComboBox cboFrom = Field<ComboBox>(frm, "cboFromChl");
            // Moving focus to the From box leaves the insurance combo, and the screen then fills
            // the policy and the period from the company.
            cboFrom.Focus();
            Settle();
            // The dates from the database are shown in the en-GB format, with the day first.
            Assert.Equal("01/04/2025", Field<Control>(frm, "txtStartDate").Text);
            Assert.Equal("31/03/2026", Field<Control>(frm, "txtEndDate").Text);
            // A period typed over the company's, and the month picked, are what is saved.
            foreach (string[] box in new[] { new[] { "txtStartDate", "01/05/2025" }, new[] { "txtEndDate", "30/06/2025" }, new[] { "cboMonthname", "May" } })
            {
                Control ctl = Field<Control>(frm, box[0]);
                ctl.Focus();
                ctl.Text = box[1];
                // Tab leaves each box through the screen's key handling, so each typed value is
                // taken as entered.
                Key(ctl, Keys.Tab);
            }
            // Leaving From = Invoice lists the period's invoices: the fixture's bill of 10/05/2025 is picked.
            cboFrom.Focus();
            // The From box is left when focus moves to Remarks below, and leaving it opens the
            // invoice list.
            cboFrom.Text = "Invoice";
            List<string> lstSeen = new List<string>();
            // The empty find text keeps the list whole, and SaleId 1 is the row that gets picked.
            DialogAnswerer answerer = new DialogAnswerer(() => PickInList("", "SaleId", lstSeen, 1));
            Application.AddMessageFilter(answerer);
            try
            {
                Field<Control>(frm, "txtRemarks").Focus();
                Settle();
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
            }
            Save(frm);
            // The insurance entry is saved into the LR load tables under Entry 'INSE', with the
            // invoice it took as its line.
            DataTable tbl = Rows("select M.StartDate, M.EndDate, M.MonthName, M.PolicyNo, D.SaleId, D.TGAmt from Y.LRLoadMst M left join Y.LRLoadDet D on D.LRLoadId = M.LRLoadId where M.Entry = 'INSE' and M.Remarks = @p0", cRemarks);
            // A count other than 1 means the invoice was never picked, or was picked twice.
            // lstSeen shows what the list held.
            Assert.True(tbl.Rows.Count == 1, "lines " + tbl.Rows.Count + ": " + string.Join(" | ", lstSeen));
            Assert.Equal(new DateTime(2025, 5, 1), Extension.ToDateTime(tbl.Rows[0]["StartDate"]).Date);
            Assert.Equal(new DateTime(2025, 6, 30), Extension.ToDateTime(tbl.Rows[0]["EndDate"]).Date);
            // The typed period and month override the company's dates, while the policy number
            // still comes from the company.
            Assert.Equal("May", Extension.Tostring(tbl.Rows[0]["MonthName"]));
            Assert.Equal("POL-77", Extension.Tostring(tbl.Rows[0]["PolicyNo"]));
            Assert.Equal(1, Extension.ToInt32(tbl.Rows[0]["SaleId"]));
            Assert.Equal(1590, Extension.ToDouble(tbl.Rows[0]["TGAmt"]));
            mdi.Close();
        }

        /// <summary>Deletes the screen's current record (its question switched off) and waits for the async delete.</summary>
        private static void Delete(frmNavigation frm, string sql, int nId)
        {
            // Deletion is asynchronous, so the row is polled up to 100 times, with a Settle
            // between each try, until it is gone. This helper asserts nothing; callers check the
            // result themselves.
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows(sql, nId).Rows.Count > 0; i++) { Settle(); }
        }

        /// <summary>
        /// Branch issue: the item picked in the grid's cell, rate on pieces, pieces and rate typed, saved with its
        /// line and amount, its code shown; the receipt takes the issue's line (From = Issue); then both deleted.
        /// </summary>
        [Fact]
        public void Branch_issue_is_received_and_both_are_deleted()
        {
            // The issue and the receipt share one set of remarks, so either can be found, and
            // cleaned up at the end, by the same text.
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmBranchIssue", "ISSU", "mnuBranchIssue");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "16/05/2025";
            string cRemarks = "OTHER ENTRY ISSU " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            Field<ComboBox>(frm, "cboBookId").SelectedIndex = 0;
            ComboBox cboAccId = Field<ComboBox>(frm, "cboAccId");
            // FindStringExact returns -1 when the name is missing, and the combo then has no
            // selection, so the save would fail in that case.
            cboAccId.SelectedIndex = cboAccId.FindStringExact("MAHALAXMI MILLS");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColItemId", 0, "COTTON FABRIC");
            TypeCell(grd, "ColRateApp", 0, "Pcs");
            TypeCell(grd, "ColPcs", 0, "10");
            TypeCell(grd, "ColRate", 0, "50");
            // Ten pieces at a rate of 50 give an amount of 500, and with this single line the net
            // amount is also 500.
            Save(frm);
            DataTable tbl = Rows("select M.IssueId, M.NetAmt, D.IssueDetId, D.ItemId, D.Pcs, D.Amt from Y.IssueMst M left join Y.IssueDet D on D.IssueId = M.IssueId where M.Entry = 'ISSU' and M.Remarks = @p0", cRemarks);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(1, Extension.ToInt32(tbl.Rows[0]["ItemId"]));
            Assert.Equal(500, Extension.ToDouble(tbl.Rows[0]["Amt"]));
            Assert.Equal(500, Extension.ToDouble(tbl.Rows[0]["NetAmt"]));
            int nIssueId = Extension.ToInt32(tbl.Rows[0]["IssueId"]);
            // Viewed again, the line shows its item's code.
            Click(frm, "btnLast");
            Assert.Equal("CF", grd.Rows[0].Cells["ColItemCode"].FormattedValue);

            // The issue screen stays open while the receipt screen opens, and Open tells the two
            // children apart by their type names.
            frmNavigation rec = Open(mdi, "frmBranchRec", "RCVD", "mnuBranchRec");
            Click(rec, "btnAdd");
            Field<Control>(rec, "txtSerialDt").Text = "17/05/2025";
            Field<Control>(rec, "txtChlDt").Text = "17/05/2025";
            Field<Control>(rec, "txtRemarks").Text = cRemarks;
            Field<ComboBox>(rec, "cboBookId").SelectedIndex = 0;
            ComboBox cboRecAccId = Field<ComboBox>(rec, "cboAccId");
            cboRecAccId.SelectedIndex = cboRecAccId.FindStringExact("MAHALAXMI MILLS");
            ComboBox cboFrom = Field<ComboBox>(rec, "cboFromOrdChl");
            cboFrom.Focus();
            // Setting Text picks the "Issue" entry, and the list of the party's issues opens once
            // focus moves away below.
            cboFrom.Text = "Issue";
            // Leaving the box lists the branch's issues not received yet: the one above is picked.
            List<string> lstSeen = new List<string>();
            // The list is filtered by the start of the party's name and the saved issue's IssueId
            // is picked. PickInList answers only the first list it sees.
            DialogAnswerer answerer = new DialogAnswerer(() => PickInList("MAHALAXMI", "IssueId", lstSeen, nIssueId));
            Application.AddMessageFilter(answerer);
            try
            {
                Field<Control>(rec, "txtRemarks").Focus();
                Settle();
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
            }
            Save(rec);
            DataTable tblRec = Rows("select M.RcvdId, M.NetAmt, D.IssueDetId, D.ItemId, D.Pcs from Y.RcvdMst M left join Y.RcvdDet D on D.RcvdId = M.RcvdId where M.Entry = 'RCVD' and M.Remarks = @p0", cRemarks);
            Assert.True(tblRec.Rows.Count == 1, "received " + tblRec.Rows.Count + ": " + string.Join(" | ", lstSeen));
            // The receipt's line points at the issue's own line, with the same pieces and amount.
            Assert.Equal(Extension.ToInt32(tbl.Rows[0]["IssueDetId"]), Extension.ToInt32(tblRec.Rows[0]["IssueDetId"]));
            Assert.Equal(10, Extension.ToDouble(tblRec.Rows[0]["Pcs"]));
            Assert.Equal(500, Extension.ToDouble(tblRec.Rows[0]["NetAmt"]));
            Assert.Equal("CF", Field<DataGridView>(rec, "grdPurc").Rows[0].Cells["ColItemCode"].FormattedValue);

            // The receipt goes first because it holds the issue's line id. Then the issue follows.
            Delete(rec, "select RcvdId from Y.RcvdMst where RcvdId = @p0", Extension.ToInt32(tblRec.Rows[0]["RcvdId"]));
            Delete(frm, "select IssueId from Y.IssueMst where IssueId = @p0", nIssueId);
            Assert.Equal(0, Rows("select RcvdId from Y.RcvdMst where Remarks = @p0", cRemarks).Rows.Count);
            // The issue's lines and its master are counted together, so any leftover row of either
            // kind makes the sum nonzero.
            Assert.Equal(0, Rows("select IssueDetId from Y.IssueDet where IssueId = @p0", nIssueId).Rows.Count + Rows("select IssueId from Y.IssueMst where IssueId = @p0", nIssueId).Rows.Count);
            // A new receipt given another receipt's serial number is refused as the box is left.
            int nSerialNo = 900000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            Click(rec, "btnAdd");
            // A receipt with this number is written straight to the table, using the series and
            // book the new receipt shows. The number typed next is then already taken.
            Rows("insert into Y.RcvdMst (Entry,Code,SerialNo,SerialChr,BookId,Remarks) values ('RCVD','RCVD',@p0,@p1,@p2,@p3)", nSerialNo, Field<Control>(rec, "txtSerialChr").Text.Trim(), Extension.ToInt32(Field<ComboBox>(rec, "cboBookId").SelectedValue), cRemarks);
            Control txtSerialNo = Field<Control>(rec, "txtSerialNo");
            txtSerialNo.Focus();
            txtSerialNo.Text = nSerialNo.ToString();
            ReportFixture.Messages.Clear();
            // Moving focus to Remarks leaves the serial number box, and that is where the number
            // is checked.
            Field<Control>(rec, "txtRemarks").Focus();
            Settle();
            Assert.Contains(ReportFixture.Messages, m => m.Contains("This number alreay Exists"));
            Click(rec, "btnCancel");
            // Cancel saves nothing, so deleting by the shared remarks removes only the receipt
            // inserted above.
            Rows("delete from Y.RcvdMst where Remarks = @p0", cRemarks);
            mdi.Close();
        }
    
        [Fact]
        public void ClearingJob_saves_a_job()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmClearingJob", "JOBC", "mnuJobDetail");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "17/05/2025";
            ComboBox cboAccId = Field<ComboBox>(frm, "cboAccId");
            // The account is picked only when the list has entries, so a company without parties
            // still runs the rest of the test.
            if (cboAccId.Items.Count > 0) { cboAccId.SelectedIndex = 0; }
            Field<Control>(frm, "txtContainerNo").Text = "CONT-4455";
            string cRemarks = "OTHER ENTRY JOB " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            Save(frm);
            // Clearing jobs are kept in SaleChlnMst under Entry 'SCHL' and Code 'JOBC'.
            DataTable tbl = Rows("select SaleChlnId, ChlNo, ContainerNo from Y.SaleChlnMst where Entry = 'SCHL' and Code = 'JOBC' and Remarks = @p0", cRemarks);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal("CONT-4455", Extension.Tostring(tbl.Rows[0]["ContainerNo"]));
            mdi.Close();
        }

        /// <summary>
        /// Job invoice: the job picked in its combo fills the account and the charge lines (the
        /// heads of PartyItemMst with the party's agreed amount); saved with those lines.
        /// </summary>
        [Fact]
        public void ClearingInvoice_saves_a_bill_with_the_job_heads()
        {
            // A job not invoiced yet (the list leaves out the invoiced ones).
            string cContainer = "CONT-" + (DateTime.Now.Ticks % 1000000).ToString();
            // The first job has ChlNo 77 and invoice number 77. The second, whose container ends
            // in "B", has no ChlNo. Both belong to account 3.
            Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,InvNo,ChlDt,AccId,HasteId,ContainerNo) values ('SCHL','JOBC',77,'77','2025-05-17',3,1,@p0)", cContainer);
            Rows("insert into Y.SaleChlnMst (Entry,Code,InvNo,ChlDt,AccId,HasteId,ContainerNo) values ('SCHL','JOBC','78','2025-05-18',3,1,@p0)", cContainer + "B");
            // Runs only when no heads exist. Two head rows are added for item 2, plus party rows
            // giving account 3 a DiscPer of 1000 on that item, and 1000 is the amount each line
            // gets.
            if (Rows("select ItemId from Y.PartyItemMst where Entry = 'HEAD'").Rows.Count == 0)
            {
                Rows("insert into Y.PartyItemMst (Entry,Code,ItemId) values ('HEAD','IHED',2); insert into Y.PartyItemMst (Entry,Code,ItemId) values ('HEAD','EHED',2);" +
                     " insert into Y.PartyItemMst (Entry,Code,AccId,ItemId,DiscPer) values ('PRTY','IHED',3,2,1000); insert into Y.PartyItemMst (Entry,Code,AccId,ItemId,DiscPer) values ('PRTY','EHED',3,2,1000)");
            }
            // Bills made by this test are found later as the JOBI rows with SaleId above this
            // maximum.
            int nLastId = Extension.ToInt32(Rows("select max(SaleId) SaleId from Y.SaleMst").Rows[0]["SaleId"]);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmClearingInvoice", "JOBI", "mnuJobInvoice");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "18/05/2025";
            ComboBox cboSaleChlnId = Field<ComboBox>(frm, "cboSaleChlnId");
            cboSaleChlnId.Focus();
            // Focusing the combo and settling lets the screen load its list of jobs before one is
            // chosen.
            Settle();
            // The list items are DataRowView rows, and the job is found by the container made
            // above.
            DataRowView drJob = cboSaleChlnId.Items.Cast<DataRowView>().First(r => Extension.Tostring(r["ContainerNo"]) == cContainer);
            cboSaleChlnId.SelectedItem = drJob;
            // Focus leaves the combo, and the screen fills the account and the charge lines from
            // the chosen job.
            Field<Control>(frm, "txtInvDt").Focus();
            Settle();
            // The date is typed after the job is picked, as picking it refreshes the boxes from the bill.
            Field<Control>(frm, "txtInvDt").Text = "18/05/2025";
            BindingSource bsDet = Field<BindingSource>(frm, "bindingSourceDet");
            Assert.True(bsDet.Count > 0, "no lines from the job: " + string.Join(" | ", ReportFixture.Messages));
            Save(frm);
            DataTable tbl = Rows("select M.SaleId, M.InvNo, M.AccId, D.ItemId, D.Amt from Y.SaleMst M left join Y.SaleDet D on D.SaleId = M.SaleId where M.Code = 'JOBI' and M.SaleId > @p0", nLastId);
            // One row is expected, because exactly one head line must be saved for the job.
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(Extension.ToInt32(drJob["AccId"]), Extension.ToInt32(tbl.Rows[0]["AccId"]));
            Assert.Equal(2, Extension.ToInt32(tbl.Rows[0]["ItemId"]));
            Assert.Equal(1000, Extension.ToDouble(tbl.Rows[0]["Amt"]));
            // The line's taxable amount is kept in the slab of its GST rate.
            DataRow drSlab = Rows("select M.gAmt0, M.gAmt5, M.gAmt12, M.gAmt18, M.gAmt28, D.SGstPer, D.IGstPer from Y.SaleMst M join Y.SaleDet D on D.SaleId = M.SaleId where M.SaleId = @p0", tbl.Rows[0]["SaleId"]).Rows[0];
            // The GST rate is twice the state rate, or the integrated rate when that is larger.
            // With a state rate of 2.5 the rate is 5, and the amount must sit in gAmt5. With an
            // integrated rate of 18 it must sit in gAmt18.
            double nGstPer = Math.Max(2 * Extension.ToDouble(drSlab["SGstPer"]), Extension.ToDouble(drSlab["IGstPer"]));
            Assert.Equal(1000, Extension.ToDouble(drSlab["gAmt" + nGstPer]));
            // Add with the bill shown, and a second job billed: the first bill keeps its job.
            Click(frm, "btnAdd");
            cboSaleChlnId.Focus();
            Settle();
            cboSaleChlnId.SelectedItem = cboSaleChlnId.Items.Cast<DataRowView>().First(r => Extension.Tostring(r["ContainerNo"]) == cContainer + "B");
            Field<Control>(frm, "txtInvDt").Focus();
            Settle();
            Field<Control>(frm, "txtInvDt").Text = "19/05/2025";
            Save(frm);
            // The first bill still links to the first job, so adding the second bill did not
            // change the job on the record shown.
            Assert.Equal(Extension.ToInt32(drJob["SaleChlnId"]), Extension.ToInt32(Rows("select SaleChlnId from Y.SaleMst where SaleId = @p0", tbl.Rows[0]["SaleId"]).Rows[0]["SaleChlnId"]));
            // The MDI form is closed first because ShowReport opens and closes an MDI form of its
            // own.
            mdi.Close();
            // The job invoice register (menu RepClearingBillExp) shows the bill, its head in a column of its own.
            DataTable tblRep = ShowReport("RepClearingBillSum", "RepClearingBillExp");
            DataRow drBill = tblRep.Rows.Cast<DataRow>().Single(r => Extension.ToInt32(r["SaleId"]) == Extension.ToInt32(tbl.Rows[0]["SaleId"]));
            // The report shows item 2's head as a column of its own, holding the bill's amount of
            // 1000.
            Assert.Equal(1000, Extension.ToDouble(drBill["COTTON_SHIRT_"]), 2);
        }

        /// <summary>
        /// Job invoice: the job picked in its combo shows its details in the invoice's boxes at
        /// once, and the bill keeps them; a detail typed over before Save is kept as typed.
        /// </summary>
        [Theory]
        [InlineData("Import", "I")]
        [InlineData("Export", "E")]
        public void ClearingInvoice_keeps_the_job_details(string cMode, string cInvChr)
        {
            // The job's BE number, used as both InvNo and LrNo, is drawn from ticks so that the
            // lookups below find only this run's job.
            string cBe = "BE-" + DateTime.Now.Ticks % 1000000;
            // The job stores door delivery 10, order text, remarks INV-F5-1, quantity 100,
            // currency amount 2500, net amount 212500 and container MAWB-1, all in SaleChlnMst's
            // own columns.
            Rows("insert into Y.SaleChlnMst (Entry,Code,InvNo,Mode,ChlDt,AccId,DoorDelivery,LrNo,OrderNo,Remarks,Qty,CurrencyAmt,NetAmt,ContainerNo) values ('SCHL','JOBC',@p0,@p1,'2025-05-05',3,10,@p0,'POLYESTER YARN','INV-F5-1',100,2500,212500,'MAWB-1')", cBe, cMode);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmClearingInvoice", "JOBI", "mnuJobInvoice");
            Click(frm, "btnAdd");
            ComboBox cboSaleChlnId = Field<ComboBox>(frm, "cboSaleChlnId");
            cboSaleChlnId.Focus();
            Settle();
            // The job is chosen by the LrNo it was given above.
            cboSaleChlnId.SelectedItem = cboSaleChlnId.Items.Cast<DataRowView>().First(r => Extension.Tostring(r["LrNo"]) == cBe);
            Field<Control>(frm, "txtInvDt").Focus();
            Settle();
            // The job's order text and BE number are already in the invoice's boxes as soon as
            // focus leaves the combo.
            Assert.Equal("POLYESTER YARN", Field<Control>(frm, "txtOrdNo").Text);
            Assert.Equal(cBe, Field<Control>(frm, "txtLrNo").Text);
            Field<Control>(frm, "txtInvDt").Text = "20/05/2025";
            // This company has no branch row to give the party's invoice type: it is picked in its box.
            Control cboTaxType = Field<Control>(frm, "cboTaxType");
            cboTaxType.Focus();
            cboTaxType.Text = "Regular";
            Control txtRefName = Field<Control>(frm, "txtRefName");
            txtRefName.Focus();
            // Typed over the job's remarks, so the saved RefName must be the typed text and not
            // the job's value.
            txtRefName.Text = "INV-TYPED";
            Field<Control>(frm, "txtRemarks").Focus();
            // Focus leaves the reference box, which pushes the typed text into the bill before
            // Save.
            Settle();
            Save(frm);
            DataTable tbl = Rows("select InvChr, ChlDt, DoorDelivery, Wt, OrdNo, RefName, CurrencyAmt, TVatAmt, ContainerNo from Y.SaleMst where Code = 'JOBI' and LrNo = @p0", cBe);
            Assert.Equal(1, tbl.Rows.Count);
            // The invoice series is 'I' for an Import job and 'E' for an Export job, as the
            // theory's data pairs them.
            Assert.Equal(cInvChr, Extension.Tostring(tbl.Rows[0]["InvChr"]));
            // ChlDt keeps the job's date of 5 May, not the invoice date of 20 May typed above.
            Assert.Equal(new DateTime(2025, 5, 5), Extension.ToDateTime(tbl.Rows[0]["ChlDt"]).Date);
            // The job's values arrive in the bill's columns: Qty becomes Wt, OrderNo becomes
            // OrdNo, NetAmt becomes TVatAmt, and CurrencyAmt and ContainerNo pass through as they
            // are.
            Assert.Equal(new object[] { 10.0, 100.0, "POLYESTER YARN", "INV-TYPED", 2500.0, 212500.0, "MAWB-1" },
                new object[] { Extension.ToDouble(tbl.Rows[0]["DoorDelivery"]), Extension.ToDouble(tbl.Rows[0]["Wt"]), Extension.Tostring(tbl.Rows[0]["OrdNo"]), Extension.Tostring(tbl.Rows[0]["RefName"]),
                    Extension.ToDouble(tbl.Rows[0]["CurrencyAmt"]), Extension.ToDouble(tbl.Rows[0]["TVatAmt"]), Extension.Tostring(tbl.Rows[0]["ContainerNo"]) });
            mdi.Close();
        }

        /// <summary>Opens the report as the MDI menu does, presses Show and gives back the rows the grid is bound to.</summary>
        private static DataTable ShowReport(string report, string menu)
        {
            // The report opens under a new MDI form, just as an entry screen does.
            Form mdi = Mdi();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Reports." + report, null, null, menu);
            Settle();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == report);
            Field<Button>(frm, "btnShow").PerformClick();
            Settle();
            // The grid's data source may be a DataView or a DataTable, and a DataView is copied
            // into a table.
            object source = Field<Xceed.Grid.GridControl>(frm, "gridControl1").DataSource;
            // Any other kind of source gives null here, and the assert below reports it.
            DataTable tbl = source is DataView ? ((DataView)source).ToTable() : source as DataTable;
            // The MDI form closes before the assert, so a failed report does not leave it open.
            mdi.Close();
            Assert.True(tbl != null, "no rows: " + string.Join(" | ", ReportFixture.Messages));
            return tbl;
        }

        /// <summary>
        /// LR invoice: two LRs without an item ticked in the list that From = Challan shows become
        /// the bill's two lines, kept with the bill; Delete removes the bill.
        /// </summary>
        [Fact]
        public void LrInvoice_saves_a_bill_of_two_LRs_and_deletes_it()
        {
            int nAccId = Extension.ToInt32(Rows("select AccId from Y.AccMst where AccName = 'OTHER CONSIGNEE'").Rows[0]["AccId"]);
            // Two LRs numbered nNo and nNo + 1, with amounts 200 and 275.5, for the consignee made
            // in the constructor. They have no item, so the bill charges them by their amounts.
            int nNo = 600000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlDt,HasteId,AccId,DAccId,TGAmt,NetAmt) values ('LRCH','LRCH',@p0,'2025-05-10',1,@p1,@p1,200,200)", nNo, nAccId);
            Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlDt,HasteId,AccId,DAccId,TGAmt,NetAmt) values ('LRCH','LRCH',@p0,'2025-05-11',1,@p1,@p1,275.5,275.5)", nNo + 1, nAccId);
            // Both LR ids are kept, so the list can tick the two of them.
            int[] aLrIds = Rows("select SaleChlnId from Y.SaleChlnMst where Entry = 'LRCH' and ChlNo in (@p0,@p1)", nNo, nNo + 1).Rows.Cast<DataRow>().Select(r => Extension.ToInt32(r["SaleChlnId"])).ToArray();
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLrSaleMst", "LSAL", "mnuLRInvoice");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtInvDt").Text = "18/05/2025";
            ComboBox cboBookId = Field<ComboBox>(frm, "cboBookId");
            // The book and the customer are chosen by name from the masters the constructor
            // seeded.
            cboBookId.SelectedIndex = cboBookId.FindStringExact("BRANCH BOOK");
            ComboBox cboAccId = Field<ComboBox>(frm, "cboAccId");
            cboAccId.SelectedIndex = cboAccId.FindStringExact("OTHER CONSIGNEE");
            Field<ComboBox>(frm, "cboHasteId").SelectedValue = 1;
            string cRemarks = "OTHER ENTRY LSAL " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            ComboBox cboFrom = Field<ComboBox>(frm, "cboFromOrdChl");
            cboFrom.Focus();
            cboFrom.Text = "Challan";
            // Leaving the box lists the customer's LRs not billed yet: the two above are ticked.
            List<string> lstSeen = new List<string>();
            // The find box takes the first four digits of the number. For example, 612345 gives
            // "6123", which lists both LRs.
            DialogAnswerer answerer = new DialogAnswerer(() => PickInList(nNo.ToString().Substring(0, 4), "SaleChlnId", lstSeen, aLrIds));
            Application.AddMessageFilter(answerer);
            try
            {
                Field<Control>(frm, "txtRemarks").Focus();
                Settle();
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
            }
            Save(frm);
            // The rows are ordered by line amount, so row 0 is the 200 line and row 1 is the 275.5
            // line.
            DataTable tbl = Rows("select M.SaleId, M.NetAmt, D.SaleChlnId, D.Amt from Y.SaleMst M left join Y.SaleDet D on D.SaleId = M.SaleId where M.Code = 'LSAL' and M.Remarks = @p0 order by D.Amt", cRemarks);
            Assert.True(tbl.Rows.Count == 2, "lines " + tbl.Rows.Count + ": " + string.Join(" | ", lstSeen));
            Assert.Equal(200, Extension.ToDouble(tbl.Rows[0]["Amt"]));
            Assert.Equal(275.5, Extension.ToDouble(tbl.Rows[1]["Amt"]));
            // The two lines add to 475.5, and the bill's net amount comes out as 476.
            Assert.Equal(476, Extension.ToDouble(tbl.Rows[0]["NetAmt"]));
            // A discount percent typed on a line is taken once, on the line's amount.
            Click(frm, "btnEdit");
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColDiscPer", 0, "10");
            Save(frm);
            // The discounted line is found by its DiscPer of 10, so the order of lines on screen
            // does not matter.
            DataRow drDisc = Rows("select Amt, DiscAmt from Y.SaleDet where SaleId = @p0 and DiscPer = 10", Extension.ToInt32(tbl.Rows[0]["SaleId"])).Rows[0];
            // The discount is a tenth of the line's amount, rounded to 2 decimals. A 200 line, for
            // example, gets 20.
            Assert.Equal(Math.Round(Extension.ToDouble(drDisc["Amt"]) / 10, 2), Extension.ToDouble(drDisc["DiscAmt"]));
            // A line charged on its charged weight takes the weight as typed: 12.5 at 10 is 125.
            Click(frm, "btnEdit");
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            // The basis is set before the weight and rate, so the line works its amount out on the
            // charged weight.
            TypeCell(grd, "ColRateApp", 0, "Chrged. Wt");
            TypeCell(grd, "ColQty", 0, "12.5");
            TypeCell(grd, "ColRate", 0, "10");
            Save(frm);
            // The amount is 12.5 × 10 = 125, and the line is found by its weight of 12.5.
            Assert.Equal(125, Extension.ToDouble(Rows("select Amt from Y.SaleDet where SaleId = @p0 and Qty = 12.5", Extension.ToInt32(tbl.Rows[0]["SaleId"])).Rows[0]["Amt"]));
            // After the delete, no bill with these remarks is left.
            Delete(frm, "select SaleId from Y.SaleMst where SaleId = @p0", Extension.ToInt32(tbl.Rows[0]["SaleId"]));
            Assert.Equal(0, Rows("select SaleId from Y.SaleMst where Remarks = @p0", cRemarks).Rows.Count);
            mdi.Close();
        }
    
        /// <summary>
        /// Answers the import's question Yes and its file dialog with the given file, as a user
        /// would; other message boxes are left to the fixture, which closes them.
        /// </summary>
        private static void AnswerDialogs(string cFile, List<string> lstSeen)
        {
            // Works on a copy of the open forms, because answering a form may close it while the
            // loop is still running.
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                // Forms with a private msgbox_text field are taken to be the program's own message
                // boxes, and that field's text decides how each is handled.
                FieldInfo fldText = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (fldText != null)
                {
                    string cText = Extension.Tostring(fldText.GetValue(frm));
                    // Each distinct import question is answered Yes only once. A repeat of a text
                    // already seen is left alone.
                    if (cText.StartsWith("Are you sure to Import") && !lstSeen.Contains(cText))
                    {
                        lstSeen.Add(cText);
                        frm.DialogResult = DialogResult.Yes;
                    }
                    else if (!cText.StartsWith("Are you sure to Import"))
                    {
                        // Any other message is recorded for the asserts and closed.
                        ReportFixture.Messages.Add(cText);
                        frm.Close();
                    }
                    continue;
                }
                // The file dialog is recognised by its type's full name and handled once, with
                // "file" in lstSeen marking it as done.
                if (frm.GetType().FullName.IndexOf("CommonDialog", StringComparison.OrdinalIgnoreCase) > -1 && !lstSeen.Contains("file"))
                {
                    lstSeen.Add("file");
                    List<Control> ctrls = new List<Control>();
                    Action<Control> walk = null;
                    // Walks the dialog's controls recursively, because the file name box and the
                    // button sit inside nested containers.
                    walk = c => { foreach (Control cc in c.Controls) { ctrls.Add(cc); walk(cc); } };
                    walk(frm);
                    // The file name box shows the dialog's starting name (the program's folder).
                    ComboBox cboFile = ctrls.OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
                    // The ampersand is removed before comparing, so the button matches "Open"
                    // whether or not it shows an access key.
                    Button btnOpen = ctrls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    // The controls' names and texts are kept in lstSeen, so a failed import can
                    // show what the dialog contained.
                    lstSeen.Add("controls: " + string.Join(",", ctrls.Select(c => c.GetType().Name + ":" + c.Text)));
                    if (cboFile != null && btnOpen != null)
                    {
                        cboFile.Text = cFile;
                        btnOpen.PerformClick();
                    }
                    else
                    {
                        // When the box or the button is not found, the dialog is closed so that
                        // the import does not wait on it.
                        frm.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the import screen as the MDI menu does and presses the button, answering its
        /// question Yes and its file dialog with cFile; gives back what the answers saw.
        /// </summary>
        private static List<string> Import(Form mdi, string name, string menu, string button, string cFile)
        {
            ReportFixture.Messages.Clear();
            // Import screens open without an entry code, so null is passed where the entry screens
            // pass theirs.
            BaseClass.OpenChildForm(mdi, "Transaction." + name, null, null, menu);
            Settle();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == name);
            List<string> lstSeen = new List<string>();
            // Looked at before each message is handled, so before the fixture's timer closes the question.
            // The fixtures' closers leave the message boxes meanwhile: this test answers them.
            ReportFixture.Hold = true;
            DialogAnswerer answerer = new DialogAnswerer(() => AnswerDialogs(cFile, lstSeen));
            Application.AddMessageFilter(answerer);
            try
            {
                // The dialogs open during this click, and the filter answers them while the click
                // is still running.
                Field<Button>(frm, button).PerformClick();
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
                // Hold is set back in finally, so the fixture's closers resume even if the click
                // throws.
                ReportFixture.Hold = false;
            }
            // Settles once more so that whatever the import left queued is handled before the rows
            // are read.
            Settle();
            return lstSeen;
        }

        [Fact]
        public void Import_reads_purchase_opening_bills_from_a_csv_file()
        {
            // Adds the creditor and trading schedules only when they are missing.
            if (Rows("select ScheduleId from Y.ScheduleMst where SubSchedule = 'Sundry Creditors'").Rows.Count == 0)
            {
                Rows("insert into Y.ScheduleMst (Schedule,SubSchedule) values ('CURRENT LIABILITIES','Sundry Creditors'); insert into Y.ScheduleMst (Schedule,SubSchedule) values ('TRADING','Trading Expense')");
            }
            // The book, supplier and agent are made in the common database, where the import looks
            // them up by name.
            if (Rows("select AccId from C.AccMst where AccName = 'IMPORT PURCHASE BOOK'").Rows.Count == 0)
            {
                Rows("insert into C.AccMst (AccName,AccType) values ('IMPORT PURCHASE BOOK','PURCHASE BOOK'); insert into C.AccMst (AccName,AccType) values ('IMPORT SUPPLIER','PURCHASE');" +
                     " insert into C.AccMst (AccName,AccType) values ('IMPORT AGENT','AGENT')");
            }
            // The screen imports the opening bills once: earlier runs' bills go first.
            Rows("delete from Y.AdjBillMst where Entry = 'PURC' and Code = 'OPEN'; delete from Y.PurcMst where Code = 'OPEN'");
            // A new temporary file name for each run, taken from ticks.
            string cFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "purc-opening-" + DateTime.Now.Ticks + ".csv");
            // The second bill names no agent.
            System.IO.File.WriteAllLines(cFile, new[] {
                "Book,Account,Agent,SerialNo,SerialChr,SerialDt,InvNo,InvDt,NetAmt,PrevRecAmt,PrevRtnAmt",
                "IMPORT PURCHASE BOOK,IMPORT SUPPLIER,IMPORT AGENT,11,A,20/03/2025,INV-11,18/03/2025,12500,2500,0",
                "IMPORT PURCHASE BOOK,IMPORT SUPPLIER,,12,A,25/03/2025,INV-12,24/03/2025,8000,0,500" });
            Form mdi = Mdi();
            // The screen's file dialog is answered with this file.
            List<string> lstSeen = Import(mdi, "frmImport", "mnuImport_Click", "btnPurcBillOp", cFile);
            // Ordered by serial number, so row 0 is bill 11 and row 1 is bill 12.
            DataTable tbl = Rows("select InvNo, SerialNo, NetAmt, PrevRecAmt, Status from Y.PurcMst where Code = 'OPEN' order by SerialNo");
            Assert.True(tbl.Rows.Count == 2, "imported " + tbl.Rows.Count + ": " + string.Join(" | ", ReportFixture.Messages) + " seen " + string.Join(" | ", lstSeen));
            Assert.Equal("INV-11", Extension.Tostring(tbl.Rows[0]["InvNo"]));
            Assert.Equal(12500, Extension.ToDouble(tbl.Rows[0]["NetAmt"]));
            // The earlier received amount of 2500 is kept on the first bill. The second bill's net
            // amount of 8000 is read after it.
            Assert.Equal(2500, Extension.ToDouble(tbl.Rows[0]["PrevRecAmt"]));
            Assert.Equal(8000, Extension.ToDouble(tbl.Rows[1]["NetAmt"]));
            Assert.Contains(ReportFixture.Messages, m => m.Contains("Transferred successfully"));
            mdi.Close();
        }

        /// <summary>
        /// Sale opening bills naming a new book, a new agent and two new customers: each name gets
        /// an account of its own in the common and the year's database, the bills are saved with
        /// them; a second file of new names imports as well.
        /// </summary>
        [Fact]
        public void Import_makes_an_account_for_each_new_name_of_sale_opening_bills()
        {
            // Adds the debtors schedule only when it is missing.
            if (Rows("select ScheduleId from Y.ScheduleMst where SubSchedule = 'SUNDRY DEBTORS'").Rows.Count == 0)
            {
                Rows("insert into Y.ScheduleMst (Schedule,SubSchedule) values ('CURRENT ASSETS','SUNDRY DEBTORS')");
            }
            // Two files run in turn. Both need new names to become accounts, so each round first
            // removes the opening bills left by the round before.
            for (int nFile = 0; nFile < 2; nFile++)
            {
                Rows("delete from Y.AdjBillMst where Entry = 'SALE' and Code = 'OPEN'; delete from Y.SaleMst where Code = 'OPEN'");
                // The prefix is F followed by the ticks modulo 100000000 and a space, so each
                // round's book, agent and customers are new names.
                string cNew = "F" + DateTime.Now.Ticks % 100000000 + " ";
                string cFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sale-opening-" + DateTime.Now.Ticks + ".csv");
                System.IO.File.WriteAllLines(cFile, new[] {
                    "Book,Account,Agent,InvNo,InvChr,InvDt,NetAmt,PrevRecAmt,PrevRtnAmt",
                    cNew + "BOOK," + cNew + "CUSTOMER ONE," + cNew + "AGENT,21,A,20/03/2025,5000,0,0",
                    cNew + "BOOK," + cNew + "CUSTOMER TWO," + cNew + "AGENT,22,A,21/03/2025,7000,0,0" });
                Form mdi = Mdi();
                List<string> lstSeen = Import(mdi, "frmImport", "mnuImport_Click", "btnSaleBillOp", cFile);
                // The MDI form closes before the checks, so an assert that fails does not leave it
                // open.
                mdi.Close();
                // The book, account and agent are named through the common database, and the
                // account a second time through the year's. Both must give the same name for the
                // same id.
                DataTable tbl = Rows("select S.InvNo, K.AccName BookName, A.AccName, G.AccName AgentName, YA.AccName YearName from Y.SaleMst S left join C.AccMst K on K.AccId = S.BookId" +
                    " left join C.AccMst A on A.AccId = S.AccId left join C.AccMst G on G.AccId = S.AgentId left join Y.AccMst YA on YA.AccId = S.AccId where S.Code = 'OPEN' order by S.InvNo");
                Assert.True(tbl.Rows.Count == 2, "imported " + tbl.Rows.Count + ": " + string.Join(" | ", ReportFixture.Messages) + " seen " + string.Join(" | ", lstSeen));
                // Skip(1) drops InvNo. Bill 21 is then expected to show the book, customer one,
                // the agent, and customer one again from the year's table.
                Assert.Equal(new[] { cNew + "BOOK", cNew + "CUSTOMER ONE", cNew + "AGENT", cNew + "CUSTOMER ONE" }, tbl.Rows[0].ItemArray.Skip(1).Select(Extension.Tostring));
                Assert.Equal(new[] { cNew + "BOOK", cNew + "CUSTOMER TWO", cNew + "AGENT", cNew + "CUSTOMER TWO" }, tbl.Rows[1].ItemArray.Skip(1).Select(Extension.Tostring));
            }
        }

        /// <summary>
        /// Transaction import, bank payments: the CSV in the columns the screen names (BookName,
        /// AccName, VoucherChr, Voucher, Date, SlipNo, ChqBankName, ChqNo, ChqDate, ChqName, ClrDate,
        /// Amount, Remarks) becomes one BankMst voucher a row, with its book and party made by
        /// name, and one journal line from the party to the book. (No cheque bank: the screen
        /// makes it in the common database, whose tables hold no ChqBankMst.)
        /// </summary>
        [Fact]
        public void ImportTransaction_reads_bank_payments_from_a_csv_file()
        {
            // Adds the bank and creditor schedules only when they are missing.
            if (Rows("select ScheduleId from Y.ScheduleMst where SubSchedule = 'BANK BALANCES'").Rows.Count == 0)
            {
                Rows("insert into Y.ScheduleMst (Schedule,SubSchedule) values ('CURRENT ASSETS','BANK BALANCES'); insert into Y.ScheduleMst (Schedule,SubSchedule) values ('CURRENT LIABILITIES','SUNDRY CREDITORS FOR GOODS')");
            }
            // One millisecond value times 2, plus 1000, so the pair of vouchers is even then odd.
            // A value of 1234, for example, gives 3468 and 3469.
            int nVoucher = 1000 + (int)(DateTime.Now.Ticks / 10000 % 100000) * 2;
            string cFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bank-payment-" + DateTime.Now.Ticks + ".csv");
            // The first row has no slip and carries cheque 445566. The second has slip 77 and
            // cheque 0.
            System.IO.File.WriteAllLines(cFile, new[] {
                "BookName,AccName,VoucherChr,Voucher,Date,SlipNo,ChqBankName,ChqNo,ChqDate,ChqName,ClrDate,Amount,Remarks",
                "IMPORT BANK,IMPORT CREDITOR,B," + nVoucher + ",25/06/2025,,,445566,24/06/2025,IMPORT CREDITOR,,4500,rent june",
                "IMPORT BANK,IMPORT CREDITOR,B," + (nVoucher + 1) + ",26/06/2025,77,,0,,,,1200,rent july" });
            Form mdi = Mdi();
            List<string> lstSeen = Import(mdi, "frmImportTransaction", "mnuImportTransaction", "btnBankPayment", cFile);
            // The journal line is joined on BankId and Entry 'BANK', so each voucher comes with
            // its posting.
            DataTable tbl = Rows("select B.BankId, B.Voucher, B.SlipNo, B.Date, B.Amount, B.ChqNo, B.Remarks, A.AccName, K.AccName BookName, J.DrAcId, J.CrAcId, J.Amount JAmount" +
                " from Y.BankMst B left join C.AccMst A on A.AccId = B.AccId left join C.AccMst K on K.AccId = B.BookId" +
                " left join Y.JournalMst J on J.RecordId = B.BankId and J.Entry = 'BANK'" +
                " where B.Entry = 'BANK' and B.Mode = 'BVP' and B.VoucherChr = 'B' and B.Voucher in (@p0,@p1) order by B.Voucher", nVoucher, nVoucher + 1);
            Assert.True(tbl.Rows.Count == 2, "imported " + tbl.Rows.Count + ": " + string.Join(" | ", ReportFixture.Messages) + " seen " + string.Join(" | ", lstSeen));
            Assert.Contains(ReportFixture.Messages, m => m.Contains("Bank Payment Transaction Transferred successfully"));
            DataRow dr = tbl.Rows[0];
            Assert.Equal(4500, Extension.ToDouble(dr["Amount"]));
            Assert.Equal("IMPORT CREDITOR", Extension.Tostring(dr["AccName"]));
            Assert.Equal("IMPORT BANK", Extension.Tostring(dr["BookName"]));
            Assert.Equal(445566, Extension.ToInt32(dr["ChqNo"]));
            // The remarks were typed in lower case and come back in upper case.
            Assert.Equal("RENT JUNE", Extension.Tostring(dr["Remarks"]));
            Assert.Equal(new DateTime(2025, 6, 25), Extension.ToDateTime(dr["Date"]).Date);
            // No slip number: the voucher's own number.
            Assert.Equal(nVoucher, Extension.ToInt32(dr["SlipNo"]));
            // The second row's typed slip number, 77, is kept as it is.
            Assert.Equal(77, Extension.ToInt32(tbl.Rows[1]["SlipNo"]));
            Assert.Equal(1200, Extension.ToDouble(tbl.Rows[1]["Amount"]));
            // A payment goes from the party to the book (accounts are made in the common database).
            int nAccId = Extension.ToInt32(Rows("select AccId from C.AccMst where AccName = 'IMPORT CREDITOR'").Rows[0]["AccId"]);
            int nBookId = Extension.ToInt32(Rows("select AccId from C.AccMst where AccName = 'IMPORT BANK'").Rows[0]["AccId"]);
            // The journal debits the party and credits the book by the voucher's amount of 4500.
            Assert.Equal(nAccId, Extension.ToInt32(dr["DrAcId"]));
            Assert.Equal(nBookId, Extension.ToInt32(dr["CrAcId"]));
            Assert.Equal(4500, Extension.ToDouble(dr["JAmount"]));
            mdi.Close();
        }

        /// <summary>
        /// Transaction import, sale orders: the CSV in the columns the screen names becomes one
        /// SaleOrdMst an order number, with a line a row.
        /// </summary>
        [Fact]
        public void ImportTransaction_reads_sale_orders_from_a_csv_file()
        {
            // The income and debtors schedules are added only when they are missing.
            if (Rows("select ScheduleId from Y.ScheduleMst where SubSchedule = 'P & L INCOME'").Rows.Count == 0)
            {
                Rows("insert into Y.ScheduleMst (Schedule,SubSchedule) values ('P & L INCOME','P & L INCOME')");
            }
            if (Rows("select ScheduleId from Y.ScheduleMst where SubSchedule = 'SUNDRY DEBTORS'").Rows.Count == 0)
            {
                Rows("insert into Y.ScheduleMst (Schedule,SubSchedule) values ('CURRENT ASSETS','SUNDRY DEBTORS')");
            }
            // Worked out as for the bank vouchers: 1000 plus twice a millisecond value, so the
            // number differs between runs.
            int nOrdNo = 1000 + (int)(DateTime.Now.Ticks / 10000 % 100000) * 2;
            // A new book each run: the import makes it, as a sale book the sale order screen lists.
            string cBook = "ORDER BOOK " + nOrdNo;
            string cFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sale-order-" + DateTime.Now.Ticks + ".csv");
            // Both rows carry the same order number, so they must become one order with two lines.
            // The Code column is left empty.
            System.IO.File.WriteAllLines(cFile, new[] {
                "BookName,AccName,AgentName,Pcs,Qty,Weight,OrdNo,OrdDt,Code,ItemName",
                cBook + ",IMPORT ORDER PARTY,IMPORT ORDER AGENT,10,2,50," + nOrdNo + ",20/06/2025,,COTTON FABRIC",
                cBook + ",IMPORT ORDER PARTY,IMPORT ORDER AGENT,4,1,20," + nOrdNo + ",20/06/2025,,COTTON SHIRT" });
            Form mdi = Mdi();
            List<string> lstSeen = Import(mdi, "frmImportTransaction", "mnuImportTransaction", "btnSaleOrder", cFile);
            // The order's book is read from the year's AccMst, together with its type.
            DataTable tbl = Rows("select M.OrdDt, A.AccName, I.ItemName, D.Pcs, D.PCase, D.Box, K.AccName BookName, K.AccType BookType from Y.SaleOrdMst M join Y.SaleOrdDet D on D.SaleOrdId = M.SaleOrdId" +
                " left join C.AccMst A on A.AccId = M.AccId left join Y.AccMst K on K.AccId = M.BookId left join Y.ItemMst I on I.ItemId = D.ItemId where M.Entry = 'SORD' and M.OrdNo = @p0 order by D.SrNo", nOrdNo);
            Assert.True(tbl.Rows.Count == 2, "imported " + tbl.Rows.Count + ": " + string.Join(" | ", ReportFixture.Messages) + " seen " + string.Join(" | ", lstSeen));
            Assert.Contains(ReportFixture.Messages, m => m.Contains("Sale Order Transaction Transferred Successfully"));
            Assert.Equal(new DateTime(2025, 6, 20), Extension.ToDateTime(tbl.Rows[0]["OrdDt"]).Date);
            Assert.Equal("IMPORT ORDER PARTY", Extension.Tostring(tbl.Rows[0]["AccName"]));
            // The book the import made is a SALES BOOK, the type the sale order screen lists.
            Assert.Equal(new[] { cBook, "SALES BOOK" }, new[] { Extension.Tostring(tbl.Rows[0]["BookName"]), Extension.Tostring(tbl.Rows[0]["BookType"]) });
            // The CSV's Pcs, Qty and Weight land in Pcs, PCase and Box: 10, 2 and 50 on the first
            // line.
            Assert.Equal(new object[] { "COTTON FABRIC", 10.0, 2.0, 50.0 }, new object[] { Extension.Tostring(tbl.Rows[0]["ItemName"]), Extension.ToDouble(tbl.Rows[0]["Pcs"]), Extension.ToDouble(tbl.Rows[0]["PCase"]), Extension.ToDouble(tbl.Rows[0]["Box"]) });
            Assert.Equal(new object[] { "COTTON SHIRT", 4.0, 1.0, 20.0 }, new object[] { Extension.Tostring(tbl.Rows[1]["ItemName"]), Extension.ToDouble(tbl.Rows[1]["Pcs"]), Extension.ToDouble(tbl.Rows[1]["PCase"]), Extension.ToDouble(tbl.Rows[1]["Box"]) });
            mdi.Close();
        }

        /// <summary>
        /// Answers the screen's find list (frmSelectionList): types cFind into its find box, puts
        /// the cursor on the row of nId and presses Enter there.
        /// </summary>
        private static void PickInList(string cFind, string cIdField, List<string> lstSeen, params int[] nIds)
        {
            // Works on a copy of the open lists, because picking a row or closing a list may
            // change the open forms.
            foreach (Form frm in Application.OpenForms.OfType<frmSelectionList>().ToList())
            {
                // Acts on the first visible list only. Once lstSeen holds an entry, later lists
                // are passed over, including a list opened after a miss.
                if (lstSeen.Count > 0 || !frm.Visible) { continue; }
                TextBox txtFind = Field<TextBox>(frm, "txtFind");
                DataGridView grdList = Field<DataGridView>(frm, "grdList");
                // The find text is set first, so the grid rows searched below are the ones it
                // shows.
                txtFind.Text = cFind;
                // The rows are bound through DataRowView, and the id column named by cIdField
                // decides which rows are wanted.
                List<DataGridViewRow> rows = grdList.Rows.Cast<DataGridViewRow>().Where(r => nIds.Contains(Extension.ToInt32(((DataRowView)r.DataBoundItem)[cIdField]))).ToList();
                // The entry is recorded before the check below, so a miss also ends the answering.
                lstSeen.Add("rows " + grdList.Rows.Count + (rows.Count < nIds.Length ? " without the record" : ""));
                // If any wanted id is missing, the list is closed with nothing picked, and the
                // caller's assert reports lstSeen.
                if (rows.Count < nIds.Length)
                {
                    frm.Close();
                    continue;
                }
                // The rows picked as a click on the first and a shift-click on the others do.
                grdList.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The rows are selected after the current cell is set, since moving the current
                // cell can change the selection.
                rows.ForEach(r => r.Selected = true);
                // OnKeyDown is protected, so reflection calls it. The Return then goes through the
                // list's own key handling on the find box.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txtFind, new object[] { new KeyEventArgs(Keys.Return) });
            }
        }

        /// <summary>Presses View (find) and picks the record nId in the list it shows.</summary>
        private static void Find(frmNavigation frm, string cFind, int nId)
        {
            List<string> lstSeen = new List<string>();
            // The list is searched by SaleChlnId, the id of both the LR and the clearing job
            // records.
            DialogAnswerer answerer = new DialogAnswerer(() => PickInList(cFind, "SaleChlnId", lstSeen, nId));
            Application.AddMessageFilter(answerer);
            try
            {
                Click(frm, "btnView");
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
            }
            // The record now current on the screen has to be the one asked for. If not, the assert
            // reports what the list held.
            Assert.True(nId == Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)frm.bindingSource.Current).SaleChlnId),
                "not found: " + string.Join(" | ", lstSeen) + " " + string.Join(" | ", ReportFixture.Messages));
        }

        /// <summary>
        /// The LR entry and the clearing job: a record of the year found through View (the list
        /// with its find box), a field edited and saved, then the record deleted.
        /// </summary>
        [Theory]
        [InlineData("frmLrMst", "LRCH", "mnuLrEntry", "txtWt", "Wt")]
        [InlineData("frmClearingJob", "JOBC", "mnuJobDetail", "txtContainerNo", "ContainerNo")]
        public void Entry_finds_edits_and_deletes_a_record(string name, string entry, string menu, string control, string column)
        {
            // The number lies in 700000–799999, and the remarks built from it identify the record
            // to find.
            int nNo = 700000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            string cRemarks = "FIND " + entry + " " + nNo;
            string cFind;
            if (entry == "LRCH")
            {
                // An LR dated before the others, so the screen opens on another one.
                LrId(9003);
                // Consignor and consignee from the screen's lists (the SALES accounts).
                int nDAccId = Extension.ToInt32(Rows("select AccId from Y.AccMst where AccName = 'OTHER CONSIGNEE'").Rows[0]["AccId"]);
                // The LR has ChlChr 'F' and the date 2 April 2025, and both its consignor and
                // consignee are the seeded consignee.
                Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlChr,ChlDt,HasteId,AccId,DAccId,Qty,Wt,NetAmt,Remarks) values ('LRCH','LRCH',@p0,'F','2025-04-02',1,@p1,@p1,5,120,900,@p2)", nNo, nDAccId, cRemarks);
                cFind = nNo.ToString();
            }
            else
            {
                // A job dated 20 December with number nNo + 1, so the screen has a record other
                // than the one sought.
                Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,InvNo,Mode,ChlDt,AccId,ContainerNo) values ('SCHL','JOBC',1,@p0,'Export','2025-12-20',3,'CONT-LAST')", nNo + 1);
                // The job sought is dated 2 April, has container CONT-FIND, and is found by its
                // remarks.
                Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,InvNo,Mode,ChlDt,AccId,ContainerNo,Remarks) values ('SCHL','JOBC',2,@p0,'Export','2025-04-02',3,'CONT-FIND',@p1)", nNo, cRemarks);
                cFind = cRemarks;
            }
            int nId = Extension.ToInt32(Rows("select SaleChlnId from Y.SaleChlnMst where Remarks = @p0", cRemarks).Rows[0]["SaleChlnId"]);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, name, entry, menu);
            // The screen must open on some other record, so that Find makes a real move.
            Assert.NotEqual(nId, Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)frm.bindingSource.Current).SaleChlnId));
            Find(frm, cFind, nId);
            Assert.Equal(cRemarks, Field<Control>(frm, "txtRemarks").Text);

            Click(frm, "btnEdit");
            // Edit puts the screen into mode 2.
            Assert.Equal(2, frm.nAddEditMode);
            string cNew = entry == "LRCH" ? "310" : "CONT-EDITED";
            Field<Control>(frm, control).Text = cNew;
            Save(frm);
            DataTable tbl = Rows("select " + column + " from Y.SaleChlnMst where SaleChlnId = @p0", nId);
            // The LR's weight is compared as a number turned back into text, so 310 stored as
            // 310.0 still reads "310".
            Assert.Equal(cNew, entry == "LRCH" ? Extension.ToDouble(tbl.Rows[0][column]).ToString() : Extension.Tostring(tbl.Rows[0][column]));

            Click(frm, "btnDelete");
            // As in Delete, the asynchronous delete is polled up to 100 times until the row is
            // gone.
            for (int i = 0; i < 100 && Rows("select SaleChlnId from Y.SaleChlnMst where SaleChlnId = @p0", nId).Rows.Count > 0; i++) { Settle(); }
            Assert.Equal(0, Rows("select SaleChlnId from Y.SaleChlnMst where SaleChlnId = @p0", nId).Rows.Count);
            mdi.Close();
        }

        /// <summary>Job Detail's First, Previous, Next and Last go through the jobs as they were made (a job the screen saves has no ChlNo).</summary>
        [Fact]
        public void ClearingJob_moves_through_the_jobs()
        {
            string cNo = "JC-" + DateTime.Now.Ticks % 1000000;
            // Two jobs with no ChlNo and the invoice numbers cNo-1 and cNo-2, made in that order.
            Rows("insert into Y.SaleChlnMst (Entry,Code,InvNo,Mode,ChlDt,AccId) values ('SCHL','JOBC',@p0,'Export','2025-06-03',3)", cNo + "-1");
            Rows("insert into Y.SaleChlnMst (Entry,Code,InvNo,Mode,ChlDt,AccId) values ('SCHL','JOBC',@p0,'Export','2025-06-04',3)", cNo + "-2");
            // Every JOBC id in ascending order, including jobs from earlier runs, to set against
            // First and Next.
            int[] aIds = Rows("select SaleChlnId from Y.SaleChlnMst where Code = 'JOBC' order by SaleChlnId").Rows.Cast<DataRow>().Select(r => Extension.ToInt32(r["SaleChlnId"])).ToArray();
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmClearingJob", "JOBC", "mnuJobDetail");
            // Last and Previous land on the two jobs just made, newest first.
            Click(frm, "btnLast");
            Assert.Equal(cNo + "-2", Field<Control>(frm, "txtInvNo").Text);
            Click(frm, "btnPrevious");
            Assert.Equal(cNo + "-1", Field<Control>(frm, "txtInvNo").Text);
            Click(frm, "btnFirst");
            // First shows the lowest id, and Next shows the one after it.
            Assert.Equal(aIds[0], Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)frm.bindingSource.Current).SaleChlnId));
            Click(frm, "btnNext");
            Assert.Equal(aIds[1], Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)frm.bindingSource.Current).SaleChlnId));
            mdi.Close();
        }

        /// <summary>
        /// The clearing job checks its job number before the save: a number another Import job
        /// has is refused with the screen's message, and nothing is saved.
        /// </summary>
        [Fact]
        public void ClearingJob_refuses_a_job_number_already_used()
        {
            int nNo = 800000 + (int)(DateTime.Now.Ticks / 10000 % 100000);
            // A job of mode Import whose invoice number is taken by this run's number.
            Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,InvNo,Mode,ChlDt,AccId) values ('SCHL','JOBC',3,@p0,'Import','2025-06-02',3)", nNo);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmClearingJob", "JOBC", "mnuJobDetail");
            Click(frm, "btnAdd");
            ComboBox cboMode = Field<ComboBox>(frm, "cboMode");
            // Index 0 of the mode list is expected to be the Import mode. The failure message
            // shows the mode actually chosen.
            cboMode.SelectedIndex = 0;
            // Taken into the job as leaving the combo does.
            cboMode.DataBindings["Text"].WriteValue();
            Field<Control>(frm, "txtChlDt").Text = "03/06/2025";
            Field<Control>(frm, "txtInvNo").Text = nNo.ToString();
            string cRemarks = "OTHER ENTRY DUP JOB " + nNo;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            // Cleared so that the message check sees only this save.
            ReportFixture.Messages.Clear();
            Click(frm, "btnSave");
            // Mode 1 means the screen stayed in Add.
            Assert.True(1 == frm.nAddEditMode, "saved with mode " + cboMode.Text);
            Assert.Contains(ReportFixture.Messages, m => m.Contains("This number alreay Exists"));
            // Nothing with these remarks was written, which confirms the job was refused before
            // any save.
            Assert.Equal(0, Rows("select SaleChlnId from Y.SaleChlnMst where Remarks = @p0", cRemarks).Rows.Count);
            mdi.Close();
        }
    }
}
