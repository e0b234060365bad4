/*
 * Handles purchase-entry form events for the supplier account, remarks, serial number and source
 * choice, writing choices into the current PurcMst record held by bindingSource. Each handler
 * first returns when the Save or Cancel toolbar button is checked, so no prompts fire while the
 * record is being committed or discarded. Picking a supplier fills tax type, agent, transport and
 * payment mode from its account row, reloads the agent and transport lists from the current
 * database, and warns about purchase totals, state and GST details. Serial-number validation
 * blocks a duplicate, and leaving the source box enables the item grid or lists from a challan or
 * order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.PurcMst;
using Liabrary;
namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Most steps are gated on cboAccId.Focused, so they run only when the user leaves the
        /// supplier box itself.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            // A checked Save or Cancel button means the record is being finished, and returning
            // here avoids prompts during that step.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // View mode makes no changes, so nothing is filled in.
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            // SelectedItem is the bound account row. When it is null, only the blank-supplier
            // check near the end can run.
            DataRowView dataRowView = (DataRowView)this.cboAccId.SelectedItem;
            if (dataRowView != null)
            {
                if (this.cboAccId.Focused)
                {
                    DataRowView dataRowView2 = this.cboBookId.SelectedItem as DataRowView;
                    // A non-blank TaxType on the selected book overrides anything derived from the
                    // party's GST number.
                    if (dataRowView2 != null && dataRowView2["TaxType"].Tostring().Trim() != "")
                    {
                        this.cboTaxType.Text = dataRowView2["TaxType"].Tostring().Trim();
                    }
                    else
                    {
                        string text = "";
                        // TaxWise_InvNo "Y" reads GstNo and "N" reads NewGstNo, and both need
                        // PartyTaxType "Y". Any other combination leaves text empty and gives
                        // RETAIL.
                        if (this.TaxWise_InvNo.ToString().Trim() == "Y" && this.PartyTaxType == "Y")
                        {
                            text = dataRowView["GstNo"].Tostring().Trim();
                        }
                        else if (this.TaxWise_InvNo.ToString().Trim() == "N" && this.PartyTaxType == "Y")
                        {
                            text = dataRowView["NewGstNo"].Tostring().Trim();
                        }
                        // For example, a filled NewGstNo with TaxWise_InvNo "N" and PartyTaxType
                        // "Y" gives TAX, while the same account with PartyTaxType "N" gives
                        // RETAIL.
                        if (text != "")
                        {
                            this.cboTaxType.Text = "TAX";
                        }
                        else
                        {
                            this.cboTaxType.Text = "RETAIL";
                        }
                    }
                    ((PurcMst)this.bindingSource.Current).TaxType = this.cboTaxType.Text.Trim();
                    // The account's default agent is copied only when it is positive and differs
                    // from the current one, so an account without an agent keeps the agent already
                    // chosen.
                    if (this.cboAgentId.SelectedValue.ToInt32() != dataRowView["AgentId"].ToInt32() && dataRowView["AgentId"].ToInt32() > 0)
                    {
                        this.cboAgentId.SelectedValue = dataRowView["AgentId"].ToInt32();
                        // SelectedValue stays null when the id is not in the list, so the record
                        // is updated only if the combo accepted the value.
                        if (this.cboAgentId.SelectedValue != null)
                        {
                            ((PurcMst)this.bindingSource.Current).AgentId = new int?(dataRowView["AgentId"].ToInt32());
                        }
                    }
                    // Transport follows the same rule as the agent above.
                    if (this.cboTransportId.SelectedValue.ToInt32() != dataRowView["TransportId"].ToInt32() && dataRowView["TransportId"].ToInt32() > 0)
                    {
                        this.cboTransportId.SelectedValue = dataRowView["TransportId"].ToInt32();
                        if (this.cboTransportId.SelectedValue != null)
                        {
                            ((PurcMst)this.bindingSource.Current).TransportId = new int?(dataRowView["TransportId"].ToInt32());
                        }
                    }
                    // Mode is Cash when the book name contains CASH or the account type is CASH,
                    // ignoring case. Every other case is Credit.
                    if (this.cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || dataRowView["AccType"].ToString().Trim().ToUpper() == "CASH")
                    {
                        this.cboMode.Text = "Cash";
                        ((PurcMst)this.bindingSource.Current).Mode = "Cash";
                    }
                    else
                    {
                        this.cboMode.Text = "Credit";
                        ((PurcMst)this.bindingSource.Current).Mode = "Credit";
                    }
                }
                if (this.cboAccId.Focused)
                {
                    // The chosen agent id is saved before rebinding, so it can be restored after
                    // the list is reloaded.
                    int num = this.cboAgentId.SelectedValue.ToInt32();
                    DataTable dataTable = new DataTable();
                    string selectSql = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(dataTable, selectSql);
                    this.cboAgentId.DataSource = dataTable;
                    this.cboAgentId.DisplayMember = "AgentName";
                    this.cboAgentId.ValueMember = "AgentId";
                    // If no agent was chosen before, whatever the rebound list now selects is
                    // kept. Otherwise the earlier id is put back.
                    if (num == 0 && this.cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        num = this.cboAgentId.SelectedValue.ToInt32();
                    }
                    if (num > 0)
                    {
                        this.cboAgentId.SelectedValue = num;
                    }
                }
                if (this.cboAccId.Focused)
                {
                    // Transport uses the same save, rebind and restore order as the agent list.
                    int num2 = this.cboTransportId.SelectedValue.ToInt32();
                    DataTable dataTable2 = new DataTable();
                    string selectSql = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(dataTable2, selectSql);
                    this.cboTransportId.DataSource = dataTable2;
                    this.cboTransportId.DisplayMember = "TransportName";
                    this.cboTransportId.ValueMember = "TransportId";
                    if (num2 == 0 && this.cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        num2 = this.cboTransportId.SelectedValue.ToInt32();
                    }
                    if (num2 > 0)
                    {
                        this.cboTransportId.SelectedValue = num2;
                    }
                }
                if (this.cboAccId.Focused)
                {
                    using (DataTable dataTable3 = new DataTable())
                    {
                        // Sums FinalAmt over every purchase of this account. The isnull makes an
                        // account with no purchases give 0.
                        string selectSql = " Select isnull(sum(PurcMst.FinalAmt),0) FinalAmt  From " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(PurcMst.AccId,0) = " + this.cboAccId.SelectedValue.ToInt32();
                        BaseClass.FillTable(dataTable3, selectSql);
                        // The 5000000 threshold is the 50 lakh named in the prompt. Answering No
                        // only puts focus back on the supplier box and keeps the selection.
                        if (dataTable3.Rows.Count > 0 && dataTable3.Rows[0]["FinalAmt"].ToInt32() > 5000000)
                        {
                            if (MessageBox.Show(this, "Purchase Limit for " + this.cboAccId.Text.Tostring().Trim() + " is Greter then 50 Lakh.\nDo you want to continue ?", "Bluefield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                this.cboAccId.Focus();
                            }
                        }
                    }
                }
                // In edit mode only, this compares the newly chosen account's state with the state
                // of the account stored on this PurcId.
                if (dataRowView != null && this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT && this.bindingSource.Current != null)
                {
                    string a = dataRowView["StateName"].Tostring().Trim().ToUpper();
                    using (DataTable dataTable4 = new DataTable())
                    {
                        string selectSql = "Select isnull(StateMst.StateName,'') StateName  From " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(PurcMst.PurcId,0) = " + ((PurcMst)this.bindingSource.Current).PurcId.ToInt32();
                        BaseClass.FillTable(dataTable4, selectSql);
                        // A saved account in one state and a new one in another produce the
                        // warning. The rows are not changed; the user is asked to re-enter the
                        // items.
                        if (dataTable4.Rows.Count > 0 && a != dataTable4.Rows[0]["StateName"].Tostring().Trim().ToUpper())
                        {
                            MessageBox.Show("State of this account is differ\nPlease delete the bill and add again\n or select Every Item one by one then save.\n To avoid Gst calculation mismatch", "Bluefield Systems");
                        }
                    }
                }
            }
            // This runs even when dataRowView is null, so leaving the box blank shows the message
            // and refocuses it.
            if (this.cboAccId.Focused && this.cboAccId.Text.Tostring().Trim() == "")
            {
                MessageBox.Show(this, "Supplier should not be blank...", "Bluefield Systems", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.cboAccId.Focus();
            }
            // A missing NewGstNo only warns and does not move focus back.
            if (this.cboAccId.Focused && dataRowView != null && dataRowView["NewGstNo"].Tostring().Trim() == "")
            {
                MessageBox.Show(this, "GstNo can not be blank...\nMendatory for GST", "Bluefield Systems", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // The state check applies only when the company's own GlobalVars.gcCompNewGstNo is
            // set.
            if (this.cboAccId.Focused && dataRowView != null && dataRowView["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Bluefield Systems", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Remarks reach the record only when Enter is pressed in the box.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ((PurcMst)this.bindingSource.Current).Remarks = this.txtRemarks.Text.Tostring().Trim();
            }
        }
        /// <summary>
        /// Setting e.Cancel keeps focus in the serial box until an unused number is entered.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            int num = ((ZalverioTextBox)sender).Text.ToInt32();
            // A value of 0 or less skips the duplicate check.
            if (this.txtSerialNo.Focused && num > 0)
            {
                // The filter matches the same Entry and Code and leaves out the current PurcId, so
                // editing a bill does not flag its own number.
                string filter = " And isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C") + " And isnull(SerialNo,0) = " + num + " And isnull(PurcId,0) <> " + ((PurcMst)this.bindingSource.Current).PurcId.ToInt32();
                // With BookWise_InvNo "Y", numbering is per book, so the same serial number is
                // allowed in another book.
                if (this.BookWise_InvNo == "Y")
                {
                    filter = filter + " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue).ToString();
                }
                object obj = BaseClass.FindByPrimKey("PurcMst", "SerialNo", this.txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, filter);
                // A non-null result means another purchase already uses this serial number.
                if (obj != null)
                {
                    MessageBox.Show("This number alreay Exists", "Bluefield Systems : Alert box");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Decides how the item grid gets its rows from the text of the source box.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (!this.cboFromOrdChl.Focused)
            {
                return;
            }
            // Any non-blank choice enables the grid.
            if (this.cboFromOrdChl.Text.Trim() != "")
            {
                this.grdPurc.Enabled = true;
            }
            // DIRECT lets rows be typed straight into the grid and skips the supplier check.
            if (this.cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                this.grdPurc.AllowUserToAddRows = true;
                return;
            }
            // Challan and order listing need a supplier, so focus goes back to the account box
            // when none is chosen.
            if (this.cboAccId.SelectedValue.ToInt32() == 0)
            {
                this.cboAccId.Focus();
                return;
            }
            // CHALLAN and ORDER call their list methods. Any other text does nothing further.
            if (this.cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                bool flag = this.ListFromChallan();
                return;
            }
            if (this.cboFromOrdChl.Focused && this.cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                bool flag2 = this.ListFromOrder();
            }
        }
    }
}
