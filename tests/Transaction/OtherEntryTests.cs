using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The transport, branch, clearing, insurance and import screens through their own code, on
    /// the company of ReportFixture: each entry screen opened as the MDI menu opens it, a record
    /// typed in and saved, its rows checked in the year's tables.
    /// </summary>
    public class OtherEntryTests : IClassFixture<ReportFixture>
    {
        public OtherEntryTests()
        {
            new NavigationTests();
            if (Rows("select AccId from Y.AccMst where AccName = 'OTHER CONSIGNEE'").Rows.Count == 0)
            {
                Rows("insert into Y.AccMst (AccName,AccType) values ('OTHER CONSIGNEE','SALES')");
            }
            if (Rows("select HasteId from Y.HasteMst").Rows.Count == 0)
            {
                Rows("insert into Y.HasteMst (HasteName) values ('SURAT BRANCH'); insert into Y.HasteMst (HasteName) values ('MUMBAI BRANCH')");
            }
        }

        private static T Field<T>(object frm, string name)
        {
            Type t = frm.GetType();
            while (t != null)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) { return (T)fi.GetValue(frm); }
                t = t.BaseType;
            }
            throw new ArgumentException(name);
        }

        private static void Click(frmNavigation frm, string button)
        {
            ((ToolStripButton)frm.bindingNavigator.Items[button]).PerformClick();
            Settle();
        }

        private static void Settle()
        {
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            return BaseClass.FillTable(sql.Replace("Y.", ReportFixture.CurDb + ".dbo.").Replace("C.", ReportFixture.ComDb + ".dbo."), lst);
        }

        /// <summary>Opens the screen as the MDI menu does, with its questions switched off.</summary>
        private static frmNavigation Open(Form mdi, string name, string entry, string menu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction." + name, entry, null, menu);
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == name);
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;
            frm.lPrintAlert = false;
            return frm;
        }

        /// <summary>Saves and fails with the messages the screen showed when it stays in entry.</summary>
        private static void Save(frmNavigation frm)
        {
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, "not saved: " + string.Join(" | ", ReportFixture.Messages));
        }

        private static Form Mdi()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            return mdi;
        }

        [Fact]
        public void LrEntry_saves_an_LR()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLrMst", "LRCH", "mnuLrEntry");
            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<Control>(frm, "txtChlDt").Text = "12/05/2025";
            Field<Control>(frm, "txtLrNo").Text = "LR-501";
            Field<Control>(frm, "txtQty").Text = "10";
            Field<Control>(frm, "txtWt").Text = "250";
            Field<Control>(frm, "txtRemarks").Text = "OTHER ENTRY LR";
            // Without a consignee the screen says so and stays in entry.
            Click(frm, "btnSave");
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains(ReportFixture.Messages, m => m.Contains("DAccId"));
            Field<ComboBox>(frm, "cboHasteId").SelectedIndex = 0;
            ComboBox cboDAccId = Field<ComboBox>(frm, "cboDAccId");
            cboDAccId.SelectedIndex = cboDAccId.Items.Count - 1;
            ReportFixture.Messages.Clear();
            Save(frm);
            DataTable tbl = Rows("select SaleChlnId, ChlNo, Qty, Wt, AccId from Y.SaleChlnMst where Entry = 'LRCH' and Remarks = @p0", "OTHER ENTRY LR");
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal(10, Extension.ToDouble(tbl.Rows[0]["Qty"]));
            Assert.Equal(250, Extension.ToDouble(tbl.Rows[0]["Wt"]));
            Assert.True(Extension.ToInt32(tbl.Rows[0]["ChlNo"]) > 0);
            mdi.Close();
        }
    }
}
