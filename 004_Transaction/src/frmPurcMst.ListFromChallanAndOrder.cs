/*
 * Fills the purchase detail lines of this form from either existing purchase challans or open
 * purchase orders of the selected account, and handles two form events. Both list methods build
 * SQL text, show it in a frmSelectionList dialog and, if rows come back, delete every existing
 * detail row through PurcmstService and bindingSourceDet before adding new rows from the chosen
 * data, then call UpdateValues. During the rebuild the grid's new-row slot is hidden and is
 * switched back on afterwards. The due-days handler derives a due date from the serial date, and
 * the edit-before handler can cancel editing after prompting the user.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation  
    {
        /// <summary>
        /// Lists challans of the selected account dated on or before the serial date whose detail
        /// lines are either not yet used by any purchase line or used by this purchase, then
        /// replaces the grid lines with every detail line of the chosen challans. Each path ends by
        /// returning true.
        /// </summary>
        private bool ListFromChallan()
        {
            // The list starts with 0 because an unused challan detail has no matching PurcDet row,
            // so the later isnull(PurcDet.PurcChlnDetId,0) gives 0 and still matches the IN list.
            string strIn = "0,";
            bool retValue = true;
            // Only an edited purchase can already own challan lines, so in add mode the list stays
            // just "0". Example: editing a purchase whose lines point to challan details 15 and 22
            // builds "0,15,22,".
            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT && bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    // Grouping returns each linked challan detail id once. Lines of this purchase
                    // that point to no challan give 0, which repeats the leading 0 without
                    // changing the IN result.
                    string sql = "Select isnull(PurcDet.PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.PurcId,0) = " + ((Models.PurcMst.PurcMst)bindingSource.Current).PurcId.ToInt32() + " group by isnull(PurcDet.PurcChlnDetId,0)";
                    BaseClass.FillTable(dt, sql);
                    foreach (DataRow dr in dt.Rows)
                    {
                        strIn = strIn + dr["PurcChlnDetId"].ToInt32() + ",";
                    }
                }
            }
            // Drops the trailing comma, for example "0,15,22," becomes "0,15,22". The string
            // always starts with "0,", so it is never too short for Substring.
            strIn = strIn.Substring(0, strIn.Length - 1);
            retValue = true;


            // Builds one row per challan with summed PCase, Box and Pcs, the number joined with
            // its character suffix, and ColChk set to 1 when any of its detail lines is already on
            // a purchase line. Because of the IN filter, that can only be a line of this purchase.
            // Challans with Code OPEN are excluded.
            string strSql = "Select case when  sum( case when isnull(PurcDet.PurcChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, " +
                "ltrim(convert(varchar(10),PurcChlnMst.ChlNo)) + ltrim(isnull(PurcChlnMst.ChlChr,'')) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate," +
                "isnull(AccMst.AccName,'') AccName, isnull(sum(PurcChlnDet.PCase),0) PCase,isnull(sum(PurcChlnDet.Box),0) Box, isnull(sum(PurcChlnDet.Pcs),0) Pcs, " +
                "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                "where isnull(PurcChlnMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And convert(date,PurcChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                " And isnull(PurcDet.PurcChlnDetId,0) In ( " + strIn + ") And isnull(PurcChlnMst.Code,'') Not In ( 'OPEN') " +
                "group by isnull(PurcChlnMst.PurcChlnId,0),ltrim(convert(varchar(10),PurcChlnMst.ChlNo)) + ltrim(isnull(PurcChlnMst.ChlChr,'')), convert(varchar(10),PurcChlnMst.ChlDt,3),isnull(AccMst.AccName,'')";
            // The dialog gets the SQL text, this form's name, an empty code and the combo's name.
            // Its Result is read afterwards as a list of DataRowView rows.
            frmSelectionList f = new frmSelectionList(strSql, this.Name, "", cboFromOrdChl.Name);
            f.ShowDialog();
            if (f.Result != null)
            {
                if (f.Result.Count > 0)
                {
                    // The current enabled state is kept so it can be restored once all rows are
                    // rebuilt.
                    bool nEnabledGrd = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    string strPurcChlnIds = "";
                    foreach (DataRowView gr in f.Result)
                    {
                        strPurcChlnIds = strPurcChlnIds + gr["PurcChlnId"].ToInt32() + ",";
                    }
                    // Removes the trailing comma from the id list, for example "7,9," becomes
                    // "7,9". The guard avoids calling Substring on an empty string.
                    if (strPurcChlnIds.Trim() != "")
                    {
                        strPurcChlnIds = strPurcChlnIds.Substring(0, strPurcChlnIds.Length - 1);
                    }
                    DataTable dt = new DataTable();

                     // Loads every detail line of the chosen challans with their quantities,
                     // rates, discounts, taxes, lot and sale data. This query does not repeat the
                     // linkage filter of the list query.
                     strSql = "Select isnull(PurcChlnMst.ChlNo,0) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, " +
                         "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId,  isnull(ItemMst.ItemName,'') ItemName,isnull(PurcChlnDet.PCase,0) PCase, " +
                    "isnull(PurcChlnMst.VehicleId,0) VehicleId,isnull(PurcChlnMst.DriverId,0) DriverId, isnull(PurcChlnDet.Box,0) Box, isnull(PurcChlnDet.Pcs,0) Pcs," +
                    "isnull(PurcChlnDet.FCase,0) FCase, isnull(PurcChlnDet.FBox,0) FBox, isnull(PurcChlnDet.FPcs,0) FPcs,isnull(PurcChlnDet.Rate,0) Rate, " +
                    "isnull(PurcChlnDet.PackPer,0) PackPer,isnull(PurcChlnDet.Remarks,'') Remarks,isnull(PurcChlnDet.RatePerUnit,0) RatePerUnit, " +
                    "isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.DiscPer,0) DiscPer, " +
                    "isnull(PurcChlnDet.DiscAmt,0) DiscAmt,isnull(PurcChlnDet.Disc1Per,0) Disc1Per,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt, " +
                    "isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt, isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt, " +
                    "isnull(PurcChlnDet.GstGAmt,0) GstGAmt, isnull(PurcChlnDet.CessPer,0) CessPer, isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.SGstAmt,0) SGstAmt," +
                    "isnull(PurcChlnDet.CGstPer,0) CGstPer, isnull(PurcChlnDet.CGstAmt,0) CGstAmt,isnull(PurcChlnDet.IGstPer,0) IGstPer,isnull(PurcChlnDet.IGstAmt,0) IGstAmt, " +
                    "isnull(PurcChlnDet.CessAmt,0) CessAmt,isnull(PurcChlnDet.gAmt,0) GAmt,isnull(PurcChlnDet.ItemId,0) ItemId, " +
                    "isnull(PurcChlnDet.ItemSubGrpId,0) ItemSubGrpId,isnull(PurcChlnDet.LotId,0) LotId, isnull(PurcChlnDet.ExpDt,'') ExpDt,isnull(PurcChlnDet.SaleRate,0) SaleRate,isnull(PurcChlnDet.Mrp,0) Mrp, " +
                    "isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                    "where isnull(PurcChlnMst.PurcChlnId,0) in (" + strPurcChlnIds + ")";
                    BaseClass.FillTable(dt, strSql);
                    // Hides the grid's placeholder row so that the backward loop and the added
                    // rows deal only with real detail rows. It is switched back on after the
                    // rebuild.
                    grdPurc.AllowUserToAddRows = false;
                    int nRow = grdPurc .Rows.Count;
                    // Walks from the last row to the first so that removing a row does not shift
                    // rows not yet visited. Setting CurrentCell moves bindingSourceDet.Current to
                    // that row, assuming the grid is bound to it, so the delete and RemoveCurrent
                    // act on the same item.
                    for(int i=nRow ;i>=1 ;i--)
                    {
                        if (!grdPurc.Rows [i-1].IsNewRow )
                        {
                            grdPurc.CurrentCell = grdPurc[0, i-1];
                            PurcmstService.DeletePurcDet((Models.PurcMst.PurcDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    // Resynchronises the grid with the now empty detail list before new rows are
                    // added.
                    bindingSourceDet.CurrencyManager.Refresh();
                    int nCnt = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Vehicle and driver are copied to the header from the first returned row
                        // only, and only when positive, so zero values leave the existing header
                        // values in place.
                        if (nCnt == 0)
                        {
                            if (dr["VehicleId"].ToInt32() > 0) { ((Models.PurcMst.PurcMst)bindingSource.Current).VehicleId = dr["VehicleId"].ToInt32(); }
                            if (dr["DriverId"].ToInt32() > 0) { ((Models.PurcMst.PurcMst)bindingSource.Current).DriverId = dr["DriverId"].ToInt32(); }
                        }
                        // AddNew makes the new detail Current, so each following assignment fills
                        // that row.
                        bindingSourceDet.AddNew();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SrNo = nCnt + 1;
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PCase = dr["PCase"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Box = dr["Box"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FCase = dr["FCase"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FBox = dr["FBox"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FPcs = dr["FPcs"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PackPer = dr["PackPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RatePerUnit = dr["RatePerUnit"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Remarks = dr["Remarks"].Tostring().Trim();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Amt = dr["Amt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = dr["DiscAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt = dr["Disc1Amt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt = dr["Disc2Amt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).VatAmt = dr["VatAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CessAmt = dr["CessAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GstGAmt = dr["GstGAmt"].ToDouble();
                        // Subgroup and lot ids are set only when positive. Otherwise the new
                        // detail keeps whatever default it had.
                        if (dr["ItemSubGrpId"].ToInt32() > 0) { ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemSubGrpId = dr["ItemSubGrpId"].ToInt32(); } 
                        if (dr["LotId"].ToInt32() > 0) { ((Models.PurcMst.PurcDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32(); }
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ExpDt = dr["ExpDt"].Tostring();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SaleRate = dr["SaleRate"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GAmt = dr["gAmt"].ToDouble();
                        // Uses nCnt as the grid row index. This holds because all old rows were
                        // removed and rows are added in order. The value here is the plain challan
                        // number, without the character suffix shown in the selection list.
                        grdPurc[ColOrdChl.Name, nCnt].Value = dr["ChlNo"].Tostring();
                        // Storing the challan detail id links this line to the challan, so a later
                        // edit of this purchase includes it in the IN list built at the top.
                        if (dr["PurcChlnDetId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PurcChlnDetId = dr["PurcChlnDetId"].ToInt32();
                        }
                        // nCnt gives the 1-based SrNo and the grid row for the next detail.
                        nCnt = nCnt + 1;
                    }
                    // The grid's state and its placeholder row are restored before EndEdit commits
                    // the last added detail. UpdateValues then runs on the complete set of lines.
                    grdPurc.Enabled = nEnabledGrd;
                    grdPurc.AllowUserToAddRows = true;
                    bindingSourceDet.EndEdit();
                    UpdateValues();
                    // The table is disposed here because it was not created in a using block.
                    dt.Dispose();
                }
            }
            return retValue;
        }

        /// <summary>
        /// Lists order lines of the selected account dated on or before the serial date that appear
        /// in no challan line and still have a positive balance. The chosen lines replace the grid
        /// lines, with the balances as quantities and an amount worked out from the rate. It always
        /// returns true.
        /// </summary>
        private bool  ListFromOrder()
        {
            bool retValue = true;
            // Balance is the ordered quantity minus the sum already on purchase lines. Example:
            // PCase 10 with purchase lines of 4 and 3 gives BalPCase 3. The HAVING clause keeps a
            // line while any of the three balances is above zero, and the PurcChlnDet join with
            // the = 0 filter drops order lines already used by a challan.
            string strSql = "Select 0 ColChk, isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate, isnull(PurcOrdMst.PtyRefNo,'') PtyRefNo, isnull(ItemMst.ItemName,'') ItemName, round(isnull(PurcOrdDet.PCase,0) - isnull(Sum(PurcDet.PCase),0),0) BalPCase, " +
                                "round( isnull(PurcOrdDet.Box,0) - isnull(Sum(PurcDet.Box),0),0) BalBox, " +
                                "round( isnull(PurcOrdDet.Pcs,0) - isnull(sum(PurcDet.Pcs),0),3) BalPcs, isnull(PurcOrdDet.Rate,0) Rate,isnull(PurcOrdDet.RateApp,'') RateApp, " +
                                "isnull(PurcOrdDet.ItemId,0) ItemId, isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId " +
                                "where isnull(PurcOrdMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(PurcChlnDet.PurcOrdDetId,0) = 0 And convert(date,PurcOrdMst.OrdDt,106) <= " +
                                BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                                " group by isnull(PurcOrdMst.OrdNo,0),convert(varchar(10),PurcOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), " +
                                "isnull(PurcOrdMst.PtyRefNo,''), isnull(PurcOrdDet.Rate,0),isnull(PurcOrdDet.RateApp,''),isnull(PurcOrdDet.ItemId,0), " +
                                "isnull(PurcOrdDet.PCase,0),isnull(PurcOrdDet.Box,0),isnull(PurcOrdDet.Pcs,0), isnull(PurcOrdDet.PurcOrdDetId,0) " +
                                "having ( round( isnull(PurcOrdDet.Pcs,0) - isnull(sum(PurcDet.Pcs),0),3) > 0  or round( isnull(PurcOrdDet.PCase,0) - isnull(sum(PurcDet.PCase),0),3) > 0  " +
                                "or round( isnull(PurcOrdDet.Box,0) - isnull(sum(PurcDet.Box),0),3) > 0 ) ";
            // Unlike the challan list, this passes the form's Code to the selection dialog.
            frmSelectionList f = new frmSelectionList(strSql, this.Name, Code, cboFromOrdChl.Name);
            f.ShowDialog();
            if (f.Result != null)
            {
                if (f.Result.Count > 0)
                {                    
                    // Clears the existing detail rows the same way as the challan path: hide the
                    // placeholder row, delete from the last row backwards through the service and
                    // the binding source, then refresh.
                    grdPurc.AllowUserToAddRows = false;
                    int nRow = grdPurc.Rows.Count;                   
                    for (int i = nRow; i >= 1 ; i--)
                    {
                        if (!grdPurc.Rows[i-1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i-1];
                            PurcmstService.DeletePurcDet((Models.PurcMst.PurcDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }                    
                    bindingSourceDet.CurrencyManager.Refresh();
                    int nCnt = 0;
                    bool nEnabled = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    // The header order number comes from the first selected row only, and is
                    // mirrored into txtOrdNo. If lines from several orders are chosen, only the
                    // first one's number is kept.
                    if(f.Result.Count > 0 && bindingSource .Current != null)
                    {
                        ((Models.PurcMst.PurcMst)bindingSource.Current).OrdNo = f.Result[0]["OrdNo"].Tostring().Trim();
                        txtOrdNo.Text = ((Models.PurcMst.PurcMst)bindingSource.Current).OrdNo;
                    }
                    foreach (DataRowView dr in f.Result)
                    {                       
                        bindingSourceDet.AddNew();
                        // The item id is set, and cboGridItemUpdate is called, only when the id is
                        // positive.
                        if (dr["ItemId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                            cboGridItemUpdate(dr["ItemId"].ToInt32());
                        }
                        if (dr["PurcOrdDetId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PurcOrdDetId = dr["PurcOrdDetId"].ToInt32();
                        }
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SrNo = ++nCnt ;
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PCase = dr["BalPCase"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Box = dr["BalBox"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Pcs = dr["BalPcs"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                        // The amount is the balance in the unit named by RateApp times the rate,
                        // rounded to a whole number with halves away from zero. Example: RateApp
                        // equal to the Box header, BalBox 3 and Rate 12.5 give 37.5, which becomes
                        // 38. If RateApp matches none of the three headers, the amount stays 0.
                        double nRate = 0;
                        // RateApp is matched against the grid column header text, trimmed and
                        // upper-cased on both sides, so the match ignores case and surrounding
                        // spaces.
                        if (dr["RateApp"].Tostring().Trim().ToUpper() == colPCase.HeaderText.Trim().ToUpper())
                        {
                            nRate = Math.Round( dr["BalPCase"].ToDouble() * dr["Rate"].ToDouble(),MidpointRounding.AwayFromZero );
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColBox.HeaderText.Trim().ToUpper())
                        {
                            nRate = Math.Round (dr["BalBox"].ToDouble() * dr["Rate"].ToDouble(),MidpointRounding.AwayFromZero);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                        {
                            nRate = Math.Round( dr["BalPcs"].ToDouble() * dr["Rate"].ToDouble(),MidpointRounding.AwayFromZero );
                        }
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Amt = nRate;
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GAmt = nRate;
                        // The cell-validated handler is called directly with null sender and
                        // arguments after each row is filled.
                        grdPurc_CellValidated(null, null);
                    }
                    grdPurc.Enabled = nEnabled;
                    grdPurc.AllowUserToAddRows = true;
                    bindingSourceDet.EndEdit();                    
                    UpdateValues();
                }
            }
            return retValue;
        }
 
        void cboTransportId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the due date as the serial date plus the entered number of days. For example,
        /// 15 days gives a date 15 days after the serial date, and a negative number gives an
        /// earlier date.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            // Skips the update while the Save or Cancel button is checked, so leaving the field
            // through those buttons writes no due date.
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
            // The focus check limits the update to validation of the days box itself.
            if (txtDueDays.Focused )
            {
                // The date is shown in short date form and then parsed back from that text into
                // the model's DueDate.
                txtDueDate.Text = txtSerialDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                ((Models.PurcMst.PurcMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
            }
        }

        /// <summary>
        /// Runs before editing and can cancel it. It may show two separate prompts in turn.
        /// </summary>
        private void frmPurcMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // When FindRelatedData reports related records for this purchase id, table name,
                // Entry and Code, the user must confirm the change. Answering No cancels the edit.
                if (BaseClass.FindRelatedData(((Models.PurcMst.PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST",Entry,Code ))
                {
                    if (MessageBox.Show(this, "Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
                // The cash prompt appears only if the first check did not cancel. So a cash
                // invoice with related data can ask twice, and answering No to either one cancels.
                if (e.Cancel == false && bindingSource.Current != null)
                {
                    if ((cboMode.Text.Trim ().ToUpper () == "CASH" ))
                    {
                        if (MessageBox.Show(this, "This Invoice has been closed.\nModify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
    }
}
