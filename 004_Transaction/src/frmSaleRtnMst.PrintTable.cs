/*
 * Builds the data table that a sale-return print reads. One SQL query returns one row per detail
 * line of each return in a serial-number range. Company, branch, party, agent, item and per-return
 * total columns repeat on every row. Extra GST column text and a list of GST field names come from
 * GetGSTString, and each visible row of grdAdLs adds four charge columns. After the fill, the
 * company's new GST number is blanked on rows dated before its start. Each return's rows then get
 * the per-return sum of every listed GST column in a matching Sum column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Transaction.Models.SaleRtnMst;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Turns any value into text for a quoted SQL literal: a null result becomes empty text,
        /// and each single quote is doubled so the text stays inside the surrounding quotes, e.g.
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns rows whose SerialNo lies between nFInvNo and nTInvNo inclusive (SQL between),
        /// ordered by SerialNo and then SrNo. They must also match the form's Entry and Code and
        /// the given book id. With the default nBookId of 0, only returns whose BookId is 0 or null
        /// match, because the filter compares isnull(BookId,0).
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, int nBookId = 0)
        {
            // GetGSTString fills all three values by reference for the SaleRtnDet table. cFields
            // and cCalFields are pasted into the select list between a trailing comma and "
            // SumDet.TotPCase", so together they must be empty or end with a comma. The closing
            // loop writes to a column named Sum plus each name in lstGstFld on every row whose
            // named column exists. The query must therefore return that Sum column, or the
            // assignment throws.
            string cFields = "", cCalFields = "";
            List<string> lstGstFld = new List<string>();
            Liabrary.BaseClass.GetGSTString(ref cFields, ref cCalFields, ref lstGstFld, "SaleRtnDet");

            // Collects the extra charge columns shown in grdAdLs. Hidden rows add nothing, so a
            // charge that is not visible is absent from the result.
            string cExtraFld = "";
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Visible)
                {
                    // The cell's Tag, trimmed and passed through Left(8), is the column prefix
                    // stored on SaleRtnMst. A tag of Freight gives FreightCaption, FreightSign,
                    // FreightPerc and FreightAmt.
                    string cCoulumnName = row.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                    // Each part starts with a comma because cExtraFld is appended straight after
                    // the TotItmVatAmt column. Text parts default to empty and numeric parts to 0.
                    cExtraFld = cExtraFld + ",isnull(SaleRtnMst." + cCoulumnName + "Caption,'') as " + cCoulumnName + "Caption"
                        + ",isnull(SaleRtnMst." + cCoulumnName + "Sign,'') as " + cCoulumnName + "Sign"
                        + ",isnull(SaleRtnMst." + cCoulumnName + "Perc,0) as " + cCoulumnName + "Perc"
                        + ",isnull(SaleRtnMst." + cCoulumnName + "Amt,0) as " + cCoulumnName + "Amt";
                }
            }
            DataTable dt = new DataTable();
            // Company details come from GlobalVars as quoted literals, so they are the same on
            // every row. Dates are formatted with style 105 as dd-mm-yyyy text. InvYear joins the
            // four-digit years of the financial year's start and end with a hyphen;
            // FinStart/EinStart and FStart/EStart hold the same two years in two-digit form. The
            // party's NewGstNo is shown only when the return's SerialDt is on or after the party's
            // NewGstDate, and a null NewGstDate yields empty text. TVatAmt adds cess to VAT.
            // Because detail lines are left joined, a return without lines still gives one row
            // with defaulted item columns. The SumDet subquery totals quantities, Amt and GstGAmt
            // per return, and those totals repeat on each of the return's rows.
            string cSQLCommand = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId"
            + ", '" + SqlText(Liabrary.GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(Liabrary.GlobalVars.gcCompAdd2) + "' as CompAdd2"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(Liabrary.GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(Liabrary.GlobalVars.gcCompState) + "' as CompState"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(Liabrary.GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(Liabrary.GlobalVars.gcCompCountry) + "' as CompCountry"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(Liabrary.GlobalVars.gcCompBankBranch) + "' as CompBankBranch"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(Liabrary.GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(Liabrary.GlobalVars.gcCompCstNo) + "' as CompCstNo"
            + ", convert(varchar(10),'" + Liabrary.GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',105) as CompCstDt"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompGstNo) + "' as CompGstNo"
            + ", convert(varchar(10),'" + Liabrary.GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',105) as CompGstDt"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(Liabrary.GlobalVars.gcCompPinCode) + "' as CompPinCode"
            + "," + Liabrary.GlobalVars.FinYear + "as FinYear"
            + ", '" + Liabrary.GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + Liabrary.GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear"
            + ",'" + Liabrary.GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + Liabrary.GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart"
            + ", '" + Liabrary.GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + Liabrary.GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart"
            + ",  convert(varchar(10),'" + Liabrary.GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',105) as NewCompGstDt"
            + ",'" + SqlText(Liabrary.GlobalVars.gcCompPAN) + "' as CompPAN" 
            + ",isnull(UserMst.UserName,'') UserName"
            + ", ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo"
            + ", ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp"
            + ", ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN"
            + ", SaleRtnMst.eInvoiceImg as eInvoiceImg"
            + ", isnull(SaleRtnMst.eInvoiceAckNo,'') eInvoiceAckNo"
            + ",convert(varchar(10),SaleRtnMst.eInvoiceAckDt,105) eInvoiceAckDt"
            + ",isnull(SaleRtnMst.eInvoiceIrn,'') eInvoiceIrn"            
            + ", isnull(SaleRtnMst.SerialNo,0) SerialNo"
            + ",convert(varchar(10),SaleRtnMst.SerialDt,105) SerialDt"
            + ", isnull(SaleRtnMst.DocNo,'') DocNo"
            + ",convert(varchar(10),SaleRtnMst.DocDt,105) DocDt"
            + ", isnull(BranchMst.BranchName, '') BranchName, isnull(BranchMst.BranchCode,'') BranchCode"
            + ",isnull(BranchMst.BlockNo,'') BranchBlockNo, isnull(BranchMst.Street,'') BranchStreet"
            + ",isnull(BranchCityMst.CityName,'') BranchCity, isnull(BranchStateMst.StateName,'') BranchState"
            + ",isnull(BranchMst.MobNo,'') BranchMobNo, isnull(BranchMst.PhoneNo,'') BranchPhone"
            + ",isnull(BranchMst.PinCode,'') BranchPinCode,isnull(BranchMst.eMail,'') BrancheMail"
            + ", isnull(BranchMst.GstNo,'') BranchGstin,isnull(BranchMst.PAN,'') BranchPAN"
            + ", isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2"
            + ", isnull(AccMst.CategoryType,'') CategoryType,isnull(AreaMst.AreaName,'') AreaName"
            + ",isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName"
            + ", isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName"
            + ", isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo"
            + ", isnull(AccMst.PhoneNo,'') AccPhoneNo, isnull(AccMst.MobNo,'') AccMobNo"
            + ", case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo"
            + ", convert(varchar(10),AccMst.NewGstDate,105) NewGstDate"
            + ", isnull(AccMst.Pan,'') AccPan"
            + ", isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo"
            + ", isnull(AgentMst.AccName,'') AgentName"
            + ", isnull(AccMst.ECCNo,'') EccNo,isnull(AccMst.RegNo,'') RegNo"
            + ", isnull(SaleRtnMst.eBillNo,'') eBillNo"
            + ",convert(varchar(10),SaleRtnMst.eBillDt,105) eBillDt"
            + ", isnull(SaleRtnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName"
            + ",isnull(SaleRtnMst.LocalOgs,'') LocalOgs, isnull(SaleRtnMst.TAmt,0) TAmt, isnull(SaleRtnMst.LrNo,'') LrNo"
            + ",convert(varchar(10),SaleRtnMst.LrDt,105) LrDt, isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt"
            + ", isnull(SaleRtnMst.TDisc1Amt,0) TDisc1Amt, isnull(SaleRtnMst.TDisc2Amt,0) TDisc2Amt"
            + ",   (isnull(SaleRtnMst.TVatAmt,0) + isnull(SaleRtnMst.TCessAmt,0)) TVatAmt"
            + ",isnull(SaleRtnMst.TGAmt,0) TGAmt, isnull(SaleRtnMst.gAmt0,0) GAmt0, isnull(SaleRtnMst.gAmt4,0) GAmt4, isnull(SaleRtnMst.gAmt12,0) GAmt12"
            + ",isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt"
            + ",  isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt, isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt"
            + ",  isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt, isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt "
            + ", isnull(SaleRtnMst.TCSPer, 0) TCSPer,isnull(SaleRtnMst.TCSAmt, 0) TCSAmt,isnull(SaleRtnMst.FinalAmt, 0) FinalAmt"
            + ", isnull(SaleRtnMst.NetAmt,0) NetAmt, isnull(SaleRtnMst.RndOffAmt,0) RndOffAmt"
            + ", isnull(SaleRtnMst.AdjBills,'') AdjBills, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate"
            + ",isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency"
            + ", isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode"
            + ", isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName "
            + ", isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName"
            + ", isnull(SaleRtnDet.SrNo,0) SrNo, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName"
            + ",isnull(LotMst.LotNo,'') BatchNo,isnull(SaleRtnDet.ExpDt,'') ExpDt"
            + ", isnull(SaleRtnDet.PCase,0) PCase,isnull(SaleRtnDet.Box,0) Box,isnull(SaleRtnDet.Pcs,0) Pcs,isnull(SaleRtnDet.NetPcs,0) NetPcs"
            + ", isnull(SaleRtnDet.SubString,'') SubString, isnull(SaleRtnDet.FCase,0) FCase,isnull(SaleRtnDet.FBox,0) FBox,isnull(SaleRtnDet.FPcs,0) FPcs,isnull(SaleRtnDet.FNetPcs,0) FNetPcs"
            + ", isnull(SaleRtnDet.Rate,0) Rate,isnull(SaleRtnDet.MstRate,0) MstRate,isnull(SaleRtnDet.RatePerUnit,0) RatePerUnit,isnull(SaleRtnDet.VatGAmt,0) VatGAmt"
            + ", isnull(SaleRtnDet.Mrp,0) Mrp, isnull(SaleRtnDet.PackPer,0) PackPer, isnull(SaleRtnDet.RateApp,'') RateApp"
            + ", isnull(SaleRtnDet.Amt,0) Amt, isnull(SaleRtnDet.AddPer,0) AddPer,isnull(SaleRtnDet.AddAmt,0) TAddAmt"
            + ", isnull(SaleRtnDet.DiscPer,0) DiscPer, isnull(SaleRtnDet.DiscAmt,0) DiscAmt,isnull(SaleRtnDet.Disc1Per,0) Disc1Per,isnull(SaleRtnDet.Disc1Amt,0) Disc1Amt"
            + ", isnull(SaleRtnDet.VatPer,0) VatPer,isnull(SaleRtnDet.VatAmt,0) VatAmt,isnull(SaleRtnDet.CessPer,0) CessPer"
            + ", isnull(SaleRtnDet.CessAmt,0) CessAmt,isnull(SaleRtnDet.GAmt,0) GAmt,isnull(SaleRtnDet.Remarks,'') GridRemarks"
            + ", isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.SGstAmt,0) SGstAmt"
            + ", isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(SaleRtnDet.CGstAmt,0) CGstAmt"
            + ", isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(SaleRtnDet.IGstAmt,0) IGstAmt"
            + ", isnull(SaleRtnDet.GstGAmt,0) GstGAmt"
            + ", isnull(SaleRtnDet.SGstPer,0) + isnull(SaleRtnDet.CGstPer,0)  TotItmGstPerc"
            + ", isnull(SaleRtnDet.SGstAmt,0) + isnull(SaleRtnDet.CGstAmt,0)  TotItmGstAmt,"
            + cFields + cCalFields
            + " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs"
            + ", SumDet.TotAmt,SumDet.TotGstGAmt"
            + ",  isnull(SaleRtnDet.VatPer,0) + isnull(SaleRtnDet.CessPer,0) TotItmVatPerc"
            + ", isnull(SaleRtnDet.VatAmt,0) + isnull(SaleRtnDet.CessAmt,0) TotItmVatAmt "
            + cExtraFld
            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst"
            + " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleRtnMst.BranchId"
            + " left join " + GlobalVars.gComDatabase + ".dbo.CityMst BranchCityMst on BranchCityMst.CityId = BranchMst.CityId"
            + " left join " + GlobalVars.gComDatabase + ".dbo.StateMst BranchStateMst on BranchStateMst.StateId = BranchMst.StateId"
            + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRtnMst.CrtBy"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleRtnMst.AccId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleRtnDet.LotId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId"
            + " left join (	select sumDet.SaleRtnId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs"
            + " ,isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs"
            + ",isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt"
            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet SumDet 	"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SumDet.SaleRtnId"
            + " where SumDet.SaleRtnId = SaleRtnMst.SaleRtnId group by SumDet.SaleRtnId) "
            + " SumDet on SumDet.SaleRtnId = SaleRtnMst.SaleRtnId where isnull(SaleRtnMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString()
            + " And isnull(SaleRtnMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(SaleRtnMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") 
            + " And isnull(SaleRtnMst.BookId,0) = " + nBookId.ToString()
            + " order by isnull(SaleRtnMst.SerialNo,0),isnull(SaleRtnDet.SrNo,0)";
            // FillTable runs the query into dt. The column names of dt are the aliases given in
            // the select list, which the rest of this method and the report rely on.
            Liabrary.BaseClass.FillTable(dt, cSQLCommand);
            // Clears the company's new GST number on rows from before it took effect. This mirrors
            // the party-side check done in SQL, but is applied per row after the fill.
            foreach (DataRow row in dt.Rows)
            {
                // SerialDt arrives as dd-mm-yyyy text from the style 105 conversion and is turned
                // back into a date for this comparison.
                if (row["SerialDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    row["NewCompGstNo"] = "";
                }
            }
            // Finds each distinct return id in the result. Field<int> would fail on a null id, and
            // the query's isnull(SaleRtnId,0) keeps the column non-null.
            var InvIds = from b in dt.AsEnumerable()
                         group b by b.Field<int>("SaleRtnId") into g
                         select new { IdFldValue = g.Key };
            // For every return and every GST field, each of the return's rows receives the
            // return-wide total. For example, a return with two lines of IGstAmt 18 and 27 gets
            // SumIGstAmt 45 on both lines.
            foreach (var item in InvIds)
            {
                int iId = item.IdFldValue.ToInt32();
                // The field names come from lstGstFld as filled by GetGSTString, so these loops
                // cover only the GST columns it reported.
                foreach (string cFldName in lstGstFld)
                {
                    string cColumnName = cFldName.Tostring().Trim();
                    // Restricting the default view to the current return makes the inner loop
                    // visit only that return's rows. Changing the filter does not disturb the loop
                    // because the written Sum columns are not part of it.
                    dt.DefaultView.RowFilter = "SaleRtnId = " + iId.ToString();
                    foreach (DataRowView drItem in dt.DefaultView)
                    {
                        // A listed GST field that the query did not return is skipped instead of
                        // causing Compute to fail on an unknown column.
                        if (dt.Columns[cColumnName] != null)
                        {
                            // Compute sums the column over all rows with the same SaleRtnId, using
                            // a condition equal to the view filter. The total is recomputed for
                            // each row but is the same within a return.
                            double dFldVal = dt.Compute("Sum([" + cColumnName + "])", "SaleRtnId = " + iId.ToString()).ToDouble();
                            // The result goes into the Sum-prefixed column of the row seen through
                            // the view, which writes into the underlying row of dt.
                            drItem["Sum" + cColumnName] = dFldVal;
                        }
                    }
                }
            }
            // Clears the last return's filter so that anything reading dt.DefaultView sees every
            // row, not just the final return.
            dt.DefaultView.RowFilter = null;
            // The caller receives the filled table with the company-number blanking and GST Sum
            // columns already applied.
            return dt;
        }
    }
}
