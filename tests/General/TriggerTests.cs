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
    /// The rules ProjectClass.CreateTriggers puts in the year database, seen through the purchase screens on
    /// PurcFixture's company (its steps are PurchaseTests' own).
    /// </summary>
    public class TriggerTests : IClassFixture<PurcFixture>
    {
        /// <summary>
        /// A return adjusted against a bill (its PurcRtnAdjDet row written as the return's save writes it): the bill's
        /// ReturnAmt, and its balance, follow; an edit of the bill keeps them.
        /// </summary>
        [Fact]
        public void PurcRtnAdjDet_ReturnAdjustedAgainstABill()
        {
            Form mdi = Mdi();
            frmNavigation frm = PurchaseTests.Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = PurchaseTests.SaveBill(frm, PurchaseTests.NewInvNo());
            frmNavigation rtn = PurchaseTests.Open(mdi, "Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn");
            PurchaseTests.Add(rtn, "txtSerialDt", "txtDocDt");
            PurchaseTests.EnterLines(rtn, new[] { new object[] { 1, 1.0, 100.0 } });
            PurchaseTests.Save(rtn);
            using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
            using (SqlCommand cmd = new SqlCommand("insert into " + PurcFixture.CurDb + ".dbo.PurcRtnAdjDet (PurcRtnId,PurcId,AdjAmt) values (@RtnId,@PurcId,105)", con))
            {
                cmd.Parameters.AddWithValue("@RtnId", PurchaseTests.LastId("PurcRtnMst", "PurcRtnId"));
                cmd.Parameters.AddWithValue("@PurcId", nPurcId);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Assert.Equal(105, Extension.ToDouble(PurchaseTests.Rows("PurcMst", "PurcId", nPurcId).Single()["ReturnAmt"]), 2);
            DataRow adj = PurchaseTests.Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.Equal(105, Extension.ToDouble(adj["ReturnAmt"]), 2);
            Assert.Equal(1473 - 105, Extension.ToDouble(adj["BalAmt"]), 2);
            // The bill edited (its remarks): saved with its return, the balance stays.
            Click(frm, "btnEdit");
            Field<Control>(frm, "txtRemarks").Text = "RETURN ADJUSTED";
            PurchaseTests.Save(frm);
            adj = PurchaseTests.Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.Equal(105, Extension.ToDouble(adj["ReturnAmt"]), 2);
            Assert.Equal(1473 - 105, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        /// <summary>A bill's rate edited: its AdjBillMst amount and balance both take the new net amount.</summary>
        [Fact]
        public void PurcMst_EditedBillBalanceFollowsItsAmount()
        {
            Form mdi = Mdi();
            frmNavigation frm = PurchaseTests.Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = PurchaseTests.SaveBill(frm, PurchaseTests.NewInvNo());
            double nOldAmount = Extension.ToDouble(PurchaseTests.Posted("AdjBillMst", nPurcId, "PURC").Single()["Amount"]);
            Click(frm, "btnEdit");
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRate", 0, "110");
            PurchaseTests.Save(frm);
            DataRow adj = PurchaseTests.Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.True(Extension.ToDouble(adj["Amount"]) > nOldAmount);
            Assert.Equal(Extension.ToDouble(adj["Amount"]), Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        [Fact]
        public void PurcMst_DeletedBillLeavesNoJournalOrBillRows()
        {
            Form mdi = Mdi();
            frmNavigation frm = PurchaseTests.Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = PurchaseTests.SaveBill(frm, PurchaseTests.NewInvNo());
            Assert.NotEmpty(PurchaseTests.Posted("JournalMst", nPurcId, "PURC"));
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && PurchaseTests.Posted("AdjBillMst", nPurcId, "PURC").Length > 0; i++) { Settle(); }
            Assert.Empty(PurchaseTests.Posted("JournalMst", nPurcId, "PURC"));
            Assert.Empty(PurchaseTests.Posted("AdjBillMst", nPurcId, "PURC"));
            mdi.Close();
        }
    }
}
