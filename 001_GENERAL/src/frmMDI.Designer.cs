using System;

namespace GENERAL
{
    public partial class frmMDI : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void mnuBranchRec_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,@"Transaction.frmBranchRec","RCVD",null,"mnuBranchRec");
        }
        private void mnuClearingImportExcel_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,@"Liabrary.frmClearingImportExcel", null, null, "mnuClearingImportExcel");
        }
        private void mnuJobInvoiceOld_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Transaction.frmClearingInvoiceOld", "JOBI", null, "mnuJobInvoiceOld");
        }
        private void MnuChangeBranch_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Liabrary.frmChangeBranch", null, null,"MnuChangeBranch");
        }
        private void MnuCurrRateMst_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Liabrary.frmCurrRateMst", null, null,"MnuCurrRateMst");
        }
        private void RepGstR9_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Liabrary.RepGstR9", null, null,"RepGstR9");
        }
        private void MnuRecNotInLdgr_Click(object sender, EventArgs e) {
            string a = "Select ltrim(convert(varchar,SaleMst.InvNo)) +  ltrim(isnull(InvChr,'')) InvNoChr, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(SaleMst.NetAmt,0) Amount, isnull(SaleMst.Code,'') Code from "+Liabrary.GlobalVars.gCurDatabase+".dbo.SaleMst left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.JournalMst on JournalMst.RecordId = SaleMst.SaleId "+
                                                        "And JournalMst.Code = SaleMst.Code Where isnull(SaleMst.Code,'') Not In('OPEN') and isnull(JournalMst.RecordId,0) = 0 " +
                                                        "Union All Select isnull(PurcMst.InvNo,'') InvNoChr, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(PurcMst.NetAmt,0) Amount, isnull(PurcMst.Code,'') Code from "+Liabrary.GlobalVars.gCurDatabase+".dbo.PurcMst left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.JournalMst on JournalMst.RecordId = PurcMst.PurcId "+
                                                        "And JournalMst.Code = PurcMst.Code Where isnull(PurcMst.Code,'') Not In('SOPN') and isnull(PurcMst.Code,'') Not In('OPEN') and isnull(JournalMst.RecordId,0) = 0 " +
                                                        "Union All Select ltrim(convert(varchar,BankMst.Voucher)) +  ltrim(isnull(VoucherChr,'')) InvNoChr, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(BankMst.Amount,0) Amount, isnull(BankMst.Mode,'') Code from "+Liabrary.GlobalVars.gCurDatabase+".dbo.BankMst left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.AccMst on AccMst.AccId = BankMst.AccId left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId left join "+Liabrary.GlobalVars.gCurDatabase+".dbo.JournalMst on JournalMst.RecordId = BankMst.BankId "+
                                                        "And JournalMst.Code = BankMst.Mode where isnull(JournalMst.RecordId,0) = 0 ";
            Liabrary.frmSelectionList f = new Liabrary.frmSelectionList(a, this.Name, "JLIST", this.Name);
            f.ShowDialog();
        }
        
        private void MnuBranchIssReg_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Reports.RepBranchIssReg", null,null,"mnuBranchIssReg");
        }
        private void BranchIssueDetailRegisterToolStripMenuItem_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Reports.RepBranchIssDetReg", null, null,"BranchIssueDetailRegisterToolStripMenuItem");
        }
        private void mnuStudent_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Liabrary.frmStudentMst", null, null, "mnuStudent");
        }
        private void mnuStandard_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Liabrary.frmStandardMst", null, null, "mnuStandard");
        }
        private void mnuFees_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this,"Liabrary.frmFeesMst", "SPRT", null, "mnuFees");
        }
        private void mnuStudentrecepit_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Transaction.frmStudentRcptMst", "SRCP", null, "mnuStudentrecepit");
        }
        private void mnuFeesDetail_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Reports.RepFeesDet", null, null, "mnuFeesDetail");
        }
        private void RepSarafiInterestSumm_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.RepSarafiInterestSumm", null, null, "RepSarafiInterestSumm");
        }
        private void MnuBankMulti_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmBankEntryMulti", "BVR", null, "MnuBankMulti");
        }
        private void RepGstR_Refund_S01_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.RepGstR_Refund_S01", null, null, "RepGstR_Refund_S01");
        }
        private void mnuVisitorMst_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmVisitorMst", "VISI", null, "mnuVisitorMst");
        }

        private void RepLedgerMonthAllSummary_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.RepLedgerMonthSummParty", null, null, "RepLedgerMonthAllSummary");
        }

        private void chequeReturnToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void mnuWhatsAppSetup_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmWAProAPI", null, null, "mnuWhatsAppSetup");
        }

        private void journalToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void mnuUserComplainBox_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmComplainBox", null, null, "mnuUserComplainBox");
        }

        private void mnuSoftwareUpdate_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmUpdateSoftware", null, null, "mnuSoftwareUpdate");
        }

        private void mnuSerachDistance_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("https://einvoice1.gst.gov.in/Others/GetPinCodeDistance");
        }

        private void mnuEwayBillErrorList_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("https://docs.ewaybillgst.gov.in/apidocs/api-error-codes-list.html");
        }

        private void mnuEInvoiceErrorList_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("https://einvoice1.gst.gov.in/Others/ResolutionErrors");
        }

        private void mnuwebsitelink_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("https://software-vendor.example/");
        }

        private void RepSaleItemDelete_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Reports.RepSaleItemDelete", null, null, "RepSaleItemDelete");
        }

        private void mnuInsuranceEntry_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Transaction.frmInsuranceEntry", "INSE", null, "mnuInsuranceEntry");
        }

        private void mnuWhatsappPromotion_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmWAProPromoMsg", null, null, "mnuWhatsappPromotion");
        }

        private void mnuhelpvideo_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Liabrary.frmVideoHelp", null, null, "mnuhelpvideo");
        }

        private void RepAuditTrail_Click(object sender, EventArgs e) {
            Liabrary.BaseClass.OpenChildForm(this, "Reports.RepHistoryData", null, null, "RepAuditTrail");
        }
    }
}
