/*
 * Fills the sale detail grid from pending sale-order lines and produces printed, previewed, mailed
 * or PDF copies of invoices for frmLrSaleMst. ListFromOrder queries the order lines of the chosen
 * account that still have a balance and lets the user pick several of them in a selection list. It
 * then clears the existing detail rows, adds one SaleDet per pick through bindingSourceDet, and
 * recalculates with UpdateValues. The print click runs CallPrint, which loops over the print
 * templates for the form, asks for the range and output type in frmPrintOption, gets one row per
 * invoice line from GetPrintTable, and passes that table to the mail or Excel print routines. The
 * remaining handlers set defaults and ask before editing invoices that have related data or are in
 * cash mode.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmLrSaleMst : frmNavigation
    {

        /// <summary>
        /// Returns true in every path, so the real work is the side effect on bindingSourceDet.
        /// Picking nothing, or closing the list, leaves the current detail rows untouched. Picking
        /// at least one row replaces every existing detail row with the picked order balances.
        /// </summary>
        bool ListFromOrder()
        {

            bool Result = true;
            // Each entry holds a column name, a width and a caption, separated by commas.
            List<string> ColDefin = new List<string>();

            ColDefin.Add("OrdNo, 70, Ord.No");
            ColDefin.Add("OrdChr, 50, Chr");
            ColDefin.Add("OrdDt, 60, Ord.Date");
            ColDefin.Add("ItemName, 120, Item");
            ColDefin.Add("BalPCase, 50, BalCase");
            ColDefin.Add("BalBox, 60, BalBox");
            ColDefin.Add("BalPcs, 60, BalPcs");
            frmSelectionList frmS = new frmSelectionList(FormStartPosition.CenterScreen, new Point(), null);
            frmS.LinkControl = this.cboFromOrdChl;
            // MultiSelect lets several order lines be taken in one pass, and each picked line
            // becomes its own detail row below.
            frmS.MultiSelect = true;
            frmS.DisplayFields = ColDefin;
            frmS.RefreshData = true;
            frmS.Width = 850;
            frmS.Height = 300;

            // Each balance is the ordered PCase, Box and Pcs of a SaleOrdDet minus the sums
            // already billed in SaleDet against that order line. PCase and Box are rounded to
            // whole numbers and Pcs to three places; for example, 10 cases ordered with 4 and 3
            // billed leaves BalPCase 3. Only lines of the account selected in cboAccId are read.
            // Lines linked to a SaleChlnDet are dropped by the zero test on the left join, and
            // HAVING keeps a line while any of its three balances is above zero.
            frmS.SQLQuery = "Select 0 Packing, isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr, convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, " +
                            " round(isnull(SaleOrdDet.PCase,0) - isnull(Sum(SaleDet.PCase),0),0) BalPCase, round( isnull(SaleOrdDet.Box,0) - isnull(Sum(SaleDet.Box),0),0) BalBox, " +
                            " round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleDet.Pcs),0),3) BalPcs,isnull(SaleOrdDet.Rate,0) Rate,isnull(SaleOrdDet.RateApp,'') RateApp, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join  " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                            " left join  " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join  " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join  " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                            " where isnull(SaleOrdMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString() + " And isnull(SaleChlnDet.SaleOrdDetId,0) = 0 " +
                            " group by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''), convert(varchar(10),SaleOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), isnull(SaleOrdDet.Rate,0),isnull(SaleOrdDet.RateApp,''),isnull(SaleOrdDet.ItemId,0), isnull(SaleOrdDet.PCase,0),isnull(SaleOrdDet.Box,0),isnull(SaleOrdDet.Pcs,0), isnull(SaleOrdDet.SaleOrdDetId,0) " +
                            " having ( round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleDet.Pcs),0),3) > 0  or round( isnull(SaleOrdDet.PCase,0) - isnull(sum(SaleDet.PCase),0),3) > 0  or round( isnull(SaleOrdDet.Box,0) - isnull(sum(SaleDet.Box),0),3) > 0 ) ";

            frmS.ShowDialog();

            if (frmS.Result != null) // here if user select any item from the List , it return records of select item
            {
                // An empty selection also leaves the grid as it was.
                if (frmS.Result.Count > 0)
                {

                    // Turning off the new-row placeholder before the clear loop keeps the
                    // uncommitted grid row out of the deletion and out of the rows added below.
                    grdPurc.AllowUserToAddRows = false;

                    #region "Delete Blank Grid Rows" 

                    int TotRow = grdPurc.Rows.Count;

                    // Walks from the last row to the first, so removing a row does not shift the
                    // index of rows not yet visited. Setting CurrentCell moves
                    // bindingSourceDet.Current to that row, which makes it the record that
                    // DeleteSaleDet receives and RemoveCurrent drops.
                    for (int i = TotRow; i >= 1; i--)
                    {
                        if (!grdPurc.Rows[i - 1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SalemstService.DeleteSaleDet((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }

                    // Refreshes the bound list after the bulk removal so the grid matches the
                    // emptied list before new rows are added.
                    bindingSourceDet.CurrencyManager.Refresh();

                    #endregion

                    int TRec = 0;
                    // The grid's prior Enabled state is saved and restored after the loop, so a
                    // grid that was already disabled stays disabled.
                    bool xEnabled = grdPurc.Enabled;
                    grdPurc.Enabled = false;

                        foreach (DataRowView dR in frmS.Result)
                        {

                            // AddNew makes the new SaleDet the current item, so every assignment
                            // below writes to that row.
                            bindingSourceDet.AddNew();
                           
                            // ItemId and SaleOrdDetId are set only when positive, so a zero from
                            // the isnull defaults leaves whatever value AddNew gave the new row.
                            // SaleOrdDetId links the detail back to its order line, which is the
                            // link the pending-order query uses to subtract billed quantities.
                            if (Extension.ToInt32(dR["ItemId"]) > 0) { ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(dR["ItemId"]); }
                            if (Extension.ToInt32(dR["SaleOrdDetId"]) > 0) { ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SaleOrdDetId = Extension.ToInt32(dR["SaleOrdDetId"]); }
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PCase = Extension.ToInt32(dR["BalPCase"]);
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Box = Extension.ToInt32(dR["BalBox"]);
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(dR["BalPcs"]);
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dR["Rate"]);
                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = Extension.Tostring(dR["RateApp"]).Trim();

                            // Amt depends on which column RateApp names, compared by header text
                            // ignoring case and surrounding spaces. The colAmt header multiplies
                            // BalPCase by Rate, the ColPcs header multiplies BalPcs by Rate, and
                            // any other value leaves Amt at 0. Rounding is to whole units with
                            // halves away from zero, so 3 cases at 12.5 give 37.5 and become 38,
                            // and 2.5 pieces at 10.3 give 25.75 and become 26.
                            double Amt = 0;
                            if (Extension.Tostring(dR["RateApp"]).Trim().ToUpper() == colAmt.HeaderText.Trim().ToUpper())
                            {
                                Amt = Math.Round(Extension.ToInt32(dR["BalPCase"]) * Extension.ToDouble(dR["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (Extension.Tostring(dR["RateApp"]).Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                            {
                                Amt = Math.Round(Extension.ToDouble(dR["BalPcs"]) * Extension.ToDouble(dR["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }

                            ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = Amt;
                            TRec++;

                        }

                      grdPurc.Enabled = xEnabled;

                      // EndEdit commits the last added row before the totals are recalculated.
                      bindingSourceDet.EndEdit();

                    // UpdateValues runs once, after all picked rows are in place.
                    UpdateValues();
                }
            }

            return Result;
        }

        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {
            // A blank source defaults to "Direct" when the box is entered; text already present is
            // kept.
            if (cboFromOrdChl.Text.Trim() == "") { cboFromOrdChl.Text = "Direct"; }
        }

        private void frmLrSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            // The cancel argument is not used; printing always goes through CallPrint with the
            // clicked sender.
            CallPrint(sender);
        }

        /// <summary>
        /// Turns any value into text for a quoted SQL literal. Null becomes an empty string and
        /// each single quote is doubled, so A'B becomes A''B and the literal still closes at the
        /// intended quote.
        /// </summary>
        static string SqlText(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per SaleDet line of each matching invoice, with the header, party,
        /// company and summed totals repeated on every row. Invoice numbers are matched inclusively
        /// between nFInvNo and nTInvNo, and InvChr, Entry, Code and TaxType must match exactly.
        /// With the default empty cTaxType, only invoices whose TaxType is empty or null are
        /// returned.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            string cAdLs = "";

            // Each visible row of grdAdLs adds four columns for one add-less field. The Tag of its
            // ColAmount cell, trimmed and cut with Left(8), becomes a prefix, so prefix X gives
            // XCaption, XSign, XPerc and XAmt read from SaleMst. Hidden rows add nothing, and with
            // no visible rows the select list ends at the fixed columns.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Visible)
                {
                    string cFldName = Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().Left(8);
                    cAdLs = cAdLs + ",isnull(SaleMst." + cFldName + "Caption,'') as " + cFldName + "Caption,"
                        + "isnull(SaleMst." + cFldName + "Sign,'') as " + cFldName + "Sign,"
                        + "isnull(SaleMst." + cFldName + "Perc,0) as " + cFldName + "Perc,"
                        + "isnull(SaleMst." + cFldName + "Amt,0) as " + cFldName + "Amt";
                }

            }

            DataTable PrnTable = new DataTable();

            // Company details come from GlobalVars and are inlined as quoted constants through
            // SqlText, so every row carries them; the three registration dates are first formatted
            // on the client with ToShortDateString. Logo and CIN come from CompMst in the common
            // database for gnCompId, while all invoice tables come from the current database. The
            // SumDet derived table sums case, box, piece, weight, quantity and amount per SaleId,
            // giving each line row its invoice totals. Left joins keep a row even when a lookup
            // such as item, agent or transport is missing.
            string cSql = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,"
                + "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,"
                + "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,"
                + "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,"
                + "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,"
                + "'" + SqlText(GlobalVars.gcCompState) + "' as CompState,"
                + "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,"
                + "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,"
                + "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,"
                + "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,"
                + "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,"
                + "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"
                + "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,"
                + "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,"
                + "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,"
                + "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,"
                + "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,"
                + "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,"
                + "'" + SqlText(GlobalVars.gcCompExFileNo) + "' as CompExFileNo,"
                + "'" + SqlText(GlobalVars.gcCompExIECNo) + "' as CompExIECNo,"
                + "'" + SqlText(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo,"
                + "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, "
                + " ( select CompLogo from  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, "
                + " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, "
                + "isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,convert(varchar(10),SaleMst.InvDt,3) InvDt,"
                + " isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,"
                + " isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark,"
                + " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,"
                + " isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,"
                + " isnull(AccMst.CstNo,'') CstNo, isnull(AccMst.NewGstNo,'') NewGstNo,"
                + " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,"
                + " isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.IFSC,'') IFSC,"
                + " isnull(AccMst.ECCNo,'') EccNo,isnull(AccMst.RegNo,'') RegNo,isnull(AccMst.Range,'') Range,"
                + " isnull(AccMst.CollRate,'') CollRate,isnull(AccMst.CollAdd,'') CollAdd,isnull(AccMst.Division,'') Division,"
                + " isnull(AccMst.eMail,'') eMail,"
                + " isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName,"
                + " isnull(SaleMst.TaxType,'') TaxType,isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,3) DueDate,"
                + " convert(varchar(10),SaleMst.SDate,3) SDate,convert(varchar(10),SaleMst.EDate,3) EDate,"
                + " isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(SaleMst.Mode,'') Mode,"
                + " isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency,"
                + " isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt,isnull(SaleMst.TAmt,0) TAmt,"
                + " isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,(isnull(SaleMst.TVatAmt,0) + isnull(SaleMst.TCessAmt,0)) TVatAmt,isnull(SaleMst.TGAmt,0) TGAmt,"
                + " isnull(SaleMst.CstPer,0) CstPer,isnull(SaleMst.CstAmt,0) CstAmt,isnull(SaleMst.OrdNo,'') OrdNo,"
                + " convert(varchar(10),SaleMst.OrdDt,3) OrdDt,isnull(SaleMst.ChlNo,'') ChlNo,convert(varchar(10),SaleMst.ChlDt,3) ChlDt,"
                + " isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddPer,0) AddPer,"
                + " isnull(SaleMst.AddAmt,0) AddAmt,isnull(SaleMst.NetAmt,0) NetAmt, "
                + " isnull(SaleMst.RndOffAmt,0) RndOffAmt, "
                + " isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,"
                + " isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt,"
                + " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt,"
                + " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,"
                + " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName,"
                + " isnull(SaleDet.Wt,0) Wt,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.LocalOgs,'') FreightType, convert(varchar(10),SaleDet.ScmFDate,3) GridDate,"
                + " ltrim(isnull(SaleDet.ChlChr,'')) + ltrim(convert(varchar(20),isnull(SaleDet.ChlNo,0))) + ltrim( convert(varchar(10),SaleDet.ChlDt,3)) OrdChl,"
                + " isnull(SaleDet.ChlNo,0) LrNo,SaleDet.ChlDt LrDt, "
                + " isnull(ConsinerMst.AccName,'') Consiner,isnull(ConsineeMst.AccName,'') Consinee,"
                + " isnull(oHasteMst.HasteName,'') Origin,isnull(DHasteMst.HasteName,'') Destination,"
                + " isnull(GCityMst.CityName,'') CityName,isnull(DCityMst.CityName,'') DCityName,"
                + " isnull(VehicleMst.VehicleNumber,'') VehicleNo, isnull(BranchMst.HasteName,'') Branch, "
                + " isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.PCase,0) PCase,isnull(SaleDet.Box,0) Box,isnull(SaleDet.Pcs,0) Pcs,"
                + " isnull(SaleDet.FCase,0) FCase,isnull(SaleDet.FBox,0) FBox,isnull(SaleDet.FPcs,0) FPcs,"
                + " isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.Mrp,0) Mrp,isnull(SaleDet.Remarks,'') GridRemarks,"
                + " isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer,"
                + " isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt,"
                + " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer,"
                + " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt,"
                + " isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt,"
                + " isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt,"
                + " isnull(SaleDet.GstGAmt,0) GstGAmt,"
                + " isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0)  TotItmGstPerc, isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0)  TotItmGstAmt,"
                + " isnull(SaleDet.GAmt,0) GAmt,SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,"
                + " SumDet.TotWt,SumDet.TotQty,"
                + " SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,"
                + " SumDet.TotAmt,"
                + " isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt"
                + cAdLs
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ConsinerMst on ConsinerMst.AccId = SaleDet.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ConsineeMst on ConsineeMst.AccId = SaleDet.DAccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst oHasteMst on oHasteMst.HasteId = SaleDet.oHasteId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleDet.DHasteId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst BranchMst on BranchMst.HasteId = SaleDet.HasteId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst GCityMst on GCityMst.CityId = SaleDet.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = SaleDet.DCityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleDet.VehicleId "
                + " left join ( select sumDet.SaleId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,"
                + " isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs, "
                + " isnull(Sum(SumDet.Wt),0) TotWt,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amt),0) TotAmt "
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId"
                + " where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) "
                + " SumDet on SumDet.SaleId = SaleMst.SaleId "
                + " where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C")
                + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C")
                + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C")
                + " order by isnull(SaleMst.InvNo,0),isnull(Saledet.SrNo,0)";
            // FillTable runs the query into PrnTable; a range with no matching invoices yields an
            // empty table.
            BaseClass.FillTable(PrnTable, cSql);
            return PrnTable;

        }

        /// <summary>
        /// Handles each template file returned for this form and menu in turn, each with its own
        /// option dialog and output. Because a blank file name, a cancelled dialog or a missing
        /// account selection returns from inside the loop, any later files are skipped as well.
        /// </summary>
        void CallPrint(object sender)
        {

            List<string> cFileName = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);

            foreach (var cFile in cFileName)
            {

                DataRow FormRow = BaseClass.GetFormExcelRow(Name, MenuName, cFile);
                string cDefaultPrinter = "";
                int nForCopy = 1;
                // DefCopy and DefPrinter from the template's settings row apply only when DefCopy
                // is above zero; otherwise one copy goes to an empty printer name.
                if (FormRow != null && Extension.ToInt32(FormRow["DefCopy"]) > 0)
                {
                    nForCopy = Extension.ToInt32(FormRow["DefCopy"]);
                    cDefaultPrinter = Extension.Tostring(FormRow["DefPrinter"]).Trim();
                }

                if (cFile == "") { return; }

                // The current invoice supplies the starting range, suffix and book for the dialog.
                // Its number is passed as both the first and the last invoice, and the extra
                // condition names accounts of type SALES BOOK.
                int nInvno = Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo);
                string cInvChr = Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr).Trim();
                int nBookId = Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId);
                string cAddCondition = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                frmPrintOption _PrnOption = new frmPrintOption(sender, nInvno, nInvno, cInvChr, "", nForCopy, nBookId, cAddCondition);
                _PrnOption.ShowDialog();
                // The dialog reports the chosen action through its Tag. An empty Tag or Cancel
                // ends printing, Preview sets the preview flag, and Mail, PDF and PDFWA are
                // handled below, with PDFWA compared without case.
                if (Extension.Tostring(_PrnOption.Tag).Trim() == "" || Extension.Tostring(_PrnOption.Tag).Trim() == "Cancel") { return; }
                bool PrvOption = false;
                if (Extension.Tostring(_PrnOption.Tag).Trim() == "Preview")
                {
                    PrvOption = true;
                }

                int nCopy = _PrnOption.nCopy;
                int nInvNo = _PrnOption.nFInvNo;

                // Data is fetched for the range and suffix finally chosen in the dialog, not for
                // the current record, and always with an empty tax type.
                DataTable dt = GetPrintTable(_PrnOption.nFInvNo, _PrnOption.nTInvNo, _PrnOption.cInvChr, "");

                // Mail hands the table to frmeMailStatus without the row-count check used by the
                // other outputs.
                if (Extension.Tostring(_PrnOption.Tag).Trim() == "Mail")
                {
                    frmeMailStatus _frmeMailStatus = new frmeMailStatus(dt, cFile, "SaleId");
                    _frmeMailStatus.ShowDialog();
                }
                else if (dt.Rows.Count > 0)
                {
                    string cPdfBillNoChr = "";
                    // The PDF name part is built from the current record's Entry and from the
                    // invoice number and suffix text boxes, even when the dialog range covers
                    // other invoices.
                    cPdfBillNoChr = BaseClass.PDF_BillNoChr(Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Entry), Extension.Tostring(txtInvNo.Text).Trim(), Extension.Tostring(txtInvChr.Text).Trim());
                    bool IsPdf = false, IsPdfWa = false;

                    string xMobNo = "";
                    if (Extension.Tostring(_PrnOption.Tag).Trim() == "PDF")
                    {
                        IsPdf = true;
                    }
                    else if (Extension.Tostring(_PrnOption.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        IsPdfWa = true;
                        // For PDFWA, the mobile number comes from the MobNo column of the selected
                        // account row; with no selected row, a message is shown and printing
                        // stops. A number of exactly ten characters gets 91 in front, so ten
                        // digits become twelve, while other lengths pass unchanged.
                        DataRowView Result = (DataRowView)cboAccId.SelectedItem;
                        if (Result != null)
                        {
                            xMobNo = Result["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        if (Extension.ToInt32(xMobNo.Length) == 10)
                        {
                            xMobNo = "91" + xMobNo;
                        }
                    }

                    // OpenExcelPrint receives the table, the template, the key column SaleId, the
                    // preview flag, the copy count, the default printer, the two PDF flags, the
                    // mobile number and the PDF name part; the other positional arguments are
                    // fixed here.
                    PrintExcelFile.OpenExcelPrint(dt, cFile, "SaleId", PrvOption, nCopy, false, "", cDefaultPrinter, true, IsPdf, IsPdfWa, false, false, xMobNo, cPdfBillNoChr);
                }
                else
                {
                    // Reached when a non-mail action finds no rows for the chosen range.
                    MessageBox.Show("Record Not Found", "Northwind Software");
                }

            }
        }

        private void txtInvNo_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Runs before edit mode and can veto it through e.Cancel. When FindRelatedData reports
        /// data related to this SaleId for the Entry and Code, the user must confirm; answering No
        /// cancels the edit, and answering Yes disables the account and book combos for the edit.
        /// </summary>
        private void frmLrSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if ((bindingSource.Current != null) && BaseClass.FindRelatedData(Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId), "SALEMST", Entry, Code))
            {

                if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                cboAccId.Enabled = cboBookId.Enabled = false;
            }
            else
            {
                // Without related data, a current invoice in CASH mode, compared without case,
                // still asks before editing, and answering No cancels the edit.
                if (!e.Cancel && bindingSource.Current != null && Extension.Tostring(cboMode.Text).Trim().ToUpper() == "CASH")
                {
                    if (MessageBox.Show(this, "This invoice has been closed. Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the status only while adding a new invoice: CASH mode gives C and any other mode
        /// gives P. The value is written to both the combo and the bound SaleMst so the two agree.
        /// In edit mode, the existing status is left unchanged.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD) && (cboMode.Text.Trim().ToUpper() == "CASH"))
            {
                cboStatus.Text = "C";
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Status = "C";
            }
            else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                cboStatus.Text = "P";
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Status = "P";
            }
        }

        private void frmSaleMst_Shown(object sender, EventArgs e)
        {
            
        }
    }

}
