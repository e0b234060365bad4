/*
 * Keeps the insurance company records of the current database. The list holds companies from the
 * common database whose ids also appear in the current one. FillViewTable loads that list into
 * TblInsCompMst, numbered by name in RecordNo. nSearchId and nRecordNo are a shared cursor:
 * navigation and the selection dialog move it, and FilterInsCompMst turns it into a loaded record
 * bound to bindingSource. When a combo, multi combo or grid combo column opens the form, it starts
 * an insert with that control's text as the name, then refills the control and closes after
 * saving. Name validation rejects duplicates in the current database, and for a new entry it
 * offers to link a company that already exists in the common database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary.Models;
using System.ComponentModel;
using Liabrary.Models.Services;
using System.Threading.Tasks;
using Liabrary.Models.InsCompMst;

namespace Liabrary
{
    /// <summary>
    /// Each constructor marks the form as a master entity form before building its controls, and at
    /// most one caller control is stored, which decides how Load, OnLoadNav and SaveAfter behave.
    /// </summary>
    public class frmInsCompMst : frmNavigation
    {
        #region Declaration
        /// <summary>
        /// Id of the company to load. In FilterInsCompMst, 0 means take the last row of the list,
        /// and a negative value (set by insert) skips loading and binds a blank record.
        /// </summary>
        protected int nSearchId { get; set; } = 0;
        protected InsCompMstService InsCompmstService = new InsCompMstService();
        /// <summary>
        /// Set only when the form was opened from this kind of control. Its text or Tag seeds the
        /// name, and it is refilled after a save.
        /// </summary>
        ZalverioCombo combo;
        ZalverioMultiCombo MultiCombo;
        ZalverioComboColumn gridcombo;
        /// <summary>
        /// List of companies linked to the current database, with RecordNo running 1..n in name
        /// order. Navigation and the selection dialog read ids and record numbers from it.
        /// </summary>
        protected System.Data.DataTable TblInsCompMst = new System.Data.DataTable();
        /// <summary>
        /// Record being shown or edited. FilterInsCompMst replaces it with a fresh object when
        /// nothing could be loaded, so it is non-null after each call.
        /// </summary>
        protected InsCompMst InsCompmst = new InsCompMst();
        #endregion

        #region Constructor
        public frmInsCompMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmInsCompMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmInsCompMst(ZalverioMultiCombo MultiCOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MultiCOMBO;
        }
        public frmInsCompMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        #endregion

        #region Methods
        /// <summary>
        /// When a caller control is present, its text is copied upper-cased into the name box. For
        /// a grid column the Tag is used instead. A Tab keystroke is then sent so focus moves on
        /// from the name box.
        /// </summary>
        private void CollByMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboInsCompName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboInsCompName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboInsCompName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(Name, this);
        }
        private void FillViewTable()
        {
            // Common-database rows are kept only when the same InsCompId exists in the current
            // database. RecordNo follows the same name order as the ORDER BY, so companies ALPHA,
            // BETA, GAMMA get 1, 2, 3.
            string sSql = "Select isnull(InsCompMst.InsCompName,'') InsCompName,isnull(InsCompMst.InsCompId,0) InsCompId, ROW_NUMBER() OVER (ORDER BY InsCompMst.InsCompName) RecordNo, isnull(InsCompMst.PolicyName,'') PolicyName,isnull(InsCompMst.PolicyNo,'') PolicyNo " +
                " From " + GlobalVars.gComDatabase + ".dbo.InsCompMst " +
                " where isnull(InsCompMst.InsCompId,0) In ( select isnull(InsCompId,0) from " + GlobalVars.gCurDatabase + ".dbo.InsCompMst)" +
                " Order By isnull(InsCompMst.InsCompName,'')";
            BaseClass.FillTable(TblInsCompMst, sSql);

            // nSearchId points at the last row. With 3 rows j is 2, so the third company's id is
            // taken. An empty list gives j = -1 and nSearchId 0.
            int j = TblInsCompMst.Rows.Count - 1;
            if (j > -1)
            {
                nSearchId = Extension.ToInt32(TblInsCompMst.Rows[j]["InsCompId"]);
            }
            else
            {
                nSearchId = 0;
            }
        }
        protected async Task FilterInsCompMst()
        {
            // An id of 0 falls back to the last row of the list. Its RecordNo is taken too when
            // the column exists, so navigation starts from the end.
            if (nSearchId == 0)
            {
                int j = TblInsCompMst.Rows.Count - 1;
                if (j > -1)
                {
                    nSearchId = Extension.ToInt32(TblInsCompMst.Rows[j]["InsCompId"]);
                    if (TblInsCompMst.Columns["RecordNo"] != null)
                        nRecordNo = Extension.ToInt32(TblInsCompMst.Rows[j]["RecordNo"]);
                }
            }

            if (nSearchId > 0)
            {
                // The service supplies the full record. The list is used only to find this id's
                // RecordNo, and the row filter is cleared again so later lookups see every row.
                InsCompmst = await InsCompmstService.Details(nSearchId);
                TblInsCompMst.DefaultView.RowFilter = "InsCompId = " + nSearchId.ToString();
                if (TblInsCompMst.DefaultView.Count > 0)
                    nRecordNo = Extension.ToInt32(TblInsCompMst.DefaultView[0]["RecordNo"]);
                TblInsCompMst.DefaultView.RowFilter = null;
                cboInsCompName.Text = (InsCompmst?.InsCompName).Tostring().Trim();

            }

            // A missing record or a non-positive id binds a new empty entity, so
            // bindingSource.Current is never null after this call.
            if (InsCompmst == null || nSearchId < 1)
            {
                InsCompmst = new InsCompMst();
            }
            bindingSource.Position = -1;
            this.bindingSource.DataSource = InsCompmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
        }

        #endregion

        #region Events
        /// <summary>
        /// The list must be filled before FilterInsCompMst, which reads its last row. A caller
        /// control then starts an insert and puts its text into the new current entity's name.
        /// </summary>
        private async void CollByMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterInsCompMst();

            if (combo != null)
            {
                RaiseInsert_Click();
                ((InsCompMst)bindingSource.Current).InsCompName = combo.Text;
                cboInsCompName.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((InsCompMst)bindingSource.Current).InsCompName = MultiCombo.Text;
                cboInsCompName.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((InsCompMst)bindingSource.Current).InsCompName = gridcombo.Tag.ToString();
            }

        }
        /// <summary>
        /// The current user is stamped as creator when adding and as modifier when editing, before
        /// the service writes the record.
        /// </summary>
        private void frmInsCompMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if(InsCompmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)InsCompmst.CrtBy = GlobalVars.gnUserID;
            else if (InsCompmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT) InsCompmst.MdfBy = GlobalVars.gnUserID;

            // An id of 0 means the record was never stored. Create fills the new id on the object.
            if (InsCompmst.InsCompId != 0)
            {
                InsCompmstService.Edit(InsCompmst);
            }
            else
            {
                InsCompmstService.Create(InsCompmst);
            }

            // The list is refreshed before the caller's combo is refilled, so RecordNo numbering
            // includes the saved company. FillViewTable points nSearchId at the last row, so the
            // saved company's id and RecordNo are read back after it and the form stays on it.
            FillViewTable();
            nSearchId = InsCompmst.InsCompId.ToInt32();
            DataRow[] drSaved = TblInsCompMst.Select("InsCompId = " + nSearchId.ToString());
            if (drSaved.Length > 0) nRecordNo = Extension.ToInt32(drSaved[0]["RecordNo"]);
            // Each caller branch refills its own control through FillCombo, where the control goes
            // into a different argument position. The multi combo and grid branches then select
            // the saved id, and every branch closes the form.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo, null);
                MultiCombo.SelectedValue = ((InsCompMst)bindingSource.Current).InsCompId.ToInt32();
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = ((InsCompMst)bindingSource.Current).InsCompId.ToInt32();
                this.Close();
            }

        }
        private void txtSalesManName_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// The handler does nothing while Save or Cancel is checked. An id of -1 makes
        /// FilterInsCompMst bind a blank record for the new entry.
        /// </summary>
        private async void frmInsCompMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;
            nSearchId = -1;
            await FilterInsCompMst();
            
            // The name box lists common-database companies not yet linked to the current database,
            // so one of them can be picked. Both display and value are the name, and no item is
            // selected at first.
            System.Data.DataTable TblCollBy = new System.Data.DataTable();
            string ssql = "select isnull(InsCompMst.InsCompName,'') InsCompName, isnull(InsCompMst.InsCompId,0) InsCompId " +
               " from " + GlobalVars.gComDatabase + ".dbo.InsCompMst" +
               " where isnull(InsCompMst.InsCompId,0) not in " +
               " ( select isnull(InsCompMst.InsCompId,0) From " +
               " " + GlobalVars.gCurDatabase + ".dbo.InsCompMst)";
            BaseClass.FillTable(TblCollBy, ssql);
            cboInsCompName.DataSource = TblCollBy;
            cboInsCompName.DisplayMember = "InsCompName";
            cboInsCompName.ValueMember = "InsCompName";
            cboInsCompName.SelectedIndex = -1;
            cboInsCompName.Focus();
        }
        /// <summary>
        /// A non-empty View button tag, or a null sender, means step navigation. Otherwise the
        /// selection dialog is shown over the list.
        /// </summary>
        private async void frmInsCompMst_View_Click(object sender, CancelEventArgs e)
        {
            string stag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || stag != "")
            {
                // A parameter combo takes priority, and its item at index 2 is read as the id to
                // show.
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (stag.Trim().ToUpper() == "MASTER-0")
                {
                    // The MASTER-0 to MASTER-3 tags move to the first, previous, next or last
                    // RecordNo, and the matching row gives nSearchId.
                    nRecordNo = 1;
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblInsCompMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblInsCompMst.DefaultView[0]["InsCompId"]);
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else if (stag.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = nRecordNo - 1;
                    // Previous stops at the first record: from 1 it goes to 0 and is clamped back
                    // to 1.
                    if (nRecordNo < 1) nRecordNo = 1;
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblInsCompMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblInsCompMst.DefaultView[0]["InsCompId"]);
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else if (stag.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    // Next stops at the last record: with 5 rows, 5 becomes 6 and is clamped back
                    // to 5.
                    if (nRecordNo > TblInsCompMst.Rows.Count) nRecordNo = TblInsCompMst.Rows.Count;
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblInsCompMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblInsCompMst.DefaultView[0]["InsCompId"]);
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else if (stag.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblInsCompMst.Rows.Count;
                    if (nRecordNo > TblInsCompMst.Rows.Count) nRecordNo = TblInsCompMst.Rows.Count;
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblInsCompMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblInsCompMst.DefaultView[0]["InsCompId"]);
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag re-reads the id for the current RecordNo.
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblInsCompMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblInsCompMst.DefaultView[0]["InsCompId"]);

                }
            }
            else
            {
                frmSelectionList selectionList;
                // The dialog lists TblInsCompMst. The first selected row supplies the id, and its
                // RecordNo keeps navigation in step.
                selectionList = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', default(System.Drawing.Point), null, TblInsCompMst, null, "", null, true);
                selectionList.ShowDialog();

                if (selectionList.Result != null && selectionList.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(selectionList.Result[0]["InsCompId"]);
                    if (TblInsCompMst.Columns["RecordNo"] != null)
                        nRecordNo = Extension.ToInt32(selectionList.Result[0]["RecordNo"]);
                }
            }

            // The chosen record is loaded and bound, then focus goes to the Edit button.
            await FilterInsCompMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// Validates the name box. The check is skipped during Save or Cancel and in view mode, and
        /// the name is compared upper-cased.
        /// </summary>
        private void cboVehicleName_Validating(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            string sCollName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();

            if (sCollName != "")
            {
                using (System.Data.DataTable dt1 = new System.Data.DataTable())
                {
                    using (System.Data.DataTable dt2 = new System.Data.DataTable())
                    {
                        // The record's own id is excluded, so keeping an unchanged name while
                        // editing is accepted. Any other current-database row with that name is a
                        // duplicate.
                        string ssql = "Select isnull(InsCompId,0) InsCompId" +
                            " From " + GlobalVars.gCurDatabase + ".dbo.InsCompMst" +
                            " Where isnull(InsCompName,'') = " + BaseClass.v2c(sCollName.Trim(), "C") +
                            " And isnull(InsCompId,0) <> " + ((InsCompMst)bindingSource.Current).InsCompId.ToInt32().ToString();
                        BaseClass.FillTable(dt1, ssql);

                        // On a duplicate, focus is kept and the box goes back to the bound name.
                        if (dt1.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Demo Ltd");
                            e.Cancel = true;
                            cboInsCompName.Text = ((InsCompMst)bindingSource.Current).InsCompName.Tostring().ToUpper();
                            return;
                        }
                        else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                        {
                            ssql = "Select isnull(InsCompId,0) InsCompId" +
                               " From " + GlobalVars.gComDatabase + ".dbo.InsCompMst" +
                               " Where isnull(InsCompName,'') = " + BaseClass.v2c(sCollName, "C");
                            BaseClass.FillTable(dt2, ssql);
                            if (dt2.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this InsComp in current firm ?", "Demo Ltd", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // Answering yes links the existing company id into the current
                                    // database instead of creating a record. The form then
                                    // switches to view mode and reloads the list.
                                    nSearchId = Extension.ToInt32(dt2.Rows[0]["InsCompId"]);
                                    if (bindingSource.Current != null)
                                    {
                                        cboInsCompName.Text = ((InsCompMst)bindingSource.Current).InsCompName.Tostring().Trim();
                                    }

                                    BaseClass.UpdateInCurrent("InsCompMst", "InsCompId", nSearchId);
                                    nAddEditMode = BaseClass.EnumAddEditMode.VIEW;
                                    bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                    FillViewTable();

                                }
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = true;
                            }
                        }
                        ((InsCompMst)bindingSource.Current).InsCompName = cboInsCompName.Text.Trim();
                    }
                }
            }
            else
            {
                // A blank name cancels validation, so focus stays in the box.
                MessageBox.Show("name cannot be blank", "Demo Ltd");
                e.Cancel = true;
                return;
            }

        }
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the amount box outside view mode writes the parsed amount into the bound
            // entity.
            if (e.KeyCode == Keys.Return && bindingSource.Current != null && nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
            {
                ((InsCompMst)bindingSource.Current).Amount = txtAmount.Text.ToDouble();
            }
        }
        private void cboInsCompName_Validated(object sender, EventArgs e)
        {
            // The name is written to the entity only while the box still has focus.
            if (cboInsCompName.Focused == true && bindingSource.Current != null)
            {
                ((InsCompMst)bindingSource.Current).InsCompName = Extension.Tostring(cboInsCompName.Text).Trim();
            }
        }
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The delete is skipped while Save or Cancel is checked. Otherwise the current record's id
        /// is deleted through the service on a worker task, and the list is reloaded, which moves
        /// nSearchId to the last remaining row.
        /// </summary>
        private async void FrmInsCompMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;
            await Task.Run(() => InsCompmstService.Delete(InsCompmst.InsCompId.ToInt32()));
            FillViewTable();
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Releases designer components, then lets the base form dispose its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;


        private ZalverioLabel lblCollName;
        private ZalverioMultiCombo cboInsCompName;
        private ZalverioTextBox txtAmount;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioMaskTextBox txtDate;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMaskTextBox txtEndDate;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtPolicyName;
        private ZalverioTextBox txtPolicyNo;
        private ZalverioTextBox txtDeductionPer;
        private ZalverioLabel zalverioLabel22;

        /// <summary>
        /// Builds and lays out the fields. It also wires the name box validation handlers, the
        /// amount key handler and the form's navigation events (load, insert, delete, save and
        /// view) to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCollName = new Liabrary.ZalverioLabel();
            this.cboInsCompName = new Liabrary.ZalverioMultiCombo();
            this.txtAmount = new Liabrary.ZalverioTextBox();
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel();
            this.txtDate = new Liabrary.ZalverioMaskTextBox();
            this.zalverioLabel45 = new Liabrary.ZalverioLabel();
            this.txtEndDate = new Liabrary.ZalverioMaskTextBox();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel();
            this.TextRemarks = new Liabrary.ZalverioTextBox();
            this.zalverioLabel3 = new Liabrary.ZalverioLabel();
            this.zalverioLabel4 = new Liabrary.ZalverioLabel();
            this.txtPolicyName = new Liabrary.ZalverioTextBox();
            this.txtPolicyNo = new Liabrary.ZalverioTextBox();
            this.txtDeductionPer = new Liabrary.ZalverioTextBox();
            this.zalverioLabel22 = new Liabrary.ZalverioLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCollName
            // 
            this.lblCollName.AutoSize = true;
            this.lblCollName.BackColor = System.Drawing.Color.Transparent;
            this.lblCollName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollName.Location = new System.Drawing.Point(28, 24);
            this.lblCollName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCollName.Name = "lblCollName";
            this.lblCollName.Size = new System.Drawing.Size(131, 17);
            this.lblCollName.TabIndex = 0;
            this.lblCollName.Text = "Ins.Comp Name :";
            // 
            // cboInsCompName
            // 
            this.cboInsCompName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInsCompName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInsCompName.BackColor = System.Drawing.Color.White;
            this.cboInsCompName.ColsToDisp = 1;
            this.cboInsCompName.Database = enumDatabase.CurrentDb;
            this.cboInsCompName.DisplayMember = "InsCompName";
            this.cboInsCompName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboInsCompName.EntityName = "InsCompMst";
            this.cboInsCompName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInsCompName.FormattingEnabled = true;
            this.cboInsCompName.Location = new System.Drawing.Point(170, 20);
            this.cboInsCompName.Margin = new System.Windows.Forms.Padding(4);
            this.cboInsCompName.Name = "cboInsCompName";
            this.cboInsCompName.Size = new System.Drawing.Size(531, 28);
            this.cboInsCompName.TabIndex = 1;
            this.cboInsCompName.ValueMember = "InsCompName";
            this.cboInsCompName.Validating += new System.ComponentModel.CancelEventHandler(this.cboVehicleName_Validating);
            this.cboInsCompName.Validated += new System.EventHandler(this.cboInsCompName_Validated);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = enumDataType.NumericOnly;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(170, 126);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtAmount.MaxLength = 9;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(199, 27);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(68, 129);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(91, 20);
            this.lblCurrencyAmt.TabIndex = 138;
            this.lblCurrencyAmt.Text = "Amount :";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.DataType = enumDataType.Date;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(170, 91);
            this.txtDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(118, 27);
            this.txtDate.TabIndex = 4;
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel45.Location = new System.Drawing.Point(47, 93);
            this.zalverioLabel45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(112, 20);
            this.zalverioLabel45.TabIndex = 210;
            this.zalverioLabel45.Text = "Start Date :";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndDate.BackColor = System.Drawing.Color.White;
            this.txtEndDate.DataType = enumDataType.Date;
            this.txtEndDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEndDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(487, 89);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(118, 27);
            this.txtEndDate.TabIndex = 5;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(383, 93);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(102, 20);
            this.zalverioLabel1.TabIndex = 212;
            this.zalverioLabel1.Text = "End Date :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(79, 165);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel2.TabIndex = 214;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(170, 161);
            this.TextRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(532, 27);
            this.TextRemarks.TabIndex = 7;
            this.TextRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(31, 57);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(128, 20);
            this.zalverioLabel3.TabIndex = 216;
            this.zalverioLabel3.Text = "Policy Name :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(392, 55);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel4.TabIndex = 218;
            this.zalverioLabel4.Text = "PolicyNo :";
            // 
            // txtPolicyName
            // 
            this.txtPolicyName.BackColor = System.Drawing.Color.White;
            this.txtPolicyName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyName.DataType = enumDataType.Normal;
            this.txtPolicyName.DisplayFormat = "";
            this.txtPolicyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyName.Location = new System.Drawing.Point(170, 56);
            this.txtPolicyName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyName.Name = "txtPolicyName";
            this.txtPolicyName.Size = new System.Drawing.Size(214, 27);
            this.txtPolicyName.TabIndex = 2;
            this.txtPolicyName.ToolTip = "";
            // 
            // txtPolicyNo
            // 
            this.txtPolicyNo.BackColor = System.Drawing.Color.White;
            this.txtPolicyNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.DataType = enumDataType.Normal;
            this.txtPolicyNo.DisplayFormat = "";
            this.txtPolicyNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyNo.Location = new System.Drawing.Point(487, 55);
            this.txtPolicyNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyNo.Name = "txtPolicyNo";
            this.txtPolicyNo.Size = new System.Drawing.Size(214, 27);
            this.txtPolicyNo.TabIndex = 3;
            this.txtPolicyNo.ToolTip = "";
            // 
            // txtDeductionPer
            // 
            this.txtDeductionPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeductionPer.BackColor = System.Drawing.Color.White;
            this.txtDeductionPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeductionPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeductionPer.DataType = enumDataType.NumericOnly;
            this.txtDeductionPer.DisplayFormat = "N3";
            this.txtDeductionPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeductionPer.Location = new System.Drawing.Point(487, 125);
            this.txtDeductionPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeductionPer.MaxLength = 6;
            this.txtDeductionPer.Name = "txtDeductionPer";
            this.txtDeductionPer.Size = new System.Drawing.Size(72, 29);
            this.txtDeductionPer.TabIndex = 235;
            this.txtDeductionPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeductionPer.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(380, 125);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(104, 20);
            this.zalverioLabel22.TabIndex = 236;
            this.zalverioLabel22.Text = "Deduction:";
            // 
            // frmInsCompMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 235);
            this.Controls.Add(this.txtDeductionPer);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtPolicyNo);
            this.Controls.Add(this.txtPolicyName);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.cboInsCompName);
            this.Controls.Add(this.lblCollName);
            this.EntityName = "DriverMst";
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmInsCompMst";
            this.Text = "Insurance Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsCompMst_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmInsCompMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsCompMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsCompMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.CollByMst_OnLoadNav);
            this.Load += new System.EventHandler(this.CollByMst_Load);
            this.Controls.SetChildIndex(this.lblCollName, 0);
            this.Controls.SetChildIndex(this.cboInsCompName, 0);
            this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.zalverioLabel45, 0);
            this.Controls.SetChildIndex(this.txtDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtEndDate, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtPolicyName, 0);
            this.Controls.SetChildIndex(this.txtPolicyNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtDeductionPer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
