/*
 * Handles the main MDI window's menu clicks. Most handlers call BaseClass.OpenChildForm with this
 * window, a form's namespace-qualified class name as a string, an optional type code, an optional
 * argument array and the clicked entry's menu name. One form class can back several menu entries
 * that differ only by type code, as frmBankEntry, frmJvEntry and frmSaleChlnMst do. A few handlers
 * act directly instead: closing a child or the window, restarting for a year change, creating the
 * next year, or exporting and importing report settings. CreateShortCut rebuilds the
 * ToolStripShortCut bar from a menu's items and lets each button reuse that item's click handlers.
 * timer1_Tick animates the bottom strip label and a progress bar kept in the timer's Tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace GENERAL
{
    public partial class frmMDI : Form
    {
        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is named by a string literal, so the compiler does not check it against any
            // class; renaming a form class means changing the matching literal in every handler
            // that opens it.
            BaseClass.OpenChildForm(this, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
        }

        private void scheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSchedule", null, null, "scheduleToolStripMenuItem");
        }

        private void cityToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void stateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same form as mnuState_Click below, but opened under this entry's own menu name.
            BaseClass.OpenChildForm(this, "Liabrary.frmStateMst", null, null, "stateToolStripMenuItem");
        }

        private void countryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same form as mnuCountry_Click below, but opened under this entry's own menu name.
            BaseClass.OpenChildForm(this, "Liabrary.frmCountryMst", null, null, "countryToolStripMenuItem");
        }

        private void tdsTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void itemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu uses the frmItemMstGeneral variant of the item master, not an frmItemMst
            // form.
            BaseClass.OpenChildForm(this, "Liabrary.frmItemMstGeneral", null, null, "itemToolStripMenuItem");
        }

        private void itemGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmItemGrpMst", null, null, "itemGroupToolStripMenuItem");
        }

        private void itemSubGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmItemSubGrpMst", null, null, "itemSubGroupToolStripMenuItem");
        }

        private void unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUnitMst", null, null, "unitToolStripMenuItem");
        }

        private void agentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuAddLessSetup_Click(object sender, EventArgs e)
        {
            // Master setup form with no type code and no extra arguments, like most Liabrary
            // masters in this file.
            BaseClass.OpenChildForm(this, "Liabrary.frmAddLessMst", null, null, "mnuAddLessSetup");
        }
        private void mnuCashPayment_Click(object sender, EventArgs e)
        {
            // frmBankEntry backs this and the next three entries; only the type code (CVP, CVR,
            // BVP, BVR) tells the form which kind of voucher to handle.
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "CVP", null, "mnuCashPayment");
        }

        private void mnuCashReceive_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "CVR", null, "mnuCashReceive");
        }

        private void mnuBankPayment_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "BVP", null, "mnuBankPayment");
        }

        private void mnuBankReceive_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "BVR", null, "mnuBankReceive");
        }

        private void CloseMenu_Click(object sender, EventArgs e)
        {
            // Form.ActiveForm is the application's focused top-level form, normally this MDI
            // parent, and ActiveMdiChild is the child window in front of it.
            Form Parentfrm = Form.ActiveForm;
            Form Activefrm = Parentfrm.ActiveMdiChild;
            // With no child open, the close command closes the main window itself; otherwise it
            // closes only the front child and the parent stays open.
            if (Activefrm == null)
            {
                this.Close();
                return;
            }
            else
            {
                Activefrm.Close();
            }
        }

        /// <summary>
        /// Replaces the shortcut bar's contents with one button per visible submenu item of the
        /// given menu, so the bar mirrors that menu. Each button is given the same click handlers
        /// as its menu item.
        /// </summary>
        private void CreateShortCut(ToolStripMenuItem menu)
        {
            // Clearing first makes repeated calls replace the buttons rather than append a second
            // set.
            ToolStripShortCut.Items.Clear();
            foreach (ToolStripItem title in menu.DropDownItems)
            {
                // Separators and other non-menu items are skipped, as are hidden items and any
                // item whose name contains "View" (string.Contains compares case-sensitively, so
                // "view" is not excluded).
                if (title is ToolStripMenuItem && title.Visible && !title.Name.Contains("View"))
                {
                    ToolStripButton shortCut = new ToolStripButton();
                    // The "_" prefix keeps the button's name distinct from the menu item's name.
                    shortCut.Name = "_" + title.Name;
                    shortCut.Font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
                    shortCut.BackColor = Color.LightSkyBlue;
                    shortCut.ForeColor = Color.Purple;
                    // A non-blank Tag gives a short caption: an item with Text "Sale Invoice" and
                    // Tag "SI" gets a button labelled "SI", while a Tag of spaces falls back to
                    // "Sale Invoice".
                    if (title.Tag.Tostring().Trim() != "")
                    {
                        shortCut.Text = title.Tag.Tostring();
                    }
                    else
                    {
                        shortCut.Text = title.Text;
                    }
                    // Component keeps its event handlers in a private "events" field of type
                    // EventHandlerList, and ToolStripItem registers Click there, so reading that
                    // field through reflection reaches the menu item's handlers.
                    System.Reflection.FieldInfo fi =
                    typeof(System.ComponentModel.Component).GetField(
                                   "events",
                                   System.Reflection.BindingFlags.NonPublic |
                                   System.Reflection.BindingFlags.Instance);
                    object evnt = fi.GetValue((Component)title);
                    // The same list object is assigned, not a copy, so the button raises the menu
                    // item's Click handlers, and any handler added to either later applies to
                    // both. The sender the handlers receive is the button, which these handlers
                    // ignore.
                    fi.SetValue((Component)shortCut, evnt);
                    ToolStripShortCut.Items.Add(shortCut);
                    ToolStripSeparator separator = new ToolStripSeparator();
                    // A separator follows every button, so a menu with three qualifying items
                    // yields six toolbar items, ending with a separator.
                    ToolStripShortCut.Items.Add(separator);
                }
            }
        }

        private void MnuTransaction_Click(object sender, EventArgs e)
        {

        }

        private void mnuPurchaseOrder_Click(object sender, EventArgs e)
        {
            // Transaction forms take a four-letter type code; purchase order, challan and invoice
            // each use their own form and code.
            BaseClass.OpenChildForm(this, "Transaction.frmPurcOrdMst", "PORD", null, "mnuPurchaseOrder");
        }

        private void mnuGrade_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmGradeMst", null, null, "mnuGrade");
        }

        private void mnuLot_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmLotMst", null, null, "mnuLot");
        }

        private void mnuDelParty_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmDelPtyMst", null, null, "mnuDelParty");
        }

        private void mnuPurchaseChallan_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmPurcChlnMst", "PCHL", null, "mnuPurchaseChallan");
        }

        private void mnuArea_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAreaMst", null, null, "mnuArea");
        }

        private void mnuPurchaseInvoice_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmPurcMst", "PURC", null, "mnuPurchaseInvoice");
        }

        private void mnuProfit_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAllocation", null, null, "mnuProfit");
        }

        private void mnuAccOpening_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAccOpening", null, null, "mnuAccOpening");
        }

        private void mnuJournalEntry_Click(object sender, EventArgs e)
        {
            // frmJvEntry also serves credit and debit notes below (CRNT, DRNT); JRNL selects plain
            // journal entry.
            BaseClass.OpenChildForm(this, "Liabrary.frmJvEntry", "JRNL", null, "mnuJournalEntry");
        }

        private void RepGridLedger_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepLedger", null, null, "RepGridLedger");
        }

        private void RepLedgerSummary_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepLedgerMonthSumm", null, null, "RepLedgerSummary");
        }

        private void RepSarafiInterest_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSarafiInterest", null, null, "RepSarafiInterest");
        }

        private void RepStdLedger_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepStdLedger", null, null, "RepStdLedger");
        }

        private void RepTrialBalMenu_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepTrialBal", null, null, "RepTrialBalMenu");
        }

        private void RepTradingAc_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepTradingAc", null, null, "RepTradingAc");
        }

        private void RepStdBalSheet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepStdBalSheet", null, null, "RepStdBalSheet");
        }

        private void RepSchBalSheet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSchBalSheet", null, null, "RepSchBalSheet");
        }

        private void RepAlphaBalSheet_Click(object sender, EventArgs e)
        {
            // The alphabetical balance sheet menu opens the RepBalanceSheet form, whose class name
            // does not follow the menu's name.
            BaseClass.OpenChildForm(this, "Liabrary.RepBalanceSheet", null, null, "RepAlphaBalSheet");
        }

        private void mnuTransport_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTransport", null, null, "mnuTransport");
        }

        private void mnuCreditNote_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmJvEntry", "CRNT", null, "mnuCreditNote");
        }

        private void mnuDebitNote_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmJvEntry", "DRNT", null, "mnuDebitNote");
        }

        private void mnuPurcReturn_Click(object sender, EventArgs e)
        {
            // Purchase returns use frmPurcRtnMst with code PRTN; the general purchase return
            // further down uses a separate form with code GPRN.
            BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "PRTN", null, "mnuPurcReturn");
        }

        private void mnuSaleOrder_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
        }

        private void mnuScreen_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmScreen", null, null, "mnuScreen");
        }

        private void mnuSaleChallan_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleChlnMst", "SCHL", null, "mnuSaleChallan");
        }

        private void mnuSaleChlnOpen_Click(object sender, EventArgs e)
        {
            // Same form and menu name as mnuSaleChallan_Click, but with code OPEN instead of SCHL.
            BaseClass.OpenChildForm(this, "Transaction.frmSaleChlnMst", "OPEN", null, "mnuSaleChallan");
        }

        private void mnuSaleInvoice_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleMst", "SALE", null, "mnuSaleInvoice");
        }

        private void mnuSaleReturn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleRtnMst", "SRTN", null, "mnuSaleReturn");
        }

        private void mnuPurcOpening_Click(object sender, EventArgs e)
        {
            // OPEN is also the code for the sale bill opening and the sale challan opening, each
            // in its own form.
            BaseClass.OpenChildForm(this, "Transaction.frmPurcBillOpening", "OPEN", null, "mnuPurcOpening");
        }

        private void mnuSaleOpening_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleBillOpening", "OPEN", null, "mnuSaleOpening");
        }

        private void mnuReconcile_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmReConcile", null, null, "mnuReconcile");
        }

        private void mnuGenPurchase_Click(object sender, EventArgs e)
        {
            // The general purchase and sale entries below open their own forms and codes (GPRC,
            // GPRN, GSAL, GSRN) rather than reusing the item-based purchase and sale forms.
            BaseClass.OpenChildForm(this, "Transaction.frmGenPurcMst", "GPRC", null, "mnuGenPurchase");
        }

        private void mnuGenPurcRtn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenPurcRtnMst", "GPRN", null, "mnuPurcReturn");
        }

        private void mnuGenSaleMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenSaleMst", "GSAL", null, "mnuGenSaleMst");
        }

        private void mnuGenSaleReturn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenSaleRtnMst", "GSRN", null, "mnuGenSaleReturn");
        }


        private void mnuBackupRestore_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.FrmDBBkupRstr", null, null, "mnuBackup");
        }
        private void mnuAgent_Click(object sender, EventArgs e)
        {
            // Opens the agent master under the menu name agentToolStripMenuItem, the same name
            // this file's other agent handler is named after.
            BaseClass.OpenChildForm(this, "Liabrary.frmAgentMst", null, null, "agentToolStripMenuItem");
        }

        private void mnuTdsType_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTdsTypeMst", null, null, "mnuTdsType");
        }

        private void mnuCountry_Click(object sender, EventArgs e)
        {
            // Duplicate of the country entry at the top of the file, opened under the menu name
            // mnuCountry.
            BaseClass.OpenChildForm(this, "Liabrary.frmCountryMst", null, null, "mnuCountry");
        }

        private void mnuState_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStateMst", null, null, "mnuState");
        }

        private void mnuCity_Click(object sender, EventArgs e)
        {
            // The city master is opened only from this handler; the cityToolStripMenuItem handler
            // has an empty body.
            BaseClass.OpenChildForm(this, "Liabrary.frmCityMst", null, null, "mnuCity");
        }

        private void mnuChangeYear_Click(object sender, EventArgs e)
        {
            // Tag is set to "Y" first, so the form already holds that value while
            // Application.Restart closes the open forms and starts a new instance.
            Tag = "Y";
            Application.Restart();
        }

        private void mnuCompany_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCompMst", null, null, "mnuCompany");
        }
        private void mnuAnnexure_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepAnnexure", null, null, "mnuAnnexure");
        }

        private void RepPurcChlnReg_Click(object sender, EventArgs e)
        {
            // The report screens in this block come from the Reports namespace, while the ledger
            // and balance sheet reports above come from Liabrary; each prefix has to match the
            // class's namespace.
            BaseClass.OpenChildForm(this, "Reports.RepPurcChlnReg", null, null, "RepPurcChlnReg");
        }

        private void RepPurcChlnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcChlnDet", null, null, "RepPurcChlnDet");
        }

        private void RepPurcInvReg_Click(object sender, EventArgs e)
        {
            // The purchase invoice register opens the RepPurcBill form; the menu name stays
            // RepPurcInvReg.
            BaseClass.OpenChildForm(this, "Reports.RepPurcBill", null, null, "RepPurcInvReg");
        }

        private void RepPurcInvDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcBillDet", null, null, "RepPurcInvDet");
        }

        private void RepSaleChlnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleChlnReg", null, null, "RepSaleChlnReg");
        }

        private void RepSaleChlnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleChlnDet", null, null, "RepSaleChlnDet");
        }

        private void RepSaleInvReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleBill", null, null, "RepSaleInvReg");
        }

        private void RepSaleInvDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleBillDet", null, null, "RepSaleInvDet");
        }

        private void RepProfitloss_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepProfitLoss", null, null, "RepProfitLoss");
        }

        private void mnuFastCash_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmFastCash", null, null, "mnuFastCash");
        }

        private void mnuSquareOff_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSquareOff", null, null, "mnuSquareOff");
        }

        private void mnuScheme_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmScheme", null, null, "mnuScheme");
        }

        private void mnuSalesMan_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSaleManMst", null, null, "mnuSalesMan");
        }

        private void mnuVehicle_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmVehicleMst", null, null, "mnuVehicle");
        }

        private void mnuVatMaster_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmVatMst", null, null, "mnuVatMaster");
        }

        /// <summary>
        /// DebuggerNonUserCode lets the debugger step over this frequently firing handler when Just
        /// My Code is on. The Category and Description attributes do not change how the handler
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [DefaultValue(null)]
        [Category("BrameTix")]
        [Description("Exrension Class")]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // lIncrement holds the label's direction between ticks. The label moves one pixel per
            // tick and turns back only after passing an edge by one pixel. Example: with a strip
            // 500 wide and a label 100 wide, it moves right until X is 401, then left until X is
            // -1.
            if (lIncrement)
            {
                lblBottomStip.Location = new Point(lblBottomStip.Location.X + 1, lblBottomStip.Location.Y);
                if (lblBottomStip.Location.X + lblBottomStip.Width > toolStripBottom.Width)
                {
                    lIncrement = false;
                }
            }
            else
            {
                lblBottomStip.Location = new Point(lblBottomStip.Location.X - 1, lblBottomStip.Location.Y);
                if (lblBottomStip.Location.X < 0)
                {
                    lIncrement = true;
                }
            }
            // A ProgressBar stored in the timer's Tag is stepped once per tick and wraps back to
            // zero. Example: from 99 it goes to 100, and on the next tick to 0, so it loops
            // continuously while the timer runs.
            if (timer1.Tag != null)
            {
                ProgressBar pb = ((Timer)sender).Tag as ProgressBar;
                if (pb.Value < 100)
                {
                    pb.Value++;
                }
                else
                {
                    pb.Value = 0;
                }
            }
        }

        private void mnuCategory_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCategoryMst", null, null, "mnuCategory");
        }

        private void mnuSchemeApply_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSchemeApply", null, null, "mnuSchemeApply");
        }

        private void mnuSaleChln_Click(object sender, EventArgs e)
        {
            // Opens the same form with the same SCHL code as mnuSaleChallan_Click, under the menu
            // name mnuSaleChln.
            BaseClass.OpenChildForm(this, "Transaction.frmSaleChlnMst", "SCHL", null, "mnuSaleChln");
        }

        private void mnuLrEntry_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmLrMst", "LRCH", null, "mnuLrEntry");
        }

        private void mnuItemStock_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepItemStock", null, null, "mnuItemStock");
        }

        private void RepSaleOutstanding_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSaleOutstanding", null, null, "RepSaleOutstanding");
        }

        private void mnuProductOpening_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmItemOpening", null, null, "mnuProductOpening");
        }

        private void mnuCreateNextYr_Click(object sender, EventArgs e)
        {
            // The year is created only when the user answers Yes; No leaves Tag and the data
            // unchanged.
            if (MessageBox.Show(this, "Create Next Year ?", "Update Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Tag is set to "Y" before CreateNextYear runs, the same marker that the
                // change-year handler sets before restarting.
                Tag = "Y";
                BaseClass.CreateNextYear();
            }
        }

        private void mnuSaleChallan_Click_1(object sender, EventArgs e)
        {
            // Opens the sale challan detail report, the same form as RepSaleChlnDet_Click, but
            // under the menu name mnuSaleChallan.
            BaseClass.OpenChildForm(this, "Reports.RepSaleChlnDet", null, null, "mnuSaleChallan");
        }

        private void RepAccountList_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepAccountList", null, null, "RepAccountList");
        }

        private void RepItemList_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepItemList", null, null, "RepItemList");
        }

        private void mnuSaleRtnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleRtn", null, null, "mnuSaleRtnReg");
        }

        private void mnuSaleRtnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleRtnDet", null, null, "mnuSaleRtnDet");
        }

        private void mnuPurcRtnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcRtn", null, null, "mnuPurcRtnReg");
        }

        private void mnuPurcRtnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcRtnDet", null, null, "mnuPurcRtnDet");
        }

        private void RepPurcItemSummary_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcItemSumm", null, null, "RepPurcItemSummary");
        }

        private void RepSaleItemSummary_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleItemSumm", null, null, "RepSaleItemSummary");
        }

        private void RepOgsPurchase_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepOgsPurchase", null, null, "RepOgsPurchase");
        }

        private void RepExcelTaxPurc_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepTaxPurchase", null, null, "RepExcelTaxPurc");
        }

        private void RepTaxInovoice_Click(object sender, EventArgs e)
        {
            // The tax sale report is opened under the menu name RepInovioce, which differs from
            // the handler's name.
            BaseClass.OpenChildForm(this, "Reports.RepTaxSale", null, null, "RepInovioce");
        }

        private void mnuReceipt_Click(object sender, EventArgs e)
        {
            // Receipts open frmSaleRcptMst with the type code RCPT.
            BaseClass.OpenChildForm(this, "Transaction.frmSaleRcptMst", "RCPT", null, "mnuReceipt");
        }

        private void mnudataTransferToNextYear_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTransferData", null, null, "mnudataTransferToNextYear");
        }

        private void mnuMergeMaster_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmMergeMasters", null, null, "mnuMergeMaster");
        }

        private void mnuExportRepSetting_Click(object sender, EventArgs e)
        {
            // Export and import run directly on BaseClass without opening a child form; import
            // passes false as its only argument.
            BaseClass.RepExportRepSettings();
        }

        private void mnuImpRepSetting_Click(object sender, EventArgs e)
        {
            BaseClass.RepImportRepSettings(false);
        }

        private void mnuVatSummary_Click(object sender, EventArgs e)
        {
            // The VAT summary report is opened under the menu name RepvatSummary.
            BaseClass.OpenChildForm(this, "Reports.RepVatSumm", null, null, "RepvatSummary");
        }

        private void mnuTithi_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTithiMst", null, null, "mnuTithi");
        }

        private void mnuSamvat_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSamvatMst", null, null, "mnuSamvat");
        }

        private void mnuRojmel_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepRojmel", null, null, "mnuRojmel");
        }

        private void RepDblSideLedger_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepDoubleSideLedger", null, null, "RepDblSideLedger");
        }

        private void mnuBillModule_Click(object sender, EventArgs e)
        {
            // frmPassMst is the only Liabrary master in this file opened with a type code (PASS).
            BaseClass.OpenChildForm(this, "Liabrary.frmPassMst", "PASS", null, "mnuBillModule");
        }

        private void mnuRecType_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmRecTypeMst", null, null, "mnuRecType");
        }

        private void mnuPurchase_Click(object sender, EventArgs e)
        {

        }

        private void RepPurcOrdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcOrder", null, null, "RepPurcOrdReg");
        }

        private void RepPurcOrdDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcOrderDet", null, null, "RepPurcOrdDet");
        }

        private void RepSaleOrdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleOrder", null, null, "RepSaleOrdReg");
        }

        private void RepSaleOrdDet_Click(object sender, EventArgs e)
        {
            // The order register and detail reports for purchase and sale each use their own
            // Reports form, with no type code.
            BaseClass.OpenChildForm(this, "Reports.RepSaleOrderDet", null, null, "RepSaleOrdDet");

        }

        private void mnuImportMasters_Click(object sender, EventArgs e)
        {
            // This is the only handler in this file that fills the argument array: a single
            // element, "N", is handed to frmImportMasters through OpenChildForm.
            object[] obj = new object[1];
            obj[0] = "N";
            BaseClass.OpenChildForm(this, "Liabrary.frmImportMasters", null, obj, "mnuImportMasters");
        }
    }
}
