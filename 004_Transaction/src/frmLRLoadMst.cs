/*
 * A data-entry form, built on the navigation base form, edits one LRLoadMst master record and its
 * LRLoadDet lines, where each line points at a SaleChlnMst row through SaleChlnId. On load it
 * deletes detail rows that have no SaleChlnId, chains bindingSourceDet to bindingSource through
 * the LRLoadDet list, and fills TblLRLoadMst with the records of the current Entry and Code for
 * browsing. The view and insert handlers set nSearchId and then call FilterLRLoadMst, which loads
 * the master through LRLoadMstService and rebinds both sources. The grid handlers look up challans
 * by number, reject ones already loaded, and copy their fields into unbound columns. The save
 * handlers number the record, stamp it and prune empty lines before the service creates or edits
 * it, while the print path builds one wide query for each chosen number range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.LRLoadMst;
using Transaction.Models.Services;
using System.Threading.Tasks;



namespace Transaction
{
    public partial class frmLRLoadMst : frmNavigation
    {
         #region Constructor, Variables and Properties
        /// <summary>
        /// Branch defaults for new records, read in the Load handler from the single row returned
        /// by a top-1 query on LrLoadMst. The insert handler uses them to preset cboHasteId and
        /// cboTHasteId. Zero means no default is applied.
        /// </summary>
        private int nLastHasteId = 0, nLastTHasteId = 0;
        /// <summary>
        /// Chained to bindingSource with DataMember LRLoadDet, so its Current is the detail line
        /// under the grid cursor. Many handlers cast Current to LRLoadDet and write to it directly,
        /// so they must move the cursor to the right row first.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// LRLoadId that FilterLRLoadMst loads. Zero means take the last row of TblLRLoadMst, and
        /// any value below 1 after that means start a blank record; the insert handler sets -1 to
        /// force a blank one.
        /// </summary>
        protected new int nSearchId { get; set; }

        /// <summary>
        /// Set to "LOAD" in OnLoadNav. Together with Code it filters every LRLoadMst query, number
        /// lookup and print, and it is stamped onto the record before saving.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Filled from Param_NewInstance, or from the second item of ParamCombo when the form is
        /// opened with one.
        /// </summary>
        private string Code = "";
        protected LRLoadMstService LRLoadmstService = new LRLoadMstService();
        /// <summary>
        /// Browse list filled by FillViewTable. Its rows are the choices in the selection dialog,
        /// and its last row supplies the default nSearchId.
        /// </summary>
        protected DataTable TblLRLoadMst = new DataTable();
        /// <summary>
        /// Master currently shown. FilterLRLoadMst replaces this reference, and the save and delete
        /// handlers act on it directly rather than on bindingSource.Current.
        /// </summary>
        protected LRLoadMst LRLoadmst = new LRLoadMst();
        protected LRLoadDet LRLoaddet = new LRLoadDet();
       


        /// <summary>
        /// Sets the base flag lEntityCore before the designer builds the controls.
        /// </summary>
        public frmLRLoadMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Used when the form is opened with a parameter combo. Its item 1 later supplies Code and
        /// its item 2 the LRLoadId to display, read in OnLoadNav and the view handler.
        /// </summary>
        public frmLRLoadMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        #endregion


        #region FormEvents

        /// <summary>
        /// Navigation load step: fixes Entry and Code, clears challan-less detail rows, wires the
        /// grid and binding sources to an empty LRLoadMst, then fills the browse list.
        /// FillViewTable comes last because its query filters on the Entry and Code set here.
        /// </summary>
        private void frmLRLoadMst_OnLoadNav(EventArgs e)
        {
            Entry = "LOAD";
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // A parameter combo overrides the instance parameter. When Param_NewInstance was
                // blank it is filled back with this Code.
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Tostring().Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }


            FillControlCenterArray();

            // Deletes every LRLoadDet row in the current database whose SaleChlnId is null or 0.
            // This runs before any record is bound, so such lines are gone before anything is
            // shown.
            string cmdtext = "Delete from " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet where isnull(SaleChlnId,0) = 0";
            BaseClass.ExecuteSQL(cmdtext);
           
            // Only the designer columns appear. Columns such as ChlNo, city names and amounts are
            // unbound and are written by DisplayUnBindFields.
            grdPurc.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
           
            // Swaps the designer-wired grdPurc_CellValueChanged for GrdPurc_CellValueChanged so
            // only one of the two identical handlers runs per change.
            grdPurc.CellValueChanged -= grdPurc_CellValueChanged;
            grdPurc.CellValueChanged += GrdPurc_CellValueChanged;
           
            // Positions are reset before the data sources are replaced. The same sequence is
            // repeated in FilterLRLoadMst.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = LRLoadmst;
            bindingNavigator.BindingSource = bindingSource;

            // The detail source takes the parent source and the LRLoadDet member, so changing the
            // master automatically changes the rows shown in grdPurc.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = nameof(LRLoadmst.LRLoadDet);
            
            grdPurc.DataSource = bindingSourceDet;
            
            FillViewTable();
        }

        /// <summary>
        /// Active cell-change handler. When a ColSaleChlnId cell changes and the current row holds
        /// a SaleChlnId above zero, it refills the unbound columns of row e.RowIndex. The test
        /// reads the current row while the refill uses e.RowIndex.
        /// </summary>
        private void GrdPurc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.Columns[e.ColumnIndex].Name == ColSaleChlnId.Name)
            {
                if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value.ToInt32() > 0)
                {
                    DisplayUnBindFields(e.RowIndex);
                }
            }
            
        }

        /// <summary>
        /// Fills unbound columns for rows that appear through binding, for example after a record
        /// is loaded. It does nothing while the navigator's save or cancel button is checked. Rows
        /// e.RowIndex through e.RowIndex + e.RowCount - 1 are visited; for RowIndex 2 and RowCount
        /// 3 that is rows 2, 3 and 4.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                // Moving the detail position makes Current the line of row i, which
                // DisplayUnBindFields reads its SaleChlnId from. The grid's new-row placeholder is
                // skipped.
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && bindingSourceDet.Current as LRLoadDet != null)
                {
                    if (grdPurc.Rows[i].IsNewRow == false)
                    {
                        DisplayUnBindFields(i);
                    }
                }
            }
        }

        /// <summary>
        /// Same body as GrdPurc_CellValueChanged. OnLoadNav detaches it, so it runs only if
        /// attached elsewhere.
        /// </summary>
        private void grdPurc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.Columns[e.ColumnIndex].Name == ColSaleChlnId.Name)
            {
                if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value.ToInt32() > 0)
                {
                    DisplayUnBindFields(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Loads one SaleChlnMst row, with the CityMst names for CityId and DCityId, and writes its
        /// fields into the unbound cells of row nRow. The SaleChlnId comes from
        /// bindingSourceDet.Current, not from row nRow, so callers must have positioned the detail
        /// source on the same row. FromValidated true keeps the current cell where it is;
        /// CellValidated passes it.
        /// </summary>
        private void DisplayUnBindFields(int nRow, bool FromValidated = false)
        {
            if (FromValidated == false)
            {
                // Outside validation, the cursor is moved to the ChlNo cell of nRow, but only when
                // that column is visible and the grid already has a current cell.
                if (ColChlNo.Visible == true && grdPurc.CurrentCell != null)
                {
                    grdPurc.CurrentCell = grdPurc[ColChlNo.Name, nRow];
                }
            }
           
            using (DataTable Tbl = new DataTable())
            {
                int nSaleChlnId = ((LRLoadDet)bindingSourceDet.Current).SaleChlnId.ToInt32();
                string cmdtext = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr," +
                    "  isnull(SaleChlnMst.fromAcc,'') fromAcc, isnull(SaleChlnMst.ToAcc,'') ToAcc, " +
                    "isnull(SaleChlnMst.Remarks,'') Remarks, isnull(SaleChlnMst.LrNo,'') LrNo, isnull(SaleChlnMst.Pcs,'') Pcs, " +
                    "isnull(SaleChlnMst.TAmt,'') TAmt, isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt, isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(SaleChlnMst.Qty,0) Qty, isnull(SaleChlnMst.Wt,0) Wt, isnull(SaleChlnMst.ItemId,0) ItemId, isnull(SaleChlnMst.UnitId,0) UnitId, isnull(CityMst.CityName,'') CityName,isnull(DCityMst.CityName,'') DCityName " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = SaleChlnMst.CityId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityID = SaleChlnMst.DCityID " +
                    "Where isnull(SaleChlnMst.SaleChlnId,0) = " + nSaleChlnId.ToString();

                BaseClass.FillTable(Tbl, cmdtext);
                // When no challan matches, the row's cells are left as they were.
                if (Tbl.Rows.Count > 0)
                {
                    // A zero serial becomes the 1-based row position, written both to the cell and
                    // to the bound line. Row 0 gets SrNo 1, and row 4 gets 5. An existing serial
                    // is kept.
                    if (grdPurc.Rows[nRow].Cells[colSrNo.Name].Value.ToInt32() == 0)
                    {
                        grdPurc.Rows[nRow].Cells[colSrNo.Name].Value = nRow + 1;
                        ((LRLoadDet)bindingSourceDet.Current).SrNo = nRow + 1;

                    }

                    grdPurc.Rows[nRow].Cells[ColChlNo.Name].Value = Tbl.Rows[0]["ChlNo"].ToInt32();
                    grdPurc.Rows[nRow].Cells[ColChlChr.Name].Value = Tbl.Rows[0]["ChlChr"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColFromAcc.Name].Value = Tbl.Rows[0]["fromAcc"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColCityName.Name].Value = Tbl.Rows[0]["CityName"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColToAcc.Name].Value = Tbl.Rows[0]["ToAcc"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColRemarks.Name].Value = Tbl.Rows[0]["Remarks"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColTCityName.Name].Value = Tbl.Rows[0]["DCityName"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColLrNo.Name].Value = Tbl.Rows[0]["LrNo"].Tostring().Trim();
                    grdPurc.Rows[nRow].Cells[ColPcs.Name].Value = Tbl.Rows[0]["Pcs"].ToDouble();
                    grdPurc.Rows[nRow].Cells[ColTAmt.Name].Value = Tbl.Rows[0]["TAmt"].ToDouble();
                    grdPurc.Rows[nRow].Cells[ColCurrencyAmt.Name].Value = Tbl.Rows[0]["CurrencyAmt"].ToDouble();
                    grdPurc.Rows[nRow].Cells[ColNetAmt.Name].Value = Tbl.Rows[0]["NetAmt"].ToDouble();
                    grdPurc.Rows[nRow].Cells[ColQty.Name].Value = Tbl.Rows[0]["Qty"].ToDouble();
                    grdPurc.Rows[nRow].Cells[ColWt.Name].Value = Tbl.Rows[0]["Wt"].ToDouble();


                    // ItemId and UnitId are copied into the cell and the bound line only when
                    // positive, so a challan without them leaves the line's previous values.
                    if (Tbl.Rows[0]["ItemId"].ToInt32() > 0)
                    {
                        grdPurc.Rows[nRow].Cells[ColItemId.Name].Value = Tbl.Rows[0]["ItemId"].ToInt32();
                        ((LRLoadDet)bindingSourceDet.Current).ItemId = Tbl.Rows[0]["ItemId"].ToInt32();

                    }

                    if (Tbl.Rows[0]["UnitId"].ToInt32() > 0)
                    {
                        grdPurc.Rows[nRow].Cells[ColUnitId.Name].Value = Tbl.Rows[0]["UnitId"].ToInt32();
                        ((LRLoadDet)bindingSourceDet.Current).UnitId = Tbl.Rows[0]["UnitId"].ToInt32();

                    }
                }
            }

        }

        /// <summary>
        /// Runs before the detail source adds an item. When the grid has focus, holds at least one
        /// item, and shows exactly as many rows as there are items (no placeholder row), the last
        /// item is removed first. With 3 items and 3 grid rows, item index 2 is removed.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused == true)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                }
            }
        }


        /// <summary>
        /// F8 on the navigator, after a Yes answer, starts an Excel report whose first row holds
        /// each column name of the print query wrapped in # signs, from column 1 rightward, and
        /// then opens it. The call with range 0 to 0 and an empty ChlChr is used for its column
        /// list.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Northgate systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable Tbl = GetPrintTable(0, 0, "");

                    ExcelReport rpt = new ExcelReport();
                    int MaxCol = Tbl.Rows.Count;
                    int nCol = 1;
                    foreach (DataColumn col in Tbl.Columns)
                    {
                        string FData = "#" + col.ColumnName + "#";

                        rpt.addData(nCol, 1, FData, null, enumAlign.Center, "White", "Black");
                        nCol = nCol + 1;
                    }

                    rpt.Open();

                }


                // Only F8 is handled. Other keys reach this handler and do nothing.
                return;
            }
        }

        /// <summary>
        /// Form load: defaults NavigationField to ChlNo, and clears the from-branch combo when no
        /// number is shown. With a parameter combo it runs the view handler with a null sender,
        /// which takes the ParamCombo path in that handler. It then creates the grid footer and
        /// reads the branch defaults.
        /// </summary>
        private void frmLRLoadMst_Load(object sender, EventArgs e)
        {

            if (NavigationField.Tostring().Trim() == "") NavigationField = "ChlNo";
            if (txtChlNo.Text.ToInt32() == 0)
            {
                cboHasteId.SelectedIndex = -1;
            }
            if (ParamCombo != null)
            {
               
                // The view handler is async void, so this call returns at its first await and the
                // focus calls below can run before the record is bound.
                frmLRLoadMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
           


            // CreateFooter receives grdPurc; CallFooterTotal later passes the same grid to
            // UpdateFooterTotalNew.
            BaseClass.CreateFooter(this, grdPurc);

            using (DataTable TblBr = new DataTable())
            {
                // The query takes one row with no ordering. Only positive values replace the zero
                // defaults.
                string cmdtext = "Select top 1 isnull(LrLoadMst.HasteId,0) HasteId, isnull(LrLoadMst.THasteId,0) THasteId from " +
                    GlobalVars.gCurDatabase + ".dbo.LrLoadMst";
                BaseClass.FillTable(TblBr, cmdtext);
                if (TblBr.Rows.Count > 0)
                {
                    if (TblBr.Rows[0]["HasteId"].ToInt32() > 0)
                    {
                        nLastHasteId = TblBr.Rows[0]["HasteId"].ToInt32();
                    }

                    if (TblBr.Rows[0]["THasteId"].ToInt32() > 0)
                    {
                        nLastTHasteId = TblBr.Rows[0]["THasteId"].ToInt32();
                    }
                }
            }
        }

        /// <summary>
        /// Fills TblLRLoadMst with every LRLoadMst of the current Entry and Code, limited to the
        /// user's branch when gnBranchId is positive. Rows are ordered by ChlDt and then ChlNo, so
        /// the last row is the latest date with the highest number on that date, and its LRLoadId
        /// becomes nSearchId. An empty result leaves nSearchId unchanged.
        /// </summary>
        private void FillViewTable()
        {
            string mBranch = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                mBranch = " And LRLoadMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            // The aliases SerialNo, SerialDt, FromBranch and the others are the column names shown
            // in the selection list. Date style 3 formats ChlDt as dd/mm/yy.
            string cmdtext = "Select isnull(LRLoadMst.ChlNo,0) SerialNo,convert(varchar(10),LRLoadMst.ChlDt,3) SerialDt, isnull(HasteMst.HasteName,0) FromBranch,isnull(THasteMst.HasteName,0) ToBranch, " +
                "isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.Owner,'') Owner, " +
                "isnull(DriverMst.DriverName,'') Driver,isnull(DriverMst.LicNo,'') License," +
                "        isnull(LRLoadMst.LRLoadId,0) LRLoadId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = LRLoadMst.HasteId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst THasteMst on THasteMst.HasteId = LRLoadMst.THasteId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRLoadMst.VehicleId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRLoadMst.DriverId " +
                "where isnull(LRLoadMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + mBranch + " Order By LRLoadMst.ChlDt, isnull(LRLoadMst.ChlNo,0) ";

            BaseClass.FillTable(TblLRLoadMst, cmdtext);
            int RowIndex = TblLRLoadMst.Rows.Count - 1;
            if (RowIndex > -1)
            {
                nSearchId = TblLRLoadMst.Rows[RowIndex]["LRLoadId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the record named by nSearchId through the service and rebinds both sources to it.
        /// A record from another branch is refused, and the previous record stays bound.
        /// </summary>
        protected async Task FilterLRLoadMst()
        {
            // Zero falls back to the last row of the browse list, which is the same choice
            // FillViewTable makes.
            if (nSearchId == 0)
            {
                int RowIndex = TblLRLoadMst.Rows.Count - 1;
                if (RowIndex > -1)
                {
                    nSearchId = TblLRLoadMst.Rows[RowIndex]["LRLoadId"].ToInt32();
                }
            }
            

            // The previous reference is kept so a branch mismatch can restore it.
            LRLoadMst prevLRLoadmst = LRLoadmst;
            if (nSearchId > 0)
            {
                LRLoadmst = await LRLoadmstService.Details(nSearchId);
            }
            // A null result or an id below 1 gives a fresh master with one empty detail line, so
            // the grid has a row to type into. The insert handler's -1 always takes this path.
            if (LRLoadmst == null || nSearchId < 1)
            {
                LRLoadmst = new LRLoadMst();
                LRLoaddet = new LRLoadDet();
                LRLoadmst.LRLoadDet.Add(LRLoaddet);
            }

            // The branch check applies only when the user has a branch and the record carries a
            // positive BranchId. On a mismatch the method returns before rebinding, so the form
            // keeps showing the old record.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                if (LRLoadmst != null)
                {
                    if (LRLoadmst.BranchId.ToInt32() > 0)
                    {
                        if (LRLoadmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                        {
                            MessageBox.Show("Branch differ", "Bluepeak Logistics");
                            LRLoadmst = prevLRLoadmst;
                            return;
                        }
                    }
                  
                }
            }
          

            // Same rebinding sequence as in OnLoadNav, so the grid now lists the loaded master's
            // LRLoadDet lines.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = LRLoadmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = nameof(LRLoadmst.LRLoadDet);
        }

        /// <summary>
        /// After the base insert step, swaps in a blank record, clears the four combos, and locks
        /// the owner and licence boxes, which are filled from the vehicle and driver choices. It
        /// then presets both branch combos from the remembered defaults. It skips everything while
        /// save or cancel is checked.
        /// </summary>
        private async void frmLRLoadMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterLRLoadMst();
            
            cboDriverId.SelectedIndex = cboHasteId.SelectedIndex = cboTHasteId.SelectedIndex = cboVehicleId.SelectedIndex = -1;
            TextOwner.Enabled = TextOwner.TabStop = TextLicNo.Enabled = TextLicNo.TabStop = false;
            grdPurc.ReadOnly = false;

            CallFooterTotal();
            // The branch id is written to the bound master only when the combo accepted the value;
            // a non-null SelectedValue means the id exists in the combo's list.
            if (nLastHasteId > 0)
            {
                cboHasteId.SelectedValue = nLastHasteId;
                if (cboHasteId.SelectedValue != null)
                {
                    ((LRLoadMst)bindingSource.Current).HasteId = nLastHasteId;
                }
            }
            if (nLastTHasteId > 0)
            {
                cboTHasteId.SelectedValue = nLastTHasteId;
                if (cboTHasteId.SelectedValue != null)
                {
                    ((LRLoadMst)bindingSource.Current).THasteId = nLastTHasteId;
                }
            }
            txtChlNo.Focus();

        }

        /// <summary>
        /// After the base edit step, unlocks the grid, keeps owner and licence read-only, and puts
        /// the cursor on the number box.
        /// </summary>
        private void frmLRLoadMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            TextOwner.Enabled = TextOwner.TabStop = TextLicNo.Enabled = TextLicNo.TabStop = false;
            grdPurc.ReadOnly = false;
            txtChlNo.Focus();
        }

        /// <summary>
        /// Runs before saving. It settles the number, stamps Entry, Code and BranchId, removes
        /// detail lines that never got a serial, and commits pending edits so SaveAfter sees final
        /// values.
        /// </summary>
        private void frmLRLoadMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            bool lNewNo = false;
            // A typed number is checked against other LRLoadMst rows with the same Entry and Code
            // and a different LRLoadId. Answering Yes clears it so a new number is generated
            // below; answering No keeps the typed number.
            if (txtChlNo.Text.ToInt32() > 0)
            {
                string cmdMaxNo = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(LRLoadId,0) <> " + ((LRLoadMst)bindingSource.Current).LRLoadId.ToInt32().ToString();
                object retValue = BaseClass.FindByPrimKey("LRLoadMst", "ChlNo", txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, cmdMaxNo);
                if (retValue != null)
                {
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Bluepeak logistics", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtChlNo.Text = "";
                        lNewNo = true;
                    }
                }
            }

            // A new number is assigned in add mode, or after the user accepted regeneration, and
            // only while the box is 0 or empty. It is the value GetMaxNumber returns for the same
            // Entry and Code.
            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD || lNewNo) && txtChlNo.Text.ToInt32() == 0)
            {

                string cmd = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nMax = BaseClass.GetMaxNumber("LRLoadMst", "ChlNo", cmd);
                ((LRLoadMst)bindingSource.Current).ChlNo = nMax;

            }
            ((LRLoadMst)bindingSource.Current).Entry = Entry;
            ((LRLoadMst)bindingSource.Current).Code = Code;
            ((LRLoadMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();

            int nonull = 0;
            int MaxCount = grdPurc.Rows.Count;
            // Walks grid rows from the bottom up so RemoveCurrent does not shift rows still to be
            // visited. With 3 rows, i takes 3, 2 and 1, which are rows 2, 1 and 0. Setting
            // CurrentCell moves bindingSourceDet to that row. Lines whose SrNo is still 0 are
            // deleted through the service and removed.
            for (int i = MaxCount; i >= 1; i--)
            {

                if (grdPurc.Rows[i - 1].IsNewRow == false)
                {
                    grdPurc.CurrentCell = grdPurc[0, i - 1];

                    int nSrNo = ((LRLoadDet)bindingSourceDet.Current).SrNo.ToInt32();
                    if (nSrNo == 0)
                    {
                        LRLoadmstService.DeleteLRLoadDet((LRLoadDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }
            }


            // Refreshing the currency manager and ending the edit commit the pruned list and any
            // pending cell value to the bound objects.
            bindingSourceDet.CurrencyManager.Refresh();
            bindingSource.EndEdit();
        }

      

        /// <summary>
        /// Recomputes the footer sums for the six amount and quantity columns. It is called after
        /// loads, edits, deletions and bulk fills.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] sTotalList = new string[] { ColPcs.Name,ColTAmt.Name, ColQty.Name, ColNetAmt.Name,ColWt.Name,ColCurrencyAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, sTotalList);
        }

        private void UpdateValues()
        {
        }

        /// <summary>
        /// Runs when a grid cell is left. In edit mode it renumbers the row and, for the ChlNo
        /// column, resolves the typed ChlNo and ChlChr to a SaleChlnMst row and links it to the
        /// line. An unknown number offers to create one.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (grdPurc.IsCurrentCellInEditMode)
            {
                if (grdPurc.CurrentRow != null)
                {
                    // The serial is rewritten on every edited cell as the 1-based row index, so
                    // row 0 always shows 1.
                    grdPurc.CurrentRow.Cells[colSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                    if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Cells[ColChlNo.Name].Value.ToInt32() > 0 && grdPurc.CurrentCell.OwningColumn.Name == ColChlNo.Name)
                    {
                        using (DataTable TblChln = new DataTable())
                        {
                        
                            int nChlNo = grdPurc.CurrentRow.Cells[ColChlNo.Name].Value.ToInt32();
                            string pChlChr = grdPurc.CurrentRow.Cells[ColChlChr.Name].Value.Tostring().Trim();
                            // Only challans with Code LRCH or LROP match. The left join to
                            // LrloadDet shows whether the challan is already on some load line.
                            string cmd = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,isnull(LRLoadDet.LRLoadDetId,0) LRLoadDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.LrloadDet on LrloadDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                                "Where isnull(ChlNo,0) = " + nChlNo.ToString() + " And isnull(ChlChr,'') = " + BaseClass.v2c(pChlChr, "C") + " And isnull(Code,'') IN ( 'LRCH','LROP')";
                            BaseClass.FillTable(TblChln, cmd);
                            if (TblChln.Rows.Count > 0)
                            {
                                // A challan that is already on a load line other than this line is
                                // refused, and the cursor returns to ChlNo. Because of the early
                                // return, the footer is not recalculated.
                                if (TblChln.Rows[0]["LRLoadDetId"].ToInt32() > 0)
                                {
                                    if (((LRLoadDet)bindingSourceDet.Current).LRLoadDetId.ToInt32() != TblChln.Rows[0]["LRLoadDetId"].ToInt32())
                                    {
                                        MessageBox.Show("This LR Already Loaded", "Bluepeak Logistics");
                                        grdPurc.CurrentCell = grdPurc[ColChlNo.Name, grdPurc.CurrentRow.Index];
                                        return;
                                    }
                                    
                                }
                                int SaleChlnId = TblChln.Rows[0]["SaleChlnId"].ToInt32();
                                int nCurRow = grdPurc.CurrentRow.Index;
                                // A second check looks for the same SaleChlnId on any other row of
                                // this grid, which catches duplicates that are not saved yet.
                                var row = grdPurc.Rows.Cast<DataGridViewRow>()
                                .Where(p => p.Cells[ColSaleChlnId.Name].Value.ToInt32() == SaleChlnId && p.Index != nCurRow)
                                .FirstOrDefault();
                                if (row != null)
                                {
                                    MessageBox.Show("This LR Already Found In Current Transaction", "Bluepeak Logistics");
                                    grdPurc.CurrentCell = grdPurc[ColChlNo.Name, grdPurc.CurrentRow.Index];
                                    return;
                                }

                                // Setting the ColSaleChlnId cell also raises CellValueChanged,
                                // whose handler refills the row as well. PGDN then moves the
                                // cursor on.
                                grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value = TblChln.Rows[0]["SaleChlnId"].ToInt32();
                                ((LRLoadDet)bindingSourceDet.Current).SaleChlnId = TblChln.Rows[0]["SaleChlnId"].ToInt32();
                                DisplayUnBindFields(grdPurc.CurrentRow.Index, true);
                                SendKeys.Send("{PGDN}");

                            }
                            else
                            {
                                // For an unknown number, Yes opens frmLrMst through OpenForm. Its
                                // Tag carries cboHasteId's value, the typed ChlNo and ChlChr, the
                                // load date and cboVehicleId's value, in that order.
                                if (MessageBox.Show(this,"This LRNo does not Exists \nWant to Add New ?","Bluepeak Logistics",MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    string ChildForm = "Transaction.frmLrMst";
                                    DataGridViewComboBoxEditingControl txtEdit = new DataGridViewComboBoxEditingControl();
                                    txtEdit.Tag = "SaleChlnMst";
                                    ZalverioComboColumn comboA = new ZalverioComboColumn();
                                    List<string> pList = new List<string>();
                                    pList.Add(cboHasteId.SelectedValue.Tostring());
                                    pList.Add(grdPurc.CurrentRow.Cells[ColChlNo.Name].Value.Tostring().Trim());
                                    pList.Add(grdPurc.CurrentRow.Cells[ColChlChr.Name].Value.Tostring().Trim());
                                    pList.Add(txtChlDt.Text.Tostring());
                                    pList.Add(cboVehicleId.SelectedValue.Tostring().Trim());
                                    comboA.Tag = pList;
                                    comboA.Name = grdPurc.Name;
                                    BaseClass.OpenForm(ChildForm, txtEdit, comboA);
                                    // A positive number in comboA.Tag after the form returns is
                                    // taken as the new SaleChlnId. The item and unit column lists
                                    // are reloaded first so the new challan's values can be
                                    // displayed.
                                    if (comboA.Tag.ToInt32() > 0)
                                    {
                                        DataTable TblItem = new DataTable();
                                        string cmdTextItem = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId " +
                                            "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by isnull(ItemMst.ItemName,'')";
                                        BaseClass.FillTable(TblItem, cmdTextItem);
                                        ColItemId.DataSource = TblItem;
                                        ColItemId.DisplayMember = "ItemName";
                                        ColItemId.ValueMember = "ItemId";

                                        DataTable TblUnit = new DataTable();
                                        string cmdTextUnit = "Select isnull(UnitMst.UnitName,'') UnitName,isnull(UnitMst.UnitId,0) UnitId " +
                                            "From " + GlobalVars.gCurDatabase + ".dbo.UnitMst order by isnull(UnitMst.UnitName,'')";
                                        BaseClass.FillTable(TblUnit, cmdTextUnit);
                                        ColUnitId.DataSource = TblUnit;
                                        ColUnitId.DisplayMember = "UnitName";
                                        ColUnitId.ValueMember = "UnitId";

                                        grdPurc.CurrentRow.Cells[ColSaleChlnId.Name].Value = comboA.Tag.ToInt32();
                                        ((LRLoadDet)bindingSourceDet.Current).SaleChlnId = comboA.Tag.ToInt32();
                                        SendKeys.Send("{PGDN}");
                                    }
                                }
                            }
                        }
                    }

                    // Totals are refreshed after every edited cell except the refused ones above.
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }
        /// <summary>
        /// Deleting a bound grid row is done through the data layer. On Yes the grid's own removal
        /// is cancelled, the line is deleted through the service and removed from bindingSourceDet,
        /// and totals are refreshed if rows remain. On No the deletion is cancelled. Yes on a row
        /// with no bound item lets the grid proceed.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    LRLoadmstService.DeleteLRLoadDet((LRLoadDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
                    }
                    return;
                }
            }
            else
            {
                e.Cancel = true;
            }

        }
             

        private void frmLRLoadMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
          
        }
        /// <summary>
        /// Chooses nSearchId and loads that record read-only. A null sender (from Load) or a
        /// non-empty filter in btnView.Tag skips the dialog. With a parameter combo, item 2 is the
        /// id; otherwise the first LRLoadId by ChlNo that matches the filter is used. With no
        /// filter, a selection list over TblLRLoadMst is shown.
        /// </summary>
        private async void frmLRLoadMst_View_Click(object sender, CancelEventArgs e)
        {

            string pWhereStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || pWhereStr != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {


                    if (pWhereStr != "")
                    {
                        // When the filter ends with a closing parenthesis, that parenthesis is
                        // dropped and added back after a Code test, so the Code condition sits
                        // inside the caller's brackets.
                        if ((pWhereStr.Trim()).Substring(pWhereStr.Trim().Length - 1) == ")")
                        {
                            pWhereStr = pWhereStr.Remove(pWhereStr.Trim().Length - 1);
                            pWhereStr = pWhereStr + " And isnull(LrLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                        }
                    }

                    using (DataTable Tbl = new DataTable())
                    {
                        string cmdWhere = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cmdWhere = cmdWhere + " And isnull(LRLoadMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        

                        // The where clause combines Code, the optional branch and the Tag filter.
                        // When no row matches, nSearchId keeps its earlier value.
                        string cmdChln = "Select isnull(LRLoadMst.LRLoadId,0) LRLoadId From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst Where 1 = 1 " +
                            " And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + ""+ cmdWhere + ""+ pWhereStr+ " Order By isnull(LRLoadMst.ChlNo,0)";
                        BaseClass.FillTable(Tbl, cmdChln);
                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Tbl.Rows[0]["LRLoadId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList obj = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblLRLoadMst);
                obj.ShowDialog();
                // A closed dialog or an empty choice leaves nSearchId as it was. Otherwise the
                // first chosen row's LRLoadId is used.
                if (obj.Result != null)
                {
                    if (obj.Result.Count > 0)
                    {
                        nSearchId = obj.Result[0]["LRLoadId"].ToInt32();
                    }
                }
            }

            await FilterLRLoadMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;

            // A viewed record is read-only until the edit step unlocks the grid.
            grdPurc.ReadOnly = true;
            CallFooterTotal();

        }

        private void frmLRLoadMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so company text can sit inside the quoted literals of the print
        /// query; A'B becomes A''B.
        /// </summary>
        private string SqlStr(object Value)
        {
            return Value.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per LRLoadDet line for every LRLoadMst whose ChlNo lies between nFChlNo
        /// and nTChlNo inclusive, with ChlChr equal to cInvChr and the current Entry and Code,
        /// ordered by SrNo. Company details are inlined from GlobalVars as literal columns, with
        /// the logo and CIN taken from CompMst in the common database.
        /// </summary>
        private DataTable GetPrintTable(int nFChlNo, int nTChlNo, string cInvChr, string cTaxType = "")
        {
            DataTable TblPrint = new DataTable();

            // Hamali is TVatAmt plus TCessAmt of the challan. The aliases here are the column
            // names that the Excel print templates and the F8 header row use.
            string cmdText = "Select isnull(LRLoadMst.LRLoadId,0) LRLoadId, '" + SqlStr(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlStr(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlStr(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlStr(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlStr(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlStr(GlobalVars.gcCompState) + "' as CompState,'" + SqlStr(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlStr(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlStr(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlStr(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlStr(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlStr(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlStr(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlStr(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlStr(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlStr(GlobalVars.gcCompGstNo) + "' as CompGstNo,isnull(UserMst.UserName,'') UserName, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,'" + SqlStr(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt,'" + SqlStr(GlobalVars.gcCompPAN) + "' as CompPAN, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, "
                + "isnull(LRLoadMst.ChlNo,0) SerialNo,isnull(LRLoadMst.ChlChr,'') SerialChr, convert(varchar(10),LRLoadMst.ChlDt,3) SerialDt, isnull(HasteMst.HasteName,0) FromBranch,isnull(THasteMst.HasteName,0) ToBranch, isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.Owner,'') Owner, isnull(DriverMst.DriverName,'') Driver,isnull(DriverMst.LicNo,'') License, " +
                " isnull(SaleChlnMst.ChlNo,0) LrNo,isnull(SaleChlnMst.ChlChr,'') LrChr, convert(varchar(10),SaleChlnMst.ChlDt,3) LrDt, isnull(SaleChlnMst.OrderNo,'') OrderNo,isnull(SaleChlnMst.InvNo,'') InvNo,isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk, isnull(SaleChlnMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(SaleChlnMst.ContactNo,'') ContactNo, " +
                " isnull(DAccMst.AccName,'') Destination, isnull(DAccMst.BlockNo,'') DBlockNo, isnull(DAccMst.Street,'') DStreet, isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                " isnull(SaleChlnMst.FromAcc,'') OriginName,isnull(SaleChlnMst.Add1,'') OriginAddress,isnull(SaleChlnMst.Add2,'') OriginStreet,isnull(SaleChlnMst.Add3,'') OriginLandMark, " +
                " isnull(SaleChlnMst.ToAcc,'') DestinationName,isnull(SaleChlnMst.DAdd1,'') DestinationAddress,isnull(SaleChlnMst.DAdd2,'') DestinationStreet,isnull(SaleChlnMst.DAdd3,'') DestinationLandMark, " +
                " isnull(SaleChlnMst.DContactNo,'') DContactNo,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                " isnull(AgentMst.AccName,'') AgentName,isnull(TransportMst.TransportName,'') TransportName, isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.LrNo,'') BagSrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt,isnull(SaleChlnMst.TAmt,0) InvoiceValue, isnull(SaleChlnMst.TGAmt,0) GrossAmt, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleChlnMst.CurrencyAmt,0) DeclareValue, " +
                " isnull(ItemMst.ItemName,'') Product,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName, isnull(UnitMst.UnitName,'') PackingType, isnull(SaleChlnMst.Pcs,0) NoOfPack,isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChargedWt, " +
                " isnull(SaleChlnMst.OrderNo,'') Dimension,isnull(SaleChlnMst.RdUrd,'') ChargeType,isnull(SaleChlnMst.LocalOgs,'') FreightType,isnull(SaleChlnMst.DeliveryAt,'') DelivaryAt, isnull(SaleChlnMst.Mode,'') PaymentMode,isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge, (isnull(SaleChlnMst.TVatAmt,0) + isnull(SaleChlnMst.TCessAmt,0)) Hamali,isnull(SaleChlnMst.CurrencyRate,0) Rate,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.AddAmt,0) AddAmt, isnull(SaleChlnMst.CstPer,0) ServiceTaxPerc,isnull(SaleChlnMst.CstAmt,0) ServiceTaxAmt,isnull(SaleChlnMst.Remarks,'') GridRemarks, isnull(LrLoadDet.SrNo,0) SrNo,isnull(LrLoadMst.Remarks,'') Remarks, isnull(SaleChlnMst.TGAmt,0) GrossAmt, isnull(SaleChlnMst.NetAmt,0) NetAmt,isnull(SumDet.TotNoOfPack,0) TotNoOfPack, isnull(SumDet.TotNetWt,0) TotNetWt,isnull(SumDet.TotChargedWt,0) TotChargedWt, isnull(SumDet.TotLRCharge,0) TotLRCharge,isnull(SumDet.TotOtherCharge,0) TotOtherCharge, isnull(SumDet.TotHamali,0) TotHamali,isnull(SumDet.TotLessAmt,0) TotLessAmt, " +
                "isnull(SumDet.TotAddAmt,0) TotAddAmt,isnull(SumDet.TotNetAmt,0) TotNetAmt, isnull(SumDet.TotServiceTaxAmt,0) TotServiceTaxAmt " +
                "From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst " +
                "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = LRLoadMst.CrtBy " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet on LRLoadDet.LrLoadId = LRLoadMst.LrLoadId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = LRLoadDet.SaleChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = LRLoadMst.HasteId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst THasteMst on THasteMst.HasteId = LRLoadMst.THasteId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRLoadMst.VehicleId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRLoadMst.DriverId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleChlnMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleChlnMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = SaleChlnMst.DCityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId  " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId " +
                "left join " +
                "( select LRLoadDet.LrLoadId,isnull(sum(SumDet.Wt),0) TotNetWt,isnull(sum(SumDet.Qty),0) TotChargedWt, " +
                "            isnull(Sum(SumDet.TDiscAmt),0) TotLRCharge,isnull(sum(SumDet.TDisc1Amt),0) TotOtherCharge, " +
                "            (isnull(Sum(SumDet.TVatAmt),0) + isnull(Sum(SumDet.TCessAmt),0)) TotHamali, " +
                "            isnull(sum(SumDet.LessAmt),0) TotLessAmt,isnull(sum(SumDet.CstAmt),0) TotServiceTaxAmt, " +
                "            isnull(sum(SumDet.AddAmt),0) TotAddAmt,isnull(sum(SumDet.NetAmt),0) TotNetAmt, " +
                "            isnull(Sum(SumDet.Pcs),0) TotNoOfPack " +
                "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst SumDet " +
                "            left join " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet on LRLoadDet.SaleChlnId = SumDet.SaleChlnId " +
                "            group by LRLoadDet.LRLoadId)" +
                " SumDet on SumDet.LRLoadId = LRLoadMst.LRLoadId  " +
                "where isnull(LRLoadMst.ChlNo,0) between " + nFChlNo.ToString() + " And " + nTChlNo.ToString() + "" +
                " And isnull(LRLoadMst.ChlChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(LRLoadMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + " " +
                "order by isnull(LrLoadDet.SrNo,0) ";

            BaseClass.FillTable(TblPrint, cmdText);

            return TblPrint;
        }

        /// <summary>
        /// Prints each format returned by GetPrintFileName. For each one it asks for a number range
        /// and an output mode, seeded with the current ChlNo and any default copies and printer,
        /// then fetches the rows and sends them to mail, preview, print, PDF or PDFWA output.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> pFormat = new List<string>();

            pFormat = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName);

            foreach (string m in pFormat)
            {
                DataRow tblRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, m);
                string DefPrinter = "";
                int DefCopy = 1;
                // The default printer and copy count are used only when the stored row has a
                // DefCopy above zero; otherwise one copy and no printer name are passed.
                if (tblRow != null && tblRow["DefCopy"].ToInt32() > 0)
                {
                    DefCopy = tblRow["DefCopy"].ToInt32();
                    DefPrinter = tblRow["DefPrinter"].Tostring().Trim();
                }                


                // An empty format name, or a cancelled dialog below, ends the whole loop, so later
                // formats are skipped.
                if (m == "") return;
                int nInv = ((LRLoadMst)bindingSource.Current).ChlNo.ToInt32();
                string cTaxType = "";
                frmPrintOption PrtOp = new frmPrintOption(sender, nInv, nInv, "", "", DefCopy, 0, cTaxType);
                PrtOp.ShowDialog();

                if (PrtOp.Tag.Tostring().Trim() == "" || PrtOp.Tag.Tostring().Trim() == "Cancel") return;

                bool View = false;
                if (PrtOp.Tag.Tostring().Trim() == "Preview") View = true;

                int NoCopy = PrtOp.nCopy;
                int nChlNo = PrtOp.nFInvNo;

                // The range and ChlChr come from the dialog, so a user can widen the print beyond
                // the record on screen.
                DataTable TblPrint = GetPrintTable(PrtOp.nFInvNo, PrtOp.nTInvNo, PrtOp.cInvChr, PrtOp.cTaxType);

                if (PrtOp.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus obj = new frmeMailStatus(TblPrint, m, "LRLoadId");
                    obj.ShowDialog();
                }
                else
                {
                    if (TblPrint.Rows.Count > 0)
                    {
                        string cPdfFilePrefix = "";
                        cPdfFilePrefix = BaseClass.PDF_BillNoChr(((LRLoadMst)bindingSource.Current).Entry.Tostring(), txtChlNo.Text.Tostring().Trim(), "");
                        bool MakePDF = false, WApp = false; string TelNo = "";
                        if (PrtOp.Tag.Tostring().Trim() == "PDF")
                        {
                            MakePDF = true;
                        }
                        else if (PrtOp.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                        {
                            // The PDFWA choice takes the MobNo of the selected to-branch row. A
                            // 10-digit number gets 91 prefixed and becomes 12 digits, and no row
                            // selected stops printing with a message.
                            WApp = true;
                            DataRowView row1 = (DataRowView)(cboTHasteId.SelectedItem);
                            if (row1 != null)
                            {
                                TelNo = row1["MobNo"].ToString().Trim();
                            }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }
                            if (TelNo.Length == 10)
                            {
                                TelNo = "91" + TelNo;
                            }


                        }
                        
                        PrintExcelFile.OpenExcelPrint(TblPrint, m, "LRLoadId", View, NoCopy, false, "", DefPrinter, true, MakePDF: MakePDF, WApp:WApp, TelNo: TelNo, PdfFilePrefix: cPdfFilePrefix);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Bluepeak Logistics");
                    }
                }
            }
        }

        /// <summary>
        /// Refuses to leave the number box while it holds a positive ChlNo that another LRLoadMst
        /// with the same Entry and Code already uses. The check runs only when the box itself has
        /// focus and not during save or cancel.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            int pSrNo = ((ZalverioTextBox)sender).Text.ToInt32();
            if (txtChlNo.Focused)
            {
                if (txtChlNo.Text.ToInt32() > 0)
                {
                    string cmd = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(LRLoadId,0) <> " + ((LRLoadMst)bindingSource.Current).LRLoadId.ToInt32().ToString();
                    object retValue = BaseClass.FindByPrimKey("LRLoadMst", "ChlNo", txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, cmd);
                    if (retValue != null)
                    {
                        MessageBox.Show("This number alreay Exists", "Bluepeak Logistics : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }
           
        }

        /// <summary>
        /// Blocks editing when an AdjBillMst row for this LRLoadId, Entry and Code shows a received
        /// amount above zero. Only the first returned row is checked.
        /// </summary>
        private void frmLRLoadMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable TblAdj = new DataTable())
            {

                string cmdText = "Select isnull(AdjBillMst.AdjBillId,0) AdJBillId,isnull(AdjBillMst.RecAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where AdjBillMst.RecordId = " + ((LRLoadMst)bindingSource.Current).LRLoadId.ToInt32().ToString()+" And isnull(Entry,'') = "+BaseClass.v2c(this.Entry,"C")+" And isnull(Code,'') = "+BaseClass.v2c(this.Code,"C");
                BaseClass.FillTable(TblAdj, cmdText);
                if (TblAdj.Rows.Count > 0)
                {
                    if (TblAdj.Rows[0]["RecAmt"].ToDouble() > 0)
                    {
                        MessageBox.Show("Amount Received against this bill\n Modification not possible", "Alert window");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Warns when the date falls outside the financial year bounds and puts focus back.
        /// Validated cannot cancel, so the date is not rejected.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtChlDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtChlDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Bluepeak Logistics", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                txtChlDt.Focus();
            }
        }

        /// <summary>
        /// On entering the number box in add mode with no number, fills it with the value
        /// GetMaxNumber gives for this Entry and Code and writes it to the bound master as well.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current == null)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                if (txtChlNo.Text.ToInt32() == 0)
                {
                    string cmd = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    int nMax = BaseClass.GetMaxNumber("LRLoadMst", "ChlNo", cmd);
                    txtChlNo.Text = nMax.Tostring();
                    ((LRLoadMst)bindingSource.Current).ChlNo = nMax;

                }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// After a vehicle is chosen, shows its owner, reloads the driver list from DriverMst, and
        /// selects the vehicle's driver when it has one that differs from the current selection.
        /// The chosen DriverId is also written to the bound master.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (sender == cboVehicleId)
            {
                DataRowView row1 = cboVehicleId.SelectedItem as DataRowView;
                if (row1 != null)
                {
                    TextOwner.Text = row1["Owner"].Tostring().Trim();
                    DataTable TblDriver = new DataTable();
                    string DriverQuery = "select  isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') LicNo, "+
                        "isnull(DriverMst.DriverId,0)  DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst" +
                        " order by isnull(DriverName,'')";
                    BaseClass.FillTable(TblDriver, DriverQuery);
                    cboDriverId.DataSource = TblDriver;
                    cboDriverId.DisplayMember = "DriverName";
                    cboDriverId.ValueMember = "DriverId";


                    if (row1["DriverId"].ToInt32() > 0)
                    {
                        if (row1["DriverId"].ToInt32() != cboDriverId.SelectedValue.ToInt32())
                        {
                            cboDriverId.SelectedValue = row1["DriverId"].ToInt32();
                            ((LRLoadMst)bindingSource.Current).DriverId = row1["DriverId"].ToInt32();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the shown load, unless one of its challans already appears on a bill. It then
        /// refreshes the browse list and removes any LRLoadDet rows left without a master.
        /// </summary>
        private async void frmLRLoadMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // A load is not deleted while an LR of its lines is in a bill; the lines are looked
            // for in the bills before anything is deleted.
            if (bindingSource.Current is LRLoadMst)
            {
                foreach (LRLoadDet det in ((LRLoadMst)bindingSource.Current).LRLoadDet.Where(d => d.SaleChlnId.ToInt32() > 0))
                {
                    int nChlnId = det.SaleChlnId.ToInt32();
                    using (DataTable Tbl = new DataTable())
                    {
                        // Any SaleDet row carrying this SaleChlnId counts as billed. The InvNo of
                        // the first such row is shown, and the deletion is cancelled.
                        string cmd = "select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId Where isnull(SaleDet.SaleChlnId,0) = "+ nChlnId.ToString();
                        BaseClass.FillTable(Tbl, cmd);
                        if (Tbl.Rows.Count > 0)
                        {
                            MessageBox.Show(this,"Bill number : "+Tbl.Rows[0]["InvNo"].ToInt32().ToString()+" Generated","Deletion not possible");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // The service delete runs on a worker thread, using the LRLoadId of the LRLoadmst
            // field.
            await Task.Run(() => { LRLoadmstService.Delete(LRLoadmst.LRLoadId.ToInt32());});
          
            FillViewTable();

            using (DataTable Tbl = new DataTable())
            {
                // Detail rows whose LRLoadId matches no LRLoadMst are deleted one statement per
                // row.
                string cmd = "Select isnull(LRLoadDet.LRLoadDetId,0) LRLoadDetId From " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet where isnull(LRLoadDet.LRLoadId,0) not in " +
                   "   (Select isnull(LRLoadMst.LRLoadId,0) from " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst)";

                BaseClass.FillTable(Tbl, cmd);
                foreach (DataRow Dr in Tbl.Rows)
                {
                    int LRLoadDetId = Dr["LRLoadDetId"].ToInt32();

                    cmd = "Delete from " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet where isnull(LRLoadDetId,0) = " + LRLoadDetId.ToString();
                    BaseClass.ExecuteSQL(cmd);
                }

            }
        }

        /// <summary>
        /// Choosing CHALLAN (in any case) in the enabled, focused source combo marks the master's
        /// FromChl and opens the challan picker.
        /// </summary>
        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (!cboFromOrdChl.Focused)
            {
                return;
            }
            if (cboFromOrdChl.Enabled)
            {
                if (cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
                {
                    ((LRLoadMst)bindingSource.Current).FromChl = "CHALLAN";
                    ListFromChallan();
                }
               
            }
        }

        /// <summary>
        /// After the base save step, stamps creator or modifier fields by mode. It edits when
        /// LRLoadId is non-zero and creates otherwise, then optionally prints, offers an SMS to the
        /// to-branch, and refreshes the browse list.
        /// </summary>
        private async void frmLRLoadMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (LRLoadmst != null)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    LRLoadmst.CrtBy = GlobalVars.gnUserID;
                    LRLoadmst.CrtDate = DateTime.Now;
                }
                else if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    LRLoadmst.MdfBy = GlobalVars.gnUserID;
                    LRLoadmst.MdfDate = DateTime.Now;
                }
            } 
            if (LRLoadmst.LRLoadId != 0)
            {
                LRLoadmstService.Edit(LRLoadmst);
            }
            else
            {
                LRLoadmstService.Create(LRLoadmst);
                // After Create, nSearchId takes the LRLoadId now on the master, so later loads
                // find the new record.
                nSearchId = LRLoadmst.LRLoadId.ToInt32();
            }
            if (lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Bluepeak Logistics", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            string cSmsMsg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            DataRowView row1 = (DataRowView)(cboTHasteId.SelectedItem);

            int nToBranchId = cboTHasteId.SelectedValue.ToInt32();
            // The SMS needs a selected to-branch row and a non-empty message from GetSMSMsg. The
            // mode decides whether "Add" or "Edit" and which template are sent with the branch id,
            // Entry, Code and LRLoadId.
            if (row1 != null && cSmsMsg.Trim() != "")
            {
                string pMobNo = row1["MobNo"].Tostring().Trim();
                if (lSMSAlert  && MessageBox.Show(this, "Send SMS ?", "Bluepeak Logistics", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    
                    await OnlineFunc.SendSMS(cSmsMsg, pMobNo, "", nToBranchId, Entry, Code, ((LRLoadMst)bindingSource.Current).LRLoadId.ToInt32(),
                        (nAddEditMode == BaseClass.EnumAddEditMode.ADD) ? "Add" : "Edit", (nAddEditMode == BaseClass.EnumAddEditMode.ADD) ? SmsTemplateAdd : SmsTemplateModify);
                }
            }


            FillViewTable();
        }

      

        /// <summary>
        /// Shows a multi-select list of challans that are not on any load, plus those already on
        /// this load in edit mode. The current lines are replaced with the chosen ones, numbered
        /// from 1.
        /// </summary>
        private void ListFromChallan()
        {
            // The id list always starts with 0. In edit mode this load's saved SaleChlnIds are
            // added, and the trailing comma is cut; ids 12 and 15 give "0,12,15", and add mode
            // gives "0".
            string RecordIdExists = "0" + ",";
            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                if (bindingSource.Current != null)
                {
                    using (DataTable TblRec = new DataTable())
                    {
                        string cmdExists = "Select isnull(LrLoadDet.SaleChlnId,0) SaleChlnId from " +
                                                GlobalVars.gCurDatabase + ".dbo.LrLoadDet where isnull(LrLoadDet.LrLoadId,0) = " +
                                                ((LRLoadMst)bindingSource.Current).LRLoadId.ToInt32().ToString() + " group by isnull(LrLoadDet.SaleChlnId,0)";
                        BaseClass.FillTable(TblRec, cmdExists);
                        foreach (DataRow row in TblRec.Rows)
                        {
                            RecordIdExists = RecordIdExists + row["SaleChlnId"].ToInt32().ToString() + ",";
                        }
                    }
                }
                
            }
            RecordIdExists = RecordIdExists.Substring(0, RecordIdExists.Length - 1);
            // A challan with no LrLoadDet row yields isnull 0 and matches the leading 0, so
            // unloaded challans are always listed. ColChk is 1 for challans that already have a
            // load line.
            string cmdText = "Select case when isnull(LrLoadDet.SaleChlnId,0) > 0 then 1 else 0 end ColChk, isnull(SaleChlnMst.ChlNo,0) LrNo,isnull(SaleChlnMst.ChlChr,'') LrChr, convert(varchar(10),SaleChlnMst.ChlDt,3) LrDate, isnull(HasteMst.HasteName,'') Branch,isnull(oHasteMst.HasteName,'') Origin, isnull(DHasteMst.HasteName,'') Destination, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet on LrLoadDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst oHasteMst on oHasteMst.HasteId = SaleChlnMst.oHasteId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleChlnMst.DHasteId " +
            "Where isnull(LrLoadDet.SaleChlnId,0) In ( "+ RecordIdExists + ") And isnull(SaleChlnMst.Code,'') IN ( 'LRCH','LROP')";

            frmSelectionList obj = new frmSelectionList(cmdText, this.Name, this.Code, cboFromOrdChl.Name);
            obj.ShowDialog();
            if (obj.Result != null)
            {
                if (obj.Result.Count > 0)
                {
                    string nSaleChlnId = "";

                    foreach (DataRowView row1 in obj.Result)
                    {
                        // The chosen ids are joined with commas; picking 7 and 9 gives "7,9".
                        nSaleChlnId = nSaleChlnId + row1["SaleChlnId"].ToInt32() + ",";
                    }
                    if (nSaleChlnId.Trim() != "")
                    {
                        nSaleChlnId = nSaleChlnId.Substring(0, nSaleChlnId.Length - 1);
                    }


                    DataTable TblTmp = new DataTable();
                    string cmdTmp = " Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                       "where isnull(SaleChlnMst.SaleChlnId,0) in (" + nSaleChlnId + ")";

                    BaseClass.FillTable(TblTmp, cmdTmp);

                    // With row adding off there is no placeholder row. All current lines are
                    // deleted through the service bottom-up, so removals do not shift rows still
                    // to be visited.
                    grdPurc.AllowUserToAddRows = false;
                    int MaxCount = grdPurc.Rows.Count;
                    for (int i = MaxCount; i >= 1; i--)
                    {
                        if (grdPurc.Rows[i - 1].IsNewRow == false)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            LRLoadmstService.DeleteLRLoadDet((LRLoadDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }

                    bindingSourceDet.CurrencyManager.Refresh();
                    int nSrNo = 0;
                    // While the grid is disabled it holds no focus, so bindingSourceDet_AddingNew
                    // leaves existing items alone during the adds below.
                    bool EnableGrd = grdPurc.Enabled; grdPurc.Enabled = false;

                    foreach (DataRow row1 in TblTmp.Rows)
                    {

                        // Each added line gets the next serial and the challan id.
                        // DisplayUnBindFields then fills its cells, with the new line as Current.
                        bindingSourceDet.AddNew();
                        nSrNo = nSrNo + 1;
                        ((LRLoadDet)bindingSourceDet.Current).SrNo = nSrNo;
                        if (row1["SaleChlnId"].ToInt32() > 0)
                        {
                            ((LRLoadDet)bindingSourceDet.Current).SaleChlnId = row1["SaleChlnId"].ToInt32();
                        }

                        DisplayUnBindFields(bindingSourceDet.Position);
                    }
                    grdPurc.Enabled = EnableGrd; bindingSourceDet.EndEdit();
                    UpdateValues();
                    CallFooterTotal();
                    TblTmp.Dispose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies the chosen driver's licence number into the licence box when the driver combo has
        /// focus.
        /// </summary>
        private void cboDriverId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboDriverId.Focused)
            {
                DataRowView row1 = cboDriverId.SelectedItem as DataRowView;
                if (row1 != null)
                {
                    TextLicNo.Text = row1["LicNo"].Tostring().Trim();
                }
            }
        }
    }
}
