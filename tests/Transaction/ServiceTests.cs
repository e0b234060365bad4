/*
 * Drives each Transaction service by reflection through the steps its screen takes, then checks
 * the year tables with SQL. Call, Get and Set reach members by name, so one theory covers every
 * master and line pair listed in its data. Line builds lines, each with one sub-row where the pair
 * has them. Rows points the "Y." prefix at the fixture's current database and binds @Id. A
 * separate fact checks that saved receipts and issues show up in the stock summary view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>The company of ReportFixture in databases of its own (SvcTestCom, SvcTest2526).</summary>
    public class ServiceFixture : ReportFixture
    {
        public ServiceFixture() : base("SvcTestCom", "SvcTest2526") { }
    }

    /// <summary>
    /// Each service of Transaction.Models.Services called as its screen calls it: Create a record with
    /// lines, Details in another service (a screen opened anew), a line changed, one taken off with
    /// Delete{Det} and out of the record's collection (bindingSourceDet.RemoveCurrent), one added to it,
    /// Edit, then Delete(id) on a worker thread. The rows are checked in the year's tables.
    /// </summary>
    public class ServiceTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// Every model and service type is looked up by full name in this assembly; a misspelt name
        /// gives a null Type, and Activator.CreateInstance then throws.
        /// </summary>
        static readonly Assembly Tx = typeof(Transaction.Models.Services.SaleMstService).Assembly;

        private static object Call(object obj, string method, params object[] args)
        {
            // GetMethod looks up by name alone, so a method with public overloads throws
            // AmbiguousMatchException, and anything the method throws arrives wrapped in
            // TargetInvocationException.
            return obj.GetType().GetMethod(method).Invoke(obj, args);
        }

        private static object Get(object obj, string prop) { return obj.GetType().GetProperty(prop).GetValue(obj); }

        private static void Set(object obj, string prop, object value)
        {
            PropertyInfo pi = obj.GetType().GetProperty(prop);
            // Converting to the property's underlying type lets an int mark fill decimal or
            // nullable properties; for example, 5 stored into an AdjAmt of type decimal? becomes
            // 5m.
            pi.SetValue(obj, Convert.ChangeType(value, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType));
        }

        /// <summary>A new line of the record's collection, marked with nMark, with one serial row when the line has them.</summary>
        private static object Line(string folder, string det, string mark, int nMark, string sub)
        {
            // Built from folder and line type, for example Transaction.Models.SaleMst.SaleDet.
            object line = Activator.CreateInstance(Tx.GetType("Transaction.Models." + folder + "." + det));
            Set(line, mark, nMark);
            if (sub == null) { return line; }
            Type tSub = Tx.GetType("Transaction.Models." + folder + "." + sub);
            // PurcChlnDet leaves its serial rows unset on a new line ("until assigned or loaded").
            if (Get(line, sub) == null) { line.GetType().GetProperty(sub).SetValue(line, Activator.CreateInstance(typeof(List<>).MakeGenericType(tSub))); }
            // Exactly one default sub-row per line; the Assert.Single on read-back and the count
            // of 2 after Edit depend on it.
            Call(Get(line, sub), "Add", Activator.CreateInstance(tSub));
            return line;
        }

        /// <summary>
        /// Copied into an array so that the later Remove and Add on the live collection do not
        /// disturb the caller's snapshot.
        /// </summary>
        private static object[] Lines(object mst, string det) { return ((IEnumerable)Get(mst, det)).Cast<object>().ToArray(); }

        private static DataTable Rows(string sql, int nId)
        {
            // Every "Y." becomes the current year database, so "from Y.SaleDet" turns into "from
            // <CurDb>.dbo.SaleDet".
            return BaseClass.FillTable(sql.Replace("Y.", ReportFixture.CurDb + ".dbo."), new List<SqlParameter> { new SqlParameter("@Id", nId) });
        }

        /// <summary>
        /// Tools > Update Database run, then a branch receipt and a branch issue of item 1 saved
        /// through their services: the stock summary view (View_ItemStockSumm) counts the pieces
        /// received and the free pieces issued.
        /// </summary>
        [Fact]
        public void ItemStockSumm_counts_received_and_free_issued_pieces()
        {
            // The database update runs before the view is read at all.
            using (frmUpdateTables frm = new frmUpdateTables("A")) { frm.UpdateDatabase(); }
            string cSql = "select isnull(sum(RecPcs),0) RecPcs, isnull(sum(IssFPcs),0) IssFPcs from Y.View_ItemStockSumm where ItemId = @Id";
            // isnull(sum(..),0) returns one row even when item 1 has no stock rows, so Rows[0]
            // exists; comparing deltas ignores rows other tests left behind.
            DataRow before = Rows(cSql, 1).Rows[0];
            Transaction.Models.RcvdMst.RcvdMst rcvd = new Transaction.Models.RcvdMst.RcvdMst { Remarks = "STOCK SUMM" };
            rcvd.RcvdDet.Add(new Transaction.Models.RcvdMst.RcvdDet { SrNo = 1, ItemId = 1, Pcs = 4 });
            new Transaction.Models.Services.RcvdMstService().Create(rcvd);
            Transaction.Models.IssueMst.IssueMst issue = new Transaction.Models.IssueMst.IssueMst { Remarks = "STOCK SUMM" };
            issue.IssueDet.Add(new Transaction.Models.IssueMst.IssueDet { SrNo = 1, ItemId = 1, Pcs = 3, FPcs = 2 });
            new Transaction.Models.Services.IssueMstService().Create(issue);
            DataRow after = Rows(cSql, 1).Rows[0];
            // The receipt of 4 pieces adds 4 to RecPcs. The issue of 3 pieces with 2 free adds 2
            // to IssFPcs.
            Assert.Equal(4, Extension.ToDouble(after["RecPcs"]) - Extension.ToDouble(before["RecPcs"]));
            Assert.Equal(2, Extension.ToDouble(after["IssFPcs"]) - Extension.ToDouble(before["IssFPcs"]));
            // Wait blocks until the delete ends and rethrows any failure as an AggregateException,
            // which fails the test.
            Task.Run(() => new Transaction.Models.Services.RcvdMstService().Delete(rcvd.RcvdId)).Wait();
            Task.Run(() => new Transaction.Models.Services.IssueMstService().Delete(issue.IssueId)).Wait();
        }

        [Theory]
        [InlineData("SaleMst", "SaleDet", "SrNo", "SaleSubDet")]
        [InlineData("SaleChlnMst", "SaleChlnDet", "SrNo", "SaleChlnSubDet")]
        [InlineData("SaleOrdMst", "SaleOrdDet", "SrNo", null)]
        [InlineData("SaleRtnMst", "SaleRtnDet", "SrNo", "SaleRtnSubDet")]
        [InlineData("SaleRtnMst", "SaleRtnAdjDet", "AdjAmt", null)]
        [InlineData("SaleRcptMst", "SaleRcptDet", "SlipNo", null)]
        [InlineData("PurcMst", "PurcDet", "SrNo", "PurcSubDet")]
        [InlineData("PurcChlnMst", "PurcChlnDet", "SrNo", "PurcChlnSubDet")]
        [InlineData("PurcOrdMst", "PurcOrdDet", "SrNo", null)]
        [InlineData("PurcRtnMst", "PurcRtnDet", "SrNo", "PurcRtnSubDet")]
        [InlineData("PurcRtnMst", "PurcRtnAdjDet", "AdjAmt", null)]
        [InlineData("ProdMst", "ProdDet", "SrNo", null)]
        [InlineData("LRLoadMst", "LRLoadDet", "SrNo", null)]
        [InlineData("LRUnLoadMst", "LRUnLoadDet", "SrNo", null)]
        [InlineData("IssueMst", "IssueDet", "SrNo", null)]
        [InlineData("RcvdMst", "RcvdDet", "SrNo", null)]
        public void Service_saves_reads_edits_and_deletes_a_record_with_its_lines(string mst, string det, string mark, string sub)
        {
            // The key drops the three-letter "Mst" suffix: "SaleRtnMst" gives "SaleRtnId", and
            // "LRLoadMst" gives "LRLoadId".
            string svcName = "Transaction.Models.Services." + mst + "Service", key = mst.Substring(0, mst.Length - 3) + "Id";
            string cLines = "select " + mark + " from Y." + det + " where " + key + " = @Id order by " + mark;
            // cSubs counts sub-rows belonging to this record's lines. cOrphans counts sub-rows
            // across the whole table whose line id is null (isnull maps it to 0) or whose line no
            // longer exists.
            string cSubs = sub == null ? null : "select count(*) from Y." + sub + " where " + det + "Id in (select " + det + "Id from Y." + det + " where " + key + " = @Id)";
            string cOrphans = sub == null ? null : "select count(*) from Y." + sub + " where isnull(" + det + "Id,0) not in (select " + det + "Id from Y." + det + ")";

            object service = Activator.CreateInstance(Tx.GetType(svcName));
            object record = Activator.CreateInstance(Tx.GetType("Transaction.Models." + mst + "." + mst));
            Set(record, "Remarks", "FIRST");
            // Two lines marked 1 and 2, which the read-back later expects in that order.
            Call(Get(record, det), "Add", Line(mst, det, mark, 1, sub));
            Call(Get(record, det), "Add", Line(mst, det, mark, 2, sub));
            Call(service, "Create", record);
            // Create writes the new key back into the record object it was given.
            int nId = (int)Get(record, key);
            Assert.True(nId > 0);

            // Read back in a service of its own, as a screen opened anew reads it.
            service = Activator.CreateInstance(Tx.GetType(svcName));
            // Details returns a task; Result blocks until the record is loaded.
            record = Get(Call(service, "Details", nId), "Result");
            Assert.Equal("FIRST", Get(record, "Remarks"));
            // Sorted by mark, because the loaded collection's order is not relied on.
            object[] lines = Lines(record, det).OrderBy(l => Extension.ToInt32(Get(l, mark))).ToArray();
            Assert.Equal(new[] { 1, 2 }, lines.Select(l => Extension.ToInt32(Get(l, mark))));
            if (sub != null) { Assert.All(lines, l => Assert.Single(((IEnumerable)Get(l, sub)).Cast<object>())); }

            Set(record, "Remarks", "EDITED");
            Set(lines[0], mark, 5);
            // The line is deleted through the service before it leaves the collection, matching
            // the screen's order of calls.
            Call(service, "Delete" + det, lines[1]);
            Call(Get(record, det), "Remove", lines[1]);
            Call(Get(record, det), "Add", Line(mst, det, mark, 3, sub));
            Call(service, "Edit", record);
            Assert.Equal("EDITED", Extension.Tostring(Rows("select Remarks from Y." + mst + " where " + key + " = @Id", nId).Rows[0][0]));
            Assert.Equal(new[] { 3, 5 }, Rows(cLines, nId).Rows.Cast<DataRow>().Select(r => Extension.ToInt32(r[0])));
            if (sub != null)
            {
                Assert.Equal(2, Extension.ToInt32(Rows(cSubs, nId).Rows[0][0]));
                Assert.Equal(0, Extension.ToInt32(Rows(cOrphans, nId).Rows[0][0]));
            }

            // After the delete, the master row, its lines and any orphaned sub-rows must all be
            // gone.
            Task.Run(() => Call(service, "Delete", nId)).Wait();
            Assert.Empty(Rows("select " + key + " from Y." + mst + " where " + key + " = @Id", nId).Rows.Cast<DataRow>());
            Assert.Empty(Rows(cLines, nId).Rows.Cast<DataRow>());
            if (sub != null) { Assert.Equal(0, Extension.ToInt32(Rows(cOrphans, nId).Rows[0][0])); }
        }
    }
}
