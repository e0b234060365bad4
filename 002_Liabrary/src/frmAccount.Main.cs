/*
 * The account master screen over AccMst in the current year database, showing one account at a
 * time. FillViewTable builds TblAccMst, an ordered list of every account that navigation steps
 * through by RecordNo. nSearchId names the AccId to show, and FilterAccMst loads that account
 * through AccMstService and binds it to bindingSource. The save, delete and cancel hooks write
 * through the service, rebuild the list and then reload through FilterAccMst. When the screen is
 * opened from a list, it starts a new account from the typed name and refills that list after the
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.AccMst;
using Liabrary.Models.Services;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    /// <summary>
    /// The account master (AccMst of the current year database). Opened with F3 from a combo or a
    /// grid combo column, it starts a new account with the typed name and, once saved, refills
    /// that list and closes.
    /// </summary>
    public partial class frmAccount : frmNavigation
    {
        /// <summary>
        /// The list the form was opened from; each constructor sets at most one of these three, and
        /// the rest stay null.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        ZalverioMultiCombo Multicombo;
        /// <summary>
        /// AccId to show next; FilterAccMst treats 0 as the last row of TblAccMst, and a negative
        /// value matches no account, so a blank AccMst is bound.
        /// </summary>
        protected int nSearchId { get; set; }
        protected AccMstService AccmstService = new AccMstService();
        /// <summary>
        /// One row per account with RecordNo, its 1-based place by AccName; it is rebuilt after
        /// each save and delete.
        /// </summary>
        protected DataTable TblAccMst = new DataTable();
        /// <summary>
        /// The record bound to bindingSource; the save, delete and print code reads this object.
        /// </summary>
        protected AccMst Accmst = new AccMst();

        /// <summary>
        /// The web portal's MySQL database (settings MobileAppDbServer, MobileAppDbUser,
        /// MobileAppDbPassword, MobileAppDbName).
        /// </summary>
        private string connString = "";
        private DataRow[] DataDR;

        public frmAccount()
        {
            // Every constructor sets both flags before the controls are built.
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmAccount(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmAccount(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            Multicombo = MULTICOMBO;
        }
        public frmAccount(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// Builds the MySQL connection string, fills the lists and shows the last account by name,
        /// then, when opened from a list, starts a new account named from the text typed there: "
        /// ram traders" becomes "RAM TRADERS".
        /// </summary>
        private async void frmAccount_OnLoadNav(EventArgs e)
        {
            MySqlConnectionStringBuilder connBuilder = new MySqlConnectionStringBuilder();
            // AppSettings gives null for a missing key, so a missing setting falls back to a local
            // server and an empty user, password and database name.
            connBuilder.Server = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbServer"] ?? "127.0.0.1";
            connBuilder.UserID = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbUser"] ?? "";
            connBuilder.Password = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbPassword"] ?? "";
            connBuilder.Database = System.Configuration.ConfigurationManager.AppSettings["MobileAppDbName"] ?? "";
            // Preferred uses TLS when the server offers it and connects without it otherwise.
            connBuilder.SslMode = MySqlSslMode.Preferred;
            connString = connBuilder.ToString();

            FillLists();
            FillViewTable();
            // FillViewTable has just set nSearchId to the last row's AccId, or to 0 for an empty
            // table.
            await FilterAccMst();

            // A grid combo column's typed text is read from its Tag, not from Text.
            string cName = combo != null ? combo.Text : Multicombo != null ? Multicombo.Text : gridcombo != null ? gridcombo.Tag.Tostring() : "";
            if (combo != null || Multicombo != null || gridcombo != null)
            {
                // Once the insert has started, the name goes into both the bound record and the
                // text box.
                RaiseInsert_Click();
                ((AccMst)bindingSource.Current).AccName = cName.Trim().ToUpper();
                txtAccName.Text = cName.Trim().ToUpper();
                txtAccName.Focus();
            }
        }

        private void frmAccount_Load(object sender, EventArgs e)
        {
            BaseClass.SetFormFromXML(Name, this);
        }

        private static DataTable GetList(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }

        /// <summary>
        /// SelectedIndex -1 leaves nothing picked; the block, street and landmark lists pass an
        /// empty cValue, so no ValueMember is set for them.
        /// </summary>
        private static void SetList(ComboBox cbo, DataTable dt, string cDisplay, string cValue)
        {
            cbo.DataSource = dt;
            cbo.DisplayMember = cDisplay;
            if (cValue != "")
            {
                cbo.ValueMember = cValue;
            }
            cbo.SelectedIndex = -1;
        }

        /// <summary>
        /// Groups, agents, areas, cities and states to pick from, and the block, street and
        /// landmark names already typed in other accounts.
        /// </summary>
        private void FillLists()
        {
            // Each query is prefixed with the current year database, so the lists follow
            // gCurDatabase whatever catalog the connection opens. Agents are accounts whose
            // AccType is AGENT, and the last three lists take distinct non-blank values already
            // typed in AccMst.
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            SetList(cboAcGrpId, GetList("select isnull(AcGrpName,'') AcGrpName, AcGrpId from " + cDb + "AcGrpMst order by AcGrpName"), "AcGrpName", "AcGrpId");
            SetList(cboAgentId, GetList("select isnull(AccName,'') AccName, AccId from " + cDb + "AccMst where isnull(AccType,'') = 'AGENT' order by AccName"), "AccName", "AccId");
            SetList(cboAreaId, GetList("select isnull(AreaName,'') AreaName, AreaId from " + cDb + "AreaMst order by AreaName"), "AreaName", "AreaId");
            SetList(cboCityId, GetList("select isnull(CityName,'') CityName, CityId from " + cDb + "CityMst order by CityName"), "CityName", "CityId");
            SetList(cboStateId, GetList("select isnull(StateName,'') StateName, StateId from " + cDb + "StateMst order by StateName"), "StateName", "StateId");
            SetList(cboBlockNo, GetList("select distinct isnull(BlockNo,'') BlockNo from " + cDb + "AccMst where isnull(BlockNo,'') <> '' order by isnull(BlockNo,'')"), "BlockNo", "");
            SetList(cboStreet, GetList("select distinct isnull(Street,'') Street from " + cDb + "AccMst where isnull(Street,'') <> '' order by isnull(Street,'')"), "Street", "");
            SetList(cboLandMark, GetList("select distinct isnull(LandMark,'') LandMark from " + cDb + "AccMst where isnull(LandMark,'') <> '' order by isnull(LandMark,'')"), "LandMark", "");
        }

        private void FillViewTable()
        {
            // ROW_NUMBER over AccName numbers the rows in the same order they are returned: ALPHA,
            // BETA and GAMMA get 1, 2 and 3. isnull leaves a name blank when the group or city is
            // missing.
            string cSql = "Select isnull(AccMst.AccName,'') AccName, isnull(AccMst.AccCode,'') AccCode, isnull(AccMst.AccType,'') AccType, isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                          " isnull(CityMst.CityName,'') CityName, isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.AccId,0) AccId," +
                          " ROW_NUMBER() OVER (ORDER BY AccMst.AccName) RecordNo" +
                          " From " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                          " Order By isnull(AccMst.AccName,'')";
            TblAccMst = new DataTable();
            BaseClass.FillTable(TblAccMst, cSql);
            // The last row by name becomes the default record; with the example above that is
            // GAMMA's AccId.
            if (TblAccMst.Rows.Count > 0)
            {
                nSearchId = TblAccMst.Rows[TblAccMst.Rows.Count - 1]["AccId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        protected async Task FilterAccMst()
        {
            // A 0 left by a delete or an empty earlier table falls back to the last row whenever
            // rows exist.
            if (nSearchId == 0 && TblAccMst.Rows.Count > 0)
            {
                nSearchId = TblAccMst.Rows[TblAccMst.Rows.Count - 1]["AccId"].ToInt32();
            }
            // Cleared first, so a search that finds nothing binds a new blank AccMst rather than
            // the previous record.
            Accmst = null;
            if (nSearchId > 0)
            {
                Accmst = await AccmstService.Details(nSearchId);
                // nRecordNo follows the shown account, so previous and next move from it; an AccId
                // missing from TblAccMst leaves nRecordNo as it was.
                DataRow[] dr = TblAccMst.Select("AccId = " + nSearchId);
                if (dr.Length > 0)
                {
                    nRecordNo = dr[0]["RecordNo"].ToInt32();
                }
            }
            if (Accmst == null)
            {
                Accmst = new AccMst();
            }
            bindingSource.Position = -1;
            bindingSource.DataSource = Accmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// A btnView Tag of MASTER-0 to MASTER-3 moves to the first, previous, next or last
        /// RecordNo, kept within 1 and the row count: on record 3 of 3, next stays at 3 and
        /// previous gives 2. An empty Tag from a button opens the selection list over TblAccMst
        /// instead.
        /// </summary>
        private async void frmAccount_View_Click(object sender, CancelEventArgs e)
        {
            string cView = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim().ToUpper();
            if (sender == null || cView != "")
            {
                if (cView == "MASTER-0")
                {
                    nRecordNo = 1;
                }
                else if (cView == "MASTER-1")
                {
                    nRecordNo = Math.Max(nRecordNo - 1, 1);
                }
                else if (cView == "MASTER-2")
                {
                    // With an empty table Min gives 0, no row matches, and nSearchId keeps its
                    // value.
                    nRecordNo = Math.Min(nRecordNo + 1, TblAccMst.Rows.Count);
                }
                else if (cView == "MASTER-3")
                {
                    nRecordNo = TblAccMst.Rows.Count;
                }
                DataRow[] dr = TblAccMst.Select("RecordNo = " + nRecordNo);
                if (dr.Length > 0)
                {
                    nSearchId = dr[0]["AccId"].ToInt32();
                }
            }
            else
            {
                // A closed list or no pick leaves nSearchId unchanged, so the same account is
                // reloaded.
                frmSelectionList fSelectionList = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(0, 0), null, TblAccMst, null, "", null, true);
                fSelectionList.ShowDialog();
                if (fSelectionList.Result != null && fSelectionList.Result.Count > 0)
                {
                    nSearchId = fSelectionList.Result[0]["AccId"].ToInt32();
                }
            }
            await FilterAccMst();
        }

        private async void frmAccount_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // -1 matches no account, so a blank AccMst is bound and then defaults to Dr.
            nSearchId = -1;
            await FilterAccMst();
            ((AccMst)bindingSource.Current).OpCrDr = "Dr";
            cboOpCrDr.Text = "Dr";
            txtAccName.Focus();
        }

        /// <summary>
        /// Cancels the save for a blank name or a name held by another account, then uppercases the
        /// name, sets GstDate to null when the text is not a date, and takes the branch from the
        /// globals.
        /// </summary>
        private void frmAccount_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            AccMst mst = (AccMst)bindingSource.Current;
            if (txtAccName.Text.Trim() == "")
            {
                MessageBox.Show("Account name should not be blank...", "Harbor Ledger");
                e.Cancel = true;
                return;
            }
            // Excluding the record's own AccId lets an account keep its name; for a new account
            // AccId is 0, so every stored account is checked.
            string cCond = " And isnull(AccId,0) <> " + mst.AccId;
            if (BaseClass.FindByPrimKey("AccMst", "AccName", txtAccName.Text.Trim(), GlobalVars.gCurDatabase, cCond) != null)
            {
                MessageBox.Show("This account already exists", "Harbor Ledger");
                e.Cancel = true;
                return;
            }
            mst.AccName = txtAccName.Text.Trim().ToUpper();
            mst.GstDate = txtGstDate.Text.IsDate() ? txtGstDate.Text.ToDateTime() : (DateTime?)null;
            mst.BranchId = GlobalVars.gnBranchId.ToInt32();
        }

        private void frmAccount_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Stamps the creator on an add and the modifier on an edit; an AccId of 0 means the
            // record was never stored, so it is created instead of edited.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Accmst.CrtBy = GlobalVars.gnUserID;
                Accmst.CrtDate = DateTime.Now;
            }
            else if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Accmst.MdfBy = GlobalVars.gnUserID;
                Accmst.MdfDate = DateTime.Now;
            }
            if (Accmst.AccId != 0)
            {
                AccmstService.Edit(Accmst);
            }
            else
            {
                AccmstService.Create(Accmst);
            }
            // The balance carried in AccMst starts from the opening.
            BaseClass.UpdateBalInAccMst(GlobalVars.FyEndDate, Accmst.AccId);

            // FillViewTable resets nSearchId to the last row, so it is pointed back at the saved
            // account, whose AccId is set once Create has saved it.
            FillViewTable();
            nSearchId = Accmst.AccId;
            DataRow[] dr = TblAccMst.Select("AccId = " + nSearchId);
            if (dr.Length > 0)
            {
                nRecordNo = dr[0]["RecordNo"].ToInt32();
            }

            // The list the form was opened from is refilled, a combo or multi combo selects the
            // new AccId, a grid combo column is only refilled, and the form then closes.
            if (combo != null || Multicombo != null || gridcombo != null)
            {
                new UnitOfWork().FillCombo(combo, gridcombo, null, Multicombo, null);
                if (Multicombo != null)
                {
                    Multicombo.SelectedValue = Accmst.AccId;
                }
                else if (combo != null)
                {
                    combo.SelectedValue = Accmst.AccId;
                }
                Close();
            }
        }

        /// <summary>
        /// Cancels the delete while any JournalMst row names the account on its debit or credit
        /// side; top 1 is enough to show that one exists.
        /// </summary>
        private void frmAccount_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable dt = new DataTable())
            {
                BaseClass.FillTable(dt, "Select top 1 isnull(RecordId,0) RecordId from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where isnull(DrAcId,0) = " + Accmst.AccId + " or isnull(CrAcId,0) = " + Accmst.AccId);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Transactions found for this account\nDeletion Not Possible", "Harbor Ledger : Alert box");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// nSearchId 0 makes FilterAccMst show the last remaining account, or a blank one when none
        /// remain.
        /// </summary>
        private async void frmAccount_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            AccmstService.Delete(Accmst.AccId);
            FillViewTable();
            nSearchId = 0;
            await FilterAccMst();
        }

        private async void frmAccount_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            // The service's context is refreshed before the reload; nSearchId goes back to the
            // stored account, or to 0 (the last account) after a cancelled new one.
            AccmstService.RefreshDbContext();
            nSearchId = Accmst != null && Accmst.AccId > 0 ? Accmst.AccId : 0;
            await FilterAccMst();
        }

        /// <summary>
        /// Prints the account on screen through each print format set for the screen.
        /// </summary>
        private void CallPrint(object sender)
        {
            // An unsaved account (AccId 0) or no record at all has nothing to print.
            if (bindingSource.Current == null || ((AccMst)bindingSource.Current).AccId == 0)
            {
                return;
            }
            // Every print format set for the screen reloads the account with its group, area, city
            // and state names and asks its own preview question.
            foreach (string cFileName in BaseClass.GetPrintFileName(sender, Name, MenuName))
            {
                using (DataTable dt = new DataTable())
                {
                    BaseClass.FillTable(dt, "Select AccMst.*, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName" +
                        " from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                        " where AccMst.AccId = " + ((AccMst)bindingSource.Current).AccId);
                    bool lPreview = MessageBox.Show(this, "Preview ?", "Harbor Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    PrintExcelFile.OpenExcelPrint(dt, cFileName, "AccId", lPreview, 1);
                }
            }
        }
    }
}
