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
    /// The program's own database calls (BaseClass.FillTable and ExecuteSQL, an EF context) on ReportFixture's company.
    /// </summary>
    public class SqlServerTests : IClassFixture<ReportFixture>
    {
        [Fact]
        public void FillTable_runs_the_TSql_the_program_writes_across_databases()
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, "select top 1 ltrim(convert(varchar,SaleMst.InvNo)) + '/' + isnull(SaleMst.InvChr,'') InvNoChr, convert(date,'10-May-2025',106) Dt, " +
                "CompMst.CompName from " + ReportFixture.CurDb + ".dbo.SaleMst left join " + ReportFixture.ComDb + ".dbo.CompMst on CompMst.DbName = '" + ReportFixture.CurDb + "' order by SaleMst.InvNo");
            Assert.Equal("1/", dt.Rows[0]["InvNoChr"]);
            Assert.Equal(new DateTime(2025, 5, 10), Extension.ToDateTime(dt.Rows[0]["Dt"]));
            Assert.Equal("REPORT TEST CO", dt.Rows[0]["CompName"]);
            Assert.Equal(1500.0, Extension.ToDouble(BaseClass.FillTable("select TAmt from " + ReportFixture.CurDb + ".dbo.SaleMst where InvNo = @InvNo",
                new List<SqlParameter> { new SqlParameter("@InvNo", 1) }).Rows[0]["TAmt"]));
            BaseClass.ExecuteSQL("begin transaction; update " + ReportFixture.CurDb + ".dbo.SaleMst set TAmt = 1 where InvNo = 1; rollback transaction");
            Assert.Equal(1500.0, Extension.ToDouble(BaseClass.FillTable("select TAmt from " + ReportFixture.CurDb + ".dbo.SaleMst where InvNo = 1", null).Rows[0]["TAmt"]));
            ReportFixture.Messages.Clear();
            BaseClass.ExecuteSQL("update " + ReportFixture.CurDb + ".dbo.NoSuchTable set x = 1");
            Assert.Contains(ReportFixture.Messages, m => m.Contains("NoSuchTable"));
        }

        [Fact]
        public void Isnull_of_an_int_column_with_a_text_gives_an_int_as_SQL_Server()
        {
            // frmJvEntry's read of a voucher's cheque (isnull(BankMst.ChqNo,'')) for a line without a bank row.
            DataTable dt = BaseClass.FillTable("select top 1 isnull(BankMst.ChqNo,'') ChqNo, isnull(BankMst.ChqName,'') ChqName from " + ReportFixture.CurDb + ".dbo.SaleMst " +
                "left join " + ReportFixture.CurDb + ".dbo.BankMst on BankMst.BankId = SaleMst.SaleId and 1 = 0", null);
            Assert.Equal(typeof(int), dt.Columns["ChqNo"].DataType);
            Assert.Equal(0, dt.Rows[0]["ChqNo"]);
            Assert.Equal("", dt.Rows[0]["ChqName"]);
        }

        [Fact]
        public void An_EF_context_saves_a_row_that_FillTable_reads()
        {
            using (Transaction.Models.SaleOrdMst.SaleOrdMstContext db = new Transaction.Models.SaleOrdMst.SaleOrdMstContext(GlobalVars.connectionString))
            {
                db.SaleOrdMst.Add(new Transaction.Models.SaleOrdMst.SaleOrdMst { Entry = "SORD", Code = "SORD", OrdNo = 77, OrdDt = new DateTime(2025, 6, 1) });
                db.SaveChanges();
            }
            DataTable dt = BaseClass.FillTable("select OrdNo, convert(varchar(10),OrdDt,3) OrdDate from " + ReportFixture.CurDb + ".dbo.SaleOrdMst where OrdNo = 77", null);
            BaseClass.ExecuteSQL("delete from " + ReportFixture.CurDb + ".dbo.SaleOrdMst where OrdNo = 77");
            Assert.Equal("01/06/25", dt.Rows.Cast<DataRow>().Single()["OrdDate"]);
        }
    }
}
