/*
 * Builds the data for printing purchase challans and checks the challan date and source choice as
 * the user moves through fields. CallPrint gets the template file names and shows a print-option
 * dialog for each one. It then passes the chosen challan range to GetPrintTable and hands the
 * returned table, keyed by PurcChlnId, to either the mail dialog or the Excel print routine.
 * GetPrintTable first reads the VAT and cess rate pairs in use to build per-rate columns. It then
 * runs one flat query over the challan header, detail and lookup tables, and finally writes each
 * challan's per-rate totals into its rows in memory. The date handlers bound the challan date by
 * GlobalVars.FyStartDate according to Code.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcChlnMst;
using static Liabrary.BaseClass;

namespace Transaction 
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        #region " Print "

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, for
        /// example A'B becomes A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line of every challan whose ChlNo lies between nFInvNo and
        /// nTInvNo inclusive and whose ChlChr, Entry and Code match. Because the details are
        /// left-joined, a challan with no detail lines still yields one row, with its detail
        /// columns defaulted by isnull. The company and financial-year values are repeated on every
        /// row.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)   
        {
            string cSql = "";
            string cSumVatAmt = "";

            // Gathers the per-rate select fragments. Each fragment ends with a comma, so the fixed
            // column list can carry on after them even when there are no rates.
            string cAvcualVatCol = "";
            
            // Names of the per-rate amount columns. For each name, the loop further down writes
            // its per-challan total into the column of the same name with a "Sum" prefix.
            List<string> ColumnNames = new List<string>();

            // Get the Used Vat in Invoices
            using (DataTable dt_Vat = new DataTable())
            {
                // The grouping covers every detail row in the current database, not just the
                // challans being printed, so the print table has columns for every VAT and cess
                // pair ever used. A VAT rate that is paired with two cess rates appears in two
                // result rows.
                cSql = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, " +
                       "isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt " +
                       "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet group by isnull(VatPer,0),isnull(CessPer,0)";

                FillTable(dt_Vat, cSql);

                // As we are using the IFs in the Select -- we have to hardcode the colums in if too :)
                foreach (DataRow dr in dt_Vat.Rows)
                {
                    // Column names end with the text of the rate. For example, a VAT rate of 12
                    // gives names starting VatPer_ and VatAmt_ followed by that text. The cess
                    // columns take the cess rate instead.
                    string cCalVat = "VatPer_" + dr["VatPer"].ToDouble().Tostring();
                    string cActVat = "VatAmt_" + dr["VatPer"].ToDouble().Tostring();

                    string cCalACVat = "AVatPer_" + dr["CessPer"].ToDouble().Tostring();
                    string cActACVat = "AVatAmt_" + dr["CessPer"].ToDouble().Tostring();
                    string cGStAmt = "VatGAmt_" + dr["VatPer"].ToDouble().Tostring();

                    string cTotSumVatAmt = "SumVatAmt_" + dr["VatPer"].ToDouble().Tostring();
                    string cTotSumVatACess = "SumAVatAmt_" + dr["CessPer"].ToDouble().Tostring();
                    string cTotSumVatGAmt = "SumVatGAmt_" + dr["VatPer"].ToDouble().Tostring();
                            
                    // For each rate pair this adds a constant rate column and CASE columns that
                    // carry the line's VatAmt, CessAmt or GAmt only when the line's own rate
                    // equals that rate, and 0 otherwise. Example: a line at VatPer 12 with VatAmt
                    // 60 gets 60 under the 12 column and 0 under every other VAT column.
                    cAvcualVatCol += dr["VatPer"].ToDouble() + " as [" + cCalVat + "], "
                                  + "case when isnull(PurcChlnDet.VatPer,0) = "
                                  + dr["VatPer"].ToDouble() + " then isnull(PurcChlnDet.VatAmt,0) else 0 end as [" + cActVat + "],"
                                  + dr["CessPer"].ToDouble() + " as [" + cCalACVat + "], "
                                  + "case when isnull(PurcChlnDet.CessPer,0) = "
                                  + dr["CessPer"].ToDouble() + " then isnull(PurcChlnDet.CessAmt,0) else 0 end as [" + cActACVat + "], "
                                  + "case when isnull(PurcChlnDet.VatPer,0) = "
                                  + dr["VatPer"].ToDouble() + " then isnull(PurcChlnDet.GAmt,0) else 0 end as [" + cGStAmt + "],";
                    
                    // Adds placeholder "Sum" columns set to 0.00. They give the result table a
                    // column for each tracked amount, and the total loop later overwrites them per
                    // challan.
                    cSumVatAmt += "0.00 as [" + cTotSumVatAmt + "],0.00 as [" + cTotSumVatACess + "],0.00 as [" + cTotSumVatGAmt + "],";

                    // Add the Column Name to the List for Later Use
                    if (!FindInList(ColumnNames, cActVat)) { ColumnNames.Add(cActVat); }
                    // The check matters because several rate pairs can share the same VAT rate or
                    // the same cess rate and would otherwise add the same column name more than
                    // once.
                    if (!FindInList(ColumnNames, cActACVat)) { ColumnNames.Add(cActACVat); }
                    if (!FindInList(ColumnNames, cGStAmt)) { ColumnNames.Add(cGStAmt); }

                }
            }

            // Not disposed here because it is returned to the caller.
            DataTable dt_Print = new DataTable();

            // Company details from GlobalVars are embedded as quoted literals through SqlText.
            // InvYear joins the four-digit start and end years of the financial year with a
            // hyphen, while FinStart, EinStart, FStart and EStart carry two-digit years. The
            // SumDet derived table totals cases, boxes, pieces, free quantities and amount per
            // challan, and is joined so every detail row carries its challan's totals. The
            // per-rate fragments sit just before SumDet.TotFCase.
            cSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                   "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                   "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                   "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                   "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                   "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                   "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                   "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, " +
                   "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                   "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                   "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  " +
                   "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                   "isnull(UserMst.UserName,'') UserName, " +
                   "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                   "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                   "( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                   "isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, " +
                   "isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, " +
                   "isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                   "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, " +
                   "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                   "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                   "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                   "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                   "isnull(AgentMst.AccName,'') AgentName,isnull(PurcChlnMst.Remarks,'') Remarks," +
                   "isnull(TransportMst.TransportName,'') TransportName, isnull(PurcChlnMst.eBillNo,'') eBillNo,convert(varchar(10),PurcChlnMst.eBillDt,3) eBillDt, " +
                   "isnull(PurcChlnMst.LocalOgs,'') LocalOgs,isnull(PurcChlnMst.LrNo,'') LrNo,isnull(PurcChlnMst.TAmt,0) TAmt, " +
                   "isnull(PurcChlnMst.TDiscAmt,0) TDiscAmt,isnull(PurcChlnMst.TDisc1Amt,0) TDisc1Amt, isnull(PurcChlnMst.TDisc2Amt,0) TDisc2Amt,(isnull(PurcChlnMst.TVatAmt,0) + isnull(PurcChlnMst.TCessAmt,0)) TVatAmt, isnull(PurcChlnMst.TGAmt,0) TGAmt, " +
                   "isnull(PurcChlnMst.CstPer,0) CstPer,isnull(PurcChlnMst.CstAmt,0) CstAmt, " +
                   "isnull(PurcChlnMst.LessPer,0) LessPer,isnull(PurcChlnMst.LessAmt,0) LessAmt," +
                   "isnull(PurcChlnMst.AddPer,0) AddPer, isnull(PurcChlnMst.AddAmt,0) AddAmt,isnull(PurcChlnMst.NetAmt,0) NetAmt, " +
                   "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                   "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                   "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " +
                   "isnull(DriverMst.MobNo,'') DriverMobNo, " +
                   "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ScreenMst.ScreenName,'') ScreenName, " +
                   "isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, " +
                   "isnull(PurcChlnDet.SrNo,0) SrNo, isnull(PurcChlnDet.PCase,0) PCase,isnull(PurcChlnDet.Box,0) Box,isnull(PurcChlnDet.Pcs,0) Pcs, " +
                   "isnull(PurcChlnDet.FCase,0) FCase,isnull(PurcChlnDet.FBox,0) FBox,isnull(PurcChlnDet.FPcs,0) FPcs, " +
                   "isnull(PurcChlnDet.Rate,0) Rate,isnull(PurcChlnDet.MstRate,0) MstRate, isnull(PurcChlnDet.SaleRate,0) SaleRate,isnull(PurcChlnDet.Mrp,0) Mrp, " +
                   "isnull(PurcChlnDet.RatePerUnit,0) RatePerUnit,isnull(PurcChlnDet.VatGAmt,0) VatGAmt, " +
                   "isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') BatchNo,isnull(PurcChlnDet.ExpDt,'') ExpDt, " +
                   "isnull(PurcChlnDet.PackPer,0) PackPer,isnull(PurcChlnDet.Remarks,'') GridRemarks, " +
                   "isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.DiscPer,0) DiscPer, " +
                   "isnull(PurcChlnDet.DiscAmt,0) DiscAmt,isnull(PurcChlnDet.Disc1Per,0) Disc1Per,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt, " +
                   "isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt,  " +
                   "isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt,isnull(PurcChlnDet.CessPer,0) CessPer, " +
                   "isnull(PurcChlnDet.CessAmt,0) CessAmt,isnull(PurcChlnDet.GAmt,0) GAmt,SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs, " +
                   "isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.SGstAmt,0) SGstAmt, " +
                   "isnull(PurcChlnDet.CGstPer,0) CGstPer,isnull(PurcChlnDet.CGstAmt,0) CGstAmt, " +
                   "isnull(PurcChlnDet.IGstPer,0) IGstPer,isnull(PurcChlnDet.IGstAmt,0) IGstAmt, " +
                   "isnull(PurcChlnDet.GstGAmt,0) GstGAmt, isnull(PurcChlnDet.SGstPer,0) + isnull(PurcChlnDet.CGstPer,0)  TotItmGstPerc, " +
                   "isnull(PurcChlnDet.SGstAmt,0) + isnull(PurcChlnDet.CGstAmt,0)  TotItmGstAmt," + cAvcualVatCol + cSumVatAmt + " " +
                   "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs, SumDet.TotAmt " +
                   "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcChlnMst.CrtBy " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcChlnMst.AccId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcChlnDet.ScreenId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = PurcChlnDet.ItemSubGrpId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcChlnDet.LotId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = PurcChlnMst.DriverId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcChlnMst.TransportId " +
                   "left join " +
                   "( select sumDet.PurcChlnId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs, " +
                   "  isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.Amt),0) TotAmt " +
                   "  From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet SumDet " +
                   "  left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SumDet.PurcChlnId " +
                   "  where SumDet.PurcChlnId = PurcChlnMst.PurcChlnId group by SumDet.PurcChlnId) " +
                   "SumDet on SumDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                   "where isnull(PurcChlnMst.ChlNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " " +
                   "And isnull(PurcChlnMst.ChlChr,'') = " + v2c(cInvChr, "C") + " " +
                   "And isnull(PurcChlnMst.Entry,'') = " + v2c(Entry, "C") + " And isnull(PurcChlnMst.Code,'') = " + v2c(Code, "C");

            // FillTable runs the query into dt_Print. The per-rate and Sum columns exist only if
            // the rate query above found rows.
            FillTable(dt_Print, cSql);

            // Collects the distinct challan ids. Field<int> relies on the column being an integer,
            // and isnull(PurcChlnId,0) keeps it from being null.
            var query = dt_Print.AsEnumerable().GroupBy(g => g.Field<int>("PurcChlnId")).
                      Select(g => new
                      {
                          IdFldValue = g.Key
                      }).ToList();

            // For each challan and each tracked column, the view is filtered to that challan's
            // rows and the column's total is written into the matching Sum column of every row.
            // Example: challan 7 has two lines at 12% with VatAmt 60 and 40, so both rows get 100
            // in the Sum column for that rate.
            foreach (var list in query)
            {
                int invId = list.IdFldValue.ToInt32();

                // Write the Query to any Value
                foreach (string cTemp in ColumnNames)
                {
                    string cAC = cTemp.Tostring().Trim();

                    // Filer the Data
                    dt_Print.DefaultView.RowFilter = "PurcChlnId = " + invId.ToString();

                    foreach (DataRowView dr in dt_Print.DefaultView)
                    {
                        // Copy the Same Value for the Colume.
                        double nAmt = dt_Print.Compute("Sum([" + cAC + "])", "PurcChlnId = " + invId.ToString()).ToDouble();
                        // The "Sum" prefix turns VatAmt_x, AVatAmt_x and VatGAmt_x into the
                        // SumVatAmt_x, SumAVatAmt_x and SumVatGAmt_x placeholders created in the
                        // query. Editing through the DataRowView changes the underlying row, and
                        // since PurcChlnId is not edited, the row stays in the filtered view.
                        dr["Sum" + cAC] = nAmt;
                    }
                }
            }
            // Clears the filter so the caller's default view shows every challan's rows.
            dt_Print.DefaultView.RowFilter = null;

            return dt_Print;
        }

        /// <summary>
        /// Handles printing for each template name returned for this form and menu. An empty name
        /// or a cancelled dialog returns from the whole method, so any remaining templates are
        /// skipped.
        /// </summary>
        private void CallPrint(Object sender)
        {
            List<string> cFileNames = GetPrintFileName(sender, this.Name, this.MenuName,0,0);

            foreach (string cTemp in cFileNames)
            {
                var dr = GetFormExcelRow(this.Name, this.MenuName, cTemp);

                string cDefPrinter = ""; int nCopy = 1;
                if (dr != null)
                {
                    // The stored default printer and copy count are used only when DefCopy is
                    // above zero. Otherwise the job prints one copy with an empty printer name.
                    if (dr["DefCopy"].ToInt32() > 0)
                    {
                        nCopy = dr["DefCopy"].ToInt32();
                        cDefPrinter = dr["DefPrinter"].Tostring().Trim();
                    }
                }

                if (cTemp == "")
                {
                    return;
                }

                // The current record supplies the default challan number, book and challan
                // character for the dialog. The cast throws if bindingSource.Current is not a
                // PurcChlnMst.
                int nInvNo = ((PurcChlnMst)bindingSource.Current).ChlNo.ToInt32();
                int nAccttId = ((PurcChlnMst)bindingSource.Current).BookId.ToInt32();
                
                string cInvChr = ((PurcChlnMst)bindingSource.Current).ChlChr.Tostring().Trim();
                // Passed to the dialog as an extra condition that limits accounts to the PURCHASE
                // BOOK type.
                string cExtraWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'PURCHASE BOOK'";

                frmPrintOption frmPrOpt = new frmPrintOption(sender, nInvNo, nInvNo, cInvChr, "",
                    nCopy, nAccttId, cExtraWhere,0,0,"",0,0,0,0,null,null);

                // After the dialog closes, its Tag holds the user's choice: empty or Cancel stops,
                // Preview opens a preview, Mail sends by email, and any other value prints.
                frmPrOpt.ShowDialog();

                // Check the user Choice
                if (frmPrOpt.Tag.Tostring().Trim() == "" || frmPrOpt.Tag.Tostring().Trim() == "Cancel")
                {
                    // User don't want to print or click cancel on print option
                    // So we will return to the current Invoices....
                    return;
                }

                bool bPreview = false;
                if (frmPrOpt.Tag.Tostring().Trim() == "Preview")
                {
                    bPreview = true;
                }

                // The copy count comes from the dialog, so the user can override the stored
                // default.
                int nCopys = frmPrOpt.nCopy;
                int nFInvNo = frmPrOpt.nFInvNo;

                // Get the Datatble for Printing
                DataTable dtPrint = GetPrintTable(frmPrOpt.nFInvNo, frmPrOpt.nTInvNo, frmPrOpt.cInvChr);

                // Both the mail dialog and the Excel print routine receive the full table and the
                // name of the id column, PurcChlnId.
                if (frmPrOpt.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus eMail = new frmeMailStatus(dtPrint, cTemp, "PurcChlnId");
                    eMail.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dtPrint, cTemp, "PurcChlnId", bPreview, nCopys, false, "", cDefPrinter, true,false,false,false,false,"","");
                }
            }
        }

        #endregion

        /// <summary>
        /// When Code is "OPEN", the date must fall before the financial year's start. Otherwise it
        /// must be on or after that start, and no upper bound is checked here. Setting e.Cancel
        /// keeps the focus in the box until the date passes.
        /// </summary>
        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            DateTime dBillDate = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
            if (Code == "OPEN")
            {
                if (dBillDate >= GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less than financial year");
                    e.Cancel = true;
                    return;
                }
            }
            else
                if (dBillDate < GlobalVars.FyStartDate)
            {
                MessageBox.Show("Date must be in financial year");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// A year below 1911 is treated as an unset date. When Code is not "OPEN", today's date is
        /// written both to the text box and to the bound record so the display and the record
        /// agree.
        /// </summary>
        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            if (txtChlDt.Text.ToDateTime().Year < 1911 && Code != "OPEN")
            {
                txtChlDt.Text = DateTime.Now.ToShortDateString();
                ((PurcChlnMst)bindingSource.Current).ChlDt = DateTime.Now.ToDateTime();
            }
        }

        private void txtChlNo_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while the Save or Cancel toolbar button is checked. Otherwise, any
        /// non-blank source choice enables the grid.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
            }

            // "DIRECT" lets the user add grid rows straight away. Any other choice first requires
            // an account, and returns focus to cboAccId while its value is 0.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
                grdPurc.Focus();
                return;
            }
            else
            {
                // If not Direct then Check  whether we have selected The Credit Book/Acc Id
                if (cboAccId.SelectedValue.ToInt32() == 0)
                {
                    cboAccId.Focus();
                    return;
                }
            }

            // Items are loaded from an order only when the combo still has focus and its text is
            // "ORDER".
            if (cboFromOrdChl.Focused && cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                bool bRet = ListFromOrder();
            }
        }
    }
}
