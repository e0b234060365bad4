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
    /// <summary>
    /// The rules ProjectClass.CreateTriggers puts in the year database, seen through the purchase screens on
    /// PurcFixture's company (its steps are PurchaseTests' own).
    /// </summary>
    public class TriggerTests : IClassFixture<PurcFixture>
    {
        private static object P(string name, params object[] args)
        {
            return typeof(PurchaseTests).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        private static DataRow[] Posted(string table, int nId, string cEntry)
        {
            return (DataRow[])P("Posted", table, nId, cEntry);
        }

        private static frmNavigation Open(Form mdi, string cForm, string cEntry, string cMenu)
        {
            return (frmNavigation)P("Open", mdi, cForm, cEntry, cMenu);
        }

        /// <summary>
        /// A return adjusted against a bill (its PurcRtnAdjDet row written as the return's save writes it; the
        /// screen's own adjusting stops at issue 18.4): the bill's ReturnAmt, and its balance, follow; an edit of the
        /// bill keeps them.
        /// </summary>
        [Fact]
        public void PurcRtnAdjDet_ReturnAdjustedAgainstABill()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = (int)P("SaveBill", frm, P("NewInvNo"));
            frmNavigation rtn = Open(mdi, "Transaction.frmPurcRtnMst", "PRTN", "mnuPurcReturn");
            P("Add", rtn, new[] { "txtSerialDt", "txtDocDt" });
            P("EnterLines", rtn, new[] { new object[] { 1, 1.0, 100.0 } });
            P("Save", rtn);
            using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
            using (SqlCommand cmd = new SqlCommand("insert into " + PurcFixture.CurDb + ".dbo.PurcRtnAdjDet (PurcRtnId,PurcId,AdjAmt) values (@RtnId,@PurcId,105)", con))
            {
                cmd.Parameters.AddWithValue("@RtnId", (int)P("LastId", "PurcRtnMst", "PurcRtnId"));
                cmd.Parameters.AddWithValue("@PurcId", nPurcId);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Assert.Equal(105, Extension.ToDouble(((DataRow[])P("Rows", "PurcMst", "PurcId", nPurcId)).Single()["ReturnAmt"]), 2);
            DataRow adj = Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.Equal(105, Extension.ToDouble(adj["ReturnAmt"]), 2);
            Assert.Equal(1473 - 105, Extension.ToDouble(adj["BalAmt"]), 2);
            // The bill edited (its remarks): saved with its return, the balance stays.
            Click(frm, "btnEdit");
            Field<Control>(frm, "txtRemarks").Text = "RETURN ADJUSTED";
            P("Save", frm);
            adj = Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.Equal(105, Extension.ToDouble(adj["ReturnAmt"]), 2);
            Assert.Equal(1473 - 105, Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        /// <summary>A bill's rate edited: its AdjBillMst amount and balance both take the new net amount.</summary>
        [Fact]
        public void PurcMst_EditedBillBalanceFollowsItsAmount()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = (int)P("SaveBill", frm, P("NewInvNo"));
            double nOldAmount = Extension.ToDouble(Posted("AdjBillMst", nPurcId, "PURC").Single()["Amount"]);
            Click(frm, "btnEdit");
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColRate", 0, "110");
            P("Save", frm);
            DataRow adj = Posted("AdjBillMst", nPurcId, "PURC").Single();
            Assert.True(Extension.ToDouble(adj["Amount"]) > nOldAmount);
            Assert.Equal(Extension.ToDouble(adj["Amount"]), Extension.ToDouble(adj["BalAmt"]), 2);
            mdi.Close();
        }

        [Fact]
        public void PurcMst_DeletedBillLeavesNoJournalOrBillRows()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "Transaction.frmPurcMst", "PURC", "mnuPurchaseInvoice");
            int nPurcId = (int)P("SaveBill", frm, P("NewInvNo"));
            Assert.NotEmpty(Posted("JournalMst", nPurcId, "PURC"));
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Posted("AdjBillMst", nPurcId, "PURC").Length > 0; i++) { Settle(); }
            Assert.Empty(Posted("JournalMst", nPurcId, "PURC"));
            Assert.Empty(Posted("AdjBillMst", nPurcId, "PURC"));
            mdi.Close();
        }
    }
}
