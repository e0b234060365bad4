using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using static Tests.Screen;

namespace Tests
{
    /// <summary>The company of ReportFixture in databases of its own, where the screens' layouts are saved.</summary>
    public class FormConfigureFixture : ReportFixture
    {
        public FormConfigureFixture() : base("CfgTestCom", "CfgTest2526") { }
    }

    /// <summary>
    /// frmFormConfigure opened by Ctrl+F12 on a master screen: a caption changed in its grid and
    /// saved lands in UserRepXml and shows on the screen and on the screen opened again.
    /// </summary>
    public class FormConfigureTests : IClassFixture<FormConfigureFixture>
    {
        private const string Caption = "Lot Number :";

        private static DataTable Layout()
        {
            return BaseClass.FillTable("select XmlText from " + ReportFixture.ComDb + ".dbo.UserRepXml where RepName = @Name and RepStyle = @Name and CompId = @CompId",
                new List<SqlParameter> { new SqlParameter("@Name", "frmLotMst"), new SqlParameter("@CompId", GlobalVars.gnCompId) });
        }

        private static Form OpenLot(Form mdi)
        {
            BaseClass.OpenChildForm(mdi, "Liabrary.frmLotMst", null, null, "mnuLot");
            Settle();
            return mdi.MdiChildren.Single(c => c.GetType().Name == "frmLotMst" && !c.IsDisposed);
        }

        /// <summary>
        /// On the configure screen: the lot label's caption changed in the grid, Save pressed and
        /// the screen closed; its question answered Yes and its other boxes closed, each kept in lstSeen.
        /// </summary>
        private static void Answer(List<string> lstSeen)
        {
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo fldText = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (fldText != null)
                {
                    string cText = Extension.Tostring(fldText.GetValue(frm));
                    if (lstSeen.Contains(cText)) { continue; }
                    lstSeen.Add(cText);
                    if (cText.StartsWith("Are you sure to save")) { frm.DialogResult = DialogResult.Yes; } else { frm.Close(); }
                    continue;
                }
                DataGridView grd = frm is frmFormConfigure ? Field<DataGridView>(frm, "grdConfigure") : null;
                if (grd == null || grd.Rows.Count == 0 || lstSeen.Contains("configure")) { continue; }
                lstSeen.Add("configure");
                int nRow = grd.Rows.Cast<DataGridViewRow>().Single(r => Extension.Tostring(r.Cells["ColControlName"].Value) == "lblUnitName").Index;
                frm.BeginInvoke(new Action(() => { TypeCell(grd, "ColCaption", nRow, Caption); Field<Button>(frm, "btnSave").PerformClick(); Field<Button>(frm, "btnClose").PerformClick(); }));
            }
        }

        [Fact]
        public void CtrlF12_saves_a_caption_that_the_screen_shows()
        {
            BaseClass.ExecuteSQL("delete from " + ReportFixture.ComDb + ".dbo.UserRepXml where RepName = 'frmLotMst'");
            Form mdi = Mdi();
            Form frm = OpenLot(mdi);
            Assert.NotEqual(Caption, Field<Control>(frm, "lblUnitName").Text);
            List<string> lstSeen = new List<string>();
            // The fixture's closer leaves the message boxes meanwhile: this test answers them.
            ReportFixture.Hold = true;
            DialogAnswerer answerer = new DialogAnswerer(() => Answer(lstSeen));
            Application.AddMessageFilter(answerer);
            try
            {
                object[] args = { new Message(), Keys.Control | Keys.F12 };
                Assert.True((bool)typeof(frmNavigation).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args));
            }
            finally
            {
                Application.RemoveMessageFilter(answerer);
                ReportFixture.Hold = false;
            }
            Settle();
            Assert.Equal(new[] { "configure", "Are you sure to save Report layout ?", "Saved successfully" }, lstSeen);
            Assert.Contains("Caption = '" + Caption + "'", Extension.Tostring(Assert.Single(Layout().Rows.Cast<DataRow>())["XmlText"]));
            Assert.Equal(Caption, Field<Control>(frm, "lblUnitName").Text);
            frm.Close();
            Settle();
            Assert.Equal(Caption, Field<Control>(OpenLot(mdi), "lblUnitName").Text);
            mdi.Close();
        }
    }
}
