/*
 * Refills the sale invoice being edited with the lines of delivery challans the user picks for the
 * chosen account. First it collects the challan detail ids already linked to the current sale. It
 * then asks frmSelectionList to list the account's challans, dated no later than the invoice date,
 * whose lines are either unlinked or linked to this sale. The lines of the ticked challans are
 * loaded. Every row in the detail grid is deleted through SalemstService. The loaded challan lines
 * are then added as new SaleDet rows, and the sale's totals are recalculated.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    partial class frmSaleMst
    {
        /// <summary>
        /// Returns bProceed, which is set to true and never set to false here. The grid and the
        /// header fields of bindingSource.Current are changed only when the dialog returns at least
        /// one row.
        /// </summary>
        private bool ListFromChallan()
               {
                   // Starts the id list with 0 so the later SQL "In (...)" is never empty. It also
                   // matches challan lines with no sale link, because the query uses isnull(...,0)
                   // on SaleDet.SaleChlnDetId.
                   string sChlnId = "0,";
                   bool bProceed = true;
                   // Only an existing sale can already own challan lines, so in add mode the list
                   // stays as the single id 0.
                   if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                   {
                       if (bindingSource.Current != null)
                       {
                           using (DataTable dtChln = new DataTable())
                           {
                               // Groups by the challan detail id, so each linked challan line
                               // appears once however many SaleDet rows point to it. Unlinked sale
                               // lines come back as 0.
                               string sQuery = "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)(bindingSource.Current)).SaleId.ToInt32() + " group by isnull(SaleDet.SaleChlnDetId,0)";
                               BaseClass.FillTable(dtChln, sQuery);
                               foreach (DataRow dr in dtChln.Rows)
                               {
                                   // For example, a sale whose lines link to challan details 12
                                   // and 15 gives "0,12,15,".
                                   sChlnId = sChlnId + dr["SaleChlnDetId"].ToInt32() + ",";
                               }
                           }
                       }
                   }

                   // Drops the trailing comma, so "0,12,15," becomes "0,12,15", and "0," in add
                   // mode becomes "0".
                   sChlnId = sChlnId.Substring(0, sChlnId.Length - 1);

                   bProceed = true;
            
                   // Builds one row per challan for cboAccId's account. Rows are summed over the
                   // challan's lines that are unlinked or already on this sale. ColChk is 1 when
                   // any of those lines is already on this sale. Style 3 formats ChlDt as
                   // dd/mm/yy. The invoice date from txtInvDt goes through BaseClass.v2c with "D"
                   // before it is compared with ChlDt.
                   string sQry = "Select " + 
                   " case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, " +
                   " isnull(SaleChlnMst.ChlNo,0) ChlNo," +
                   "isnull(SaleChlnMst.ChlChr,'') ChlChr," +
                   "convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate," +
                   "isnull(AccMst.AccName,'') AccName, " +
                   "isnull(sum(SaleChlnDet.PCase),0) PCase," +
                   "isnull(sum(SaleChlnDet.Box),0) Box, " +
                   "isnull(sum(SaleChlnDet.Pcs),0) Pcs, " +
                   "isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                     "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                    "where isnull(SaleChlnMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + 
                    " And isnull(SaleDet.SaleChlnDetId,0) In ( " + sChlnId + ") group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0), isnull(SaleChlnMst.ChlChr,''), convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,'')";
                    
                    // Passes the form name, Code and cboFromOrdChl's name along with the query.
                    // The dialog is modal, so the code below runs only after the user closes it.
                    var listFromOrderFrm = new frmSelectionList(sQry, this.Name, Code, cboFromOrdChl.Name, null);
                                listFromOrderFrm.ShowDialog();
                                // A null or empty Result, for example when nothing is ticked,
                                // leaves the grid and the sale unchanged.
                                if (listFromOrderFrm.Result != null && listFromOrderFrm.Result.Count > 0)
                                {
                                    string sChlnIds = "";
                                    foreach (DataRowView drView in listFromOrderFrm.Result)
                                    {
                                        // Collects the SaleChlnId of each picked challan into a
                                        // comma-separated list for the detail query.
                                        sChlnIds = sChlnIds + drView["SaleChlnId"].ToInt32() + ",";
                                    }

                                    // Result has at least one row here, so the list is never
                                    // blank. The check only guards the Substring that removes the
                                    // trailing comma.
                                    if (sChlnIds.Trim() != "")
                                    {
                                        sChlnIds = sChlnIds.Substring(0, sChlnIds.Length - 1);
                                    }

                                    DataTable dtChln = new DataTable();
                                    // Returns every line of the picked challans, whether or not it
                                    // is linked to a sale. Header fields such as Dimension,
                                    // TransportId and Remarks repeat on each line. Only the first
                                    // row uses them.
                                    string sQuery = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate," +
                                     "isnull(AccMst.AccName,'') AccName, " +
                                      "isnull(SaleChlnMst.Dimension,'') Dimension, " +
                                      "isnull(SaleChlnMst.TransportId,0) TransportId,"  +
                                       "isnull(SaleChlnMst.Remarks,'') Remarks,"  +
                                     "isnull(ItemMst.ItemName,'') ItemName,isnull(SaleChlnDet.PCase,0) PCase," +
                                     "isnull(SaleChlnDet.PackPer,0) PackPer, isnull(SaleChlnDet.Box,0) Box, " +
                                     "isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.FCase,0) FCase, " +
                                     "isnull(SaleChlnDet.FBox,0) FBox, isnull(SaleChlnDet.FPcs,0) FPcs," +
                                     "isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.MstRate,0) MstRate, " +
                                     "isnull(SaleChlnDet.RatePerUnit,0) RatePerUnit,isnull(SaleChlnDet.Remarks,'') GridRemarks, " +
                                     "isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amt,0) Amt,isnull(SaleChlnDet.DiscPer,0) DiscPer, " +
                                     "isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per,isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt, " +
                                     "isnull(SaleChlnDet.Disc2Per,0) Disc2Per, isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, isnull(SaleChlnDet.VatPer,0) VatPer," +
                                     "isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, " +
                                     "isnull(SaleChlnDet.CessAmt,0) CessAmt, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, " +
                                     "isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer, " +
                                     "isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt, isnull(SaleChlnDet.gAmt,0) GAmt, " +
                                     "isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.ItemSubGrpId,0) ItemSubGrpId,isnull(SaleChlnDet.LotId,0) LotId, " +
                                     "isnull(SaleChlnDet.ExpDt,'') ExpDt,isnull(SaleChlnDet.Mrp,0) Mrp,isnull(SaleChlnDet.PRate,0) PRate, " +
                                     "isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId " +
                                     "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                                    "where isnull(SaleChlnMst.SaleChlnId,0) in (" + sChlnIds + ")";
                                    BaseClass.FillTable(dtChln, sQuery);

                                    //DELETE ALL GRID RECORD

                                    grdPurc.AllowUserToAddRows = false;
                                    // Walks the rows from last to first, so removing a row does
                                    // not shift the index of any row still to be visited. With 3
                                    // rows, i goes 3, 2, 1 and the rows removed are 2, 1, 0.
                                    int nResult = this.grdPurc.Rows.Count;
                                    for (int i = nResult; i >= 1; i--)
                                    {
                                        // Skips the grid's placeholder row for new entries, since
                                        // it has no SaleDet behind it.
                                        if (grdPurc.Rows[i - 1].IsNewRow == false)
                                        {
                                            // Moving the current cell to the row also moves
                                            // bindingSourceDet.Current to its SaleDet. The delete
                                            // and the remove that follow both act on Current, so
                                            // this step must come first.
                                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                                            // Passes the SaleDet to the service before it leaves
                                            // the binding list, so every line the sale had is
                                            // deleted, not only lines that came from challans.
                                            SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                                            bindingSourceDet.RemoveCurrent();
                                        }
                                    }
                                    // Refreshes the currency manager so the grid shows the emptied
                                    // list before the new rows are added.
                                    bindingSourceDet.CurrencyManager.Refresh();

                                    int sr = 0;
                                    // Keeps the grid's enabled state so it can be restored after
                                    // the fill, whatever it was before.
                                    bool bEnabled = grdPurc.Enabled;
                                    grdPurc.Enabled = false;
                                    foreach (DataRow dr in dtChln.Rows)
                                    {
                                        // Only the first detail row copies header data to the
                                        // sale. With several challans picked, the first challan in
                                        // the result supplies the sale's transport, remarks and
                                        // challan number.
                                        if (sr == 0)
                                        {
                                            // A TransportId of 0 keeps the sale's current
                                            // transport. Remarks, by contrast, are always
                                            // overwritten, even with an empty string.
                                            if (dr["TransportId"].ToInt32() > 0) { ((SaleMst)bindingSource.Current).TransportId = dr["TransportId"].ToInt32(); }
                                            ((SaleMst)bindingSource.Current).Remarks = dr["Remarks"].Tostring().Trim();
                                            // When Dimension is non-empty it becomes the sale's
                                            // ChlNo, and txtChlNo is set directly as well as
                                            // through the bound object.
                                            if (dr["Dimension"].Tostring().Trim() != "") { ((SaleMst)bindingSource.Current).ChlNo = dr["Dimension"].Tostring().Trim(); txtChlNo.Text = dr["Dimension"].Tostring().Trim(); }
                                        }
                                        // AddNew makes the new SaleDet the Current item, so each
                                        // assignment below fills that new row.
                                        bindingSourceDet.AddNew();
                                        // Ids are assigned only when positive, so a 0 from isnull
                                        // leaves the new SaleDet's own default rather than writing
                                        // 0.
                                        if (dr["ItemId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32(); }
                                        // Numbers the rows 1, 2, 3 and so on in the order the
                                        // detail query returned them.
                                        sr = sr + 1;
                                        ((SaleDet)bindingSourceDet.Current).SrNo = sr;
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
                                        if (dr["ItemSubGrpId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).ItemSubGrpId = dr["ItemSubGrpId"].ToInt32(); }
                                        if (dr["LotId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32(); }
                                        ((SaleDet)bindingSourceDet.Current).ExpDt = dr["ExpDt"].Tostring();
                                        ((SaleDet)bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();

                                        // Keeps the link from the sale line back to its challan
                                        // line. The next call of this method reads that link to
                                        // show the challan as already used by this sale.
                                        if (dr["SaleChlnDetId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).SaleChlnDetId = dr["SaleChlnDetId"].ToInt32(); }
                                        ((SaleDet)bindingSourceDet.Current).PRate = dr["PRate"].ToDouble();
                                    }
                                    // Restores the grid to the enabled state saved before the
                                    // fill.
                                    grdPurc.Enabled = bEnabled;
                                    // Commits the last added row before the totals are worked out.
                                    bindingSourceDet.EndEdit();
                                    // Runs after all rows are added, so UpdateValues and
                                    // CallFooterTotal see the full set of copied amounts.
                                    UpdateValues();
                                    CallFooterTotal();
                                    dtChln.Dispose();
                                }
               return bProceed;
        }
    }
}
