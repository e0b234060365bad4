/*
 * Runs the program's own SQL helpers against ReportFixture's company and checks what SQL Server
 * gives back. BaseClass.FillTable fills a DataTable from T-SQL, with or without SqlParameters, and
 * BaseClass.ExecuteSQL runs statements whose errors end up in ReportFixture.Messages. Database
 * names are built from ReportFixture.CurDb and ComDb, so each query reaches the year and company
 * databases by three-part names. Rows a test adds are deleted again by the same test, and the
 * backup test restores the year database from its own file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            // The join brings in the company row whose DbName is the current year database, so one
            // query spans both databases; style 106 reads '10-May-2025' as dd mon yyyy.
            BaseClass.FillTable(dt, "select top 1 ltrim(convert(varchar,SaleMst.InvNo)) + '/' + isnull(SaleMst.InvChr,'') InvNoChr, convert(date,'10-May-2025',106) Dt, " +
                "CompMst.CompName from " + ReportFixture.CurDb + ".dbo.SaleMst left join " + ReportFixture.ComDb + ".dbo.CompMst on CompMst.DbName = '" + ReportFixture.CurDb + "' order by SaleMst.InvNo");
            // The expected '1/' means the lowest InvNo is 1 and its InvChr is null, which isnull
            // turns into nothing after the slash.
            Assert.Equal("1/", dt.Rows[0]["InvNoChr"]);
            Assert.Equal(new DateTime(2025, 5, 10), Extension.ToDateTime(dt.Rows[0]["Dt"]));
            Assert.Equal("REPORT TEST CO", dt.Rows[0]["CompName"]);
            Assert.Equal(1500.0, Extension.ToDouble(BaseClass.FillTable("select TAmt from " + ReportFixture.CurDb + ".dbo.SaleMst where InvNo = @InvNo",
                new List<SqlParameter> { new SqlParameter("@InvNo", 1) }).Rows[0]["TAmt"]));
            // The update and the rollback run in one batch, so TAmt is changed and undone before
            // the call returns, and the next read still sees 1500.
            BaseClass.ExecuteSQL("begin transaction; update " + ReportFixture.CurDb + ".dbo.SaleMst set TAmt = 1 where InvNo = 1; rollback transaction");
            Assert.Equal(1500.0, Extension.ToDouble(BaseClass.FillTable("select TAmt from " + ReportFixture.CurDb + ".dbo.SaleMst where InvNo = 1", null).Rows[0]["TAmt"]));
            // Cleared first so the assertion below can only match the error of the failing update.
            ReportFixture.Messages.Clear();
            // ExecuteSQL does not throw on a missing table here; the server's error text, which
            // names the table, reaches Messages.
            BaseClass.ExecuteSQL("update " + ReportFixture.CurDb + ".dbo.NoSuchTable set x = 1");
            Assert.Contains(ReportFixture.Messages, m => m.Contains("NoSuchTable"));
        }

        [Fact]
        public void Isnull_of_an_int_column_with_a_text_gives_an_int_as_SQL_Server()
        {
            // frmJvEntry's read of a voucher's cheque (isnull(BankMst.ChqNo,'')) for a line without a bank row.
            DataTable dt = BaseClass.FillTable("select top 1 isnull(BankMst.ChqNo,'') ChqNo, isnull(BankMst.ChqName,'') ChqName from " + ReportFixture.CurDb + ".dbo.SaleMst " +
                "left join " + ReportFixture.CurDb + ".dbo.BankMst on BankMst.BankId = SaleMst.SaleId and 1 = 0", null);
            // ISNULL takes the type of its first argument, so the int ChqNo wins and the empty
            // text becomes int 0 rather than a string.
            Assert.Equal(typeof(int), dt.Columns["ChqNo"].DataType);
            Assert.Equal(0, dt.Rows[0]["ChqNo"]);
            Assert.Equal("", dt.Rows[0]["ChqName"]);
        }

        [Fact]
        public void A_text_meeting_a_number_compares_as_a_number_as_SQL_Server()
        {
            // frmBranchRec's print of receipts From 2 To 10: isnull(RcvdMst.ChlNo,0) between 2 And 10, ChlNo being nVarChar.
            string y = ReportFixture.CurDb + ".dbo.";
            // Two rows are added whose ChlNo texts, '2' and '10', sort the other way round as
            // strings.
            BaseClass.ExecuteSQL("insert into " + y + "RcvdMst (ChlNo,Remarks) values ('2','TEXT NO'); insert into " + y + "RcvdMst (ChlNo,Remarks) values ('10','TEXT NO')");
            // Int outranks nvarchar, so ChlNo is converted to a number: 10 lies between 2 and 10,
            // though as text '10' would sort before '2'.
            DataTable dt = BaseClass.FillTable("select RcvdMst.ChlNo from " + y + "RcvdMst where isnull(RcvdMst.ChlNo,0) between 2 And 10 And RcvdMst.Remarks = 'TEXT NO' order by RcvdMst.RcvdId", null);
            // Deleting before asserting keeps these rows from outliving a failed assertion.
            BaseClass.ExecuteSQL("delete from " + y + "RcvdMst where Remarks = 'TEXT NO'");
            Assert.Equal(new[] { "2", "10" }, dt.Rows.Cast<DataRow>().Select(r => r["ChlNo"]));
        }

        [Fact]
        public void An_EF_context_saves_a_row_that_FillTable_reads()
        {
            // The EF context is opened on GlobalVars.connectionString, the same connection setting
            // the program's other data code uses.
            using (Transaction.Models.SaleOrdMst.SaleOrdMstContext db = new Transaction.Models.SaleOrdMst.SaleOrdMstContext(GlobalVars.connectionString))
            {
                db.SaleOrdMst.Add(new Transaction.Models.SaleOrdMst.SaleOrdMst { Entry = "SORD", Code = "SORD", OrdNo = 77, OrdDt = new DateTime(2025, 6, 1) });
                db.SaveChanges();
            }
            // Style 3 is dd/mm/yy, so 1 June 2025 reads back as '01/06/25'.
            DataTable dt = BaseClass.FillTable("select OrdNo, convert(varchar(10),OrdDt,3) OrdDate from " + ReportFixture.CurDb + ".dbo.SaleOrdMst where OrdNo = 77", null);
            BaseClass.ExecuteSQL("delete from " + ReportFixture.CurDb + ".dbo.SaleOrdMst where OrdNo = 77");
            Assert.Equal("01/06/25", dt.Rows.Cast<DataRow>().Single()["OrdDate"]);
        }

        /// <summary>Tools > Backup Restore: Backup writes a file a database into the folder; a bill changed afterwards is as it was after Restore from its file.</summary>
        [Fact]
        public void Backup_and_Restore_from_the_menu_bring_a_changed_bill_back()
        {
            // The folder is named from the clock's ticks, so runs never share or meet an old
            // backup folder.
            string cFolder = Path.Combine(Path.GetTempPath(), "backup-" + DateTime.Now.Ticks);
            Form mdi = Screen.Mdi();
            BaseClass.OpenChildForm(mdi, "Liabrary.FrmDBBkupRstr", null, null, "mnuBackup");
            Screen.Settle();
            Screen.Field<TextBox>(mdi.MdiChildren.Single(), "txtFolder").Text = cFolder;
            Screen.Field<Button>(mdi.MdiChildren.Single(), "btnBackup").PerformClick();
            Screen.Settle();
            string[] files = Directory.GetFiles(cFolder, "*.bak");
            // Each .bak name starts with its database name and an underscore; both databases must
            // have been written.
            Assert.Equal(new[] { ReportFixture.ComDb, ReportFixture.CurDb }.OrderBy(f => f), files.Select(f => Path.GetFileName(f).Split('_')[0]).OrderBy(f => f));
            // The bill is changed after the backup, so only a restore can bring its 1500 back.
            BaseClass.ExecuteSQL("update " + ReportFixture.CurDb + ".dbo.SaleMst set TAmt = 1 where InvNo = 1");
            BaseClass.OpenChildForm(mdi, "Liabrary.FrmDBBkupRstr", null, null, "mnuBackup");
            Screen.Settle();
            // The file dialog is answered with the year's file, the question with Yes.
            ReportFixture.Hold = true;
            // Added as a message filter, so this action runs from the message loops of the modal
            // dialogs that Restore opens.
            DialogAnswerer answerer = new DialogAnswerer(() =>
            {
                foreach (Form dlg in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A message box is known by its private msgbox_text field; the DialogResult
                    // check answers each box only once.
                    if (dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) is FieldInfo fld && dlg.DialogResult == DialogResult.None)
                    {
                        ReportFixture.Messages.Add(Extension.Tostring(fld.GetValue(dlg)));
                        // The restore question, whose text starts with 'Restore ', gets Yes; every
                        // other box is closed with OK.
                        dlg.DialogResult = Extension.Tostring(fld.GetValue(dlg)).StartsWith("Restore ") ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (dlg.GetType().FullName.Contains("CommonDialog") && dlg.Visible && dlg.Tag == null)
                    {
                        dlg.Tag = "answered";
                        List<Control> ctrls = new List<Control>();
                        Action<Control> walk = null;
                        walk = c => { foreach (Control cc in c.Controls) { ctrls.Add(cc); walk(cc); } };
                        walk(dlg);
                        // The last ComboBox of exactly that type takes the full path of the year
                        // database's backup file.
                        ctrls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = files.Single(f => Path.GetFileName(f).StartsWith(ReportFixture.CurDb + "_"));
                        // The ampersand is stripped because a button's Text carries it for its
                        // access key.
                        ctrls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    }
                }
            });
            Application.AddMessageFilter(answerer);
            try
            {
                Screen.Field<Button>(mdi.MdiChildren.Single(), "btnRestore").PerformClick();
            }
            finally
            {
                // Removing the filter and Hold in finally keeps a failing restore from affecting
                // later tests.
                Application.RemoveMessageFilter(answerer);
                ReportFixture.Hold = false;
            }
            // The main window is closed before the folder is deleted.
            mdi.Close();
            Directory.Delete(cFolder, true);
            Assert.Contains(ReportFixture.CurDb + " restored", ReportFixture.Messages);
            // The bill reads 1500 again, the value it had when the backup was made.
            Assert.Equal(1500.0, Extension.ToDouble(BaseClass.FillTable("select TAmt from " + ReportFixture.CurDb + ".dbo.SaleMst where InvNo = 1", null).Rows[0]["TAmt"]));
        }
    }
}
