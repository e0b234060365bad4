using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ReportFixture's company in databases of its own (RepStkCom, RepStk2526), with stock for the
    /// stock reports: COTTON FABRIC bought 2 cases / 20 pcs at 40 on 20-04-2025 (ReportFixture's
    /// bill) and 1 case / 12 pcs at 40 on a purchase challan of 15-06-2025, sold 1 case / 10 pcs
    /// on 10-05-2025; COTTON SHIRT opening 1 case / 4 pcs / 6 net pcs, bought 3 cases / 8 pcs at 50 on
    /// 25-04-2025, sold 2 cases / 5 pcs on 10-05-2025.
    /// </summary>
    public class StockReportFixture : ReportFixture
    {
        public StockReportFixture() : base("RepStkCom", "RepStk2526")
        {
            string y = CurDb + ".dbo.";
            if (BaseClass.FillTable("select PurcChlnId from " + y + "PurcChlnMst", new List<SqlParameter>()).Rows.Count > 0)
            {
                return;
            }
            BaseClass.ExecuteSQL("update " + y + "PurcDet set PCase = 2 where PurcId = 1");
            BaseClass.ExecuteSQL("update " + y + "ItemMst set OpCase = 1, OpPcs = 4, OpNetPcs = 6 where ItemId = 2");
            BaseClass.ExecuteSQL("insert into " + y + "PurcMst (Entry,Code,InvNo,InvDt,BookId,AccId,TAmt,TGAmt) values ('PURC','PURC',8,'2025-04-25',2,4,400,400)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcDet (PurcId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (2,1,2,3,8,8,50,400,400)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnMst (Entry,Code,SerialNo,SerialDt,ChlNo,ChlDt,BookId,AccId) values ('PCHL','PCHL',1,'2025-06-15',3,'2025-06-15',2,4)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnDet (PurcChlnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt) values (1,1,1,1,12,12,40,480)");
            Messages.Clear();
        }
    }

    public class StockReportTests : IClassFixture<StockReportFixture>
    {
        static double Val(DataRow dr, string column)
        {
            return Extension.ToDouble(dr[column]);
        }

        [Fact]
        public void ItemStock_values_the_balance_at_the_last_purchase_rate()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepItemStock", "mnuItemStock"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow drCF = ReportTests.Line(rows, "ItemName", "COTTON FABRIC"), drCS = ReportTests.Line(rows, "ItemName", "COTTON SHIRT");
            Assert.Equal(22, Val(drCF, "BalPcs"), 3);
            Assert.Equal(2, Val(drCF, "BalCase"), 3);
            Assert.Equal(880, Val(drCF, "PRateValue"), 2);
            Assert.Equal(7, Val(drCS, "BalPcs"), 3);
            Assert.Equal(350, Val(drCS, "PRateValue"), 2);
            Assert.Equal(29, Val(drTotal, "BalPcs"), 3);
            Assert.Equal(1230, Val(drTotal, "PRateValue"), 2);
        }

        [Fact]
        public void ItemStockBatch_values_each_batch_and_sums_the_bills()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepItemStockBatch", "RepItemStockBatch"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow drCF = ReportTests.Line(rows, "ItemName", "COTTON FABRIC"), drCS = ReportTests.Line(rows, "ItemName", "COTTON SHIRT");
            Assert.Equal(32, Val(drCF, "PPcs"), 3);
            Assert.Equal(1280, Val(drCF, "PAmt"), 2);
            Assert.Equal(880, Val(drCF, "StockAmt"), 2);
            Assert.Equal(200, Val(drCS, "OpPcsValue"), 2);
            Assert.Equal(1230, Val(drTotal, "StockAmt"), 2);
            Assert.Equal(1590, Val(drTotal, "SGAmt"), 2);
        }

        /// <summary>
        /// An MRP typed into the grid line of an item with no subgroup and no lot finds the item's
        /// adjustment entry (ADJ challan line of 5 pcs at MRP 100) and moves it; no second entry is added.
        /// </summary>
        [Fact]
        public void ItemStockBatch_typed_mrp_moves_the_items_adjustment_entry()
        {
            TypedMrpMovesTheAdjustmentEntry("Reports.RepItemStockBatch", "RepItemStockBatch", grd => Enumerable.Range(0, grd.RowCount).First(i => Extension.ToInt32(grd["ItemId", i].Value) == 1));
        }

        [Fact]
        public void ItemStockDay_carries_each_days_balance_into_the_next()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepItemStockDay", "RepItemStockDt"), out drTotal);
            // Each item on each day that has any movement: 2 items x 4 days.
            Assert.Equal(8, rows.Length);
            DataRow drCF = rows.Single(r => Extension.ToInt32(r["ItemId"]) == 1 && Extension.ToDateTime(r["Date"]) == new DateTime(2025, 6, 15));
            Assert.Equal(10, Val(drCF, "OpPcs"), 3);
            Assert.Equal(22, Val(drCF, "BalPcs"), 3);
            DataRow drCS = rows.Single(r => Extension.ToInt32(r["ItemId"]) == 2 && Extension.ToDateTime(r["Date"]) == new DateTime(2025, 5, 10));
            Assert.Equal(4, Val(drCS, "OpCase"), 3);
            Assert.Equal(2, Val(drCS, "BalCase"), 3);
            Assert.Equal(6, Val(drTotal, "PCase"), 3);
            Assert.Equal(3, Val(drTotal, "SCase"), 3);
        }

        [Fact]
        public void ItemStockFifo_takes_the_sales_from_the_oldest_lot()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepItemStockFifo", "RepItemStockDayFifo"), out drTotal);
            // COTTON FABRIC's two lots, COTTON SHIRT's lot and its sale day's row, which carries
            // the item master's opening again (the query adds it to every row of the item).
            Assert.Equal(4, rows.Length);
            DataRow drFirst = rows.Single(r => Extension.ToInt32(r["ItemId"]) == 1 && Extension.ToDateTime(r["sDate"]) == new DateTime(2025, 4, 20));
            DataRow drLast = rows.Single(r => Extension.ToInt32(r["ItemId"]) == 1 && Extension.ToDateTime(r["sDate"]) == new DateTime(2025, 6, 15));
            Assert.Equal(10, Val(drFirst, "SPcs"), 3);
            Assert.Equal(10, Val(drFirst, "BalPcs"), 3);
            Assert.Equal(0, Val(drLast, "SPcs"), 3);
            Assert.Equal(480, Val(drLast, "PRateValue"), 2);
            Assert.Equal(33, Val(drTotal, "BalPcs"), 3);
            Assert.Equal(1230, Val(drTotal, "PRateValue"), 2);
        }

        /// <summary>
        /// With COTTON FABRIC's first lot sold out by a second sale of 1 case / 10 pcs on 20-05-2025, a
        /// transfer on cases answered No to "Transfer Minus Stock ?" leaves that lot out of the view the
        /// transfer reads, with the lines still in hand (the transfer then stops: no next year here).
        /// </summary>
        [Fact]
        public void ItemStockFifo_transfer_without_minus_stock_leaves_out_a_sold_out_lot()
        {
            string y = ReportFixture.CurDb + ".dbo.";
            BaseClass.ExecuteSQL("insert into " + y + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,TAmt,TGAmt) values ('SALE','SALE',2,'2025-05-20',1,3,1000,1000)");
            int nSaleId = Extension.ToInt32(BaseClass.FillTable("select SaleId from " + y + "SaleMst where InvNo = 2", new List<SqlParameter>()).Rows[0]["SaleId"]);
            BaseClass.ExecuteSQL("insert into " + y + "SaleDet (SaleId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (" + nSaleId + ",1,1,1,10,10,100,1000,1000)");
            List<string> asked = new List<string>();
            System.Reflection.FieldInfo text = null;
            DialogAnswerer answerer = new DialogAnswerer(() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                .Where(f => f.DialogResult == System.Windows.Forms.DialogResult.None && (text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) != null).ToList()
                .ForEach(f =>
                {
                    asked.Add(Extension.Tostring(text.GetValue(f)));
                    f.DialogResult = asked.Last() == "Transfer Minus Stock ?" ? System.Windows.Forms.DialogResult.No : System.Windows.Forms.DialogResult.Yes;
                }));
            DataTable tbl;
            ReportFixture.Hold = true;
            System.Windows.Forms.Application.AddMessageFilter(answerer);
            try { tbl = ReportTests.Show("RepItemStockFifo", "RepItemStockDayFifo", frm => Screen.Field<System.Windows.Forms.CheckBox>(frm, "ChkTransfer").Checked = true); }
            finally
            {
                System.Windows.Forms.Application.RemoveMessageFilter(answerer);
                ReportFixture.Hold = false;
                BaseClass.ExecuteSQL("delete from " + y + "SaleDet where SaleId = " + nSaleId + "; delete from " + y + "SaleMst where SaleId = " + nSaleId);
            }
            Assert.Equal("Transfer Minus Stock ?", asked[1]);
            Assert.StartsWith("Next year Not created", asked.Last());
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(tbl, out drTotal);
            Assert.DoesNotContain(rows, r => Extension.ToInt32(r["ItemId"]) == 1 && Extension.ToDateTime(r["sDate"]) == new DateTime(2025, 4, 20));
            Assert.All(rows, r => Assert.True(Val(r, "BalCase") > 0));
            Assert.Equal(3, rows.Length);
        }

        [Fact]
        public void ItemStockValue_values_the_balance_at_the_net_purchase_rate()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepItemStockFifoMedical", "RepItemStockValue"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow drCF = ReportTests.Line(rows, "ItemName", "COTTON FABRIC"), drCS = ReportTests.Line(rows, "ItemName", "COTTON SHIRT");
            Assert.Equal(40, Val(drCF, "PGRate"), 2);
            Assert.Equal(22, Val(drCF, "BalPcs"), 3);
            Assert.Equal(880, Val(drCF, "StockAmt"), 2);
            // The purchase row and the sale row of COTTON SHIRT each carry the master opening.
            Assert.Equal(11, Val(drCS, "BalPcs"), 3);
            Assert.Equal(12, Val(drCS, "OpNetPcs"), 3);
            Assert.Equal(550, Val(drCS, "StockAmt"), 2);
            Assert.Equal(1680, Val(drTotal, "PGrossAmt"), 2);
            Assert.Equal(1430, Val(drTotal, "StockAmt"), 2);
        }

        /// <summary>
        /// An MRP typed into the grid line of a batch that has an adjustment entry (ADJ challan
        /// line of 5 pcs at MRP 100) moves that entry to the new MRP; no second entry is added.
        /// </summary>
        [Fact]
        public void ItemStockValue_typed_mrp_moves_the_batchs_adjustment_entry()
        {
            TypedMrpMovesTheAdjustmentEntry("Reports.RepItemStockFifoMedical", "RepItemStockValue", grd => Enumerable.Range(0, grd.RowCount).Single(i => Extension.ToInt32(grd["ItemId", i].Value) == 1 && Extension.ToDouble(grd["PMrp", i].Value) == 100));
        }

        /// <summary>
        /// Adds an adjustment entry of item 1 (ADJ challan line of 5 pcs at MRP 100), opens the report, types MRP 120 into
        /// the line that line picks, and checks the entry itself took the new MRP.
        /// </summary>
        private static void TypedMrpMovesTheAdjustmentEntry(string report, string menu, Func<System.Windows.Forms.DataGridView, int> line)
        {
            string y = ReportFixture.CurDb + ".dbo.";
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnMst (Entry,Code,SerialDt,ChlDt) values ('ADJ','ADJ','2025-04-01','2025-04-01')");
            int nAdjId = Extension.ToInt32(BaseClass.FillTable("select PurcChlnId from " + y + "PurcChlnMst where Code = 'ADJ'", new List<SqlParameter>()).Rows[0]["PurcChlnId"]);
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnDet (PurcChlnId,SrNo,ItemId,Pcs,Rate,Mrp) values (" + nAdjId + ",1,1,5,40,100)");
            try
            {
                System.Windows.Forms.Form mdi = Screen.Mdi();
                BaseClass.OpenChildForm(mdi, report, null, null, menu);
                System.Windows.Forms.Form frm = mdi.MdiChildren.Single();
                Screen.Field<System.Windows.Forms.Button>(frm, "btnShow").PerformClick();
                Screen.Settle();
                System.Windows.Forms.DataGridView grd = Screen.Field<System.Windows.Forms.DataGridView>(Screen.Field<Xceed.Grid.GridControl>(frm, "gridControl1"), "m_View");
                int nRow = line(grd);
                Screen.TypeCell(grd, "PMrp", nRow, "120");
                mdi.Close();
                DataTable dtAdj = BaseClass.FillTable("select Pcs,Mrp from " + y + "PurcChlnDet where PurcChlnId = " + nAdjId, new List<SqlParameter>());
                DataRow drAdj = Assert.Single(dtAdj.Rows.Cast<DataRow>());
                Assert.Equal(120, Val(drAdj, "Mrp"), 2);
                Assert.Equal(5, Val(drAdj, "Pcs"), 3);
            }
            finally
            {
                BaseClass.ExecuteSQL("delete from " + y + "PurcChlnDet where PurcChlnId = " + nAdjId + "; delete from " + y + "PurcChlnMst where PurcChlnId = " + nAdjId);
            }
        }

        [Fact]
        public void ItemStockMth_opens_april_with_the_masters_opening_cases()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepItemStockMth", "RepStockMth"), out drTotal);
            Assert.Equal(3, rows.Length);
            DataRow drApr = ReportTests.Line(rows, "MthName", "01-April"), drJun = ReportTests.Line(rows, "MthName", "03-June");
            Assert.Equal(1, Val(drApr, "OpCase"), 3);
            Assert.Equal(0, Val(drApr, "OpBox"), 3);
            Assert.Equal(6, Val(drApr, "BalCase"), 3);
            Assert.Equal(32, Val(drApr, "BalPcs"), 3);
            Assert.Equal(4, Val(drJun, "BalCase"), 3);
            Assert.Equal(29, Val(drJun, "BalPcs"), 3);
            Assert.Equal(40, Val(drTotal, "PPcs"), 3);
            Assert.Equal(15, Val(drTotal, "SPcs"), 3);
        }
    }
}
