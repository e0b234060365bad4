/*
 * Routes the main window's menu clicks to child windows and handles window-level shortcut keys,
 * the first display of the window and its closing. Most click handlers make a single
 * BaseClass.OpenChildForm call. Each call passes this window, a namespace-qualified form name as a
 * string, an optional short mode code, null, and a string key that usually repeats the menu item's
 * name. Because forms are named by strings, the compiler does not check them, so renaming or
 * moving a form class must be matched by hand here. The closing handler reads the window's Tag, so
 * code that sets Tag to "Y" can close the window without the backup prompt.
 */
using Liabrary;
using System;
using System.Windows.Forms;

namespace GENERAL
{
	public partial class frmMDI : Form
	{
		/// <summary>
		/// Pattern for plain report and master entries: the mode argument is null, and the last
		/// string usually equals the handler's menu name. Keep that key spelled exactly as given if
		/// behaviour elsewhere is tied to it.
		/// </summary>
		private void RepSaleOutSumm_Click(object sender, EventArgs e)
		{
			// The form name carries its namespace prefix ("Liabrary.", "Reports." or
			// "Transaction."), so a form moved between namespaces must have this string edited
			// too.
			BaseClass.OpenChildForm(this, "Liabrary.RepSaleOutSumm", null, null, "RepSaleOutSumm");
		}

		private void mnuEMailSetup_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.EMailSetup", null, null, "mnuEMailSetup");
		}

