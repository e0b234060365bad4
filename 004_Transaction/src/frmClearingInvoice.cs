/*
 * The form edits sale invoice records for jobs, limited to one Entry and Code pair and the current
 * branch. The navigation load handler first resolves Entry and Code, either from the instance
 * parameter or from a passed combo. FillViewTable then lists the matching SaleMst rows into
 * TblSaleMst. FilterSaleMst loads one record through SaleMstService and binds it, with its SaleDet
 * lines shown in grdPurc through a child binding. nSearchId is shared between them: FillViewTable
 * sets it from the last listed row and FilterSaleMst reads it, so the listing must be filled
 * before the record is bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Threading.Tasks;
using Transaction.Models;
using Transaction.Models.Services;
namespace Transaction
{
    public partial class frmClearingInvoice : frmNavigation
    {
        bool EscapeKey = false;
        /// <summary>
        /// Book account id returned by AddNewAccount in the Load handler. The save handler stamps
        /// it on every record; it stays 0 until Load has run.
        /// </summary>
        int nBookId = 0;
        /// <summary>
        /// SaleId of the record to show. At 0, FilterSaleMst falls back to the last listed row. At
        /// -1, which is set on insert, it loads no record and binds a blank one, because Details is
        /// only called for positive ids.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Child binding whose DataSource is the master bindingSource, with DataMember "SaleDet".
        /// It therefore follows the lines of whichever SaleMst is current, and the save loop reads
        /// its Current item row by row.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Created in code and added to the form hidden in the Load handler.
        /// </summary>
        private ZalverioTextBox TextDrivMobNo = new ZalverioTextBox();
        /// <summary>
        /// Entry and Code together decide which SaleMst rows are listed and numbered, and both are
        /// written onto the record before it is saved.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// Filled from the branch's Remarks column in the edit handler, and only when an account
        /// row is selected.
        /// </summary>
        private string Remarks = "";
        /// <summary>
        /// Taken from the invoice date box at the end of the save handler.
        /// </summary>
        private DateTime LastDate = DateTime.Now;
        protected SaleMstService SalemstService = new SaleMstService();
        /// <summary>
        /// Listing of sales for the current Entry, Code and branch. Its last row is the default
        /// record when nSearchId is 0.
        /// </summary>
        protected DataTable TblSaleMst = new DataTable();
        /// <summary>
        /// The record currently bound to bindingSource. FilterSaleMst replaces it each time it
        /// runs.
        /// </summary>
        protected Models.SaleMst.SaleMst Salemst = new Models.SaleMst.SaleMst();
        protected Models.SaleMst.SaleDet Saledet = new Models.SaleMst.SaleDet();

        public frmClearingInvoice()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Variant for opening from another screen. The combo's first two items supply Entry and
        /// Code. Load then opens the view and puts the selection on Edit.
        /// </summary>
        public frmClearingInvoice(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Order matters here. Entry and Code must be set before FillViewTable, because its query
        /// filters on them. FillViewTable must run before FilterSaleMst, because it seeds
        /// nSearchId.
        /// </summary>
        private async void frmClearingInvoice_OnLoadNav(System.EventArgs e)
        {
            Entry = "SALE";
            Code = Param_NewInstance.Tostring();
            // When the instance code is JOPN, only the window title changes; Entry stays "SALE".
            if (Code == "JOPN")
            {
                this.Text = "Job Invoice Opening";
            }
            // A passed combo overrides both values. Param_NewInstance takes the combo's Code only
            // when it was blank, so an explicit instance parameter is kept.
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Tostring().Trim() == "") Param_NewInstance = Code;
            }
            FillControlCenterArray();
            // Attached each time this load handler runs, and adds the F8 action to the navigator.
            this.bindingNavigator.KeyDown+=new KeyEventHandler(this.bindingNavigator_KeyDown);
            FillViewTable();
            await FilterSaleMst();
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // On F8 and a Yes answer, it builds a print table with zero and empty arguments. Each
            // column name is wrapped in # and written down column 1, one row per column, and the
            // sheet is then opened. For example, columns BillNo and BillDt give "#BillNo#" in row
            // 1 and "#BillDt#" in row 2.
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Harbor Cargo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataTable TblPrintTable = GetPrintTable(0, 0, "", "", "");
                    ExcelReport Excel = new ExcelReport(false, "");
                    int RowCount = TblPrintTable.Rows.Count;
                    int nRow = 1;
                    foreach (DataColumn col in TblPrintTable.Columns)
                    {
                        string strFieldText = "#" + col.ColumnName + "#";
                        Excel.addData(nRow, 1, strFieldText, null, enumAlign.Left, "White", "Black", false, false);
                        nRow += 1;
                    }
                    Excel.Open();
                }
            }
        }

        private void frmClearingInvoice_Load(object sender, EventArgs e)
        {
            // The tax type list comes from a two-row literal union query, and each row's value and
            // display text are the same string.
            string SQry = " Select 'Regular' as DefInvType Union All Select 'SEZ Supplies Without Payment' as DefInvType";
            DataTable TblccMst = new DataTable();
            BaseClass.FillTable(TblccMst, SQry);
            this.cboTaxType.DataSource = TblccMst;
            this.cboTaxType.ValueMember = "DefInvType";
            this.cboTaxType.DisplayMember = "DefInvType";
            // Looks up or creates the sales book account and keeps its id for saving.
            nBookId = BaseClass.AddNewAccount("SALES A/C", "SALES BOOK", "TRADING INCOME", "");
            this.TextDrivMobNo.Name = "TextDrivMobNo";
            this.TextDrivMobNo.Visible = false;
            this.Controls.Add(this.TextDrivMobNo);
            // Grid layout, footer and form layout are restored from XML stored under this form's
            // name.
            BaseClass.SetGridFromXML(this.Name, this.grdPurc.Name, this.grdPurc);
            BaseClass.CreateFooter(this, this.grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnAdd"].Select();
            // When opened with a combo, the view is shown at once and the navigator selection
            // moves from Add to Edit.
            if (ParamCombo != null)
            {
                frmClearingInvoice_View_Click(null, null);
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnEdit"].Select();
            }
        }

        private void FillViewTable()
        {
            // Left joins keep a sale in the list even when its challan, account or state is
            // missing, and isnull turns those gaps into blanks or zeros. The rows are ordered by
            // ChlDt and then InvNo, so the last row is the latest challan date, with the highest
            // number on that date.
            string SQry =  " Select isnull(SaleChlnMst.InvNo,'') JobNo,SaleMst.ChlDt JobDate, isnull(SaleMst.InvNo,0) BillNo,SaleMst.InvDt BillDt,"
                        + " isnull(SaleMst.Mode,'') TranType, isnull(AccMst.AccName,'') BillTo,isnull(DAccMst.AccName,'') Customer,isnull(StateMst.StateName,'') State, "
                        + " isnull(SaleMst.ContainerNo,'') MAWBNo, isnull(SaleMst.ContainerSealNo,'') HAWBNo, isnull(SaleMst.CurrencyAmt,0) InvoiceFCAmt, "
                        + " isnull(SaleMst.TVatAmt,0) InvoiceINRAmt, isnull(SaleMst.SaleId,0) SaleId,isnull(SaleMst.SaleChlnId,0) SaleChlnId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
                        + " Where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                        + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C")
                        + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToString()
                        + " Order By SaleMst.ChlDt, isnull(SaleMst.InvNo,'') ";
            BaseClass.FillTable(TblSaleMst, SQry);
            // nLastRow is -1 for an empty listing, and in that case nSearchId keeps its earlier
            // value.
            int nLastRow = TblSaleMst.Rows.Count - 1;
            if (nLastRow > -1)
            {
                nSearchId = TblSaleMst.Rows[nLastRow]["SaleId"].ToInt32();
            }
        }

        protected async Task FilterSaleMst()
        {
            // Only 0 triggers the fallback. The -1 set by the insert handler skips it, so a blank
            // record is shown.
            if (nSearchId == 0)
            {
                int nLastRow = TblSaleMst.Rows.Count - 1;
                if (nLastRow > -1)
                {
                    nSearchId = TblSaleMst.Rows[nLastRow]["SaleId"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                // Details is only called for a positive id, and the null check below covers a
                // failed lookup.
                Salemst = await SalemstService.Details(nSearchId);
            }
            // A blank record gets one empty SaleDet line, so the grid has a row to edit. This
            // covers insert (id -1), an empty listing (id 0), and a Details call that returned
            // null.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new Models.SaleMst.SaleMst();
                Saledet = new Models.SaleMst.SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }
            // Both positions are cleared before new sources are assigned. The detail source is
            // then chained to the master through the "SaleDet" member, so the grid shows the lines
            // of the current record, and the saved grid layout is applied again after rebinding.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;
            this.bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            this.grdPurc.DataSource = bindingSourceDet;
            BaseClass.SetGridFromXML(this.Name, this.grdPurc.Name, this.grdPurc);
        }

        /// <summary>
        /// Insert starts from a blank record. Fields filled from the chosen job, and the totals,
        /// are made read-only and skipped by Tab, the per-line GST percent columns are hidden, and
        /// focus goes to the job combo.
        /// </summary>
        private async void frmClearingInvoice_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked = false;
            nSearchId = -1;
            await FilterSaleMst();
            cboMode.Enabled = false;
            txtInvChr.ReadOnly = true;
            TextERIRNo.Enabled = ColSGstPer.Visible = ColCGstPer.Visible = ColIGstPer.Visible = ColGstGAmt.Visible = false;
            txtChlDt.ReadOnly = TextAddress.ReadOnly = TextState.ReadOnly = TextBillToState.ReadOnly = TextGstin.ReadOnly = txtDoorDelivery.ReadOnly = txtCurrencyAmt.ReadOnly = txtTVatAmt.ReadOnly = txtTCessAmt.ReadOnly = true;
            cboMode.TabStop = cboAccId.TabStop = cboHasteId.TabStop = cboTransportId.TabStop = txtChlDt.TabStop = TextAddress.TabStop = TextState.TabStop = TextBillToState.TabStop = TextGstin.TabStop = txtDoorDelivery.TabStop = this.txtCurrencyAmt.TabStop = this.txtTVatAmt.TabStop = this.txtTCessAmt.TabStop = false;
            CallFooterTotal();
            this.cboSaleChlnId.Focus();
        }

        /// <summary>
        /// Edit keeps the job fixed by disabling the job combo. The chained assignment on the line
        /// below sets the account, haste and transport combos to enabled and the date, state,
        /// GSTIN, delivery and total boxes to read-only, all to true.
        /// </summary>
        private void frmClearingInvoice_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextERIRNo.Enabled = cboMode.Enabled = false;
            txtInvChr.ReadOnly = true;
            cboSaleChlnId.Enabled = false;
            this.ColSGstPer.Visible = this.ColCGstPer.Visible = this.ColIGstPer.Visible = this.ColGstGAmt.Visible = false;
            cboAccId.Enabled = cboHasteId.Enabled = cboTransportId.Enabled = txtChlDt.ReadOnly = TextState.ReadOnly = TextBillToState.ReadOnly = TextGstin.ReadOnly = txtDoorDelivery.ReadOnly = txtCurrencyAmt.ReadOnly = txtTVatAmt.ReadOnly = txtTCessAmt.ReadOnly = true;
            cboMode.TabStop = cboAccId.TabStop = cboHasteId.TabStop = cboTransportId.TabStop = txtChlDt.TabStop = TextState.TabStop = TextBillToState.TabStop = TextGstin.TabStop = txtDoorDelivery.TabStop = this.txtCurrencyAmt.TabStop = this.txtTVatAmt.TabStop = this.txtTCessAmt.TabStop = false;
            using (DataTable TblMst = new DataTable())
            {
                // The branch Remarks query runs only when cboAccId has a selected data row. The
                // query itself does not use the account, and Remarks keeps its previous value
                // otherwise.
                if (this.cboAccId.SelectedItem is System.Data.DataRowView myDataRowView)
                {
                    string SQry = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gCurDatabase + ".dbo.BranchMst Where isnull(BranchId,0) = " + GlobalVars.gnBranchId.ToString();
                    BaseClass.FillTable(TblMst, SQry);
                    if (TblMst.Rows.Count > 0)
                    {
                        Remarks = TblMst.Rows[0]["Remarks"].Tostring().Trim();
                    }
                }
            }
            this.txtInvNo.Focus();
        }

        private void frmClearingInvoice_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The save is refused when no job is chosen, before anything is written to the record.
            if (cboSaleChlnId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Job no cannot be Blank...", "Harbor Cargo");
                e.Cancel = true;
                cboSaleChlnId.Focus();
                return;
            }
            ((Models.SaleMst.SaleMst)bindingSource.Current).BillNoStr = this.txtBillNoStr.Text.Tostring().Trim();
            ((Models.SaleMst.SaleMst)bindingSource.Current).Entry = Entry;
            ((Models.SaleMst.SaleMst)bindingSource.Current).Code = Code;
            ((Models.SaleMst.SaleMst)bindingSource.Current).BookId = nBookId;
            ((Models.SaleMst.SaleMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
            // Set when the user agrees to replace a duplicate number, so that the numbering block
            // below runs even in edit mode.
            bool lNewNum = false;
            // The duplicate check only runs for a positive number. The filter matches Entry, Code,
            // Mode, InvChr and branch, and leaves out the record's own SaleId, so saving the same
            // record again does not count as a duplicate.
            if (this.txtInvNo.Text.ToInt32() > 0)
            {
                string FilterStr = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C")
                                 + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C")
                                 + " And isnull(Mode,'') = " + BaseClass.v2c(this.cboMode.Text, "C")
                                 + " And isnull(InvNo,0) = " + this.txtInvNo.Text.ToInt32().ToString()
                                 + " And isnull(InvChr,'') = " + BaseClass.v2c(txtInvChr.Text, "C")
                                 + " And isnull(BranchId,0) = " + GlobalVars.gnBranchId.ToString()
                                 + " And isnull(SaleId,0) <> " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();
                object Num = BaseClass.FindByPrimKey("SaleMst", "InvNo", this.txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, FilterStr);
                if (Num != null)
                {
                    // Yes clears the number box for the numbering block. No cancels the save and
                    // leaves the typed number as it is.
                    if (MessageBox.Show(this, "This number already Exists. \n Generate New Number ?", "Harbor Cargo", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.txtInvNo.Text = "";
                        lNewNum = true;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // Runs in add mode (nAddEditMode 1), or after Yes to the duplicate prompt, and only
            // while the number is still 0. That covers a blank box and the box cleared by the
            // duplicate prompt above. The next number is drawn per Entry, Code, Mode and BranchId,
            // with no InvChr. It is written both to the bound record and to the text box so the
            // two agree.
            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD || lNewNum) && this.txtInvNo.Text.ToInt32() == 0)
            {
                string FilterStr = " where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C")
                                 + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C")
                                 + " And isnull(Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C")
                                 + " And isnull(BranchId,0) = " + GlobalVars.gnBranchId.ToString();
                int nNewNum = BaseClass.GetMaxNumber("SaleMst", "InvNo", FilterStr);
                ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo = nNewNum;
                this.txtInvNo.Text = nNewNum.Tostring().Trim();
            }
            int Slno = 0;
            // Moving CurrentCell to each row's amount cell also moves bindingSourceDet.Current to
            // that row, because the checks below read Current and not the grid row. Only lines
            // with a positive amount are numbered. For example, amounts 100, 0 (with an item) and
            // 50 give SrNo 1, the old value, and 2.
            foreach (DataGridViewRow myDataGridViewRow in grdPurc.Rows)
            {
                if (!myDataGridViewRow.IsNewRow)
                {
                    grdPurc.CurrentCell = grdPurc[colAmt.Name, myDataGridViewRow.Index];
                    if (((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt.ToDouble() > 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = Slno = (Slno + 1);
                    }
                    // A line with zero amount and no item is rejected as a blank amount, and a
                    // positive amount with no item is rejected as a missing item. A zero amount
                    // with an item passes. Each error stops the loop at the first bad row.
                    if (((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt.ToDouble() == 0 && ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId.ToInt32() == 0)
                    {
                        MessageBox.Show("Amount Cannot be Blank...", "Harbor Cargo");
                        grdPurc.Focus();
                        e.Cancel = true;
                        break;
                    }
                    if ((((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt.ToDouble() > 0) && ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId.ToInt32() == 0)
                    {
                        MessageBox.Show("Item Cannot be Blank...", "Harbor Cargo");
                        grdPurc.Focus();
                        e.Cancel = true;
                        break;
                    }
                }
            }
            Slno = 0;
            // The invoice date is read from the text box as entered.
            LastDate = this.txtInvDt.Text.ToDateTime();
            UpdateValues();
        }

        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel17;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel lblBESBNo;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioTextBox txtContainerNo;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtContainerSealNo;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtDoorDelivery;
        private ZalverioLabel lblBESBDate;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtWt;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox TextGstin;
        private ZalverioLabel zalverioLabel20;
        private ZalverioTextBox txtInvChr;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMaskTextBox txtInvDt;
        /// <summary>
        /// The save handler both reads this box as an integer and writes freshly drawn numbers back
        /// into it.
        /// </summary>
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel23;
        private ZalverioMultiCombo cboMode;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtTVatAmt;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox TextState;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtRefName;
        private ZalverioDataGridView grdPurc;
        private ZalverioTextBox txtTIGstAmt;
        private ZalverioLabel zalverioLabel34;
        private ZalverioTextBox txtTCGstAmt;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox txtTSGstAmt;
        private ZalverioLabel zalverioLabel46;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtTGAmt;
        private ZalverioTextBox txtTCessAmt;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtOrdNo;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtBillNoStr;
        /// <summary>
        /// Job selector. Save refuses it at value 0, insert focuses it first, and edit disables it.
        /// </summary>
        private ZalverioMultiCombo cboSaleChlnId;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox TextBillToState;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel27;
        /// <summary>
        /// Grid columns bound to SaleDet. ColSGstPer, ColCGstPer, ColIGstPer and ColGstGAmt are
        /// hidden by both the insert and the edit handlers.
        /// </summary>
        private ZalverioComboColumn ColSAC;
        private ZalverioTextBoxColumn ColDeliveryAt;
        private ZalverioComboColumn ColItemId;
        /// <summary>
        /// The save loop selects this column on every row to move the detail binding's current
        /// item.
        /// </summary>
        private ZalverioTextBoxColumn colAmt;
        private ZalverioComboColumn ColGstItemId;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBox txtRndOff;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Disabled by both the insert and the edit handlers, together with cboMode.
        /// </summary>
        private ZalverioTextBox TextERIRNo;

    }
}
