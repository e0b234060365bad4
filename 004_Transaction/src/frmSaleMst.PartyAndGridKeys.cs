/*
 * Handles three events of the sale entry form. Validating the party combo pulls defaults from the
 * database and from the chosen party row into the bound SaleMst record and its dependent combos.
 * Keys in the item grid open rate, MRP and stock pickers, or drop an empty trailing row. Leaving
 * the source combo hands off to challan, order or estimate listing. All three work on the current
 * records of bindingSource and bindingSourceDet, and skip their work while the navigator's Save or
 * Cancel button is checked. The source handler needs a party to be chosen first and sends focus
 * back to the party combo when none is.
 */
using System;
using System.Collections.Generic;
using Liabrary;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using System.Data;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Runs after the party combo validates and fills the SaleMst record with that party's
        /// defaults: remarks, GST label, address, tax type, agent, transport, mode and delivery
        /// account. It ends with state warnings.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            // Validation also fires when focus moves to the Save or Cancel button, so this return
            // keeps party defaults from being rewritten during a save or cancel.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Work is done only outside view mode and only while the party combo itself still
            // holds focus, so focus changes made in code elsewhere do not reload the defaults.
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || !cboAccId.Focused)
            {
                return;
            }

            // SelectedItem is a row of the party list; it is null when the typed text matches no
            // item, and then only the state checks at the end can run.
            DataRowView oDataRowView = (DataRowView)cboAccId.SelectedItem;
            if (oDataRowView != null)
            {
                if (cboAccId.Focused)
                {
// set remarks
                    using (DataTable dtRemarks = new DataTable())
                    {
                        // Takes the remarks of this party's latest bill by InvDt, but not when the
                        // party name contains "CASH", so shared cash accounts do not inherit
                        // another customer's remarks.
                        string stRemarks = "Select top 1 isnull(Remarks,'') Remarks From " + GlobalVars.gCurDatabase
                        + ".dbo.SaleMst where isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " order by SaleMst.InvDt desc";
                        BaseClass.FillTable(dtRemarks, stRemarks);
                        if (dtRemarks.Rows.Count > 0 && bindingSource.Current != null && !cboAccId.Text.ToString().Trim().ToUpper().Contains("CASH"))
                        {
                            ((SaleMst)bindingSource.Current).Remarks = dtRemarks.Rows[0]["Remarks"].Tostring().Trim();
                            txtRemarks.Text = dtRemarks.Rows[0]["Remarks"].Tostring().Trim();
                        }
                    }

                    using (DataTable dt = new DataTable())
                    {

                        // Reads the party's GST number from the company database, not the current
                        // one, and shows lblgst when it is non-empty. If no row comes back, the
                        // label keeps its previous state.
                        string stSql = " Select top 1 isnull(AccMst.NewGstNo,'') NewGSTNo  From " + GlobalVars.gComDatabase
                            + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString();
                        BaseClass.FillTable(dt, stSql);
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["NewGSTNo"].Tostring().Trim() != "")
                            {
                                lblgst.Visible = true;
                            }
                            else
                            {
                                lblgst.Visible = false;
                            }
                        }
                    }

                    // The address is filled only when the delivery combo is hidden. Parts are
                    // joined with no separator, so "12" and "Main Rd" give "12Main Rd".
                    if (cboAccId.Visible && oDataRowView != null && !cboDAccId.Visible)
                    {
                        TextAddress.Text = oDataRowView["BlockNo"].Tostring().Trim() + oDataRowView["Street"].Tostring().Trim() + oDataRowView["LandMark"].Tostring()
                            .Trim() + oDataRowView["AreaName"].Tostring().Trim() + oDataRowView["CityName"].Tostring() + oDataRowView["StateName"].Tostring().Trim();
                    }

                    // A tax type set on the selected book takes precedence. Otherwise
                    // TaxWise_InvNo and PartyTaxType choose which party GST column is read, and
                    // gstNumberr stays empty for any other pair of flags.
                    DataRowView otcView = cboBookId.SelectedItem as DataRowView;
                    if (otcView != null && otcView["TaxType"].Tostring().Trim() != "")
                    {
                        cboTaxType.Text = otcView["TaxType"].Tostring().Trim();
                    }
                    else
                    {
                        string gstNumberr = "";
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            gstNumberr = oDataRowView["GstNo"].Tostring().Trim();
                        }
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            gstNumberr = oDataRowView["NewGstNo"].Tostring().Trim();
                        }

                        if (gstNumberr != "")
                        {
                            cboTaxType.Text = "TAX INVOICE";
                        }
                        else
                        {
                            cboTaxType.Text = "TAX INVOICE";
                        }
                    }

                    ((SaleMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();

                    // The agent is copied from the party only when the party has a positive
                    // AgentId that differs from the current choice. The record is updated only if
                    // the combo accepted the id, meaning SelectedValue is not null afterwards.
                    if (cboAgentId.SelectedValue.ToInt32() != oDataRowView["AgentId"].ToInt32() && oDataRowView["AgentId"].ToInt32() > 0)
                    {
                        cboAgentId.SelectedValue = oDataRowView["AgentId"].ToInt32();
                        if (cboAgentId.SelectedValue != null)
                        {
                            ((SaleMst)bindingSource.Current).AgentId = oDataRowView["AgentId"].ToInt32();
                        }
                    }

                    // Same rule as the agent: a positive TransportId on the party that differs
                    // from the current choice replaces it, and reaches the record only if the list
                    // holds that id.
                    if (cboTransportId.SelectedValue.ToInt32() != oDataRowView["TransportId"].ToInt32() && oDataRowView["TransportId"].ToInt32() > 0)
                    {
                        cboTransportId.SelectedValue = oDataRowView["TransportId"].ToInt32();
                        if (cboTransportId.SelectedValue != null)
                        {
                            ((SaleMst)bindingSource.Current).TransportId = oDataRowView["TransportId"].ToInt32();
                        }
                    }
                    // Mode is Cash when the book name contains "CASH" or the party's AccType is
                    // CASH; any other case writes Credit to both the combo and the record.
                    if (cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || oDataRowView["AccType"].ToString().Trim().ToUpper() == "CASH")
                    {
                        cboMode.Text = "Cash";
                        ((SaleMst)bindingSource.Current).Mode = "Cash";
                    }
                    else
                    {
                        cboMode.Text = "Credit";
                        ((SaleMst)bindingSource.Current).Mode = "Credit";
                    }
                }

                if (cboAccId.Focused)
                {
                    // Rebinding the agent list resets the selection, so the earlier agent id is
                    // saved first and put back. If none was set and binding selects a first row
                    // with id 7, then n becomes 7 and is stored on the record.
                    int n = cboAgentId.SelectedValue.ToInt32();

                    DataTable dtA = new DataTable();
                    string stA = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd,isnull(AccMst.CommPer,0) CommPer, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') In ('AGENT','COMMON') order by AccName";
                    BaseClass.FillTable(dtA, stA);
                    cboAgentId.DataSource = dtA;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";
                    if (n == 0 && cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        n = cboAgentId.SelectedValue.ToInt32();
                    }

                    if (n > 0)
                    {
                        cboAgentId.SelectedValue = n;
                        ((SaleMst)bindingSource.Current).AgentId = n;
                    }
                }

                if (cboAccId.Focused)
                {
                    int n = cboTransportId.SelectedValue.ToInt32();
                    DataTable dtT = new DataTable();
                    // Transport list is reloaded the same way. The earlier TransportId is kept, or
                    // the first bound row's id is taken when none was chosen.
                    string stT = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(dtT, stT);
                    cboTransportId.DataSource = dtT;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (n == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        n = cboTransportId.SelectedValue.ToInt32();
                    }

                    if (n > 0)
                    {
                        cboTransportId.SelectedValue = n;
                        ((SaleMst)bindingSource.Current).TransportId = n;
                    }
                }

                if (cboAccId.Focused)
                {
                    // Delivery accounts are limited to these account types and narrowed to the
                    // party's group when AcGrpId > 0. For group 3 the text " And
                    // isnull(AM.AcGrpId,0) = 3" is appended to the filter.
                    string strDACType = " Where AM.AccType in ('SALES', 'CASH', 'COMMON','PURCHASE')";

                    int n = cboDAccId.SelectedValue.ToInt32();
                    DataTable dtDA = new DataTable();

                    if (oDataRowView["AcGrpId"].ToInt32() > 0)
                    {
                        strDACType = strDACType + " And isnull(AM.AcGrpId,0) = " + oDataRowView["AcGrpId"].ToInt32().ToString() + "";
                    }

                    string strDA = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName, isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range, AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId from " + GlobalVars.gCurDatabase +
                        ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId" + strDACType + " order by AM.AccName";
                    BaseClass.FillTable(dtDA, strDA);
                    cboDAccId.DataSource = dtDA;
                    cboDAccId.DisplayMember = "DelName";
                    cboDAccId.ValueMember = "DAccId";
                    // When no delivery account was chosen, the party itself becomes the delivery
                    // account. This only sticks if the party appears in the filtered delivery
                    // list.
                    if (n == 0 && cboAccId.SelectedValue.ToInt32() > 0)
                    {
                        n = cboAccId.SelectedValue.ToInt32();
                    }

                    if (n > 0)
                    {
                        cboDAccId.SelectedValue = n;
                        ((SaleMst)bindingSource.Current).DAccId = n;
                    }
                }
            }
            // Warns, without blocking, when the party has no state while the company has a GST
            // number. This runs whether or not the combo was focused.
            if (oDataRowView != null && oDataRowView["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Northgate Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
            }

            // In edit mode the party's state is compared with the state of the account already
            // saved on this bill, because existing line GST was computed for that state.
            if (oDataRowView != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT && bindingSource.Current != null)
            {

                string stateNameAcc = oDataRowView["StateName"].Tostring().Trim().ToUpper();
                using (DataTable dtGetStateWise = new DataTable())
                {
                    // Looks up the saved bill by SaleId and reads its account's state. A bill not
                    // yet saved returns no row, so no warning is shown.
                    string stateDet = "Select isnull(StateMst.StateName,'') StateName  From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                        + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase
                        + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(SaleMst.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();
                    BaseClass.FillTable(dtGetStateWise, stateDet);
                    if (dtGetStateWise.Rows.Count > 0
                       && stateNameAcc != dtGetStateWise.Rows[0]["StateName"].Tostring().Trim().ToUpper())
                    {
                        MessageBox.Show("State of this account is differ\nPlease delete the bill and add again\n or select Every Item one by one then save.\n To avoid Gst calculation mismatch", "Northgate Billing");
                    }
                }
            }
        }

        /// <summary>
        /// Handles keys in the item grid: Up from an empty new row, Ctrl+R for the rate list or MRP
        /// pickers, and F3 or Enter on an empty lot cell for stock.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is left for the grid's own handling, such as cancelling the cell edit.
            if (e.KeyCode == Keys.Escape)
            {
                return;
            }

            if (bindingNavigator != null && ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Pressing Up from the blank new row below the first line deletes the current detail
            // through the service and removes it from bindingSourceDet, so no empty line is left
            // behind.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Index > 0 && e.KeyCode == Keys.Up && grdPurc.CurrentRow.IsNewRow)
            {
                this.SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                bindingSourceDet.RemoveCurrent();
            }

            // Ctrl+R needs an item on the row. The dialog's Tag holds the caption of the clicked
            // button, which picks between the last-rate list and the MRP list.
            if (grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R)
            {
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    frmMsgBox oMsg = new frmMsgBox("RateList", "MRP", "Cancel", "");
                    oMsg.ShowDialog();
                    if (oMsg.Tag.Tostring().Trim() == "RateList")
                    {
                        // Looks up earlier rates for this party and item and writes the result
                        // into the grid.
                        BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(), grdPurc,
                              "SaleMst", Code, null);
                    }
                    else if (oMsg.Tag.Tostring().Trim() == "MRP")
                    {
                        // Lists every past MRP and Rate pair sold for this item, ordered by MRP.
                        // The first selected pair is copied into the row only if the row still
                        // exists after the dialog closes.
                        string stSql = "Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase
                        + ".dbo.SaleDet Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32().ToString() + " order by isnull(Mrp,0)";
                        frmSelectionList oSelection = new frmSelectionList(stSql, Name, "Mrp", grdPurc.Name, null, '\0', new System.Drawing.Point(0, 0),
                            null, null, null, "", null, true);
                        oSelection.ShowDialog();
                        if (oSelection.Result.Count > 0 && grdPurc.CurrentRow != null)
                        {
                            grdPurc.CurrentRow.Cells[ColMrp.Name].Value = oSelection.Result[0]["Mrp"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = oSelection.Result[0]["Rate"].ToDouble();
                        }
                    }
                }
            }

            if (grdPurc.CurrentRow != null)
            {
                // F3 works in any column. Enter opens the stock picker only in the lot column and
                // only while no lot is set, so Enter on a filled lot just moves on.
                if (e.KeyCode == Keys.F3 || (e.KeyCode == Keys.Return && grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name
                    && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() == 0))
                {
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                    {
                        // Stock is looked up by item, subgroup, lot and invoice date, and only the
                        // first returned row is used.
                        List<DataRowView> oPurchase = BaseClass.GetItemStock(Name, Code, grdPurc.Name, grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(),
                            grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value.ToInt32(), grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32(), txtInvDt.Text.ToDateTime());

                        if (oPurchase.Count > 0)
                        {
                            // Subgroup and lot are overwritten only with positive ids, so a stock
                            // row without them keeps what the user entered.
                            if (oPurchase[0]["ItemSubGrpId"].ToInt32() > 0)
                            {
                                grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value = oPurchase[0]["ItemSubGrpId"].ToInt32();
                            }

                            if (oPurchase[0]["LotId"].ToInt32() > 0)
                            {
                                grdPurc.CurrentRow.Cells[ColLotId.Name].Value = oPurchase[0]["LotId"].ToInt32();
                            }

                            grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = oPurchase[0]["ExpDt"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = oPurchase[0]["PSaleRate"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColMrp.Name].Value = oPurchase[0]["PMrp"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = oPurchase[0]["BalPcs"].Tostring().Trim();
                            // The quantity defaults to the whole balance, and nBalPcs keeps that
                            // balance for later checks in the form.
                            nBalPcs = Convert.ToDouble(oPurchase[0]["BalPcs"].Tostring().Trim());

                            // Purchase rate and PTR are set on the bound SaleDet directly because
                            // the grid has no visible cells for them.
                            if (bindingSourceDet.Current != null)
                            {
                                ((SaleDet)bindingSourceDet.Current).PRate = oPurchase[0]["PRate"].ToDouble();
                                ((SaleDet)bindingSourceDet.Current).PTR = oPurchase[0]["PSaleRate"].ToDouble();
                            }

                            // With PTR or PTS columns shown, the rate depends on the party
                            // category. For example "WHOLESALE" contains "WHOL" and gets PTS; any
                            // other category gets PSaleRate.
                            if (ColPTR.Visible || ColPTS.Visible)
                            {
                                grdPurc.CurrentRow.Cells[ColPTS.Name].Value = oPurchase[0]["PTS"].Tostring().Trim();
                                grdPurc.CurrentRow.Cells[ColPTR.Name].Value = oPurchase[0]["PSaleRate"].Tostring().Trim();
                                DataRowView ot = (DataRowView)cboAccId.SelectedItem;
                                if (ot != null && ot["CategoryType"].ToString().Trim().ToUpper().Contains("WHOL"))
                                {
                                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = oPurchase[0]["PTS"].Tostring().Trim();
                                }
                                else
                                {
                                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = oPurchase[0]["PSaleRate"].Tostring().Trim();
                                }
                            }

                            // Repaints the row so the values written to its cells show at once.
                            grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when leaving the source combo and loads lines from a challan, order or estimate.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (!cboFromOrdChl.Focused)
            {
                return;
            }

            // Lines cannot be pulled without a party, so focus returns to the party combo first.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }

            // Challan source: lSummarised chooses the summarised listing over the line-by-line
            // one. FromOrdChl is set before either runs.
            if (cboFromOrdChl.Enabled && cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                ((SaleMst)bindingSource.Current).FromOrdChl = "CHALLAN";

                if (lSummarised)
                {
                    ListFromChallanSumm();
                    return;
                }
                else
                {
                    ListFromChallan();
                }
                return;
            }

            // The order branch checks neither Enabled nor sets FromOrdChl here, unlike the challan
            // and estimate branches.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                bool Cancel = ListFromOrder();
                return;
            }

            // Estimate source: the record is marked ESTIMATE before the estimate lines are listed.
            if (cboFromOrdChl.Enabled && cboFromOrdChl.Text.Trim().ToUpper() == "ESTIMATE")
            {
                ((SaleMst)bindingSource.Current).FromOrdChl = "ESTIMATE";
                bool Cancel = ListFromEstimate();
                return;
            }
        }
    }
}
