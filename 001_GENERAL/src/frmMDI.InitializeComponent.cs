namespace GENERAL
{
    partial class frmMDI
    {
        /// <summary>
        /// Method for designer support - do not modify the contents of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.MstAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelParty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProfit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddLessSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSchPrnOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTdsType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqBank = new System.Windows.Forms.ToolStripMenuItem();
            this.MstItems = new System.Windows.Forms.ToolStripMenuItem();
            this.itemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommodity = new System.Windows.Forms.ToolStripMenuItem();
            this.itemGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSubGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProductOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartyItemMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVatMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGSTMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgentPartyItemRate = new System.Windows.Forms.ToolStripMenuItem();
            this.othersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgent = new System.Windows.Forms.ToolStripMenuItem();
            this.mstTransport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCity = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuState = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCountry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCollectionMan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesMan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDriverMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSchemeApply = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTithi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSamvat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrencyMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgentCommMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHansteMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrRateMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMasterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergeMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVisitorMst = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBankPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuJournalEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.chequeReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqRtnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqRtnRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJvEntryDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleRcptMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashBankRcvAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashBankRcv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankMulti = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReconcile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFastCash = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSquareOff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalePurcBillAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcReturnOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOrdOpn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcChlnOpn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcChln = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcProdSrOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGenPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenPurcRtn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleChlnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSrtnBillOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleOrdOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleChln = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeliveryLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstSaleMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsuranceEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGenSaleMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenSaleReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleInvBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDebitNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreditNote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBillModule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.transportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRateListMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRateMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLrEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLRLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLRUnLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaymentVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLRInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.RepLrRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.RepLRLoadDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepLRUnLoadDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPayVouReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPayVouDet = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceMst = new System.Windows.Forms.ToolStripMenuItem();
            this.RepServiceEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.productionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProdMst = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.clearingHouseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgencyCharges = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearingChargeMst = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearing = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearingJobReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearingInvReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepShipmentCleared = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearingBillExp = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearingBillGrpSum = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearingSaleBillDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClearingAnnexure = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearingImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobInvoiceOld = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcDebitNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleCreditNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchRec = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.RepFinalAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGridLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.RepLedgerSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepLedgerMonthAllSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepStdLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.RepDblSideLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnnexure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.RepTrialBalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTrading = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProfitloss = new System.Windows.Forms.ToolStripMenuItem();
            this.RepBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepAlphaBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSchBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSchSummBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepStdBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTradingAc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRojmel = new System.Windows.Forms.ToolStripMenuItem();
            this.journalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClosingJrnal = new System.Windows.Forms.ToolStripMenuItem();
            this.RepOverAllJrnl = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRecPayReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRecPayDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepCashBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSarafiInterestSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSarafiInterest = new System.Windows.Forms.ToolStripMenuItem();
            this.RepCashBankDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalePurcMthSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTdsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcOrdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcOrdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcChlnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcChlnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.RepPurcInvReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcInvDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcRtnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcRtnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcItemSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.RepOgsPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.RepExcelTaxPurc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.RepPurcOutstanding = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcOutCon = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcOutSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.saleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOrdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOrdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleChlnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleChlnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.RepSaleInvReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleInvDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleRtnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleRtnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleItemSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.RepDelLoadDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdSrStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.RepTaxInovoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.RepSaleOutstanding = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOutCon = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOutSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPartyItemAgntComm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartyItemAgntSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPartyAgentCommChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemStock = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemStockDt = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemStockBatch = new System.Windows.Forms.ToolStripMenuItem();
            this.RepStockMth = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemStockDayFifo = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemStockValue = new System.Windows.Forms.ToolStripMenuItem();
            this.RepMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.RepAccountList = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVatSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepVatSumDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstReport = new System.Windows.Forms.ToolStripMenuItem();
            this.RepReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRcptReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRcptDet = new System.Windows.Forms.ToolStripMenuItem();
            this.evlemexPassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPassReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstInExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGSTR2Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGSTR4 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSalePtyAgSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepCheckGstR2 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstR9 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstR_Refund_S01 = new System.Windows.Forms.ToolStripMenuItem();
            this.branchTransferReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchIssReg = new System.Windows.Forms.ToolStripMenuItem();
            this.branchIssueDetailRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schooToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFeesDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompanym = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeYear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeBranch = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsUserRight = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsRights = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsUserGrp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackupRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateNextYr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnudataTransferToNextYear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportRepSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpRepSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEMailSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSMSLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComplainBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSolutionBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportUniCom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRenumbering = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMobAppUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolSendSmsAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMnuInsertFromBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecNotInLdgr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWhatsAppSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWhatsappPromotion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserComplainBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSWUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSoftwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerachDistance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEwayBillErrorList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEInvoiceErrorList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuwebsitelink = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuhelpvideo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripShortCut = new System.Windows.Forms.ToolStrip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStripBottom = new System.Windows.Forms.ToolStrip();
            this.lblBottomStip = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.RepAuditTrail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackgroundImage = global::GENERAL.Properties.Resources.EvteVia;
            this.menuStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuMaster,
            this.MnuTransaction,
            this.MnuReports,
            this.mnuCompanym,
            this.MnuTools,
            this.mnuUserComplainBox,
            this.mnuSWUpdate,
            this.mnuClose,
            this.mnuWindows});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.mnuWindows;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1147, 28);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "Main Menu";
            // 
            // MnuMaster
            // 
            this.MnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MstAccounts,
            this.MstItems,
            this.othersToolStripMenuItem,
            this.mnuMasterEdit,
            this.mnuMergeMaster,
            this.mnuImportMasters,
            this.mnuVisitorMst});
            this.MnuMaster.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MnuMaster.Name = "MnuMaster";
            this.MnuMaster.Size = new System.Drawing.Size(80, 24);
            this.MnuMaster.Text = "&Master";
            // 
            // MstAccounts
            // 
            this.MstAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem,
            this.accountGroupToolStripMenuItem,
            this.scheduleToolStripMenuItem,
            this.mnuAccOpening,
            this.mnuDelParty,
            this.toolStripSeparator4,
            this.mnuProfit,
            this.mnuAddLessSetup,
            this.mnuSchPrnOrd,
            this.mnuTdsType,
            this.mnuChqBank});
            this.MstAccounts.Name = "MstAccounts";
            this.MstAccounts.Size = new System.Drawing.Size(224, 26);
            this.MstAccounts.Text = "&Accounts";
            this.MstAccounts.Click += new System.EventHandler(this.MstAccount_Click);
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.accountToolStripMenuItem.Text = "&Account";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
            // 
            // accountGroupToolStripMenuItem
            // 
            this.accountGroupToolStripMenuItem.Name = "accountGroupToolStripMenuItem";
            this.accountGroupToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.accountGroupToolStripMenuItem.Text = "Account &Group";
            this.accountGroupToolStripMenuItem.Click += new System.EventHandler(this.accountGroupToolStripMenuItem_Click);
            // 
            // scheduleToolStripMenuItem
            // 
            this.scheduleToolStripMenuItem.Name = "scheduleToolStripMenuItem";
            this.scheduleToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.scheduleToolStripMenuItem.Text = "&Schedule";
            this.scheduleToolStripMenuItem.Click += new System.EventHandler(this.scheduleToolStripMenuItem_Click);
            // 
            // mnuAccOpening
            // 
            this.mnuAccOpening.Name = "mnuAccOpening";
            this.mnuAccOpening.Size = new System.Drawing.Size(271, 26);
            this.mnuAccOpening.Text = "Account Opening";
            this.mnuAccOpening.Click += new System.EventHandler(this.mnuAccOpening_Click);
            // 
            // mnuDelParty
            // 
            this.mnuDelParty.Name = "mnuDelParty";
            this.mnuDelParty.Size = new System.Drawing.Size(271, 26);
            this.mnuDelParty.Text = "Delivery Party";
            this.mnuDelParty.Click += new System.EventHandler(this.mnuDelParty_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuProfit
            // 
            this.mnuProfit.Name = "mnuProfit";
            this.mnuProfit.Size = new System.Drawing.Size(271, 26);
            this.mnuProfit.Text = "Profit Allocation";
            this.mnuProfit.Click += new System.EventHandler(this.mnuProfit_Click);
            // 
            // mnuAddLessSetup
            // 
            this.mnuAddLessSetup.Name = "mnuAddLessSetup";
            this.mnuAddLessSetup.Size = new System.Drawing.Size(271, 26);
            this.mnuAddLessSetup.Text = "Add Less Setup";
            this.mnuAddLessSetup.Click += new System.EventHandler(this.mnuAddLessSetup_Click);
            // 
            // mnuSchPrnOrd
            // 
            this.mnuSchPrnOrd.Name = "mnuSchPrnOrd";
            this.mnuSchPrnOrd.Size = new System.Drawing.Size(271, 26);
            this.mnuSchPrnOrd.Text = "Schedule Print Order";
            this.mnuSchPrnOrd.Click += new System.EventHandler(this.mnuSchPrnOrd_Click);
            // 
            // mnuTdsType
            // 
            this.mnuTdsType.Name = "mnuTdsType";
            this.mnuTdsType.Size = new System.Drawing.Size(271, 26);
            this.mnuTdsType.Text = "TDS Type";
            this.mnuTdsType.Click += new System.EventHandler(this.mnuTdsType_Click);
            // 
            // mnuChqBank
            // 
            this.mnuChqBank.Name = "mnuChqBank";
            this.mnuChqBank.Size = new System.Drawing.Size(271, 26);
            this.mnuChqBank.Text = "Cheque Bank";
            this.mnuChqBank.Click += new System.EventHandler(this.mnuChqBank_Click);
            // 
            // MstItems
            // 
            this.MstItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemToolStripMenuItem,
            this.mnuCommodity,
            this.itemGroupToolStripMenuItem,
            this.itemSubGroupToolStripMenuItem,
            this.unitToolStripMenuItem,
            this.mnuGrade,
            this.mnuLot,
            this.mnuProductOpening,
            this.mnuPartyItemMst,
            this.mnuVatMaster,
            this.mnuGSTMaster,
            this.mnuAgentPartyItemRate});
            this.MstItems.Name = "MstItems";
            this.MstItems.Size = new System.Drawing.Size(224, 26);
            this.MstItems.Text = "&Product";
            this.MstItems.Click += new System.EventHandler(this.MstSchedule_Click);
            // 
            // itemToolStripMenuItem
            // 
            this.itemToolStripMenuItem.Name = "itemToolStripMenuItem";
            this.itemToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.itemToolStripMenuItem.Text = "&Product";
            this.itemToolStripMenuItem.Click += new System.EventHandler(this.itemToolStripMenuItem_Click);
            // 
            // mnuCommodity
            // 
            this.mnuCommodity.Name = "mnuCommodity";
            this.mnuCommodity.Size = new System.Drawing.Size(292, 26);
            this.mnuCommodity.Text = "Commodity Master";
            this.mnuCommodity.Click += new System.EventHandler(this.mnuCommodity_Click);
            // 
            // itemGroupToolStripMenuItem
            // 
            this.itemGroupToolStripMenuItem.Name = "itemGroupToolStripMenuItem";
            this.itemGroupToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.itemGroupToolStripMenuItem.Text = "Product Company";
            this.itemGroupToolStripMenuItem.Click += new System.EventHandler(this.itemGroupToolStripMenuItem_Click);
            // 
            // itemSubGroupToolStripMenuItem
            // 
            this.itemSubGroupToolStripMenuItem.Name = "itemSubGroupToolStripMenuItem";
            this.itemSubGroupToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.itemSubGroupToolStripMenuItem.Text = "Product Group Type";
            this.itemSubGroupToolStripMenuItem.Click += new System.EventHandler(this.itemSubGroupToolStripMenuItem_Click);
            // 
            // unitToolStripMenuItem
            // 
            this.unitToolStripMenuItem.Name = "unitToolStripMenuItem";
            this.unitToolStripMenuItem.Size = new System.Drawing.Size(292, 26);
            this.unitToolStripMenuItem.Text = "&Unit";
            this.unitToolStripMenuItem.Click += new System.EventHandler(this.unitToolStripMenuItem_Click);
            // 
            // mnuGrade
            // 
            this.mnuGrade.Name = "mnuGrade";
            this.mnuGrade.Size = new System.Drawing.Size(292, 26);
            this.mnuGrade.Text = "Grade";
            this.mnuGrade.Click += new System.EventHandler(this.mnuGrade_Click);
            // 
            // mnuLot
            // 
            this.mnuLot.Name = "mnuLot";
            this.mnuLot.Size = new System.Drawing.Size(292, 26);
            this.mnuLot.Text = "Lot Master";
            this.mnuLot.Click += new System.EventHandler(this.mnuLot_Click);
            // 
            // mnuProductOpening
            // 
            this.mnuProductOpening.Name = "mnuProductOpening";
            this.mnuProductOpening.Size = new System.Drawing.Size(292, 26);
            this.mnuProductOpening.Text = "Product Opening";
            this.mnuProductOpening.Click += new System.EventHandler(this.mnuProductOpening_Click);
            // 
            // mnuPartyItemMst
            // 
            this.mnuPartyItemMst.Name = "mnuPartyItemMst";
            this.mnuPartyItemMst.Size = new System.Drawing.Size(292, 26);
            this.mnuPartyItemMst.Text = "Party Item Rate Master";
            this.mnuPartyItemMst.Click += new System.EventHandler(this.mnuPartyItemMst_Click);
            // 
            // mnuVatMaster
            // 
            this.mnuVatMaster.Name = "mnuVatMaster";
            this.mnuVatMaster.Size = new System.Drawing.Size(292, 26);
            this.mnuVatMaster.Text = "VAT Master";
            this.mnuVatMaster.Click += new System.EventHandler(this.mnuVatMaster_Click);
            // 
            // mnuGSTMaster
            // 
            this.mnuGSTMaster.Name = "mnuGSTMaster";
            this.mnuGSTMaster.Size = new System.Drawing.Size(292, 26);
            this.mnuGSTMaster.Text = "GST Master";
            this.mnuGSTMaster.Click += new System.EventHandler(this.mnuGSTMaster_Click);
            // 
            // mnuAgentPartyItemRate
            // 
            this.mnuAgentPartyItemRate.Name = "mnuAgentPartyItemRate";
            this.mnuAgentPartyItemRate.Size = new System.Drawing.Size(292, 26);
            this.mnuAgentPartyItemRate.Text = "Agent Party Item Rate";
            this.mnuAgentPartyItemRate.Click += new System.EventHandler(this.mnuAgentPartyItemRate_Click);
            // 
            // othersToolStripMenuItem
            // 
            this.othersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgent,
            this.mstTransport,
            this.mnuArea,
            this.mnuCity,
            this.mnuState,
            this.mnuCountry,
            this.mnuInsCompany,
            this.mnuCollectionMan,
            this.mnuSalesMan,
            this.mnuVehicle,
            this.mnuDriverMst,
            this.mnuCategory,
            this.mnuSchemeApply,
            this.mnuTithi,
            this.mnuSamvat,
            this.mnuRecType,
            this.mnuCurrencyMst,
            this.mnuAgentCommMst,
            this.mnuHansteMst,
            this.mnuCurrRateMst,
            this.mnuBranchMaster});
            this.othersToolStripMenuItem.Name = "othersToolStripMenuItem";
            this.othersToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.othersToolStripMenuItem.Text = "Others";
            // 
            // mnuAgent
            // 
            this.mnuAgent.Name = "mnuAgent";
            this.mnuAgent.Size = new System.Drawing.Size(314, 26);
            this.mnuAgent.Text = "Agent";
            this.mnuAgent.Click += new System.EventHandler(this.mnuAgent_Click);
            // 
            // mstTransport
            // 
            this.mstTransport.Name = "mstTransport";
            this.mstTransport.Size = new System.Drawing.Size(314, 26);
            this.mstTransport.Text = "Transport";
            this.mstTransport.Click += new System.EventHandler(this.mnuTransport_Click);
            // 
            // mnuArea
            // 
            this.mnuArea.Name = "mnuArea";
            this.mnuArea.Size = new System.Drawing.Size(314, 26);
            this.mnuArea.Text = "Area";
            this.mnuArea.Click += new System.EventHandler(this.mnuArea_Click);
            // 
            // mnuCity
            // 
            this.mnuCity.Name = "mnuCity";
            this.mnuCity.Size = new System.Drawing.Size(314, 26);
            this.mnuCity.Text = "City";
            this.mnuCity.Click += new System.EventHandler(this.mnuCity_Click);
            // 
            // mnuState
            // 
            this.mnuState.Name = "mnuState";
            this.mnuState.Size = new System.Drawing.Size(314, 26);
            this.mnuState.Text = "State";
            this.mnuState.Click += new System.EventHandler(this.mnuState_Click);
            // 
            // mnuCountry
            // 
            this.mnuCountry.Name = "mnuCountry";
            this.mnuCountry.Size = new System.Drawing.Size(314, 26);
            this.mnuCountry.Text = "Country";
            this.mnuCountry.Click += new System.EventHandler(this.mnuCountry_Click);
            // 
            // mnuInsCompany
            // 
            this.mnuInsCompany.Name = "mnuInsCompany";
            this.mnuInsCompany.Size = new System.Drawing.Size(314, 26);
            this.mnuInsCompany.Text = "Insurance Company";
            this.mnuInsCompany.Click += new System.EventHandler(this.mnuInsCompany_Click);
            // 
            // mnuCollectionMan
            // 
            this.mnuCollectionMan.Name = "mnuCollectionMan";
            this.mnuCollectionMan.Size = new System.Drawing.Size(314, 26);
            this.mnuCollectionMan.Text = "Collection Man";
            this.mnuCollectionMan.Click += new System.EventHandler(this.mnuCollectionMan_Click);
            // 
            // mnuSalesMan
            // 
            this.mnuSalesMan.Name = "mnuSalesMan";
            this.mnuSalesMan.Size = new System.Drawing.Size(314, 26);
            this.mnuSalesMan.Text = "Sales Man";
            this.mnuSalesMan.Click += new System.EventHandler(this.mnuSalesMan_Click);
            // 
            // mnuVehicle
            // 
            this.mnuVehicle.Name = "mnuVehicle";
            this.mnuVehicle.Size = new System.Drawing.Size(314, 26);
            this.mnuVehicle.Text = "Vehicle";
            this.mnuVehicle.Click += new System.EventHandler(this.mnuVehicle_Click);
            // 
            // mnuDriverMst
            // 
            this.mnuDriverMst.Name = "mnuDriverMst";
            this.mnuDriverMst.Size = new System.Drawing.Size(314, 26);
            this.mnuDriverMst.Text = "Driver Master";
            this.mnuDriverMst.Click += new System.EventHandler(this.mnuDriverMst_Click);
            // 
            // mnuCategory
            // 
            this.mnuCategory.Name = "mnuCategory";
            this.mnuCategory.Size = new System.Drawing.Size(314, 26);
            this.mnuCategory.Text = "Category";
            this.mnuCategory.Click += new System.EventHandler(this.mnuCategory_Click);
            // 
            // mnuSchemeApply
            // 
            this.mnuSchemeApply.Name = "mnuSchemeApply";
            this.mnuSchemeApply.Size = new System.Drawing.Size(314, 26);
            this.mnuSchemeApply.Text = "Scheme Apply";
            this.mnuSchemeApply.Click += new System.EventHandler(this.mnuSchemeApply_Click);
            // 
            // mnuTithi
            // 
            this.mnuTithi.Name = "mnuTithi";
            this.mnuTithi.Size = new System.Drawing.Size(314, 26);
            this.mnuTithi.Text = "Tithi";
            this.mnuTithi.Click += new System.EventHandler(this.mnuTithi_Click);
            // 
            // mnuSamvat
            // 
            this.mnuSamvat.Name = "mnuSamvat";
            this.mnuSamvat.Size = new System.Drawing.Size(314, 26);
            this.mnuSamvat.Text = "Samvat";
            this.mnuSamvat.Click += new System.EventHandler(this.mnuSamvat_Click);
            // 
            // mnuRecType
            // 
            this.mnuRecType.Name = "mnuRecType";
            this.mnuRecType.Size = new System.Drawing.Size(314, 26);
            this.mnuRecType.Text = "Pass Type";
            this.mnuRecType.Click += new System.EventHandler(this.mnuRecType_Click);
            // 
            // mnuCurrencyMst
            // 
            this.mnuCurrencyMst.Name = "mnuCurrencyMst";
            this.mnuCurrencyMst.Size = new System.Drawing.Size(314, 26);
            this.mnuCurrencyMst.Text = "Currency";
            this.mnuCurrencyMst.Click += new System.EventHandler(this.mnuCurrencyMst_Click);
            // 
            // mnuAgentCommMst
            // 
            this.mnuAgentCommMst.Name = "mnuAgentCommMst";
            this.mnuAgentCommMst.Size = new System.Drawing.Size(314, 26);
            this.mnuAgentCommMst.Text = "Agent Commission";
            this.mnuAgentCommMst.Click += new System.EventHandler(this.mnuAgentCommMst_Click);
            // 
            // mnuHansteMst
            // 
            this.mnuHansteMst.Name = "mnuHansteMst";
            this.mnuHansteMst.Size = new System.Drawing.Size(314, 26);
            this.mnuHansteMst.Text = "Haste";
            this.mnuHansteMst.Click += new System.EventHandler(this.mnuHansteMst_Click);
            // 
            // mnuCurrRateMst
            // 
            this.mnuCurrRateMst.Name = "mnuCurrRateMst";
            this.mnuCurrRateMst.Size = new System.Drawing.Size(314, 26);
            this.mnuCurrRateMst.Text = "Currency Rate (Datewise)";
            this.mnuCurrRateMst.Click += new System.EventHandler(this.MnuCurrRateMst_Click);
            // 
            // mnuBranchMaster
            // 
            this.mnuBranchMaster.Name = "mnuBranchMaster";
            this.mnuBranchMaster.Size = new System.Drawing.Size(314, 26);
            this.mnuBranchMaster.Text = "Branch Master";
            this.mnuBranchMaster.Click += new System.EventHandler(this.mnuBranchMaster_Click);
            // 
            // mnuMasterEdit
            // 
            this.mnuMasterEdit.Name = "mnuMasterEdit";
            this.mnuMasterEdit.Size = new System.Drawing.Size(224, 26);
            this.mnuMasterEdit.Text = "MASTER EDIT";
            this.mnuMasterEdit.Click += new System.EventHandler(this.mnuMasterEdit_Click);
            // 
            // mnuMergeMaster
            // 
            this.mnuMergeMaster.Name = "mnuMergeMaster";
            this.mnuMergeMaster.Size = new System.Drawing.Size(224, 26);
            this.mnuMergeMaster.Text = "Merge Masters";
            this.mnuMergeMaster.Click += new System.EventHandler(this.mnuMergeMaster_Click);
            // 
            // mnuImportMasters
            // 
            this.mnuImportMasters.Name = "mnuImportMasters";
            this.mnuImportMasters.Size = new System.Drawing.Size(224, 26);
            this.mnuImportMasters.Text = "Import Masters";
            this.mnuImportMasters.Click += new System.EventHandler(this.mnuImportMasters_Click);
            // 
            // mnuVisitorMst
            // 
            this.mnuVisitorMst.Name = "mnuVisitorMst";
            this.mnuVisitorMst.Size = new System.Drawing.Size(224, 26);
            this.mnuVisitorMst.Text = "Visitor Module";
            this.mnuVisitorMst.Click += new System.EventHandler(this.mnuVisitorMst_Click);
            // 
            // MnuTransaction
            // 
            this.MnuTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem1,
            this.mnuOther,
            this.toolStripSeparator10,
            this.mnuPurchase,
            this.mnuSales,
            this.toolStripSeparator3,
            this.mnuDebitNote,
            this.mnuCreditNote,
            this.toolStripSeparator13,
            this.mnuReceipt,
            this.mnuBillModule,
            this.toolStripSeparator15,
            this.transportToolStripMenuItem,
            this.serviceToolStripMenuItem,
            this.productionToolStripMenuItem,
            this.clearingHouseToolStripMenuItem,
            this.mnuPurcDebitNote,
            this.mnuSaleCreditNote,
            this.mnuBranchTransfer});
            this.MnuTransaction.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MnuTransaction.Name = "MnuTransaction";
            this.MnuTransaction.Size = new System.Drawing.Size(120, 24);
            this.MnuTransaction.Text = "&Transaction";
            this.MnuTransaction.Click += new System.EventHandler(this.MnuTransaction_Click);
            // 
            // accountToolStripMenuItem1
            // 
            this.accountToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCashPayment,
            this.mnuCashReceive,
            this.toolStripSeparator2,
            this.mnuBankPayment,
            this.mnuBankReceive,
            this.toolStripSeparator8,
            this.mnuJournalEntry,
            this.chequeReturnToolStripMenuItem,
            this.mnuJvEntryDet,
            this.mnuSaleRcptMst,
            this.mnuCashBankRcvAdj,
            this.mnuCashBankRcv,
            this.mnuBankMulti});
            this.accountToolStripMenuItem1.Name = "accountToolStripMenuItem1";
            this.accountToolStripMenuItem1.Size = new System.Drawing.Size(231, 26);
            this.accountToolStripMenuItem1.Text = "Account";
            // 
            // mnuCashPayment
            // 
            this.mnuCashPayment.Name = "mnuCashPayment";
            this.mnuCashPayment.Size = new System.Drawing.Size(384, 26);
            this.mnuCashPayment.Text = "Cash Payment";
            this.mnuCashPayment.Click += new System.EventHandler(this.mnuCashPayment_Click);
            // 
            // mnuCashReceive
            // 
            this.mnuCashReceive.Name = "mnuCashReceive";
            this.mnuCashReceive.Size = new System.Drawing.Size(384, 26);
            this.mnuCashReceive.Text = "Cash Receive";
            this.mnuCashReceive.Click += new System.EventHandler(this.mnuCashReceive_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(381, 6);
            // 
            // mnuBankPayment
            // 
            this.mnuBankPayment.Name = "mnuBankPayment";
            this.mnuBankPayment.Size = new System.Drawing.Size(384, 26);
            this.mnuBankPayment.Text = "Bank Payment";
            this.mnuBankPayment.Click += new System.EventHandler(this.mnuBankPayment_Click);
            // 
            // mnuBankReceive
            // 
            this.mnuBankReceive.Name = "mnuBankReceive";
            this.mnuBankReceive.Size = new System.Drawing.Size(384, 26);
            this.mnuBankReceive.Text = "Bank Receive";
            this.mnuBankReceive.Click += new System.EventHandler(this.mnuBankReceive_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(381, 6);
            // 
            // mnuJournalEntry
            // 
            this.mnuJournalEntry.Name = "mnuJournalEntry";
            this.mnuJournalEntry.Size = new System.Drawing.Size(384, 26);
            this.mnuJournalEntry.Text = "Journal Entry";
            this.mnuJournalEntry.Click += new System.EventHandler(this.mnuJournalEntry_Click);
            // 
            // chequeReturnToolStripMenuItem
            // 
            this.chequeReturnToolStripMenuItem.Checked = true;
            this.chequeReturnToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chequeReturnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChqRtnPay,
            this.mnuChqRtnRec});
            this.chequeReturnToolStripMenuItem.Name = "chequeReturnToolStripMenuItem";
            this.chequeReturnToolStripMenuItem.Size = new System.Drawing.Size(384, 26);
            this.chequeReturnToolStripMenuItem.Text = "Cheque Return";
            this.chequeReturnToolStripMenuItem.Click += new System.EventHandler(this.chequeReturnToolStripMenuItem_Click);
            // 
            // mnuChqRtnPay
            // 
            this.mnuChqRtnPay.Name = "mnuChqRtnPay";
            this.mnuChqRtnPay.Size = new System.Drawing.Size(240, 26);
            this.mnuChqRtnPay.Text = "Issued Cheque";
            this.mnuChqRtnPay.Click += new System.EventHandler(this.mnuChqRtnPay_Click);
            // 
            // mnuChqRtnRec
            // 
            this.mnuChqRtnRec.Name = "mnuChqRtnRec";
            this.mnuChqRtnRec.Size = new System.Drawing.Size(240, 26);
            this.mnuChqRtnRec.Text = "Received Cheque";
            this.mnuChqRtnRec.Click += new System.EventHandler(this.mnuChqRtnRec_Click);
            // 
            // mnuJvEntryDet
            // 
            this.mnuJvEntryDet.Name = "mnuJvEntryDet";
            this.mnuJvEntryDet.Size = new System.Drawing.Size(384, 26);
            this.mnuJvEntryDet.Text = "Journal Entry (Detail)";
            this.mnuJvEntryDet.Click += new System.EventHandler(this.mnuJvEntryDet_Click);
            // 
            // mnuSaleRcptMst
            // 
            this.mnuSaleRcptMst.Name = "mnuSaleRcptMst";
            this.mnuSaleRcptMst.Size = new System.Drawing.Size(384, 26);
            this.mnuSaleRcptMst.Text = "Cash/Bank Receive(Billwise)";
            this.mnuSaleRcptMst.Click += new System.EventHandler(this.mnuSaleRcptMst_Click);
            // 
            // mnuCashBankRcvAdj
            // 
            this.mnuCashBankRcvAdj.Name = "mnuCashBankRcvAdj";
            this.mnuCashBankRcvAdj.Size = new System.Drawing.Size(384, 26);
            this.mnuCashBankRcvAdj.Text = "Cash/Bank Receive Adjustment";
            this.mnuCashBankRcvAdj.Click += new System.EventHandler(this.mnuCashBankRcvAdj_Click);
            // 
            // mnuCashBankRcv
            // 
            this.mnuCashBankRcv.Name = "mnuCashBankRcv";
            this.mnuCashBankRcv.Size = new System.Drawing.Size(384, 26);
            this.mnuCashBankRcv.Text = "Cash/Bank Receive(BillWise New)";
            this.mnuCashBankRcv.Click += new System.EventHandler(this.mnuCashBankRcv_Click);
            // 
            // mnuBankMulti
            // 
            this.mnuBankMulti.Name = "mnuBankMulti";
            this.mnuBankMulti.Size = new System.Drawing.Size(384, 26);
            this.mnuBankMulti.Text = "Bank Receive (Multi)";
            this.mnuBankMulti.Click += new System.EventHandler(this.MnuBankMulti_Click);
            // 
            // mnuOther
            // 
            this.mnuOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReconcile,
            this.mnuFastCash,
            this.mnuSquareOff,
            this.mnuSalePurcBillAdj});
            this.mnuOther.Name = "mnuOther";
            this.mnuOther.Size = new System.Drawing.Size(231, 26);
            this.mnuOther.Text = "Other";
            // 
            // mnuReconcile
            // 
            this.mnuReconcile.Name = "mnuReconcile";
            this.mnuReconcile.Size = new System.Drawing.Size(309, 26);
            this.mnuReconcile.Text = "Bank Reconciliation";
            this.mnuReconcile.Click += new System.EventHandler(this.mnuReconcile_Click);
            // 
            // mnuFastCash
            // 
            this.mnuFastCash.Name = "mnuFastCash";
            this.mnuFastCash.Size = new System.Drawing.Size(309, 26);
            this.mnuFastCash.Text = "Fast Cash";
            this.mnuFastCash.Click += new System.EventHandler(this.mnuFastCash_Click);
            // 
            // mnuSquareOff
            // 
            this.mnuSquareOff.Name = "mnuSquareOff";
            this.mnuSquareOff.Size = new System.Drawing.Size(309, 26);
            this.mnuSquareOff.Text = "Square Off A/c";
            this.mnuSquareOff.Click += new System.EventHandler(this.mnuSquareOff_Click);
            // 
            // mnuSalePurcBillAdj
            // 
            this.mnuSalePurcBillAdj.Name = "mnuSalePurcBillAdj";
            this.mnuSalePurcBillAdj.Size = new System.Drawing.Size(309, 26);
            this.mnuSalePurcBillAdj.Text = "Sale/Purchase Bill Adjust";
            this.mnuSalePurcBillAdj.Click += new System.EventHandler(this.mnuSalePurcBillAdj_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPurcOpening,
            this.mnuPurcReturnOp,
            this.mnuPurcOrdOpn,
            this.mnuPurcOrd,
            this.mnuPurcChlnOpn,
            this.mnuPurcChln,
            this.mnuPurcProdSrOp,
            this.mnuPurchaseInvoice,
            this.toolStripMenuItem1,
            this.toolStripSeparator6,
            this.mnuGenPurchase,
            this.mnuGenPurcRtn});
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Size = new System.Drawing.Size(231, 26);
            this.mnuPurchase.Text = "Purchase";
            this.mnuPurchase.Click += new System.EventHandler(this.mnuPurchase_Click);
            // 
            // mnuPurcOpening
            // 
            this.mnuPurcOpening.Name = "mnuPurcOpening";
            this.mnuPurcOpening.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcOpening.Text = "Purchase Bill Opening";
            this.mnuPurcOpening.Click += new System.EventHandler(this.mnuPurcOpening_Click);
            // 
            // mnuPurcReturnOp
            // 
            this.mnuPurcReturnOp.Name = "mnuPurcReturnOp";
            this.mnuPurcReturnOp.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcReturnOp.Text = "Purchase Return Bill Opening";
            this.mnuPurcReturnOp.Click += new System.EventHandler(this.mnuPurcReturnOp_Click);
            // 
            // mnuPurcOrdOpn
            // 
            this.mnuPurcOrdOpn.Name = "mnuPurcOrdOpn";
            this.mnuPurcOrdOpn.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcOrdOpn.Text = "Purchase Order Opening";
            this.mnuPurcOrdOpn.Click += new System.EventHandler(this.mnuPurcOrdOpn_Click);
            // 
            // mnuPurcOrd
            // 
            this.mnuPurcOrd.Name = "mnuPurcOrd";
            this.mnuPurcOrd.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcOrd.Text = "Purchase Order";
            this.mnuPurcOrd.Click += new System.EventHandler(this.mnuPurchaseOrder_Click);
            // 
            // mnuPurcChlnOpn
            // 
            this.mnuPurcChlnOpn.Name = "mnuPurcChlnOpn";
            this.mnuPurcChlnOpn.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcChlnOpn.Text = "Purchase Challan Opening";
            this.mnuPurcChlnOpn.Click += new System.EventHandler(this.mnuPurcChlnOpn_Click);
            // 
            // mnuPurcChln
            // 
            this.mnuPurcChln.Name = "mnuPurcChln";
            this.mnuPurcChln.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcChln.Text = "Purchase Challan";
            this.mnuPurcChln.Click += new System.EventHandler(this.mnuPurchaseChallan_Click);
            // 
            // mnuPurcProdSrOp
            // 
            this.mnuPurcProdSrOp.Name = "mnuPurcProdSrOp";
            this.mnuPurcProdSrOp.Size = new System.Drawing.Size(344, 26);
            this.mnuPurcProdSrOp.Text = "Purchase ProdSrNo Opening";
            this.mnuPurcProdSrOp.Click += new System.EventHandler(this.mnuPurcProdSrOp_Click);
            // 
            // mnuPurchaseInvoice
            // 
            this.mnuPurchaseInvoice.Name = "mnuPurchaseInvoice";
            this.mnuPurchaseInvoice.Size = new System.Drawing.Size(344, 26);
            this.mnuPurchaseInvoice.Text = "Purchase Invoice";
            this.mnuPurchaseInvoice.Click += new System.EventHandler(this.mnuPurchaseInvoice_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(344, 26);
            this.toolStripMenuItem1.Text = "Purchase Return";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.mnuPurcReturn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(341, 6);
            // 
            // mnuGenPurchase
            // 
            this.mnuGenPurchase.Name = "mnuGenPurchase";
            this.mnuGenPurchase.Size = new System.Drawing.Size(344, 26);
            this.mnuGenPurchase.Text = "General Purchase";
            this.mnuGenPurchase.Click += new System.EventHandler(this.mnuGenPurchase_Click);
            // 
            // mnuGenPurcRtn
            // 
            this.mnuGenPurcRtn.Name = "mnuGenPurcRtn";
            this.mnuGenPurcRtn.Size = new System.Drawing.Size(344, 26);
            this.mnuGenPurcRtn.Text = "General Purchase Return";
            this.mnuGenPurcRtn.Click += new System.EventHandler(this.mnuGenPurcRtn_Click);
            // 
            // mnuSales
            // 
            this.mnuSales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaleOpening,
            this.mnuSaleChlnOpen,
            this.mnuSrtnBillOp,
            this.mnuSaleOrdOpen,
            this.mnuSaleOrder,
            this.mnuSaleChln,
            this.mnuSaleInvoice,
            this.mnuDeliveryLoad,
            this.mnuEstSaleMst,
            this.mnuSaleReturn,
            this.mnuInsuranceEntry,
            this.toolStripSeparator7,
            this.mnuGenSaleMst,
            this.mnuGenSaleReturn,
            this.mnuSaleInvBarcode});
            this.mnuSales.Name = "mnuSales";
            this.mnuSales.Size = new System.Drawing.Size(231, 26);
            this.mnuSales.Text = "Sales";
            // 
            // mnuSaleOpening
            // 
            this.mnuSaleOpening.Name = "mnuSaleOpening";
            this.mnuSaleOpening.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleOpening.Text = "Sale Opening";
            this.mnuSaleOpening.Click += new System.EventHandler(this.mnuSaleOpening_Click);
            // 
            // mnuSaleChlnOpen
            // 
            this.mnuSaleChlnOpen.Name = "mnuSaleChlnOpen";
            this.mnuSaleChlnOpen.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleChlnOpen.Text = "Sale Challan Opening";
            this.mnuSaleChlnOpen.Click += new System.EventHandler(this.mnuSaleChlnOpen_Click);
            // 
            // mnuSrtnBillOp
            // 
            this.mnuSrtnBillOp.Name = "mnuSrtnBillOp";
            this.mnuSrtnBillOp.Size = new System.Drawing.Size(304, 26);
            this.mnuSrtnBillOp.Text = "Sale Return Bill Opening";
            this.mnuSrtnBillOp.Click += new System.EventHandler(this.mnuSrtnBillOp_Click);
            // 
            // mnuSaleOrdOpen
            // 
            this.mnuSaleOrdOpen.Name = "mnuSaleOrdOpen";
            this.mnuSaleOrdOpen.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleOrdOpen.Text = "Sale Order Opening";
            this.mnuSaleOrdOpen.Click += new System.EventHandler(this.mnuSaleOrdOpen_Click);
            // 
            // mnuSaleOrder
            // 
            this.mnuSaleOrder.Name = "mnuSaleOrder";
            this.mnuSaleOrder.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleOrder.Text = "Sale Order";
            this.mnuSaleOrder.Click += new System.EventHandler(this.mnuSaleOrder_Click);
            // 
            // mnuSaleChln
            // 
            this.mnuSaleChln.Name = "mnuSaleChln";
            this.mnuSaleChln.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleChln.Text = "Sale Challan";
            this.mnuSaleChln.Click += new System.EventHandler(this.mnuSaleChln_Click);
            // 
            // mnuSaleInvoice
            // 
            this.mnuSaleInvoice.Name = "mnuSaleInvoice";
            this.mnuSaleInvoice.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleInvoice.Text = "Sale Invoice";
            this.mnuSaleInvoice.Click += new System.EventHandler(this.mnuSaleInvoice_Click);
            // 
            // mnuDeliveryLoad
            // 
            this.mnuDeliveryLoad.Name = "mnuDeliveryLoad";
            this.mnuDeliveryLoad.Size = new System.Drawing.Size(304, 26);
            this.mnuDeliveryLoad.Text = "Delivery Load";
            this.mnuDeliveryLoad.Click += new System.EventHandler(this.mnuDeliveryLoad_Click);
            // 
            // mnuEstSaleMst
            // 
            this.mnuEstSaleMst.Name = "mnuEstSaleMst";
            this.mnuEstSaleMst.Size = new System.Drawing.Size(304, 26);
            this.mnuEstSaleMst.Text = "Estimate Sale";
            this.mnuEstSaleMst.Click += new System.EventHandler(this.mnuEstSaleMst_Click);
            // 
            // mnuSaleReturn
            // 
            this.mnuSaleReturn.Name = "mnuSaleReturn";
            this.mnuSaleReturn.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleReturn.Text = "Sale Return";
            this.mnuSaleReturn.Click += new System.EventHandler(this.mnuSaleReturn_Click);
            // 
            // mnuInsuranceEntry
            // 
            this.mnuInsuranceEntry.Name = "mnuInsuranceEntry";
            this.mnuInsuranceEntry.Size = new System.Drawing.Size(304, 26);
            this.mnuInsuranceEntry.Text = "Insurance Entry";
            this.mnuInsuranceEntry.Click += new System.EventHandler(this.mnuInsuranceEntry_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(301, 6);
            // 
            // mnuGenSaleMst
            // 
            this.mnuGenSaleMst.Name = "mnuGenSaleMst";
            this.mnuGenSaleMst.Size = new System.Drawing.Size(304, 26);
            this.mnuGenSaleMst.Text = "General Sale";
            this.mnuGenSaleMst.Click += new System.EventHandler(this.mnuGenSaleMst_Click);
            // 
            // mnuGenSaleReturn
            // 
            this.mnuGenSaleReturn.Name = "mnuGenSaleReturn";
            this.mnuGenSaleReturn.Size = new System.Drawing.Size(304, 26);
            this.mnuGenSaleReturn.Text = "General Sale Return";
            this.mnuGenSaleReturn.Click += new System.EventHandler(this.mnuGenSaleReturn_Click);
            // 
            // mnuSaleInvBarcode
            // 
            this.mnuSaleInvBarcode.Name = "mnuSaleInvBarcode";
            this.mnuSaleInvBarcode.Size = new System.Drawing.Size(304, 26);
            this.mnuSaleInvBarcode.Text = "Sale Invoice(Barcode)";
            this.mnuSaleInvBarcode.Click += new System.EventHandler(this.mnuSaleInvBarcode_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuDebitNote
            // 
            this.mnuDebitNote.Name = "mnuDebitNote";
            this.mnuDebitNote.Size = new System.Drawing.Size(231, 26);
            this.mnuDebitNote.Text = "Debit Note";
            this.mnuDebitNote.Click += new System.EventHandler(this.mnuDebitNote_Click);
            // 
            // mnuCreditNote
            // 
            this.mnuCreditNote.Name = "mnuCreditNote";
            this.mnuCreditNote.Size = new System.Drawing.Size(231, 26);
            this.mnuCreditNote.Text = "Credit Note";
            this.mnuCreditNote.Click += new System.EventHandler(this.mnuCreditNote_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(231, 26);
            this.mnuReceipt.Text = "Receipt Module";
            this.mnuReceipt.Click += new System.EventHandler(this.mnuReceipt_Click);
            // 
            // mnuBillModule
            // 
            this.mnuBillModule.Name = "mnuBillModule";
            this.mnuBillModule.Size = new System.Drawing.Size(231, 26);
            this.mnuBillModule.Text = "Pass Module";
            this.mnuBillModule.Click += new System.EventHandler(this.mnuBillModule_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(228, 6);
            // 
            // transportToolStripMenuItem
            // 
            this.transportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRateListMst,
            this.mnuRateMst,
            this.mnuLrEntry,
            this.mnuLRLoad,
            this.mnuLRUnLoad,
            this.mnuPaymentVoucher,
            this.mnuLRInvoice,
            this.toolStripSeparator16,
            this.toolStripMenuItem2,
            this.toolStripSeparator17,
            this.RepLrRegister,
            this.RepLRLoadDet,
            this.RepLRUnLoadDet,
            this.RepPayVouReg,
            this.RepPayVouDet});
            this.transportToolStripMenuItem.Name = "transportToolStripMenuItem";
            this.transportToolStripMenuItem.Size = new System.Drawing.Size(231, 26);
            this.transportToolStripMenuItem.Text = "Transport";
            // 
            // mnuRateListMst
            // 
            this.mnuRateListMst.Name = "mnuRateListMst";
            this.mnuRateListMst.Size = new System.Drawing.Size(326, 26);
            this.mnuRateListMst.Text = "Rate List Master[Transport]";
            this.mnuRateListMst.Click += new System.EventHandler(this.mnuRateListMst_Click);
            // 
            // mnuRateMst
            // 
            this.mnuRateMst.Name = "mnuRateMst";
            this.mnuRateMst.Size = new System.Drawing.Size(326, 26);
            this.mnuRateMst.Text = "Rate Master";
            this.mnuRateMst.Click += new System.EventHandler(this.mnuRateMst_Click);
            // 
            // mnuLrEntry
            // 
            this.mnuLrEntry.Name = "mnuLrEntry";
            this.mnuLrEntry.Size = new System.Drawing.Size(326, 26);
            this.mnuLrEntry.Text = "LR Entry";
            this.mnuLrEntry.Click += new System.EventHandler(this.mnuLrEntry_Click);
            // 
            // mnuLRLoad
            // 
            this.mnuLRLoad.Name = "mnuLRLoad";
            this.mnuLRLoad.Size = new System.Drawing.Size(326, 26);
            this.mnuLRLoad.Text = "LR Load";
            this.mnuLRLoad.Click += new System.EventHandler(this.mnuLRLoad_Click);
            // 
            // mnuLRUnLoad
            // 
            this.mnuLRUnLoad.Name = "mnuLRUnLoad";
            this.mnuLRUnLoad.Size = new System.Drawing.Size(326, 26);
            this.mnuLRUnLoad.Text = "LR UnLoad";
            this.mnuLRUnLoad.Click += new System.EventHandler(this.mnuLRUnLoad_Click);
            // 
            // mnuPaymentVoucher
            // 
            this.mnuPaymentVoucher.Name = "mnuPaymentVoucher";
            this.mnuPaymentVoucher.Size = new System.Drawing.Size(326, 26);
            this.mnuPaymentVoucher.Text = "Payment Voucher";
            this.mnuPaymentVoucher.Click += new System.EventHandler(this.mnuPaymentVoucher_Click);
            // 
            // mnuLRInvoice
            // 
            this.mnuLRInvoice.Name = "mnuLRInvoice";
            this.mnuLRInvoice.Size = new System.Drawing.Size(326, 26);
            this.mnuLRInvoice.Text = "LR Invoice";
            this.mnuLRInvoice.Click += new System.EventHandler(this.mnuLRInvoice_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(323, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(326, 26);
            this.toolStripMenuItem2.Text = "REPORTS";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(323, 6);
            // 
            // RepLrRegister
            // 
            this.RepLrRegister.Name = "RepLrRegister";
            this.RepLrRegister.Size = new System.Drawing.Size(326, 26);
            this.RepLrRegister.Text = "LR Register Report";
            this.RepLrRegister.Click += new System.EventHandler(this.RepLrRegister_Click);
            // 
            // RepLRLoadDet
            // 
            this.RepLRLoadDet.Name = "RepLRLoadDet";
            this.RepLRLoadDet.Size = new System.Drawing.Size(326, 26);
            this.RepLRLoadDet.Text = "LR Load Detail";
            this.RepLRLoadDet.Click += new System.EventHandler(this.RepLRLoadDet_Click);
            // 
            // RepLRUnLoadDet
            // 
            this.RepLRUnLoadDet.Name = "RepLRUnLoadDet";
            this.RepLRUnLoadDet.Size = new System.Drawing.Size(326, 26);
            this.RepLRUnLoadDet.Text = "LR UnLoad Detail";
            this.RepLRUnLoadDet.Click += new System.EventHandler(this.RepLRUnLoadDet_Click);
            // 
            // RepPayVouReg
            // 
            this.RepPayVouReg.Name = "RepPayVouReg";
            this.RepPayVouReg.Size = new System.Drawing.Size(326, 26);
            this.RepPayVouReg.Text = "Payment Voucher Register";
            this.RepPayVouReg.Click += new System.EventHandler(this.RepPayVouReg_Click);
            // 
            // RepPayVouDet
            // 
            this.RepPayVouDet.Name = "RepPayVouDet";
            this.RepPayVouDet.Size = new System.Drawing.Size(326, 26);
            this.RepPayVouDet.Text = "Payment Voucher Detail";
            this.RepPayVouDet.Click += new System.EventHandler(this.RepPayVouDet_Click);
            // 
            // serviceToolStripMenuItem
            // 
            this.serviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuServiceMst,
            this.RepServiceEntry});
            this.serviceToolStripMenuItem.Name = "serviceToolStripMenuItem";
            this.serviceToolStripMenuItem.Size = new System.Drawing.Size(231, 26);
            this.serviceToolStripMenuItem.Text = "Service";
            // 
            // mnuServiceMst
            // 
            this.mnuServiceMst.Name = "mnuServiceMst";
            this.mnuServiceMst.Size = new System.Drawing.Size(270, 26);
            this.mnuServiceMst.Text = "Service Charge";
            this.mnuServiceMst.Click += new System.EventHandler(this.mnuServiceMst_Click);
            // 
            // RepServiceEntry
            // 
            this.RepServiceEntry.Name = "RepServiceEntry";
            this.RepServiceEntry.Size = new System.Drawing.Size(270, 26);
            this.RepServiceEntry.Text = "Service Entry Report";
            this.RepServiceEntry.Click += new System.EventHandler(this.RepServiceEntry_Click);
            // 
            // productionToolStripMenuItem
            // 
            this.productionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProdMst,
            this.RepProdReg,
            this.RepProdDet});
            this.productionToolStripMenuItem.Name = "productionToolStripMenuItem";
            this.productionToolStripMenuItem.Size = new System.Drawing.Size(231, 26);
            this.productionToolStripMenuItem.Text = "Production";
            // 
            // mnuProdMst
            // 
            this.mnuProdMst.Name = "mnuProdMst";
            this.mnuProdMst.Size = new System.Drawing.Size(260, 26);
            this.mnuProdMst.Text = "Production Entry";
            this.mnuProdMst.Click += new System.EventHandler(this.mnuProdMst_Click);
            // 
            // RepProdReg
            // 
            this.RepProdReg.Name = "RepProdReg";
            this.RepProdReg.Size = new System.Drawing.Size(260, 26);
            this.RepProdReg.Text = "Production Register";
            this.RepProdReg.Click += new System.EventHandler(this.RepProdReg_Click);
            // 
            // RepProdDet
            // 
            this.RepProdDet.Name = "RepProdDet";
            this.RepProdDet.Size = new System.Drawing.Size(260, 26);
            this.RepProdDet.Text = "Production Detail";
            this.RepProdDet.Click += new System.EventHandler(this.RepProdDet_Click);
            // 
            // clearingHouseToolStripMenuItem
            // 
            this.clearingHouseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportData,
            this.mnuJobDetail,
            this.mnuJobInvoice,
            this.mnuAgencyCharges,
            this.mnuClearingChargeMst,
            this.RepClearing,
            this.mnuClearingImportExcel,
            this.mnuJobInvoiceOld});
            this.clearingHouseToolStripMenuItem.Name = "clearingHouseToolStripMenuItem";
            this.clearingHouseToolStripMenuItem.Size = new System.Drawing.Size(231, 26);
            this.clearingHouseToolStripMenuItem.Text = "Clearing House";
            // 
            // mnuImportData
            // 
            this.mnuImportData.Name = "mnuImportData";
            this.mnuImportData.Size = new System.Drawing.Size(393, 26);
            this.mnuImportData.Text = "Import Exim Data";
            this.mnuImportData.Click += new System.EventHandler(this.mnuImportData_Click);
            // 
            // mnuJobDetail
            // 
            this.mnuJobDetail.Name = "mnuJobDetail";
            this.mnuJobDetail.Size = new System.Drawing.Size(393, 26);
            this.mnuJobDetail.Text = "Job Detail";
            this.mnuJobDetail.Click += new System.EventHandler(this.mnuJobDetail_Click);
            // 
            // mnuJobInvoice
            // 
            this.mnuJobInvoice.Name = "mnuJobInvoice";
            this.mnuJobInvoice.Size = new System.Drawing.Size(393, 26);
            this.mnuJobInvoice.Text = "Job Invoice";
            this.mnuJobInvoice.Click += new System.EventHandler(this.mnuJobInvoice_Click);
            // 
            // mnuAgencyCharges
            // 
            this.mnuAgencyCharges.Name = "mnuAgencyCharges";
            this.mnuAgencyCharges.Size = new System.Drawing.Size(393, 26);
            this.mnuAgencyCharges.Text = "Agency Charges";
            this.mnuAgencyCharges.Click += new System.EventHandler(this.mnuAgencyCharges_Click);
            // 
            // mnuClearingChargeMst
            // 
            this.mnuClearingChargeMst.Name = "mnuClearingChargeMst";
            this.mnuClearingChargeMst.Size = new System.Drawing.Size(393, 26);
            this.mnuClearingChargeMst.Text = "Invoice Default Charge";
            this.mnuClearingChargeMst.Click += new System.EventHandler(this.mnuClearingChargeMst_Click);
            // 
            // RepClearing
            // 
            this.RepClearing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepClearingJobReg,
            this.RepClearingInvReg,
            this.RepShipmentCleared,
            this.RepClearingBillExp,
            this.RepClearingBillGrpSum,
            this.RepClearingSaleBillDet,
            this.RepClearingAnnexure});
            this.RepClearing.Name = "RepClearing";
            this.RepClearing.Size = new System.Drawing.Size(393, 26);
            this.RepClearing.Text = "Reports";
            // 
            // RepClearingJobReg
            // 
            this.RepClearingJobReg.Name = "RepClearingJobReg";
            this.RepClearingJobReg.Size = new System.Drawing.Size(348, 26);
            this.RepClearingJobReg.Text = "Job Register";
            this.RepClearingJobReg.Click += new System.EventHandler(this.RepClearingJobReg_Click);
            // 
            // RepClearingInvReg
            // 
            this.RepClearingInvReg.Name = "RepClearingInvReg";
            this.RepClearingInvReg.Size = new System.Drawing.Size(348, 26);
            this.RepClearingInvReg.Text = "Invoice Register";
            this.RepClearingInvReg.Click += new System.EventHandler(this.RepClearingInvReg_Click);
            // 
            // RepShipmentCleared
            // 
            this.RepShipmentCleared.Name = "RepShipmentCleared";
            this.RepShipmentCleared.Size = new System.Drawing.Size(348, 26);
            this.RepShipmentCleared.Text = "Shipment Cleared";
            this.RepShipmentCleared.Click += new System.EventHandler(this.RepShipmentCleared_Click);
            // 
            // RepClearingBillExp
            // 
            this.RepClearingBillExp.Name = "RepClearingBillExp";
            this.RepClearingBillExp.Size = new System.Drawing.Size(348, 26);
            this.RepClearingBillExp.Text = "Bill Expense Register";
            this.RepClearingBillExp.Click += new System.EventHandler(this.RepClearingBillExp_Click);
            // 
            // RepClearingBillGrpSum
            // 
            this.RepClearingBillGrpSum.Name = "RepClearingBillGrpSum";
            this.RepClearingBillGrpSum.Size = new System.Drawing.Size(348, 26);
            this.RepClearingBillGrpSum.Text = "Bill Expense Register (Group)";
            this.RepClearingBillGrpSum.Click += new System.EventHandler(this.RepClearingBillGrpSum_Click);
            // 
            // RepClearingSaleBillDet
            // 
            this.RepClearingSaleBillDet.Name = "RepClearingSaleBillDet";
            this.RepClearingSaleBillDet.Size = new System.Drawing.Size(348, 26);
            this.RepClearingSaleBillDet.Text = "Invoice Detail";
            this.RepClearingSaleBillDet.Click += new System.EventHandler(this.RepClearingSaleBillDet_Click);
            // 
            // RepClearingAnnexure
            // 
            this.RepClearingAnnexure.Name = "RepClearingAnnexure";
            this.RepClearingAnnexure.Size = new System.Drawing.Size(348, 26);
            this.RepClearingAnnexure.Text = "Annexure";
            this.RepClearingAnnexure.Click += new System.EventHandler(this.RepClearingAnnexure_Click);
            // 
            // mnuClearingImportExcel
            // 
            this.mnuClearingImportExcel.Name = "mnuClearingImportExcel";
            this.mnuClearingImportExcel.Size = new System.Drawing.Size(393, 26);
            this.mnuClearingImportExcel.Text = "Import (Sale/Purchase) from Excel";
            this.mnuClearingImportExcel.Click += new System.EventHandler(this.mnuClearingImportExcel_Click);
            // 
            // mnuJobInvoiceOld
            // 
            this.mnuJobInvoiceOld.Name = "mnuJobInvoiceOld";
            this.mnuJobInvoiceOld.Size = new System.Drawing.Size(393, 26);
            this.mnuJobInvoiceOld.Text = "Job Invoice(Old)";
            this.mnuJobInvoiceOld.Click += new System.EventHandler(this.mnuJobInvoiceOld_Click);
            // 
            // mnuPurcDebitNote
            // 
            this.mnuPurcDebitNote.Name = "mnuPurcDebitNote";
            this.mnuPurcDebitNote.Size = new System.Drawing.Size(231, 26);
            this.mnuPurcDebitNote.Text = "GST Debit Note";
            this.mnuPurcDebitNote.Click += new System.EventHandler(this.mnuPurcDebitNote_Click);
            // 
            // mnuSaleCreditNote
            // 
            this.mnuSaleCreditNote.Name = "mnuSaleCreditNote";
            this.mnuSaleCreditNote.Size = new System.Drawing.Size(231, 26);
            this.mnuSaleCreditNote.Text = "GST Credit Note";
            this.mnuSaleCreditNote.Click += new System.EventHandler(this.mnuSaleCreditNote_Click);
            // 
            // mnuBranchTransfer
            // 
            this.mnuBranchTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBranchIssue,
            this.mnuBranchRec});
            this.mnuBranchTransfer.Name = "mnuBranchTransfer";
            this.mnuBranchTransfer.Size = new System.Drawing.Size(231, 26);
            this.mnuBranchTransfer.Text = "Branch Transfer";
            // 
            // mnuBranchIssue
            // 
            this.mnuBranchIssue.Name = "mnuBranchIssue";
            this.mnuBranchIssue.Size = new System.Drawing.Size(158, 26);
            this.mnuBranchIssue.Text = "Issue";
            this.mnuBranchIssue.Click += new System.EventHandler(this.mnuBranchIssue_Click);
            // 
            // mnuBranchRec
            // 
            this.mnuBranchRec.Name = "mnuBranchRec";
            this.mnuBranchRec.Size = new System.Drawing.Size(158, 26);
            this.mnuBranchRec.Text = "Receive";
            this.mnuBranchRec.Click += new System.EventHandler(this.mnuBranchRec_Click);
            // 
            // MnuReports
            // 
            this.MnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepFinalAccounts,
            this.RepPurchase,
            this.saleToolStripMenuItem,
            this.mnuStock,
            this.RepMaster,
            this.mnuVatSummary,
            this.RepVatSumDet,
            this.RepGstReport,
            this.RepReceipt,
            this.evlemexPassToolStripMenuItem,
            this.RepGstInExcel,
            this.mnuGSTR2Excel,
            this.RepGSTR4,
            this.RepSalePtyAgSumm,
            this.RepCheckGstR2,
            this.RepGstR9,
            this.RepGstR_Refund_S01,
            this.branchTransferReportToolStripMenuItem,
            this.schooToolStripMenuItem,
            this.RepAuditTrail});
            this.MnuReports.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MnuReports.Name = "MnuReports";
            this.MnuReports.Size = new System.Drawing.Size(89, 24);
            this.MnuReports.Text = "&Reports";
            // 
            // RepFinalAccounts
            // 
            this.RepFinalAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepGridLedger,
            this.RepLedgerSummary,
            this.RepLedgerMonthAllSummary,
            this.RepStdLedger,
            this.RepDblSideLedger,
            this.mnuAnnexure,
            this.toolStripSeparator20,
            this.RepTrialBalMenu,
            this.RepTrading,
            this.RepProfitloss,
            this.RepBalSheet,
            this.RepTradingAc,
            this.toolStripSeparator1,
            this.mnuRojmel,
            this.journalToolStripMenuItem,
            this.RepRecPayReg,
            this.RepRecPayDet,
            this.RepCashBalance,
            this.otherToolStripMenuItem,
            this.RepTdsReport});
            this.RepFinalAccounts.Name = "RepFinalAccounts";
            this.RepFinalAccounts.Size = new System.Drawing.Size(440, 26);
            this.RepFinalAccounts.Text = "Final Accounts";
            // 
            // RepGridLedger
            // 
            this.RepGridLedger.Name = "RepGridLedger";
            this.RepGridLedger.Size = new System.Drawing.Size(379, 26);
            this.RepGridLedger.Text = "Ledger";
            this.RepGridLedger.Click += new System.EventHandler(this.RepGridLedger_Click);
            // 
            // RepLedgerSummary
            // 
            this.RepLedgerSummary.Name = "RepLedgerSummary";
            this.RepLedgerSummary.Size = new System.Drawing.Size(379, 26);
            this.RepLedgerSummary.Text = "Ledger Month Summary";
            this.RepLedgerSummary.Click += new System.EventHandler(this.RepLedgerSummary_Click);
            // 
            // RepLedgerMonthAllSummary
            // 
            this.RepLedgerMonthAllSummary.Name = "RepLedgerMonthAllSummary";
            this.RepLedgerMonthAllSummary.Size = new System.Drawing.Size(379, 26);
            this.RepLedgerMonthAllSummary.Text = "Ledger Month All Summary";
            this.RepLedgerMonthAllSummary.Click += new System.EventHandler(this.RepLedgerMonthAllSummary_Click);
            // 
            // RepStdLedger
            // 
            this.RepStdLedger.Name = "RepStdLedger";
            this.RepStdLedger.Size = new System.Drawing.Size(379, 26);
            this.RepStdLedger.Text = "Standard Ledger";
            this.RepStdLedger.Click += new System.EventHandler(this.RepStdLedger_Click);
            // 
            // RepDblSideLedger
            // 
            this.RepDblSideLedger.Name = "RepDblSideLedger";
            this.RepDblSideLedger.Size = new System.Drawing.Size(379, 26);
            this.RepDblSideLedger.Text = "Double Side Ledger/Confirmation";
            this.RepDblSideLedger.Click += new System.EventHandler(this.RepDblSideLedger_Click);
            // 
            // mnuAnnexure
            // 
            this.mnuAnnexure.Name = "mnuAnnexure";
            this.mnuAnnexure.Size = new System.Drawing.Size(379, 26);
            this.mnuAnnexure.Text = "Annexure";
            this.mnuAnnexure.Click += new System.EventHandler(this.mnuAnnexure_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(376, 6);
            // 
            // RepTrialBalMenu
            // 
            this.RepTrialBalMenu.Name = "RepTrialBalMenu";
            this.RepTrialBalMenu.Size = new System.Drawing.Size(379, 26);
            this.RepTrialBalMenu.Text = "Trial Balance";
            this.RepTrialBalMenu.Click += new System.EventHandler(this.RepTrialBalMenu_Click);
            // 
            // RepTrading
            // 
            this.RepTrading.Name = "RepTrading";
            this.RepTrading.Size = new System.Drawing.Size(379, 26);
            this.RepTrading.Text = "Trading A/c";
            this.RepTrading.Click += new System.EventHandler(this.RepTrading_Click);
            // 
            // RepProfitloss
            // 
            this.RepProfitloss.Name = "RepProfitloss";
            this.RepProfitloss.Size = new System.Drawing.Size(379, 26);
            this.RepProfitloss.Text = "Profit Loss";
            this.RepProfitloss.Click += new System.EventHandler(this.RepProfitloss_Click);
            // 
            // RepBalSheet
            // 
            this.RepBalSheet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepAlphaBalSheet,
            this.RepSchBalSheet,
            this.RepSchSummBalSheet,
            this.RepStdBalSheet});
            this.RepBalSheet.Name = "RepBalSheet";
            this.RepBalSheet.Size = new System.Drawing.Size(379, 26);
            this.RepBalSheet.Text = "Balance Sheet";
            // 
            // RepAlphaBalSheet
            // 
            this.RepAlphaBalSheet.Name = "RepAlphaBalSheet";
            this.RepAlphaBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepAlphaBalSheet.Text = "Alphabatwise";
            this.RepAlphaBalSheet.Click += new System.EventHandler(this.RepAlphaBalSheet_Click);
            // 
            // RepSchBalSheet
            // 
            this.RepSchBalSheet.Name = "RepSchBalSheet";
            this.RepSchBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepSchBalSheet.Text = "Schedulewise";
            this.RepSchBalSheet.Click += new System.EventHandler(this.RepSchBalSheet_Click);
            // 
            // RepSchSummBalSheet
            // 
            this.RepSchSummBalSheet.Name = "RepSchSummBalSheet";
            this.RepSchSummBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepSchSummBalSheet.Text = "Schedule_Summary";
            this.RepSchSummBalSheet.Click += new System.EventHandler(this.RepSchSummBalSheet_Click);
            // 
            // RepStdBalSheet
            // 
            this.RepStdBalSheet.Name = "RepStdBalSheet";
            this.RepStdBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepStdBalSheet.Text = "Standard";
            this.RepStdBalSheet.Click += new System.EventHandler(this.RepStdBalSheet_Click);
            // 
            // RepTradingAc
            // 
            this.RepTradingAc.Name = "RepTradingAc";
            this.RepTradingAc.Size = new System.Drawing.Size(379, 26);
            this.RepTradingAc.Text = "Trading And PL A/c";
            this.RepTradingAc.Click += new System.EventHandler(this.RepTradingAc_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(376, 6);
            // 
            // mnuRojmel
            // 
            this.mnuRojmel.Name = "mnuRojmel";
            this.mnuRojmel.Size = new System.Drawing.Size(379, 26);
            this.mnuRojmel.Text = "Rojmel Register";
            this.mnuRojmel.Click += new System.EventHandler(this.mnuRojmel_Click);
            // 
            // journalToolStripMenuItem
            // 
            this.journalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepClosingJrnal,
            this.RepOverAllJrnl});
            this.journalToolStripMenuItem.Name = "journalToolStripMenuItem";
            this.journalToolStripMenuItem.Size = new System.Drawing.Size(379, 26);
            this.journalToolStripMenuItem.Text = "Journal";
            this.journalToolStripMenuItem.Click += new System.EventHandler(this.journalToolStripMenuItem_Click);
            // 
            // RepClosingJrnal
            // 
            this.RepClosingJrnal.Name = "RepClosingJrnal";
            this.RepClosingJrnal.Size = new System.Drawing.Size(223, 26);
            this.RepClosingJrnal.Text = "Closing Journal";
            this.RepClosingJrnal.Click += new System.EventHandler(this.RepClosingJrnal_Click);
            // 
            // RepOverAllJrnl
            // 
            this.RepOverAllJrnl.Name = "RepOverAllJrnl";
            this.RepOverAllJrnl.Size = new System.Drawing.Size(223, 26);
            this.RepOverAllJrnl.Text = "OverAll Journal";
            this.RepOverAllJrnl.Click += new System.EventHandler(this.RepOverAllJrnl_Click);
            // 
            // RepRecPayReg
            // 
            this.RepRecPayReg.Name = "RepRecPayReg";
            this.RepRecPayReg.Size = new System.Drawing.Size(379, 26);
            this.RepRecPayReg.Text = "Payment/Receipt Register";
            this.RepRecPayReg.Click += new System.EventHandler(this.RepRecPayReg_Click);
            // 
            // RepRecPayDet
            // 
            this.RepRecPayDet.Name = "RepRecPayDet";
            this.RepRecPayDet.Size = new System.Drawing.Size(379, 26);
            this.RepRecPayDet.Text = "Payment/Receipt Detail";
            this.RepRecPayDet.Click += new System.EventHandler(this.RepRecPayDet_Click);
            // 
            // RepCashBalance
            // 
            this.RepCashBalance.Name = "RepCashBalance";
            this.RepCashBalance.Size = new System.Drawing.Size(379, 26);
            this.RepCashBalance.Text = "DateWise Cash Balance";
            this.RepCashBalance.Click += new System.EventHandler(this.RepCashBalance_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepSarafiInterestSumm,
            this.RepSarafiInterest,
            this.RepCashBankDet,
            this.mnuSalePurcMthSumm});
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(379, 26);
            this.otherToolStripMenuItem.Text = "Miscellaneous";
            // 
            // RepSarafiInterestSumm
            // 
            this.RepSarafiInterestSumm.Name = "RepSarafiInterestSumm";
            this.RepSarafiInterestSumm.Size = new System.Drawing.Size(334, 26);
            this.RepSarafiInterestSumm.Text = "Sarafi Interest Summary";
            this.RepSarafiInterestSumm.Click += new System.EventHandler(this.RepSarafiInterestSumm_Click);
            // 
            // RepSarafiInterest
            // 
            this.RepSarafiInterest.Name = "RepSarafiInterest";
            this.RepSarafiInterest.Size = new System.Drawing.Size(334, 26);
            this.RepSarafiInterest.Text = "Sarafi Interest";
            this.RepSarafiInterest.Click += new System.EventHandler(this.RepSarafiInterest_Click);
            // 
            // RepCashBankDet
            // 
            this.RepCashBankDet.Name = "RepCashBankDet";
            this.RepCashBankDet.Size = new System.Drawing.Size(334, 26);
            this.RepCashBankDet.Text = "Cash Bank Report";
            this.RepCashBankDet.Click += new System.EventHandler(this.RepCashBankDet_Click);
            // 
            // mnuSalePurcMthSumm
            // 
            this.mnuSalePurcMthSumm.Name = "mnuSalePurcMthSumm";
            this.mnuSalePurcMthSumm.Size = new System.Drawing.Size(334, 26);
            this.mnuSalePurcMthSumm.Text = "Sale Purchase Month Report";
            this.mnuSalePurcMthSumm.Click += new System.EventHandler(this.mnuSalePurcMthSumm_Click);
            // 
            // RepTdsReport
            // 
            this.RepTdsReport.Name = "RepTdsReport";
            this.RepTdsReport.Size = new System.Drawing.Size(379, 26);
            this.RepTdsReport.Text = "Tds Report";
            this.RepTdsReport.Click += new System.EventHandler(this.RepTdsReport_Click);
            // 
            // RepPurchase
            // 
            this.RepPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepPurcOrdReg,
            this.RepPurcOrdDet,
            this.RepPurcChlnReg,
            this.RepPurcChlnDet,
            this.toolStripSeparator5,
            this.RepPurcInvReg,
            this.RepPurcInvDet,
            this.mnuPurcRtnReg,
            this.mnuPurcRtnDet,
            this.RepPurcItemSummary,
            this.toolStripSeparator11,
            this.RepOgsPurchase,
            this.RepExcelTaxPurc,
            this.toolStripSeparator14,
            this.RepPurcOutstanding,
            this.RepPurcOutCon,
            this.RepPurcOutSumm});
            this.RepPurchase.Name = "RepPurchase";
            this.RepPurchase.Size = new System.Drawing.Size(440, 26);
            this.RepPurchase.Text = "Purchase";
            // 
            // RepPurcOrdReg
            // 
            this.RepPurcOrdReg.Name = "RepPurcOrdReg";
            this.RepPurcOrdReg.Size = new System.Drawing.Size(371, 26);
            this.RepPurcOrdReg.Text = "Purchase Order Register";
            this.RepPurcOrdReg.Click += new System.EventHandler(this.RepPurcOrdReg_Click);
            // 
            // RepPurcOrdDet
            // 
            this.RepPurcOrdDet.Name = "RepPurcOrdDet";
            this.RepPurcOrdDet.Size = new System.Drawing.Size(371, 26);
            this.RepPurcOrdDet.Text = "Purchase Order Detail";
            this.RepPurcOrdDet.Click += new System.EventHandler(this.RepPurcOrdDet_Click);
            // 
            // RepPurcChlnReg
            // 
            this.RepPurcChlnReg.Name = "RepPurcChlnReg";
            this.RepPurcChlnReg.Size = new System.Drawing.Size(371, 26);
            this.RepPurcChlnReg.Text = "Purchase Challan Register";
            this.RepPurcChlnReg.Click += new System.EventHandler(this.RepPurcChlnReg_Click);
            // 
            // RepPurcChlnDet
            // 
            this.RepPurcChlnDet.Name = "RepPurcChlnDet";
            this.RepPurcChlnDet.Size = new System.Drawing.Size(371, 26);
            this.RepPurcChlnDet.Text = "Purchase Challan Detail";
            this.RepPurcChlnDet.Click += new System.EventHandler(this.RepPurcChlnDet_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(368, 6);
            // 
            // RepPurcInvReg
            // 
            this.RepPurcInvReg.Name = "RepPurcInvReg";
            this.RepPurcInvReg.Size = new System.Drawing.Size(371, 26);
            this.RepPurcInvReg.Text = "Purchase Invoice Register";
            this.RepPurcInvReg.Click += new System.EventHandler(this.RepPurcInvReg_Click);
            // 
            // RepPurcInvDet
            // 
            this.RepPurcInvDet.Name = "RepPurcInvDet";
            this.RepPurcInvDet.Size = new System.Drawing.Size(371, 26);
            this.RepPurcInvDet.Text = "Purchase Invoice Detail";
            this.RepPurcInvDet.Click += new System.EventHandler(this.RepPurcInvDet_Click);
            // 
            // mnuPurcRtnReg
            // 
            this.mnuPurcRtnReg.Name = "mnuPurcRtnReg";
            this.mnuPurcRtnReg.Size = new System.Drawing.Size(371, 26);
            this.mnuPurcRtnReg.Text = "Purchase Return Register";
            this.mnuPurcRtnReg.Click += new System.EventHandler(this.mnuPurcRtnReg_Click);
            // 
            // mnuPurcRtnDet
            // 
            this.mnuPurcRtnDet.Name = "mnuPurcRtnDet";
            this.mnuPurcRtnDet.Size = new System.Drawing.Size(371, 26);
            this.mnuPurcRtnDet.Text = "Purchase Return Detail";
            this.mnuPurcRtnDet.Click += new System.EventHandler(this.mnuPurcRtnDet_Click);
            // 
            // RepPurcItemSummary
            // 
            this.RepPurcItemSummary.Name = "RepPurcItemSummary";
            this.RepPurcItemSummary.Size = new System.Drawing.Size(371, 26);
            this.RepPurcItemSummary.Text = "Purchase Item Summary";
            this.RepPurcItemSummary.Click += new System.EventHandler(this.RepPurcItemSummary_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(368, 6);
            // 
            // RepOgsPurchase
            // 
            this.RepOgsPurchase.Name = "RepOgsPurchase";
            this.RepOgsPurchase.Size = new System.Drawing.Size(371, 26);
            this.RepOgsPurchase.Text = "Ogs Purchase";
            this.RepOgsPurchase.Click += new System.EventHandler(this.RepOgsPurchase_Click);
            // 
            // RepExcelTaxPurc
            // 
            this.RepExcelTaxPurc.Name = "RepExcelTaxPurc";
            this.RepExcelTaxPurc.Size = new System.Drawing.Size(371, 26);
            this.RepExcelTaxPurc.Text = "Tax Purchase";
            this.RepExcelTaxPurc.Click += new System.EventHandler(this.RepExcelTaxPurc_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(368, 6);
            // 
            // RepPurcOutstanding
            // 
            this.RepPurcOutstanding.Name = "RepPurcOutstanding";
            this.RepPurcOutstanding.Size = new System.Drawing.Size(371, 26);
            this.RepPurcOutstanding.Text = "Purchase Outstanding";
            this.RepPurcOutstanding.Click += new System.EventHandler(this.RepPurcOutstanding_Click);
            // 
            // RepPurcOutCon
            // 
            this.RepPurcOutCon.Name = "RepPurcOutCon";
            this.RepPurcOutCon.Size = new System.Drawing.Size(371, 26);
            this.RepPurcOutCon.Text = "Purchase Outstanding Concise";
            this.RepPurcOutCon.Click += new System.EventHandler(this.RepPurcOutCon_Click);
            // 
            // RepPurcOutSumm
            // 
            this.RepPurcOutSumm.Name = "RepPurcOutSumm";
            this.RepPurcOutSumm.Size = new System.Drawing.Size(371, 26);
            this.RepPurcOutSumm.Text = "Purchase Outstanding Summary";
            this.RepPurcOutSumm.Click += new System.EventHandler(this.RepPurcOutSumm_Click);
            // 
            // saleToolStripMenuItem
            // 
            this.saleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepSaleOrdReg,
            this.RepSaleOrdDet,
            this.RepSaleChlnReg,
            this.RepSaleChlnDet,
            this.toolStripSeparator9,
            this.RepSaleInvReg,
            this.RepSaleInvDet,
            this.mnuSaleRtnReg,
            this.mnuSaleRtnDet,
            this.RepSaleItemSummary,
            this.RepSaleItemDelete,
            this.RepDelLoadDet,
            this.RepProdSrStatus,
            this.toolStripSeparator12,
            this.RepTaxInovoice,
            this.toolStripSeparator18,
            this.RepSaleOutstanding,
            this.RepSaleOutCon,
            this.RepSaleOutSumm,
            this.toolStripSeparator19,
            this.mnuPartyItemAgntComm,
            this.mnuPartyItemAgntSummary,
            this.RepPartyAgentCommChart});
            this.saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            this.saleToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.saleToolStripMenuItem.Text = "Sale";
            // 
            // RepSaleOrdReg
            // 
            this.RepSaleOrdReg.Name = "RepSaleOrdReg";
            this.RepSaleOrdReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOrdReg.Text = "Sale Order Register";
            this.RepSaleOrdReg.Click += new System.EventHandler(this.RepSaleOrdReg_Click);
            // 
            // RepSaleOrdDet
            // 
            this.RepSaleOrdDet.Name = "RepSaleOrdDet";
            this.RepSaleOrdDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOrdDet.Text = "Sale Order Detail";
            this.RepSaleOrdDet.Click += new System.EventHandler(this.RepSaleOrdDet_Click);
            // 
            // RepSaleChlnReg
            // 
            this.RepSaleChlnReg.Name = "RepSaleChlnReg";
            this.RepSaleChlnReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleChlnReg.Text = "Sale Challan Register";
            this.RepSaleChlnReg.Click += new System.EventHandler(this.RepSaleChlnReg_Click);
            // 
            // RepSaleChlnDet
            // 
            this.RepSaleChlnDet.Name = "RepSaleChlnDet";
            this.RepSaleChlnDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleChlnDet.Text = "Sale Challan Detail";
            this.RepSaleChlnDet.Click += new System.EventHandler(this.RepSaleChlnDet_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(379, 6);
            // 
            // RepSaleInvReg
            // 
            this.RepSaleInvReg.Name = "RepSaleInvReg";
            this.RepSaleInvReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInvReg.Text = "Sale Invoice Register";
            this.RepSaleInvReg.Click += new System.EventHandler(this.RepSaleInvReg_Click);
            // 
            // RepSaleInvDet
            // 
            this.RepSaleInvDet.Name = "RepSaleInvDet";
            this.RepSaleInvDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInvDet.Text = "Sale Invoice Detail";
            this.RepSaleInvDet.Click += new System.EventHandler(this.RepSaleInvDet_Click);
            // 
            // mnuSaleRtnReg
            // 
            this.mnuSaleRtnReg.Name = "mnuSaleRtnReg";
            this.mnuSaleRtnReg.Size = new System.Drawing.Size(382, 26);
            this.mnuSaleRtnReg.Text = "Sale Return Register";
            this.mnuSaleRtnReg.Click += new System.EventHandler(this.mnuSaleRtnReg_Click);
            // 
            // mnuSaleRtnDet
            // 
            this.mnuSaleRtnDet.Name = "mnuSaleRtnDet";
            this.mnuSaleRtnDet.Size = new System.Drawing.Size(382, 26);
            this.mnuSaleRtnDet.Text = "Sale Return Detail";
            this.mnuSaleRtnDet.Click += new System.EventHandler(this.mnuSaleRtnDet_Click);
            // 
            // RepSaleItemSummary
            // 
            this.RepSaleItemSummary.Name = "RepSaleItemSummary";
            this.RepSaleItemSummary.Size = new System.Drawing.Size(382, 26);
            this.RepSaleItemSummary.Text = "Sale Item Summary";
            this.RepSaleItemSummary.Click += new System.EventHandler(this.RepSaleItemSummary_Click);
            // 
            // RepSaleItemDelete
            // 
            this.RepSaleItemDelete.Name = "RepSaleItemDelete";
            this.RepSaleItemDelete.Size = new System.Drawing.Size(382, 26);
            this.RepSaleItemDelete.Text = "Sale Item Delete Record";
            this.RepSaleItemDelete.Click += new System.EventHandler(this.RepSaleItemDelete_Click);
            // 
            // RepDelLoadDet
            // 
            this.RepDelLoadDet.Name = "RepDelLoadDet";
            this.RepDelLoadDet.Size = new System.Drawing.Size(382, 26);
            this.RepDelLoadDet.Text = "Delivery Load Report";
            this.RepDelLoadDet.Click += new System.EventHandler(this.RepDelLoadDet_Click);
            // 
            // RepProdSrStatus
            // 
            this.RepProdSrStatus.Name = "RepProdSrStatus";
            this.RepProdSrStatus.Size = new System.Drawing.Size(382, 26);
            this.RepProdSrStatus.Text = "Product Serial Status";
            this.RepProdSrStatus.Click += new System.EventHandler(this.RepProdSrStatus_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(379, 6);
            // 
            // RepTaxInovoice
            // 
            this.RepTaxInovoice.Name = "RepTaxInovoice";
            this.RepTaxInovoice.Size = new System.Drawing.Size(382, 26);
            this.RepTaxInovoice.Text = "Tax Invoice";
            this.RepTaxInovoice.Click += new System.EventHandler(this.RepTaxInovoice_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(379, 6);
            // 
            // RepSaleOutstanding
            // 
            this.RepSaleOutstanding.Name = "RepSaleOutstanding";
            this.RepSaleOutstanding.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOutstanding.Text = "Sale Outstanding";
            this.RepSaleOutstanding.Click += new System.EventHandler(this.RepSaleOutstanding_Click);
            // 
            // RepSaleOutCon
            // 
            this.RepSaleOutCon.Image = global::GENERAL.Properties.Resources.EvteVia;
            this.RepSaleOutCon.Name = "RepSaleOutCon";
            this.RepSaleOutCon.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOutCon.Text = "Sale Outstanding Concise";
            this.RepSaleOutCon.Click += new System.EventHandler(this.RepSaleOutCon_Click);
            // 
            // RepSaleOutSumm
            // 
            this.RepSaleOutSumm.Name = "RepSaleOutSumm";
            this.RepSaleOutSumm.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOutSumm.Text = "Sale Outstanding Summary";
            this.RepSaleOutSumm.Click += new System.EventHandler(this.RepSaleOutSumm_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(379, 6);
            // 
            // mnuPartyItemAgntComm
            // 
            this.mnuPartyItemAgntComm.Name = "mnuPartyItemAgntComm";
            this.mnuPartyItemAgntComm.Size = new System.Drawing.Size(382, 26);
            this.mnuPartyItemAgntComm.Text = "Party Item Agent Commission";
            this.mnuPartyItemAgntComm.Click += new System.EventHandler(this.mnuPartyItemAgntComm_Click);
            // 
            // mnuPartyItemAgntSummary
            // 
            this.mnuPartyItemAgntSummary.Name = "mnuPartyItemAgntSummary";
            this.mnuPartyItemAgntSummary.Size = new System.Drawing.Size(382, 26);
            this.mnuPartyItemAgntSummary.Text = "Party Item Agent Com. Summary";
            this.mnuPartyItemAgntSummary.Click += new System.EventHandler(this.mnuPartyItemAgntSummary_Click);
            // 
            // RepPartyAgentCommChart
            // 
            this.RepPartyAgentCommChart.Name = "RepPartyAgentCommChart";
            this.RepPartyAgentCommChart.Size = new System.Drawing.Size(382, 26);
            this.RepPartyAgentCommChart.Text = "Party Agent Comm. Chart";
            this.RepPartyAgentCommChart.Click += new System.EventHandler(this.RepPartyAgentCommChart_Click);
            // 
            // mnuStock
            // 
            this.mnuStock.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemStock,
            this.RepItemStockDt,
            this.RepItemStockBatch,
            this.RepStockMth,
            this.RepItemStockDayFifo,
            this.RepItemStockValue});
            this.mnuStock.Name = "mnuStock";
            this.mnuStock.Size = new System.Drawing.Size(440, 26);
            this.mnuStock.Text = "Stock";
            // 
            // mnuItemStock
            // 
            this.mnuItemStock.Name = "mnuItemStock";
            this.mnuItemStock.Size = new System.Drawing.Size(239, 26);
            this.mnuItemStock.Text = "Item Stock";
            this.mnuItemStock.Click += new System.EventHandler(this.mnuItemStock_Click);
            // 
            // RepItemStockDt
            // 
            this.RepItemStockDt.Name = "RepItemStockDt";
            this.RepItemStockDt.Size = new System.Drawing.Size(239, 26);
            this.RepItemStockDt.Text = "DateWise";
            this.RepItemStockDt.Click += new System.EventHandler(this.RepItemStockDt_Click);
            // 
            // RepItemStockBatch
            // 
            this.RepItemStockBatch.Name = "RepItemStockBatch";
            this.RepItemStockBatch.Size = new System.Drawing.Size(239, 26);
            this.RepItemStockBatch.Text = "Batchwise Stock";
            this.RepItemStockBatch.Click += new System.EventHandler(this.RepItemStockBatch_Click);
            // 
            // RepStockMth
            // 
            this.RepStockMth.Name = "RepStockMth";
            this.RepStockMth.Size = new System.Drawing.Size(239, 26);
            this.RepStockMth.Text = "MonthWise";
            this.RepStockMth.Click += new System.EventHandler(this.RepStockMth_Click);
            // 
            // RepItemStockDayFifo
            // 
            this.RepItemStockDayFifo.Name = "RepItemStockDayFifo";
            this.RepItemStockDayFifo.Size = new System.Drawing.Size(239, 26);
            this.RepItemStockDayFifo.Text = "Item Stock[FiFo]";
            this.RepItemStockDayFifo.Click += new System.EventHandler(this.RepItemStockDayFifo_Click);
            // 
            // RepItemStockValue
            // 
            this.RepItemStockValue.Name = "RepItemStockValue";
            this.RepItemStockValue.Size = new System.Drawing.Size(239, 26);
            this.RepItemStockValue.Text = "Stock Value";
            this.RepItemStockValue.Click += new System.EventHandler(this.RepItemStockValue_Click);
            // 
            // RepMaster
            // 
            this.RepMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepAccountList,
            this.RepItemList});
            this.RepMaster.Name = "RepMaster";
            this.RepMaster.Size = new System.Drawing.Size(440, 26);
            this.RepMaster.Text = "Master";
            // 
            // RepAccountList
            // 
            this.RepAccountList.Name = "RepAccountList";
            this.RepAccountList.Size = new System.Drawing.Size(197, 26);
            this.RepAccountList.Text = "Account List";
            this.RepAccountList.Click += new System.EventHandler(this.RepAccountList_Click);
            // 
            // RepItemList
            // 
            this.RepItemList.Name = "RepItemList";
            this.RepItemList.Size = new System.Drawing.Size(197, 26);
            this.RepItemList.Text = "Item List";
            this.RepItemList.Click += new System.EventHandler(this.RepItemList_Click);
            // 
            // mnuVatSummary
            // 
            this.mnuVatSummary.Name = "mnuVatSummary";
            this.mnuVatSummary.Size = new System.Drawing.Size(440, 26);
            this.mnuVatSummary.Text = "Vat Summary";
            this.mnuVatSummary.Click += new System.EventHandler(this.mnuVatSummary_Click);
            // 
            // RepVatSumDet
            // 
            this.RepVatSumDet.Name = "RepVatSumDet";
            this.RepVatSumDet.Size = new System.Drawing.Size(440, 26);
            this.RepVatSumDet.Text = "Vat Summary Detail";
            this.RepVatSumDet.Click += new System.EventHandler(this.RepVatSumDet_Click);
            // 
            // RepGstReport
            // 
            this.RepGstReport.Name = "RepGstReport";
            this.RepGstReport.Size = new System.Drawing.Size(440, 26);
            this.RepGstReport.Text = "GST Report";
            this.RepGstReport.Click += new System.EventHandler(this.RepGstReport_Click);
            // 
            // RepReceipt
            // 
            this.RepReceipt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepRcptReg,
            this.RepRcptDet});
            this.RepReceipt.Name = "RepReceipt";
            this.RepReceipt.Size = new System.Drawing.Size(440, 26);
            this.RepReceipt.Text = "Receipt";
            // 
            // RepRcptReg
            // 
            this.RepRcptReg.Name = "RepRcptReg";
            this.RepRcptReg.Size = new System.Drawing.Size(233, 26);
            this.RepRcptReg.Text = "Receipt Register";
            this.RepRcptReg.Click += new System.EventHandler(this.RepRcptReg_Click);
            // 
            // RepRcptDet
            // 
            this.RepRcptDet.Name = "RepRcptDet";
            this.RepRcptDet.Size = new System.Drawing.Size(233, 26);
            this.RepRcptDet.Text = "Receipt Detail";
            this.RepRcptDet.Click += new System.EventHandler(this.RepRcptDet_Click);
            // 
            // evlemexPassToolStripMenuItem
            // 
            this.evlemexPassToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepPassReg});
            this.evlemexPassToolStripMenuItem.Name = "evlemexPassToolStripMenuItem";
            this.evlemexPassToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.evlemexPassToolStripMenuItem.Text = "Evlemex Pass";
            // 
            // RepPassReg
            // 
            this.RepPassReg.Name = "RepPassReg";
            this.RepPassReg.Size = new System.Drawing.Size(207, 26);
            this.RepPassReg.Text = "Pass Register";
            this.RepPassReg.Click += new System.EventHandler(this.RepPassReg_Click);
            // 
            // RepGstInExcel
            // 
            this.RepGstInExcel.Name = "RepGstInExcel";
            this.RepGstInExcel.Size = new System.Drawing.Size(440, 26);
            this.RepGstInExcel.Text = "GSTR 1 In Excel";
            this.RepGstInExcel.Click += new System.EventHandler(this.RepGstInExcel_Click);
            // 
            // mnuGSTR2Excel
            // 
            this.mnuGSTR2Excel.Name = "mnuGSTR2Excel";
            this.mnuGSTR2Excel.Size = new System.Drawing.Size(440, 26);
            this.mnuGSTR2Excel.Text = "GSTR  2 In Excel";
            this.mnuGSTR2Excel.Click += new System.EventHandler(this.mnuGSTR2Excel_Click);
            // 
            // RepGSTR4
            // 
            this.RepGSTR4.Name = "RepGSTR4";
            this.RepGSTR4.Size = new System.Drawing.Size(440, 26);
            this.RepGSTR4.Text = "GSTR 4 In Excel";
            this.RepGSTR4.Click += new System.EventHandler(this.RepGSTR4_Click);
            // 
            // RepSalePtyAgSumm
            // 
            this.RepSalePtyAgSumm.Name = "RepSalePtyAgSumm";
            this.RepSalePtyAgSumm.Size = new System.Drawing.Size(440, 26);
            this.RepSalePtyAgSumm.Text = "Party Item Sale/Purchase/Rtn Summary";
            this.RepSalePtyAgSumm.Click += new System.EventHandler(this.RepSalePtyAgSumm_Click);
            // 
            // RepCheckGstR2
            // 
            this.RepCheckGstR2.Name = "RepCheckGstR2";
            this.RepCheckGstR2.Size = new System.Drawing.Size(440, 26);
            this.RepCheckGstR2.Text = "Check GSTR 2 Excel From Department";
            this.RepCheckGstR2.Click += new System.EventHandler(this.RepCheckGstR2_Click);
            // 
            // RepGstR9
            // 
            this.RepGstR9.Name = "RepGstR9";
            this.RepGstR9.Size = new System.Drawing.Size(440, 26);
            this.RepGstR9.Text = "GSTR 9 Report";
            this.RepGstR9.Click += new System.EventHandler(this.RepGstR9_Click);
            // 
            // RepGstR_Refund_S01
            // 
            this.RepGstR_Refund_S01.Name = "RepGstR_Refund_S01";
            this.RepGstR_Refund_S01.Size = new System.Drawing.Size(440, 26);
            this.RepGstR_Refund_S01.Text = "GST_REFUND_S01";
            this.RepGstR_Refund_S01.Click += new System.EventHandler(this.RepGstR_Refund_S01_Click);
            // 
            // branchTransferReportToolStripMenuItem
            // 
            this.branchTransferReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBranchIssReg,
            this.branchIssueDetailRegisterToolStripMenuItem});
            this.branchTransferReportToolStripMenuItem.Name = "branchTransferReportToolStripMenuItem";
            this.branchTransferReportToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.branchTransferReportToolStripMenuItem.Text = "Branch Transfer Report";
            // 
            // mnuBranchIssReg
            // 
            this.mnuBranchIssReg.Name = "mnuBranchIssReg";
            this.mnuBranchIssReg.Size = new System.Drawing.Size(338, 26);
            this.mnuBranchIssReg.Text = "Branch Issue Regiser";
            this.mnuBranchIssReg.Click += new System.EventHandler(this.MnuBranchIssReg_Click);
            // 
            // branchIssueDetailRegisterToolStripMenuItem
            // 
            this.branchIssueDetailRegisterToolStripMenuItem.Name = "branchIssueDetailRegisterToolStripMenuItem";
            this.branchIssueDetailRegisterToolStripMenuItem.Size = new System.Drawing.Size(338, 26);
            this.branchIssueDetailRegisterToolStripMenuItem.Text = "Branch Issue Detail Register";
            this.branchIssueDetailRegisterToolStripMenuItem.Click += new System.EventHandler(this.BranchIssueDetailRegisterToolStripMenuItem_Click);
            // 
            // schooToolStripMenuItem
            // 
            this.schooToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFeesDetail});
            this.schooToolStripMenuItem.Name = "schooToolStripMenuItem";
            this.schooToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.schooToolStripMenuItem.Text = "School";
            // 
            // mnuFeesDetail
            // 
            this.mnuFeesDetail.Name = "mnuFeesDetail";
            this.mnuFeesDetail.Size = new System.Drawing.Size(187, 26);
            this.mnuFeesDetail.Text = "Fees Detail";
            this.mnuFeesDetail.Click += new System.EventHandler(this.mnuFeesDetail_Click);
            // 
            // mnuCompanym
            // 
            this.mnuCompanym.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.mnuChangeYear,
            this.mnuChangeCompany,
            this.mnuChangeBranch});
            this.mnuCompanym.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.mnuCompanym.Name = "mnuCompanym";
            this.mnuCompanym.Size = new System.Drawing.Size(104, 24);
            this.mnuCompanym.Text = "Company";
            // 
            // mnuCompany
            // 
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(244, 26);
            this.mnuCompany.Text = "Company Master";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompany_Click);
            // 
            // mnuChangeYear
            // 
            this.mnuChangeYear.Name = "mnuChangeYear";
            this.mnuChangeYear.Size = new System.Drawing.Size(244, 26);
            this.mnuChangeYear.Text = "Change Year";
            this.mnuChangeYear.Click += new System.EventHandler(this.mnuChangeYear_Click);
            // 
            // mnuChangeCompany
            // 
            this.mnuChangeCompany.Name = "mnuChangeCompany";
            this.mnuChangeCompany.Size = new System.Drawing.Size(244, 26);
            this.mnuChangeCompany.Text = "Change Company";
            this.mnuChangeCompany.Click += new System.EventHandler(this.mnuChangeCompany_Click);
            // 
            // mnuChangeBranch
            // 
            this.mnuChangeBranch.Name = "mnuChangeBranch";
            this.mnuChangeBranch.Size = new System.Drawing.Size(244, 26);
            this.mnuChangeBranch.Text = "Change Branch";
            this.mnuChangeBranch.Click += new System.EventHandler(this.MnuChangeBranch_Click);
            // 
            // MnuTools
            // 
            this.MnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlsUpdate,
            this.TlsUserRight,
            this.mnuBackupRestore,
            this.mnuCreateNextYr,
            this.mnudataTransferToNextYear,
            this.mnuExportRepSetting,
            this.mnuImpRepSetting,
            this.mnuImportSettings,
            this.mnuEMailSetup,
            this.mnuImport,
            this.mnuSMSLog,
            this.mnuComplainBox,
            this.mnuSolutionBox,
            this.mnuImportTransaction,
            this.mnuImportUniCom,
            this.mnuRenumbering,
            this.mnuMobAppUser,
            this.mnuToolSendSmsAcc,
            this.ToolMnuInsertFromBackup,
            this.mnuRecNotInLdgr,
            this.mnuWhatsAppSetup,
            this.mnuWhatsappPromotion});
            this.MnuTools.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MnuTools.Name = "MnuTools";
            this.MnuTools.Size = new System.Drawing.Size(65, 24);
            this.MnuTools.Text = "&Tools";
            // 
            // TlsUpdate
            // 
            this.TlsUpdate.Name = "TlsUpdate";
            this.TlsUpdate.Size = new System.Drawing.Size(431, 26);
            this.TlsUpdate.Text = "&Update Tables";
            this.TlsUpdate.Click += new System.EventHandler(this.TlsUpdate_Click);
            // 
            // TlsUserRight
            // 
            this.TlsUserRight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlsMaster,
            this.tlsRights,
            this.TlsUserGrp});
            this.TlsUserRight.Name = "TlsUserRight";
            this.TlsUserRight.Size = new System.Drawing.Size(431, 26);
            this.TlsUserRight.Text = "User Manager";
            // 
            // TlsMaster
            // 
            this.TlsMaster.Name = "TlsMaster";
            this.TlsMaster.Size = new System.Drawing.Size(193, 26);
            this.TlsMaster.Text = "User Master";
            this.TlsMaster.Click += new System.EventHandler(this.TlsMaster_Click);
            // 
            // tlsRights
            // 
            this.tlsRights.Name = "tlsRights";
            this.tlsRights.Size = new System.Drawing.Size(193, 26);
            this.tlsRights.Text = "User Rights";
            this.tlsRights.Click += new System.EventHandler(this.tlsRights_Click);
            // 
            // TlsUserGrp
            // 
            this.TlsUserGrp.Name = "TlsUserGrp";
            this.TlsUserGrp.Size = new System.Drawing.Size(193, 26);
            this.TlsUserGrp.Text = "User Group";
            this.TlsUserGrp.Click += new System.EventHandler(this.TlsUserGrp_Click);
            // 
            // mnuBackupRestore
            // 
            this.mnuBackupRestore.Name = "mnuBackupRestore";
            this.mnuBackupRestore.Size = new System.Drawing.Size(431, 26);
            this.mnuBackupRestore.Text = "Backup Restore";
            this.mnuBackupRestore.Click += new System.EventHandler(this.mnuBackupRestore_Click);
            // 
            // mnuCreateNextYr
            // 
            this.mnuCreateNextYr.Name = "mnuCreateNextYr";
            this.mnuCreateNextYr.Size = new System.Drawing.Size(431, 26);
            this.mnuCreateNextYr.Text = "Create Next Year";
            this.mnuCreateNextYr.Click += new System.EventHandler(this.mnuCreateNextYr_Click);
            // 
            // mnudataTransferToNextYear
            // 
            this.mnudataTransferToNextYear.Name = "mnudataTransferToNextYear";
            this.mnudataTransferToNextYear.Size = new System.Drawing.Size(431, 26);
            this.mnudataTransferToNextYear.Text = "Data Transfer To Next Year";
            this.mnudataTransferToNextYear.Click += new System.EventHandler(this.mnudataTransferToNextYear_Click);
            // 
            // mnuExportRepSetting
            // 
            this.mnuExportRepSetting.Name = "mnuExportRepSetting";
            this.mnuExportRepSetting.Size = new System.Drawing.Size(431, 26);
            this.mnuExportRepSetting.Text = "Export Report Settings To Excel";
            this.mnuExportRepSetting.Click += new System.EventHandler(this.mnuExportRepSetting_Click);
            // 
            // mnuImpRepSetting
            // 
            this.mnuImpRepSetting.Name = "mnuImpRepSetting";
            this.mnuImpRepSetting.Size = new System.Drawing.Size(431, 26);
            this.mnuImpRepSetting.Text = "Import Report Settings";
            this.mnuImpRepSetting.Click += new System.EventHandler(this.mnuImpRepSetting_Click);
            // 
            // mnuImportSettings
            // 
            this.mnuImportSettings.Name = "mnuImportSettings";
            this.mnuImportSettings.Size = new System.Drawing.Size(431, 26);
            this.mnuImportSettings.Text = "Import Setup From Other Firm";
            this.mnuImportSettings.Click += new System.EventHandler(this.mnuImportSettings_Click);
            // 
            // mnuEMailSetup
            // 
            this.mnuEMailSetup.Name = "mnuEMailSetup";
            this.mnuEMailSetup.Size = new System.Drawing.Size(431, 26);
            this.mnuEMailSetup.Text = "EMail Setup";
            this.mnuEMailSetup.Click += new System.EventHandler(this.mnuEMailSetup_Click);
            // 
            // mnuImport
            // 
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.Size = new System.Drawing.Size(431, 26);
            this.mnuImport.Text = "Import";
            this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click);
            // 
            // mnuSMSLog
            // 
            this.mnuSMSLog.Name = "mnuSMSLog";
            this.mnuSMSLog.Size = new System.Drawing.Size(431, 26);
            this.mnuSMSLog.Text = "SMS LOG";
            this.mnuSMSLog.Click += new System.EventHandler(this.mnuSMSLog_Click);
            // 
            // mnuComplainBox
            // 
            this.mnuComplainBox.Name = "mnuComplainBox";
            this.mnuComplainBox.Size = new System.Drawing.Size(431, 26);
            this.mnuComplainBox.Text = "Register Your Complain or Sugessions";
            this.mnuComplainBox.Click += new System.EventHandler(this.mnuComplainBox_Click);
            // 
            // mnuSolutionBox
            // 
            this.mnuSolutionBox.Name = "mnuSolutionBox";
            this.mnuSolutionBox.Size = new System.Drawing.Size(431, 26);
            this.mnuSolutionBox.Text = "Solution Box(For Northwind Soft Only)";
            this.mnuSolutionBox.Click += new System.EventHandler(this.mnuSolutionBox_Click);
            // 
            // mnuImportTransaction
            // 
            this.mnuImportTransaction.Name = "mnuImportTransaction";
            this.mnuImportTransaction.Size = new System.Drawing.Size(431, 26);
            this.mnuImportTransaction.Text = "Import Transaction From Excel";
            this.mnuImportTransaction.Click += new System.EventHandler(this.mnuImportTransaction_Click);
            // 
            // mnuImportUniCom
            // 
            this.mnuImportUniCom.Name = "mnuImportUniCom";
            this.mnuImportUniCom.Size = new System.Drawing.Size(431, 26);
            this.mnuImportUniCom.Text = "Import From UniCommerce";
            this.mnuImportUniCom.Click += new System.EventHandler(this.mnuImportUniCom_Click);
            // 
            // mnuRenumbering
            // 
            this.mnuRenumbering.Name = "mnuRenumbering";
            this.mnuRenumbering.Size = new System.Drawing.Size(431, 26);
            this.mnuRenumbering.Text = "Renumbering";
            this.mnuRenumbering.Click += new System.EventHandler(this.mnuRenumbering_Click);
            // 
            // mnuMobAppUser
            // 
            this.mnuMobAppUser.Name = "mnuMobAppUser";
            this.mnuMobAppUser.Size = new System.Drawing.Size(431, 26);
            this.mnuMobAppUser.Text = "Mobile Application Settings";
            this.mnuMobAppUser.Click += new System.EventHandler(this.mnuMobAppUser_Click);
            // 
            // mnuToolSendSmsAcc
            // 
            this.mnuToolSendSmsAcc.Name = "mnuToolSendSmsAcc";
            this.mnuToolSendSmsAcc.Size = new System.Drawing.Size(431, 26);
            this.mnuToolSendSmsAcc.Text = "Send SMS ( Account List)";
            this.mnuToolSendSmsAcc.Click += new System.EventHandler(this.mnuToolSendSmsAcc_Click);
            // 
            // ToolMnuInsertFromBackup
            // 
            this.ToolMnuInsertFromBackup.Name = "ToolMnuInsertFromBackup";
            this.ToolMnuInsertFromBackup.Size = new System.Drawing.Size(431, 26);
            this.ToolMnuInsertFromBackup.Text = "Insert/Update From Backup File";
            this.ToolMnuInsertFromBackup.Click += new System.EventHandler(this.ToolMnuInsertFromBackup_Click);
            // 
            // mnuRecNotInLdgr
            // 
            this.mnuRecNotInLdgr.Name = "mnuRecNotInLdgr";
            this.mnuRecNotInLdgr.Size = new System.Drawing.Size(431, 26);
            this.mnuRecNotInLdgr.Text = "Records Not in Ledger";
            this.mnuRecNotInLdgr.Click += new System.EventHandler(this.MnuRecNotInLdgr_Click);
            // 
            // mnuWhatsAppSetup
            // 
            this.mnuWhatsAppSetup.Name = "mnuWhatsAppSetup";
            this.mnuWhatsAppSetup.Size = new System.Drawing.Size(431, 26);
            this.mnuWhatsAppSetup.Text = "WhatsApp SetUp";
            this.mnuWhatsAppSetup.Click += new System.EventHandler(this.mnuWhatsAppSetup_Click);
            // 
            // mnuWhatsappPromotion
            // 
            this.mnuWhatsappPromotion.Name = "mnuWhatsappPromotion";
            this.mnuWhatsappPromotion.Size = new System.Drawing.Size(431, 26);
            this.mnuWhatsappPromotion.Text = "Whatsapp Promotion";
            this.mnuWhatsappPromotion.Click += new System.EventHandler(this.mnuWhatsappPromotion_Click);
            // 
            // mnuUserComplainBox
            // 
            this.mnuUserComplainBox.BackColor = System.Drawing.SystemColors.Control;
            this.mnuUserComplainBox.Name = "mnuUserComplainBox";
            this.mnuUserComplainBox.Size = new System.Drawing.Size(112, 24);
            this.mnuUserComplainBox.Text = "ComplainBox";
            this.mnuUserComplainBox.Click += new System.EventHandler(this.mnuUserComplainBox_Click);
            // 
            // mnuSWUpdate
            // 
            this.mnuSWUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSoftwareUpdate,
            this.mnuSerachDistance,
            this.mnuEwayBillErrorList,
            this.mnuEInvoiceErrorList,
            this.mnuwebsitelink,
            this.mnuhelpvideo});
            this.mnuSWUpdate.Name = "mnuSWUpdate";
            this.mnuSWUpdate.Size = new System.Drawing.Size(110, 24);
            this.mnuSWUpdate.Text = "&Update/Help";
            // 
            // mnuSoftwareUpdate
            // 
            this.mnuSoftwareUpdate.Name = "mnuSoftwareUpdate";
            this.mnuSoftwareUpdate.Size = new System.Drawing.Size(209, 26);
            this.mnuSoftwareUpdate.Text = "Software Update";
            this.mnuSoftwareUpdate.Click += new System.EventHandler(this.mnuSoftwareUpdate_Click);
            // 
            // mnuSerachDistance
            // 
            this.mnuSerachDistance.Name = "mnuSerachDistance";
            this.mnuSerachDistance.Size = new System.Drawing.Size(209, 26);
            this.mnuSerachDistance.Text = "Search Distance ";
            this.mnuSerachDistance.Click += new System.EventHandler(this.mnuSerachDistance_Click);
            // 
            // mnuEwayBillErrorList
            // 
            this.mnuEwayBillErrorList.Name = "mnuEwayBillErrorList";
            this.mnuEwayBillErrorList.Size = new System.Drawing.Size(209, 26);
            this.mnuEwayBillErrorList.Text = "EwayBill Error List";
            this.mnuEwayBillErrorList.Click += new System.EventHandler(this.mnuEwayBillErrorList_Click);
            // 
            // mnuEInvoiceErrorList
            // 
            this.mnuEInvoiceErrorList.Name = "mnuEInvoiceErrorList";
            this.mnuEInvoiceErrorList.Size = new System.Drawing.Size(209, 26);
            this.mnuEInvoiceErrorList.Text = "EInvoice Error List";
            this.mnuEInvoiceErrorList.Click += new System.EventHandler(this.mnuEInvoiceErrorList_Click);
            // 
            // mnuwebsitelink
            // 
            this.mnuwebsitelink.Name = "mnuwebsitelink";
            this.mnuwebsitelink.Size = new System.Drawing.Size(209, 26);
            this.mnuwebsitelink.Text = "northwindsoft.example";
            this.mnuwebsitelink.Click += new System.EventHandler(this.mnuwebsitelink_Click);
            // 
            // mnuhelpvideo
            // 
            this.mnuhelpvideo.Name = "mnuhelpvideo";
            this.mnuhelpvideo.Size = new System.Drawing.Size(209, 26);
            this.mnuhelpvideo.Text = "Help Video";
            this.mnuhelpvideo.Click += new System.EventHandler(this.mnuhelpvideo_Click);
            // 
            // mnuClose
            // 
            this.mnuClose.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(69, 24);
            this.mnuClose.Text = "Close";
            this.mnuClose.Click += new System.EventHandler(this.CloseMenu_Click);
            // 
            // mnuWindows
            // 
            this.mnuWindows.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuWindows.Name = "mnuWindows";
            this.mnuWindows.Size = new System.Drawing.Size(100, 24);
            this.mnuWindows.Text = "Windows";
            // 
            // ToolStripShortCut
            // 
            this.ToolStripShortCut.BackColor = System.Drawing.Color.White;
            this.ToolStripShortCut.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStripShortCut.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStripShortCut.Location = new System.Drawing.Point(0, 28);
            this.ToolStripShortCut.Name = "ToolStripShortCut";
            this.ToolStripShortCut.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStripShortCut.Size = new System.Drawing.Size(1147, 25);
            this.ToolStripShortCut.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStripBottom
            // 
            this.toolStripBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripBottom.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripBottom.Location = new System.Drawing.Point(0, 297);
            this.toolStripBottom.Name = "toolStripBottom";
            this.toolStripBottom.Size = new System.Drawing.Size(1147, 25);
            this.toolStripBottom.TabIndex = 6;
            this.toolStripBottom.Text = "toolStrip1";
            // 
            // lblBottomStip
            // 
            this.lblBottomStip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomStip.AutoSize = true;
            this.lblBottomStip.Location = new System.Drawing.Point(551, 294);
            this.lblBottomStip.Name = "lblBottomStip";
            this.lblBottomStip.Size = new System.Drawing.Size(61, 20);
            this.lblBottomStip.TabIndex = 8;
            this.lblBottomStip.Text = "label1";
            this.lblBottomStip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Location = new System.Drawing.Point(0, 53);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1147, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // RepAuditTrail
            // 
            this.RepAuditTrail.Name = "RepAuditTrail";
            this.RepAuditTrail.Size = new System.Drawing.Size(440, 26);
            this.RepAuditTrail.Text = "Audit Trail";
            this.RepAuditTrail.Click += new System.EventHandler(this.RepAuditTrail_Click);
            // 
            // frmMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::GENERAL.Properties.Resources.EvteVia;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1147, 322);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblBottomStip);
            this.Controls.Add(this.toolStripBottom);
            this.Controls.Add(this.ToolStripShortCut);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMDI_FormClosing);
            this.Load += new System.EventHandler(this.frmMDI_Load);
            this.Shown += new System.EventHandler(this.frmMDI_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMDI_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
