/*
 * Runs a vehicle master screen on top of frmNavigation. FillViewTable loads the list of vehicles
 * into TblVehicleMst, each with a RecordNo. The navigation buttons move nRecordNo and turn it into
 * a VehicleId held in nSearchId. FilterVehicleMst then loads that vehicle through
 * VehicleMstService and binds it to bindingSource, which every handler edits through
 * bindingSource.Current. When the form is opened from a caller's combo, it starts an insert with
 * that combo's text; after saving it refills the combo, selects the new vehicle and closes. The
 * vehicle-number handlers check for duplicates and, when adding, can link a vehicle that already
 * exists in the database named by GlobalVars.gComDatabase.
 */
using Liabrary;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.Services;
using Liabrary.Models;
using Xceed.Grid;
using Liabrary.Models.VehicleMst;

namespace Liabrary
{
    public partial class frmVehicleMst : frmNavigation
    {
        /// <summary>
        /// At most one of these three caller controls is set, by whichever constructor was used. A
        /// non-null one makes Load, OnLoadNav and SaveAfter run the insert-and-return-to-caller
        /// path.
        /// </summary>
        ZalverioCombo combo;
        ZalverioMultiCombo MultiCombo;
        ZalverioComboColumn gridcombo;
        public frmVehicleMst()
        {
            // The chained assignment sets lIsMaster to true and then copies that value into
            // lEntityCore, so both flags are true in every constructor.
            this.lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmVehicleMst(ZalverioCombo COMBO)
        {
            this.lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmVehicleMst(ZalverioMultiCombo MultiCOMBO)
        {
            this.lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MultiCOMBO;
        }
        public frmVehicleMst(ZalverioComboColumn COMBO)
        {
            this.lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        /// <summary>
        /// When opened from a caller control, its text is copied upper-cased into the number combo.
        /// For the grid column the Tag is used instead of the text. Sending Tab then moves focus
        /// off the combo, so its Validating and Validated handlers check that number straight away.
        /// </summary>
        private void CollByMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null )
                {
                    this.cboVehicleNumber.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if(MultiCombo != null)
                {
                    this.cboVehicleNumber.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if(gridcombo != null)
                {
                    this.cboVehicleNumber.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }

            BaseClass.SetFormFromXML(this.Name, this);
        }
        /// <summary>
        /// The order matters. FillViewTable sets nSearchId to the last listed vehicle, and
        /// FilterVehicleMst binds that vehicle. Only after that does an insert replace it with a
        /// new entity, and the caller's number is written into that new entity.
        /// </summary>
        private async void CollByMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterVehicleMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = combo.Text;
                this.cboVehicleNumber.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = MultiCombo.Text;
                this.cboVehicleNumber.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// nSearchId is 0 to mean "take the last row", -1 (set by insert) to get a blank entity,
        /// and a positive VehicleId to load that vehicle.
        /// </summary>
        protected int nSearchId { get; set; } = 0;
        private void FillViewTable()
        {
            // The list comes from the VehicleMst table in gComDatabase, joined to driver names. It
            // keeps only the VehicleIds that are also present in the VehicleMst table of
            // gCurDatabase. RecordNo is numbered in VehicleName order, while the rows are sorted
            // by VehicleNumber, so stepping by RecordNo follows name order.
            string strSql = "Select isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(DriverMst.DriverName,'') DriverName, isnull(VehicleMst.VehicleId,0) VehicleId, " +
                            " ROW_NUMBER() OVER (ORDER BY VehicleMst.VehicleName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.VehicleMst " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.DriverMst on DriverMst.DriverId = VehicleMst.DriverId where isnull(VehicleMst.VehicleId,0) In ( select isnull(VehicleId,0) from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst) Order By isnull(VehicleMst.VehicleNumber,'')";
            BaseClass.FillTable(TblVehicleMst, strSql);
            // nRows is the index of the last row. With 5 rows it is 4 and the fifth row's
            // VehicleId is taken; an empty table gives -1, which leaves nSearchId at 0.
            int nRows = TblVehicleMst.Rows.Count - 1;
            if (nRows > - 1)
            {
                 nSearchId = Extension.ToInt32(TblVehicleMst.Rows[nRows]["VehicleId"]);
            }
            else
            {
                nSearchId = 0;
            }
        }
        protected DataTable TblVehicleMst = new DataTable();
        protected Liabrary.Models.VehicleMst.VehicleMst Vehiclemst = new Liabrary.Models.VehicleMst.VehicleMst();
        protected VehicleMstService VehiclemstService = new VehicleMstService();
        /// <summary>
        /// A zero nSearchId falls back to the last list row and its RecordNo. A positive id is
        /// loaded from the service, and its RecordNo is found by briefly filtering DefaultView and
        /// then clearing the filter. A missing result, or an id below 1, binds a fresh empty
        /// entity, which is how insert gets a blank record.
        /// </summary>
        protected async Task FilterVehicleMst()
        {
            if (nSearchId == 0)
            {
                int nRows = TblVehicleMst.Rows.Count - 1;
                if (nRows > -1)
                {
                    nSearchId = Extension.ToInt32(TblVehicleMst.Rows[nRows]["VehicleId"]);
                    if (TblVehicleMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = Extension.ToInt32(TblVehicleMst.Rows[nRows]["RecordNo"]);
                    }
                }
            }
            if (nSearchId > 0)
            {
                Vehiclemst = await VehiclemstService.Details(nSearchId);
                TblVehicleMst.DefaultView.RowFilter = "VehicleId = " + nSearchId.ToString();
                if (TblVehicleMst.DefaultView.Count > 0)
                {
                    nRecordNo = Extension.ToInt32(TblVehicleMst.DefaultView[0]["RecordNo"]);
                }
                TblVehicleMst.DefaultView.RowFilter = null;

                this.cboVehicleNumber.Text = Vehiclemst?.VehicleNumber.Tostring().Trim();
            }
            if (Vehiclemst == null || nSearchId < 1)
            {
                Vehiclemst = new Liabrary.Models.VehicleMst.VehicleMst();
            }

            this.bindingSource.Position = -1;
            // The binding source holds this single entity object rather than a list, so
            // bindingSource.Current is always the vehicle being shown or edited.
            this.bindingSource.DataSource = Vehiclemst;
            this.bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// The current user id is stamped on the entity: CrtBy in ADD mode, MdfBy in EDIT mode. It
        /// is written before the entity is passed to Create or Edit.
        /// </summary>
        private void frmVehicleMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Vehiclemst != null && this.nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Vehiclemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Vehiclemst != null && this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Vehiclemst.MdfBy = GlobalVars.gnUserID;
            }

            // VehicleId 0 means the entity has never been stored, so it is created; otherwise it
            // is updated.
            if (Vehiclemst.VehicleId != 0)
            {
                VehiclemstService.Edit(Vehiclemst);
            }
            else
            {
                VehiclemstService.Create(Vehiclemst);
            }
            // In each caller branch below, the caller's list is refilled through
            // UnitOfWork.FillCombo. The new vehicle is selected where the control allows it:
            // SelectedValue for the multi-combo, Tag for the grid column. Then the form closes.
            if (combo != null)
            {
                UnitOfWork UOW = new UnitOfWork();
                UOW.FillCombo(combo);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork UOW = new UnitOfWork();
                UOW.FillCombo(null,null,null, MultiCombo);
                MultiCombo.SelectedValue = ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleId.ToInt32();
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork UOW = new UnitOfWork();
                UOW.FillCombo(null,gridcombo,null,null);
                gridcombo.Tag = ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleId.ToInt32();
                this.Close();
            }
            // FillViewTable points nSearchId at the last row; the saved vehicle's id and RecordNo
            // are read back after it so the list returns to it.
            FillViewTable();
            nSearchId = Vehiclemst.VehicleId.ToInt32();
            // If the saved id is not in the refreshed list, Select returns no rows and nRecordNo
            // keeps its old value.
            System.Data.DataRow[] drSaved = TblVehicleMst.Select("VehicleId = " + nSearchId.ToString());
            if (drSaved.Length > 0) nRecordNo = Extension.ToInt32(drSaved[0]["RecordNo"]);
        }
        private void txtSalesManName_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Nothing happens while the Save or Cancel toolbar button is checked. Otherwise nSearchId
        /// = -1 makes FilterVehicleMst bind an empty entity.
        /// </summary>
        private async void frmVehicleMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await FilterVehicleMst();
            
            DataTable TblSalesmanmst = new DataTable();
            string strSql = "";
            // The number combo is refilled with vehicles from gComDatabase that are not yet in
            // gCurDatabase. This lets the user pick an existing number, which
            // cboVehicleName_Validating then offers to link.
            strSql = "select isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.VehicleId,0) VehicleId " +
                     "from " + GlobalVars.gComDatabase + ".dbo.VehicleMst where isnull(VehicleMst.VehicleId,0) not in ( select isnull(VehicleMst.VehicleId,0) From  " + GlobalVars.gCurDatabase + ".dbo.VehicleMst)";


            BaseClass.FillTable(TblSalesmanmst, strSql);
            this.cboVehicleNumber.DataSource = TblSalesmanmst;
            this.cboVehicleNumber.DisplayMember = "VehicleNumber";
            this.cboVehicleNumber.ValueMember = "VehicleNumber";
            // SelectedIndex -1 clears the selection, so the combo starts empty instead of showing
            // the first listed vehicle.
            cboVehicleNumber.SelectedIndex = -1;
            this.cboVehicleNumber.Focus();
        }
        private async void frmVehicleMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty Tag on btnView, or a null sender, means a navigation step. An empty Tag
            // with a real sender opens the selection list instead.
            string ButtonClicked = ((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || ButtonClicked != "")
            {

                if (ParamCombo != null)
                {
                    // When ParamCombo is set, its third item supplies the VehicleId directly and
                    // the MASTER tags are ignored.
                    nSearchId = Extension.ToInt32((ParamCombo.Items[2]));

                }
                else if (ButtonClicked.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 goes to the first record. Each MASTER branch maps its RecordNo back
                    // to a VehicleId through a temporary RowFilter. When no row matches, nSearchId
                    // stays as it was.
                    nRecordNo = 1;
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblVehicleMst.DefaultView[0]["VehicleId"]);
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else if (ButtonClicked.Trim().ToUpper() == "MASTER-1")
                {
                    // MASTER-1 steps back one record, so a RecordNo of 3 becomes 2. A result below
                    // 0 is reset to 1.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblVehicleMst.DefaultView[0]["VehicleId"]);
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else if (ButtonClicked.Trim().ToUpper() == "MASTER-2")
                {
                    // MASTER-2 steps forward one record, but never past the row count. With 5
                    // rows, RecordNo 5 becomes 6 and is clamped back to 5.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblVehicleMst.Rows.Count)
                    {
                        nRecordNo = TblVehicleMst.Rows.Count;
                    }
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblVehicleMst.DefaultView[0]["VehicleId"]);
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else if (ButtonClicked.Trim().ToUpper() == "MASTER-3")
                {
                    // MASTER-3 jumps to the last record, taken as the row count.
                    nRecordNo = TblVehicleMst.Rows.Count;
                    if (nRecordNo > TblVehicleMst.Rows.Count)
                    {
                        nRecordNo = TblVehicleMst.Rows.Count;
                    }
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblVehicleMst.DefaultView[0]["VehicleId"]);
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag stays on the current nRecordNo and only re-reads its
                    // VehicleId.
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblVehicleMst.DefaultView[0]["VehicleId"]);
                    }
                }
            }
            else
            {
                // The selection list is built over TblVehicleMst. The first returned row supplies
                // both VehicleId and RecordNo. If the dialog is closed with no result, nSearchId
                // is unchanged and the same vehicle is reloaded.
                frmSelectionList SelectionList = new frmSelectionList("", this.Name, "", ((System.Windows.Forms.ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblVehicleMst, null, "", null, true);
                SelectionList.ShowDialog();

                if (SelectionList.Result != null && SelectionList.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(SelectionList.Result[0]["VehicleId"]);
                    if (TblVehicleMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = Extension.ToInt32(SelectionList.Result[0]["RecordNo"]);
                    }
                }
            }
            // Reloading the chosen vehicle and then selecting btnEdit leaves keyboard focus on the
            // navigator, ready to edit.
            await FilterVehicleMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void txtMobNo_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void txtVehicleNumber_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Runs only outside VIEW mode, and not while Save or Cancel is checked. A blank number is
        /// rejected.
        /// </summary>
        private void cboVehicleName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
            {
                string strItem = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (strItem != "")
                {
                    using (DataTable TblNameExists = new DataTable())
                    {
                        using (DataTable tblOtherFirm = new DataTable())
                        {
                            // The duplicate check excludes the bound entity's own VehicleId.
                            // Re-validating an unchanged number on an existing vehicle therefore
                            // passes, and a new entity (id 0) is compared against all vehicles.
                            // The number is passed through BaseClass.v2c before it is concatenated
                            // into the SQL.
                            string strSql = "Select isnull(VehicleId,0) VehicleId From " + GlobalVars.gCurDatabase + ".dbo.VehicleMst " +
                                             "Where isnull(VehicleNumber,'') = " + BaseClass.v2c(strItem.Trim()) + "" +
                                             " And isnull(VehicleId,0) <> " + ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleId.ToInt32();
                            BaseClass.FillTable(TblNameExists, strSql);
                            if (TblNameExists.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Number already exists", "Bluefield Traders");
                                e.Cancel = true;
                                // On a duplicate, validation is cancelled and the combo text goes
                                // back to the number stored on the bound entity.
                                this.cboVehicleNumber.Text = ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber.Tostring().ToUpper();
                                return;
                            }
                            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                            {
                                // Only when adding, the same number is looked up in gComDatabase
                                // without excluding any id.
                                strSql = "Select isnull(VehicleId,0) VehicleId From " + GlobalVars.gComDatabase + ".dbo.VehicleMst " +
                                                "Where isnull(VehicleNumber,'') = " + BaseClass.v2c(strItem);
                                BaseClass.FillTable(tblOtherFirm, strSql);
                                if (tblOtherFirm.Rows.Count > 0)
                                {
                                    ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Visible = false;
                                    // Save is hidden while the question is shown. Answering Yes
                                    // calls UpdateInCurrent with that VehicleId, switches the form
                                    // to VIEW and refreshes the list. Save becomes visible again
                                    // on either answer.
                                    if (MessageBox.Show(this, "This Number found in other firm" + '\n' + " Want to Add this Vehicle in current firm ?", "Bluefield Traders", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = tblOtherFirm.Rows[0]["VehicleId"].ToInt32();
                                        if (((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current) != null)
                                        {
                                            this.cboVehicleNumber.Text = ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber.Tostring().Trim();
                                        }
                                        BaseClass.UpdateInCurrent("VehicleMst", "VehicleId", nSearchId);
                                        this.nAddEditMode = BaseClass.EnumAddEditMode.VIEW;
                                        this.bindingNavigator.Focus();
                                        ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                    }
                                    ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Visible = true;
                                }

                            }
                            ((Liabrary.Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = cboVehicleNumber.Text.Trim();
                        }

                    }
                }
                else
                {
                    MessageBox.Show("name cannot be blank", "Bluefield Traders");
                    e.Cancel = true;
                }
            }
        }

        private void txtChasisNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the chassis field, the last entry field, writes its trimmed text to the
            // bound entity outside VIEW mode. It then moves focus to the Save button.
            if (e.KeyCode == Keys.Return)
            {
                if (this.bindingSource.Current != null && this.nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
                {
                    ((Liabrary.Models.VehicleMst.VehicleMst)this.bindingSource.Current).ChasisNo = this.txtChasisNo.Text.Tostring().Trim();
                }
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }
        private void txtVehicleNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboVehicleNumber_Validated(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Only non-empty text is copied to the entity, so clearing the combo never blanks the
            // stored VehicleNumber.
            if (this.nAddEditMode != BaseClass.EnumAddEditMode.VIEW && this.cboVehicleNumber.Text.Tostring().Trim() != "")
            {
                ((Liabrary.Models.VehicleMst.VehicleMst)this.bindingSource.Current).VehicleNumber = this.cboVehicleNumber.Text.Tostring().Trim();
            }
        }

        private async void FrmVehicleMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The delete runs on a worker thread and is awaited. Afterwards FillViewTable
            // refreshes the list and points nSearchId at the last remaining vehicle, but the
            // vehicle shown on the form is not rebound.
            await System.Threading.Tasks.Task.Run(() =>
            {
                VehiclemstService.Delete(Vehiclemst.VehicleId.ToInt32());
            });
            FillViewTable();
        }
    }
}
