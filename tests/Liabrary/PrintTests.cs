using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GENERAL;
using Liabrary;
using Xceed.Grid.Reporting;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>
    /// Print on the demo company (tools/demo-company.sh) as a new user finds it: the screens' print formats
    /// come from its seed, and on this machine, which has no printer, Preview shows the pages drawn on images.
    /// </summary>
    public class PrintTests : IClassFixture<PrintFixture>
    {
        /// <summary>The demo seed's print formats (FormExcel) loaded into a test company's common database.</summary>
        internal static void LoadPrintFormats(string cComDb)
        {
            string cSeed = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "DemoCompany.sql"));
            foreach (string cBatch in Regex.Split(cSeed, @"^\s*GO\s*$", RegexOptions.Multiline).Where(b => b.Contains("MainDb.FormExcel")))
            {
                BaseClass.ExecuteSQL(cBatch.Replace("MainDb.", cComDb + ".dbo."));
            }
        }

        /// <summary>
        /// Presses the screen's Print, answers Preview in the print options and closes the page preview once
        /// shown; gives back its document's name and how many dark dots its first page has.
        /// </summary>
        internal static Tuple<string, int> PreviewPrint(Action print)
        {
            Tuple<string, int> shown = null;
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                ReportFixture.CloseMessageBoxes();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is frmPrintOption && f.Visible && shown == null)
                    {
                        Field<Button>(f, "txtPreviev").PerformClick();
                    }
                    else if (f is PagePreviewDialog && f.Visible && shown == null)
                    {
                        Bitmap page = ((PagePreviewDialog)f).Pages[0];
                        int nInk = 0;
                        for (int x = 0; x < page.Width; x += 2)
                        {
                            for (int y = 0; y < page.Height; y += 2)
                            {
                                if (page.GetPixel(x, y).GetBrightness() < 0.5) { nInk++; }
                            }
                        }
                        shown = Tuple.Create(((PagePreviewDialog)f).Document.DocumentName, nInk);
                        f.Close();
                    }
                }
            };
            tmr.Start();
            print();
            for (int i = 0; i < 50 && shown == null; i++) { Settle(); }
            tmr.Stop();
            return shown;
        }

        [Fact]
        public void CashPayment_Print_Preview_shows_the_voucher_on_pages_without_a_printer()
        {
            Program.LoadSettings();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            DataTable acc = BaseClass.FillTable("select AccId, AccType from " + GlobalVars.gCurDatabase + ".dbo.AccMst where AccType in ('CASH','EXPENSE') order by AccId", new List<SqlParameter>());
            Form mdi = Mdi();
            BaseClass.OpenChildForm(mdi, "Liabrary.frmBankEntry", "CVP", null, "mnuCashPayment");
            Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == "frmBankEntry");
            frm.msgInsertAfterSave = false;
            Click(frm, "btnAdd");
            Field<Control>(frm, "txtDate").Text = "19/06/2025";
            Field<ComboBox>(frm, "cboBookId").SelectedValue = Extension.ToInt32(acc.Select("AccType = 'CASH'")[0]["AccId"]);
            Field<ComboBox>(frm, "cboAccId").SelectedValue = Extension.ToInt32(acc.Select("AccType = 'EXPENSE'")[0]["AccId"]);
            Field<Control>(frm, "txtAmount").Text = "250";
            ReportFixture.Messages.Clear();
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));

            // The demo seed's format for the cash payment; its text drawn on the page.
            Tuple<string, int> shown = PreviewPrint(() => Click(frm, "btnPrint"));
            Assert.Equal("CashPayment", shown.Item1);
            Assert.True(shown.Item2 > 500, "dark dots on the page: " + shown.Item2);
            Assert.DoesNotContain(ReportFixture.Messages, m => m.StartsWith("No print") || m.StartsWith("Printing"));
            mdi.Close();
        }
    }

    /// <summary>PrintTests' message boxes answered (their company is the demo's, from Program.LoadSettings).</summary>
    public class PrintFixture
    {
        public PrintFixture()
        {
            ReportFixture.AnswerMessageBoxes(ReportFixture.CloseMessageBoxes);
        }
    }

    /// <summary>A report's preview on SaleReportFixture's company: each column at its width in the grid.</summary>
    public class ReportPreviewTests : IClassFixture<SaleReportFixture>
    {
        [Fact]
        public void SaleChallanDetail_Preview_carries_the_columns_that_do_not_fit_onto_following_pages()
        {
            Form mdi = Mdi();
            BaseClass.OpenChildForm(mdi, "Reports.RepSaleChlnDet", null, null, "RepSaleChlnDet");
            Settle();
            Form frm = mdi.MdiChildren.Single(c => c.GetType().Name == "RepSaleChlnDet");
            Field<Button>(frm, "btnShow").PerformClick();
            Settle();
            float nWidth = Field<Xceed.Grid.GridControl>(frm, "gridControl1").Columns.Cast<Xceed.Grid.Column>().Where(c => c.Visible).Sum(c => (float)Math.Max(c.Width, 20));
            int nPages = 0;
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                foreach (PagePreviewDialog f in Application.OpenForms.OfType<PagePreviewDialog>().Where(f => f.Visible).ToList())
                {
                    nPages = f.Pages.Count;
                    f.Close();
                }
            };
            tmr.Start();
            Field<Button>(frm, "btnPreview").PerformClick();
            tmr.Stop();
            // Three challan lines fit one page's height; the columns take as many landscape pages (969 dots within the margins) as their widths need.
            Assert.True(nPages >= Math.Ceiling(nWidth / 969) && nPages > 1, nPages + " pages for columns " + nWidth + " wide");
            mdi.Close();
        }
    }
}
