/*
 * Maintains the current firm's account groups through a navigation form. TblAcGrpMst lists groups
 * from the common database that also exist in the current one, numbered by name. FilterAcGrpMst
 * loads the group whose id is in nSearchId and binds it to bindingSource. The load, insert,
 * navigation and selection handlers all work by setting nSearchId (and nRecordNo) and then calling
 * FilterAcGrpMst. When the form is opened from one of three combo types, it starts a new record
 * prefilled with that combo's text, and after a save it refills the combo and closes. Name
 * validation stops duplicates in the current database and can instead link a group that exists
 * only in the common database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models;
using Liabrary.Models.AcGrpMst;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmAcGrpMst : frmNavigation
    {
        /// <summary>
        /// At most one of these three caller controls is set, by whichever constructor is used. A
        /// non-null one makes load start an insert, and makes save refill that control and close
        /// the form.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        ZalverioMultiCombo Multicombo;
        /// <summary>
        /// Id of the group FilterAcGrpMst loads: 0 means take the last row of TblAcGrpMst, and a
        /// negative value means bind a blank new record.
        /// </summary>
        protected int nSearchId { get; set; }
        protected AcGrpMstService AcGrpmstService  = new AcGrpMstService();
        /// <summary>
        /// Navigation list filled by FillViewTable. Its RecordNo is the 1-based position by
        /// AcGrpName, and the first, previous, next and last buttons step through it.
        /// </summary>
        protected DataTable TblAcGrpMst = new DataTable();
        /// <summary>
        /// The record currently bound to bindingSource; save and delete both act on this instance.
        /// </summary>
        protected AcGrpMst AcGrpmst = new AcGrpMst();


        public frmAcGrpMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        /// <summary>
        /// Every constructor sets the same base flags before InitializeComponent; the overloads
        /// differ only in which caller control they keep.
        /// </summary>
        public frmAcGrpMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmAcGrpMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            Multicombo = MULTICOMBO;
        }

        public frmAcGrpMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo= COMBO;
        }

        /// <summary>
        /// Loads the list and shows the last group by name. Then, for a caller control, it raises
        /// an insert and writes the caller's text into the bound record's AcGrpName; a grid column
        /// supplies its Tag instead of its Text.
        /// </summary>
        private async void frmAcGrpMst_OnLoadNav(EventArgs e)
        {
              FillControlCenterArray();

            FillViewTable();
            await FilterAcGrpMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                (bindingSource.Current as AcGrpMst).AcGrpName = combo.Text;
                cboAcGrpName.Focus();
            }
            if (Multicombo != null)
            {
                RaiseInsert_Click();
                (bindingSource.Current as AcGrpMst).AcGrpName = Multicombo.Text;
                cboAcGrpName.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                (bindingSource.Current as AcGrpMst).AcGrpName = gridcombo.Tag.ToString();
                cboAcGrpName.Focus();
            }
        }
        private void frmAcGrpMst_Load(object sender, EventArgs e)
        {
            FillControlCenterArray();
            // Puts the caller's text, trimmed and upper-cased, into the name box, then sends Tab
            // so focus moves on from it.
            if (gridcombo != null || combo != null || Multicombo != null)
            {
                if (combo != null)
                {
                    cboAcGrpName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (Multicombo != null)
                {
                    cboAcGrpName.Text = Multicombo.Text.Tostring().Trim().ToUpper();
                }

                else if (gridcombo != null)
                {
                    cboAcGrpName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
               

            }

            BaseClass.SetFormFromXML(this.Name, this);

        }
        private void FillViewTable()
        {
            // Rows come from the common database but are kept only when their id is also in the
            // current database, so the list holds the current firm's groups. ROW_NUMBER over the
            // name gives RecordNo 1..n in the same order the rows are returned.
            string Sqlstr = "Select isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId, ROW_NUMBER() OVER (ORDER BY AcGrpMst.AcGrpName) RecordNo" +
                            " From " + GlobalVars.gComDatabase + ".dbo.AcGrpMst " +
                            " where isnull(AcGrpMst.AcGrpId,0)" +
                            " In ( select isnull(AcGrpId,0) " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst)" +
                            " Order By isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(TblAcGrpMst, Sqlstr);
            // Defaults nSearchId to the last row's id, which is the last name alphabetically, or
            // to 0 when the list is empty.
            if ((TblAcGrpMst.Rows.Count - 1) > -1)
            {
                nSearchId = (TblAcGrpMst.Rows[(TblAcGrpMst.Rows.Count - 1)]["AcGrpId"]).ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }


        /// <summary>
        /// Turns nSearchId into a bound record. Example: nSearchId 0 with three rows takes row 3's
        /// id and RecordNo 3. nSearchId -1 skips both lookups and binds a new empty AcGrpMst, which
        /// is how insert gets its blank record.
        /// </summary>
        protected async Task FilterAcGrpMst()


        {
            if (nSearchId == 0)
            {
                if ((TblAcGrpMst.Rows.Count - 1) > -1)
                {
                    nSearchId = (TblAcGrpMst.Rows[(TblAcGrpMst.Rows.Count - 1)]["AcGrpId"]).ToInt32();
                    if (TblAcGrpMst.Columns["RecordNo"] != null)
                    {
                       nRecordNo = (TblAcGrpMst.Rows[(TblAcGrpMst.Rows.Count - 1)]["RecordNo"]).ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                AcGrpmst = await AcGrpmstService.Details(nSearchId);
                // The row filter finds the list position of the loaded id, so the navigation
                // buttons continue from it. The filter is cleared straight after so later lookups
                // see the whole table.
                TblAcGrpMst.DefaultView.RowFilter = "AcGrpId = " + nSearchId.ToString();
                if (TblAcGrpMst.DefaultView.Count > 0)
                {
                    nRecordNo = (TblAcGrpMst.DefaultView[0]["RecordNo"]).ToInt32();
                }
                TblAcGrpMst.DefaultView.RowFilter = null;
                cboAcGrpName.Text = AcGrpmst?.AcGrpName.Tostring().Trim();
            }
            // Also covers Details returning null for an id, so bindingSource is never given a null
            // data source here.
            if (AcGrpmst == null || nSearchId < 1)
            {
                AcGrpmst = new AcGrpMst();

            }
            bindingSource.Position = -1;
            bindingSource.DataSource = AcGrpmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Stamps the current user as creator in add mode or as modifier in edit mode. It then
        /// edits when the record already has an id and creates it otherwise.
        /// </summary>
        private void frmAcGrpMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (AcGrpmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                AcGrpmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (AcGrpmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                AcGrpmst.MdfBy = GlobalVars.gnUserID;
            }

            // A zero AcGrpId marks a record that is not yet stored.
            if (AcGrpmst.AcGrpId != 0)
                AcGrpmstService.Edit(AcGrpmst);
            else
            {
                AcGrpmstService.Create(AcGrpmst);
            }

            // FillViewTable points nSearchId at the last row; the saved group's id and RecordNo
            // are read back after it so the screen stays on it.
            FillViewTable();
            nSearchId = AcGrpmst.AcGrpId.ToInt32();
            DataRow[] drSaved = TblAcGrpMst.Select("AcGrpId = " + nSearchId.ToString());
            if (drSaved.Length > 0) nRecordNo = (drSaved[0]["RecordNo"]).ToInt32();

            // Only the caller control kept by the constructor is non-null, so at most one of these
            // blocks runs. Each refills its control through UnitOfWork.FillCombo and closes the
            // form.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo, null, null, null, null);
                Close();
            }

            if (Multicombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, Multicombo,null);
                // Selects the saved group in the refilled multi-combo by the bound record's id.
                Multicombo.SelectedValue = ((bindingSource.Current as AcGrpMst).AcGrpId).ToInt32();
                Close();
            }
            if(gridcombo!=null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();

                    unitOfWork.FillCombo(null, gridcombo, null, null,null);
                    Close();
                

            }
        }
        

        private void txteMail_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmAcGrpMst_CancelBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked. Otherwise it binds a blank record by
        /// passing nSearchId -1, then fills the name box with groups that exist in the common
        /// database but not yet in the current one, so the user can pick one by name.
        /// </summary>
        private async void frmAcGrpMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            nSearchId = -1;
            await FilterAcGrpMst();

            DataTable dtData = new DataTable();
            string Sqlstr = "select isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId from " + GlobalVars.gComDatabase + ".dbo.AcGrpMst" +
                                    " where isnull(AcGrpMst.AcGrpId,0) not" +
                                    " in ( select isnull(AcGrpMst.AcGrpId,0) From " +
                                    " " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst)";
            BaseClass.FillTable(dtData, Sqlstr);
            cboAcGrpName.DataSource = dtData;
            cboAcGrpName.DisplayMember = "AcGrpName";
            // Value and display are both the name, so picking an item sets only the text; the
            // group's id is not carried over here.
            cboAcGrpName.ValueMember = "AcGrpName";
            // Clears the selection that binding a new DataSource can make, so the new record
            // starts with no name chosen.
            cboAcGrpName.SelectedIndex = -1;
            cboAcGrpName.Focus();
             }

        private void cboBlackList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps from the box to the navigator's Save button.
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Select();
            }
        }

        /// <summary>
        /// A null sender or a non-empty btnView tag means stepping by RecordNo, or taking the id
        /// from ParamCombo; any other click opens a selection list over TblAcGrpMst. Both paths end
        /// by setting nSearchId and calling FilterAcGrpMst.
        /// </summary>
        private async void frmAcGrpMst_View_Click(object sender, CancelEventArgs e)
        {
            string strTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || strTag != "")
            {
                if (ParamCombo != null)
                {
                    // ParamCombo's third item is read as the group id.
                    nSearchId = (ParamCombo.Items[2]).ToInt32();
                }
                else if (strTag.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = (TblAcGrpMst.DefaultView[0]["AcGrpId"]).ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }

                else if (strTag.Trim().ToUpper() == "MASTER-1")
                {
                    // Previous: from RecordNo 1 this gives 0, which is not below 0. The filter
                    // then matches no row, so nSearchId keeps its value and the same group is
                    // reloaded.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = (TblAcGrpMst.DefaultView[0]["AcGrpId"]).ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else if (strTag.Trim().ToUpper() == "MASTER-2")
                {
                    // Next is capped at the row count, so from the last of 5 rows RecordNo stays
                    // 5.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblAcGrpMst.Rows.Count)
                    {
                        nRecordNo = TblAcGrpMst.Rows.Count;
                    }
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = (TblAcGrpMst.DefaultView[0]["AcGrpId"]).ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else if (strTag.Trim().ToUpper() == "MASTER-3")
                {
                    // Last: RecordNo equals the row count because the numbering starts at 1.
                    nRecordNo = TblAcGrpMst.Rows.Count;
                    if (nRecordNo > TblAcGrpMst.Rows.Count)
                    {
                        nRecordNo = TblAcGrpMst.Rows.Count;
                    }
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = (TblAcGrpMst.DefaultView[0]["AcGrpId"]).ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag reuses the current RecordNo.
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = (TblAcGrpMst.DefaultView[0]["AcGrpId"]).ToInt32();
                    }
                }
            }
            else
            {
                string sTag = "", sFormName = this.Name;
                string sSelectionFilter = "";
                string sButtonName = ((ToolStripButton)sender).Name;
                System.Drawing.Point FormLocation = new System.Drawing.Point(0, 0);
                frmSelectionList fSelectionList;
                // The selection list is shown modally over the same table, and its first chosen
                // row supplies both the id and the RecordNo.
                fSelectionList = new frmSelectionList(sTag, sFormName, sSelectionFilter, sButtonName, null, '\0', FormLocation, null, TblAcGrpMst, null, "", null, true);
                fSelectionList.ShowDialog();
                if (fSelectionList.Result != null && fSelectionList.Result.Count > 0)
                {
                    nSearchId = (fSelectionList.Result[0]["AcGrpId"]).ToInt32();
                    if (TblAcGrpMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = (fSelectionList.Result[0]["RecordNo"]).ToInt32();
                    }
                }
            }
            await FilterAcGrpMst();

            // After loading, focus moves to the Edit button.
            bindingNavigator.Focus();
            ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Select();

        }

        /// <summary>
        /// Runs only outside view mode and while neither Save nor Cancel is checked. A blank name
        /// is refused. A name already used by another id in the current database is also refused,
        /// and the box is reset to the bound name. When adding, a name found in the common database
        /// offers to link that group into the current firm instead of creating it.
        /// </summary>
        private void cboAcGrpName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
            {

                string strData = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (strData != "")
                {
                    using (DataTable dtdata = new DataTable())
                    {
                        using (DataTable dtData = new DataTable())
                        {
                            // Excluding the bound record's own id lets an edit keep its unchanged
                            // name; for a new record that id is 0.
                            string Sqlstr = "Select isnull(AcGrpId,0) AcGrpId" +
                                            " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
                                          " Where isnull(AcGrpName,'') = " + strData.Trim().v2c("C") +
                                            " And isnull(AcGrpId,0) <> " + ((bindingSource.Current as AcGrpMst).AcGrpId).ToInt32().ToString();
                            BaseClass.FillTable(dtdata, Sqlstr);
                            if (dtdata.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Bluefield Systems");
                                e.Cancel = true;
                                cboAcGrpName.Text = ((bindingSource.Current as AcGrpMst).AcGrpName).Tostring().ToUpper();
                                return;
                            }

                            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                            {
                                Sqlstr = "Select isnull(AcGrpId,0) AcGrpId" +
                                            " From " + GlobalVars.gComDatabase + ".dbo.AcGrpMst" +
                                          " Where isnull(AcGrpName,'') = " + strData.v2c("C");
                                BaseClass.FillTable(dtData, Sqlstr);
                                if (dtData.Rows.Count > 0)
                                {
                                    ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                    // Save stays hidden while the prompt is open and is shown
                                    // again on either answer. On Yes, the common group's id goes
                                    // to BaseClass.UpdateInCurrent, the form switches to view mode
                                    // and the list is rebuilt. On No, validation is cancelled, so
                                    // focus stays in the box.
                                    if (MessageBox.Show(this, "This Account Group found in other firm\n" +
                                            " Want to Add this AcGrp in current firm ?", "Bluefield Systems", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        nSearchId = (dtData.Rows[0]["AcGrpId"]).ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            cboAcGrpName.Text = ((bindingSource.Current as AcGrpMst).AcGrpName).Tostring().Trim();
                                        }
                                        BaseClass.UpdateInCurrent("AcGrpMst", "AcGrpId", nSearchId);

                                        nAddEditMode = BaseClass.EnumAddEditMode.VIEW;

                                        bindingNavigator.Focus();
                                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                        ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = true;
                                    }
                                    else
                                    {
                                        ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = true;
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                            (bindingSource.Current as AcGrpMst).AcGrpName = strData;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Account Group cannot be blank", "Bluefield Systems");
                    e.Cancel = true;
                    return;
                }
            }

        }
        /// <summary>
        /// Cancels the delete when any account in the common database's AccMst uses this group, and
        /// names the first such account.
        /// </summary>
        private void frmAcGrpMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    string Sqlstr = "Select isnull(AccName,'') AccName from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull( AcGrpId,0) = " + ((bindingSource.Current as AcGrpMst).AcGrpId).ToInt32().ToString();
                    BaseClass.FillTable(dt, Sqlstr);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("This Account Group found in " + dt.Rows[0]["AccName"].Tostring() + "", "Bluefield Systems");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only while the city box has focus, reloads the state list from the current database. The
        /// selected state id is read first because rebinding DataSource drops the selection; it is
        /// restored afterwards when it is above 0.
        /// </summary>
        private void cboCityId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            string Sqlstr = "";
            if (cboCityId.Focused)
            {
                int AARef = cboStateId.SelectedValue.ToInt32();
                DataTable dt = new DataTable();
                Sqlstr = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId" +
                   " from " + GlobalVars.gCurDatabase + ".dbo.StateMst" +
                   " order by isnull(StateMst.StateName,'')";
                BaseClass.FillTable(dt, Sqlstr);
                cboStateId.DataSource = dt;
                cboStateId.DisplayMember = "StateName";
                cboStateId.ValueMember = "StateId";
                cboStateId.SelectedIndex = -1;
                if (AARef > 0)
                {
                    cboStateId.SelectedValue = AARef;

                }
            }
        }

        /// <summary>
        /// Runs after Validating, so it replaces the upper-cased name stored there with the trimmed
        /// text as typed. An empty box leaves the bound name unchanged.
        /// </summary>
        private void cboAcGrpName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW && cboAcGrpName.Text.Tostring().Trim() != "")
            {
                (bindingSource.Current as AcGrpMst).AcGrpName = cboAcGrpName.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Blocks saving when the name box is empty; setting e.Cancel stops the save.
        /// </summary>
        private void frmAcGrpMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (cboAcGrpName.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Group cannot be blank", "Bluefield Systems");
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Deletes the bound group's id on a worker thread, then rebuilds the list on the form's
        /// thread once the await resumes.
        /// </summary>
        private async void FrmAcGrpMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            await Task.Run(() =>
              {
                  AcGrpmstService.Delete((AcGrpmst.AcGrpId).ToInt32());
              });
            FillViewTable();
        }
    }
}
