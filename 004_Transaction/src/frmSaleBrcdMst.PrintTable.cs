/*
 * Builds the data table that an invoice print reads, with one row per sale detail line. Each row
 * joins SaleMst and SaleDet to the party, book, agent, delivery and other account records, item,
 * challan, order, vehicle and driver data, and company values. The where clause selects either an
 * invoice number range or an explicit bill list, plus optional book, agent, group and date
 * filters, and always this form's Entry and Code. The select list also grows at run time from
 * three sources: per-rate tax columns built from the rate pairs found in SaleDet, GST columns from
 * BaseClass.GetGSTString, and charge columns for each visible row of grdAdLs. After the query
 * runs, every "Sum" column is filled with its invoice's total, so each line row also carries the
 * figures for its whole invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    // The barcode sale (Entry BSAL) is a SaleMst invoice like frmSaleMst's, so its print table
    // is built by the same query.
    public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// Returns a new table whose rows are ordered by invoice number, invoice character and line
        /// number. The default arguments switch off each optional filter: zero ids, an empty bill
        /// list and null dates add no condition.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nAccId = 0, string billNoStr = "", int nBookId = 0, int nAgentId = 0, int nAcGrpId = 0, DateTime? FDate = null, DateTime? TDate = null)
        {
            // The default filter is an inclusive invoice number range, so 5 and 9 give "between 5
            // And 9". An invoice with a null InvNo counts as number 0.
            string STR = " where isnull(SaleMst.InvNo,0) between " + nFInvNo  + " And " + nTInvNo + "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            if (billNoStr.Trim() != "")
            {
                // A bill list replaces the range completely and keeps only digits and commas, so
                // "12, 15a" becomes "12,15". Because this branch sits beside the account filter,
                // nAccId is ignored whenever a bill list is given.
                String cBillNos = new String(billNoStr.Where(c => Char.IsDigit(c) || c == ',').ToArray());
                STR = " where isnull(SaleMst.InvNo,0) In (" + cBillNos + ")";
            }
            else
            {
                // The account filter is added only in range mode. With a bill list, the listed
                // numbers alone decide which invoices are included.
                if (nAccId > 0)
                {
                    STR = STR + " And isnull(SaleMst.AccId,0) = " + nAccId;
                }
            }

            if (nBookId > 0)
            {
                STR = STR + " And isnull(SaleMst.BookId,0) = " + nBookId;
            }

            if (nAgentId > 0)
            {
                STR = STR + " And isnull(SaleMst.AgentId,0) = " + nAgentId;
            }

            if (nAcGrpId > 0)
            {
                // AccMst is the alias for the party account joined below, so this filter keeps
                // invoices whose party belongs to the given account group.
                STR = STR + " And isnull(AccMst.AcGrpId,0) = " + nAcGrpId;
            }

            // Dates filter only when both FDate and TDate give a year after 1911; if either fails,
            // no date condition is added at all. convert(date,...) drops the time of InvDt, and
            // between is inclusive at both ends.
            if (FDate.ToDateTime().Year > 1911)
            {
                if (TDate.ToDateTime().Year > 1911)
                {
                    STR = STR + " And convert(date,SaleMst.InvDt,106) between @FDate And @TDate";
                    parameters.Add(new SqlParameter("@FDate", FDate.ToDateTime()));
                    parameters.Add(new SqlParameter("@TDate", TDate.ToDateTime()));
                }
            }

            // These four conditions are always added. An invoice is listed only when it belongs to
            // this form's Entry and Code and its InvChr and TaxType match exactly. An empty
            // cInvChr or cTaxType matches only rows where that column is null or empty.
            STR = STR + " And isnull(SaleMst.InvChr,'') = @InvChr And isnull(SaleMst.Entry,'') = @Entry And isnull(SaleMst.Code,'') = @Code And isnull(SaleMst.TaxType,'') = @TaxType";
            parameters.AddRange(new List<SqlParameter> { new SqlParameter("@InvChr", cInvChr.Tostring()), new SqlParameter("@Entry", Entry), new SqlParameter("@Code", Code), new SqlParameter("@TaxType", cTaxType.Tostring()) });

            // STR1 collects the per-rate value columns, and STR2 collects zero placeholder columns
            // that later receive per-invoice totals.
            String STR1 = "", STR2 = "";

            // Names of the per-rate amount columns whose invoice totals are written after the
            // query has run.
            List<String> cList = new List<String>();

            using (DataTable Dt = new DataTable())
            {
                // The rate pairs are read from every SaleDet row, not just the selected invoices.
                // The set of extra columns therefore depends on all rates used in the current
                // database, with one group of columns per distinct VatPer and CessPer pair.
                String str = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, "
                                    + "isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt "
                                    + "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)";

                BaseClass.FillTable(Dt, str);

                foreach (DataRow dRow in Dt.Rows)
                {
                    // Column names carry the rate's text as a suffix, so a VatPer of 5 gives
                    // VatAmt_5. The Sum names are the amount names with "Sum" in front, which is
                    // the exact lookup the totalling loop at the end relies on.
                    String cFld1 = "VatPer_" + (dRow["VatPer"].ToDouble()).Tostring(),
                    cFld2 = "VatAmt_" + (dRow["VatPer"].ToDouble()).Tostring(),
                    cFld3 = "AVatPer_" + (dRow["CessPer"].ToDouble()).Tostring(),
                    cFld4 = "AVatAmt_" + (dRow["CessPer"].ToDouble()).Tostring(),
                    cFld5 = "VatGAmt_" + (dRow["VatPer"].ToDouble()).Tostring(),
                    cFld6 = "SumVatAmt_" + (dRow["VatPer"].ToDouble()).Tostring(),
                    cFld7 = "SumAVatAmt_" + (dRow["CessPer"].ToDouble()).Tostring(),
                    cFld8 = "SumVatGAmt_" + (dRow["VatPer"].ToDouble()).Tostring();

                    // For each pair, every detail row gets the rate as a constant column. It also
                    // gets its VatAmt, CessAmt and GAmt, but only under the columns of its own
                    // rate and 0 under all others. For example, a line at VatPer 5 with VatAmt 9
                    // shows 9 in VatAmt_5 and 0 in VatAmt_12, so summing VatAmt_5 over an invoice
                    // yields its tax at 5.
                    STR1 = STR1 + (dRow["VatPer"].ToDouble()).ToString() + " as [" + cFld1 + "], case when isnull(SaleDet.VatPer,0) = " + (dRow["VatPer"].ToDouble()).ToString() + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + cFld2 + "],"
                                + (dRow["CessPer"].ToDouble()).ToString() + " as [" + cFld3 + "], case when isnull(SaleDet.CessPer,0) = " + (dRow["CessPer"].ToDouble()).ToString() + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + cFld4 + "],"
                                + " case when isnull(SaleDet.VatPer,0) = " + (dRow["VatPer"].ToDouble()).ToString() + " then isnull(SaleDet.GAmt,0) else 0 end as [" + cFld5 + "],";

                    // The placeholders are typed as decimal zeros so that the filled table has a
                    // column ready for each total. The query itself never sums them; that happens
                    // in the loop after the fill.
                    STR2 = STR2 + "0.00 as [" + cFld6 + "],0.00 as [" + cFld7 + "],0.00 as [" + cFld8 + "],";
                    // One rate can appear in several pairs, for example VatPer 5 with two
                    // different CessPer values. The lookup keeps each column name only once in
                    // cList, so it is totalled once.
                    if (!BaseClass.FindInList(cList, cFld2)) cList.Add(cFld2);
                    if (!BaseClass.FindInList(cList, cFld4)) cList.Add(cFld4);
                    if (!BaseClass.FindInList(cList, cFld5)) cList.Add(cFld5);
                }
            }

            String GSTString1 = "", GSTString = "";

            List<String> cGstList = new List<String>();

            // The two strings filled by reference are spliced into the select list right after
            // STR1 and STR2. cGstList names more columns whose per-invoice totals are written
            // after the fill, in the same way as cList.
            BaseClass.GetGSTString(ref GSTString1, ref GSTString, ref cGstList, "SaleDet");

            String ADString = "";

            // Each visible row of the charges grid adds four SaleMst columns, named by the first
            // eight characters of the row's ColAmount tag: Caption, Sign, Perc and Amt. Hidden
            // rows add nothing.
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                if (dr.Visible)
                {
                    String cTag = dr.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);

                    // Each fragment begins with a comma because ADString is appended straight
                    // after the last fixed column, TotItmVatAmt.
                    ADString = ADString + ",isnull(SaleMst." + cTag + "Caption,'') as " + cTag + "Caption,isnull(SaleMst." + cTag + "Sign,'') as " + cTag + "Sign,isnull(SaleMst." + cTag + "Perc,0) as " + cTag + "Perc,"
                                        + "isnull(SaleMst." + cTag + "Amt,0) as " + cTag + "Amt";
                }
            }

            // The company fields come from parameters that BaseClass.CompanyParameters adds before
            // execution, while FinYear is written into the text directly. SaleDet is left joined,
            // so an invoice with no lines still gives one row whose detail columns are null or
            // their isnull defaults. Every fragment in STR1, STR2 and ADString ends or starts with
            // a comma, which keeps the list valid even when SaleDet has no rates and STR1 and STR2
            // are empty.
            string strSQL = "Select isnull(SaleMst.SaleId,0) SaleId, "
                + "@CompName as CompanyName,@CompAdd1 as CompAdd1,@CompAdd2 as CompAdd2,@CompAdd3 as CompAdd3,"
                + "@CompCity as CompCity,@CompState as CompState,@CompRemarks as CompRemarks,@CompCaption as CompCaption,"
                + "@CompMobNo as CompMobNo,@CompCountry as CompCountry,@CompBankName as CompBankName,@CompBankBranch as CompBankBranch,"
                + "@CompBankAcNo as CompBankAcNo,@CompBankIFSC as CompBankIFSC,@CompPhone as CompPhone,@CompCstNo as CompCstNo, "
                + "convert(varchar(10),@CompCstDt,3) as CompCstDt,@CompeMail as CompeMail,@CompGstNo as CompGstNo, "
                + "convert(varchar(10),@CompGstDt,3) as CompGstDt,@NewCompGstNo as NewCompGstNo, "
                + "@CompPinCode as CompPinCode," + GlobalVars.FinYear + "as FinYear, @InvYear as InvYear,"
                + "@FinStart as FinStart, @EinStart as EinStart, @FinStart as FStart, @EinStart as EStart,  "
                + "convert(varchar(10),@NewCompGstDt,3) as NewCompGstDt,@CompExFileNo as CompExFileNo,@CompExIECNo as CompExIECNo,"
                + "@CompExRCMCNo as CompExRCMCNo,@CompPAN as CompPAN,@CompPinCode as CompPinCode, "
                + "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, "
                + "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, "
                + "( select isnull(CIN,'') From  "+GlobalVars.gComDatabase+".dbo.CompMst where compMst.CompId = "+GlobalVars.gnCompId+") as CompCIN, "
                + "isnull(UserMst.UserName,'') UserName, "
                + "isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.GrSrNo,'') GrSrNo,isnull(SaleMst.InvChr,'') InvChr, "
                + "case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr,  " 
                + "convert(varchar(10),SaleMst.InvDt,105) InvDt, isnull(SaleChlnmst.Dimension,'') ChlNoStr,isnull(SaleMst.BillNoStr,'') BillNoStr, "
                + "convert(char(5),SaleMst.InvTime,108) InvTime,datename(dw,SaleMst.InvDt) Day, "
                + "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, "
                + "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.ContactPerson,'') ContactPerson, isnull(AccMst.CategoryType,'') CategoryType,"
                + "isnull(AccMst.LandMark,'') LandMark, "
                + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(CityMst.Distance,0) CityDistance, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, "
                + "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, "
                + "case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate,"
                + "convert(varchar(10),AccMst.GstDate,3) GstDate, "
                + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.Pan,'') AccPan,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,"
                + "isnull(AccMst.AdharNo,'') AdharNo, isnull(AccMst.IFSC,'') IFSC,isnull(AccMst.ECCNo,'') EccNo,isnull(AccMst.RegNo,'') RegNo,isnull(AccMst.Range,'') Range, "
                + "isnull(AccMst.CollRate,'') CollRate,isnull(AccMst.CollAdd,'') CollAdd,isnull(AccMst.Division,'') Division, "
                + "isnull(AccMst.eMail,'') eMail,isnull(AccMst.CurBal,0) CurBal,isnull(AccMst.CurCrDr,'') CurCrDr, "
                + "isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAccMst.LandMark,'') DLandMark, "
                + "isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance, "
                + "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, "
                + "isnull(AccMst.TinNo,'') DTinNo,isnull(AccMst.GstNo,'') DGstNo,isnull(AccMst.CstNo,'') DCstNo, "
                + "isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, "
                + "isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, "
                + "isnull(DAccMst.NewGstNo,'') DNewGstNo,convert(varchar(10),DAccMst.NewGstDate,3) DNewGstDate, "
                + "isnull(FAccMst.AccName,'') FAccName, isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, "
                + "isnull(FAreaMst.AreaName,'') FAreaName,  isnull(FCityMst.CityName,'') FCityName,isnull(FCityMst.Distance,0) FCityDistance,"
                + "isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo, "
                + "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName, "
                + "isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan, "
                + "isnull(FAccMst.NewGstNo,'') FNewGstNo,convert(varchar(10),FAccMst.NewGstDate,3) FNewGstDate,isnull(FAccMst.landmark,'') FLandMark, "
                + "isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo, "
                + "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName, "
                + "case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType,isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,105) DueDate, convert(varchar(10),SaleMst.SDate,105) SDate,convert(varchar(10),SaleMst.EDate,105) EDate, "
                + "isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,3) eBillDt, isnull(SaleMst.IsRcm,'') IsRcm, isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(SaleMst.Mode,'') Mode, "
                + "isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
                + "isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, convert(varchar(10),SaleMst.LrDt,105) LrDt,isnull(SaleMst.TAmt,0) TAmt, "
                + "isnull(SaleMst.ContainerNo,'') ContainerNo,isnull(SaleMst.ContainerSealNo,'') ContainerSealNo, "
                + "isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt,(isnull(SaleMst.TVatAmt,0) + isnull(SaleMst.TCessAmt,0)) TVatAmt,isnull(SaleMst.TGAmt,0) TGAmt, "
                + "isnull(SaleMst.CstPer,0) CstPer,isnull(SaleMst.CstAmt,0) CstAmt,isnull(SaleMst.OrdNo,'') OrdNo,isnull(SaleMst.RefName,'') InvoiceNo, convert(varchar(10),SaleMst.OrdDt,105) OrdDt, "
                + "isnull(SaleMst.ChlNo,'') ChlNo, convert(varchar(10),SaleMst.ChlDt,105) ChlDt, "
                + "isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddPer,0) AddPer, isnull(SaleMst.AddAmt,0) TAddAmt,isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt, "
                + "isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt, "
                + "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,"
                + "isnull(SaleMst.Vat12Amt,0) Vat12Amt, isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, "
                + "SaleMst.eInvoiceImg as eInvoiceImg, "
                + "isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, "
                + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(GstMst.GstName,'') GstName, "
                + "isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,"
                + "isnull(LotMst.LotNo,'') BatchNo,isnull(SaleDet.ExpDt,'') ExpDt, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ExciseCode,'') ExciseCode, "
                + "isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(UnitMst.UnitName,'') UnitName, "
                + "isnull(ScreenMst.ScreenName,'') ScreenName, isnull(SaleDet.SrNo,0) SrNo, isnull(SaleChlnMst.ChlNo,0) GridChlnNo,convert(varchar(10),SaleChlnMst.ChlDt,3) GridChlDt, isnull(SaleChlnMst.ChlChr,'') ChlnChr, "
                + "isnull(SaleOrdMst.OrdNo,0) OrderNo,  "
                + "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, "
                + "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, "
                + "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, "
                + "isnull(DriverMst.MobNo,'') DriverMobNo,isnull(DriverMst.RTO,'') DriverRTO, isnull(SaleOrdMst.OrdChr,'') OrdChr, "

                + "isnull(SaleDet.PCase,0) PCase,isnull(SaleDet.Box,0) Box,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.NetPcs,0) NetPcs, "
                + "isnull(SaleDet.FCase,0) FCase,isnull(SaleDet.FBox,0) FBox,isnull(SaleDet.FPcs,0) FPcs,isnull(SaleDet.FNetPcs,0) FNetPcs, "
                + "isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.RatePerUnit,0) RatePerUnit, "
                + "isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.VatGAmt,0) VatGAmt, "
                + "isnull(SaleDet.PackPer,0) PackPer,isnull(SaleDet.Mrp,0) Mrp,isnull(SaleDet.Remarks,'') GridRemarks, "
                + "isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, "
                + "isnull(SaleDet.PTR,0) PTR,isnull(SaleDet.PTS,0) PTS,convert(varchar(10),SaleDet.FDate,3) FDate, "
                + " convert(varchar(10),SaleDet.TDate,3) TDate, "
                + " isnull(SaleDet.Days,0) FTDays, "
                + " isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt, "
                + "isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt, "
                + " isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt, "
                + " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, "
                + "isnull(SaleDet.CessAmt,0) CessAmt,isnull(SaleDet.GAmt,0) GAmt,'-' + isnull(SaleDet.SubString,'') SubString, "
                + "isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, "
                + "isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, "
                + "isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, "
                + "isnull(SaleDet.GstGAmt,0) GstGAmt, "
                + "isnull(SaleDet.FSGstAmt,0) FSGstAmt, "
                + "isnull(SaleDet.FCGstAmt,0) FCGstAmt, "
                + "isnull(SaleDet.FIGstAmt,0) FIGstAmt, "
                + "isnull(SaleDet.FGstGAmt,0) FGstGAmt, "

                + "isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) + isnull(SaleDet.IGstPer,0)  TotItmGstPerc, "
                + "isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0) + isnull(SaleDet.IGstAmt,0)  TotItmGstAmt, "
                + "isnull(SaleDet.FSGstAmt,0) + isnull(SaleDet.FCGstAmt,0)  TotItmFGstAmt, "

                + "isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, "
                + "isnull(SaleMst.TFSGstAmt,0) TFSGstAmt,isnull(SaleMst.TFCGstAmt,0) TFCGstAmt,isnull(SaleMst.TFIGstAmt,0) TFIGstAmt, "

                + "SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs,SumDet.TotAddAmt, "
                + "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, SumDet.TotAmt,SumDet.TotGstGAmt," + STR1 + STR2 + GSTString1 + GSTString + " "
                + "isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt"
                + "" + ADString + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId";

                // Two join paths lead to SaleChlnMst. With lSummarised, a sale line points
                // straight at the challan header through SaleChlnId; otherwise it points at a
                // challan detail row, whose header is joined next. Both paths end in the alias
                // SaleChlnMst, which the select list reads for ChlNoStr, GridChlnNo, GridChlDt and
                // ChlnChr.
                if (lSummarised)
                {
                    strSQL = strSQL + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                }
                else
                {
                    strSQL = strSQL + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId "
                        + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                }
                // AccMst is joined five times under the aliases BookMst, AccMst, AgentMst, DAccMst
                // and FAccMst, and the city tables come from the company database. The SumDet
                // derived table sums quantities and amounts per SaleId and is joined back, so
                // every line row carries its invoice's totals. STR is appended only after all
                // joins, because its conditions refer to joined aliases such as AccMst.
                strSQL = strSQL + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet  on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst "
                + " on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst GstMst on GstMst.GstId = ItemMst.GstId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = SaleDet.ItemSubGrpId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + "left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst "
                + " on DAccMst.AccId = SaleMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId "
                + "left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst "
                + " on FAccMst.AccId = SaleMst.FAccId left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst FCountryMst on FCountryMst.CountryId = FAccMst.CountryId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId "
                + "left join ("
                + " select sumDet.SaleId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs,isnull(Sum(SumDet.AddAmt),0) TotAddAmt,"
                + "             isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amt),0) TotAmt,"
                + "             isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt"
                + "             From "+GlobalVars.gCurDatabase+".dbo.SaleDet SumDet"
                + "              left join "+GlobalVars.gCurDatabase+".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId"
                + "             where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId)"
                + "             SumDet on SumDet.SaleId = SaleMst.SaleId" + STR + " order by isnull(SaleMst.InvNo,0),isnull(SaleMst.InvChr,''),isnull(SaleDet.SrNo,0) ";

            // The company parameters are added after the filter parameters so that a single list
            // serves every @name in the statement.
            parameters.AddRange(BaseClass.CompanyParameters());

            // This table is handed to the caller and is not disposed here, unlike the short-lived
            // rate table above.
            DataTable DT = BaseClass.FillTable(strSQL, parameters);

            foreach (DataRow dr in DT.Rows)
            {
                // The company's new GST number is printed only on invoices dated on or after
                // gcCompNewGstDate; rows dated earlier have it blanked. InvDt was selected as
                // dd-mm-yyyy text (style 105), so it is converted back before comparing.
                if (dr["InvDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    dr["NewCompGstNo"] = "";
                }
            }

            // Yields each SaleId once, so the totals below are worked out invoice by invoice.
            var GroupSale =
                from b in DT.AsEnumerable()
                group b by b.Field<int>("SaleId")
                    into g
                select new { IdFldValue = g.Key };

            // For each invoice, every tracked column is summed over that invoice's rows, and the
            // result is written into the matching Sum column on each of those rows. For example,
            // two lines with VatAmt_5 of 9 and 0 both get SumVatAmt_5 = 9.
            foreach (var item in GroupSale)
            {
                int nSaleId = item.IdFldValue.ToInt32();

                foreach (String cFld in cList)
                {
                    String cTrack = cFld.Tostring().Trim();

                    // The row filter limits the view to the current invoice's rows so that only
                    // they are written. Compute does not use the view, so the same SaleId
                    // condition is passed to it separately.
                    DT.DefaultView.RowFilter = "SaleId = " + nSaleId + "";
                    foreach (DataRowView dr in DT.DefaultView)
                    {
                        // The total is the same for every row of the invoice, yet it is computed
                        // again inside the row loop.
                        Double Totals = DT.Compute("Sum([" + cTrack + "])", "SaleId = " + nSaleId + "").ToDouble();

                        // Writing through the DataRowView updates the underlying DataRow. Since
                        // the changed column is not part of the filter, the row stays in the view
                        // while the loop runs.
                        dr["Sum" + cTrack] = Totals;
                    }
                }

                foreach (String cFld in cGstList)
                {
                    String cTrack = cFld.Tostring().Trim();

                    DT.DefaultView.RowFilter = "SaleId = " + nSaleId + "";
                    foreach (DataRowView dr in DT.DefaultView)
                    {
                        // A GST name is totalled only if it exists as a column of the result;
                        // names with no matching column are skipped. The Sum column for the name
                        // is assumed to exist.
                        if (DT.Columns[cTrack] != null)
                        {
                            Double Totals = DT.Compute("Sum([" + cTrack + "])", "SaleId = " + nSaleId + "").ToDouble();

                            dr["Sum" + cTrack] = Totals;
                        }
                    }
                }
            }

            // Clearing the filter restores all rows to DefaultView. Without it, anything bound to
            // the view would see only the last invoice's rows.
            DT.DefaultView.RowFilter = null;

            // Line rows are returned with the invoice totals filled in, so a report can read
            // header, line and total values from any single row of an invoice.
            return DT;
        }
    }
}
