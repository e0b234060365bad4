/*
 * Builds the printable data for purchase entries and sends it to print, preview, PDF or mail.
 * CallPrint walks the report names set up for this form and menu, seeds the print-option dialog
 * with the current serial number, and acts on the choice the dialog leaves in its Tag.
 * GetPrintTable supplies the rows: one query finds the VAT and cess rate pairs, which become
 * per-rate columns in a second, joined query with one row per detail line, and per-invoice totals
 * of those columns are then filled in memory. BarCodeCallPrint runs the same dialog flow, keys
 * rows on PurcSubDetId and gets its data from GetBarCodePrintTable.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Collections.Generic;
using System.Data.SqlClient;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        #region Print
        private void CallPrint(object sender)
        {

            // Each returned report name is handled in turn and gets its own dialog, so choosing
            // two reports means two dialogs and two outputs.
            List<string> rptFileNames = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName,0, 0);

            foreach (string FilterNm in rptFileNames)
            {
                DataRow ro = BaseClass.GetFormExcelRow(this.Name, this.MenuName, FilterNm);
                string print = "";
                int cpy = 1;
                if (ro != null)
                {
                    // The printer name is read only when a positive DefCopy is set; otherwise the
                    // dialog starts at one copy and the printer stays empty.
                    if (Extension.ToInt32(ro["DefCopy"]) > 0)
                    {
                        cpy = Extension.ToInt32(ro["DefCopy"]);
                        print = Extension.Tostring(ro["DefPrinter"]).Trim();
                    }
                }

                // An empty report name leaves the method, so any report names after it are not
                // processed either.
                if (FilterNm == "") { return; }

		// Both ends of the serial range start at the current entry's serial number; the dialog can
		// widen the range before returning.
		var p1 = Extension.ToInt32(txtSerialNo.Text);
                var p2 = Extension.ToInt32(txtSerialNo.Text);

                // The dialog reports the chosen action through its Tag as text such as "Preview",
                // "Mail", "PDF" or "PDFWA", and the range, suffix, tax type and copy count through
                // its fields.
                var frmPrint = new frmPrintOption(sender, p1, p2, "",  "", cpy, 0, "", 0, 0,"");
                frmPrint.ShowDialog();
                // An empty or "Cancel" Tag leaves the method, skipping every remaining report name
                // as well.
                if (Extension.Tostring(frmPrint.Tag).Trim() == "" || Extension.Tostring(frmPrint.Tag).Trim() == "Cancel")
                {
                    return;
                }

                Boolean prv = false;

                if (Extension.Tostring(frmPrint.Tag).Trim() == "Preview")
                {
                    prv = true;
                }

                // The copy count comes from the dialog, so DefCopy only sets the starting value
                // shown there.
                int pcopy = frmPrint.nCopy;

                // The range and serial suffix chosen in the dialog drive the query, not the
                // current record, so several invoices can land in one table.
                DataTable pdt = GetPrintTable(frmPrint.nFInvNo, frmPrint.nTInvNo, frmPrint.cInvChr, frmPrint.cTaxType);
                // Mail hands the table to the mail dialog without the row-count check below, so an
                // empty result still opens that dialog.
                if (Extension.Tostring(frmPrint.Tag).Trim() == "Mail")
                {
                    frmeMailStatus dialog = new frmeMailStatus(pdt, FilterNm, "PurcId");
                    dialog.ShowDialog();
                }
                else if (pdt.Rows.Count > 0)
                {
		    string pPDFFileName = "";
                    // The PDF name is built from the bound record's Entry with the serial number
                    // and suffix typed on the form, even when the dialog range covers other
                    // invoices.
                    pPDFFileName = BaseClass.PDF_BillNoChr(Extension.Tostring(((PurcMst)bindingSource.Current).Entry),Extension.Tostring(txtSerialNo.Text).Trim(),Extension.Tostring(txtSerialChr.Text).Trim());
                    bool pIsPDF = false;
                    bool pIsWhatapp = false;
                    string pMobNo = "";
                    if (Extension.Tostring(frmPrint.Tag).Trim() == "PDF")
                    {
                        pIsPDF = true;
                    }
                    else if (Extension.Tostring(frmPrint.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        pIsWhatapp = true;
                        // The mobile number comes from the row behind the selected party in the
                        // account combo; with no selection the user is told and the method leaves.
                        DataRowView pView = (DataRowView)cboAccId.SelectedItem;
                        if (pView!=null )
                        {
                            pMobNo = pView["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A number of exactly ten characters gets "91" put in front, e.g.
                        // "0123456789" becomes "910123456789"; any other length is passed on as it
                        // is.
                        if (Extension.ToInt32(pMobNo.Length) == 10)
                        {
                            pMobNo = "91" + pMobNo;
                        }
                    }
                    // PurcId is passed as the key column, and the PDF flags, mobile number and
                    // file name set above decide how the output is delivered.
                    PrintExcelFile.OpenExcelPrint(pdt, FilterNm, "PurcId", prv, pcopy, false, "", print,true, pIsPDF, pIsWhatapp,false,false, pMobNo, pPDFFileName);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Sample Softworks");
                }
            }
        }

        /// <summary>
        /// Returns one row per purchase detail line for serial numbers nFInvNo to nTInvNo with
        /// suffix cInvChr, limited to the form's Entry and Code. Master, party and company columns
        /// repeat on each line, and per-rate and per-invoice total columns are added.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            string vat = "";
            string vatt = "";
            DataTable pdt = new DataTable();
            List<string> VatFldName = new List<string>();
            using (DataTable vdt = new DataTable())
            {
                // The grouping is over the whole PurcDet table with no invoice filter, so every
                // rate pair ever used yields columns; only the VatPer and CessPer values are read
                // from the result.
                string str = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(vdt, str);
                foreach (DataRow ro in vdt.Rows)
                {
                    // For a VAT rate r and cess rate c the names are VatPer_r, VatAmt_r,
                    // AVatPer_c, AVatAmt_c and VatGAmt_r, and the matching total columns add a Sum
                    // prefix, e.g. SumVatAmt_r.
                    string FldName = "VatPer_" + Extension.Tostring(Extension.ToDouble(ro["VatPer"]));
                    string vFldName = "VatAmt_" + Extension.Tostring(Extension.ToDouble(ro["VatPer"]));
                    string CFldName = "AVatPer_" + Extension.Tostring(Extension.ToDouble(ro["CessPer"]));
                    string cFldName = "AVatAmt_" + Extension.Tostring(Extension.ToDouble(ro["CessPer"]));
                    string GFldName = "VatGAmt_" + Extension.Tostring(Extension.ToDouble(ro["VatPer"]));
                    string SFldName = "SumVatAmt_" + Extension.Tostring(Extension.ToDouble(ro["VatPer"]));
                    string sFldName = "SumAVatAmt_" + Extension.Tostring(Extension.ToDouble(ro["CessPer"]));
                    string GFldsName = "SumVatGAmt_" + Extension.Tostring(Extension.ToDouble(ro["VatPer"]));

                    // Each detail line puts its VatAmt and GAmt only in the columns of its own VAT
                    // rate and its CessAmt only in the column of its own cess rate, leaving 0 in
                    // the other rate columns.
                    vat = vat + "" + Extension.ToDouble(ro["VatPer"]) + " as [" + FldName + "], case when isnull(PurcDet.VatPer,0) = " + Extension.ToDouble(ro["VatPer"]) + " then isnull(PurcDet.VatAmt,0) else 0 end as [" + vFldName + "]," + Extension.ToDouble(ro["CessPer"]) + " as [" + CFldName + "], case when isnull(PurcDet.CessPer,0) = " + Extension.ToDouble(ro["CessPer"]) + " then isnull(PurcDet.CessAmt,0) else 0 end as [" + cFldName + "], case when isnull(PurcDet.VatPer,0) = " + Extension.ToDouble(ro["VatPer"]) + " then isnull(PurcDet.GAmt,0) else 0 end as [" + GFldName + "],";
                    // The Sum columns start as 0.00 placeholders in the query and get their real
                    // values in the totals loop further down.
                    vatt = vatt + "0.00 as [" + SFldName + "],0.00 as [" + sFldName + "],0.00 as [" + GFldsName + "],";

                    // Rows group by the VAT and cess pair, so one rate can appear in several rows;
                    // the check keeps each amount name once, so its total is computed once per
                    // invoice.
                    if (!BaseClass.FindInList(VatFldName, vFldName)) { VatFldName.Add(vFldName); }
                    if (!BaseClass.FindInList(VatFldName, cFldName)) { VatFldName.Add(cFldName); }
                    if (!BaseClass.FindInList(VatFldName, GFldName)) { VatFldName.Add(GFldName); }
                }
            }
            string NetType = "";
            string CessType = "";
            List<string> GstPerc = new List<string>();
            // NetType and CessType come back as select-list text and are spliced straight after
            // the rate columns in the main query.
            BaseClass.GetGSTString(ref NetType, ref CessType, ref GstPerc, "PurcDet");



            string FlName = "";
            // Only visible rows of the add/less grid add columns, so hidden charges do not appear
            // in the print data.
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                if (dr.Visible==true){
                    // The first eight characters of the amount cell's Tag form the PurcMst column
                    // prefix, e.g. a Tag beginning "AddLess1" yields AddLess1Caption,
                    // AddLess1Sign, AddLess1Perc and AddLess1Amt.
                    string FieldName = Extension.Left(Extension.Tostring(dr.Cells["ColAmount"].Tag).Trim(), 8);
                    FlName = FlName + ",isnull(PurcMst." + FieldName + "Caption,'') as " + FieldName + "Caption,isnull(PurcMst." + FieldName + "Sign,'') as " + FieldName + "Sign,isnull(PurcMst." + FieldName + "Perc,0) as " + FieldName + "Perc,isnull(PurcMst." + FieldName + "Amt,0) as " + FieldName + "Amt";
                    }
            }

            // Company details are written into the query as quoted literals through SqlText, and
            // the left join to PurcDet gives one row per line, with master fields repeated. The
            // SumDet subquery adds invoice-level piece, box, case and amount totals to every line.
            // Rows are ordered by serial number.
            string str1 = "Select isnull(PurcMst.PurcId,0) PurcId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"+ GlobalVars.FinYear +"as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,isnull(UserMst.UserName,'') UserName, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, isnull(PurcMst.SerialNo,0) SerialNo ,isnull(PurcMst.SerialChr,'') SerialChr, isnull(PurcMst.InvNo,'') InvNo,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(PurcMst.ChlNo,0) ChlNo,convert(varchar(10),PurcMst.ChlDt,3) ChlDt, isnull(PurcMst.OrdNo,0) OrdNo,convert(varchar(10),PurcMst.OrdDt,3) OrdDt, isnull(PurcMst.TCSPer, 0) TCSPer,isnull(PurcMst.TCSAmt, 0) TCSAmt,isnull(PurcMst.FinalAmt, 0) FinalAmt, isnull(PurcChlnMst.ChlNo, 0) GridChlnNo,convert(varchar(10), PurcChlnMst.ChlDt, 3) GridChlDt, isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName,  isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark,  isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName, isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.eMail,'') eMail, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(Purcmst.eBillNo,'') eBillNo,convert(varchar(10),PurcMst.eBillDt,3) eBillDt, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName,  isnull(PurcMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,  isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.LocalOgs,'') LocalOgs,isnull(PurcMst.LrNo,'') LrNo, isnull(PurcMst.TAmt,0) TAmt, isnull(PurcMst.gAmt0,0) GAmt0, isnull(PurcMst.gAmt4,0) GAmt4, isnull(PurcMst.gAmt12,0) GAmt12, isnull(PurcMst.Vat0Amt,0) Vat0Amt,  isnull(PurcMst.Vat4Amt,0) Vat4Amt, isnull(PurcMst.Vat12Amt,0) Vat12Amt, isnull(PurcMst.Cess0Amt,0) Cess0Amt,  isnull(PurcMst.Cess4Amt,0) Cess4Amt, isnull(PurcMst.Cess12Amt,0) Cess12Amt , isnull(PurcMst.TDiscAmt,0) TDiscAmt,isnull(PurcMst.TVatAmt,0) TVatAmt,isnull(PurcMst.TGAmt,0) TGAmt, isnull(PurcMst.NetAmt,0) NetAmt,isnull(PurcMst.RndOffAmt,0) RndOffAmt, isnull(PurcMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcMst.TDisc2Amt,0) TDisc2Amt, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.HsnCode,'') HsnCode, isnull(ScreenMst.ScreenName,'') ScreenName, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(PurcDet.SrNo,0) SrNo,isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.Box,0) Box,isnull(PurcDet.PCase,0) PCase,isnull(PurcDet.FPcs,0) FPcs,isnull(PurcDet.FBox,0) FBox,isnull(PurcDet.FCase,0) FCase, isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.MstRate,0) MstRate,isnull(PurcDet.RatePerUnit,0) RatePerUnit,isnull(PurcDet.VatGAmt,0) VatGAmt, isnull(PurcDet.PackPer,0) PackPer, isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.DiscPer,0) DiscPer, isnull(PurcDet.DiscAmt,0) DiscAmt, isnull(PurcDet.Disc1Per,0) Disc1Per,isnull(PurcDet.Disc1Amt,0) Disc1Amt, isnull(PurcDet.Disc2Per,0) Disc2Per,  isnull(PurcDet.Disc2Amt,0) Disc2Amt, isnull(PurcDet.VatPer,0) VatPer,isnull(PurcDet.VatAmt,0) VatAmt,isnull(PurcDet.CessPer,0) CessPer, isnull(PurcDet.CessAmt,0) CessAmt,isnull(PurcDet.GAmt,0) GAmt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.SGstAmt,0) SGstAmt, isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.CGstAmt,0) CGstAmt, isnull(PurcDet.IGstPer,0) IGstPer,isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GstGAmt,0) GstGAmt, isnull(PurcDet.SGstPer,0) + isnull(PurcDet.CGstPer,0)  TotItmGstPerc, isnull(PurcDet.SGstAmt,0) + isnull(PurcDet.CGstAmt,0)  TotItmGstAmt," + vat + vatt + NetType + CessType + @" isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotBox,0) TotBox,  isnull(SumDet.TotPCase,0) TotPCase, isnull(SumDet.TotAmt,0) TotAmt" + FlName +@" From " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcMst.CrtBy left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = PurcMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = PurcDet.PurcChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId left join ( select sumDet.PurcId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox, isnull(Sum(SumDet.Amt),0) TotAmt              From " + GlobalVars.gCurDatabase + ".dbo.PurcDet SumDet               left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = SumDet.PurcId              where SumDet.PurcId = PurcMst.PurcId group by SumDet.PurcId)              SumDet on SumDet.PurcId = PurcMst.PurcId where isnull(PurcMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(PurcMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(PurcMst.SerialNo,0)";
            BaseClass.FillTable(pdt, str1);
            // The company's new GST number is blanked on invoices dated before the company's new
            // GST date, so older invoices print without it.
            foreach (DataRow rInv in pdt.Rows)
            {
                if (Extension.ToDateTime(rInv["InvDt"]) < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    rInv["NewCompGstNo"] = "";
                }
            }

            // Field<Int32> needs PurcId to come back as a 32-bit integer; the grouping gives each
            // invoice id in the table once.
            var results = from myRow in pdt.AsEnumerable()
                          group myRow by myRow.Field<Int32>("PurcId") into g
                          select new { IdFldValue = g.Key };
            foreach (var result in results)
            {
                int InvId = Extension.ToInt32(result.IdFldValue);
                foreach (string FldNm in VatFldName)
                {
                    string Fld = Extension.Tostring(FldNm).Trim();
                    // Compute carries its own filter, so the view filter only limits which rows
                    // receive the total; each of those rows gets the same invoice total.
                    pdt.DefaultView.RowFilter = "PurcId = " + InvId + "";
                    foreach (DataRowView rw in pdt.DefaultView)
                    {
                        // Compute sums the rate column over the invoice's rows, e.g. lines with
                        // VatAmt_r of 10 and 0 give 10, written into SumVatAmt_r on both rows.
                        var Sum = Extension.ToDouble(pdt.Compute("Sum([" + Fld + "])", "PurcId = " + InvId + ""));
                        rw["Sum" + Fld] = Sum;
                    }
                }
            }

            // Clearing the filter matters because the view would otherwise show only the last
            // invoice's rows to whoever reads the table's default view.
            pdt.DefaultView.RowFilter = null;

            return pdt;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return Extension.Tostring(value).Replace("'", "''");
        }

        /// <summary>
        /// Follows CallPrint's report loop and dialog steps, but builds the data with
        /// GetBarCodePrintTable using the report name and keys the output on PurcSubDetId.
        /// </summary>
        private void BarCodeCallPrint(object sender)
        {

            List<string> rptFileNames = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);

            foreach (string FilterNm in rptFileNames)
            {
                DataRow ro = BaseClass.GetFormExcelRow(this.Name, this.MenuName, FilterNm);
                string print = "";
                int cpy = 1;
                if (ro != null)
                {
                    if (Extension.ToInt32(ro["DefCopy"]) > 0)
                    {
                        cpy = Extension.ToInt32(ro["DefCopy"]);
                        print = Extension.Tostring(ro["DefPrinter"]).Trim();
                    }
                }

                // As in CallPrint, an empty report name or a cancelled dialog leaves the method
                // and stops the remaining report names.
                if (FilterNm == "") { return; }

		var p1 = Extension.ToInt32(txtSerialNo.Text);
                var p2 = Extension.ToInt32(txtSerialNo.Text);

                var frmPrint = new frmPrintOption(sender, p1, p2, "", "", cpy, 0, "", 0, 0, "");
                frmPrint.ShowDialog();
                if (Extension.Tostring(frmPrint.Tag).Trim() == "" || Extension.Tostring(frmPrint.Tag).Trim() == "Cancel")
                {
                    return;
                }

                Boolean prv = false;

                if (Extension.Tostring(frmPrint.Tag).Trim() == "Preview")
                {
                    prv = true;
                }

                int pcopy = frmPrint.nCopy;

                // The report name is passed along with the range, suffix and tax type from the
                // dialog.
                DataTable pdt = GetBarCodePrintTable(frmPrint.nFInvNo, frmPrint.nTInvNo, frmPrint.cInvChr, frmPrint.cTaxType, FilterNm);
                if (Extension.Tostring(frmPrint.Tag).Trim() == "Mail")
                {
                    frmeMailStatus dialog = new frmeMailStatus(pdt, FilterNm, "PurcSubDetId");
                    dialog.ShowDialog();
                }
                else
                {
                    // Unlike CallPrint there is no empty-table message and no PDF or mobile
                    // delivery; every choice other than Mail goes to print or preview.
                    PrintExcelFile.OpenExcelPrint(pdt, FilterNm, "PurcSubDetId", prv, pcopy, false, "", print, true,false, false, false,false, "", "");
                }
            }

        }
        #endregion
    }
}
