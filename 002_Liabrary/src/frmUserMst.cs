/*
 * Edits user records and keeps a row-numbered list of all users, ordered by name, for stepping
 * between them. On navigation load the list is filled, a user id is picked from it, that user is
 * loaded through the service, and it is bound to the binding source behind the detail controls.
 * The navigator events drive the rest: View moves between records or opens a picker, Insert binds
 * a blank model, Save stamps the user and creates or edits, and Delete is refused while rights
 * rows exist. Handlers set nSearchId and nRecordNo, and FilterUserMst reads them, so it must run
 * after they change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.Services;

namespace Liabrary
{
    public class frmUserMst : frmNavigation
    {
        /// <summary>
        /// Id of the user FilterUserMst loads next: 0 means take the last row of TblUserMst, and
        /// any value below 1 after that lookup binds a blank model (Insert uses -1).
        /// </summary>
        protected int nSearchId { get; set; }
        protected UserMstService UsermstService = new UserMstService();
        /// <summary>
        /// Every user with a RecordNo of 1..n by name; navigation and the selection dialog both
        /// read it.
        /// </summary>
        protected DataTable TblUserMst = new DataTable();
        /// <summary>
        /// The model bound to the detail controls; each FilterUserMst call replaces it.
        /// </summary>
        protected Models.UserMst.UserMst Usermst = new Models.UserMst.UserMst();

        public frmUserMst()
        {
            this.lEntityCore = true;
            this.lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// FillViewTable must run before FilterUserMst, because it sets nSearchId to the last user
        /// by name, which is the record the form opens on.
        /// </summary>
        private async void frmUserMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterUserMst();
        }

        private void frmUserMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The trimmed, upper-cased current user name is compared with ADMIN. Other users also lose
        /// computer name and the admin flag, while the user name stays locked for everyone.
        /// </summary>
        private void frmUserMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if(GlobalVars.gCurrUserName.Trim().ToUpper()!="ADMIN")
            {
                txtUserName.Enabled= txtComputerName.Enabled = chkIsAdmin.Enabled = false;
            }
            else
            { txtUserName.Enabled = false; }

           

        }

        /// <summary>
        /// Enter on the admin checkbox skips ahead to the navigator's Save button instead of moving
        /// to the next field.
        /// </summary>
        private void chkIsAdmin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Turns off record stepping, fills the branch combo from BranchMst left-joined to
        /// StateMst, and unlocks the time boxes only for admin users.
        /// </summary>
        private void frmUserMst_Load(object sender, EventArgs e)
        {
            bindingNavigator.Items["btnLast"].Enabled = bindingNavigator.Items["btnbindingNavigatorPositionItem"].Enabled = bindingNavigator.Items["btnNext"].Enabled = bindingNavigator.Items["btnPrevious"].Enabled = bindingNavigator.Items["btnFirst"].Enabled = false;

            DataTable dtbl = new DataTable();
            string sSQL = "Select isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId, "
                        + "isnull(StateMst.StateName,'') StateName,isnull(GstNo,'') GstNo "
                        + "From " + GlobalVars.gComDatabase + ".dbo.BranchMst "
                        + "left join " + GlobalVars.gComDatabase + ".dbo.StateMst on StateMst.StateId = BranchMst.StateId "
                        + "order by isnull(BranchMst.BranchName,'')";

            BaseClass.FillTable(dtbl, sSQL);
            cboBranchId.DataSource = dtbl;
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            // Index -1 leaves no branch shown as chosen until binding sets one.
            cboBranchId.SelectedIndex = -1;

            if (GlobalVars.IsAdminUser)
            {
                txtInTime.ReadOnly = txtOutTime.ReadOnly = false;
            }
        }

        private void FillViewTable()
        {
            string sSql;


            // ROW_NUMBER uses the same order as the ORDER BY, so RecordNo k is the k-th user by
            // name. For example ADAM, BEN and CARL get 1, 2 and 3, which View steps through.
            sSql = "Select UserName,IsAdmin,ComputerName,BarcodePrinter,UserId,"
                 + "  ROW_NUMBER() OVER (ORDER BY UserMst.UserName) RecordNo "
                 + "From " + GlobalVars.gComDatabase + ".dbo.UserMst "
                 + " Order By UserMst.UserName";

            BaseClass.FillTable(TblUserMst, sSql);
            // The last row's UserId becomes the search id. After a delete, FillViewTable rebuilds
            // the table and the form is left pointing at the last user by name, or at 0 when no
            // users remain (a save points it back at the saved user).
            int count = TblUserMst.Rows.Count - 1;
            if (count > -1)
            {
                nSearchId = TblUserMst.Rows[count]["UserId"].ToInt32();

            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Turns nSearchId into a bound model. With 0 and a non-empty table it takes the last row
        /// and its RecordNo. With a positive id it awaits Details, then syncs nRecordNo from the
        /// list. Otherwise, or when Details returns null, it binds a new empty model.
        /// </summary>
        protected async Task FilterUserMst()
        {
            if (nSearchId == 0)
            {
                int count = TblUserMst.Rows.Count - 1;
                if (count > -1)
                {
                    nSearchId = TblUserMst.Rows[count]["UserId"].ToInt32();

                    if (TblUserMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblUserMst.Rows[count]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                //Load the databound objects
                Usermst = await UsermstService.Details(nSearchId);

                // The view filter is cleared right after reading, because other handlers filter
                // the same DefaultView and expect it to start unfiltered.
                TblUserMst.DefaultView.RowFilter = "UserId = " + nSearchId.ToString();
                if (TblUserMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblUserMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblUserMst.DefaultView.RowFilter = null;
            }


            // Reached by Insert's -1 and by an empty table, which leaves 0; both get a blank model
            // to type into.
            if (Usermst == null || nSearchId < 1)
            {
                Usermst = new Models.UserMst.UserMst();
            }

            //Databind the details contorls
            bindingSource.Position = -1;
            // Position is reset before the data source is swapped, and the navigator is then
            // re-pointed at the source so it shows the new single object.
            bindingSource.DataSource = Usermst;
            bindingNavigator.BindingSource = bindingSource;
        }

        private void frmUserMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            bindingNavigator.Items["btnLast"].Enabled = bindingNavigator.Items["btnbindingNavigatorPositionItem"].Enabled = bindingNavigator.Items["btnNext"].Enabled = bindingNavigator.Items["btnPrevious"].Enabled = bindingNavigator.Items["btnFirst"].Enabled = false;
        }

        /// <summary>
        /// Stamps CrtBy in ADD mode or MdfBy in EDIT mode with the current user id, then persists
        /// the model.
        /// </summary>
        private void frmUserMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Usermst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Usermst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Usermst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Usermst.MdfBy = GlobalVars.gnUserID;
            }

            // A zero UserId means the user is not stored yet, so Create is called; any other id
            // goes to Edit.
            if (Usermst.UserId != 0)
            {
                UsermstService.Edit(Usermst);
            }
            else
            {
                UsermstService.Create(Usermst);
            }

            bindingNavigator.Items["btnLast"].Enabled = bindingNavigator.Items["btnbindingNavigatorPositionItem"].Enabled = bindingNavigator.Items["btnNext"].Enabled = bindingNavigator.Items["btnPrevious"].Enabled = bindingNavigator.Items["btnFirst"].Enabled = false;

            FillViewTable();
            // The new UserId is read back from the model after Create, so Create has to fill it
            // in; it and its RecordNo are read after FillViewTable, which points at the last row,
            // for the next lookup to find the record just saved.
            nSearchId = Usermst.UserId.ToInt32();
            // Select searches the table without touching DefaultView's filter. If no row matches,
            // nRecordNo keeps its previous value.
            DataRow[] drSaved = TblUserMst.Select("UserId = " + nSearchId.ToString());
            if (drSaved.Length > 0) nRecordNo = drSaved[0]["RecordNo"].ToInt32();
        }

        /// <summary>
        /// A null sender or a non-empty Tag on btnView means a step request, read from ParamCombo's
        /// third item or from the MASTER codes. An empty Tag with a real sender opens the selection
        /// list instead.
        /// </summary>
        private async void frmUserMst_View_Click(object sender, CancelEventArgs e)
        {
            string sFindStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || sFindStr != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (sFindStr.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 goes to RecordNo 1, the first user by name.
                    nRecordNo = 1;
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblUserMst.DefaultView[0]["UserId"].ToInt32();
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else if (sFindStr.Trim().ToUpper() == "MASTER-1")
                {
                    // Only values below zero are clamped. From record 1 the step gives 0, which
                    // matches no row, so nSearchId keeps the current user.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblUserMst.DefaultView[0]["UserId"].ToInt32();
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else if (sFindStr.Trim().ToUpper() == "MASTER-2")
                {
                    // Clamped to the row count: with 5 users at record 5, the step gives 6, which
                    // becomes 5, and the same user is reloaded.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblUserMst.Rows.Count)
                    {
                        nRecordNo = TblUserMst.Rows.Count;
                    }
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblUserMst.DefaultView[0]["UserId"].ToInt32();
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else if (sFindStr.Trim().ToUpper() == "MASTER-3")
                {
                    // MASTER-3 jumps to the last RecordNo. With an empty table that is 0, which
                    // matches nothing, so nSearchId is unchanged.
                    nRecordNo = TblUserMst.Rows.Count;
                    if (nRecordNo > TblUserMst.Rows.Count)
                    {
                        nRecordNo = TblUserMst.Rows.Count;
                    }
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblUserMst.DefaultView[0]["UserId"].ToInt32();
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other code reloads the user at the current nRecordNo.
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblUserMst.DefaultView[0]["UserId"].ToInt32();
                    }
                }
            }
            else
            {
                // The dialog is given TblUserMst to choose from, and only the first returned row
                // is used. If nothing is chosen, nSearchId stays as it was and the current user is
                // reloaded.
                frmSelectionList op;
                op = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0',
                                                                              new Point(), null, TblUserMst, null, "", null, true);
                op.ShowDialog();

                if (op.Result != null && op.Result.Count > 0)
                {
                    nSearchId = op.Result[0]["UserId"].ToInt32();
                    if (TblUserMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = op.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Every branch ends by reloading the record and putting focus on the Edit button.
            await FilterUserMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }


        private void frmUserMst_Shown(object sender, EventArgs e)
        {

        }

        private void frmUserMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (((Models.UserMst.UserMst)(bindingSource.Current)).IsAdmin == false)
                {
                    ((Models.UserMst.UserMst)(bindingSource.Current)).IsAdmin = false;
                }
            }
        }

        /// <summary>
        /// Skips the work when Save or Cancel is checked. Otherwise -1 bypasses the Details lookup
        /// so FilterUserMst binds an empty model.
        /// </summary>
        private async void FrmUserMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            else
            {
                nSearchId = -1;
                await FilterUserMst();
            }
            
            
        }

        /// <summary>
        /// Cancels the delete when UserDtl holds any row for this user; top 1 is enough because
        /// only existence is checked.
        /// </summary>
        private void FrmUserMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dtbl = new DataTable())
                {
                    string sSQL = "Select top 1 isnull(UserId,0) UserId from " + GlobalVars.gComDatabase + ".dbo.UserDtl where isnull( UserId,0) = "
                                + (((Models.UserMst.UserMst)bindingSource.Current).UserId.ToInt32()).ToString();

                    BaseClass.FillTable(dtbl, sSQL);

                    if (dtbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This User found in User Rights\n Deletion not possible", "Contoso");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same Save/Cancel guard as Insert. The delete is awaited, so FillViewTable only
        /// rebuilds the list after it finishes.
        /// </summary>
        private async void FrmUserMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            await Task.Run(() => {
                UsermstService.Delete(Usermst.UserId.ToInt32());   
            });
            
            FillViewTable();
            
        }

        /// <summary>
        /// Disposes the designer container, and the controls created with it, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUserName = new Liabrary.ZalverioTextBox(this.components);
            this.lblUserName = new Liabrary.ZalverioLabel(this.components);
            this.txtUserPwd = new Liabrary.ZalverioTextBox(this.components);
            this.lblUserPwd = new Liabrary.ZalverioLabel(this.components);
            this.chkIsAdmin = new Liabrary.ZalverioCheckBox(this.components);
            this.txtComputerName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtBarcodePrinter = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtDefPrinter = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboUserGrpId = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.lblBranch = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboIsApprove = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtInTime = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtOutTime = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserName.DataType = Liabrary.enumDataType.Normal;
            this.txtUserName.DisplayFormat = "";
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(138, 35);
            this.txtUserName.Mendatory = true;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(316, 21);
            this.txtUserName.TabIndex = 2;
            this.txtUserName.ToolTip = "";
            this.txtUserName.Unique = true;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new System.Drawing.Point(46, 38);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(86, 13);
            this.lblUserName.TabIndex = 368;
            this.lblUserName.Text = "*User Name :";
            // 
            // txtUserPwd
            // 
            this.txtUserPwd.BackColor = System.Drawing.Color.White;
            this.txtUserPwd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserPwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserPwd.DataType = Liabrary.enumDataType.Normal;
            this.txtUserPwd.DisplayFormat = "";
            this.txtUserPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserPwd.Location = new System.Drawing.Point(138, 62);
            this.txtUserPwd.Name = "txtUserPwd";
            this.txtUserPwd.PasswordChar = '*';
            this.txtUserPwd.Size = new System.Drawing.Size(316, 21);
            this.txtUserPwd.TabIndex = 3;
            this.txtUserPwd.ToolTip = "";
            // 
            // lblUserPwd
            // 
            this.lblUserPwd.AutoSize = true;
            this.lblUserPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblUserPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserPwd.Location = new System.Drawing.Point(25, 66);
            this.lblUserPwd.Name = "lblUserPwd";
            this.lblUserPwd.Size = new System.Drawing.Size(107, 13);
            this.lblUserPwd.TabIndex = 370;
            this.lblUserPwd.Text = "*User Password :";
            // 
            // chkIsAdmin
            // 
            this.chkIsAdmin.AutoSize = true;
            this.chkIsAdmin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIsAdmin.Location = new System.Drawing.Point(374, 117);
            this.chkIsAdmin.Name = "chkIsAdmin";
            this.chkIsAdmin.Size = new System.Drawing.Size(83, 18);
            this.chkIsAdmin.TabIndex = 7;
            this.chkIsAdmin.Text = "Is Admin";
            this.chkIsAdmin.UseVisualStyleBackColor = true;
            this.chkIsAdmin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkIsAdmin_KeyDown);
            // 
            // txtComputerName
            // 
            this.txtComputerName.BackColor = System.Drawing.Color.White;
            this.txtComputerName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComputerName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComputerName.DataType = Liabrary.enumDataType.Normal;
            this.txtComputerName.DisplayFormat = "";
            this.txtComputerName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComputerName.Location = new System.Drawing.Point(138, 89);
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Size = new System.Drawing.Size(314, 21);
            this.txtComputerName.TabIndex = 4;
            this.txtComputerName.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(22, 93);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(110, 13);
            this.zalverioLabel1.TabIndex = 372;
            this.zalverioLabel1.Text = "Computer Name :";
            // 
            // txtBarcodePrinter
            // 
            this.txtBarcodePrinter.BackColor = System.Drawing.Color.White;
            this.txtBarcodePrinter.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcodePrinter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcodePrinter.DataType = Liabrary.enumDataType.Normal;
            this.txtBarcodePrinter.DisplayFormat = "";
            this.txtBarcodePrinter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcodePrinter.Location = new System.Drawing.Point(138, 113);
            this.txtBarcodePrinter.Name = "txtBarcodePrinter";
            this.txtBarcodePrinter.Size = new System.Drawing.Size(222, 21);
            this.txtBarcodePrinter.TabIndex = 5;
            this.txtBarcodePrinter.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(31, 117);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(101, 13);
            this.zalverioLabel2.TabIndex = 374;
            this.zalverioLabel2.Text = "Barcode Printer:";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(135, 193);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(101, 13);
            this.zalverioLabel3.TabIndex = 375;
            this.zalverioLabel3.Text = "\\\\Pointer\\\\Zebra";
            // 
            // txtDefPrinter
            // 
            this.txtDefPrinter.BackColor = System.Drawing.Color.White;
            this.txtDefPrinter.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefPrinter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefPrinter.DataType = Liabrary.enumDataType.Normal;
            this.txtDefPrinter.DisplayFormat = "";
            this.txtDefPrinter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefPrinter.Location = new System.Drawing.Point(138, 169);
            this.txtDefPrinter.Name = "txtDefPrinter";
            this.txtDefPrinter.Size = new System.Drawing.Size(222, 21);
            this.txtDefPrinter.TabIndex = 7;
            this.txtDefPrinter.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(55, 177);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel4.TabIndex = 377;
            this.zalverioLabel4.Text = "Def. Printer:";
            // 
            // cboUserGrpId
            // 
            this.cboUserGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUserGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUserGrpId.BackColor = System.Drawing.Color.Turquoise;
            this.cboUserGrpId.Database = Liabrary.enumDatabase.Common;
            this.cboUserGrpId.DisplayMember = "UserGrpName";
            this.cboUserGrpId.EntityName = "UserGrpMst";
            this.cboUserGrpId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboUserGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUserGrpId.FormattingEnabled = true;
            this.cboUserGrpId.FormName_WithDll = "Liabrary.frmUserGrpMst";
            this.cboUserGrpId.Location = new System.Drawing.Point(138, 8);
            this.cboUserGrpId.Name = "cboUserGrpId";
            this.cboUserGrpId.Size = new System.Drawing.Size(121, 24);
            this.cboUserGrpId.SQLQuery.Add("select isnull(UserGrpMst.UserGrpName,\'\') UserGrpName,isnull(UserGrpMst.UserGrpId,0" +
        ") UserGrpId");
            this.cboUserGrpId.SQLQuery.Add("from MainDb.UserGrpMst");
            this.cboUserGrpId.TabIndex = 1;
            this.cboUserGrpId.ValueMember = "UserGrpId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(51, 11);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(81, 13);
            this.zalverioLabel5.TabIndex = 379;
            this.zalverioLabel5.Text = "User Group :";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(76, 146);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(56, 13);
            this.lblBranch.TabIndex = 381;
            this.lblBranch.Text = "Branch :";
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 1;
            this.cboBranchId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBranchId.DisplayMember = "BranchName";
            this.cboBranchId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBranchId.EntityName = "BranchMst";
            this.cboBranchId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.FormName_WithDll = "Liabrary.frmBranchMst";
            this.cboBranchId.ItemHeight = 20;
            this.cboBranchId.Location = new System.Drawing.Point(138, 138);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(222, 26);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,\'\') BranchName,isnull(BranchMst.BranchId,0) B" +
        "ranchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,\'\')");
            this.cboBranchId.TabIndex = 6;
            this.cboBranchId.Tag = "";
            this.cboBranchId.ValueMember = "BranchId";
            // 
            // cboIsApprove
            // 
            this.cboIsApprove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.cboIsApprove.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsApprove.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsApprove.BackColor = System.Drawing.Color.White;
            this.cboIsApprove.ColsToDisp = 1;
            this.cboIsApprove.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboIsApprove.DisplayMember = "Status";
            this.cboIsApprove.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsApprove.EntityName = "";
            this.cboIsApprove.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsApprove.FormattingEnabled = true;
            this.cboIsApprove.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIsApprove.Location = new System.Drawing.Point(374, 165);
            this.cboIsApprove.Name = "cboIsApprove";
            this.cboIsApprove.Size = new System.Drawing.Size(51, 25);
            this.cboIsApprove.TabIndex = 382;
            this.cboIsApprove.ValueMember = "Status";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(371, 144);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel21.TabIndex = 383;
            this.zalverioLabel21.Text = "Approve :";
            // 
            // txtInTime
            // 
            this.txtInTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.txtInTime.BackColor = System.Drawing.Color.White;
            this.txtInTime.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInTime.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInTime.DisplayFormat = "N0";
            this.txtInTime.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInTime.Location = new System.Drawing.Point(136, 214);
            this.txtInTime.MaxLength = 6;
            this.txtInTime.Name = "txtInTime";
            this.txtInTime.ReadOnly = true;
            this.txtInTime.Size = new System.Drawing.Size(38, 24);
            this.txtInTime.TabIndex = 384;
            this.txtInTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInTime.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(74, 219);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 385;
            this.zalverioLabel6.Text = "InTime:";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(180, 219);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 386;
            this.zalverioLabel7.Text = "InTime:";
            // 
            // txtOutTime
            // 
            this.txtOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.txtOutTime.BackColor = System.Drawing.Color.White;
            this.txtOutTime.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOutTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOutTime.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOutTime.DisplayFormat = "N0";
            this.txtOutTime.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutTime.Location = new System.Drawing.Point(238, 214);
            this.txtOutTime.MaxLength = 6;
            this.txtOutTime.Name = "txtOutTime";
            this.txtOutTime.ReadOnly = true;
            this.txtOutTime.Size = new System.Drawing.Size(38, 24);
            this.txtOutTime.TabIndex = 387;
            this.txtOutTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutTime.ToolTip = "";
            // 
            // frmUserMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(529, 281);
            this.Controls.Add(this.txtOutTime);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtInTime);
            this.Controls.Add(this.cboIsApprove);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboBranchId);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboUserGrpId);
            this.Controls.Add(this.txtDefPrinter);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtBarcodePrinter);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtComputerName);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.chkIsAdmin);
            this.Controls.Add(this.txtUserPwd);
            this.Controls.Add(this.lblUserPwd);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.EntityName = "UserMst";
            this.Name = "frmUserMst";
            this.Text = "User Master";
            this.ViewBoxWidth = 300;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmUserMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmUserMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmUserMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_SaveAfter_Click);
            this.CancelAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_CancelAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmUserMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmUserMst_Load);
            this.Shown += new System.EventHandler(this.frmUserMst_Shown);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.txtUserName, 0);
            this.Controls.SetChildIndex(this.lblUserPwd, 0);
            this.Controls.SetChildIndex(this.txtUserPwd, 0);
            this.Controls.SetChildIndex(this.chkIsAdmin, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtComputerName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtBarcodePrinter, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtDefPrinter, 0);
            this.Controls.SetChildIndex(this.cboUserGrpId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.lblBranch, 0);
            this.Controls.SetChildIndex(this.cboBranchId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboIsApprove, 0);
            this.Controls.SetChildIndex(this.txtInTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtOutTime, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Container passed to each custom control's constructor so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioTextBox txtUserName;
        private ZalverioLabel lblUserName;
        private ZalverioTextBox txtUserPwd;
        private ZalverioLabel lblUserPwd;
        private ZalverioCheckBox chkIsAdmin;
        private ZalverioTextBox txtComputerName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtBarcodePrinter;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtDefPrinter;
        private ZalverioLabel zalverioLabel4;
        private ZalverioCombo cboUserGrpId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel lblBranch;
        private ZalverioMultiCombo cboBranchId;
        /// <summary>
        /// Holds the fixed items Y and N.
        /// </summary>
        private ZalverioMultiCombo cboIsApprove;
        private ZalverioLabel zalverioLabel21;
        /// <summary>
        /// ReadOnly is set in the designer and lifted at load only for admin users; it accepts
        /// numbers only, up to 6 characters.
        /// </summary>
        private ZalverioTextBox txtInTime;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtOutTime;
    }

}
