using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>
    /// An entry screen through frmNavigation: frmAcGrpMst opened as the MDI menu opens it, a group
    /// typed in, saved, found again by First/Next, edited and deleted, each step checked in the
    /// company's tables. Message boxes are closed by the fixture as they open, so the screen's
    /// "add another" and delete questions are switched off.
    /// </summary>
    public class NavigationTests : IClassFixture<ReportFixture>
    {
        private static DataTable Rows(string name)
        {
            return BaseClass.FillTable("select AcGrpId, AcGrpName, MobNo, CrLimit from " + ReportFixture.ComDb + ".dbo.AcGrpMst where AcGrpName = @Name",
                new List<SqlParameter> { new SqlParameter("@Name", name) });
        }

        [Fact]
        public void AcGrpMst_AddSaveFindEditDelete()
        {
            string name = "NAV GROUP " + DateTime.Now.Ticks.ToString().Substring(10);
            // A group before the new one, where the screen goes after the delete.
            if (Rows("NAV BASE GROUP").Rows.Count == 0)
            {
                new Liabrary.Models.Services.AcGrpMstService().Create(new Liabrary.Models.AcGrpMst.AcGrpMst { AcGrpName = "NAV BASE GROUP" });
            }
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            BaseClass.OpenChildForm(mdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == "frmAcGrpMst");
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;

            Click(frm, "btnAdd");
            Assert.Equal(1, frm.nAddEditMode);
            Field<ComboBox>(frm, "cboAcGrpName").Text = name;
            Field<TextBox>(frm, "txtMobNo").Text = "9876543210";
            Field<TextBox>(frm, "txtCrLimit").Text = "5000";
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            DataTable tbl = Rows(name);
            Assert.Equal(1, tbl.Rows.Count);
            Assert.Equal("9876543210", Extension.Tostring(tbl.Rows[0]["MobNo"]));
            Assert.Equal(5000, Extension.ToDouble(tbl.Rows[0]["CrLimit"]));
            int nId = Extension.ToInt32(tbl.Rows[0]["AcGrpId"]);
            Assert.Equal(1, BaseClass.FillTable("select AcGrpId from " + ReportFixture.CurDb + ".dbo.AcGrpMst where AcGrpId = @Id", new List<SqlParameter> { new SqlParameter("@Id", nId) }).Rows.Count);

            // Found again by stepping from the first group.
            Click(frm, "btnFirst");
            for (int i = 0; i < 50 && Field<ComboBox>(frm, "cboAcGrpName").Text != name; i++) { Click(frm, "btnNext"); }
            Assert.Equal(name, Field<ComboBox>(frm, "cboAcGrpName").Text);
            Assert.Equal("9876543210", Field<TextBox>(frm, "txtMobNo").Text);

            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            Field<TextBox>(frm, "txtMobNo").Text = "9000000001";
            Click(frm, "btnSave");
            Assert.Equal("9000000001", Extension.Tostring(Rows(name).Rows[0]["MobNo"]));

            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows(name).Rows.Count > 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Equal(0, Rows(name).Rows.Count);
            Assert.Equal(0, BaseClass.FillTable("select AcGrpId from " + ReportFixture.CurDb + ".dbo.AcGrpMst where AcGrpId = @Id", new List<SqlParameter> { new SqlParameter("@Id", nId) }).Rows.Count);
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Equal("NAV BASE GROUP", Field<ComboBox>(frm, "cboAcGrpName").Text);
            mdi.Close();
        }
    }
}
