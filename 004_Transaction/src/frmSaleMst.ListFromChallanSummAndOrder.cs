/*
 * Fills the sale entry's detail grid from one of two sources for the selected account, both
 * limited to documents dated on or before the invoice date: delivery challans, or sale order lines
 * that still have a balance. Each path builds a SQL query by joining the current database name and
 * form values into one string. It shows that query in a modal frmSelectionList and reads the rows
 * the user picked from its Result. When something is picked, every existing detail row is deleted
 * through SalemstService.DeleteSaleDet and bindingSourceDet.RemoveCurrent, and one new SaleDet per
 * source row is added with bindingSourceDet.AddNew. Derived values are then recomputed through
 * UpdateValues, with CallFooterTotal also called on the challan path.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Lets the user pick challans for the chosen account and replaces the detail rows with
        /// their item lines, summed per challan, item, rate and rate basis. It also copies agent,
        /// transport and book onto the master record and fills its challan number text. It returns
        /// true on every path, whether or not anything was picked.
        /// </summary>
        private bool ListFromChallanSumm()
        {
            // The list starts with "0," so the IN clause below is never empty. In add mode it ends
            // up as just "0", which matches challans that no SaleDet row refers to yet.
            string lsSaleChlnId = "0,";
            bool blnRetValue = default;
            string lsSql = default;
            frmSelectionList oOperation = default;
            // Only an edited, existing sale can have challans already linked to it, so only then
            // are their ids added to the list.
            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT && (bindingSource.Current != null))
            {
                using(var dt = new DataTable())
                {
                    // Collects the distinct challan ids used by this sale's detail rows. Rows with
                    // no challan are grouped under 0, which is harmless because 0 is already in
                    // the list.
                    string sqlString = "Select isnull(SaleDet.SaleChlnId,0) SaleChlnId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId) + " group by isnull(SaleDet.SaleChlnId,0)";

                    BaseClass.FillTable(dt, sqlString);

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Example: a sale whose rows came from challans 12 and 15 gives
                        // "0,0,12,15," here.
                        lsSaleChlnId = lsSaleChlnId + Extension.ToInt32(dr["SaleChlnId"]) + ",";
                    }
                }                                
            }
            // Drops the trailing comma, so "0,0,12,15," becomes "0,0,12,15" and stays valid inside
            // IN ( ).
            lsSaleChlnId = lsSaleChlnId.Substring(0, lsSaleChlnId.Length - 1);

            blnRetValue = true;
            // Shows one row per challan, with PCase, Box and Pcs summed over its lines. ColChk is
            // 1 when any SaleDet row refers to the challan. The IN filter keeps challans that are
            // not billed, plus those already billed on this sale. The date is compared through
            // BaseClass.v2c with the "D" option.
            lsSql = " Select" +
                " case when  sum( case when isnull(SaleDet.SaleChlnId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk,"+
                " isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate," +             
                " isnull(AccMst.AccName,'') AccName," +
                " isnull(sum(SaleChlnDet.PCase),0) PCase,isnull(sum(SaleChlnDet.Box),0) Box,"+
                " isnull(sum(SaleChlnDet.Pcs),0) Pcs," +
                " isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,"+
                " isnull(SaleChlnMst.AgentId,0) AgentId,"+
                " isnull(SaleChlnMst.TransportId,0) TransportId," +
                " isnull(SaleChlnMst.BookId,0) BookId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnId = SaleChlnMst.SaleChlnId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                " where isnull(SaleChlnMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) +
                " And convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(),"D")+
                " And isnull(SaleDet.SaleChlnId,0) In ( "+ lsSaleChlnId + ")" +
                " group by" +
                " isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,'')," +
                " convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,'')," +
                " isnull(SaleChlnMst.AgentId,0),isnull(SaleChlnMst.TransportId,0),isnull(SaleChlnMst.BookId,0)";

            // The dialog runs modally. Its Result holds the chosen rows as DataRowView items once
            // it closes.
            oOperation = new frmSelectionList(lsSql, Name, Code, cboFromOrdChl.Name, (ZalverioMultiCombo)null, '\0', new Point(), null, null, null, "", null, true);
            oOperation.ShowDialog();


            // When nothing was picked or the dialog was cancelled, the grid and master record stay
            // unchanged.
            if(oOperation.Result != null && oOperation.Result.Count > 0 )
            {
                // The challan number is filled from the selection below, so the box is turned off
                // for editing and skipped by Tab.
                txtChlNo.Enabled = txtChlNo.TabStop = false;
                // Agent, transport and book come from the first chosen challan only. Each is set
                // only when positive, so a zero in the challan leaves the value already on the
                // sale.
                if (Extension.ToInt32(oOperation.Result[0]["AgentId"]) > 0)
                {
                    ((SaleMst)bindingSource.Current).AgentId = Extension.ToInt32(oOperation.Result[0]["AgentId"]);
                }
                if (Extension.ToInt32(oOperation.Result[0]["TransportId"]) > 0)
                {
                    ((SaleMst)bindingSource.Current).TransportId = Extension.ToInt32(oOperation.Result[0]["TransportId"]);
                }
                if (Extension.ToInt32(oOperation.Result[0]["BookId"]) > 0)
                {
                    ((SaleMst)bindingSource.Current).BookId = Extension.ToInt32(oOperation.Result[0]["BookId"]);
                }

                // This table receives the detail lines of the chosen challans. It is disposed at
                // the end of this branch.
                DataTable dt = new DataTable();

                string lsSaleChlnId_New = "";
                string lsChlNo = "";

                // Builds a comma-separated id list for the next query and a display text of
                // "ChlNo/ChlChr" pairs. Example: picking challans 7 with "A" and 9 with "B" gives
                // ids "7,9" and text "7/A,9/B".
                foreach (DataRowView dr1 in oOperation.Result)
                {
                    if (lsSaleChlnId_New != "")
                    {
                        lsSaleChlnId_New = lsSaleChlnId_New + ",";
                    }
                    lsSaleChlnId_New = lsSaleChlnId_New + Extension.Tostring(Extension.ToInt32(dr1["SaleChlnId"]));
                    if (lsChlNo != "")
                    {
                        lsChlNo = lsChlNo + ",";
                    }
                    lsChlNo = lsChlNo + Extension.Tostring(dr1["ChlNo"]).Trim() + "/" + Extension.Tostring(dr1["ChlChr"]).Trim();
                }
                string sqlString = "";

                // Groups challan lines by challan, item, rate, master rate, rate basis and rate
                // per unit. Quantities and amounts are summed, percentages are averaged, and the
                // result is ordered by ItemId. VatGAmt is selected twice, once as a plain sum and
                // once wrapped in isnull.
                sqlString = " Select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.ChlNo,0) ChlNo, isnull(SaleChlnMst.ChlChr,'') ChlChr, " +
                " isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.MstRate,0) MstRate,isnull(SaleChlnDet.RateApp,'') RateApp," +
                " isnull(SaleChlnDet.RatePerUnit,'') RatePerUnit, isnull(sum(SaleChlnDet.PCase),0) PCase,isnull(sum(SaleChlnDet.Box),0) Box,"+
                " isnull(sum(SaleChlnDet.Pcs),0) Pcs,"+
                " isnull(Avg(SaleChlnDet.PackPer),0) Packper, isnull(sum(SaleChlnDet.FCase),0) FCase,isnull(sum(SaleChlnDet.FBox),0) FBox,"+
                " isnull(sum(SaleChlnDet.FPcs),0) FPcs, isnull(Sum(SaleChlnDet.Amt),0) Amt,isnull(Sum(SaleChlnDet.VatGAmt),0) VatGAmt,"+
                " isnull(Avg(SaleChlnDet.DiscPer),0) DiscPer,isnull(sum(SaleChlnDet.DiscAmt),0) DiscAmt,isnull(Avg(SaleChlnDet.Disc1Per),0) Disc1Per,"+
                " isnull(sum(SaleChlnDet.Disc1Amt),0) Disc1Amt,isnull(Avg(SaleChlnDet.Disc2Per),0) Disc2Per,isnull(sum(SaleChlnDet.Disc2Amt),0) Disc2Amt,"+
                " isnull(avg(SaleChlnDet.VatPer),0) VatPer,isnull(sum(SaleChlnDet.VatAmt),0) VatAmt,isnull(avg(SaleChlnDet.CessPer),0) CessPer," +
                " isnull(sum(SaleChlnDet.CessAmt),0) CessAmt, isnull(avg(SaleChlnDet.SGstPer),0) SGstPer,isnull(sum(SaleChlnDet.SGstAmt),0) SGstAmt," +
                " isnull(avg(SaleChlnDet.CGstPer),0) CGstPer,isnull(sum(SaleChlnDet.CGstAmt),0) CGstAmt," +
                " isnull(avg(SaleChlnDet.IGstPer),0) IGstPer,isnull(sum(SaleChlnDet.IGstAmt),0) IGstAmt," +
                " isnull(sum(SaleChlnDet.GAmt),0) GAmt,isnull(sum(SaleChlnDet.VatGAmt),0) VatGAmt,isnull(sum(SaleChlnDet.GstGAmt),0) GstGAmt"+
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Left Join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "+
                " where isnull(SaleChlnDet.SaleChlnId,0) in ( "+ lsSaleChlnId_New + " ) " +
                " group by isnull(SaleChlnDet.SaleChlnId,0), isnull(SaleChlnMst.ChlNo,0), isnull(SaleChlnMst.ChlChr,'')," +
                " isnull(SaleChlnDet.ItemId,0),isnull(SaleChlnDet.Rate,0),isnull(SaleChlnDet.MstRate,0),isnull(SaleChlnDet.RateApp,''),isnull(SaleChlnDet.RatePerUnit,'') " +
                " order by isnull(SaleChlnDet.ItemId,0)";

                BaseClass.FillTable(dt, sqlString);

                // While rows are replaced, the grid offers no blank entry row. Items taken from
                // challans cannot be edited in the item column.
                grdPurc.AllowUserToAddRows = false;
                ColItemId.ReadOnly = true;

                // Walks from the last row back to the first, so removing a row does not shift the
                // rows still to visit. Setting CurrentCell moves bindingSourceDet.Current onto
                // that row, so the delete call and RemoveCurrent both act on it.
                for (var j = grdPurc.Rows.Count; j >= 1; j--)
                {
                    if (!grdPurc.Rows[j - 1].IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[0, j - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }

                // Makes the bound grid reflect the emptied detail list before new rows are added.
                bindingSourceDet.CurrencyManager.Refresh();

                int cntrow = 0;
                List<string> Orderallocation = new List<string>();

                // The grid's enabled state is saved here, the grid stays disabled while rows are
                // added, and the state is restored afterwards.
                bool pbEnabled_Flag = grdPurc.Enabled;

                grdPurc.Enabled = false;
                foreach (DataRow dr in dt.Rows)
                {
                    // AddNew makes the new SaleDet the current item, so every assignment below
                    // targets it. SrNo is numbered from 1.
                    bindingSourceDet.AddNew();
                    ((SaleDet)bindingSourceDet.Current).SrNo = cntrow + 1;
                    // ItemId and SaleChlnId are set only when positive, so the new object's own
                    // defaults stay for missing values.
                    if (Extension.ToInt32(dr["ItemId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(dr["ItemId"]);
                    }
                    ((SaleDet)bindingSourceDet.Current).PCase = Extension.ToDouble(dr["PCase"]);
                    ((SaleDet)bindingSourceDet.Current).PackPer = Extension.ToDouble(dr["PackPer"]);
                    ((SaleDet)bindingSourceDet.Current).Box = Extension.ToDouble(dr["Box"]);
                    ((SaleDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(dr["Pcs"]);
                    ((SaleDet)bindingSourceDet.Current).FCase = Extension.ToDouble(dr["FCase"]);
                    ((SaleDet)bindingSourceDet.Current).FBox = Extension.ToDouble(dr["FBox"]);
                    ((SaleDet)bindingSourceDet.Current).FPcs = Extension.ToDouble(dr["FPcs"]);
                    ((SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dr["Rate"]);
                    ((SaleDet)bindingSourceDet.Current).MstRate = Extension.ToDouble(dr["MstRate"]);
                    ((SaleDet)bindingSourceDet.Current).RatePerUnit = Extension.ToDouble(dr["RatePerUnit"]);
                    ((SaleDet)bindingSourceDet.Current).RateApp = Extension.Tostring(dr["RateApp"]).Trim();

                    ((SaleDet)bindingSourceDet.Current).Amt = Extension.ToDouble(dr["Amt"]);
                    ((SaleDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(dr["DiscPer"]);
                    ((SaleDet)bindingSourceDet.Current).DiscAmt = Extension.ToDouble(dr["DiscAmt"]);
                    ((SaleDet)bindingSourceDet.Current).Disc1Per = Extension.ToDouble(dr["Disc1Per"]);
                    ((SaleDet)bindingSourceDet.Current).Disc1Amt = Extension.ToDouble(dr["Disc1Amt"]);
                    ((SaleDet)bindingSourceDet.Current).Disc2Per = Extension.ToDouble(dr["Disc2Per"]);
                    ((SaleDet)bindingSourceDet.Current).Disc2Amt = Extension.ToDouble(dr["Disc2Amt"]);

                    ((SaleDet)bindingSourceDet.Current).VatPer = Extension.ToDouble(dr["VatPer"]);
                    ((SaleDet)bindingSourceDet.Current).VatAmt = Extension.ToDouble(dr["VatAmt"]);
                    ((SaleDet)bindingSourceDet.Current).CessPer = Extension.ToDouble(dr["CessPer"]);
                    ((SaleDet)bindingSourceDet.Current).CessAmt = Extension.ToDouble(dr["CessAmt"]);
                    ((SaleDet)bindingSourceDet.Current).GAmt = Extension.ToDouble(dr["GAmt"]);
                    ((SaleDet)bindingSourceDet.Current).VatGAmt = Extension.ToDouble(dr["VatGAmt"]);
                    ((SaleDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(dr["SGstPer"]);
                    ((SaleDet)bindingSourceDet.Current).SGstAmt = Extension.ToDouble(dr["SGstAmt"]);
                    ((SaleDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(dr["CGstPer"]);
                    ((SaleDet)bindingSourceDet.Current).CGstAmt = Extension.ToDouble(dr["CGstAmt"]);
                    ((SaleDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(dr["IGstPer"]);
                    ((SaleDet)bindingSourceDet.Current).IGstAmt = Extension.ToDouble(dr["IGstAmt"]);
                    ((SaleDet)bindingSourceDet.Current).GstGAmt = Extension.ToDouble(dr["GstGAmt"]);

                    // Storing the challan id on each row is what lets the edit-mode query at the
                    // top find this challan again.
                    if (Extension.ToInt32(dr["SaleChlnId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).SaleChlnId = Extension.ToInt32(dr["SaleChlnId"]);
                    }
                    cntrow = cntrow + 1;
                }

                grdPurc.Enabled = pbEnabled_Flag;
                // Text longer than 50 characters is cut to its first 48. Example: a 60-character
                // list keeps 48 characters, which may split a "ChlNo/ChlChr" pair.
                if (lsChlNo.Trim().Length > 50)
                {
                    lsChlNo = lsChlNo.Substring(0, 48);
                }
                ((SaleMst)bindingSource.Current).ChlNo = lsChlNo;
                grdPurc.Enabled = pbEnabled_Flag;

                // A grid with more than one row gets focus on the Rate cell of its first row.
                if (grdPurc.Rows.Count > 1)
                {
                    grdPurc.CurrentCell = grdPurc[ColRate.Name, 0];
                }
                // Recomputes dependent values first, then the footer totals, after all rows are in
                // place.
                UpdateValues();
                CallFooterTotal();
                dt.Dispose();
            }
            return blnRetValue;
        }
        /// <summary>
        /// Lets the user pick open sale order lines for the chosen account and replaces the detail
        /// rows with their remaining balances. It works out each line's amount from the rate and
        /// the quantity named by its rate basis. It always returns true.
        /// </summary>
        private bool ListFromOrder()
        {
            bool blnRetValue = true;

            // Each balance is the ordered quantity minus the same quantity summed over SaleDet
            // rows linked to that order line. Case and box balances are rounded to 0 decimals and
            // pieces to 3. HAVING keeps a line when any balance is above zero at 3 decimals.
            // Example: 10 pieces ordered and 4 plus 3 billed gives BalPcs 3. Order lines
            // referenced by any challan line are left out, and ColChk is always 0.
            string lsSql = "Select" +
                " 0 ColChk, isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr, convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,"+
                " isnull(ItemMst.ItemName,'') ItemName, round(isnull(SaleOrdDet.PCase,0) - isnull(Sum(SaleDet.PCase),0),0) BalPCase," +
                " round( isnull(SaleOrdDet.Box,0) - isnull(Sum(SaleDet.Box),0),0) BalBox, round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleDet.Pcs),0),3) BalPcs," +
                " isnull(SaleOrdDet.Rate,0) Rate,isnull(SaleOrdDet.MstRate,0) MstRate,isnull(SaleOrdDet.RateApp,'') RateApp," +
                " isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer," +
                " isnull(SaleOrdDet.PackPer,0) PackPer,isnull(SaleOrdDet.Remarks,'') Remarks,isnull(SaleOrdDet.RatePerUnit,0) RatePerUnit," +
                " isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.LotId,0) LotId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId," +
                " isnull(SaleOrdDet.SaleOrdId, 0) SaleOrdId, isnull(SaleOrdDet.SrNo, 0) SrNo" +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId" +
                " where isnull(SaleOrdMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) +
                " And isnull(SaleChlnDet.SaleOrdDetId,0) = 0" +
                " And convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") +
                " group by" +
                " isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''), convert(varchar(10),SaleOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), " +
                " isnull(SaleOrdDet.Rate,0),isnull(SaleOrdDet.MstRate,0),isnull(SaleOrdDet.RateApp,''),isnull(SaleOrdDet.ItemId,0),isnull(SaleOrdDet.LotId,0)," +
                " isnull(SaleOrdDet.PCase,0),isnull(SaleOrdDet.Box,0),isnull(SaleOrdDet.Pcs,0)," +
                " isnull(SaleOrdDet.PackPer,0),isnull(SaleOrdDet.Remarks,''),isnull(SaleOrdDet.RatePerUnit,0)," +
                " isnull(SaleOrdDet.SGstPer,0),isnull(SaleOrdDet.CGstPer,0),isnull(SaleOrdDet.IGstPer,0)," +
                " isnull(SaleOrdDet.SaleOrdDetId,0),isnull(SaleOrdDet.SaleOrdId, 0), isnull(SaleOrdDet.SrNo, 0)" +
                " having ( round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleDet.Pcs),0),3) > 0" +
                " or round( isnull(SaleOrdDet.PCase,0) - isnull(sum(SaleDet.PCase),0),3) > 0" +
                " or round( isnull(SaleOrdDet.Box,0) - isnull(sum(SaleDet.Box),0),3) > 0 )" +
                " order by isnull(SaleOrdDet.SaleOrdId, 0), isnull(SaleOrdDet.SrNo, 0)";


            // Same modal selection dialog as the challan path. Here the chosen rows themselves
            // supply the detail data, with no second query.
            frmSelectionList oOperation = new frmSelectionList(lsSql, Name, Code, cboFromOrdChl.Name, (ZalverioMultiCombo)null, '\0', new Point(), null, null, null, "", null, true);
            oOperation.ShowDialog();
            // When nothing was picked or the dialog was cancelled, the grid is left unchanged.
            if (oOperation.Result != null && oOperation.Result.Count > 0)
            {
                grdPurc.AllowUserToAddRows = false;

                // Clears the grid back to front. CurrentCell sets the current item that the delete
                // call and RemoveCurrent act on.
                for (var j = grdPurc.Rows.Count; j >= 1; j--)
                {
                    if (!grdPurc.Rows[j - 1].IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[0, j - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }

                bindingSourceDet.CurrencyManager.Refresh();

                int cntrow = 0;

                bool pbEnabled_Flag = grdPurc.Enabled;

                grdPurc.Enabled = false;
                // Each chosen order line becomes one new current SaleDet through AddNew, and the
                // assignments below fill it.
                foreach (DataRowView dr in oOperation.Result)
                {
                    bindingSourceDet.AddNew();
                    if (Extension.ToInt32(dr["ItemId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(dr["ItemId"]);
                    }
                    // SaleOrdDetId ties the row to its order line, so once saved it counts toward
                    // that line's billed total in the balance query. It, ItemId and LotId are set
                    // only when positive.
                    if (Extension.ToInt32(dr["SaleOrdDetId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).SaleOrdDetId = Extension.ToInt32(dr["SaleOrdDetId"]);
                    }
                    if (Extension.ToInt32(dr["LotId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).LotId = Extension.ToInt32(dr["LotId"]);
                    }
                    ((SaleDet)bindingSourceDet.Current).PCase = Extension.ToDouble(dr["BalPCase"]);
                    ((SaleDet)bindingSourceDet.Current).Box = Extension.ToDouble(dr["BalBox"]);
                    ((SaleDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(dr["BalPcs"]);
                    ((SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dr["Rate"]);
                    ((SaleDet)bindingSourceDet.Current).MstRate = Extension.ToDouble(dr["MstRate"]);
                    ((SaleDet)bindingSourceDet.Current).PackPer = Extension.ToDouble(dr["PackPer"]);
                    ((SaleDet)bindingSourceDet.Current).RatePerUnit = Extension.ToDouble(dr["RatePerUnit"]);
                    ((SaleDet)bindingSourceDet.Current).Remarks = Extension.Tostring(dr["Remarks"]).Trim();
                    ((SaleDet)bindingSourceDet.Current).RateApp = Extension.Tostring(dr["RateApp"]).Trim();
                    
                    // The amount uses the balance whose column header matches RateApp, ignoring
                    // case and outer spaces, and is rounded to a whole number with halves away
                    // from zero. Example: a box header match with BalBox 3 and Rate 12.5 gives
                    // 37.5, rounded to 38. When no header matches, Amt stays 0.
                    double Amt = 0;
                    if (Extension.Tostring(dr["RateApp"]).Trim().ToUpper() == colPCase.HeaderText.Trim().ToUpper())
                    {
                        Amt = Math.Round((Extension.ToDouble(dr["BalPCase"]) * Extension.ToDouble(dr["Rate"])), 0, MidpointRounding.AwayFromZero);
                    }
                    else if (Extension.Tostring(dr["RateApp"]).Trim().ToUpper() == ColBox.HeaderText.Trim().ToUpper())
                    {
                        Amt = Math.Round((Extension.ToDouble(dr["BalBox"]) * Extension.ToDouble(dr["Rate"])), 0, MidpointRounding.AwayFromZero);
                    }
                    else if (Extension.Tostring(dr["RateApp"]).Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                    {
                        Amt = Math.Round((Extension.ToDouble(dr["BalPcs"]) * Extension.ToDouble(dr["Rate"])), 0, MidpointRounding.AwayFromZero);
                    }
                    ((SaleDet)bindingSourceDet.Current).Amt = Amt;
                    ((SaleDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(dr["SGstPer"]);
                    ((SaleDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(dr["CGstPer"]);
                    ((SaleDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(dr["IGstPer"]);
                    // After each row is filled, the grid's cell-validated handler is called
                    // directly with null sender and null arguments.
                    grdPurc_CellValidated(null, null);
                    cntrow = cntrow + 1;
                }

                grdPurc.Enabled = pbEnabled_Flag;
                // Commits the pending new row to the binding source before values are recomputed.
                bindingSourceDet.EndEdit();
                UpdateValues();
            }
            return blnRetValue;
        }
        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Passes the form's print event on to CallPrint, along with its sender.
        /// </summary>
        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
    }
}
