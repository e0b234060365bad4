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
using static Tests.Screen;

namespace Tests
{
    /// <summary>
    /// The sale order screen through its own code, in SaleFixture's company: opened as the MDI menu
    /// opens it, an order of two lines typed in and saved, found again, edited and deleted, each
    /// step checked in SaleOrdMst/SaleOrdDet.
    /// </summary>
    public class SaleOrderTests : IClassFixture<SaleFixture>
    {
        /// <summary>
        /// Types each line into the grid as a user does (Screen.TypeCell, each cell left with Tab):
        /// the item by its name (every second line by its code), the quantity, the unit the rate is
        /// on and the rate. The screen fills the item's rates and taxes and works out the line.
        /// </summary>
        private static void EnterLines(frmNavigation frm, object[][] lines)
        {
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            for (int i = 0; i < lines.Length; i++)
            {
                int nItem = (int)lines[i][0];
                bool lByCode = i % 2 == 1;
                TypeCell(grd, lByCode ? "ColItemCode" : "ColItemId", i, lByCode ? new[] { "CF", "CS" }[nItem - 1] : new[] { "COTTON FABRIC", "COTTON SHIRT" }[nItem - 1]);
                TypeCell(grd, "ColPcs", i, Convert.ToString(lines[i][1], System.Globalization.CultureInfo.CurrentCulture));
                TypeCell(grd, "ColRateApp", i, "Pcs");
                TypeCell(grd, "ColRate", i, Convert.ToString(lines[i][2], System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        private static DataRow[] Rows(string table, int nSaleOrdId)
        {
            return BaseClass.FillTable("select * from " + SaleFixture.CurDb + ".dbo." + table + " where SaleOrdId = @Id order by 1",
                new List<SqlParameter> { new SqlParameter("@Id", nSaleOrdId) }).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void SaleOrdMst_AddSaveFindEditDelete()
        {
            // An order of two lines before the new one, where First goes and the screen goes after
            // the delete (Mono's grid keeps its row when the lines are swapped: orders of as many lines).
            string y = SaleFixture.CurDb + ".dbo.";
            if (BaseClass.FillTable("select SaleOrdId from " + y + "SaleOrdMst where Entry = 'SORD' and Remarks = 'BASE ORDER'", new List<SqlParameter>()).Rows.Count == 0)
            {
                BaseClass.ExecuteSQL("insert into " + y + "SaleOrdMst (Entry,Code,OrdNo,OrdDt,BookId,AccId,Remarks) values ('SORD','SORD',0,'2025-04-01',1,2,'BASE ORDER')");
                int nBaseId = Extension.ToInt32(BaseClass.FillTable("select SaleOrdId from " + y + "SaleOrdMst where Remarks = 'BASE ORDER'", new List<SqlParameter>()).Rows[0]["SaleOrdId"]);
                BaseClass.ExecuteSQL("insert into " + y + "SaleOrdDet (SaleOrdId,ItemId,SrNo,Pcs,Rate,Amount) values (" + nBaseId + ",1,1,1,10,10); insert into " + y + "SaleOrdDet (SaleOrdId,ItemId,SrNo,Pcs,Rate,Amount) values (" + nBaseId + ",2,2,1,10,10)");
            }
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmSaleOrdMst");
            frm.msgInsertAfterSave = false;
            frm.msgDeleteAlert = false;

            Click(frm, "btnAdd");
            Assert.True(frm.nAddEditMode == 1, string.Join(" | ", ReportFixture.Messages));
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
            Field<Control>(frm, "txtOrdDt").Text = "05/05/2025";
            EnterLines(frm, new[] { new object[] { 1, 10.0, 100.0 }, new object[] { 2, 5.0, 80.5 } });
            Click(frm, "btnSave");
            Assert.True(frm.nAddEditMode == 0, string.Join(" | ", ReportFixture.Messages));
            Assert.Equal(new[] { "Print this transaction ?" }, ReportFixture.Messages.ToArray());

            DataRow mst = BaseClass.FillTable("select * from " + SaleFixture.CurDb + ".dbo.SaleOrdMst order by SaleOrdId", new List<SqlParameter>()).Rows.Cast<DataRow>().Last();
            int nSaleOrdId = Extension.ToInt32(mst["SaleOrdId"]);
            int nOrdNo = Extension.ToInt32(mst["OrdNo"]);
            Assert.Equal("SORD", Extension.Tostring(mst["Entry"]));
            Assert.Equal("SORD", Extension.Tostring(mst["Code"]));
            Assert.Equal(1, Extension.ToInt32(mst["BookId"]));
            Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
            Assert.Equal("Local", Extension.Tostring(mst["LocalOgs"]));
            Assert.True(nOrdNo > 0);
            // The order's reference: month, number padded to five digits, the year and the next.
            Assert.Equal("May/" + nOrdNo.ToString("00000") + "/2025-2026", Extension.Tostring(mst["OrdNoStr"]));
            DataRow[] det = Rows("SaleOrdDet", nSaleOrdId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            // Line amounts: quantity times rate on Pcs; the item's GST of 5% goes half to SGST and
            // half to CGST, the party being in the company's state.
            Assert.Equal(new[] { 1, 2 }, det.Select(r => Extension.ToInt32(r["SrNo"])).ToArray());
            Assert.Equal(1, Extension.ToInt32(det[0]["ItemId"]));
            Assert.Equal(1000, Extension.ToDouble(det[0]["Amount"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["SGstAmt"]), 2);
            Assert.Equal(25, Extension.ToDouble(det[0]["CGstAmt"]), 2);
            Assert.Equal(1000, Extension.ToDouble(det[0]["GstGAmt"]), 2);
            Assert.Equal(1050, Extension.ToDouble(det[0]["GAmt"]), 2);
            Assert.Equal(402.5, Extension.ToDouble(det[1]["Amount"]), 2);
            Assert.Equal(10.06, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            Assert.Equal(10.06, Extension.ToDouble(det[1]["CGstAmt"]), 2);
            Assert.Equal(422.62, Extension.ToDouble(det[1]["GAmt"]), 2);
            // The order's totals: the lines' amounts, and their amounts with GST.
            Assert.Equal(new[] { 1402.5, 1472.62, 1472.62 }, new[] { "TAmt", "TGAmt", "NetAmt" }.Select(c => Math.Round(Extension.ToDouble(mst[c]), 2)).ToArray());

            // Found again: the first order (the base order), then the last one, the new order.
            Click(frm, "btnFirst");
            Assert.Equal("BASE ORDER", Field<Control>(frm, "txtRemarks").Text);
            Click(frm, "btnLast");
            Assert.Equal(nOrdNo.ToString(), Field<Control>(frm, "txtOrdNo").Text.Replace(",", ""));
            Assert.Equal(2, Field<BindingSource>(frm, "bindingSourceDet").Count);

            // Edited: the remarks and the second line's quantity.
            Click(frm, "btnEdit");
            Assert.Equal(2, frm.nAddEditMode);
            Field<Control>(frm, "txtRemarks").Text = "DELIVER BY FRIDAY";
            TypeCell(Field<DataGridView>(frm, "grdPurc"), "ColPcs", 1, "4");
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            mst = BaseClass.FillTable("select * from " + SaleFixture.CurDb + ".dbo.SaleOrdMst where SaleOrdId = @Id", new List<SqlParameter> { new SqlParameter("@Id", nSaleOrdId) }).Rows[0];
            Assert.Equal("DELIVER BY FRIDAY", Extension.Tostring(mst["Remarks"]));
            Assert.Equal(nOrdNo, Extension.ToInt32(mst["OrdNo"]));
            det = Rows("SaleOrdDet", nSaleOrdId).OrderBy(r => Extension.ToInt32(r["SrNo"])).ToArray();
            Assert.Equal(2, det.Length);
            Assert.Equal(322, Extension.ToDouble(det[1]["Amount"]), 2);
            Assert.Equal(8.05, Extension.ToDouble(det[1]["SGstAmt"]), 2);
            Assert.Equal(338.1, Extension.ToDouble(det[1]["GAmt"]), 2);

            // Deleted, with its lines.
            Click(frm, "btnDelete");
            for (int i = 0; i < 100 && Rows("SaleOrdMst", nSaleOrdId).Length > 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Empty(Rows("SaleOrdMst", nSaleOrdId));
            for (int i = 0; i < 100 && Rows("SaleOrdDet", nSaleOrdId).Length > 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Empty(Rows("SaleOrdDet", nSaleOrdId));
            // The screen goes to the order before it.
            DataRow prev = BaseClass.FillTable("select * from " + y + "SaleOrdMst where Entry = 'SORD' and Code = 'SORD' and isnull(OrdNo,0) < @OrdNo order by OrdNo desc",
                new List<SqlParameter> { new SqlParameter("@OrdNo", nOrdNo) }).Rows[0];
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Equal(Extension.Tostring(prev["Remarks"]), Field<Control>(frm, "txtRemarks").Text);
            mdi.Close();
        }

        /// <summary>A line for a wholesaler customer takes the item's wholesale rate.</summary>
        [Fact]
        public void SaleOrdMst_WholesalerGetsWholesaleRate()
        {
            string y = SaleFixture.CurDb + ".dbo.";
            if (BaseClass.FillTable("select AccId from " + y + "AccMst where AccName = 'WHOLESALE HOUSE'", new List<SqlParameter>()).Rows.Count == 0)
            {
                foreach (string db in new[] { SaleFixture.ComDb + ".dbo.", y })
                {
                    BaseClass.ExecuteSQL("insert into " + db + "AccMst (AccName,AccType,MobNo,StateId,CategoryType) values ('WHOLESALE HOUSE','SALES','',1,'WHOLESALER')");
                }
                BaseClass.ExecuteSQL("insert into " + y + "ItemMst (ItemName,ItemCode,GstId,SaleRate,WSaleRate) values ('WOOL YARN','WY',1,100,90)");
            }
            int nAccId = Extension.ToInt32(BaseClass.FillTable("select AccId from " + y + "AccMst where AccName = 'WHOLESALE HOUSE'", new List<SqlParameter>()).Rows[0]["AccId"]);
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
            Application.DoEvents();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmSaleOrdMst");
            frm.msgDeleteAlert = false;
            Click(frm, "btnAdd");
            Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
            Field<ComboBox>(frm, "cboAccId").SelectedValue = nAccId;
            Field<Control>(frm, "txtOrdDt").Text = "05/05/2025";
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            TypeCell(grd, "ColItemId", 0, "WOOL YARN");
            TypeCell(grd, "ColPcs", 0, "10");
            Assert.Equal(90, Extension.ToDouble(grd.Rows[0].Cells["ColRate"].Value), 2);
            Click(frm, "btnCancel");
            mdi.Close();
        }
    }

    /// <summary>
    /// A sale saved with SMS on (the screen's lSMSAlert and its message for a new bill, as the screen's
    /// settings hold them) sends the text its template builds to the SMS gateway's stand-in, the
    /// question "Send SMS ?" answered Yes.
    /// </summary>
    public class SaleSmsTests : IClassFixture<SaleFixture>
    {
        private const string MobNo = "9876500077";

        /// <summary>Answers "Send SMS ?" Yes; other message boxes are kept and closed, as the fixture does.</summary>
        private static void AnswerSms()
        {
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo fldText = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (fldText == null || frm.DialogResult != DialogResult.None) { continue; }
                string cText = Extension.Tostring(fldText.GetValue(frm));
                ReportFixture.Messages.Add(cText);
                if (cText == "Send SMS ?") { frm.DialogResult = DialogResult.Yes; } else { frm.Close(); }
            }
        }

        [Fact]
        public void SaleMst_SavedWithSmsOn_SendsItsTextToTheGateway()
        {
            string y = SaleFixture.CurDb + ".dbo.";
            string log = Path.Combine(Environment.GetEnvironmentVariable("STANDINS_DATA") ?? "/tmp/standins", "http-requests.log");
            int nBefore = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            // The party has a mobile number for this test only.
            BaseClass.ExecuteSQL("update " + y + "AccMst set MobNo = '" + MobNo + "' where AccId = 2");
            Form mdi = new Form { IsMdiContainer = true };
            DialogAnswerer answerer = new DialogAnswerer(AnswerSms);
            try
            {
                mdi.Show();
                ReportFixture.Messages.Clear();
                BaseClass.OpenChildForm(mdi, "Transaction.frmSaleMst", "SALE", null, "mnuSaleInvoice");
                Application.DoEvents();
                frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(f => f.GetType().Name == "frmSaleMst");
                frm.msgInsertAfterSave = false;
                frm.lSMSAlert = true;
                frm.SmsMsgAddNew = "Dear customer, your bill #txtInvNo# of Rs. #txtFinalAmt# is saved.";
                frm.SmsTemplateAdd = "T1";
                ((ToolStripButton)frm.bindingNavigator.Items["btnAdd"]).PerformClick();
                Application.DoEvents();
                Assert.Equal(1, frm.nAddEditMode);
                Field<ComboBox>(frm, "cboBookId").SelectedValue = 1;
                Field<ComboBox>(frm, "cboAccId").SelectedValue = 2;
                Field<Control>(frm, "txtInvDt").Text = "07/05/2025";
                Field<Control>(frm, "txtInvTime").Text = "10:30 AM";
                // Passing through the bill number box gives the bill its next number there (its Enter
                // raised without the focus: Mono's caret timer outlives a closed form's text box).
                typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(frm, "txtInvNo"), new object[] { EventArgs.Empty });
                Application.DoEvents();
                Assert.NotEqual("", Field<Control>(frm, "txtInvNo").Text);
                DataGridView grd = Field<DataGridView>(frm, "grdPurc");
                TypeCell(grd, "ColItemId", 0, "COTTON FABRIC");
                TypeCell(grd, "ColPcs", 0, "2");
                TypeCell(grd, "ColRateApp", 0, "Pcs");
                TypeCell(grd, "ColRate", 0, "150");

                // The fixtures' closers leave the message boxes meanwhile: this test answers them.
                ReportFixture.Hold = true;
                Application.AddMessageFilter(answerer);
                // The screen's save handler is async (it awaits the sending): waited for to its end.
                System.Threading.SynchronizationContext oldContext = System.Threading.SynchronizationContext.Current;
                OperationCounter counter = new OperationCounter(oldContext);
                System.Threading.SynchronizationContext.SetSynchronizationContext(counter);
                try
                {
                    ((ToolStripButton)frm.bindingNavigator.Items["btnSave"]).PerformClick();
                }
                finally
                {
                    System.Threading.SynchronizationContext.SetSynchronizationContext(oldContext);
                }
                for (int i = 0; i < 200 && counter.Running > 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                Assert.Equal(0, counter.Running);
                Assert.Contains("Send SMS ?", ReportFixture.Messages);

                DataRow mst = BaseClass.FillTable("select * from " + y + "SaleMst order by SaleId", new List<SqlParameter>()).Rows.Cast<DataRow>().Last();
                Assert.Equal(2, Extension.ToInt32(mst["AccId"]));
                string cText = "Dear customer, your bill " + Extension.ToInt32(mst["InvNo"]) + " of Rs. " + Extension.ToDouble(mst["FinalAmt"]).ToString("0.00") + " is saved.";
                string sent = File.ReadAllLines(log).Skip(nBefore).Single(l => l.Contains("\"/sms\"") && l.Contains(MobNo));
                Assert.Contains("\"to\": \"" + MobNo + "\"", sent);
                Assert.Contains("\"text\": \"" + cText + "\"", sent);
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
                ReportFixture.Hold = false;
                mdi.Close();
                BaseClass.ExecuteSQL("update " + y + "AccMst set MobNo = '' where AccId = 2");
            }
        }
    }

    /// <summary>Counts the async handlers started under it that have not ended yet.</summary>
    internal class OperationCounter : System.Threading.SynchronizationContext
    {
        private readonly System.Threading.SynchronizationContext inner;
        private int nRunning;

        public OperationCounter(System.Threading.SynchronizationContext inner) { this.inner = inner; }
        public int Running { get { return nRunning; } }
        public override void Post(System.Threading.SendOrPostCallback d, object state) { inner.Post(d, state); }
        public override void Send(System.Threading.SendOrPostCallback d, object state) { inner.Send(d, state); }
        public override System.Threading.SynchronizationContext CreateCopy() { return this; }
        public override void OperationStarted() { System.Threading.Interlocked.Increment(ref nRunning); }
        public override void OperationCompleted() { System.Threading.Interlocked.Decrement(ref nRunning); }
    }
}
