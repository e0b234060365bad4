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
    /// <summary>
    /// Lines typed into the entry grids as a user types them (Screen.TypeCell: the cell made
    /// current, its editing control's text, Tab through the grid's own key handling).
    /// </summary>
    public class GridEntryTests : IClassFixture<PurcFixture>
    {
        public GridEntryTests()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        }

        /// <summary>
        /// Purchase Invoice: the first item typed by its code, the second by its name; each fills
        /// its line (GST) as the cell is left. Found again by Last, the item cells show the code
        /// and name, not the item's id.
        /// </summary>
        [Fact]
        public void PurcMst_ItemByCodeAndName_ShowsThemAgain()
        {
            Form mdi = Mdi();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmPurcMst", "PURC", null, "mnuPurchaseInvoice");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmPurcMst");
            frm.msgInsertAfterSave = false;
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtSerialDt").Text = "06/05/2025";
            Field<Control>(frm, "txtInvDt").Text = "06/05/2025";
            Field<Control>(frm, "txtInvNo").Text = "G-" + (DateTime.Now.Ticks % 1000000000).ToString();
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            string[][] lines = { new[] { "ColItemCode", "CF", "10", "100" }, new[] { "ColItemId", "COTTON SHIRT", "5", "80.5" } };
            for (int i = 0; i < lines.Length; i++)
            {
                TypeCell(grd, lines[i][0], i, lines[i][1]);
                Assert.Equal(2.5, Extension.ToDouble(grd["ColSGstPer", i].Value));
                TypeCell(grd, "ColPcs", i, lines[i][2]);
                TypeCell(grd, "ColRateApp", i, "Pcs");
                TypeCell(grd, "ColRate", i, lines[i][3]);
            }
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            int nPurcId = Extension.ToInt32(BaseClass.FillTable("select max(PurcId) Id from " + PurcFixture.CurDb + ".dbo.PurcMst", new List<SqlParameter>()).Rows[0]["Id"]);
            DataRow[] det = BaseClass.FillTable("select * from " + PurcFixture.CurDb + ".dbo.PurcDet where PurcId = @Id order by SrNo", new List<SqlParameter> { new SqlParameter("@Id", nPurcId) }).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { 1, 2 }, det.Select(d => Extension.ToInt32(d["ItemId"])).ToArray());
            Assert.Equal(new[] { 1000.0, 402.5 }, det.Select(d => Extension.ToDouble(d["Amt"])).ToArray());
            Assert.Equal(new[] { 25.0, 10.06 }, det.Select(d => Math.Round(Extension.ToDouble(d["SGstAmt"]), 2)).ToArray());
            Click(frm, "btnFirst");
            Click(frm, "btnLast");
            Assert.Equal(new[] { "CF", "COTTON SHIRT" }, new[] { grd["ColItemCode", 0].FormattedValue, grd["ColItemId", 1].FormattedValue });
            Assert.Equal(new[] { "COTTON FABRIC", "CS" }, new[] { grd["ColItemId", 0].FormattedValue, grd["ColItemCode", 1].FormattedValue });
            mdi.Close();
        }
    }
}
