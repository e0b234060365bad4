/*
 * Runs the database structure update again over the company ReportFixture has already built. It
 * checks that the update leaves the column count unchanged and that every table listed by the
 * Transaction project class exists. A second test reads the item stock view over the fixture's
 * rows.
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
    /// Tools > Update Database structure (frmUpdateTables with Transaction.ProjectClass) on ReportFixture's company.
    /// </summary>
    public class UpdateTablesTests : IClassFixture<ReportFixture>
    {
        /// <summary>
        /// Reads the first cell of a scalar query as an integer; a query that returns no rows would
        /// fail at Rows[0].
        /// </summary>
        private static int Count(string cSql)
        {
            return Extension.ToInt32(BaseClass.FillTable(cSql, new List<SqlParameter>()).Rows[0][0]);
        }

        [Fact]
        public void Update_builds_every_table_of_the_module_and_a_second_run_changes_nothing()
        {
            // The column count across the whole company database stands in for its shape: any
            // column the update adds raises it, so equal counts mean the second run changed
            // nothing.
            string cColumns = "select count(*) from " + ReportFixture.CurDb + ".INFORMATION_SCHEMA.COLUMNS";
            int nBefore = Count(cColumns);
            using (frmUpdateTables frm = new frmUpdateTables("A"))
            {
                frm.UpdateDatabase();
            }
            Assert.Equal(nBefore, Count(cColumns));
            foreach (string[,] aTables in new Transaction.ProjectClass().GetTables())
            {
                // The table name doubles as the assertion message, so a failure names the missing
                // table.
                Assert.True(Count("select count(*) from " + ReportFixture.CurDb + ".INFORMATION_SCHEMA.TABLES where TABLE_NAME = '" + aTables[0, 0] + "'") == 1, aTables[0, 0]);
            }
        }

        [Fact]
        public void View_ItemStock_gives_the_purchase_and_sale_of_an_item()
        {
            DataTable dt = BaseClass.FillTable("select sum(PPcs) PPcs, sum(SPcs) SPcs from " + ReportFixture.CurDb + ".dbo.View_ItemStock where ItemId = 1", null);
            Assert.Equal(20, Extension.ToDouble(dt.Rows[0]["PPcs"]));
            Assert.Equal(10, Extension.ToDouble(dt.Rows[0]["SPcs"]));
        }
    }
}
