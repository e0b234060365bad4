-- Demo company: the rows a new installation needs so that every screen has something to choose.
-- Loaded by tools/DemoCompany (tools/demo-company.sh) after frmUpdateTables has built the tables.
-- Names, as in the screens' combo queries: MainDb.X is the common database's table and CurrDb.X the
-- year database's; the loader writes them as "<ComDatabase>.dbo.X" and "<CurDatabase>.dbo.X", and the
-- quoted value 'CurrDb' (CompMst.DbName) as the year database's name, with the names from GENERAL's
-- App.config (ComDatabase, CurDatabase). Batches are separated by lines holding only GO.
-- Masters kept in both databases ("B" in frmUpdateTables) are written to both with the same ids.
-- Every row is inserted only when its id is not there yet, so loading the file again adds nothing.

-- Company and its year: DbName is the year database; no previous or next year yet.
SET IDENTITY_INSERT MainDb.CompMst ON
IF NOT EXISTS (SELECT CompId FROM MainDb.CompMst WHERE CompId = 1) INSERT INTO MainDb.CompMst (CompId,CompName,CompCode,CompSymbol,CompCaption,CompAdd1,CompAdd2,CompAdd3,CompCity,CompState,CompCountry,CompPinCode,CompPhoneNo,CompMobNo,CompEmail,CompGstNo,CompGstDate,CompNewGstNo,CompNewGstDate,CompPAN,CompBankName,CompBankBranch,CompBankIFSC,CompBankAcNo,CompFirmType,DbName,FromDate,ToDate,PrevYrCompId,PrevYrDbName,NextYrDbName,BranchId,ExRCMCNo) VALUES (1,'DEMO TRADERS PVT LTD','DEMO','DT','Wholesale Traders','12, Commerce House','Ashram Road','Navrangpura','AHMEDABAD','GUJARAT','INDIA','380009','079-26400000','9825000001','accounts@demotraders.example','24AAACD1234F1Z5','2017-07-01','24AAACD1234F1Z5','2017-07-01','AAACD1234F','STATE BANK OF INDIA','NAVRANGPURA','SBIN0000001','30000000001','PVT LTD','CurrDb','2025-04-01','2026-03-31',0,'','',1,'mobile@demotraders.example')
SET IDENTITY_INSERT MainDb.CompMst OFF
GO
-- Installation.
SET IDENTITY_INSERT MainDb.InstallMst ON
IF NOT EXISTS (SELECT InstallId FROM MainDb.InstallMst WHERE InstallId = 1) INSERT INTO MainDb.InstallMst (InstallId,CompName,CompMobNo,CompeMail,InstallBy,InstallerMobNo) VALUES (1,'DEMO TRADERS PVT LTD','9825000001','accounts@demotraders.example','DEMO SETUP','9825000001')
SET IDENTITY_INSERT MainDb.InstallMst OFF
GO
-- The admin user, its group, and every menu item of the main window given to it (FillMenu reads UserDtl.MenuName).
SET IDENTITY_INSERT MainDb.UserGrpMst ON
IF NOT EXISTS (SELECT UserGrpId FROM MainDb.UserGrpMst WHERE UserGrpId = 1) INSERT INTO MainDb.UserGrpMst (UserGrpId,UserGrpName) VALUES (1,'ADMIN')
SET IDENTITY_INSERT MainDb.UserGrpMst OFF
GO
SET IDENTITY_INSERT MainDb.UserMst ON
IF NOT EXISTS (SELECT UserId FROM MainDb.UserMst WHERE UserId = 1) INSERT INTO MainDb.UserMst (UserId,UserName,UserPwd,IsAdmin,ComputerName,UserGrpId,IsApprove,InTime,OutTime,BranchId) VALUES (1,'ADMIN','',1,'',1,'Y','00:00','23:59',1)
SET IDENTITY_INSERT MainDb.UserMst OFF
GO
SET IDENTITY_INSERT MainDb.MenuMst ON
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 1) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (1,'MnuMaster','Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 2) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (2,'MstAccounts','Accounts')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 3) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (3,'accountToolStripMenuItem','Account')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 4) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (4,'accountGroupToolStripMenuItem','Account Group')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 5) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (5,'scheduleToolStripMenuItem','Schedule')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 6) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (6,'mnuAccOpening','Account Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 7) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (7,'mnuDelParty','Delivery Party')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 8) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (8,'mnuProfit','Profit Allocation')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 9) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (9,'mnuAddLessSetup','Add Less Setup')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 10) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (10,'mnuSchPrnOrd','Schedule Print Order')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 11) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (11,'mnuTdsType','TDS Type')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 12) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (12,'mnuChqBank','Cheque Bank')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 13) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (13,'MstItems','Product')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 14) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (14,'itemToolStripMenuItem','Product')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 15) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (15,'mnuCommodity','Commodity Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 16) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (16,'itemGroupToolStripMenuItem','Product Company')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 17) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (17,'itemSubGroupToolStripMenuItem','Product Group Type')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 18) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (18,'unitToolStripMenuItem','Unit')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 19) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (19,'mnuGrade','Grade')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 20) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (20,'mnuLot','Lot Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 21) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (21,'mnuProductOpening','Product Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 22) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (22,'mnuPartyItemMst','Party Item Rate Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 23) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (23,'mnuVatMaster','VAT Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 24) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (24,'mnuGSTMaster','GST Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 25) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (25,'mnuAgentPartyItemRate','Agent Party Item Rate')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 26) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (26,'othersToolStripMenuItem','Others')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 27) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (27,'mnuAgent','Agent')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 28) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (28,'mstTransport','Transport')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 29) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (29,'mnuArea','Area')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 30) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (30,'mnuCity','City')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 31) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (31,'mnuState','State')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 32) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (32,'mnuCountry','Country')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 33) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (33,'mnuInsCompany','Insurance Company')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 34) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (34,'mnuCollectionMan','Collection Man')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 35) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (35,'mnuSalesMan','Sales Man')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 36) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (36,'mnuVehicle','Vehicle')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 37) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (37,'mnuDriverMst','Driver Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 38) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (38,'mnuCategory','Category')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 39) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (39,'mnuSchemeApply','Scheme Apply')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 40) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (40,'mnuTithi','Tithi')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 41) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (41,'mnuSamvat','Samvat')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 42) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (42,'mnuRecType','Pass Type')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 43) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (43,'mnuCurrencyMst','Currency')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 44) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (44,'mnuAgentCommMst','Agent Commission')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 45) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (45,'mnuHansteMst','Haste')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 46) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (46,'mnuCurrRateMst','Currency Rate (Datewise)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 47) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (47,'mnuBranchMaster','Branch Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 48) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (48,'mnuMasterEdit','MASTER EDIT')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 49) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (49,'mnuMergeMaster','Merge Masters')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 50) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (50,'mnuImportMasters','Import Masters')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 51) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (51,'mnuVisitorMst','Visitor Module')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 52) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (52,'MnuTransaction','Transaction')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 53) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (53,'accountToolStripMenuItem1','Account')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 54) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (54,'mnuCashPayment','Cash Payment')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 55) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (55,'mnuCashReceive','Cash Receive')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 56) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (56,'mnuBankPayment','Bank Payment')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 57) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (57,'mnuBankReceive','Bank Receive')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 58) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (58,'mnuJournalEntry','Journal Entry')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 59) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (59,'chequeReturnToolStripMenuItem','Cheque Return')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 60) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (60,'mnuChqRtnPay','Issued Cheque')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 61) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (61,'mnuChqRtnRec','Received Cheque')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 62) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (62,'mnuJvEntryDet','Journal Entry (Detail)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 63) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (63,'mnuSaleRcptMst','Cash/Bank Receive(Billwise)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 64) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (64,'mnuCashBankRcvAdj','Cash/Bank Receive Adjustment')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 65) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (65,'mnuCashBankRcv','Cash/Bank Receive(BillWise New)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 66) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (66,'mnuBankMulti','Bank Receive (Multi)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 67) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (67,'mnuOther','Other')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 68) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (68,'mnuReconcile','Bank Reconciliation')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 69) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (69,'mnuFastCash','Fast Cash')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 70) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (70,'mnuSquareOff','Square Off A/c')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 71) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (71,'mnuSalePurcBillAdj','Sale/Purchase Bill Adjust')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 72) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (72,'mnuPurchase','Purchase')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 73) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (73,'mnuPurcOpening','Purchase Bill Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 74) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (74,'mnuPurcReturnOp','Purchase Return Bill Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 75) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (75,'mnuPurcOrdOpn','Purchase Order Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 76) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (76,'mnuPurcOrd','Purchase Order')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 77) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (77,'mnuPurcChlnOpn','Purchase Challan Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 78) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (78,'mnuPurcChln','Purchase Challan')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 79) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (79,'mnuPurcProdSrOp','Purchase ProdSrNo Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 80) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (80,'mnuPurchaseInvoice','Purchase Invoice')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 81) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (81,'toolStripMenuItem1','Purchase Return')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 82) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (82,'mnuGenPurchase','General Purchase')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 83) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (83,'mnuGenPurcRtn','General Purchase Return')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 84) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (84,'mnuSales','Sales')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 85) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (85,'mnuSaleOpening','Sale Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 86) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (86,'mnuSaleChlnOpen','Sale Challan Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 87) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (87,'mnuSrtnBillOp','Sale Return Bill Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 88) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (88,'mnuSaleOrdOpen','Sale Order Opening')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 89) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (89,'mnuSaleOrder','Sale Order')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 90) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (90,'mnuSaleChln','Sale Challan')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 91) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (91,'mnuSaleInvoice','Sale Invoice')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 92) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (92,'mnuDeliveryLoad','Delivery Load')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 93) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (93,'mnuEstSaleMst','Estimate Sale')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 94) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (94,'mnuSaleReturn','Sale Return')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 95) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (95,'mnuInsuranceEntry','Insurance Entry')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 96) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (96,'mnuGenSaleMst','General Sale')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 97) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (97,'mnuGenSaleReturn','General Sale Return')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 98) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (98,'mnuSaleInvBarcode','Sale Invoice(Barcode)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 99) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (99,'mnuDebitNote','Debit Note')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 100) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (100,'mnuCreditNote','Credit Note')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 101) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (101,'mnuReceipt','Receipt Module')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 102) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (102,'mnuBillModule','Pass Module')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 103) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (103,'transportToolStripMenuItem','Transport')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 104) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (104,'mnuRateListMst','Rate List Master[Transport]')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 105) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (105,'mnuRateMst','Rate Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 106) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (106,'mnuLrEntry','LR Entry')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 107) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (107,'mnuLRLoad','LR Load')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 108) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (108,'mnuLRUnLoad','LR UnLoad')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 109) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (109,'mnuPaymentVoucher','Payment Voucher')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 110) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (110,'mnuLRInvoice','LR Invoice')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 111) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (111,'toolStripMenuItem2','REPORTS')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 112) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (112,'RepLrRegister','LR Register Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 113) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (113,'RepLRLoadDet','LR Load Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 114) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (114,'RepLRUnLoadDet','LR UnLoad Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 115) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (115,'RepPayVouReg','Payment Voucher Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 116) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (116,'RepPayVouDet','Payment Voucher Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 117) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (117,'serviceToolStripMenuItem','Service')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 118) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (118,'mnuServiceMst','Service Charge')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 119) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (119,'RepServiceEntry','Service Entry Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 120) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (120,'productionToolStripMenuItem','Production')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 121) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (121,'mnuProdMst','Production Entry')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 122) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (122,'RepProdReg','Production Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 123) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (123,'RepProdDet','Production Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 124) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (124,'clearingHouseToolStripMenuItem','Clearing House')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 125) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (125,'mnuImportData','Import Exim Data')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 126) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (126,'mnuJobDetail','Job Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 127) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (127,'mnuJobInvoice','Job Invoice')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 128) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (128,'mnuAgencyCharges','Agency Charges')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 129) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (129,'mnuClearingChargeMst','Invoice Default Charge')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 130) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (130,'RepClearing','Reports')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 131) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (131,'RepClearingJobReg','Job Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 132) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (132,'RepClearingInvReg','Invoice Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 133) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (133,'RepShipmentCleared','Shipment Cleared')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 134) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (134,'RepClearingBillExp','Bill Expense Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 135) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (135,'RepClearingBillGrpSum','Bill Expense Register (Group)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 136) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (136,'RepClearingSaleBillDet','Invoice Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 137) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (137,'RepClearingAnnexure','Annexure')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 138) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (138,'mnuClearingImportExcel','Import (Sale/Purchase) from Excel')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 139) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (139,'mnuJobInvoiceOld','Job Invoice(Old)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 140) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (140,'mnuPurcDebitNote','GST Debit Note')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 141) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (141,'mnuSaleCreditNote','GST Credit Note')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 142) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (142,'mnuBranchTransfer','Branch Transfer')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 143) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (143,'mnuBranchIssue','Issue')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 144) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (144,'mnuBranchRec','Receive')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 145) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (145,'MnuReports','Reports')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 146) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (146,'RepFinalAccounts','Final Accounts')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 147) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (147,'RepGridLedger','Ledger')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 148) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (148,'RepLedgerSummary','Ledger Month Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 149) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (149,'RepLedgerMonthAllSummary','Ledger Month All Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 150) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (150,'RepStdLedger','Standard Ledger')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 151) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (151,'RepDblSideLedger','Double Side Ledger/Confirmation')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 152) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (152,'mnuAnnexure','Annexure')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 153) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (153,'RepTrialBalMenu','Trial Balance')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 154) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (154,'RepTrading','Trading A/c')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 155) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (155,'RepProfitloss','Profit Loss')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 156) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (156,'RepBalSheet','Balance Sheet')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 157) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (157,'RepAlphaBalSheet','Alphabatwise')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 158) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (158,'RepSchBalSheet','Schedulewise')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 159) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (159,'RepSchSummBalSheet','Schedule_Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 160) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (160,'RepStdBalSheet','Standard')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 161) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (161,'RepTradingAc','Trading And PL A/c')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 162) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (162,'mnuRojmel','Rojmel Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 163) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (163,'journalToolStripMenuItem','Journal')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 164) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (164,'RepClosingJrnal','Closing Journal')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 165) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (165,'RepOverAllJrnl','OverAll Journal')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 166) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (166,'RepRecPayReg','Payment/Receipt Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 167) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (167,'RepRecPayDet','Payment/Receipt Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 168) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (168,'RepCashBalance','DateWise Cash Balance')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 169) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (169,'otherToolStripMenuItem','Miscellaneous')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 170) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (170,'RepSarafiInterestSumm','Sarafi Interest Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 171) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (171,'RepSarafiInterest','Sarafi Interest')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 172) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (172,'RepCashBankDet','Cash Bank Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 173) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (173,'mnuSalePurcMthSumm','Sale Purchase Month Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 174) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (174,'RepTdsReport','Tds Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 175) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (175,'RepPurchase','Purchase')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 176) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (176,'RepPurcOrdReg','Purchase Order Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 177) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (177,'RepPurcOrdDet','Purchase Order Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 178) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (178,'RepPurcChlnReg','Purchase Challan Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 179) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (179,'RepPurcChlnDet','Purchase Challan Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 180) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (180,'RepPurcInvReg','Purchase Invoice Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 181) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (181,'RepPurcInvDet','Purchase Invoice Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 182) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (182,'mnuPurcRtnReg','Purchase Return Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 183) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (183,'mnuPurcRtnDet','Purchase Return Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 184) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (184,'RepPurcItemSummary','Purchase Item Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 185) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (185,'RepOgsPurchase','Ogs Purchase')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 186) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (186,'RepExcelTaxPurc','Tax Purchase')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 187) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (187,'RepPurcOutstanding','Purchase Outstanding')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 188) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (188,'RepPurcOutCon','Purchase Outstanding Concise')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 189) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (189,'RepPurcOutSumm','Purchase Outstanding Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 190) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (190,'saleToolStripMenuItem','Sale')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 191) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (191,'RepSaleOrdReg','Sale Order Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 192) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (192,'RepSaleOrdDet','Sale Order Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 193) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (193,'RepSaleChlnReg','Sale Challan Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 194) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (194,'RepSaleChlnDet','Sale Challan Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 195) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (195,'RepSaleInvReg','Sale Invoice Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 196) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (196,'RepSaleInvDet','Sale Invoice Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 197) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (197,'mnuSaleRtnReg','Sale Return Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 198) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (198,'mnuSaleRtnDet','Sale Return Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 199) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (199,'RepSaleItemSummary','Sale Item Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 200) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (200,'RepSaleItemDelete','Sale Item Delete Record')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 201) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (201,'RepDelLoadDet','Delivery Load Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 202) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (202,'RepProdSrStatus','Product Serial Status')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 203) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (203,'RepTaxInovoice','Tax Invoice')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 204) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (204,'RepSaleOutstanding','Sale Outstanding')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 205) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (205,'RepSaleOutCon','Sale Outstanding Concise')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 206) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (206,'RepSaleOutSumm','Sale Outstanding Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 207) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (207,'mnuPartyItemAgntComm','Party Item Agent Commission')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 208) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (208,'mnuPartyItemAgntSummary','Party Item Agent Com. Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 209) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (209,'RepPartyAgentCommChart','Party Agent Comm. Chart')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 210) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (210,'mnuStock','Stock')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 211) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (211,'mnuItemStock','Item Stock')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 212) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (212,'RepItemStockDt','DateWise')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 213) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (213,'RepItemStockBatch','Batchwise Stock')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 214) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (214,'RepStockMth','MonthWise')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 215) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (215,'RepItemStockDayFifo','Item Stock[FiFo]')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 216) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (216,'RepItemStockValue','Stock Value')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 217) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (217,'RepMaster','Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 218) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (218,'RepAccountList','Account List')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 219) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (219,'RepItemList','Item List')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 220) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (220,'mnuVatSummary','Vat Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 221) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (221,'RepVatSumDet','Vat Summary Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 222) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (222,'RepGstReport','GST Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 223) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (223,'RepReceipt','Receipt')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 224) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (224,'RepRcptReg','Receipt Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 225) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (225,'RepRcptDet','Receipt Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 226) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (226,'evlemexPassToolStripMenuItem','Evlemex Pass')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 227) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (227,'RepPassReg','Pass Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 228) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (228,'RepGstInExcel','GSTR 1 In Excel')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 229) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (229,'mnuGSTR2Excel','GSTR  2 In Excel')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 230) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (230,'RepGSTR4','GSTR 4 In Excel')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 231) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (231,'RepSalePtyAgSumm','Party Item Sale/Purchase/Rtn Summary')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 232) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (232,'RepCheckGstR2','Check GSTR 2 Excel From Department')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 233) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (233,'RepGstR9','GSTR 9 Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 234) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (234,'RepGstR_Refund_S01','GST_REFUND_S01')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 235) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (235,'branchTransferReportToolStripMenuItem','Branch Transfer Report')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 236) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (236,'mnuBranchIssReg','Branch Issue Regiser')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 237) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (237,'branchIssueDetailRegisterToolStripMenuItem','Branch Issue Detail Register')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 238) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (238,'schooToolStripMenuItem','School')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 239) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (239,'mnuFeesDetail','Fees Detail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 240) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (240,'RepAuditTrail','Audit Trail')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 241) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (241,'mnuCompanym','Company')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 242) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (242,'mnuCompany','Company Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 243) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (243,'mnuChangeYear','Change Year')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 244) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (244,'mnuChangeCompany','Change Company')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 245) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (245,'mnuChangeBranch','Change Branch')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 246) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (246,'MnuTools','Tools')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 247) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (247,'TlsUpdate','Update Tables')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 248) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (248,'TlsUserRight','User Manager')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 249) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (249,'TlsMaster','User Master')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 250) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (250,'tlsRights','User Rights')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 251) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (251,'TlsUserGrp','User Group')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 252) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (252,'mnuBackupRestore','Backup Restore')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 253) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (253,'mnuCreateNextYr','Create Next Year')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 254) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (254,'mnudataTransferToNextYear','Data Transfer To Next Year')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 255) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (255,'mnuExportRepSetting','Export Report Settings To Excel')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 256) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (256,'mnuImpRepSetting','Import Report Settings')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 257) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (257,'mnuImportSettings','Import Setup From Other Firm')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 258) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (258,'mnuEMailSetup','EMail Setup')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 259) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (259,'mnuImport','Import')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 260) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (260,'mnuSMSLog','SMS LOG')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 261) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (261,'mnuComplainBox','Register Your Complain or Sugessions')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 262) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (262,'mnuSolutionBox','Solution Box(For Northwind Soft Only)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 263) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (263,'mnuImportTransaction','Import Transaction From Excel')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 264) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (264,'mnuImportUniCom','Import From UniCommerce')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 265) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (265,'mnuRenumbering','Renumbering')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 266) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (266,'mnuMobAppUser','Mobile Application Settings')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 267) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (267,'mnuToolSendSmsAcc','Send SMS ( Account List)')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 268) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (268,'ToolMnuInsertFromBackup','Insert/Update From Backup File')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 269) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (269,'mnuRecNotInLdgr','Records Not in Ledger')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 270) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (270,'mnuWhatsAppSetup','WhatsApp SetUp')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 271) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (271,'mnuWhatsappPromotion','Whatsapp Promotion')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 272) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (272,'mnuUserComplainBox','ComplainBox')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 273) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (273,'mnuSWUpdate','Update/Help')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 274) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (274,'mnuSoftwareUpdate','Software Update')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 275) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (275,'mnuSerachDistance','Search Distance ')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 276) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (276,'mnuEwayBillErrorList','EwayBill Error List')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 277) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (277,'mnuEInvoiceErrorList','EInvoice Error List')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 278) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (278,'mnuwebsitelink','northwindsoft.example')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 279) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (279,'mnuhelpvideo','Help Video')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 280) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (280,'mnuClose','Close')
IF NOT EXISTS (SELECT MenuId FROM MainDb.MenuMst WHERE MenuId = 281) INSERT INTO MainDb.MenuMst (MenuId,MenuName,MenuText) VALUES (281,'mnuWindows','Windows')
SET IDENTITY_INSERT MainDb.MenuMst OFF
GO
INSERT INTO MainDb.UserDtl (UserId,CompId,MenuName) SELECT 1,1,M.MenuName FROM MainDb.MenuMst M WHERE NOT EXISTS (SELECT D.UserDtlId FROM MainDb.UserDtl D WHERE D.UserId = 1 AND D.MenuName = M.MenuName)
GO
-- Branch, states, cities, areas, stations.
SET IDENTITY_INSERT MainDb.BranchMst ON
IF NOT EXISTS (SELECT BranchId FROM MainDb.BranchMst WHERE BranchId = 1) INSERT INTO MainDb.BranchMst (BranchId,BranchName,BranchCode,BlockNo,Street,CityId,StateId,PinCode,MobNo,GstNo,PAN) VALUES (1,'HEAD OFFICE','HO','12, Commerce House','Ashram Road',1,1,'380009','9825000001','24AAACD1234F1Z5','AAACD1234F')
SET IDENTITY_INSERT MainDb.BranchMst OFF
GO
SET IDENTITY_INSERT CurrDb.BranchMst ON
IF NOT EXISTS (SELECT BranchId FROM CurrDb.BranchMst WHERE BranchId = 1) INSERT INTO CurrDb.BranchMst (BranchId,BranchName,BranchCode,BlockNo,Street,CityId,StateId,PinCode,MobNo,GstNo,PAN) VALUES (1,'HEAD OFFICE','HO','12, Commerce House','Ashram Road',1,1,'380009','9825000001','24AAACD1234F1Z5','AAACD1234F')
SET IDENTITY_INSERT CurrDb.BranchMst OFF
GO
SET IDENTITY_INSERT MainDb.StateMst ON
IF NOT EXISTS (SELECT StateId FROM MainDb.StateMst WHERE StateId = 1) INSERT INTO MainDb.StateMst (StateId,StateName,StateCode) VALUES (1,'GUJARAT','24')
IF NOT EXISTS (SELECT StateId FROM MainDb.StateMst WHERE StateId = 2) INSERT INTO MainDb.StateMst (StateId,StateName,StateCode) VALUES (2,'MAHARASHTRA','27')
IF NOT EXISTS (SELECT StateId FROM MainDb.StateMst WHERE StateId = 3) INSERT INTO MainDb.StateMst (StateId,StateName,StateCode) VALUES (3,'DELHI','07')
IF NOT EXISTS (SELECT StateId FROM MainDb.StateMst WHERE StateId = 4) INSERT INTO MainDb.StateMst (StateId,StateName,StateCode) VALUES (4,'RAJASTHAN','08')
IF NOT EXISTS (SELECT StateId FROM MainDb.StateMst WHERE StateId = 5) INSERT INTO MainDb.StateMst (StateId,StateName,StateCode) VALUES (5,'KARNATAKA','29')
SET IDENTITY_INSERT MainDb.StateMst OFF
GO
SET IDENTITY_INSERT CurrDb.StateMst ON
IF NOT EXISTS (SELECT StateId FROM CurrDb.StateMst WHERE StateId = 1) INSERT INTO CurrDb.StateMst (StateId,StateName,StateCode) VALUES (1,'GUJARAT','24')
IF NOT EXISTS (SELECT StateId FROM CurrDb.StateMst WHERE StateId = 2) INSERT INTO CurrDb.StateMst (StateId,StateName,StateCode) VALUES (2,'MAHARASHTRA','27')
IF NOT EXISTS (SELECT StateId FROM CurrDb.StateMst WHERE StateId = 3) INSERT INTO CurrDb.StateMst (StateId,StateName,StateCode) VALUES (3,'DELHI','07')
IF NOT EXISTS (SELECT StateId FROM CurrDb.StateMst WHERE StateId = 4) INSERT INTO CurrDb.StateMst (StateId,StateName,StateCode) VALUES (4,'RAJASTHAN','08')
IF NOT EXISTS (SELECT StateId FROM CurrDb.StateMst WHERE StateId = 5) INSERT INTO CurrDb.StateMst (StateId,StateName,StateCode) VALUES (5,'KARNATAKA','29')
SET IDENTITY_INSERT CurrDb.StateMst OFF
GO
SET IDENTITY_INSERT MainDb.CityMst ON
IF NOT EXISTS (SELECT CityId FROM MainDb.CityMst WHERE CityId = 1) INSERT INTO MainDb.CityMst (CityId,CityName,Distance) VALUES (1,'AHMEDABAD',0)
IF NOT EXISTS (SELECT CityId FROM MainDb.CityMst WHERE CityId = 2) INSERT INTO MainDb.CityMst (CityId,CityName,Distance) VALUES (2,'SURAT',265)
IF NOT EXISTS (SELECT CityId FROM MainDb.CityMst WHERE CityId = 3) INSERT INTO MainDb.CityMst (CityId,CityName,Distance) VALUES (3,'MUMBAI',530)
IF NOT EXISTS (SELECT CityId FROM MainDb.CityMst WHERE CityId = 4) INSERT INTO MainDb.CityMst (CityId,CityName,Distance) VALUES (4,'NEW DELHI',950)
IF NOT EXISTS (SELECT CityId FROM MainDb.CityMst WHERE CityId = 5) INSERT INTO MainDb.CityMst (CityId,CityName,Distance) VALUES (5,'JAIPUR',670)
IF NOT EXISTS (SELECT CityId FROM MainDb.CityMst WHERE CityId = 6) INSERT INTO MainDb.CityMst (CityId,CityName,Distance) VALUES (6,'BENGALURU',1500)
SET IDENTITY_INSERT MainDb.CityMst OFF
GO
SET IDENTITY_INSERT CurrDb.CityMst ON
IF NOT EXISTS (SELECT CityId FROM CurrDb.CityMst WHERE CityId = 1) INSERT INTO CurrDb.CityMst (CityId,CityName,Distance) VALUES (1,'AHMEDABAD',0)
IF NOT EXISTS (SELECT CityId FROM CurrDb.CityMst WHERE CityId = 2) INSERT INTO CurrDb.CityMst (CityId,CityName,Distance) VALUES (2,'SURAT',265)
IF NOT EXISTS (SELECT CityId FROM CurrDb.CityMst WHERE CityId = 3) INSERT INTO CurrDb.CityMst (CityId,CityName,Distance) VALUES (3,'MUMBAI',530)
IF NOT EXISTS (SELECT CityId FROM CurrDb.CityMst WHERE CityId = 4) INSERT INTO CurrDb.CityMst (CityId,CityName,Distance) VALUES (4,'NEW DELHI',950)
IF NOT EXISTS (SELECT CityId FROM CurrDb.CityMst WHERE CityId = 5) INSERT INTO CurrDb.CityMst (CityId,CityName,Distance) VALUES (5,'JAIPUR',670)
IF NOT EXISTS (SELECT CityId FROM CurrDb.CityMst WHERE CityId = 6) INSERT INTO CurrDb.CityMst (CityId,CityName,Distance) VALUES (6,'BENGALURU',1500)
SET IDENTITY_INSERT CurrDb.CityMst OFF
GO
SET IDENTITY_INSERT MainDb.AreaMst ON
IF NOT EXISTS (SELECT AreaId FROM MainDb.AreaMst WHERE AreaId = 1) INSERT INTO MainDb.AreaMst (AreaId,AreaName) VALUES (1,'NAVRANGPURA')
IF NOT EXISTS (SELECT AreaId FROM MainDb.AreaMst WHERE AreaId = 2) INSERT INTO MainDb.AreaMst (AreaId,AreaName) VALUES (2,'RING ROAD')
IF NOT EXISTS (SELECT AreaId FROM MainDb.AreaMst WHERE AreaId = 3) INSERT INTO MainDb.AreaMst (AreaId,AreaName) VALUES (3,'MASJID BUNDER')
SET IDENTITY_INSERT MainDb.AreaMst OFF
GO
SET IDENTITY_INSERT CurrDb.AreaMst ON
IF NOT EXISTS (SELECT AreaId FROM CurrDb.AreaMst WHERE AreaId = 1) INSERT INTO CurrDb.AreaMst (AreaId,AreaName) VALUES (1,'NAVRANGPURA')
IF NOT EXISTS (SELECT AreaId FROM CurrDb.AreaMst WHERE AreaId = 2) INSERT INTO CurrDb.AreaMst (AreaId,AreaName) VALUES (2,'RING ROAD')
IF NOT EXISTS (SELECT AreaId FROM CurrDb.AreaMst WHERE AreaId = 3) INSERT INTO CurrDb.AreaMst (AreaId,AreaName) VALUES (3,'MASJID BUNDER')
SET IDENTITY_INSERT CurrDb.AreaMst OFF
GO
SET IDENTITY_INSERT MainDb.HasteMst ON
IF NOT EXISTS (SELECT HasteId FROM MainDb.HasteMst WHERE HasteId = 1) INSERT INTO MainDb.HasteMst (HasteId,HasteName,MobNo) VALUES (1,'AHMEDABAD','9825000011')
IF NOT EXISTS (SELECT HasteId FROM MainDb.HasteMst WHERE HasteId = 2) INSERT INTO MainDb.HasteMst (HasteId,HasteName,MobNo) VALUES (2,'SURAT','9825000012')
IF NOT EXISTS (SELECT HasteId FROM MainDb.HasteMst WHERE HasteId = 3) INSERT INTO MainDb.HasteMst (HasteId,HasteName,MobNo) VALUES (3,'MUMBAI','9825000013')
SET IDENTITY_INSERT MainDb.HasteMst OFF
GO
SET IDENTITY_INSERT CurrDb.HasteMst ON
IF NOT EXISTS (SELECT HasteId FROM CurrDb.HasteMst WHERE HasteId = 1) INSERT INTO CurrDb.HasteMst (HasteId,HasteName,MobNo) VALUES (1,'AHMEDABAD','9825000011')
IF NOT EXISTS (SELECT HasteId FROM CurrDb.HasteMst WHERE HasteId = 2) INSERT INTO CurrDb.HasteMst (HasteId,HasteName,MobNo) VALUES (2,'SURAT','9825000012')
IF NOT EXISTS (SELECT HasteId FROM CurrDb.HasteMst WHERE HasteId = 3) INSERT INTO CurrDb.HasteMst (HasteId,HasteName,MobNo) VALUES (3,'MUMBAI','9825000013')
SET IDENTITY_INSERT CurrDb.HasteMst OFF
GO
SET IDENTITY_INSERT MainDb.CurrencyMst ON
IF NOT EXISTS (SELECT CurrencyId FROM MainDb.CurrencyMst WHERE CurrencyId = 1) INSERT INTO MainDb.CurrencyMst (CurrencyId,CurrencyName) VALUES (1,'INR')
IF NOT EXISTS (SELECT CurrencyId FROM MainDb.CurrencyMst WHERE CurrencyId = 2) INSERT INTO MainDb.CurrencyMst (CurrencyId,CurrencyName) VALUES (2,'USD')
SET IDENTITY_INSERT MainDb.CurrencyMst OFF
GO
SET IDENTITY_INSERT CurrDb.CurrencyMst ON
IF NOT EXISTS (SELECT CurrencyId FROM CurrDb.CurrencyMst WHERE CurrencyId = 1) INSERT INTO CurrDb.CurrencyMst (CurrencyId,CurrencyName) VALUES (1,'INR')
IF NOT EXISTS (SELECT CurrencyId FROM CurrDb.CurrencyMst WHERE CurrencyId = 2) INSERT INTO CurrDb.CurrencyMst (CurrencyId,CurrencyName) VALUES (2,'USD')
SET IDENTITY_INSERT CurrDb.CurrencyMst OFF
GO
SET IDENTITY_INSERT CurrDb.CountryMst ON
IF NOT EXISTS (SELECT CountryId FROM CurrDb.CountryMst WHERE CountryId = 1) INSERT INTO CurrDb.CountryMst (CountryId,CountryName) VALUES (1,'INDIA')
SET IDENTITY_INSERT CurrDb.CountryMst OFF
GO
SET IDENTITY_INSERT CurrDb.CategoryMst ON
IF NOT EXISTS (SELECT CategoryId FROM CurrDb.CategoryMst WHERE CategoryId = 1) INSERT INTO CurrDb.CategoryMst (CategoryId,CategoryName) VALUES (1,'Regular')
IF NOT EXISTS (SELECT CategoryId FROM CurrDb.CategoryMst WHERE CategoryId = 2) INSERT INTO CurrDb.CategoryMst (CategoryId,CategoryName) VALUES (2,'SEZ Supplies Without Payment')
SET IDENTITY_INSERT CurrDb.CategoryMst OFF
GO
SET IDENTITY_INSERT CurrDb.ChqBankMst ON
IF NOT EXISTS (SELECT ChqBankId FROM CurrDb.ChqBankMst WHERE ChqBankId = 1) INSERT INTO CurrDb.ChqBankMst (ChqBankId,ChqBankName) VALUES (1,'STATE BANK OF INDIA')
IF NOT EXISTS (SELECT ChqBankId FROM CurrDb.ChqBankMst WHERE ChqBankId = 2) INSERT INTO CurrDb.ChqBankMst (ChqBankId,ChqBankName) VALUES (2,'HDFC BANK')
SET IDENTITY_INSERT CurrDb.ChqBankMst OFF
GO
SET IDENTITY_INSERT CurrDb.TdsTypeMst ON
IF NOT EXISTS (SELECT TdsTypeId FROM CurrDb.TdsTypeMst WHERE TdsTypeId = 1) INSERT INTO CurrDb.TdsTypeMst (TdsTypeId,TdsTypeName,TdsPer) VALUES (1,'194C CONTRACTOR',1.0)
IF NOT EXISTS (SELECT TdsTypeId FROM CurrDb.TdsTypeMst WHERE TdsTypeId = 2) INSERT INTO CurrDb.TdsTypeMst (TdsTypeId,TdsTypeName,TdsPer) VALUES (2,'194H COMMISSION',5.0)
SET IDENTITY_INSERT CurrDb.TdsTypeMst OFF
GO
-- Account heads (SubSchedule is what BaseClass.AddNewAccount looks up; Type T trading, P profit and loss, B balance sheet).
SET IDENTITY_INSERT CurrDb.ScheduleMst ON
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 1) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (1,'INCOME','TRADING INCOME','T',1)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 2) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (2,'EXPENSES','TRADING EXPENSE','T',2)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 3) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (3,'INCOME','P & L INCOME','P',3)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 4) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (4,'EXPENSES','P & L EXPENSE','P',4)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 5) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (5,'CURRENT ASSETS','SUNDRY DEBTORS','B',5)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 6) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (6,'CURRENT LIABILITIES','SUNDRY CREDITORS FOR GOODS','B',6)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 7) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (7,'CURRENT ASSETS','CASH BALANCE IN HAND','B',7)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 8) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (8,'CURRENT ASSETS','BANK ACCOUNTS','B',8)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 9) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (9,'CURRENT LIABILITIES','SUNDRY CREDITORS FOR OTHERS','B',9)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 10) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (10,'CURRENT ASSETS','SUNDRY DEBTORS FOR OTHERS','B',10)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 11) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (11,'CAPITAL','CAPITAL ACCOUNT','B',11)
IF NOT EXISTS (SELECT ScheduleId FROM CurrDb.ScheduleMst WHERE ScheduleId = 12) INSERT INTO CurrDb.ScheduleMst (ScheduleId,Schedule,SubSchedule,Type,PrnOrd) VALUES (12,'CURRENT LIABILITIES','DUTIES AND TAXES','B',12)
SET IDENTITY_INSERT CurrDb.ScheduleMst OFF
GO
-- Party groups.
SET IDENTITY_INSERT MainDb.AcGrpMst ON
IF NOT EXISTS (SELECT AcGrpId FROM MainDb.AcGrpMst WHERE AcGrpId = 1) INSERT INTO MainDb.AcGrpMst (AcGrpId,AcGrpName,CityId,StateId) VALUES (1,'LOCAL PARTIES',1,1)
IF NOT EXISTS (SELECT AcGrpId FROM MainDb.AcGrpMst WHERE AcGrpId = 2) INSERT INTO MainDb.AcGrpMst (AcGrpId,AcGrpName,CityId,StateId) VALUES (2,'OUTSTATION PARTIES',3,2)
SET IDENTITY_INSERT MainDb.AcGrpMst OFF
GO
SET IDENTITY_INSERT CurrDb.AcGrpMst ON
IF NOT EXISTS (SELECT AcGrpId FROM CurrDb.AcGrpMst WHERE AcGrpId = 1) INSERT INTO CurrDb.AcGrpMst (AcGrpId,AcGrpName,CityId,StateId) VALUES (1,'LOCAL PARTIES',1,1)
IF NOT EXISTS (SELECT AcGrpId FROM CurrDb.AcGrpMst WHERE AcGrpId = 2) INSERT INTO CurrDb.AcGrpMst (AcGrpId,AcGrpName,CityId,StateId) VALUES (2,'OUTSTATION PARTIES',3,2)
SET IDENTITY_INSERT CurrDb.AcGrpMst OFF
GO
-- Accounts. AccType: SALES BOOK / PURCHASE BOOK / SALE RTN BOOK / PUR RET BOOK are the books, CASH and BANK the cash and bank books,
-- SALES customers, PURCHASE suppliers, COMMON both, AGENT agents, TRANSPORT transporters, PROCESS job workers, EXPENSE/INCOME ledger heads.
SET IDENTITY_INSERT MainDb.AccMst ON
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 1) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (1,'SALES A/C','SALES A/C','SAL','SALES BOOK','S',NULL,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 2) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (2,'PURCHASE A/C','PURCHASE A/C','PUR','PURCHASE BOOK','P',NULL,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 3) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (3,'SALES RETURN A/C','SALES RETURN A/C','SRT','SALE RTN BOOK','SR',NULL,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 4) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (4,'PURCHASE RETURN A/C','PURCHASE RETURN A/C','PRT','PUR RET BOOK','PR',NULL,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 5) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (5,'CASH A/C','CASH A/C','CASH','CASH','C',NULL,7,NULL,NULL,1,1,1,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',25000,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 6) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (6,'STATE BANK OF INDIA','STATE BANK OF INDIA','SBI','BANK','B',NULL,8,NULL,NULL,1,1,1,NULL,NULL,NULL,'','Navrangpura Branch','Ashram Road','380009','','','','',NULL,'',NULL,'30000000001','SBIN0000001','NAVRANGPURA','','',150000,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 7) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (7,'HDFC BANK','HDFC BANK','HDFC','BANK','H',NULL,8,NULL,NULL,1,1,1,NULL,NULL,NULL,'','C G Road','','380009','','','','',NULL,'',NULL,'50200000000001','HDFC0000001','C G ROAD','','',50000,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 8) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (8,'RAMESH PATEL (AGENT)','RAMESH PATEL (AGENT)','AG01','AGENT','',NULL,9,NULL,NULL,1,1,1,NULL,NULL,NULL,'RAMESH PATEL','','','380001','9825000021','','ABCPP1234K','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,2,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 9) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (9,'SHREE GANESH TRADERS','SHREE GANESH TRADERS','C001','SALES','',1,5,8,2,1,1,1,1,1,1,'MAHESH SHAH','45, Textile Market','Ring Road','380002','9825000031','ganesh@example.com','AAKFS1234L','24AAKFS1234L1Z2','2017-07-01','24AAKFS1234L1Z2','2017-07-01',NULL,NULL,NULL,'','',12000,'DR',200000,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 10) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (10,'MAHALAXMI STORES','MAHALAXMI STORES','C002','SALES','',2,5,8,3,3,2,1,3,1,1,'SURESH JOSHI','7, Masjid Bunder','','400003','9820000041','mahalaxmi@example.com','AAMFM5678Q','27AAMFM5678Q1Z8','2017-07-01','27AAMFM5678Q1Z8','2017-07-01',NULL,NULL,NULL,'','',0,'DR',150000,45,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 11) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (11,'RAJ ENTERPRISES','RAJ ENTERPRISES','S001','PURCHASE','',1,6,NULL,NULL,2,1,1,2,1,1,'RAJ DESAI','12, GIDC','Udhna','394210','9825000051','raj@example.com','AAJFR4321M','24AAJFR4321M1Z4','2017-07-01','24AAJFR4321M1Z4','2017-07-01',NULL,NULL,NULL,'','',8000,'CR',0,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 12) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (12,'DELHI SUPPLY COMPANY','DELHI SUPPLY COMPANY','S002','PURCHASE','',2,6,NULL,NULL,4,3,1,NULL,1,1,'AMIT GUPTA','22, Chandni Chowk','','110006','9810000061','delhisupply@example.com','AADFD8765N','07AADFD8765N1Z1','2017-07-01','07AADFD8765N1Z1','2017-07-01',NULL,NULL,NULL,'','',0,'CR',0,45,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 13) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (13,'PATEL AND SONS','PATEL AND SONS','P001','COMMON','',1,5,8,1,1,1,1,1,1,2,'KIRAN PATEL','3, Law Garden','','380006','9825000071','patelsons@example.com','AAEFP1111C','24AAEFP1111C1Z9','2017-07-01','24AAEFP1111C1Z9','2017-07-01',NULL,NULL,NULL,'','',0,'DR',100000,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 14) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (14,'WALK-IN CUSTOMER','WALK-IN CUSTOMER','C003','SALES','',1,5,NULL,NULL,1,1,1,NULL,NULL,1,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 15) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (15,'VRL LOGISTICS','VRL LOGISTICS','T001','TRANSPORT','',NULL,9,NULL,NULL,1,1,1,NULL,NULL,NULL,'DISPATCH DESK','Narol','','382405','9825000081','','AABCV2222D','24AABCV2222D1Z3','2017-07-01','24AABCV2222D1Z3','2017-07-01',NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 16) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (16,'S-GST A/C','S-GST A/C','SGST','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 17) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (17,'C-GST A/C','C-GST A/C','CGST','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 18) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (18,'I-GST A/C','I-GST A/C','IGST','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 19) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (19,'ROUND OFF A/C','ROUND OFF A/C','RND','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 20) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (20,'FREIGHT A/C','FREIGHT A/C','FRT','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 21) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (21,'DISCOUNT RECEIVED A/C','DISCOUNT RECEIVED A/C','DISC','INCOME','',NULL,3,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 23) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (23,'SHREE DYEING HOUSE','SHREE DYEING HOUSE','PR01','PROCESS','',1,6,NULL,2,2,1,1,2,1,NULL,'NILESH MEHTA','Plot 5, GIDC','Pandesara','394221','9825000101','dyeing@example.com','AAGFS3333E','24AAGFS3333E1Z6','2017-07-01','24AAGFS3333E1Z6','2017-07-01',NULL,NULL,NULL,'','',0,'CR',0,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM MainDb.AccMst WHERE AccId = 22) INSERT INTO MainDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (22,'CAPITAL A/C','CAPITAL A/C','CAP','LIABILITIES','',NULL,11,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',195000,'CR',0,0,0,'Y',1)
SET IDENTITY_INSERT MainDb.AccMst OFF
GO
SET IDENTITY_INSERT CurrDb.AccMst ON
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 1) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (1,'SALES A/C','SALES A/C','SAL','SALES BOOK','S',NULL,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 2) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (2,'PURCHASE A/C','PURCHASE A/C','PUR','PURCHASE BOOK','P',NULL,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 3) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (3,'SALES RETURN A/C','SALES RETURN A/C','SRT','SALE RTN BOOK','SR',NULL,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 4) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (4,'PURCHASE RETURN A/C','PURCHASE RETURN A/C','PRT','PUR RET BOOK','PR',NULL,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 5) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (5,'CASH A/C','CASH A/C','CASH','CASH','C',NULL,7,NULL,NULL,1,1,1,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',25000,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 6) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (6,'STATE BANK OF INDIA','STATE BANK OF INDIA','SBI','BANK','B',NULL,8,NULL,NULL,1,1,1,NULL,NULL,NULL,'','Navrangpura Branch','Ashram Road','380009','','','','',NULL,'',NULL,'30000000001','SBIN0000001','NAVRANGPURA','','',150000,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 7) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (7,'HDFC BANK','HDFC BANK','HDFC','BANK','H',NULL,8,NULL,NULL,1,1,1,NULL,NULL,NULL,'','C G Road','','380009','','','','',NULL,'',NULL,'50200000000001','HDFC0000001','C G ROAD','','',50000,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 8) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (8,'RAMESH PATEL (AGENT)','RAMESH PATEL (AGENT)','AG01','AGENT','',NULL,9,NULL,NULL,1,1,1,NULL,NULL,NULL,'RAMESH PATEL','','','380001','9825000021','','ABCPP1234K','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,2,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 9) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (9,'SHREE GANESH TRADERS','SHREE GANESH TRADERS','C001','SALES','',1,5,8,2,1,1,1,1,1,1,'MAHESH SHAH','45, Textile Market','Ring Road','380002','9825000031','ganesh@example.com','AAKFS1234L','24AAKFS1234L1Z2','2017-07-01','24AAKFS1234L1Z2','2017-07-01',NULL,NULL,NULL,'','',12000,'DR',200000,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 10) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (10,'MAHALAXMI STORES','MAHALAXMI STORES','C002','SALES','',2,5,8,3,3,2,1,3,1,1,'SURESH JOSHI','7, Masjid Bunder','','400003','9820000041','mahalaxmi@example.com','AAMFM5678Q','27AAMFM5678Q1Z8','2017-07-01','27AAMFM5678Q1Z8','2017-07-01',NULL,NULL,NULL,'','',0,'DR',150000,45,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 11) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (11,'RAJ ENTERPRISES','RAJ ENTERPRISES','S001','PURCHASE','',1,6,NULL,NULL,2,1,1,2,1,1,'RAJ DESAI','12, GIDC','Udhna','394210','9825000051','raj@example.com','AAJFR4321M','24AAJFR4321M1Z4','2017-07-01','24AAJFR4321M1Z4','2017-07-01',NULL,NULL,NULL,'','',8000,'CR',0,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 12) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (12,'DELHI SUPPLY COMPANY','DELHI SUPPLY COMPANY','S002','PURCHASE','',2,6,NULL,NULL,4,3,1,NULL,1,1,'AMIT GUPTA','22, Chandni Chowk','','110006','9810000061','delhisupply@example.com','AADFD8765N','07AADFD8765N1Z1','2017-07-01','07AADFD8765N1Z1','2017-07-01',NULL,NULL,NULL,'','',0,'CR',0,45,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 13) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (13,'PATEL AND SONS','PATEL AND SONS','P001','COMMON','',1,5,8,1,1,1,1,1,1,2,'KIRAN PATEL','3, Law Garden','','380006','9825000071','patelsons@example.com','AAEFP1111C','24AAEFP1111C1Z9','2017-07-01','24AAEFP1111C1Z9','2017-07-01',NULL,NULL,NULL,'','',0,'DR',100000,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 14) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (14,'WALK-IN CUSTOMER','WALK-IN CUSTOMER','C003','SALES','',1,5,NULL,NULL,1,1,1,NULL,NULL,1,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 15) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (15,'VRL LOGISTICS','VRL LOGISTICS','T001','TRANSPORT','',NULL,9,NULL,NULL,1,1,1,NULL,NULL,NULL,'DISPATCH DESK','Narol','','382405','9825000081','','AABCV2222D','24AABCV2222D1Z3','2017-07-01','24AABCV2222D1Z3','2017-07-01',NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 16) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (16,'S-GST A/C','S-GST A/C','SGST','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 17) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (17,'C-GST A/C','C-GST A/C','CGST','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 18) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (18,'I-GST A/C','I-GST A/C','IGST','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 19) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (19,'ROUND OFF A/C','ROUND OFF A/C','RND','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 20) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (20,'FREIGHT A/C','FREIGHT A/C','FRT','EXPENSE','',NULL,4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'DR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 21) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (21,'DISCOUNT RECEIVED A/C','DISCOUNT RECEIVED A/C','DISC','INCOME','',NULL,3,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',0,'CR',0,0,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 23) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (23,'SHREE DYEING HOUSE','SHREE DYEING HOUSE','PR01','PROCESS','',1,6,NULL,2,2,1,1,2,1,NULL,'NILESH MEHTA','Plot 5, GIDC','Pandesara','394221','9825000101','dyeing@example.com','AAGFS3333E','24AAGFS3333E1Z6','2017-07-01','24AAGFS3333E1Z6','2017-07-01',NULL,NULL,NULL,'','',0,'CR',0,30,0,'Y',1)
IF NOT EXISTS (SELECT AccId FROM CurrDb.AccMst WHERE AccId = 22) INSERT INTO CurrDb.AccMst (AccId,AccName,FullName,AccCode,AccType,BookChr,AcGrpId,ScheduleId,AgentId,AreaId,CityId,StateId,CountryId,StationId,TransportId,CategoryId,ContactPerson,BlockNo,Street,PinCode,MobNo,eMail,PAN,GSTNo,GstDate,NewGstNo,NewGstDate,AcNo,IFSC,Branch,TaxType,RdUrd,Opening,OpCrDr,CrLimit,DueDays,CommPer,ShowAc,BranchId) VALUES (22,'CAPITAL A/C','CAPITAL A/C','CAP','LIABILITIES','',NULL,11,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'','','','','','','','',NULL,'',NULL,NULL,NULL,NULL,'','',195000,'CR',0,0,0,'Y',1)
SET IDENTITY_INSERT CurrDb.AccMst OFF
GO
-- Insurance company, lot, document prefix.
SET IDENTITY_INSERT MainDb.InsCompMst ON
IF NOT EXISTS (SELECT InsCompId FROM MainDb.InsCompMst WHERE InsCompId = 1) INSERT INTO MainDb.InsCompMst (InsCompId,InsCompName,PolicyName,PolicyNo,Date,EndDate,Amount,DeductionPer) VALUES (1,'NEW INDIA ASSURANCE','MARINE CARGO OPEN POLICY','MC/2025/0001','2025-04-01','2026-03-31',5000000.0,0.1)
SET IDENTITY_INSERT MainDb.InsCompMst OFF
GO
SET IDENTITY_INSERT CurrDb.InsCompMst ON
IF NOT EXISTS (SELECT InsCompId FROM CurrDb.InsCompMst WHERE InsCompId = 1) INSERT INTO CurrDb.InsCompMst (InsCompId,InsCompName,PolicyName,PolicyNo,Date,EndDate,Amount,DeductionPer) VALUES (1,'NEW INDIA ASSURANCE','MARINE CARGO OPEN POLICY','MC/2025/0001','2025-04-01','2026-03-31',5000000.0,0.1)
SET IDENTITY_INSERT CurrDb.InsCompMst OFF
GO
SET IDENTITY_INSERT MainDb.LotMst ON
IF NOT EXISTS (SELECT LotId FROM MainDb.LotMst WHERE LotId = 1) INSERT INTO MainDb.LotMst (LotId,LotNo) VALUES (1,'LOT-001')
IF NOT EXISTS (SELECT LotId FROM MainDb.LotMst WHERE LotId = 2) INSERT INTO MainDb.LotMst (LotId,LotNo) VALUES (2,'LOT-002')
SET IDENTITY_INSERT MainDb.LotMst OFF
GO
SET IDENTITY_INSERT CurrDb.LotMst ON
IF NOT EXISTS (SELECT LotId FROM CurrDb.LotMst WHERE LotId = 1) INSERT INTO CurrDb.LotMst (LotId,LotNo) VALUES (1,'LOT-001')
IF NOT EXISTS (SELECT LotId FROM CurrDb.LotMst WHERE LotId = 2) INSERT INTO CurrDb.LotMst (LotId,LotNo) VALUES (2,'LOT-002')
SET IDENTITY_INSERT CurrDb.LotMst OFF
GO
-- The godowns (screens) the stock is kept in.
SET IDENTITY_INSERT MainDb.ScreenMst ON
IF NOT EXISTS (SELECT ScreenId FROM MainDb.ScreenMst WHERE ScreenId = 1) INSERT INTO MainDb.ScreenMst (ScreenId,ScreenName) VALUES (1,'MAIN GODOWN')
SET IDENTITY_INSERT MainDb.ScreenMst OFF
GO
SET IDENTITY_INSERT CurrDb.ScreenMst ON
IF NOT EXISTS (SELECT ScreenId FROM CurrDb.ScreenMst WHERE ScreenId = 1) INSERT INTO CurrDb.ScreenMst (ScreenId,ScreenName) VALUES (1,'MAIN GODOWN')
SET IDENTITY_INSERT CurrDb.ScreenMst OFF
GO
SET IDENTITY_INSERT CurrDb.PrefixMst ON
IF NOT EXISTS (SELECT PrefixId FROM CurrDb.PrefixMst WHERE PrefixId = 1) INSERT INTO CurrDb.PrefixMst (PrefixId,PrefixName) VALUES (1,'DT')
IF NOT EXISTS (SELECT PrefixId FROM CurrDb.PrefixMst WHERE PrefixId = 2) INSERT INTO CurrDb.PrefixMst (PrefixId,PrefixName) VALUES (2,'EXP')
SET IDENTITY_INSERT CurrDb.PrefixMst OFF
GO
-- Transport, drivers and vehicles.
SET IDENTITY_INSERT CurrDb.TransportMst ON
IF NOT EXISTS (SELECT TransportId FROM CurrDb.TransportMst WHERE TransportId = 1) INSERT INTO CurrDb.TransportMst (TransportId,TransportName,AccId) VALUES (1,'VRL LOGISTICS',15)
IF NOT EXISTS (SELECT TransportId FROM CurrDb.TransportMst WHERE TransportId = 2) INSERT INTO CurrDb.TransportMst (TransportId,TransportName,AccId) VALUES (2,'SELF',NULL)
SET IDENTITY_INSERT CurrDb.TransportMst OFF
GO
SET IDENTITY_INSERT MainDb.DriverMst ON
IF NOT EXISTS (SELECT DriverId FROM MainDb.DriverMst WHERE DriverId = 1) INSERT INTO MainDb.DriverMst (DriverId,DriverName,LicNo,MobNo,RTO) VALUES (1,'BHARAT SINGH','GJ01 20150012345','9825000091','AHMEDABAD')
SET IDENTITY_INSERT MainDb.DriverMst OFF
GO
SET IDENTITY_INSERT CurrDb.DriverMst ON
IF NOT EXISTS (SELECT DriverId FROM CurrDb.DriverMst WHERE DriverId = 1) INSERT INTO CurrDb.DriverMst (DriverId,DriverName,LicNo,MobNo,RTO) VALUES (1,'BHARAT SINGH','GJ01 20150012345','9825000091','AHMEDABAD')
SET IDENTITY_INSERT CurrDb.DriverMst OFF
GO
SET IDENTITY_INSERT MainDb.VehicleMst ON
IF NOT EXISTS (SELECT VehicleId FROM MainDb.VehicleMst WHERE VehicleId = 1) INSERT INTO MainDb.VehicleMst (VehicleId,VehicleName,VehicleNumber,VehicleType,AccId,DriverId,Owner,MobNo,RTO) VALUES (1,'TATA 407','GJ01AB1234','TEMPO',15,1,'VRL LOGISTICS','9825000081','AHMEDABAD')
IF NOT EXISTS (SELECT VehicleId FROM MainDb.VehicleMst WHERE VehicleId = 2) INSERT INTO MainDb.VehicleMst (VehicleId,VehicleName,VehicleNumber,VehicleType,AccId,DriverId,Owner,MobNo,RTO) VALUES (2,'ASHOK LEYLAND 1616','GJ05CD5678','TRUCK',15,1,'VRL LOGISTICS','9825000081','SURAT')
SET IDENTITY_INSERT MainDb.VehicleMst OFF
GO
SET IDENTITY_INSERT CurrDb.VehicleMst ON
IF NOT EXISTS (SELECT VehicleId FROM CurrDb.VehicleMst WHERE VehicleId = 1) INSERT INTO CurrDb.VehicleMst (VehicleId,VehicleName,VehicleNumber,VehicleType,AccId,DriverId,Owner,MobNo,RTO) VALUES (1,'TATA 407','GJ01AB1234','TEMPO',15,1,'VRL LOGISTICS','9825000081','AHMEDABAD')
IF NOT EXISTS (SELECT VehicleId FROM CurrDb.VehicleMst WHERE VehicleId = 2) INSERT INTO CurrDb.VehicleMst (VehicleId,VehicleName,VehicleNumber,VehicleType,AccId,DriverId,Owner,MobNo,RTO) VALUES (2,'ASHOK LEYLAND 1616','GJ05CD5678','TRUCK',15,1,'VRL LOGISTICS','9825000081','SURAT')
SET IDENTITY_INSERT CurrDb.VehicleMst OFF
GO
-- Units, GST rates, item groups and items (HSN and GST rate on each item).
SET IDENTITY_INSERT CurrDb.UnitMst ON
IF NOT EXISTS (SELECT UnitId FROM CurrDb.UnitMst WHERE UnitId = 1) INSERT INTO CurrDb.UnitMst (UnitId,UnitName) VALUES (1,'PCS')
IF NOT EXISTS (SELECT UnitId FROM CurrDb.UnitMst WHERE UnitId = 2) INSERT INTO CurrDb.UnitMst (UnitId,UnitName) VALUES (2,'KGS')
IF NOT EXISTS (SELECT UnitId FROM CurrDb.UnitMst WHERE UnitId = 3) INSERT INTO CurrDb.UnitMst (UnitId,UnitName) VALUES (3,'MTR')
IF NOT EXISTS (SELECT UnitId FROM CurrDb.UnitMst WHERE UnitId = 4) INSERT INTO CurrDb.UnitMst (UnitId,UnitName) VALUES (4,'BOX')
SET IDENTITY_INSERT CurrDb.UnitMst OFF
GO
SET IDENTITY_INSERT CurrDb.GstMst ON
IF NOT EXISTS (SELECT GstId FROM CurrDb.GstMst WHERE GstId = 1) INSERT INTO CurrDb.GstMst (GstId,GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) VALUES (1,'GST 0%',0.0,0.0,0.0,'2017-07-01','2099-03-31')
IF NOT EXISTS (SELECT GstId FROM CurrDb.GstMst WHERE GstId = 2) INSERT INTO CurrDb.GstMst (GstId,GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) VALUES (2,'GST 5%',2.5,2.5,5.0,'2017-07-01','2099-03-31')
IF NOT EXISTS (SELECT GstId FROM CurrDb.GstMst WHERE GstId = 3) INSERT INTO CurrDb.GstMst (GstId,GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) VALUES (3,'GST 12%',6.0,6.0,12.0,'2017-07-01','2099-03-31')
IF NOT EXISTS (SELECT GstId FROM CurrDb.GstMst WHERE GstId = 4) INSERT INTO CurrDb.GstMst (GstId,GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) VALUES (4,'GST 18%',9.0,9.0,18.0,'2017-07-01','2099-03-31')
IF NOT EXISTS (SELECT GstId FROM CurrDb.GstMst WHERE GstId = 5) INSERT INTO CurrDb.GstMst (GstId,GstName,SGstPer,CGstPer,IGstPer,FDate,TDate) VALUES (5,'GST 28%',14.0,14.0,28.0,'2017-07-01','2099-03-31')
SET IDENTITY_INSERT CurrDb.GstMst OFF
GO
SET IDENTITY_INSERT CurrDb.ItemGrpMst ON
IF NOT EXISTS (SELECT ItemGrpId FROM CurrDb.ItemGrpMst WHERE ItemGrpId = 1) INSERT INTO CurrDb.ItemGrpMst (ItemGrpId,ItemGrpName) VALUES (1,'FABRICS')
IF NOT EXISTS (SELECT ItemGrpId FROM CurrDb.ItemGrpMst WHERE ItemGrpId = 2) INSERT INTO CurrDb.ItemGrpMst (ItemGrpId,ItemGrpName) VALUES (2,'GARMENTS')
IF NOT EXISTS (SELECT ItemGrpId FROM CurrDb.ItemGrpMst WHERE ItemGrpId = 3) INSERT INTO CurrDb.ItemGrpMst (ItemGrpId,ItemGrpName) VALUES (3,'STATIONERY')
SET IDENTITY_INSERT CurrDb.ItemGrpMst OFF
GO
SET IDENTITY_INSERT CurrDb.ItemSubGrpMst ON
IF NOT EXISTS (SELECT ItemSubGrpId FROM CurrDb.ItemSubGrpMst WHERE ItemSubGrpId = 1) INSERT INTO CurrDb.ItemSubGrpMst (ItemSubGrpId,ItemSubGrpName) VALUES (1,'COTTON')
IF NOT EXISTS (SELECT ItemSubGrpId FROM CurrDb.ItemSubGrpMst WHERE ItemSubGrpId = 2) INSERT INTO CurrDb.ItemSubGrpMst (ItemSubGrpId,ItemSubGrpName) VALUES (2,'SYNTHETIC')
IF NOT EXISTS (SELECT ItemSubGrpId FROM CurrDb.ItemSubGrpMst WHERE ItemSubGrpId = 3) INSERT INTO CurrDb.ItemSubGrpMst (ItemSubGrpId,ItemSubGrpName) VALUES (3,'PAPER')
SET IDENTITY_INSERT CurrDb.ItemSubGrpMst OFF
GO
SET IDENTITY_INSERT CurrDb.CommodityMst ON
IF NOT EXISTS (SELECT CommodityId FROM CurrDb.CommodityMst WHERE CommodityId = 1) INSERT INTO CurrDb.CommodityMst (CommodityId,CommodityName) VALUES (1,'TEXTILES')
IF NOT EXISTS (SELECT CommodityId FROM CurrDb.CommodityMst WHERE CommodityId = 2) INSERT INTO CurrDb.CommodityMst (CommodityId,CommodityName) VALUES (2,'PAPER PRODUCTS')
SET IDENTITY_INSERT CurrDb.CommodityMst OFF
GO
SET IDENTITY_INSERT MainDb.ItemMst ON
IF NOT EXISTS (SELECT ItemId FROM MainDb.ItemMst WHERE ItemId = 1) INSERT INTO MainDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (1,'COTTON SHIRTING FABRIC','FAB001','5208','MTR',1,1,1,3,2,1,120.0,150.0,140.0,175.0,'N')
IF NOT EXISTS (SELECT ItemId FROM MainDb.ItemMst WHERE ItemId = 2) INSERT INTO MainDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (2,'POLYESTER SUITING FABRIC','FAB002','5407','MTR',1,2,1,3,2,1,180.0,225.0,210.0,260.0,'N')
IF NOT EXISTS (SELECT ItemId FROM MainDb.ItemMst WHERE ItemId = 3) INSERT INTO MainDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (3,'MENS COTTON SHIRT','GAR001','6205','PCS',2,1,1,1,3,10,450.0,599.0,550.0,799.0,'N')
IF NOT EXISTS (SELECT ItemId FROM MainDb.ItemMst WHERE ItemId = 4) INSERT INTO MainDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (4,'LADIES KURTI','GAR002','6204','PCS',2,2,1,1,2,10,300.0,399.0,375.0,499.0,'N')
IF NOT EXISTS (SELECT ItemId FROM MainDb.ItemMst WHERE ItemId = 5) INSERT INTO MainDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (5,'A4 COPIER PAPER (500 SHEETS)','STN001','4802','PCS',3,3,2,4,4,5,210.0,260.0,245.0,300.0,'N')
IF NOT EXISTS (SELECT ItemId FROM MainDb.ItemMst WHERE ItemId = 6) INSERT INTO MainDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (6,'NOTEBOOK 200 PAGES','STN002','4820','PCS',3,3,2,1,4,24,35.0,45.0,42.0,55.0,'N')
SET IDENTITY_INSERT MainDb.ItemMst OFF
GO
SET IDENTITY_INSERT CurrDb.ItemMst ON
IF NOT EXISTS (SELECT ItemId FROM CurrDb.ItemMst WHERE ItemId = 1) INSERT INTO CurrDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (1,'COTTON SHIRTING FABRIC','FAB001','5208','MTR',1,1,1,3,2,1,120.0,150.0,140.0,175.0,'N')
IF NOT EXISTS (SELECT ItemId FROM CurrDb.ItemMst WHERE ItemId = 2) INSERT INTO CurrDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (2,'POLYESTER SUITING FABRIC','FAB002','5407','MTR',1,2,1,3,2,1,180.0,225.0,210.0,260.0,'N')
IF NOT EXISTS (SELECT ItemId FROM CurrDb.ItemMst WHERE ItemId = 3) INSERT INTO CurrDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (3,'MENS COTTON SHIRT','GAR001','6205','PCS',2,1,1,1,3,10,450.0,599.0,550.0,799.0,'N')
IF NOT EXISTS (SELECT ItemId FROM CurrDb.ItemMst WHERE ItemId = 4) INSERT INTO CurrDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (4,'LADIES KURTI','GAR002','6204','PCS',2,2,1,1,2,10,300.0,399.0,375.0,499.0,'N')
IF NOT EXISTS (SELECT ItemId FROM CurrDb.ItemMst WHERE ItemId = 5) INSERT INTO CurrDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (5,'A4 COPIER PAPER (500 SHEETS)','STN001','4802','PCS',3,3,2,4,4,5,210.0,260.0,245.0,300.0,'N')
IF NOT EXISTS (SELECT ItemId FROM CurrDb.ItemMst WHERE ItemId = 6) INSERT INTO CurrDb.ItemMst (ItemId,ItemName,ItemCode,HsnCode,UQC,ItemGrpId,ItemSubGrpId,CommodityId,UnitId,GstId,PcsPerBox,PurchRate,SaleRate,WSaleRate,Mrp,TaxFree) VALUES (6,'NOTEBOOK 200 PAGES','STN002','4820','PCS',3,3,2,1,4,24,35.0,45.0,42.0,55.0,'N')
SET IDENTITY_INSERT CurrDb.ItemMst OFF
GO
-- General Purchase's add/less heads (AddlessMst, Module = the screen's name): less and other charges on the gross
-- amount, posted to DISCOUNT RECEIVED A/C and FREIGHT A/C; SGST, CGST or IGST on the gross after them. Each row's % is typed on the bill.
SET IDENTITY_INSERT CurrDb.AddlessMst ON
IF NOT EXISTS (SELECT AddlessId FROM CurrDb.AddlessMst WHERE AddlessId = 1) INSERT INTO CurrDb.AddlessMst (AddlessId,Module,Fld1Caption,Fld1AdLsSign,Fld1Perc,Fld1AccId,Fld1Formula,Fld1Visible,Fld2Caption,Fld2AdLsSign,Fld2Perc,Fld2AccId,Fld2Formula,Fld2Visible,Fld3Caption,Fld3AdLsSign,Fld3Perc,Fld3AccId,Fld3Formula,Fld3Visible,Fld4Caption,Fld4AdLsSign,Fld4Perc,Fld4AccId,Fld4Formula,Fld4Visible,Fld5Caption,Fld5AdLsSign,Fld5Perc,Fld5AccId,Fld5Formula,Fld5Visible) VALUES (1,'frmGenPurcMst','LESS %','-',0.0,21,'#txtTGAmt#','Y','ADD OTHER %','+',0.0,20,'#txtTGAmt#','Y','SGST','+',0.0,NULL,'#txtTGAmt#-#ColAdLsFld1Amt#+#ColAdLsFld2Amt#','Y','CGST','+',0.0,NULL,'#txtTGAmt#-#ColAdLsFld1Amt#+#ColAdLsFld2Amt#','Y','IGST','+',0.0,NULL,'#txtTGAmt#-#ColAdLsFld1Amt#+#ColAdLsFld2Amt#','Y')
SET IDENTITY_INSERT CurrDb.AddlessMst OFF
GO
-- Print formats: one for each screen and menu whose Print asks FormExcel for its formats (BaseClass.GetPrintFileName).
-- PrintExcelFile prints the screen's print table plainly under the format's name (the file itself is not read);
-- receipts print two copies (DefCopy), the party's and the office's.
SET IDENTITY_INSERT MainDb.FormExcel ON
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 1) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (1,'frmSaleMst','mnuSaleInvoice','SaleBill.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 2) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (2,'frmSaleMst','mnuEstSaleMst','EstimateBill.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 3) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (3,'frmSaleBrcdMst','mnuSaleInvBarcode','BarcodeSaleBill.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 4) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (4,'frmSaleChlnMst','mnuSaleChallan','SaleChallan.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 5) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (5,'frmSaleChlnMst','mnuSaleChln','SaleChallan.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 6) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (6,'frmSaleOrdMst','mnuSaleOrder','SaleOrder.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 7) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (7,'frmSaleOrdMst','mnuSaleOrdOpen','SaleOrder.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 8) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (8,'frmSaleRtnMst','mnuSaleReturn','SaleReturn.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 9) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (9,'frmSaleRtnMst','mnuSrtnBillOp','SaleReturn.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 10) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (10,'frmSaleRtnMst','mnuSaleCreditNote','SaleCreditNote.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 11) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (11,'frmSaleRcptMst','mnuSaleRcptMst','SaleReceipt.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 12) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (12,'frmPurcMst','mnuPurchaseInvoice','PurcBill.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 13) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (13,'frmPurcMst','mnuPurcProdSrOp','PurcBill.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 14) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (14,'frmPurcChlnMst','mnuPurchaseChallan','PurcChallan.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 15) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (15,'frmPurcChlnMst','mnuPurcChlnOpn','PurcChallan.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 16) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (16,'frmPurcOrdMst','mnuPurchaseOrder','PurcOrder.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 17) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (17,'frmPurcOrdMst','mnuPurcOrdOpn','PurcOrder.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 18) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (18,'frmPurcRtnMst','mnuPurcReturn','PurcReturn.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 19) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (19,'frmPurcRtnMst','mnuPurcDebitNote','PurcDebitNote.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 20) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (20,'frmBankEntry','mnuCashPayment','CashPayment.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 21) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName,DefCopy) VALUES (21,'frmBankEntry','mnuCashReceive','CashReceipt.xlsx',2)
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 22) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (22,'frmBankEntry','mnuBankPayment','BankPayment.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 23) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName,DefCopy) VALUES (23,'frmBankEntry','mnuBankReceive','BankReceipt.xlsx',2)
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 24) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (24,'frmJvEntry','mnuJournalEntry','Journal.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 25) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (25,'frmJvEntry','mnuCreditNote','CreditNote.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 26) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (26,'frmJvEntry','mnuDebitNote','DebitNote.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 27) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (27,'frmJvEntryDet','mnuJvEntryDet','JournalDetail.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 28) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (28,'frmAccount','accountToolStripMenuItem','Account.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 29) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (29,'frmBranchIssue','mnuBranchIssue','BranchIssue.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 30) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (30,'frmBranchRec','mnuBranchRec','BranchReceipt.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 31) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (31,'frmClearingJob','mnuJobDetail','JobDetail.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 32) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (32,'frmClearingInvoice','mnuJobInvoice','JobInvoice.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 33) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (33,'frmInsuranceEntry','mnuInsuranceEntry','Insurance.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 34) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (34,'frmLrMst','mnuLrEntry','LorryReceipt.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 35) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (35,'frmLRLoadMst','mnuLRLoad','LRLoading.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 36) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (36,'frmLRUnLoadMst','mnuLRUnLoad','LRUnloading.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 37) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (37,'frmLrSaleMst','mnuLRInvoice','LRInvoice.xlsx')
IF NOT EXISTS (SELECT FormExcelId FROM MainDb.FormExcel WHERE FormExcelId = 38) INSERT INTO MainDb.FormExcel (FormExcelId,cFormName,MenuName,cFileName) VALUES (38,'frmLrPayVouMst','mnuPaymentVoucher','PaymentVoucher.xlsx')
SET IDENTITY_INSERT MainDb.FormExcel OFF
GO
