/*
 * Prints, previews, mails or exports purchase return documents for the form's current record.
 * CallPrint runs once for each print layout name found for the clicked sender. For each one it
 * asks the user, through frmPrintOption, for a serial range, a copy count and an output kind, then
 * calls GetPrintTable to load the rows. GetPrintTable builds one SQL SELECT that joins the return
 * header, its detail lines, the parties, branch, items and a per-return totals subquery. It fills
 * a DataTable with one row per detail line and then adjusts those rows in memory. The table then
 * goes to the mail, e-invoice, e-way bill or Excel/PDF printing forms, depending on the action
 * chosen in the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Loops over the layout names for this form and menu. Any early return (a blank name, a
        /// cancelled dialog or a missing mobile number) leaves the whole method, so later layouts
        /// in the list are not processed either.
        /// </summary>
        void CallPrint(object sender)
        {
            // The list of layouts depends on the sender, the form's Name and MenuName.
            List<string> PrintNameList = BaseClass.GetPrintFileName(sender, Name, MenuName);
            foreach (string PrintName in PrintNameList)
            {
                // Per-layout defaults come from the form's Excel settings row. The copy count and
                // printer are taken only when the stored DefCopy is above zero, so a missing row
                // or a DefCopy of 0 leaves one copy and an empty printer name.
                DataRow drPrint = BaseClass.GetFormExcelRow(Name, MenuName, PrintName);
                string LocalPrinter = "";
                int DefCopy = 1;
                if (drPrint != null)
                {
                    if (drPrint["DefCopy"].ToInt32() > 0)
                    {
                        DefCopy = drPrint["DefCopy"].ToInt32();
                        LocalPrinter = drPrint["DefPrinter"].Tostring().Trim();
                    }
                }

                // A blank layout name ends printing before the dialog is shown, even though the
                // settings row was already read.
                if (PrintName == "")
                {
                    return;
                }

                // The dialog starts with the current record's serial number as both the start and
                // the end of the range, plus its book id. Afterwards the query uses the dialog's
                // nFInvNo, nTInvNo and nBookId, not these values.
                int FInvNo = ((PurcRtnMst)bindingSource.Current).SerialNo.ToInt32();
                int BookId = ((PurcRtnMst)bindingSource.Current).BookId.ToInt32();
                // Extra filter text handed to the dialog; it selects AccMst rows whose AccType is
                // 'PUR RET BOOK'.
                string addWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'PUR RET BOOK'";

                frmPrintOption tFrmPrintInvoicePrintOption = new frmPrintOption(sender, FInvNo, FInvNo, "", cboTaxType.Text.Trim(), DefCopy, BookId, addWhere);
                tFrmPrintInvoicePrintOption.ShowDialog();

                // The dialog reports the chosen action as text in its Tag. An empty Tag or
                // 'Cancel' stops the method.
                if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "" || tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                // Preview changes only the flag passed to the Excel printer; it still falls
                // through to the general print branch below.
                bool Preview = false;
                if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "Preview")
                {
                    Preview = true;
                }

                int Copy = tFrmPrintInvoicePrintOption.nCopy;
                int FInvNo1 = tFrmPrintInvoicePrintOption.nFInvNo;
                // The table is loaded for every remaining action. Only Mail and the print branch
                // read dt; e-invoice and e-way bill are given the range values instead.
                DataTable dt = GetPrintTable(tFrmPrintInvoicePrintOption.nFInvNo, tFrmPrintInvoicePrintOption.nTInvNo, tFrmPrintInvoicePrintOption.cInvChr, tFrmPrintInvoicePrintOption.nBookId);

                if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "Mail")
                {
                    // Mail hands the whole table to the mail status form, with PurcRtnId as the
                    // key column.
                    frmeMailStatus tfrmeMailStatus = new frmeMailStatus(dt, PrintName, "PurcRtnId");
                    tfrmeMailStatus.ShowDialog();
                }
                else if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "eInvoice")
                {
                    // After the e-invoice form closes, a record still in add mode is marked as
                    // having an e-invoice. The Edit button is disabled in every mode.
                    frmeInvoiceBillStatus tfrmeInvoiceBillStatus = new frmeInvoiceBillStatus(tFrmPrintInvoicePrintOption.nFInvNo, tFrmPrintInvoicePrintOption.nTInvNo, tFrmPrintInvoicePrintOption.cInvChr, tFrmPrintInvoicePrintOption.nBookId, PrintName, "PurcRtnId", Code, Entry);
                    tfrmeInvoiceBillStatus.ShowDialog();
                    if (nAddEditMode == (int)BaseClass.AddEditMode.ADD_MODE)
                        IsEInvGenrated = true;
                    bindingNavigator.Items["btnEdit"].Enabled = false;
                }
                else if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "eWayBill")
                {
                    // Takes the same arguments as the e-invoice form. The Edit button is disabled
                    // afterwards, but no flag is set.
                    frmeWayBillStatus tfrmeWayBillStatus = new frmeWayBillStatus(tFrmPrintInvoicePrintOption.nFInvNo, tFrmPrintInvoicePrintOption.nTInvNo, tFrmPrintInvoicePrintOption.cInvChr, tFrmPrintInvoicePrintOption.nBookId, PrintName, "PurcRtnId", Code, Entry);
                    tfrmeWayBillStatus.ShowDialog();
                    bindingNavigator.Items["btnEdit"].Enabled = false;
                }
                else if (dt.Rows.Count > 0)
                {
                    string SavePDFPath1 = "";
                    // The PDF path is built from the current record's Entry and the serial number
                    // shown in the text box, not from the dialog's range. A multi-return range
                    // therefore still uses the current record's values.
                    SavePDFPath1 = BaseClass.PDF_BillNoChr(((PurcRtnMst)bindingSource.Current).Entry.Tostring(), txtSerialNo.Text.Trim(), "");

                    bool PrintPDF = false;
                    bool PrintPDFWA = false;
                    string MobNo = "";
                    // 'PDF' is matched case-sensitively, while 'PDFWA' is compared after ToUpper,
                    // so 'pdfwa' also selects it.
                    if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim() == "PDF")
                    {
                        PrintPDF = true;
                    }
                    else if (tFrmPrintInvoicePrintOption.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        PrintPDFWA = true;

                        // The mobile number comes from the party row selected in cboAccId. When no
                        // row is selected, the user is told and printing stops.
                        DataRowView rowSelectedItem = (DataRowView)cboAccId.SelectedItem;
                        if (rowSelectedItem != null)
                        {
                            MobNo = rowSelectedItem["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A 10-character number gets the prefix 91, so a ten-digit entry becomes
                        // twelve digits. Numbers of any other length are passed on unchanged.
                        if (MobNo.Length == 10.ToInt32())
                        {
                            MobNo = "91" + MobNo;
                        }
                    }
                    // Passes the preview flag, the dialog's copy count, the layout's printer, the
                    // PDF choices and the mobile number; the remaining arguments are fixed in this
                    // call.
                    PrintExcelFile.OpenExcelPrint(dt, PrintName, "PurcRtnId", Preview, Copy, false, "", LocalPrinter, true, PrintPDF, PrintPDFWA, false, false, MobNo, SavePDFPath1);
                }
                else
                {
                    // Reached when no returns match the range for this Entry, Code and book.
                    MessageBox.Show("Record Not Found", "Contoso Systems");
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal. For example, a
        /// value A'B is written as A''B, and SQL reads it back as A'B.
        /// </summary>
        static string SqlText(object value)
        {
            return value.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line of each purchase return whose SerialNo lies in the
        /// inclusive range nFInvNo to nTInvNo, for this form's Entry and Code and the given book,
        /// ordered by the detail SrNo. Header, party and company fields repeat on every row of the
        /// same return.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, int nBookId=0)
        {
            string cTaxSetString = "";
            string _LocalOtherCount = "";
            List<string> GSTNameList = new List<string>();
            // Fills, by reference, two SELECT fragments for PurcRtnDet plus the list of GST column
            // names. Both fragments are placed just before the SumDet totals, so each must end
            // with a comma when non-empty. The list drives the per-return sums at the end.
            BaseClass.GetGSTString(ref cTaxSetString, ref _LocalOtherCount, ref GSTNameList, "PurcRtnDet");

            string cSumVat = "";
            List<Tuple<string, int,double>> tplVat = new List<Tuple<string, int,double>>();
            using (DataTable dtVat = new DataTable())
            {
                // Groups every PurcRtnDet row, across all returns, by return id, VAT percent and
                // cess percent, and sums the VAT and cess amounts.
                string sSql = "Select isnull(PurcRtnDet.PurcRtnId,0) PurcRtnId,isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt,"
                        + " isnull(CessPer,0) AVatPer,isnull(sum(CessAmt),0) AVatAmt From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet "
                        + " group by isnull(PurcRtnDet.PurcRtnId,0),isnull(VatPer,0),isnull(CessPer,0)";

                BaseClass.FillTable(dtVat, sSql);
                foreach (DataRow dr in dtVat.Rows)
                {
                    // Column names carry the rate as text: a VatPer of 5 and a CessPer of 1 give
                    // VatPer_5, VatAmt_5, AVatPer_1 and AVatAmt_1.
                    string VatPer_1 = "VatPer_" + (Extension.ToDouble(dr["VatPer"])).Tostring();
                    string VatAmt_1 = "VatAmt_" + (Extension.ToDouble(dr["VatPer"])).Tostring();
                    string AVatPer_1 = "AVatPer_" + (Extension.ToDouble(dr["AVatPer"])).Tostring();
                    string AVatAmt_1 = "AVatAmt_" + (Extension.ToDouble(dr["AVatPer"])).Tostring();
                    // Each group adds four columns selected as the constant 0.00. Each piece ends
                    // with a comma because cTaxSetString follows it in the SELECT.
                    cSumVat = cSumVat + "0.00 as [" + VatPer_1 + "],0.00 as [" + VatAmt_1 + "],0.00 as [" + AVatPer_1 + "],0.00 as [" + AVatAmt_1 + "],";
                    tplVat.Add(new Tuple<string, int,double>(VatPer_1, Extension.ToInt32(dr["PurcRtnId"]), Extension.ToDouble(dr["VatPer"])));
                    tplVat.Add(new Tuple<string, int,double>(VatAmt_1, Extension.ToInt32(dr["PurcRtnId"]), Extension.ToDouble(dr["VatAmt"])));
                    tplVat.Add(new Tuple<string, int,double>(AVatPer_1, Extension.ToInt32(dr["PurcRtnId"]), Extension.ToDouble(dr["AVatPer"])));
                    tplVat.Add(new Tuple<string, int,double>(AVatAmt_1, Extension.ToInt32(dr["PurcRtnId"]), Extension.ToDouble(dr["AVatAmt"])));
                }
            }

            string cDivTaxSetString = "";
            // Each visible row of grdAdLs adds four PurcRtnMst header columns. The field prefix is
            // the ColAmount cell's tag cut by Left(8), so a prefix P yields PCaption, PSign, PPerc
            // and PAmt. Hidden rows add nothing. Each piece starts with a comma, so the fragment
            // can follow TotItmVatAmt directly.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Visible)
                {
                    string fldName = (row.Cells["ColAmount"].Tag).Tostring().Trim().Left(8);
                    cDivTaxSetString = cDivTaxSetString + ",isnull(PurcRtnMst." + fldName + "Caption,'') as " + fldName + "Caption" + ",isnull(PurcRtnMst." + fldName + "Sign,'') as " + fldName + "Sign" + ",isnull(PurcRtnMst." + fldName + "Perc,0) as " + fldName + "Perc" + ",isnull(PurcRtnMst." + fldName + "Amt,0) as " + fldName + "Amt";
                }
            }

            DataTable dt = new DataTable();
            // Company values are embedded as quoted literals through SqlText. Dates pass through
            // ToShortDateString and are converted in SQL with style 105. InvYear joins the
            // four-digit start and end years of the financial year with a hyphen, while
            // FinStart/FStart and EinStart/EStart hold the two-digit start and end years. Logo,
            // stamp and CIN are read from CompMst in gComDatabase for gnCompId. The party's
            // NewGstNo is shown only when the return date is on or after the party's NewGstDate.
            string Str = "Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                "'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',105) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',105) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," +
                 GlobalVars.FinYear + "as FinYear, " +
                "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',105) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                "isnull(UserMst.UserName,'') UserName" + ", ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo" +
                ", ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp" +
                ", ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN" +
                ", ( select EInvMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst EInvMst where EInvMst.PurcRtnId = PurcRtnMst.PurcRtnId) as eInvoiceImg" +
                ", isnull(PurcRtnMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),PurcRtnMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(PurcRtnMst.eInvoiceIrn,'') eInvoiceIrn" +
                ", isnull(PurcRtnMst.SerialNo,0) SerialNo,convert(varchar(10),PurcRtnMst.SerialDt,105) SerialDt" +
                ", isnull(PurcRtnMst.DocNo,'') DocNo,convert(varchar(10),PurcRtnMst.DocDt,105) DocDt" +
                ", isnull(BranchMst.BranchName, '') BranchName, isnull(BranchMst.BranchCode,'') BranchCode,isnull(BranchMst.BlockNo,'') BranchBlockNo, isnull(BranchMst.Street,'') BranchStreet," +
                " isnull(BranchCityMst.CityName,'') BranchCity, isnull(BranchStateMst.StateName,'') BranchState,isnull(BranchMst.MobNo,'') BranchMobNo, isnull(BranchMst.PhoneNo,'') BranchPhone,isnull(BranchMst.PinCode,'') BranchPinCode,isnull(BranchMst.eMail,'') BrancheMail, isnull(BranchMst.GstNo,'') BranchGstin,isnull(BranchMst.PAN,'') BranchPAN" +
                ", isnull(BookMst.AccName,'') BookName" +
                ",isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2,  isnull(AreaMst.AreaName,'') AreaName," +
                "isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, isnull(StateMst.StateName,'') StateName," +
                "isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, convert(varchar(10),AccMst.NewGstDate,105) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AccMst.ECCNo,'') EccNo,isnull(AccMst.RegNo,'') RegNo, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName,isnull(PurcRtnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2,isnull(DAccMst.LandMark,'') DLandMark,  isnull(DAreaMst.AreaName,'') DAreaName," +
                "isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance, isnull(DStateMst.StateName,'') DStateName," +
                "isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.TinNo,'') DTinNo,isnull(DAccMst.GstNo,'') DGstNo,isnull(DAccMst.CstNo,'') DCstNo, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, isnull(DAccMst.NewGstNo,'') DNewGstNo,convert(varchar(10),DAccMst.NewGstDate,3) DNewGstDate, isnull(PurcRtnMst.eBillNo,'') eBillNo,convert(varchar(10),PurcRtnMst.eBillDt,105) eBillDt" +
                ", isnull(PurcRtnMst.LocalOgs,'') LocalOgs,isnull(PurcRtnMst.TAmt,0) TAmt, isnull(PurcRtnMst.gAmt0,0) GAmt0, isnull(PurcRtnMst.gAmt4,0) GAmt4," +
                "isnull(PurcRtnMst.gAmt12,0) GAmt12, isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt, " +
                " isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt, isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt, isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt, " +
                " isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt, isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt , isnull(PurcRtnMst.AddAmt,0) AddAmt, isnull(PurcRtnMst.TDiscAmt,0) TDiscAmt,isnull(PurcRtnMst.TDisc1Amt,0) TDisc1Amt,(isnull(PurcRtnMst.TVatAmt,0) + isnull(PurcRtnMst.TCessAmt,0)) TVatAmt,isnull(PurcRtnMst.TGAmt,0) TGAmt, isnull(PurcRtnMst.TSGstAmt,0) TSGstAmt," +
                "isnull(PurcRtnMst.TCGstAmt,0) TCGstAmt,isnull(PurcRtnMst.TIGstAmt,0) TIGstAmt, isnull(PurcRtnMst.TCSPer, 0) TCSPer,isnull(PurcRtnMst.TCSAmt, 0) TCSAmt,isnull(PurcRtnMst.FinalAmt, 0) FinalAmt, isnull(PurcRtnMst.NetAmt,0) NetAmt, isnull(PurcRtnMst.RndOffAmt,0) RndOffAmt, isnull(PurcRtnMst.AdjBills,'') AdjBills,isnull(PurcRtnMst.TDisc2Amt,0) TDisc2Amt," +
                "isnull(PurcRtnMst.LrNo,'') LrNo,convert(varchar(10),PurcRtnMst.LrDt,105) LrDt, isnull(PurcRtnMst.CurrencyRate,0) CurrencyRate,isnull(PurcRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, " +
                "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, " +
                " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(PurcRtnDet.SrNo,0) SrNo,isnull(PurcRtnDet.SubString,'') SubString, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName," +
                "isnull(LotMst.LotNo,'') BatchNo,isnull(PurcRtnDet.ExpDt,'') ExpDt, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo," +
                "isnull(PurcRtnDet.PCase,0) PCase,isnull(PurcRtnDet.Box,0) Box,isnull(PurcRtnDet.Pcs,0) Pcs,isnull(PurcRtnDet.NetPcs,0) NetPcs," +
                "isnull(PurcRtnDet.FCase,0) FCase,isnull(PurcRtnDet.FBox,0) FBox,isnull(PurcRtnDet.FPcs,0) FPcs," +
                "isnull(PurcRtnDet.Rate,0) Rate,isnull(PurcRtnDet.Mrp,0) Mrp,isnull(PurcRtnDet.MstRate,0) MstRate," +
                "isnull(PurcRtnDet.RatePerUnit,0) RatePerUnit,isnull(PurcRtnDet.VatGAmt,0) VatGAmt, isnull(PurcRtnDet.PackPer,0) PackPer, isnull(PurcRtnDet.RateApp,'') RateApp,isnull(PurcRtnDet.Amt,0) Amt, isnull(PurcRtnDet.AddPer,0) AddPer,isnull(PurcRtnDet.AddAmt,0) AddAmt," +
                "isnull(PurcRtnDet.DiscPer,0) DiscPer,isnull(PurcRtnDet.DiscAmt,0) DiscAmt, isnull(PurcRtnDet.Disc1Per,0) Disc1Per,isnull(PurcRtnDet.Disc1Amt,0) Disc1Amt, isnull(PurcRtnDet.Disc2Per,0) Disc2Per,isnull(PurcRtnDet.Disc2Amt,0) Disc2Amt," +
                "isnull(PurcRtnDet.VatPer,0) VatPer,isnull(PurcRtnDet.VatAmt,0) VatAmt,isnull(PurcRtnDet.CessPer,0) CessPer, isnull(PurcRtnDet.CessAmt,0) CessAmt,isnull(PurcRtnDet.GAmt,0) GAmt,isnull(PurcRtnDet.Remarks,'') GridRemarks,SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs," +
                "isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(PurcRtnDet.SGstAmt,0) SGstAmt, isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(PurcRtnDet.CGstAmt,0) CGstAmt, isnull(PurcRtnDet.IGstPer,0) IGstPer,isnull(PurcRtnDet.IGstAmt,0) IGstAmt, isnull(PurcRtnDet.GstGAmt,0) GstGAmt," +
                "isnull(PurcRtnDet.SGstPer,0) + isnull(PurcRtnDet.CGstPer,0)  TotItmGstPerc, isnull(PurcRtnDet.SGstAmt,0) + isnull(PurcRtnDet.CGstAmt,0)  TotItmGstAmt," + cSumVat +
                cTaxSetString + _LocalOtherCount +
                " SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs, SumDet.TotAmt,SumDet.TotGstGAmt," +
                " isnull(PurcRtnDet.VatPer,0) + isnull(PurcRtnDet.CessPer,0) TotItmVatPerc, " +
                " isnull(PurcRtnDet.VatAmt,0) + isnull(PurcRtnDet.CessAmt,0) TotItmVatAmt " + cDivTaxSetString +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcRtnMst.BranchId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.CityMst BranchCityMst on BranchCityMst.CityId = BranchMst.CityId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.StateMst BranchStateMst on BranchStateMst.StateId = BranchMst.StateId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcRtnMst.CrtBy " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcRtnMst.AccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = PurcRtnMst.DAccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcRtnDet.LotId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId " +
                " left join " +
                " (	select sumDet.PurcRtnId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs, " +
                " isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt " +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet SumDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = SumDet.PurcRtnId " +
                " where SumDet.PurcRtnId = PurcRtnMst.PurcRtnId group by SumDet.PurcRtnId) " +
                " SumDet on SumDet.PurcRtnId = PurcRtnMst.PurcRtnId " +
                " where isnull(PurcRtnMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
                " And isnull(PurcRtnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                " And isnull(PurcRtnMst.BookId,0) = " + nBookId.ToString() +
                " order by isnull(PurcRtnDet.SrNo,0)";

            // PurcRtnDet is left-joined, so a return with no detail lines still gives one row,
            // with its detail columns at their isnull defaults and null SumDet totals.
            BaseClass.FillTable(dt, Str);
            //----------------------------- For Setting BillDt as NewGst No Not Shown for Old Invoice Date
            foreach (DataRow dr in dt.Rows)
            {
                // Blanks the company's new GST number on rows dated before the company's new GST
                // date, matching what the SQL does for the party's NewGstNo.
                if (dr["SerialDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    dr["NewCompGstNo"] = "";
                }
            }

            // Field<int> reads PurcRtnId, which the query's isnull(...,0) keeps non-null.
            var groupedId = dt.AsEnumerable().
            GroupBy(b => b.Field<int>("PurcRtnId"));

            // Reduces the groups to their distinct return ids.
            var tempGrpId = groupedId.Select(g => new
            {
                PurcRtnId = g.Key
            });

            foreach (var group in tempGrpId)
            {
                int PurcRtnId = group.PurcRtnId.ToInt32();
                foreach (string s in GSTNameList)
                {
                    string Final = s.Tostring().Trim();
                    // RowFilter limits DefaultView to the current return, so the sum is written
                    // only to that return's rows.
                    dt.DefaultView.RowFilter = "PurcRtnId = " + PurcRtnId.ToString();
                    foreach (DataRowView rv in dt.DefaultView)
                    {
                        // Names in GSTNameList that have no matching result column are skipped.
                        if (dt.Columns[Final] != null)
                        {
                            // Compute totals the column over the same return. For example, rows
                            // holding 10, 20 and 30 each receive 60 in the column prefixed with
                            // Sum. That column must exist in dt, because indexing a DataRowView
                            // with an unknown column name throws.
                            object objResult = dt.Compute("Sum([" + Final + "])", "PurcRtnId = " + PurcRtnId.ToString());
                            double fieldResult = objResult.ToDouble();
                            rv["Sum" + Final] = fieldResult;
                        }
                    }
                }
            }
            // Clearing the filter makes DefaultView show all rows again for the caller.
            dt.DefaultView.RowFilter = null;
            return dt;
        }
    }
}
