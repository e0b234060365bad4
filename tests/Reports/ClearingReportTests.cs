/*
 * Seeds a separate company database with clearing jobs, job invoices, service entries and payment
 * vouchers. It then checks the clearing, service and payment voucher reports against sums worked
 * out from those rows. The seed goes in once, guarded by the branch table, and the messages
 * collected while seeding are cleared. Each test opens one report by its class and menu name
 * through ReportTests, splits the returned rows into lines and a total line, and compares cells
 * with the amounts the seed implies.
 */
using System.Data;
using System.Linq;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ReportFixture's company in databases of its own (RepClrCom, RepClr2526) with the rows the clearing,
    /// service and payment voucher reports read: three clearing jobs (SaleChlnMst) of branch SURAT, two job
    /// invoices (SaleMst 'SALE'/'JOBI') on jobs J-1 and J-2 with their lines, a charge and a receipt,
    /// two service entries (SaleMst 'SRVC') and two payment vouchers (PurcMst 'Purc'/'PVCH').
    /// </summary>
    public class ClearingReportFixture : ReportFixture
    {
        public ClearingReportFixture() : base("RepClrCom", "RepClr2526")
        {
            string y = CurDb + ".dbo.";
            // A branch row already present means the seed has run on this database; seeding again
            // would double every count and amount the tests expect.
            if (BaseClass.FillTable("select BranchId from " + y + "BranchMst", null).Rows.Count > 0)
            {
                return;
            }
            BaseClass.ExecuteSQL("insert into " + y + "BranchMst (BranchName) values ('SURAT')");
            BaseClass.ExecuteSQL("insert into " + y + "AccMst (AccName) values ('CUSTOM DUTY')");
            BaseClass.ExecuteSQL("insert into " + y + "ItemGrpMst (ItemGrpName) values ('CLEARING CHARGES'); insert into " + y + "ItemGrpMst (ItemGrpName) values ('TRANSPORT')");
            // Gives each item the group id equal to its own id, so item 1 falls in group 1 and
            // item 2 in group 2; the group summary test expects these to be the two groups
            // inserted just above.
            BaseClass.ExecuteSQL("update " + y + "ItemMst set ItemGrpId = ItemId");

            // Jobs: J-1 and J-2 of SHREE GANESH TRADERS (export, import), J-3 of MAHALAXMI MILLS (export, not billed).
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnMst (Entry,Code,InvNo,ChlDt,AccId,BranchId,Mode,Qty,CurrencyAmt,NetAmt) values ('SCHL','JOBC','J-1','2025-06-01',3,1,'Export',10,100,8300)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnMst (Entry,Code,InvNo,ChlDt,AccId,BranchId,Mode,Qty,CurrencyAmt,NetAmt) values ('SCHL','JOBC','J-2','2025-07-01',3,1,'Import',5,50,4150)");
            // Job J-3 gets no invoice below, so the job register shows its BillNo as 0. With the
            // two jobs above, quantities 10 + 5 + 2 give the register's Qty total of 17, and net
            // amounts 8300 + 4150 + 1660 give its InvoiceINRAmt total of 14110.
            BaseClass.ExecuteSQL("insert into " + y + "SaleChlnMst (Entry,Code,InvNo,ChlDt,AccId,BranchId,Mode,Qty,CurrencyAmt,NetAmt) values ('SCHL','JOBC','J-3','2025-08-01',4,1,'Export',2,20,1660)");

            // Job invoices SaleId 2 (job J-1) and 3 (job J-2).
            BaseClass.ExecuteSQL("insert into " + y + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,DAccId,BranchId,SaleChlnId,Mode,TaxType,TAmt,TGAmt,TSGstAmt,TCGstAmt,TCessAmt,NetAmt,Wt)" +
                                 " values ('SALE','JOBI',11,'2025-06-05',1,3,4,1,1,'Export','Regular',1000,1000,90,90,200,1380,25)");
            // SaleChlnId ties each invoice to its job, 1 to J-1 and 2 to J-2. Invoice 11 nets 1000
            // + 90 + 90 + 200 cess = 1380 and invoice 12 nets 500 + 45 + 45 = 590, for a NetAmt
            // total of 1970.
            BaseClass.ExecuteSQL("insert into " + y + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,DAccId,BranchId,SaleChlnId,Mode,TaxType,TAmt,TGAmt,TSGstAmt,TCGstAmt,TCessAmt,NetAmt,Wt)" +
                                 " values ('SALE','JOBI',12,'2025-07-05',1,3,3,1,2,'Import','Regular',500,500,45,45,0,590,10)");
            // Bill 2 splits 600 on item 1 and 400 on item 2, and bill 3 has 500 on item 1; the
            // summaries expect 600 and 500 in the item 1 columns, 1100 in total, and 400 in the
            // item 2 columns for the first bill.
            BaseClass.ExecuteSQL("insert into " + y + "SaleDet (SaleId,SrNo,ItemId,Amt) values (2,1,1,600); insert into " + y + "SaleDet (SaleId,SrNo,ItemId,Amt) values (2,2,2,400);" +
                                 " insert into " + y + "SaleDet (SaleId,SrNo,ItemId,Amt) values (3,1,1,500)");
            // The single charge line, 200 on account 5, is expected under the bill summary's
            // CUSTOM__DUTY__ column for invoice 11.
            BaseClass.ExecuteSQL("insert into " + y + "SaleChargeDet (SaleId,SrNo,AccId,ChargeAmt) values (2,1,5,200)");
            // RecordId 2 with Entry SALE and Code JOBI points the 1000 received at invoice 11,
            // leaving 1380 − 1000 = 380; invoice 12 has nothing received, so balances total 380 +
            // 590 = 970.
            BaseClass.ExecuteSQL("insert into " + y + "AdjBillMst (RecordId,Entry,Code,RecAmt,Status) values (2,'SALE','JOBI',1000,'')");

            // Service entries SaleId 4 and 5; the first has 500 received and 50 less.
            BaseClass.ExecuteSQL("insert into " + y + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,ItemId,NetAmt) values ('SRVC','SRVC',1,'2025-09-10',1,3,1,750)");
            BaseClass.ExecuteSQL("insert into " + y + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,ItemId,NetAmt) values ('SRVC','SRVC',2,'2025-10-15',1,4,2,250)");
            // The first service entry keeps 750 − 500 received − 50 less = 200, and the second
            // keeps its full 250; balances total 450 on net amounts of 1000.
            BaseClass.ExecuteSQL("insert into " + y + "AdjBillMst (RecordId,Entry,Code,RecAmt,TotLess,Status) values (4,'SRVC','SRVC',500,50,'')");

            // Payment vouchers PurcId 2 (two lines, HAMALI 20 added) and 3 (one line); 200 paid against the first, with a
            // BANK CHARGE of 10.
            BaseClass.ExecuteSQL("insert into " + y + "PurcMst (Entry,Code,SerialNo,SerialDt,BookId,AccId,TAmt,AdLsFld1Caption,AdLsFld1Amt,NetAmt) values ('Purc','PVCH',1,'2025-05-15',2,4,300,'HAMALI',20,320)");
            // Voucher 1 nets 300 + 20 HAMALI = 320 and voucher 2 nets 500, 820 in all. The 200
            // paid against voucher 1 leaves 120, so the register's balances total 620.
            BaseClass.ExecuteSQL("insert into " + y + "PurcMst (Entry,Code,SerialNo,SerialDt,BookId,AccId,TAmt,NetAmt) values ('Purc','PVCH',2,'2025-06-20',2,3,500,500)");
            // Line amounts 200 + 100 + 500 make the detail's Amt total of 800, and pieces 2 + 1
            // and 5 give the register's Pcs of 3 and 5.
            BaseClass.ExecuteSQL("insert into " + y + "PurcDet (PurcId,SrNo,ItemId,Pcs,Rate,Amt) values (2,1,1,2,100,200); insert into " + y + "PurcDet (PurcId,SrNo,ItemId,Pcs,Rate,Amt) values (2,2,2,1,100,100);" +
                                 " insert into " + y + "PurcDet (PurcId,SrNo,ItemId,Pcs,Rate,Amt) values (3,1,1,5,100,500)");
            BaseClass.ExecuteSQL("insert into " + y + "AdjBillMst (RecordId,Entry,Code,RecAmt,Status) values (2,'Purc','PVCH',200,'')");
            // AdjBillId 3 is taken to be the voucher payment just above, the third AdjBillMst row
            // of this seed; the register test expects its BANK CHARGE of 10 on voucher 1.
            BaseClass.ExecuteSQL("insert into " + y + "BankDet (AdjBillId,AdjAmt,Fld1Caption,Fld1Amount) values (3,200,'BANK CHARGE',10)");
            Messages.Clear();
        }
    }

    public class ClearingReportTests : IClassFixture<ClearingReportFixture>
    {
        [Fact]
        public void Shipment_report_counts_each_customers_exports_and_imports()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepClearingShipment", "RepShipmentCleared"), out drTotal);
            // The second customer in name order owns J-1 and J-2, one of them an import, and the
            // three jobs give the grand total of 3.
            Assert.Equal(new[] { "MAHALAXMI MILLS", "SHREE GANESH TRADERS" }, rows.Select(r => Extension.Tostring(r["Customer"])));
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => Extension.ToInt32(r["Total"])));
            Assert.Equal(1, Extension.ToInt32(rows[1]["Import"]));
            Assert.Equal(3, Extension.ToInt32(drTotal["Total"]));
        }

        [Fact]
        public void Job_register_lists_each_job_with_its_bill()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepClearingJobReg", "RepClearingJobReg"), out drTotal);
            Assert.Equal(new[] { "J-1", "J-2", "J-3" }, rows.Select(r => Extension.Tostring(r["JobNo"])));
            Assert.Equal(new[] { 11, 12, 0 }, rows.Select(r => Extension.ToInt32(r["BillNo"])));
            Assert.Equal(1000, Extension.ToDouble(rows[0]["Amount"]), 2);
            Assert.Equal(17, Extension.ToDouble(drTotal["Qty"]), 2);
            Assert.Equal(14110, Extension.ToDouble(drTotal["InvoiceINRAmt"]), 2);
        }

        [Fact]
        public void Job_invoice_register_shows_the_invoices_with_received_and_balance()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepClearingInvReg", "RepClearingInvReg"), out drTotal);
            Assert.Equal(new[] { 11, 12 }, rows.Select(r => Extension.ToInt32(r["BillNo"])).OrderBy(n => n));
            DataRow dr = rows.Single(r => Extension.ToInt32(r["BillNo"]) == 11);
            Assert.Equal("J-1", Extension.Tostring(dr["JobNo"]));
            Assert.Equal(1000, Extension.ToDouble(dr["Amount"]), 2);
            Assert.Equal(380, Extension.ToDouble(dr["BalAmt"]), 2);
            Assert.Equal(1970, Extension.ToDouble(drTotal["NetAmt"]), 2);
            Assert.Equal(970, Extension.ToDouble(drTotal["BalAmt"]), 2);
        }

        [Fact]
        public void Job_invoice_summary_puts_each_item_and_charge_in_its_own_column()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepClearingBillSum", "RepClearingBillExp"), out drTotal);
            Assert.Equal(new[] { 11, 12 }, rows.Select(r => Extension.ToInt32(r["BillNo"])));
            Assert.Equal(new[] { 600.0, 500.0 }, rows.Select(r => Extension.ToDouble(r["COTTON_FABRIC_"])));
            Assert.Equal(400, Extension.ToDouble(rows[0]["COTTON_SHIRT_"]), 2);
            Assert.Equal(200, Extension.ToDouble(rows[0]["CUSTOM__DUTY__"]), 2);
            Assert.Equal(1970, Extension.ToDouble(drTotal["NetAmt"]), 2);
            Assert.Equal(1100, Extension.ToDouble(drTotal["COTTON_FABRIC_"]), 2);
        }

        [Fact]
        public void Job_invoice_group_summary_puts_each_item_group_in_its_own_column()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepClearingBillGrpSum", "RepClearingBillGrpSum"), out drTotal);
            Assert.Equal(new[] { 11, 12 }, rows.Select(r => Extension.ToInt32(r["BillNo"])));
            Assert.Equal(new[] { 600.0, 500.0 }, rows.Select(r => Extension.ToDouble(r["CLEARING_CHARGES_"])));
            Assert.Equal(400, Extension.ToDouble(rows[0]["TRANSPORT_"]), 2);
            // TaxAmt 180 is invoice 11's SGST 90 plus CGST 90; its 200 cess is not part of it.
            Assert.Equal(180, Extension.ToDouble(rows[0]["TaxAmt"]), 2);
            Assert.Equal(1100, Extension.ToDouble(drTotal["CLEARING_CHARGES_"]), 2);
            Assert.Equal(270, Extension.ToDouble(drTotal["TaxAmt"]), 2);
        }

        [Fact]
        public void Service_register_shows_the_service_entries_with_their_balance()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepServiceReg", "RepServiceEntry"), out drTotal);
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => Extension.ToInt32(r["InvNo"])));
            Assert.Equal("COTTON FABRIC", Extension.Tostring(rows[0]["ItemName"]));
            Assert.Equal(200, Extension.ToDouble(rows[0]["BalAmt"]), 2);
            Assert.Equal(1000, Extension.ToDouble(drTotal["NetAmt"]), 2);
            Assert.Equal(450, Extension.ToDouble(drTotal["BalAmt"]), 2);
        }

        [Fact]
        public void Payment_voucher_detail_counts_each_vouchers_amounts_once()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPayVouDet", "RepPayVouDet"), out drTotal);
            Assert.Equal(new[] { 1, 1, 2 }, rows.Select(r => Extension.ToInt32(r["VouNo"])));
            // Voucher 1's net amount stands on only one of its two lines, 320 and 0, so the total
            // is 820 and not 320 + 320 + 500 = 1140.
            Assert.Equal(new[] { 0.0, 320, 500 }, rows.Select(r => Extension.ToDouble(r["NetAmt"])).OrderBy(n => n));
            Assert.Equal(800, Extension.ToDouble(drTotal["Amt"]), 2);
            Assert.Equal(820, Extension.ToDouble(drTotal["NetAmt"]), 2);
            Assert.Equal(20, Extension.ToDouble(drTotal["HAMALI"]), 2);
        }

        [Fact]
        public void Payment_voucher_register_shows_one_row_a_voucher()
        {
            DataRow drTotal;
            DataRow[] rows = ReportTests.Split(ReportTests.Show("RepPayVouReg", "RepPayVouReg"), out drTotal);
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => Extension.ToInt32(r["VoucherNo"])));
            Assert.Equal(new[] { 3.0, 5 }, rows.Select(r => Extension.ToDouble(r["Pcs"])));
            Assert.Equal(120, Extension.ToDouble(rows[0]["BalAmt"]), 2);
            Assert.Equal(10, Extension.ToDouble(rows[0]["BANK CHARGE"]), 2);
            Assert.Equal(820, Extension.ToDouble(drTotal["BillAmt"]), 2);
            Assert.Equal(620, Extension.ToDouble(drTotal["BalAmt"]), 2);
        }
    }
}
