/*
 * Builds the print data for receipt vouchers and handles printing, date checks, party checks and
 * edit/delete guards for the frmBranchRec form. CallPrint asks frmPrintOption for a range of
 * receipts and an output mode, then calls GetPrintTable. GetPrintTable runs one dynamic SQL query
 * that joins RcvdMst, its RcvdDet lines and many master tables, then writes per-receipt tax totals
 * into every row. The resulting DataTable goes either to frmeMailStatus or to PrintExcelFile, both
 * keyed on RcvdId. The other handlers read the form's Entry and Code values and the RcvdMst in
 * bindingSource.Current, and cancel their event to block a bad date, a declined blacklisted party,
 * or an edit or delete that FindRelatedData reports against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.RcvdMst;

namespace Transaction
{
	public partial class frmBranchRec : frmNavigation
	{
		/// <summary>
		/// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so ab'c
		/// becomes ab''c. Convert.ToString returns an empty string for null, so a missing company
		/// field is emitted as ''.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Returns one row per detail line for every receipt in the chosen number range. Each row
		/// repeats the company header, the party, delivery and transport details, and the receipt
		/// totals. It also carries dynamic per-rate VAT/Cess and GST columns, and Sum columns
		/// holding receipt-wide totals of those columns. The caller owns the returned table.
		/// </summary>
		private System.Data.DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType)
		{
			string ColStr = "";
			string SelectColStr = "";
			List<string> ColArray = new List<string>();
			using (System.Data.DataTable tempDataTable = new System.Data.DataTable())
			{
				// Scans every RcvdDet row in the current database, not only the receipts being
				// printed. The dynamic columns therefore cover each VAT/Cess rate pair used
				// anywhere, with one result row per distinct pair.
				string SqlStr = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.RcvdDet group by isnull(VatPer,0),isnull(CessPer,0)";
				BaseClass.FillTable(tempDataTable, SqlStr);
				foreach (DataRow tempItemRow in tempDataTable.Rows)
				{
					string tempColName = "VatPer_" + ((double)Extension.ToDouble(tempItemRow["VatPer"])).Tostring();
					string tempColName1 = "VatAmt_" + ((double)Extension.ToDouble(tempItemRow["VatPer"])).Tostring();
					string tempColName3 = "AVatPer_" + ((double)Extension.ToDouble(tempItemRow["CessPer"])).Tostring();
					string tempColName4 = "AVatAmt_" + ((double)Extension.ToDouble(tempItemRow["CessPer"])).Tostring();
					string tempColName5 = "VatGAmt_" + ((double)Extension.ToDouble(tempItemRow["VatPer"])).Tostring();
					string tempColName6 = "SumVatAmt_" + ((double)Extension.ToDouble(tempItemRow["VatPer"])).Tostring();
					string tempColName7 = "SumAVatAmt_" + ((double)Extension.ToDouble(tempItemRow["CessPer"])).Tostring();
					string tempColName8 = "SumVatGAmt_" + ((double)Extension.ToDouble(tempItemRow["VatPer"])).Tostring();
					// For a pair with VatPer 5 and CessPer 1, this adds a literal column holding
					// 5, and a VatAmt column for rate 5. That column carries a line's VatAmt when
					// its VatPer is 5 and 0 otherwise. It also adds the matching Cess percent and
					// amount columns for rate 1, and a rate-5 column carrying the line's GAmt.
					// Every fragment ends in a comma because more select items follow it.
					ColStr += ((double)Extension.ToDouble(tempItemRow["VatPer"])).ToString() + " as [" + tempColName + "]," + " case when isnull(RcvdDet.VatPer,0) = " + ((double)Extension.ToDouble(tempItemRow["VatPer"])).ToString() + " then isnull(RcvdDet.VatAmt,0) else 0 end as [" + tempColName1 + "]," + ((double)Extension.ToDouble(tempItemRow["CessPer"])).ToString() + " as [" + tempColName3 + "]," + " case when isnull(RcvdDet.CessPer,0) = " + ((double)Extension.ToDouble(tempItemRow["CessPer"])).ToString() + " then isnull(RcvdDet.CessAmt,0) else 0 end as [" + tempColName4 + "]," + " case when isnull(RcvdDet.VatPer,0) = " + ((double)Extension.ToDouble(tempItemRow["VatPer"])).ToString() + " then isnull(RcvdDet.GAmt,0) else 0 end as [" + tempColName5 + "],";
					// Adds zero-valued Sum columns so the table already has a column for each
					// total. The totals loop below writes into these columns by name.
					SelectColStr += "0.00 as [" + tempColName6 + "],0.00 as [" + tempColName7 + "],0.00 as [" + tempColName8 + "],";
					// Keeps each amount column name only once. Two rate pairs that share a VatPer
					// produce the same VatAmt and VatGAmt names, and FindInList stops that column
					// from being totalled twice per receipt.
					if (!BaseClass.FindInList(ColArray, tempColName1)) ColArray.Add(tempColName1);
					if (!BaseClass.FindInList(ColArray, tempColName4)) ColArray.Add(tempColName4);
					if (!BaseClass.FindInList(ColArray, tempColName5)) ColArray.Add(tempColName5);


				}
			}

			string TaxConvStr = "";
			string fTaxConvStr = "";
			List<string> FTaxColArray = new List<string>();
			// GetGSTString fills two more select fragments and a list of GST column names for the
			// RcvdDet table, all by ref. The fragments are spliced into the select list after the
			// VAT columns, and the list is totalled the same way as ColArray.
			BaseClass.GetGSTString(ref TaxConvStr, ref fTaxConvStr, ref FTaxColArray, "RcvdDet");

			DataTable Dt = new DataTable();

			// Because RcvdDet is left-joined, a receipt with no lines still yields one row with
			// its detail columns at their isnull defaults. Company values are inlined as literals,
			// while logo, stamp and CIN come from CompMst in the common database for gnCompId.
			// Party, delivery party, agent and book use separate aliases of AccMst, and the two
			// stations use aliases of CityMst. SumDet groups by RcvdId and the linked sale's
			// BillNoStr, so a receipt whose lines reach several sale bills gets one totals row per
			// bill, each joined to all its lines.
			string SelectStr = " Select isnull(RcvdMst.RcvdId,0) RcvdId, " +
				 "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
				 "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
				 "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
				 "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
				 "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
				 "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
				 "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
				 "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +

				 "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
				 "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
				 "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
				 "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
				 "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
				 "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +

				 "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
				 "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
				 "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
				 "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
				 "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
				 "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt," +

				 " '" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
				 " '" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail," +
				 " '" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo," +
				 " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo," +
				 " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp," +
				 " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
				 " isnull(UserMst.UserName,'') UserName, " +

				 " isnull(RcvdMst.ChlNo,0) ChlNo," +
				 " isnull(RcvdMst.ChlChr,'') ChlChr, " +
				 " convert(varchar(10),RcvdMst.ChlDt,3) ChlDt, " +
				 " convert(char(5),RcvdMst.ChlTime,108) ChlTime, " +
				 " isnull(Rcvdmst.Dimension,'') ChlNoStr," +
				 " isnull(SumDet.BillNoStr,'') BillNoStr, " +
				 " isnull(RcvdMst.OrderNo,'') OrderNo, " +
				 " isnull(RcvdMst.TaxType,'') TaxType, " +

				 " isnull(BookMst.AccName,'') BookName," +
				 " isnull(AccMst.AccName,'') AccName, " +
				 " isnull(AccMst.CategoryType,'') CategoryType," +
				 " isnull(AccMst.BlockNo,'') Add1, " +
				 " isnull(AccMst.Street,'') Add2, " +
				 " isnull(AccMst.LandMark,'') Add3, " +
				 " isnull(AreaMst.AreaName,'') AreaName,  " +
				 " isnull(CityMst.CityName,'') CityName, " +
				 " isnull(StateMst.StateName,'') StateName," +
				 " isnull(CountryMst.CountryName,'') CountryName, " +

				 " isnull(AccMst.PhoneNo,'') AccPhoneNo," +
				 " isnull(AccMst.MobNo,'') AccMobNo, " +

				 " isnull(DAccMst.AccName,'') DAccName, " +
				 " isnull(DAccMst.BlockNo,'') DAdd1, " +
				 " isnull(DAccMst.Street,'') DAdd2," +
				 " isnull(DAccMst.LandMark,'') DAdd3,  " +
				 " isnull(DAreaMst.AreaName,'') DAreaName," +
				 " isnull(DCityMst.CityName,'') DCityName, " +
				 " isnull(DStateMst.StateName,'') DStateName," +
				 " isnull(DCountryMst.CountryName,'') DCountryName, " +
				 " isnull(DAccMst.PhoneNo,'') DAccPhoneNo," +
				 " isnull(DAccMst.MobNo,'') DAccMobNo, " +
				 " isnull(DAccMst.PinCode,'') DPinCode," +
				 " isnull(DAccMst.AccCode,'') DAccCode," +
				 " isnull(DAccMst.AdharNo,'') DAdharNo, " +

				 " isnull(FCityMst.CityName,'') FromStation," +
				 " isnull(TCityMst.CityName,'') ToStation, " +
				 " isnull(HasteMst.HasteName,'') HasteName," +
				 " isnull(AccMst.TinNo,'') TinNo," +
				 " isnull(AccMst.GstNo,'') GstNo, " +
				 " isnull(AccMst.NewGstNo,'') NewGstNo," +
				 " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
				 " isnull(AccMst.ContactPerson,'') ContactPerson," +
				 " isnull(AccMst.PinCode,'') PinCode," +
				 " isnull(AccMst.AccCode,'') AccCode," +
				 " isnull(AccMst.AdharNo,'') AdharNo, " +

				 " isnull(AgentMst.PhoneNo,'') AgntPhoneNo," +
				 " isnull(AgentMst.MobNo,'') AgntMobNo, " +
				 " isnull(AgentMst.AccName,'') AgentName," +

				 " isnull(RcvdMst.Remarks,'') Remarks," +
				 " isnull(TransportMst.TransportName,'') TransportName, " +
				 " isnull(RcvdMst.eBillNo,'') eBillNo," +
				 " convert(varchar(10),RcvdMst.eBillDt,3) eBillDt, " +
				 " isnull(RcvdMst.ContainerNo,'') ContainerNo," +
				 " isnull(RcvdMst.ContainerSealNo,'') ContainerSealNo, " +
				 " isnull(RcvdMst.LocalOgs,'') LocalOgs," +
				 " isnull(RcvdMst.LrNo,'') LrNo," +
				 " convert(varchar(10),RcvdMst.LrDt,3) LrDt," +

				 " isnull(RcvdMst.TAmt,0) TAmt, " +
				 " isnull(RcvdMst.TDiscAmt,0) TDiscAmt, " +
				 " isnull(RcvdMst.TDisc1Amt,0) TDisc1Amt, " +
				 " isnull(RcvdMst.TDisc2Amt,0) TDisc2Amt, " +
				 " (isnull(RcvdMst.TVatAmt,0) + isnull(RcvdMst.TCessAmt,0)) TVatAmt, " +
				 " isnull(RcvdMst.TGAmt,0) TGAmt, " +
				 " isnull(RcvdMst.CstPer,0) CstPer,isnull(RcvdMst.CstAmt,0) CstAmt, " +
				 " isnull(RcvdMst.LessPer,0) LessPer,isnull(RcvdMst.LessAmt,0) LessAmt,isnull(RcvdMst.AddPer,0) AddPer, " +
				 " isnull(RcvdMst.AddAmt,0) AddAmt,isnull(RcvdMst.NetAmt,0) NetAmt, " +

				 " isnull(VehicleMst.VehicleNumber,'') VehicleNumber," +
				 " isnull(VehicleMst.Owner,'') VehicleOwner," +
				 " isnull(VehicleMst.Address,'') VehicleAddress, " +
				 " isnull(VehicleMst.RTO,'') VehicleRTO," +
				 " isnull(VehicleMst.MobNo,'') VehicleMobNo," +
				 " isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
				 " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo," +
				 " isnull(DriverMst.DriverName,'') DriverName," +
				 " isnull(DriverMst.LicNo,'') DriverLicense, " +
				 " isnull(DriverMst.MobNo,'') DriverMobNo, " +
				 " isnull(CurrencyMst.CurrencyName,'') CurrencyName, " +
				 " isnull(RcvdMst.CurrencyAmt,0) CurrencyAmt,isnull(RcvdMst.CurrencyRate,0) CurrencyRate, " +

				 " isnull(ItemMst.ItemName,'') ItemName," +
				 " isnull(ItemMst.ItemCode,'') ItemCode," +
				 " isnull(ItemGrpName,'') ItemGrpName, " +
				 " isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName," +
				 " isnull(LotMst.LotNo,'') BatchNo," +
				 " isnull(RcvdDet.ExpDt,'') ExpDt, " +
				 " isnull(ItemMst.HsnCode,'') HsnCode, " +
				 " isnull(ItemMst.Remarks,'') ItmRemarks," +
				 " isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, " +
				 " isnull(UnitMst.UnitName,'') UnitName," +
				 " isnull(ScreenMst.ScreenName,'') ScreenName, " +
				 " isnull(RcvdDet.SrNo,0) SrNo, " +
				 " isnull(RcvdDet.PCase,0) PCase,isnull(RcvdDet.Box,0) Box,isnull(RcvdDet.Pcs,0) Pcs,isnull(RcvdDet.NetPcs,0) NetPcs, " +
				 " isnull(RcvdDet.FCase,0) FCase,isnull(RcvdDet.FBox,0) FBox,isnull(RcvdDet.FPcs,0) FPcs,isnull(RcvdDet.FNetPcs,0) FNetPcs, " +
				 " isnull(RcvdDet.Rate,0) Rate,isnull(RcvdDet.MstRate,0) MstRate,isnull(RcvdDet.RatePerUnit,0) RatePerUnit,isnull(RcvdDet.VatGAmt,0) VatGAmt, " +
				 " isnull(RcvdDet.PackPer,0) PackPer,isnull(RcvdDet.Mrp,0) Mrp,isnull(RcvdDet.Remarks,'') GridRemarks, " +
				 " isnull(RcvdDet.RateApp,'') RateApp,isnull(RcvdDet.Amt,0) Amt," +
				 " isnull(RcvdDet.DiscPer,0) DiscPer, isnull(RcvdDet.DiscAmt,0) DiscAmt,isnull(RcvdDet.Disc1Per,0) Disc1Per,isnull(RcvdDet.Disc1Amt,0) Disc1Amt, " +
				 " isnull(RcvdDet.Disc2Per,0) Disc2Per,isnull(RcvdDet.Disc2Amt,0) Disc2Amt, " +

				 " isnull(RcvdDet.VatPer,0) VatPer,isnull(RcvdDet.VatAmt,0) VatAmt,isnull(RcvdDet.CessPer,0) CessPer, " +
				 " isnull(RcvdDet.CessAmt,0) CessAmt, " +

				 " isnull(RcvdDet.SGstPer,0) SGstPer,isnull(RcvdDet.SGstAmt,0) SGstAmt, " +
				 " isnull(RcvdDet.CGstPer,0) CGstPer,isnull(RcvdDet.CGstAmt,0) CGstAmt, " +
				 " isnull(RcvdDet.IGstPer,0) IGstPer,isnull(RcvdDet.IGstAmt,0) IGstAmt, " +
				 " isnull(RcvdDet.GstGAmt,0) GstGAmt,isnull(RcvdDet.FSGstAmt,0) FSGstAmt, " +
				 " isnull(RcvdDet.FCGstAmt,0) FCGstAmt,isnull(RcvdDet.FIGstAmt,0) FIGstAmt, " +

				 " isnull(RcvdDet.FGstGAmt,0) FGstGAmt, " +
				 " isnull(RcvdDet.SGstPer,0) + isnull(RcvdDet.CGstPer,0)  TotItmGstPerc, isnull(RcvdDet.SGstAmt,0) + isnull(RcvdDet.CGstAmt,0)  TotItmGstAmt, " +
				 " isnull(RcvdDet.FSGstAmt,0) + isnull(RcvdDet.FCGstAmt,0)  TotItmFGstAmt, " +

				 " isnull(RcvdDet.GAmt,0) GAmt,isnull(RcvdDet.SubString,'') SubString," +

				 ColStr + SelectColStr + TaxConvStr + fTaxConvStr + " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, " +
				 " SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, " +
				 " SumDet.TotAmt From " + GlobalVars.gCurDatabase + ".dbo.RcvdMst " +
				 " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = RcvdMst.CrtBy " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.RcvdDet on RcvdDet.RcvdId = RcvdMst.RcvdId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = RcvdMst.BookId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = RcvdMst.AccId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = RcvdMst.AgentId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = RcvdMst.CurrencyId " +

				 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = RcvdDet.ItemId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = RcvdDet.ScreenId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = RcvdDet.LotId " +

				 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = RcvdMst.DAccId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = RcvdMst.StationId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst TCityMst on TCityMst.CityId = RcvdMst.TStationId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = RcvdMst.HasteId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = RcvdMst.VehicleId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = RcvdMst.DriverId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = RcvdMst.TransportId " +
				 " left join ( select isnull(SaleMst.BillNoStr,'') BillNoStr,sumDet.RcvdId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs, " +
																		  " isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amt),0) TotAmt " +


				 " From " + GlobalVars.gCurDatabase + ".dbo.RcvdDet SumDet " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.RcvdMst on RcvdMst.RcvdId = SumDet.RcvdId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.RcvdDetId = SumDet.RcvdDetId " +
				 " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
				 " where SumDet.RcvdId = RcvdMst.RcvdId " +
				 " group by SumDet.RcvdId,isnull(SaleMst.BillNoStr,''))" +
				 "SumDet on SumDet.RcvdId = RcvdMst.RcvdId " +

				  " where isnull(RcvdMst.ChlNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
					" And isnull(RcvdMst.ChlChr,'') = " + BaseClass.v2c(cInvChr) +
					" And isnull(RcvdMst.Entry,'') = " + BaseClass.v2c(Entry) +
					" And isnull(RcvdMst.Code,'') = " + BaseClass.v2c(Code) +
					" And isnull(RcvdMst.TaxType,'') = " + BaseClass.v2c(cTaxType) +
					" order by isnull(RcvdMst.ChlNo,0),isnull(RcvdMst.ChlChr,''),isnull(RcvdDet.SrNo,0) ";
			// The filter keeps receipts whose ChlNo lies between the two numbers inclusive and
			// whose ChlChr, TaxType and the form's Entry and Code all match. Ordering by number,
			// character and SrNo keeps each receipt's lines together and in line order.
			BaseClass.FillTable(Dt, SelectStr);

			// Collects each RcvdId once so totals are computed per receipt. An empty result leaves
			// the loop with nothing to do.
			var q = from b in Dt.AsEnumerable() group b by b.Field<int>("RcvdId") into g select new { IdFldValue = g.Key };

			foreach (var p in q)
			{
				int IdFldValue = p.IdFldValue.ToInt32();

				// For one receipt, writes each amount column's total into its Sum column on every
				// line of that receipt. For example, lines at rate 5 with VatAmt 10 and 0 both get
				// 10 in the rate-5 SumVatAmt column, so a report can print the total from any
				// line.
				foreach (string tempItemRow in ColArray)
				{
					string SumColName = tempItemRow.Tostring().Trim();
					// The row filter limits the view to this receipt's lines. Compute applies its
					// own filter expression, so the total it returns covers the same rows.
					Dt.DefaultView.RowFilter = "RcvdId = " + IdFldValue.ToString();
					foreach (DataRowView SumTempRow in Dt.DefaultView)
					{
						double dAmt = Dt.Compute("Sum([" + SumColName + "])", "RcvdId = " + IdFldValue.ToString()).ToDouble();
						SumTempRow["Sum" + SumColName] = dAmt;
					}
				}

				// Does the same for the GST columns named by GetGSTString. Each of them needs a
				// matching Sum-prefixed column in the result, or the assignment fails.
				foreach (string tempItemRow in FTaxColArray)
				{
					string SumColName = tempItemRow.Tostring().Trim();
					Dt.DefaultView.RowFilter = "RcvdId = " + IdFldValue.ToString();
					foreach (DataRowView SumTempRow in Dt.DefaultView)
					{
						double dAmt = Dt.Compute("Sum([" + SumColName + "])", "RcvdId = " + IdFldValue.ToString()).ToDouble();
						SumTempRow["Sum" + SumColName] = dAmt;
					}
				}


			}
			// Clears the filter left by the last receipt processed, so the caller's default view
			// shows every row.
			Dt.DefaultView.RowFilter = null;
			return Dt;
		}
		/// <summary>
		/// Prints, previews, exports or mails the receipt print layouts for this form. Each report
		/// file gets its own option dialog and its own output.
		/// </summary>
		private void CallPrint(object sender)
		{
			// Asks for the report file names configured for this form and menu. The loop handles
			// each name in turn.
			List<string> FileNameArr = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0);

			foreach (string FileName in FileNameArr)
			{
				DataRow ExRow = BaseClass.GetFormExcelRow(this.Name, MenuName, FileName);

				string PPrinter = "";
				int nCopy = 1;
				// Copies and printer come from the stored layout row only when its DefCopy is
				// above zero. Otherwise one copy goes to an empty printer name.
				if (ExRow != null && ExRow["DefCopy"].ToInt32() > 0)
				{
					nCopy = ExRow["DefCopy"].ToInt32();
					PPrinter = ExRow["DefPrinter"].Tostring().Trim();
				}

				// An empty file name returns from the whole method, so any later files in the list
				// are not printed.
				if (FileName == "") return;

				// The dialog opens with the current receipt's book, and its range starts and ends
				// at the current ChlNo. WhereStr limits the dialog's account choices to SALES BOOK
				// accounts.
				int BookId = ((RcvdMst)bindingSource.Current).BookId.ToInt32();
				string Montharr = "";
				string strSerial = txtSerialChr.Text.Tostring().Trim();
				string WhereStr = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
				frmPrintOption fPrntOpt = new frmPrintOption(sender,
					   txtChlNo.Text.ToInt32(), txtChlNo.Text.ToInt32(),
						strSerial, Montharr, nCopy, BookId,
						 WhereStr);
				fPrntOpt.ShowDialog();
				// The dialog reports the user's choice through its Tag. An empty Tag or Cancel
				// stops this file and all remaining ones.
				if (fPrntOpt.Tag.Tostring().Trim() == "" || fPrntOpt.Tag.Tostring().Trim() == "Cancel") return;

				bool preview = false;
				if (fPrntOpt.Tag.Tostring().Trim() == "Preview") preview = true;

				int nPCopy = fPrntOpt.nCopy;

				// The data comes from the range, serial character and tax type chosen in the
				// dialog, not from the current record, so one run can cover many receipts.
				DataTable PDt = GetPrintTable(fPrntOpt.nFInvNo, fPrntOpt.nTInvNo, fPrntOpt.cInvChr, fPrntOpt.cTaxType);
				// Mail hands the table to the e-mail status form. Every other choice goes to the
				// Excel printer, with the preview and PDF flags set from the Tag.
				if (fPrntOpt.Tag.Tostring().Trim() == "Mail")
				{
					frmeMailStatus fEMail = new frmeMailStatus(PDt, FileName, "RcvdId");
					fEMail.ShowDialog();
				}

				else
				{
					bool PDF = false;
					if (fPrntOpt.Tag.Tostring().Trim() == "PDF") PDF = true;
					PrintExcelFile.OpenExcelPrint(PDt, FileName, "RcvdId",
					   preview, nPCopy, false,
					   FileName, PPrinter, true, PDF);
				}
			}
		}

		/// <summary>
		/// Rejects a voucher date outside the allowed window and keeps focus on the box by
		/// cancelling validation.
		/// </summary>
		private void txtChlDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DateTime dt = ((ZalverioMaskTextBox)(sender)).Text.ToDateTime();
            // OPEN entries must be dated before the financial year start; a date on the start day
            // itself is rejected.
            if (Code == "OPEN")
            {
                if (dt >= GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less than financial year");
                    e.Cancel = true;
                }
            }
            else
            {
                // Other entries must fall between the financial year start and end dates, both
                // ends included.
                if (dt < GlobalVars.FyStartDate || dt > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year");
                    e.Cancel = true;
                }
            }
		}

		/// <summary>
		/// Fills in today's date when the box is entered with no usable date. Nothing changes while
		/// the Save or Cancel toolbar button is in its checked state.
		/// </summary>
		private void txtChlDt_Enter(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
					   ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
			if (bindingSource.Current != null)
			{
				// A year below 1911 is treated as no date entered. The text box and the bound
				// RcvdMst.ChlDt are both set, so the screen and the record agree.
				if (((ZalverioMaskTextBox)(txtChlDt)).Text.ToDateTime().Year < 1911)
                {
                    // OPEN entries are left blank, because Validating requires their date to fall
                    // before the financial year start.
                    if (Code != "OPEN")
                    {
                        ((ZalverioMaskTextBox)(txtChlDt)).Text = DateTime.Now.ToShortDateString();
                        ((RcvdMst)bindingSource.Current).ChlDt = DateTime.Now.ToDateTime();
                    }
                }
			}
		}

        /// <summary>
        /// Checks the chosen party only while the combo has focus, and skips the check while Save
        /// or Cancel is checked.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                      ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (((ZalverioMultiCombo)(cboAccId)).Focused)
            {
                DataRowView Drow = (DataRowView)(cboAccId.SelectedItem);
                // A party whose BlackList value is Y, ignoring case and spaces, needs
                // confirmation. Answering No cancels validation so the user stays on the combo.
                if (Drow != null && Drow["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Bluefield Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // A blank party only shows a message and refocuses the combo. e.Cancel is not set
                // on this path.
                if (((ZalverioMultiCombo)(cboAccId)).Text.Tostring() == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Customer should not be blank...", "Bluefield Traders", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ((ZalverioMultiCombo)(cboAccId)).Focus();
                }
            }
        }
       
        /// <summary>
        /// Blocks editing the current receipt when FindRelatedData, given its RcvdId, the RcvdMST
        /// table name, Entry and Code, returns true. With no current record nothing is checked and
        /// the edit goes ahead.
        /// </summary>
        private void frmBranchRec_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(((RcvdMst)bindingSource.Current).RcvdId.ToInt32(), "RcvdMST", Entry, Code))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Applies the same related-data check before a delete, cancelling it when FindRelatedData
        /// returns true.
        /// </summary>
        private void frmBranchRec_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(((RcvdMst)bindingSource.Current).RcvdId.ToInt32(), "RcvdMST", Entry, Code))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
