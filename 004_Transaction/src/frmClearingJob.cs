/*
 * Runs a Windows Forms record screen for clearing jobs. The jobs are stored as SaleChlnMst rows
 * tagged with Entry SCHL, on the navigation base form whose before/after events for insert, edit,
 * save, delete, view and print are wired to the handlers here. On load, the job list is queried
 * into TblSaleChlnMst and its last row's id goes into nSearchId; FilterSaleChlnMst then fetches
 * that entity through the service and binds it to bindingSource. Every path that changes the shown
 * job sets nSearchId first and then calls FilterSaleChlnMst. Saving stamps fixed fields, rejects a
 * duplicate job number, persists through the service, and may then print and send an SMS. Printing
 * builds a flat table with one row per detail line plus per-job tax totals and hands it to the
 * report helpers.
 */
#region DLL
using Liabrary;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models;

#endregion DLL

namespace Transaction
{
    /// <summary>
    /// Holds one job at a time in SaleChlnmst; nSearchId, Entry and Code are the state shared by
    /// loading, saving, listing and printing.
    /// </summary>
    public class frmClearingJob : frmNavigation
    {
        #region VariableDeclaration
        /// <summary>
        /// Account id of the sales book, returned by AddNewAccount in frmClearingJob_Load and
        /// stamped on each record as BookId in SaveBefore.
        /// </summary>
        int nBookId;
        /// <summary>
        /// Id of the job to show next. FilterSaleChlnMst reads it: zero means take the last listed
        /// job, and a negative value, as InsertAfter sets, yields a blank entity.
        /// </summary>
        protected int nSearchId { get; set; }

        #endregion VariableDeclaration

        #region ControlDeclaration
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Customer picker. Its rows carry NewGstNo, address parts, MobNo and IsDnd, which the
        /// selection handlers and the SMS step read from SelectedItem as a DataRowView.
        /// </summary>
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        /// <summary>
        /// Job number. Its trimmed text is checked against existing jobs with the same Entry, Code,
        /// Mode and branch, both when it loses focus and before saving, and CallPrint uses it as
        /// the initial print range.
        /// </summary>
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboPrefixId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioTextBox txtContainerNo;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtContainerSealNo;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBox txtDoorDelivery;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtDContactNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtQty;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboUnitId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtGrSrNo;
        private ZalverioLabel zalverioLabel18;
        private ZalverioLabel zalverioLabel19;
        private ZalverioMaskTextBox txtGrDt;
        private ZalverioTextBox txtGrNo;
        private ZalverioLabel zalverioLabel20;
        /// <summary>
        /// Holds Import or Export, starts disabled and gets focus after insert and edit. Its text
        /// is part of the duplicate-number key and fills Mode on save when the entity has none.
        /// </summary>
        private ZalverioMultiCombo cboMode;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox txtOrderNo;
        private ZalverioTextBox TextGstin;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtERIRNo;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtOwnerRisk;
        #endregion ControlDeclaration

        #region ServicesDeclaration

        /// <summary>
        /// Data service used for Details, Create, Edit and Delete of the bound entity.
        /// </summary>
        protected Transaction.Models.Services.SaleChlnMstService SaleChlnmstService = new Transaction.Models.Services.SaleChlnMstService();

        #endregion ServicesDeclaration

        #region EntityDeclaration
        /// <summary>
        /// Rows of the job list shown by the selection dialog; FillViewTable refills it after load,
        /// save and delete.
        /// </summary>
        protected System.Data.DataTable TblSaleChlnMst = new System.Data.DataTable();
        /// <summary>
        /// Entity currently bound to bindingSource; FilterSaleChlnMst replaces it, and SaveAfter
        /// and DeleteAfter act on it.
        /// </summary>
        protected Transaction.Models.SaleChlnMst.SaleChlnMst SaleChlnmst = new Transaction.Models.SaleChlnMst.SaleChlnMst();
        #endregion EntityDeclaration

        /// <summary>
        /// Hidden text box that frmClearingJob_Load names TextDrivMobNo and adds to the form's
        /// controls.
        /// </summary>
        ZalverioTextBox TextDrivMobNo = new Liabrary.ZalverioTextBox();

        /// <summary>
        /// Entry tag for every record this form writes or queries; the OnLoadNav handler sets it to
        /// SCHL.
        /// </summary>
        private string Entry = "";

        /// <summary>
        /// Code tag taken from Param_NewInstance on load. It is stamped on saves and used in the
        /// duplicate, view and print filters, and the value OPEN switches to opening-job date
        /// rules.
        /// </summary>
        private string Code = "";

        /// <summary>
        /// Sets the base-class lEntityCore flag before InitializeComponent builds the controls and
        /// wires the handlers.
        /// </summary>
        public frmClearingJob()
        {
            lEntityCore = true;

            InitializeComponent();
        }

        #region Form Event

        /// <summary>
        /// Fixes Entry and Code, then fills the job list, which leaves nSearchId on its last row.
        /// It then awaits FilterSaleChlnMst so that job is bound before the user acts.
        /// </summary>
        private async void frmClearingJob_OnLoadNav(EventArgs e)
        {
            Entry = "SCHL";
            // With Code OPEN the title becomes Job Opening and the job date must fall before the
            // financial year start; other codes keep dates inside the year.
            Code = Liabrary.Extension.Tostring(Param_NewInstance);

            if (Code == "OPEN")
            {

                this.Text = "Job Opening";

                if (Liabrary.Extension.Tostring(Param_NewInstance).Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }

            FillControlCenterArray();

        // Adds the F8 export handler to the toolbar; the subscription is made each time this load
        // handler runs.
        this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(bindingNavigator_KeyDown);
            FillViewTable();

            await FilterSaleChlnMst();
        }

        /// <summary>
        /// On F8, after the user confirms (No is the default button), writes the print table's
        /// column names as headers into a new spreadsheet and opens it, giving a list of the fields
        /// reports can use.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Demo Office", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A range of 0 to 0 with empty prefix and tax type is used only for its column
                    // layout; the loop below reads columns, not rows.
                    DataTable dt = GetPrintTable(0, 0, "", "");

                    Liabrary.ExcelReport hostExcel = new Liabrary.ExcelReport(false, "", 1);

                    int curRow = dt.Rows.Count, nPos = 1;

                    //Header Part Insert in excel
                    foreach (DataColumn cc in dt.Columns)
                    {
                        // Each name is wrapped in # marks, e.g. column AccName becomes #AccName#,
                        // and nPos advances by one per column.
                        string cExcelData = "#" + cc.ColumnName + "#";
                        hostExcel.addData(nPos, 1, cExcelData, null, Liabrary.enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nPos = nPos + 1;
                    }

                    hostExcel.Open();
                }
            }
        }

        /// <summary>
        /// Defaults the key field, resolves the sales book account, adds the hidden driver-mobile
        /// box, applies saved layout and puts focus on the Add button.
        /// </summary>
        private void frmClearingJob_Load(object sender, EventArgs e)
        {
            // Key Field Set
            if (Liabrary.Extension.Tostring(NavigationField).Trim() == "")
            {
                // SaleChlnId is the key the navigator uses when no other field was set.
                NavigationField = "SaleChlnId";
            }

           // The returned id becomes BookId on every save; CallPrint later limits book choices to
           // the same SALES BOOK type.
           nBookId = Liabrary.BaseClass.AddNewAccount("SALES A/C", "SALES BOOK", "TRADING INCOME", "");

            // Drive Mobile No Text Box
            TextDrivMobNo.Name = "TextDrivMobNo";
            TextDrivMobNo.Visible = false;
            Controls.Add(TextDrivMobNo);

            // Applies settings saved under the form Name; it runs after the hidden box is added,
            // so that box is already in Controls.
            BaseClass.SetFormFromXML(Name, this);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }

        #endregion Form Event

        #region LoadingEvent
        /// <summary>
        /// Loads the current branch's jobs into TblSaleChlnMst with display aliases, such as JobNo
        /// from InvNo, MAWBNo from ContainerNo, HAWBNo from ContainerSealNo and BESBNo from LrNo.
        /// It then leaves nSearchId on the last row.
        /// </summary>
        private void FillViewTable()
        {
            string cGrid = "";

            // With gnBranchId 0 no extra condition is added, and the main WHERE still requires
            // BranchId 0, so only records without a branch are listed.
            if (Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId) > 0)
            {
                cGrid = " And SaleChlnMst.BranchId = " + Liabrary.GlobalVars.gnBranchId.ToString();
            }

