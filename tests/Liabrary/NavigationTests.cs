using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>
    /// An entry screen through frmNavigation: frmAcGrpMst opened as the MDI menu opens it, a group
    /// typed in, saved, found again by First/Next, edited and deleted, each step checked in the
    /// company's tables. Message boxes are closed by the fixture as they open, so the screen's
    /// "add another" and delete questions are switched off.
    /// </summary>
    public class NavigationTests : IClassFixture<ReportFixture>
    {
        private static DataTable Rows(string name)
        {
            return BaseClass.FillTable("select AcGrpId, AcGrpName, MobNo, CrLimit from " + ReportFixture.ComDb + ".dbo.AcGrpMst where AcGrpName = @Name",
                new List<SqlParameter> { new SqlParameter("@Name", name) });
        }

        [Fact]
        public void AcGrpMst_AddSaveFindEditDelete()
        {
            string name = "NAV GROUP " + DateTime.Now.Ticks.ToString().Substring(10);
            // A group before the new one, where the screen goes after the delete.
            if (Rows("NAV BASE GROUP").Rows.Count == 0)
            {
                new Liabrary.Models.Services.AcGrpMstService().Create(new Liabrary.Models.AcGrpMst.AcGrpMst { AcGrpName = "NAV BASE GROUP" });
            }
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            BaseClass.OpenChildForm(mdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == "frmAcGrpMst");
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;

            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboAcGrpName").Text = name;
            Field<TextBox>(frm, "txtMobNo").Text = "9876543210";
            Field<TextBox>(frm, "txtCrLimit").Text = "5000";
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            DataTable tbl = Rows(name);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal("9876543210", Extension.Tostring(tbl.Rows[0]["MobNo"]));
            Assert.Equal(5000, Extension.ToDouble(tbl.Rows[0]["CrLimit"]));
            int nId = Extension.ToInt32(tbl.Rows[0]["AcGrpId"]);
            Assert.Equal(1, BaseClass.FillTable("select AcGrpId from " + ReportFixture.CurDb + ".dbo.AcGrpMst where AcGrpId = @Id", new List<SqlParameter> { new SqlParameter("@Id", nId) }).Rows.Count);

            // Found again by stepping from the first group.
            Click(frm, "btnFirst");
            for (int i = 0; i < 50 && Field<ComboBox>(frm, "cboAcGrpName").Text != name; i++) { Click(frm, "btnNext"); }
            Assert.Equal(name, Field<ComboBox>(frm, "cboAcGrpName").Text);
            Assert.Equal("9876543210", Field<TextBox>(frm, "txtMobNo").Text);

            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            Field<TextBox>(frm, "txtMobNo").Text = "9000000001";
            Click(frm, "btnSave");
            Assert.Equal("9000000001", Extension.Tostring(Rows(name).Rows[0]["MobNo"]));

            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows(name).Rows.Count > 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Equal(0, Rows(name).Rows.Count);
            Assert.Equal(0, BaseClass.FillTable("select AcGrpId from " + ReportFixture.CurDb + ".dbo.AcGrpMst where AcGrpId = @Id", new List<SqlParameter> { new SqlParameter("@Id", nId) }).Rows.Count);
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Equal("NAV BASE GROUP", Field<ComboBox>(frm, "cboAcGrpName").Text);
            mdi.Close();
        }
    }

    /// <summary>The navigator on an entry screen: what the screen's Save puts on its record is shown and kept.</summary>
    public class NavigationEntryTests : IClassFixture<SaleFixture>
    {
        /// <summary>The number Save gives a new order shows in its box, and an Edit saved at once keeps it.</summary>
        [Fact]
        public void SaleOrdMst_NumberGivenOnSave_IsShownAndKeptByEdit()
        {
            Form mdi = Mdi();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmSaleOrdMst");
            frm.msgInsertAfterSave = false;
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtOrdDt").Text = "06/05/2025";
            Field<Control>(frm, "txtRemarks").Text = "NAV ORDER";
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            DataRow mst = BaseClass.FillTable("select SaleOrdId, OrdNo from " + SaleFixture.CurDb + ".dbo.SaleOrdMst order by SaleOrdId", new List<SqlParameter>()).Rows.Cast<DataRow>().Last();
            Assert.Equal(Extension.Tostring(mst["OrdNo"]), Field<Control>(frm, "txtOrdNo").Text);
            Click(frm, "btnEdit");
            Click(frm, "btnSave");
            Assert.Equal(mst["OrdNo"], BaseClass.FillTable("select OrdNo from " + SaleFixture.CurDb + ".dbo.SaleOrdMst where SaleOrdId = @Id",
                new List<SqlParameter> { new SqlParameter("@Id", mst["SaleOrdId"]) }).Rows[0]["OrdNo"]);
            mdi.Close();
            // An order of no lines is not left for SaleOrderTests to step onto.
            BaseClass.FillTable("delete from " + SaleFixture.CurDb + ".dbo.SaleOrdMst where SaleOrdId = @Id", new List<SqlParameter> { new SqlParameter("@Id", mst["SaleOrdId"]) });
        }

        /// <summary>First and Last on screens that set no NavigationField of their own: no SQL error, the lowest and the highest number.</summary>
        [Theory]
        [InlineData("frmSaleRcptMst", "RCPT", "mnuSaleRcptMst", "SaleRcptMst", "SerialNo", "SerialDt")]
        [InlineData("frmClearingInvoice", "JOBI", "mnuJobInvoice", "SaleMst", "InvNo", "InvDt")]
        [InlineData("frmLrSaleMst", "LSAL", "mnuLRInvoice", "SaleMst", "InvNo", "InvDt")]
        [InlineData("frmLrPayVouMst", "PVCH", "mnuPaymentVoucher", "PurcMst", "SerialNo", "SerialDt")]
        public void FirstAndLast_WithoutNavigationField(string name, string code, string menu, string table, string field, string date)
        {
            string y = SaleFixture.CurDb + ".dbo.";
            string entry = code == "RCPT" ? "RCPT" : code == "PVCH" ? "Purc" : "SALE";
            foreach (int n in new[] { 1, 99999 })
            {
                BaseClass.FillTable("insert into " + y + table + " (Entry,Code," + field + "," + date + ",BranchId) select @Entry,@Code,@No,'2025-05-05',0 where not exists (select 1 from " + y + table + " where Code = @Code and " + field + " = @No)",
                    new List<SqlParameter> { new SqlParameter("@Entry", entry), new SqlParameter("@Code", code), new SqlParameter("@No", n) });
            }
            Form mdi = Mdi();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction." + name, code, null, menu);
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == name);
            Func<int> current = () => Extension.ToInt32(frm.bindingSource.Current.GetType().GetProperty(field).GetValue(frm.bindingSource.Current));
            DataRow dr = BaseClass.FillTable("select min(" + field + ") nMin, max(" + field + ") nMax from " + y + table + " where Entry = @Entry and Code = @Code",
                new List<SqlParameter> { new SqlParameter("@Entry", entry), new SqlParameter("@Code", code) }).Rows[0];
            Click(frm, "btnFirst");
            Assert.Equal(Extension.ToInt32(dr["nMin"]), current());
            Click(frm, "btnLast");
            Assert.Equal(Extension.ToInt32(dr["nMax"]), current());
            Assert.DoesNotContain(ReportFixture.Messages, m => m.Contains("syntax"));
            mdi.Close();
        }

        /// <summary>Opens Job Invoice as the menu does; gives back its bill shown as series-number (I-1).</summary>
        private static Func<string> OpenJobInvoice(Form mdi, out frmNavigation frm)
        {
            BaseClass.OpenChildForm(mdi, "Transaction.frmClearingInvoice", "JOBI", null, "mnuJobInvoice");
            Settle();
            frmNavigation f = frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == "frmClearingInvoice");
            return () => { dynamic bill = f.bindingSource.Current; return Extension.Tostring(bill.InvChr) + "-" + Extension.ToInt32(bill.InvNo); };
        }

        /// <summary>Job Invoice: bills of one number in two series, I-n and E-n, are each reached by Last, Previous and Next, the number then the series.</summary>
        [Fact]
        public void ClearingInvoice_TwoSeriesOfOneNumber_EachReached()
        {
            string y = SaleFixture.CurDb + ".dbo.";
            int n = Extension.ToInt32(BaseClass.FillTable("select max(InvNo) n from " + y + "SaleMst where Code = 'JOBI'", new List<SqlParameter>()).Rows[0]["n"]) + 1;
            foreach (string chr in new[] { "I", "E" })
            {
                BaseClass.FillTable("insert into " + y + "SaleMst (Entry,Code,InvChr,InvNo,InvDt,BranchId) values ('SALE','JOBI',@Chr,@No,'2025-05-05',0)",
                    new List<SqlParameter> { new SqlParameter("@Chr", chr), new SqlParameter("@No", n) });
            }
            Form mdi = Mdi();
            frmNavigation frm;
            Func<string> bill = OpenJobInvoice(mdi, out frm);
            Click(frm, "btnLast");
            Assert.Equal("I-" + n, bill());
            Click(frm, "btnPrevious");
            Assert.Equal("E-" + n, bill());
            Click(frm, "btnNext");
            Assert.Equal("I-" + n, bill());
            mdi.Close();
        }

        /// <summary>
        /// First and Last of the user's branch: Job Invoice lists the branch's bills only; another
        /// branch's bills and those saved without a branch come before and after them.
        /// </summary>
        [Fact]
        public void ClearingInvoice_FirstAndLast_OfTheUsersBranch()
        {
            string y = SaleFixture.CurDb + ".dbo.";
            foreach (int[] bill in new[] { new[] { 4, 1 }, new[] { 5, 2 }, new[] { 6, 2 }, new[] { 7, 1 } })
            {
                BaseClass.FillTable("insert into " + y + "SaleMst (Entry,Code,InvChr,InvNo,InvDt,BranchId) select 'SALE','JOBI','I',@No,'2025-05-05',@Branch where not exists (select 1 from " + y + "SaleMst where Code = 'JOBI' and InvNo = @No and BranchId = @Branch)",
                    new List<SqlParameter> { new SqlParameter("@No", bill[0]), new SqlParameter("@Branch", bill[1]) });
            }
            // The user of the second branch, as the start reads it from UserMst.
            GlobalVars.gnBranchId = 2;
            Form mdi = Mdi();
            try
            {
                frmNavigation frm;
                Func<string> bill = OpenJobInvoice(mdi, out frm);
                Click(frm, "btnFirst");
                Assert.Equal("I-5", bill());
                Click(frm, "btnLast");
                Assert.Equal("I-6", bill());
            }
            finally
            {
                GlobalVars.gnBranchId = 0;
                mdi.Close();
            }
        }
    }
}

