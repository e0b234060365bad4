/*
 * Adds sale-side documents to a second copy of ReportFixture's company, then checks the sale
 * reports' rows and grand totals against numbers worked out from that data. The base constructor
 * points GlobalVars at RepSlsCom and RepSls2526, and creates and seeds them only if RepSls2526
 * does not exist yet. This constructor then adds orders, challans, deleted lines, a return and
 * categories, unless a return is already present. Each test opens a report through
 * ReportTests.Show, separates the grand total row with ReportTests.Split, and picks single lines
 * with ReportTests.Line. Some tests tick a row of the category or group combo before Show is
 * pressed.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ReportFixture's company in databases of its own (RepSlsCom, RepSls2526) with what the sale-side reports read:
    /// an agent's commission on COTTON FABRIC for SHREE GANESH TRADERS (1.5 a piece), a sale order of two lines,
    /// two challans (one line of the first from the order), two deleted bill lines and a sale return of two lines
    /// with 100 received against it; SHREE GANESH TRADERS in category RETAIL, MAHALAXMI MILLS in WHOLESALE.
    /// </summary>
    public class SaleReportFixture : ReportFixture
    {
        public SaleReportFixture() : base("RepSlsCom", "RepSls2526")
        {
            string y = CurDb + ".dbo.";
            // A sale return present means an earlier fixture already seeded these databases, so
            // the inserts are skipped and would not be duplicated.
            if (BaseClass.FillTable("select SaleRtnId from " + y + "SaleRtnMst", new List<SqlParameter>()).Rows.Count > 0)
            {
                return;
            }
            // PartyItemDet below gives AgentId 5, the id the tests expect this agent to hold after
            // the four accounts ReportFixture inserts.
            BaseClass.ExecuteSQL("insert into " + y + "AccMst (AccName,AccType) values ('RAMESH AGENT','Agent')");
            // The base bill has no NetAmt, and the commission report sums it: 1590 equals TGAmt
            // (1500 + 45 + 45).
            BaseClass.ExecuteSQL("update " + y + "SaleMst set NetAmt = 1590 where SaleId = 1");
            // Item 1 gets a 2 percent commission, while the party agreement below gives 1.5 a
            // piece for the same item.
            BaseClass.ExecuteSQL("update " + y + "ItemMst set CommPer = 2 where ItemId = 1");
            BaseClass.ExecuteSQL("insert into " + y + "PartyItemMst (AccId,ItemId) values (3,1)");
            BaseClass.ExecuteSQL("insert into " + y + "PartyItemDet (PartyItemId,AgentId,CommPerc) values (1,5,1.5)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleOrdMst (Entry,Code,OrdNo,OrdDt,BookId,AccId) values ('SORD','SORD',1,'2025-05-25',1,3)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleOrdDet (SaleOrdId,SrNo,ItemId,Pcs,NetPcs,Rate,Amount) values (1,1,1,20,20,100,2000)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleOrdDet (SaleOrdId,SrNo,ItemId,Pcs,NetPcs,Rate,Amount) values (1,2,2,10,10,100,1000)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnMst (Entry,Code,ChlNo,ChlDt,BookId,AccId,TAmt,TGAmt,NetAmt) values ('SCHL','SCHL',1,'2025-06-05',1,3,1200,1272,1272)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnMst (Entry,Code,ChlNo,ChlDt,BookId,AccId,TAmt,TGAmt,NetAmt) values ('SCHL','SCHL',2,'2025-06-20',1,4,500,530,530)");
            // Only this line names an order line (SaleOrdDetId 1), so the order reports take 8 of
            // that line's 20 pieces as challaned.
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnDet (SaleChlnId,SaleOrdDetId,SrNo,ItemId,Pcs,NetPcs,Rate,Amt,GAmt) values (1,1,1,1,8,8,100,800,848)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnDet (SaleChlnId,SrNo,ItemId,Pcs,NetPcs,Rate,Amt,GAmt) values (1,2,2,4,4,100,400,424)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnDet (SaleChlnId,SrNo,ItemId,Pcs,NetPcs,Rate,Amt,GAmt) values (2,1,1,5,5,100,500,530)");
            // Two deleted lines on different parties and items: 6 + 3 = 9 pieces and 1 + 0 = 1
            // case.
            BaseClass.ExecuteSQL("insert into " + y + "SaleDet_DelRec (SaleId,SaleDetId,InvNo,InvDt,SrNo,BookId,AccId,ItemId,PCase,Pcs,NetPcs) values (5,9,3,'2025-08-01',1,1,3,1,1,6,6)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleDet_DelRec (SaleId,SaleDetId,InvNo,InvDt,SrNo,BookId,AccId,ItemId,PCase,Pcs,NetPcs) values (6,10,4,'2025-08-02',1,1,4,2,0,3,3)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleRtnMst (Entry,Code,SerialNo,SerialDt,BookId,AccId,TAmt,TGAmt,NetAmt) values ('SRTN','SRTN',1,'2025-07-01',1,3,300,318,318)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleRtnDet (SaleRtnId,SrNo,ItemId,Pcs,NetPcs,Rate,Amt,GAmt) values (1,1,1,2,2,100,200,212)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleRtnDet (SaleRtnId,SrNo,ItemId,Pcs,NetPcs,Rate,Amt,GAmt) values (1,2,2,1,1,100,100,106)");
            // A receipt of 100 against return 1, so the return register's balance is 318 - 100 =
            // 218.
            BaseClass.ExecuteSQL("insert into " + y + "AdjBillMst (RecordId,Entry,Code,RecAmt) values (1,'SRTN','SRTN',100)");
            BaseClass.ExecuteSQL("insert into " + y + "CategoryMst (CategoryName) values ('RETAIL'); insert into " + y + "CategoryMst (CategoryName) values ('WHOLESALE')");
            // Party 3 (challan 1 and the return) is RETAIL and party 4 (challan 2) is WHOLESALE;
            // the category filter tests rest on this.
            BaseClass.ExecuteSQL("update " + y + "AccMst set CategoryId = 1 where AccId = 3; update " + y + "AccMst set CategoryId = 2 where AccId = 4");
            // Drops the texts of any message boxes closed while seeding.
            Messages.Clear();
        }
    }

    public class SaleReportTests : IClassFixture<SaleReportFixture>
    {
        [Fact]
        public void AgentComm_gives_the_commission_a_piece_and_counts_the_bill_amount_once()
        {
            DataRow drTotal;
            // The two rows are the two lines of sale bill 1; only COTTON FABRIC has an agent.
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleAgentComm", "mnuPartyItemAgntComm"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow dr = ReportTests.Line(rows, "ItemName", "COTTON FABRIC");
            Assert.Equal("RAMESH AGENT", Extension.Tostring(dr["CommAgentName"]));
            // The party agreement wins over the item's 2 percent: 10 pieces × 1.5 = 15, where 2
            // percent of 1000 would give 20.
            Assert.Equal(15, Extension.ToDouble(dr["CommAmt"]), 2);
            // The rows sum to 1590, so the bill's NetAmt is on one line only, not 1590 on both.
            Assert.Equal(1590, rows.Sum(r => Extension.ToDouble(r["NetAmt"])), 2);
            Assert.Equal(15, Extension.ToDouble(drTotal["CommAmt"]), 2);
            Assert.Equal(1590, Extension.ToDouble(drTotal["NetAmt"]), 2);
            // 0.75 is half of 1.5, so the total row does not sum the percentages of its two rows.
            Assert.Equal(0.75, Extension.ToDouble(drTotal["CommPerc"]), 2);
        }

        [Fact]
        public void AgentCommSumm_sums_each_items_pieces_and_commission()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleAgentCommSumm", "mnuPartyItemAgntSummary"), out drTotal);
            Assert.Equal(2, rows.Length);
            Assert.Equal(15, Extension.ToDouble(ReportTests.Line(rows, "ItemName", "COTTON FABRIC")["CommAmt"]), 2);
            Assert.Equal(15, Extension.ToDouble(drTotal["CommAmt"]), 2);
            // 10 + 5 pieces and 1000 + 500 from the two sale lines.
            Assert.Equal(15, Extension.ToDouble(drTotal["Pcs"]), 3);
            Assert.Equal(1500, Extension.ToDouble(drTotal["Amt"]), 2);
        }

        [Fact]
        public void ChlnReg_shows_one_row_a_challan_with_its_pieces()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleChlnReg", "RepSaleChlnReg"), out drTotal);
            Assert.Equal(2, rows.Length);
            DataRow dr = ReportTests.Line(rows, "ChlNo", 1);
            // Challan 1 has 8 + 4 = 12 pieces; adding challan 2's 5 gives the total of 17, and 800
            // + 400 + 500 gives 1700.
            Assert.Equal(12, Extension.ToDouble(dr["Pcs"]), 3);
            Assert.Equal(1272, Extension.ToDouble(dr["BillAmt"]), 2);
            Assert.Equal(17, Extension.ToDouble(drTotal["Pcs"]), 3);
            Assert.Equal(1700, Extension.ToDouble(drTotal["Amt"]), 2);
        }

        [Fact]
        public void ChlnReg_keeps_the_challans_of_a_ticked_category()
        {
            DataRow drTotal;
            // The test expects row 0 of the category list to be RETAIL, which leaves only challan
            // 1.
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleChlnReg", "RepSaleChlnReg",
                frm => ((DataTable)Screen.Field<ZalverioMultiCombo>(frm, "cboCategoryId").DataSource).Rows[0]["ColChk"] = 1), out drTotal);
            Assert.Equal(new[] { 1 }, rows.Select(r => Extension.ToInt32(r["ChlNo"])));
        }

        [Fact]
        public void ChlnDet_shows_each_challan_line()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleChlnDet", "RepSaleChlnDet"), out drTotal);
            Assert.Equal(3, rows.Length);
            Assert.Equal(new[] { 1, 1, 2 }, rows.Select(r => Extension.ToInt32(r["ChlNo"])).OrderBy(n => n));
            Assert.Equal(17, Extension.ToDouble(drTotal["Pcs"]), 3);
            Assert.Equal(1700, Extension.ToDouble(drTotal["Amt"]), 2);
            // Every line's rate is 100, so a total of 100 rather than 300 shows the rate is not
            // summed.
            Assert.Equal(100, Extension.ToDouble(drTotal["Rate"]), 2);
            // Challan 1's two lines count its net amount once.
            Assert.Equal(1802, Extension.ToDouble(drTotal["NetAmt"]), 2);
            // Challan 1's second line shows 0, and 1272 + 530 = 1802.
            Assert.Equal(new double[] { 0, 530, 1272 }, rows.Select(r => Extension.ToDouble(r["NetAmt"])).OrderBy(n => n));
        }

        [Fact]
        public void ChlnDet_keeps_the_lines_of_a_ticked_category()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleChlnDet", "RepSaleChlnDet",
                frm => ((DataTable)Screen.Field<ZalverioMultiCombo>(frm, "cboCategoryId").DataSource).Rows[0]["ColChk"] = 1), out drTotal);
            // Both of RETAIL challan 1's lines remain.
            Assert.Equal(new[] { 1, 1 }, rows.Select(r => Extension.ToInt32(r["ChlNo"])));
        }

        [Theory]
        [InlineData("RepSaleOrder", "RepSaleOrdReg")]
        [InlineData("RepSaleOrderDet", "RepSaleOrdDet")]
        public void Order_reports_take_the_challaned_pieces_off_the_ordered(string report, string menu)
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show(report, menu), out drTotal);
            Assert.Equal(2, rows.Length);
            // Only the order line tied to a challan has challaned pieces.
            DataRow dr = rows.Single(r => Extension.ToDouble(r["ChlnPcs"]) > 0);
            Assert.Equal(20, Extension.ToDouble(dr["Pcs"]), 3);
            Assert.Equal(8, Extension.ToDouble(dr["ChlnPcs"]), 3);
            // 20 ordered - 8 challaned = 12; with the other line's untouched 10, the total balance
            // is 22 of 30.
            Assert.Equal(12, Extension.ToDouble(dr["BalPcs"]), 3);
            Assert.Equal(30, Extension.ToDouble(drTotal["Pcs"]), 3);
            Assert.Equal(22, Extension.ToDouble(drTotal["BalPcs"]), 3);
        }

        [Fact]
        public void ItemDelete_lists_the_deleted_bill_lines()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleItemDelete", "RepSaleItemDelete"), out drTotal);
            Assert.Equal(2, rows.Length);
            // InvNo 3 is the deleted line of item 1.
            Assert.Equal("COTTON FABRIC", Extension.Tostring(ReportTests.Line(rows, "InvNo", 3)["ItemName"]));
            Assert.Equal(9, Extension.ToDouble(drTotal["Pcs"]), 3);
            Assert.Equal(1, Extension.ToDouble(drTotal["PCase"]), 3);
        }

        [Fact]
        public void SaleRtn_shows_the_return_and_what_is_left_after_the_receipt()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleRtn", "mnuSaleRtnReg"), out drTotal);
            DataRow dr = Assert.Single(rows);
            // The return's two lines, 2 + 1 pieces, make a single register row.
            Assert.Equal(3, Extension.ToDouble(dr["Pcs"]), 3);
            Assert.Equal(318, Extension.ToDouble(dr["BillAmt"]), 2);
            Assert.Equal(100, Extension.ToDouble(dr["RecAmt"]), 2);
            Assert.Equal(218, Extension.ToDouble(drTotal["BalAmt"]), 2);
        }

        [Fact]
        public void SaleRtnDet_shows_each_item_with_its_commission_and_the_bill_amount_once()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleRtnDet", "mnuSaleRtnDet"), out drTotal);
            Assert.Equal(2, rows.Length);
            // 4 agrees with the item's 2 percent of the line's 200, not with 1.5 a piece, which
            // would give 3.
            Assert.Equal(4, Extension.ToDouble(ReportTests.Line(rows, "ItemName", "COTTON FABRIC")["CommAmt"]), 2);
            // The return's NetAmt of 318 appears once across its two lines.
            Assert.Equal(318, rows.Sum(r => Extension.ToDouble(r["NetAmt"])), 2);
            Assert.Equal(300, Extension.ToDouble(drTotal["Amt"]), 2);
            Assert.Equal(318, Extension.ToDouble(drTotal["NetAmt"]), 2);
        }

        [Fact]
        public void SaleRtnDet_keeps_only_the_returns_of_a_ticked_category()
        {
            DataRow drTotal;
            // The test expects row 1 to be WHOLESALE, while the only return belongs to a RETAIL
            // party, so no rows remain.
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepSaleRtnDet", "mnuSaleRtnDet",
                frm => ((DataTable)Screen.Field<ZalverioMultiCombo>(frm, "cboCategoryId").DataSource).Rows[1]["ColChk"] = 1), out drTotal);
            Assert.Empty(rows);
        }
    }
}