		private void RepRcptReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepRcptReg", null, null, "RepRcptReg");
		}

		private void RepRcptDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepRcptDet", null, null, "RepRcptDet");
		}

		private void RepPassReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepPassReg", null, null, "RepPassReg");
		}

		private void mnuCurrencyMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCurrencyMst", null, null, "mnuCurrencyMst");
		}

		private void RepPurcOutstanding_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepPurcOutstanding", null, null, "RepPurcOutstanding");
		}

		private void RepPurcOutSumm_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepPurcOutSumm", null, null, "RepPurcOutSumm");
		}

		private void mnuAgentCommMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmAgentCommMst", null, null, "mnuAgentCommMst");
		}

		private void mnuPurcOrdOpn_Click(object sender, EventArgs e)
		{
			// The second argument "OPEN" is a mode code passed through unchanged. Its meaning
			// lives outside this handler, so keep the exact four-letter spelling when copying this
			// pattern.
			BaseClass.OpenChildForm(this, "Transaction.frmPurcOrdMst", "OPEN", null, "mnuPurcOrdOpn");
		}

		private void mnuPurcChlnOpn_Click(object sender, EventArgs e)
		{
			// Same pattern as the purchase-order entry above: the same mode code is passed, but
			// with a different form class and key.
			BaseClass.OpenChildForm(this, "Transaction.frmPurcChlnMst", "OPEN", null, "mnuPurcChlnOpn");
		}

		private void mnuHansteMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmHasteMst", null, null, "mnuHansteMst");
		}

		private void mnuSaleOrdOpen_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmSaleOrdMst", "OPEN", null, "mnuSaleOrdOpen");
		}

		private void RepTrading_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepTrading", null, null, "RepTrading");
		}

		private void RepClosingJrnal_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepClosingJournal", null, null, "RepClosingJrnal");
		}

		private void RepOverAllJrnl_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepOverAllJrnl", null, null, "RepOverAllJrnl");
		}

		private void mnuChangeCompany_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmChangeCompany", null, null, "mnuChangeCompany");
		}

		private void mnuSchPrnOrd_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmSchOrder", null, null, "mnuSchPrnOrd");
		}

		private void RepRecPayReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepRcvdReg", null, null, "RepRecPayReg");
		}

		private void RepRecPayDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepRcvdDet", null, null, "RepRecPayDet");
		}

		private void mnuImport_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmImport", null, null, "mnuImport_Click");
		}

		private void mnuPurcReturnOp_Click(object sender, EventArgs e)
		{
			// The key here differs from the handler's own name, so search for "mnuPurcReturn", not
			// "mnuPurcReturnOp", when tracing where this key is used.
			BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "OPEN", null, "mnuPurcReturn");
		}

		private void mnuDriverMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmDriverMst", null, null, "mnuDriverMst");
		}

		private void mnuSMSLog_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmSendSMS", null, null, "mnuSMSLog");
		}

		private void mnuPartyItemMst_Click(object sender, EventArgs e)
		{
			// This master form is opened with a mode code, unlike most master entries in this
			// file, which pass null.
			BaseClass.OpenChildForm(this, "Liabrary.frmPartyItemMst", "PRAT", null, "mnuPartyItemMst");
		}

		private void mnuPartyItemAgntComm_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSaleAgentComm", null, null, "mnuPartyItemAgntComm");
		}

		private void mnuPartyItemAgntSummary_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSaleAgentCommSumm", null, null, "mnuPartyItemAgntSummary");
		}

		private void frmMDI_KeyDown(object sender, KeyEventArgs e)
		{
			// F11 opens its dialog modally, so the main window takes no further input until that
			// dialog closes.
			if (e.KeyCode == Keys.F11)
			{
			    frmSetSpPwd frmSetSpPwd = new frmSetSpPwd();
			    // CenterScreen centres this dialog on the display, while the Ctrl+N dialog below
			    // is centred on this window.
			    frmSetSpPwd.StartPosition = FormStartPosition.CenterScreen;
			    frmSetSpPwd.ShowDialog();
			}

			// The Modifiers == Keys.Control test matches Control alone. Ctrl+Shift+N or Ctrl+Alt+N
			// fails the equality and opens nothing.
			if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
			{
			    // The two boolean arguments are passed as given. Their effect is decided inside
			    // frmInputBox.
			    frmInputBox frmInputBox = new frmInputBox(true, false);
			    frmInputBox.StartPosition = FormStartPosition.CenterParent;
			    // Passing this window as owner to ShowDialog is what makes CenterParent place the
			    // box over the main window.
			    frmInputBox.ShowDialog(this);
			}
		}

		private void RepItemStockDt_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepItemStockDay", null, null, "RepItemStockDt");
		}

		private void RepPartyAgentCommChart_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSalePtyAgChart", null, null, "RepPartyAgentCommChart");
		}

		private void RepCashBalance_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepCashBalance", null, null, "RepCashBalance");
		}

		private void mnuMasterEdit_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmOnAccount", null, null, null);
		}

		private void mnuChqBank_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmChqBank", null, null, "mnuChqBank");
		}

		private void RepLrRegister_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepLrReg", null, null, "RepLrRegister");
		}

		private void RepSaleOutCon_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepSaleOutCon", null, null, "RepSaleOutCon");
		}

		private void RepPurcOutCon_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepPurcOutCon", null, null, "RepPurcOutCon");
		}

		private void frmMDI_Shown(object sender, EventArgs e)
		{
			// mnuWindows is made visible once the window has been shown, rather than at
			// construction.
			mnuWindows.Visible = true;
		}

		/// <summary>
		/// Builds a progress dialog and shows it modally. ShowDialog blocks the calling thread
		/// until the dialog closes, so a caller cannot run work after this call while the dialog is
		/// up.
		/// </summary>
		private void StartProgBar()
		{
			frmProgBar frmProgBar = new frmProgBar("Please wait");
			// TopMost and BringToFront are set before ShowDialog so that the dialog appears above
			// other windows once it opens.
			frmProgBar.TopMost = true;
			frmProgBar.BringToFront();
			frmProgBar.ShowDialog();
		}

		private void mnuLRLoad_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmLRLoadMst", "LOAD", null, "mnuLRLoad");
		}

		private void mnuLRUnLoad_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmLRUnLoadMst", "ULOD", null, "mnuLRUnLoad");
		}

		private void mnuLRInvoice_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmLrSaleMst", "LSAL", null, "mnuLRInvoice");
		}

		private void RepLRLoadDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepLRLoadDet", null, null, "RepLRLoadDet");
		}

		private void RepLRUnLoadDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepLRUnLoadDet", null, null, "RepLRUnLoadDet");
		}

		private void mnuInsCompany_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmInsCompMst", null, null, "mnuInsCompany");
		}

		private void mnuRateListMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmRateListMst", null, null, "mnuRateListMst");
		}

		private void frmMDI_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A Tag of "Y" (after trimming) lets the window close without prompting. Tag is reset
			// to "N" so that a later close, if this one is cancelled elsewhere, shows the prompt
			// again. e.Cancel is left false here, so the close goes ahead.
			if (Extension.Tostring(Tag).Trim() == "Y")
			{
			    Tag = "N";
			}
			else
			{
			    // The first three arguments are empty strings. The fourth is the multi-language
			    // backup warning, which ends with the close question.
			    frmBckUpMsgBox frmBckUpMsgBox = new frmBckUpMsgBox("", "", "", "***** Warning *****\n\n* Please take backup your software everyday. we are not responsible for your Company data.\n\n* કૃપા કરીને દરરોજ તમારા સોફ્ટવેરનો બેકઅપ (backup) લો. અમે તમારી કંપનીના ડેટા માટે જવાબદાર નથી.\n\n* कृपया अपने सॉफ़्टवेयर का प्रतिदिन बैकअप (backup) लें। हम आपकी कंपनी के डेटा के लिए उत्तरदायी नहीं हैं।\n\n: Note : पेन ड्राइव या ईमेल जैसे बाहरी उपकरणों पर बैकअप भी कॉपी करें / પેન ડ્રાઇવ અથવા ઇમેઇલ જેવા બાહ્ય ઉપકરણો પર પણ બેકઅપની નકલ કરો\n\n Want to Close Application?");
			    // Height += Height doubles the box so the long message fits. For example, a
			    // 200-pixel box becomes 400 pixels before it is shown.
			    frmBckUpMsgBox.Height += frmBckUpMsgBox.Height;
			    frmBckUpMsgBox.ShowDialog();
			    // The user's choice comes back as the dialog's Tag, trimmed. "No", "&No" (a button
			    // caption with its mnemonic ampersand) or an empty Tag all cancel the close, so
			    // dismissing the box without a choice keeps the application open.
			    if (Extension.Tostring(frmBckUpMsgBox.Tag).Trim() == "No" || Extension.Tostring(frmBckUpMsgBox.Tag).Trim() == "&No" || Extension.Tostring(frmBckUpMsgBox.Tag).Trim() == "")
			    {
			        // Setting Cancel stops this close attempt only. The next close runs this
			        // handler again and prompts again.
			        e.Cancel = true;
			    }
			    else if (Extension.Tostring(frmBckUpMsgBox.Tag).Trim() == "Yes")
			    {
			        // On "Yes", the shortcut toolbar items are cleared and BaseClass.CloseExcel is
			        // called before the close goes ahead, because e.Cancel stays false.
			        ToolStripShortCut.Items.Clear();
			        BaseClass.CloseExcel();
			    }
			    else if (Extension.Tostring(frmBckUpMsgBox.Tag).Trim() == "BackUp")
			    {
			        // On "BackUp", the backup/restore form opens modally with true as its
			        // argument. e.Cancel is never set on this path, so the application still
			        // closes after that form returns. Any Tag value not handled above also lets
			        // the close go ahead with no extra step.
			        FrmDBBkupRstr frmDBBkupRstr = new FrmDBBkupRstr(true);
			        frmDBBkupRstr.ShowDialog();
			    }
			}
		}

		private void RepVatSumDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepVatSummDet", null, null, "RepVatSumDet");
		}

		private void RepProdSrStatus_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepProdSrStatus", null, null, "RepProdSrStatus");
		}

		private void RepCashBankDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepCashBankDet", null, null, "RepCashBankDet");
		}

		private void mnuCollectionMan_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCollMst", null, null, "mnuCollectionMan");
		}

		private void mnuImportSettings_Click(object sender, EventArgs e)
		{
			// Unlike most menu handlers here, this opens no child form; it calls
			// BaseClass.ImportSettings directly.
			BaseClass.ImportSettings();
		}

		private void mnuDeliveryLoad_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmDeliveryLoadMst", "DLOD", null, "mnuDeliveryLoad");
		}

		private void RepDelLoadDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepDelLoadDet", null, null, "RepDelLoadDet");
		}

		private void mnuEstSaleMst_Click(object sender, EventArgs e)
		{
			// frmSaleMst is opened with the "DRCT" mode code, which is what ties this menu entry
			// to that mode.
			BaseClass.OpenChildForm(this, "Transaction.frmSaleMst", "DRCT", null, "mnuEstSaleMst");
		}

		private void mnuComplainBox_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmComplainBox", null, null, "mnuComplainBox");
		}

		private void mnuSolutionBox_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmSolutionBox", null, null, "mnuSolutionBox");
		}

		private void mnuRateMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmRateMst", null, null, "mnuRateMst");
		}

		private void mnuPaymentVoucher_Click(object sender, EventArgs e)
		{
			// The LR, delivery, service, production and receipt entries each pass their own
			// four-letter mode code to their transaction form. Copy the code exactly when adding a
			// similar menu item.
			BaseClass.OpenChildForm(this, "Transaction.frmLrPayVouMst", "PVCH", null, "mnuPaymentVoucher");
		}

		private void RepPayVouReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepPayVouReg", null, null, "RepPayVouReg");
		}

		private void RepPayVouDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepPayVouDet", null, null, "RepPayVouDet");
		}

		private void mnuSalePurcMthSumm_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepSalePurcMthSumm", null, null, "mnuSalePurcMthSumm");
		}

		private void mnuChqRtnPay_Click(object sender, EventArgs e)
		{
			// frmBankChqRtn is opened by two menu items. "PRTN" here and "RRTN" in the next
			// handler are the only differences between them apart from the key.
			BaseClass.OpenChildForm(this, "Liabrary.frmBankChqRtn", "PRTN", null, "mnuChqRtnPay");
		}

		private void mnuChqRtnRec_Click(object sender, EventArgs e)
		{
			// Same form as the handler above, with a different mode code and key.
			BaseClass.OpenChildForm(this, "Liabrary.frmBankChqRtn", "RRTN", null, "mnuChqRtnRec");
		}

		private void RepSchSummBalSheet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepSchSummBalSheet", null, null, "RepSchSummBalSheet");
		}

		private void mnuGSTMaster_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmGstMst", null, null, "mnuGSTMaster");
		}

		private void mnuSalePurcBillAdj_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmBillAdjust", null, null, "mnuSalePurcBillAdj");
		}

		private void RepGstReport_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepGstSummDet", null, null, "RepGstReport");
		}

		private void RepItemStockBatch_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepItemStockBatch", null, null, "RepItemStockBatch");
		}

		private void RepStockMth_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepItemStockMth", null, null, "RepStockMth");
		}

		private void mnuImportTransaction_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmImportTransaction", null, null, "mnuImportTransaction");
		}

		private void RepGstInExcel_Click(object sender, EventArgs e)
		{
			// The GSTR-1 and GSTR-2 exports are opened as separate forms (RepGstR1 and RepGstR2),
			// each with its own key.
			BaseClass.OpenChildForm(this, "Liabrary.RepGstR1", null, null, "RepGstInExcel");
		}

		private void mnuCommodity_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCommodityMst", null, null, "mnuCommodity");
		}

		private void mnuGSTR2Excel_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepGstR2", null, null, "mnuGSTR2Excel");
		}

		private void RepSalePtyAgSumm_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSalePtyAgSumm", null, null, "RepSalePtyAgSumm");
		}

		private void RepItemStockDayFifo_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepItemStockFifo", null, null, "RepItemStockDayFifo");
		}

		private void mnuJvEntryDet_Click(object sender, EventArgs e)
		{
			// frmJvEntryDet is opened with the "JRND" mode code rather than null.
			BaseClass.OpenChildForm(this, "Liabrary.frmJvEntryDet", "JRND", null, "mnuJvEntryDet");
		}

		private void mnuRenumbering_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmRenumbering", null, null, "mnuRenumbering");
		}

		private void RepTdsReport_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepTdsDetail", null, null, "RepTdsReport");
		}

		private void mnuMobAppUser_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmMobAppUser", null, null, "mnuMobAppUser");
		}

		private void RepGSTR4_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepGstR4", null, null, "RepGSTR4");
		}

		private void mnuAgentPartyItemRate_Click(object sender, EventArgs e)
		{
			// frmAgentPartyItemRate is opened with the "APIR" mode code.
			BaseClass.OpenChildForm(this, "Liabrary.frmAgentPartyItemRate", "APIR", null, "mnuAgentPartyItemRate");
		}

		private void mnuSaleInvBarcode_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmSaleBrcdMst", "BSAL", null, "mnuSaleInvBarcode");
		}

		private void mnuServiceMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmServiceMst", "SRVC", null, "mnuServiceMst");
		}

		private void RepServiceEntry_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepServiceReg", null, null, "RepServiceEntry");
		}

		private void mnuProdMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
		}

		private void RepProdReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepProdReg", null, null, "RepProdReg");
		}

		private void RepProdDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepProdDet", null, null, "RepProdDet");
		}

		private void mnuSaleRcptMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmSaleRcptMst", "RCPT", null, "mnuSaleRcptMst");
		}

		private void mnuImportUniCom_Click(object sender, EventArgs e)
		{
		}

		private void mnuPurcProdSrOp_Click(object sender, EventArgs e)
		{
			// frmPurcMst is opened with "SOPN". That code is the only link between this menu entry
			// and that mode.
			BaseClass.OpenChildForm(this, "Transaction.frmPurcMst", "SOPN", null, "mnuPurcProdSrOp");
		}

		private void mnuSrtnBillOp_Click(object sender, EventArgs e)
		{
			// frmSaleRtnMst serves two entries: "OPEN" here and "CRNT" for the credit note below.
			// The purchase return form is paired the same way with "OPEN" and "DRNT".
			BaseClass.OpenChildForm(this, "Transaction.frmSaleRtnMst", "OPEN", null, "mnuSrtnBillOp");
		}

		private void mnuSaleCreditNote_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmSaleRtnMst", "CRNT", null, "mnuSaleCreditNote");
		}

		private void mnuPurcDebitNote_Click(object sender, EventArgs e)
		{
			// Same form as the purchase return opening entry, told apart only by the "DRNT" code
			// and the key.
			BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "DRNT", null, "mnuPurcDebitNote");
		}

		private void mnuAgencyCharges_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCustomerCharges", null, null, "mnuAgencyCharges");
		}

		private void mnuJobDetail_Click(object sender, EventArgs e)
		{
			// The clearing job and clearing invoice entries open different forms with the "JOBC"
			// and "JOBI" codes.
			BaseClass.OpenChildForm(this, "Transaction.frmClearingJob", "JOBC", null, "mnuJobDetail");
		}

		private void mnuBranchMaster_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmBranchMst", null, null, "mnuBranchMaster");
		}

		private void mnuJobInvoice_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmClearingInvoice", "JOBI", null, "mnuJobInvoice");
		}

		private void mnuImportData_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmClearingImport", null, null, "mnuImportData");
		}

		private void mnuClearingChargeMst_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmClearingChargeMst", null, null, "mnuClearingChargeMst");
		}

		private void RepClearingJobReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepClearingJobReg", null, null, "RepClearingJobReg");
		}

		private void mnuCashBankRcvAdj_Click(object sender, EventArgs e)
		{
			// Two receipt entries use "RCPT" with different forms: frmBillAdjustDet here and
			// frmBillAdjustDetNew in mnuCashBankRcv. Check which form a menu item should open
			// before editing either one.
			BaseClass.OpenChildForm(this, "Liabrary.frmBillAdjustDet", "RCPT", null, "mnuCashBankRcvAdj");
		}

		private void RepClearingInvReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepClearingInvReg", null, null, "RepClearingInvReg");
		}

		private void RepShipmentCleared_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepClearingShipment", null, null, "RepShipmentCleared");
		}

		private void RepClearingBillExp_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepClearingBillSum", null, null, "RepClearingBillExp");
		}

		private void mnuToolSendSmsAcc_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmSendSMSACCOUNT", null, null, "mnuToolSendSmsAcc");
		}

		private void mnuCashBankRcv_Click(object sender, EventArgs e)
		{
			// Uses the same "RCPT" code as mnuCashBankRcvAdj but opens the separate
			// frmBillAdjustDetNew form.
			BaseClass.OpenChildForm(this, "Liabrary.frmBillAdjustDetNew", "RCPT", null, "mnuCashBankRcv");
		}

		private void ToolMnuInsertFromBackup_Click(object sender, EventArgs e)
		{
			// Opens frmInsertFromOtherDb, which the menu name ties to inserting data from a
			// backup. No mode code is passed.
			BaseClass.OpenChildForm(this, "Liabrary.frmInsertFromOtherDb", null, null, "ToolMnuInsertFromBackup");
		}

		private void RepCheckGstR2_Click(object sender, EventArgs e)
		{
		}

		private void RepItemStockValue_Click(object sender, EventArgs e)
		{
			// The menu key "RepItemStockValue" is paired with the form named
			// RepItemStockFifoMedical. The key and the form name do not match, so search for both
			// when tracing.
			BaseClass.OpenChildForm(this, "Reports.RepItemStockFifoMedical", null, null, "RepItemStockValue");
		}

		private void RepClearingBillGrpSum_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepClearingBillGrpSum", null, null, "RepClearingBillGrpSum");
		}

		private void RepClearingSaleBillDet_Click(object sender, EventArgs e)
		{
			// The clearing sale bill entry opens Reports.RepSaleBillDet under the key
			// "RepClearingSaleBillDet". As above, the key does not match the form name.
			BaseClass.OpenChildForm(this, "Reports.RepSaleBillDet", null, null, "RepClearingSaleBillDet");
		}

		private void RepClearingAnnexure_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepAnnexure", null, null, "RepClearingAnnexure");
		}

		private void mnuBranchIssue_Click(object sender, EventArgs e)
		{
			// frmBranchIssue is opened in the "ISSU" mode, following the same pattern as the other
			// transaction entries.
			BaseClass.OpenChildForm(this, "Transaction.frmBranchIssue", "ISSU", null, "mnuBranchIssue");
		}
	}
}
