/*
 * Seeds a company database with LR notes, LR and delivery loads, unloads, productions and product
 * serials, then runs each transport and production report through ReportTests.Show and checks its
 * lines and total row against those rows. The fixture writes its rows only when the database holds
 * no LR load yet, so later runs keep the same data. No test writes to the database. Each test
 * splits the report table into its lines and the total row, and most asserted figures are sums or
 * picks of the inserted values, so changing an insert changes the expected numbers.
 */
using System;
using System.Data;
using System.Linq;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ReportFixture's company in RepLrCom / RepLr2526 with transport and production rows: three LR notes
    /// (SaleChlnMst 11 and 12 in the year, 10 before it), an LR load of notes 11 and 12 and a delivery load
    /// of sale bill 1, an unload of note 11 and one of note 10 after the year, two productions in the year
    /// and one before it, and product serials on the purchase and the sale bill.
    /// </summary>
    public class TransportReportFixture : ReportFixture
    {
        public TransportReportFixture() : base("RepLrCom", "RepLr2526")
        {
            string y = CurDb + ".dbo.";
            DataTable dtLoad = new DataTable();
            BaseClass.FillTable(dtLoad, "select LRLoadId from " + y + "LRLoadMst");
            // A database that already holds an LR load was seeded by an earlier run. Seeding it
            // again would add duplicate rows and throw off every count and total below.
            if (dtLoad.Rows.Count > 0)
            {
                return;
            }
            // The agent and the transporter are read back in the tests as AgentName RAJ AGENCY,
            // through LRLoadMst's AgentId 5, and as TransportName SPEED CARRIERS, through
            // VehicleMst's AccId 6.
            BaseClass.ExecuteSQL("insert into " + y + "AccMst (AccName,AccType) values ('RAJ AGENCY','Agent'); insert into " + y + "AccMst (AccName) values ('SPEED CARRIERS')");
            // The branches go in SURAT first, then MUMBAI. The load detail's ToBranchName MUMBAI
            // BRANCH for THasteId 2 and the unload's SURAT BRANCH depend on that order.
            BaseClass.ExecuteSQL("insert into " + y + "CityMst (CityName) values ('SURAT'); insert into " + y + "AreaMst (AreaName) values ('RING ROAD');" +
                                 " insert into " + y + "TransportMst (TransportName) values ('VRL LOGISTICS'); insert into " + y + "DriverMst (DriverName) values ('RAMESH');" +
                                 " insert into " + y + "VehicleMst (VehicleName,VehicleNumber,AccId) values ('TRUCK','GJ05AB1234',6);" +
                                 " insert into " + y + "HasteMst (HasteName) values ('SURAT BRANCH'); insert into " + y + "HasteMst (HasteName) values ('MUMBAI BRANCH');" +
                                 " insert into " + y + "UnitMst (UnitName) values ('BOX'); insert into " + y + "ItemGrpMst (ItemGrpName) values ('GARMENTS');" +
                                 " insert into " + y + "ItemMst (ItemName,ItemCode) values ('BUTTONS','BT'); insert into " + y + "ScreenMst (ScreenName) values ('GODOWN A')");
            string chln = "insert into " + y + "SaleChlnMst (ChlNo,ChlDt,LrNo,AccId,DAccId,HasteId,ItemId,UnitId,VehicleId,Pcs,TAmt,Wt,Qty,TVatAmt,TDiscAmt,TDisc1Amt,TGAmt,NetAmt,LocalCollection,DoorDelivery) values ";
            // Inserted in the order 11, 12, 10, the notes take SaleChlnId 1, 2 and 3, which the
            // load and unload lines refer to. Note 10, dated 15-03-2025, lies before the year and
            // stays out of every total.
            BaseClass.ExecuteSQL(chln + "(11,'2025-06-02','B-1',3,4,1,1,1,1,5,2000,50,55,100,20,10,2130,2130,30,40)");
            BaseClass.ExecuteSQL(chln + "(12,'2025-06-05','B-2',4,3,2,2,1,1,3,1000,20,25,50,0,0,1050,1050,0,20)");
            BaseClass.ExecuteSQL(chln + "(10,'2025-03-15','B-0',3,4,1,1,1,1,2,400,10,10,0,0,0,400,400,0,0)");
            // Load 1's THasteId 2 shows in the load detail as ToBranchName MUMBAI BRANCH.
            BaseClass.ExecuteSQL("insert into " + y + "LRLoadMst (ChlNo,ChlDt,VehicleId,DriverId,THasteId,AgentId,CityId,AreaId,TransportId,LrNo,LrDt) values (1,'2025-06-03',1,1,2,5,1,1,1,'T-77','2025-06-03')");
            BaseClass.ExecuteSQL("insert into " + y + "LRLoadDet (LRLoadId,SrNo,SaleChlnId,ItemId,Amt) values (1,1,1,1,2130); insert into " + y + "LRLoadDet (LRLoadId,SrNo,SaleChlnId,ItemId,Amt) values (1,2,2,2,1050)");
            // Load 2 has no LR number, and its single line points at sale bill 1 through SaleId
            // and ChlInvNo instead of a note. The load detail therefore shows it with an empty
            // BagSrNo.
            BaseClass.ExecuteSQL("insert into " + y + "LRLoadMst (ChlNo,ChlDt,VehicleId,DriverId,AgentId,CityId,AreaId,TransportId) values (2,'2025-06-10',1,1,5,1,1,1)");
            BaseClass.ExecuteSQL("insert into " + y + "LRLoadDet (LRLoadId,SrNo,SaleId,ChlInvNo,Amt) values (2,1,1,'1',1590)");
            // Only note 11 is unloaded within the year, which makes it the Close line and leaves
            // note 12 and the bill line Pending. The unload of 02-04-2026 lies after the year.
            BaseClass.ExecuteSQL("insert into " + y + "LRUnLoadMst (ChlNo,ChlDt,VehicleId,DriverId,HasteId) values (1,'2025-06-08',1,1,2); insert into " + y + "LRUnLoadDet (LRUnLoadId,SrNo,SaleChlnId,ItemId) values (1,1,1,1)");
            BaseClass.ExecuteSQL("insert into " + y + "LRUnLoadMst (ChlNo,ChlDt,VehicleId,DriverId,HasteId) values (2,'2026-04-02',1,1,2); insert into " + y + "LRUnLoadDet (LRUnLoadId,SrNo,SaleChlnId,ItemId) values (2,1,3,1)");
            string prod = "insert into " + y + "ProdMst (SerialNo,SerialDt,ItemGrpId,ItemId,NetQty,BatchNo) values ";
            // Inserted as serials 2, 1, 3, the productions take ProdId 1, 2 and 3. The material
            // lines below with ProdId 1 therefore belong to serial 2, and ProdId 3 belongs to the
            // batch of 01-12-2024, outside the year.
            BaseClass.ExecuteSQL(prod + "(2,'2025-07-01',1,2,100,'B2')");
            BaseClass.ExecuteSQL(prod + "(1,'2025-06-15',1,2,40,'B1')");
            BaseClass.ExecuteSQL(prod + "(3,'2024-12-01',1,2,10,'B0')");
            string det = "insert into " + y + "ProdDet (ProdId,SrNo,ItemId,ScreenId,Qty) values ";
            // Serial 2 consumes COTTON FABRIC 120 and BUTTONS 30, and serial 1 consumes COTTON
            // FABRIC 50. That gives the in-year GridQty total of 120 + 30 + 50 = 200; ProdId 3's
            // 12 is excluded.
            BaseClass.ExecuteSQL(det + "(1,1,1,1,120); " + det + "(1,2,3,1,30); " + det + "(2,1,1,1,50); " + det + "(3,1,1,1,12)");
            string psub = "insert into " + y + "PurcSubDet (PurcDetId,SrNo,ProdNo) values ";
            // SR001 is both bought and sold, SR002 and SR003 are only bought, and SR009 is only
            // sold. The status report gets one line for each.
            BaseClass.ExecuteSQL(psub + "(1,1,'SR001'); " + psub + "(1,2,'SR002'); " + psub + "(1,3,'SR003')");
            string ssub = "insert into " + y + "SaleSubDet (SaleDetId,SrNo,ProdNo) values ";
            BaseClass.ExecuteSQL(ssub + "(1,1,'SR001'); " + ssub + "(1,2,'SR009')");
            Messages.Clear();
        }
    }

    public class TransportReportTests : IClassFixture<TransportReportFixture>
    {
        [Fact]
        public void LrRegister_lists_the_notes_of_the_year_with_their_load_and_unload()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepLrReg", "RepLrRegister"), out drTotal);
            // The register's LrNo column carries each note's ChlNo, 11 then 12. The text LR number
            // such as 'B-1' comes out as BagSrNo in the load detail.
            Assert.Equal(new[] { 11, 12 }, rows.Select(r => Extension.ToInt32(r["LrNo"])));
            // The values are compared boxed, so the column must come back as a DateTime and not as
            // text.
            Assert.Equal(new DateTime(2025, 6, 3), rows[0]["LoadDt"]);
            Assert.Equal(new DateTime(2025, 6, 8), rows[0]["UnLoadDt"]);
            // Note 12 was loaded but never unloaded, so its unload date stays null.
            Assert.Equal(DBNull.Value, rows[1]["UnLoadDt"]);
            Assert.Equal("SPEED CARRIERS", Extension.Tostring(rows[0]["TransportName"]));
            // NetAmt is 2130 + 1050 from notes 11 and 12, with note 10's 400 outside the year.
            // DoorDelivery is 40 + 20 = 60.
            Assert.Equal(3180, Extension.ToDouble(drTotal["NetAmt"]), 2);
            Assert.Equal(60, Extension.ToDouble(drTotal["DoorDelivery"]), 2);
        }

        [Fact]
        public void LrLoadDetail_shows_a_line_for_each_loaded_note()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepLRLoadDet", "RepLRLoadDet"), out drTotal);
            // The three lines are the two notes of load 1 and the bill line of load 2.
            Assert.Equal(3, rows.Length);
            Assert.Equal(new[] { "B-1", "B-2", "" }, rows.Select(r => Extension.Tostring(r["BagSrNo"])));
            Assert.Equal("MUMBAI BRANCH", Extension.Tostring(rows[0]["ToBranchName"]));
            // 301 matches the days from the load date 03-06-2025 to 31-03-2026: 27 left in June
            // plus 274 from July through March.
            Assert.Equal(301, Extension.ToInt32(rows[0]["Days"]));
            Assert.Equal("3-June", Extension.Tostring(rows[0]["MonthName"]));
            // 8 is the notes' Pcs, 5 + 3, so the bill line adds no packs.
            Assert.Equal(8, Extension.ToDouble(drTotal["NoOfPack"]), 3);
            Assert.Equal(3180, Extension.ToDouble(drTotal["NetAmt"]), 2);
        }

        [Theory]
        [InlineData("rboPending", new[] { "B-2", "" })]
        [InlineData("rboClose", new[] { "B-1" })]
        public void LrLoadDetail_pending_keeps_the_notes_not_unloaded_and_close_the_unloaded(string option, string[] bagSrNos)
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepLRLoadDet", "RepLRLoadDet",
                frm => Screen.Field<System.Windows.Forms.RadioButton>(frm, option).Checked = true), out drTotal);
            Assert.Equal(bagSrNos, rows.Select(r => Extension.Tostring(r["BagSrNo"])));
        }

        [Fact]
        public void DeliveryLoadDetail_names_the_party_of_each_note_or_bill()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepDelLoadDet", "RepDelLoadDet"), out drTotal);
            // The lines come in order: note 11 (AccId 3), note 12 (AccId 4), then sale bill 1.
            // SerialNo is the load's ChlNo, so both notes of load 1 show 1. Amt totals 2130 + 1050
            // + 1590 = 4770.
            Assert.Equal(new[] { "SHREE GANESH TRADERS", "MAHALAXMI MILLS", "SHREE GANESH TRADERS" }, rows.Select(r => Extension.Tostring(r["Account"])));
            Assert.Equal(new[] { 1, 1, 2 }, rows.Select(r => Extension.ToInt32(r["SerialNo"])));
            Assert.Equal("RAJ AGENCY", Extension.Tostring(rows[0]["AgentName"]));
            Assert.Equal(4770, Extension.ToDouble(drTotal["Amt"]), 2);
        }

        [Fact]
        public void LrUnLoadDetail_shows_the_unloads_of_the_year()
        {
            DataRow drTotal;
            // Only the unload of 08-06-2025 falls within the year.
            DataRow dr = Assert.Single(ReportTests.Split(ReportTests.Show("RepLRUnLoadDet", "RepLRUnLoadDet"), out drTotal));
            // SURAT BRANCH is note 11's HasteId 1, not the unload's own HasteId 2.
            Assert.Equal("SURAT BRANCH", Extension.Tostring(dr["BranchName"]));
            Assert.Equal("B-1", Extension.Tostring(dr["BagSrNo"]));
            // 296 matches the days from 08-06-2025 to 31-03-2026: 22 left in June plus 274.
            Assert.Equal(296, Extension.ToInt32(dr["Days"]));
            Assert.Equal(100, Extension.ToDouble(drTotal["Hamali"]), 3);
            Assert.Equal(2130, Extension.ToDouble(drTotal["NetAmt"]), 2);
        }

        [Fact]
        public void ProductionRegister_lists_the_batches_of_the_year()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepProdReg", "RepProdReg"), out drTotal);
            // The batches are ordered by serial even though serial 2 was inserted first, and
            // serial 3 of 01-12-2024 is left out. NetQty totals 40 + 100 = 140.
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => Extension.ToInt32(r["SerialNo"])));
            Assert.Equal("GARMENTS", Extension.Tostring(rows[0]["ItemGrpName"]));
            Assert.Equal("COTTON SHIRT", Extension.Tostring(rows[0]["ItemName"]));
            Assert.Equal(140, Extension.ToDouble(drTotal["NetQty"]), 2);
        }

        [Fact]
        public void ProductionDetail_counts_each_batch_once_and_every_material()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepProdDet", "RepProdDet"), out drTotal);
            // Serial 2 has two material lines, so it appears twice. Its NetQty of 100 sits on only
            // one of them, which keeps the total at 140 instead of 240. The lines are sorted
            // before comparing because their order within the batch is not asserted.
            Assert.Equal(new[] { 1, 2, 2 }, rows.Select(r => Extension.ToInt32(r["SerialNo"])));
            Assert.Equal(new[] { "BUTTONS", "COTTON FABRIC" }, rows.Skip(1).Select(r => Extension.Tostring(r["ConsItemName"])).OrderBy(s => s));
            Assert.Equal(new double[] { 0, 100 }, rows.Skip(1).Select(r => Extension.ToDouble(r["NetQty"])).OrderBy(n => n));
            Assert.Equal(40, Extension.ToDouble(rows[0]["NetQty"]), 2);
            Assert.Equal(140, Extension.ToDouble(drTotal["NetQty"]), 2);
            Assert.Equal(200, Extension.ToDouble(drTotal["GridQty"]), 2);
        }

        [Fact]
        public void ProductSerialStatus_joins_the_sale_to_the_purchased_serial()
        {
            DataTable tbl = ReportTests.Show("RepProdSrStatus", "RepProdSrStatus");
            // SR001 joins its purchase and its sale on one row, while SR002 has no sale and SR009
            // no purchase, so those sides come back empty.
            Assert.Equal(new[] { "SR001", "SR002", "SR003", "SR009" }, tbl.Rows.Cast<DataRow>().Select(r => Extension.Tostring(r["ProdSrNo"])));
            DataRow dr = tbl.Rows[0];
            Assert.Equal("MAHALAXMI MILLS", Extension.Tostring(dr["PurcPartyName"]));
            Assert.Equal("1", Extension.Tostring(dr["SaleInvNo"]));
            Assert.Equal("SHREE GANESH TRADERS", Extension.Tostring(dr["SalePartyName"]));
            Assert.Equal("", Extension.Tostring(tbl.Rows[1]["SaleInvNo"]));
            Assert.Equal("", Extension.Tostring(tbl.Rows[3]["PurcInvNo"]));
            Assert.Equal("7", Extension.Tostring(dr["PurcInvNo"]));
            Assert.Equal(800, Extension.ToDouble(dr["Amt"]), 2);
        }
    }
}
