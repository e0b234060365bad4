/*
 * Edits insurance entries stored as LRLoadMst masters with LRLoadDet detail rows, kept apart from
 * other entries in the same tables by the fixed Entry "INSE" and a Code taken from the navigation
 * parameter. OnLoadNav sets Entry and Code, binds bindingSource to the current master and chains
 * bindingSourceDet to its LRLoadDet list, and fills TblLRLoadMst. View and Insert choose an
 * LRLoadId in nSearchId, and FilterLRLoadMst loads that record and rebinds everything. Picking a
 * company copies its policy data and opening balance, choosing "Invoice" in From replaces the
 * detail rows with sale invoices from the policy period, and UpdateValues recomputes the totals
 * after each change. SaveBefore numbers and scopes the record, and SaveAfter writes it through the
 * service and refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction;
using Microsoft.EntityFrameworkCore.Internal;
using Liabrary;
using Transaction.Models;
namespace Transaction
{
    public partial class frmInsuranceEntry : frmNavigation
    {   

        #region--- define
        /// <summary>
        /// The LRLoadId that FilterLRLoadMst loads. Zero means take the last row of TblLRLoadMst,
        /// and a negative value (set by Insert) means start a blank record; FillViewTable, View and
        /// SaveAfter all overwrite it.
        /// </summary>
        protected int nSearchId { get; set; }        
        /// <summary>
        /// Service through which masters are loaded, created, edited and deleted, and single detail
        /// rows removed.
        /// </summary>
        protected Models.Services.LRLoadMstService LRLoadmstService = new Models.Services.LRLoadMstService();
        /// <summary>
        /// Chained to bindingSource with DataMember "LRLoadDet", so it always lists the detail rows
        /// of whichever master is current; the grid is bound to it.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// List of this Entry and Code's records, ordered by date then serial number; it feeds the
        /// View selection list and supplies the default record to open.
        /// </summary>
        protected DataTable TblLRLoadMst = new DataTable();
        /// <summary>
        /// Entry and Code are added to every list query, number lookup and duplicate check, and
        /// stamped on each saved record, so other entries sharing LRLoadMst never mix with these.
        /// </summary>
        string Entry = "";        
        string Code = "";
        /// <summary>
        /// The master currently bound; FilterLRLoadMst replaces the object, and SaveAfter and
        /// DeleteAfter act on this field rather than on bindingSource.Current.
        /// </summary>
        protected Models.LRLoadMst.LRLoadMst LRLoadmst = new Models.LRLoadMst.LRLoadMst();
        /// <summary>
        /// Empty detail row attached to a fresh master so the grid has a row to show.
        /// </summary>
        protected Models.LRLoadMst.LRLoadDet LRLoaddet = new Models.LRLoadMst.LRLoadDet();
       
        #endregion
        /// <summary>
        /// Without ParamCombo, Code comes only from Param_NewInstance in OnLoadNav and the form
        /// opens on the newest record.
        /// </summary>
        public frmInsuranceEntry()
        {
            lEntityCore = true; InitializeComponent();
        }

        /// <summary>
        /// With a combo, its Items[1] becomes Code in OnLoadNav and its Items[2] is the LRLoadId
        /// that Load opens straight away through View.
        /// </summary>
        public frmInsuranceEntry(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// The order matters: Entry and Code are set before FillViewTable queries with them, and
        /// positions are reset to -1 before the data sources change. The month combo is bound to
        /// MonthName with OnValidation, so typed text reaches the model only when the combo
        /// validates.
        /// </summary>
        private void frmInsuranceEntry_OnLoadNav(EventArgs e)
        {
           
            Entry = "INSE";

             // Code defaults to the Param_NewInstance text. A ParamCombo's second item overrides
             // it, and an empty Param_NewInstance takes the same value so both agree.
             Code = this.Param_NewInstance.Tostring();
            if (this.ParamCombo != null )
            {
                Code = this.ParamCombo.Items[1].Tostring().Trim();

                if (this.Param_NewInstance.Tostring().Trim() == "")
                { this.Param_NewInstance = Code; }
            }

            this.FillControlCenterArray();

            // Only the designer columns are shown, each matched to a model property through its
            // DataPropertyName.
            this.grdPurc.AutoGenerateColumns = false;

            // F8 on the navigator builds a header template in a workbook (see
            // BindingNavigator_KeyDown).
            this.bindingNavigator.KeyDown += BindingNavigator_KeyDown;

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = this.LRLoadmst;
            this.cboMonthname.DataBindings.Add("Text", this.bindingSource, "MonthName", true, DataSourceUpdateMode.OnValidation, "");
            this.bindingNavigator.BindingSource = this.bindingSource;

            // Chaining to bindingSource rather than to the list object lets the grid follow later
            // changes of the current master.
            bindingSourceDet.DataSource = this.bindingSource;
            bindingSourceDet.DataMember = "LRLoadDet";

            this.grdPurc.DataSource = this.bindingSourceDet;

            // Runs last because it needs Entry and Code; it also seeds nSearchId with the newest
            // listed id.
            this.FillViewTable();
        }
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void grdPurc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs before an item is added. When the grid has focus and shows exactly as many rows as
        /// the list holds, the last list item is removed first. For example, with 3 items and 3
        /// rows the third item is dropped before the new one joins.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            // To prevent new row in dgs from grdPurc.AllowUserToAddRows = true

            if (this.grdPurc.Focused == true && this.grdPurc.Rows.Count == this.bindingSourceDet.Count && this.bindingSourceDet.Count != 0)
            {
                this.bindingSourceDet.RemoveAt(this.bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// After confirmation, F8 fetches the print table for the current serial number and writes
        /// each column name, wrapped in '#', across row 1 of a new workbook before opening it.
        /// </summary>
        private void BindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Bluepeak Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {

                    DataTable TblPrint = new DataTable();
                    // From and to are both the current serial number, so only that record's rows
                    // are fetched.
                    TblPrint = GetPrintTable(this.txtChlNo.Text.ToInt32(), this.txtChlNo.Text.ToInt32(), "", "");
                    ExcelReport Excel = new ExcelReport(false, "", 1);
                    int Rows = TblPrint.Rows.Count;

                    int Columns = 1;
                    int col;
                    foreach (DataColumn column in TblPrint.Columns)
                    {
                        // A column named CompanyName becomes the header text "#CompanyName#" in
                        // the next column to the right.
                        String Exp = "#" + column.ColumnName + "#";
                        col = Columns;
                        Excel.addData(col, 1, Exp, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        Columns = Columns + 1;
                    }

                    Excel.Open();
                }
            }
        }

        /// <summary>
        /// NavigationField falls back to "ChlNo" when empty. The TPbox column is hidden, and both
        /// period dates are made tab stops even though the designer leaves them off. The form's
        /// layout is then read from XML and the grid's footer is created.
        /// </summary>
        private void frmInsuranceEntry_Load(object sender, EventArgs e)
        {
            if (this.NavigationField.Tostring().Trim() == "") this.NavigationField = "ChlNo";
             
            ColTPbox.Visible = false;
            txtStartDate.TabStop = txtEndDate.TabStop =  true;
            if (this.ParamCombo != null)
            {
                // A null sender makes View take its ParamCombo branch and open Items[2] directly
                // instead of showing a list.
                frmInsuranceEntry_View_Click(null, null);

                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnEdit"].Select();
                
            }
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.CreateFooter(this, grdPurc);
        }

        /// <summary>
        /// Reloads TblLRLoadMst and points nSearchId at its last row, which is the latest by ChlDt
        /// and then ChlNo. With no rows, nSearchId keeps its previous value.
        /// </summary>
        private void FillViewTable()
        {
            // Dates are converted with style 3 (dd/mm/yy). The left join keeps records without a
            // company in the list, with empty names.
            string SQuery = "Select isnull(LRLoadMst.ChlNo,0) SerialNo,convert(varchar(10),LRLoadMst.ChlDt,3) SerialDt, isnull(InsCompMst.InsCompName,'') InsCompName,isnull(InsCompMst.PolicyName,'') PolicyName, isnull(InsCompMst.PolicyNo,'') PolicyNo,isnull(LRLoadMst.MonthName,'') MonthName, convert(varchar(10),LRLoadMst.StartDate,3) StartDate,convert(varchar(10),LRLoadMst.EndDate,3) EndDate, isnull(LRLoadMst.MonthName,'') MonthName, isnull(LRLoadMst.InsBalAmt,0) InsBalAmt,isnull(LRLoadMst.GrossAmt,0) GrossAmt, isnull(LRLoadMst.LessPer,0) LessPer,isnull(LRLoadMst.LessAmt,0) LessAmt,isnull(LRLoadMst.BalAmt,0) BalAmt, isnull(LRLoadMst.Remarks,'') Remarks, isnull(LRLoadMst.LRLoadId,0) LRLoadId From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst  left join " + GlobalVars.gCurDatabase + ".dbo.InsCompMst on InsCompMst.InsCompId = LRLoadMst.InsCompId where isnull(LRLoadMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By LRLoadMst.ChlDt, isnull(LRLoadMst.ChlNo,0) ";

            BaseClass.FillTable(TblLRLoadMst, SQuery);
            int nLast = TblLRLoadMst.Rows.Count - 1;

            if (nLast > -1)
                nSearchId = TblLRLoadMst.Rows[nLast]["LRLoadId"].ToInt32();
        }

        /// <summary>
        /// Resolves the id, loads the record and rebinds. Zero takes the last listed id, and a
        /// positive id is loaded through Details. A negative id, an empty list or a null result
        /// yields a blank master holding one empty detail row.
        /// </summary>
        protected async Task FilterLRLoadMst()
        {

            // Zero only: an id of -1 from Insert skips this step and leads to a blank record.
            if (nSearchId == 0)
            {
                int nLast = TblLRLoadMst.Rows.Count - 1;

                if (nLast > -1)
                    nSearchId = TblLRLoadMst.Rows[nLast]["LRLoadId"].ToInt32();
            }

            if (nSearchId > 0)
                LRLoadmst = await LRLoadmstService.Details(nSearchId);

            // The OR also covers a non-null LRLoadmst left over from before when no valid id was
            // found.
            if (LRLoadmst == null || nSearchId < 1)
            {
                this.LRLoadmst = new Models.LRLoadMst.LRLoadMst();
                this.LRLoaddet = new Models.LRLoadMst.LRLoadDet();
                this.LRLoadmst.LRLoadDet.Add(LRLoaddet);
            }


            // Positions are reset before the new object is assigned, as in OnLoadNav.
            bindingSource.Position = -1; bindingSourceDet.Position = -1;

            bindingSource.DataSource = LRLoadmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            // Re-chained each time so the grid follows the new object's LRLoadDet list.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "LRLoadDet";
            this.grdPurc.DataSource = this.bindingSourceDet;
        }

        /// <summary>
        /// Sets nSearchId to -1 to force a blank record and preselects the first insurance company.
        /// It then rebinds, refreshes the footer and focuses the serial box, whose Enter handler
        /// proposes the next number.
        /// </summary>
        private async void frmInsuranceEntry_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // All handlers share this guard: while the Save or Cancel button is checked they
            // return at once, so field logic does not run during that action.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            nSearchId = -1;
            if (cboInsCompId.Items.Count > 0)
            {
                cboInsCompId.SelectedIndex = 0;
                ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).InsCompId =  cboInsCompId.SelectedValue.ToInt32();
            }
            await FilterLRLoadMst();

            CallFooterTotal();

            // Focus moves to the serial box so that txtSerialNo_Enter can number the new record.
            this.txtChlNo.Focus();
        }

        /// <summary>
        /// In edit mode the serial box's Enter handler leaves the number alone, because numbering
        /// happens only in ADD mode.
        /// </summary>
        private void frmInsuranceEntry_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            this.txtChlNo.Focus();

        }

        /// <summary>
        /// Clears AgentId, CityId and AreaId, then rechecks the serial number for duplicates and
        /// numbers the record when needed. Entry, Code and BranchId are then stamped on it, and
        /// EndEdit commits the bound controls before SaveAfter writes.
        /// </summary>
        private void frmInsuranceEntry_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).AgentId = null;
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).CityId = null;
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).AreaId = null;

            bool lNewNo = false;
            // Only a positive number is checked; an empty or zero number falls through to
            // numbering.
            if (txtChlNo.Text.ToInt32() > 0)
            {
                // Excludes the record's own LRLoadId so that re-saving an existing record does not
                // find itself. For example, if 15 belongs to another INSE record with the same
                // Code, the user is asked whether to take a new number.
                string SQuery = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(LRLoadId,0) <> " + ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).LRLoadId.ToInt32().ToString();

                Object Obj = BaseClass.FindByPrimKey("LRLoadMst", "ChlNo", this.txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, SQuery);

                if (Obj != null)
                {
                    // Yes empties the box, so ChlNo parses as 0 and lNewNo forces numbering below;
                    // No leaves the typed number in place.
                    if (MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Bluepeak Software",  MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.txtChlNo.Text = "";
                        lNewNo = true;
                    }
                }
            }
            // Numbers only new records, or records where the user accepted a new number, and only
            // when the number is 0. An edited record keeps whatever number it has.
            if ((this.nAddEditMode == BaseClass.EnumAddEditMode.ADD || lNewNo) && this.txtChlNo.Text.ToInt32() == 0)
            {
                string Where = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                // The value GetMaxNumber returns for rows of this Entry and Code is written to the
                // model directly.
                int Max = BaseClass.GetMaxNumber("LRLoadMst", "ChlNo", Where);
                ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).ChlNo = Max;
            }
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).Entry = Entry;
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).Code = Code;
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
          
            // Pushes pending control edits into the bound object before the base save and
            // SaveAfter run.
            bindingSource.EndEdit();
        }

        /// <summary>
        /// Passes the names of the columns whose totals the grid footer shows;
        /// BaseClass.UpdateFooterTotalNew computes them.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] Column = { this.ColTPcase.Name, this.ColTPbox.Name, this.ColTPcs.Name, this.ColTGAmt.Name, this.ColAmt.Name ,this.ColFinalAmt.Name };
            BaseClass.UpdateFooterTotalNew(this.grdPurc, Column);
        }

        /// <summary>
        /// Gross is the sum of the TGAmt cells. Balance is InsBalAmt minus (gross + LessAmt),
        /// rounded to whole units with Math.Round's default to-even midpoint. Example: InsBalAmt
        /// 10000, TGAmt 3000 and 2500, LessAmt 275 gives gross 5500 and balance 10000 - 5775 =
        /// 4225, shown as "4225.00".
        /// </summary>
        private void UpdateValues()
        {
            double nGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColTGAmt.Name].Value.ToDouble()).ToDouble();
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).GrossAmt = nGAmt;
            txtGrossAmt.Text = nGAmt.ToString("0.00");
            // The balance is computed from the text boxes, so it uses the gross after its "0.00"
            // formatting and whatever txtLessAmt currently shows.
            txtBalAmt.Text = (Math.Round((double)(txtInsBalAmt.Text.ToDouble()) - ((double)(txtGrossAmt.Text.ToDouble()) + (double)(txtLessAmt.Text.ToDouble())), 0)).ToString("0.00");
            ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).BalAmt = (Math.Round((double)(txtInsBalAmt.Text.ToDouble()) - ((double)(txtGrossAmt.Text.ToDouble()) + (double)(txtLessAmt.Text.ToDouble())), 0)).ToDouble();
            // The footer is refreshed after the totals so it matches the new cell values.
            CallFooterTotal();
        }

        /// <summary>
        /// Recomputes gross and balance each time a grid cell finishes validation.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            UpdateValues();
        }
        /// <summary>
        /// No cancels the deletion. Yes on a bound row cancels the grid's own removal, deletes the
        /// detail through the service and removes it from the binding list, so the row is removed
        /// once. A row without a bound item is left to the grid.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    LRLoadmstService.DeleteLRLoadDet((Models.LRLoadMst.LRLoadDet)e.Row.DataBoundItem);

                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Totals are recomputed only while the grid still has rows.
                    if (this.grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();                        
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void frmInsuranceEntry_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Chooses nSearchId in one of three ways, then loads the record and puts focus on the Edit
        /// button. With ParamCombo it uses Items[2]; with a search string in btnView's Tag it takes
        /// the first match by ChlNo; otherwise it shows a selection list over TblLRLoadMst.
        /// </summary>
        private async void frmInsuranceEntry_View_Click(object sender, CancelEventArgs e)
        {
            string SearchString = this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            // The sender is null only on the call from Load; a non-empty Tag means a search filter
            // is pending.
            if (sender == null || SearchString != "")
            {
                if (this.ParamCombo != null)
                {
                    nSearchId = this.ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // When the filter ends in ')', the Code condition is moved inside it. For
                    // example, " And (X)" becomes " And (X And isnull(LRLoadMst.Code,'') = "
                    // followed by the v2c value of Code and ")".
                    if (SearchString != "" && SearchString.Substring(SearchString.Trim().Length - 1) == ")")
                    {
                        SearchString = SearchString.Remove(SearchString.Trim().Length - 1);
                        SearchString = SearchString + " And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable TblQry = new DataTable())
                    {
                        string Qry = "";

                        // Records are restricted to the logged-in branch only when a branch id
                        // above 0 is set.
                        if (GlobalVars.gnBranchId > 0)
                        { Qry = Qry + " And isnull(LRLoadMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString(); }

                        // "1 = 1" lets every later clause start with " And". Without a match,
                        // nSearchId keeps its prior value, so the previous record is loaded again.
                        string SQuery = "Select isnull(LRLoadMst.LRLoadId,0) LRLoadId From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst Where 1 = 1  And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + Qry + SearchString + " Order By isnull(LRLoadMst.ChlNo,0)";
                        BaseClass.FillTable(TblQry, SQuery);
                        if (TblQry.Rows.Count > 0)
                            nSearchId = TblQry.Rows[0]["LRLoadId"].ToInt32();
                    }
                }

            }
            else
            {
                string SelectQry = "";
                string frmName = this.Name;
                string fieldName = "";
                string Label = ((ToolStripButton)sender).Name;
                int nMode = 0;

                // The list is built from the already loaded TblLRLoadMst rather than from a query.
                // Closing it with nothing chosen leaves nSearchId as it was.
                frmSelectionList EntryForm = new frmSelectionList(SelectQry, frmName, fieldName, Label, null, (char)nMode, new Point(0, 0), null, TblLRLoadMst, null, "", null, true);
                EntryForm.ShowDialog();
                if (EntryForm.Result != null && EntryForm.Result.Count > 0)
                    nSearchId = EntryForm.Result[0]["LRLoadId"].ToInt32();
            }

            await FilterLRLoadMst();


            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            // The grid is enabled after every view.
            this.grdPurc.Enabled = true;

        }

        private void frmInsuranceEntry_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }


        /// <summary>
        /// Returns one row per detail line, in the ChlNo range inclusive, for this Entry and Code.
        /// Each row repeats the master, policy, sale and party fields, plus company globals
        /// embedded as literals with single quotes doubled. SumDet adds per-master totals. A master
        /// without details still gives one row, with defaulted detail columns.
        /// </summary>
        private DataTable GetPrintTable(int nFChlNo, int nTChlNo, string cInvChr, string cTaxType = "")
        {

            DataTable TblPrint = new DataTable();
            string Squery = System.String.Empty;
            Squery = "Select isnull(LRLoadMst.LRLoadId,0) LRLoadId, " +
                    "'" + GlobalVars.gcCompName.Tostring().Replace("'", "''") + "' as CompanyName," +
                    "'" + GlobalVars.gcCompAdd1.Tostring().Replace("'", "''") + "' as CompAdd1," +
                    "'" + GlobalVars.gcCompAdd2.Tostring().Replace("'", "''") + "' as CompAdd2," +
                    "'" + GlobalVars.gcCompAdd3.Tostring().Replace("'", "''") + "' as CompAdd3," +
                    "'" + GlobalVars.gcCompCity.Tostring().Replace("'", "''") + "' as CompCity," +
                    "'" + GlobalVars.gcCompState.Tostring().Replace("'", "''") + "' as CompState," +
                    "'" + GlobalVars.gcCompRemarks.Tostring().Replace("'", "''") + "' as CompRemarks," +
                    "'" + GlobalVars.gcCompCaption.Tostring().Replace("'", "''") + "' as CompCaption," +
                    "'" + GlobalVars.gcCompCountry.Tostring().Replace("'", "''") + "' as CompCountry," +
                    "'" + GlobalVars.gcCompBankName.Tostring().Replace("'", "''") + "' as CompBankName," +
                    "'" + GlobalVars.gcCompBankBranch.Tostring().Replace("'", "''") + "' as CompBankBranch," +
                    "'" + GlobalVars.gcCompBankAcNo.Tostring().Replace("'", "''") + "' as CompBankAcNo," +
                    "'" + GlobalVars.gcCompBankIFSC.Tostring().Replace("'", "''") + "' as CompBankIFSC," +
                    "'" + GlobalVars.gcCompPhoneNo.Tostring().Replace("'", "''") + "' as CompPhone," +
                    "'" + GlobalVars.gcCompCstNo.Tostring().Replace("'", "''") + "' as CompCstNo, " +
                    "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                    "'" + GlobalVars.gcCompGstNo.Tostring().Replace("'", "''") + "' as CompGstNo," +
                    "isnull(UserMst.UserName,'') UserName, " +
                    "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                    "'" + GlobalVars.gcCompPAN.Tostring().Replace("'", "''") + "' as CompPAN," +
                    "'" + GlobalVars.gcCompNewGstNo.Tostring().Replace("'", "''") + "' as NewCompGstNo, " +
                    "'" + GlobalVars.gcCompPinCode.Tostring().Replace("'", "''") + "' as CompPinCode," +
                    "" + GlobalVars.FinYear + "as FinYear, " +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, " +
                    "'" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, " +
                    "'" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                    " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                    " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                    " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                    "isnull(AgentMst.AccName,0) AgentName, isnull(StateMst.StateName,0) StateName," +
                    "isnull(CityMst.CityName,0) CityName, isnull(AreaMst.AreaName,'') AreaName, " +
                    "isnull(LRLoadMst.ChlNo,0) SerialNo,isnull(LRLoadMst.ChlChr,'') SerialChr, convert(varchar(10),LRLoadMst.ChlDt,3) SerialDt, " +
                    "isnull(LrLoadMst.MonthName,'') MonthName, isnull(LrLoadMst.LessPer,0) LessPer,isnull(LrLoadMst.LessAmt,0) LessAmt, " +
                    "isnull(LrLoadMst.GrossAmt, 0) GrossAmt, isnull(LrLoadMst.BalAmt,0) BalAmt ,isnull(LrLoadMst.InsBalAmt,0) InsBalAmt, " +
                    "isnull(LrLoadMst.Remarks,'') Remarks,                " +
                    "isnull(InsCompMst.InsCompName,'') InsCompName,isnull(InsCompMst.PolicyName,'') PolicyName, isnull(InsCompMst.PolicyNo,'') PolicyNo,convert(varchar(10),LrLoadMst.StartDate,3) StartDate,convert(varchar(10),LrLoadMst.EndDate,3) EndDate, isnull(InsCompMst.Amount,0) InsAmount, " +                
                    "isnull(LrLoadDet.InvNo,0) InvNo,isnull(LrLoadDet.InvChr,'') InvChr,isnull(LrLoadDet.ChlInvNo,'') InvNoChr, convert(varchar(10),LrLoadDet.InvDt,3) InvDt, " +
                    "isnull(LrLoadDet.BookName,'') GridBookName,isnull(LrLoadDet.AccName,'') GridAccName, " +
                    "isnull(LrLoadDet.TransportName,'') TransportName,  " +
                    "isnull(LrLoadDet.StateName,'') StateName,isnull(LrLoadDet.CityName,'') CityName,  " +
                    "isnull(LrLoadDet.LrNo,'') Lrno,convert(varchar(10),LrLoadDet.LrDt,3) LrDt, isnull(LrLoadDet.TPcase,0) TPcase,isnull(LrLoadDet.TPbox,0) TPbox, " +
                    "isnull(LrLoadDet.TPcs,0) TPcs,isnull(LrLoadDet.TGAmt,0) TGAmt, isnull(LrLoadDet.FinalAmt,0) FinalAmt, isnull(LrLoadDet.DedBillAmt,0) DedBillAmt," +
                    "isnull(LrLoadDet.Amt,0) Amt," +
                    "isnull(BookMst.AccName, '') BookName, isnull(AccMst.AccName,'') AccName," +
                    "isnull(AccMst.BlockNo,'') BlockNo, isnull(AccMst.Street,'') Street, isnull(AccMst.TinNo,'') TinNo," +
                    "isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo," +
                    "convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                    "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                    "SumDet.TotAmt,SumDet.TotTPcase,SumDet.TotTPbox,SumDet.TotTPcs,SumDet.TotTGAmt,SumDet.TotFinalAmt  " +

                    "From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst " +

                    "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = LRLoadMst.CrtBy " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet on LRLoadDet.LrLoadId = LRLoadMst.LrLoadId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.InsCompMst on InsCompMst.InsCompId = LRLoadMst.InsCompId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = LRLoadMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = LRLoadMst.AgentId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = LRLoadDet.SaleId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId  " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join ( select LRLoadDet.LrLoadId,isnull(sum(LRLoadDet.Amt),0) TotAmt,isnull(sum(LRLoadDet.TPcase),0) TotTPcase, " +
                    "             isnull(sum(LRLoadDet.TPbox),0) TotTPbox,isnull(sum(LRLoadDet.TPcs),0) TotTPcs, " +
                    "             isnull(sum(LRLoadDet.TGAmt),0) TotTGAmt,isnull(sum(LRLoadDet.FinalAmt),0) TotFinalAmt " +
                    "             From " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet " +
                    "             group by LRLoadDet.LRLoadId) " +
                    "             SumDet on SumDet.LRLoadId = LRLoadMst.LRLoadId " +


                    "where isnull(LRLoadMst.ChlNo,0) between " + nFChlNo + " And " + nTChlNo +
                    " And isnull(LRLoadMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                    " And isnull(LRLoadMst.Code,'') = " + BaseClass.v2c(Code, "C") + "";
            // TblPrint is new on each call, so rows from earlier prints never carry over.
            BaseClass.FillTable(TblPrint, Squery);
            return TblPrint;
        }
        /// <summary>
        /// Handles each template file name for this form and menu. DefCopy and DefPrinter apply
        /// only when the template's row has DefCopy above 0. The options dialog starts at the
        /// current ChlNo, and its Tag chooses Preview, Mail, PDF or print.
        /// </summary>
        private void CallPrint(object sender)
        {
          
            List<string> FileName = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);


            foreach (string _FileName in FileName)
            {
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, this.MenuName, _FileName);
                string printerName = "";

                int nDefCopy = 1;
                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nDefCopy = Convert.ToInt32(dr["DefCopy"]);
                    printerName = dr["DefPrinter"].Tostring().Trim();
                }

                // Return rather than continue: an empty name stops all remaining templates too.
                if (_FileName == "") return;
                int nRecNo = ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).ChlNo.ToInt32() ;
                String WhatsApp = "" ;
                frmPrintOption EntryForm = new frmPrintOption(sender, nRecNo, nRecNo, "", "", nDefCopy, 0, WhatsApp, 0, 0, "", 0, 0);
                EntryForm.ShowDialog();
                // Cancelling the dialog also ends the loop, so later templates are not printed.
                if (EntryForm.Tag.Tostring().Trim() == "" || EntryForm.Tag.Tostring().Trim() == "Cancel") return;

                bool nPreview = false;
                if (EntryForm.Tag.Tostring().Trim() == "Preview")
                {
                    nPreview = true;
                }
                int nCopy = EntryForm.nCopy;
                int nFInvNo = EntryForm.nFInvNo;

                DataTable TblPrint = new DataTable();
                // The range comes from the dialog, not from nRecNo, so the user can widen it
                // before printing.
                TblPrint = GetPrintTable(EntryForm.nFInvNo, EntryForm.nTInvNo, EntryForm.cInvChr, EntryForm.cTaxType);

                if (EntryForm.Tag.Tostring().Trim() == "Mail")
                {
                    // Mail receives the table together with "LRLoadId" as its key column.
                    frmeMailStatus Email = new frmeMailStatus(TblPrint, _FileName, "LRLoadId");

                    Email.ShowDialog();
                }
                else
                {
                    bool nPdf = false;
                    if (EntryForm.Tag.Tostring().Trim() == "PDF")
                    {
                        nPdf = true;
                    }
                    // Preview, copies, printer and the PDF flag all come from the choices above.
                    PrintExcelFile.OpenExcelPrint(TblPrint, _FileName, "LRLoadId", nPreview, nCopy, false, _FileName, printerName, true, nPdf);
                }
               
            }
        }
     
        /// <summary>
        /// Rejects a serial number already used by another record of the same Entry and Code.
        /// Setting e.Cancel keeps focus in the box until the number is changed.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            int nSerialNo = ((ZalverioTextBox)sender).Text.ToInt32();
            // Runs only while the box holds focus, so validation raised from elsewhere is skipped,
            // and only for positive numbers.
            if (this.txtChlNo.Focused && this.txtChlNo.Text.ToInt32() > 0 && this.txtChlNo.Focused == true)
            {
                string SQuery = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(LRLoadId,0) <> " + ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).LRLoadId.ToInt32().ToString();

                Object Obj = BaseClass.FindByPrimKey("LRLoadMst", "ChlNo", this.txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, SQuery);

                if (Obj != null)
                {
                    MessageBox.Show("This number alreay Exists", "Bluepeak Software : Alert box");
                    e.Cancel = true;
                    return;
                }
            }

        }

        private void frmInsuranceEntry_EditBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The date must lie between FyStartDate and FyEndDate inclusive. If it does not, a message
        /// is shown and focus returns to the box, though the value has already been accepted.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            
            if (txtChlDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtChlDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                System.Windows.Forms.MessageBox.Show(this, "Serial Date must be within financical date range " + "\nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Bluepeak Software", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.txtChlDt.Focus();
            }
        }

        /// <summary>
        /// For a new record whose number is empty or 0, proposes the GetMaxNumber value and writes
        /// it both to the box and to the model. An edited or already numbered record is untouched.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (this.bindingSource.Current == null) return;

            if (this.nAddEditMode == BaseClass.EnumAddEditMode.ADD && this.txtChlNo.Text.ToInt32() == 0)    // if New Then Generate new Challan Number.
            {
                string Where = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                int Max = BaseClass.GetMaxNumber("LRLoadMst", "ChlNo", Where);
                this.txtChlNo.Text = Max.ToString();
                ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).ChlNo = Max;
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs only if the combo still has focus while leaving. Text "INVOICE", in any case, loads
        /// invoices into the grid.
        /// </summary>
        private void cboFromChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (!this.cboFromChl.Focused) return;

            if (this.cboFromChl.Text.Trim().ToUpper() == "INVOICE")
            {
                bool isSelect = ListFromChallan("INVOICE");
            }
        }

        /// <summary>
        /// Lists sale invoices dated within the record's period. If any are chosen, every existing
        /// detail row is deleted and one row is added per chosen invoice, then the totals are
        /// recomputed. Choosing nothing keeps the grid as it was. Returns false only for a type
        /// other than INVOICE.
        /// </summary>
        private bool ListFromChallan(string type)
        {
            bool Isselect = true ;

            string fieldName = "";
            int nMode = 0;
            string SQuery = "";
             
            if (type == "INVOICE")
            {
                // Per-invoice case, box and piece totals come from SaleDet grouped by SaleId.
                // InvNoChr joins number and suffix, e.g. 125 and "A" gives "125-A", or just "125"
                // without a suffix. LrDt uses style 105 (dd-mm-yyyy), and the period bounds come
                // from the two date boxes.
                SQuery = "Select 0 ColChk, isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,  convert(varchar(10),SaleMst.InvDt,3) InvDt, case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr,  isnull(TransportMst.TransportName,'') TransportName, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName, SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs, isnull(SaleMst.TGAmt,0) TGAmt,isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(VehicleMst.VehicleNumber,'') VehicleNumber, isnull(StateMst.StateName,'') StateName,isnull(CityMst.CityName,'') CityName, isnull(DriverMst.DriverName,'') DriverName, isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,105) LrDt, isnull(SaleMst.SaleId,0) SaleId, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName, isnull(SaleMst.DriverId,0) DriverId,isnull(AccMst.AreaId,0) AreaId,isnull(AccMst.CityId,0) CityId, isnull(AccMst.AgentId,0) AgentId  From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = SaleMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId left join ( select sumDet.SaleId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs " +
                            "            From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                           "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                            "            where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) " +
                            "            SumDet on SumDet.SaleId = SaleMst.SaleId where convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(this.txtStartDate.Text.Tostring(), "D") + " And " + BaseClass.v2c(this.txtEndDate.Text.Tostring(), "D");

            }


            // No query for the type means nothing is listed and the grid stays unchanged.
            if (SQuery == "") { return false; }

            frmSelectionList BufferForm = new frmSelectionList(SQuery, this.Name, this.Code, this.cboFromChl.Name, null, (char)nMode, new Point(0, 0), null, null, null, "", null, true);
            BufferForm.ShowDialog();
            if (BufferForm.Result != null && BufferForm.Result.Count > 0)
            {

                // With the placeholder row off, grid rows match list items one to one while the
                // list is rebuilt.
                grdPurc.AllowUserToAddRows = false;
                int rowIndex = grdPurc.Rows.Count;

                // Walks from the last row to the first. Each row is made current so
                // bindingSourceDet.Current is its item, deleted through the service and removed.
                // Going backwards means removals never shift rows not yet visited, e.g. rows 2, 1,
                // 0 for three rows.
                for (int i = rowIndex; i >= 1; i--)
                {
                    if (!grdPurc.Rows[i - 1].IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];


                        LRLoadmstService.DeleteLRLoadDet((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current);

                        bindingSourceDet.RemoveCurrent();
                    }

                }
                // Refreshes the list once after all removals.
                bindingSourceDet.CurrencyManager.Refresh();

                int counter = 0;

                // The grid's enabled state is saved here and restored after the rows are added.
                bool Enable = this.grdPurc.Enabled;
                this.grdPurc.Enabled = false;

                foreach (DataRowView Row in BufferForm.Result)
                {
                    bindingSourceDet.AddNew();
                    // Under Mono the grid does not move to the line just added: made current here,
                    // as the LR invoice does, for the serial number below.
                    grdPurc.CurrentCell = grdPurc[colSrNo.Name, counter];
                    // SaleId is copied only when positive. The invoice's FinalAmt goes to Amt (Net
                    // Amt) and its TGAmt to FinalAmt (InsuFAmt).
                    if (Row["SaleId"].ToInt32() > 0)
                    { ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).SaleId = Row["SaleId"].ToInt32(); }
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).InvNo = Row["InvNo"].ToInt32();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).InvChr = Row["InvChr"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).ChlInvNo = Row["InvNoChr"].ToString().Trim();
                    // Only dates with a year after 1911 are copied; other dates leave InvDt, and
                    // LrDt below, at their defaults.
                    if (Row["InvDt"].ToDateTime().Year > 1911)
                    { ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).InvDt = Row["InvDt"].ToDateTime(); }
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).AccName = Row["AccName"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).BookName = Row["BookName"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).TPcase =  Row["TotPCase"].ToDouble();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).TPbox =  Row["TotBox"].ToDouble();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).TPcs =  Row["TotPcs"].ToDouble();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).TGAmt =  Row["TGAmt"].ToDouble();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).Amt = Row["FinalAmt"].ToDouble();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).FinalAmt =Row["TGAmt"].ToDouble();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).TransportName = Row["TransportName"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).VehicleNumber = Row["VehicleNumber"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).StateName = Row["StateName"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).CityName = Row["CityName"].ToString().Trim();
                    ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).LrNo = Row["LrNo"].ToString().Trim();
                    if (Row["LrDt"].ToDateTime().Year > 1911)
                    { ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).LrDt = Row["LrDt"].ToDateTime(); }

                    // A zero SrNo becomes the row position plus one, written to both the model and
                    // the cell so the grid shows it at once. The first invoice gets 1.
                    if (grdPurc.CurrentRow.Cells[colSrNo.Name].Value.ToInt32() == 0)
                    {
                        ((Models.LRLoadMst.LRLoadDet)this.bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                        grdPurc.CurrentRow.Cells[colSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                    }

                    // counter follows the index of the next appended row, since the grid was
                    // emptied first.
                    counter = counter + 1;

                }

                this.grdPurc.Enabled = Enable;
                // Commits the last added item so the totals read it.
                bindingSourceDet.EndEdit();
                UpdateValues();
                CallFooterTotal();
            }
            return Isselect;
        }

        /// <summary>
        /// Deletes the bound master on a worker thread and reloads the list. It then removes
        /// LrLoadDet rows whose LrLoadId matches no master, one by one, across the whole table
        /// rather than only this Entry and Code.
        /// </summary>
        private async void frmInsuranceEntry_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            await Task.Run(() => LRLoadmstService.Delete(LRLoadmst.LRLoadId.ToInt32())); ;

            FillViewTable();
          
            // Remove detail rows left without a master record
            using (DataTable Tbl = new DataTable())
            {
                string SQLString = "Select isnull(LrLoadDetId,0) LrLoadDetId From " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet where isnull(LrLoadId,0) not in " +
                                   "   (Select isnull(LrLoadId,0) from " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst)";
                BaseClass.FillTable(Tbl, SQLString);
                foreach (DataRow dr in Tbl.Rows)
                {
                    int LrLoadDetId = dr["LrLoadDetId"].ToInt32();
                    SQLString = "Delete from " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet where isnull(LrLoadDetId,0) = " + LrLoadDetId + "";
                    BaseClass.ExecuteSQL(SQLString);
                }
            }
        }

        /// <summary>
        /// Sets CrtBy in ADD mode or MdfBy in EDIT mode to the current user. A non-zero LRLoadId is
        /// edited; otherwise the record is created and nSearchId takes the id it then holds. The
        /// list is refreshed afterwards.
        /// </summary>
        private void frmInsuranceEntry_SaveAfter_Click(object sender, CancelEventArgs e)
        {

            if (this.LRLoadmst != null && this.nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                this.LRLoadmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (this.LRLoadmst != null && this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                this.LRLoadmst.MdfBy = GlobalVars.gnUserID;
            }


            if (this.LRLoadmst.LRLoadId != 0)
            {
                LRLoadmstService.Edit(this.LRLoadmst);
            }
            else
            {
                LRLoadmstService.Create(this.LRLoadmst);

                nSearchId = this.LRLoadmst.LRLoadId.ToInt32();
            }
            FillViewTable();

        }

        /// <summary>
        /// Deduction is the percent times the model's GrossAmt over 100, rounded to whole units
        /// with midpoints away from zero. For example, 2.5 on 5500 gives 137.5, which becomes 138
        /// and shows as "138.00". The result is stored in LessAmt and the balance recomputed.
        /// </summary>
        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtLessPer.Focused)
            {
                double GrossAmt = ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).GrossAmt.ToDouble();

                txtLessAmt.Text = ((Math.Round(((txtLessPer.Text.ToDouble()) * GrossAmt) / 100, 0, MidpointRounding.AwayFromZero)).ToString("0.00"));

                ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).LessAmt = (txtLessAmt.Text.ToDouble());
                UpdateValues();
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        

        private void txtInsBalAmt_TextChanged(object sender, EventArgs e)
        {

        }
        

        /// <summary>
        /// Wired to the company combo. A blank name is refused and focus returns to the combo.
        /// Otherwise policy name and number (in upper case), amount and deduction percent are
        /// copied to the controls and the model, then the opening balance is filled in.
        /// </summary>
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (this.cboInsCompId.Focused == true && this.cboInsCompId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Ins.Name should not be blank...", "Bluepeak Software", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.cboInsCompId.Focus();
                return;
            }

            if (this.cboInsCompId.Focused == true)
            {
                // Items are the DataRowView rows of the combo's SQLQuery, so column names match
                // that query.
                DataRowView drw = (DataRowView)cboInsCompId.SelectedItem;
                if (drw != null)
                {
                    txtPolicyName.Text = drw["PolicyName"].Tostring().Trim().ToUpper();
                    ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).PolicyName = drw["PolicyName"].Tostring().Trim().ToUpper();
                    txtPolicyNo.Text = drw["PolicyNo"].Tostring().Trim().ToUpper();
                    ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).PolicyNo = drw["PolicyNo"].Tostring().Trim().ToUpper();
                    txtAmount.Text = drw["Amount"].Tostring();
                    ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).Amount = drw["Amount"].ToDouble();
                    txtLessPer.Text = drw["DeductionPer"].Tostring();
                    ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).LessPer = drw["DeductionPer"].ToDouble();
                    // The policy's period, which the list carries, bounds the invoices From = Invoice lists;
                    // a period the record has already (typed, or saved) stays.
                    if (drw["date"].ToDateTime().Year > 1911 && ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).StartDate == null)
                    {
                        // Written in dd/MM/yyyy to match the date box's display format.
                        txtStartDate.Text = drw["date"].ToDateTime().ToString("dd/MM/yyyy");
                        ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).StartDate = drw["date"].ToDateTime();
                    }
                    if (drw["enddate"].ToDateTime().Year > 1911 && ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).EndDate == null)
                    {
                        txtEndDate.Text = drw["enddate"].ToDateTime().ToString("dd/MM/yyyy");
                        ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).EndDate = drw["enddate"].ToDateTime();
                    }
                }

                using (DataTable Tbl = new DataTable())
                {
                    // Takes the BalAmt of the newest row, by LRLoadId, among all LRLoadMst rows
                    // for this company. For example, a last saved balance of 4225 becomes this
                    // record's opening balance.
                    string SQuery = " Select top 1 BalAmt from " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst " +
                                    " where InsCompId = " + this.cboInsCompId.SelectedValue + " order by LRLoadId desc ";
                    BaseClass.FillTable(Tbl, SQuery);
                    if (Tbl.Rows.Count > 0)
                    {
                        txtInsBalAmt.Text = Tbl.Rows[0]["BalAmt"].Tostring();
                        ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).InsBalAmt = Tbl.Rows[0]["BalAmt"].ToDouble();
                    }
                }
                // With no earlier record, the box stays empty and the company's full Amount
                // becomes the balance, e.g. 10000.
                if (this.txtInsBalAmt.Text == "")
                {
                    txtInsBalAmt.Text = drw["Amount"].Tostring().Trim();
                    ((Models.LRLoadMst.LRLoadMst)this.bindingSource.Current).InsBalAmt= drw["Amount"].ToDouble();
                }
            }
        }
    }
}
