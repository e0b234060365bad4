/*
 * Finishes the sale challan form's save and view cycle, and handles party selection and shortcut
 * keys in the detail grid. After a save, the header is stamped with the creating or modifying user
 * and sent to SaleChlnmstService as a create or an edit. Blank detail rows are then purged, and
 * optional print and SMS prompts run before the view table is refilled. Choosing or leaving the
 * party combo copies that party's address, transport, agent, station and tax type onto the current
 * bound SaleChlnMst and reloads the dependent combos. Several handlers return early while the Save
 * or Cancel toolbar button is checked, so value changes made during those actions don't start
 * these cascades.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Transaction.Models;
using Transaction.Models.Services;
using Liabrary;
using SaleChlnMst = Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Runs after the base form saves. The SMS sends are awaited inside this async void
        /// handler, so FillViewTable runs only after any send the user chose has finished.
        /// </summary>
        private async void frmSaleChlnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Audit fields depend on the mode: ADD sets the creator fields and EDIT sets the
            // modifier fields. Any other mode stamps neither.
            if (this.SaleChlnmst != null && this.nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                this.SaleChlnmst.CrtBy = GlobalVars.gnUserID;
                this.SaleChlnmst.CrtDate = DateTime.Now;
            }
            else if (this.SaleChlnmst != null && this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                this.SaleChlnmst.MdfBy = GlobalVars.gnUserID;
                this.SaleChlnmst.MdfDate = DateTime.Now;
            }

            // A SaleChlnId of zero means the header has no database row yet, so it is created. Any
            // other id is edited in place.
            if (this.SaleChlnmst.SaleChlnId != 0)
            {
                SaleChlnmstService.Edit(this.SaleChlnmst);
            }
            else
            {
                SaleChlnmstService.Create(this.SaleChlnmst);
                // The id held by the entity after Create is stored in nSearchId, the same field
                // the view handler sets before calling FilterSaleChlnMst.
                nSearchId = this.SaleChlnmst.SaleChlnId.ToInt32();
            }
            string sSql;
            // Deletes detail rows whose item, serial number, case, box, pieces and rate are all
            // null or zero. The condition has no challan filter, so it applies to every such row
            // in the current database's SaleChlnDet table.
            sSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(ItemId,0) = 0 " +
           "And isnull(SrNo,0) = 0  And isnull(PCase,0) = 0 And isnull(Box,0) = 0 " +
            "and isnull(pcs,0) = 0 And isnull(Rate,0) = 0";
            BaseClass.ExecuteSQL(sSql);
            // The print prompt appears only when lPrintAlert is set, and Yes is the default
            // button.
            if (this.lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Bluefield Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            string Msg = "";
            // The message text is built from the add or modify text depending on the mode. An
            // empty or blank result skips the party SMS below.
            Msg = BaseClass.GetSMSMsg(nAddEditMode, this, this.SmsMsgAddNew, this.SmsMsgModify);
            DataRowView dr;
            // The selected party row supplies the mobile number and the do-not-disturb flag. With
            // no selection, the party SMS is skipped entirely.
            dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                // Parties whose IsDnd is 'Y' are never offered an SMS.
                if (Msg.Trim() != "" && dr["IsDnd"].Tostring().Trim() != "Y")
                {
                    string mobile = dr["MobNo"].Tostring().Trim();
                    if (this.lSMSAlert == true)
                    {
                        if (MessageBox.Show(this, "Send SMS ?", "Bluefield Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The send passes the party id, this form's Entry and Code, the id of
                            // the current bound header, the mode as "Add" or "Edit", and the
                            // template that matches the mode.
                            await OnlineFunc.SendSMS(Msg, mobile, "", cboAccId.SelectedValue.ToInt32(), this.Entry, this.Code, ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).SaleChlnId.ToInt32(), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? this.SmsTemplateAdd : this.SmsTemplateModify, "");
                        }
                    }
                }
            }

            //Send SMS To Agent
            DataRowView dragent;
            // The agent SMS reuses the same message. It needs lSMSAlertAgent set, a non-empty
            // mobile number and a DnD flag other than 'Y', compared after upper-casing.
            dragent = (DataRowView)cboAgentId.SelectedItem;
            string magent = "";
            string agentdnd = "";
            if (dragent != null)
            {
                magent = dragent["MobNo"].Tostring().Trim();
                agentdnd = dragent["IsDnd"].Tostring().Trim().ToUpper();
                if (this.lSMSAlertAgent == true && magent != "" && agentdnd != "Y")
                {
                    if (MessageBox.Show(this, "Send SMS To Agent ?", "Bluefield Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, magent, "", cboAgentId.SelectedValue.ToInt32(), this.Entry, this.Code, ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).SaleChlnId.ToInt32(), nAddEditMode == BaseClass.EnumAddEditMode.ADD ? "Add" : "Edit", nAddEditMode == BaseClass.EnumAddEditMode.ADD ? this.SmsTemplateAdd : this.SmsTemplateModify, "");
                    }
                }
            }

            //End Send SMS
            FillViewTable();
        }

        /// <summary>
        /// Replaces the grid's own row deletion with a confirmed delete through the service,
        /// followed by removal from bindingSourceDet. No is the default button.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                if (this.bindingSourceDet.Current != null)
                {

                    // Cancelling the grid's delete first means the row leaves only through the
                    // service call and the binding source removal below.
                    e.Cancel = true;

                    // The bound item is cast to SaleChlnDet, so this handler assumes the detail
                    // grid is bound to that type.
                    SaleChlnmstService.DeleteSaleChlnDet((SaleChlnMst.SaleChlnDet)e.Row.DataBoundItem);

                    this.bindingSourceDet.Remove(e.Row.DataBoundItem);

                    // Values and footer totals are recomputed only while rows remain. Removing the
                    // last row skips the recalculation.
                    if (this.grdPurc.Rows.Count > 0)
                    {

                        UpdateValues();
                        CallFooterTotal();
                    }

                }

            }
            else
            {
                // Answering No also cancels, so the row stays in the grid.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Acts only while the party combo has focus and no save or cancel is in progress.
        /// Selection changes made by code during binding or navigation therefore leave the record
        /// alone.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (cboAccId.Focused == true)
            {

                TextAddress.Text = "";

                DataRowView dr;
                dr = (DataRowView)cboAccId.SelectedItem;
                if (dr != null)
                {
                    // The address is a plain concatenation with no separators. For example,
                    // CityName "Pune", BlockNo "12", Street "MG Rd" and an empty LandMark give
                    // "Pune12MG Rd".
                    TextAddress.Text = dr["CityName"].Tostring() + dr["BlockNo"].Tostring()
                   + dr["Street"].Tostring() + dr["LandMark"].Tostring();
                    // The party's default transport replaces the record's transport only when it
                    // differs and is greater than zero. A party default of 0 keeps the existing
                    // choice. Both the combo and the bound entity are set.
                    if (((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TransportId.ToInt32() != dr["TransportId"].ToInt32() && dr["TransportId"].ToInt32() > 0)
                    {
                        cboTransportId.SelectedValue = dr["TransportId"].ToInt32();
                        ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TransportId = dr["TransportId"].ToInt32();
                    }

                    // The agent default follows the same rule as transport. The entity is updated
                    // only when the combo holds a value after the assignment, so an agent id
                    // missing from the combo's list leaves the entity's AgentId as it was.
                    if (((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).AgentId.ToInt32() != dr["AgentId"].ToInt32() && dr["AgentId"].ToInt32() > 0)
                    {
                        cboAgentId.SelectedValue = dr["AgentId"].ToInt32();
                        if (cboAgentId.SelectedValue != null)
                        {
                            ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before a new record is inserted, lRefreshAllList triggers a reload of the item lists in
        /// the grid's combo columns. The item code column is refilled only when it is visible.
        /// </summary>
        private void frmSaleChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.lRefreshAllList == true)
            {
                UnitOfWork ObjUnitPurcFill = new UnitOfWork();
                if (ColItemCode.Visible == true) { ObjUnitPurcFill.FillCombo(null, this.ColItemCode); }
                ObjUnitPurcFill.FillCombo(null, this.ColItemId);
            }
        }

        /// <summary>
        /// Picks which challan to show, stores its id in nSearchId and then filters to it. A null
        /// sender or a non-empty btnView tag takes the query path; otherwise a selection dialog is
        /// shown.
        /// </summary>
        private async void frmSaleChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            if (sender == null || this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim() != "")
            {
                string sView = this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
                if (this.ParamCombo != null)
                {
                    // When ParamCombo is present, its third item supplies the id directly and the
                    // tag filter is not used.
                    this.nSearchId = this.ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A filter that ends in ")" gets the form's Code condition inserted before its
                    // closing parenthesis. For example, "And (ChlNo = 5)" becomes "And (ChlNo = 5
                    // And isnull(SaleChlnMst.Code,'') = <Code literal>)".
                    if (sView != "" && sView.Substring(sView.Trim().Length - 1) == ")")
                    {
                        sView = sView.Remove(sView.Trim().Length - 1);
                        sView = sView + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string sBranchWise = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            // Branch filtering is added only when a branch is set, meaning
                            // gnBranchId is greater than zero.
                            sBranchWise = " And isnull(SaleChlnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        // Results are sorted by ChlNo and the first row is taken, so when several
                        // challans match, the lowest challan number wins. No match leaves
                        // nSearchId unchanged.
                        string sSql = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From "
                            + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                        "Where 1 = 1 " +

                        " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranchWise + sView +
                        " Order By isnull(SaleChlnMst.ChlNo,0)";
                        BaseClass.FillTable(dt, sSql);
                        if (dt.Rows.Count > 0)
                        {
                            this.nSearchId = dt.Rows[0]["SaleChlnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string Where = "";
                string sCaption = this.Name;
                string sCompId = "";
                string sView = ((ToolStripButton)sender).Name;
                int nType = 0;
                // The selection list is built over TblSaleChlnMst, with the clicked button's name
                // passed as the view key.
                frmSelectionList frmSelect = new frmSelectionList(Where, sCaption, sCompId, sView, null, (char)nType, new System.Drawing.Point(), null, this.TblSaleChlnMst, null, "", null, true);
                frmSelect.ShowDialog();
                // Closing the dialog without a choice leaves nSearchId as it was.
                if (frmSelect.Result != null && frmSelect.Result.Count > 0)
                {
                    this.nSearchId = frmSelect.Result[0]["SaleChlnId"].ToInt32();
                }
            }

            // After filtering, focus moves to the Edit button. The detail grid is enabled but
            // read-only, so rows can be scrolled but not changed until an edit starts.
            await FilterSaleChlnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            this.CallFooterTotal();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            this.TextAddress.Enabled = false;
        }

        private void txtLessAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Space in the amount column spreads free quantity into the rate, and Space in the pieces
        /// column opens the sub-detail grid. Both return early during save or cancel and in VIEW
        /// mode.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW) { return; }

            if (this.grdPurc.CurrentRow != null && this.grdPurc.CurrentCell.OwningColumn.Name == colAmt.Name)
            {
                if (e.KeyChar == (char)Keys.Space)
                {

                    // RateApp names the unit the rate applies to. It is matched against the case,
                    // box and pieces column headers, ignoring case and trimming the header.
                    string RateApp = this.grdPurc.CurrentRow.Cells[ColRateApp.Name].Value.Tostring().Trim();
                    double CaseQty = this.grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
                    double PcsQty = this.grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                    double BoxQty = this.grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
                    double CaseFree = this.grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
                    double PcsFree = this.grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
                    double BoxFree = this.grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();

                    double Rate = this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                    double Amt = 0;
                    // Only the first unit that matches RateApp and has free quantity is used.
                    // Example: RateApp equal to the case header, 10 cases at rate 100 and 2 free
                    // cases give round(10*100/12, 3) = 83.333, and the free case cell is set to 0.
                    if (RateApp.ToUpper() == colPCase.HeaderText.Trim().ToUpper() && CaseFree > 0)
                    {
                        Amt = Math.Round(CaseQty * Rate / (CaseQty + CaseFree), 3).ToDouble();
                        this.grdPurc.CurrentRow.Cells[ColFCase.Name].Value = 0d;
                    }
                    else if (RateApp.ToUpper() == ColBox.HeaderText.Trim().ToUpper() && BoxFree > 0)
                    {
                        Amt = Math.Round(BoxQty * Rate / (BoxQty + BoxFree), 3).ToDouble();
                        this.grdPurc.CurrentRow.Cells[ColFBox.Name].Value = 0d;
                    }
                    else if (RateApp.ToUpper() == ColPcs.HeaderText.Trim().ToUpper() && PcsFree > 0)
                    {
                        Amt = Math.Round(PcsQty * Rate / (PcsQty + PcsFree), 3).ToDouble();
                        this.grdPurc.CurrentRow.Cells[ColFPcs.Name].Value = 0d;
                    }

                    // The new rate is written to both the cell and the current SaleChlnDet. When
                    // no unit matched, Amt stays 0 and the rate is kept.
                    if (Rate != Amt && Amt > 0)
                    {
                        this.grdPurc.CurrentRow.Cells[ColRate.Name].Value = Amt;
                        ((SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Rate = Amt;

                    }
                }
                return;
            }

            if (this.grdPurc.CurrentRow != null && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColPcs.Name)
            {
                if (e.KeyChar == (char)Keys.Space)
                {


                    // On the grid's placeholder new row, the detail bindings are reset and the
                    // grid is refocused before the sub grid is built.
                    if (this.grdPurc.CurrentRow.IsNewRow)
                    {
                        this.bindingSourceDet.ResetBindings(false);
                        this.grdPurc.Focus();
                    }

                    this.grdSubDet.Visible = true;
                    // SetSubGrid prepares the sub grid, then the layout saved for this form and
                    // grid is applied. ProdNo is made visible afterwards because the applied
                    // layout can hide it, and the cursor starts at ProdNo in the first row.
                    SetSubGrid();
                    BaseClass.SetGridFromXML(this.Name, this.grdSubDet.Name, grdSubDet);
                    this.grdSubDet.Visible = true;
                    if (this.grdSubDet.Rows.Count > 0)
                    {
                        if (grdSubDet.Columns["ProdNo"].Visible==false){ grdSubDet.Columns["ProdNo"].Visible =true; }
                        this.grdSubDet.Enabled = true;
                        grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];

                    }

                    this.grdSubDet.Visible = true;
                    // Bringing the sub grid to the front lets it sit over the main grid while it
                    // has focus.
                    this.grdSubDet.BringToFront();
                    this.grdSubDet.Focus();

                }
                return;
            }
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void txtChlNo_Enter(object sender, EventArgs e)
        {

        }

        private void cboAccId_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the user leaves the party combo, this sets the tax type and copies the party's
        /// agent, transport and station defaults. It then reloads the agent, transport, station,
        /// destination station and delivery account lists, keeping their current choices where
        /// possible.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW) { return; }

            DataRowView dr;
            dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                if (cboAccId.Focused == true)
                {

                    DataRowView drBill = cboBookId.SelectedItem as DataRowView;
                    // A tax type defined on the selected book takes precedence over anything
                    // derived from the party.
                    if (drBill != null && drBill["TaxType"].Tostring().Trim() != "")
                    {
                        this.cboTaxType.Text = drBill["TaxType"].Tostring().Trim();
                    }
                    else
                    {
                        string GstNo = "";
                        // The party GST column that is read depends on TaxWise_InvNo: 'Y' reads
                        // GstNo and 'N' reads NewGstNo. Both cases also need PartyTaxType to be
                        // 'Y'.
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                            GstNo = dr["GstNo"].Tostring().Trim();
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                            GstNo = dr["NewGstNo"].Tostring().Trim();
                        if (GstNo != "")
                        {
                            this.cboTaxType.Text = "TAX INVOICE";
                        }
                        else
                        {
                            this.cboTaxType.Text = "TAX INVOICE";
                        }
                    }

                    ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TaxType = this.cboTaxType.Text.Trim();
                    // The defaults are compared with the combos' current values and applied only
                    // when the party's id is positive. The entity's AgentId changes only if the
                    // combo accepted the value.
                    if (cboAgentId.SelectedValue.ToInt32() != dr["AgentId"].ToInt32() && dr["AgentId"].ToInt32() > 0)
                    {
                        this.cboAgentId.SelectedValue = dr["AgentId"].ToInt32();

                        if (cboAgentId.SelectedValue != null)
                        {
                            ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
                        }


                    }
                    if (cboTransportId.SelectedValue.ToInt32() != dr["TransportId"].ToInt32() && dr["TransportId"].ToInt32() > 0)
                    {
                        this.cboTransportId.SelectedValue = dr["TransportId"].ToInt32();
                        ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TransportId = dr["TransportId"].ToInt32();

                    }


                    if (cboStationId.SelectedValue.ToInt32() != dr["StationId"].ToInt32() && dr["StationId"].ToInt32() > 0)
                    {
                        this.cboStationId.SelectedValue = dr["StationId"].ToInt32();
                        ((SaleChlnMst.SaleChlnMst)this.bindingSource.Current).StationId = dr["StationId"].ToInt32();

                    }
                }
                if (cboAccId.Focused == true)
                {

                    // Each reload reads the previous value before DataSource is replaced and
                    // reapplies it when positive. If it was 0, the value the new binding selects
                    // is kept; for example, a first agent with id 7 becomes the choice.
                    int Val = cboAgentId.SelectedValue.ToInt32();
                    DataTable TblMachine = new DataTable();
                    // The agent list holds accounts of type AGENT sorted by name, with the mobile
                    // number and DnD columns that the agent SMS reads after save.
                    string sSql = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(TblMachine, sSql);
                    this.cboAgentId.DataSource = TblMachine;
                    this.cboAgentId.DisplayMember = "AgentName";
                    this.cboAgentId.ValueMember = "AgentId";
                    if (Val == 0 && this.cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        Val = this.cboAgentId.SelectedValue.ToInt32();
                    }
                    if (Val > 0)
                    {
                        this.cboAgentId.SelectedValue = Val;
                    }
                }

                if (cboAccId.Focused == true)
                {

                    int Val = cboTransportId.SelectedValue.ToInt32();
                    DataTable TblMachine = new DataTable();
                    string sSql = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(TblMachine, sSql);
                    this.cboTransportId.DataSource = TblMachine;
                    this.cboTransportId.DisplayMember = "TransportName";
                    this.cboTransportId.ValueMember = "TransportId";
                    if (Val == 0 && this.cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        Val = this.cboTransportId.SelectedValue.ToInt32();
                    }
                    if (Val > 0)
                    {
                        this.cboTransportId.SelectedValue = Val;
                    }
                }

                if (cboAccId.Focused == true)
                {

                    int Val = cboStationId.SelectedValue.ToInt32();
                    DataTable TblMachine = new DataTable();
                    // Stations come from the city table, with CityId exposed as StationId to match
                    // the combo's value member.
                    string sSql = " select  CityName, CityId as StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                    BaseClass.FillTable(TblMachine, sSql);
                    this.cboStationId.DataSource = TblMachine;
                    this.cboStationId.DisplayMember = "CityName";
                    this.cboStationId.ValueMember = "StationId";
                    if (Val == 0 && this.cboStationId.SelectedValue.ToInt32() > 0)
                    {
                        Val = this.cboStationId.SelectedValue.ToInt32();
                    }
                    if (Val > 0)
                    {
                        this.cboStationId.SelectedValue = Val;
                    }
                }
                if (cboAccId.Focused == true)
                {

                    int Val = cboTStationId.SelectedValue.ToInt32();
                    DataTable TblMachine = new DataTable();
                    // The destination station list is the same city query, but its value column is
                    // named TStationId.
                    string sSql = " select  CityName, CityId as TStationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                    BaseClass.FillTable(TblMachine, sSql);
                    this.cboTStationId.DataSource = TblMachine;
                    this.cboTStationId.DisplayMember = "CityName";
                    this.cboTStationId.ValueMember = "TStationId";
                    if (Val == 0 && this.cboTStationId.SelectedValue.ToInt32() > 0)
                    {
                        Val = this.cboTStationId.SelectedValue.ToInt32();
                    }
                    if (Val > 0)
                    {
                        this.cboTStationId.SelectedValue = Val;
                    }
                }

                if (cboAccId.Focused == true)
                {

                    int Val = cboDAccId.SelectedValue.ToInt32();
                    DataTable TblMachine = new DataTable();

                    // Delivery accounts are limited to COMMON, SALES, PURCHASE and CASH types in
                    // the same account group as the selected party. The address, agent, transport
                    // and station columns are joined in for display.
                    string sSql = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, " +
                   "isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, " +
                   "isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, " +
                   "isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range," +
                   " AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(StationMst.CityId,0) StationId " +
                   "from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                   "where isnull(AM.AccType,'') In ('COMMON','SALES','PURCHASE','CASH') " +
                   "And isnull(AM.AcGrpId,0) = " + dr["AcGrpId"].ToInt32().ToString() + " " +
                   "order by AM.AccName";
                    BaseClass.FillTable(TblMachine, sSql);
                    this.cboDAccId.DataSource = TblMachine;
                    this.cboDAccId.DisplayMember = "DelName";
                    this.cboDAccId.ValueMember = "DAccId";
                    // With no delivery account chosen, the party's own id is tried, so the
                    // delivery account defaults to the party when the party is in the list.
                    if (Val == 0 && this.cboAccId.SelectedValue.ToInt32() > 0)
                    {
                        Val = this.cboAccId.SelectedValue.ToInt32();
                    }
                    if (Val > 0)
                    {
                        this.cboDAccId.SelectedValue = Val;
                    }
                }
            }
            // The missing-state warning is only informational and does not stop validation. It
            // appears only when the company's new GST number is not empty.
            if (dr != null && dr["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Bluefield Traders", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
        }
    }
}