            // Only rows with Entry SCHL and Code JOBC are listed, ordered by job date then number;
            // each table is qualified with the current database name held in GlobalVars.
            string cSelect = "Select isnull(SaleChlnMst.InvNo,'') JobNo,SaleChlnMst.ChlDt JobDate, isnull(AccMst.AccName,'') Customer," +
                             "isnull(StateMst.StateName,'') State, isnull(SaleChlnMst.ContainerNo,'') MAWBNo, isnull(SaleChlnMst.ContainerSealNo,'') HAWBNo, " +
                             "isnull(SaleChlnMst.DoorDelivery,0) Package, isnull(SaleChlnMst.Qty,0) Qty,isnull(SaleChlnMst.OrderNo,'') GoodsDescription, " +
                             "isnull(SaleChlnMst.LrNo,'') BESBNo, SaleChlnMst.LrDt BESBDate,isnull(SaleChlnMst.Remarks,'') InviceNo,isnull(SaleChlnMst.CurrencyAmt,0) InvoiceFCAmt, " +
                             "isnull(SaleChlnMst.NetAmt,0) InvoiceINRAmt,isnull(SaleChlnMst.ChlNo,0) ChlNo, isnull(SaleChlnMst.ERIRNo,'') ERIRNo, " +
                             "isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(Entry,'') = 'SCHL' And isnull(Code,'') = 'JOBC' And isnull(SaleChlnMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString() + cGrid + " Order By SaleChlnMst.ChlDt, isnull(SaleChlnMst.InvNo,0) ";

            BaseClass.FillTable(TblSaleChlnMst, cSelect);

