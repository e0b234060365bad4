/*
 * Handles keys in the sale challan item grid and the remarks box, passes the print event to
 * CallPrint, and builds the DataTable used to print challans. Grid keys copy values from BaseClass
 * lookups into the current row. The remarks box writes straight into the SaleChlnMst bound at
 * bindingSource.Current. GetPrintTable scans every SaleChlnDet row for distinct VAT and cess rate
 * pairs and asks BaseClass.GetGSTString for GST fragments, and turns both into extra select
 * columns. It then runs one flattened master-detail query over a range of challan numbers and
 * fills the zero placeholder Sum columns with per-challan totals computed in memory.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        #region grdPurc Event
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling stops here while the Save or Cancel navigator button has its Checked
            // flag set, so no grid value changes in that state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // Ctrl+R acts only on a row whose item id is positive. It passes the selected account,
            // that item, the grid, the literal "SaleChlnMst" and the form's Code to
            // BaseClass.GetLastRateList. This branch does not return, so the F3 and Enter check
            // below still runs for the same key press.
            if (grdPurc.CurrentRow != null && e.Control == true && e.KeyCode == Keys.R
                && grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
            {
                BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(), grdPurc, "SaleChlnMst", Code, null);
        }

                        if (grdPurc.CurrentRow != null)
                        {
                            // F3 works from any column, even when a lot is already set, and then
                            // passes the current lot id to the lookup. Enter triggers only on the
                            // lot column of a row whose lot id is still 0, so Enter after a lot
                            // has been chosen starts no second lookup.
                            if (e.KeyCode == Keys.F3 || (e.KeyCode == Keys.Return
                                    && (grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name)
                                        && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() == 0))
                            {
                                // Without a positive item id there is nothing to look up, so rows
                                // without an item are left untouched.
                                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                                {
                                    // The row's item, sub group and lot ids go to
                                    // BaseClass.GetItemStock with the form's Name and Code and the
                                    // grid name. Only the first returned entry is used below.
                                    List<DataRowView> filteredList = BaseClass.GetItemStock(Name, Code, grdPurc.Name, grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(),
                                        grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32(), grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32(), null);
                                    // An empty result leaves the row unchanged.
                                    if (filteredList.Count > 0)
                                    {
                                        // Sub group and lot are copied only when the entry holds a
                                        // positive id, so a zero in the stock data never clears an
                                        // id already in the row.
                                        if (filteredList[0]["ItemSubGrpId"].ToInt32() > 0)
                                        {
                                            grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value = filteredList[0]["ItemSubGrpId"].ToInt32();
                                        }
                                        if (filteredList[0]["LotId"].ToInt32() > 0)
                                        {
                                            grdPurc.CurrentRow.Cells[ColLotId.Name].Value = filteredList[0]["LotId"].ToInt32();
                                        }
                                        // Expiry date, purchase rate, MRP (from PMrp) and sale
                                        // rate (from PSaleRate) are overwritten whenever an entry
                                        // is found. The sale rate is stored as trimmed text, not
                                        // as a number.
                                        grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = filteredList[0]["ExpDt"].Tostring().Trim();
                                        grdPurc.CurrentRow.Cells[ColPRate.Name].Value = filteredList[0]["PRate"].ToDouble();
                                        grdPurc.CurrentRow.Cells[ColMrp.Name].Value = filteredList[0]["PMrp"].ToDouble();
                                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = filteredList[0]["PSaleRate"].Tostring().Trim();
                                    }
                                }
                            }
                        }
        }

        /// <summary>
        /// Uses the same Save/Cancel guard as the grid handler before it acts on Enter.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // Enter commits the trimmed text into Remarks of the current bound item, which must be
            // a SaleChlnMst for the cast to succeed. Focus then moves to the navigator with its
            // Save button selected.
            if (e.KeyCode == Keys.Return)
            {
                ((SaleChlnMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Only the sender is passed on to CallPrint; the CancelEventArgs is not.
        /// </summary>
        private void frmSaleChlnMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a T-SQL single-quoted literal; for
        /// example it's becomes it''s. A null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per challan detail line, or one row for a challan with no lines. It
        /// covers challans whose ChlNo lies between nFInvNo and nTInvNo inclusive and whose ChlChr,
        /// TaxType, Entry and Code match. An inverted range gives an empty table, and the totals
        /// pass then does nothing. The caller owns the returned table.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType)
        {

            // cVatQry collects the per-rate select columns and cVatSumQry their zero placeholders.
            // lstVatCols names the columns whose per-challan totals are written back after the
            // query.
            string cVatQry = "";
            string cVatSumQry = "";
            List<string> lstVatCols = new List<string>();

            // dtVat is only needed to build the column fragments and is disposed once they exist.
            using (DataTable dtVat = new DataTable())
            {
                // The rate scan reads every SaleChlnDet row in the current database with no
                // challan filter. The set of tax columns is therefore the same for every printed
                // challan and can include rates those challans never use. Null rates are grouped
                // as 0.
                string cVatQuery = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, " +
                    " isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(dtVat, cVatQuery);

                foreach (DataRow dr in dtVat.Rows)
                {
                    // For a pair with VatPer 5 and CessPer 1, the VatPer_, VatAmt_ and VatGAmt_
                    // names end in the text of 5, and the AVatPer_ and AVatAmt_ names end in the
                    // text of 1.
                    string cVatField = "VatPer_" + dr["VatPer"].ToDouble().Tostring();
                    string cVatAmtField = "VatAmt_" + dr["VatPer"].ToDouble().Tostring();

                    string cAVatField = "AVatPer_" + dr["CessPer"].ToDouble().Tostring();
                    string cAVatAmtField = "AVatAmt_" + dr["CessPer"].ToDouble().Tostring();

                    string cVatGAmtField = "VatGAmt_" + dr["VatPer"].ToDouble().Tostring();

                    // Each Sum name is "Sum" plus one amount name above: SumVatAmt_ pairs with
                    // VatAmt_, SumAVatAmt_ with AVatAmt_, and SumVatGAmt_ with VatGAmt_. That is
                    // the exact name the totals loop writes to, so renaming either side breaks the
                    // lookup.
                    string cSumVatField = "SumVatAmt_" + dr["VatPer"].ToDouble().Tostring();
                    string cSumVatGAmtField = "SumAVatAmt_" + dr["CessPer"].ToDouble().Tostring();
                    string cSumAVatField = "SumVatGAmt_" + dr["VatPer"].ToDouble().Tostring();



                    // On each detail row, VatPer_ and AVatPer_ are constant rate columns. The
                    // amount columns hold the row's VatAmt, CessAmt or GAmt only when the row's
                    // own rate equals this pair's rate, and 0 otherwise. For example, a row at
                    // VatPer 5 with VatAmt 9 shows 9 in the VatAmt_ column for 5 and 0 in the
                    // column for every other rate. Every fragment ends in a comma because the
                    // strings are spliced straight in front of the fixed SumDet columns.
                    cVatQry = cVatQry +
                        dr["VatPer"].ToDouble().ToString() + " as [" + cVatField + "], " +
                        "case when isnull(SaleChlnDet.VatPer,0) = " + dr["VatPer"].ToDouble().ToString() + " then isnull(SaleChlnDet.VatAmt,0) else 0 end as [" + cVatAmtField + "]," +
                        dr["CessPer"].ToDouble().ToString() + " as [" + cAVatField + "], " +
                        "case when isnull(SaleChlnDet.CessPer,0) = " + dr["CessPer"].ToDouble().ToString() + " then isnull(SaleChlnDet.CessAmt,0) else 0 end as [" + cAVatAmtField + "], " +
                        "case when isnull(SaleChlnDet.VatPer,0) = " + dr["VatPer"].ToDouble().ToString() + " then isnull(SaleChlnDet.GAmt,0) else 0 end as [" + cVatGAmtField + "],";
                    // The Sum columns start as 0.00 in SQL so that the result table already has a
                    // column for each. Their real values are filled in memory after the query.
                    cVatSumQry = cVatSumQry +
                        "0.00 as [" + cSumVatField + "],0.00 as [" + cSumVatGAmtField + "],0.00 as [" + cSumAVatField + "],";

                    // A name enters lstVatCols only when FindInList reports it absent. A rate
                    // shared by several pairs is therefore totalled once, not once per pair.
                    if (!BaseClass.FindInList(lstVatCols, cVatAmtField))
                    {
                        lstVatCols.Add(cVatAmtField);
                    }
                    if (!BaseClass.FindInList(lstVatCols, cAVatAmtField))
                    {
                        lstVatCols.Add(cAVatAmtField);
                    }

                    if (!BaseClass.FindInList(lstVatCols, cVatGAmtField))
                    {
                        lstVatCols.Add(cVatGAmtField);
                    }
                }
            }


            string cGstStr = "";
            string cGstSumStr = "";
            List<string> lstGstCols = new List<string>();
            // GetGSTString fills the GST select fragment, its Sum placeholder fragment and the GST
            // column list by reference for SaleChlnDet. The totals loop writes to "Sum" plus each
            // listed name, so the placeholder fragment must supply those columns. Any non-empty
            // fragment must also end in a comma, like the VAT fragments.
            BaseClass.GetGSTString(ref cGstStr, ref cGstSumStr, ref lstGstCols, "SaleChlnDet");


            DataTable dtInvReport = new DataTable();
            // Company details from GlobalVars are inlined as quoted literals through SqlText, so
            // every printed row repeats them. Logo, stamp and CIN come from scalar subqueries on
            // CompMst in the common database, keyed by gnCompId. InvYear joins the four-digit
            // start and end years of the financial year with a hyphen; FinStart and FStart hold
            // the two-digit start year, and EinStart and EStart the two-digit end year. AccMst is
            // joined under several aliases, and CityMst serves both accounts and both stations.
            // TVatAmt adds TCessAmt into one figure.
            string cInvReportQry = " Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                "'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, " + "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," + " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," + " '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"  +
                "" + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") +
                "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") +
                "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt," +

                "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo," +
               " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo," +
               " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp," +
               " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN," +
                " isnull(UserMst.UserName,'') UserName, " +
                " isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, convert(char(5),SaleChlnMst.ChlTime,108) ChlTime," +
               " isnull(SaleChlnmst.Dimension,'') ChlNoStr,isnull(SumDet.BillNoStr,'') BillNoStr,"+
               " isnull(SaleChlnMst.OrderNo,'') OrderNo, " +
                " isnull(SaleChlnMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.CategoryType,'') CategoryType," +
                " isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') Add3, isnull(AreaMst.AreaName,'') AreaName,  " +
                " isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                " isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2,isnull(DAccMst.LandMark,'') DAdd3, " +
                " isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName, isnull(DStateMst.StateName,'') DStateName," +
                " isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo, isnull(DAccMst.PinCode,'') DPinCode," +
                " isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, isnull(DAccMst.NewGstNo,'') DNewGstNo,convert(varchar(10),DAccMst.NewGstDate,105) DNewGstDate," +
                " isnull(FCityMst.CityName,'') FromStation,isnull(TCityMst.CityName,'') ToStation, isnull(HasteMst.HasteName,'') HasteName," +
                " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,105) NewGstDate," +
                " isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo," +
                " isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName," +
                " isnull(SaleChlnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, isnull(SaleChlnMst.eBillNo,'') eBillNo," +
                " convert(varchar(10),SaleChlnMst.eBillDt,105) eBillDt, isnull(SaleChlnMst.ContainerNo,'') ContainerNo," +
                " isnull(SaleChlnMst.ContainerSealNo,'') ContainerSealNo, isnull(SaleChlnMst.LocalOgs,'') LocalOgs," +
                " isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,105) LrDt," +

                "isnull(SaleChlnMst.TAmt,0) TAmt," +
                " isnull(SaleChlnMst.TDiscAmt,0) TDiscAmt," +
                " isnull(SaleChlnMst.TDisc1Amt,0) TDisc1Amt," +
                " isnull(SaleChlnMst.TDisc2Amt,0) TDisc2Amt," +
                " (isnull(SaleChlnMst.TVatAmt,0) + isnull(SaleChlnMst.TCessAmt,0)) TVatAmt," +
                " isnull(SaleChlnMst.TGAmt,0) TGAmt," +
                " isnull(SaleChlnMst.CstPer,0) CstPer,isnull(SaleChlnMst.CstAmt,0) CstAmt," +
                " isnull(SaleChlnMst.LessPer,0) LessPer,isnull(SaleChlnMst.LessAmt,0) LessAmt," +
                "isnull(SaleChlnMst.AddPer,0) AddPer, isnull(SaleChlnMst.AddAmt,0) AddAmt," +
                "isnull(SaleChlnMst.NetAmt,0) NetAmt," +

                " isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress," +
                " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo," +
                " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense," +
                " isnull(DriverMst.MobNo,'') DriverMobNo, isnull(CurrencyMst.CurrencyName,'') CurrencyName," +
                " isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleChlnMst.CurrencyRate,0) CurrencyRate," +
                " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName," +
                " isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') BatchNo,isnull(SaleChlnDet.ExpDt,'') ExpDt," +
                " isnull(ItemMst.HsnCode,'') HsnCode," +
                " isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo," +
                " isnull(UnitMst.UnitName,'') UnitName,isnull(ScreenMst.ScreenName,'') ScreenName," +
                " isnull(SaleChlnDet.SrNo,0) SrNo," +
                " isnull(SaleChlnDet.PCase,0) PCase,isnull(SaleChlnDet.Box,0) Box,isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.NetPcs,0) NetPcs," +
                " isnull(SaleChlnDet.FCase,0) FCase,isnull(SaleChlnDet.FBox,0) FBox,isnull(SaleChlnDet.FPcs,0) FPcs,isnull(SaleChlnDet.FNetPcs,0) FNetPcs," +
                " isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.MstRate,0) MstRate,isnull(SaleChlnDet.RatePerUnit,0) RatePerUnit,isnull(SaleChlnDet.VatGAmt,0) VatGAmt," +
                " isnull(SaleChlnDet.PackPer,0) PackPer,isnull(SaleChlnDet.Mrp,0) Mrp,isnull(SaleChlnDet.Remarks,'') GridRemarks," +
                " isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amt,0) Amt,isnull(SaleChlnDet.DiscPer,0) DiscPer," +
                " isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per,isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt," +
                " isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt," +
                " isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer," +
                " isnull(SaleChlnDet.CessAmt,0) CessAmt, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt," +
                " isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt," +
                " isnull(SaleChlnDet.GstGAmt,0) GstGAmt,isnull(SaleChlnDet.FSGstAmt,0) FSGstAmt," +
                " isnull(SaleChlnDet.FCGstAmt,0) FCGstAmt,isnull(SaleChlnDet.FIGstAmt,0) FIGstAmt, isnull(SaleChlnDet.FGstGAmt,0) FGstGAmt," +
                " isnull(SaleChlnDet.SGstPer,0) + isnull(SaleChlnDet.CGstPer,0)  TotItmGstPerc," +
                " isnull(SaleChlnDet.SGstAmt,0) + isnull(SaleChlnDet.CGstAmt,0)  TotItmGstAmt," +
                " isnull(SaleChlnDet.FSGstAmt,0) + isnull(SaleChlnDet.FCGstAmt,0)  TotItmFGstAmt," +
                " isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.SubString,'') SubString," +


                 cVatQry + cVatSumQry + cGstStr + cGstSumStr +
                " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, " +
                "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, " +
                "SumDet.TotAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleChlnMst.CrtBy " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleChlnMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleChlnDet.ScreenId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleChlnDet.LotId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = SaleChlnMst.StationId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst TCityMst on TCityMst.CityId = SaleChlnMst.TStationId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId " +
                "left join ( select max(isnull(SaleMst.BillNoStr,'')) BillNoStr,sumDet.SaleChlnId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs, " +
                "                  isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs,isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amt),0) TotAmt " +
                "             From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumDet " +
                "              left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SumDet.SaleChlnId " +
                "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SumDet.SaleChlnDetId " +
                "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                "             where SumDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                "             group by SumDet.SaleChlnId)" +

                "              SumDet on SumDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
                "where isnull(SaleChlnMst.ChlNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleChlnMst.ChlChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                " And isnull(SaleChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                 " And isnull(SaleChlnMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") +
                " order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,''),isnull(SaleChlnDet.SrNo,0) ";


            // Rows come back ordered by ChlNo, ChlChr and SrNo, one per detail line because
            // SaleChlnDet is left-joined, so header fields repeat on every line of a challan.
            // SumDet adds per-challan totals of case, box, piece and amount columns to each line.
            // It also adds the largest BillNoStr among the SaleMst bills linked through SaleDet.
            BaseClass.FillTable(dtInvReport, cInvReportQry);

   
                // Distinct challan ids drive the totals pass. Field<int> needs SaleChlnId to
                // arrive as a non-null int, and the isnull(...,0) in the select keeps it non-null.
                var result = dtInvReport.AsEnumerable().GroupBy(b => b.Field<int>("SaleChlnId")).Select(g => new { IdFld = g.Key });
                foreach (var value in result)
                {
                    int nIdFldNo = value.IdFld.ToInt32();

                    // For each VAT column, every row of the current challan receives that column's
                    // challan-wide total.
                    foreach (string item in lstVatCols)
                    {
                        string cFld = item.Tostring().Trim();
                        // The filter limits the view to this challan's rows. Compute takes its own
                        // filter expression, so the sum it returns does not depend on the view.
                        dtInvReport.DefaultView.RowFilter = "SaleChlnId = " + nIdFldNo.ToString();
                        foreach (DataRowView dr1 in dtInvReport.DefaultView)
                        {
                            //Totals
                            double nValue1 = dtInvReport.Compute("Sum([" + cFld + "])", "SaleChlnId = " + nIdFldNo.ToString()).ToDouble();
                            // For example, a challan whose lines show 10 and 0 in the VatAmt_
                            // column for 5 gets 10 in SumVatAmt_ for 5 on both lines.
                            dr1["Sum" + cFld + ""] = nValue1;
                        }

                    }

                    // GST columns are totalled the same way, from the names GetGSTString returned.
                    foreach (string item in lstGstCols)
                    {
                        string cFld = item.Tostring().Trim();
                        dtInvReport.DefaultView.RowFilter = "SaleChlnId = " + nIdFldNo.ToString();
                        foreach (DataRowView dr1 in dtInvReport.DefaultView)
                        {
                            //Totals
                            double nValue1 = dtInvReport.Compute("Sum([" + cFld + "])", "SaleChlnId = " + nIdFldNo.ToString()).ToDouble();
                            dr1["Sum" + cFld + ""] = nValue1;
                        }

                    }


                }
            // Without this reset, the last filter set in the loop would hide every challan but the
            // final one from anything bound to DefaultView.
            dtInvReport.DefaultView.RowFilter = null;
            return dtInvReport;


        }


          #endregion

    }




}
