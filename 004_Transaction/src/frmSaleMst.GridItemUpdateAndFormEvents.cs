/*
 * Fills a sale detail row from the chosen item's master row when the item cell in the sales grid
 * changes, and handles a few header field events. cboGridItemUpdate finds the item's DataRowView
 * in the row's item combo cell. It writes pack, rates, MRP, sub-group, taxes, scheme terms and
 * discounts onto the SaleDet that bindingSourceDet currently points to, and mirrors most of these
 * values into the matching grid cells. Later steps overwrite earlier ones, so the order of the
 * blocks decides which rate and discount win. Every handler with code returns early while the Save
 * or Cancel navigator button is checked. The vehicle and invoice-time handlers keep the driver,
 * and the invoice date and time, on the bound SaleMst current.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;
using Transaction.Models;
namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Rate is written up to four times, each later source replacing the last. SaleRate comes
        /// first, then WSaleRate for wholesaler parties, then the last rate when lLastRate is set,
        /// then a positive party item rate. The party item rate therefore wins whenever it is
        /// positive.
        /// </summary>
        private void cboGridItemUpdate()
        {
            // The same Save/Cancel guard opens the vehicle and time handlers below, so no values
            // are rewritten while either button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Only the item id and item code columns start the refresh; an edit in any other
            // column leaves the row unchanged.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                return;
            // The current cell's value is read as an item id whichever of the two columns is
            // current, and it is reused later for the scheme lookup.
            int nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
            // The lookup always searches the item-id combo cell of the current row, whose Items
            // hold DataRowView rows.
            DataGridViewComboBoxCell cboItem = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell;
            DataRowView dr = (DataRowView)null;
            try
            {
                // SingleOrDefault throws when more than one row shares the id; the catch then
                // takes the first match, so duplicate ids resolve to the earliest row. With no
                // match, dr stays null and nothing below runs.
                dr = ((IEnumerable<DataRowView>)((IEnumerable<DataRowView>)((IEnumerable)cboItem.Items).Cast<DataRowView>()).Where<DataRowView>((Func<DataRowView, bool>)(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId))).SingleOrDefault<DataRowView>();
            }
            catch (Exception)
            {
                dr = ((IEnumerable<DataRowView>)((IEnumerable<DataRowView>)((IEnumerable)cboItem.Items).Cast<DataRowView>()).Where<DataRowView>((Func<DataRowView, bool>)(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId))).FirstOrDefault<DataRowView>();
            }
            // Nothing is written unless a matching item row exists and there is a current detail
            // object to write into.
            if (dr != null && bindingSourceDet.Current != null)
            {
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = new int?(Extension.ToInt32(dr["ItemId"]));
               
                int nSelectItemSubGrpId = Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value);
                DataTable dtItemSubGrpName = new DataTable();
                // Null names become empty strings and null ids become 0. The list is ordered by
                // name, and the name is shown under the alias ManufName.
                string sql5 = "Select isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
                // The sub-group column is rebound to the full list before a sub-group id is
                // written into the row further down.
                BaseClass.FillTable(dtItemSubGrpName, sql5);
                ((DataGridViewComboBoxColumn)ColItemSubGrpId).DataSource = (object)dtItemSubGrpName;
                ((DataGridViewComboBoxColumn)ColItemSubGrpId).ValueMember = "ItemSubGrpId";
                ((DataGridViewComboBoxColumn)ColItemSubGrpId).DisplayMember = "ManufName";

                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PackPer = new double?(Extension.ToDouble(dr["PackPer"]));
                // The pattern repeats for most fields: set the SaleDet property, then write the
                // grid cell only when its numeric value differs from the item's.
                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColPackPer.Name].Value) != Extension.ToDouble(dr["PackPer"]))
                    grdPurc.CurrentRow.Cells[ColPackPer.Name].Value = Extension.ToDouble(dr["PackPer"]);
                // RatePerUnit is copied onto the SaleDet only when its column is visible.
                if (((DataGridViewBand)ColRatePerUnit).Visible)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).RatePerUnit = new double?(Extension.ToDouble(dr["RatePerUnit"]));
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRatePerUnit.Name].Value) != Extension.ToDouble(dr["RatePerUnit"]))
                        grdPurc.CurrentRow.Cells[ColRatePerUnit.Name].Value = Extension.ToDouble(dr["RatePerUnit"]);
                }
                // PRate takes the item's PurchRate, and only when the purchase-rate column is
                // visible.
                if (((DataGridViewBand)ColPRate).Visible)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PRate = new double?(Extension.ToDouble(dr["PurchRate"]));
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColPRate.Name].Value) != Extension.ToDouble(dr["PurchRate"]))
                        grdPurc.CurrentRow.Cells[ColPRate.Name].Value = Extension.ToDouble(dr["PurchRate"]);
                }
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = new double?(Extension.ToDouble(dr["SaleRate"]));
                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) != Extension.ToDouble(dr["SaleRate"]))
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = Extension.ToDouble(dr["SaleRate"]);
                // This cell comparison runs whether or not ColRatePerUnit is visible, separately
                // from the visible-only property assignment above.
                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRatePerUnit.Name].Value) != Extension.ToDouble(dr["RatePerUnit"]))
                    grdPurc.CurrentRow.Cells[ColRatePerUnit.Name].Value = Extension.ToDouble(dr["RatePerUnit"]);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).MstRate = new double?(Extension.ToDouble(dr["SaleRate"]));
                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColMstRate.Name].Value) != Extension.ToDouble(dr["SaleRate"]))
                    grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = Extension.ToDouble(dr["SaleRate"]);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = new double?(Extension.ToDouble(dr["Mrp"]));
                if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColMrp.Name].Value) != Extension.ToDouble(dr["Mrp"]))
                    grdPurc.CurrentRow.Cells[ColMrp.Name].Value = Extension.ToDouble(dr["Mrp"]);
                // A sub-group id of zero or less leaves the row's existing sub-group as it was.
                if (Extension.ToInt32(dr["ItemSubGrpId"]) > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemSubGrpId = new int?(Extension.ToInt32(dr["ItemSubGrpId"]));
                    if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value) != Extension.ToInt32(dr["ItemSubGrpId"]))
                        grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value = Extension.ToInt32(dr["ItemSubGrpId"]);
                }
                // drParty is null when no party is selected. In that case the wholesale, GST and
                // discount steps are skipped, and the method returns before the party discounts.
                DataRowView drParty = (DataRowView)cboAccId.SelectedItem;
                // The comparison trims and upper-cases CategoryType, so " Wholesaler " also
                // matches.
                if (drParty != null && drParty["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = new double?(Extension.ToDouble(dr["WSaleRate"]));
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) != Extension.ToDouble(dr["WSaleRate"]))
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = Extension.ToDouble(dr["WSaleRate"]);
                }
                // When lPcsDefault1 is set, each item selection resets Pcs on the SaleDet to 1;
                // the grid cell is not written here.
                if (this.lPcsDefault1)
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = new double?(1.0);
                // Only the first value returned for this item and party is used, and only when it
                // is positive and lLastRate is on.
                List<double> dValueList1 = BaseClass.GetLastRate("SaleMst", Extension.ToInt32(dr["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue));
                if (dValueList1.Count > 0 && Extension.ToDouble(dValueList1[0]) > 0.0 && this.lLastRate)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = new double?(Extension.ToDouble(dValueList1[0]));
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) != Extension.ToDouble(dValueList1[0]))
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = Extension.ToDouble(dValueList1[0]);
                }
                // The party item rate is looked up for the invoice date in txtInvDt.
                double dItemRate = BaseClass.GetPartyItemRate(Extension.ToInt32(dr["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue), Extension.ToDateTime(txtInvDt.Text));
                if (dItemRate > 0.0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = new double?(dItemRate);
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) != dItemRate)
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = (object)dItemRate;
                }
                // The VAT and GST validity windows come from the item row and are compared against
                // the invoice date.
                DateTime dtVatFDate = Extension.ToDateTime(dr["VatFDate"]);
                DateTime dtVatTDate = Extension.ToDateTime(dr["VatTDate"]);
                DateTime dtGstFDate = Extension.ToDateTime(dr["GstFDate"]);
                DateTime dtGstTDate = Extension.ToDateTime(dr["GstTDate"]);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = new double?(0.0);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = new double?(0.0);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = new double?(0.0);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = new double?(0.0);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = new double?(0.0);
                // The window is inclusive at both ends: an invoice dated on VatFDate or VatTDate
                // still gets VAT and cess.
                if (Extension.ToDateTime(this.txtInvDt.Text) >= dtVatFDate && Extension.ToDateTime(this.txtInvDt.Text) <= dtVatTDate)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = new double?(Extension.ToDouble(dr["VatPer"]));
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value) != Extension.ToDouble(dr["VatPer"]))
                        grdPurc.CurrentRow.Cells[ColVatPer.Name].Value = Extension.ToDouble(dr["VatPer"]);
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = new double?(Extension.ToDouble(dr["CessPer"]));
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value) != Extension.ToDouble(dr["CessPer"]))
                        grdPurc.CurrentRow.Cells[ColCessPer.Name].Value = Extension.ToDouble(dr["CessPer"]);
                }
                // GST is applied only inside the inclusive GST window, when lLumSum is off and a
                // party is selected.
                if (Extension.ToDateTime(this.txtInvDt.Text) >= dtGstFDate && !this.lLumSum && Extension.ToDateTime(this.txtInvDt.Text) <= dtGstTDate && drParty != null)
                {
                    string State = Extension.Tostring(drParty["StateName"]).Trim().ToUpper();
                    string Range = Extension.Tostring(drParty["Range"]).Trim().ToUpper();
                    // When the delivery-account combo is visible and has a selection, its state
                    // and range replace the billing party's for the GST split.
                    if (this.cboDAccId.Visible)
                    {
                        DataRowView drShipPArty = this.cboDAccId.SelectedItem as DataRowView;
                        if (drShipPArty != null)
                        {
                            State = Extension.Tostring(drShipPArty["StateName"]).Trim().ToUpper();
                            Range = Extension.Tostring(drShipPArty["Range"]).Trim().ToUpper();
                        }
                    }
                    // The check compares the state with GlobalVars.gcCompState and requires the
                    // range not to be SEZ. A same-state party outside SEZ gets SGST plus CGST; a
                    // different state or an SEZ range gets IGST only. The branch not taken keeps
                    // the zeros from the reset above.
                    if (Range != "SEZ" && State == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = new double?(Extension.ToDouble(dr["SGstPer"]));
                        if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value) != Extension.ToDouble(dr["SGstPer"]))
                            grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = Extension.ToDouble(dr["SGstPer"]);
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = new double?(Extension.ToDouble(dr["CGstPer"]));
                        if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value) != Extension.ToDouble(dr["CGstPer"]))
                            grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = Extension.ToDouble(dr["CGstPer"]);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = new double?(Extension.ToDouble(dr["IGstPer"]));
                        if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value) != Extension.ToDouble(dr["IGstPer"]))
                            grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = Extension.ToDouble(dr["IGstPer"]);
                    }
                }
                if (grdPurc.CurrentRow != null)
                {
                    // Pcs is rounded to a whole number with Math.Round's default to-even rule, so
                    // 2.5 becomes 2 and 3.5 becomes 4.
                    int nPcs = Extension.ToInt32(Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColPcs.Name].Value), 0));
                    int nSelectItemAccId = Extension.ToInt32(cboAccId.SelectedValue);
                    // nItemId is the value read from the grid cell at the start, not the id taken
                    // from dr.
                    if (nItemId > 0 && nSelectItemAccId > 0)
                    {
                        using (DataTable dtSchemeItemDet = new DataTable())
                        {
                            // All scheme rows for this party and item are loaded. FDate/TDate
                            // bound the free-piece offer and DFDate/DTDate bound the discount
                            // offer, and the two are filtered separately below.
                            string sql = "Select isnull(FreePcs,0) FreePcs,isnull(OnSalePcs,0) OnSalePcs, isnull(DiscPer,0) DiscPer,isnull(DiscAmt,0) DiscAmt,convert(date,FDate,106) FDate,convert(date,TDate,106) TDate,  convert(date,DFDate,106) DFDate,convert(date,DTDate,106) DTDate from " + GlobalVars.gCurDatabase + ".dbo.SchemeItemDet where isnull(SchemeItemDet.AccId,0) = " + nSelectItemAccId.ToString() + " And  isnull(SchemeItemDet.ItemId,0) = " + nItemId.ToString();
                            BaseClass.FillTable(dtSchemeItemDet, sql);

                            // The invoice date is rebuilt as year/month/day without zero padding,
                            // to sit between # delimiters as a date literal in the RowFilter.
                            string sDate = Extension.Tostring(Extension.ToDateTime(txtInvDt.Text).Year) + "/" + Extension.Tostring(Extension.ToDateTime(txtInvDt.Text).Month) + "/" + Extension.Tostring(Extension.ToDateTime(txtInvDt.Text).Day);
                            // Both bounds are inclusive. When several scheme rows cover the date,
                            // only the first row of the view is used.
                            dtSchemeItemDet.DefaultView.RowFilter = "FDate <= #" + sDate + "# And TDate >= #" + sDate + "#";
                            if (dtSchemeItemDet.DefaultView.Count > 0)
                            {
                                double dFree = Math.Round(Extension.ToDouble(dtSchemeItemDet.DefaultView[0]["FreePcs"]), 0);
                                double dOnSale = Math.Round(Extension.ToDouble(dtSchemeItemDet.DefaultView[0]["OnSalePcs"]), 0);
                                DateTime dtSFDate = Extension.ToDateTime(dtSchemeItemDet.DefaultView[0]["FDate"]);
                                DateTime dtSTDate = Extension.ToDateTime(dtSchemeItemDet.DefaultView[0]["TDate"]);
                                int nFreePcs = 0;
                                // Free pieces are Pcs × FreePcs / OnSalePcs, rounded to 2 places
                                // and then floored. For example, 25 pieces on a 1-free-per-10
                                // scheme gives 2.5, so 2 free pieces. FPcs is left untouched when
                                // Pcs or FreePcs is not positive.
                                if (nPcs > 0 && dFree > 0.0)
                                {
                                    nFreePcs = Extension.ToInt32(Math.Floor(Math.Round((double)nPcs * dFree / dOnSale, 2)));
                                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).FPcs = new double?(Extension.ToDouble(nFreePcs));
                                }
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmFreePcs = new double?(dFree);
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmOnSalePcs = new double?(dOnSale);
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmFDate = new DateTime?(dtSFDate);
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmTDate = new DateTime?(dtSTDate);
                            }
                            // The same table is filtered again on the discount window, so a row
                            // can give a discount without giving free pieces, and the reverse.
                            dtSchemeItemDet.DefaultView.RowFilter = "DFDate <= #" + sDate + "# And DTDate >= #" + sDate + "#";
                            if (dtSchemeItemDet.DefaultView.Count > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = new double?(Math.Round(Extension.ToDouble(dtSchemeItemDet.DefaultView[0]["DiscPer"]), 2));
                                double dDiscPer = Math.Round(Extension.ToDouble(dtSchemeItemDet.DefaultView[0]["DiscPer"]), 2);
                                double dDiscAmt = Math.Round(Extension.ToDouble(dtSchemeItemDet.DefaultView[0]["DiscAmt"]), 2);
                                DateTime dtSFDDate = Extension.ToDateTime(dtSchemeItemDet.DefaultView[0]["DFDate"]);
                                DateTime dtSDTDate = Extension.ToDateTime(dtSchemeItemDet.DefaultView[0]["DTDate"]);
                                if (dDiscAmt > 0.0 && nPcs > 0)
                                {
                                    // For example, a DiscAmt of 1.5 on 10 pieces gives 15. With a
                                    // row amount of 300 in colAmt, Disc1Per becomes 15 × 100 / 300
                                    // = 5. With a zero amount, Disc1Per keeps the scheme
                                    // percentage while Disc1Amt is still 15.
                                    double dTotDiscAmt = Math.Round(dDiscAmt * (double)nPcs, 2);
                                    double dAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[((DataGridViewColumn)colAmt).Name].Value);
                                    if (dAmt > 0.0)
                                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = new double?(Math.Round(dTotDiscAmt * 100.0 / dAmt, 2));
                                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = new double?(dTotDiscAmt);
                                }
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmDiscPer = new double?(dDiscPer);
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmDiscAmt = new double?(dDiscAmt);
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmDFDate = new DateTime?(dtSFDDate);
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScmDTDate = new DateTime?(dtSDTDate);
                            }
                        }
                    }
                }
                // The party discount rules below need both a party and a current detail row.
                if (drParty == null || bindingSourceDet.Current == null)
                    return;
                bool flag = true;
                // With DiscountFromSchemeOnly set to "Y", any positive Disc1Per blocks the item's
                // cash or credit discount. That Disc1Per may come from the scheme step or be a
                // value already on the row.
                if (this.DiscountFromSchemeOnly == "Y" && Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per) > 0.0)
                    flag = false;
                if (flag)
                {
                    // Cash accounts take the item's CashDisc; every other AccType takes
                    // CreditDisc.
                    if (Extension.Tostring(drParty["AccType"]).Trim().ToUpper() == "CASH")
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = new double?(Extension.ToDouble(dr["CashDisc"]));
                    else
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = new double?(Extension.ToDouble(dr["CreditDisc"]));
                }
                // A positive party DiscPer replaces the item discount even when the scheme-only
                // rule skipped it.
                if (Extension.ToDouble(drParty["DiscPer"]) > 0.0)
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = new double?(Extension.ToDouble(drParty["DiscPer"]));
                // A positive party DiscPer1 overwrites Disc1Per, including any scheme discount set
                // above; otherwise the method ends here.
                if (Extension.ToDouble(drParty["DiscPer1"]) <= 0.0)
                    return;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = new double?(Extension.ToDouble(drParty["DiscPer1"]));
            }
        }
        private void frmSaleMst_Shown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The driver list is reloaded when focus leaves the vehicle combo, and not during Save or
        /// Cancel.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            // The sender check limits the work to the vehicle combo itself.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked || sender != this.cboVehicleId)
                return;
            // The driver chosen before the reload is remembered so it can be restored after
            // rebinding.
            int nDriverId = Extension.ToInt32(this.cboDriverId.SelectedValue);
            DataTable dtDriver = new DataTable();
            string sql1 = " select  isnull(DriverName,'') DriverName,isnull(DriverMst.MobNo,'') MobNo,DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
            BaseClass.FillTable(dtDriver, sql1);
            // Rebinding the combo replaces its list with every driver ordered by name.
            this.cboDriverId.DataSource = (object)dtDriver;
            this.cboDriverId.DisplayMember = "DriverName";
            this.cboDriverId.ValueMember = "DriverId";
            // If no driver was chosen before, the driver the rebound combo now shows is kept
            // instead.
            if (nDriverId == 0 && Extension.ToInt32(this.cboDriverId.SelectedValue) > 0)
                nDriverId = Extension.ToInt32(this.cboDriverId.SelectedValue);
            if (nDriverId > 0)
            {
              
                // The driver is written both to the combo and to DriverId on the current SaleMst.
                this.cboDriverId.SelectedValue = (object)nDriverId;
                ((Models.SaleMst.SaleMst)this.bindingSource.Current).DriverId = new int?(nDriverId);
            }
            // A vehicle with a positive DriverId overrides the steps above, so the vehicle's own
            // driver wins over the previous selection.
            DataRowView drVehicle = this.cboVehicleId.SelectedItem as DataRowView;
            if (drVehicle == null || Extension.ToInt32(drVehicle["DriverId"]) <= 0)
                return;
            this.cboDriverId.SelectedValue = Extension.ToInt32(drVehicle["DriverId"]);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).DriverId = new int?(Extension.ToInt32(drVehicle["DriverId"]));
        }

        private void txtInvTime_Validated(object sender, EventArgs e)
        {
            // The time is stored only while the time box has focus and the invoice date text
            // parses as a date.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked || !this.txtInvTime.Focused || !Extension.IsDate(this.txtInvDt.Text))
                return;
            // The short date and the trimmed time text are joined, for example the invoice date
            // followed by " 10:30 AM", and parsed back into one DateTime for InvTime.
            string invDateTime = Extension.ToDateTime(this.txtInvDt.Text).ToShortDateString() + " " + Extension.Tostring(this.txtInvTime.Text).Trim();
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).InvTime = new DateTime?(Extension.ToDateTime(invDateTime));
        }

        private void txtInvTime_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked || !Extension.IsDate(this.txtInvDt.Text))
                return;
            // Each time the box gains focus, its text is replaced by the current clock time in
            // 12-hour form, such as "03:45 PM". The text is stored on the model only when the box
            // is validated.
            this.txtInvTime.Text = DateTime.Now.ToString("hh:mm tt");
        }
        
        private void frmSaleMst_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        #region Auto generated Code
        private void cboAreaId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void cboTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
