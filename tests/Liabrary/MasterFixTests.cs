using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>The master screens' checks and new records (issue 20), in MasterScreenFixture's company.</summary>
    public class MasterFixTests : IClassFixture<MasterScreenFixture>
    {
        private static DataTable Rows(string sql, params object[] values)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            return BaseClass.FillTable(sql.Replace("Y.", ReportFixture.CurDb + ".dbo.").Replace("C.", ReportFixture.ComDb + ".dbo."), lst);
        }

        private static frmNavigation Open(Form mdi, string name, string menu)
        {
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Liabrary." + name, null, null, menu);
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == name);
            frm.msgInsertAfterSave = false;
            return frm;
        }

        [Fact]
        public void LotMst_SaveWithBlankName_IsRefused()
        {
            int nBefore = Rows("select LotId from C.LotMst").Rows.Count;
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLotMst", "mnuLot");
            Click(frm, "btnAdd");
            Click(frm, "btnSave");
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains("name cannot be blank", ReportFixture.Messages);
            Assert.Equal(nBefore, Rows("select LotId from C.LotMst").Rows.Count);
            mdi.Close();
        }
   
        [Fact]
        public void AcGrpMst_Add_LeavesUnchosenCombosEmpty()
        {
            if (Rows("select CityId from Y.CityMst").Rows.Count == 0) { Rows("insert into Y.CityMst (CityName) values ('AHMEDABAD')"); }
            if (Rows("select StateId from Y.StateMst").Rows.Count == 0) { Rows("insert into Y.StateMst (StateName) values ('GUJARAT')"); }
            string name = "GROUP " + DateTime.Now.Ticks.ToString().Substring(9);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmAcGrpMst", "accountGroupToolStripMenuItem");
            Click(frm, "btnAdd");
            Field<Control>(frm, "cboAcGrpName").Text = name;
            Click(frm, "btnSave");
            DataRow dr = Rows("select CityId, StateId from C.AcGrpMst where AcGrpName = @p0", name).Rows[0];
            Assert.Equal(DBNull.Value, dr["CityId"]);
            Assert.Equal(DBNull.Value, dr["StateId"]);
            mdi.Close();
        }
    }
}
