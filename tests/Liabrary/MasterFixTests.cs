/*
 * Drives the master screens (lot, account group, insurance company, vehicle, account, user) of
 * MasterScreenFixture's company through the Screen helpers, then checks what the company and year
 * databases hold. Rows runs SQL with positional parameters, rewriting the "Y." and "C." prefixes
 * into the year and company database names. Open clears ReportFixture.Messages, opens a child form
 * by its menu and sets msgInsertAfterSave off. Each test opens its own MDI window, seeds the rows
 * it needs where the test calls for them, clicks navigator buttons, asserts nAddEditMode (0 after
 * a save, 1 while a refused save keeps the entry open) and the rows, and closes the MDI window.
 */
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
    /// <summary>The master screens' checks and new records, in MasterScreenFixture's company.</summary>
    public class MasterFixTests : IClassFixture<MasterScreenFixture>
    {
        /// <summary>
        /// Runs sql against the fixture's databases; the result table is used for counts and
        /// values, and statements with no select are run through it too.
        /// </summary>
        private static DataTable Rows(string sql, params object[] values)
        {
            // Values are bound in order as @p0, @p1 and so on, e.g. Rows("... where LotNo = @p0",
            // lot) binds lot to @p0.
            List<SqlParameter> lst = new List<SqlParameter>();
            for (int i = 0; i < values.Length; i++) { lst.Add(new SqlParameter("@p" + i, values[i])); }
            // A plain text replace, "Y." first, then "C.": "from C.LotMst" becomes the company
            // database's LotMst, and any other "Y." or "C." in the text is rewritten too.
            return BaseClass.FillTable(sql.Replace("Y.", ReportFixture.CurDb + ".dbo.").Replace("C.", ReportFixture.ComDb + ".dbo."), lst);
        }

        private static frmNavigation Open(Form mdi, string name, string menu)
        {
            // Cleared first, so a test's asserts see only the messages raised from this screen on.
            ReportFixture.Messages.Clear();
            BaseClass.OpenChildForm(mdi, "Liabrary." + name, null, null, menu);
            Settle();
            // Single throws unless exactly one child of that type name is open.
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single(c => c.GetType().Name == name);
            // Set before the test clicks anything, so every save in these tests runs with it off.
            frm.msgInsertAfterSave = false;
            return frm;
        }

        [Fact]
        public void LotMst_SaveWithBlankName_IsRefused()
        {
            // Counted before, so a refused save can be shown to add no row.
            int nBefore = Rows("select LotId from C.LotMst").Rows.Count;
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLotMst", "mnuLot");
            Click(frm, "btnAdd");
            Click(frm, "btnSave");
            // Still 1: the refused save leaves the screen in its new entry.
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains("name cannot be blank", ReportFixture.Messages);
            Assert.Equal(nBefore, Rows("select LotId from C.LotMst").Rows.Count);
            mdi.Close();
        }

        /// <summary>Last shows the lot last by number, after First as after opening.</summary>
        [Fact]
        public void LotMst_Last_ShowsTheLastLot()
        {
            foreach (string lot in new[] { "LOT A1", "LOT Z9" })
            {
                // Each lot goes into the company table, then into the year table with the company
                // row's LotId; skipped when the company already has it.
                if (Rows("select LotId from C.LotMst where LotNo = @p0", lot).Rows.Count == 0) { Rows("insert into C.LotMst (LotNo) values (@p0); insert into Y.LotMst (LotId,LotNo) select LotId,LotNo from C.LotMst where LotNo = @p0", lot); }
            }
            // The expected value is the greatest LotNo among lots in the year database, by the
            // server's string order.
            string last = Extension.Tostring(Rows("select max(LotNo) LotNo from C.LotMst where LotId in (select LotId from Y.LotMst)").Rows[0]["LotNo"]);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmLotMst", "mnuLot");
            Click(frm, "btnFirst");
            Click(frm, "btnLast");
            Assert.Equal(last, Field<Control>(frm, "cboLotNo").Text);
            mdi.Close();
        }

        /// <summary>
        /// A new lot whose number another firm holds, typed into a new entry and left by Tab, its question answered as
        /// given (the question kept in ReportFixture.Messages).
        /// </summary>
        private static frmNavigation AddLotOfAnotherFirm(Form mdi, string lot, DialogResult answer)
        {
            // Inserted into the company table only, so the year database does not hold it.
            Rows("insert into C.LotMst (LotNo) values (@p0)", lot);
            frmNavigation frm = Open(mdi, "frmLotMst", "mnuLot");
            Click(frm, "btnAdd");
            Control cbo = Field<Control>(frm, "cboLotNo");
            cbo.Focus();
            cbo.Text = lot;
            // The question box is modal, so Key below returns only once it closes; this timer
            // ticks on the UI thread inside the box's loop, every 100 ms.
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    System.Reflection.FieldInfo fldText = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // A box still visible on a later tick is recorded again; the Contains assert
                    // below allows that.
                    if (f.Visible && fldText != null)
                    {
                        ReportFixture.Messages.Add(Extension.Tostring(fldText.GetValue(f)));
                        // Setting DialogResult on a modal form closes it with that answer.
                        f.DialogResult = answer;
                    }
                }
            };
            // Hold keeps the fixture's own closer off the boxes while the timer answers them; the
            // finally restores it even if Key throws.
            ReportFixture.Hold = true;
            tmr.Start();
            try
            {
                Key(cbo, Keys.Tab);
            }
            finally
            {
                tmr.Stop();
                ReportFixture.Hold = false;
            }
            // The exact text, the "\n" included.
            Assert.Contains("This Type found in other firm\n Want to Add this Lot in current firm ?", ReportFixture.Messages);
            return frm;
        }

        /// <summary>
        /// A new lot whose number another firm holds: answered No, Save is there again and saves the lot in this firm;
        /// answered Yes, the firm's lot is taken into this firm, and Cancel leaves the new entry, with the record buttons
        /// at work again.
        /// </summary>
        [Fact]
        public void LotMst_NumberOfAnotherFirm_AnsweredNoSaves_AnsweredYesIsTakenIn()
        {
            // The tick count's digits from the tenth on make the number unique per run, e.g.
            // 638000000123456789 gives "123456789".
            string lot = "OTHER FIRM LOT " + DateTime.Now.Ticks.ToString().Substring(9);
            Form mdi = Mdi();
            frmNavigation frm = AddLotOfAnotherFirm(mdi, lot, DialogResult.No);
            // After No, the Save button must be available again.
            Assert.True(frm.bindingNavigator.Items["btnSave"].Available);
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            // Saved in this firm: one year row with the number.
            Assert.Equal(1, Rows("select LotId from Y.LotMst where LotNo = @p0", lot).Rows.Count);
            mdi.Close();

            lot = "OTHER FIRM LOT Y" + DateTime.Now.Ticks.ToString().Substring(9);
            mdi = Mdi();
            frm = AddLotOfAnotherFirm(mdi, lot, DialogResult.Yes);
            // After Yes the lot is in the year database with no Save pressed.
            Assert.Equal(1, Rows("select LotId from Y.LotMst where LotNo = @p0", lot).Rows.Count);
            Click(frm, "btnCancel");
            // Cancel returns to browsing: Add is enabled and the number box locked.
            Assert.True(frm.bindingNavigator.Items["btnAdd"].Enabled);
            Assert.False(Field<Control>(frm, "cboLotNo").Enabled);
            mdi.Close();
        }

        /// <summary>
        /// A lot or an account group another user deleted after the screen listed it: stepping to it shows a blank record.
        /// </summary>
        [Theory]
        [InlineData("frmLotMst", "mnuLot", "LotMst", "LotId", "LotNo", "cboLotNo")]
        [InlineData("frmAcGrpMst", "accountGroupToolStripMenuItem", "AcGrpMst", "AcGrpId", "AcGrpName", "cboAcGrpName")]
        public void Master_StepToARecordDeletedMeanwhile_ShowsItBlank(string form, string menu, string table, string id, string name, string box)
        {
            string y = "Y." + table, c = "C." + table;
            // Removes leftovers of earlier runs from the year table first, then the company table.
            Rows("delete from " + y + " where " + name + " like 'ZZZ GONE %'; delete from " + c + " where " + name + " like 'ZZZ GONE %'");
            string gone = "ZZZ GONE " + DateTime.Now.Ticks.ToString().Substring(9);
            // Added in both tables, so the screen lists it when opened.
            Rows("insert into " + c + " (" + name + ") values (@p0); insert into " + y + " (" + id + "," + name + ") select " + id + "," + name + " from " + c + " where " + name + " = @p0", gone);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, form, menu);
            Click(frm, "btnFirst");
            // Deleted after the screen has listed it; "ZZZ" puts it last, so Last steps onto the
            // missing record.
            Rows("delete from " + y + " where " + name + " = @p0; delete from " + c + " where " + name + " = @p0", gone);
            Click(frm, "btnLast");
            Assert.Equal("", Field<Control>(frm, box).Text);
            mdi.Close();
        }

        /// <summary>A new record before others by name (insurance company, lot, group, vehicle), saved: Edit and Cancel show it again.</summary>
        [Theory]
        [InlineData("frmInsCompMst", "mnuInsCompany", "InsCompMst", "InsCompId", "InsCompName", "cboInsCompName")]
        [InlineData("frmLotMst", "mnuLot", "LotMst", "LotId", "LotNo", "cboLotNo")]
        [InlineData("frmAcGrpMst", "accountGroupToolStripMenuItem", "AcGrpMst", "AcGrpId", "AcGrpName", "cboAcGrpName")]
        [InlineData("frmVehicleMst", "mnuVehicle", "VehicleMst", "VehicleId", "VehicleNumber", "cboVehicleNumber")]
        public void Master_NewRecordNotLast_StaysShownAfterSave(string form, string menu, string table, string id, string name, string box)
        {
            foreach (string other in new[] { "ZZ OTHER A", "ZZ OTHER B" })
            {
                // Two records after "AA NEW" by name, so the new record is not the last one.
                if (Rows("select " + id + " from C." + table + " where " + name + " = @p0", other).Rows.Count == 0) { Rows("insert into C." + table + " (" + name + ") values (@p0); insert into Y." + table + " (" + id + "," + name + ") select " + id + "," + name + " from C." + table + " where " + name + " = @p0", other); }
            }
            string added = "AA NEW " + DateTime.Now.Ticks.ToString().Substring(9);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, form, menu);
            Click(frm, "btnAdd");
            // Text set directly, not typed, before Save.
            Field<Control>(frm, box).Text = added;
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            Click(frm, "btnEdit");
            Click(frm, "btnCancel");
            // Edit then Cancel must reload the saved record, not jump to another.
            Assert.Equal(added, Field<Control>(frm, box).Text);
            mdi.Close();
        }

        /// <summary>Add after an account with a state: a blank account, its second state not picked for it, and Dr opening.</summary>
        [Fact]
        public void Account_Add_StartsBlankAndSavesWhatTheScreenShows()
        {
            // Seeds one group and one city if the tables are empty, and both states if absent, so
            // the combo boxes have items.
            if (Rows("select AcGrpId from Y.AcGrpMst").Rows.Count == 0) { Rows("insert into Y.AcGrpMst (AcGrpName) values ('LOCAL PARTIES')"); }
            if (Rows("select CityId from Y.CityMst").Rows.Count == 0) { Rows("insert into Y.CityMst (CityName) values ('AHMEDABAD')"); }
            foreach (string st in new[] { "GUJARAT", "DELHI" }) { if (Rows("select StateId from Y.StateMst where StateName = @p0", st).Rows.Count == 0) { Rows("insert into Y.StateMst (StateName) values (@p0)", st); } }
            // An account with a state and a full name, its name unique by the tick count, so a
            // stale value could carry into the new entry.
            Rows("insert into Y.AccMst (AccName,AccCode,FullName,StateId) select @p0,'C9','OLD FULL NAME',StateId from Y.StateMst where StateName = 'GUJARAT'", "ZZ ACCOUNT " + DateTime.Now.Ticks);
            string name = "NEW ACCOUNT " + DateTime.Now.Ticks.ToString().Substring(9);
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmAccount", "accountToolStripMenuItem");
            Click(frm, "btnLast");
            Click(frm, "btnAdd");
            Assert.Equal("", Field<Control>(frm, "txtAccName").Text);
            Assert.Equal("", Field<Control>(frm, "txtFullName").Text);
            // Dr is the opening side a new account starts with.
            Assert.Equal("Dr", Field<Control>(frm, "cboOpCrDr").Text);
            Field<Control>(frm, "txtAccName").Text = name;
            Field<ComboBox>(frm, "cboAcGrpId").SelectedIndex = 0;
            Field<ComboBox>(frm, "cboCityId").SelectedIndex = 0;
            Field<Control>(frm, "txtOpening").Text = "2500";
            Click(frm, "btnSave");
            Assert.Equal(0, frm.nAddEditMode);
            DataRow dr = Rows("select FullName, AcGrpId, CityId, StateId, OpCrDr, CurCrDr from Y.AccMst where AccName = @p0", name).Rows[0];
            // FullName is saved empty, as the screen shows it, not the earlier account's.
            Assert.Equal("", Extension.Tostring(dr["FullName"]));
            Assert.Equal(Field<ComboBox>(frm, "cboAcGrpId").SelectedValue, dr["AcGrpId"].ToInt32());
            Assert.Equal(Field<ComboBox>(frm, "cboCityId").SelectedValue, dr["CityId"].ToInt32());
            // No state was picked, so StateId is saved as null.
            Assert.Equal(DBNull.Value, dr["StateId"]);
            Assert.Equal("Dr", dr["OpCrDr"]);
            // With an opening of 2500 on Dr, the current side is Dr too.
            Assert.Equal("Dr", dr["CurCrDr"]);
            mdi.Close();
        }
   
        /// <summary>A user name used twice is refused as the box is left; the navigator's Delete is on its row, apart from First.</summary>
        [Fact]
        public void UserMst_NameUsedTwice_IsRefused_AndDeleteStaysApart()
        {
            Form mdi = Mdi();
            frmNavigation frm = Open(mdi, "frmUserMst", "TlsMaster");
            ToolStripItem del = frm.bindingNavigator.Items["btnDelete"], first = frm.bindingNavigator.Items["btnFirst"];
            // Delete sits on the navigator's main row and its bounds do not overlap First's.
            Assert.Equal(ToolStripItemPlacement.Main, del.Placement);
            Assert.False(del.Bounds.IntersectsWith(first.Bounds));
            // Seeds the user name once, so the company always has exactly one TWICE before the
            // test.
            if (Rows("select UserId from C.UserMst where UserName = 'TWICE'").Rows.Count == 0) { Rows("insert into C.UserMst (UserName,UserPwd) values ('TWICE','X')"); }
            Click(frm, "btnAdd");
            Control txt = Field<Control>(frm, "txtUserName");
            txt.Text = "TWICE";
            Click(frm, "btnSave");
            // The duplicate is refused: still in the new entry, with the message recorded and the
            // row count unchanged.
            Assert.Equal(1, frm.nAddEditMode);
            Assert.Contains("UserName already exists", ReportFixture.Messages);
            Assert.Equal(1, Rows("select UserId from C.UserMst where UserName = 'TWICE'").Rows.Count);
            mdi.Close();
        }
    }
}
