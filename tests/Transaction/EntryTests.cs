using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>
    /// Bills and returns entered from the start as a user does, in SaleFixture's company: lines
    /// typed into the grid's cells and left, the adjusted bill picked on the return, a master's
    /// Last after a save.
    /// </summary>
    public class EntryTests : IClassFixture<SaleFixture>
    {
        public EntryTests()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        }

        private static frmNavigation Open(Form mdi, string name, string entry, string menu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, name, entry, null, menu);
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().FullName == name);
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            return frm;
        }

        private static DataRow[] Query(string sql, params object[] values)
        {
            List<SqlParameter> lst = values.Select((v, i) => new SqlParameter("@p" + i, v)).ToList();
            return BaseClass.FillTable(sql.Replace("Y.", SaleFixture.CurDb + ".dbo."), lst).Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>
        /// One line typed into the grid's new row as a user types it, each cell left with Tab: the
        /// item by its name, Pcs, the rate on Pcs and Rate.
        /// </summary>
        private static void Line(frmNavigation frm, string item, double pcs, double rate)
        {
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColItemId", 0, item);
            TypeCell(grd, "ColPcs", 0, pcs.ToString());
            TypeCell(grd, "ColRateApp", 0, "Pcs");
            TypeCell(grd, "ColRate", 0, rate.ToString());
        }

        /// <summary>A sale bill of one line, typed in on Sale Invoice and saved; gives its SaleId.</summary>
        private static int SaveBill(Form mdi, double pcs, double rate, int party = 2)
        {
            frmNavigation frm = Open(mdi, "Transaction.frmSaleMst", "SALE", "mnuSaleInvoice");
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = party;
            Field<Control>(frm, "txtInvDt").Text = "08/05/2025";
            Field<Control>(frm, "txtInvTime").Text = "10:30 AM";
            Line(frm, "COTTON FABRIC", pcs, rate);
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nSaleId = Extension.ToInt32(((dynamic)frm.bindingSource.Current).SaleId);
            frm.Close();
            return nSaleId;
        }

        [Fact]
        public void SaleMst_LeavingPcs_WorksOutAmountAndGst()
        {
            Form mdi = Mdi();
            int nSaleId = SaveBill(mdi, 10, 100);
            Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages.ToArray());
            DataRow det = Query("select * from Y.SaleDet where SaleId = @p0", nSaleId).Single();
            Assert.Equal(new[] { 1000, 25, 25, 1050.0 }, new[] { "Amt", "SGstAmt", "CGstAmt", "GAmt" }.Select(c => Extension.ToDouble(det[c])).ToArray());
            DataRow mst = Query("select * from Y.SaleMst where SaleId = @p0", nSaleId).Single();
            Assert.Equal(1000, Extension.ToDouble(mst["TAmt"]), 2);
            Assert.Equal(1050, Extension.ToDouble(mst["FinalAmt"]), 2);
            Assert.Contains(Query("select * from Y.JournalMst where Entry = 'SALE' and RecordId = @p0", nSaleId),
                r => Extension.ToInt32(r["DrAcId"]) == 2 && Extension.ToInt32(r["CrAcId"]) == 1 && Extension.ToDouble(r["Amount"]) == 1050);
            mdi.Close();
        }

        [Fact]
        public void SaleRtnMst_AgainstBill_PostsJournalAndAdjBill()
        {
            // A party of its own with this one bill (the common and the year database keep it
            // under one id).
            int nParty = new[] { SaleFixture.ComDb, SaleFixture.CurDb }.Max(db => Extension.ToInt32(Query("select max(AccId) + 1 from " + db + ".dbo.AccMst")[0][0]));
            foreach (string db in new[] { SaleFixture.ComDb, SaleFixture.CurDb })
            {
                BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + db + ".dbo.AccMst ON insert into " + db + ".dbo.AccMst (AccId,AccName,AccType,MobNo,StateId) values (" + nParty + ",'RETURN PARTY " + nParty + "','SALES','',1) SET IDENTITY_INSERT " + db + ".dbo.AccMst OFF");
            }
            Form mdi = Mdi();
            int nSaleId = SaveBill(mdi, 10, 100, nParty);
            DataRow bill = Query("select AdjBillId,VouNo from Y.AdjBillMst where Entry = 'SALE' and RecordId = @p0", nSaleId).Single();
            frmNavigation frm = Open(mdi, "Transaction.frmSaleRtnMst", "SRTN", "mnuSaleReturn");
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = nParty;
            Field<Control>(frm, "txtSerialDt").Text = "12/05/2025";
            Line(frm, "COTTON FABRIC", 2, 100);
            // "Bill" chosen in its box and the box left: the screen offers the party's bills to
            // take lines from (left with nothing picked) and lets Adjust be pressed.
            DialogAnswerer closeList = new DialogAnswerer(() => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "frmSelectionList").ToList().ForEach(f => f.Close()));
            Application.AddMessageFilter(closeList);
            Control cbo = Field<Control>(frm, "cboFromOrdChl");
            cbo.Focus();
            cbo.Text = "Bill";
            Field<Control>(frm, "txtRemarks").Focus();
            Settle();
            Application.RemoveMessageFilter(closeList);
            // The party's open bills listed by the screen's own Adjust; 210 set against this one.
            Field<Button>(frm, "btnAdjust").PerformClick();
            Settle();
            DataGridView grdAdj = Field<DataGridView>(frm, "grdAdjBill");
            Assert.Equal(Extension.ToInt32(bill["VouNo"]), Extension.ToInt32(grdAdj["ColInvNo", 0].Value));
            TypeCell(grdAdj, "ColAdjAmt", 0, "210");
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nRtnId = Extension.ToInt32(((dynamic)frm.bindingSource.Current).SaleRtnId);
            DataRow rad = Query("select * from Y.SaleRtnAdjDet where SaleRtnId = @p0", nRtnId).Single();
            Assert.Equal(new[] { nSaleId, Extension.ToInt32(bill["AdjBillId"]), 210 }, new[] { Extension.ToInt32(rad["SaleId"]), Extension.ToInt32(rad["AdjBillId"]), Extension.ToInt32(rad["AdjAmt"]) });
            // The book debited against the party, and the return's own AdjBillMst row.
            Assert.Contains(Query("select * from Y.JournalMst where Entry = 'SRTN' and RecordId = @p0", nRtnId),
                r => Extension.ToInt32(r["DrAcId"]) == 1 && Extension.ToInt32(r["CrAcId"]) == nParty && Extension.ToDouble(r["Amount"]) == 210);
            Assert.Single(Query("select * from Y.AdjBillMst where Entry = 'SRTN' and RecordId = @p0", nRtnId));
            mdi.Close();
        }

        [Fact]
        public void AcGrpMst_LastAfterSave_GoesToTheLastGroup()
        {
            if (!Query("select AcGrpId from " + SaleFixture.ComDb + ".dbo.AcGrpMst where AcGrpName = 'ZZZZ LAST GROUP'").Any())
            {
                new Liabrary.Models.Services.AcGrpMstService().Create(new Liabrary.Models.AcGrpMst.AcGrpMst { AcGrpName = "ZZZZ LAST GROUP" });
            }
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Liabrary.frmAcGrpMst", null, "accountGroupToolStripMenuItem");
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboAcGrpName").Text = "AAA GROUP " + DateTime.Now.Ticks.ToString().Substring(10);
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            Click(frm, "btnFirst");
            Click(frm, "btnLast");
            Assert.Equal("ZZZZ LAST GROUP", Field<ComboBox>(frm, "cboAcGrpName").Text);
            mdi.Close();
        }
    }
}
