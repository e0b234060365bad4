/*
 * Edits vouchers of one entry code (JRNL, CRNT or DRNT, taken from Param_NewInstance or the
 * combo's first item) as a BankMst header whose BankDet lines can adjust outstanding bills.
 * FilterBankMst loads a header through BankMstService and binds it to bindingSource, whose BankDet
 * list feeds bindingSourceDet and grdBankDet. Grid handlers pick bills, total five add/less
 * columns whose settings live in the column Tags, and recompute adjusted amounts. SaveBefore
 * validates and drops empty lines; SaveAfter stores the entity, rewrites journal postings and
 * remembers mode, book, account, date and suffix for the next insert. Most handlers return early
 * while the navigator's Save or Cancel button is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using System.Linq;
using Liabrary.Models.Services;
using Liabrary.Models;
using Liabrary.Models.BankMst;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore;

namespace Liabrary
{
    public class frmJvEntry : frmNavigation
    {
        /// <summary>
        /// Set to true at the end of the first part of Load; grdBankDet_Paint only clamps
        /// out-of-range header columns and warns while it is still false.
        /// </summary>
        private bool lLoadCompete = false;

        /// <summary>
        /// Book id of the newest voucher of this entry code, read in Load and refreshed by
        /// SaveBefore; InsertAfter preselects it when it is above zero.
        /// </summary>
        private int nLastBookId;

        /// <summary>
        /// Account id of the newest voucher, kept the same way as nLastBookId and preselected by
        /// InsertAfter when above zero.
        /// </summary>
        private int nLastAccId;

        /// <summary>
        /// BankId that FilterBankMst loads: 0 falls back to the last row of TblBankMst, a negative
        /// value (InsertAfter uses -1) yields a new blank voucher, and SaveAfter stores the id of a
        /// newly created voucher here.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Header bands painted over the grid: Item1 band level, Item2 and Item3 first and last
        /// grid column index spanned, Item4 text, Item5 style, Item6 size, Item7 font name, Rest
        /// alignment, back colour and fore colour. SetAddLessColumns appends to it and
        /// grdBankDet_Paint draws every entry.
        /// </summary>
        List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// Chained to bindingSource with DataMember "BankDet" in FilterBankMst, so Current is the
        /// BankDet behind the grid's current row; many handlers cast Current directly and rely on
        /// that pairing.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceAdLsDet = new BindingSource();
        /// <summary>
        /// Fixed list of the five entry codes offered by the ColEntry combo column, filled once in
        /// OnLoadNav.
        /// </summary>
        DataTable tblEntryTypes = new DataTable();

        /// <summary>
        /// One service instance for every load, create, edit, delete, Reference call and context
        /// refresh, so all entities shown come from the same service.
        /// </summary>
        protected BankMstService BankmstService = new BankMstService();
        /// <summary>
        /// Vouchers of this entry code (and branch when one is set) ordered by voucher number; it
        /// feeds the View lookup and its last row is the default record. Refilled after every save
        /// and delete.
        /// </summary>
        protected DataTable TblBankMst = new DataTable();
        /// <summary>
        /// Header currently bound; FilterBankMst replaces it, and SaveAfter and DeleteAfter act on
        /// it.
        /// </summary>
        protected BankMst Bankmst = new BankMst();
        /// <summary>
        /// Blank line attached to a new BankMst so the grid shows one editable row.
        /// </summary>
        protected BankDet Bankdet = new BankDet();

        /// <summary>
        /// Entry code set in OnLoadNav; every BankMst query filters on it, SaveBefore stamps it on
        /// the record and the journal calls pass it.
        /// </summary>
        private string cEntry = "";
        /// <summary>
        /// Mode of the last voucher; InsertAfter lets it override the mode chosen for CRNT or DRNT.
        /// </summary>
        private string cLastMode = "";

        /// <summary>
        /// Voucher suffix of the last voucher, copied into new vouchers by InsertAfter when not
        /// empty.
        /// </summary>
        private string LastVoucherChr = "";


        /// <summary>
        /// Back colour shared by the grid column headers and the painted header bands.
        /// </summary>
        Color Clr = Color.LightSteelBlue;

        /// <summary>
        /// Date of the last voucher; defaults to the current time when no voucher of this entry
        /// code exists.
        /// </summary>
        private DateTime LastDate = DateTime.Now;
        /// <summary>
        /// Sets the base-class lEntityCore flag before the designer builds controls.
        /// </summary>
        public frmJvEntry()
        {
            lEntityCore = true;

            InitializeComponent();
        }


        /// <summary>
        /// Keeps the passed combo in ParamCombo: OnLoadNav then takes the entry code from its first
        /// item and Load opens the voucher whose BankId is its third item.
        /// </summary>
        public frmJvEntry(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;

            InitializeComponent();

            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Runs the one-time grid setup, opens a requested voucher when a combo was passed, and
        /// seeds the "last" fields used by InsertAfter.
        /// </summary>
        private void frmJvEntry_Load(object sender, EventArgs e)
        {
            // An empty navigation field falls back to "Voucher", the column TblBankMst orders by.
            if (NavigationField.Trim() == "")
            {
                NavigationField = "Voucher";
            }

            // Reads the add/less master so the five field pairs show their captions before any
            // voucher is displayed; this call happens while lLoadCompete is still false.
            SetAddLessColumns(false);

            lLoadCompete = true;

            // Visual styles are switched off so the custom header font and LightSteelBlue back
            // colour take effect.
            grdBankDet.EnableHeadersVisualStyles = false;
            grdBankDet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            var headerStyle = new DataGridViewCellStyle();
            headerStyle.Font = new Font(grdBankDet.Font, System.Drawing.FontStyle.Bold);
            headerStyle.BackColor = Clr;
            grdBankDet.ColumnHeadersDefaultCellStyle = headerStyle;

            ColAdjBillId.Visible = false;

            // With a combo, View_Click receives a null sender, which takes its non-dialog branch
            // and loads the BankId held in the combo's third item.
            if (ParamCombo != null)
            {
                frmJvEntry_View_Click(null, null);

                this.bindingNavigator.Focus();
                ((ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Select();
            }

            BaseClass.SetFormFromXML(Name, this);

            // Newest voucher of this entry code by highest bankId; cEntry is used as it stands
            // when Load runs. With no rows, the last-value fields keep their defaults (0, empty
            // text, now).
            using (var dtLast = new DataTable())
            {
                var sSQL = "Select top 1 isnull(BookId,0) BookId,BankMst.Date, isnull(BankMst.Mode,'') Mode,isnull(BankMst.BookId,0) BookId, isnull(BankMst.AccId,0) AccId,isnull(BankMst.VoucherChr,'') VoucherChr from " + GlobalVars.gCurDatabase + ".dbo.BankMst where isnull(Entry,'') = " + cEntry.v2c() +
                            " order by bankId desc ";
                BaseClass.FillTable(dtLast, sSQL);
                if (dtLast.Rows.Count > 0)
                {
                    nLastBookId = dtLast.Rows[0]["BookId"].ToInt32();
                    nLastAccId = dtLast.Rows[0]["AccId"].ToInt32();
                    LastDate = dtLast.Rows[0]["Date"].ToDateTime();
                    cLastMode = dtLast.Rows[0]["Mode"].Tostring().Trim();
                    LastVoucherChr = dtLast.Rows[0]["VoucherChr"].Tostring().Trim();

                }

            }

            // Passing a null EventArgs makes cboMode_Validated relabel the book and account
            // captions even though the combo is not focused.
            cboMode_Validated(null, null);
        }


        /// <summary>
        /// Shows or hides the Perc and Amount columns of all five add/less fields together;
        /// SetAddLessColumns hides them all first and then reshows only the active ones.
        /// </summary>
        void MakeAdLsColsVisible(bool lVisible)
        {
            grdBankDet.Columns[ColFld1Perc.Name].Visible = grdBankDet.Columns[ColFld1Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld2Perc.Name].Visible = grdBankDet.Columns[ColFld2Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld3Perc.Name].Visible = grdBankDet.Columns[ColFld3Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld4Perc.Name].Visible = grdBankDet.Columns[ColFld4Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld5Perc.Name].Visible = grdBankDet.Columns[ColFld5Amount.Name].Visible = lVisible;
        }

        /// <summary>
        /// Navigation start-up: chooses the entry code and caption, loads the voucher list and
        /// binds the last voucher.
        /// </summary>
        private async void frmJvEntry_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            // Only designer columns appear; bound ones fill through their DataPropertyName, the
            // rest are filled by code.
            grdBankDet.AutoGenerateColumns = false;

            // Param_NewInstance supplies the entry code; a passed combo overrides it with its
            // first item, trimmed.
            cEntry = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                cEntry = ParamCombo.Items[0].Tostring().Trim();
            }

            // The five codes are produced as a UNION of literals, so no table is read; a line's
            // chosen code is copied to BankDet.Entry in CellValidated.
            var sSQL = "Select 'PURC' as Entry Union All Select 'SALE' as Entry Union All Select 'PRTN' as Entry Union All Select 'SRTN' as Entry Union All Select 'MRCV' as Entry";
            BaseClass.FillTable(tblEntryTypes, sSQL);
            ColEntry.DataSource = tblEntryTypes;
            ColEntry.ValueMember = "Entry";
            ColEntry.DisplayMember = "Entry";

            // Window title by entry code: "JRNL" gives "Journal Entry", "CRNT" "Credit Note",
            // "DRNT" "Debit Note"; any other code leaves the title empty.
            var cText = "";
            if (cEntry == "JRNL")
            {
                cText = "Journal Entry";
            }
            else if (cEntry == "CRNT")
            {
                cText = "Credit Note";
            }
            else if (cEntry == "DRNT")
            {
                cText = "Debit Note";
            }

            Text = cText;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Must precede FilterBankMst, which falls back to the last row of TblBankMst when
            // nSearchId is 0.
            FillViewTable();

            await FilterBankMst();

            ColAccId.Visible = false;

            // The bill footer stays hidden until a line with a bill is selected.
            grpFooter.Visible = false;
        }


        /// <summary>
        /// F8 asks, then writes every column name of the print table into column 1 of a new sheet,
        /// one per row and wrapped in #, e.g. row 1 "#BankId#", row 2 "#CompanyName#".
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Northwind Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                    DialogResult.Yes)
                {
                    // Voucher range 0 to 0 is passed only to get the column list; the rows
                    // returned are not used.
                    var dtCols = GetPrintTable(0, 0, "");
                    var eSheet = new ExcelReport(false, "", 1);

                    var nTotRow = dtCols.Rows.Count;
                    var nRow = 1;
                    foreach (DataColumn col in dtCols.Columns)
                    {
                        var cText = "#" + col.ColumnName + "#";

                        eSheet.addData(nRow, 1, cText);
                        nRow++;
                    }

                    eSheet.Open();
                }

                return;
            }
        }

        /// <summary>
        /// Sets captions, visibility and Tags of the five add/less field pairs and appends header
        /// bands. With lEdit false the settings come from AddlessMst for module "JV"; with true,
        /// from the current BankDet line, so a saved voucher shows the settings it was saved with.
        /// Each Tag is string[] {caption, perc, sign, account id, formula}, read by CellValidated
        /// and SaveAfter.
        /// </summary>
        private void SetAddLessColumns(bool lEdit)
        {
            string cFld1Caption = "", cFld2Caption = "", cFld3Caption = "", cFld4Caption = "", cFld5Caption = "";

            // Everything starts hidden, so only fields flagged visible (master) or with a
            // non-empty caption (line) are shown again.
            MakeAdLsColsVisible(false);

            var cModule = "JV";

            if (!lEdit)
            {
                var cSQL = " select  " +
                           "isnull(Fld1Caption,'') Fld1Caption,isnull(Fld1Perc,0) Fld1Perc,isnull(Fld1AdLsSign,'') Fld1AdLsSign,isnull(Fld1AccId,0) Fld1AccId,isnull(Fld1Visible,'') Fld1Visible,isnull(Fld1Formula,'') Fld1Formula, " +
                           "isnull(Fld2Caption,'') Fld2Caption,isnull(Fld2Perc,0) Fld2Perc,isnull(Fld2AdLsSign,'') Fld2AdLsSign,isnull(Fld2AccId,0) Fld2AccId,isnull(Fld2Visible,'') Fld2Visible,isnull(Fld2Formula,'') Fld2Formula, " +
                           "isnull(Fld3Caption,'') Fld3Caption,isnull(Fld3Perc,0) Fld3Perc,isnull(Fld3AdLsSign,'') Fld3AdLsSign,isnull(Fld3AccId,0) Fld3AccId,isnull(Fld3Visible,'') Fld3Visible,isnull(Fld3Formula,'') Fld3Formula, " +
                           "isnull(Fld4Caption,'') Fld4Caption,isnull(Fld4Perc,0) Fld4Perc,isnull(Fld4AdLsSign,'') Fld4AdLsSign,isnull(Fld4AccId,0) Fld4AccId,isnull(Fld4Visible,'') Fld4Visible,isnull(Fld4Formula,'') Fld4Formula, " +
                           "isnull(Fld5Caption,'') Fld5Caption,isnull(Fld5Perc,0) Fld5Perc,isnull(Fld5AdLsSign,'') Fld5AdLsSign,isnull(Fld5AccId,0) Fld5AccId,isnull(Fld5Visible,'') Fld5Visible,isnull(Fld5Formula,'') Fld5Formula " +
                           " from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where module = " + cModule.v2c();

                using (var dtAdLsMst = new DataTable())
                {
                    BaseClass.FillTable(dtAdLsMst, cSQL);

                    // Without a master row no column is reshown and the Tags keep whatever a
                    // previous call left.
                    if (dtAdLsMst.Rows.Count > 0)
                    {
                        if (dtAdLsMst.Rows[0]["Fld1Visible"].ToBool())
                        {
                            // Header caption is the upper-cased caption plus the sign in brackets,
                            // e.g. "freight" with sign "+" gives "FREIGHT(+)".
                            cFld1Caption = dtAdLsMst.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper() + "(" + dtAdLsMst.Rows[0]["Fld1AdlsSign"].Tostring().Trim() + ")";
                            ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                        }

                        if (dtAdLsMst.Rows[0]["Fld2Visible"].ToBool())
                        {
                            cFld2Caption = dtAdLsMst.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper() + "(" + dtAdLsMst.Rows[0]["Fld2AdlsSign"].Tostring().Trim() + ")";
                            ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                        }

                        if (dtAdLsMst.Rows[0]["Fld3Visible"].ToBool())
                        {
                            cFld3Caption = dtAdLsMst.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper() + "(" + dtAdLsMst.Rows[0]["Fld3AdlsSign"].Tostring().Trim() + ")";
                            ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                        }

                        if (dtAdLsMst.Rows[0]["Fld4Visible"].ToBool())
                        {
                            cFld4Caption = dtAdLsMst.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper() + "(" + dtAdLsMst.Rows[0]["Fld4AdlsSign"].Tostring().Trim() + ")";
                            ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                        }

                        if (dtAdLsMst.Rows[0]["Fld5Visible"].ToBool())
                        {
                            cFld5Caption = dtAdLsMst.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper() + "(" + dtAdLsMst.Rows[0]["Fld5AdlsSign"].Tostring().Trim() + ")";
                            ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                        }

                        // Tags are set for all five fields, visible or not; in this branch Tag[0]
                        // is the bare upper-cased caption, and Perc and Amount columns share one
                        // array.
                        string[] sValue = { dtAdLsMst.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld1Perc"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld1AdLsSign"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld1AccId"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld1Formula"].Tostring().Trim().ToUpper() };
                        ColFld1Perc.Tag = sValue;
                        ColFld1Amount.Tag = sValue;

                        sValue = new string[] { dtAdLsMst.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld2Perc"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld2AdLsSign"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld2AccId"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld2Formula"].Tostring().Trim().ToUpper() };
                        ColFld2Perc.Tag = sValue;
                        ColFld2Amount.Tag = sValue;

                        sValue = new string[] { dtAdLsMst.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld3Perc"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld3AdLsSign"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld3AccId"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld3Formula"].Tostring().Trim().ToUpper() };
                        ColFld3Perc.Tag = sValue;
                        ColFld3Amount.Tag = sValue;

                        sValue = new string[] { dtAdLsMst.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld4Perc"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld4AdLsSign"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld4AccId"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld4Formula"].Tostring().Trim().ToUpper() };
                        ColFld4Perc.Tag = sValue;
                        ColFld4Amount.Tag = sValue;

                        sValue = new string[] { dtAdLsMst.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld5Perc"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld5AdLsSign"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld5AccId"].Tostring().Trim().ToUpper(), dtAdLsMst.Rows[0]["Fld5Formula"].Tostring().Trim().ToUpper() };
                        ColFld5Perc.Tag = sValue;
                        ColFld5Amount.Tag = sValue;
                    }
                }
            }
            else
            {
                // No current line means all pairs stay hidden and the Tags are left unchanged.
                if (bindingSourceDet.Current != null)
                {
                    // Values are read from the line itself; the Perc and account id arrive as text
                    // because the Tags are string arrays.
                    cFld1Caption = ((BankDet)bindingSourceDet.Current).Fld1Caption.Tostring().Trim().ToUpper();
                    var cFld1Perc = ((BankDet)bindingSourceDet.Current).Fld1Perc.Tostring().Trim();
                    var cFld1AdLsSign = ((BankDet)bindingSourceDet.Current).Fld1AdLsSign.Tostring().Trim();
                    var cFld1AccId = ((BankDet)bindingSourceDet.Current).Fld1AccId.Tostring().Trim();
                    var cFld1Formula = ((BankDet)bindingSourceDet.Current).Fld1Formula.Tostring().Trim();
                    // An empty caption keeps the pair hidden; otherwise the caption gains the
                    // sign, e.g. "FREIGHT" with "-" becomes "FREIGHT(-)".
                    if (cFld1Caption != "")
                    {
                        ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                        cFld1Caption = cFld1Caption + "(" + cFld1AdLsSign + ")";
                    }

                    cFld2Caption = ((BankDet)bindingSourceDet.Current).Fld2Caption.Tostring().Trim().ToUpper();
                    var cFld2Perc = ((BankDet)bindingSourceDet.Current).Fld2Perc.Tostring().Trim();
                    var cFld2AdLsSign = ((BankDet)bindingSourceDet.Current).Fld2AdLsSign.Tostring().Trim();
                    var cFld2AccId = ((BankDet)bindingSourceDet.Current).Fld2AccId.Tostring().Trim();
                    var cFld2Formula = ((BankDet)bindingSourceDet.Current).Fld2Formula.Tostring().Trim();
                    if (cFld2Caption != "")
                    {
                        ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                        cFld2Caption = cFld2Caption + "(" + cFld2AdLsSign + ")";
                    }

                    cFld3Caption = ((BankDet)bindingSourceDet.Current).Fld3Caption.Tostring().Trim().ToUpper();
                    var cFld3Perc = ((BankDet)bindingSourceDet.Current).Fld3Perc.Tostring().Trim();
                    var cFld3AdLsSign = ((BankDet)bindingSourceDet.Current).Fld3AdLsSign.Tostring().Trim();
                    var cFld3AccId = ((BankDet)bindingSourceDet.Current).Fld3AccId.Tostring().Trim();
                    var cFld3Formula = ((BankDet)bindingSourceDet.Current).Fld3Formula.Tostring().Trim();
                    if (cFld3Caption != "")
                    {
                        ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                        cFld3Caption = cFld3Caption + "(" + cFld3AdLsSign + ")";
                    }

                    cFld4Caption = ((BankDet)bindingSourceDet.Current).Fld4Caption.Tostring().Trim().ToUpper();
                    var cFld4Perc = ((BankDet)bindingSourceDet.Current).Fld4Perc.Tostring().Trim();
                    var cFld4AdLsSign = ((BankDet)bindingSourceDet.Current).Fld4AdLsSign.Tostring().Trim();
                    var cFld4AccId = ((BankDet)bindingSourceDet.Current).Fld4AccId.Tostring().Trim();
                    var cFld4Formula = ((BankDet)bindingSourceDet.Current).Fld4Formula.Tostring().Trim();
                    if (cFld4Caption != "")
                    {
                        ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                        cFld4Caption = cFld4Caption + "(" + cFld4AdLsSign + ")";
                    }

                    cFld5Caption = ((BankDet)bindingSourceDet.Current).Fld5Caption.Tostring().Trim().ToUpper();
                    var cFld5Perc = ((BankDet)bindingSourceDet.Current).Fld5Perc.Tostring().Trim();
                    var cFld5AdLsSign = ((BankDet)bindingSourceDet.Current).Fld5AdLsSign.Tostring().Trim();
                    var cFld5AccId = ((BankDet)bindingSourceDet.Current).Fld5AccId.Tostring().Trim();
                    var cFld5Formula = ((BankDet)bindingSourceDet.Current).Fld5Formula.Tostring().Trim();
                    if (cFld5Caption != "")
                    {
                        ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                        cFld5Caption = cFld5Caption + "(" + cFld5AdLsSign + ")";
                    }

                    // Here Tag[0] carries the caption with its "(sign)" suffix, because
                    // cFld1Caption was extended above; CellValidated writes Tag[0] back to the
                    // line's caption.
                    string[] sValue = { cFld1Caption, cFld1Perc, cFld1AdLsSign, cFld1AccId, cFld1Formula };
                    ColFld1Perc.Tag = sValue;
                    ColFld1Amount.Tag = sValue;

                    sValue = new string[] { cFld2Caption, cFld2Perc, cFld2AdLsSign, cFld2AccId, cFld2Formula };
                    ColFld2Perc.Tag = sValue;
                    ColFld2Amount.Tag = sValue;

                    sValue = new string[] { cFld3Caption, cFld3Perc, cFld3AdLsSign, cFld3AccId, cFld3Formula };
                    ColFld3Perc.Tag = sValue;
                    ColFld3Amount.Tag = sValue;

                    sValue = new string[] { cFld4Caption, cFld4Perc, cFld4AdLsSign, cFld4AccId, cFld4Formula };
                    ColFld4Perc.Tag = sValue;
                    ColFld4Amount.Tag = sValue;

                    sValue = new string[] { cFld5Caption, cFld5Perc, cFld5AdLsSign, cFld5AccId, cFld5Formula };
                    ColFld5Perc.Tag = sValue;
                    ColFld5Amount.Tag = sValue;
                }
            }

            // Bands: "AFTR ADLS" over column 5 (ColDiffAmt), then each field's caption over its
            // Perc and Amount columns, 7–8, 9–10, 11–12, 13–14 and 15–16. Each call appends these
            // six entries to RepHeaders.
            var cFont = "Arial Narrow";
            int nFontSize = 9, nSize = 0, nRow = 5;

            // The assignment inside the call sets nSize to 1 and passes 1 as Item1; the next five
            // entries reuse nSize, so all six share band level 1.
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nSize = nSize + 1,
                nRow, nRow, "AFTR ADLS", enumFontStyle.Bold, nFontSize, cFont, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            nRow = 7;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nSize,
                nRow, nRow + 1, cFld1Caption, enumFontStyle.Bold, nFontSize, cFont, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            nRow = nRow + 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nSize,
                nRow, nRow + 1, cFld2Caption, enumFontStyle.Bold, nFontSize, cFont, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            nRow = nRow + 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nSize,
                nRow, nRow + 1, cFld3Caption, enumFontStyle.Bold, nFontSize, cFont, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            nRow = nRow + 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nSize,
                nRow, nRow + 1, cFld4Caption, enumFontStyle.Bold, nFontSize, cFont, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            nRow = nRow + 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nSize,
                nRow, nRow + 1, cFld5Caption, enumFontStyle.Bold, nFontSize, cFont, new Tuple<enumAlign, Color, Color>(enumAlign.Center, this.Clr, this.ForeColor)));

            // Reset so the first entry in the loop counts as a new level.
            nSize = 0;

            // Throwaway TextBox used only to read the height of each band font; disposed after the
            // loop.
            var txtControl = new TextBox();
            txtControl.Multiline = true;
            var cHeadTextSize = 34;


            foreach (var r in RepHeaders)
            {
                var nColStart = r.Item2;
                var nColEnd = r.Item3;
                var cText = r.Item4;

                var cellStyle = new DataGridViewCellStyle();
                nFontSize = r.Item6;
                cFont = r.Item7;
                if (r.Item5 == enumFontStyle.Bold)
                {
                    cellStyle.Font = new Font(cFont, nFontSize, System.Drawing.FontStyle.Bold);
                }
                else if (r.Item5 == enumFontStyle.Italics)
                {
                    cellStyle.Font = new Font(cFont, nFontSize, System.Drawing.FontStyle.Italic);
                }


                // Height grows only when the level rises; since every entry has level 1, just the
                // first adds, e.g. 34 plus the height of 9-point bold Arial Narrow, however many
                // entries have accumulated.
                if (r.Item1 > nSize)
                {
                    txtControl.Text = cText;
                    txtControl.Font = cellStyle.Font;
                    cHeadTextSize = cHeadTextSize + txtControl.Font.Height;
                }

                nSize = r.Item1;
            }

            // The extra height gives the bands that grdBankDet_Paint draws at the top of the
            // header room above the normal header text.
            grdBankDet.ColumnHeadersHeight = cHeadTextSize;
            txtControl.Dispose();
        }

        /// <summary>
        /// Rebuilds TblBankMst for this entry code and sets nSearchId to the BankId of its last
        /// row, the highest voucher, or 0 when the list is empty.
        /// </summary>
        private void FillViewTable()
        {
            var cCanUser = "";
            // A positive branch id restricts the list to that branch; 0 lists every branch.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                cCanUser =
                    " And BankMst.BranchId = " + GlobalVars.gnBranchId;
            }

            // Dates use SQL Server style 3 (dd/mm/yy) because the list is for display in the
            // lookup; BankId comes last and is what the lookup returns.
            var sSQL = @"Select isnull(BankMst.Voucher,0) Voucher,convert(varchar(10),BankMst.Date,3) Date, isnull(BankMst.SlipNo,0) SlipNo, " +
                       @"BookMst.AccName BookName,isnull(BookMst.AccCode,'') BookCode, AccMst.AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AcType, isnull(BankMst.Amount,0) Amount," +
                       @"isnull(BankMst.AdjAmt,0) AdjAmt,isnull(BankMst.UnAdjAmt,0) UnAdjAmt,isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.ChqName,'') ChqName, " +
                       "convert(varchar(10),BankMst.ClrDate,3) ClrDate, isnull(BankMst.AdjBill,'') AdjBill,isnull(BankMst.IsPrint,'') IsPrinted, " +
                       "isnull(BankMst.AdjBills,'') AdjBills,isnull(BankMst.Remarks,'') Remarks,isnull(BankMst.BankId,0) BankId " +
                       "From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = BankMst.AccId " +
                       " where isnull(BankMst.Entry,'') = " + cEntry.v2c() + cCanUser + " Order By isnull(BankMst.Voucher,0)";

            BaseClass.FillTable(TblBankMst, sSQL);

            var nPos = TblBankMst.Rows.Count - 1;
            if (nPos > -1)
            {
                nSearchId = TblBankMst.Rows[nPos]["BankId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }


        /// <summary>
        /// Loads the voucher for nSearchId through the service and rebinds the header, its lines
        /// and the grid; a positive id from another branch is refused and the previous voucher
        /// stays bound.
        /// </summary>
        protected async Task FilterBankMst()
        {

            // Zero means "latest": the last row of TblBankMst, ordered by voucher number, is used
            // when the list has rows.
            if (nSearchId == 0)
            {
                var nPos = TblBankMst.Rows.Count - 1;
                if (nPos > -1)
                {
                    nSearchId = TblBankMst.Rows[nPos]["BankId"].ToInt32();
                }
            }

            // Saved so a branch mismatch can restore the voucher that was showing.
            var oPrevBankmst = Bankmst;
            if (nSearchId > 0)
            {
                // Details runs only for a positive id; for 0 with an empty list, or -1 from
                // InsertAfter, the next check builds a blank voucher.
                Bankmst = await BankmstService.Details(nSearchId);
            }


            // A missing record or non-positive id gives a new header with exactly one blank line,
            // so the grid has a row to edit.
            if (Bankmst == null || nSearchId < 1)
            {
                Bankmst = new BankMst();
                Bankdet = new BankDet();
                Bankmst.BankDet.Add(Bankdet);
            }

            // Refused only when the user's branch and the record's branch are both positive and
            // differ; returning before rebinding leaves the grid on the old voucher.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Bankmst != null && Bankmst.BranchId.ToInt32() > 0 && Bankmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Northwind Ledger");
                Bankmst = oPrevBankmst;
                return;
            }

            // Both positions are cleared before the sources change so no stale current item is
            // carried over.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Bankmst;
            bindingNavigator.BindingSource = bindingSource;

            // Chaining to bindingSource (not to Bankmst) makes bindingSourceDet follow the
            // header's BankDet list.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "BankDet";

            grdBankDet.DataSource = bindingSourceDet;

        }


        /// <summary>
        /// Prepares a new blank voucher: binds it, sets slip and mode, copies the remembered mode,
        /// suffix, book, account and date, and locks fields filled by code.
        /// </summary>
        private async void frmJvEntry_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // -1 is not 0, so FilterBankMst skips the last-row fallback and builds a new voucher.
            nSearchId = -1;
            await FilterBankMst();

            ((BankMst)bindingSource.Current).SlipNo = txtSlipNo.Tag.ToInt32();
            // The slip number set just above comes from txtSlipNo.Tag, the value
            // TextNextSlip_Validated last computed; "Y" here marks that a next slip is expected.
            TextNextSlip.Text = "Y";

            // Bill adjustment starts as "N", so the grid and bill type stay disabled until the
            // user types "Y" in txtAdjBill.
            txtAdjBill.Text = "N";
            cboBillType.Enabled = false;

            DisableGridFields();

            grpFooter.Enabled = false;

            TextBookCurBal.Enabled = TextCurBal.Enabled = txtAdjAmt.Enabled = txtUnAdjAmt.Enabled = false;

            grdBankDet.Enabled = false;

            // Designer items are "Credit" then "Debit", so CRNT fixes index 0 ("Credit") and DRNT
            // index 1 ("Debit") and locks the combo.
            if (cEntry == "CRNT")
            {
                cboMode.SelectedIndex = 0;
                cboMode.Enabled = false;
            }
            else if (cEntry == "DRNT")
            {
                cboMode.SelectedIndex = 1;
                cboMode.Enabled = false;
            }

            ((BankMst)bindingSource.Current).Mode = cboMode.Text.Trim().ToUpper();
            // A non-empty remembered mode then replaces both the record's Mode and the combo text,
            // including a value just fixed for CRNT or DRNT.
            if (cLastMode.Trim() != "")
            {
                ((BankMst)bindingSource.Current).Mode = cLastMode;
                cboMode.Text = cLastMode;
            }

            if (LastVoucherChr.Trim() != "")
            {
                ((BankMst)bindingSource.Current).VoucherChr = LastVoucherChr;
                txtVoucherChr.Text = LastVoucherChr;
            }

            // Example: after saving a voucher with book 12 and account 30, the next insert
            // preselects 12 and 30 in both record and combos.
            if (nLastBookId > 0)
            {
                ((BankMst)bindingSource.Current).BookId = nLastBookId;
                cboBookId.SelectedValue = nLastBookId;
            }

            if (nLastAccId > 0)
            {
                ((BankMst)bindingSource.Current).AccId = nLastAccId;
                cboAccId.SelectedValue = nLastAccId;
            }

            // The remembered date is applied only when its year is above 2000; otherwise the blank
            // voucher keeps its own date.
            if (LastDate.Year > 2000)
            {
                ((BankMst)bindingSource.Current).Date = LastDate;
                txtDate.Text = LastDate.ToShortDateString();
            }

            TextAddress.Enabled = TextAddress1.Enabled = false;
            txtVoucherChr.Focus();


        }

        /// <summary>
        /// Returns the AdjBillIds of every other real row, comma separated, so the bill lookup can
        /// exclude bills already used. Example: rows with ids 15, 0, 22 and the current row at
        /// index 1 give "15,22". Requires a current row; returns "" when no other rows exist.
        /// </summary>
        private string GetCurrentIds()
        {
            var idText = "";
            var nCurRow = grdBankDet.CurrentRow.Index;

            foreach (DataGridViewRow row in grdBankDet.Rows)
            {
                if (row.Index != nCurRow)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }

                    // Rows without a bill contribute 0, which the NOT IN filter treats as just
                    // another excluded id.
                    idText = idText + row.Cells[ColAdjBillId.Name].Value.ToInt32() + ",";
                }
            }

            if (idText.Trim() != "")
            {
                // Drops the trailing comma: "15,22," becomes "15,22".
                idText = idText.Substring(0, idText.Length - 1);
            }

            return idText;
        }

        private void grdBankDet_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grdBankDet_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handles two keys in the detail grid: Down on an unfilled Entry cell and Return on the
        /// bill number cell, which opens the bill lookup and fills the line.
        /// </summary>
        private void grdBankDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (e.KeyCode == Keys.Down)
            {

                // Down in the Entry column of a row whose AdjAmt is zero is swallowed; from any
                // row after the first, focus moves to txtRemarks, so the grid is left instead of
                // moving down.
                if (grdBankDet.CurrentRow != null && grdBankDet.CurrentCell.OwningColumn.Name == ColEntry.Name)
                {
                    if (grdBankDet.CurrentRow.Cells[ColAdjAmt.Name].Value.ToDouble() == 0)
                    {
                        e.Handled = true;
                        if (grdBankDet.CurrentRow.Index > 0)
                        {
                            txtRemarks.Focus();
                        }

                        return;

                    }
                }
            }


            if (e.KeyCode == Keys.Return)
            {
                if (grdBankDet.CurrentRow != null && grdBankDet.CurrentCell.OwningColumn.Name == ColBillNo.Name)
                {
                    // The selected account's AcGrpId limits the lookup to bills whose account
                    // belongs to the same account group.
                    var ExpIncCrId = ((DataRowView)cboAccId.SelectedItem)["AcGrpId"].ToInt32();
                    var cAccId = cboAccId.SelectedValue.ToInt32();

                    var cCurrentIds = GetCurrentIds();

                    var cFilter = "";
                    if (cCurrentIds.Trim() != "")
                    {
                        cFilter = " And Adj.AdjBillId Not In (" + cCurrentIds + ")";
                    }

                    // EditedFormattedValue picks up a combo choice that has not yet been committed
                    // to the line.
                    var cEntryType = grdBankDet.CurrentRow.Cells[ColEntry.Name].EditedFormattedValue.Tostring().Trim();

                    var cSQL = "";


                    // Expense lists PMNT bills by credit account, Income lists RCPT bills by debit
                    // account; both skip status 'C' and bills on other rows. NetOsAmt example:
                    // Amount 1000, receipts 200+100, less 10+0+5, returns 50+0, adds 20+0 gives
                    // 1000−300−15−50+20 = 655.
                    if (cboBillType.Text.Trim() == "Expense")
                    {
                        cSQL = "select isnull(Adj.BillNoChr,'') BillNoChr,Adj.VouNo,isnull(Adj.cType,'') Type,Adj.Date,AcMst.AccName,isnull(Adj.Amount,0) Amount," +
                            "(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt, " +
                            "round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),0) as NetBillAmt, " +
                            " isnull(Adj.Amount,0) - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) "+
                            " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2) " +
                            " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                            " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt, " +
                            "isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd, " +
                            "isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess, " +
                            "isnull(Adj.PrevRecAmt,0) PrevRecAmt,isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.CrAcId,0) AccId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj.CrAcId = AcMst.AccId where Adj.Mode = 'PMNT' And Adj.Entry = " + cEntryType.v2c() + " And isnull(Adj.Status,'') <> 'C' " +
                            " And isnull(Adj.CrAcId,0) In ( select isnull(AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AcGrpId,0) = " + ExpIncCrId + ")" + cFilter;
                    }
                    else if (cboBillType.Text.Trim() == "Income")
                    {
                        cSQL = "select isnull(Adj.BillNoChr,'') BillNoChr,Adj.VouNo,isnull(Adj.cType,'') Type,Adj.Date,AcMst.AccName,isnull(Adj.Amount,0) Amount," +
                               "(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt, " +
                               "round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),0) as NetBillAmt,  " +
                               " isnull(Adj.Amount,0) - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) "+
                               " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2) " +
                            " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                               " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt, " +
                               "isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd, " +
                               "isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess, " +
                               "isnull(Adj.PrevRecAmt,0) PrevRecAmt,isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.DrAcId,0) AccId " +
                               "from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                               "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj.DrAcId = AcMst.AccId where Adj.Mode = 'RCPT' And Adj.Entry = " + cEntryType.v2c() + " And isnull(Adj.Status,'') <> 'C' " +
                               " And isnull(Adj.DrAcId,0) In ( select isnull(AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AcGrpId,0) = " + ExpIncCrId + ")" + cFilter;
                    }
                    else
                    {
                        // Any bill type other than Expense or Income aborts the lookup with a
                        // message.
                        MessageBox.Show("Select value in BillFrom Box", "Northwind Ledger");
                        return;
                    }

                    // The lookup runs the query built above and returns the chosen rows in Result;
                    // only the first row is used.
                    var frmlookup = new frmSelectionList(cSQL, Name, "", grdBankDet.CurrentCell.OwningColumn.Name, null);
                    frmlookup.ShowDialog();

                    if (frmlookup.Result != null && frmlookup.Result.Count > 0)
                    {
                        // A bill whose account differs from the voucher account is refused with no
                        // change to the line; the message mentions receipts when RecAmt is above
                        // zero.
                        var nAccId = frmlookup.Result[0]["AccId"].ToInt32();
                        if (nAccId != cboAccId.SelectedValue.ToInt32())
                        {
                            if (frmlookup.Result[0]["RecAmt"].ToDouble() > 0)
                            {
                                MessageBox.Show("Amount Received against this bill....\n Account differ with bill account", "Northwind Ledger");
                                return;
                            }

                            MessageBox.Show("Account differ with bill account", "Northwind Ledger");
                            return;
                        }

                        ((BankDet)bindingSourceDet.Current).AdjBillId = frmlookup.Result[0]["AdjBillId"].ToInt32();
                        ((BankDet)bindingSourceDet.Current).BillId = frmlookup.Result[0]["RecordId"].ToInt32();
                        ((BankDet)bindingSourceDet.Current).BillAccId = frmlookup.Result[0]["AccId"].ToInt32();


                        // Bill number, date, amount and outstanding cells have no
                        // DataPropertyName, so they are set here for display and refilled by
                        // RowsAdded when a voucher is loaded. NetOsAmt is converted to a whole
                        // number.
                        grdBankDet.CurrentRow.Cells[ColBillNo.Name].Value = frmlookup.Result[0]["BillNoChr"].Tostring().Trim();
                        grdBankDet.CurrentRow.Cells[ColBillDate.Name].Value = frmlookup.Result[0]["Date"].ToDateTime();

                        grdBankDet.CurrentRow.Cells[ColBillAmt.Name].Value = frmlookup.Result[0]["Amount"].ToDouble();
                        grdBankDet.CurrentRow.Cells[ColNetOsAmt.Name].Value = frmlookup.Result[0]["NetOsAmt"].ToInt32();
                        grdBankDet.CurrentRow.Cells[ColAccId.Name].Value = frmlookup.Result[0]["AccId"].ToInt32();

                        // Commits the ids just set on the line before Reference and the footer
                        // read them.
                        bindingSourceDet.CurrencyManager.EndCurrentEdit();


                        if (((BankDet)bindingSourceDet.Current).AdjBillId.ToInt32() > 0)
                        {
                            // Only lines that now carry a bill id are passed to Reference;
                            // DisplayFooter then reads the line's AdjBill.
                            BankmstService.Reference((BankDet)bindingSourceDet.Current);
                        }


                        grpFooter.Visible = true;
                        DisplayFooter();

                        // Moves the cursor to the outstanding-amount column of the same row after
                        // the bill is chosen.
                        grdBankDet.CurrentCell = grdBankDet[ColNetOsAmt.Name, grdBankDet.CurrentRow.Index];


                    }

                }
            }
        }

        /// <summary>
        /// Shows the bill's previous receipts, current receipts and total returns for the current
        /// line, or hides the footer when the line has no AdjBill.
        /// </summary>
        private void DisplayFooter()
        {
            if (bindingSourceDet.Current != null && ((BankDet)bindingSourceDet.Current).AdjBill != null)
            {
                grpFooter.Visible = true;
                // "#,##" prints 12345 as "12,345" and prints 0 as an empty string.
                TextPrevRecAmt.Text = ((BankDet)bindingSourceDet.Current).AdjBill.PrevRecAmt.ToInt32().ToString("#,##");
                TextRecAmt.Text = ((BankDet)bindingSourceDet.Current).AdjBill.RecAmt.ToInt32().ToString("#,##");

                // Return amount shown is current plus previous returns, e.g. 30 + 20 displays
                // "50".
                TextReturnAmt.Text =
                    (((BankDet)bindingSourceDet.Current).AdjBill.ReturnAmt.ToInt32() + ((BankDet)bindingSourceDet.Current).AdjBill.PrevReturnAmt.ToInt32()).ToString("#,##");



                TextPrevRecAmt.ForeColor = TextRecAmt.ForeColor = TextReturnAmt.ForeColor = Color.Red;
            }
            else
            {
                grpFooter.Visible = false;
            }
        }

        /// <summary>
        /// Rejects an AdjAmt edit that would push the total adjusted above the voucher amount;
        /// e.Cancel keeps focus in the cell.
        /// </summary>
        private void grdBankDet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only cells being edited are checked, so moving through cells without typing never
            // triggers the message.
            if (!grdBankDet.IsCurrentCellInEditMode) return;

            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (grdBankDet.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
            {
                if (grdBankDet.CurrentCell != null)
                {
                    var adjAmt = grdBankDet.CurrentCell.EditedFormattedValue.ToInt32();


                    var nCurIndex = grdBankDet.CurrentRow.Index;
                    // Sums AdjAmt of every other row; the edited value is added next because the
                    // cell's Value still holds the old amount. Example: amount 5000, other rows
                    // 3000, typing 2500 gives 5500 and is rejected.
                    var nTotAdjAmt = grdBankDet.Rows.Cast<DataGridViewRow>().ToList().Where(p => p.Index != nCurIndex).Sum(r => r.Cells[ColAdjAmt.Name].Value.ToDecimal()).ToInt32();


                    nTotAdjAmt = nTotAdjAmt + adjAmt;

                    if (txtAmount.Text.ToDouble() < nTotAdjAmt)
                    {
                        MessageBox.Show("Adjust amount must be less or equal  to Cheque amount", "Northwind Ledger Alert");
                        e.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// After an edit, copies the add/less settings from the column Tags onto the current line,
        /// totals the field amounts by sign, recomputes the bill's outstanding and difference cells
        /// and then the header totals.
        /// </summary>
        private void grdBankDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (grdBankDet.IsCurrentCellInEditMode)
            {
                // Entry column edits only store the chosen code on the line; no totals are
                // recalculated.
                if (grdBankDet.Columns[e.ColumnIndex].Name == ColEntry.Name)
                {
                    ((BankDet)bindingSourceDet.Current).Entry = grdBankDet.CurrentRow.Cells[ColEntry.Name].EditedFormattedValue.Tostring().Trim();

                    return;
                }


                var nTotalAdd = 0.0;
                var nTotalless = 0.0;

                var cAmtSign = "";

                // A null Tag means SetAddLessColumns never assigned settings, so that field is
                // skipped entirely.
                var cData = ColFld1Amount.Tag as string[];
                if (cData != null)
                {
                    ((BankDet)bindingSourceDet.Current).Fld1Caption = cData[0].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld1Perc = cData[1].ToDouble();
                    ((BankDet)bindingSourceDet.Current).Fld1AdLsSign = cData[2].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld1AccId = cData[3].ToInt32();
                    ((BankDet)bindingSourceDet.Current).Fld1Formula = cData[4].Tostring().Trim();

                    cAmtSign = cData[2].Tostring().Trim();

                    // Only "+" adds; any other sign, including empty, counts as less. Example:
                    // field 1 "+" 50 and field 2 "-" 20 give AcEfctTotAdd 50 and AcEfctTotLess 20.
                    if (cAmtSign == "+")
                    {
                        nTotalAdd = nTotalAdd + grdBankDet.CurrentRow.Cells[ColFld1Amount.Name].Value.ToDouble();
                    }
                    else
                    {
                        nTotalless = nTotalless + grdBankDet.CurrentRow.Cells[ColFld1Amount.Name].Value.ToDouble();
                    }
                }


                cData = ColFld2Amount.Tag as string[];
                if (cData != null)
                {
                    ((BankDet)bindingSourceDet.Current).Fld2Caption = cData[0].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld2Perc = cData[1].ToDouble();
                    ((BankDet)bindingSourceDet.Current).Fld2AdLsSign = cData[2].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld2AccId = cData[3].ToInt32();
                    ((BankDet)bindingSourceDet.Current).Fld2Formula = cData[4].Tostring().Trim();

                    cAmtSign = cData[2].Tostring().Trim();


                    if (cAmtSign == "+")
                    {
                        nTotalAdd = nTotalAdd + grdBankDet.CurrentRow.Cells[ColFld2Amount.Name].Value.ToDouble();
                    }
                    else
                    {
                        nTotalless = nTotalless + grdBankDet.CurrentRow.Cells[ColFld2Amount.Name].Value.ToDouble();
                    }
                }


                cData = ColFld3Amount.Tag as string[];
                if (cData != null)
                {
                    ((BankDet)bindingSourceDet.Current).Fld3Caption = cData[0].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld3Perc = cData[1].ToDouble();
                    ((BankDet)bindingSourceDet.Current).Fld3AdLsSign = cData[2].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld3AccId = cData[3].ToInt32();
                    ((BankDet)bindingSourceDet.Current).Fld3Formula = cData[4].Tostring().Trim();

                    cAmtSign = cData[2].Tostring().Trim();

                    if (cAmtSign == "+")
                    {
                        nTotalAdd = nTotalAdd + grdBankDet.CurrentRow.Cells[ColFld3Amount.Name].Value.ToDouble();
                    }
                    else
                    {
                        nTotalless = nTotalless + grdBankDet.CurrentRow.Cells[ColFld3Amount.Name].Value.ToDouble();
                    }
                }

                cData = ColFld4Amount.Tag as string[];
                if (cData != null)
                {
                    ((BankDet)bindingSourceDet.Current).Fld4Caption = cData[0].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld4Perc = cData[1].ToDouble();
                    ((BankDet)bindingSourceDet.Current).Fld4AdLsSign = cData[2].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld4AccId = cData[3].ToInt32();
                    ((BankDet)bindingSourceDet.Current).Fld4Formula = cData[4].Tostring().Trim();

                    cAmtSign = cData[2].Tostring().Trim();


                    if (cAmtSign == "+")
                    {
                        nTotalAdd = nTotalAdd + grdBankDet.CurrentRow.Cells[ColFld4Amount.Name].Value.ToDouble();
                    }
                    else
                    {
                        nTotalless = nTotalless + grdBankDet.CurrentRow.Cells[ColFld4Amount.Name].Value.ToDouble();
                    }
                }

                cData = ColFld5Amount.Tag as string[];
                if (cData != null)
                {
                    ((BankDet)bindingSourceDet.Current).Fld5Caption = cData[0].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld5Perc = cData[1].ToDouble();
                    ((BankDet)bindingSourceDet.Current).Fld5AdLsSign = cData[2].Tostring().Trim();
                    ((BankDet)bindingSourceDet.Current).Fld5AccId = cData[3].ToInt32();
                    ((BankDet)bindingSourceDet.Current).Fld5Formula = cData[4].Tostring().Trim();

                    cAmtSign = cData[2].Tostring().Trim();


                    if (cAmtSign == "+")
                    {
                        nTotalAdd = nTotalAdd + grdBankDet.CurrentRow.Cells[ColFld5Amount.Name].Value.ToDouble();
                    }
                    else
                    {
                        nTotalless = nTotalless + grdBankDet.CurrentRow.Cells[ColFld5Amount.Name].Value.ToDouble();
                    }
                }


                ((BankDet)bindingSourceDet.Current).AcEfctTotAdd = nTotalAdd;
                ((BankDet)bindingSourceDet.Current).AcEfctTotLess = nTotalless;


                // Reference is called again so the line's AdjBill is available for the
                // recalculation below.
                if (((BankDet)bindingSourceDet.Current).AdjBillId.ToInt32() > 0)
                {
                    BankmstService.Reference((BankDet)bindingSourceDet.Current);
                }



                if (((BankDet)bindingSourceDet.Current).AdjBill != null)
                {
                    // Outstanding = bill amount − all returns − all receipts; e.g. 1000 − 50 − 300
                    // = 650.
                    var nTotRetAmt = ((BankDet)bindingSourceDet.Current).AdjBill.PrevReturnAmt.ToInt32() + ((BankDet)bindingSourceDet.Current).AdjBill.ReturnAmt.ToInt32();
                    var nTotRecAmt = ((BankDet)bindingSourceDet.Current).AdjBill.PrevRecAmt.ToInt32() + ((BankDet)bindingSourceDet.Current).AdjBill.RecAmt.ToInt32();

                    var nNetBillAmount = ((BankDet)bindingSourceDet.Current).AdjBill.Amount.ToInt32() - nTotRetAmt - nTotRecAmt;
                    grdBankDet.CurrentRow.Cells[ColNetOsAmt.Name].Value = nNetBillAmount;


                    // Difference = outstanding − (bill TotAdd − (bill AcEfctTotLess + bill
                    // TotLess)); e.g. adds 20, less 10 + 5 gives 5, so 650 − 5 = 645. It uses the
                    // bill's add/less figures, not the totals just computed for the line.
                    var nNetAdLsAmt = ((BankDet)bindingSourceDet.Current).AdjBill.TotAdd.ToInt32().ToInt32() - (((BankDet)bindingSourceDet.Current).AdjBill.AcEfctTotLess.ToInt32() + ((BankDet)bindingSourceDet.Current).AdjBill.TotLess.ToInt32());
                    var nDiffAmt = grdBankDet.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToInt32() - nNetAdLsAmt;
                    grdBankDet.CurrentRow.Cells[ColDiffAmt.Name].Value = nDiffAmt;
                }

                // Header AdjAmt and UnAdjAmt are refreshed after every non-Entry edit.
                CalcAmt();

            }
        }

        /// <summary>
        /// Prepares the bound voucher for editing: next-slip "N" and locked, bill adjustment "N",
        /// grid disabled and mode fixed for CRNT and DRNT; unlike insert, no remembered values are
        /// copied.
        /// </summary>
        private void frmJvEntry_EditAfter_Click(object sender, CancelEventArgs e)
        {
            TextAddress.Enabled = TextAddress1.Enabled = false;
            TextNextSlip.Text = "N";
            txtAdjBill.Text = "N";

            cboBillType.Enabled = false;

            TextBookCurBal.Enabled = TextCurBal.Enabled = TextNextSlip.Enabled = false;

            DisableGridFields();

            grpFooter.Enabled = false;

            txtAdjAmt.Enabled = txtUnAdjAmt.Enabled = false;

            grdBankDet.Enabled = false;

            if (cEntry == "CRNT")
            {
                cboMode.SelectedIndex = 0;
                cboMode.Enabled = false;
            }
            else if (cEntry == "DRNT")
            {
                cboMode.SelectedIndex = 1;
                cboMode.Enabled = false;
            }

            txtVoucherChr.Focus();

        }

        /// <summary>
        /// Bill-derived columns are forced read-only because code, not the user, fills them; the id
        /// column stays hidden.
        /// </summary>
        private void DisableGridFields()
        {
            ColBillNo.ReadOnly = ColBillDate.ReadOnly = ColBillAmt.ReadOnly = ColNetOsAmt.ReadOnly =
                ColStatus.ReadOnly = ColDiffAmt.ReadOnly = true;

            ColAdjBillId.Visible = false;

        }

        /// <summary>
        /// Sets header AdjAmt to the sum of all AdjAmt cells and UnAdjAmt to the voucher amount
        /// minus that sum, e.g. amount 5000 with 3000 + 1500 gives 4500 and 500.
        /// </summary>
        private void CalcAmt()
        {
            var nAdjAmt = grdBankDet.Rows.Cast<DataGridViewRow>().ToList().Sum(r => r.Cells[ColAdjAmt.Name].Value.ToDecimal()).ToInt32();

            if (bindingSource.Current != null)
            {
                ((BankMst)bindingSource.Current).AdjAmt = nAdjAmt.ToDouble();
                ((BankMst)bindingSource.Current).UnAdjAmt = (txtAmount.Text.ToDouble() - nAdjAmt).ToDouble();
                // ResetCurrentItem pushes the new totals out to the bound header boxes.
                bindingSource.ResetCurrentItem();
            }

        }


        /// <summary>
        /// Fills the outstanding and difference cells of row from the line currently in
        /// bindingSourceDet, so callers must first make that line current, as RowsAdded does; the
        /// line's AdjBill must be set.
        /// </summary>
        private void CalcDiffAmt(DataGridViewRow row)
        {
            if (row == null || bindingSourceDet.Current == null) return;


            // Net bill add/less: PrevTotAdd + TotAdd − PrevTotLess − AcEfctTotLess − TotLess; e.g.
            // 0 + 20 − 0 − 10 − 5 = 5.
            var nAdjStg = ((BankDet)bindingSourceDet.Current).AdjBill.PrevTotAdd.ToInt32() +
                          ((BankDet)bindingSourceDet.Current).AdjBill.TotAdd.ToInt32() - ((BankDet)bindingSourceDet.Current).AdjBill.PrevTotLess.ToInt32() -
                          ((BankDet)bindingSourceDet.Current).AdjBill.AcEfctTotLess.ToInt32() - ((BankDet)bindingSourceDet.Current).AdjBill.TotLess.ToInt32();

            // Outstanding = amount − all returns − all receipts + net add/less; e.g. 1000 − 50 −
            // 300 + 5 = 655.
            var nBillNetAmount1 = ((BankDet)bindingSourceDet.Current).AdjBill.Amount.ToInt32() - (
                                      (((BankDet)bindingSourceDet.Current).AdjBill.ReturnAmt.ToInt32() + ((BankDet)bindingSourceDet.Current).AdjBill.PrevReturnAmt.ToInt32())) -
                                  (((BankDet)bindingSourceDet.Current).AdjBill.PrevRecAmt.ToInt32() + ((BankDet)bindingSourceDet.Current).AdjBill.RecAmt.ToInt32()) + nAdjStg;

            var nOrgTotAdd = ((BankDet)bindingSourceDet.Current).OrgTotAdd.ToInt32();
            var nOrgTotLess = ((BankDet)bindingSourceDet.Current).OrgTotLess.ToInt32();
            // Line's own net: OrgTotAdd − OrgTotLess, then plus TotAdd − AcEfctTotLess − TotLess;
            // e.g. 10 − 0 + 0 − 4 − 0 = 6.
            var nOrgNetAmt = nOrgTotAdd - nOrgTotLess;

            nOrgNetAmt = nOrgNetAmt + ((BankDet)bindingSourceDet.Current).TotAdd.ToInt32() - ((BankDet)bindingSourceDet.Current).AcEfctTotLess.ToInt32() - ((BankDet)bindingSourceDet.Current).TotLess.ToInt32();

            // Difference adds the line's net to the outstanding: 655 + 6 = 661.
            var nTotDiffAmount = nBillNetAmount1 + nOrgNetAmt;

            row.Cells[ColNetOsAmt.Name].Value = nBillNetAmount1.ToInt32();
            row.Cells[ColDiffAmt.Name].Value = nTotDiffAmount.ToInt32();

        }


        /// <summary>
        /// When lines are bound, moves bindingSourceDet to each added row so its line is current,
        /// loads its bill outside VIEW mode and fills the unbound bill cells. Position ends on the
        /// last added row.
        /// </summary>
        private void grdBankDet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Skipped during a save, so rows added while saving are not recalculated.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked)
            {
                return;
            }

            for (var i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                var row = grdBankDet.Rows[i];

                bindingSourceDet.Position = i;

                if (bindingSourceDet.Current != null && !row.IsNewRow)
                {
                    // Reference is skipped in VIEW mode; lines whose AdjBill is already set are
                    // still displayed.
                    if (((BankDet)bindingSourceDet.Current).AdjBillId.ToInt32() > 0 && nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
                    {
                        BankmstService.Reference((BankDet)bindingSourceDet.Current);
                    }

                    if (((BankDet)bindingSourceDet.Current).AdjBill != null)
                    {
                        CalcDiffAmt(row);

                        row.Cells[ColBillNo.Name].Value = ((BankDet)bindingSourceDet.Current).AdjBill.BillNoChr.Tostring().Trim();
                        row.Cells[ColBillDate.Name].Value = ((BankDet)bindingSourceDet.Current).AdjBill.Date;
                        row.Cells[ColBillAmt.Name].Value = ((BankDet)bindingSourceDet.Current).AdjBill.Amount.ToInt32();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes UnAdjAmt whenever the voucher amount changes.
        /// </summary>
        private void txtAmount_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            CalcAmt();
        }

        /// <summary>
        /// Leaving the grid hides the footer; RowEnter and the bill lookup show it again.
        /// </summary>
        private void grdBankDet_Validated(object sender, EventArgs e)
        {
            grpFooter.Visible = false;

        }

        private void grdBankDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Footer is refreshed only when the entered row is the current row.
            if (grdBankDet.CurrentRow != null && e.RowIndex == grdBankDet.CurrentRow.Index)
            {
                DisplayFooter();
            }

        }

        /// <summary>
        /// Blocks the save when required fields are missing or the date is invalid, assigns the
        /// voucher number on insert, stamps branch, entry and currency, builds the adjusted bill
        /// list, remembers values for the next insert and removes empty lines.
        /// </summary>
        private void frmJvEntry_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            var lValid = true;
            var cText = "";

            if (cboBookId.SelectedValue.ToInt32() == 0 || cboAccId.SelectedValue.ToInt32() == 0 || txtVoucher.Text.ToInt32() == 0 || txtSlipNo.Text.ToInt32() == 0 || txtAmount.Text.ToDouble() == 0)
            {
                cText = "Book,Account,Voucher or Amount is Missing....Saving not possible";
                lValid = false;
            }

            // The date check runs second, so with both problems only the date message is shown.
            if (!txtDate.Text.IsDate())
            {
                cText = "Invalid Date....Saving not possible";
                lValid = false;
            }

            if (!lValid)
            {
                e.Cancel = true;
                MessageBox.Show(cText, "Northwind Ledger");
                return;
            }

            var cMySql = "";

            // On insert the next voucher number is fetched again right before saving, replacing
            // whatever txtVoucher held.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                var cWhere = " Where isnull(Entry,'') = " + cEntry.v2c();

                var nMaxVoucher = BaseClass.GetMaxNumber("BankMst", "Voucher", cWhere);

                txtVoucher.Text = nMaxVoucher.ToString();
            }

            // Currency is stamped only when a positive rate currency id is set; otherwise the
            // record keeps its own.
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                ((BankMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }

            ((BankMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
            ((BankMst)bindingSource.Current).Entry = cEntry;

            bindingSourceDet.CurrencyManager.Refresh();
            cMySql = "";


            // Selecting each row with AdjAmt above zero makes its line current, so AdjBill is read
            // from that row; bill numbers are joined with commas, e.g. "B12,B15".
            foreach (DataGridViewRow row in grdBankDet.Rows)
            {
                if (row.Cells[ColAdjAmt.Name].Value.ToDouble() > 0)
                {
                    grdBankDet.CurrentCell = grdBankDet[ColAdjAmt.Name, row.Index];
                    if (((BankDet)bindingSourceDet.Current).AdjBill != null)
                    {
                        if (cMySql.Trim() != "")
                        {
                            cMySql = cMySql + ",";
                        }

                        cMySql = cMySql + ((BankDet)bindingSourceDet.Current).AdjBill.BillNoChr.Tostring().Trim();

                    }
                }
            }


            // Remembered before the save completes; InsertAfter uses these values for the next
            // voucher.
            cLastMode = ((BankMst)bindingSource.Current).Mode.Tostring().Trim();
            LastVoucherChr = ((BankMst)bindingSource.Current).VoucherChr.Tostring().Trim();
            LastDate = ((BankMst)bindingSource.Current).Date.ToDateTime();

            nLastAccId = ((BankMst)bindingSource.Current).AccId.ToInt32();
            nLastBookId = ((BankMst)bindingSource.Current).BookId.ToInt32();

            ((BankMst)bindingSource.Current).AdjBills = cMySql;

            // Lines that adjust no bill (the blank line a new voucher starts with, the grid's new
            // row made a line) are not saved as empty BankDet rows.
            foreach (var det in ((BankMst)bindingSource.Current).BankDet.Where(p => p.AdjBillId.ToInt32() == 0 && p.AdjAmt.ToDouble() == 0).ToList())
            {
                ((BankMst)bindingSource.Current).BankDet.Remove(det);
                // Removal from the collection alone would not affect stored rows, so each dropped
                // line is also passed to DeleteBankDet.
                BankmstService.DeleteBankDet(det);
            }
            // Refresh makes the grid drop the removed lines.
            bindingSourceDet.CurrencyManager.Refresh();

        }

        /// <summary>
        /// Persists the voucher, then rewrites its journal: one posting for the full amount between
        /// book and account, plus one per add/less field on each adjusted line. Also offers
        /// printing and reloads the voucher list.
        /// </summary>
        private void frmJvEntry_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Bankmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                Bankmst.CrtBy = GlobalVars.gnUserID;
                Bankmst.CrtDate = System.DateTime.Now;
            }
            else if (Bankmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                Bankmst.MdfBy = GlobalVars.gnUserID;
                Bankmst.MdfDate = System.DateTime.Now;
            }

            // A zero BankId means the voucher was never stored, so Create is used and the new id
            // kept in nSearchId; otherwise Edit.
            if (Bankmst.BankId != 0)
            {
                BankmstService.Edit(Bankmst);
            }
            else
            {
                BankmstService.Create(Bankmst);
                nSearchId = Bankmst.BankId.ToInt32();
            }

            // Writes each line's in-memory BankId to its stored row by BankDetId with direct SQL.
            foreach (var row in Bankmst.BankDet)
            {
                var nId = row.BankDetId.ToInt32();
                var nBankId = row.BankId.ToInt32();


                var cSQL = "Update " + GlobalVars.gCurDatabase + ".dbo.BankDet set BankId = " + nBankId + " where isnull(BankDetId,0) = " + nId;

                BaseClass.ExecuteSQL(cSQL);
            }




            // Mode is read from the combo text; only "Credit" and "Debit" set accounts.
            var cMode = cboMode.Text.Trim();

            var nDrAcId = 0;
            var nCrAcId = 0;

            // Credit debits the account and credits the book; Debit does the reverse, matching the
            // labels cboMode handlers set.
            if (cMode == "Credit")
            {
                nDrAcId = ((BankMst)bindingSource.Current).AccId.ToInt32();
                nCrAcId = ((BankMst)bindingSource.Current).BookId.ToInt32();
            }
            else if (cMode == "Debit")
            {
                nDrAcId = ((BankMst)bindingSource.Current).BookId.ToInt32();
                nCrAcId = ((BankMst)bindingSource.Current).AccId.ToInt32();
            }

            // Equal ids (including both 0 for any other mode text) end here, so no journal, print
            // prompt or list refresh happens.
            if (nDrAcId == nCrAcId)
            {
                return;
            }

            //== Ad to Journal ==

            var cBills = ((BankMst)bindingSource.Current).AdjBills.Tostring().Trim();

            // Example: voucher 17 with suffix "A" gives "17-A", and remarks "V.No:17-A
            // B.No:B12,B15".
            var cUniqId = ((BankMst)bindingSource.Current).Voucher.ToInt32().Tostring().Trim() + "-" + ((BankMst)bindingSource.Current).VoucherChr.Tostring().Trim();

            var cRemarks = "V.No:" + cUniqId;
            if (cBills != "")
            {
                cRemarks = cRemarks + " B.No:" + cBills;
            }

            // Existing postings of this BankId and entry are deleted first, so saving again
            // replaces rather than duplicates them.
            BaseClass.DeleFromJournal(((BankMst)bindingSource.Current).BankId, cEntry);

            BaseClass.AddToJournal(((BankMst)bindingSource.Current).BankId, 0, cEntry, cMode, ((BankMst)bindingSource.Current).Voucher.ToInt32(), ((BankMst)bindingSource.Current).VoucherChr, ((BankMst)bindingSource.Current).Date.ToDateTime(),
                nDrAcId, nCrAcId, ((BankMst)bindingSource.Current).Amount.ToDouble(), txtRemarks.Text.Trim(), cBills, "Liabrary.frmJvEntry", cRemarks);

            // Selecting the Entry cell of each row moves the current line along with the loop.
            foreach (DataGridViewRow row in grdBankDet.Rows)
            {
                grdBankDet.CurrentCell = grdBankDet[ColEntry.Name, row.Index];

                if (!row.IsNewRow)
                {
                    if (row.Cells[ColAdjAmt.Name].Value.ToInt32() > 0)
                    {
                        // Field 1's Tag gates the block; all five Tags are assigned together by
                        // SetAddLessColumns, so the others are read by column name.
                        var sFldData = ColFld1Amount.Tag as string[];
                        if (sFldData != null)
                        {
                            for (var i = 1; i <= 5; i++)
                            {
                                nDrAcId = nCrAcId = 0;

                                var nAmt = 0.0;

                                sFldData = grdBankDet.Columns["ColFld" + i + "Amount"].Tag as string[];
                                var cFldSign = sFldData[2].Tostring().Trim();

                                // Credit with "+" debits the field account and credits the party;
                                // any other sign reverses it; Debit mirrors both. Example: Credit,
                                // sign "-", field account 45, party 12, amount 30 posts Dr 12, Cr
                                // 45, 30.
                                if (cMode == "Credit")
                                {
                                    if (cFldSign == "+")
                                    {
                                        nDrAcId = sFldData[3].ToInt32();
                                        nCrAcId = cboAccId.SelectedValue.ToInt32();
                                    }
                                    else
                                    {
                                        nDrAcId = cboAccId.SelectedValue.ToInt32();
                                        nCrAcId = sFldData[3].ToInt32();
                                    }
                                }
                                else if (cMode == "Debit")
                                {
                                    if (cFldSign == "+")
                                    {
                                        nDrAcId = cboAccId.SelectedValue.ToInt32();
                                        nCrAcId = sFldData[3].ToInt32();
                                    }
                                    else
                                    {
                                        nDrAcId = sFldData[3].ToInt32();
                                        nCrAcId = cboAccId.SelectedValue.ToInt32();
                                    }
                                }

                                nAmt = row.Cells["ColFld" + i + "Amount"].Value.ToDouble();

                                // Posted only with both accounts set, a positive amount and a
                                // visible cell, so hidden or unconfigured fields post nothing.
                                if (nDrAcId > 0 && nCrAcId > 0 && nAmt > 0 && row.Cells["ColFld" + i + "Amount"].Visible)
                                {
                                    BaseClass.AddToJournal(((BankMst)bindingSource.Current).BankId, 0, cEntry, cMode, ((BankMst)bindingSource.Current).Voucher.ToInt32(), ((BankMst)bindingSource.Current).VoucherChr,
                                        ((BankMst)bindingSource.Current).Date.ToDateTime(),
                                        nDrAcId, nCrAcId, nAmt, ""
                                        , cBills, "Liabrary.frmJvEntry", "");
                                }
                            }
                        }
                    }
                }
            }

            // Print is offered only when the base lPrintAlert flag is set; Yes is the default
            // button.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Northwind Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            // Reload so the lookup and last-row fallback include the saved voucher.
            FillViewTable();
        }

        /// <summary>
        /// On insert, answering "Y" fills the slip number with the highest SlipNo of this entry
        /// code plus one, e.g. 41 becomes 42, and stores it in the record, the text box and its
        /// Tag.
        /// </summary>
        private void TextNextSlip_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Only a focused "Y" counts, so programmatic changes to TextNextSlip do nothing.
            if (TextNextSlip.Text.Trim() == "Y" && TextNextSlip.Focused)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    using (var dt = new DataTable())
                    {
                        var nMaxSlipNo = 1;
                        var sSQL = "Select isnull(max(SlipNo),0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankMst where isnull(BankMst.Entry,'') = " + cEntry.v2c();
                        BaseClass.FillTable(dt, sSQL);

                        // When no voucher exists the query returns 0, so the first slip becomes 1.
                        if (dt.Rows.Count > 0)
                            nMaxSlipNo = dt.Rows[0]["SlipNo"].ToInt32() + 1;
                        ((BankMst)bindingSource.Current).SlipNo = nMaxSlipNo;
                        txtSlipNo.Text = nMaxSlipNo.ToString();
                        // The Tag keeps the number for InsertAfter, which reads it for the next
                        // new voucher.
                        txtSlipNo.Tag = nMaxSlipNo.ToInt32();

                        TextNextSlip.Text = "Y";
                    }
                }
            }
        }

        /// <summary>
        /// On insert, entering an empty or zero voucher box fills it with the next voucher number;
        /// SaveBefore fetches the number again before saving.
        /// </summary>
        private void txtVoucher_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (bindingSource.Current == null)
            {
                return;
            }

            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && txtVoucher.Text.ToInt32() == 0)
            {
                var cWhere = " Where isnull(Entry,'') = " + cEntry.v2c();

                var nMaxVoucher = BaseClass.GetMaxNumber("BankMst", "Voucher", cWhere);

                ((BankMst)bindingSource.Current).Voucher = nMaxVoucher;
                txtVoucher.Text = nMaxVoucher.ToString();
            }
        }


        /// <summary>
        /// Disables the navigator while the Y/N bill answer is pending; TextAdjBill_Validated
        /// enables it again.
        /// </summary>
        private void txtAdjBill_Enter(object sender, EventArgs e)
        {
            bindingNavigator.Enabled = false;
        }

        /// <summary>
        /// Routes the Y/N answer: "N" disables the grid and goes to remarks, "Y" enables the bill
        /// type box; other values change nothing beyond the navigator.
        /// </summary>
        private void TextAdjBill_Validated(object sender, EventArgs e)
        {
            cboBillType.Enabled = false;

            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            bindingNavigator.Enabled = true;

            if (txtAdjBill.Text.Trim() == "N" && txtAdjBill.Focused)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    grdBankDet.Enabled = false;
                    txtRemarks.Focus();
                }
            }

            if (txtAdjBill.Text.Trim() == "Y" && txtAdjBill.Focused)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    cboBillType.Enabled = true;
                    cboBillType.Focus();
                }
            }
        }

        /// <summary>
        /// Choosing a bill type enables and focuses the grid, where Return on the bill number opens
        /// the lookup.
        /// </summary>
        private void cboBillType_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            grdBankDet.Enabled = true;
            grdBankDet.Focus();
        }

        /// <summary>
        /// Return in remarks stores the text and moves focus to the Save button; saving still needs
        /// the user to press it.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ((BankMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();

                this.bindingNavigator.Focus();
                ((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Select();

            }
        }

        /// <summary>
        /// Draws the RepHeaders bands over the column header: each band starts at its first
        /// column's header rectangle and widens across the spanned columns.
        /// </summary>
        private void grdBankDet_Paint(object sender, PaintEventArgs e)
        {
            if (grdBankDet.Columns.Count <= 0)
            {
                return;
            }

            var lFirst = true;
            var nTopHeight = 0;
            var nPrevRow = 0;
            var nCreateHeight = 0;

            foreach (var r in RepHeaders)
            {
                // Later bands move down only when their level rises; with all entries at level 1,
                // every band is drawn at the top of the header.
                if (r.Item1 > nPrevRow && !lFirst)
                {
                    nTopHeight = nTopHeight + nCreateHeight;
                }

                nPrevRow = r.Item1;
                lFirst = false;

                var Col = 8;
                var nColStart = r.Item2;
                var nColEnd = r.Item3;
                var cText = r.Item4;

                // -1 for start or end stands for column 0 or column 8.
                if (nColStart == -1)
                {
                    nColStart = 0;
                }

                if (nColEnd == -1)
                {
                    nColEnd = Col;
                }

                // Ranges past column 8 are clamped with a warning only before lLoadCompete is set;
                // afterwards ranges such as 9–16 are drawn as given.
                if (nColStart > Col && !lLoadCompete)
                {
                    MessageBox.Show("Report Header Start Column out of range.\nStarting column is change from " + nColStart + " To 0", "Northwind Ledger");
                    nColStart = 0;
                }

                if (nColEnd > Col && !lLoadCompete)
                {
                    MessageBox.Show("Report Header End Column out of range.\nEnd column is change from " + nColEnd + " To " + Col, "Northwind Ledger");
                    nColEnd = Col;
                }


                var rect1 = grdBankDet.GetCellDisplayRectangle(nColStart, -1, false);

                var cellStyle = new DataGridViewCellStyle();
                var nFontSize = r.Item6;
                var cFont = r.Item7;
                if (r.Item5 == enumFontStyle.Bold)
                {
                    cellStyle.Font = new Font(cFont, nFontSize, System.Drawing.FontStyle.Bold);
                }
                else if (r.Item5 == enumFontStyle.Italics)
                {
                    cellStyle.Font = new Font(cFont, nFontSize, System.Drawing.FontStyle.Italic);
                }

                // Band height is the measured text height plus 5.
                var nTextHeight = (int)e.Graphics.MeasureString(cText, cellStyle.Font, 0).Height + 5;

                rect1.Height = nTextHeight;

                var nLen = 0;
                // Adds the widths of the remaining spanned columns; hidden or undisplayed columns
                // return an empty rectangle and add nothing.
                for (var i = nColStart + 1; i <= nColEnd; i++)
                {
                    nLen = nLen + grdBankDet.GetCellDisplayRectangle(i, -1, false).Width;
                }

                // Insets the band by one pixel on the left and top and two in width so the grid
                // lines stay visible.
                rect1.X = rect1.X + 1;
                rect1.Y = rect1.Y + nTopHeight + 1;

                rect1.Width = rect1.Width + nLen - 2;

                nCreateHeight = rect1.Height;


                e.Graphics.FillRectangle(new SolidBrush(r.Rest.Item2), rect1);
                var format = BaseClass.SetFormat(r.Rest.Item1);
                e.Graphics.DrawString(cText, cellStyle.Font, new SolidBrush(r.Rest.Item3), rect1, format);
            }

        }



        /// <summary>
        /// Picks the voucher to show: the combo's id, the first voucher matching the View button's
        /// Tag filter, or the one chosen in a lookup over TblBankMst; then binds it and reloads the
        /// add/less settings from its current line.
        /// </summary>
        private async void frmJvEntry_View_Click(object sender, CancelEventArgs e)
        {
            var cView = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            // A null sender (from Load) or a non-empty Tag avoids the lookup dialog.
            if (sender == null || cView != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    var cFind = "Code";


                    var cReplace = "Entry";


                    var cCanView = "";
                    // The Tag text, after BaseClass.ReplaceString with "Code" and "Entry", is
                    // appended to the WHERE clause; the first BankId by voucher number is used and
                    // nSearchId is unchanged when nothing matches.
                    cCanView = BaseClass.ReplaceString(cView, cFind, cReplace);
                    cView = cCanView;

                    using (var dt = new DataTable())
                    {
                        var cCan = "";

                        if (GlobalVars.gnBranchId > 0)
                        {
                            cCan = cCan + " And isnull(BankMst.BranchId,0) = " + GlobalVars.gnBranchId;
                        }

                        var sSQL = "Select isnull(BankMst.BankId,0) BankId From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                                   "Where 1 = 1 " + " And isnull(BankMst.Entry,'') = " + cEntry.v2c()
                                   + cCan + cView + " Order By isnull(BankMst.Voucher,0)";

                        BaseClass.FillTable(dt, sSQL);

                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["BankId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                var cHelp = "";
                var cFormName = Name;
                var cFieldName = "";
                var cSender = ((ToolStripButton)sender).Name;
                var nParamCombo = (char)0;

                // The lookup works on TblBankMst, so it lists the same vouchers FillViewTable
                // loaded; a cancelled lookup leaves nSearchId unchanged.
                var frmlookup = new frmSelectionList(cHelp, cFormName, cFieldName, cSender, null, nParamCombo, default(Point), null, TblBankMst);
                frmlookup.ShowDialog();

                if (frmlookup.Result != null && frmlookup.Result.Count > 0)
                {
                    nSearchId = frmlookup.Result[0]["BankId"].ToInt32();
                }

            }

            await FilterBankMst();

            this.bindingNavigator.Focus();
            ((ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Select();
            ColAccId.Visible = false;

            // true reads the captions from the loaded voucher's line rather than from the master.
            SetAddLessColumns(true);
            TextBookCurBal.Enabled = TextCurBal.Enabled = false;
        }

        private void grdBankDet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's own delete: the line is deleted through the service and removed from
        /// bindingSourceDet, and e.Cancel stops the grid deleting it again.
        /// </summary>
        private void grdBankDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (bindingSourceDet.Current != null)
            {
                e.Cancel = true;

                BankmstService.DeleteBankDet((BankDet)e.Row.DataBoundItem);

                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// A new voucher starts from the current AddlessMst settings rather than those of the
        /// voucher last viewed.
        /// </summary>
        private void frmJvEntry_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            SetAddLessColumns(false);
        }

        /// <summary>
        /// Doubles single quotes so text fits inside a quoted SQL literal, e.g. A'B becomes A''B; a
        /// null result becomes "".
        /// </summary>
        private static string SqlText(object value)
        {
            return (value.Tostring() ?? "").Replace("'", "''");
        }

        /// <summary>
        /// One row per BankDet line (left joined, so a voucher without lines still gives one row)
        /// for vouchers nFInvNo..nTInvNo inclusive of this entry code, with company details
        /// embedded as literals. NetOsAmt here subtracts returns and receipts only, e.g. 1000 − (20
        /// + 30 + 200 + 100) = 650.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            var dtCols = new DataTable();

            var sSQL =
                "Select BankMst.BankId, " +
                "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd3," +
                "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'"
                + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo)
                + "' as CompGstNo, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,'"
                + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, "
                + " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, "
                + "isnull(UserMst.UserName,'') UserName,isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.SlipNo,0) SlipNo, " +
                "isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, "
                + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode, " +
                "isnull(BankMst.ChqName,'') ChqName, " +
                "convert(varchar(10),BankMst.Date,3) Date,convert(varchar(10),BankMst.ChqDate,3) ChqDate,convert(varchar(10),BankMst.ClrDate,3) ClrDate, isnull(BankMst.Amount,0) Amount,isnull(BankMst.Remarks,'') Remarks,isnull(BankMst.AdjBills,'') AdjBills, " +
                "isnull(BankMst.ChqNo,'') ChqNo,isnull(ChqBankMst.ChqBankName,'') ChqBankName, " +
                " isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,isnull(AdjBillMst.VouNo,0) BillNo,convert(VarChar(10),AdjBillMst.Date,3) BillDate, " +
                " isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AdjBillMst.Amount,0) BillAmt, " +
                " isnull(AdjBillMst.Amount,0) -  ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0) + isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) NetOsAmt, " +
                " isnull(BankDet.AdjAmt,0) AdjAmt,isnull(BankDet.Fld1Perc,0) Fld1Perc,isnull(BankDet.Fld1Amount,0) Fld1Amount, " +
                " isnull(BankDet.Fld2Perc,0) Fld2Perc,isnull(BankDet.Fld2Amount,0) Fld2Amount,isnull(BankDet.Fld3Perc,0) Fld3Perc,isnull(BankDet.Fld3Amount,0) Fld3Amount, " +
                " isnull(BankDet.Fld4Perc,0) Fld4Perc,isnull(BankDet.Fld4Amount,0) Fld4Amount " +
                " From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = BankMst.CrtBy " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.BankId = BankMst.BankId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = BankMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst  on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst  on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst  on ChqBankMst.ChqBankId = BankMst.ChqBankId " +
                " where isnull(BankMst.Voucher,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(BankMst.Entry,'') = " + cEntry.v2c();

            BaseClass.FillTable(dtCols, sSQL);

            return dtCols;


        }

        /// <summary>
        /// Prints, previews or mails the current voucher once per print file name returned for this
        /// form and menu, using the option dialog's range and copy count.
        /// </summary>
        private void CallPrint(object sender)
        {
            var lstPrintFileName = BaseClass.GetPrintFileName(sender, Name, MenuName);

            foreach (var lst in lstPrintFileName)
            {
                var RowExcel = BaseClass.GetFormExcelRow(Name, MenuName, lst);

                var cPrinterName = "";
                var nDefCopyPrint = 1;
                // A positive DefCopy supplies both the default copy count and the printer;
                // otherwise 1 copy and no named printer.
                if (RowExcel != null && RowExcel["DefCopy"].ToInt32() > 0)
                {
                    nDefCopyPrint = RowExcel["DefCopy"].ToInt32();
                    cPrinterName = RowExcel["DefPrinter"].Tostring().Trim();
                }

                // An empty file name ends the whole loop, not just this entry.
                if (lst == "") return;


                var nVoucher = ((BankMst)bindingSource.Current).Voucher.ToInt32();
                var nBookId = ((BankMst)bindingSource.Current).BookId.ToInt32();
                var cBookType = "";

                var frmPO = new frmPrintOption(sender, nVoucher, nVoucher, "", "", nDefCopyPrint, nBookId, cBookType);
                frmPO.ShowDialog();

                // The dialog reports its choice in Tag: "" or "Cancel" stops all printing,
                // "Preview" previews, "Mail" mails, anything else prints.
                if (frmPO.Tag.Tostring().Trim() == "" || frmPO.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }


                var lPreview = false;

                if (frmPO.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }

                var nCopyLoop = frmPO.nCopy;

                var nFInvNo = frmPO.nFInvNo;

                var dtPrint = GetPrintTable(frmPO.nFInvNo, frmPO.nTInvNo, frmPO.cInvChr, frmPO.cTaxType);



                if (frmPO.Tag.Tostring().Trim() == "Mail")
                {
                    var frm = new frmeMailStatus(dtPrint, lst, "BankId");
                    frm.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dtPrint,
                        lst, "BankId", lPreview, nCopyLoop, false, "", cPrinterName, true, false, false, false, false);
                }
            }
        }

        private void frmJvEntry_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }



        /// <summary>
        /// Shows the selected book's address and balance, e.g. CurBal 1234.5 with CurCrDr "Dr"
        /// gives "1234.50 Dr"; address parts are joined without separators.
        /// </summary>
        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            TextAddress.Text = "";
            TextCurBal.Text = "";
            var dr = (DataRowView)cboBookId.SelectedItem;


            if (dr != null && bindingSource.Current != null)
            {
                TextAddress.Text = dr["BlockNo"].Tostring() + dr["Street"].Tostring() + dr["LandMark"].Tostring() + dr["CityName"].Tostring();
                TextBookCurBal.Text = dr["CurBal"].ToDouble().ToString("0.00") + " " + dr["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// Shows the selected account's address and balance in the same formats as the book.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            TextCurBal.Text = "";
            var dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                TextAddress1.Text = dr["BlockNo"].Tostring() + dr["Street"].Tostring() + dr["LandMark"].Tostring() + dr["CityName"].Tostring();
                TextCurBal.Text = dr["CurBal"].ToDouble().ToString("0.00") + " " + dr["CurCrDr"].Tostring().Trim();
            }

        }

        private void cboBookId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A focused date with a year above 1911 must fall within FyStartDate..FyEndDate inclusive;
        /// otherwise a message appears and focus returns, but validation is not cancelled.
        /// </summary>
        private void txtDate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (txtDate.Focused)
            {
                if (txtDate.Text.ToDateTime().Year > 1911)
                {
                    if (!(txtDate.Text.ToDateTime() >= GlobalVars.FyStartDate && txtDate.Text.ToDateTime() <= GlobalVars.FyEndDate))
                    {
                        MessageBox.Show("Date Must be With in Financial Year Date Range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Northwind Ledger : Alert box");
                        txtDate.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the voucher through the service on a worker thread, reloads the list, then
        /// removes every BankDet row whose BankId no longer exists in BankMst, for any entry code.
        /// </summary>
        private async void frmJvEntry_DeleteAfter_Click(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() =>
            {
                // Bankmst is the bound voucher, read on the worker thread after the Save/Cancel
                // guard.
                BankmstService.Delete(Bankmst.BankId.ToInt32());
            });

            FillViewTable();

            using (DataTable dtBank = new DataTable())
            {
                string sSQL = "Select isnull(BankDet.BankDetId,0) BankDetId From " + GlobalVars.gCurDatabase + ".dbo.BankDet where isnull(BankDet.BankId,0) not in " +
                              "   (Select isnull(BankMst.BankId,0) from " + GlobalVars.gCurDatabase + ".dbo.BankMst)";
                BaseClass.FillTable(dtBank, sSQL);

                foreach (DataRow dr in dtBank.Rows)
                {
                    var nBankDetId = dr["BankDetId"].ToInt32();

                    sSQL = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankDet where isnull(BankDetId,0) = " + nBankDetId;

                    BaseClass.ExecuteSQL(sSQL);
                }
            }
        }

        /// <summary>
        /// Keeps the record's Remarks in step with each keystroke while adding or editing.
        /// </summary>
        private void TxtRemarks_TextChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    ((BankMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Refreshes the service's context and reloads the latest voucher, since nSearchId 0 falls
        /// back to the last row.
        /// </summary>
        private async void FrmJvEntry_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            BankmstService.RefreshDbContext();
            nSearchId = 0;
            await FilterBankMst();
        }

        /// <summary>
        /// Only user changes (combo focused) relabel: Credit shows the book as credit and the
        /// account as debit, matching the Credit postings in SaveAfter.
        /// </summary>
        private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMode.Focused)
            {
                if (cboMode.Text.Tostring().Trim() == "Credit")
                {
                    lblBook.Text = "Credit A/c:";
                    lblAccount.Text = "Debit A/c :";
                }
                else
                {
                    lblBook.Text = "Debit A/c :";
                    lblAccount.Text = "Credit A/c:";

                }
            }
        }

        private void cboMode_Validated(object sender, EventArgs e)
        {
            // A null EventArgs, as passed from Load, relabels even without focus.
            if (cboMode.Focused || e == null)
            {
                if (cboMode.Text.Tostring().Trim() == "Credit")
                {
                    lblBook.Text = "Credit A/c:";
                    lblAccount.Text = "Debit A/c :";
                }
                else
                {
                    lblBook.Text = "Debit A/c :";
                    lblAccount.Text = "Credit A/c:";

                }
            }
        }

        private System.ComponentModel.IContainer components;
        private ZalverioTextBox txtVoucher;
        private ZalverioLabel lblAccount;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtSlipNo;
        private ZalverioTextBox txtVoucherChr;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtAmount;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtUnAdjAmt;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtAdjAmt;
        /// <summary>
        /// One-character Y/N answer that triggers the next slip number in TextNextSlip_Validated.
        /// </summary>
        private ZalverioTextBox TextNextSlip;
        private ZalverioLabel zalverioLabel11;
        /// <summary>
        /// One-character Y/N answer deciding whether bills are adjusted; see TextAdjBill_Validated.
        /// </summary>
        private ZalverioTextBox txtAdjBill;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtRemarks;
        /// <summary>
        /// Holds "Credit" or "Debit"; SaveAfter posts nothing for any other text.
        /// </summary>
        private ZalverioCombo cboMode;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel6;
        /// <summary>
        /// "Income" or "Expense", selecting which bill query the grid lookup runs.
        /// </summary>
        private ZalverioCombo cboBillType;
        private System.Windows.Forms.GroupBox grpFooter;
        private ZalverioTextBox TextPrevRetAmt;
        private System.Windows.Forms.Label label6;
        private ZalverioTextBox TextReturnAmt;
        private System.Windows.Forms.Label label7;
        private ZalverioTextBox TextJvAmt;
        private System.Windows.Forms.Label label8;
        private ZalverioTextBox TextCrNoteAmt;
        private System.Windows.Forms.Label label9;
        private ZalverioTextBox TextDrNoteAmt;
        private System.Windows.Forms.Label label10;
        private ZalverioTextBox TextRecAmt;
        private System.Windows.Forms.Label label11;
        private ZalverioTextBox TextPrevRecAmt;
        private System.Windows.Forms.Label label12;
        private ZalverioDataGridView grdBankDet;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox TextBookCurBal;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox TextAddress;
        private ZalverioTextBox TextAddress1;
        private ZalverioComboColumn ColEntry;
        /// <summary>
        /// Bill number, date, amount, outstanding and difference columns are unbound and filled by
        /// code.
        /// </summary>
        private ZalverioTextBoxColumn ColBillNo;
        private ZalverioTextBoxColumn ColBillDate;
        private ZalverioTextBoxColumn ColBillAmt;
        private ZalverioTextBoxColumn ColNetOsAmt;
        private ZalverioTextBoxColumn ColDiffAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColFld1Perc;
        private ZalverioTextBoxColumn ColFld1Amount;
        private ZalverioTextBoxColumn ColFld2Perc;
        private ZalverioTextBoxColumn ColFld2Amount;
        private ZalverioTextBoxColumn ColFld3Perc;
        private ZalverioTextBoxColumn ColFld3Amount;
        private ZalverioTextBoxColumn ColFld4Perc;
        private ZalverioTextBoxColumn ColFld4Amount;
        private ZalverioTextBoxColumn ColFld5Perc;
        private ZalverioTextBoxColumn ColFld5Amount;
        private ZalverioTextBoxColumn ColStatus;
        private ZalverioTextBoxColumn ColAdjBillId;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioLabel lblBook;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are added in this order, so ColEntry is index 0, ColDiffAmt 5, ColAdjAmt 6 and
        /// ColFld1Perc 7 through ColFld5Amount 16; the header bands in SetAddLessColumns address
        /// columns by these indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJvEntry));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtVoucher = new ZalverioTextBox(this.components);
            this.lblAccount = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtSlipNo = new ZalverioTextBox(this.components);
            this.txtVoucherChr = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.txtAmount = new ZalverioTextBox(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.txtUnAdjAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.txtAdjAmt = new ZalverioTextBox(this.components);
            this.TextNextSlip = new ZalverioTextBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.txtAdjBill = new ZalverioTextBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.cboMode = new ZalverioCombo(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.cboBillType = new ZalverioCombo(this.components);
            this.grpFooter = new System.Windows.Forms.GroupBox();
            this.TextPrevRetAmt = new ZalverioTextBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.TextReturnAmt = new ZalverioTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.TextJvAmt = new ZalverioTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.TextCrNoteAmt = new ZalverioTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.TextDrNoteAmt = new ZalverioTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.TextRecAmt = new ZalverioTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.TextPrevRecAmt = new ZalverioTextBox(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.grdBankDet = new ZalverioDataGridView(this.components);
            this.ColEntry = new ZalverioComboColumn();
            this.ColBillNo = new ZalverioTextBoxColumn();
            this.ColBillDate = new ZalverioTextBoxColumn();
            this.ColBillAmt = new ZalverioTextBoxColumn();
            this.ColNetOsAmt = new ZalverioTextBoxColumn();
            this.ColDiffAmt = new ZalverioTextBoxColumn();
            this.ColAdjAmt = new ZalverioTextBoxColumn();
            this.ColFld1Perc = new ZalverioTextBoxColumn();
            this.ColFld1Amount = new ZalverioTextBoxColumn();
            this.ColFld2Perc = new ZalverioTextBoxColumn();
            this.ColFld2Amount = new ZalverioTextBoxColumn();
            this.ColFld3Perc = new ZalverioTextBoxColumn();
            this.ColFld3Amount = new ZalverioTextBoxColumn();
            this.ColFld4Perc = new ZalverioTextBoxColumn();
            this.ColFld4Amount = new ZalverioTextBoxColumn();
            this.ColFld5Perc = new ZalverioTextBoxColumn();
            this.ColFld5Amount = new ZalverioTextBoxColumn();
            this.ColStatus = new ZalverioTextBoxColumn();
            this.ColAdjBillId = new ZalverioTextBoxColumn();
            this.ColAccId = new ZalverioTextBoxColumn();
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.TextBookCurBal = new ZalverioTextBox(this.components);
            this.TextCurBal = new ZalverioTextBox(this.components);
            this.TextAddress = new ZalverioTextBox(this.components);
            this.TextAddress1 = new ZalverioTextBox(this.components);
            this.lblBook = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.grpFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankDet)).BeginInit();
            this.SuspendLayout();
            // 
            // txtVoucher
            // 
            this.txtVoucher.BackColor = System.Drawing.Color.White;
            this.txtVoucher.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVoucher.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVoucher.DataType = enumDataType.NumericOnly;
            this.txtVoucher.DisplayFormat = "N0";
            this.txtVoucher.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucher.Location = new System.Drawing.Point(777, 7);
            this.txtVoucher.Mendatory = true;
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Size = new System.Drawing.Size(68, 23);
            this.txtVoucher.TabIndex = 2;
            this.txtVoucher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVoucher.ToolTip = "";
            this.txtVoucher.Enter += new System.EventHandler(this.txtVoucher_Enter);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.Location = new System.Drawing.Point(7, 65);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(69, 13);
            this.lblAccount.TabIndex = 13;
            this.lblAccount.Text = "Debit A/c :";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 2;
            this.cboAccId.Database = enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( 'SUPPLIER','CUSTOMER','COMMON')",
            "order by AM.AccName"});
            this.cboAccId.Location = new System.Drawing.Point(76, 61);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(345, 24);
            this.cboAccId.SQLQuery.Add("select  AM.AccName, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboAccId.SQLQuery.Add("AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.FullName,'') FullName");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 8;
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(683, 10);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel3.TabIndex = 1;
            this.zalverioLabel3.Text = "Voucher :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(870, 11);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel4.TabIndex = 4;
            this.zalverioLabel4.Text = "Date :";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.CurrentDateTime = true;
            this.txtDate.DataType = enumDataType.Date;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(916, 7);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 23);
            this.txtDate.TabIndex = 3;
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(861, 67);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel5.TabIndex = 7;
            this.zalverioLabel5.Text = "SlipNo :";
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.BackColor = System.Drawing.Color.White;
            this.txtSlipNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSlipNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSlipNo.DataType = enumDataType.NumericOnly;
            this.txtSlipNo.DisplayFormat = "N0";
            this.txtSlipNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlipNo.Location = new System.Drawing.Point(916, 61);
            this.txtSlipNo.Mendatory = true;
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(100, 23);
            this.txtSlipNo.TabIndex = 5;
            this.txtSlipNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSlipNo.ToolTip = "";
            // 
            // txtVoucherChr
            // 
            this.txtVoucherChr.BackColor = System.Drawing.Color.White;
            this.txtVoucherChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVoucherChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVoucherChr.DataType = enumDataType.Normal;
            this.txtVoucherChr.DisplayFormat = "";
            this.txtVoucherChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherChr.Location = new System.Drawing.Point(749, 7);
            this.txtVoucherChr.Name = "txtVoucherChr";
            this.txtVoucherChr.Size = new System.Drawing.Size(22, 23);
            this.txtVoucherChr.TabIndex = 1;
            this.txtVoucherChr.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(16, 92);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel8.TabIndex = 19;
            this.zalverioLabel8.Text = "Amount :";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = enumDataType.NumericOnly;
            this.txtAmount.DisplayFormat = "N4";
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(76, 89);
            this.txtAmount.Mendatory = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(122, 23);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            this.txtAmount.Validated += new System.EventHandler(this.txtAmount_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(636, 94);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(112, 13);
            this.zalverioLabel9.TabIndex = 25;
            this.zalverioLabel9.Text = "UnAdjusted Amt. :";
            // 
            // txtUnAdjAmt
            // 
            this.txtUnAdjAmt.BackColor = System.Drawing.Color.Silver;
            this.txtUnAdjAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnAdjAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnAdjAmt.DataType = enumDataType.NumericOnly;
            this.txtUnAdjAmt.DisplayFormat = "N0";
            this.txtUnAdjAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnAdjAmt.Location = new System.Drawing.Point(749, 89);
            this.txtUnAdjAmt.Name = "txtUnAdjAmt";
            this.txtUnAdjAmt.Size = new System.Drawing.Size(96, 23);
            this.txtUnAdjAmt.TabIndex = 24;
            this.txtUnAdjAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnAdjAmt.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(431, 93);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(101, 13);
            this.zalverioLabel10.TabIndex = 26;
            this.zalverioLabel10.Text = "Total Adj. Amt. :";
            // 
            // txtAdjAmt
            // 
            this.txtAdjAmt.BackColor = System.Drawing.Color.Silver;
            this.txtAdjAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjAmt.DataType = enumDataType.NumericOnly;
            this.txtAdjAmt.DisplayFormat = "N0";
            this.txtAdjAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjAmt.Location = new System.Drawing.Point(533, 89);
            this.txtAdjAmt.Name = "txtAdjAmt";
            this.txtAdjAmt.Size = new System.Drawing.Size(101, 23);
            this.txtAdjAmt.TabIndex = 25;
            this.txtAdjAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjAmt.ToolTip = "";
            // 
            // TextNextSlip
            // 
            this.TextNextSlip.BackColor = System.Drawing.Color.White;
            this.TextNextSlip.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNextSlip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNextSlip.DataType = enumDataType.Normal;
            this.TextNextSlip.DisplayFormat = "";
            this.TextNextSlip.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextNextSlip.Location = new System.Drawing.Point(916, 34);
            this.TextNextSlip.MaxLength = 1;
            this.TextNextSlip.Name = "TextNextSlip";
            this.TextNextSlip.Size = new System.Drawing.Size(22, 23);
            this.TextNextSlip.TabIndex = 4;
            this.TextNextSlip.ToolTip = "";
            this.TextNextSlip.Validated += new System.EventHandler(this.TextNextSlip_Validated);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(846, 38);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel11.TabIndex = 26;
            this.zalverioLabel11.Text = "Next Slip :";
            // 
            // txtAdjBill
            // 
            this.txtAdjBill.BackColor = System.Drawing.Color.White;
            this.txtAdjBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjBill.DataType = enumDataType.Normal;
            this.txtAdjBill.DisplayFormat = "";
            this.txtAdjBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjBill.Location = new System.Drawing.Point(255, 89);
            this.txtAdjBill.MaxLength = 1;
            this.txtAdjBill.Name = "txtAdjBill";
            this.txtAdjBill.Size = new System.Drawing.Size(22, 23);
            this.txtAdjBill.TabIndex = 10;
            this.txtAdjBill.ToolTip = "";
            this.txtAdjBill.Enter += new System.EventHandler(this.txtAdjBill_Enter);
            this.txtAdjBill.Validated += new System.EventHandler(this.TextAdjBill_Validated);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(199, 93);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel12.TabIndex = 28;
            this.zalverioLabel12.Text = "Adj.Bill :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(670, 346);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(346, 70);
            this.txtRemarks.TabIndex = 13;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.TextChanged += new System.EventHandler(this.TxtRemarks_TextChanged);
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.Database = enumDatabase.CurrentDb;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Credit",
            "Debit"});
            this.cboMode.Location = new System.Drawing.Point(76, 5);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(74, 24);
            this.cboMode.TabIndex = 6;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
            this.cboMode.Validated += new System.EventHandler(this.cboMode_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(30, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel1.TabIndex = 31;
            this.zalverioLabel1.Text = "Mode :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(278, 93);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(66, 13);
            this.zalverioLabel6.TabIndex = 33;
            this.zalverioLabel6.Text = "Bill From :";
            // 
            // cboBillType
            // 
            this.cboBillType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBillType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBillType.BackColor = System.Drawing.Color.White;
            this.cboBillType.Database = enumDatabase.CurrentDb;
            this.cboBillType.DisplayMember = "BillType";
            this.cboBillType.EntityName = "";
            this.cboBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBillType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBillType.FormattingEnabled = true;
            this.cboBillType.Items.AddRange(new object[] {
            "Income",
            "Expense"});
            this.cboBillType.Location = new System.Drawing.Point(346, 89);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Size = new System.Drawing.Size(74, 24);
            this.cboBillType.TabIndex = 11;
            this.cboBillType.ValueMember = "BillType";
            this.cboBillType.Validated += new System.EventHandler(this.cboBillType_Validated);
            // 
            // grpFooter
            // 
            this.grpFooter.Controls.Add(this.TextPrevRetAmt);
            this.grpFooter.Controls.Add(this.label6);
            this.grpFooter.Controls.Add(this.TextReturnAmt);
            this.grpFooter.Controls.Add(this.label7);
            this.grpFooter.Controls.Add(this.TextJvAmt);
            this.grpFooter.Controls.Add(this.label8);
            this.grpFooter.Controls.Add(this.TextCrNoteAmt);
            this.grpFooter.Controls.Add(this.label9);
            this.grpFooter.Controls.Add(this.TextDrNoteAmt);
            this.grpFooter.Controls.Add(this.label10);
            this.grpFooter.Controls.Add(this.TextRecAmt);
            this.grpFooter.Controls.Add(this.label11);
            this.grpFooter.Controls.Add(this.TextPrevRecAmt);
            this.grpFooter.Controls.Add(this.label12);
            this.grpFooter.Location = new System.Drawing.Point(4, 354);
            this.grpFooter.Name = "grpFooter";
            this.grpFooter.Size = new System.Drawing.Size(660, 64);
            this.grpFooter.TabIndex = 35;
            this.grpFooter.TabStop = false;
            // 
            // TextPrevRetAmt
            // 
            this.TextPrevRetAmt.BackColor = System.Drawing.Color.White;
            this.TextPrevRetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPrevRetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPrevRetAmt.DataType = enumDataType.NumericOnly;
            this.TextPrevRetAmt.DisplayFormat = "N0";
            this.TextPrevRetAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPrevRetAmt.Location = new System.Drawing.Point(93, 38);
            this.TextPrevRetAmt.Name = "TextPrevRetAmt";
            this.TextPrevRetAmt.Size = new System.Drawing.Size(89, 23);
            this.TextPrevRetAmt.TabIndex = 16;
            this.TextPrevRetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPrevRetAmt.ToolTip = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(188, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Rtn.Amt:";
            // 
            // TextReturnAmt
            // 
            this.TextReturnAmt.BackColor = System.Drawing.Color.White;
            this.TextReturnAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextReturnAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextReturnAmt.DataType = enumDataType.NumericOnly;
            this.TextReturnAmt.DisplayFormat = "N0";
            this.TextReturnAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextReturnAmt.Location = new System.Drawing.Point(248, 38);
            this.TextReturnAmt.Name = "TextReturnAmt";
            this.TextReturnAmt.Size = new System.Drawing.Size(87, 23);
            this.TextReturnAmt.TabIndex = 14;
            this.TextReturnAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextReturnAmt.ToolTip = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(4, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Prev.Rtn.Amt:";
            // 
            // TextJvAmt
            // 
            this.TextJvAmt.BackColor = System.Drawing.Color.White;
            this.TextJvAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextJvAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextJvAmt.DataType = enumDataType.NumericOnly;
            this.TextJvAmt.DisplayFormat = "N0";
            this.TextJvAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextJvAmt.Location = new System.Drawing.Point(564, 37);
            this.TextJvAmt.Name = "TextJvAmt";
            this.TextJvAmt.Size = new System.Drawing.Size(90, 23);
            this.TextJvAmt.TabIndex = 12;
            this.TextJvAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextJvAmt.ToolTip = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(511, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "JV Amt:";
            // 
            // TextCrNoteAmt
            // 
            this.TextCrNoteAmt.BackColor = System.Drawing.Color.White;
            this.TextCrNoteAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCrNoteAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCrNoteAmt.DataType = enumDataType.NumericOnly;
            this.TextCrNoteAmt.DisplayFormat = "N0";
            this.TextCrNoteAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCrNoteAmt.Location = new System.Drawing.Point(415, 39);
            this.TextCrNoteAmt.Name = "TextCrNoteAmt";
            this.TextCrNoteAmt.Size = new System.Drawing.Size(90, 23);
            this.TextCrNoteAmt.TabIndex = 10;
            this.TextCrNoteAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCrNoteAmt.ToolTip = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(338, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "CrNot.Amt :";
            // 
            // TextDrNoteAmt
            // 
            this.TextDrNoteAmt.BackColor = System.Drawing.Color.White;
            this.TextDrNoteAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDrNoteAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDrNoteAmt.DataType = enumDataType.NumericOnly;
            this.TextDrNoteAmt.DisplayFormat = "N0";
            this.TextDrNoteAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDrNoteAmt.Location = new System.Drawing.Point(415, 12);
            this.TextDrNoteAmt.Name = "TextDrNoteAmt";
            this.TextDrNoteAmt.Size = new System.Drawing.Size(90, 23);
            this.TextDrNoteAmt.TabIndex = 8;
            this.TextDrNoteAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDrNoteAmt.ToolTip = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(339, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "DrNot.Amt :";
            // 
            // TextRecAmt
            // 
            this.TextRecAmt.BackColor = System.Drawing.Color.White;
            this.TextRecAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRecAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRecAmt.DataType = enumDataType.NumericOnly;
            this.TextRecAmt.DisplayFormat = "N0";
            this.TextRecAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRecAmt.Location = new System.Drawing.Point(248, 14);
            this.TextRecAmt.Name = "TextRecAmt";
            this.TextRecAmt.Size = new System.Drawing.Size(87, 23);
            this.TextRecAmt.TabIndex = 6;
            this.TextRecAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRecAmt.ToolTip = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(188, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Rec.Amt:";
            // 
            // TextPrevRecAmt
            // 
            this.TextPrevRecAmt.BackColor = System.Drawing.Color.White;
            this.TextPrevRecAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPrevRecAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPrevRecAmt.DataType = enumDataType.NumericOnly;
            this.TextPrevRecAmt.DisplayFormat = "N0";
            this.TextPrevRecAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPrevRecAmt.Location = new System.Drawing.Point(93, 14);
            this.TextPrevRecAmt.Name = "TextPrevRecAmt";
            this.TextPrevRecAmt.Size = new System.Drawing.Size(90, 23);
            this.TextPrevRecAmt.TabIndex = 4;
            this.TextPrevRecAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPrevRecAmt.ToolTip = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(2, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Prev.Rec.Amt:";
            // 
            // grdBankDet
            // 
            this.grdBankDet.AllowUserToResizeColumns = false;
            this.grdBankDet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdBankDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBankDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBankDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdBankDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBankDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColEntry,
            this.ColBillNo,
            this.ColBillDate,
            this.ColBillAmt,
            this.ColNetOsAmt,
            this.ColDiffAmt,
            this.ColAdjAmt,
            this.ColFld1Perc,
            this.ColFld1Amount,
            this.ColFld2Perc,
            this.ColFld2Amount,
            this.ColFld3Perc,
            this.ColFld3Amount,
            this.ColFld4Perc,
            this.ColFld4Amount,
            this.ColFld5Perc,
            this.ColFld5Amount,
            this.ColStatus,
            this.ColAdjBillId,
            this.ColAccId});
            this.grdBankDet.ColumnToSkip = -1;
            this.grdBankDet.EnableHeadersVisualStyles = false;
            this.grdBankDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBankDet.Fields_TO_Display")));
            this.grdBankDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBankDet.Fields_TO_SubDisplay")));
            this.grdBankDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBankDet.Fields_TO_Update")));
            this.grdBankDet.FooterTotal = false;
            this.grdBankDet.GridColor = System.Drawing.Color.Blue;
            this.grdBankDet.Location = new System.Drawing.Point(4, 117);
            this.grdBankDet.Method_For_List = "";
            this.grdBankDet.Method_For_SubList = "";
            this.grdBankDet.Name = "grdBankDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBankDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdBankDet.RowHeadersWidth = 20;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBankDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdBankDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBankDet.SelectionList_Width = 0;
            this.grdBankDet.Size = new System.Drawing.Size(1013, 225);
            this.grdBankDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdBankDet.SubParameters")));
            this.grdBankDet.TabIndex = 12;
            this.grdBankDet.TabOnEnterKey = true;
            this.grdBankDet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBankDet_CellEnter);
            this.grdBankDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBankDet_CellValidated);
            this.grdBankDet.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdBankDet_CellValidating);
            this.grdBankDet.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBankDet_RowEnter);
            this.grdBankDet.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdBankDet_RowsAdded);
            this.grdBankDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdBankDet_UserDeletingRow);
            this.grdBankDet.Paint += new System.Windows.Forms.PaintEventHandler(this.grdBankDet_Paint);
            this.grdBankDet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdBankDet_KeyDown);
            this.grdBankDet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdBankDet_KeyPress);
            this.grdBankDet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdBankDet_KeyUp);
            // 
            // ColEntry
            // 
            this.ColEntry.Database = enumDatabase.CurrentDb;
            this.ColEntry.DataPropertyName = "Entry";
            this.ColEntry.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColEntry.DispMember = "Entry";
            this.ColEntry.EntityName = "";
            this.ColEntry.Filter = "";
            this.ColEntry.FormName_WithDll = "";
            this.ColEntry.HeaderText = "Entry";
            this.ColEntry.Name = "ColEntry";
            this.ColEntry.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColEntry.SQLQuery")));
            this.ColEntry.TabStop = true;
            this.ColEntry.ValMember = "Entry";
            this.ColEntry.Width = 60;
            // 
            // ColBillNo
            // 
            this.ColBillNo.DataType = enumDataType.Normal;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "N0";
            this.ColBillNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColBillNo.HeaderText = "Bill.No.";
            this.ColBillNo.Name = "ColBillNo";
            this.ColBillNo.ReadOnly = true;
            this.ColBillNo.SumThisColumn = false;
            this.ColBillNo.TabStop = true;
            // 
            // ColBillDate
            // 
            this.ColBillDate.DataType = enumDataType.Normal;
            this.ColBillDate.HeaderText = "Bill Date";
            this.ColBillDate.Name = "ColBillDate";
            this.ColBillDate.ReadOnly = true;
            this.ColBillDate.SumThisColumn = false;
            this.ColBillDate.TabStop = true;
            // 
            // ColBillAmt
            // 
            this.ColBillAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColBillAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBillAmt.HeaderText = "BillAmt";
            this.ColBillAmt.Name = "ColBillAmt";
            this.ColBillAmt.ReadOnly = true;
            this.ColBillAmt.SumThisColumn = false;
            this.ColBillAmt.TabStop = true;
            // 
            // ColNetOsAmt
            // 
            this.ColNetOsAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.ColNetOsAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColNetOsAmt.HeaderText = "Net. O/s ";
            this.ColNetOsAmt.Name = "ColNetOsAmt";
            this.ColNetOsAmt.ReadOnly = true;
            this.ColNetOsAmt.SumThisColumn = false;
            this.ColNetOsAmt.TabStop = true;
            // 
            // ColDiffAmt
            // 
            this.ColDiffAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.ColDiffAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColDiffAmt.HeaderText = "DiffAmt ";
            this.ColDiffAmt.Name = "ColDiffAmt";
            this.ColDiffAmt.ReadOnly = true;
            this.ColDiffAmt.SumThisColumn = false;
            this.ColDiffAmt.TabStop = true;
            // 
            // ColAdjAmt
            // 
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            // 
            // ColFld1Perc
            // 
            this.ColFld1Perc.DataPropertyName = "Fld1Perc";
            this.ColFld1Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColFld1Perc.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFld1Perc.HeaderText = "Perc %";
            this.ColFld1Perc.Name = "ColFld1Perc";
            this.ColFld1Perc.SumThisColumn = false;
            this.ColFld1Perc.TabStop = true;
            this.ColFld1Perc.Width = 60;
            // 
            // ColFld1Amount
            // 
            this.ColFld1Amount.DataPropertyName = "Fld1Amount";
            this.ColFld1Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ColFld1Amount.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColFld1Amount.HeaderText = "Amt.";
            this.ColFld1Amount.Name = "ColFld1Amount";
            this.ColFld1Amount.SumThisColumn = false;
            this.ColFld1Amount.TabStop = true;
            // 
            // ColFld2Perc
            // 
            this.ColFld2Perc.DataPropertyName = "Fld2Perc";
            this.ColFld2Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColFld2Perc.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColFld2Perc.HeaderText = "Perc %";
            this.ColFld2Perc.Name = "ColFld2Perc";
            this.ColFld2Perc.SumThisColumn = false;
            this.ColFld2Perc.TabStop = true;
            this.ColFld2Perc.Width = 60;
            // 
            // ColFld2Amount
            // 
            this.ColFld2Amount.DataPropertyName = "Fld2Amount";
            this.ColFld2Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColFld2Amount.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColFld2Amount.HeaderText = "Amt.";
            this.ColFld2Amount.Name = "ColFld2Amount";
            this.ColFld2Amount.SumThisColumn = false;
            this.ColFld2Amount.TabStop = true;
            // 
            // ColFld3Perc
            // 
            this.ColFld3Perc.DataPropertyName = "Fld3Perc";
            this.ColFld3Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColFld3Perc.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFld3Perc.HeaderText = "Perc %";
            this.ColFld3Perc.Name = "ColFld3Perc";
            this.ColFld3Perc.SumThisColumn = false;
            this.ColFld3Perc.TabStop = true;
            this.ColFld3Perc.Width = 60;
            // 
            // ColFld3Amount
            // 
            this.ColFld3Amount.DataPropertyName = "Fld3Amount";
            this.ColFld3Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColFld3Amount.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColFld3Amount.HeaderText = "Amt.";
            this.ColFld3Amount.Name = "ColFld3Amount";
            this.ColFld3Amount.SumThisColumn = false;
            this.ColFld3Amount.TabStop = true;
            // 
            // ColFld4Perc
            // 
            this.ColFld4Perc.DataPropertyName = "Fld4Perc";
            this.ColFld4Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColFld4Perc.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColFld4Perc.HeaderText = "Perc %";
            this.ColFld4Perc.Name = "ColFld4Perc";
            this.ColFld4Perc.SumThisColumn = false;
            this.ColFld4Perc.TabStop = true;
            this.ColFld4Perc.Width = 60;
            // 
            // ColFld4Amount
            // 
            this.ColFld4Amount.DataPropertyName = "Fld4Amount";
            this.ColFld4Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColFld4Amount.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColFld4Amount.HeaderText = "Amt.";
            this.ColFld4Amount.Name = "ColFld4Amount";
            this.ColFld4Amount.SumThisColumn = false;
            this.ColFld4Amount.TabStop = true;
            // 
            // ColFld5Perc
            // 
            this.ColFld5Perc.DataPropertyName = "Fld5Perc";
            this.ColFld5Perc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColFld5Perc.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColFld5Perc.HeaderText = "Perc %";
            this.ColFld5Perc.Name = "ColFld5Perc";
            this.ColFld5Perc.SumThisColumn = false;
            this.ColFld5Perc.TabStop = true;
            this.ColFld5Perc.Width = 60;
            // 
            // ColFld5Amount
            // 
            this.ColFld5Amount.DataPropertyName = "Fld5Amount";
            this.ColFld5Amount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColFld5Amount.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColFld5Amount.HeaderText = "Amt.";
            this.ColFld5Amount.Name = "ColFld5Amount";
            this.ColFld5Amount.SumThisColumn = false;
            this.ColFld5Amount.TabStop = true;
            // 
            // ColStatus
            // 
            this.ColStatus.DataType = enumDataType.Normal;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColStatus.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColStatus.HeaderText = "Sts";
            this.ColStatus.MaxInputLength = 1;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.SumThisColumn = false;
            this.ColStatus.TabStop = true;
            this.ColStatus.Width = 40;
            // 
            // ColAdjBillId
            // 
            this.ColAdjBillId.DataPropertyName = "AdjBillId";
            this.ColAdjBillId.DataType = enumDataType.Normal;
            this.ColAdjBillId.HeaderText = "AdjBillId";
            this.ColAdjBillId.Name = "ColAdjBillId";
            this.ColAdjBillId.ReadOnly = true;
            this.ColAdjBillId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAdjBillId.SumThisColumn = false;
            this.ColAdjBillId.TabStop = true;
            this.ColAdjBillId.Visible = false;
            // 
            // ColAccId
            // 
            this.ColAccId.DataType = enumDataType.Normal;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 2;
            this.cboBookId.Database = enumDatabase.CurrentDb;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( 'SUPPLIER','CUSTOMER','COMMON')",
            "order by AM.AccName"});
            this.cboBookId.Location = new System.Drawing.Point(76, 33);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(345, 24);
            this.cboBookId.SQLQuery.Add("select  AM.AccName BookName,AM.AccId BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add("AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AcGrpId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.FullName,'') FullName");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 7;
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.SelectedIndexChanged += new System.EventHandler(this.cboBookId_SelectedIndexChanged);
            this.cboBookId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboBookId_KeyUp);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(594, 346);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel7.TabIndex = 37;
            this.zalverioLabel7.Text = "Remarks :";
            // 
            // TextBookCurBal
            // 
            this.TextBookCurBal.BackColor = System.Drawing.Color.White;
            this.TextBookCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBookCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBookCurBal.DataType = enumDataType.Normal;
            this.TextBookCurBal.DisplayFormat = "";
            this.TextBookCurBal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBookCurBal.Location = new System.Drawing.Point(749, 33);
            this.TextBookCurBal.MaxLength = 15;
            this.TextBookCurBal.Name = "TextBookCurBal";
            this.TextBookCurBal.Size = new System.Drawing.Size(96, 23);
            this.TextBookCurBal.TabIndex = 47;
            this.TextBookCurBal.TabStop = false;
            this.TextBookCurBal.ToolTip = "";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(749, 61);
            this.TextCurBal.MaxLength = 15;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(96, 23);
            this.TextCurBal.TabIndex = 49;
            this.TextCurBal.TabStop = false;
            this.TextCurBal.ToolTip = "";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(427, 33);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(319, 24);
            this.TextAddress.TabIndex = 51;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // TextAddress1
            // 
            this.TextAddress1.BackColor = System.Drawing.Color.White;
            this.TextAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress1.DataType = enumDataType.Normal;
            this.TextAddress1.DisplayFormat = "";
            this.TextAddress1.Enabled = false;
            this.TextAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress1.Location = new System.Drawing.Point(427, 61);
            this.TextAddress1.MaxLength = 10;
            this.TextAddress1.Multiline = true;
            this.TextAddress1.Name = "TextAddress1";
            this.TextAddress1.Size = new System.Drawing.Size(319, 24);
            this.TextAddress1.TabIndex = 52;
            this.TextAddress1.TabStop = false;
            this.TextAddress1.ToolTip = "";
            // 
            // lblBook
            // 
            this.lblBook.AutoSize = true;
            this.lblBook.BackColor = System.Drawing.Color.Transparent;
            this.lblBook.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBook.Location = new System.Drawing.Point(2, 39);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(74, 13);
            this.lblBook.TabIndex = 53;
            this.lblBook.Text = "Credit A/c :";
            this.lblBook.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmJvEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 445);
            this.Controls.Add(this.lblBook);
            this.Controls.Add(this.TextAddress1);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.TextBookCurBal);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.grdBankDet);
            this.Controls.Add(this.grpFooter);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboBillType);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtAdjBill);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.TextNextSlip);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtAdjAmt);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtUnAdjAmt);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtVoucherChr);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtSlipNo);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.txtVoucher);
            this.EntityName = "BankMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.Name = "frmJvEntry";
            this.Text = "Journal Entry";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new frmNavigation.eventDelegate(this.frmJvEntry_InsertBefore_Click);
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmJvEntry_InsertAfter_Click);
            this.EditAfter_Click += new frmNavigation.eventDelegate(this.frmJvEntry_EditAfter_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.frmJvEntry_DeleteAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmJvEntry_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmJvEntry_SaveAfter_Click);
            this.CancelAfter_Click += new frmNavigation.eventDelegate(this.FrmJvEntry_CancelAfter_Click);
            this.Print_Click += new frmNavigation.eventDelegate(this.frmJvEntry_Print_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmJvEntry_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmJvEntry_OnLoadNav);
            this.Load += new System.EventHandler(this.frmJvEntry_Load);
            this.Controls.SetChildIndex(this.txtVoucher, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtDate, 0);
            this.Controls.SetChildIndex(this.txtSlipNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtVoucherChr, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtUnAdjAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtAdjAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.TextNextSlip, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtAdjBill, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboBillType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.grpFooter, 0);
            this.Controls.SetChildIndex(this.grdBankDet, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.TextBookCurBal, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.TextAddress1, 0);
            this.Controls.SetChildIndex(this.lblBook, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.grpFooter.ResumeLayout(false);
            this.grpFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
