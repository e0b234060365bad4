/*
 * Seeds a separate company database with a purchase order, three challans, two bill lines and two
 * returns. It then checks the challan, order and return reports against sums worked out from those
 * rows. Seeding runs only while the order table is empty, and the bill lines are attached to
 * purchase 1, which this seed does not create. Each test opens one report by class and menu name,
 * splits its lines from the total line, and compares cells.
 */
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
    /// ReportFixture's company in databases of its own (RepPrcCom, RepPrc2526) with purchase orders,
    /// challans and returns: order 1 of two lines (COTTON FABRIC 10 cases / 100 pcs, COTTON SHIRT 4 / 40),
    /// challan 5 of two lines (3 / 30 against the fabric line, 1 / 15 shirts), challan 6 of one line and
    /// challan 4 dated before the year; a purchase bill line takes challan 5's first line and another
    /// 4 cases / 40 pcs straight from the fabric order line. Return 1 has two lines, return 2 one line.
    /// </summary>
    public class PurchaseReportFixture : ReportFixture
    {
        public PurchaseReportFixture() : base("RepPrcCom", "RepPrc2526")
        {
            string y = CurDb + ".dbo.";
            // An order already present means the seed has run on this database; seeding again
            // would double the sums the tests expect.
            if (BaseClass.FillTable("select PurcOrdId from " + y + "PurcOrdMst", new List<SqlParameter>()).Rows.Count > 0)
            {
                return;
            }
            BaseClass.ExecuteSQL("insert into " + y + "PurcOrdMst (Entry,Code,OrdNo,OrdDt,BookId,AccId,TAmt,NetAmt) values ('PORD','PORD',1,'2025-06-01',2,4,9000,9000)");
            // The fabric line's 10 cases and 100 pieces at 50 make 5000; with the shirt line's
            // 4000 the order totals 9000, and the two lines give 14 cases.
            BaseClass.ExecuteSQL("insert into " + y + "PurcOrdDet (PurcOrdId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amount) values (1,1,1,10,100,100,50,5000)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcOrdDet (PurcOrdId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amount) values (1,2,2,4,40,40,100,4000)");

            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnMst (Entry,Code,SerialNo,ChlNo,ChlDt,BookId,AccId,TAmt,TGAmt,NetAmt) values ('PCHL','PCHL',1,5,'2025-06-05',2,4,3000,3150,3150)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnMst (Entry,Code,SerialNo,ChlNo,ChlDt,BookId,AccId,TAmt,TGAmt,NetAmt) values ('PCHL','PCHL',2,6,'2025-07-01',2,3,800,840,840)");
            // Challan 4, serial 9, is dated before the year, so the registers expect only challans
            // 5 and 6 and bill totals of 3150 + 840 = 3990, without its 990.
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnMst (Entry,Code,SerialNo,ChlNo,ChlDt,BookId,AccId,TAmt,TGAmt,NetAmt) values ('PCHL','PCHL',9,4,'2025-03-25',2,4,990,990,990)");
            // PurcOrdDetId 1 ties this line's 3 cases and 30 pieces to the fabric order line,
            // which the order reports count as challaned.
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnDet (PurcChlnId,PurcOrdDetId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (1,1,1,1,3,30,30,50,1500,1575)");
            // The shirt line has no order link, so the shirt order line shows 0 challaned cases
            // and keeps all 4 as balance.
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnDet (PurcChlnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (1,2,2,1,15,15,100,1500,1575)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnDet (PurcChlnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (2,1,1,2,20,20,40,800,840)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcChlnDet (PurcChlnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (3,1,1,9,99,99,10,990,990)");
            // This bill line takes challan 5's fabric line through PurcChlnDetId 1; the order
            // reports count those 3 cases only once, as challaned, and not again as billed.
            BaseClass.ExecuteSQL("insert into " + y + "PurcDet (PurcId,SrNo,ItemId,PurcChlnDetId,PCase,Pcs,NetPcs,Rate,Amt) values (1,2,1,1,3,30,30,50,1500)");
            // Taken straight from the order line: the fabric balance is 10 − 3 − 4 = 3 cases and
            // 100 − 30 − 40 = 30 pieces, and with the shirt's 4 and 40 the totals are 7 and 70.
            BaseClass.ExecuteSQL("insert into " + y + "PurcDet (PurcId,SrNo,ItemId,PurcOrdDetId,PCase,Pcs,NetPcs,Rate,Amt) values (1,3,1,1,4,40,40,50,2000)");

            BaseClass.ExecuteSQL("insert into " + y + "PurcRtnMst (Entry,Code,SerialNo,SerialDt,BookId,AccId,TAmt,TGAmt,NetAmt,FinalAmt) values ('PRTN','PRTN',1,'2025-08-10',2,4,700,735,735,735)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcRtnMst (Entry,Code,SerialNo,SerialDt,BookId,AccId,TAmt,TGAmt,NetAmt,FinalAmt) values ('PRTN','PRTN',2,'2025-09-01',2,3,200,210,210,210)");
            // Return 1 holds 10 + 3 = 13 pieces for 400 + 300 = 700; with return 2's 200, amounts
            // total 900 and bill amounts 735 + 210 = 945.
            BaseClass.ExecuteSQL("insert into " + y + "PurcRtnDet (PurcRtnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (1,1,1,1,10,10,40,400,420)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcRtnDet (PurcRtnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (1,2,2,0,3,3,100,300,315)");
            BaseClass.ExecuteSQL("insert into " + y + "PurcRtnDet (PurcRtnId,SrNo,ItemId,PCase,Pcs,NetPcs,Rate,Amt,GAmt) values (2,1,1,0,5,5,40,200,210)");
            Messages.Clear();
        }
    }

    public class PurchaseReportTests : IClassFixture<PurchaseReportFixture>
    {
        [Fact]
        public void PurcChlnReg_shows_one_row_a_challan_of_the_year_with_its_line_sums()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPurcChlnReg", "RepPurcChlnReg"), out drTotal);
            Assert.Equal(new[] { 5, 6 }, rows.Select(r => Extension.ToInt32(r["ChlNo"])).ToArray());
            Assert.Equal(45, Extension.ToDouble(rows[0]["Pcs"]), 2);
            // Challan 5 holds 30 + 15 = 45 pieces for 3000; 75 is the mean of its line rates, 50
            // and 100, not 3000 / 45.
            Assert.Equal(75, Extension.ToDouble(rows[0]["AvgRate"]), 2);
            Assert.Equal(3000, Extension.ToDouble(rows[0]["Amt"]), 2);
            Assert.Equal(65, Extension.ToDouble(drTotal["Pcs"]), 2);
            Assert.Equal(3990, Extension.ToDouble(drTotal["BillAmt"]), 2);
        }

        [Fact]
        public void PurcChlnDet_shows_each_challan_line_of_the_year()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPurcChlnDet", "RepPurcChlnDet"), out drTotal);
            Assert.Equal(new[] { 5, 5, 6 }, rows.Select(r => Extension.ToInt32(r["ChlNo"])).ToArray());
            // Pieces 15, 20 and 30 come from challans 5 and 6. Line amounts give 1500 + 1500 + 800
            // = 3800, while the net total of 3990 counts each challan's bill once.
            Assert.Equal(new[] { 15.0, 20, 30 }, rows.Select(r => Extension.ToDouble(r["Pcs"])).OrderBy(n => n).ToArray());
            Assert.Equal(3800, Extension.ToDouble(drTotal["Amt"]), 2);
            Assert.Equal(3990, Extension.ToDouble(drTotal["NetAmt"]), 2);
        }

        [Fact]
        public void PurcOrder_shows_each_order_line_less_what_challans_and_bills_took()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPurcOrder", "RepPurcOrdReg"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow drFabric = rows.Single(r => Extension.ToInt32(r["ItemId"]) == 1);
            Assert.Equal(3, Extension.ToDouble(drFabric["ChlnPCase"]), 2);
            Assert.Equal(4, Extension.ToDouble(drFabric["BillPCase"]), 2);
            Assert.Equal(3, Extension.ToDouble(drFabric["BalPCase"]), 2);
            Assert.Equal(30, Extension.ToDouble(drFabric["BalPcs"]), 2);
            Assert.Equal(7, Extension.ToDouble(drTotal["BalPCase"]), 2);
            Assert.Equal(70, Extension.ToDouble(drTotal["BalPcs"]), 2);
        }

        [Fact]
        public void PurcOrderDet_shows_each_item_of_the_order_with_its_balance()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPurcOrderDet", "RepPurcOrdDet"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow drShirt = rows.Single(r => Extension.Tostring(r["ItemName"]) == "COTTON SHIRT");
            Assert.Equal(0, Extension.ToDouble(drShirt["ChlnPCase"]), 2);
            Assert.Equal(4, Extension.ToDouble(drShirt["BalPCase"]), 2);
            Assert.Equal(14, Extension.ToDouble(drTotal["PCase"]), 2);
            Assert.Equal(7, Extension.ToDouble(drTotal["BalPCase"]), 2);
        }

        [Fact]
        public void PurcRtn_shows_one_row_a_return_with_its_line_sums()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPurcRtn", "mnuPurcRtnReg"), out drTotal);
            // Rows come in account name order, and the first is return 1, with its 13 pieces and
            // 700.
            Assert.Equal(new[] { "MAHALAXMI MILLS", "SHREE GANESH TRADERS" }, rows.Select(r => Extension.Tostring(r["AccName"])).ToArray());
            Assert.Equal(13, Extension.ToDouble(rows[0]["Pcs"]), 2);
            Assert.Equal(700, Extension.ToDouble(rows[0]["Amt"]), 2);
            Assert.Equal(900, Extension.ToDouble(drTotal["Amt"]), 2);
            Assert.Equal(945, Extension.ToDouble(drTotal["BillAmt"]), 2);
        }

        [Fact]
        public void PurcRtnDet_shows_each_line_and_counts_a_returns_net_amount_once()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPurcRtnDet", "mnuPurcRtnDet"), out drTotal);
            Assert.Equal(3, rows.Length);
            // Return 1's 735 sits on one of its lines with 0 on the other, so the net total is 945
            // and not 735 + 735 + 210.
            Assert.Equal(new[] { 0.0, 210, 735 }, rows.Select(r => Extension.ToDouble(r["NetAmt"])).OrderBy(n => n).ToArray());
            Assert.Equal(900, Extension.ToDouble(drTotal["Amt"]), 2);
            Assert.Equal(945, Extension.ToDouble(drTotal["NetAmt"]), 2);
        }
    }
}
