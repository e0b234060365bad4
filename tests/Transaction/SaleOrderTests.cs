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
    /// The sale order screen through its own code, in SaleFixture's company: opened as the MDI menu
    /// opens it, an order of two lines typed in and saved, found again, edited and deleted, each
    /// step checked in SaleOrdMst/SaleOrdDet.
    /// </summary>
    public class SaleOrderTests : IClassFixture<SaleFixture>
    {
        private static T Field<T>(object frm, string name)
        {
            return (T)frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(frm);
        }

        private static void Click(frmNavigation frm, string button)
        {
            ((ToolStripButton)frm.bindingNavigator.Items[button]).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Types a value into a cell of the grid and leaves it, which raises the grid's own
        /// CellValidated (the screen's line calculation).
        /// </summary>
        private static void TypeIn(DataGridView grd, int nRow, string cCol, object value)
        {
            grd.CurrentCell = grd.Rows[nRow].Cells[cCol];
            grd.BeginEdit(true);
            grd.EditingControl.Text = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            grd.NotifyCurrentCellDirty(true);
            grd.CurrentCell = grd.Rows[nRow].Cells["ColItemId"];
            Application.DoEvents();
        }

        /// <summary>
        /// Enters each line as a user does: the item picked (the screen's cboGridItemUpdate fills
        /// its rates and taxes), the rate taken on Pcs, quantity and rate typed in. A new order
        /// comes with one empty line, which takes the first line.
        /// </summary>
        private static void EnterLines(frmNavigation frm, object[][] lines)
        {
            DataGridView grd = Field<DataGridView>(frm, "grdPurc");
            BindingSource bsDet = Field<BindingSource>(frm, "bindingSourceDet");
            MethodInfo itemUpdate = frm.GetType().GetMethod("cboGridItemUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < lines.Length; i++)
            {
                if (bsDet.Count <= i)
                {
                    bsDet.AddNew();
                }
                grd.CurrentCell = grd.Rows[i].Cells["ColItemId"];
                grd.Rows[i].Cells["ColItemId"].Value = lines[i][0];
                itemUpdate.Invoke(frm, null);
                grd.Rows[i].Cells["ColRateApp"].Value = "Pcs";
                TypeIn(grd, i, "ColPcs", lines[i][1]);
                TypeIn(grd, i, "ColRate", lines[i][2]);
                bsDet.EndEdit();
                Application.DoEvents();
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
            TypeIn(Field<DataGridView>(frm, "grdPurc"), 1, "ColPcs", 4.0);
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
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            Assert.Equal("BASE ORDER", Field<Control>(frm, "txtRemarks").Text);
            mdi.Close();
        }
    }
}
