/*
 * Sets up the main MDI window of the accounting application and routes menu clicks to child forms.
 * The Load handler builds the window title from GlobalVars session values and fills the bottom
 * support strip, from the common database's InstallMst row when one exists. It then passes the
 * menu strip to BaseClass.FillMenu, runs a one-off balance update on AdjBillMst, and may open
 * reminder forms depending on the current date. The click handlers mostly pass a form's type name
 * and the clicked item's own field name to BaseClass.OpenChildForm, which opens the form inside
 * this window. The rights handler first writes the current menu structure through
 * UpdateMenuMstTable and only then opens the rights form.
 */
#region namespace
using System;
using Liabrary;
using System.IO;
using System.Net;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace GENERAL
{
    public partial class frmMDI : Form
    {
        #region Controls
        /// <summary>
        /// Controls of the window, created by InitializeComponent; the last string passed to
        /// OpenChildForm in the click handlers is the same text as the field name of the item that
        /// was clicked, such as "TlsMaster" for TlsMaster.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem MnuMaster;
        private ToolStripMenuItem MstAccounts;
        private ToolStripMenuItem MnuTransaction;
        private ToolStripMenuItem MnuReports;
        private ToolStripMenuItem MnuTools;
        private ToolStripMenuItem TlsUpdate;
        private ToolStripMenuItem MstItems;
        private ToolStripMenuItem TlsUserRight;
        private ToolStripMenuItem accountToolStripMenuItem;
        private ToolStripMenuItem accountGroupToolStripMenuItem;
        private ToolStripMenuItem scheduleToolStripMenuItem;
        private ToolStripMenuItem itemToolStripMenuItem;
        private ToolStripMenuItem itemGroupToolStripMenuItem;
        private ToolStripMenuItem itemSubGroupToolStripMenuItem;
        private ToolStripMenuItem unitToolStripMenuItem;
        private ToolStripMenuItem RepFinalAccounts;
        private ToolStripMenuItem RepTrialBalMenu;
        private ToolStripMenuItem RepProfitloss;
        private ToolStripMenuItem RepBalSheet;
        private ToolStripMenuItem mnuAnnexure;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TlsMaster;
        private ToolStripMenuItem tlsRights;
        private ToolStrip ToolStripShortCut;
        private ToolStripMenuItem mnuClose;
        private ToolStripMenuItem mnuGrade;
        private ToolStripMenuItem mnuLot;
        private ToolStripMenuItem mnuDelParty;
        private ToolStripMenuItem RepGridLedger;
        private ToolStripMenuItem RepTradingAc;
        private ToolStripMenuItem RepAlphaBalSheet;
        private ToolStripMenuItem RepSchBalSheet;
        private ToolStripMenuItem RepStdBalSheet;
        private ToolStripMenuItem TlsUserGrp;
        private ToolStripMenuItem mnuPurchase;
        private ToolStripMenuItem mnuPurcOpening;
        private ToolStripMenuItem mnuPurchaseInvoice;
        private ToolStripMenuItem mnuPurcReturnOp;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuGenPurchase;
        private ToolStripMenuItem mnuGenPurcRtn;
        private ToolStripMenuItem mnuSales;
        private ToolStripMenuItem mnuSaleOpening;
        private ToolStripMenuItem mnuSaleInvoice;
        private ToolStripMenuItem mnuSaleReturn;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuGenSaleMst;
        private ToolStripMenuItem mnuGenSaleReturn;
        private ToolStripMenuItem accountToolStripMenuItem1;
        private ToolStripMenuItem mnuCashPayment;
        private ToolStripMenuItem mnuCashReceive;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuBankPayment;
        private ToolStripMenuItem mnuBankReceive;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuJournalEntry;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuAccOpening;
        private ToolStripMenuItem mnuProfit;
        private ToolStripMenuItem mnuBackupRestore;
        private ToolStripMenuItem mnuDebitNote;
        private ToolStripMenuItem mnuCreditNote;
        private ToolStripMenuItem othersToolStripMenuItem;
        private ToolStripMenuItem mnuAgent;
        private ToolStripMenuItem mstTransport;
        private ToolStripMenuItem mnuArea;
        private ToolStripMenuItem mnuCity;
        private ToolStripMenuItem mnuState;
        private ToolStripMenuItem mnuCountry;
        private ToolStripMenuItem mnuCompanym;
        private ToolStripMenuItem mnuCompany;
        private ToolStripMenuItem mnuChangeYear;
        private ToolStripMenuItem RepPurchase;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem RepPurcInvReg;
        private ToolStripMenuItem RepPurcInvDet;
        private ToolStripMenuItem saleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem RepSaleInvReg;
        private ToolStripMenuItem RepSaleInvDet;
        private ToolStripMenuItem mnuAddLessSetup;
        private ToolStripMenuItem mnuTdsType;
        private ToolStripMenuItem mnuOther;
        private ToolStripMenuItem mnuReconcile;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuFastCash;
        private ToolStripMenuItem mnuSquareOff;
        private ToolStripMenuItem mnuSalesMan;
        private ToolStripMenuItem mnuVehicle;
        /// <summary>
        /// Started at the end of the label setup in frmMDI_Load, after the bottom label has been
        /// placed and filled, so the timer never runs before the strip text exists.
        /// </summary>
        private Timer timer1;
        /// <summary>
        /// The bottom tool strip acts only as a frame; lblBottomStip is moved on top of it and
        /// takes its top, height and back colour during load.
        /// </summary>
        private ToolStrip toolStripBottom;
        /// <summary>
        /// Shows the support or installer contact line; it is brought to the front so it covers
        /// toolStripBottom rather than sitting behind it.
        /// </summary>
        private Label lblBottomStip;
        private ToolStripMenuItem mnuCategory;
        private ToolStripMenuItem mnuSchemeApply;
        private ToolStripMenuItem mnuSaleChln;
        private ToolStripMenuItem mnuStock;
        private ToolStripMenuItem mnuItemStock;
        private ToolStripMenuItem mnuProductOpening;
        private ToolStripMenuItem mnuCreateNextYr;
        private ToolStripMenuItem RepSaleChlnDet;
        private ToolStripMenuItem RepMaster;
        private ToolStripMenuItem RepAccountList;
        private ToolStripMenuItem RepItemList;
        private ToolStripMenuItem mnuSaleRtnReg;
        private ToolStripMenuItem mnuSaleRtnDet;
        private ToolStripMenuItem mnuPurcRtnReg;
        private ToolStripMenuItem mnuPurcRtnDet;
        private ToolStripMenuItem RepPurcItemSummary;
        private ToolStripMenuItem RepSaleItemSummary;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem RepOgsPurchase;
        private ToolStripMenuItem RepExcelTaxPurc;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem RepTaxInovoice;
        private ToolStripMenuItem mnuSaleChlnOpen;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuReceipt;
        private ToolStripMenuItem mnudataTransferToNextYear;
        private ToolStripMenuItem mnuWindows;
        private ToolStripMenuItem mnuExportRepSetting;
        private ToolStripMenuItem mnuImpRepSetting;
        private ToolStripMenuItem mnuVatSummary;
        private ToolStripMenuItem mnuTithi;
        private ToolStripMenuItem mnuSamvat;
        private ToolStripMenuItem mnuRojmel;
        private ToolStripMenuItem RepDblSideLedger;
        private ToolStripMenuItem mnuBillModule;
        private ToolStripMenuItem mnuRecType;
        private ToolStripMenuItem mnuPurcOrd;
        private ToolStripMenuItem mnuPurcChln;
        private ToolStripMenuItem mnuSaleOrder;
        private ToolStripMenuItem RepPurcOrdReg;
        private ToolStripMenuItem RepPurcOrdDet;
        private ToolStripMenuItem RepSaleOrdReg;
        private ToolStripMenuItem RepSaleOrdDet;
        private ToolStripMenuItem RepPurcChlnDet;
        private ToolStripMenuItem mnuMergeMaster;
        private ToolStripMenuItem mnuImportMasters;
        private ToolStripMenuItem mnuEMailSetup;
        private ToolStripMenuItem RepStdLedger;
        private ToolStripMenuItem RepReceipt;
        private ToolStripMenuItem RepRcptReg;
        private ToolStripMenuItem RepRcptDet;
        private ToolStripMenuItem bhojajPassToolStripMenuItem;
        private ToolStripMenuItem RepPassReg;
        private ToolStripMenuItem mnuCurrencyMst;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem RepPurcOutstanding;
        private ToolStripMenuItem RepPurcOutSumm;
        private ToolStripMenuItem mnuAgentCommMst;
        private ToolStripMenuItem mnuPurcOrdOpn;
        private ToolStripMenuItem mnuPurcChlnOpn;
        private ToolStripMenuItem mnuHansteMst;
        private ToolStripMenuItem RepPurcChlnReg;
        private ToolStripMenuItem RepSaleChlnReg;
        private ToolStripMenuItem mnuSaleOrdOpen;
        private ToolStripMenuItem RepTrading;
        private ToolStripMenuItem journalToolStripMenuItem;
        private ToolStripMenuItem RepClosingJrnal;
        private ToolStripMenuItem RepOverAllJrnl;
        private ToolStripMenuItem mnuImport;
        private ToolStripMenuItem mnuChangeCompany;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem transportToolStripMenuItem;
        private ToolStripMenuItem mnuLrEntry;
        private ToolStripMenuItem mnuSchPrnOrd;
        private ToolStripMenuItem RepRecPayReg;
        private ToolStripMenuItem RepRecPayDet;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuDriverMst;
        private ToolStripMenuItem mnuSMSLog;
        private ToolStripMenuItem mnuPartyItemMst;
        private ToolStripMenuItem mnuPartyItemAgntComm;
        private ToolStripMenuItem mnuPartyItemAgntSummary;
        private ToolStripMenuItem RepItemStockDt;
        private ToolStripMenuItem RepPartyAgentCommChart;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem RepCashBalance;
        private ToolStripMenuItem mnuMasterEdit;
        private ToolStripMenuItem mnuChqBank;
        private ToolStripMenuItem RepLrRegister;
        private ToolStripMenuItem RepPurcOutCon;
        private ToolStripMenuItem mnuLRLoad;
        private ToolStripMenuItem mnuLRUnLoad;
        private ToolStripMenuItem mnuLRInvoice;
        private ToolStripMenuItem RepLRLoadDet;
        private ToolStripMenuItem RepLRUnLoadDet;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem mnuInsCompany;
        private ToolStripMenuItem RepVatSumDet;
        private ToolStripMenuItem RepProdSrStatus;
        private ToolStripMenuItem RepLedgerSummary;
        private ToolStripMenuItem otherToolStripMenuItem;
        private ToolStripMenuItem RepSarafiInterest;
        private ToolStripMenuItem RepCashBankDet;
        private ToolStripMenuItem mnuCollectionMan;
        private ToolStripMenuItem mnuImportSettings;
        private ToolStripMenuItem RepDelLoadDet;
        private ToolStripMenuItem mnuEstSaleMst;
        private ToolStripMenuItem mnuDeliveryLoad;
        private ToolStripMenuItem mnuComplainBox;
        private ToolStripMenuItem mnuSolutionBox;
        private ToolStripMenuItem mnuRateMst;
        private ToolStripMenuItem mnuPaymentVoucher;
        private ToolStripMenuItem RepPayVouReg;
        private ToolStripMenuItem RepPayVouDet;
        private ToolStripMenuItem mnuRateListMst;
        private ToolStripMenuItem mnuSalePurcMthSumm;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem RepSaleOutstanding;
        private ToolStripMenuItem RepSaleOutCon;
        private ToolStripMenuItem RepSaleOutSumm;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem chequeReturnToolStripMenuItem;
        private ToolStripMenuItem mnuChqRtnPay;
        private ToolStripMenuItem mnuChqRtnRec;
        private ToolStripMenuItem RepSchSummBalSheet;
        private ToolStripMenuItem mnuSalePurcBillAdj;
        private ToolStripMenuItem mnuVatMaster;
        private ToolStripMenuItem mnuGSTMaster;
        private ToolStripMenuItem RepGstReport;
        private ToolStripMenuItem RepItemStockBatch;
        private ToolStripMenuItem RepStockMth;
        private ToolStripMenuItem mnuImportTransaction;
        private ToolStripMenuItem RepGstInExcel;
        private ToolStripMenuItem mnuCommodity;
        private ToolStripMenuItem mnuGSTR2Excel;
        private ToolStripMenuItem RepSalePtyAgSumm;
        private ToolStripMenuItem RepItemStockDayFifo;
        private ToolStripMenuItem mnuJvEntryDet;
        private ToolStripMenuItem mnuImportUniCom;
        private ToolStripMenuItem mnuRenumbering;
        private ToolStripMenuItem RepTdsReport;
        private ToolStripMenuItem mnuMobAppUser;
        private ToolStripMenuItem RepGSTR4;
        private ToolStripMenuItem mnuAgentPartyItemRate;
        private ToolStripMenuItem mnuSaleInvBarcode;
        private ToolStripMenuItem serviceToolStripMenuItem;
        private ToolStripMenuItem mnuServiceMst;
        private ToolStripMenuItem RepServiceEntry;
        private ToolStripMenuItem productionToolStripMenuItem;
        private ToolStripMenuItem mnuProdMst;
        private ToolStripMenuItem RepProdReg;
        private ToolStripMenuItem RepProdDet;
        private ToolStripMenuItem mnuSaleRcptMst;
        private ToolStripMenuItem mnuPurcProdSrOp;
        private ToolStripMenuItem mnuSrtnBillOp;
        private ToolStripMenuItem clearingHouseToolStripMenuItem;
        private ToolStripMenuItem mnuImportData;
        private ToolStripMenuItem mnuJobDetail;
        private ToolStripMenuItem mnuJobInvoice;
        private ToolStripMenuItem mnuAgencyCharges;
        private ToolStripMenuItem mnuPurcDebitNote;
        private ToolStripMenuItem mnuSaleCreditNote;
        private ToolStripMenuItem mnuClearingChargeMst;
        private ToolStripMenuItem RepClearing;
        private ToolStripMenuItem RepClearingJobReg;
        private ToolStripMenuItem mnuCashBankRcvAdj;
        private ToolStripMenuItem RepClearingInvReg;
        private ToolStripMenuItem RepShipmentCleared;
        private ToolStripMenuItem RepClearingBillExp;
        private ToolStripMenuItem mnuToolSendSmsAcc;
        private ToolStripMenuItem mnuCashBankRcv;
        private ToolStripMenuItem ToolMnuInsertFromBackup;
        private ToolStripMenuItem RepCheckGstR2;
        private ToolStripMenuItem RepItemStockValue;
        private ToolStripMenuItem RepClearingBillGrpSum;
        private ToolStripMenuItem RepClearingSaleBillDet;
        private ToolStripMenuItem RepClearingAnnexure;
        private ToolStripMenuItem mnuBranchTransfer;
        private ToolStripMenuItem mnuBranchIssue;
        private ToolStripMenuItem mnuBranchRec;
        private ToolStripMenuItem mnuClearingImportExcel;
        private ToolStripMenuItem mnuJobInvoiceOld;
        private ToolStripMenuItem mnuChangeBranch;
        private ToolStripMenuItem mnuCurrRateMst;
        private ToolStripMenuItem mnuBranchMaster;
        private ToolStripMenuItem RepGstR9;
        private ToolStripMenuItem mnuRecNotInLdgr;
        private ToolStripMenuItem branchTransferReportToolStripMenuItem;
        private ToolStripMenuItem mnuBranchIssReg;
        private ToolStripMenuItem branchIssueDetailRegisterToolStripMenuItem;
        private ToolStripMenuItem schooToolStripMenuItem;
        private ToolStripMenuItem mnuFeesDetail;
        private ToolStripMenuItem RepSarafiInterestSumm;
        private ToolStripMenuItem mnuBankMulti;
        private ToolStripMenuItem RepGstR_Refund_S01;
        private ToolStripMenuItem mnuVisitorMst;
        private ToolStripMenuItem RepLedgerMonthAllSummary;
        private ToolStripMenuItem mnuWhatsAppSetup;
        private ToolStripMenuItem mnuUserComplainBox;
        private ToolStripMenuItem mnuSWUpdate;
        private ToolStripMenuItem mnuSoftwareUpdate;
        private ToolStripMenuItem mnuSerachDistance;
        private ToolStripMenuItem mnuEwayBillErrorList;
        private ToolStripMenuItem mnuEInvoiceErrorList;
        private ToolStripMenuItem mnuwebsitelink;
        private ToolStripMenuItem RepSaleItemDelete;
        private ToolStripMenuItem mnuInsuranceEntry;
        private ToolStripMenuItem mnuWhatsappPromotion;
        private ToolStripMenuItem mnuhelpvideo;
        private ToolStripMenuItem RepAuditTrail;
        private ToolStripMenuItem evlemexPassToolStripMenuItem;
        #endregion

        private bool lIncrement = true;
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because every field above stays null until it
        /// creates the menus, strips, label and timer that frmMDI_Load later uses.
        /// </summary>
        public frmMDI()
        {
            InitializeComponent();
        }
        #endregion

        #region Event
        /// <summary>
        /// Runs once when the window loads and the order matters: title, bottom strip text, timer,
        /// menu fill, data update, then the date-based reminder forms. Each reminder is opened as a
        /// child of this window through OpenChildForm, so it appears inside the MDI area.
        /// </summary>
        private void frmMDI_Load(object sender, EventArgs e)
        {
            // The background picture is optional; when StrongBG.jpg is not next to the executable,
            // the form keeps its default background and no error is raised.
            string bgpath = Application.StartupPath + @"\StrongBG.jpg";
            if (File.Exists(bgpath))
            {
                // A Bitmap made from a file path keeps that file open for as long as the image is
                // in use, so the jpg stays locked while this form shows it.
                Image bgimage = new Bitmap(bgpath);
                this.BackgroundImage = bgimage;
            }
            // Title base; with company "ABC", year "Y" and user "admin" it reads "ABC [Y]  User :
            // admin", and each block below appends one more bracketed part.
            this.Text = GlobalVars.gcCompName + " [" + GlobalVars.FinYear + "]  User : " + GlobalVars.gCurrUserName;
            // The branch part is added only when the trimmed branch name is not blank, so a
            // session without a branch shows no empty "[Branch : ]" block.
            if (Extension.Tostring(GlobalVars.gcBranchName).Trim() != "")
            {
                this.Text = this.Text + " [Branch : " + Extension.Tostring(GlobalVars.gcBranchName).Trim() + "]";
            }
            // A customer code of zero or less adds nothing; for 25 the title gains " [CUSTOMER
            // CODE : 25]".
            if (Extension.ToInt32(GlobalVars.gnCustomerId) > 0)
            {
                this.Text = this.Text + " [CUSTOMER CODE : " + Extension.ToInt32(GlobalVars.gnCustomerId).ToString() + "]";
            }
            // The current database name is appended on every load, after the optional branch and
            // customer parts, so it always follows them in the title.
            this.Text = this.Text + " [GN - " + GlobalVars.gCurDatabase + "]";

            // Branch GSTIN takes priority; the company GST number is shown only when the branch
            // one is blank, and it is appended without trimming, unlike the branch value.
            if (Extension.Tostring(GlobalVars.gcBranchGSTIN).Trim() != "")
            {
                this.Text = this.Text + " [GSTIN : " + Extension.Tostring(GlobalVars.gcBranchGSTIN).Trim() + "]";
            }
            else if (Extension.Tostring(GlobalVars.gcCompNewGstNo).Trim() != "")
            {
                this.Text = this.Text + " [GSTIN : " + GlobalVars.gcCompNewGstNo + "]";
            }

            // Sized to the strip before the text is set; the same height is assigned again below
            // after the label is repositioned.
            lblBottomStip.Height = toolStripBottom.Height;
            lblBottomStip.TextAlign = ContentAlignment.MiddleCenter;

            // Default strip text, kept when there is no common database or when InstallMst returns
            // no rows.
            string strcompMsg = "Support Desk,Contact : 0000000000 Time: 10:00 a.m To 6:00 p.m, e-mail : support@helpdesk.example, Web: www.helpdesk.example";

            // Reading InstallMst needs the common database name to qualify the table, so the query
            // is skipped entirely when that name is null.
            if (GlobalVars.gComDatabase != null)
            {
                using (DataTable dt = new DataTable())
                {
                    // Each column is wrapped in isnull so a missing value comes back as an empty
                    // string rather than DBNull. Only the first returned row is read below.
                    string strSql = "Select isnull(CompName,'') CompName,isnull(CompMobNo,'') CompMobNo,isnull(InstallBy,'') InstallBy, isnull(InstallerMobNo,'') InstallerMobNo,isnull(CompeMail,'') CompeMail from " + GlobalVars.gComDatabase + ".dbo.InstallMst";
                    BaseClass.FillTable(dt, strSql);
                    if (dt.Rows.Count > 0)
                    {
                        // Replaces the default text with the company name and mobile number from
                        // the first row; the fixed time range stays part of the text.
                        strcompMsg = Extension.Tostring(dt.Rows[0]["CompName"]).Trim() + ", Contact : " + Extension.Tostring(dt.Rows[0]["CompMobNo"]).Trim() + " Time: 10:00 a.m To 6:00 p.m ";
                        // The mail part is added only for a non-blank address, so an empty
                        // CompeMail leaves no dangling " Mail : " label.
                        if (Extension.Tostring(dt.Rows[0]["CompeMail"]).Trim() != "")
                        {
                            strcompMsg = strcompMsg + " Mail : " + Extension.Tostring(dt.Rows[0]["CompeMail"]).Trim();
                        }
                        // The installer part is always appended, so if both installer columns are
                        // empty the text ends with " - ".
                        strcompMsg = strcompMsg + " " + Extension.Tostring(dt.Rows[0]["InstallBy"]).Trim() + " - " + Extension.Tostring(dt.Rows[0]["InstallerMobNo"]).Trim();
                    }
                }
            }



            // Placement below copies the strip's top, height and colour, so the label exactly
            // covers the strip whatever size the strip was given.
            lblBottomStip.Text = strcompMsg;
            lblBottomStip.Visible = true;
            lblBottomStip.BringToFront();
            lblBottomStip.Top = toolStripBottom.Top;
            lblBottomStip.Height = toolStripBottom.Height;
            lblBottomStip.BackColor = toolStripBottom.BackColor;
            timer1.Start();
            // FillMenu receives the whole strip; the next line runs after it, so the two box items
            // end up visible whatever FillMenu set for them.
            BaseClass.FillMenu(menuStrip);
            mnuSolutionBox.Visible = mnuComplainBox.Visible = true;

            // Resets the balance of sale and purchase bills that have no balance, nothing received
            // and nothing returned to their full amount; NULL counts as zero throughout. A SALE
            // row with Amount 500 and zero in BalAmt, RecAmt and ReturnAmt gets BalAmt 500, while
            // a row with RecAmt 500 is left as is.
            string strSql1 = "Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst set BalAmt = isnull(Amount,0) ";
            strSql1 = strSql1 + "Where isnull(AdjBillMst.BalAmt,0) = 0 And isnull(AdjBillMst.RecAmt,0) = 0 And isnull(AdjBillMst.ReturnAmt,0) = 0 And isnull(AdjBillMst.Entry,'') in ('SALE','PURC')";
            // Runs on every load; rows already fixed no longer match because their BalAmt is now
            // non-zero, except rows whose Amount is zero or NULL, which match again each time.
            BaseClass.ExecuteSQL(strSql1);

            // Both bounds are built from the current year, so the window recurs every year and
            // both end days are inclusive.
            DateTime poDate = System.DateTime.Now;
            DateTime pdDate = new DateTime(poDate.Year, 03, 21);
            DateTime ptDate = new DateTime(poDate.Year, 03, 24);
            // Both comparisons must hold for the year-end reminder form to open; a day outside the
            // window opens nothing.
            if ((Extension.ToDateTime(pdDate) <= Extension.ToDateTime(poDate) & Extension.ToDateTime(poDate) <= Extension.ToDateTime(ptDate)))
            {
                BaseClass.OpenChildForm(this, "Liabrary.frmCreateNextYearMsg", "", null, "");
            }

            // Stays empty when the host has no addresses, and in that case the backup reminder
            // below is never considered.
            string lcLocalIPAddress = "";
            if (System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()).Length > 0)
            {
                // Only the first address returned for the host name is compared, against one fixed
                // literal; a match skips the backup reminder.
                lcLocalIPAddress = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName())[0].ToString();
                if (lcLocalIPAddress != "fe80::641:108d:580d:50a0%5")
                {
                    // For any other address the backup reminder opens only on the first day of the
                    // month, on each load that day.
                    if (DateTime.Now.Day == 1)
                    {
                        BaseClass.OpenChildForm(this, "Liabrary.frmCreateBackUpMsg", "", null, "");
                    }
                }
            }
        }

        #endregion


        private void MstAccount_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation first; choosing No leaves the database structure untouched and
        /// opens nothing.
        /// </summary>
        private void TlsUpdate_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, "Update Database structure ?", "Update Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // frmUpdateTables is created directly with the argument "A" and made an MDI child,
                // instead of going through OpenChildForm like the other handlers.
                frmUpdateTables frm = new frmUpdateTables("A");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void MstSchedule_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens the user master by type name inside this window, passing the item name "TlsMaster"
        /// as the last argument.
        /// </summary>
        private void TlsMaster_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUserMst", null, null, "TlsMaster");
        }

        /// <summary>
        /// The menu table is refreshed from the live menu strip before the rights form opens, so
        /// the form is created only after the refresh has run.
        /// </summary>
        private void tlsRights_Click(object sender, System.EventArgs e)
        {
            BaseClass.GetAllMenuStripItems.UpdateMenuMstTable(menuStrip);
            BaseClass.OpenChildForm(this, "Liabrary.frmUserAuth", null, null, "tlsRights");
        }

        /// <summary>
        /// Opens the user group master by type name, passing the clicked item's field name
        /// "TlsUserGrp".
        /// </summary>
        private void TlsUserGrp_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUserGrpMst", null, null, "TlsUserGrp");
        }

        /// <summary>
        /// Opens the account master by type name; the last argument repeats this menu item's field
        /// name, like the other OpenChildForm calls.
        /// </summary>
        private void accountToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
        }
    }
}
