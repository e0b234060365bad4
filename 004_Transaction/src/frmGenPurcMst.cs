/*
 * Handles entry of one purchase invoice record at a time, scoped by the Entry and Code pair.
 * OnLoadNav sets Entry, Code and last-used defaults, and fills TblPurcMst. Load then builds the
 * add/less grid. FilterPurcMst swaps the bound Purcmst whenever nSearchId changes. Field handlers
 * call UpdateValues, which recalculates the grid through UpdateAddLessGridValues and then the net,
 * TDS and payable amounts. SaveBefore stamps identifiers and a serial number and records defaults
 * for the next insert. SaveAfter stores the record through PurcmstService and posts journal and
 * bill entries built from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmGenPurcMst : frmNavigation
    {
        /// <summary>
        /// PurcId of the record FilterPurcMst should load. 0 means the last row of TblPurcMst, and
        /// -1 (set on insert) produces a new empty PurcMst.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Created at run time by BaseClass.CreateAddLessGrid in Load and found by the control name
        /// "grdAddLessGrid". Every grid access in this form depends on that name.
        /// </summary>
        private AddLessGridView grdAdLs;
        /// <summary>
        /// TdsOnNetAmt flag of the newest record with this Code. It is copied into each new record
        /// and refreshed on every save.
        /// </summary>
        string LastTDSonNetAmt;
        /// <summary>
        /// Book and supplier of the newest record, reapplied in InsertAfter when positive. They are
        /// loaded in OnLoadNav and replaced in SaveBefore.
        /// </summary>
        int nLastBookId, nLastAccId;
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry and Code filter every query, serial number lookup and posting in this form.
        /// TdsName is captured from the chosen supplier row in SaveBefore and names the TDS account
        /// in SaveAfter.
        /// </summary>
        string Entry = "PURC", Code = "", TdsName = "";
        protected PurcMstService PurcmstService = new PurcMstService();
        /// <summary>
        /// Rows shown in the view, ordered by serial date then serial number. It also feeds the
        /// selection list in View_Click.
        /// </summary>
        protected DataTable TblPurcMst = new DataTable();
        protected PurcMst Purcmst = new PurcMst();
        /// <summary>
        /// Pairs of (ColAmount tag, formula) rebuilt by AdLsGridSetup, in grid row order. Only rows
        /// whose formula is not empty are listed, so only those rows are recalculated and summed
        /// into the net amount.
        /// </summary>
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        /// <summary>
        /// Default serial date for the next insert. InsertAfter only applies it when its year is
        /// above 1911.
        /// </summary>
        DateTime LastSrDt = DateTime.Now.ToDateTime();
        /// <summary>
        /// Values of the newest loaded or saved record. InsertAfter reapplies Mode, RdUrd and
        /// LocalOgs from these fields.
        /// </summary>
        string cLastMode = "", cLastRDUrd = "", cLastLocalOgs = "", cLastFormNo = "", cLastStatus = "";

        public frmGenPurcMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// ParamCombo is read later. Items[0] and Items[1] replace Entry and Code in OnLoadNav, and
        /// Items[2] is the PurcId opened by View_Click.
        /// </summary>
        public frmGenPurcMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        #region Private Methods

        /// <summary>
        /// Runs before Load. It fixes Entry and Code first, because FillViewTable and the defaults
        /// query below filter on them.
        /// </summary>
        private void frmGenPurcMst_OnLoadNav(EventArgs e)
        {
            Code = Param_NewInstance.Tostring();
            // "GOPN" opens the form for opening balances. Both date boxes stop defaulting to today
            // and skip financial-year checks; txtInvDt_Validating applies the opening rule
            // instead.
            if (Code == "GOPN")
            {
                this.Text = "General Purchase Opening";
                txtInvDt.CurrentDateTime = txtInvDt.FYValidating = false;
                txtSerialDt.CurrentDateTime = txtSerialDt.FYValidating = false;
            }
            if (ParamCombo != null)
            {
                // A passed combo overrides the Code taken from Param_NewInstance. It also supplies
                // Param_NewInstance when that is blank.
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Tostring().Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }
            FillControlCenterArray();
            // Reset position, then data source, then navigator: the same three steps FilterPurcMst
            // repeats whenever Purcmst is replaced.
            bindingSource.Position = -1;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;
            FillViewTable();
            // The newest PurcMst row (highest PurcId) for this Entry and Code seeds the defaults
            // for the next insert. With no rows, the field initializers stay in force.
            using (DataTable tbl = new DataTable())
            {
                string Quer = "Select Top 1 PurcMst.SerialDt, isnull(PurcMst.BookId,0) BookId,isnull(PurcMst.AccId,0) AccId, isnull(PurcMst.Mode,'') Mode ,isnull(PurcMst.RDUrd,0) RdUrd,isnull(PurcMst.LocalOgs,'') LocalOgs," +
                    " isnull(purcMst.Status,'') Status   From " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(PurcMst.Entry,'') = " + Entry.v2c() + " And isnull(PurcMst.Code,'') = " + Code.v2c() + " Order By isnull(PurcMst.PurcId,0) Desc ";
                BaseClass.FillTable(tbl, Quer);
                if (tbl.Rows.Count > 0)
                {
                    LastSrDt = tbl.Rows[0]["SerialDt"].ToDateTime();
                    nLastBookId = tbl.Rows[0]["BookId"].ToInt32();
                    nLastAccId = tbl.Rows[0]["AccId"].ToInt32();
                    cLastMode =tbl.Rows[0]["Mode"].Tostring();
                    cLastRDUrd = tbl.Rows[0]["RDUrd"].Tostring();
                    cLastStatus = tbl.Rows[0]["Status"].Tostring();
                    cLastLocalOgs = tbl.Rows[0]["LocalOgs"].Tostring();
                }
            }
        }

        private void frmGenPurcMst_Load(object sender, EventArgs e)
        {
            // Navigation falls back to SerialNo when no field was configured.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }
            // A record with no invoice number starts with all three lookups empty instead of
            // showing their first items.
            if (txtInvNo.Text.ToInt32() == 0) { cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboAccId.SelectedIndex = -1; }
            // The grid is placed at cboMode's top and sized to the form width less 289. For
            // example, a form 800 wide gives a width of 511; the height passed is 113.
            int anchWidth = Width - 289;
            int anchTop = cboMode.Top;
            BaseClass.CreateAddLessGrid(this, anchTop, anchWidth, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            // The grid copies txtTGAmt's anchor, so it moves with the amount column when the form
            // is resized.
            grdAdLs.Anchor = txtTGAmt.Anchor;
            // Must run after the grid exists. It loads the row layout from XML and builds
            // aAddLessFormulas, which UpdateAddLessGridValues depends on.
            AdLsGridSetup();
            grdAdLs.KeyDown += GrdAdLs_KeyDown;
            grdAdLs.CellValidated += GrdAdLs_CellValidated;

            // The grid stays read-only until InsertAfter or EditAfter enables it.
            Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(Name, this);
            // Tab moves from the gross amount straight into the grid.
            grdAdLs.TabIndex = txtTGAmt.TabIndex + 1;
            bindingNavigator.Focus(); bindingNavigator.Items["btnAdd"].Select();
            // When a combo was passed in, View_Click is called with a null sender. That takes its
            // ParamCombo branch, so the record given in Items[2] opens at once.
            if (ParamCombo != null)
            {
                frmGenPurcMst_View_Click(null, null);
                bindingNavigator.Focus(); bindingNavigator.Items["btnEdit"].Select();
            }
            // This lookup filters on Code only, not Entry, unlike the defaults query in OnLoadNav.
            using (DataTable tbl = new DataTable())
            {
                string Quer = "Select top 1 isnull(TdsOnNetAmt,'') TdsOnNetAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(Code,'') = " + Code.v2c() + " order by PurcId desc ";
                BaseClass.FillTable(tbl, Quer);
                if (tbl.Rows.Count > 0)
                {
                    LastTDSonNetAmt = tbl.Rows[0]["TdsOnNetAmt"].ToString().Trim();
                }
            }
        }

        /// <summary>
        /// Fills TblPurcMst for this Entry and Code, adding a branch filter when gnBranchId is
        /// positive. SQL Server style 3 renders dates as dd/mm/yy. The last row's PurcId then
        /// becomes nSearchId, so the newest record by date and serial is shown next.
        /// </summary>
        void FillViewTable()
        {
            string cWhere = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0) {  cWhere = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString(); }
            string Quer = "Select isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt,isnull(PurcMst.InvNo,0) InvNo," +
                    "convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(BookMst.AccName,'') Book,isnull(AccMst.AccName,'') Account,isnull(AgentMst.AccName,'') Agent," +
                    "isnull(PurcMst.NetAmt,0) NetAmt, isnull(PurcMst.Remarks,'') Remarks,isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                    " where isnull(PurcMst.Entry,'') = " + Entry.v2c() + " And isnull(PurcMst.Code,'') = " + Code.v2c() + cWhere + " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";
            BaseClass.FillTable(TblPurcMst, Quer);
            int nRows = TblPurcMst.Rows.Count - 1;
            if (nRows > -1)
            {
                nSearchId = TblPurcMst.Rows[nRows]["PurcId"].ToInt32();
            }

        }

        /// <summary>
        /// Loads the record named by nSearchId and rebinds the form to it. It is awaited by
        /// InsertAfter and View_Click before they touch bindingSource.Current.
        /// </summary>
        protected async Task FilterPurcMst()
        {

            // 0 means nothing was chosen, so the last listed record is used. When the table is
            // empty, nSearchId stays 0 and a new record results.
            if (nSearchId == 0)
            {
                int nRows = TblPurcMst.Rows.Count - 1;
                if (nRows > -1)
                {
                    nSearchId = TblPurcMst.Rows[nRows]["PurcId"].ToInt32();
                }
            }
            // Kept so a branch mismatch can put the previous record back.
            PurcMst prevPurcmst = Purcmst;
            if (nSearchId > 0)
            {
                Purcmst = await PurcmstService.Details(nSearchId);
            }
            // A null result from Details, or a non-positive id such as the -1 set by InsertAfter,
            // gives an empty PurcMst.
            if (Purcmst == null || nSearchId < 1)
            {
                Purcmst = new PurcMst();
            }
            // Rejects a record only when both the current branch and the record's branch are
            // positive and differ. The previous record is restored and the binding is left
            // unchanged.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Purcmst != null &&  Purcmst.BranchId.ToInt32() > 0  && Purcmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                Purcmst = prevPurcmst;
                MessageBox.Show("Branch differ", "Brightway Ledger"); return;
            } 

            bindingSource.Position = -1;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Acts only while the cell is in edit mode. The column name and row let
        /// UpdateAddLessGridValues back-calculate a percentage when an amount was typed.
        /// UpdateValues then runs the grid calculation again with its defaults when IsRcm is N.
        /// </summary>
        private void GrdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                int rNo = e.RowIndex;
                string ColNm = grdAdLs.Columns[e.ColumnIndex].Name;
                UpdateAddLessGridValues(ColNm, rNo);
                UpdateValues();
            }
        }

        /// <summary>
        /// Escape clears the grid selection and moves focus to Status, giving a keyboard way out of
        /// the grid.
        /// </summary>
        private void GrdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                {
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                }
                cboStatus.Focus();
            }
        }

        /// <summary>
        /// Prepares a new record. FilterPurcMst with nSearchId -1 binds an empty PurcMst, and the
        /// defaults below are then written to both the controls and the bound object.
        /// </summary>
        private async void frmGenPurcMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Most handlers begin with this guard: they do nothing while btnSave or btnCancel is
            // Checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            nSearchId = -1;
            await FilterPurcMst();
            txtIsRcm.Text = "N"; ((PurcMst)bindingSource.Current).IsRcm = "N";
            txtLessPer.Enabled = txtLessAmt.Enabled = txtAddPer.Enabled = txtAddAmt.Enabled = false;
            TextAddress.Enabled = txtNetAmt.Enabled = TextCurBal.Enabled = false;
            // The first book is only a fallback. A positive nLastBookId below overrides it.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((PurcMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            ((PurcMst)bindingSource.Current).Status = "P";
            // The year test skips an unset date. A default DateTime has year 1 and is ignored,
            // while any real date passes.
            if (LastSrDt.ToDateTime().Year > 1911) { ((PurcMst)bindingSource.Current).SerialDt = LastSrDt; txtSerialDt.Text = LastSrDt.ToShortDateString(); }
            if (nLastBookId > 0) { ((PurcMst)bindingSource.Current).BookId = nLastBookId;  cboBookId.SelectedValue = nLastBookId; }
            if (nLastAccId > 0) { ((PurcMst)bindingSource.Current).AccId = nLastAccId; cboAccId.SelectedValue = nLastAccId; }
            ((PurcMst)bindingSource.Current).LocalOgs = cLastLocalOgs; cboLocalOgs.Text = cLastLocalOgs.Tostring();
            ((PurcMst)bindingSource.Current).RdUrd = cLastRDUrd; cboRdUrd.Text = cLastRDUrd.Tostring();
            ((PurcMst)bindingSource.Current).Mode = cLastMode; cboMode.Text = cLastMode.Tostring();
            // Status is always P for a new record; cLastStatus is not reapplied.
            cboStatus.Text = "P";
            ((PurcMst)bindingSource.Current).Status = "P";
            txtTdsOnNetAmt.Text = LastTDSonNetAmt.Tostring().Trim(); ((PurcMst)bindingSource.Current).TdsOnNetAmt = LastTDSonNetAmt;
            Controls["grdAddLessGrid"].Enabled = true;
            // Copies the empty record's add/less fields into the grid, clearing values left from
            // the previous record. AdLsGridSetup then reloads the XML layout and formulas.
            AdLsTableToGrid();
            AdLsGridSetup();
            cboBookId.Focus();
        }

        /// <summary>
        /// Each row's ColAmount Tag names the record field the row maps to, such as ADLSFLD3AMT,
        /// and ColFormula holds its formula text.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);
            // Cleared first because this runs from Load, InsertAfter and View_Click, and the list
            // would otherwise repeat.
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                string drAmountColumnName = dr.Cells["ColAmount"].Tag.Tostring().Trim();
                string cfAdLsFormula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                if (cfAdLsFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(drAmountColumnName, cfAdLsFormula));
                    string cFixedValueFormula = "#Col" + drAmountColumnName + "#";
                    // A formula that is only the row's own amount token, for example
                    // "#ColADLSFLD3AMT#" on the ADLSFLD3AMT row, marks ColPerc as NOCHANGE. That
                    // row's amount is then not scaled by its percentage. The comparison is
                    // case-sensitive.
                    if (cfAdLsFormula == cFixedValueFormula ) { dr.Cells["ColPerc"].Tag = "NOCHANGE"; }
                }
            }
        }

        /// <summary>
        /// Unlike insert, the loaded values are kept. Only the enabled states change, and the
        /// cursor moves into the grid.
        /// </summary>
        private void frmGenPurcMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            txtLessPer.Enabled = txtLessAmt.Enabled = txtAddPer.Enabled = txtAddAmt.Enabled = false;
            TextAddress.Enabled = txtNetAmt.Enabled = TextCurBal.Enabled = false;
            Controls["grdAddLessGrid"].Enabled = true;
            // Puts the cursor on column 1 of the first row when the grid has more than one row and
            // that row is visible.
            if (grdAdLs.Rows.Count > 1 && grdAdLs.Rows[0].Visible) { grdAdLs.CurrentCell = grdAdLs[1, 0]; }
            cboBookId.Focus();
        }

        /// <summary>
        /// Runs before the record is stored. It fills in identifiers the user does not type, then
        /// records this record's values as defaults for the next insert.
        /// </summary>
        private void frmGenPurcMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // An empty Entry or Code is saved as "GPRC".
            if (Entry == "") { Entry = "GPRC"; };
            if (Code == "") { Code = "GPRC"; };
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0) { ((PurcMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32(); }
            ((PurcMst)bindingSource.Current).Entry = Entry;
            ((PurcMst)bindingSource.Current).Code = Code;
            ((PurcMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
            // Same numbering rule as txtSerialNo_Enter, for when the user never entered that box.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string qpart1 = " Where isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                int nNewSerial = BaseClass.GetMaxNumber("PurcMst", "SerialNo", qpart1);
                ((PurcMst)bindingSource.Current).SerialNo = nNewSerial;
            }
            LastSrDt = ((PurcMst)bindingSource.Current).SerialDt.ToDateTime();
            nLastBookId = ((PurcMst)bindingSource.Current).BookId.ToInt32(); nLastAccId = ((PurcMst)bindingSource.Current).AccId.ToInt32();
            cLastMode = ((PurcMst)bindingSource.Current).Mode.Tostring(); cLastFormNo = ((PurcMst)bindingSource.Current).FormNo.Tostring();
            cLastRDUrd = ((PurcMst)bindingSource.Current).RdUrd.Tostring(); cLastStatus = ((PurcMst)bindingSource.Current).Status.Tostring(); cLastLocalOgs = ((PurcMst)bindingSource.Current).LocalOgs.Tostring();
            // A payable of 0 (for example, when no amount box triggered UpdateValues) is replaced
            // by the net amount. A net of 1180 with no recalculation is saved as payable 1180.
            if (((PurcMst)bindingSource.Current).PaybleAmt.ToDouble() == 0) { ((PurcMst)bindingSource.Current).PaybleAmt = ((PurcMst)bindingSource.Current).NetAmt.ToDouble(); }
            DataRowView rSelectedRow = cboAccId.SelectedItem as DataRowView;
            // With no supplier row selected, TdsName keeps whatever value the previous save left.
            if (rSelectedRow != null) { TdsName = rSelectedRow["TdsTypeName"].Tostring().Trim(); }
            LastTDSonNetAmt = ((PurcMst)bindingSource.Current).TdsOnNetAmt.Tostring().Trim();
        }

        /// <summary>
        /// Recalculates all totals from the gross amount box. It is called by every amount handler
        /// and the grid.
        /// </summary>
        private void UpdateValues()
        {
            if (bindingSource.Current == null) { return; }
            // With IsRcm Y, the net amount is simply the gross amount and the grid is not
            // recalculated. Otherwise TAmt and TGAmt take the gross amount. A value other than Y
            // or N updates TGAmt but reuses the NetAmt already on the record.
            if (txtIsRcm.Text.Trim().Tostring().Trim().ToUpper() == "Y") { ((PurcMst)bindingSource.Current).NetAmt = txtTGAmt.Text.ToDouble(); }
            else { ((PurcMst)bindingSource.Current).TAmt = txtTGAmt.Text.ToDouble(); ((PurcMst)bindingSource.Current).TGAmt = txtTGAmt.Text.ToDouble(); }
            if (txtIsRcm.Text.Trim().Tostring().Trim().ToUpper() == "N")
            {
                UpdateAddLessGridValues();
            }
            else
            {
                txtNetAmt.Text = ((PurcMst)bindingSource.Current).NetAmt.ToDouble().ToString();
            }
            // The round-off, which may be negative, is added to the net just produced. For
            // example, a net of 1180.40 with a round-off of -0.40 becomes 1180.00.
            double netAmt = txtNetAmt.Text.ToDouble() + txtRndOff.Text.ToDouble();
            txtNetAmt.Text = netAmt.ToString("0.00");
            ((PurcMst)bindingSource.Current).NetAmt = txtNetAmt.Text.ToDouble();
            // TDS is computed here only when no TDS amount exists, so a typed amount is kept. The
            // base is the gross amount, or the net when TdsOnNetAmt is Y, and the result is
            // rounded to a whole number. For example, 1% of 1180 is 11.80, which becomes 12.00.
            if (txtTDSAmt.Text.ToDouble() == 0 && txtTDSPer.Text.ToDouble() != 0)
            {
                double nTdsBase = txtTGAmt.Text.ToDouble();
                if (txtTdsOnNetAmt.Text.Trim().ToUpper() == "Y") { nTdsBase = netAmt; }
                txtTDSAmt.Text = (Math.Round((txtTDSPer.Text.ToDouble() * nTdsBase / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((PurcMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
            }
            double TdsAmt = txtTDSAmt.Text.ToDouble();
            double nPayAmt = 0;
            // Payable is net minus TDS. It is whole when lNetAmtRndOff is set and otherwise has
            // two decimals; for example, 1180 - 12 = 1168.00.
            if (lNetAmtRndOff) { nPayAmt = Math.Round(netAmt - TdsAmt, 0, MidpointRounding.AwayFromZero); }
            else { nPayAmt = Math.Round((netAmt - TdsAmt), 2); }
            ((PurcMst)bindingSource.Current).PaybleAmt = nPayAmt;
            txtPaybleAmt.Text = nPayAmt.ToString("0.00");
        }

        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Recalculates only when this box still has focus during validation. Validation raised
            // while focus is elsewhere changes nothing.
            if (txtLessAmt.Focused) { UpdateValues(); }
        }

        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtAddAmt.Focused) { UpdateValues(); }
        }

        /// <summary>
        /// Stores the record, then rebuilds its postings. The net amount, TDS, payable bill,
        /// round-off, the three GST totals and the remaining grid rows are each posted separately.
        /// </summary>
        private void frmGenPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {

            if (Purcmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Purcmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Purcmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Purcmst.MdfBy = GlobalVars.gnUserID;
            }
            // A non-zero PurcId updates the record; otherwise it is created. After Create,
            // nSearchId is read from Purcmst.PurcId.
            if (Purcmst.PurcId != 0)
            {
                PurcmstService.Edit(Purcmst);
            }
            else
            {
                PurcmstService.Create(Purcmst);
                nSearchId = Purcmst.PurcId.ToInt32();
            }
            // amt totals SGST, ctax totals CGST and iTax totals IGST. Rows are matched by caption
            // text, ignoring case, with SGST tested first.
            double amt = 0, ctax = 0, iTax = 0;
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                double damt = dr.Cells["ColAmount"].Value.ToDouble();
                string crptn = dr.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();
                if (crptn.Contains("SGST"))
                {
                    amt += damt;
                }
                else if (crptn.Contains("CGST"))
                {
                    ctax += damt;
                }
                else if (crptn.Contains("IGST"))
                {
                    iTax += damt;
                }
            }
            PurcMst curPurc = (PurcMst)bindingSource.Current;
            // Runs before every posting below, all of which carry this PurcId and Entry.
            BaseClass.DeleFromJournal(curPurc.PurcId, Entry);
            string cInvNo = curPurc.InvNo.Tostring().Trim();
            int nAccId = curPurc.AccId.ToInt32();
            string cNarr = "B.No:" + cInvNo;
            // In Cash mode, the counter account becomes the CASH A/C account from AddNewAccount,
            // and the supplier's name is appended. For example, "B.No:123" becomes "B.No:123-"
            // followed by the supplier text.
            if (curPurc.Mode.Tostring().Trim().ToUpper() == "CASH")
            {
                nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
                cNarr = cNarr + "-" + cboAccId.Text.Tostring().Trim();
            }
            double nNetAmt = curPurc.NetAmt.ToDouble();
            // The net amount is posted between the book and the supplier or cash account, dated by
            // InvDt. The GST postings below use SerialDt instead.
            BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(), curPurc.BookId.ToInt32(), nAccId, nNetAmt, txtRemarks.Text.Trim(), cInvNo, "Transaction.frmGenPurcMst", cNarr, "");
            // Positive TDS is posted from the supplier to a TDS PAYABLE A/C account. When known,
            // the supplier's TDS type name is added to the account name in parentheses.
            if (curPurc.TDSAmt.ToDouble() > 0)
            {
                string cTdsNm = "TDS PAYABLE A/C";
                if (TdsName != "") { cTdsNm = cTdsNm + "(" + TdsName + ")"; }
                int nTdsLAbsId = BaseClass.AddNewAccount(cTdsNm, "EXPENSE", "P & L EXPENSE");
                BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(), curPurc.AccId.ToInt32(), nTdsLAbsId, curPurc.TDSAmt.ToDouble(), "Sr No " + curPurc.SerialNo.Tostring() + ", " + curPurc.InvNo.Tostring(), "", "Transaction.frmGenPurcMst", cNarr, "");
            }
            // The payable amount goes to the bill table under type "PMNT", against nAccId, so a
            // cash purchase is recorded against the cash account. Detail_Click reads the same
            // type.
            if (curPurc.PaybleAmt.ToDouble() > 0)
            {
                BaseClass.AddToAdjBillMst(curPurc.PurcId, Entry, Code, "PMNT", curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(),
                    curPurc.BookId.ToInt32(), nAccId, curPurc.PaybleAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), "", cInvNo, "Transaction.frmGenPurcMst", "");
            }
            // The sign of the round-off chooses the posting order. A positive value posts ROUND
            // OFF first and the book second. A negative value, such as -0.40, posts 0.40 with the
            // book first.
            double nRndOff = curPurc.RndOff.ToDouble();
            if (nRndOff != 0)
            {
                int RndOffAc = BaseClass.AddNewAccount("ROUND OFF", "INCOME", "P & L INCOME");
                if (RndOffAc > 0 && nRndOff > 0)
                {
                    BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(), RndOffAc, curPurc.BookId.ToInt32(), curPurc.RndOff.ToDouble(), "", cInvNo, "Transaction.frmGenPurcMst");
                }
                else if (RndOffAc > 0 && nRndOff < 0)
                {
                    BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(), curPurc.BookId.ToInt32(), RndOffAc, Math.Abs(curPurc.RndOff.ToDouble()), "", cInvNo, "Transaction.frmGenPurcMst");
                }
            }
            // The RCM account is looked up on every save, even when no GST row is posted against
            // it.
            int RcmAc = BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS");
            // Each GST total is posted only when lVatAcEffect is set or the invoice is RCM. RCM
            // invoices use the "RCM" tax account and RCM A/C; others post the tax account against
            // the book.
            if (amt.ToDouble() > 0)
            {
                if (lVatAcEffect || curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    int nStaxLAbsId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                    if (curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y") { nStaxLAbsId = BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE"); }
                    if (nStaxLAbsId > 0)
                    {
                        // Math.Round with no mode rounds halves to even, so 12.5 becomes 12 and
                        // 13.5 becomes 14. The other roundings in this form round halves away from
                        // zero.
                        if (lVatRoundOff) { amt = Math.Round(amt, 0); }
                        if (curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y" && RcmAc > 0)
                        {
                            BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.SerialDt.ToDateTime(), nStaxLAbsId, RcmAc, amt, "", cInvNo, "Transaction.frmPurcMst", cNarr, "");
                        }
                        else { BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.SerialDt.ToDateTime(), nStaxLAbsId, curPurc.BookId.ToInt32(), amt, "", cInvNo, "Transaction.frmPurcMst", cNarr, ""); }
                    }
                }
            }
            // Same rule as the SGST block, for the CGST total.
            if (ctax.ToDouble() > 0)
            {
                if (lVatAcEffect || curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    int nCtaxLAbsId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                    if (curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y") { nCtaxLAbsId = BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE"); }
                    if (nCtaxLAbsId > 0)
                    {
                        if (lVatRoundOff) { ctax = Math.Round(ctax, 0); }
                        if (curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y" && RcmAc > 0)
                        {
                            BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.SerialDt.ToDateTime(), nCtaxLAbsId, RcmAc, ctax, "", cInvNo, "Transaction.frmPurcMst", cNarr, "");
                        }
                        else { BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.SerialDt.ToDateTime(), nCtaxLAbsId, curPurc.BookId.ToInt32(), ctax.ToDouble(), "", cInvNo, "Transaction.frmPurcMst", cNarr, ""); }
                    }
                }
            }
            // Same rule as the SGST block, for the IGST total.
            if (iTax > 0)
            {
                if (lVatAcEffect || curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    int iTaxLAbsId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                    if (curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y") { iTaxLAbsId = BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE"); }
                    if (iTaxLAbsId > 0)
                    {
                        if (lVatRoundOff) { iTax = Math.Round(iTax, 0); }
                        if (curPurc.IsRcm.Tostring().Trim().ToUpper() == "Y" && RcmAc > 0)
                        {
                            BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.SerialDt.ToDateTime(), iTaxLAbsId, RcmAc, iTax, "", cInvNo, "Transaction.frmPurcMst", cNarr, "");
                        }
                        else { BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.SerialDt.ToDateTime(), iTaxLAbsId, curPurc.BookId.ToInt32(), iTax, "", cInvNo, "Transaction.frmPurcMst", cNarr, ""); }
                    }
                }
            }

            // Rows that are not GST, have an account and have a positive amount are posted one by
            // one. Sign "+" posts the row's account first and the book second; any other sign
            // reverses the order.
            foreach (DataGridViewRow drManualTax in grdAdLs.Rows)
            {
                double damt = drManualTax.Cells["ColAmount"].Value.ToDouble();
                int nTaxAcId = drManualTax.Cells["ColAccId"].Value.ToInt32();
                string cSign = drManualTax.Cells["ColSign"].Value.Tostring().Trim();
                string crptn = drManualTax.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();
                if (!crptn.Contains("SGST") && !crptn.Contains("CGST") && !crptn.Contains("IGST") && nTaxAcId > 0 && damt > 0)
                {
                    if (cSign == "+")
                    {
                        BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(), nTaxAcId, curPurc.BookId.ToInt32(), damt, txtRemarks.Text.Trim(), cInvNo, "Transaction.frmPurcMst", "");
                    }
                    else
                    {
                        BaseClass.AddToJournal(curPurc.PurcId, 0, Entry, Code, curPurc.SerialNo.ToInt32(), curPurc.SerialChr.Tostring().Trim(), curPurc.InvDt.ToDateTime(), curPurc.BookId.ToInt32(), nTaxAcId, damt, txtRemarks.Text.Trim(), cInvNo, "Transaction.frmPurcMst", "");
                    }
                }
            }
            // Refreshes the list so the saved record appears. This also resets nSearchId to the
            // last listed PurcId.
            FillViewTable();
        }

        /// <summary>
        /// Refreshes the read-only supplier details from the selected query row. Clearing both
        /// boxes first means no selection leaves them empty.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextAddress.Text = ""; TextCurBal.Text = "";
            DataRowView rSelectedRow = (DataRowView)cboAccId.SelectedItem;
            if (rSelectedRow != null)
            {
                // City, block, street and landmark are joined without separators.
                TextAddress.Text = rSelectedRow["CityName"].Tostring() + rSelectedRow["BlockNo"].Tostring() + rSelectedRow["Street"].Tostring() + rSelectedRow["LandMark"].Tostring();
                // For example, a CurBal of 1234.5 shows as "1234.50" followed by a space and the
                // CurCrDr text.
                TextCurBal.Text = rSelectedRow["CurBal"].ToDouble().ToString("0.00") + " " + rSelectedRow["CurCrDr"].Tostring().Trim();
            }
        }

        private void frmGenPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Recalculates every formula row and derives the net amount. AdLsGrdColumn and
        /// nFocusOnRowIndex name the cell just edited. The defaults mean no column and row 0, so
        /// row 0 counts as the edited row on every plain call.
        /// </summary>
        void UpdateAddLessGridValues(string AdLsGrdColumn="",int nFocusOnRowIndex=0)
        {
            if (bindingSource.Current == null) { return; }
            // The gross amount is the starting total; formula rows are added to or subtracted from
            // it.
            double nRetAmt = ((PurcMst)bindingSource.Current).TGAmt.ToDouble();
            double nAdLsAmt = 0;
            foreach (Tuple<string, string> drFormula in aAddLessFormulas)
            {
                string FldName = drFormula.Item1.Trim();
                // The target row is found by its ColAmount tag, ignoring case. A formula whose tag
                // matches no row is still evaluated but changes nothing.
                DataGridViewRow drAdLs = grdAdLs.Rows.Cast<DataGridViewRow>().Where
                    (p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()
                    ).FirstOrDefault();
                string cFormula = drFormula.Item2.Trim();
                // Replaces one #token# per pass until none remain, leaving a plain arithmetic
                // string for BaseClass.Evaluate.
                while (true)
                {
                    string cCol = cFormula.Between("#", "#").Trim();
                    if (cCol == "") { break; }
                    string cColVal = "";
                    if (cCol.ToUpper().Contains("ADLSFLD"))
                    {
                        // An ADLSFLD token selects a row by grid position from the single digit at
                        // index 10. For "ColADLSFLD3AMT", that digit is 3, so row 2 is used. This
                        // only reaches rows 1 to 9.
                        int nIndex = cCol.Substring(10, 1).ToInt32() - 1;
                        cColVal = grdAdLs.Rows[nIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[cCol] != null)
                    {
                        // Another token must be the name of a control placed directly on the form.
                        // For example, "#txtTGAmt#" with a gross of 1000 becomes "1000.00". A
                        // token matching neither becomes empty text.
                        cColVal = Controls[cCol].Text.ToDouble().ToString("0.00");
                    }
                    // Every occurrence of the current token is replaced, so the next pass finds
                    // the next token.
                    cFormula = cFormula.Replace("#" + cFormula.Between("#", "#") + "#", cColVal);
                }
                // This value is the base for the row's percentage. On NOCHANGE rows it is the
                // amount itself.
                double numberValue = BaseClass.Evaluate(cFormula).ToDouble();
                if (drAdLs != null)
                {
                    double aPercValue = drAdLs.Cells["ColPerc"].Value.ToDouble();
                    // Rows with a positive percentage, and the edited row, are recalculated. Other
                    // rows drop to 0 unless they are NOCHANGE.
                    if (aPercValue > 0 || drAdLs.Index == nFocusOnRowIndex)
                    {
                        // A typed positive amount is kept, and the percentage is derived from it.
                        // For example, on a base of 1000, an amount of 90 gives 9%.
                        if (AdLsGrdColumn.ToUpper() =="COLAMOUNT" && drAdLs.Index == nFocusOnRowIndex)
                        {
                            if (drAdLs.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                drAdLs.Cells["ColPerc"].Value = numberValue != 0 ? Math.Round(drAdLs.Cells["ColAmount"].Value.ToDouble() * 100 / numberValue,5,MidpointRounding.AwayFromZero) : 0;
                                // A result of exactly 100% on a NOCHANGE row means the amount is
                                // its own fixed amount, so it is stored as 0%.
                                if (drAdLs.Cells["ColPerc"].Value.ToDouble() == 100 && drAdLs.Cells["ColPerc"].Tag.Tostring().Trim() == "NOCHANGE") {drAdLs.Cells["ColPerc"].Value = 0;}
                                numberValue = drAdLs.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (drAdLs.Cells["ColAmount"].Value.ToDouble() == 0 && drAdLs.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // If the edited amount was cleared but a percentage remains, the
                                // amount is rebuilt from that percentage.
                                numberValue = Math.Round((drAdLs.Cells["ColPerc"].Value.ToDouble() * numberValue) / 100, 5, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (drAdLs.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // The usual case: amount = percentage × base / 100. For example, 9% of
                            // 1000 gives 90.
                            numberValue = Math.Round((drAdLs.Cells["ColPerc"].Value.ToDouble() * numberValue) / 100, 5, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (drAdLs.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            numberValue = 0;
                        }
                    }
                    // Each row rounds to its own ColRndOff decimals. With 0 decimals, 89.6 becomes
                    // 90.
                    int aNoOfDecimal = drAdLs.Cells["ColRndOff"].Value.ToInt32();
                    numberValue = Math.Round(numberValue, aNoOfDecimal, MidpointRounding.AwayFromZero);
                    drAdLs.Cells["ColAmount"].Value = numberValue;
                    // Only "+" and "-" rows change the total. Any other sign still stores the
                    // amount but does not affect the net.
                    string cSign = drAdLs.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (cSign == "+") { nAdLsAmt += numberValue; }
                    else if (cSign == "-") { nAdLsAmt -= numberValue; }
                }
            }
            // Writes the rows back to the record before the net is set, so the saved AdLsFld
            // values match the total.
            AdLsGridToTable();
            double nNetAmt = 0;
            // For example, 1000 + 180.40 gives 1180 when lNetAmtRndOff is set, and 1180.40
            // otherwise.
            if (lNetAmtRndOff) { nNetAmt = Math.Round(nRetAmt + nAdLsAmt, 0, MidpointRounding.AwayFromZero); }
            else { nNetAmt = Math.Round(nRetAmt + nAdLsAmt, 2); }
            ((PurcMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }

        /// <summary>
        /// Copies each row into one of the record's nine AdLsFld groups, chosen by its ColAmount
        /// tag. Rows with any other tag are skipped. It assumes bindingSource.Current is set, which
        /// the only caller checks.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow aRow in grdAdLs.Rows)
            {
                PurcMst curPurc = (PurcMst)bindingSource.Current;
                double aAmt = aRow.Cells["ColAmount"].Value.ToDouble();
                if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    curPurc.AdLsFld1Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld1Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld1Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld1Amt = aAmt;
                    curPurc.AdLsFld1Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld1AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    curPurc.AdLsFld2Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld2Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld2Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld2Amt = aAmt;
                    curPurc.AdLsFld2Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld2AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    curPurc.AdLsFld3Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld3Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld3Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld3Amt = aAmt;
                    curPurc.AdLsFld3Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld3AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    curPurc.AdLsFld4Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld4Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld4Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld4Amt = aAmt;
                    curPurc.AdLsFld4Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld4AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    curPurc.AdLsFld5Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld5Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld5Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld5Amt = aAmt;
                    curPurc.AdLsFld5Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld5AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    curPurc.AdLsFld6Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld6Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld6Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld6Amt = aAmt;
                    curPurc.AdLsFld6Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld6AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    curPurc.AdLsFld7Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld7Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld7Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld7Amt = aAmt;
                    curPurc.AdLsFld7Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld7AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    curPurc.AdLsFld8Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld8Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld8Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld8Amt = aAmt;
                    curPurc.AdLsFld8Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld8AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    curPurc.AdLsFld9Caption = aRow.Cells["ColCaption"].Value.Tostring().Trim();
                    curPurc.AdLsFld9Sign = aRow.Cells["ColSign"].Value.Tostring().Trim();
                    curPurc.AdLsFld9Perc = aRow.Cells["ColPerc"].Value.ToDouble();
                    curPurc.AdLsFld9Amt = aAmt;
                    curPurc.AdLsFld9Formula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                    curPurc.AdLsFld9AcId = aRow.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }

        /// <summary>
        /// Reverse of AdLsGridToTable, except that formulas are not copied back. They come from the
        /// XML layout applied by AdLsGridSetup.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) { return; }
            PurcMst curPurc = (PurcMst)bindingSource.Current;
            int nRowIndex = -1;
            foreach (DataGridViewRow aRow in grdAdLs.Rows)
            {
                // Records the first visible row, so the cursor can land there after loading.
                if (aRow.Visible && nRowIndex == -1) { nRowIndex = aRow.Index; }
                if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld1Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld1Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld1Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld1Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld1AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld2Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld2Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld2Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld2Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld2AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld3Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld3Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld3Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld3Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld3AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld4Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld4Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld4Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld4Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld4AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld5Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld5Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld5Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld5Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld5AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld6Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld6Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld6Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld6Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld6AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld7Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld7Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld7Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld7Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld7AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld8Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld8Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld8Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld8Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld8AcId.ToInt32();
                }
                else if (aRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    aRow.Cells["ColCaption"].Value = curPurc.AdLsFld9Caption.Tostring().Trim();
                    aRow.Cells["ColSign"].Value = curPurc.AdLsFld9Sign.Tostring().Trim();
                    aRow.Cells["ColPerc"].Value = curPurc.AdLsFld9Perc.ToDouble();
                    aRow.Cells["ColAmount"].Value = curPurc.AdLsFld9Amt.ToDouble();
                    aRow.Cells["ColAccId"].Value = curPurc.AdLsFld9AcId.ToInt32();
                }
            }
            if (nRowIndex > -1) { grdAdLs.CurrentCell = grdAdLs[1, nRowIndex]; }
        }

        /// <summary>
        /// Chooses a record and loads it. A null sender or a non-empty btnView Tag selects by
        /// query; otherwise the user picks from a list built on TblPurcMst. If nothing matches,
        /// nSearchId keeps its value and that record is reloaded.
        /// </summary>
        private async void frmGenPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string SqlC = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            if (sender == null || SqlC != "")
            {
                if (ParamCombo != null)
                {
                    // Items[2] of the passed combo is the PurcId to open.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A Tag filter ending in ")" has the Code condition inserted before its last
                    // parenthesis. This keeps it inside the Tag's own grouping, so " And (X)"
                    // becomes " And (X And Code test)".
                    if (SqlC != "" && SqlC.Substring(SqlC.Trim().Length - 1) == ")")
                    {
                        SqlC = SqlC.Remove(SqlC.Trim().Length - 1); SqlC = SqlC + " And isnull(PurcMst.Code,'') = " + Code.v2c() + ")";
                    }
                    using (DataTable aTable = new DataTable())
                    {
                        string SqlCFirmApp = "";
                        if (GlobalVars.gnBranchId > 0) { SqlCFirmApp = SqlCFirmApp + " And isnull(PurcMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString(); }
                        // Of the matches, the one with the lowest InvNo is opened.
                        string SqlCmd = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1  And isnull(PurcMst.Code,'') = " + Code.v2c() + SqlCFirmApp + SqlC + " Order By isnull(PurcMst.InvNo,0)";
                        BaseClass.FillTable(aTable, SqlCmd);
                        if (aTable.Rows.Count > 0)
                        {
                            nSearchId = aTable.Rows[0]["PurcId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string SqlCFirmApp = "";
                string cfrmCaption = Name;
                string cCaption = "";
                string cToolStripButtonName = ((ToolStripButton)sender).Name;
                char cIDType = '\0';
                frmSelectionList frm = new frmSelectionList(SqlCFirmApp, cfrmCaption, cCaption, cToolStripButtonName, null, cIDType, new Point(), null, TblPurcMst);
                frm.ShowDialog();
                if (frm.Result != null && frm.Result.Count > 0)
                {
                    // Only the first selected row is used.
                    nSearchId = frm.Result[0]["PurcId"].ToInt32();
                }
            }
            await FilterPurcMst();
            bindingNavigator.Focus(); bindingNavigator.Items["btnEdit"].Select();

            // The grid is reloaded only when a record is bound, so its layout and values match the
            // record just shown.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// A change to the gross amount drives the full recalculation in UpdateValues.
        /// </summary>
        private void txtTGAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (!txtTGAmt.Focused) { return; }
            UpdateValues();
        }

        /// <summary>
        /// A serial number of 0 is filled in as soon as the box is entered, from GetMaxNumber
        /// limited to this Entry and Code. It is also written to the record, so it is saved even if
        /// not edited.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string qpart1 = " Where isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                int nNewSerial = BaseClass.GetMaxNumber("PurcMst", "SerialNo", qpart1);
                txtSerialNo.Text = nNewSerial.Tostring();
                ((PurcMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtLessPer.Focused) { UpdateValues(); }
        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtAddPer.Focused) { UpdateValues(); }
        }

        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            string strValue;
            strValue = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Checks only when a serial number exists and this box has focus. The PurcId exclusion
            // stops a saved record from matching itself.
            if (txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                string cCond = " And isnull(Entry,'') =  " + Entry.v2c()
                    + " And isnull(Code,'') = " + Code.v2c()
                    + " And isnull(SerialChr,'') = " + strValue.v2c()
                    + " And isnull(SerialNo,0) =   " + txtSerialNo.Text.ToInt32().ToString()
                    + " And isnull(PurcId,0) <> " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                object aPrimar = BaseClass.FindByPrimKey("PurcMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, cCond);
                if (aPrimar != null)
                {
                    MessageBox.Show("Serial No alreay exists...", "Brightway Ledger : Alert box");
                    // Cancelling keeps focus in the box until the serial prefix and number form a
                    // unique pair.
                    e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Has no Save/Cancel guard. It warns before editing a bill that has already received
        /// money: if the first matching bill row has a positive RecAmt, answering No cancels the
        /// edit.
        /// </summary>
        private void frmGenPurcMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable aTable = new DataTable())
            {
                string SqlCmd = "Select isnull(AdjBillMst.AdjBillId,0) AdJBillId,isnull(AdjBillMst.RecAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where AdjBillMst.RecordId = " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString() + " And isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                BaseClass.FillTable(aTable, SqlCmd);
                if (aTable.Rows.Count > 0)
                {
                    if (aTable.Rows[0]["RecAmt"].ToDouble() > 0)
                    {
                        if (MessageBox.Show(this, "Amount Received against this bill\n want to proceed ?", "Alert window", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A blacklisted supplier needs confirmation, and No cancels the validation. A blank
        /// supplier only shows a message and refocuses; validation is not cancelled.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboAccId.Focused)
            {
                DataRowView rSelectedRow = (DataRowView)cboAccId.SelectedItem;
                if (rSelectedRow != null)
                {
                    if (rSelectedRow["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Brightway Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) { e.Cancel = true; return; }
                    }
                }
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Supplier should not be blank...", "Brightway Ledger", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }

        private void TxtRndOff_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtRndOff.Focused)
            {
                // Recalculates only while adding or editing, so viewing a record never changes its
                // totals.
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT) { UpdateValues(); }
            }
        }

        /// <summary>
        /// Opening entries (GOPN) must be dated on or before FyStartDate, so a date one day after
        /// it is rejected. All other entries must fall between FyStartDate and FyEndDate inclusive.
        /// </summary>
        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtInvDt.Focused)
            {
                DateTime InvDT = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                if (InvDT > GlobalVars.FyStartDate && Code == "GOPN")
                {
                    MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                    e.Cancel = true;
                    return;
                }
                else if (InvDT < GlobalVars.FyStartDate || InvDT > GlobalVars.FyEndDate)
                {
                    if (Code != "GOPN")
                    {
                        MessageBox.Show("Date must be within finnancial year Range \n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and "
                            + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// A blank book only shows a message and refocuses; it does not block leaving the box.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboBookId.Focused)
            {
                if (cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Purchase Book should not be blank...", "Brightway Ledger", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }
        }

        private void txtFormNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { bindingNavigator.Focus(); bindingNavigator.Items["btnSave"].Select(); }
        }

        /// <summary>
        /// Sets the TDS amount from the percentage before UpdateValues runs. Because the amount is
        /// then non-zero, UpdateValues keeps it rather than recalculating it.
        /// </summary>
        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtTDSPer.Focused)
            {
                double nBillAmt = txtTGAmt.Text.ToDouble();
                if (txtTdsOnNetAmt.Text.Trim().ToUpper() == "Y") { nBillAmt = txtNetAmt.Text.ToDouble(); }
                // The base is the gross amount, or the net when TdsOnNetAmt is Y, and the result
                // is rounded to a whole number. For example, 2% of 1180 is 23.60, which becomes
                // 24.00.
                txtTDSAmt.Text = (Math.Round((txtTDSPer.Text.ToDouble() * nBillAmt / 100), 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((PurcMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTDSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtTDSAmt.Focused) { UpdateValues(); }
        }

        /// <summary>
        /// Enter in the TDS amount box derives the percentage from the typed amount, recalculates,
        /// and moves focus to Save.
        /// </summary>
        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (e.KeyCode == Keys.Enter)
            {
                double nBillAmt = txtTGAmt.Text.ToDouble();
                if (txtTdsOnNetAmt.Text.Trim().ToUpper() == "Y") { nBillAmt = txtNetAmt.Text.ToDouble(); }
                // A zero base leaves the percentage unchanged and avoids dividing by zero.
                if (nBillAmt > 0) {
                    // Rounded to 4 decimals, then shown with 2. For example, 12 on 1180 is 1.0169,
                    // shown as 1.02.
                    txtTDSPer.Text = (Math.Round(((txtTDSAmt.Text.ToDouble()) * 100 / nBillAmt), 4, MidpointRounding.AwayFromZero)).ToString("0.00"); 
                    ((PurcMst)bindingSource.Current).TDSPer = txtTDSPer.Text.ToDouble();
                }
                UpdateValues();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private async void FrmGenPurcMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The delete runs on a worker thread, and the list is refilled once it completes.
            await Task.Run(() =>
            {
                PurcmstService.Delete(Purcmst.PurcId.ToInt32());
            });
            FillViewTable();
        }

        private void frmGenPurcMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Shows payment details for this serial number, prefix, Entry and Code under type
            // "PMNT", the type SaveAfter uses for its bill entry.
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Trim(), Entry, Code, "PMNT");
        }
        #endregion
    }
}
