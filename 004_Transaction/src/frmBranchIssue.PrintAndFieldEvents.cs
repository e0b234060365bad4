/*
 * Builds the data used to print or mail branch issue challans, and handles the header fields'
 * validation and edit/delete guards on the form. CallPrint chooses the print files and shows the
 * print-option dialog. It then calls GetPrintTable, which runs one wide SQL query over IssueMst,
 * IssueDet and the master tables and adds per-tax-rate and per-issue total columns. The resulting
 * table goes to the mail-status dialog or to the Excel print routine. The event handlers check the
 * challan date against the financial year, warn about blacklisted parties, copy the book's serial
 * character, and block edit or delete when related data exists. Most handlers do nothing while the
 * Save or Cancel navigator button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.IssueMst;
using Liabrary;

namespace Transaction
{
    public partial class frmBranchIssue : frmNavigation
    {

        #region "Methods"

        /// <summary>
        /// Turns any value into text, with null becoming empty, and doubles each single quote so
        /// the text can sit inside a quoted SQL literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return (Extension.Tostring(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line for every issue whose SerialNo lies in the inclusive
        /// range nFInvNo..nTInvNo and whose SerialChr, TaxType and the form's Entry and Code match.
        /// Every row also carries company, party, transport and item fields, plus "Sum" columns
        /// holding that issue's totals.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType)
        {

            // SumVatField collects select-list fragments for each tax-rate pair, and DSumVatField
            // collects zero placeholder columns that are overwritten later with per-issue totals.
            // Each fragment ends with a comma, because more select items always follow it in the
            // main query.
            string SumVatField = "";
            string DSumVatField = "";

            //For Dynamic Vatand Add Vat
            List<string> lstVatColAdded = new List<string>();
            // Lists the distinct VatPer/CessPer pairs across the whole IssueDet table, not just
            // the range being printed. This lets the report layout rely on a column for every rate
            // that occurs anywhere.
            using (DataTable dtTaxPer = new DataTable())
            {
                string SqlCommand = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, " + "isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt " + "From " + GlobalVars.gCurDatabase + ".dbo.IssueDet group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(dtTaxPer, SqlCommand);
                foreach (DataRow dr in dtTaxPer.Rows)
                {
                    // Column names take the rate as a suffix, so every distinct rate gets its own
                    // set of columns, such as a VatAmt_ column for each VAT percentage.
                    string VatPerField = "VatPer_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string VatAmtField = "VatAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string AVatPerField = "AVatPer_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string AVatAmtField = "AVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string VatGAmtField = "VatGAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));

                    // The Sum names are the base names with "Sum" in front. The totalling loop
                    // below depends on this, since it writes to rows["Sum" + FldName].
                    string SumVatAmtField = "SumVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string SumAVatAmtField = "SumAVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string SumVatGAmtField = "SumVatGAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));

                    // For each line, VatAmt_r holds the line's VatAmt only when its VatPer equals
                    // r, and 0 otherwise; VatGAmt_r does the same with GAmt, and AVatAmt_r with
                    // CessAmt. If an issue has a 5% line with VatAmt 10 and a 12% line with VatAmt
                    // 24, VatAmt_5 is 10 and 0 on those two rows.
                    SumVatField = SumVatField + Extension.ToDouble(dr["VatPer"]) + " as [" + VatPerField + "], case " + "when isnull(IssueDet.VatPer,0) = " + Extension.ToDouble(dr["VatPer"]) + " then isnull(IssueDet.VatAmt,0) else 0 end as [" + VatAmtField + "]," + Extension.ToDouble(dr["CessPer"]) + " as [" + AVatPerField + "], case " + "when isnull(IssueDet.CessPer,0) = " + Extension.ToDouble(dr["CessPer"]) + " then isnull(IssueDet.CessAmt,0) else 0 end as [" + AVatAmtField + "], " + "case when isnull(IssueDet.VatPer,0) = " + Extension.ToDouble(dr["VatPer"]) + " then isnull(IssueDet.GAmt,0) else 0 end as [" + VatGAmtField + "],";
                    // Written as 0.00 so the resulting DataTable has writable numeric columns
                    // ready for the per-issue totals.
                    DSumVatField = DSumVatField + "0.00 as [" + SumVatAmtField + "],0.00 as [" + SumAVatAmtField + "],0.00 as [" + SumVatGAmtField + "],";

                    // lstVatColAdded keeps each base column name only once, even when a rate
                    // repeats across pairs (for example, cess 0 with several VAT rates), so each
                    // column is totalled once.
                    if (!BaseClass.FindInList(lstVatColAdded, VatAmtField))
                        lstVatColAdded.Add(VatAmtField);

                    if (!BaseClass.FindInList(lstVatColAdded, AVatAmtField))
                        lstVatColAdded.Add(AVatAmtField);

                    if (!BaseClass.FindInList(lstVatColAdded, VatGAmtField))
                        lstVatColAdded.Add(VatGAmtField);
                }
            }
            //End

            // GST No & Date
            string GstFieldName = "";
            string grdGstFieldName = "";
            List<string> lstGstFieldName = new List<string>();
            // Fills the GST select fragments and the list of GST column names by reference. The
            // totalling loop later writes to "Sum" plus each listed name, so those columns must
            // come from these fragments.
            BaseClass.GetGSTString(ref GstFieldName, ref grdGstFieldName, ref lstGstFieldName, "IssueDet");

            string SQLCommand1 = null;
            DataTable dtCompDetails = new DataTable();
            // Company details come from GlobalVars as quoted literals, and the logo, stamp and CIN
            // come from subqueries on CompMst in the common database. Header masters are
            // left-joined so missing references give empty values, and the SumDet derived table
            // gives quantity and amount totals per issue. Dates use convert style 3. TVatAmt adds
            // cess to VAT, and TotItmGstPerc adds only SGST and CGST. Sorting by SerialNo,
            // SerialChr and SrNo keeps each issue's lines together and in entry order.
            SQLCommand1 = " Select isnull(IssueMst.IssueId,0) IssueId, isnull(IssueDet.IssueDetId,0) IssueDetId, " + "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption, " + "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo, '" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt, " + "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " + "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, " + "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo, " + "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " + "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " + "( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " + "isnull(UserMst.UserName,'') UserName, isnull(IssueMst.ChlNo,0) ChlNo, convert(varchar(10),IssueMst.ChlDt,3) ChlDt, " + "isnull(IssueMst.TaxType,'') TaxType,isnull(BranchMst.BranchName,'') BranchName,isnull(TBranchMst.BranchName,'') ToBranchName, " + "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, " + "isnull(AccMst.CategoryType,'') CategoryType,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') Add3, " + "isnull(AreaMst.AreaName,'') AreaName,  isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName," + "isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " + "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " + "isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " + "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName, " + "isnull(IssueMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, isnull(IssueMst.LrNo,'') LrNo," + "convert(varchar(10),IssueMst.LrDt,3) LrDt,isnull(IssueMst.TAmt,0) TAmt, isnull(IssueMst.TDiscAmt,0) TDiscAmt, " + "isnull(IssueMst.TDisc1Amt,0) TDisc1Amt, isnull(IssueMst.TDisc2Amt,0) TDisc2Amt, (isnull(IssueMst.TVatAmt,0) + " + "isnull(IssueMst.TCessAmt,0)) TVatAmt, isnull(IssueMst.TGAmt,0) TGAmt,  isnull(IssueMst.NetAmt,0) NetAmt, " + "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner, isnull(VehicleMst.Address,'') VehicleAddress, " + "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " + "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " + "isnull(DriverMst.MobNo,'') DriverMobNo, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(IssueMst.CurrencyAmt,0) CurrencyAmt," + "isnull(IssueMst.CurrencyRate,0) CurrencyRate, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, " + "isnull(ItemGrpName,'') ItemGrpName, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') BatchNo, " + " isnull(ItemMst.HsnCode,'') HsnCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, " + "isnull(UnitMst.UnitName,'') UnitName,isnull(ScreenMst.ScreenName,'') ScreenName,  isnull(IssueDet.SrNo,0) SrNo, isnull(IssueDet.PCase,0) PCase," + "isnull(IssueDet.Box,0) Box,isnull(IssueDet.Pcs,0) Pcs,isnull(IssueDet.NetPcs,0) NetPcs, isnull(IssueDet.FCase,0) FCase,isnull(IssueDet.FBox,0) FBox," + "isnull(IssueDet.FPcs,0) FPcs,isnull(IssueDet.FNetPcs,0) FNetPcs, isnull(IssueDet.Rate,0) Rate,isnull(IssueDet.VatGAmt,0) VatGAmt,isnull(IssueDet.Remarks,'') GridRemarks," + "isnull(IssueDet.RateApp,'') RateApp,isnull(IssueDet.Amt,0) Amt,isnull(IssueDet.DiscPer,0) DiscPer, isnull(IssueDet.DiscAmt,0) DiscAmt,isnull(IssueDet.Disc1Per,0) Disc1Per,isnull(IssueDet.Disc1Amt,0) Disc1Amt," + "isnull(IssueDet.Disc2Per,0) Disc2Per,isnull(IssueDet.Disc2Amt,0) Disc2Amt, isnull(IssueDet.AddPer,0) AddPer,isnull(IssueDet.AddAmt,0) AddAmt, " + "isnull(IssueDet.VatPer,0) VatPer,isnull(IssueDet.VatAmt,0) VatAmt,isnull(IssueDet.CessPer,0) CessPer, isnull(IssueDet.CessAmt,0) CessAmt, " + "isnull(IssueDet.SGstPer,0) SGstPer,isnull(IssueDet.SGstAmt,0) SGstAmt, isnull(IssueDet.CGstPer,0) CGstPer,isnull(IssueDet.CGstAmt,0) CGstAmt, " + "isnull(IssueDet.IGstPer,0) IGstPer,isnull(IssueDet.IGstAmt,0) IGstAmt, isnull(IssueDet.GstGAmt,0) GstGAmt, isnull(IssueDet.FSGstAmt,0) FSGstAmt, " + "isnull(IssueDet.FCGstAmt,0) FCGstAmt,isnull(IssueDet.FIGstAmt,0) FIGstAmt, isnull(IssueDet.FGstGAmt,0) FGstGAmt, " + "isnull(IssueDet.SGstPer,0) + isnull(IssueDet.CGstPer,0)  TotItmGstPerc, isnull(IssueDet.SGstAmt,0) + isnull(IssueDet.CGstAmt,0)  TotItmGstAmt, " + "isnull(IssueDet.FSGstAmt,0) + isnull(IssueDet.FCGstAmt,0)  TotItmFGstAmt, isnull(IssueDet.GAmt,0) GAmt, " + SumVatField + DSumVatField + "" + GstFieldName + grdGstFieldName + "" + " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, " + "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, " + "SumDet.TotAmt " + "From " + GlobalVars.gCurDatabase + ".dbo.IssueMst " + "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = IssueMst.CrtBy " + "left join " + GlobalVars.gCurDatabase + ".dbo.IssueDet on IssueDet.IssueId = IssueMst.IssueId " + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = IssueMst.BookId " + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = IssueMst.AccId " + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = IssueMst.AgentId " + "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = IssueMst.CurrencyId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = IssueDet.ItemId " + "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = IssueDet.ScreenId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " + "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = IssueDet.LotId " + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = AccMst.AreaId " + "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = IssueMst.VehicleId " + "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = IssueMst.DriverId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = IssueMst.TransportId " + "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = IssueMst.BranchId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst TBranchMst on TBranchMst.BranchId = IssueMst.ToBranchId " +
                        "left join ( select sumDet.IssueId," + "isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs," + "isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs," + "isnull(Sum(SumDet.Amt),0) TotAmt " + "From " + GlobalVars.gCurDatabase + ".dbo.IssueDet SumDet " + "left join " + GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = SumDet.IssueId " + "where SumDet.IssueId = IssueMst.IssueId " + "group by SumDet.IssueId) " + "SumDet on SumDet.IssueId = IssueMst.IssueId " + "where isnull(IssueMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(IssueMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") + " " + "And isnull(IssueMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " " + "And isnull(IssueMst.Code,'') = " + BaseClass.v2c(Code, "C") + " " + "And isnull(IssueMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") + " " + "order by isnull(IssueMst.SerialNo,0),isnull(IssueMst.SerialChr,''),isnull(IssueDet.SrNo,0) ";
            // dtCompDetails is the table handed back to the caller; withBlock below is the same
            // object under another name.
            BaseClass.FillTable(dtCompDetails, SQLCommand1);

            {
                var withBlock = dtCompDetails;

                // Collects the distinct IssueId values. Field<int> needs a non-null int, which the
                // query's isnull(IssueMst.IssueId,0) provides.
                var query = from order in withBlock.AsEnumerable()
                            group order by order.Field<int>("IssueId") into grouping
                            select new { IssueId = grouping.Key };
                foreach (var g in query)
                {
                    int nInvcId = Extension.ToInt32(g.IssueId);

                    // For each issue, each tracked VAT column is totalled over that issue's rows,
                    // and the total is written into the matching Sum column of every one of those
                    // rows. In the earlier example, SumVatAmt_5 becomes 10 on both rows of the
                    // issue.
                    foreach (string x in lstVatColAdded)
                    {
                        string FldName = Extension.Tostring(x).Trim();
                        // The RowFilter limits DefaultView to the current issue's rows. Writing
                        // Sum columns does not change IssueId, so the view stays stable while it
                        // is enumerated.
                        dtCompDetails.DefaultView.RowFilter = "IssueId = " + nInvcId.ToString();
                        foreach (DataRowView rows in dtCompDetails.DefaultView)
                        {
                            // Compute is evaluated again for every row, but it always gives the
                            // same issue-level total, because the expression filters by IssueId by
                            // itself.
                            double nVal = Extension.ToDouble(dtCompDetails.Compute("Sum([" + FldName + "])", "IssueId = " + nInvcId.ToString()));
                            rows["Sum" + FldName] = nVal;
                        }
                    }

                    // GST No wise total in grid
                    foreach (string x in lstGstFieldName)
                    {
                        // Does the same as the VAT loop, this time for the GST-number-wise columns
                        // listed by GetGSTString.
                        string FldName = Extension.Tostring(x).Trim();
                        dtCompDetails.DefaultView.RowFilter = "IssueId = " + nInvcId.ToString();
                        foreach (DataRowView rows in dtCompDetails.DefaultView)
                        {
                            double nItmVal = Extension.ToDouble(dtCompDetails.Compute("Sum([" + FldName + "])", "IssueId = " + nInvcId.ToString()));
                            rows["Sum" + FldName] = nItmVal;
                        }
                    }
                }
                // Clears the filter so the caller sees all rows of all issues in the range, not
                // just the last issue processed.
                withBlock.DefaultView.RowFilter = null;
                return withBlock;
            }
        }

        /// <summary>
        /// Runs once for each print file configured for this form and menu. The sender is passed on
        /// so the file lookup and the option dialog know which toolbar item started the print.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> lstPrintFile = BaseClass.GetPrintFileName(sender, Name, MenuName);
            foreach (string cStrFile in lstPrintFile)
            {
                DataRow drExcelSetting = null;
                // An Excel-setting row with DefCopy above zero supplies both the copy count and
                // the default printer. Without such a row, one copy is used and the printer name
                // stays empty.
                drExcelSetting = BaseClass.GetFormExcelRow(Name, MenuName, cStrFile);
                string cPrinterName = "";
                int nNoOfCopy = 1;
                if (drExcelSetting != null && Extension.ToInt32(drExcelSetting["DefCopy"]) > 0)
                {
                    nNoOfCopy = Extension.ToInt32(drExcelSetting["DefCopy"]);
                    cPrinterName = Extension.Tostring(drExcelSetting["DefPrinter"]).Trim();
                }

                // An empty file name, or a cancelled dialog below, returns from the whole method,
                // so any remaining print files are skipped too.
                if (cStrFile == "")
                    return;

                // Casts the current binding item to IssueMst, so a current record must exist when
                // this is called.
                int nBookId = Extension.ToInt32(((IssueMst)bindingSource.Current).BookId);

                string InvChr = Extension.Tostring(txtSerialChr.Text).Trim();
                // Limits the dialog's book choice to accounts of type SALES BOOK. The serial range
                // starts as the current challan's number for both ends.
                string QueryWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                frmPrintOption PrintOption = new frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), InvChr, "", nNoOfCopy, nBookId, QueryWhere);
                (PrintOption).ShowDialog();

                // The dialog reports the user's choice through Tag: empty or Cancel stops, and
                // Preview, Mail, PDF or any other value continues.
                if (Extension.Tostring((PrintOption).Tag).Trim() == "" || Extension.Tostring((PrintOption).Tag).Trim() == "Cancel")
                    return;
                bool IsPreView = false;
                if (Extension.Tostring((PrintOption).Tag).Trim() == "Preview")
                    IsPreView = true;

                int nCopy = PrintOption.nCopy;
                int nInvNo = PrintOption.nFInvNo;
                // Builds the data from the range, serial character and tax type the user confirmed
                // in the dialog, not from the form's fields.
                DataTable DsPrint = GetPrintTable(PrintOption.nFInvNo, PrintOption.nTInvNo, PrintOption.cInvChr, PrintOption.cTaxType);

                if (Extension.Tostring((PrintOption).Tag).Trim() == "Mail")
                {
                    // Mail hands the whole table to the mail-status dialog, with IssueId as the
                    // column that separates one challan from the next.
                    frmeMailStatus MStatus = new frmeMailStatus(DsPrint, cStrFile, "IssueId");
                    (MStatus).ShowDialog();
                }
                else
                {
                    bool IsExportToPDF = false;
                    if (Extension.Tostring((PrintOption).Tag).Trim() == "PDF")
                        IsExportToPDF = true;
                    // Prints, previews or exports to PDF with a page break per IssueId. Because
                    // lAskPrinter is false, the printer from the Excel setting is used without
                    // asking.
                    PrintExcelFile.OpenExcelPrint(DsPrint, cStrFile, "IssueId", IsPreView, nCopy, lAskPrinter: false, ReportName: cStrFile, cPrinterName, lPageBreak: true, MakePDF: IsExportToPDF);
                }
            }
        }

        #endregion

        #region "Event"

        /// <summary>
        /// Runs only while the date box is visible. Dates in year 2000 or earlier are not checked
        /// here.
        /// </summary>
        private void txtChlDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtChlDt.Visible)
            {
                DateTime _with1 = Extension.ToDateTime(((ZalverioMaskTextBox)sender).Text);
                if (Extension.ToDateTime(_with1).Year > 2000)
                {
                    // Opening entries (Code OPEN) must be dated before the financial year start.
                    // All other entries must fall between FyStartDate and FyEndDate, both
                    // inclusive. Setting e.Cancel keeps focus on the box.
                    if ((Code == "OPEN"))
                    {
                        if (_with1 >= GlobalVars.FyStartDate)
                        {
                            MessageBox.Show("Date must be less than financial year");
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (_with1 < GlobalVars.FyStartDate || _with1 > GlobalVars.FyEndDate)
                    {
                        MessageBox.Show("Date must be within financial year");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void txtChlDt_Enter(object sender, System.EventArgs e)
        {
            // A checked Save or Cancel button means the form is ending an edit, so the default
            // date is not filled in then.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;
            if ((bindingSource.Current != null))
            {
                // A year before 1911 is treated as an empty date and replaced with today. Both the
                // text box and the bound IssueMst are set so they stay in step. Opening entries
                // are skipped because their date must come before the financial year.
                if ((Extension.ToDateTime(txtChlDt.Text).Year < 1911) && (Code != "OPEN"))
                {
                    txtChlDt.Text = DateTime.Now.ToShortDateString();
                    ((IssueMst)bindingSource.Current).ChlDt = Extension.ToDateTime(DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Acts only when the account combo itself has focus, so setting the value from code does
        /// not bring up the prompts.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;
            if (cboAccId.Focused)
            {
                DataRowView drCurRow = (DataRowView)cboAccId.SelectedItem;
                if ((drCurRow != null))
                {
                    // Compares BlackList to Y after trimming and uppercasing. Answering No cancels
                    // validation and keeps the user on the combo.
                    if (Extension.Tostring(drCurRow["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Bluefield Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // A blank customer shows a message and moves focus back, but it does not cancel
                // validation.
                if (Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Bluefield Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }

        /// <summary>
        /// Cancels Edit when FindRelatedData reports related data for the current IssueId under
        /// this form's Entry and Code.
        /// </summary>
        private void frmBranchIssue_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((IssueMst)bindingSource.Current).IssueId), "IssueMST", Entry, Code))
                e.Cancel = true;
        }

        /// <summary>
        /// Uses the same related-data check as Edit to cancel Delete.
        /// </summary>
        private void frmBranchIssue_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((IssueMst)bindingSource.Current).IssueId), "IssueMST", Entry, Code))
                e.Cancel = true;
        }

        /// <summary>
        /// Runs after validation has passed. A blank book shows a warning and moves focus back to
        /// the combo.
        /// </summary>
        private void cboBookId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;
            if (cboBookId.Focused)
            {
                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Sales Book should not be blank...", "Bluefield Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }
            if (cboBookId.Focused)
            {
                // In add mode, or when no serial character exists yet, the selected book's
                // BookChr, uppercased, becomes the serial character. In edit mode an existing
                // character is kept. Both the text box and the bound IssueMst are updated.
                if (Extension.Tostring(txtSerialChr.Text).Trim() == "" || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    DataRowView drCurRow = (DataRowView)cboBookId.SelectedItem;
                    if ((drCurRow != null))
                    {
                        txtSerialChr.Text = Extension.Tostring(drCurRow["BookChr"]).Trim().ToUpper();
                        ((IssueMst)bindingSource.Current).SerialChr = Extension.Tostring(drCurRow["BookChr"]).Trim().ToUpper();
                    }
                }
            }
        }

        private void cboAccId_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void cboDAccId_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void grdPurc_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
        }

        #endregion
    }
}
