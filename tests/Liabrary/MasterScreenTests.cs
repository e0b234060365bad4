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
    /// <summary>The company of ReportFixture in databases of its own, where the Liabrary screens save.</summary>
    public class MasterScreenFixture : ReportFixture
    {
        public MasterScreenFixture() : base("LibTestCom", "LibTest2526") { }
    }

    /// <summary>
    /// The Liabrary entry screens opened as the MDI menu opens them: a record typed in, saved,
    /// found again, edited, saved and deleted, each step checked in the company's tables.
    /// </summary>
    public class MasterScreenTests : IClassFixture<MasterScreenFixture>
    {
        public MasterScreenTests()
        {
            // The program's start (Program.Main) runs in en-GB: dates are typed day first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            foreach (string[] acc in new[] { new[] { "LIB CASH BOOK", "CASH" }, new[] { "LIB PARTY", "" }, new[] { "LIB JV BOOK", "" } })
            {
                if (Rows("select AccId from Y.AccMst where AccName = @p0", acc[0]).Rows.Count == 0)
                {
                    Rows("insert into Y.AccMst (AccName,AccType) values (@p0,@p1)", acc[0], acc[1]);
                }
            }
        }

        private static int AccId(string name)
        {
            return Extension.ToInt32(Rows("select AccId from Y.AccMst where AccName = @p0", name).Rows[0]["AccId"]);
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            return BaseClass.FillTable(sql.Replace("Y.", ReportFixture.CurDb + ".dbo.").Replace("C.", ReportFixture.ComDb + ".dbo."), lst);
        }

        private static string Unique(string prefix)
        {
            return prefix + " " + DateTime.Now.Ticks.ToString().Substring(9);
        }

        /// <summary>Opens the screen as the MDI menu does, with its questions switched off.</summary>
        private static frmNavigation Open(Form mdi, string name, string entry, string menu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Liabrary." + name, entry, null, menu);
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == name);
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            return frm;
        }

        /// <summary>Saves and fails with the messages the screen showed when it stays in entry.</summary>
        private static void Save(frmNavigation frm)
        {
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, "not saved: " + string.Join(" | ", ReportFixture.Messages));
        }

        /// <summary>Steps from the first record by Next until the control shows the text.</summary>
        private static void FindByNext(frmNavigation frm, string ctl, string text)
        {
            Click(frm, "btnFirst");
            for (int i = 0; i < 100 && Field<Control>(frm, ctl).Text != text; i++) { Click(frm, "btnNext"); }
            Assert.Equal(text, Field<Control>(frm, ctl).Text);
        }

        /// <summary>Deletes the shown record and waits for the screen's delete (run off the UI thread) to reach the table.</summary>
        private static void Delete(frmNavigation frm, string sql, params object[] values)
        {
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows(sql, values).Rows.Count > 0; i++) { Settle(); }
            Assert.Equal(0, Rows(sql, values).Rows.Count);
            Settle();
        }

        /// <summary>
        /// The cycle on a master kept in the common database with a copy in the year's: the key
        /// typed into its box and one more field, saved, found by First/Next, the field edited
        /// and saved, the record deleted from both.
        /// </summary>
        private static void ComMaster(string screen, string menu, string table, string idCol, string keyCtl, string keyCol, string key,
                                      string valCtl, string valCol, string value, string edited)
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, screen, null, menu);
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, keyCtl).Text = key;
            Field<Control>(frm, valCtl).Text = value;
            Save(frm);
            string sql = "select " + idCol + " Id, " + valCol + " Val from C." + table + " where " + keyCol + " = @p0";
            DataTable tbl = Rows(sql, key);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(value, Extension.Tostring(tbl.Rows[0]["Val"]));
            int nId = Extension.ToInt32(tbl.Rows[0]["Id"]);
            string sqlCur = "select " + idCol + " from Y." + table + " where " + idCol + " = @p0";
            Assert.Equal(1, Rows(sqlCur, nId).Rows.Count);

            FindByNext(frm, keyCtl, key);
            Assert.Equal(value, Field<Control>(frm, valCtl).Text);
            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            Field<Control>(frm, valCtl).Text = edited;
            Save(frm);
            Assert.Equal(edited, Extension.Tostring(Rows(sql, key).Rows[0]["Val"]));
            Assert.Equal(edited, Extension.Tostring(Rows("select " + valCol + " Val from Y." + table + " where " + idCol + " = @p0", nId).Rows[0]["Val"]));

            Delete(frm, sql, key);
            Assert.Equal(0, Rows(sqlCur, nId).Rows.Count);
            mdi.Close();
        }

        [Fact]
        public void LotMst_AddSaveFindEditDelete()
        {
            ComMaster("frmLotMst", "mnuLot", "LotMst", "LotId", "cboLotNo", "LotNo", Unique("LOT"),
                      "cboPlanning1", "Planning1", "CUTTING", "STITCHING");
        }

        [Fact]
        public void VehicleMst_AddSaveFindEditDelete()
        {
            ComMaster("frmVehicleMst", "mnuVehicle", "VehicleMst", "VehicleId", "cboVehicleNumber", "VehicleNumber", Unique("GJ05"),
                      "txtOwner", "Owner", "RAMESH PATEL", "SURESH PATEL");
        }

        [Fact]
        public void InsCompMst_AddSaveFindEditDelete()
        {
            ComMaster("frmInsCompMst", "mnuInsCompany", "InsCompMst", "InsCompId", "cboInsCompName", "InsCompName", Unique("INSURANCE"),
                      "txtPolicyNo", "PolicyNo", "POL-100", "POL-200");
        }

        [Fact]
        public void UserMst_AddSaveFindEditDelete()
        {
            string name = Unique("USER");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmUserMst", null, "TlsMaster");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, "txtUserName").Text = name;
            Field<Control>(frm, "txtUserPwd").Text = "SECRET1";
            Field<CheckBox>(frm, "chkIsAdmin").Checked = true;
            Save(frm);
            string sql = "select UserId, UserPwd, IsAdmin from C.UserMst where UserName = @p0";
            DataTable tbl = Rows(sql, name);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal("SECRET1", Extension.Tostring(tbl.Rows[0]["UserPwd"]));
            Assert.True(Convert.ToBoolean(tbl.Rows[0]["IsAdmin"]));

            FindByNext(frm, "txtUserName", name);
            Click(frm, "btnEdit");
            Field<Control>(frm, "txtUserPwd").Text = "SECRET2";
            Save(frm);
            Assert.Equal("SECRET2", Extension.Tostring(Rows(sql, name).Rows[0]["UserPwd"]));

            Delete(frm, sql, name);
            mdi.Close();
        }

        [Fact]
        public void Account_AddSaveFindEditDelete()
        {
            string name = Unique("ACCOUNT");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmAccount", null, "accountToolStripMenuItem");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, "txtAccName").Text = name;
            Field<Control>(frm, "txtMobNo").Text = "9825012345";
            Field<Control>(frm, "txtOpening").Text = "1500";
            Field<Control>(frm, "cboOpCrDr").Text = "Cr";
            Save(frm);
            // The screen writes the opening and carries it as the account's balance.
            string sql = "select AccId, MobNo, Opening, OpCrDr, CurBal, CurCrDr from Y.AccMst where AccName = @p0";
            DataTable tbl = Rows(sql, name);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal("9825012345", Extension.Tostring(tbl.Rows[0]["MobNo"]));
            Assert.Equal(1500, Extension.ToDouble(tbl.Rows[0]["Opening"]));
            Assert.Equal(1500, Extension.ToDouble(tbl.Rows[0]["CurBal"]));
            Assert.Equal("Cr", Extension.Tostring(tbl.Rows[0]["CurCrDr"]));

            FindByNext(frm, "txtAccName", name);
            Assert.Equal("9825012345", Field<Control>(frm, "txtMobNo").Text);
            Click(frm, "btnEdit");
            Field<Control>(frm, "txtMobNo").Text = "9825099999";
            Field<Control>(frm, "txtOpening").Text = "2500";
            Save(frm);
            tbl = Rows(sql, name);
            Assert.Equal("9825099999", Extension.Tostring(tbl.Rows[0]["MobNo"]));
            Assert.Equal(2500, Extension.ToDouble(tbl.Rows[0]["CurBal"]));

            Delete(frm, sql, name);
            mdi.Close();
        }
    
        /// <summary>The journal rows a voucher posted: debit, credit and amount.</summary>
        private static DataTable Journal(int nId, string entry)
        {
            return Rows("select DrAcId, CrAcId, Amount, Code from Y.JournalMst where RecordId = @p0 and Entry = @p1", nId, entry);
        }

        [Fact]
        public void BankEntry_CashPayment_PostsItsJournal()
        {
            int nBook = AccId("LIB CASH BOOK"), nParty = AccId("LIB PARTY");
            string remarks = Unique("CASH PAID");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmBankEntry", "CVP", "mnuCashPayment");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, "txtDate").Text = "16/06/2025";
            Field<ComboBox>(frm, "cboBookId").SelectedValue = nBook;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = nParty;
            Field<Control>(frm, "txtAmount").Text = "750";
            Field<Control>(frm, "txtRemarks").Text = remarks;
            Save(frm);
            string sql = "select BankId, Voucher, Amount, BookId, AccId from Y.BankMst where Entry = 'CASH' and Mode = 'CVP' and Remarks = @p0";
            DataTable tbl = Rows(sql, remarks);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(750, Extension.ToDouble(tbl.Rows[0]["Amount"]));
            Assert.True(Extension.ToInt32(tbl.Rows[0]["Voucher"]) > 0);
            int nId = Extension.ToInt32(tbl.Rows[0]["BankId"]);
            // A payment debits the party and credits the cash book.
            DataTable jrn = Journal(nId, "CASH");
            Assert.Equal(1, jrn.Rows.Count);
            Assert.Equal(nParty, Extension.ToInt32(jrn.Rows[0]["DrAcId"]));
            Assert.Equal(nBook, Extension.ToInt32(jrn.Rows[0]["CrAcId"]));
            Assert.Equal(750, Extension.ToDouble(jrn.Rows[0]["Amount"]));

            FindByNext(frm, "txtRemarks", remarks);
            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            Field<Control>(frm, "txtAmount").Text = "900";
            Save(frm);
            Assert.Equal(900, Extension.ToDouble(Rows(sql, remarks).Rows[0]["Amount"]));
            jrn = Journal(nId, "CASH");
            Assert.Equal(1, jrn.Rows.Count);
            Assert.Equal(900, Extension.ToDouble(jrn.Rows[0]["Amount"]));

            // An amount typed with two decimals goes in whole, and a digit typed with the caret before its point
            // goes into its whole part.
            Click(frm, "btnEdit");
            TextBox amount = Field<TextBox>(frm, "txtAmount");
            amount.Text = "";
            amount.Focus();
            foreach (char key in "900.551")
            {
                if (key == '1') amount.SelectionStart = 0;
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(amount, new object[] { Message.Create(amount.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
            }
            Assert.Equal("1900.55", amount.Text);
            Save(frm);
            Assert.Equal(1900.55, Extension.ToDouble(Rows(sql, remarks).Rows[0]["Amount"]));

            Delete(frm, sql, remarks);
            mdi.Close();
        }

        /// <summary>Types a voucher's date, book, account, amount and remarks; entering the voucher box gives the next number of the entry.</summary>
        private static void TypeVoucher(frmNavigation frm, int nBook, int nParty, string amount, string remarks)
        {
            Field<Control>(frm, "txtDate").Text = "17/06/2025";
            Field<Control>(frm, "txtVoucher").Focus();
            Settle();
            Field<Control>(frm, "txtSlipNo").Text = "1";
            Field<ComboBox>(frm, "cboBookId").SelectedValue = nBook;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = nParty;
            Field<Control>(frm, "txtAmount").Text = amount;
            Field<Control>(frm, "txtRemarks").Text = remarks;
        }

        [Fact]
        public void JvEntry_Journal_PostsItsJournal()
        {
            int nBook = AccId("LIB JV BOOK"), nParty = AccId("LIB PARTY");
            string remarks = Unique("JOURNAL");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmJvEntry", "JRNL", "mnuJournalEntry");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboMode").Text = "Credit";
            TypeVoucher(frm, nBook, nParty, "1250", remarks);
            Save(frm);
            string sql = "select BankId, Voucher, Amount, Mode from Y.BankMst where Entry = 'JRNL' and Remarks = @p0";
            DataTable tbl = Rows(sql, remarks);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(1250, Extension.ToDouble(tbl.Rows[0]["Amount"]));
            Assert.Equal("Credit", Extension.Tostring(tbl.Rows[0]["Mode"]));
            int nId = Extension.ToInt32(tbl.Rows[0]["BankId"]);
            // Mode Credit debits the account and credits the book.
            DataTable jrn = Journal(nId, "JRNL");
            Assert.Equal(1, jrn.Rows.Count);
            Assert.Equal(nParty, Extension.ToInt32(jrn.Rows[0]["DrAcId"]));
            Assert.Equal(nBook, Extension.ToInt32(jrn.Rows[0]["CrAcId"]));
            Assert.Equal(1250, Extension.ToDouble(jrn.Rows[0]["Amount"]));

            FindByNext(frm, "txtRemarks", remarks);
            Click(frm, "btnEdit");
            Field<Control>(frm, "txtAmount").Text = "1300";
            Save(frm);
            Assert.Equal(1300, Extension.ToDouble(Rows(sql, remarks).Rows[0]["Amount"]));
            jrn = Journal(nId, "JRNL");
            Assert.Equal(1, jrn.Rows.Count);
            Assert.Equal(1300, Extension.ToDouble(jrn.Rows[0]["Amount"]));

            Delete(frm, sql, remarks);
            mdi.Close();
        }
    
        /// <summary>
        /// A journal adjusting two sale bills, typed as a user types it: the second bill's amount typed and Save
        /// pressed at once, the print question answered No; the screen takes the next journal, and opened again
        /// shows the bills' lines.
        /// </summary>
        [Fact]
        public void JvEntry_JournalOfTwoBills_ShownAgain()
        {
            int nBook = AccId("LIB JV BOOK"), nParty = AccId("LIB PARTY");
            string bill = Unique("B");
            int[] aBills = new[] { 1000, 2000 }.Select(n => { Rows("insert into Y.AdjBillMst (RecordId,Entry,Code,Mode,VouNo,Date,DrAcId,Amount,Status,BillNoChr) values (0,'SALE','SALE','RCPT',1,'2025-06-01',@p0,@p1,'P',@p2)", nParty, n, bill + n);
                return Extension.ToInt32(Rows("select max(AdjBillId) Id from Y.AdjBillMst").Rows[0]["Id"]); }).ToArray();
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmJvEntry", "JRNL", "mnuJournalEntry");
            DataGridView grd = Field<DataGridView>(frm, "grdBankDet");
            // Adj.Bill Y and Bill From Income, typed: the grid takes bill lines.
            void adjustBills()
            {
                Control adj = Field<Control>(frm, "txtAdjBill"), from = Field<Control>(frm, "cboBillType");
                adj.Focus();
                adj.Text = "Y";
                Key(adj, Keys.Tab);
                from.Text = "Income";
                Key(from, Keys.Tab);
            }
            string[] remarks = { Unique("JV BILLS"), Unique("JV NEXT") };
            for (int i = 0; i < 2; i++)
            {
                ReportFixture.Messages.Clear();
                Click(frm, "btnAdd");
                Field<ComboBox>(frm, "cboMode").Text = "Credit";
                TypeVoucher(frm, nBook, nParty, "1500", remarks[i]);
                for (int j = 0; i == 0 && j < 2; j++)
                {
                    if (j == 0)
                    {
                        adjustBills();
                    }
                    TypeCell(grd, "ColEntry", j, "SALE");
                    // Enter on the bill number lists the party's bills: the bill picked with Enter.
                    grd.CurrentCell = grd["ColBillNo", j];
                    DialogAnswerer pick = new DialogAnswerer(() => Application.OpenForms.OfType<frmSelectionList>().Where(f => f.Visible).ToList().ForEach(f =>
                    {
                        DataGridView list = Field<DataGridView>(f, "grdList");
                        list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Extension.ToInt32(((DataRowView)r.DataBoundItem)["AdjBillId"]) == aBills[j]).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Key(Field<Control>(f, "txtFind"), Keys.Return, false);
                    }));
                    Application.AddMessageFilter(pick);
                    try { Key(grd, Keys.Return); }
                    finally { Application.RemoveMessageFilter(pick); }
                    Assert.Equal(new[] { 1000, 2000 }[j], Extension.ToInt32(grd["ColNetOsAmt", j].Value));
                    TypeCell(grd, "ColAdjAmt", j, new[] { "500", "1000" }[j], j == 0 ? Keys.Tab : Keys.End);
                }
                Save(frm);
                Assert.Contains("Print this transaction ?", ReportFixture.Messages);
            }
            DataRow mst = Rows("select BankId, AdjAmt, UnAdjAmt from Y.BankMst where Entry = 'JRNL' and Remarks = @p0", remarks[0]).Rows[0];
            Assert.Equal(new[] { 1500.0, 0.0 }, new[] { Extension.ToDouble(mst["AdjAmt"]), Extension.ToDouble(mst["UnAdjAmt"]) });
            // The bills' received amount and balance take the journal's adjustments.
            Assert.Equal(new[] { "500|500", "1000|1000" }, aBills.Select(n => string.Join("|", Rows("select RecAmt, BalAmt from Y.AdjBillMst where AdjBillId = @p0", n).Rows[0].ItemArray.Select(v => Extension.ToDouble(v)))).ToArray());
            Delete(frm, "select BankId from Y.BankMst where Entry = 'JRNL' and Remarks = @p0", remarks[1]);
            mdi.Close();

            // Opened again, the screen shows the last journal with its bills' number, date and amount.
            mdi = Mdi();
            frm = Open(mdi, "frmJvEntry", "JRNL", "mnuJournalEntry");
            grd = Field<DataGridView>(frm, "grdBankDet");
            Assert.Equal(remarks[0], Field<Control>(frm, "txtRemarks").Text);
            Assert.Equal(new[] { bill + 1000 + "|01/06/2025|1000|500", bill + 2000 + "|01/06/2025|2000|1000" }, grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells["ColBillNo"].Value, Extension.ToDateTime(r.Cells["ColBillDate"].Value).ToString("dd/MM/yyyy"), r.Cells["ColBillAmt"].Value, r.Cells["ColAdjAmt"].Value)).ToArray());

            // In Edit, the second bill's line picked by its row header and taken off with the Delete key: the
            // journal is saved with the first line only, no line is left without its journal, and the bill is open again.
            Click(frm, "btnEdit");
            adjustBills();
            grd.CurrentCell = grd["ColAdjAmt", 0];
            ClickRowHeader(grd, 1);
            Key(grd, Keys.Delete);
            Save(frm);
            Assert.Equal(new[] { aBills[0] }, Rows("select AdjBillId from Y.BankDet where BankId = @p0", mst["BankId"]).Rows.Cast<DataRow>().Select(r => Extension.ToInt32(r["AdjBillId"])).ToArray());
            Assert.Empty(Rows("select BankDetId from Y.BankDet where BankId is null").Rows.Cast<DataRow>());
            Assert.Equal("0|2000", string.Join("|", Rows("select RecAmt, BalAmt from Y.AdjBillMst where AdjBillId = @p0", aBills[1]).Rows[0].ItemArray.Select(v => Extension.ToDouble(v))));
            mdi.Close();
        }

        [Fact]
        public void JvEntry_CreditNote_SavesWithTheNewRow()
        {
            int nBook = AccId("LIB JV BOOK"), nParty = AccId("LIB PARTY");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmJvEntry", "CRNT", "mnuCreditNote");
            // Two notes one after the other: each takes the screen's Mode, posts its journal and asks
            // whether to print it (answered No).
            for (int i = 0; i < 2; i++)
            {
                string remarks = Unique("CRNOTE" + i);
                ReportFixture.Messages.Clear();
                Click(frm, "btnAdd");
                TypeVoucher(frm, nBook, nParty, "400", remarks);
                // The grid's new row stays as the screen leaves it; the save walks the rows past it and
                // keeps no line that adjusts no bill.
                Save(frm);
                Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages);
                DataTable tbl = Rows("select BankId, Mode from Y.BankMst where Entry = 'CRNT' and Remarks = @p0", remarks);
                Assert.True(tbl.Rows.Count == 1, "not saved: " + string.Join(" | ", ReportFixture.Messages));
                Assert.Equal("CREDIT", Extension.Tostring(tbl.Rows[0]["Mode"]));
                Assert.Equal(0, Rows("select BankDetId from Y.BankDet where BankId = @p0", tbl.Rows[0]["BankId"]).Rows.Count);
                Assert.NotEmpty(Journal(Extension.ToInt32(tbl.Rows[0]["BankId"]), "CRNT").Rows);
            }
            mdi.Close();
        }

        /// <summary>
        /// A credit note whose one-letter Next Slip box is clicked right of its "Y" (where Mono leaves the caret
        /// past the letter), then left by Tab: the save asks the print question, which disables the screen
        /// while it shows, and the screen takes the next note.
        /// </summary>
        [Fact]
        public void JvEntry_CreditNote_NextSlipClicked_AsksToPrint()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmJvEntry", "CRNT", "mnuCreditNote");
            Click(frm, "btnAdd");
            TypeVoucher(frm, AccId("LIB JV BOOK"), AccId("LIB PARTY"), "650", Unique("CRNOTE SLIP"));
            Control slip = Field<Control>(frm, "TextNextSlip");
            // The left button pressed and let go at x 10, y 8 of the box, as the message loop hands a click on.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x201, 0x202 })
            {
                wndProc.Invoke(slip, new object[] { Message.Create(slip.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)(8 << 16 | 10)) });
            }
            Key(slip, Keys.Tab);
            Save(frm);
            Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages);
            Click(frm, "btnAdd");
            Assert.True(frm.Enabled && frm.nAddEditMode == 1);
            Click(frm, "btnCancel");
            mdi.Close();
        }

        [Fact]
        public void JvEntryDet_SlipLine_PostsItsJournal()
        {
            int nBook = AccId("LIB JV BOOK"), nParty = AccId("LIB PARTY");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmJvEntryDet", "JRND", "mnuJvEntryDet");
            DataGridView grd = Field<DataGridView>(frm, "grdBankDet");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, "txtDate").Text = "18/06/2025";
            Field<ComboBox>(frm, "cboBookId").SelectedValue = nBook;
            Field<Control>(frm, "cboMode").Text = "Credit";
            // Entering the slip box gives the next slip number of the entry.
            Field<Control>(frm, "txtSlipNo").Focus();
            Settle();
            string slip = Field<Control>(frm, "txtSlipNo").Text;
            Assert.True(Extension.ToInt32(slip) > 0);
            frm.ValidateChildren();
            // The line: its account and amount typed; leaving the amount saves the line.
            TypeCell(grd, "ColAccId", 0, "LIB PARTY");
            TypeCell(grd, "colAmount", 0, "500");
            // The second line in the grid's new row.
            TypeCell(grd, "ColAccId", 1, "LIB CASH BOOK");
            TypeCell(grd, "colAmount", 1, "300");
            string sql = "select BankId, Voucher, Amount, BookId, AccId from Y.BankMst where Entry = 'JRND' and SlipNo = @p0 order by BankId";
            DataTable tbl = Rows(sql, Extension.ToInt32(slip));
            Assert.True(tbl.Rows.Count == 2, "not saved: " + string.Join(" | ", ReportFixture.Messages));
            Assert.Equal(new[] { 500.0, 300.0 }, tbl.Rows.Cast<DataRow>().Select(r => Extension.ToDouble(r["Amount"])).ToArray());
            Assert.Equal(nBook, Extension.ToInt32(tbl.Rows[0]["BookId"]));
            int nId = Extension.ToInt32(tbl.Rows[0]["BankId"]);
            DataTable jrn = Journal(nId, "JRND");
            Assert.Equal(1, jrn.Rows.Count);
            Assert.Equal(nParty, Extension.ToInt32(jrn.Rows[0]["DrAcId"]));
            Assert.Equal(nBook, Extension.ToInt32(jrn.Rows[0]["CrAcId"]));
            Assert.Equal(500, Extension.ToDouble(jrn.Rows[0]["Amount"]));
            Assert.Equal(300, Extension.ToDouble(Journal(Extension.ToInt32(tbl.Rows[1]["BankId"]), "JRND").Rows[0]["Amount"]));
            Save(frm);
            Assert.Equal(2, Rows(sql, Extension.ToInt32(slip)).Rows.Count);

            // Edited on the screen opened afresh (its service still tracks the lines it created).
            mdi.Close();
            mdi = Mdi();
            frm = Open(mdi, "frmJvEntryDet", "JRND", "mnuJvEntryDet");
            grd = Field<DataGridView>(frm, "grdBankDet");
            FindByNext(frm, "txtSlipNo", slip);
            Click(frm, "btnEdit");
            TypeCell(grd, "colAmount", 0, "650");
            Save(frm);
            Assert.Equal(650, Extension.ToDouble(Rows(sql, Extension.ToInt32(slip)).Rows[0]["Amount"]));
            jrn = Journal(nId, "JRND");
            Assert.Equal(1, jrn.Rows.Count);
            Assert.Equal(650, Extension.ToDouble(jrn.Rows[0]["Amount"]));
            // The slip is deleted only on a Yes to the screen's own question; the message boxes
            // are closed unanswered here, so the slip stays.
            ReportFixture.Messages.Clear();
            Click(frm, "btnDelete");
            Assert.Contains("Sure to delete this transaction ?", ReportFixture.Messages);
            Assert.Equal(2, Rows(sql, Extension.ToInt32(slip)).Rows.Count);
            mdi.Close();
        }
    
        [Fact]
        public void BankEntry_CashReceipt_PrintOption_PreviewsTheVoucher()
        {
            int nBook = AccId("LIB CASH BOOK"), nParty = AccId("LIB PARTY");
            PrintTests.LoadPrintFormats(ReportFixture.ComDb);
            string remarks = Unique("CASH RECEIVED");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmBankEntry", "CVR", "mnuCashReceive");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtDate").Text = "19/06/2025";
            Field<ComboBox>(frm, "cboBookId").SelectedValue = nBook;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = nParty;
            Field<Control>(frm, "txtAmount").Text = "420";
            Field<Control>(frm, "txtRemarks").Text = remarks;
            Save(frm);
            DataTable tbl = Rows("select BankId, Voucher from Y.BankMst where Entry = 'CASH' and Mode = 'CVR' and Remarks = @p0", remarks);
            Assert.Equal(1, tbl.Rows.Count);
            string voucher = Extension.Tostring(tbl.Rows[0]["Voucher"]);
            // A receipt debits the cash book and credits the party.
            DataTable jrn = Journal(Extension.ToInt32(tbl.Rows[0]["BankId"]), "CASH");
            Assert.Equal(nBook, Extension.ToInt32(jrn.Rows[0]["DrAcId"]));
            Assert.Equal(nParty, Extension.ToInt32(jrn.Rows[0]["CrAcId"]));

            // Print opens the print options with the voucher, its book and the format's copies;
            // Preview then shows the voucher's print.
            List<string> seen = new List<string>();
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is frmPrintOption && f.Visible && !seen.Any(x => x.StartsWith("option")))
                    {
                        seen.Add("option " + Field<Control>(f, "txtFInvNo").Text + "-" + Field<Control>(f, "txtTInvNo").Text + " copies " + Field<Control>(f, "txtCopy").Text +
                                 " book " + Extension.ToInt32(Field<ComboBox>(f, "cboBookId").SelectedValue));
                        Field<Button>(f, "txtPreviev").PerformClick();
                    }
                    else if (f is PrintPreviewDialog && f.Visible)
                    {
                        // Kept once: the timer may tick again before the closed dialog is gone.
                        if (!seen.Any(x => x.StartsWith("preview"))) { seen.Add("preview " + ((PrintPreviewDialog)f).Document.DocumentName); }
                        f.Close();
                    }
                }
            };
            tmr.Start();
            ReportFixture.Messages.Clear();
            Click(frm, "btnPrint");
            tmr.Stop();
            Assert.Equal(new[] { "option " + voucher + "-" + voucher + " copies 2 book " + nBook, "preview CashReceipt" }, seen);
            // Mono's preview says "No printers are installed." on a machine with none, once a preview has run in the process.
            Assert.Empty(ReportFixture.Messages.Where(m => m != "No printers are installed."));
            mdi.Close();
        }

        /// <summary>A bank receipt printed as its deposit slip (Slip Print answered Yes, then Preview): the slip is marked printed.</summary>
        [Fact]
        public void BankEntry_BankReceipt_SlipPrint_MarksTheSlipPrinted()
        {
            if (Rows("select AccId from Y.AccMst where AccName = 'LIB BANK BOOK'").Rows.Count == 0)
            {
                Rows("insert into Y.AccMst (AccName,AccType) values ('LIB BANK BOOK','BANK')");
            }
            int nBook = AccId("LIB BANK BOOK"), nParty = AccId("LIB PARTY");
            PrintTests.LoadPrintFormats(ReportFixture.ComDb);
            string remarks = Unique("BANK RECEIVED");
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmBankEntry", "BVR", "mnuBankReceive");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtDate").Text = "20/06/2025";
            Field<ComboBox>(frm, "cboBookId").SelectedValue = nBook;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = nParty;
            Field<Control>(frm, "txtAmount").Text = "420";
            Field<Control>(frm, "txtRemarks").Text = remarks;
            Save(frm);
            string sql = "select IsPrint from Y.BankMst where Entry = 'BANK' and Mode = 'BVR' and Remarks = @p0";

            List<string> seen = new List<string>();
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo fldText = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fldText != null && f.Visible)
                    {
                        seen.Add(Extension.Tostring(fldText.GetValue(f)));
                        if (seen.Last() == "Slip Print") { f.DialogResult = DialogResult.Yes; } else { f.Close(); }
                    }
                    else if (f is frmPrintOption && f.Visible && !seen.Contains("option"))
                    {
                        seen.Add("option");
                        Field<Button>(f, "txtPreviev").PerformClick();
                    }
                    else if (f is PrintPreviewDialog && f.Visible)
                    {
                        f.Close();
                    }
                }
            };
            // The fixture's closer leaves the message boxes meanwhile: the timer answers them.
            ReportFixture.Hold = true;
            tmr.Start();
            try
            {
                Click(frm, "btnPrint");
            }
            finally
            {
                tmr.Stop();
                ReportFixture.Hold = false;
            }
            Assert.Equal(new[] { "Slip Print", "option" }, seen.Where(m => m != "No printers are installed.").Take(2));
            Assert.Equal("Y", Extension.Tostring(Rows(sql, remarks).Rows[0]["IsPrint"]));
            mdi.Close();
        }
    }
}
