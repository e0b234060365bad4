/*
 * Opens the GST summary report as an MDI child over ReportFixture's company and presses its Show
 * button through reflection. It then copies the grid's rows and checks the sale, purchase and
 * grand total GST amounts.
 */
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
    /// The GST summary (Liabrary.RepGstSummDet, menu RepGstReport) over ReportFixture's company:
    /// one sale bill (SGST 30 + 15, CGST 30 + 15) and one purchase bill (SGST 24, CGST 24).
    /// </summary>
    public class GstReportTests : IClassFixture<ReportFixture>
    {
        public GstReportTests()
        {
            // The purchase screen puts the bill's date into Gst3BDt, the date the GST report takes purchases by.
            BaseClass.ExecuteSQL("update " + ReportFixture.CurDb + ".dbo.PurcMst set Gst3BDt = InvDt where Gst3BDt is null");
        }

        [Fact]
        public void GstReport_sums_the_gst_of_the_sale_and_the_purchase()
        {
            // The report opens as a child window, so a visible MDI container must exist before
            // OpenChildForm.
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Liabrary.RepGstSummDet", null, null, "RepGstReport");
            Application.DoEvents();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == "RepGstSummDet");
            ((Button)typeof(RepOptions).GetField("btnShow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
            Application.DoEvents();
            DataView dv = (DataView)((Xceed.Grid.GridControl)typeof(RepOptions).GetField("gridControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).DataSource;
            // Copies the grid's view into a table before the form is closed.
            DataTable tbl = dv.ToTable();
            mdi.Close();
            Assert.Empty(ReportFixture.Messages);

            // The grand total line is the one with a cell reading Grand Total; the sale and
            // purchase lines are picked from the remaining rows by Type.
            Func<DataRow, bool> isTotal = r => r.ItemArray.Any(v => Extension.Tostring(v) == "Grand Total");
            DataRow drTotal = tbl.Rows.Cast<DataRow>().Single(isTotal);
            DataRow drSale = tbl.Rows.Cast<DataRow>().Single(r => !isTotal(r) && Extension.Tostring(r["Type"]) == "SALE");
            DataRow drPurc = tbl.Rows.Cast<DataRow>().Single(r => !isTotal(r) && Extension.Tostring(r["Type"]) == "PURCHASE");
            Assert.Equal(45, Extension.ToDouble(drSale["SGstAmt"]), 2);
            Assert.Equal(45, Extension.ToDouble(drSale["CGstAmt"]), 2);
            // SGST 30 + 15 and CGST 30 + 15 give 45 each and 90 together; with purchase GST of 24
            // + 24 = 48, the grand total is 138.
            Assert.Equal(90, Extension.ToDouble(drSale["TGstAmt"]), 2);
            Assert.Equal(1500, Extension.ToDouble(drSale["Amt"]), 2);
            Assert.Equal(1590, Extension.ToDouble(drSale["NetAmt"]), 2);
            Assert.Equal("1", Extension.Tostring(drSale["InvStr"]));
            Assert.Equal(48, Extension.ToDouble(drPurc["TGstAmt"]), 2);
            Assert.Equal(848, Extension.ToDouble(drPurc["ItemAmt"]), 2);
            Assert.Equal(138, Extension.ToDouble(drTotal["TGstAmt"]), 2);
        }
    }
}
