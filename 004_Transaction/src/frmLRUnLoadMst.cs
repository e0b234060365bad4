/*
 * Edits unload records: a master (LRUnLoadMst) with detail rows (LRUnLoadDet), each detail
 * pointing at a SaleChlnMst record through SaleChlnId. The navigation base class raises the
 * Insert, Edit, Save, Delete, View and Print events, and the handlers here prepare the bound model
 * around those steps. OnLoadNav and FilterLRUnLoadMst bind bindingSource to the current master and
 * chain bindingSourceDet to its "LRUnLoadDet" list, so the grid always shows the details of
 * whichever master object is current. Typing an LR number in the grid runs a lookup against the
 * chosen from-branch that refuses LRs already unloaded or already present, then stores the
 * SaleChlnId. The Entry and Code fields scope every query, every duplicate check and every serial
 * number, so they must be set before any of these handlers run.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Transaction.Models.Services;
using Transaction.Models.LRUnLoadMst;
using Liabrary;

#endregion

namespace Transaction
{
    public partial class frmLRUnLoadMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Detail source. It is chained to bindingSource with DataMember "LRUnLoadDet", so it
        /// always follows the detail collection of the current master; it is rebound each time the
        /// master object is replaced.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Set to "ULOD" in OnLoadNav. It is written onto every saved master and appears, together
        /// with Code, in every where clause, so records with another Entry are never listed or
        /// numbered here.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Taken from Param_NewInstance, or from the second item of ParamCombo when the form is
        /// opened with a combo. Serial numbering and the record list are kept separately for each
        /// Code value.
        /// </summary>
        private string Code = "";

        #region Declaration Part

        /// <summary>
        /// Id of the master to load next. -1 forces a blank record (InsertAfter). 0 makes
        /// FilterLRUnLoadMst fall back to the last row of TblLRUnLoadMst. A positive value is
        /// fetched through the service.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Loads, creates, edits and deletes masters, and deletes single detail rows when the user
        /// removes a grid line.
        /// </summary>
        protected Models.Services.LRUnLoadMstService LRUnLoadmstService = new Models.Services.LRUnLoadMstService();

        /// <summary>
        /// List of masters for the current Entry, Code and branch, ordered by date and then serial
        /// number. It feeds the selection list in View_Click and supplies the default id when
        /// nSearchId is 0.
        /// </summary>
        protected DataTable TblLRUnLoadMst = new DataTable();
        /// <summary>
        /// Master object that bindingSource currently shows. FilterLRUnLoadMst replaces it, and
        /// SaveAfter persists whatever it holds at that moment.
        /// </summary>
        protected Transaction.Models.LRUnLoadMst.LRUnLoadMst LRUnLoadmst = new Transaction.Models.LRUnLoadMst.LRUnLoadMst();
        /// <summary>
        /// Blank detail added to a new master, so the grid starts with one bound line.
        /// </summary>
        protected Transaction.Models.LRUnLoadMst.LRUnLoadDet LRUnLoaddet = new Transaction.Models.LRUnLoadMst.LRUnLoadDet();
        #endregion

        #region Constructor

        /// <summary>
        /// lEntityCore is set before InitializeComponent, so it is already in place when the
        /// designer code runs.
        /// </summary>
        public frmLRUnLoadMst()
        {
            lEntityCore = true ;
            InitializeComponent();
        }
        /// <summary>
        /// Opened with a combo, ParamCombo supplies Code (Items[1]) in OnLoadNav and the record id
        /// (Items[2]) in View_Click. Load then jumps straight into View for that record.
        /// </summary>
        public frmLRUnLoadMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        #endregion

        #region Local Function Area
        /// <summary>
        /// Runs once the navigation base is ready. It sets Entry and Code first, because
        /// FillViewTable and every later query read them.
        /// </summary>
        private void frmLRUnLoadMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "ULOD";
            Code = Extension.Tostring(Param_NewInstance);
            
            if (ParamCombo != null)
            {
                Code = Extension.Tostring(ParamCombo.Items[1]).Trim();
            }
            
            // Removes, across the whole detail table, every detail row whose SaleChlnId is null or
            // 0, meaning grid lines that were saved without an LR attached. This runs before any
            // record is bound.
            string cQry2 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet where isnull(SaleChlnId,0) = 0";
            BaseClass.ExecuteSQL(cQry2);
            // Columns come only from the designer and bind by DataPropertyName. Without this line
            // the grid would add a column for every public property of LRUnLoadDet.
            grdPurc.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);
            
            // Both positions are reset before the sources are swapped. Master source and navigator
            // are bound first; the detail DataSource is set before its DataMember, because
            // "LRUnLoadDet" names a property of the master's items. The same sequence is repeated
            // in FilterLRUnLoadMst.
            bindingSourceDet.Position = -1;
            bindingSource.Position = -1;
            bindingSource.DataSource = LRUnLoadmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "LRUnLoadDet";
            grdPurc.DataSource = bindingSourceDet;
            // Loads the list and leaves nSearchId at the id of its last row, which is the latest
            // record.
            FillViewTable();
        }


        /// <summary>
        /// Skipped while the Save or Cancel button is checked, meaning the base class is in the
        /// middle of those operations. For each added row, for example RowIndex 3 with RowCount 2,
        /// giving rows 3 and 4, the detail position is moved to that row. The row's bound item is
        /// checked before the current cell is moved, and the new-row placeholder is skipped.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            for (int i = e.RowIndex; i <= (e.RowIndex + e.RowCount - 1); i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1)
                {
                    // A position with no bound item is skipped rather than displayed.
                    if (ReferenceEquals(bindingSourceDet.Current,null)) continue;
                    if (grdPurc.Rows[i].IsNewRow == false)
                    {
                        DisplayUnBindFields(i);
                    }
                }
            }
        }
        /// <summary>
        /// Reacts only to changes in the hidden SaleChlnId column, and only when the current row
        /// holds a positive id, that is once an LR has been attached.
        /// </summary>
        private void grdPurc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.Columns[e.ColumnIndex].Name== ColSaleChlnId.Name)
            {
                if ((grdPurc.CurrentRow != null)&& Extension.ToInt32(grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value) > 0)
                {
                    DisplayUnBindFields(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// Makes the SrNo cell of the given row the grid's current cell, which also makes that row
        /// the current one.
        /// </summary>
        private void DisplayUnBindFields(int nRow)
                {
            grdPurc.CurrentCell = grdPurc[colSrNo.Name, nRow];
        }
        /// <summary>
        /// When the grid has focus and its row count equals the number of detail items, meaning
        /// there is no separate placeholder row, the last item is dropped before a new one is
        /// added. For example, 3 rows and 3 items remove item 2.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused)
            {
                if (grdPurc.Rows.Count == this.bindingSourceDet.Count && this.bindingSourceDet.Count > 0)
                {
                    this.bindingSourceDet.RemoveAt(this.bindingSourceDet.Count - 1);
                }
            }
        }
        /// <summary>
        /// F8 on the navigator. After confirmation it builds the print table with range 0 to 0 and
        /// an empty character only to get its column set, then writes each column name wrapped in
        /// '#' into successive cells (s counting up from 1) of a new sheet and opens it.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Freight", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable tbl = GetPrintTable(0,0,"","");
                    ExcelReport xls = new ExcelReport(false, "", 1);
                    int rows = tbl.Rows.Count;
                    int s = 1;
                    foreach (DataColumn dcol in tbl.Columns)
                    {
                        string fld = "#" + dcol.ColumnName + "#";
                        xls.addData(s, 1, fld, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        s = s + 1;
                    }
                    xls.Open();
                }
            }
        }
        #endregion

        #region Events Area
        /// <summary>
        /// NavigationField defaults to "ChlNo" when none is set. The from-branch combo is cleared
        /// while no serial number is shown.
        /// </summary>
        private void frmLRUnLoadMst_Load(object sender, EventArgs e)
        {
            if (Extension.Tostring(NavigationField).Trim() == "")
            {
                NavigationField = "ChlNo";
            }
            if (Extension.ToInt32(txtChlNo.Text) == 0)
            {
                cboHasteId.SelectedIndex = -1;
            }
            // A null sender sends View_Click down its query path, so the record id comes from
            // ParamCombo rather than the selection list.
            if (ParamCombo != null)
            {
                frmLRUnLoadMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            // The footer is created only after any automatic View, so it attaches to the grid in
            // its final binding.
            BaseClass.CreateFooter(this, grdPurc);
        }

        /// <summary>
        /// Rebuilds TblLRUnLoadMst for the current Entry and Code. When the user has a branch
        /// (gnBranchId &gt; 0), only that branch's masters are included.
        /// </summary>
        private void FillViewTable()
        {
            string cWhere = "";
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                cWhere = " And LrUnLoadMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            // Left joins keep masters whose branch, vehicle or driver row is missing; the isnull
            // defaults fill those columns instead of dropping the record.
            string cQry = "Select isnull(LRUnLoadMst.ChlNo,0) SerialNo,convert(varchar(10),LRUnLoadMst.ChlDt,3) SerialDt, isnull(HasteMst.HasteName,0) FromBranch,isnull(THasteMst.HasteName,0) ToBranch, isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.Owner,'') Owner, isnull(DriverMst.DriverName,'') Driver,isnull(DriverMst.LicNo,'') License,isnull(LRUnLoadMst.LRUnLoadId,0) LRUnLoadId From " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadMst  left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = LRUnLoadMst.HasteId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst THasteMst on THasteMst.HasteId = LRUnLoadMst.THasteId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRUnLoadMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRUnLoadMst.DriverId where isnull(LRUnLoadMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(LRUnLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + cWhere + " Order By LRUnLoadMst.ChlDt, isnull(LRUnLoadMst.ChlNo,0) ";
                BaseClass.FillTable(TblLRUnLoadMst, cQry);
            // The last row is the latest by ChlDt and then ChlNo. An empty list leaves nSearchId
            // unchanged.
            int nRow = TblLRUnLoadMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = Extension.ToInt32(TblLRUnLoadMst.Rows[nRow]["LRUnLoadId"]);
            }
        }
        /// <summary>
        /// Loads the master selected by nSearchId and rebinds the form. The previous master is kept
        /// so that a refused branch switch can restore it.
        /// </summary>
        protected async Task FilterLRUnLoadMst()
        {
            // 0 means "no choice made", so the latest listed record is used. -1 is not touched
            // here and produces a blank record below.
            if (nSearchId == 0)
            {
                int ro = TblLRUnLoadMst.Rows.Count - 1;
                if (ro > -1)
                {
                    nSearchId = Extension.ToInt32(TblLRUnLoadMst.Rows[ro]["LRUnLoadId"]);
                }
            }
            Transaction.Models.LRUnLoadMst.LRUnLoadMst oPrevMst = LRUnLoadmst;
            if (nSearchId > 0)
                LRUnLoadmst = await LRUnLoadmstService.Details(nSearchId);
            // Covers both a service lookup that returned null and a non-positive id. In either
            // case a blank master with one blank detail is bound, so the grid has a line to type
            // into.
            if ((ReferenceEquals(LRUnLoadmst, null)) || (nSearchId < 1) )
            {
                LRUnLoadmst = new Transaction.Models.LRUnLoadMst.LRUnLoadMst();
                LRUnLoaddet = new Transaction.Models.LRUnLoadMst.LRUnLoadDet();
                LRUnLoadmst.LRUnLoadDet.Add(LRUnLoaddet);
            }
            // The check applies only when both the user's branch and the record's branch are
            // positive. On a mismatch the old master is restored and the method returns before
            // rebinding, so the screen keeps showing the previous record.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && !ReferenceEquals(LRUnLoadmst, null) && Extension.ToInt32(LRUnLoadmst.BranchId) > 0 && Extension.ToInt32(LRUnLoadmst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
            {
                LRUnLoadmst = oPrevMst;
                MessageBox.Show("Branch differ", "Contoso Freight");
                return;
            }

            // Same rebinding order as OnLoadNav. It is needed because LRUnLoadmst is now a
            // different object.
            bindingSourceDet.Position = -1;
            bindingSource.Position = -1;
            bindingSource.DataSource = LRUnLoadmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "LRUnLoadDet";
            grdPurc.DataSource = bindingSourceDet;
            
        }

        /// <summary>
        /// Does nothing while Save or Cancel is in progress. nSearchId -1 makes FilterLRUnLoadMst
        /// bind a fresh blank master.
        /// </summary>
        private async void frmLRUnLoadMst_InsertAfter_Click(System.Object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            nSearchId = -1;
            await FilterLRUnLoadMst();
            // Selections are cleared so nothing from the previously viewed record carries into the
            // new one.
            cboDriverId.SelectedIndex = -1;
            cboHasteId.SelectedIndex = -1;
            cboTHasteId.SelectedIndex = -1;
            cboVehicleId.SelectedIndex = -1;
            // Owner and licence fields are filled only by the vehicle and driver Validated
            // handlers, so they are made unreachable for typing.
            TextLicNo.Enabled = TextLicNo.TabStop = TextOwner.Enabled = TextOwner.TabStop = false;
            grdPurc.ReadOnly = false;
            CallFooterTotal();
            // Focusing the serial number runs txtSerialNo_Enter, which assigns the next number in
            // ADD mode.
            txtChlNo.Focus();
        }
        /// <summary>
        /// Unlocks the grid, which View_Click leaves read-only, and keeps the owner and licence
        /// fields locked, as InsertAfter does.
        /// </summary>
        private void frmLRUnLoadMst_EditAfter_Click(System.Object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            TextLicNo.Enabled = TextLicNo.TabStop = TextOwner.Enabled = TextOwner.TabStop = false;
            grdPurc.ReadOnly = false;
            txtChlNo.Focus();

        }
        /// <summary>
        /// Runs before the base class saves. When a positive serial number is already used by
        /// another master with the same Entry and Code (its own LRUnLoadId is excluded), the user
        /// may take a new number.
        /// </summary>
        private void frmLRUnLoadMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (Extension.ToInt32(txtChlNo.Text) > 0)
            {
                string cRef = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(LRUnLoadId,0) <> "+ Extension.ToInt32((bindingSource.Current as LRUnLoadMst).LRUnLoadId).ToString();
                object val = BaseClass.FindByPrimKey("LRUnLoadMst", "ChlNo", Extension.ToInt32(txtChlNo.Text), GlobalVars.gCurDatabase, cRef);
                if (val != null)
                {
                    DialogResult msgres = MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Contoso Freight", MessageBoxButtons.YesNo);
                    if (msgres == System.Windows.Forms.DialogResult.Yes)
                    {
                        txtChlNo.Text = "";
                        // In EDIT mode the new number is written straight onto the model, because
                        // the ADD block below does not run.
                        if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                        {
                            string cWhereNo = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                            (bindingSource.Current as LRUnLoadMst).ChlNo = BaseClass.GetMaxNumber("LRUnLoadMst", "ChlNo", cWhereNo);
                        }
                    }
                }
            }
            // In ADD mode a serial number that reads as zero, either never entered or cleared
            // above, is replaced by GetMaxNumber over the same Entry and Code.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                if (Extension.ToInt32(txtChlNo.Text) == 0)
                {
                    string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    int nMaxNo = BaseClass.GetMaxNumber("LRUnLoadMst", "ChlNo", cWhere);
                    (bindingSource.Current as LRUnLoadMst).ChlNo =  nMaxNo;
                }
            }

            (bindingSource.Current as LRUnLoadMst).Entry = Entry;
            (bindingSource.Current as LRUnLoadMst).Code = Code;
            (bindingSource.Current as LRUnLoadMst).BranchId = Extension.ToInt32(GlobalVars.gnBranchId);
            // Entry, Code and BranchId are stamped on every save. EndEdit then commits pending
            // control edits to the model before the base class continues.
            bindingSource.EndEdit();
        }

        /// <summary>
        /// Footer totals cover only the pack count and invoice value columns.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] columnNames = new string[] { ColPcs.Name,ColTAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, columnNames);
        }
        /// <summary>
        /// Every case just breaks, so calls to this method currently change nothing.
        /// </summary>
        private void UpdateValues()
        {
            switch (nAddEditMode)
            {
                case 1:
                    break;
                case 2:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs after any grid cell is validated. Skipped while Save or Cancel is in progress.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            int nSaleChlnId;
            int nCurRow;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (grdPurc.IsCurrentCellInEditMode)
            {
                // Row numbers are one-based: the row at index 0 gets SrNo 1.
                if (grdPurc.CurrentRow != null) grdPurc.CurrentRow.Cells[colSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                // The lookup runs only for the LR number column, and only when it holds a positive
                // number.
                if (grdPurc.CurrentRow != null && (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColChlNo.Name].Value) > 0) && (grdPurc.CurrentCell.OwningColumn.Name == ColChlNo.Name))
                {
                    using (DataTable DtLr = new DataTable())
                    {
                        int nChlNo = Extension.ToInt32(grdPurc.CurrentRow.Cells[ColChlNo.Name].Value);
                        string cChlChr = Extension.Tostring(grdPurc.CurrentRow.Cells[ColChlChr.Name].Value).Trim();
                        // Matches the LR by number, character and the selected from-branch, and
                        // only for Code 'LRCH' or 'LROP'. The left join to LRUnLoadDet shows
                        // whether that LR already sits on some unload detail.
                        string cQryLr = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,isnull(LRUnLoadDet.LRUnLoadDetId,0) LRUnLoadDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet on LRUnLoadDet.SaleChlnId = SaleChlnMst.SaleChlnId Where isnull(ChlNo,0) = " + nChlNo.ToString() + " And isnull(ChlChr,'') = " + BaseClass.v2c(cChlChr, "C") + " And isnull(SaleChlnMst.HasteId,0) = " + Extension.ToInt32(cboHasteId.SelectedValue) + " And isnull(Code,'') IN ( 'LRCH','LROP')";
                        BaseClass.FillTable(DtLr, cQryLr);
                        if (DtLr.Rows.Count > 0)
                        {
                            // An LR attached to a different detail row is refused. A match on the
                            // current row's own LRUnLoadDetId passes, so re-validating a saved
                            // line does not fail.
                            if (Extension.ToInt32(DtLr.Rows[0]["LRUnLoadDetId"]) > 0 && Extension.ToInt32((bindingSourceDet.Current as LRUnLoadDet).LRUnLoadDetId) != Extension.ToInt32(DtLr.Rows[0]["LRUnLoadDetId"]))
                            {
                                MessageBox.Show("This LR Already UnLoaded", "Contoso Freight");
                                // The cursor is sent back to the LR number so the user can correct
                                // it.
                                grdPurc.CurrentCell = grdPurc[ColChlNo.Name, grdPurc.CurrentRow.Index];
                                return;
                            }
                            nSaleChlnId = Extension.ToInt32(DtLr.Rows[0]["SaleChlnId"]);
                            nCurRow = grdPurc.CurrentRow.Index;
                            // Also refuses an LR already entered on another line of this unsaved
                            // transaction, compared by SaleChlnId and ignoring the current row.
                            if (grdPurc.Rows.Cast<DataGridViewRow>().Where(p => (Extension.ToInt32(p.Cells[ColSaleChlnId.Name].Value) == nSaleChlnId) && (p.Index != nCurRow)).FirstOrDefault() != null)
                            {
                                MessageBox.Show("This LR Already Found In Current Transaction", "Contoso Freight");
                                grdPurc.CurrentCell = grdPurc[ColChlNo.Name, grdPurc.CurrentRow.Index];
                                return;
                            }
                            // The id is written both to the cell and to the bound LRUnLoadDet, so
                            // the model holds it even if the cell edit is not committed. PGDN is
                            // then sent to move on.
                            grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value = Extension.ToInt32(DtLr.Rows[0]["SaleChlnId"]);
                            (bindingSourceDet.Current as LRUnLoadDet).SaleChlnId = Extension.ToInt32(DtLr.Rows[0]["SaleChlnId"]);
                            SendKeys.Send("{PGDN}");
                        }
                        else
                        {
                            // No matching LR. The user may create one in the LR form, prefilled
                            // from this screen.
                            DialogResult msgres = MessageBox.Show(this, "This LRNo does not Exists In selected From Branch.\nWant to Add New ?", "Contoso Freight", MessageBoxButtons.YesNo);
                            if (msgres == System.Windows.Forms.DialogResult.Yes)
                            {

                                string formname = "Transaction.frmLrMst";
                                DataGridViewComboBoxEditingControl combo = new DataGridViewComboBoxEditingControl();
                                combo.Tag = "SaleChlnMst";
                                ZalverioComboColumn col = new ZalverioComboColumn();
                                // Order matters to the opened form: from-branch id, LR number, LR
                                // character, date text, vehicle id. The column's Tag carries this
                                // list in, and the new record id comes back out through the same
                                // Tag.
                                List<string> t = new List<string>();
                                t.Add(Extension.Tostring(cboHasteId.SelectedValue));
                                t.Add(Extension.Tostring(grdPurc.CurrentRow.Cells[ColChlNo.Name].Value).Trim());
                                t.Add(Extension.Tostring(grdPurc.CurrentRow.Cells[ColChlChr.Name].Value).Trim());
                                t.Add(Extension.Tostring(txtChlDt.Text));
                                t.Add(Extension.Tostring(cboVehicleId.SelectedValue).Trim());
                                col.Tag = t;
                                col.Name = this.grdPurc.Name;
                                BaseClass.OpenForm(formname, combo, col);
                                // A positive Tag after the form closes is the new SaleChlnId. Item
                                // and unit lists are reloaded so the combo columns can show values
                                // created there.
                                if (Extension.ToInt32(col.Tag) > 0)
                                {
                                    DataTable DtItem = new DataTable();
                                    string cQryItem = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by isnull(ItemMst.ItemName,'')";
                                    BaseClass.FillTable(DtItem, cQryItem);
                                    ColItemId.DataSource = DtItem;
                                    ColItemId.DisplayMember = "ItemName";
                                    ColItemId.ValueMember = "ItemId";

                                    DataTable DtPackType = new DataTable();
                                    string cQryPackType = "Select isnull(UnitMst.UnitName,'') UnitName,isnull(UnitMst.UnitId,0) UnitId From " + GlobalVars.gCurDatabase + ".dbo.UnitMst order by isnull(UnitMst.UnitName,'')";
                                    BaseClass.FillTable(DtPackType, cQryPackType);
                                    ColUnitId.DataSource = DtPackType;
                                    ColUnitId.DisplayMember = "UnitName";
                                    ColUnitId.ValueMember = "UnitId";

                                    grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value = Extension.ToInt32(col.Tag);
                                    (bindingSourceDet.Current as LRUnLoadDet).SaleChlnId = Extension.ToInt32(col.Tag);
                                    SendKeys.Send("{PGDN}");
                                }
                            }
                        }
                    }
                }
            }
            // Footer totals are refreshed after every validated cell, not only after LR lookups.
            UpdateValues();
            CallFooterTotal();
        }
        /// <summary>
        /// The grid's own removal is always cancelled. On Yes, the detail is deleted through the
        /// service and then removed from bindingSourceDet, so database and binding stay in step.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DialogResult dr = MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                // A row with no bound item returns before Cancel is set, so the grid's own delete
                // goes ahead for it.
                if (e.Row.DataBoundItem == null)
                    return;
                e.Cancel = true;
                LRUnLoadmstService.DeleteLRUnLoadDet(e.Row.DataBoundItem as LRUnLoadDet);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                // Totals are refreshed only while rows remain.
                if (grdPurc.Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        private void frmLRUnLoadMst_InsertBefore_Click(System.Object sender, CancelEventArgs e)
        {
            
        }
        /// <summary>
        /// A null sender (from Load) or a filter left in btnView's Tag resolves the id by query.
        /// Otherwise the user picks from TblLRUnLoadMst in a selection list.
        /// </summary>
        private async void frmLRUnLoadMst_View_Click(System.Object sender, CancelEventArgs e)
        {
            string cFilter = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();
            if ((sender == null || (!(cFilter == ""))))
            {
                if (ParamCombo != null)
                {
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // A filter ending in ")" gets the Code condition inserted before its closing
                    // parenthesis. For example, "…(ChlNo = 5)" becomes "…(ChlNo = 5 And
                    // isnull(LRUnLoadMst.Code,'') = <Code>)", keeping the search inside this Code.
                    if (cFilter != "" && cFilter.Substring(cFilter.Trim().Length - 1) == ")")
                    {
                        cFilter = cFilter.Remove(cFilter.Trim().Length - 1);
                        cFilter = cFilter + " And isnull(LRUnLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable DtLrSrch = new DataTable())
                    {
                        string cWhr_Search = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cWhr_Search = cWhr_Search + " And isnull(LRUnLoadMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        }
                        // Ordered by serial number, and only the first match is loaded. With no
                        // match, nSearchId keeps its previous value.
                        string cQry = "Select isnull(LRUnLoadMst.LRUnLoadId,0) LRUnLoadId From " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadMst Where 1 = 1  And isnull(LRUnLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + cWhr_Search + cFilter + " Order By isnull(LRUnLoadMst.ChlNo,0)";
                        BaseClass.FillTable(DtLrSrch, cQry);
                        if (DtLrSrch.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(DtLrSrch.Rows[0]["LRUnLoadId"]);
                        }
                    }
                }
            }
            else
            {
                string cCurrentModuleName = "";
                string cCurrentFormName = this.Name;
                string cCaption = "";
                string sbtnName = ((ToolStripButton) sender).Name;
                frmSelectionList oselfrm = new frmSelectionList(cCurrentModuleName, cCurrentFormName, cCaption, sbtnName, null,  '\0', new Point(),  null, TblLRUnLoadMst, null);
                oselfrm.ShowDialog();
                // Closing the list without a choice leaves nSearchId as it was, so the current
                // record is reloaded.
                if (oselfrm.Result != null)
                {
                    if (oselfrm.Result.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(oselfrm.Result[0]["LRUnLoadId"]);
                    }
                }
            }
            // After loading, focus goes to Edit and the grid is left read-only until EditAfter or
            // InsertAfter unlocks it.
            await FilterLRUnLoadMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
        }


        private void frmLRUnLoadMst_Print_Click(System.Object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, A'B
        /// becomes A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// One row per detail line, and further rows for each SaleChlnDet line of its LR. Company
        /// fields are repeated on every row as literals, and a grouped subquery adds per-master
        /// totals. Rows are limited to serial numbers nFChlNo to nTChlNo, with the given character
        /// and the form's Entry and Code.
        /// </summary>
        private DataTable GetPrintTable(int nFChlNo,int nTChlNo,string cInvChr,string cTaxType = "")
        {
            DataTable PrintTable = new DataTable();
            string cQry1 = "Select isnull(LRUnLoadMst.LRUnLoadId,0) LRUnLoadId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,isnull(UserMst.UserName,'') UserName, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, isnull(LRUnLoadMst.ChlNo,0) SerialNo,isnull(LRUnLoadMst.ChlChr,'') SerialChr, convert(varchar(10),LRUnLoadMst.ChlDt,3) SerialDt, isnull(HasteMst.HasteName,0) FromBranch,isnull(THasteMst.HasteName,0) ToBranch, isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.Owner,'') Owner, isnull(DriverMst.DriverName,'') Driver,isnull(DriverMst.LicNo,'') License, isnull(SaleChlnMst.ChlNo,0) LrNo,isnull(SaleChlnMst.ChlChr,'') LrChr, convert(varchar(10),SaleChlnMst.ChlDt,3) LrDt, isnull(SaleChlnMst.OrderNo,'') OrderNo,isnull(SaleChlnMst.InvNo,'') InvNo,isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk, isnull(SaleChlnMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(SaleChlnMst.ContactNo,'') ContactNo, isnull(DAccMst.AccName,'') Destination, isnull(DAccMst.BlockNo,'') DBlockNo, isnull(DAccMst.Street,'') DStreet, isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(SaleChlnMst.FromAcc,'') OriginName,isnull(SaleChlnMst.Add1,'') OriginAddress,isnull(SaleChlnMst.Add2,'') OriginStreet,isnull(SaleChlnMst.Add3,'') OriginLandMark, isnull(SaleChlnMst.ToAcc,'') DestinationName,isnull(SaleChlnMst.DAdd1,'') DestinationAddress,isnull(SaleChlnMst.DAdd2,'') DestinationStreet,isnull(SaleChlnMst.DAdd3,'') DestinationLandMark, isnull(SaleChlnMst.DContactNo,'') DContactNo,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName,isnull(TransportMst.TransportName,'') TransportName, isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.LrNo,'') BagSrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt,isnull(SaleChlnMst.TAmt,0) InvoiceValue, isnull(SaleChlnMst.TGAmt,0) GrossAmt, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleChlnMst.CurrencyAmt,0) DeclareValue, isnull(ItemMst.ItemName,'') Product,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName, isnull(UnitMst.UnitName,'') PackingType, isnull(SaleChlnMst.Pcs,0) NoOfPack,isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChargedWt, isnull(SaleChlnMst.OrderNo,'') Dimension,isnull(SaleChlnMst.RdUrd,'') ChargeType,isnull(SaleChlnMst.LocalOgs,'') FreightType,isnull(SaleChlnMst.DeliveryAt,'') DelivaryAt, isnull(SaleChlnMst.Mode,'') PaymentMode,isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge, (isnull(SaleChlnMst.TVatAmt,0) + isnull(SaleChlnMst.TCessAmt,0)) Hamali,isnull(SaleChlnMst.CurrencyRate,0) Rate,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.AddAmt,0) AddAmt, isnull(SaleChlnMst.CstPer,0) ServiceTaxPerc,isnull(SaleChlnMst.CstAmt,0) ServiceTaxAmt,isnull(SaleChlnMst.Remarks,'') Remarks,isnull(SaleChlnMst.TGAmt,0) GrossAmt, isnull(SaleChlnMst.NetAmt,0) NetAmt From " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = LRUnLoadMst.CrtBy left join " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet on LRUnLoadDet.LRUnLoadId = LRUnLoadMst.LRUnLoadId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = LRUnLoadDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = LRUnLoadMst.HasteId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst THasteMst on THasteMst.HasteId = LRUnLoadMst.THasteId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRUnLoadMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRUnLoadMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleChlnMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = SaleChlnMst.DCityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId left join" +
             " ( select LRUnLoadDet.LRUnLoadId,isnull(sum(SumDet.Wt),0) TotNetWt,isnull(sum(SumDet.Qty),0) ChargedWt," +
             "             isnull(Sum(SumDet.TDiscAmt),0) TotLRCharge,isnull(sum(SumDet.TDisc1Amt),0) TotOtherCharge," +
             "             (isnull(Sum(SumDet.TVatAmt),0) + isnull(Sum(SumDet.TCessAmt),0)) TotHamali,isnull(sum(SumDet.LessAmt),0) TotLessAmt," +
             "             isnull(sum(SumDet.AddAmt),0) TotAddAmt,isnull(sum(SumDet.NetAmt),0) TotNetAmt " +
             "             From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst SumDet " +
             "              left join " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet on LRUnLoadDet.SaleChlnId = SumDet.SaleChlnId" +
             "              group by LRUnLoadDet.LRUnLoadId) " +
             "             SumDet on SumDet.LRUnLoadId = LRUnLoadMst.LRUnLoadId where isnull(LRUnLoadMst.ChlNo,0) between " + nFChlNo + " And " + nTChlNo + " And isnull(LRUnLoadMst.ChlChr,'') = " + BaseClass.v2c(cInvChr , "C") + " And isnull(LRUnLoadMst.Entry,'') = " + BaseClass.v2c(Entry , "C") + " And isnull(LRUnLoadMst.Code,'') = " + BaseClass.v2c(Code , "C");
            BaseClass.FillTable(PrintTable, cQry1);
            return PrintTable;
        }
        /// <summary>
        /// Runs once per print format returned for this form and menu. The current record's serial
        /// number is offered as both the start and end of the range.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> PrintFormID = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);
            foreach (string PrintFormIDs in PrintFormID)
            {
                string currPrinter = "";
                int ncopy = 1;
                DataRow drow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, PrintFormIDs);
                if (drow != null)
                {
                    // Default copy count and printer are taken only when the format row has a
                    // positive DefCopy; otherwise 1 copy and the default printer are used.
                    if (Extension.ToInt32(drow["DefCopy"]) > 0)
                    {
                        ncopy = Extension.ToInt32(drow["DefCopy"]);
                        currPrinter = Extension.Tostring(drow["DefPrinter"]).Trim();
                    }
                }
                // An empty format id ends the whole print run, including any formats still to
                // come.
                if (PrintFormIDs == "")
                {
                    return;
                }
                int nInv = Extension.ToInt32((bindingSource.Current as LRUnLoadMst).ChlNo);
                frmPrintOption OfrmPrintOption = new frmPrintOption(sender,nInv,nInv,"","",ncopy);
                OfrmPrintOption.ShowDialog();
                // The dialog's Tag selects the action: empty or "Cancel" stops, "Preview"
                // previews, "Mail" opens the mail status form, and anything else prints.
                if (Extension.Tostring(OfrmPrintOption.Tag).Trim() == "" || Extension.Tostring(OfrmPrintOption.Tag).Trim() == "Cancel") return;
                bool lPreview = false;
                if (Extension.Tostring(OfrmPrintOption.Tag).Trim() == "Preview") lPreview = true;
                int ncopy1 = OfrmPrintOption.nCopy;
                int nFInv = OfrmPrintOption.nFInvNo;
                DataTable PrintTable = GetPrintTable(OfrmPrintOption.nFInvNo, OfrmPrintOption.nTInvNo,OfrmPrintOption.cInvChr, OfrmPrintOption.cTaxType);
                if (Extension.Tostring(OfrmPrintOption.Tag).Trim() == "Mail")
                {
                    frmeMailStatus ofrmMailStatus = new frmeMailStatus(PrintTable, PrintFormIDs, "LRUnLoadId");
                    ofrmMailStatus.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(PrintTable, PrintFormIDs, "LRUnLoadId", lPreview, ncopy1, false, "", currPrinter);
                }
            }
        }

        /// <summary>
        /// Only while the serial box has focus and holds a positive number. A number used by
        /// another master with the same Entry and Code cancels validation, which keeps focus in the
        /// box.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            int nCurVal = Extension.ToInt32(((ZalverioTextBox)sender).Text);
            if (txtChlNo.Focused && Extension.ToInt32(txtChlNo.Text) > 0)
            {
                string cRef = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(LRUnLoadId,0) <> " + Extension.ToInt32((bindingSource.Current as LRUnLoadMst).LRUnLoadId).ToString();
                object val = BaseClass.FindByPrimKey("LRUnLoadMst", "ChlNo", Extension.ToInt32(txtChlNo.Text), GlobalVars.gCurDatabase, cRef);
                if (val != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Freight : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Editing is blocked when the first AdjBillMst row for this record, Entry and Code shows a
        /// received amount above zero.
        /// </summary>
        private void frmLRUnLoadMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable tblAdjbill = new DataTable())
            {
                string cQry = "Select isnull(AdjBillMst.AdjBillId,0) AdJBillId,isnull(AdjBillMst.RecAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where AdjBillMst.RecordId = " + Extension.ToInt32((bindingSource.Current as LRUnLoadMst).LRUnLoadId).ToString() + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                BaseClass.FillTable(tblAdjbill, cQry);
                if (tblAdjbill.Rows.Count > 0 && Extension.ToDouble(tblAdjbill.Rows[0]["RecAmt"]) > 0)
                {
                    MessageBox.Show("Amount Received against this bill\n Modification not possible", "Alert window");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The date must fall between FyStartDate and FyEndDate. Validation is not cancelled here;
        /// focus is only moved back to the date box.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (Extension.ToDateTime(txtChlDt.Text) < GlobalVars.FyStartDate || Extension.ToDateTime(txtChlDt.Text) > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Contoso Freight", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                txtChlDt.Focus();
            }
        }

        /// <summary>
        /// In ADD mode a box that reads as zero gets the next number, written to both the text box
        /// and the model so they match before saving.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            // With no current master there is nothing to number.
            if (bindingSource.Current == null)
            {
                return;
            }
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                if (Extension.ToInt32(txtChlNo.Text) == 0)
                {
                    string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    int nMaxNo = BaseClass.GetMaxNumber("LRUnLoadMst", "ChlNo", cWhere);
                    txtChlNo.Text = Extension.Tostring(nMaxNo);
                    (bindingSource.Current as LRUnLoadMst).ChlNo = nMaxNo;
                }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Copies the vehicle's owner into TextOwner, reloads the driver list, and selects the
        /// vehicle's own driver when it has one that differs from the current choice.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (sender == cboVehicleId)
            {
                DataRowView view = cboVehicleId.SelectedItem as DataRowView;
                if (view != null)
                {
                    TextOwner.Text = Extension.Tostring(view["Owner"]).Trim();
                    DataTable dtDriver = new DataTable();
                    string cQry = "select  isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') LicNo, isnull(DriverMst.DriverId,0)  DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
                    BaseClass.FillTable(dtDriver, cQry);
                    cboDriverId.DataSource = dtDriver;
                    cboDriverId.DisplayMember = "DriverName";
                    cboDriverId.ValueMember = "DriverId";
                    // A DriverId of 0 on the vehicle leaves the current driver in place. The model
                    // is set directly as well, because changing SelectedValue from code alone does
                    // not commit through the binding.
                    if (Extension.ToInt32(view["DriverId"]) > 0 && Extension.ToInt32(view["DriverId"]) != Extension.ToInt32(cboDriverId.SelectedValue))
                    {
                        cboDriverId.SelectedValue = Extension.ToInt32(view["DriverId"]);
                        (bindingSource.Current as LRUnLoadMst).DriverId = Extension.ToInt32(view["DriverId"]);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the driver combo itself has focus, so the licence follows a user choice
        /// and not a selection made in code.
        /// </summary>
        private void cboDriverId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (cboDriverId.Focused)
            {
                DataRowView view = cboDriverId.SelectedItem as DataRowView;
                if (view != null)
                {
                    TextLicNo.Text = Extension.Tostring(view["LicNo"]).Trim();
                }
            }
        }

        /// <summary>
        /// Deletes the master on a worker thread, then refreshes the list.
        /// </summary>
        private async void frmLRUnLoadMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            await Task.Run(() =>
            {
                LRUnLoadmstService.Delete(Extension.ToInt32(LRUnLoadmst.LRUnLoadId));
            });
            FillViewTable();
            using (DataTable tbl = new DataTable())
            {
                // Then deletes, one by one, every detail row whose master no longer exists, which
                // includes the deleted master's rows.
                string cQry = "Select isnull(LRUnLoadDet.LRUnLoadDetId,0) LRUnLoadDetId From " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet where isnull(LRUnLoadDet.LRUnLoadId,0) not in    (Select isnull(LRUnLoadMst.LRUnLoadId,0) from " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadMst)";
                BaseClass.FillTable(tbl, cQry);
                foreach (DataRow drow in tbl.Rows)
                {
                    int nDelId = Extension.ToInt32(drow["LRUnLoadDetId"]);
                    string cQry1 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet where isnull(LRUnLoadDetId,0) = " + nDelId;
                    BaseClass.ExecuteSQL(cQry1);
                }
            }
        }

        /// <summary>
        /// Stamps the creator on ADD or the modifier on EDIT with the current user and time.
        /// </summary>
        private void FrmLRUnLoadMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (!ReferenceEquals(LRUnLoadmst, null) && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                    LRUnLoadmst.CrtBy = GlobalVars.gnUserID;
                    LRUnLoadmst.CrtDate = DateTime.Now;
            }
            else if (!ReferenceEquals(LRUnLoadmst, null) && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                    LRUnLoadmst.MdfBy = GlobalVars.gnUserID;
                    LRUnLoadmst.MdfDate = DateTime.Now;
            }
            // A nonzero id means the record is already stored and is edited. Otherwise it is
            // created, and its new id becomes nSearchId so the next load returns to it.
            if (LRUnLoadmst.LRUnLoadId != 0)
            {
                    LRUnLoadmstService.Edit(LRUnLoadmst);
            }
            else
            {
                   LRUnLoadmstService.Create(LRUnLoadmst);
                    nSearchId = Extension.ToInt32(LRUnLoadmst.LRUnLoadId);
            }
            // The list is refreshed so the saved record appears in the view and in navigation.
            FillViewTable();
        }

        /// <summary>
        /// Only the Save and Cancel guard runs; no key is handled.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
        }

    

        #endregion
    }
}
