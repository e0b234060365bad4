/*
 * Handles saving, viewing and recalculating a freight challan bound to a SaleChlnMst record on the
 * navigation form. Before a save, the record gets its challan number, Entry, Code and branch, and
 * its key selections are copied into the form's nLast and Last fields. After a save, it is created
 * or edited through SaleChlnmstService, optionally printed and announced by SMS, and then either
 * returned to gridcombo or the view is refreshed. Rate lookup, from the agent commission table or
 * the rate table, feeds UpdateValues, which turns quantities and rates into gross, tax and net
 * amounts. Choosing an account copies its address details, may reload the consignee and
 * destination city lists, and then recalculates the amounts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Liabrary;
using static Liabrary.BaseClass;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmLrMst : frmNavigation
    {
        /// <summary>
        /// Runs before the base form saves the current SaleChlnMst. On a new record with no challan
        /// number, it asks GetMaxNumber for a number within this Entry, Code and ChlChr and writes
        /// the result into ChlNo; an edited record keeps its number.
        /// </summary>
        private void frmLrMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Extension.ToInt32 gives 0 for a blank box as well as for a typed zero, so either one
            // triggers automatic numbering.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && ((Extension.ToInt32(txtChlNo.Text) == 0)))
            {
                string Condition = " Where isnull(Entry,'') = " + Extension.v2c(Entry, "C") + " And isnull(Code,'') = " + Extension.v2c(Code, "C")
                    + " And isnull(ChlChr,'') = " + Extension.v2c(txtChlChr.Text.Trim(), "C");

                // When BookWise_InvNo is "Y", the HasteId filter gives each value selected in
                // cboHasteId its own number series.
                if (BookWise_InvNo == "Y")
                {
                    Condition += " And isnull(HasteId,0) = " + cboHasteId.SelectedValue;
                }

                int iMaxValue = GetMaxNumber("SaleChlnMst", "ChlNo", Condition);

                // Give Value;  
                ((SaleChlnMst)bindingSource.Current).ChlNo = iMaxValue;
            }

            //Assign Entry and Code
            ((SaleChlnMst)bindingSource.Current).Entry = Entry;
            ((SaleChlnMst)bindingSource.Current).Code = Code;
            ((SaleChlnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();

            // These fields are filled from the record just before it is saved, so they hold the
            // values of the last challan this form saved.
            nLastHasteId = ((SaleChlnMst)bindingSource.Current).HasteId.ToInt32();
            nLastAccId = ((SaleChlnMst)bindingSource.Current).AccId.ToInt32();
            nLastInsCompId = ((SaleChlnMst)bindingSource.Current).InsCompId.ToInt32();

            LastLrChr = ((SaleChlnMst)bindingSource.Current).ChlChr.Tostring().Trim();
            LastLocalOgs = ((SaleChlnMst)bindingSource.Current).LocalOgs.Tostring().Trim();
            LastMode = ((SaleChlnMst)bindingSource.Current).Mode.Tostring().Trim();

            nLastOHasteId = ((SaleChlnMst)bindingSource.Current).OHasteId.ToInt32();
            nLastDHasteId = ((SaleChlnMst)bindingSource.Current).DHasteId.ToInt32();
            nLastPrefixId = ((SaleChlnMst)bindingSource.Current).PrefixId.ToInt32();
            nLastItemId = ((SaleChlnMst)bindingSource.Current).ItemId.ToInt32();
            nLastUnitId = ((SaleChlnMst)bindingSource.Current).UnitId.ToInt32();
        }

        /// <summary>
        /// Fills HireRate and CurrencyRate from the latest rate row that is effective on or before
        /// the challan date, then recalculates. If there is no current record, or no row matches,
        /// nothing changes.
        /// </summary>
        private void UpdateRate()
        {
            if (bindingSource.Current == null)
            {
                return;
            }

            using (DataTable dt = new DataTable())
            {
                DateTime dtInvDate = txtChlDt.Text.ToDateTime();
                int lOHasteId = cboOHasteId.SelectedValue.ToInt32();
                int lDHasteId = cboDHasteId.SelectedValue.ToInt32();
                int lAccId = cboAccId.SelectedValue.ToInt32();
                string RDUR = cboRdUrd.Text.Tostring().Trim();

                // All four inputs are required; a date whose year is 2000 or earlier, a missing
                // origin or destination, or a blank charge type skips the lookup.
                if (dtInvDate.Year > 2000 && lOHasteId > 0 && lDHasteId > 0 & RDUR.Trim() != "")
                {
                    string sql = "";
                    // With lActiveRateListMst set, the rate comes from AgentCommMst and also
                    // depends on the chosen account; otherwise RateMst is matched by route and
                    // charge type only.
                    if (lActiveRateListMst)
                    {
                        sql = " Select Top 1 isnull(AgentCommMst.CommRate,0) Rate,isnull(AgentCommMst.HireRate,0) HireRate"
                            + " from " + GlobalVars.gCurDatabase + ".dbo.AgentCommMst"
                            + " where convert(date,AgentCommMst.sDate,106) <= " + v2c(txtChlDt.Text.Tostring(), "D") + " And isnull(AgentCommMst.oHasteId,0) = " + lOHasteId.ToString()
                            + " And isnull(AgentCommMst.HasteId,0) = " + lDHasteId.ToString() + " And isnull(AgentCommMst.AccId,0) = " + lAccId.ToString()
                            + " And isnull(AgentCommMst.CommPer,'') = " + v2c(RDUR, "C");
                        // Top 1 with sDate descending picks the newest row that does not pass the
                        // challan date. With rows dated 01/04 and 01/07 and a challan dated 15/08,
                        // the 01/07 row is used.
                        sql += " order by AgentCommMst.sDate Desc";
                    }
                    else
                    {
                        sql = " Select Top 1 isnull(RateMst.Rate,0) Rate,isnull(RateMst.HireRate,0) HireRate"
                            + " from " + GlobalVars.gCurDatabase + ".dbo.RateMst"
                            + " where convert(date,RateMst.sDate,106) <= " + v2c(txtChlDt.Text.Tostring(), "D") + " And isnull(RateMst.oHasteId,0) = " + lOHasteId.ToString()
                            + " And isnull(RateMst.DHasteId,0) = " + lDHasteId.ToString() + " And isnull(RateMst.ChargePer,'') = " + v2c(RDUR, "C");
                        sql += " order by RateMst.sDate Desc";
                    }

                    FillTable(dt, sql);
                    if (dt.Rows.Count > 0)
                    {
                        // Each rate is written to both the textbox and the record, because
                        // UpdateValues reads its rates from the textboxes.
                        txtHireRate.Text = dt.Rows[0]["HireRate"].ToDouble().ToString("0.00");
                        ((SaleChlnMst)bindingSource.Current).HireRate = dt.Rows[0]["HireRate"].ToDouble();
                        txtCurrencyRate.Text = dt.Rows[0]["Rate"].ToDouble().ToString("0.0000");
                        ((SaleChlnMst)bindingSource.Current).CurrencyRate = dt.Rows[0]["Rate"].ToDouble();
                        UpdateValues();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes every amount from the textbox values and writes it to both the record and the
        /// display. Any box that is blank or not numeric counts as 0.
        /// </summary>
        private void UpdateValues()
        {
            ((SaleChlnMst)bindingSource.Current).Qty = txtQty.Text.ToDouble();
            ((SaleChlnMst)bindingSource.Current).CurrencyRate = txtCurrencyRate.Text.ToDouble();
            ((SaleChlnMst)bindingSource.Current).Pcs = txtPcs.Text.ToDouble();
            ((SaleChlnMst)bindingSource.Current).TAmt = txtTAmt.Text.ToDouble();

            double dblGAmt = 0, dblHireAmt = 0;
            // The charge type chooses the base. WT uses Qty, PCS uses Pcs, FIX uses the rate
            // itself, and AMT uses TAmt. Any other value leaves the gross and hire amounts at 0.
            if (cboRdUrd.Text.Tostring().Trim().ToUpper() == "WT")
            {
                // Example for WT: with Qty 12.5, rate 40 and hire rate 30, the gross amount is 500
                // and the hire amount is 375, each rounded to a whole number.
                dblGAmt = Math.Round(txtQty.Text.ToDouble() * txtCurrencyRate.Text.ToDouble(), 0);
                dblHireAmt = Math.Round(txtQty.Text.ToDouble() * txtHireRate.Text.ToDouble(), 0);
            }
            else if (cboRdUrd.Text.Tostring().Trim().ToUpper() == "PCS")
            {
                dblGAmt = Math.Round(txtPcs.Text.ToDouble() * txtCurrencyRate.Text.ToDouble(), 0);
                dblHireAmt = Math.Round(txtPcs.Text.ToDouble() * txtHireRate.Text.ToDouble(), 0);
            }
            else if (cboRdUrd.Text.Tostring().Trim().ToUpper() == "FIX")
            {
                dblGAmt = Math.Round(txtCurrencyRate.Text.ToDouble(), 0);
                dblHireAmt = Math.Round(txtHireRate.Text.ToDouble(), 0);
            }
            else if (cboRdUrd.Text.Tostring().Trim().ToUpper() == "AMT")
            {
                dblGAmt = Math.Round(txtTAmt.Text.ToDouble() * txtCurrencyRate.Text.ToDouble(), 0);
                dblHireAmt = Math.Round(txtTAmt.Text.ToDouble() * txtHireRate.Text.ToDouble(), 0);
            }

            double dblDiscAmt = txtTDiscAmt.Text.ToDouble();
            double dblDisc1Amt = txtTDisc1Amt.Text.ToDouble();
            double dblVatAmt = txtTVatAmt.Text.ToDouble();
            double dblLocalCollection = txtLocalCollection.Text.ToDouble();
            double dblDoorDelivery = txtDoorDelivery.Text.ToDouble();

            ((SaleChlnMst)bindingSource.Current).HireAmt = dblHireAmt;


            //Update DiscAmt to Object
            ((SaleChlnMst)bindingSource.Current).TDiscAmt = dblDiscAmt;

            //Update Disc1Amt to Object
            ((SaleChlnMst)bindingSource.Current).TDisc1Amt = dblDisc1Amt;

            //Update VatAmt to Object
            ((SaleChlnMst)bindingSource.Current).TVatAmt = dblVatAmt;


            ((SaleChlnMst)bindingSource.Current).LessAmt = txtLessAmt.Text.ToDouble();
            ((SaleChlnMst)bindingSource.Current).AddAmt = txtAddAmt.Text.ToDouble();

            txtHireAmt.Text = dblHireAmt.ToDouble().ToString("0.00");

            // The gross total adds the two discount boxes, the VAT box, local collection, door
            // delivery and AddAmt to the base amount, then subtracts LessAmt. dblGAmt itself is
            // kept only inside this total.
            double dblTGAmt = dblGAmt + dblDiscAmt + dblDisc1Amt + dblVatAmt + dblLocalCollection + dblDoorDelivery + txtAddAmt.Text.ToDouble() - txtLessAmt.Text.ToDouble();

            double dblCstAmt = 0;
            // CstPer comes from the bound record, not a textbox, so it must already be set on the
            // record before this runs.
            double dblCstPer = ((SaleChlnMst)bindingSource.Current).CstPer.ToDouble();
            // Tax applies only when the rate and the total are both positive; a zero or negative
            // total gets no tax.
            if (dblCstPer > 0 && dblTGAmt > 0)
            {
                dblCstAmt = Math.Round(dblTGAmt * dblCstPer / 100, 6);
            }

            txtCstAmt.Text = dblCstAmt.ToString("0.00");

            ((SaleChlnMst)bindingSource.Current).CstAmt = dblCstAmt;

            ((SaleChlnMst)bindingSource.Current).TGAmt = dblTGAmt;

            // Example: a gross total of 1000 with CstPer 5 gives a tax of 50.000000 and a net
            // amount of 1050. The net amount is rounded to a whole number, while the tax keeps six
            // decimals.
            double dblNetAmt = Math.Round(dblTGAmt + dblCstAmt, 0);

            //Update NetAmt to Object
            ((SaleChlnMst)bindingSource.Current).NetAmt = dblNetAmt;

            txtTGAmt.Text = dblTGAmt.ToDouble().ToString("0.00");
            txtNetAmt.Text = dblNetAmt.ToDouble().ToString("0.00");
        }

        /// <summary>
        /// Runs after the base save. It stamps the creating or modifying user on SaleChlnmst, then
        /// chooses Edit or Create by whether SaleChlnId is already set.
        /// </summary>
        private void frmLrMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if ((SaleChlnmst != null) && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                {
                    SaleChlnmst.CrtBy = GlobalVars.gnUserID;
                }
            }
            else if ((SaleChlnmst != null) && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                SaleChlnmst.MdfBy = GlobalVars.gnUserID;
            }

            if (SaleChlnmst.SaleChlnId != 0)
            {
                SaleChlnmstService.Edit(SaleChlnmst);

            }
            else
            {
                SaleChlnmstService.Create(SaleChlnmst);
                // nSearchId takes the id that SaleChlnmst holds after Create, so a later view
                // lookup targets this challan.
                nSearchId = SaleChlnmst.SaleChlnId.ToInt32();
            }

            // The print prompt appears only when lPrintAlert is set; answering Yes prints the
            // record just saved.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Harborline Freight", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            string smsmsg = GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            int nAccId = cboAccId.SelectedValue.ToInt32();

            // An SMS needs a selected account row, a non-empty message from GetSMSMsg, and IsDnd
            // not equal to "Y". After that, lSMSAlert and a Yes from the user are also required.
            if (drv != null && smsmsg.Trim() != "" && drv["IsDnd"].Tostring().Trim() != "Y")
            {
                string MobNo = drv["MobNo"].Tostring().Trim();

                if (lSMSAlert)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Harborline Freight", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The add or modify template and the "Add" or "Edit" label are both chosen
                        // from nAddEditMode, so they always match the save that just happened.
                        OnlineFunc.SendSMS(smsmsg, MobNo, "", nAccId, Entry, Code, ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32(), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }
            }
            // When gridcombo is set, the saved id is passed back through its Tag and the form
            // closes; FillViewTable runs only when gridcombo is not set.
            if (gridcombo != null)
            {
                gridcombo.Tag = ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32();
                this.Close();
                e.Cancel = true;
            }
            else
            {
                FillViewTable();
            }
        }

        private void frmLrMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Finds the challan to display, stores its id in nSearchId, then loads it with
        /// FilterSaleChlnMst. The id comes from ParamCombo, from the search text in btnView's Tag,
        /// or from a selection dialog.
        /// </summary>
        private async void frmLrMst_View_Click(object sender, CancelEventArgs e)
        {
            string SearchFld = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            // A null sender or a non-empty search text takes the automatic route; otherwise the
            // sender must be a ToolStripButton, because the dialog branch casts it to one.
            if (sender is null || SearchFld != "")
            {
                if (ParamCombo != null)
                {
                    // ParamCombo's third item is read as the SaleChlnId.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // When the search text ends with ")", the Code filter is placed inside that
                    // closing parenthesis. For example, "And (X = 1)" becomes "And (X = 1 And
                    // isnull(SaleChlnMst.Code,'') = …)", so the Code filter is applied together
                    // with the caller's condition inside the same group.
                    if (SearchFld != "" && SearchFld.Substring(SearchFld.Trim().Length - 1) == ")")
                    {
                        SearchFld = SearchFld.Remove(SearchFld.Trim().Length - 1);
                        SearchFld = SearchFld + " And isnull(SaleChlnMst.Code,'') = " + v2c(Code, "C") + ")";
                    }

                    using (DataTable dt = new DataTable())
                    {
                        string Condition = "";
                        // A branch id above zero limits the search to that branch; zero or less
                        // searches every branch.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            Condition += " And isnull(SaleChlnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32();
                        }

                        // Several matches are ordered by InvNo, and the first one is used. If
                        // nothing matches, nSearchId keeps its earlier value.
                        string sql = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Where 1 = 1 "
                                    + " And isnull(SaleChlnMst.Code,'') = " + v2c(Code, "C") + " " + Condition + " " + SearchFld + " Order By isnull(SaleChlnMst.InvNo,0)";
                        FillTable(dt, sql);

                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["SaleChlnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList Frmslist = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(System.Drawing.Point), null, TblSaleChlnMst, null, "", null, true);
                Frmslist.ShowDialog();
                // Closing the dialog without a selection leaves nSearchId unchanged.
                if (Frmslist.Result != null && Frmslist.Result.Count > 0)
                {
                    nSearchId = Frmslist.Result[0]["SaleChlnId"].ToInt32();
                }
            }

            await FilterSaleChlnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

            // After loading, these fields are disabled, and the totals are also taken out of the
            // tab order.
            TextLoadDt.Enabled = TextUnLoadDt.Enabled = false;
            TextDeliveryDt.Enabled = TextRecName.Enabled = false;
            txtTGAmt.Enabled = txtNetAmt.Enabled = txtTGAmt.TabStop = txtNetAmt.TabStop = false;
        }

        /// <summary>
        /// When an account is chosen, its name, address, pin code, GST number, mobile number and
        /// city are copied into both the textboxes and the record, and then the rate and amounts
        /// are refreshed.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            // Skipped while Save or Cancel is checked, and when the combo no longer has focus, so
            // validation caused by those buttons or by code does not overwrite the record.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (!cboAccId.Focused)
                return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                txtFromAcc.Text = drv["AccName"].Tostring().Trim();
                ((SaleChlnMst)bindingSource.Current).fromAcc = drv["AccName"].Tostring().Trim();

                txtAdd1.Text = drv["BlockNo"].Tostring().Trim();
                ((SaleChlnMst)bindingSource.Current).Add1 = drv["BlockNo"].Tostring().Trim();

                txtAdd2.Text = drv["Street"].Tostring().Trim();
                ((SaleChlnMst)bindingSource.Current).Add2 = drv["Street"].Tostring().Trim();

                txtAdd3.Text = drv["LandMark"].Tostring();
                ((SaleChlnMst)bindingSource.Current).Add3 = drv["LandMark"].Tostring().Trim();

                txtPinCode.Text = drv["PinCode"].Tostring();
                ((SaleChlnMst)bindingSource.Current).PinCode = drv["PinCode"].Tostring().Trim();

                txtTinNo.Text = drv["NewGstNo"].Tostring();
                ((SaleChlnMst)bindingSource.Current).TinNo = drv["NewGstNo"].Tostring().Trim();

                txtContactNo.Text = drv["MobNo"].Tostring();
                ((SaleChlnMst)bindingSource.Current).ContactNo = drv["MobNo"].Tostring().Trim();

                // The city is copied only when the account has a positive CityId, so an account
                // without a city keeps the city already on the challan.
                if (drv["CityId"].ToInt32() > 0)
                {
                    cboCityId.Text = drv["CityName"].Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).CityID = drv["CityId"].ToInt32();
                }

                // When the account id is not found in cboDAccId.Items, the consignee list (SALES
                // accounts) and the destination city list are reloaded from the database.
                if (cboDAccId.Items.IndexOf(drv["AccId"].ToInt32()) == -1)
                {
                    // The current selection is saved before the DataSource is replaced and
                    // restored afterwards, but only when it was positive.
                    int oSelValue = cboDAccId.SelectedValue.ToInt32();
                    DataTable dtDAcc = new DataTable();
                    string sql = " select  AM.AccName,  AM.BlockNo, AM.Street, AM.LandMark, CM.CityName, AM.AccId, isnull(AM.CityId,0) DCityId, isnull(AM.CategoryId,0) CategoryId,"
                                + "isnull(AM.NewGstNo,'') NewGstNo, isnull(AM.GstNo,'') GstNo,"
                                + "isnull(AM.AcGrpId,0) AcGrpId, isnull(AM.AccId,0) DAccId, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,"
                                + " isnull(AM.IsDnd,'') IsDnd,isnull(AM.PinCode,'') PinCode,isnull(AM.TinNo,'') TinNo, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,"
                                + " isnull(AM.AccType,'') AccType"
                                + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId"
                                + " where AM.AccType = 'SALES' order by AM.AccName";
                    FillTable(dtDAcc, sql);
                    cboDAccId.DataSource = dtDAcc;
                    cboDAccId.DisplayMember = "AccName";
                    cboDAccId.ValueMember = "DAccId";
                    if (oSelValue > 0)
                    {
                        cboDAccId.SelectedValue = oSelValue;
                        if (bindingSource.Current != null)
                        {
                            ((SaleChlnMst)bindingSource.Current).DAccId = oSelValue;
                        }
                    }

                    int oSelCityValue = cboDCityId.SelectedValue.ToInt32();
                    DataTable dtDCity = new DataTable();
                    string sql1 = " select  CityName ,  isnull(CityId,0)  DCityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                    FillTable(dtDCity, sql1);
                    cboDCityId.DataSource = dtDCity;
                    cboDCityId.DisplayMember = "CityName";
                    cboDCityId.ValueMember = "DCityId";
                    if (oSelCityValue > 0)
                    {
                        cboDCityId.SelectedValue = oSelCityValue;
                        if (bindingSource.Current != null)
                        {
                            ((SaleChlnMst)bindingSource.Current).DCityID = oSelCityValue;
                        }
                    }
                }

                using (DataTable dt = new DataTable())
                {
                    // The insurance company defaults to the one on this account's latest challan,
                    // taken as the highest SaleChlnId.
                    string sql = "Select top 1 isnull(InsCompId,0) InsCompId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32()
                        + " order by isnull(SaleChlnMst.SaleChlnId,0) desc";

                    FillTable(dt, sql);

                    if (dt.Rows.Count > 0)
                    {
                        int nInsCompId = dt.Rows[0]["InsCompId"].ToInt32();

                        if (nInsCompId > 0)
                        {
                            cboInsCompId.SelectedValue = nInsCompId;
                            // If the id is not in cboInsCompId's list, SelectedValue stays null
                            // and the record is not changed.
                            if (cboInsCompId.SelectedValue != null)
                            {
                                ((SaleChlnMst)bindingSource.Current).InsCompId = nInsCompId;
                            }
                        }
                    }
                }

                // UpdateValues also runs after UpdateRate, so the amounts are recalculated even
                // when no rate row is found.
                UpdateRate();
                UpdateValues();
            }
        }


        /// <summary>
        /// Pressing Enter in remarks stores the trimmed text on the record and moves focus to the
        /// Save button; nothing happens while Save or Cancel is checked.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ((SaleChlnMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();

                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }


        }

        /// <summary>
        /// Printing from the toolbar goes through the same CallPrint used by the print prompt after
        /// a save.
        /// </summary>
        private void frmLrMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

    }

}
