/*
 * Builds the data for printing clearing invoices and sends it to preview, print, PDF or mail.
 * CallPrint goes through each print template name, shows a print-options dialog, then passes the
 * chosen invoice range, character, tax mode and bill list to GetPrintTable. GetPrintTable
 * assembles one SQL query that joins sale master, sale detail and lookup tables, with per-rate
 * VAT, cess and GST columns generated at run time. After loading, it writes per-invoice totals
 * into placeholder columns and the package count in words into each row. Both methods read form
 * state: the Entry and Code members, the current bindingSource record and the invoice text boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;

namespace Transaction
{
    public partial class frmClearingInvoice : Liabrary.frmNavigation
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal; for
        /// example A'B becomes A''B.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per sale detail line, ordered by invoice number and then detail serial
        /// number. A sale with no detail lines still gives one row, because the detail table is
        /// left-joined. Rows must also match the invoice character, the form's Entry and Code, and
        /// the tax mode passed in.
        /// </summary>
        private System.Data.DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType, string billNoStr = "")
        {
            // The default filter is an inclusive range; for example 5 and 9 gives "between 5 And
            // 9".
            string lcCondStr = " where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString();
            // A non-blank bill list replaces the range filter entirely.
            if (billNoStr.Trim() != "")
            {
                int lnBillNo;
                // Each comma-separated piece has spaces and single quotes trimmed, and pieces that
                // are not integers are dropped; for example " '12', 15 ,x" becomes "12,15".
                string lcBillNos = string.Join(",", billNoStr.Split(',').Select(s => s.Trim().Trim('\'').Trim()).Where(s => int.TryParse(s, out lnBillNo)));
                lcCondStr = " where isnull(SaleMst.InvNo,0) In (" + lcBillNos + ")";
            }

            // These four equality filters are appended to whichever invoice filter was chosen
            // above, each value first passed through BaseClass.v2c.
            lcCondStr = lcCondStr +
                        " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                        " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                        " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                        " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(cTaxType, "C");

            string lcVatStr = "";
            string lcVatSumStr = "";
            List<string> lcVatAmt = new List<string>();

            // The VAT query groups SaleDet over the whole current database, not only the selected
            // invoices, so every VatPer and CessPer pair found there produces its own set of
            // columns.
            using (System.Data.DataTable dtVat = new System.Data.DataTable())
            {
                string lcVatQry = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(dtVat, lcVatQry);

                foreach (DataRow drVat in dtVat.Rows)
                {
                    double lnVatPer = drVat["VatPer"].ToDouble();
                    double lnCessPer = drVat["CessPer"].ToDouble();

                    // Column names carry the rate's text, e.g. a VatPer of 5 gives VatAmt_5 and
                    // VatGAmt_5, and a CessPer of 1 gives AVatAmt_1. The Sum-prefixed names are
                    // the per-invoice total columns filled after loading.
                    string lcVatPerCol = "VatPer_" + lnVatPer.Tostring();
                    string lcVatAmtCol = "VatAmt_" + lnVatPer.Tostring();
                    string lcCessPerCol = "AVatPer_" + lnCessPer.Tostring();
                    string lcCessAmtCol = "AVatAmt_" + lnCessPer.Tostring();
                    string lcVatGAmtCol = "VatGAmt_" + lnVatPer.Tostring();
                    string lcSumVatAmtCol = "SumVatAmt_" + lnVatPer.Tostring();
                    string lcSumCessAmtCol = "SumAVatAmt_" + lnCessPer.Tostring();
                    string lcSumVatGAmtCol = "SumVatGAmt_" + lnVatPer.Tostring();

                    // For each rate pair this adds a constant percent column plus case expressions
                    // that keep a detail line's VAT, cess or gross amount only when that line's
                    // rate matches, and 0 otherwise. Each fragment ends with a comma so the next
                    // select column can follow it directly.
                    lcVatStr = lcVatStr + lnVatPer.ToString() + " as [" + lcVatPerCol + "], case when isnull(SaleDet.VatPer,0) = " + lnVatPer.ToString() + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + lcVatAmtCol + "]," +
                               lnCessPer.ToString() + " as [" + lcCessPerCol + "], case when isnull(SaleDet.CessPer,0) = " + lnCessPer.ToString() + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + lcCessAmtCol + "]," +
                               " case when isnull(SaleDet.VatPer,0) = " + lnVatPer.ToString() + " then isnull(SaleDet.GAmt,0) else 0 end as [" + lcVatGAmtCol + "],";

                    // The Sum columns start as 0.00 in SQL only so the loaded DataTable has them;
                    // their real values are written after the fill, per SaleId.
                    lcVatSumStr = lcVatSumStr + "0.00 as [" + lcSumVatAmtCol + "],0.00 as [" + lcSumCessAmtCol + "],0.00 as [" + lcSumVatGAmtCol + "],";

                    // The list holds each amount column name once, so totals are computed once per
                    // name even when a VAT rate appears with several cess rates.
                    if (!BaseClass.FindInList(lcVatAmt, lcVatAmtCol))
                    {
                        lcVatAmt.Add(lcVatAmtCol);
                    }

                    if (!BaseClass.FindInList(lcVatAmt, lcCessAmtCol))
                    {
                        lcVatAmt.Add(lcCessAmtCol);
                    }

                    if (!BaseClass.FindInList(lcVatAmt, lcVatGAmtCol))
                    {
                        lcVatAmt.Add(lcVatGAmtCol);
                    }
                }
            }

            string lcGSTStr = "";
            string lcGSTPer = "";
            List<string> lcGSTAmt = new List<string>();

            // GetGSTString supplies the GST select fragments and a list of GST amount column names
            // for the SaleDet alias. The totalling step later writes to a column named "Sum" plus
            // each name, so the query must yield those columns too.
            BaseClass.GetGSTString(ref lcGSTStr, ref lcGSTPer, ref lcGSTAmt, "SaleDet");

            System.Data.DataTable dtTemp = new System.Data.DataTable();

            string lcStr = "";


            // Company details come from globals as escaped string literals, with dates rendered by
            // convert style 3. Logo, stamp and CIN come from sub-selects on the company id. The
            // generated VAT and GST fragments sit between TotItmGstAmt and GAmt, so each must end
            // with a comma. PackageStr starts empty and is filled after loading. All lookups are
            // left joins, so a missing master record gives blank or zero values instead of
            // dropping the sale.
            lcStr = " Select isnull(SaleMst.SaleId,0) SaleId, '" + EscapeSqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                "'" + EscapeSqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + EscapeSqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + EscapeSqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + EscapeSqlText(GlobalVars.gcCompState) + "' as CompState,'" + EscapeSqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + EscapeSqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + EscapeSqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                "'" + EscapeSqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + EscapeSqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + EscapeSqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + EscapeSqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + EscapeSqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + EscapeSqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                " convert(varchar(10),'" + EscapeSqlText(GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString()) + "',3) as CompCstDt,'" + EscapeSqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                " convert(varchar(10),'" + EscapeSqlText(GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString()) + "',3) as CompGstDt,'" + EscapeSqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                " convert(varchar(10),'" + EscapeSqlText(GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString()) + "',3) as NewCompGstDt,'" + EscapeSqlText(GlobalVars.gcCompPAN) + "' as CompPAN,"+
                " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo," +
                " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp," +
                " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN," +
                " isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchCode,'') BranchCode,isnull(BranchMst.BlockNo,'') BranchBlockNo," +
                 " isnull(BranchMst.Street,'') BranchStreet,isnull(BranchCityMst.CityName,'') BranchCity, isnull(BranchStateMst.StateName,'') BranchState,isnull(BranchMst.MobNo,'') BranchMobNo, isnull(BranchMst.PhoneNo,'') BranchPhone,isnull(BranchMst.PinCode,'') BranchPinCode,isnull(BranchMst.eMail,'') BrancheMail, isnull(BranchMst.GstNo,'') BranchGstin,isnull(BranchMst.PAN,'') BranchPAN,"+

                " isnull(SaleChlnMst.InvNo,'') JobNo,SaleMst.ChlDt,isnull(SaleMst.InvChr,'') BillChr, isnull(SaleMst.InvNo,0) BillNo,convert(varchar(10),SaleMst.InvDt,3) BillDt, isnull(Salemst.Mode,'') TranType,isnull(SaleMst.TaxType,'') InvoiceType,"+
                " isnull(AccMst.AccName,'') AccName,isnull(AccMst.FullName,'') FullName,isnull(StateMst.StateName,'') StateName, isnull(HasteMst.HasteName,'') ImpExpPlace, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') Add3, isnull(AreaMst.AreaName,'') AreaName,"+
                " isnull(CityMst.CityName,'') CityName, isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.NewGstNo,'') GstNo, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.PinCode,'') PinCode, isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo,"+

                " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.FullName,'') DFullName,isnull(DStateMst.StateName,'') DStateName,"+
                " isnull(SaleMst.BlockNo,'') DAdd1, isnull(SaleMst.Street,'') DAdd2, isnull(SaleMst.LandMark,'') DAdd3, isnull(DAreaMst.AreaName,'') DAreaName,"+
                 " isnull(DCityMst.CityName,'') DCityName, isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') AccMobNo, isnull(DAccMst.TinNo,'') DTinNo,isnull(DAccMst.NewGstNo,'') DGstNo, convert(varchar(10),DAccMst.NewGstDate,3) DNewGstDate, isnull(DAccMst.ContactPerson,'') DContactPerson,isnull(DAccMst.PinCode,'') DPinCode, isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo,"+
                
                " isnull(SaleMst.Remarks,'') Remarks,isnull(PrefixMst.PrefixName,'') PackageUnit, isnull(UnitMst.UnitName,'') Unit, isnull(SaleMst.ContainerNo,'') MAWBNo,isnull(SaleMst.ContainerSealNo,'') HAWBNo, isnull(TransportMst.TransportName,'') Courier,"+
                " isnull(SaleMst.DoorDelivery,0) Package, '' PackageStr,"+
                " isnull(SaleMst.Wt,0) TotalQty,isnull(SaleMst.OrdNo,'') GoodsDescription, isnull(SaleMst.LrNo,'') BESBNo,convert(varchar(10),SaleMst.LrDt,3) BESBDt, isnull(SaleMst.RefName,'') InvoiceNo, isnull(CurrencyMst.CurrencyName,'') Currency, isnull(SaleMst.CurrencyAmt,0) InvoiceValueUSD, isnull(SaleMst.TVatAmt,0) InvoiceValueINR,"+
                " isnull(BillNoStr,'') Narration, isnull(SaleMst.TGAmt,0) TAgencyHeadAmt, isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.TCGstAmt,0) TCGstAmt, isnull(SaleMst.TSGstAmt,0) TSGstAmt,"+
                " isnull(SaleMst.TIGstAmt,0) TIGstAmt, (isnull(SaleMst.TVatAmt,0) + isnull(SaleMst.TCessAmt,0)) TVatAmt, isnull(SaleMst.TCessAmt,0) ReEmburseAmt, isnull(SaleMst.NetAmt,0) NetAmt,"+
                " isnull(ItemMst.HsnCode,'') SAC,isnull(ItemMst.ItemName,'') AgencyHead, isnull(GstMst.GstName,'') TaxName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,"+
                " isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.Amt,0) Amount, isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, isnull(SaleDet.GstGAmt,0) GstGAmt,isnull(SaleDet.DeliveryAt,'') DeliveryAt, "+
                " isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0)  TotItmGstPerc, "+
                " isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0)  TotItmGstAmt," + lcVatStr + lcVatSumStr + lcGSTStr + lcGSTPer +
                " isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.SubString,'') SubString " +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId left join " + GlobalVars.gComDatabase + ".dbo.CityMst BranchCityMst on BranchCityMst.CityId = BranchMst.CityId left join " + GlobalVars.gComDatabase + ".dbo.StateMst BranchStateMst on BranchStateMst.StateId = BranchMst.StateId left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = SaleMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = SaleMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.PrefixMst on PrefixMst.PrefixId = SaleChlnMst.PrefixId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " + lcCondStr + " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0) ";

            BaseClass.FillTable(dtTemp, lcStr);

            if (dtTemp.Rows.Count > 0)
            {
                // Collects each distinct SaleId once, so totals are computed per invoice rather
                // than per row.
                var distinctRows = (from b in dtTemp.AsEnumerable() group b by b.Field<Int32>("SaleId") into g select new { IdFldValue = g.Key }).ToList();
                foreach (var objSaleId in distinctRows)
                {
                    int lcIdFldValue = objSaleId.IdFldValue.ToInt32();

                    foreach (string lcVatId in lcVatAmt)
                    {
                        string lcVatIdStr = lcVatId.Tostring().Trim();

                        // The view is narrowed to the current invoice so only its rows get that
                        // invoice's total. For example, two lines with VatAmt_5 of 9 and 3 give
                        // SumVatAmt_5 = 12 on both rows.
                        dtTemp.DefaultView.RowFilter = "SaleId = " + lcIdFldValue.ToString();

                        foreach (DataRowView drv in dtTemp.DefaultView)
                        {
                            // Compute sums over the table with its own SaleId filter, independent
                            // of the view, so writing into the rows does not change the total.
                            double lcVatAmts = dtTemp.Compute("Sum([" + lcVatIdStr + "])", "SaleId = " + lcIdFldValue.ToString()).ToDouble();
                            drv["Sum" + lcVatIdStr] = lcVatAmts;
                        }
                    }

                    // Same per-invoice totalling for the GST amount columns; it is skipped when
                    // GetGSTString returned no names.
                    if (lcGSTAmt.Count > 0)
                    {
                        foreach (string lcGSTId in lcGSTAmt)
                        {
                            string lcGSTIdStr = lcGSTId.Tostring().Trim();

                            dtTemp.DefaultView.RowFilter = "SaleId = " + lcIdFldValue.ToString();

                            foreach (DataRowView drv in dtTemp.DefaultView)
                            {
                                double lcGSTAmts = dtTemp.Compute("Sum([" + lcGSTIdStr + "])", "SaleId = " + lcIdFldValue.ToString()).ToDouble();
                                drv["Sum" + lcGSTIdStr] = lcGSTAmts;

                            }

                        }
                    }
                }

            }

            // Clears the filter so the returned table's default view shows every invoice again.
            dtTemp.DefaultView.RowFilter = null;
            foreach (DataRow dr in dtTemp.Rows)
            {
                double lcPkg = dr["Package"].ToDouble();
                // Converts the numeric package count to words through BaseClass.Inword.
                string lcPackageStr = BaseClass.Inword(lcPkg, false);
                if (lcPackageStr.Contains("Only"))
                {
                    // When the text contains "Only", its last five characters are cut, which
                    // removes a trailing space plus "Only".
                    lcPackageStr = lcPackageStr.Remove(lcPackageStr.Length - 5);
                }

                dr["PackageStr"] = lcPackageStr;

            }

            return dtTemp;
        }

        /// <summary>
        /// Runs once per template name from GetPrintFileName. For each, it reads default copies and
        /// printer, asks the user for options in frmPrintOption, builds the table from the dialog's
        /// values, and then mails it or hands it to PrintExcelFile.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> lcTypes = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName,0,0);
            foreach (string lcFileName in lcTypes)
            {
                DataRow drRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, lcFileName);
                string lcPrinter = "";
                int lnCopy = 1;
                // Copies and printer are taken from the template row only when DefCopy is above 0.
                // Otherwise one copy is used with an empty printer name.
                if (drRow != null && drRow["DefCopy"].ToInt32() > 0)
                {
                    lnCopy = drRow["DefCopy"].ToInt32();
                    lcPrinter = drRow["DefPrinter"].Tostring().Trim();
                }

                // An empty template name returns from the whole method, so any later names in the
                // list are not processed either.
                if (lcFileName == "")
                {
                    return;
                }

                // Requires a current SaleMst record in bindingSource; its BookId is passed to the
                // dialog.
                int lnBookId = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32();

                string lcChr = txtInvChr.Text.Tostring().Trim();
                string lcTaxType = cboMode.Text.Tostring().Trim();

                // A condition string that restricts AccMst rows to AccType 'SALES BOOK', passed to
                // the dialog.
                string cCondStr = " Where 1 = 1 And IsNull(AccMst.AccType,'') = 'SALES BOOK'";

                // The dialog starts with the current invoice number as both the from and the to
                // value.
                frmPrintOption frmP = new frmPrintOption(sender, txtInvNo.Text.ToInt32(), txtInvNo.Text.ToInt32(), lcChr, lcTaxType, lnCopy, lnBookId, cCondStr);
                frmP.ShowDialog();

                // An empty Tag or "Cancel" ends the method, so no later template is printed.
                if (frmP.Tag.Tostring().Trim() == "" || frmP.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool lbPreview = false;
                if (frmP.Tag.Tostring().Trim() == "Preview")
                {
                    lbPreview = true;
                }

                int lnCopys = frmP.nCopy;
                int lnSaleId = frmP.nFInvNo;

                // Uses the range, character, tax type and bill list returned by the dialog, not
                // the form's fields, so the user's changes there take effect.
                System.Data.DataTable dtPrint = GetPrintTable(frmP.nFInvNo, frmP.nTInvNo, frmP.cInvChr, frmP.cTaxType,frmP.BillNoStr);
                if (dtPrint.Rows.Count > 0)
                {
                    // "Mail" opens the mail status form with the table, the template name and
                    // SaleId as the key column.
                    if (frmP.Tag.Tostring().Trim() == "Mail")
                    {
                        frmeMailStatus frmMS = new frmeMailStatus(dtPrint, lcFileName, "SaleId");
                        frmMS.ShowDialog();
                    }
                    else
                    {
                        bool lcPDF = false;
                        // Any other Tag, such as "Preview", "PDF" or a plain print, goes to
                        // OpenExcelPrint with SaleId as the key column. The preview and PDF flags
                        // are set only for their own Tag values.
                        if (frmP.Tag.Tostring().Trim() == "PDF")
                        {
                            lcPDF = true;
                        }
                        PrintExcelFile.OpenExcelPrint(dtPrint, lcFileName, "SaleId", lbPreview, lnCopys, false, lcFileName, lcPrinter, true, lcPDF,false, false, false,"","");
                    }
                }
                else
                {
                    // Shown when the query returned no rows for the chosen options; the loop then
                    // moves on to the next template.
                    MessageBox.Show("Record Not found for BillNo : " + frmP.nFINo + " And " + frmP.nTInvNo + " Chr : " + frmP.cInvChr);
                }

            }
        }
    }

}
