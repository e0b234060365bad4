/*
 * Handles the keyboard and lifecycle events of the sale entry form. It closes the piece sub-detail
 * grid, writes print-table column placeholders to Excel, sets up the add/less charges grid and
 * prepares the form after insert or edit. After insert, it reloads with nSearchId set to -1 and
 * fills defaults on the current SaleMst record from the combo boxes and the last-used ids. It then
 * rebuilds the add/less grid, its formula list aAddLessFormulas and the footer totals. Both
 * post-action handlers return early when the Save or Cancel button is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.PurcMst;
using System.Security.Cryptography;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
	public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Escape (char 27) closes the sub-detail grid. First it joins every non-new row into one
        /// comma-separated string. When lPcsSrNoSum is set, each entry is ProdNo/SrNo and the SrNo
        /// values are summed, so rows A with 2 and B with 3 give "A/2,B/3" and a total of 5.
        /// Otherwise only the ProdNo values are joined.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                double nTotalSrNo = 0;
                string arrPcsSrNos = "";
                if (grdPurc.CurrentRow != null)
                {
                    foreach (DataGridViewRow row in grdSubDet.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            // The separator is added before each entry except the first, so the
                            // string never starts or ends with a comma.
                            if (arrPcsSrNos.Trim() != "")
                                arrPcsSrNos = arrPcsSrNos + ",";
                            if (lPcsSrNoSum == true)
                            {
                                arrPcsSrNos = arrPcsSrNos + row.Cells["ProdNo"].Value.Tostring().Trim() + "/" + Convert.ToString(row.Cells["SrNo"].Value.ToDouble());
                                nTotalSrNo = nTotalSrNo + row.Cells["SrNo"].Value.ToDouble();
                            }
                            else
                            {
                                arrPcsSrNos = arrPcsSrNos + row.Cells["ProdNo"].Value.Tostring().Trim();
                            }
                        }
                    }
                    // A joined string longer than 600 characters is cut with Left(599) before it
                    // is stored.
                    if (arrPcsSrNos.Length > 600)
                        arrPcsSrNos = arrPcsSrNos.Left(599);
                    ((Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SubString = arrPcsSrNos;
                    // Only in sum mode are the pieces and remarks cells of the current purchase
                    // row overwritten with the total and the joined string.
                    if (lPcsSrNoSum == true)
                    {
                        grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value = nTotalSrNo.ToDouble();
                        grdPurc.CurrentRow.Cells[this.ColRemarks.Name].Value = arrPcsSrNos;
                    }
                }
                grdSubDet.Visible = false;
                grdPurc.Focus();
                // The purchase grid's validation handler is called directly so its logic runs on
                // the updated row; both of its arguments are null here.
                grdPurc_CellValidated(null, null);
                // The current cell moves to the Pcs column only when that column is visible,
                // because WinForms throws when CurrentCell is set to a hidden cell.
                if (grdPurc.CurrentRow != null && this.ColPcs.Visible == true)
                    grdPurc.CurrentCell = grdPurc[this.ColPcs.Name, grdPurc.CurrentRow.Index];
            }
        }

        /// <summary>
        /// F8, after a confirmation that defaults to No, builds an Excel sheet from the print
        /// table's columns. Each column name is wrapped in #, so a column InvNo is written as
        /// #InvNo#, at position (n, 1) with n counting up from 1.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dt = GetPrintTable(0, 0, "", "", 0, "", 0, 0, 0);
                    ExcelReport aExcel = new ExcelReport(false, "", 1);
                    int nCount = dt.Rows.Count;
                    int n = 1;
                    foreach (DataColumn row in dt.Columns)
                    {
                        string cell = "#" + row.ColumnName + "#";
                        aExcel.addData(n, 1, cell);
                        n = n + 1;
                    }
                    aExcel.Open();
                }
            }
        }

        private void GrdAdLs_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Loads this form's add/less grid layout from XML, then rebuilds aAddLessFormulas from the
        /// rows that have a formula. Each entry pairs the ColAmount cell's tag with that formula.
        /// The list is cleared first so repeated calls do not add duplicates.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, this.grdAdLs.Name, grdAdLs, null);

            this.aAddLessFormulas.Clear();
            foreach (DataGridViewRow row in this.grdAdLs.Rows)
            {
                string cTag = row.Cells["ColAmount"].Tag.Tostring().Trim();
                string cFormula = row.Cells["ColFormula"].Value.Tostring().Trim();
                if (cFormula.Trim() != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(cTag, cFormula));
                    string cCompare = "#Col" + cTag + "#";
                    // A formula that refers only to its own column marks the row's ColPerc cell
                    // tag as NOCHANGE. For example, tag Frt with formula #ColFrt# gets this mark.
                    if(cFormula == cCompare)
                        row.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }

        /// <summary>
        /// Recalculates only if the grid reports its current cell in edit mode. The edited column's
        /// name and row index go to UpdateAddLessGridValues, and then UpdateValues runs.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdAdLs.IsCurrentCellInEditMode == true)
            {
                UpdateAddLessGridValues(this.grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        /// <summary>
        /// Escape works only when the navigator has items. It clears the selection of the control
        /// named grdAddLessGrid, if that control exists, and moves focus to the TCS percent box.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (this.Controls["grdAddLessGrid"] != null)
                        ((Liabrary.AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                    this.txtTCSPer.Focus();
                }
            }
        }

        /// <summary>
        /// An async void handler, so the defaults below are applied only after FilterSaleMst
        /// finishes; nSearchId is set to -1 before that call.
        /// </summary>
        private async void frmSaleMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            nSearchId = -1;
            await this.FilterSaleMst(); 

            // The RCM flag defaults to N on both the text box and the record, while the
            // free-pieces flag follows lFreePcsGst.
            this.txtIsRcm.Text = "N";
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).IsRcm = "N";
            if (lFreePcsGst == true)
                this.textFreePcs.Text = "Y";
            else
                this.textFreePcs.Text = "N";

            this.txtTCGstAmt.Enabled = this.txtTIGstAmt.Enabled = this.txtTSGstAmt.Enabled = false;
            // The currency managers of all three binding sources are refreshed so the bound
            // controls show the new record.
            this.bindingSource.CurrencyManager.Refresh();
            this.bindingSourceDet.CurrencyManager.Refresh();
            this.bindingSourceSubDet.CurrencyManager.Refresh();
            this.txtCurrencyAmt.Enabled = false;
            this.grdPurc.Enabled = true;
            this.grdPurc.AllowUserToAddRows = true;
            this.grdAdLs.ReadOnly = this.grdPurc.ReadOnly = false;
            // These total fields are computed, so they stay disabled for the user.
            this.txtNetAmt.Enabled = this.TextAddress.Enabled = this.txtTGAmt.Enabled = this.txtTAmt.Enabled = this.txtTDisc1Amt.Enabled = this.TextCurBal.Enabled = false;
            this.txtTDiscAmt.Enabled = this.txtTDisc2Amt.Enabled = this.txtTVatAmt.Enabled = this.txtTCessAmt.Enabled = false;
            this.txtFinalAmt.Enabled = false;
            this.ColGAmt.ReadOnly = true;
            this.ColSchemeItemDetId.Visible = false;
            this.Controls["grdAddLessGrid"].Enabled = true;
            // Guarded because setting SelectedIndex to 0 on an empty combo throws.
            if (this.cboBookId.Items.Count > 0)
            { 
                this.cboBookId.SelectedIndex = 0;
                ((Models.SaleMst.SaleMst)this.bindingSource.Current).BookId = this.cboBookId.SelectedValue.ToInt32();
            }
            this.cboStatus.Text = "P";
            this.cboMode.SelectedIndex = 0;
            this.cboLocalOgs.SelectedIndex  = 0;
            this.cboRdUrd.SelectedIndex = 0;
            this.cboFromOrdChl.SelectedIndex = 0;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).LocalOgs = this.cboLocalOgs.Text.Trim();
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).RdUrd = this.cboRdUrd.Text.Trim();
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).Mode = this.cboMode.Text.Trim();
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).Status = "P";
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).FromOrdChl = this.cboFromOrdChl.Text.Tostring().Trim();

            // LastDate is used only when its year is after 1911. A default DateTime with year 1
            // therefore leaves InvDt unchanged.
            if (this.LastDate.Year > 1911)
            {
                ((Models.SaleMst.SaleMst)this.bindingSource.Current).InvDt = this.LastDate;
            }
            // Each last-used id above 0 is pushed into its combo. The record takes the id only
            // when the combo accepted it, that is, when SelectedValue is not null because the id
            // is in the list.
            if (this.LastBookId > 0)
            {
                this.cboBookId.SelectedValue = this.LastBookId;
                if (this.cboBookId.SelectedValue != null)
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).BookId = this.LastBookId;
            }
            if (this.LastAreaId > 0)
            {
                this.cboAreaId.SelectedValue = this.LastAreaId;
                if (this.cboAreaId.SelectedValue != null)
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).AreaId = this.LastAreaId;
            }
            if (this.LastAccId > 0)
            {
                this.cboAccId.SelectedValue = this.LastAccId;
                if (this.cboAccId.SelectedValue != null)
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).AccId = this.LastAccId;
            }
            if (this.LastAgentId > 0)
            {
                this.cboAgentId.SelectedValue = this.LastAgentId;
                if (this.cboAgentId.SelectedValue != null)
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = this.LastAgentId;
            }
            if (this.LastTransportId > 0)
            {
                this.cboTransportId.SelectedValue = this.LastTransportId;
                if (this.cboTransportId.SelectedValue != null)
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = this.LastTransportId;
            }
            this.cboBookId.Focus();
            // The order matters: AdLsTableToGrid fills the grid before AdLsGridSetup reads its
            // formulas, and the footer totals are computed last.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
        }

        /// <summary>
        /// Edit uses the same early return and the same control states as insert, but it does not
        /// reload data, set defaults or rebuild the add/less grid, so the record's values stay as
        /// they are.
        /// </summary>
        private void frmSaleMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            if (lFreePcsGst == true)
                this.textFreePcs.Text = "Y";
            else
                this.textFreePcs.Text = "N";

            this.txtTCGstAmt.Enabled = this.txtTIGstAmt.Enabled = this.txtTSGstAmt.Enabled = false;
            this.txtCurrencyAmt.Enabled = false;
            this.grdPurc.Enabled = true;
            this.grdAdLs.ReadOnly = this.grdPurc.ReadOnly = false;
            this.txtNetAmt.Enabled = this.TextAddress.Enabled = this.txtTGAmt.Enabled = this.txtTAmt.Enabled = this.txtTDisc1Amt.Enabled = this.TextCurBal.Enabled = false;
            this.txtTDiscAmt.Enabled = this.txtTDisc2Amt.Enabled = this.txtTVatAmt.Enabled = this.txtTCessAmt.Enabled = false;
            this.ColGAmt.ReadOnly = true;
            this.ColSchemeItemDetId.Visible = false;
            this.Controls["grdAddLessGrid"].Enabled = true;
            this.cboBookId.Focus();
        }
    }
}
