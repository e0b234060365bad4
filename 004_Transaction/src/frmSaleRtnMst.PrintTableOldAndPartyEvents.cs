/*
 * Builds the data table used to print a range of sale-return documents, and handles several events
 * of the sale-return entry screen. GetPrintTableOld first runs two grouping queries over
 * SaleRtnDet to find which VAT/cess and SGST/CGST/IGST rates occur. It adds one zero-valued column
 * per rate to a large joined query of company, master, party, item and detail data, then fills
 * those columns in memory for each SaleRtnId. The party combo's Validated handler copies tax type,
 * agent, transport and mode from the chosen party into bindingSource.Current and reloads the agent
 * and transport lists. The serial-number Validating handler rejects a number already used, and the
 * adjustment grid's RowsAdded handler prepares each added row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Liabrary;
using Transaction.Models;
using Transaction.Models.SaleRtnMst;
namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        #region Methods

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, and
        /// turns null into an empty string; for example A'B becomes A''B.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line (a return with no detail lines still gives one row,
        /// through the left join) for every return whose SerialNo lies between nFInvNo and nTInvNo
        /// inclusive and whose Entry and Code match the form. Master, party and SumDet totals
        /// repeat on each detail row.
        /// </summary>
        private System.Data.DataTable GetPrintTableOld(int nFInvNo, int nTInvNo, string cInvChr)
        {
            string cQrynew_ = "";

            // Each tuple holds a generated column name, the SaleRtnId it applies to, and the value
            // to write into that column for that return's rows once the main query has run.
            List<System.Tuple<string, int, double>> ltVatGrid = new List<Tuple<string, int, double>>();

            using (DataTable dtVatGrid = new DataTable())
            {
                // This grouping query has no where clause, so it groups VAT and cess rates across
                // every return in the current database. Rates found only outside the printed range
                // still produce columns, and their tuples then match no printed row.
                string xSql = "Select isnull(SaleRtnDet.SaleRtnId,0) SaleRtnId,isnull(VatPer,0) VatPer,"
                     + "isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) AVatPer,isnull(sum(CessAmt),0) AVatAmt From "
                     + "" + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet group by isnull(SaleRtnDet.SaleRtnId,0),isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(dtVatGrid, xSql);

                foreach (DataRow dr in dtVatGrid.Rows)
                {
                    string xMyFld1 = "VatPer" + "_" + dr["VatPer"].Tostring().ToDouble().Tostring();
                    string xMyFld2 = "VatAmt" + "_" + dr["VatPer"].Tostring().ToDouble().Tostring();
                    string xMyFld3 = "AVatPer" + "_" + dr["AVatPer"].Tostring().ToDouble().Tostring();
                    string xMyFld4 = "AVatAmt" + "_" + dr["AVatPer"].Tostring().ToDouble().Tostring();

                    // Each group appends four zero placeholders, each followed by a comma. The
                    // trailing comma is why this fragment is spliced into the main select list
                    // just before SumDet.TotFCase rather than at its end.
                    cQrynew_ = cQrynew_ + "0.00 as [" + xMyFld1 + "],0.00 as [" + xMyFld2 + "],0.00 as [" + xMyFld3 + "],0.00 as [" + xMyFld4 + "],";

                    // The Per tuples carry the rate itself and the Amt tuples carry the grouped
                    // sum; the cess pair is keyed by the cess rate, not by the VAT rate.
                    ltVatGrid.Add(new Tuple<string, int, double>(xMyFld1, dr["SaleRtnId"].ToInt32(), dr["VatPer"].ToDouble()));
                    ltVatGrid.Add(new Tuple<string, int, double>(xMyFld2, dr["SaleRtnId"].ToInt32(), dr["VatAmt"].ToDouble()));
                    ltVatGrid.Add(new Tuple<string, int, double>(xMyFld3, dr["SaleRtnId"].ToInt32(), dr["AVatPer"].ToDouble()));
                    ltVatGrid.Add(new Tuple<string, int, double>(xMyFld4, dr["SaleRtnId"].ToInt32(), dr["AVatAmt"].ToDouble()));

                }
            }

            string cQrynew_1 = "";

            List<System.Tuple<string, int, double>> ltGstGrid = new List<Tuple<string, int, double>>();

            using (DataTable dtGstGrid = new DataTable())
            {
                // Unlike the VAT query, this one is limited to the same serial range, Entry and
                // Code as the main query. It is grouped per return and per SGST/CGST/IGST rate
                // combination.
                string xSql = "Select isnull(SaleRtnDet.SaleRtnId,0) SaleRtnId,isnull(SGstPer,0) SGstPer,"
                     + "isnull(sum(SGstAmt),0) SGstAmt, isnull(CGstPer,0) CGstPer,isnull(sum(CGstAmt),0) CGstAmt, "
                     + "isnull(IGstPer,0) IGstPer,isnull(sum(IGstAmt),0) IGstAmt From " + GlobalVars.gCurDatabase
                     + ".dbo.SaleRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId"
                     + " where isnull(SaleRtnMst.SerialNo,0) between " + nFInvNo.ToString()
                     + " And " + nTInvNo.ToString() + " And isnull(SaleRtnMst.Entry,'') = " + Entry.v2c("C")
                     + " And isnull(SaleRtnMst.Code,'') = " + Code.v2c("C") + " group by isnull(SaleRtnDet.SaleRtnId,0),isnull(SGstPer,0),isnull(CGstPer,0),isnull(IGstPer,0)";
                BaseClass.FillTable(dtGstGrid, xSql);

                foreach (DataRow dr in dtGstGrid.Rows)
                {
                    // For example SGST 9, CGST 9 and IGST 0 produce SGstPer_9, SGstAmt_9,
                    // CGstPer_9, CGstAmt_9, IGstPer_0 and IGstAmt_0.
                    string xMyFld1 = "SGstPer" + "_" + dr["SGstPer"].Tostring().ToDouble().Tostring();
                    string xMyFld2 = "SGstAmt" + "_" + dr["SGstPer"].Tostring().ToDouble().Tostring();
                    string xMyFld3 = "CGstPer" + "_" + dr["CGstPer"].Tostring().ToDouble().Tostring();
                    string xMyFld4 = "CGstAmt" + "_" + dr["CGstPer"].Tostring().ToDouble().Tostring();
                    string xMyFld5 = "IGstPer" + "_" + dr["IGstPer"].Tostring().ToDouble().Tostring();
                    string xMyFld6 = "IGstAmt" + "_" + dr["IGstPer"].Tostring().ToDouble().Tostring();

                    cQrynew_1 = cQrynew_1 + "0.00 as [" + xMyFld1 + "],0.00 as [" + xMyFld2 + "],0.00 as [" + xMyFld3 + "],0.00 as [" + xMyFld4 + "],0.00 as [" + xMyFld5 + "],0.00 as [" + xMyFld6 + "],";

                    ltGstGrid.Add(new Tuple<string, int, double>(xMyFld1, dr["SaleRtnId"].ToInt32(), dr["SGstPer"].ToDouble()));
                    ltGstGrid.Add(new Tuple<string, int, double>(xMyFld2, dr["SaleRtnId"].ToInt32(), dr["SGstAmt"].ToDouble()));
                    ltGstGrid.Add(new Tuple<string, int, double>(xMyFld3, dr["SaleRtnId"].ToInt32(), dr["CGstPer"].ToDouble()));
                    ltGstGrid.Add(new Tuple<string, int, double>(xMyFld4, dr["SaleRtnId"].ToInt32(), dr["CGstAmt"].ToDouble()));
                    ltGstGrid.Add(new Tuple<string, int, double>(xMyFld5, dr["SaleRtnId"].ToInt32(), dr["IGstPer"].ToDouble()));
                    ltGstGrid.Add(new Tuple<string, int, double>(xMyFld6, dr["SaleRtnId"].ToInt32(), dr["IGstAmt"].ToDouble()));
                }

            }

            // Collects the extra select columns for the additional-charge rows of grdAdLs; it
            // starts empty, so no visible rows means no extra columns.
            string cMyCaptionFld_ = "";

            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                // Only visible rows contribute. The ColAmount cell's Tag, trimmed and passed
                // through Left(8), is used as a column prefix in SaleRtnMst; for example a tag
                // Freight yields FreightCaption, FreightSign, FreightPerc and FreightAmt.
                if (dr.Visible == true)
                {
                    string xMyFld__ = dr.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                    // Each piece begins with a comma because the fragment follows TotItmVatAmt,
                    // the last column of the main select list.
                    cMyCaptionFld_ = cMyCaptionFld_ + ",isnull(SaleRtnMst." + xMyFld__ + "Caption,'') as " + xMyFld__ + "Caption,isnull(SaleRtnMst." + xMyFld__ + "Sign,'') as " + xMyFld__ + "Sign,isnull(SaleRtnMst." + xMyFld__ + "Perc,0) as " + xMyFld__ + "Perc,isnull(SaleRtnMst." + xMyFld__ + "Amt,0) as " + xMyFld__ + "Amt";
                }
            }

            DataTable dttemp = new DataTable();
            // Company fields are inlined as literals from GlobalVars through SqlText. Logo, stamp
            // and CIN come from CompMst in the common database for gnCompId. The SumDet derived
            // table totals cases, boxes, pieces and amount per return, so every detail row of a
            // return carries the same totals. The rate placeholders from both grouping loops sit
            // in the middle of the column list.
            string xSql1 = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) +
                "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',105) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',105) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',105) as NewCompGstDt," +
                "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,isnull(UserMst.UserName,'') UserName, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                "isnull(SaleRtnMst.SerialNo,0) SerialNo,convert(varchar(10),SaleRtnMst.SerialDt,105) SerialDt, isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.CategoryType,'') CategoryType," +
                "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.PhoneNo,'') AccPhoneNo, isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,105) NewGstDate, isnull(AccMst.Pan,'') AccPan, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName, " +
                " isnull(SaleRtnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(SaleRtnMst.LocalOgs,'') LocalOgs, isnull(SaleRtnMst.TAmt,0) TAmt,"
                + "isnull(SaleRtnMst.LrNo,'') LrNo,convert(varchar(10),SaleRtnMst.LrDt,105) LrDt, isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt, isnull(SaleRtnMst.TDisc1Amt,0) TDisc1Amt, isnull(SaleRtnMst.TDisc2Amt,0) TDisc2Amt, "
                + "(isnull(SaleRtnMst.TVatAmt,0) + isnull(SaleRtnMst.TCessAmt,0)) TVatAmt,isnull(SaleRtnMst.TGAmt,0) TGAmt,"
                + "isnull(SaleRtnMst.gAmt0,0) GAmt0, isnull(SaleRtnMst.gAmt4,0) GAmt4, isnull(SaleRtnMst.gAmt12,0) GAmt12,isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt, "
                + "isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt, isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt, "
                + "isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt, isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt , isnull(SaleRtnMst.NetAmt,0) NetAmt,isnull(SaleRtnMst.AdjBills,'') AdjBills, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
                + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, " +

                " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(SaleRtnDet.SrNo,0) SrNo, isnull(SaleRtnDet.PCase,0) PCase,isnull(SaleRtnDet.Box,0) Box,isnull(SaleRtnDet.Pcs,0) Pcs,isnull(SaleRtnDet.NetPcs,0) NetPcs, "
                + "isnull(SaleRtnDet.FCase,0) FCase,isnull(SaleRtnDet.FBox,0) FBox,isnull(SaleRtnDet.FPcs,0) FPcs,isnull(SaleRtnDet.FNetPcs,0) FNetPcs, "
                + "isnull(SaleRtnDet.Rate,0) Rate,isnull(SaleRtnDet.MstRate,0) MstRate,isnull(SaleRtnDet.RatePerUnit,0) RatePerUnit,isnull(SaleRtnDet.VatGAmt,0) VatGAmt, "
                + "isnull(SaleRtnDet.PackPer,0) PackPer, isnull(SaleRtnDet.RateApp,'') RateApp,isnull(SaleRtnDet.Amt,0) Amt,isnull(SaleRtnDet.DiscPer,0) DiscPer, "
                + "isnull(SaleRtnDet.DiscAmt,0) DiscAmt,isnull(SaleRtnDet.Disc1Per,0) Disc1Per,isnull(SaleRtnDet.Disc1Amt,0) Disc1Amt, "
                + "isnull(SaleRtnDet.VatPer,0) VatPer,isnull(SaleRtnDet.VatAmt,0) VatAmt,isnull(SaleRtnDet.CessPer,0) CessPer, "
                + "isnull(SaleRtnDet.CessAmt,0) CessAmt,isnull(SaleRtnDet.GAmt,0) GAmt,isnull(SaleRtnDet.Remarks,'') GridRemarks, "
                + "isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.SGstAmt,0) SGstAmt, "
                + "isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(SaleRtnDet.CGstAmt,0) CGstAmt, "
                + "isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(SaleRtnDet.IGstAmt,0) IGstAmt, "
                + "isnull(SaleRtnDet.GstGAmt,0) GstGAmt, "
                + "isnull(SaleRtnDet.SGstPer,0) + isnull(SaleRtnDet.CGstPer,0)  TotItmGstPerc, "
                + "isnull(SaleRtnDet.SGstAmt,0) + isnull(SaleRtnDet.CGstAmt,0)  TotItmGstAmt, "
                + "SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs," + cQrynew_ + cQrynew_1 + " SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, SumDet.TotAmt, "
                + "  isnull(SaleRtnDet.VatPer,0) + isnull(SaleRtnDet.CessPer,0) TotItmVatPerc, "
                + "isnull(SaleRtnDet.VatAmt,0) + isnull(SaleRtnDet.CessAmt,0) TotItmVatAmt "
             + cMyCaptionFld_
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRtnMst.CrtBy left join "
                + "" + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst "
                + " on AccMst.AccId = SaleRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst "
                + "on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId left join "
                + "( select sumDet.SaleRtnId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs, " +
                "isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amt),0) TotAmt "
                + "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet SumDet " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SumDet.SaleRtnId"
                + " where SumDet.SaleRtnId = SaleRtnMst.SaleRtnId group by SumDet.SaleRtnId) "
                + " SumDet on SumDet.SaleRtnId = SaleRtnMst.SaleRtnId where isnull(SaleRtnMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleRtnMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleRtnMst.Code,'') = " + Code.v2c("C");

            // After the fill, dttemp contains every zero placeholder column, and the loops below
            // can write into them by name.
            BaseClass.FillTable(dttemp, xSql1);

            // Writes the VAT and cess values into the rows of the return each tuple belongs to. A
            // tuple whose SaleRtnId is not in the printed range finds no rows and is skipped.
            foreach (Tuple<string, int, double> item in ltVatGrid)
            {
                string xMYfld = item.Item1.Tostring().Trim();
                int xMySub = item.Item2.ToInt32();
                double xMYVal = item.Item3.ToDouble();

                // The RowFilter is reassigned for every tuple and is not cleared afterwards. The
                // returned table's DefaultView therefore stays filtered to the last return
                // processed, while its Rows collection is unaffected.
                dttemp.DefaultView.RowFilter = "SaleRtnId = " + xMySub;

                // Example: if return 7 has groups (VAT 5, cess 0, amount 10) and (VAT 5, cess 1,
                // amount 3), then VatAmt_5 becomes 0 + 10 + 3 = 13 and VatPer_5 is set to 5 on
                // each row of return 7.
                foreach (DataRowView dr in dttemp.DefaultView)
                {
                    // Amounts of groups sharing one rate column are summed.
                    dr[xMYfld] = xMYfld.Contains("Amt_") ? dr[xMYfld].ToDouble() + xMYVal : xMYVal;
                }
            }

            // GST values are assigned, not added. If two groups of one return share a column, for
            // example the same SGST rate with different IGST rates, the amount of the later group
            // in the list is the one kept.
            foreach (Tuple<string, int, double> item in ltGstGrid)
            {
                string xMYfld = item.Item1.Tostring().Trim();
                int xMySub = item.Item2.ToInt32();
                double xMYVal = item.Item3.ToDouble();

                dttemp.DefaultView.RowFilter = "SaleRtnId = " + xMySub;

                foreach (DataRowView dr in dttemp.DefaultView)
                {
                    dr[xMYfld] = xMYVal;
                }
            }
            return dttemp;
        }

        /// <summary>
        /// Fills defaults from the selected party row. The blocks guarded by cboAccId.Focused run
        /// only when that check is true at validation time; the closing state warning runs whenever
        /// a party is selected.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            // Returns at once while the Save or Cancel navigator button is checked, so the record
            // being saved or discarded is not changed by these defaults.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            DataRowView oDataSet_ = (DataRowView)cboAccId.SelectedItem;

            if (oDataSet_ != null)
            {
                if (cboAccId.Focused)
                {
                    DataRowView oDataSet1_ = cboBookId.SelectedItem as DataRowView;
                    // A non-blank TaxType on the selected book takes precedence; only when the
                    // book gives none is the party-based choice used.
                    if (oDataSet1_ != null && oDataSet1_["TaxType"].Tostring().Trim() != "")
                    {
                        cboTaxType.Text = oDataSet1_["TaxType"].Tostring().Trim();
                    }
                    else
                    {
                        string cMyGstNo_ = "";
                        // TaxWise_InvNo and PartyTaxType select which of the party's GST number
                        // columns is read; when neither combination matches, cMyGstNo_ stays
                        // empty.
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            cMyGstNo_ = oDataSet_["GstNo"].Tostring().Trim();
                        }
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            cMyGstNo_ = oDataSet_["NewGstNo"].Tostring().Trim();
                        }

                        if (cMyGstNo_ != "")
                        {
                            cboTaxType.Text = "TAX INVOICE";
                        }
                        else
                        {
                            cboTaxType.Text = "TAX INVOICE";
                        }
                    }

                    ((SaleRtnMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();

                    // The agent is copied only when the party has a positive AgentId that differs
                    // from the current selection. The record is updated only if the combo accepted
                    // the value, which a non-null SelectedValue shows.
                    if ((cboAgentId.SelectedValue.ToInt32() != oDataSet_["AgentId"].ToInt32()) && oDataSet_["AgentId"].ToInt32() > 0)
                    {
                        cboAgentId.SelectedValue = oDataSet_["AgentId"].ToInt32();
                        if (cboAgentId.SelectedValue != null)
                        {
                            ((SaleRtnMst)bindingSource.Current).AgentId = oDataSet_["AgentId"].ToInt32();
                        }
                    }

                    // Transport follows the same rule as the agent, but the record is updated
                    // without checking that the combo accepted the id.
                    if (cboTransportId.SelectedValue.ToInt32() != oDataSet_["TransportId"].ToInt32() && oDataSet_["TransportId"].ToInt32() > 0)
                    {
                        cboTransportId.SelectedValue = oDataSet_["TransportId"].ToInt32();
                        ((SaleRtnMst)bindingSource.Current).TransportId = oDataSet_["TransportId"].ToInt32();
                    }

                    // The mode is Cash when the book's text contains CASH in any letter case, or
                    // when the party's AccType is CASH; for example a book named Cash Sales gives
                    // Cash. Any other party or book gives Credit.
                    if (cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || oDataSet_["AccType"].ToString().Trim().ToUpper() == "CASH")
                    {
                        cboMode.Text = "Cash";
                        ((SaleRtnMst)bindingSource.Current).Mode = "Cash";
                    }
                    else
                    {
                        cboMode.Text = "Credit";
                        ((SaleRtnMst)bindingSource.Current).Mode = "Credit";
                    }

                }

                if (cboAccId.Focused)
                {
                    // The current agent id is kept before the DataSource is replaced, so the
                    // selection can be restored on the fresh list. If none was selected and the
                    // new binding selects an agent, for example id 14, that id is kept and
                    // reapplied.
                    int xAgentId = cboAgentId.SelectedValue.ToInt32();
                    DataTable dt = new DataTable();
                    // Only AccMst rows whose AccType is AGENT are listed, ordered by name, with
                    // AccId as the value member.
                    string xSql = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";

                    BaseClass.FillTable(dt, xSql);

                    cboAgentId.DataSource = dt;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";
                    if (xAgentId == 0 && cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        xAgentId = cboAgentId.SelectedValue.ToInt32();
                    }

                    if (xAgentId > 0)
                    {
                        cboAgentId.SelectedValue = xAgentId;
                    }
                }

                if (cboAccId.Focused)
                {
                    // Same reload-and-restore pattern as the agent list, applied to the full
                    // TransportMst list ordered by name.
                    int xTransId = cboTransportId.SelectedValue.ToInt32();
                    DataTable dt = new DataTable();
                    string xSql = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";

                    BaseClass.FillTable(dt, xSql);

                    cboTransportId.DataSource = dt;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (xTransId == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        xTransId = cboTransportId.SelectedValue.ToInt32();
                    }

                    if (xTransId > 0)
                    {
                        cboTransportId.SelectedValue = xTransId;
                    }
                }
            }



            // Only a warning: it does not stop the party change. It appears when the party has no
            // state name while the company has a new GST number.
            if (oDataSet_ != null && oDataSet_["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
            {
                MessageBox.Show(this, "State can not be blank..." + "\nMendatory for GST", "Contoso Suite", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rejects a serial number already used by another return with the same Entry and Code. A
        /// value of zero or less skips the check.
        /// </summary>
        private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Returns at once while the Save or Cancel navigator button is checked, so no lookup
            // runs during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            int nNoValue = ((ZalverioTextBox)sender).Text.ToInt32();
            if (txtSerialNo.Focused && nNoValue > 0)
            {
                // The current record's SaleRtnId is excluded, so re-validating a saved return does
                // not match itself.
                string cOptionFilterString = " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And isnull(SerialNo,0) = " + nNoValue + " And isnull(SaleRtnId,0) <> " + ((SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32().ToString();
                // When numbering is per book, the same number may appear once in each book,
                // because the filter also requires the same BookId.
                if (BookWise_InvNo == "Y") { cOptionFilterString = cOptionFilterString + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString(); }

                // A non-null result is treated as meaning a matching row exists.
                object yValue = BaseClass.FindByPrimKey("SaleRtnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, cOptionFilterString);

                if (yValue != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Suite : Alert box");
                    // Cancelling the event keeps the user in the serial number box until a free
                    // number is entered.
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion

        #region GridEvent

        /// <summary>
        /// For each newly added adjustment row, moves bindingSourceSubDet onto it so that Current
        /// is that row's SaleRtnAdjDet. It then calls Reference on it and DisplayUnBindFieldsAdj
        /// for that row. The handler does nothing while Save is checked.
        /// </summary>
        private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) { return; }

            // The added rows are contiguous: for example RowIndex 3 with RowCount 2 visits rows 3
            // and 4.
            for (int nIndex = e.RowIndex; nIndex <= e.RowIndex + e.RowCount - 1; nIndex++)
            {

                // Setting Position is what makes Current refer to this row's entity. The position
                // is left on the last added row when the loop ends.
                bindingSourceSubDet.Position = nIndex;

                // The grid's placeholder new row is skipped, as is any index where the binding
                // source has no current item.
                if (bindingSourceSubDet.Position > -1 && (SaleRtnAdjDet)bindingSourceSubDet.Current != null && !grdAdjBill.Rows[nIndex].IsNewRow)
                {
                    SaleRtnmstService.Reference((SaleRtnAdjDet)bindingSourceSubDet.Current);

                    DisplayUnBindFieldsAdj(nIndex);

                }
            }

        }
        #endregion GridEvent
    }
}
