/*
 * Lets the user pick direct sales (Code 'DRCT') of the selected account and copies their detail
 * lines into the current sale, replacing every line the grid held. ListFromEstimate first collects
 * the source line ids that the sale being edited already points to, so those sales stay listed. It
 * then shows the candidates in frmSelectionList, reloads the chosen sales' lines, empties
 * bindingSourceDet and refills it row by row. The first loaded row also overwrites master fields
 * on bindingSource.Current. Each new line stores its source SaleDetId in EstimateSaleDetId, which
 * is what the first query reads back on a later edit.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Liabrary;
using Transaction.Models;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Returns true on every path, because result is never changed. When lines are loaded,
        /// bindingSource.Current must be a SaleMst.
        /// </summary>
        private Boolean ListFromEstimate()
        {
            var result = true;
            // Seeded with "0," so the IN list below is never empty, and so source lines that no
            // other line references (isnull turns them into 0) pass the filter. In add mode the
            // list ends up as just "0".
            string strSaleId = "0,";

            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT && bindingSource.Current != null)
            {
                string strSQuery = "";
                using (DataTable dtbl = new DataTable())
                {
                    // Grouping yields one row per distinct id. Lines with no source report 0,
                    // which only repeats the seed.
                    strSQuery = "Select isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId from " + Liabrary.GlobalVars.gCurDatabase
                                + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = "
                                + ((SaleMst)bindingSource.Current).SaleId.ToInt32()
                                + " group by isnull(SaleDet.EstimateSaleDetId,0)";
                    BaseClass.FillTable(dtbl, strSQuery);
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        strSaleId = strSaleId + dr["EstimateSaleDetId"].ToInt32() + ",";
                    }
                }
            }

            // Drops the trailing comma, so "0,12,15," becomes "0,12,15".
            strSaleId = strSaleId.Substring(0, strSaleId.Length - 1);

            // The EstSaleDet join finds any line elsewhere whose EstimateSaleDetId points back at
            // this SaleDet, and isnull maps "not copied" to 0. The IN filter therefore keeps
            // source lines never copied, or copied into this sale, and hides lines already taken
            // by another sale. ColChk is 1 when any grouped line itself carries a positive
            // EstimateSaleDetId. InvDt uses SQL Server style 3, which is dd/mm/yy.
            string str = "Select case when  sum( case when isnull(SaleDet.EstimateSaleDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleMst.InvNo,0) InvNo,convert(varchar(10),SaleMst.InvDt,3) InvDt,isnull(AccMst.AccName,'') AccName, "
                    + "isnull(sum(SaleDet.PCase),0) PCase,isnull(sum(SaleDet.Box),0) Box, isnull(sum(SaleDet.Pcs),0) Pcs, isnull(SaleMst.SaleId,0) SaleId From " + Liabrary.GlobalVars.gCurDatabase
                    + ".dbo.SaleDet left join " + Liabrary.GlobalVars.gCurDatabase
                    + ".dbo.SaleDet EstSaleDet on EstSaleDet.EstimateSaleDetId = SaleDet.SaleDetId left join " + Liabrary.GlobalVars.gCurDatabase
                    + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + Liabrary.GlobalVars.gCurDatabase
                    + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase
                    + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32()
                    + " And isnull(SaleMst.Code,'') = 'DRCT' "
                    + " And isnull(EstSaleDet.EstimateSaleDetId,0) In ( " + strSaleId
                    + ") group by isnull(SaleMst.SaleId,0),isnull(SaleMst.InvNo,0),convert(varchar(10),SaleMst.InvDt,3), isnull(AccMst.AccName,'')";
            frmSelectionList F = new frmSelectionList(str, this.Name, Code, cboFromOrdChl.Name);
            F.ShowDialog();

            // If the dialog returns null or no rows, nothing changes and the grid keeps its
            // current lines.
            if (F.Result != null && F.Result.Count > 0)
            {
                string strChl = "";

                // Builds the chosen sale id list, for example picking SaleId 7 and 9 gives "7,9,".
                foreach (DataRowView dr in F.Result)
                {
                    strChl = strChl + dr["SaleId"].ToInt32() + ",";
                }

                // Result.Count is above zero here, so the string is not empty. Trimming the last
                // comma gives "7,9".
                if ((strChl.Trim() != ""))
                {
                    strChl = strChl.Substring(0, strChl.Length - 1);
                }

                DataTable dtbl = new DataTable();

                // Loads every detail line of the chosen sales together with their header values.
                // There is no ORDER BY, so the server's row order decides which row supplies the
                // master fields and the SrNo sequence.
                string strS = " Select isnull(SaleMst.InvNo,0) InvNo,convert(varchar(10),SaleMst.ChlDt,3) ChlDate,"
                + "isnull(AccMst.AccName,'') AccName, isnull(SaleMst.TransportId,0) TransportId,isnull(SaleMst.Remarks,'') Remarks, "
                + "convert(varchar(10),SaleMst.SDate,3) SDate,convert(varchar(10),SaleMst.EDate,3) EDate, "
                + "isnull(ItemMst.ItemName,'') ItemName,isnull(SaleDet.PCase,0) PCase,isnull(SaleDet.PackPer,0) PackPer, "
                + "isnull(SaleDet.Box,0) Box, isnull(SaleDet.Pcs,0) Pcs,"
                + "isnull(SaleDet.FCase,0) FCase, isnull(SaleDet.FBox,0) FBox, isnull(SaleDet.FPcs,0) FPcs,"
                + "isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.MstRate,0) MstRate, "
                + "isnull(SaleDet.RatePerUnit,0) RatePerUnit,isnull(SaleDet.Remarks,'') GridRemarks, "
                + "isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, "
                + "isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt, "
                + "isnull(SaleDet.Disc2Per,0) Disc2Per, isnull(SaleDet.Disc2Amt,0) Disc2Amt, "
                + "isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, "
                + "isnull(SaleDet.CessAmt,0) CessAmt, "
                + "isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, "
                + "isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, "
                + "isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, "
                + "isnull(SaleDet.GstGAmt,0) GstGAmt, "
                + "isnull(SaleDet.gAmt,0) GAmt, "
                + "isnull(SaleDet.ItemId,0) ItemId,isnull(SaleDet.AccId,0) AccId,isnull(SaleDet.SaleDetId,0) SaleDetId, "
                + "isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId From " + Liabrary.GlobalVars.gCurDatabase
                + ".dbo.SaleDet left join " + Liabrary.GlobalVars.gCurDatabase
                + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + Liabrary.GlobalVars.gCurDatabase
                + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase
                + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where isnull(SaleMst.SaleId,0) in (" + strChl + ")";

                BaseClass.FillTable(dtbl, strS);
                // Removes the grid's placeholder new row, so the count below covers only data
                // rows. The IsNewRow test still guards the loop.
                grdPurc.AllowUserToAddRows = false;

                int iRows = grdPurc.Rows.Count;

                // Walks from the last row to the first so that removing a row does not shift rows
                // not yet visited. For example, 3 rows are visited at indexes 2, 1 and 0.
                for (int i = iRows; i >= 1; i--)
                {
                    if ((grdPurc.Rows[i - 1].IsNewRow != true))
                    {
                        // Setting CurrentCell moves bindingSourceDet to that row, so Current is
                        // the line to delete. DeleteSaleDet must run before RemoveCurrent, because
                        // after removal Current refers to a different row.
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }

                // Makes the grid show the emptied list before refilling.
                bindingSourceDet.CurrencyManager.Refresh();

                int iCnt = 0;
                // Keeps the grid's enabled state so it can be restored after the grid stays
                // disabled during the bulk add.
                Boolean GrdEnb = grdPurc.Enabled;
                grdPurc.Enabled = false;

                foreach (DataRow dr in dtbl.Rows)
                {
                    // Header values are taken from the first row only. Later rows' header columns
                    // are ignored even when the chosen sales differ.
                    if (iCnt == 0)
                    {
                        //Master Fields
                        if (dr["TransportId"].ToInt32() > 0)
                        {
                            ((SaleMst)bindingSource.Current).TransportId = dr["TransportId"].ToInt32();
                        }
                        // The account comes from the detail line's AccId. A zero leaves the
                        // existing account, and the combo is set as well so it shows the same
                        // value as the entity.
                        if (dr["AccId"].ToInt32() > 0)
                        {
                            ((SaleMst)bindingSource.Current).AccId = dr["AccId"].ToInt32();
                            cboAccId.SelectedValue = dr["AccId"].ToInt32();
                        }

                        ((SaleMst)bindingSource.Current).Remarks = dr["Remarks"].Tostring().Trim();
                        ((SaleMst)bindingSource.Current).SDate = dr["SDate"].ToDateTime();
                        ((SaleMst)bindingSource.Current).EDate = dr["EDate"].ToDateTime();
                        // The date text boxes are filled directly besides the entity fields.
                        txtSDate.Text = dr["SDate"].ToDateTime().ToString();
                        txtEDate.Text = dr["EDate"].ToDateTime().ToString();

                    }

                    // AddNew makes a fresh SaleDet the Current item, so every assignment below
                    // goes to it.
                    bindingSourceDet.AddNew();

                    if (dr["ItemId"].ToInt32() > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                    }

                    // The counter is bumped before SrNo is set, so lines are numbered 1, 2, 3 in
                    // load order.
                    iCnt = iCnt + 1;
                    //Detail Fields
                    ((SaleDet)bindingSourceDet.Current).SrNo = iCnt;
                    ((SaleDet)bindingSourceDet.Current).PCase = dr["PCase"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).PackPer = dr["PackPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Box = dr["Box"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).FCase = dr["FCase"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).FBox = dr["FBox"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).FPcs = dr["FPcs"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).MstRate = dr["MstRate"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).RatePerUnit = dr["RatePerUnit"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                    ((SaleDet)bindingSourceDet.Current).Remarks = dr["GridRemarks"].Tostring().Trim();
                    ((SaleDet)bindingSourceDet.Current).Amt = dr["Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).DiscAmt = dr["DiscAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc1Amt = dr["Disc1Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc2Amt = dr["Disc2Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatAmt = dr["VatAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessAmt = dr["CessAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).GstGAmt = dr["GstGAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).GAmt = dr["gAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).EstimateSaleDetId = dr["SaleDetId"].ToInt32();
                }

                // Restores the grid's enabled state that was saved before the bulk add.
                grdPurc.Enabled = GrdEnb;
                // Commits the last added line before the recalculations run.
                bindingSourceDet.EndEdit();
                // Called only once all lines are in place, instead of once per added row.
                UpdateValues();
                CallFooterTotal();
                // dtbl is not in a using block, so it is disposed here by hand.
                dtbl.Dispose();
            }

            return result;
        }
    }
}
