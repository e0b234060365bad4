/*
 * Handles saving, viewing and data entry for the purchase challan form. After a save, the form
 * stamps audit fields, creates or edits the record through PurcChlnmstService, optionally prompts
 * for print and document attachment, then refreshes the view table. Viewing first resolves a
 * record id into nSearchId, from ParamCombo, from a filter query or from a selection dialog, and
 * then awaits FilterPurcChlnMst to load that record read-only. Key handlers on the detail grid
 * open the sub grid, last rates or item stock. Validating the supplier fills tax type, agent and
 * transport from the chosen account row. Most input handlers return early while the Save or Cancel
 * navigator button is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using Liabrary;
using static Liabrary.BaseClass;



namespace Transaction
{
	public partial class frmPurcChlnMst : frmNavigation
	{
        /// <summary>
        /// Keeps the foreign-currency amount of the current record in step with the grid total
        /// divided by the currency rate.
        /// </summary>
        private void CalcCurrAmt()
        {
            // Sums colAmt over every grid row and rounds to a whole number; for example, 1000.4
            // plus 500.3 gives 1500.7, which rounds to 1501.
            double nAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => (p.Cells[colAmt.Name].Value).ToDouble()), 0, MidpointRounding.AwayFromZero);

            // cAmt stays 0 when the total is not positive or the rate is zero or blank, so no
            // division by zero happens and the amount is cleared.
            double cAmt = 0;
            if (nAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                // With a total of 1501 and a rate of 75, the result is 20.0133, which rounds to
                // 20.01.
                cAmt = Math.Round(nAmt / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The bound property and the textbox are written only when the value actually changes.
            if (((PurcChlnMst)bindingSource.Current).CurrencyAmt.ToDouble() != cAmt)
            {
                ((PurcChlnMst)bindingSource.Current).CurrencyAmt = cAmt;
                txtCurrencyAmt.Text = cAmt.ToDouble().ToString("0.00");
            }
        }
        #region Events

        /// <summary>
        /// Runs after the save action and stores the current PurcChlnmst, stamping the creator in
        /// ADD mode and the modifier in EDIT mode with the current user and time.
        /// </summary>
        void frmPurcChlnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (PurcChlnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                PurcChlnmst.CrtBy = GlobalVars.gnUserID;
                PurcChlnmst.CrtDate = DateTime.Now;
            }
            else if (PurcChlnmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                PurcChlnmst.MdfBy = GlobalVars.gnUserID;
                PurcChlnmst.MdfDate = DateTime.Now;
            }

            // A non-zero PurcChlnId marks an existing record to edit; otherwise the record is
            // created and its PurcChlnId is read back into nSearchId.
            if (PurcChlnmst.PurcChlnId != 0)
            {
                PurcChlnmstService.Edit(PurcChlnmst);
            }
            else
            {
                PurcChlnmstService.Create(PurcChlnmst);
                nSearchId = PurcChlnmst.PurcChlnId.ToInt32();
            }

            // The print and attachment prompts each appear only when their flag is set, and both
            // default to Yes.
            if (lPrintAlert)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Print this transaction ?", "Maple Ledger",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            if (lAttachDocAlert)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Maple Ledger",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The attachment is keyed by the id of the binding source's current item.
                    int transId = ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();
                    frmAttachDocs attach = new frmAttachDocs(Entry, Code, transId);
                    attach.ShowDialog();
                }
            }

            // The view table is refilled last, after any print or attachment dialogs have closed.
            FillViewTable();
        }

        /// <summary>
        /// Replaces the grid's own row delete with a confirmed delete through the service.
        /// </summary>
        void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (bindingSourceDet.Current != null)
                {
                    // Cancelling stops the grid from removing the row itself; the row is instead
                    // deleted through the service and removed from bindingSourceDet.
                    e.Cancel = true;
                    this.PurcChlnmstService.DeletePurcChlnDet((PurcChlnDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Values and footer totals are recomputed only while rows remain.
                    if (grdPurc.Rows.Count > 0)
                    {
                        this.UpdateValues();
                        this.CallFooterTotal();
                    }
                }
            }
            else
            {
                // Answering No keeps the row.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before insert, reloads the item combos when lRefreshAllList is set; the item code column
        /// is refilled only while it is visible.
        /// </summary>
        void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.lRefreshAllList)
            {
                UnitOfWork uow = new UnitOfWork();
                if (this.ColItemCode.Visible)
                {
                    uow.FillCombo(null, ColItemCode, null, null, null);
                }
                uow.FillCombo(null, ColItemId, null, null, null);
            }
        }

        /// <summary>
        /// Resolves which challan to show into nSearchId, then loads it and switches the form to
        /// read-only viewing.
        /// </summary>
        async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            // The Tag of btnView carries an extra SQL filter; a null sender or a non-empty tag
            // takes the direct path instead of the selection dialog.
            string str = (bindingNavigator.Items["btnView"].Tag).Tostring().Trim();
            if (sender == null || str != "")
            {
                if (this.ParamCombo != null)
                {
                    // A supplied ParamCombo takes priority, and its third item is used as the id.
                    this.nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    if (str != "")
                    {
                        // A filter ending in ")" gets the code condition inserted before its
                        // closing bracket; for example, " And (X = 1)" becomes " And (X = 1 And
                        // isnull(PurcChlnMst.Code,'') = ...)".
                        if (str.Substring(str.Trim().Length - 1) == ")")
                        {
                            str = str.Remove(str.Trim().Length - 1);
                            str = str + " And isnull(PurcChlnMst.Code,'') = " + Code.v2c("C") + ")";
                        }
                    }

                    using (DataTable DT = new DataTable())
                    {
                        string str1 = "";
                        // Restricts the search to the current branch only when a branch is
                        // selected.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            str1 = str1 + " And isnull(PurcChlnMst.BranchId,0) = " + (GlobalVars.gnBranchId).ToInt32().ToString();
                        }
                        // The query sorts by SerialNo, and the first row's id is used; when no
                        // rows match, nSearchId keeps its previous value.
                        string sQry = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                            " Where 1 = 1 " +
                          " And isnull(PurcChlnMst.Code,'') = " + Code.v2c("C") + str1 +
                           str + " Order By isnull(PurcChlnMst.SerialNo,0)";
                        FillTable(DT, sQry);
                        if (DT.Rows.Count > 0)
                        {
                            this.nSearchId = DT.Rows[0]["PurcChlnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string strOpenFromParam = "";
                string strCurForm = this.Name;
                string strFormText = "";
                string strControl = ((ToolStripButton)sender).Name;
                int nParamNo = 0;
                // Otherwise, shows a selection list over TblPurcChlnMst and takes PurcChlnId from
                // the first selected row, if any.
                frmSelectionList ObjSelectionList = new frmSelectionList(strOpenFromParam, strCurForm, strFormText, strControl, (ZalverioMultiCombo)null, ((char)(nParamNo)), new Point(), (ComboBox)null, this.TblPurcChlnMst, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
                            
                ObjSelectionList.ShowDialog();
                if (ObjSelectionList.Result != null)
                {
                    if (ObjSelectionList.Result.Count > 0)
                    {
                        this.nSearchId = ObjSelectionList.Result[0]["PurcChlnId"].ToInt32();
                    }
                }
            }
            // After the id is resolved, loads the record, puts focus on Edit, makes the grid
            // read-only, disables the address box and recalculates footer totals.
            await FilterPurcChlnMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            this.CallFooterTotal();
        }

        #endregion

        void txtLessAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Space in the pieces column of a row with an item opens the sub-detail grid for
        /// that row, except while Save or Cancel is checked or the form is in VIEW mode.
        /// </summary>
        void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (this.nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name && e.KeyChar.Equals(' ')
                && grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
            {
                // A row still marked as new has its bindings reset before the sub grid is opened.
                if (grdPurc.CurrentRow.IsNewRow)
                {
                    this.bindingSourceDet.ResetBindings(false);
                    grdPurc.Focus();
                }

                grdSubDet.Visible = true;
                this.SetSubGrid();
                // The sub grid's column layout is loaded from saved XML settings keyed by form and
                // grid name.
                SetGridFromXML(this.Name, grdSubDet.Name, grdSubDet);
                grdSubDet.Visible = true; 

                // When the sub grid has rows, ProdNo is forced visible and the first ProdNo cell
                // becomes current.
                if (grdSubDet.Rows.Count > 0)
                {
                    if (grdSubDet.Columns["ProdNo"].Visible == false)
                    {
                        grdSubDet.Columns["ProdNo"].Visible = true;
                    }
                    grdSubDet.Enabled = true;
                    grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
                }
                grdSubDet.Visible = true;
                grdSubDet.BringToFront();
                grdSubDet.Focus();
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
        /// After a supplier is chosen, sets tax type, agent and transport, and reloads the agent
        /// and transport lists; these steps run only while cboAccId still has focus.
        /// </summary>
        private void cboAccId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                if (cboAccId.Focused)  
                {
                    DataRowView drv1 = cboBookId.SelectedItem as DataRowView;
                    // The selected book's TaxType wins when it is not blank.
                    if (drv1 != null && drv1["TaxType"].Tostring().Trim() != "")
                    {
                        cboTaxType.Text = drv1["TaxType"].Tostring().Trim();
                    }
                    else
                    {
                        string str1 = "";
                        // Otherwise, the GST column checked depends on TaxWise_InvNo; a non-blank
                        // number gives "TAX", and anything else gives "RETAIL". For example, "N"
                        // and "Y" with a blank NewGstNo give RETAIL, and a PartyTaxType other than
                        // "Y" always gives RETAIL.
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            str1 = drv["GstNo"].Tostring().Trim();
                        }
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            str1 = drv["NewGstNo"].Tostring().Trim();
                        }

                        if (str1 != "")
                        {
                            cboTaxType.Text = "TAX";
                        }
                        else
                        {
                            cboTaxType.Text = "RETAIL";
                        }
                    }

                    // The party's agent is copied only when it is positive and differs from the
                    // current selection; transport below follows the same rule.
                    if (cboAgentId.SelectedValue.ToInt32() != drv["AgentId"].ToInt32() && drv["AgentId"].ToInt32() > 0)
                    {
                        cboAgentId.SelectedValue = drv["AgentId"].ToInt32();
                        if (cboAgentId.SelectedValue != null)
                        {
                            ((PurcChlnMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                        }
                    }

                    if (cboTransportId.SelectedValue.ToInt32() != drv["TransportId"].ToInt32() && drv["TransportId"].ToInt32() > 0)
                    {
                        cboTransportId.SelectedValue = drv["TransportId"].ToInt32();
                        ((PurcChlnMst)bindingSource.Current).TransportId = drv["TransportId"].ToInt32();
                    }
                }


                if (cboAccId.Focused)
                {
                    // Remembers the selected agent before rebinding, reloads all AGENT accounts,
                    // and restores that agent, or keeps the first selection made by binding if
                    // none was set.
                    int nAgentId = cboAgentId.SelectedValue.ToInt32();
                    DataTable dtAgent = new DataTable();
                    string sQry = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    FillTable(dtAgent, sQry);
                    cboAgentId.DataSource = dtAgent;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";
                    if (nAgentId == 0 && cboAgentId.SelectedValue.ToInt32()>0)
                    {
                        nAgentId=cboAgentId.SelectedValue.ToInt32();
                    }

                    if (nAgentId > 0)
                    {
                        cboAgentId.SelectedValue = nAgentId;
                    }
                }


                if (cboAccId.Focused)
                {
                    // Transport is reloaded the same way from TransportMst, keeping the previously
                    // selected id.
                    int nTransportId = cboTransportId.SelectedValue.ToInt32();
                    DataTable dtTransport = new DataTable();
                    string sQry = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    FillTable(dtTransport, sQry);
                    cboTransportId.DataSource = dtTransport;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (nTransportId == 0 && cboTransportId.SelectedValue.ToInt32()>0)
                    {
                        nTransportId = cboTransportId.SelectedValue.ToInt32();
                    }

                    if (nTransportId > 0)
                    {
                        cboTransportId.SelectedValue = nTransportId;
                    }
                }

            }
            // Warns when the supplier has no state while the company has a GST number.
            if (drv != null && drv["StateName"].Tostring() == "" && (GlobalVars.gcCompNewGstNo).Tostring() != "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Maple Ledger", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // A blank supplier shows a warning and returns focus to the combo.
            if (cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Supplier should not be blank...", "Maple Ledger", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }
        }
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // Ctrl+R on a row with an item shows the last rates for this supplier and item.
            if (grdPurc.CurrentRow != null && e.Control == true && e.KeyCode == Keys.R && grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
            {
                GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32(), grdPurc, "PurcChlnMst", Code);
            }

            // F3 fetches the stock list for the row's item, subgroup and lot.
            if (grdPurc.CurrentRow != null && e.KeyCode == Keys.F3 && grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0)
            {
                List<DataRowView> stkList = GetItemStock(this.Name, Code, grdPurc.Name, grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32(), grdPurc.CurrentRow.Cells[this.ColItemSubGrpId.Name].Value.ToInt32(), grdPurc.CurrentRow.Cells[this.ColLotId.Name].Value.ToInt32());
                
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // Enter stores the trimmed remarks on the current record and moves focus to Save.
            if (e.KeyCode == Keys.Return)
            {
                ((PurcChlnMst)bindingSource.Current).Remarks = (txtRemarks.Text).Tostring().Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Printing delegates to CallPrint, the same routine offered after a save.
        /// </summary>
        void frmPurcChlnMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

    }
}
