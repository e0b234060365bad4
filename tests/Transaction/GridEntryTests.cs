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
    /// Lines typed into the entry grids as a user types them (Screen.TypeCell: the cell made
    /// current, its editing control's text, Tab through the grid's own key handling).
    /// </summary>
    public class GridEntryTests : IClassFixture<PurcFixture>
    {
        public GridEntryTests()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        }

        /// <summary>
        /// Purchase Invoice: the first item typed by its code, the second by its name; each fills
        /// its line (GST) as the cell is left. Found again by Last, the item cells show the code
        /// and name, not the item's id. Items and the rate basis are typed letter by letter.
        /// </summary>
        [Fact]
        public void PurcMst_ItemByCodeAndName_ShowsThemAgain()
        {
            Form mdi = Mdi();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmPurcMst", "PURC", null, "mnuPurchaseInvoice");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmPurcMst");
            frm.msgInsertAfterSave = false;
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtSerialDt").Text = "06/05/2025";
            Field<Control>(frm, "txtInvDt").Text = "06/05/2025";
            Field<Control>(frm, "txtInvNo").Text = "G-" + (DateTime.Now.Ticks % 1000000000).ToString();
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            // Escape takes back the cell's edit only: the screen stays in Add and the grid keeps the keyboard.
            TypeCell(grd, "ColPcs", 0, "3", Keys.Escape);
            Assert.True(frm.nAddEditMode != 0 && grd.Focused && !grd.IsCurrentCellInEditMode && Extension.ToDouble(grd["ColPcs", 0].Value) == 0);
            string[][] lines = { new[] { "ColItemCode", "CF", "10", "100" }, new[] { "ColItemId", "COTTON SHIRT", "5", "80.5" } };
            for (int i = 0; i < lines.Length; i++)
            {
                TypeCell(grd, lines[i][0], i, lines[i][1]);
                Assert.Equal(2.5, Extension.ToDouble(grd["ColSGstPer", i].Value));
                TypeCell(grd, "ColPcs", i, lines[i][2]);
                TypeCell(grd, "ColRateApp", i, "Pcs");
                TypeCell(grd, "ColRate", i, lines[i][3]);
            }
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nPurcId = Extension.ToInt32(BaseClass.FillTable("select max(PurcId) Id from " + PurcFixture.CurDb + ".dbo.PurcMst", new List<SqlParameter>()).Rows[0]["Id"]);
            DataRow[] det = BaseClass.FillTable("select * from " + PurcFixture.CurDb + ".dbo.PurcDet where PurcId = @Id order by SrNo", new List<SqlParameter> { new SqlParameter("@Id", nPurcId) }).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { 1, 2 }, det.Select(d => Extension.ToInt32(d["ItemId"])).ToArray());
            Assert.Equal(new[] { 1000.0, 402.5 }, det.Select(d => Extension.ToDouble(d["Amt"])).ToArray());
            Assert.Equal(new[] { 25.0, 10.06 }, det.Select(d => Math.Round(Extension.ToDouble(d["SGstAmt"]), 2)).ToArray());
            Click(frm, "btnFirst");
            Click(frm, "btnLast");
            Assert.Equal(new[] { "CF", "COTTON SHIRT" }, new[] { grd["ColItemCode", 0].FormattedValue, grd["ColItemId", 1].FormattedValue });
            Assert.Equal(new[] { "COTTON FABRIC", "CS" }, new[] { grd["ColItemId", 0].FormattedValue, grd["ColItemCode", 1].FormattedValue });
            // The next new bill starts from the screen's defaults again (Local/Ogs was left blank under Mono).
            Click(frm, "btnAdd");
            Assert.Equal("Local", Field<ComboBox>(frm, "cboLocalOgs").Text);
            mdi.Close();
        }
    }

    /// <summary>The transport screens' grids typed in as a user types them.</summary>
    public class TransportGridTests : IClassFixture<OtherEntryFixture>
    {
        public TransportGridTests()
        {
            new OtherEntryTests();
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            return BaseClass.FillTable(sql.Replace("Y.", "OtherTest2526.dbo."), lst);
        }

        private static frmNavigation Open(Form mdi, string name, string entry, string menu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction." + name, entry, null, menu);
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == name);
            frm.msgInsertAfterSave = false;
            return frm;
        }

        /// <summary>LR Load: two LRs typed by their numbers, the second in the grid's new row.</summary>
        [Fact]
        public void LrLoad_TwoLrsTyped()
        {
            // Two LRs not loaded yet (the company is kept between runs).
            int nNo = 10000 + Extension.ToInt32(Rows("select isnull(max(ChlNo),0) No from Y.SaleChlnMst where Code = 'LRCH'").Rows[0]["No"]);
            int[] aChlNo = { nNo + 1, nNo + 2 };
            foreach (int nChlNo in aChlNo)
            {
                Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlChr,ChlDt,HasteId,AccId,DAccId,Qty,Wt,NetAmt) values ('LRCH','LRCH',@p0,'','2025-05-11',1,1,2,5,120,900)", nChlNo);
            }
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLRLoadMst", "LOAD", "mnuLRLoad");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "13/05/2025";
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 0;
            Field<ComboBox>(frm, "cboTHasteId").SelectedIndex = 1;
            string cRemarks = "GRID LOAD " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColChlNo", 0, aChlNo[0].ToString());
            TypeCell(grd, "ColChlNo", 1, aChlNo[1].ToString());
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            DataTable tbl = Rows("select C.ChlNo, D.SrNo from Y.LRLoadMst M join Y.LRLoadDet D on D.LRLoadId = M.LRLoadId join Y.SaleChlnMst C on C.SaleChlnId = D.SaleChlnId where M.Remarks = @p0 order by D.SrNo", cRemarks);
            Assert.Equal(aChlNo, tbl.Rows.Cast<DataRow>().Select(r => Extension.ToInt32(r["ChlNo"])).ToArray());
            mdi.Close();
        }

        /// <summary>LR Load: Delete keeps a load while one of its LRs is in a bill, and deletes it once the bill is gone.</summary>
        [Fact]
        public void LrLoad_DeleteRefusedWhileAnLrIsBilled()
        {
            int nChlNo = 10000 + Extension.ToInt32(Rows("select isnull(max(ChlNo),0) No from Y.SaleChlnMst where Code = 'LRCH'").Rows[0]["No"]);
            Rows("insert into Y.SaleChlnMst (Entry,Code,ChlNo,ChlChr,ChlDt,HasteId,AccId,DAccId,Qty,Wt,NetAmt) values ('LRCH','LRCH',@p0,'','2025-05-11',1,1,2,5,120,900)", nChlNo);
            int nLrId = Extension.ToInt32(Rows("select SaleChlnId from Y.SaleChlnMst where Code = 'LRCH' and ChlNo = @p0", nChlNo).Rows[0]["SaleChlnId"]);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLRLoadMst", "LOAD", "mnuLRLoad");
            frm.msgDeleteAlert = false;
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtChlDt").Text = "13/05/2025";
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 0;
            Field<ComboBox>(frm, "cboTHasteId").SelectedIndex = 1;
            string cRemarks = "GRID LOAD BILLED " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColChlNo", 0, nChlNo.ToString());
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nLoadId = Extension.ToInt32(Rows("select LRLoadId from Y.LRLoadMst where Remarks = @p0", cRemarks).Rows[0]["LRLoadId"]);
            // The LR is billed (LR Invoice keeps the LR on the bill's line).
            int nInvNo = 90000 + nChlNo % 10000;
            Rows("insert into Y.SaleMst (Entry,Code,InvNo,InvDt,AccId) values ('SALE','LRIN',@p0,'2025-05-14',1)", nInvNo);
            int nSaleId = Extension.ToInt32(Rows("select SaleId from Y.SaleMst where Code = 'LRIN' and InvNo = @p0", nInvNo).Rows[0]["SaleId"]);
            Rows("insert into Y.SaleDet (SaleId,SrNo,SaleChlnId,Amt) values (@p0,1,@p1,900)", nSaleId, nLrId);
            ReportFixture.Messages.Clear();
            Click(frm, "btnDelete");
            for (int i = 0; i < 20; i++) { Settle(); }
            Assert.Equal(1, Rows("select LRLoadId from Y.LRLoadMst where LRLoadId = @p0", nLoadId).Rows.Count);
            Assert.Equal(1, Rows("select LRLoadDetId from Y.LRLoadDet where LRLoadId = @p0", nLoadId).Rows.Count);
            Assert.Contains(ReportFixture.Messages, m => m.Contains("Bill number : " + nInvNo));
            // Once the bill is gone the load deletes.
            Rows("delete from Y.SaleDet where SaleId = @p0; delete from Y.SaleMst where SaleId = @p0", nSaleId);
            // The navigator went on to the load before it, if there is one: Next comes back.
            if (Extension.ToInt32(((Transaction.Models.LRLoadMst.LRLoadMst)frm.bindingSource.Current).LRLoadId) != nLoadId) { Click(frm, "btnNext"); }
            Assert.Equal(nLoadId, Extension.ToInt32(((Transaction.Models.LRLoadMst.LRLoadMst)frm.bindingSource.Current).LRLoadId));
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows("select LRLoadId from Y.LRLoadMst where LRLoadId = @p0", nLoadId).Rows.Count > 0; i++) { Settle(); }
            Assert.Equal(0, Rows("select LRLoadId from Y.LRLoadMst where LRLoadId = @p0", nLoadId).Rows.Count);
            mdi.Close();
        }

        /// <summary>Payment Voucher: the line whose item is chosen by name takes its Pcs, Rate and Advance; the header totals the advance.</summary>
        [Fact]
        public void PaymentVoucher_LineTyped()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLrPayVouMst", "PVCH", "mnuPaymentVoucher");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtSerialDt").Text = "19/05/2025";
            ComboBox cboAccId = Field<ComboBox>(frm, "cboAccId");
            if (cboAccId.Items.Count > 0) { cboAccId.SelectedIndex = 0; }
            string cRemarks = "GRID PVCH " + DateTime.Now.Ticks;
            Field<Control>(frm, "txtRemarks").Text = cRemarks;
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColItemId", 0, "COTTON FABRIC");
            TypeCell(grd, "ColPcs", 0, "3");
            if (grd.Columns["ColRateApp"].Visible) { TypeCell(grd, "ColRateApp", 0, "Pcs"); }
            TypeCell(grd, "ColRate", 0, "100");
            TypeCell(grd, "ColAdvanceAmt", 0, "50");
            Assert.Empty(ReportFixture.Messages);
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            DataRow row = Rows("select D.ItemId, D.Pcs, D.Rate, D.AdvanceAmt, M.TAdvanceAmt from Y.PurcMst M join Y.PurcDet D on D.PurcId = M.PurcId where M.Code = 'PVCH' and M.Remarks = @p0", cRemarks).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 1.0, 3, 100, 50, 50 }, new[] { "ItemId", "Pcs", "Rate", "AdvanceAmt", "TAdvanceAmt" }.Select(c => Extension.ToDouble(row[c])).ToArray());
            mdi.Close();
        }

        /// <summary>
        /// Payment Voucher: a line priced on its charged weight takes the weight as typed (2.5 at
        /// 120 is 300); put then on the Amount basis it keeps its amount of 300 as further cells
        /// of the line are left; it is not multiplied by the rate again.
        /// </summary>
        [Fact]
        public void PaymentVoucher_AmountBasisKeepsTheAmount()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLrPayVouMst", "PVCH", "mnuPaymentVoucher");
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtSerialDt").Text = "19/05/2025";
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColItemId", 0, "COTTON FABRIC");
            TypeCell(grd, "ColQty", 0, "2.5");
            TypeCell(grd, "ColRateApp", 0, "Chrged. Wt");
            TypeCell(grd, "ColRate", 0, "120");
            Assert.Equal(300, Extension.ToDouble(grd["colAmt", 0].Value));
            TypeCell(grd, "ColRateApp", 0, "Amount");
            TypeCell(grd, "ColAdvanceAmt", 0, "50");
            TypeCell(grd, "ColRate", 0, "120");
            Assert.Equal(300, Extension.ToDouble(grd["colAmt", 0].Value));
            Click(frm, "btnCancel");
            mdi.Close();
        }
    }
}
