/*
 * Starts the program on the demo company and checks what the start sets up and how screens then
 * behave. Each test calls Program.LoadSettings to fill GlobalVars, then either builds frmMDI
 * directly through OpenMdi or takes Screen.Mdi and opens a child by class name, entry code and
 * menu name with BaseClass.OpenChildForm. Screen.Settle is called after opening a screen.
 * Screen.Click, Field and TypeCell then drive the screen as a user would. Values typed into the
 * screens (dates, invoice numbers, remarks) are made unique from the clock's ticks, and rows a
 * test adds directly are deleted again. Where dates are typed as dd/MM/yyyy, the thread culture is
 * set to en-GB first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GENERAL;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start on the demo company (tools/demo-company.sh) named in GENERAL's App.config.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Show alone only queues the window's start-up work; DoEvents lets its Load code run, so
        /// the caller gets a window whose title and menus are already filled.
        /// </summary>
        private static frmMDI OpenMdi()
        {
            frmMDI frm = new frmMDI();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Searches depth first through each menu item and its drop-down items. Separators and
        /// other non-menu items are skipped, and null means no item anywhere has that name.
        /// </summary>
        private static ToolStripMenuItem FindMenu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                if (item.Name == name) { return item; }
                ToolStripMenuItem found = FindMenu(item.DropDownItems, name);
                if (found != null) { return found; }
            }
            return null;
        }

        [Fact]
        public void Start_fills_GlobalVars_and_titles_the_main_window()
        {
            // These values come from the demo company's settings; the financial year starting 1
            // April 2025 is what the title shows as [2025-26].
            Program.LoadSettings();
            Assert.Equal("DemoCom", GlobalVars.gComDatabase);
            Assert.Equal("Demo2526", GlobalVars.gCurDatabase);
            Assert.Contains("Initial Catalog=master", GlobalVars.connectionString);
            Assert.Equal(new DateTime(2025, 4, 1), GlobalVars.FyStartDate);
            using (frmMDI frm = OpenMdi())
            {
                // The title begins with the company name, the year and the user. The branch,
                // database and GSTIN parts that follow are checked only with Contains.
                Assert.StartsWith(GlobalVars.gcCompName + " [2025-26]  User : ADMIN", frm.Text);
                Assert.Contains("[Branch : HEAD OFFICE] [GN - Demo2526]", frm.Text);
                Assert.Contains("[GSTIN : " + GlobalVars.gcCompNewGstNo + "]", frm.Text);
            }
        }

        /// <summary>The user's branch is in GUJARAT: a Branch Issue line takes SGST+CGST for a party there, IGST for one in MAHARASHTRA.</summary>
        [Fact]
        public void Start_sets_the_branch_whose_state_chooses_the_GST_of_a_line()
        {
            Program.LoadSettings();
            // The company's GST date is kept as text in GlobalVars and converted here.
            Assert.Equal(new DateTime(2017, 7, 1), GlobalVars.gcCompGstDate.ToDateTime());
            Form mdi = Screen.Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmBranchIssue", "ISSU", null, "mnuBranchIssue");
            Screen.Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single();
            Screen.Click(frm, "btnAdd");
            ComboBox cboAccId = Screen.Field<ComboBox>(frm, "cboAccId");
            DataGridView grd = Screen.Field<DataGridView>(frm, "grdPurc");
            // With a party in the branch's state, the 5% rate of the item is split into 2.5 SGST
            // and 2.5 CGST.
            cboAccId.SelectedIndex = cboAccId.FindStringExact("SHREE GANESH TRADERS");
            Screen.TypeCell(grd, "ColItemId", 0, "LADIES KURTI");
            Assert.Equal(new[] { 2.5, 2.5, 0 }, new[] { "ColSGstPer", "ColCGstPer", "ColIGstPer" }.Select(c => grd[c, 0].Value.ToDouble()));
            cboAccId.SelectedIndex = cboAccId.FindStringExact("MAHALAXMI STORES");
            // The same item on a second row, after the party changes to one in another state,
            // takes the whole 5% as IGST.
            Screen.TypeCell(grd, "ColItemId", 1, "LADIES KURTI");
            Assert.Equal(new[] { 0, 0, 5.0 }, new[] { "ColSGstPer", "ColCGstPer", "ColIGstPer" }.Select(c => grd[c, 1].Value.ToDouble()));
            // Cancel leaves the new issue unsaved, so the test writes nothing to the database.
            Screen.Click(frm, "btnCancel");
            mdi.Close();
        }

        /// <summary>A Job Invoice takes its type from the demo customer's category (Regular): an Agency Head typed on a line gets SGST+CGST in GUJARAT, IGST in MAHARASHTRA.</summary>
        [Fact]
        public void JobInvoice_puts_GST_on_a_typed_head_for_a_demo_customer()
        {
            Program.LoadSettings();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // For example, 'T12345678' becomes job numbers 'T123456789' and 'T1234567810' once the
            // account ids are appended below.
            string cJob = "T" + DateTime.Now.Ticks % 100000000;
            // Two jobs: SHREE GANESH TRADERS (9, GUJARAT) and MAHALAXMI STORES (10, MAHARASHTRA).
            foreach (int nAccId in new[] { 9, 10 })
            {
                // The challans are added directly with Code 'JOBC' and branch 1, so the Job
                // Invoice screen can list them by number.
                BaseClass.ExecuteSQL("insert into " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst (Entry,Code,InvNo,ChlDt,AccId,BranchId) values ('SCHL','JOBC','" + cJob + nAccId + "','2025-05-17'," + nAccId + ",1)");
            }
            Form mdi = Screen.Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmClearingInvoice", "JOBI", null, "mnuJobInvoice");
            Screen.Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single();
            Screen.Click(frm, "btnAdd");
            ComboBox cboJob = Screen.Field<ComboBox>(frm, "cboSaleChlnId");
            DataGridView grd = Screen.Field<DataGridView>(frm, "grdPurc");
            foreach (var job in new[] { Tuple.Create(9, new[] { 2.5, 2.5, 0 }), Tuple.Create(10, new[] { 0, 0, 5.0 }) })
            {
                // Focus is on the job list while choosing, then moves to the date box, so the code
                // that runs when the job box is left fills the job's details; Settle lets that
                // finish.
                cboJob.Focus();
                cboJob.SelectedIndex = cboJob.FindStringExact(cJob + job.Item1);
                Screen.Field<Control>(frm, "txtInvDt").Focus();
                Screen.Settle();
                // The date is typed after the job, which shows the job's details in the boxes.
                Screen.Field<Control>(frm, "txtInvDt").Text = "18/05/2025";
                // The tax type comes from the customer's category, not from anything typed on the
                // screen.
                Assert.Equal("Regular", Screen.Field<ComboBox>(frm, "cboTaxType").Text);
                // Each job's item is typed into the grid's last row, so the rates checked belong
                // to that job's party.
                int nRow = grd.Rows.Count - 1;
                Screen.TypeCell(grd, "ColItemId", nRow, "LADIES KURTI");
                Assert.Equal(job.Item2, new[] { "ColSGstPer", "ColCGstPer", "ColIGstPer" }.Select(c => grd[c, nRow].Value.ToDouble()));
            }
            Screen.Click(frm, "btnCancel");
            mdi.Close();
        }

        /// <summary>General Purchase's add/less heads come with the demo seed: the Less % typed on its row takes off the gross, GST rows are there.</summary>
        [Fact]
        public void GeneralPurchase_takes_the_less_and_GST_heads_of_the_demo_seed()
        {
            Program.LoadSettings();
            Form mdi = Screen.Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmGenPurcMst", "GPRC", null, "mnuGenPurchase");
            Screen.Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single();
            Screen.Click(frm, "btnAdd");
            DataGridView grd = (DataGridView)frm.Controls["grdAddLessGrid"];
            // Only visible rows count, in grid order; the rates typed in the next test follow this
            // order.
            Assert.Equal(new[] { "LESS %", "ADD OTHER %", "SGST", "CGST", "IGST" }, grd.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["ColCaption"].Value.Tostring()));
            Screen.Field<Control>(frm, "txtTGAmt").Text = "1000";
            // The Return key ends the edit so the totals are worked out: 1000 less 5% gives a net
            // of 950.
            Screen.TypeCell(grd, "ColPerc", 0, "5", Keys.Return);
            Assert.Equal(950, Screen.Field<Control>(frm, "txtNetAmt").Text.ToDouble());
            Screen.Click(frm, "btnCancel");
            mdi.Close();
        }

        /// <summary>General Purchase on the demo company posts its SGST and CGST heads to the S-GST and C-GST accounts, not into the purchase book.</summary>
        [Fact]
        public void GeneralPurchase_posts_its_GST_to_the_GST_accounts()
        {
            Program.LoadSettings();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            Form mdi = Screen.Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmGenPurcMst", "GPRC", null, "mnuGenPurchase");
            Screen.Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single();
            // Set to false before Save, as MasterFixTests does for its screens.
            frm.msgInsertAfterSave = false;
            Screen.Click(frm, "btnAdd");
            // Both dates are typed as dd/MM/yyyy, which the en-GB culture set above reads
            // correctly.
            Screen.Field<Control>(frm, "txtSerialDt").Text = Screen.Field<Control>(frm, "txtInvDt").Text = "20/05/2025";
            Screen.Field<Control>(frm, "txtInvNo").Text = "R" + DateTime.Now.Ticks % 1000000;
            Screen.Field<ComboBox>(frm, "cboBookId").SelectedValue = 2;
            Screen.Field<ComboBox>(frm, "cboAccId").SelectedValue = 11;
            Screen.Field<Control>(frm, "txtTGAmt").Text = "10000";
            DataGridView grd = (DataGridView)frm.Controls["grdAddLessGrid"];
            // Less 2%, Add Other 1%, SGST 9% and CGST 9%, in the grid's row order.
            string[] aPerc = { "2", "1", "9", "9" };
            for (int i = 0; i < aPerc.Length; i++) { Screen.TypeCell(grd, "ColPerc", i, aPerc[i], Keys.Return); }
            // The figure follows if each rate is taken on its base. On 10000, less 200 and add 100
            // give 9900; 9% of that is 891 for each GST head, so 9900 + 891 + 891 = 11682.
            Assert.Equal(11682, Screen.Field<Control>(frm, "txtNetAmt").Text.ToDouble());
            // CloseMessageBoxes closes the message boxes that Save shows while the filter is in
            // place.
            DialogAnswerer answerer = new DialogAnswerer(Tests.ReportFixture.CloseMessageBoxes);
            Application.AddMessageFilter(answerer);
            try { Screen.Click(frm, "btnSave"); }
            finally { Application.RemoveMessageFilter(answerer); }
            // A mode of 0 means the save went through and the screen left Add; a refused save
            // keeps 1.
            Assert.Equal(0, frm.nAddEditMode);
            // Reads the journal of the newest GPRC purchase, each line as 'Dr>Cr:Amount', so one
            // Contains checks the accounts and the amount together.
            var jrnl = BaseClass.FillTable("Select J.DrAcId, J.CrAcId, J.Amount from " + GlobalVars.gCurDatabase + ".dbo.JournalMst J where J.Entry = 'PURC' and J.RecordId = (Select max(PurcId) from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where Code = 'GPRC')", null)
                .Rows.Cast<System.Data.DataRow>().Select(r => Extension.ToInt32(r["DrAcId"]) + ">" + Extension.ToInt32(r["CrAcId"]) + ":" + Extension.ToDouble(r["Amount"])).ToList();
            // S-GST A/C (16) and C-GST A/C (17) against PURCHASE A/C (2).
            Assert.Contains("16>2:891", jrnl);
            Assert.Contains("17>2:891", jrnl);
            mdi.Close();
        }

        /// <summary>A job saved on Job Detail takes the user's branch, so the screen, opened again, finds it with Last (its lists keep the branch's rows).</summary>
        [Fact]
        public void JobDetail_finds_the_job_it_saved_in_the_users_branch()
        {
            Program.LoadSettings();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            Form mdi = Screen.Mdi();
            BaseClass.OpenChildForm(mdi, "Transaction.frmClearingJob", "JOBC", null, "mnuJobDetail");
            Screen.Settle();
            frmNavigation frm = (frmNavigation)mdi.MdiChildren.Single();
            Screen.Click(frm, "btnAdd");
            Screen.Field<Control>(frm, "txtChlDt").Text = "17/05/2025";
            // The first customer in the list is enough; only the remarks identify the saved job.
            Screen.Field<ComboBox>(frm, "cboAccId").SelectedIndex = 0;
            string cRemarks = "START JOB " + DateTime.Now.Ticks;
            Screen.Field<Control>(frm, "txtRemarks").Text = cRemarks;
            DialogAnswerer answerer = new DialogAnswerer(Tests.ReportFixture.CloseMessageBoxes);
            Application.AddMessageFilter(answerer);
            try { Screen.Click(frm, "btnSave"); }
            finally { Application.RemoveMessageFilter(answerer); }
            Assert.Equal(0, frm.nAddEditMode);
            // Closing and reopening makes the screen reload its lists from the database.
            frm.Close();
            BaseClass.OpenChildForm(mdi, "Transaction.frmClearingJob", "JOBC", null, "mnuJobDetail");
            Screen.Settle();
            // The closed child is filtered out in case it is still listed among MdiChildren.
            frm = (frmNavigation)mdi.MdiChildren.Single(f => !f.IsDisposed);
            // First before Last checks that Last moves to the new job from elsewhere in the list,
            // not only from the start.
            Screen.Click(frm, "btnFirst");
            Screen.Click(frm, "btnLast");
            Assert.Equal(cRemarks, Screen.Field<Control>(frm, "txtRemarks").Text);
            mdi.Close();
        }

        [Fact]
        public void Load_sets_the_balance_of_unsettled_sale_and_purchase_bills_only()
        {
            Program.LoadSettings();
            string tbl = GlobalVars.gCurDatabase + ".dbo.AdjBillMst";
            // Old test bills from an earlier failed run are removed so the inserts below cannot
            // double up.
            BaseClass.ExecuteSQL("Delete from " + tbl + " where BillNoChr in ('T1','T2','T3')");
            BaseClass.ExecuteSQL("Insert into " + tbl + " (Entry,BillNoChr,Amount,BalAmt,RecAmt,ReturnAmt) values ('SALE','T1',5000,0,0,0)");
            BaseClass.ExecuteSQL("Insert into " + tbl + " (Entry,BillNoChr,Amount,BalAmt,RecAmt,ReturnAmt) values ('SALE','T2',3000,0,1000,0)");
            BaseClass.ExecuteSQL("Insert into " + tbl + " (Entry,BillNoChr,Amount,BalAmt,RecAmt,ReturnAmt) values ('JRNL','T3',700,0,0,0)");
            // Opening and disposing the main window is enough to run the balance update that
            // happens at start.
            using (OpenMdi()) { }
            var bal = BaseClass.FillTable("Select BillNoChr, isnull(BalAmt,0) BalAmt from " + tbl + " where BillNoChr in ('T1','T2','T3') order by BillNoChr", null)
                .Rows.Cast<System.Data.DataRow>().Select(r => Extension.ToDouble(r["BalAmt"])).ToArray();
            BaseClass.ExecuteSQL("Delete from " + tbl + " where BillNoChr in ('T1','T2','T3')");
            // Ordered T1, T2, T3. The unpaid sale gets its full 5000, the sale with 1000 received
            // stays at 0, and the journal bill stays at 0.
            Assert.Equal(new double[] { 5000, 0, 0 }, bal);
        }

        [Fact]
        public void FillMenu_shows_a_user_only_the_menus_given_to_him()
        {
            Program.LoadSettings();
            string com = GlobalVars.gComDatabase + ".dbo.";
            BaseClass.ExecuteSQL("Delete from " + com + "UserDtl where UserId = 99");
            // User 99 is given only the account master menu for company 1.
            BaseClass.ExecuteSQL("Insert into " + com + "UserDtl (UserId,CompId,MenuName) values (99,1,'accountToolStripMenuItem')");
            // The user and admin flag are set before the window opens, because its menus are
            // filled while it loads.
            GlobalVars.gnUserID = 99;
            GlobalVars.IsAdminUser = false;
            using (frmMDI frm = OpenMdi())
            {
                Assert.True(FindMenu(frm.MainMenuStrip.Items, "accountToolStripMenuItem").Available);
                Assert.False(FindMenu(frm.MainMenuStrip.Items, "mnuSaleInvoice").Available);
                // MnuMaster stays available as the parent menu of the allowed item, while a menu
                // the user was not given is hidden.
                Assert.True(FindMenu(frm.MainMenuStrip.Items, "MnuMaster").Available);
            }
            BaseClass.ExecuteSQL("Delete from " + com + "UserDtl where UserId = 99");
        }
    }
}