namespace Tests
{
    /// <summary>LR Entry: Add after a Cancel asks for nothing; a save with the mandatory fields empty shows one message.</summary>
    public class NavigationLrTests : IClassFixture<OtherEntryFixture>
    {
        [Fact]
        public void LrMst_AddShowsNoMessage_SaveShowsOne()
        {
            Form mdi = Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmLrMst", "LRCH", null, "mnuLrEntry");
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == "frmLrMst");
            ReportFixture.Messages.Clear();
            Click(frm, "btnAdd");
            Click(frm, "btnCancel");
            Click(frm, "btnAdd");
            Assert.Empty(ReportFixture.Messages);
            Click(frm, "btnSave");
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Single(ReportFixture.Messages);
            mdi.Close();
        }

        /// <summary>
        /// Branch Receive opened after Branch Issue, a receipt typed in tab order (the Issue Dt box puts
        /// today's date in as it is entered, typed over): saved with its party and the party's journal row.
        /// </summary>
        [Fact]
        public void BranchRec_OpenedAfterIssue_SavesItsPartyAndJournal()
        {
            new OtherEntryTests();
            Form mdi = Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmBranchIssue", "ISSU", null, "mnuBranchIssue");
            BaseClass.OpenChildForm(mdi, "Transaction.frmBranchRec", "RCVD", null, "mnuBranchRec");
            Settle();
            frmNavigation rec = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == "frmBranchRec");
            rec.msgInsertAfterSave = false;
            Click(rec, "btnAdd");
            string cRemarks = "NAV RCVD " + DateTime.Now.Ticks;
            Field<Control>(rec, "txtRemarks").Text = cRemarks;
            Control txtSerialDt = Field<Control>(rec, "txtSerialDt");
            txtSerialDt.Focus();
            txtSerialDt.Text = "17/05/2025";
            Key(txtSerialDt, Keys.Tab);
            ComboBox cboAccId = Field<ComboBox>(rec, "cboAccId");
            cboAccId.SelectedIndex = cboAccId.FindStringExact("MAHALAXMI MILLS");
            Key(cboAccId, Keys.Tab);
            Field<Control>(rec, "txtChlNo").Text = "7";
            Key(Field<Control>(rec, "txtChlNo"), Keys.Tab);
            Control txtChlDt = Field<Control>(rec, "txtChlDt");
            txtChlDt.Text = "16/05/2025";
            DataGridView grd = Field<DataGridView>(rec, "grdPurc");
            TypeCell(grd, "ColItemId", 0, "COTTON FABRIC");
            TypeCell(grd, "ColRateApp", 0, "Pcs");
            TypeCell(grd, "ColPcs", 0, "10");
            TypeCell(grd, "ColRate", 0, "50");
            Click(rec, "btnSave");
            DataRow mst = BaseClass.FillTable("select RcvdId, AccId from " + ReportFixture.CurDb + ".dbo.RcvdMst where Remarks = @Remarks",
                new List<SqlParameter> { new SqlParameter("@Remarks", cRemarks) }).Rows.Cast<DataRow>().Single();
            Assert.Equal(cboAccId.SelectedValue, Extension.ToInt32(mst["AccId"]));
            Assert.NotEmpty(BaseClass.FillTable("select JournalId from " + ReportFixture.CurDb + ".dbo.JournalMst where Entry = 'RCVD' and RecordId = @Id",
                new List<SqlParameter> { new SqlParameter("@Id", mst["RcvdId"]) }).Rows);
            mdi.Close();
        }
    }
}
