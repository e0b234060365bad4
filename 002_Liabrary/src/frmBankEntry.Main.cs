/*
 * Sets up the cash and bank voucher form for its mode, fills the look-up combos and moves between
 * vouchers. FillViewTable builds the voucher list in order with a RecordNo, nSearchId names the
 * voucher to show, and FilterBankMst loads it through BankMstService and binds it and its lines.
 * Saving runs in two steps. SaveBefore checks the fields, copies the combos into the model and
 * numbers new vouchers. SaveAfter stores the voucher, rewrites its journal posting and refreshes
 * the list. Line columns take their add/less captions from AddlessMst or from the saved lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.BankMst;
using Liabrary.Models.Services;

namespace Liabrary
{
    /// <summary>
    /// Cash and bank vouchers: the menu hands the mode (CVP cash payment, CVR cash receipt, BVP
    /// bank payment, BVR bank receipt). Cash modes are kept under the entry CASH, bank modes under
    /// BANK; every voucher posts its amount to JournalMst between the book and the account.
    /// </summary>
    public partial class frmBankEntry : frmNavigation
    {
        /// <summary>
        /// The voucher FilterBankMst loads: 0 means the last row of TblBankMst, and -1 (or any id
        /// not found) means a new blank voucher.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Feeds grdBankDet with the BankDet list of the current voucher, through a chain to
        /// bindingSource.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        protected BankMstService BankmstService = new BankMstService();
        /// <summary>
        /// The navigation list: one row per voucher of this entry and mode, with its 1-based
        /// RecordNo.
        /// </summary>
        protected DataTable TblBankMst = new DataTable();
        /// <summary>
        /// The voucher being shown or edited; bindingSource.DataSource is set to this object.
        /// </summary>
        protected BankMst Bankmst = new BankMst();
        protected BankDet Bankdet = new BankDet();

        /// <summary>
        /// CASH or BANK. Together with cMode, it selects which BankMst rows the form lists, numbers
        /// and checks.
        /// </summary>
        private string cEntry = "";
        private string cMode = "";

        public frmBankEntry()
        {
            lEntityCore = true;

            InitializeComponent();
        }

        /// <summary>
        /// Opened from another screen with a combo whose items 0, 1 and 2 give the entry, the mode
        /// and the voucher id to show.
        /// </summary>
        public frmBankEntry(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;

            InitializeComponent();

            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Order matters here: mode and entry come first because FillLists and FillViewTable filter
        /// by them, then the list is built, then the voucher is loaded.
        /// </summary>
        private async void frmBankEntry_OnLoadNav(EventArgs e)
        {
            grdBankDet.AutoGenerateColumns = false;

            // The mode comes from the menu; a combo handed in by another screen gives the entry in
            // item 0 and the mode in item 1.
            cMode = Param_NewInstance.Tostring().Trim().ToUpper();
            if (ParamCombo != null)
            {
                cMode = ParamCombo.Items[1].Tostring().Trim().ToUpper();
            }
            // For example, "CVR" gives CASH and "BVP" gives BANK.
            cEntry = cMode.StartsWith("C") ? "CASH" : "BANK";
            if (ParamCombo != null)
            {
                cEntry = ParamCombo.Items[0].Tostring().Trim().ToUpper();
            }

            string cText = "";
            if (cMode == "CVP")
            {
                cText = "Cash Payment";
            }
            else if (cMode == "CVR")
            {
                cText = "Cash Receive";
            }
            else if (cMode == "BVP")
            {
                cText = "Bank Payment";
            }
            else if (cMode == "BVR")
            {
                cText = "Bank Receive";
            }
            Text = cText;

            FillLists();

            if (NavigationField.Trim() == "")
            {
                NavigationField = "Voucher";
            }

            FillViewTable();

            if (ParamCombo != null)
            {
                // The id handed in replaces the last-voucher id that FillViewTable just set.
                nSearchId = ParamCombo.Items[2].ToInt32();
            }

            await FilterBankMst();

            ColAccId.Visible = false;
            // An existing voucher is shown, so the captions come from its lines.
            SetAddLessColumns(true);
        }

        /// <summary>
        /// The books of the mode (cash or bank accounts), the accounts with their address and
        /// balance, the areas that narrow the accounts and the cheque banks.
        /// </summary>
        private void FillLists()
        {
            // The book combo lists only accounts of type CASH for cash entries, and of type BANK
            // otherwise. BookChr feeds the voucher prefix in cboBookId_Validated.
            string cAccType = cEntry == "CASH" ? "CASH" : "BANK";
            string Sql = "select AM.AccName, AM.AccId, isnull(AM.AccCode,'') Code, isnull(AM.CurBal,0) CurBal, isnull(AM.CurCrDr,'') CurCrDr, isnull(AM.BookChr,'') BookChr " +
                         "from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where isnull(AM.AccType,'') = @AccType order by AM.AccName";
            DataTable dtBook = BaseClass.FillTable(Sql, new List<SqlParameter> { new SqlParameter("@AccType", cAccType) });
            cboBookId.DataSource = dtBook;
            cboBookId.DisplayMember = "AccName";
            cboBookId.ValueMember = "AccId";
            // Each combo starts with no selection until a voucher is bound.
            cboBookId.SelectedIndex = -1;

            DataTable dtAcc = new DataTable();
            // Besides name and balance, the account rows carry ChqBankId and ChqBankName, which
            // the cheque-bank handlers read from the selected row.
            Sql = "select AM.AccName, isnull(AM.AccType,'') AccType,isnull(AM.AccCode,'') Code,isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName, isnull(StateMst.StateName,'') StateName, AM.AccId,AM.AcGrpId, isnull(AM.IsDnd,'') IsDnd,isnull(AM.MobNo,'') MobNo, isnull(AM.FullName,'') FullName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(AgentMst.AccName,'') AgentName, isnull(CategoryMst.CategoryName,'') CategoryName, isnull(AM.ChqBankId,0) ChqBankId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqbankId = AM.ChqBankId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AM.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId order by AM.AccName";
            BaseClass.FillTable(dtAcc, Sql);
            cboAccId.DataSource = dtAcc;
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.SelectedIndex = -1;

            DataTable dtArea = new DataTable();
            BaseClass.FillTable(dtArea, "select AreaMst.AreaName, AreaMst.AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst order by AreaMst.AreaName");
            cboAreaId.DataSource = dtArea;
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.SelectedIndex = -1;

            DataTable dtChqBank = new DataTable();
            BaseClass.FillTable(dtChqBank, "select ChqBankMst.ChqBankName, ChqBankMst.ChqBankId from " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst order by ChqBankMst.ChqBankName");
            cboChqBankId.DataSource = dtChqBank;
            cboChqBankId.DisplayMember = "ChqBankName";
            cboChqBankId.ValueMember = "ChqBankId";
            cboChqBankId.SelectedIndex = -1;
        }

        /// <summary>
        /// The vouchers of this entry and mode in voucher order, each with its RecordNo for
        /// First/Previous/Next/Last; nSearchId points at the last one.
        /// </summary>
        private void FillViewTable()
        {
            // With a branch set (gnBranchId above 0), only that branch's vouchers are listed.
            string cCanUser = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                cCanUser = " And BankMst.BranchId = " + GlobalVars.gnBranchId;
            }

            // Convert style 3 turns the date into dd/mm/yy text for the list.
            string sSQL = "Select isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.VoucherChr,'') VoucherChr,convert(varchar(10),BankMst.Date,3) Date, isnull(BankMst.SlipNo,0) SlipNo, " +
                          "BookMst.AccName BookName, AccMst.AccName,isnull(AccMst.AccCode,'') AccCode, isnull(BankMst.Amount,0) Amount," +
                          "isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.ChqName,'') ChqName, isnull(BankMst.AdjBills,'') AdjBills,isnull(BankMst.Remarks,'') Remarks,isnull(BankMst.BankId,0) BankId " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = BankMst.AccId " +
                          " where isnull(BankMst.Entry,'') = @Entry And isnull(BankMst.Mode,'') = @Mode" + cCanUser +
                          " Order By isnull(BankMst.Voucher,0),isnull(BankMst.VoucherChr,'')";

            TblBankMst = BaseClass.FillTable(sSQL, new List<SqlParameter> { new SqlParameter("@Entry", cEntry), new SqlParameter("@Mode", cMode) });
            // RecordNo follows voucher order. For example, three vouchers get 1, 2 and 3, and
            // nRecordNo becomes 3.
            TblBankMst.Columns.Add("RecordNo", typeof(int));
            for (int i = 0; i < TblBankMst.Rows.Count; i++)
            {
                TblBankMst.Rows[i]["RecordNo"] = i + 1;
            }

            nRecordNo = TblBankMst.Rows.Count;
            if (nRecordNo > 0)
            {
                nSearchId = TblBankMst.Rows[nRecordNo - 1]["BankId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Loads the voucher named by nSearchId, or a blank one, and rebinds the form and the lines
        /// grid to it.
        /// </summary>
        protected async Task FilterBankMst()
        {
            // 0 shows the last voucher, -1 (insert) a new blank one.
            if (nSearchId == 0 && TblBankMst.Rows.Count > 0)
            {
                nSearchId = TblBankMst.Rows[TblBankMst.Rows.Count - 1]["BankId"].ToInt32();
            }

            // The previous voucher is kept so that a branch mismatch can restore it.
            var oPrevBankmst = Bankmst;
            Bankmst = null;
            if (nSearchId > 0)
            {
                Bankmst = await BankmstService.Details(nSearchId);
            }

            if (Bankmst == null)
            {
                Bankmst = new BankMst();
            }

            // While a branch is set, a voucher of another branch is refused. Returning here skips
            // the rebinding, so the form still shows the old voucher.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Bankmst.BranchId.ToInt32() > 0 && Bankmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Harbor Ledger");
                Bankmst = oPrevBankmst;
                return;
            }

            if (TblBankMst.Rows.Count > 0 && Bankmst.BankId > 0)
            {
                // Aligns nRecordNo with the loaded voucher, so Previous and Next move on from it.
                DataRow[] dr = TblBankMst.Select("BankId = " + Bankmst.BankId);
                if (dr.Length > 0)
                {
                    nRecordNo = dr[0]["RecordNo"].ToInt32();
                }
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Bankmst;
            bindingNavigator.BindingSource = bindingSource;

            // The lines source takes bindingSource with the member BankDet, so it follows
            // whichever voucher is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "BankDet";

            grdBankDet.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Shows the add/less columns of the lines: their captions come from the AddlessMst row of
        /// module BANK, or (lEdit) from the current line, which keeps the captions it was saved with.
        /// </summary>
        private void SetAddLessColumns(bool lEdit)
        {
            // The five fixed columns map to Fld1 to Fld5; a column is shown only when its caption
            // is not empty.
            DataGridViewColumn[] aCols = { ColFld1Amount, ColFld2Amount, ColFld3Amount, ColFld4Amount, ColFld5Amount };
            string[] aCaption = { "", "", "", "", "" };
            string[] aSign = { "", "", "", "", "" };

            if (!lEdit)
            {
                string cSQL = "select isnull(Fld1Caption,'') Fld1Caption,isnull(Fld1AdLsSign,'') Fld1AdLsSign,isnull(Fld1Visible,'') Fld1Visible," +
                              "isnull(Fld2Caption,'') Fld2Caption,isnull(Fld2AdLsSign,'') Fld2AdLsSign,isnull(Fld2Visible,'') Fld2Visible," +
                              "isnull(Fld3Caption,'') Fld3Caption,isnull(Fld3AdLsSign,'') Fld3AdLsSign,isnull(Fld3Visible,'') Fld3Visible," +
                              "isnull(Fld4Caption,'') Fld4Caption,isnull(Fld4AdLsSign,'') Fld4AdLsSign,isnull(Fld4Visible,'') Fld4Visible," +
                              "isnull(Fld5Caption,'') Fld5Caption,isnull(Fld5AdLsSign,'') Fld5AdLsSign,isnull(Fld5Visible,'') Fld5Visible" +
                              " from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where module = 'BANK'";
                using (DataTable dtAdLsMst = new DataTable())
                {
                    BaseClass.FillTable(dtAdLsMst, cSQL);
                    if (dtAdLsMst.Rows.Count > 0)
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            // A field whose Visible flag is false keeps an empty caption, which
                            // hides its column.
                            if (dtAdLsMst.Rows[0]["Fld" + (i + 1) + "Visible"].ToBool())
                            {
                                aCaption[i] = dtAdLsMst.Rows[0]["Fld" + (i + 1) + "Caption"].Tostring().Trim().ToUpper();
                                aSign[i] = dtAdLsMst.Rows[0]["Fld" + (i + 1) + "AdLsSign"].Tostring().Trim();
                            }
                        }
                    }
                }
            }
            else
            {
                // Takes the captions saved on the current line. With no line, all five stay empty
                // and the columns are hidden.
                BankDet det = bindingSourceDet.Current as BankDet;
                if (det != null)
                {
                    aCaption = new string[] { det.Fld1Caption.Tostring().Trim().ToUpper(), det.Fld2Caption.Tostring().Trim().ToUpper(), det.Fld3Caption.Tostring().Trim().ToUpper(), det.Fld4Caption.Tostring().Trim().ToUpper(), det.Fld5Caption.Tostring().Trim().ToUpper() };
                    aSign = new string[] { det.Fld1AdLsSign.Tostring().Trim(), det.Fld2AdLsSign.Tostring().Trim(), det.Fld3AdLsSign.Tostring().Trim(), det.Fld4AdLsSign.Tostring().Trim(), det.Fld5AdLsSign.Tostring().Trim() };
                }
            }

            for (int i = 0; i < 5; i++)
            {
                aCols[i].Visible = aCaption[i] != "";
                // For example, caption "DISC" with sign "-" gives the heading "DISC(-)"; with no
                // sign, the heading is just "DISC".
                aCols[i].HeaderText = aCaption[i] + (aSign[i] != "" ? "(" + aSign[i] + ")" : "");
            }
        }

        /// <summary>
        /// Adds up the adjusted amounts of the lines into AdjAmt; what is left of the voucher amount
        /// is UnAdjAmt.
        /// </summary>
        private void CallFooterTotal()
        {
            if (bindingSource.Current == null)
            {
                return;
            }
            double nAdjAmt = 0;
            foreach (DataGridViewRow row in grdBankDet.Rows)
            {
                if (!row.IsNewRow)
                {
                    // Sums the TG amount cell of each real row, skipping the grid's new-row
                    // placeholder. For example, an amount of 1000 with lines of 300 and 250.5
                    // gives AdjAmt 550.5 and UnAdjAmt 449.5.
                    nAdjAmt += row.Cells[ColTGAmt.Name].Value.ToDouble();
                }
            }
            ((BankMst)bindingSource.Current).AdjAmt = Math.Round(nAdjAmt, 2);
            ((BankMst)bindingSource.Current).UnAdjAmt = Math.Round(((BankMst)bindingSource.Current).Amount.ToDouble() - nAdjAmt, 2);
        }

        /// <summary>
        /// Moves between vouchers. The View button's Tag selects First (MASTER-0), Previous, Next,
        /// Last or a filter condition. An empty tag with a sender opens a selection list over
        /// TblBankMst instead.
        /// </summary>
        private async void frmBankEntry_View_Click(object sender, CancelEventArgs e)
        {
            string cView = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim().ToUpper();
            if (sender == null || cView != "")
            {
                if (cView == "MASTER-0")
                {
                    nRecordNo = 1;
                }
                else if (cView == "MASTER-1")
                {
                    // Min and Max keep the record within 1 to the row count; for example, Previous
                    // on record 1 stays on 1.
                    nRecordNo = Math.Max(nRecordNo - 1, 1);
                }
                else if (cView == "MASTER-2")
                {
                    nRecordNo = Math.Min(nRecordNo + 1, TblBankMst.Rows.Count);
                }
                else if (cView == "MASTER-3")
                {
                    nRecordNo = TblBankMst.Rows.Count;
                }
                else if (cView != "")
                {
                    // Any other tag is a condition on BankMst: the first voucher meeting it.
                    using (DataTable dt = BaseClass.FillTable("Select isnull(BankMst.BankId,0) BankId From " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankMst.Entry,'') = @Entry" +
                            " And isnull(BankMst.Mode,'') = @Mode " + ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring() + " Order By isnull(BankMst.Voucher,0)",
                            new List<SqlParameter> { new SqlParameter("@Entry", cEntry), new SqlParameter("@Mode", cMode) }))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["BankId"].ToInt32();
                        }
                    }
                    // Zero stops the step below from overwriting the id just found. If no voucher
                    // matched, nSearchId is unchanged.
                    nRecordNo = 0;
                }
                if (nRecordNo > 0 && nRecordNo <= TblBankMst.Rows.Count)
                {
                    nSearchId = TblBankMst.Rows[nRecordNo - 1]["BankId"].ToInt32();
                }
            }
            else
            {
                frmSelectionList frmlookup = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblBankMst);
                frmlookup.ShowDialog();
                // Closing the list without a choice leaves nSearchId, and so the shown voucher,
                // unchanged.
                if (frmlookup.Result != null && frmlookup.Result.Count > 0)
                {
                    nSearchId = frmlookup.Result[0]["BankId"].ToInt32();
                }
            }

            await FilterBankMst();

            bindingNavigator.Focus();
            ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Select();
            ColAccId.Visible = false;
            SetAddLessColumns(true);
        }

        /// <summary>
        /// Starts a new voucher: nSearchId -1 makes FilterBankMst bind a blank BankMst, which then
        /// gets this form's entry, mode and date.
        /// </summary>
        private async void frmBankEntry_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterBankMst();

            ((BankMst)bindingSource.Current).Entry = cEntry;
            ((BankMst)bindingSource.Current).Mode = cMode;
            ((BankMst)bindingSource.Current).Date = txtDate.Text.IsDate() ? txtDate.Text.ToDateTime() : DateTime.Now.Date;
            txtDate.Text = ((BankMst)bindingSource.Current).Date.ToDateTime().ToString("dd/MM/yyyy");
            // "Y" makes SaveBefore take a new slip number; editing sets "N".
            TextNextSlip.Text = "Y";
            TextAddress.Enabled = TextCurBal.Enabled = TextBookCurBal.Enabled = false;
            grdBankDet.Enabled = false;
            SetAddLessColumns(false);
            cboBookId.Focus();
        }

        private void frmBankEntry_EditAfter_Click(object sender, CancelEventArgs e)
        {
            TextNextSlip.Text = "N";
            TextAddress.Enabled = TextCurBal.Enabled = TextBookCurBal.Enabled = false;
            cboBookId.Focus();
        }

        /// <summary>
        /// Checks the fields and fills in the voucher before the base save. The date message
        /// overrides the missing-field message because it is assigned later.
        /// </summary>
        private void frmBankEntry_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            string cText = "";
            if (cboBookId.SelectedValue.ToInt32() == 0 || cboAccId.SelectedValue.ToInt32() == 0 || txtAmount.Text.ToDouble() == 0)
            {
                cText = "Book,Account or Amount is Missing....Saving not possible";
            }
            if (!txtDate.Text.IsDate())
            {
                cText = "Invalid Date....Saving not possible";
            }
            if (cText != "")
            {
                e.Cancel = true;
                MessageBox.Show(cText, "Harbor Ledger");
                return;
            }

            BankMst mst = (BankMst)bindingSource.Current;
            mst.Entry = cEntry;
            mst.Mode = cMode;
            mst.BookId = cboBookId.SelectedValue.ToInt32();
            mst.AccId = cboAccId.SelectedValue.ToInt32();
            mst.Date = txtDate.Text.ToDateTime();
            // A blank or invalid cheque date is stored as null.
            mst.ChqDate = txtChqDate.Text.IsDate() ? txtChqDate.Text.ToDateTime() : (DateTime?)null;
            mst.BranchId = GlobalVars.gnBranchId.ToInt32();
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                mst.CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }

            // A new voucher takes the next number of its entry and mode (of its book too when each
            // book keeps its own series), and the next slip number unless it joins the day's slip.
            string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C") + " And isnull(Mode,'') = " + BaseClass.v2c(cMode, "C");
            if (BookWise_InvNo == "Y")
            {
                cWhere = cWhere + " And isnull(BookId,0) = " + mst.BookId.ToInt32();
            }
            // A new voucher always gets a number; an edited one keeps its number unless it has
            // none.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || mst.Voucher.ToInt32() == 0)
            {
                mst.Voucher = BaseClass.GetMaxNumber("BankMst", "Voucher", cWhere);
                txtVoucher.Text = mst.Voucher.Tostring();
            }
            // Slip numbers are taken per entry, mode and book, whatever BookWise_InvNo says.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && (TextNextSlip.Text.Trim() == "Y" || mst.SlipNo.ToInt32() == 0))
            {
                mst.SlipNo = BaseClass.GetMaxNumber("BankMst", "SlipNo", " Where isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C") + " And isnull(Mode,'') = " + BaseClass.v2c(cMode, "C") + " And isnull(BookId,0) = " + mst.BookId.ToInt32());
                txtSlipNo.Text = mst.SlipNo.Tostring();
            }

            // AdjBills becomes the comma-joined bill numbers of lines with an adjustment above 0,
            // for example "A12,A15".
            List<string> lstBills = new List<string>();
            foreach (BankDet det in mst.BankDet)
            {
                if (det.AdjAmt.ToDouble() > 0 && det.AdjBill != null && det.AdjBill.BillNoChr.Tostring().Trim() != "")
                {
                    lstBills.Add(det.AdjBill.BillNoChr.Tostring().Trim());
                }
            }
            mst.AdjBills = string.Join(",", lstBills);
            // AdjAmt and UnAdjAmt are recomputed from the grid as the last step before storing.
            CallFooterTotal();
        }

        /// <summary>
        /// Runs after the base save: it stamps the creator or modifier, stores the voucher and
        /// rewrites its journal posting.
        /// </summary>
        private void frmBankEntry_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Bankmst.CrtBy = GlobalVars.gnUserID;
                Bankmst.CrtDate = DateTime.Now;
            }
            else if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Bankmst.MdfBy = GlobalVars.gnUserID;
                Bankmst.MdfDate = DateTime.Now;
            }

            // A BankId of 0 means the voucher has never been stored, so it is created; otherwise
            // it is edited.
            if (Bankmst.BankId != 0)
            {
                BankmstService.Edit(Bankmst);
            }
            else
            {
                BankmstService.Create(Bankmst);
            }
            nSearchId = Bankmst.BankId;

            // Payments move the amount from the party to the book, receipts from the book to the
            // party.
            int nDrAcId = 0, nCrAcId = 0;
            // For example, a BVP of 5000 debits the party and credits the bank book; a receipt
            // does the reverse.
            if (cMode == "CVP" || cMode == "BVP")
            {
                nDrAcId = Bankmst.AccId.ToInt32();
                nCrAcId = Bankmst.BookId.ToInt32();
            }
            else
            {
                nDrAcId = Bankmst.BookId.ToInt32();
                nCrAcId = Bankmst.AccId.ToInt32();
            }

            string cBills = Bankmst.AdjBills.Tostring().Trim();
            // For example, voucher 25 with VoucherChr "B" gives "25-B", and the narration
            // "V.No:25-B" followed by the bank and bill numbers when present.
            string cUniqId = Bankmst.Voucher.ToInt32().Tostring().Trim();
            if (Bankmst.VoucherChr.Tostring().Trim() != "")
            {
                cUniqId = cUniqId + "-" + Bankmst.VoucherChr.Tostring().Trim();
            }
            string cNarration = "V.No:" + cUniqId;
            if (cboChqBankId.Text.Trim() != "")
            {
                cNarration = cNarration + " Bank:" + cboChqBankId.Text.Trim();
            }
            if (cBills != "")
            {
                cNarration = cNarration + " B.No:" + cBills;
            }

            // The voucher's old journal lines are removed first, so a re-save replaces the posting
            // instead of adding a second one.
            BaseClass.DeleFromJournal(Bankmst.BankId, cEntry);
            // The cheque number is passed only when it is positive. The USD amount is read from
            // its text box.
            BaseClass.AddToJournal(Bankmst.BankId, 0, cEntry, cMode, Bankmst.Voucher.ToInt32(), Bankmst.VoucherChr.Tostring(), Bankmst.Date.ToDateTime(),
                nDrAcId, nCrAcId, Bankmst.Amount.ToDouble(), Bankmst.Remarks.Tostring().Trim(), cBills, "Liabrary.frmBankEntry", cNarration,
                Bankmst.ChqNo.ToInt32() > 0 ? Bankmst.ChqNo.Tostring() : "", Bankmst.ChqDate.ToDateTime(), Bankmst.ChqBankId.ToInt32(), txtAmountUSD.Text.ToDouble());

            // FillViewTable resets nSearchId to the last voucher, so it is set back to the saved
            // one, and the matching RecordNo is looked up.
            FillViewTable();
            nSearchId = Bankmst.BankId;
            DataRow[] dr = TblBankMst.Select("BankId = " + Bankmst.BankId);
            if (dr.Length > 0)
            {
                nRecordNo = dr[0]["RecordNo"].ToInt32();
            }

            // The print prompt appears only when lPrintAlert is set.
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Harbor Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
        }
    }
}