            // After the ORDER BY the last row has the latest date; with an empty table nSearchId
            // keeps its prior value.
            int nRow = TblSaleChlnMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = Liabrary.Extension.ToInt32(TblSaleChlnMst.Rows[nRow]["SaleChlnId"]);
            }         
        }
        #endregion LoadingEvent

        #region FilterEvent

        /// <summary>
        /// Loads the job with id nSearchId and binds it. A branch mismatch aborts the load and
        /// restores the entity that was bound before.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterSaleChlnMst()
        {
            // Kept so the branch check can put back the previous entity.
            Transaction.Models.SaleChlnMst.SaleChlnMst oPrevSaleChlnmst = SaleChlnmst;
            // Zero means no job was asked for, so the last listed job is used; e.g. a table with
            // ids 4, 9, 12 in date order gives nSearchId 12.
            if (nSearchId == 0)
            {
                int nRow = TblSaleChlnMst.Rows.Count - 1;
                if (nRow > -1)
                {
                    nSearchId = Liabrary.Extension.ToInt32(TblSaleChlnMst.Rows[nRow]["SaleChlnId"]);
                }
            }

            // Negative ids, as the insert path sets, skip the service and fall through to the
            // blank entity below.
            if (nSearchId > 0)
            {
                SaleChlnmst = await SaleChlnmstService.Details(nSearchId);
            }

            // A null result from Details or a non-positive id both yield a new empty entity, which
            // is what the insert path binds.
            if (SaleChlnmst == null || nSearchId < 1)
            {
                SaleChlnmst = new Transaction.Models.SaleChlnMst.SaleChlnMst();
            }

            // Branch guard. It applies only when the user has a branch and the loaded record has a
            // different nonzero branch, e.g. user branch 2 with record branch 3; records with
            // branch 0 pass.
            if (Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId) > 0 && SaleChlnmst != null && Liabrary.Extension.ToInt32(SaleChlnmst.BranchId) > 0 && Liabrary.Extension.ToInt32(SaleChlnmst.BranchId) != Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Demo Office");
                SaleChlnmst = oPrevSaleChlnmst;
                return;
            }

            // Resets the position, swaps the DataSource and reattaches the binding source to the
            // navigator so the bound controls show the new entity.
            bindingSource.Position = -1;
            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        #endregion FilterEvent

        #region FormEvent

        /// <summary>
        /// After the navigator enters add mode, binds a fresh entity, disables the owner-risk,
        /// GSTIN and ERIR number boxes, and focuses the mode combo. It returns early while the Save
        /// or Cancel toolbar button is checked, the same guard most handlers here use.
        /// </summary>
        private async void frmClearingJob_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Any value below 1 makes FilterSaleChlnMst create a blank SaleChlnMst instead of
            // fetching one.
            nSearchId = -1;

            await FilterSaleChlnMst();
            this.txtOwnerRisk.Enabled = this.TextGstin.Enabled = this.txtERIRNo.Enabled = false;
            cboMode.Focus();

        }

        /// <summary>
        /// Same field locking and focus as the insert path, but keeps the bound record.
        /// </summary>
        private void frmClearingJob_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            this.txtOwnerRisk.Enabled = this.TextGstin.Enabled = this.txtERIRNo.Enabled = false;
            cboMode.Focus();
        }

        /// <summary>
        /// Runs before the navigator saves. It stamps Entry, Code, BookId and the user's branch on
        /// the current entity, fills Mode from the combo when empty, and cancels the save if the
        /// job number is already used.
        /// </summary>
        private void frmClearingJob_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Entry = Entry;
            ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Code = Code;
            ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BookId = nBookId;
            ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BranchId = Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId);

            // A Mode already on the entity wins; the combo text is only a fallback.
            if (Extension.Tostring(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Mode).Trim() == "")
            {
                ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).Mode = Extension.Tostring(cboMode.Text).Trim();
            }

            // An empty job number skips the uniqueness check.
            string cChlNo = Liabrary.Extension.Tostring(txtInvNo.Text).Trim();

            if (cChlNo != "")
            {
                // Uniqueness key is the same Entry, Code, InvNo, Mode and branch, excluding this
                // record's own id so re-saving an edited job does not match itself. E.g. if Import
                // job 15 exists, a new Export job 15 passes while a new Import job 15 is rejected.
                string cFilter = " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + Liabrary.BaseClass.v2c(cChlNo, "C") + " And isnull(Mode,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(cboMode.Text).Trim(), "C") + " And isnull(BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString() + " And isnull(SaleChlnId,0) <> " + Liabrary.Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).SaleChlnId).ToString();

                object
                xRetVal = Liabrary.BaseClass.FindByPrimKey("SaleChlnMst", "InvNo", txtInvNo.Text, Liabrary.GlobalVars.gCurDatabase, cFilter);

                // A non-null lookup result means a clash; setting e.Cancel stops the base form
                // from continuing the save.
                if (xRetVal != null)
                {
                    MessageBox.Show("This number alreay Exists", "Demo Office : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void UpdateValues()
        {
           
        }

        /// <summary>
        /// Persists the entity after the base save step. It stamps the creating or modifying user,
        /// calls Create for id 0 or Edit otherwise, may print and send an SMS, and then refreshes
        /// the list.
        /// </summary>
        private async void frmClearingJob_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Log Manager Implementation
            if (SaleChlnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                SaleChlnmst.CrtBy = Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnUserID);
            }
            else if (SaleChlnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                SaleChlnmst.MdfBy = Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnUserID);
            }

            // Finally Save the data into Table
            if (SaleChlnmst.SaleChlnId != 0)
            {
                SaleChlnmstService.Edit(SaleChlnmst);              
            }
            else
            {
                SaleChlnmstService.Create(SaleChlnmst);
                // The id is read back from the entity after Create, but FillViewTable at the end
                // of this handler then sets nSearchId to the last listed row.
                nSearchId = Liabrary.Extension.ToInt32(SaleChlnmst.SaleChlnId);
            }

            // The print prompt appears only when the base flag lPrintAlert is set, with Yes as the
            // default button.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Demo Office", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            //Send SMS
            string cSMSMsg = BaseClass.GetSMSMsg(nAddEditMode,this, SmsMsgAddNew, SmsMsgModify);

            // An SMS goes out only if a message text was built, a customer row is selected and its
            // IsDnd is not Y. Even then it needs lSMSAlert set and the user to agree.
            DataRowView drCurRow = (DataRowView)cboAccId.SelectedItem;

            if (drCurRow != null && cSMSMsg.Trim() != "" && Extension.Tostring(drCurRow["IsDnd"]).Trim() != "Y")
            {
                string cMobNo = Extension.Tostring(drCurRow["MobNo"]).Trim();

                if (lSMSAlert)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Demo Office", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Passes the message and customer mobile along with the customer id,
                        // Entry, Code, record id, Add or Edit, and the template chosen from
                        // nAddEditMode.
                        await Liabrary.OnlineFunc.SendSMS(cSMSMsg, cMobNo, "", Liabrary.Extension.ToInt32(cboAccId.SelectedValue), Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).SaleChlnId), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify);
                    }
                }
            }

            // Reloads the job list so the selection dialog includes the saved record.
            FillViewTable();
        }

        private void frmClearingJob_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {       
        }

        /// <summary>
        /// Chooses which job to show. Sender null or a filter in the View button's Tag picks an id
        /// from ParamCombo or from a query; otherwise a selection list over TblSaleChlnMst is
        /// shown. Either way the job is then loaded and focus moves to Edit.
        /// </summary>
        private async void frmClearingJob_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cFilter = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();

            // A non-empty Tag is appended as SQL conditions to the query below.
            if (sender == null || cFilter != "")
            {
                // ParamCombo, when the caller supplies it, carries the target id as its third
                // item.
                if (ParamCombo != null)
                {
                    // Value in 3rd Position
                    nSearchId = Liabrary.Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // Sales View
                    using (DataTable dt = new DataTable())
                    {
                        string cSQuery;

                        cSQuery = "";
                        // Adds a branch condition only when the user has a branch; unlike
                        // FillViewTable, this query does not restrict Entry.
                        if (Liabrary.GlobalVars.gnBranchId > 0)
                        {
                            cSQuery = cSQuery + " And isnull(SaleChlnMst.BranchId,0) = " + Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId).ToString();
                        }

                        // Filters by Code plus the branch and Tag conditions and takes the first
                        // id by ChlNo; no rows leaves nSearchId unchanged.
                        cSQuery = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Where 1 = 1 " +
                                  " And isnull(SaleChlnMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + cSQuery + cFilter + " Order By isnull(SaleChlnMst.ChlNo,0)";

                        Liabrary.BaseClass.FillTable(dt, cSQuery);

                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(dt.Rows[0]["SaleChlnId"]);
                        }
                    }
                }
            }
            else
            {
                string cProc = "";
                string cCtrlName = this.Name;
                string cEntity = "";
                string cMenuName = ((ToolStripButton)sender).Name;
                char cFormType = '\0';
                ZalverioMultiCombo cboIdFld = null;
                DataTable TblFormList = this.TblSaleChlnMst;
                // Selection list over the already loaded job table. Only the form name, the
                // clicked button's Name and the table are passed; the other arguments are empty or
                // default.
                Liabrary.frmSelectionList frmSorH = new Liabrary.frmSelectionList(cProc, cCtrlName, cEntity, cMenuName, cboIdFld, cFormType, default(Point), null, TblFormList, null, "", null, true);

                ((Form)frmSorH).ShowDialog();

                // A cancelled or empty selection leaves nSearchId unchanged, so the current job is
                // reloaded.
                if (frmSorH.Result != null && frmSorH.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(frmSorH.Result[0]["SaleChlnId"]);
                }
            }
            // Loading runs on every path, even when no new id was chosen.
            await FilterSaleChlnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The Print toolbar click goes straight to CallPrint with the clicked item as sender.
        /// </summary>
        private void frmClearingJob_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL string literal, e.g. A'B becomes
        /// A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return Liabrary.Extension.Tostring(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds the flat print table for jobs with InvNo from nFInvNo to nTInvNo inclusive and
        /// matching prefix, tax type, Entry and Code. Each detail line becomes one row, joined to
        /// header, customer, delivery, master and company data, plus per-rate VAT and cess columns
        /// whose per-job totals are filled in afterward.
        /// </summary>
        private System.Data.DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType)
        {
            string cVatPerAmt = "";
            string cVatPerTotAmt = "";
            List<string> cVatHeader = new List<string>();

            using (DataTable dt = new DataTable())
            {
                // Every distinct VAT and cess rate pair in the detail table, across all records,
                // decides which rate columns the print query will contain.
                string cSelect = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by isnull(VatPer,0),isnull(CessPer,0)";

                Liabrary.BaseClass.FillTable(dt, cSelect);

                // Vat Details
                foreach (DataRow dr in dt.Rows)
                {
                    // Column names carry the rate; e.g. a pair with VatPer 5 and CessPer 1 gives
                    // VatPer_5, VatAmt_5, AVatPer_1, AVatAmt_1 and VatGAmt_5.
                    string cVatPer = "VatPer_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["VatPer"]));
                    string cVatAmt = "VatAmt_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["VatPer"]));
                    string cAVatPer = "AVatPer_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["CessPer"]));
                    string cAVatAmt = "AVatAmt_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["CessPer"]));
                    string cVatTAmt = "VatGAmt_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["VatPer"]));
                    string cSumVatAmt = "SumVatAmt_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["VatPer"]));
                    string cSumAVatAmt = "SumAVatAmt_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["CessPer"]));
                    string cSumVatTAmt = "SumVatGAmt_" + Liabrary.Extension.Tostring(Liabrary.Extension.ToDouble(dr["VatPer"]));

                    // For that pair each detail row gets the rate as a constant, plus its VatAmt,
                    // CessAmt or GAmt only where its own rate matches, else 0. Summing a job's
                    // rows then gives its amount at that rate.
                    cVatPerAmt = cVatPerAmt + Liabrary.Extension.ToDouble(dr["VatPer"]).ToString() + " as [" + cVatPer + "], case when isnull(SaleChlnDet.VatPer,0) = " + Liabrary.Extension.ToDouble(dr["VatPer"]).ToString() + " then isnull(SaleChlnDet.VatAmt,0) else 0 end as [" + cVatAmt + "]," + Liabrary.Extension.ToDouble(dr["CessPer"]).ToString() + " as [" + cAVatPer + "], case when isnull(SaleChlnDet.CessPer,0) = " + Liabrary.Extension.ToDouble(dr["CessPer"]).ToString() + " then isnull(SaleChlnDet.CessAmt,0) else 0 end as [" + cAVatAmt + "], case when isnull(SaleChlnDet.VatPer,0) = " + Liabrary.Extension.ToDouble(dr["VatPer"]).ToString() + " then isnull(SaleChlnDet.GAmt,0) else 0 end as [" + cVatTAmt + "],";
                    // Sum columns start as 0.00 placeholders so the DataTable has them; the loop
                    // after the query overwrites them.
                    cVatPerTotAmt = cVatPerTotAmt + "0.00 as [" + cSumVatAmt + "],0.00 as [" + cSumAVatAmt + "],0.00 as [" + cSumVatTAmt + "],";

                    // Only new names are recorded, so each amount column is summed once even when
                    // several rate pairs share a VAT or cess rate.
                    if (Liabrary.BaseClass.FindInList(cVatHeader, cVatAmt) == false)
                    {
                        cVatHeader.Add(cVatAmt);
                    }

                    if (Liabrary.BaseClass.FindInList(cVatHeader, cAVatAmt) == false)
                    {
                        cVatHeader.Add(cAVatAmt);
                    }

                    if (Liabrary.BaseClass.FindInList(cVatHeader, cVatTAmt) == false)
                    {
                        cVatHeader.Add(cVatTAmt);
                    }
                }
            }

            // Print Table
            string cGSTPer = "", cGSTAmt = "";
            List<string> cGstHeader = new List<string>();

            // The library supplies GST column fragments and header names for SaleChlnDet. The loop
            // below writes to Sum plus each GST header, so those columns must come back from the
            // query.
            Liabrary.BaseClass.GetGSTString(ref cGSTPer, ref cGSTAmt, ref cGstHeader, "SaleChlnDet");

            System.Data.DataTable dtPurcChlnPrint = new System.Data.DataTable();
          

            // Company fields are inlined as quoted literals through SqlText, while logo, stamp and
            // CIN come from the common database. The SumDet subquery totals quantities and amounts
            // per job and adds the linked sale's bill number; rows are ordered by InvNo, prefix
            // and detail SrNo.
            string cPurcChlnSql = " Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, " +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(Liabrary.GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(Liabrary.GlobalVars.gcCompCity) + "' as CompCity," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompState) + "' as CompState,'" + SqlText(Liabrary.GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(Liabrary.GlobalVars.gcCompCaption) + "' as CompCaption," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(Liabrary.GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(Liabrary.GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(Liabrary.GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(Liabrary.GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt," +
                                  "'" + SqlText(Liabrary.GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt," + "'" + SqlText(Liabrary.GlobalVars.gcCompPAN) + "' as CompPAN, " +
                                  "( select CompLogo from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                                  "( select CompStamp from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                                  "( select isnull(CIN,'') From  " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                                  "isnull(UserMst.UserName,'') UserName, isnull(SaleChlnMst.InvNo,0) InvNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, convert(char(5),SaleChlnMst.ChlTime,108) ChlTime, " +
                                  "isnull(SaleChlnmst.Dimension,'') ChlNoStr,isnull(SumDet.BillNoStr,'') BillNoStr, isnull(SaleChlnMst.OrderNo,'') OrderNo, isnull(SaleChlnMst.TaxType,'') TaxType, " +
                                  "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.CategoryType,'') CategoryType,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                                  "isnull(AccMst.LandMark,'') Add3, isnull(AreaMst.AreaName,'') AreaName,  isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                                  "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2," +
                                  "isnull(DAccMst.LandMark,'') DAdd3,  isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName, isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, " +
                                  "isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, " +
                                  "isnull(FCityMst.CityName,'') FromStation,isnull(TCityMst.CityName,'') ToStation, isnull(HasteMst.HasteName,'') HasteName,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, " +
                                  "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode," +
                                  "isnull(AccMst.AdharNo,'') AdharNo, " +
                                  "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName,isnull(SaleChlnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                                  "isnull(SaleChlnMst.eBillNo,'') eBillNo,convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt, isnull(SaleChlnMst.ContainerNo,'') ContainerNo,isnull(SaleChlnMst.ContainerSealNo,'') ContainerSealNo, " +
                                  "isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt,isnull(SaleChlnMst.TAmt,0) TAmt, isnull(SaleChlnMst.TDiscAmt,0) TDiscAmt, " +
                                  "isnull(SaleChlnMst.TDisc1Amt,0) TDisc1Amt, isnull(SaleChlnMst.TDisc2Amt,0) TDisc2Amt, (isnull(SaleChlnMst.TVatAmt,0) + isnull(SaleChlnMst.TCessAmt,0)) TVatAmt, isnull(SaleChlnMst.TGAmt,0) TGAmt, " +
                                  "isnull(SaleChlnMst.CstPer,0) CstPer,isnull(SaleChlnMst.CstAmt,0) CstAmt, isnull(SaleChlnMst.LessPer,0) LessPer,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.AddPer,0) AddPer, " +
                                  "isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                                  "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                                  "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo, " +
                                  "isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleChlnMst.CurrencyRate,0) CurrencyRate, " +
                                  "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName," +
                                  "isnull(LotMst.LotNo,'') BatchNo,isnull(SaleChlnDet.ExpDt,'') ExpDt, isnull(ItemMst.HsnCode,'') HsnCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(UnitMst.UnitName,'') UnitName," +
                                  "isnull(ScreenMst.ScreenName,'') ScreenName, isnull(SaleChlnDet.SrNo,0) SrNo, isnull(SaleChlnDet.PCase,0) PCase,isnull(SaleChlnDet.Box,0) Box,isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.NetPcs,0) NetPcs, " +
                                  "isnull(SaleChlnDet.FCase,0) FCase,isnull(SaleChlnDet.FBox,0) FBox,isnull(SaleChlnDet.FPcs,0) FPcs,isnull(SaleChlnDet.FNetPcs,0) FNetPcs, " +
                                  "isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.MstRate,0) MstRate,isnull(SaleChlnDet.RatePerUnit,0) RatePerUnit,isnull(SaleChlnDet.VatGAmt,0) VatGAmt, isnull(SaleChlnDet.PackPer,0) PackPer,isnull(SaleChlnDet.Mrp,0) Mrp,isnull(SaleChlnDet.Remarks,'') GridRemarks, " +
                                  "isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amt,0) Amt,isnull(SaleChlnDet.DiscPer,0) DiscPer, " +
                                  "isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per,isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt, " +
                                  "isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, " +
                                  "isnull(SaleChlnDet.CessAmt,0) CessAmt, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, " +
                                  "isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt,isnull(SaleChlnDet.FSGstAmt,0) FSGstAmt, " +
                                  "isnull(SaleChlnDet.FCGstAmt,0) FCGstAmt,isnull(SaleChlnDet.FIGstAmt,0) FIGstAmt, isnull(SaleChlnDet.FGstGAmt,0) FGstGAmt, isnull(SaleChlnDet.SGstPer,0) + isnull(SaleChlnDet.CGstPer,0)  TotItmGstPerc, " +
                                  "isnull(SaleChlnDet.SGstAmt,0) + isnull(SaleChlnDet.CGstAmt,0)  TotItmGstAmt, isnull(SaleChlnDet.FSGstAmt,0) + isnull(SaleChlnDet.FCGstAmt,0)  TotItmFGstAmt, " +
                                  "isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.SubString,'') SubString," + cVatPerAmt + cVatPerTotAmt + cGSTPer + cGSTAmt + " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, SumDet.TotAmt " +
                                  "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                                  "left join " + Liabrary.GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleChlnMst.CrtBy " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleChlnMst.AccId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleChlnDet.ScreenId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleChlnDet.LotId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = AccMst.AreaId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = AccMst.CityId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = AccMst.StateId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = AccMst.CountryId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = SaleChlnMst.StationId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst TCityMst on TCityMst.CityId = SaleChlnMst.TStationId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId " +
                                  "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId " +
                                  "left join ( select isnull(SaleMst.BillNoStr,'') BillNoStr,sumDet.SaleChlnId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs, " +
                                  "                  isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amt),0) TotAmt " +
                                  "             From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumDet " +
                                  "              left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SumDet.SaleChlnId " +
                                  "              left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SumDet.SaleChlnDetId " +
                                  "              left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                                  "              where SumDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                                  "              group by SumDet.SaleChlnId,isnull(SaleMst.BillNoStr,'')) " +
                                  "             SumDet on SumDet.SaleChlnId = SaleChlnMst.SaleChlnId" +
                                  " where isnull(SaleChlnMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleChlnMst.ChlChr,'') = " + Liabrary.BaseClass.v2c(cInvChr, "C") + " And isnull(SaleChlnMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(SaleChlnMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(SaleChlnMst.TaxType,'') = " + Liabrary.BaseClass.v2c(cTaxType, "C") + " order by isnull(SaleChlnMst.InvNo,''),isnull(SaleChlnMst.ChlChr,''),isnull(SaleChlnDet.SrNo,0) ";

            // Fills the table in one round trip; SaleChlnId must come back as int because the
            // grouping reads it with Field<int>.
            Liabrary.BaseClass.FillTable(dtPurcChlnPrint, cPurcChlnSql);

            // Distinct job ids in the result, used to total each job separately.
            var SaleChlnIdGroup = from b in dtPurcChlnPrint.AsEnumerable()
                                  group b by b.Field<int>("SaleChlnId") into g
                                  select new
                                  {
                                      IdFldValue = g.Key
                                  };

            // Vat Total Part
            foreach (var itemHelp in SaleChlnIdGroup)
            {
                int nId = Extension.ToInt32(itemHelp.IdFldValue);

                foreach (string cHeader in cVatHeader)
                {
                    string cVatCol = Extension.Tostring(cHeader).Trim();

                    // Narrows the default view to one job so only its rows get that job's totals.
                    dtPurcChlnPrint.DefaultView.RowFilter = "SaleChlnId = " + nId.ToString();

                    foreach (System.Data.DataRowView dr in dtPurcChlnPrint.DefaultView)
                    {
                        // The same total is computed for each row of the job; e.g. rows with
                        // VatAmt_5 of 10 and 15 both get SumVatAmt_5 = 25.
                        double nVatAmt = Extension.ToDouble(dtPurcChlnPrint.Compute("Sum([" + cVatCol + "])", "SaleChlnId = " + nId.ToString()));

                        dr["Sum" + cVatCol] = nVatAmt;
                    }
                }
                // GST totals follow the same per-job pattern using the GST headers.
                foreach (string cHeader in cGstHeader)
                {
                    string cGstCol = Extension.Tostring(cHeader).Trim();

                    dtPurcChlnPrint.DefaultView.RowFilter = "SaleChlnId = " + nId.ToString();

                    foreach (System.Data.DataRowView dr in dtPurcChlnPrint.DefaultView)
                    {
                        double nGSTAmt = Extension.ToDouble(dtPurcChlnPrint.Compute("Sum([" + cGstCol + "])", "SaleChlnId = " + nId.ToString()));

                        dr["Sum" + cGstCol] = nGSTAmt;
                    }
                }
            }

            // Clears the filter so the caller sees every row.
            dtPurcChlnPrint.DefaultView.RowFilter = null;

            return dtPurcChlnPrint;
        }

        /// <summary>
        /// Prints each report set up for this form and menu. For each one it reads default copies
        /// and printer and asks for range and output in the print-option dialog. It then builds the
        /// print table for the chosen range and sends it to mail, preview, print or PDF.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> cReportName = new List<string>();

            // Get Report Name from MenuName
            cReportName = Liabrary.BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);

            // Loop For Report Print
            foreach (string cCurReportName in cReportName)
            {
                // Find Default Copy/Printer
                DataRow Row = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, cCurReportName);
                string cDefPrinter = ""; int nDefCopy = 1;

                // Stored defaults apply only when DefCopy is positive; otherwise one copy and an
                // empty printer name are used.
                if (Row != null && Extension.ToInt32(Row["DefCopy"]) > 0)
                {
                    nDefCopy = Extension.ToInt32(Row["DefCopy"]);
                    cDefPrinter = Liabrary.Extension.Tostring(Row["DefPrinter"]).Trim();
                }

                // An empty report name stops the whole loop, including any later names.
                if (cCurReportName == "")
                {
                    return;
                }

                Liabrary.frmPrintOption ofrmPrintOption;

                int nCurBookId = Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BookId);
                string cRepFilter = "";

                // Limits book selection in the dialog to sales-book accounts.
                string cBookIdFilter = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";

                // The dialog opens with the current job number as both ends of the range, plus the
                // record's BookId.
                ofrmPrintOption = new frmPrintOption(sender, Extension.ToInt32(txtInvNo.Text), Extension.ToInt32(txtInvNo.Text), cRepFilter, "", nDefCopy, nCurBookId, cBookIdFilter);

                ofrmPrintOption.ShowDialog();
                // A dialog closed without a choice, or with Cancel, ends printing for all
                // remaining reports.
                if (Extension.Tostring(ofrmPrintOption.Tag).Trim() == "" || Extension.Tostring(ofrmPrintOption.Tag).Trim() == "Cancel")
                {
                    return;
                }

                bool lShowReport = false;
                if (Extension.Tostring(ofrmPrintOption.Tag).Trim() == "Preview")
                {
                    lShowReport = true;
                }

                int nAskCopy = ofrmPrintOption.nCopy;
                int nFInvNo = ofrmPrintOption.nFInvNo;

                // Range, prefix and tax type come from the dialog, so the user can widen the range
                // beyond the current job.
                DataTable dt = GetPrintTable(ofrmPrintOption.nFInvNo, ofrmPrintOption.nTInvNo, ofrmPrintOption.cInvChr, ofrmPrintOption.cTaxType);

                // Send Mail for All Bills
                if (Extension.Tostring(ofrmPrintOption.Tag).Trim() == "Mail")
                {

                    // Mail hands the table to the e-mail status form with SaleChlnId as the id
                    // column, then moves to the next report without printing.
                    Liabrary.frmeMailStatus frmeMailStatus = new Liabrary.frmeMailStatus(dt, cCurReportName,"SaleChlnId");
                    frmeMailStatus.ShowDialog();
                    continue;
                }

                // Print Report
                bool lCheckSave = false;
                if (Extension.Tostring(ofrmPrintOption.Tag).Trim() == "PDF")
                {
                    lCheckSave = true;
                }

                // Preview shows the report and PDF sets the save flag; copies and the default
                // printer are passed through with SaleChlnId named as the id column.
                Liabrary.PrintExcelFile.OpenExcelPrint(dt, cCurReportName, "SaleChlnId", lShowReport, nAskCopy, false, cCurReportName, cDefPrinter, true, lCheckSave,false,false,false);
            }
        }

        #endregion FormEvent

        #region Validating

        /// <summary>
        /// Keeps the job date inside the financial year held in GlobalVars. For Code OPEN it must
        /// be strictly before FyStartDate; otherwise it must lie between FyStartDate and FyEndDate
        /// inclusive. Failure cancels the focus change; the check is skipped in view mode and
        /// during save or cancel.
        /// </summary>
        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            DateTime dt = Extension.ToDateTime(((ZalverioMaskTextBox)sender).Text);

            if (Code == "OPEN")
            {
                if (dt >= Liabrary.GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less than financial year");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // FyEndDate itself passes, while one day after it or one day before FyStartDate
                // fails.
                if (dt < Liabrary.GlobalVars.FyStartDate || dt > Liabrary.GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// On entering the date box in add or edit mode, a year below 1911 is treated as unset. It
        /// is replaced by today in both the box and the entity, except for Code OPEN.
        /// </summary>
        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            if (bindingSource.Current != null)
            {
                if (Liabrary.Extension.ToDateTime(txtChlDt.Text).Year < 1911 && Code != "OPEN")
                {
                    txtChlDt.Text = DateTime.Now.ToShortDateString();
                    ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).ChlDt = Extension.ToDateTime(DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Same uniqueness rule as the save check, run when the job number box loses focus so a
        /// clash is reported before saving. It reads txtInvNo, the box this handler is wired to.
        /// </summary>
        private void txtChlNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            string cChlNo = Liabrary.Extension.Tostring(((TextBox)sender).Text).Trim();

            if (cChlNo != "")
            {
                string cFilter = " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) = " + Liabrary.BaseClass.v2c(cChlNo, "C") + " And isnull(Mode,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(cboMode.Text).Trim(), "C") + " And isnull(BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToString() + " And isnull(SaleChlnId,0) <> " + Liabrary.Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).SaleChlnId).ToString();

                object
                xRetVal = Liabrary.BaseClass.FindByPrimKey("SaleChlnMst", "InvNo", txtInvNo.Text, Liabrary.GlobalVars.gCurDatabase, cFilter);

                if (xRetVal != null)
                {
                    MessageBox.Show("This number alreay Exists", "Demo Office : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion Validating

        #region EditDeleteBefore

        /// <summary>
        /// Blocks editing a saved job once a SaleMst row points at it through SaleChlnId, naming
        /// the first such invoice number.
        /// </summary>
        private void frmClearingJob_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {

                    int nId = Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).SaleChlnId);

                    // New records with id 0 skip the lookup.
                    if (nId > 0)
                    {
                        string cQuery = "Select isnull(InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleChlnId,0) = " + nId.ToString();

                        Liabrary.BaseClass.FillTable(dt, cQuery);

                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("This job Linked with Invoice No." + Extension.ToInt32(dt.Rows[0]["InvNo"]).ToString() + "\nModification  not possible", "Demo Office");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same invoice-link guard, applied to deletion.
        /// </summary>
        private void frmClearingJob_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    int nId = Extension.ToInt32(((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).SaleChlnId);

                    if (nId > 0)
                    {
                        string cQuery = "Select isnull(InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleChlnId,0) = " + nId.ToString();

                        Liabrary.BaseClass.FillTable(dt, cQuery);

                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("This job Linked with Invoice No." + Extension.ToInt32(dt.Rows[0]["InvNo"]).ToString() + "\nDeletion  not possible", "Demo Office");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the record by id on a worker thread, then reloads the list, which moves
        /// nSearchId to the last remaining job.
        /// </summary>
        private async void frmClearingJob_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Uses SaleChlnmst, the entity last bound, rather than bindingSource.Current.
            await Task.Run(() => SaleChlnmstService.Delete(Liabrary.Extension.ToInt32(SaleChlnmst.SaleChlnId)));

            FillViewTable();
        }

        #endregion EditDeleteBefore

        #region OnLeavingEvent

        /// <summary>
        /// When the customer box is left in add or edit mode, fills GSTIN and a one-line address
        /// from the selected customer row.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }      

            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }

            // Multi Destination
            // Drive Mobile No
            DataRowView drCurRow = (DataRowView)cboAccId.SelectedItem;

            if (drCurRow != null)
            {
                TextGstin.Text = Liabrary.Extension.Tostring(drCurRow["NewGstNo"]).Trim();
                TextAddress.Text = "";
                if (drCurRow != null)
                {
                    // Parts are joined with no separator except a comma before the state; e.g.
                    // BlockNo A1, Street Ring Rd, empty landmark and area, CityName Town and
                    // StateName State give A1Ring RdTown,State.
                    TextAddress.Text = Liabrary.Extension.Tostring(drCurRow["BlockNo"]).Trim() + Liabrary.Extension.Tostring(drCurRow["Street"]).Trim() + Liabrary.Extension.Tostring(drCurRow["LandMark"]).Trim() + Liabrary.Extension.Tostring(drCurRow["AreaName"]).Trim() + Liabrary.Extension.Tostring(drCurRow["CityName"]) + "," + Liabrary.Extension.Tostring(drCurRow["StateName"]).Trim();
                }  
            }
        }

        private void cboCurrencyId_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtChlNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
        }

        /// <summary>
        /// Pressing Enter in the INR value box copies its number into NetAmt when a currency is
        /// selected, then moves focus to Save; other keys do nothing here.
        /// </summary>
        private void txtNetAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if ((int)e.KeyCode == (int)Keys.Return)
            {
                if (Extension.ToInt32(cboCurrencyId.SelectedValue)>0)
                {
                    ((Transaction.Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).NetAmt = Extension.ToDouble(txtNetAmt.Text);
                }

                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        #endregion OnLeavingEvent

        #region OnSelectionChangeEvent

        /// <summary>
        /// Same GSTIN and address fill as cboAccId_Validated, run on each selection change without
        /// the view-mode check.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Multi Destination
            // Drive Mobile No
            DataRowView drCurRow = (DataRowView)cboAccId.SelectedItem;

            if (drCurRow != null)
            {
                TextGstin.Text = Liabrary.Extension.Tostring(drCurRow["NewGstNo"]).Trim();
                TextAddress.Text = "";
                if (drCurRow != null)
                {
                    TextAddress.Text = Liabrary.Extension.Tostring(drCurRow["BlockNo"]).Trim() + Liabrary.Extension.Tostring(drCurRow["Street"]).Trim() + Liabrary.Extension.Tostring(drCurRow["LandMark"]).Trim() + Liabrary.Extension.Tostring(drCurRow["AreaName"]).Trim() + Liabrary.Extension.Tostring(drCurRow["CityName"]) + "," + Liabrary.Extension.Tostring(drCurRow["StateName"]).Trim();
                }
            }

        }

        private void zalverioLabel7_Click(object sender, EventArgs e)
        {

        }

        #endregion OnSelectionChangeEvent

        #region InitializeComponent
        /// <summary>
        /// Disposes the component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and sets the combo queries; the customer combo lists
        /// only accounts of type SALES or PURCHASE. It fixes cboMode to Import and Export and
        /// disables it, then wires the navigation events to the handlers above, with bindingSource
        /// held in BeginInit until layout ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtChlDt = new ZalverioMaskTextBox(this.components);
            this.txtInvNo = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel17 = new ZalverioLabel(this.components);
            this.TextAddress = new ZalverioTextBox(this.components);
            this.cboTransportId = new ZalverioMultiCombo(this.components);
            this.txtLrDt = new ZalverioMaskTextBox(this.components);
            this.txtLrNo = new ZalverioTextBox(this.components);
            this.zalverioLabel25 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.cboPrefixId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.cboHasteId = new ZalverioMultiCombo(this.components);
            this.lblCurrencyRate = new ZalverioLabel(this.components);
            this.txtContainerNo = new ZalverioTextBox(this.components);
            this.zalverioLabel15 = new ZalverioLabel(this.components);
            this.txtContainerSealNo = new ZalverioTextBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.txteBillNo = new ZalverioTextBox(this.components);
            this.zalverioLabel33 = new ZalverioLabel(this.components);
            this.zalverioLabel32 = new ZalverioLabel(this.components);
            this.txteBillDt = new ZalverioMaskTextBox(this.components);
            this.txtDoorDelivery = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtDContactNo = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtQty = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.cboUnitId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.txtNetAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.cboCurrencyId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.txtGrSrNo = new ZalverioTextBox(this.components);
            this.zalverioLabel18 = new ZalverioLabel(this.components);
            this.zalverioLabel19 = new ZalverioLabel(this.components);
            this.txtGrDt = new ZalverioMaskTextBox(this.components);
            this.txtGrNo = new ZalverioTextBox(this.components);
            this.zalverioLabel20 = new ZalverioLabel(this.components);
            this.cboMode = new ZalverioMultiCombo(this.components);
            this.zalverioLabel24 = new ZalverioLabel(this.components);
            this.txtCurrencyAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel21 = new ZalverioLabel(this.components);
            this.txtOrderNo = new ZalverioTextBox(this.components);
            this.TextGstin = new ZalverioTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel22 = new ZalverioLabel(this.components);
            this.txtERIRNo = new ZalverioTextBox(this.components);
            this.zalverioLabel23 = new ZalverioLabel(this.components);
            this.txtOwnerRisk = new ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(373, 15);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Customer :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(449, 10);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(442, 24);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo, AM.Street, AM.LandMark, CM.CityName, isnull(AreaMst.Ar" +
        "eaName,\'\') AreaName,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,\'\') AgentName,isnull(CategoryMst.CategoryName,\'\') Categor" +
        "y,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,\'\') TransportName,isnull(StationMst.CityName," +
        "\'\') Station,");
            this.cboAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add("AM.AccId, isnull(AM.CategoryId,0) CategoryId, isnull(AM.TransportId,0) TransportI" +
        "d,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, isnull(AM.AcGrpId,0) AcGrpId,isnull(AM.StationId," +
        "0) StationId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr, isnull(AM.MobNo,\'\') MobNo" +
        ",");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit, isnull(AM.CrLimit,0) CrLimit, isnull(AM.BlackList,\'\'" +
        ") BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd, isnull(AM.AccType,\'\') AccType,isnull(AM.CategoryType,\'\'" +
        ") CategoryType,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType In (\'SALES\',\'PURCHASE\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 4;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(225, 16);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            this.zalverioLabel7.Click += new System.EventHandler(this.zalverioLabel7_Click);
            // 
            // txtChlDt
            // 
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(268, 10);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(91, 23);
            this.txtChlDt.TabIndex = 2;
            this.txtChlDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtChlDt_Validating);
            this.txtChlDt.Enter += new System.EventHandler(this.txtChlDt_Enter);
            // 
            // txtInvNo
            // 
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Normal;
            this.txtInvNo.DisplayFormat = "";
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(148, 45);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(211, 23);
            this.txtInvNo.TabIndex = 3;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtChlNo_Validating);
            this.txtInvNo.Enter += new System.EventHandler(this.txtChlNo_Enter);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(89, 51);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(58, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Job No. :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(91, 109);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Courier :";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(376, 45);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(515, 54);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // cboTransportId
            // 
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(148, 105);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(482, 24);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 7;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // txtLrDt
            // 
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(505, 169);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(125, 23);
            this.txtLrDt.TabIndex = 11;
            // 
            // txtLrNo
            // 
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(148, 168);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(197, 23);
            this.txtLrNo.TabIndex = 10;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(79, 171);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel25.TabIndex = 87;
            this.zalverioLabel25.Text = "BE/SB No :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(13, 353);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(137, 16);
            this.zalverioLabel9.TabIndex = 91;
            this.zalverioLabel9.Text = "Goods Description :";
            // 
            // cboPrefixId
            // 
            this.cboPrefixId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPrefixId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPrefixId.BackColor = System.Drawing.Color.White;
            this.cboPrefixId.ColsToDisp = 1;
            this.cboPrefixId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboPrefixId.DisplayMember = "PrefixName";
            this.cboPrefixId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPrefixId.EntityName = "PrefixMst";
            this.cboPrefixId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrefixId.FormattingEnabled = true;
            this.cboPrefixId.FormName_WithDll = "Liabrary.frmPrefixMst";
            this.cboPrefixId.Location = new System.Drawing.Point(505, 137);
            this.cboPrefixId.Name = "cboPrefixId";
            this.cboPrefixId.Size = new System.Drawing.Size(125, 24);
            this.cboPrefixId.SQLQuery.Add("select  isnull(PrefixMst.PrefixName,\'\') PrefixName,  ");
            this.cboPrefixId.SQLQuery.Add("isnull(PrefixMst.PrefixId,0) PrefixId");
            this.cboPrefixId.SQLQuery.Add("from CurrDb.PrefixMst");
            this.cboPrefixId.SQLQuery.Add("order by isnull(PrefixName ,\'\')");
            this.cboPrefixId.TabIndex = 9;
            this.cboPrefixId.ValueMember = "PrefixId";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(396, 141);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(105, 16);
            this.zalverioLabel10.TabIndex = 93;
            this.zalverioLabel10.Text = "Package Unit :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(0, 78);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(150, 16);
            this.zalverioLabel13.TabIndex = 95;
            this.zalverioLabel13.Text = "Import/Export Place :";
            // 
            // cboHasteId
            // 
            this.cboHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHasteId.BackColor = System.Drawing.Color.White;
            this.cboHasteId.ColsToDisp = 1;
            this.cboHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboHasteId.DisplayMember = "HasteName";
            this.cboHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboHasteId.EntityName = "HasteMst";
            this.cboHasteId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasteId.FormattingEnabled = true;
            this.cboHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboHasteId.Location = new System.Drawing.Point(148, 75);
            this.cboHasteId.Name = "cboHasteId";
            this.cboHasteId.Size = new System.Drawing.Size(211, 24);
            this.cboHasteId.SQLQuery.Add("select  HasteName ,  isnull(HasteId,0)  HasteId ");
            this.cboHasteId.SQLQuery.Add("from CurrDb.HasteMst");
            this.cboHasteId.SQLQuery.Add("order by HasteName ");
            this.cboHasteId.TabIndex = 6;
            this.cboHasteId.ValueMember = "HasteId";
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(76, 139);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(74, 16);
            this.lblCurrencyRate.TabIndex = 134;
            this.lblCurrencyRate.Text = "Package :";
            // 
            // txtContainerNo
            // 
            this.txtContainerNo.BackColor = System.Drawing.Color.White;
            this.txtContainerNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContainerNo.DisplayFormat = "";
            this.txtContainerNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContainerNo.Location = new System.Drawing.Point(148, 289);
            this.txtContainerNo.MaxLength = 20;
            this.txtContainerNo.Name = "txtContainerNo";
            this.txtContainerNo.Size = new System.Drawing.Size(197, 23);
            this.txtContainerNo.TabIndex = 18;
            this.txtContainerNo.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(79, 293);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel15.TabIndex = 145;
            this.zalverioLabel15.Text = "MAWB No :";
            // 
            // txtContainerSealNo
            // 
            this.txtContainerSealNo.BackColor = System.Drawing.Color.White;
            this.txtContainerSealNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerSealNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerSealNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContainerSealNo.DisplayFormat = "";
            this.txtContainerSealNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContainerSealNo.Location = new System.Drawing.Point(505, 289);
            this.txtContainerSealNo.MaxLength = 20;
            this.txtContainerSealNo.Name = "txtContainerSealNo";
            this.txtContainerSealNo.Size = new System.Drawing.Size(125, 23);
            this.txtContainerSealNo.TabIndex = 19;
            this.txtContainerSealNo.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(431, 294);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel16.TabIndex = 147;
            this.zalverioLabel16.Text = "HAWB No :";
            // 
            // txteBillNo
            // 
            this.txteBillNo.BackColor = System.Drawing.Color.White;
            this.txteBillNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.DataType = Liabrary.enumDataType.Normal;
            this.txteBillNo.DisplayFormat = "";
            this.txteBillNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillNo.Location = new System.Drawing.Point(148, 199);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(197, 23);
            this.txteBillNo.TabIndex = 12;
            this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(89, 203);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel33.TabIndex = 169;
            this.zalverioLabel33.Text = "IMG_No :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(431, 204);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel32.TabIndex = 167;
            this.zalverioLabel32.Text = "IMG.Date :";
            // 
            // txteBillDt
            // 
            this.txteBillDt.BackColor = System.Drawing.Color.White;
            this.txteBillDt.DataType = Liabrary.enumDataType.Date;
            this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
            this.txteBillDt.Enabled = false;
            this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txteBillDt.Location = new System.Drawing.Point(505, 198);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(125, 25);
            this.txteBillDt.TabIndex = 13;
            // 
            // txtDoorDelivery
            // 
            this.txtDoorDelivery.BackColor = System.Drawing.Color.White;
            this.txtDoorDelivery.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoorDelivery.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoorDelivery.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDoorDelivery.DisplayFormat = "N2";
            this.txtDoorDelivery.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoorDelivery.Location = new System.Drawing.Point(148, 137);
            this.txtDoorDelivery.MaxLength = 9;
            this.txtDoorDelivery.Name = "txtDoorDelivery";
            this.txtDoorDelivery.Size = new System.Drawing.Size(197, 23);
            this.txtDoorDelivery.TabIndex = 8;
            this.txtDoorDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDoorDelivery.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(418, 175);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(83, 13);
            this.zalverioLabel1.TabIndex = 171;
            this.zalverioLabel1.Text = "BE/SB Date :";
            // 
            // txtDContactNo
            // 
            this.txtDContactNo.BackColor = System.Drawing.Color.White;
            this.txtDContactNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDContactNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDContactNo.DataType = Liabrary.enumDataType.Normal;
            this.txtDContactNo.DisplayFormat = "";
            this.txtDContactNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDContactNo.Location = new System.Drawing.Point(148, 258);
            this.txtDContactNo.MaxLength = 15;
            this.txtDContactNo.Name = "txtDContactNo";
            this.txtDContactNo.Size = new System.Drawing.Size(197, 23);
            this.txtDContactNo.TabIndex = 17;
            this.txtDContactNo.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(49, 263);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(101, 13);
            this.zalverioLabel5.TabIndex = 173;
            this.zalverioLabel5.Text = "Clearance Port :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(148, 320);
            this.txtRemarks.MaxLength = 36;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(482, 23);
            this.txtRemarks.TabIndex = 20;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(73, 325);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel6.TabIndex = 175;
            this.zalverioLabel6.Text = "\u200CInvoice No :";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.White;
            this.txtQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtQty.DisplayFormat = "N3";
            this.txtQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.Location = new System.Drawing.Point(148, 380);
            this.txtQty.MaxLength = 9;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(197, 23);
            this.txtQty.TabIndex = 22;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(69, 382);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(81, 16);
            this.zalverioLabel3.TabIndex = 178;
            this.zalverioLabel3.Text = "Total Qty :";
            // 
            // cboUnitId
            // 
            this.cboUnitId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUnitId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnitId.BackColor = System.Drawing.Color.White;
            this.cboUnitId.ColsToDisp = 1;
            this.cboUnitId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboUnitId.DisplayMember = "UnitName";
            this.cboUnitId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboUnitId.EntityName = "UnitMst";
            this.cboUnitId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnitId.FormattingEnabled = true;
            this.cboUnitId.FormName_WithDll = "Liabrary.frmUnitMst";
            this.cboUnitId.Location = new System.Drawing.Point(505, 380);
            this.cboUnitId.Name = "cboUnitId";
            this.cboUnitId.Size = new System.Drawing.Size(125, 24);
            this.cboUnitId.SQLQuery.Add("select  isnull(UnitMst.UnitName,\'\') UnitName,  ");
            this.cboUnitId.SQLQuery.Add("isnull(UnitMst.UnitId,0) UnitId");
            this.cboUnitId.SQLQuery.Add("from CurrDb.UnitMst");
            this.cboUnitId.SQLQuery.Add("order by isnull(UnitName ,\'\')");
            this.cboUnitId.TabIndex = 23;
            this.cboUnitId.ValueMember = "UnitId";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(454, 384);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(45, 16);
            this.zalverioLabel11.TabIndex = 177;
            this.zalverioLabel11.Text = "Unit :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtNetAmt.DisplayFormat = "N3";
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(763, 414);
            this.txtNetAmt.MaxLength = 9;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(137, 23);
            this.txtNetAmt.TabIndex = 26;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            this.txtNetAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNetAmt_KeyDown);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(636, 417);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(123, 16);
            this.zalverioLabel12.TabIndex = 180;
            this.zalverioLabel12.Text = "Invoice Value INR";
            // 
            // cboCurrencyId
            // 
            this.cboCurrencyId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCurrencyId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCurrencyId.BackColor = System.Drawing.Color.White;
            this.cboCurrencyId.ColsToDisp = 1;
            this.cboCurrencyId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCurrencyId.DisplayMember = "CurrencyName";
            this.cboCurrencyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCurrencyId.EntityName = "CurrencyMst";
            this.cboCurrencyId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrencyId.FormattingEnabled = true;
            this.cboCurrencyId.FormName_WithDll = "Liabrary.frmCurrencyMst";
            this.cboCurrencyId.Location = new System.Drawing.Point(505, 414);
            this.cboCurrencyId.Name = "cboCurrencyId";
            this.cboCurrencyId.Size = new System.Drawing.Size(125, 24);
            this.cboCurrencyId.SQLQuery.Add("select  isnull(CurrencyMst.CurrencyName,\'\') CurrencyName,  ");
            this.cboCurrencyId.SQLQuery.Add("isnull(CurrencyMst.CurrencyId,0) CurrencyId");
            this.cboCurrencyId.SQLQuery.Add("from CurrDb.CurrencyMst");
            this.cboCurrencyId.SQLQuery.Add("order by isnull(CurrencyName ,\'\')");
            this.cboCurrencyId.TabIndex = 25;
            this.cboCurrencyId.ValueMember = "CurrencyId";
            this.cboCurrencyId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurrencyId_KeyDown);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(423, 418);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(78, 16);
            this.zalverioLabel14.TabIndex = 183;
            this.zalverioLabel14.Text = "Currency :";
            // 
            // txtGrSrNo
            // 
            this.txtGrSrNo.BackColor = System.Drawing.Color.White;
            this.txtGrSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrSrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrSrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGrSrNo.DisplayFormat = "";
            this.txtGrSrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrSrNo.Location = new System.Drawing.Point(148, 227);
            this.txtGrSrNo.MaxLength = 20;
            this.txtGrSrNo.Name = "txtGrSrNo";
            this.txtGrSrNo.Size = new System.Drawing.Size(197, 23);
            this.txtGrSrNo.TabIndex = 14;
            this.txtGrSrNo.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(89, 231);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel18.TabIndex = 187;
            this.zalverioLabel18.Text = "Gr.Sr.No :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(662, 232);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel19.TabIndex = 186;
            this.zalverioLabel19.Text = "Gr.Date :";
            // 
            // txtGrDt
            // 
            this.txtGrDt.BackColor = System.Drawing.Color.White;
            this.txtGrDt.DataType = Liabrary.enumDataType.Date;
            this.txtGrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtGrDt.Enabled = false;
            this.txtGrDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtGrDt.Location = new System.Drawing.Point(727, 226);
            this.txtGrDt.Mask = "00/00/0000";
            this.txtGrDt.Name = "txtGrDt";
            this.txtGrDt.Size = new System.Drawing.Size(125, 25);
            this.txtGrDt.TabIndex = 16;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BackColor = System.Drawing.Color.White;
            this.txtGrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGrNo.DisplayFormat = "";
            this.txtGrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrNo.Location = new System.Drawing.Point(435, 227);
            this.txtGrNo.MaxLength = 20;
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(197, 23);
            this.txtGrNo.TabIndex = 15;
            this.txtGrNo.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(382, 231);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel20.TabIndex = 189;
            this.zalverioLabel20.Text = "Gr.No :";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.Enabled = false;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Import",
            "Export"});
            this.cboMode.Location = new System.Drawing.Point(148, 9);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(74, 26);
            this.cboMode.TabIndex = 1;
            this.cboMode.ValueMember = "Mode";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(31, 16);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(116, 13);
            this.zalverioLabel24.TabIndex = 200;
            this.zalverioLabel24.Text = "Transaction Type  :";
            // 
            // txtCurrencyAmt
            // 
            this.txtCurrencyAmt.BackColor = System.Drawing.Color.White;
            this.txtCurrencyAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCurrencyAmt.DisplayFormat = "N3";
            this.txtCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyAmt.Location = new System.Drawing.Point(148, 414);
            this.txtCurrencyAmt.MaxLength = 9;
            this.txtCurrencyAmt.Name = "txtCurrencyAmt";
            this.txtCurrencyAmt.Size = new System.Drawing.Size(197, 23);
            this.txtCurrencyAmt.TabIndex = 24;
            this.txtCurrencyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyAmt.ToolTip = "";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(21, 417);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(118, 16);
            this.zalverioLabel21.TabIndex = 202;
            this.zalverioLabel21.Text = "Invoice Value FC";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderNo.DataType = Liabrary.enumDataType.Normal;
            this.txtOrderNo.DisplayFormat = "";
            this.txtOrderNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNo.Location = new System.Drawing.Point(148, 350);
            this.txtOrderNo.MaxLength = 100;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(482, 23);
            this.txtOrderNo.TabIndex = 21;
            this.txtOrderNo.ToolTip = "";
            // 
            // TextGstin
            // 
            this.TextGstin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextGstin.BackColor = System.Drawing.Color.White;
            this.TextGstin.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstin.DataType = Liabrary.enumDataType.Normal;
            this.TextGstin.DisplayFormat = "";
            this.TextGstin.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextGstin.Location = new System.Drawing.Point(691, 105);
            this.TextGstin.MaxLength = 20;
            this.TextGstin.Name = "TextGstin";
            this.TextGstin.Size = new System.Drawing.Size(197, 23);
            this.TextGstin.TabIndex = 203;
            this.TextGstin.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(636, 109);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel4.TabIndex = 204;
            this.zalverioLabel4.Text = "GSTIN :";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(662, 294);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel22.TabIndex = 206;
            this.zalverioLabel22.Text = "ERIRNo.:";
            // 
            // txtERIRNo
            // 
            this.txtERIRNo.BackColor = System.Drawing.Color.White;
            this.txtERIRNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtERIRNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtERIRNo.DataType = Liabrary.enumDataType.Normal;
            this.txtERIRNo.DisplayFormat = "";
            this.txtERIRNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtERIRNo.Location = new System.Drawing.Point(725, 289);
            this.txtERIRNo.MaxLength = 30;
            this.txtERIRNo.Name = "txtERIRNo";
            this.txtERIRNo.Size = new System.Drawing.Size(125, 23);
            this.txtERIRNo.TabIndex = 205;
            this.txtERIRNo.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(647, 325);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel23.TabIndex = 208;
            this.zalverioLabel23.Text = "BillingType.:";
            // 
            // txtOwnerRisk
            // 
            this.txtOwnerRisk.BackColor = System.Drawing.Color.White;
            this.txtOwnerRisk.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOwnerRisk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOwnerRisk.DataType = Liabrary.enumDataType.Normal;
            this.txtOwnerRisk.DisplayFormat = "";
            this.txtOwnerRisk.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOwnerRisk.Location = new System.Drawing.Point(725, 320);
            this.txtOwnerRisk.MaxLength = 1;
            this.txtOwnerRisk.Name = "txtOwnerRisk";
            this.txtOwnerRisk.Size = new System.Drawing.Size(24, 23);
            this.txtOwnerRisk.TabIndex = 207;
            this.txtOwnerRisk.ToolTip = "";
            // 
            // frmClearingJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 473);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtOwnerRisk);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtERIRNo);
            this.Controls.Add(this.TextGstin);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.txtCurrencyAmt);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtGrNo);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtGrSrNo);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtGrDt);
            this.Controls.Add(this.cboCurrencyId);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboUnitId);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtDContactNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtDoorDelivery);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtContainerSealNo);
            this.Controls.Add(this.txtContainerNo);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.cboHasteId);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.cboPrefixId);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.EntityName = "SaleChlnMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.Name = "frmClearingJob";
            this.Text = "Job Detail";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingJob_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmClearingJob_OnLoadNav);
            this.Load += new System.EventHandler(this.frmClearingJob_Load);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtChlDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboPrefixId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.cboHasteId, 0);
            this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtContainerNo, 0);
            this.Controls.SetChildIndex(this.txtContainerSealNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txteBillDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txteBillNo, 0);
            this.Controls.SetChildIndex(this.txtDoorDelivery, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtDContactNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.cboUnitId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.cboCurrencyId, 0);
            this.Controls.SetChildIndex(this.txtGrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtGrSrNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtGrNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.txtCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.TextGstin, 0);
            this.Controls.SetChildIndex(this.txtERIRNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtOwnerRisk, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion  
    }
}
