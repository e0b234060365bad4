/*
 * Loads one purchase challan record, with its detail and sub-detail lists, into a chain of binding
 * sources behind the detail grid grdPurc and the product-number sub-grid grdSubDet. Key handlers
 * on the sub-grid paste or generate product numbers, and after each change the Pcs cell of the
 * current detail row is set to the count of numbered sub-rows. The insert and edit handlers set up
 * the form. The insert handler fills defaults from the Last* fields, which the save-before handler
 * records from the saved entry. The save-before handler also checks GST amounts, assigns a serial
 * number and renumbers detail rows. The record to show is chosen through nSearchId, which the
 * insert handler sets to -1 before loading.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Transaction;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        #region Methods
        /// <summary>
        /// Picks the record to show and rebinds every grid to it. When nSearchId is 0, it takes the
        /// last PurcChlnId in TblPurcChlnMst. A positive id is loaded through
        /// PurcChlnmstService.Details. A negative id, or an id with no record, gives a new blank
        /// record holding one empty detail row.
        /// </summary>
        protected async Task FilterPurcChlnMst()
        {
            if (nSearchId == 0)
            {
                int nIndex = TblPurcChlnMst.Rows.Count - 1;
                // With an empty TblPurcChlnMst, nIndex is -1, so nSearchId stays 0 and the
                // blank-record branch below runs.
                if (nIndex > -1)
                {
                    nSearchId = TblPurcChlnMst.Rows[nIndex]["PurcChlnId"].ToInt32();
                }
            }
            // The current record is kept so that a branch mismatch can put it back.
            PurcChlnMst prevPurcChlnmst = PurcChlnmst;
            if (nSearchId > 0)
            {
                PurcChlnmst = await PurcChlnmstService.Details(nSearchId);
            }
            // This covers the -1 set by the insert handler and a null result from Details.
            if (PurcChlnmst == null || nSearchId < 1)
            {
                PurcChlnmst = new PurcChlnMst();
                PurcChlndet = new PurcChlnDet();
                PurcChlnmst.PurcChlnDet.Add(PurcChlndet);
            }
            // The branch check runs only when a login branch is set and the loaded record has a
            // branch of its own; a record with BranchId 0 is accepted in any branch.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                if (PurcChlnmst != null)
                {
                    if (PurcChlnmst.BranchId.ToInt32() > 0)
                    {
                        if (PurcChlnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                        {
                            MessageBox.Show("Branch differ", "Sample Traders");
                            // The earlier object is restored before any binding is touched, so the
                            // grids go on showing the previous record.
                            PurcChlnmst = prevPurcChlnmst;
                            return;
                        }
                    }
                }
            }
            // Positions are reset and the sub-detail source is detached before the master source
            // is replaced, so the chain is rebuilt from the new record.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            bindingSource.DataSource = PurcChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            // bindingSourceDet follows the PurcChlnDet list of the current master item, and
            // bindingSourceSubDet follows the PurcChlnSubDet list of the current detail item.
            // Moving between rows in grdPurc therefore changes the sub-rows shown.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcChlnDet";
            grdPurc.DataSource = bindingSourceDet;
            // Any exception raised while binding the sub-detail list is ignored, so the load still
            // ends with the master and detail bound.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "PurcChlnSubDet";
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void GrdSubDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }
        private void GrdSubDet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A checked Save or Cancel button marks a save or cancel in progress, and cell checks
            // are skipped during it.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSourceSubDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            var gridrow = grdSubDet.CurrentRow;
        }
        /// <summary>
        /// F3 pastes clipboard lines as product numbers, and F4 generates numbered product codes
        /// for the Pcs count of the current detail row. Both end by setting that Pcs to the count
        /// of sub-rows with a positive SrNo.
        /// </summary>
        private void GrdSubDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (grdSubDet.CurrentRow != null)
                {
                    DataObject o = (DataObject)Clipboard.GetDataObject();
                    if (o.GetDataPresent(DataFormats.Text))
                    {
                        // Trailing CR/LF characters are trimmed first, so a final newline gives no
                        // empty row. For example, "A1\r\nA2\r\n" splits into "A1" and "A2".
                        string input = o.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray());
                        string[] lines = System.Text.RegularExpressions.Regex.Split(input, "\r\n");
                        int nR = grdSubDet.CurrentRow.Index;
                        // Each pasted line becomes one new sub-row with its own SrNo, taken from
                        // the position of the row that was added.
                        foreach (string line in lines)
                        {
                            // AddNew appends an item and makes it current, so Position is the
                            // index of the new grid row.
                            bindingSourceSubDet.AddNew();
                            nR = bindingSourceSubDet.Position;
                            grdSubDet.Rows[nR].Cells["SrNo"].Value = nR + 1;
                            grdSubDet.CurrentCell = grdSubDet["ProdNo", nR];
                            // The value goes both to the grid cell and to the bound PurcChlnSubDet
                            // object.
                            grdSubDet.Rows[nR].Cells["ProdNo"].Value = line.Tostring().Trim();
                            ((PurcChlnSubDet)bindingSourceSubDet.Current).ProdNo = line.Tostring().Trim();
                            nR++;
                        }
                        int nGridBatchNoCnt = 0;
                        // For example, 3 numbered rows plus 2 pasted rows set the detail row's Pcs
                        // to 5.
                        nGridBatchNoCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nGridBatchNoCnt.ToDouble();
                        grdSubDet.Focus();
                        // The clipboard is cleared after a paste, so pressing F3 again adds no
                        // second copy.
                        Clipboard.Clear();
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (grdSubDet.CurrentRow != null)
                {
                    if (grdPurc.CurrentRow != null)
                    {
                        // Generation runs only when the detail row has a positive Pcs and, as
                        // checked next, no sub-row is numbered yet.
                        if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
                        {
                            int nGridBatchNoCnt = 0;
                            nGridBatchNoCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();

                            if (nGridBatchNoCnt == 0)
                            {
                                int nR = grdSubDet.CurrentRow.Index;
                                string sPrefix = "";
                                // The screen prefix is taken from the ScreenId cell as displayed,
                                // upper-cased, and only when that column is visible.
                                if (grdPurc.Columns[ColScreenId.Name].Visible)
                                {
                                    sPrefix = grdPurc.CurrentRow.Cells[ColScreenId.Name].EditedFormattedValue.Tostring().Trim().ToUpper();
                                }
                                string sAccCode = "";
                                DataRowView drAcc = cboAccId.SelectedItem as DataRowView;
                                if (drAcc != null)
                                {
                                    sAccCode = drAcc["AccCode"].Tostring().Trim();
                                }
                                string sCompCode = "";
                                using (DataTable dtComp = new DataTable())
                                {
                                    // The company symbol is read from CompMst in the common
                                    // database for the current company id.
                                    string sSql1 = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId.ToString();
                                    BaseClass.FillTable(dtComp, sSql1);
                                    if (dtComp.Rows.Count > 0)
                                    {
                                        sCompCode = dtComp.Rows[0]["CompSymbol"].Tostring().Trim();
                                    }
                                }

                                // The row count is taken once before the loop; every index at or
                                // past it gets a new item from AddNew.
                                int DVlaSrNoCnt = grdSubDet.Rows.Count;
                                // The loop runs once per piece, using Pcs converted to an integer.
                                for (int nQty = 0; nQty < grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32(); nQty++)
                                {
                                    if (nR >= DVlaSrNoCnt) // if last
                                    {
                                        bindingSourceSubDet.AddNew();
                                    }
                                    // Setting CurrentCell moves bindingSourceSubDet.Current to row
                                    // nR, so the cast further down updates the object for this
                                    // row.
                                    grdSubDet.CurrentCell = grdSubDet["ProdNo", nR];
                                    grdSubDet.Rows[nR].Cells["SrNo"].Value = (nR + 1);

                                    // The month is the abbreviated month name of the serial date,
                                    // and the year is the last two digits of the financial-year
                                    // start and end years. For example, 2023 and 2024 give
                                    // "23-24".
                                    var sMonth = txtSerialDt.Text.ToDateTime().ToString("MMM");
                                    var sYear = GlobalVars.FyStartDate.Year.Tostring().Trim().Right(2) + "-" + GlobalVars.FyEndDate.Year.Tostring().Trim().Right(2);
                                    string sSrNo = "";
                                    // Serial numbers shorter than five digits are zero-padded: 42
                                    // becomes "00042", and longer numbers are kept as they are.
                                    if (txtSerialNo.Text.ToInt32().Tostring().Trim().Length < 5)
                                    {
                                        sSrNo = txtSerialNo.Text.ToInt32().Tostring().Trim().PadLeft(5, '0');
                                    }
                                    else
                                    {
                                        sSrNo = txtSerialNo.Text.ToInt32().Tostring().Trim();
                                    }

                                    // Empty parts are left out together with their slash. For
                                    // example, company "AB", no account code, no prefix, month
                                    // "Apr", serial 42, year "23-24" and row 0 give
                                    // "AB/Apr/00042/23-24/1".
                                    var sNewProdNo = sCompCode;
                                    if (sNewProdNo != "")
                                    {
                                        sNewProdNo = sNewProdNo + "/";
                                    }
                                    if (sAccCode != "")
                                    {
                                        sNewProdNo = sNewProdNo + sAccCode + "/";
                                    }
                                    if (sPrefix != "")
                                    {
                                        sNewProdNo = sNewProdNo + sPrefix + "/";
                                    }
                                    var nSrNo = nR + 1;

                                    sNewProdNo = sNewProdNo + sMonth + "/" + sSrNo + "/" + sYear + "/" + nSrNo.Tostring().Trim();
                                    grdSubDet.Rows[nR].Cells["ProdNo"].Value = sNewProdNo;

                                    ((PurcChlnSubDet)bindingSourceSubDet.Current).ProdNo = sNewProdNo;
                                    nR++;
                                }
                                // After generation, Pcs is reset to the count of rows that
                                // actually got a SrNo.
                                nGridBatchNoCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                                grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nGridBatchNoCnt.ToDouble();
                                grdSubDet.Focus();
                            }
                        }
                    }
                }
            }
        }

        private void grdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// This runs only while the cell is in edit mode. An unnumbered row gets SrNo equal to its
        /// index + 1, and the parent row's Pcs is then recounted.
        /// </summary>
        private void grdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSubDet.IsCurrentCellInEditMode)
            {
                if (grdPurc.CurrentRow != null)
                {
                    if (grdSubDet.CurrentRow.Cells["SrNo"].Value.ToInt32() == 0)
                    {
                        grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                    }
                    int nGridBatchNoCnt = 0;
                    nGridBatchNoCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nGridBatchNoCnt.ToDouble();
                    if (grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo")
                    {
                        // When the extra sub-grid fields are hidden, two TABs after ProdNo move
                        // the cursor past them.
                        if (!lVisibleSubGridFields)
                        {
                            SendKeys.Send("{TAB}");
                            SendKeys.Send("{TAB}");
                        }
                    }
                }
            }
        }

        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esc (character code 27) hides the sub-grid, returns focus to grdPurc, and reruns
            // grdPurc_CellValidated with null arguments. The cursor is then placed on the Pcs cell
            // of the current detail row.
            if (e.KeyChar == 27)
            {
                grdSubDet.Visible = false;
                grdPurc.Focus();
                grdPurc_CellValidated(null, null);
                if (grdPurc.CurrentRow != null)
                {
                    if (ColPcs.Visible)
                    {
                        grdPurc.CurrentCell = grdPurc[ColPcs.Name, grdPurc.CurrentRow.Index];
                    }
                }
            }
        }

        /// <summary>
        /// When grdPurc has focus and its row count equals the detail item count, the last detail
        /// item is removed before the new one is added.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count)
            {
                if (bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                }
            }
        }

        /// <summary>
        /// F8, after confirmation, writes each column name of the print table wrapped in '#' across
        /// row 1, starting at column 1, and then opens the workbook.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Sample Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dtPrint = GetPrintTable(0, 0, "");
                    ExcelReport xls = new ExcelReport(false);
                    int nRows = dtPrint.Rows.Count;
                    int nC = 1;
                    foreach (DataColumn c in dtPrint.Columns)
                    {
                        string sVal = "#" + c.ColumnName + "#";
                        xls.addData(nC, 1, sVal);
                        nC++;
                    }
                    xls.Open();
                }
            }
        }

        /// <summary>
        /// Runs after the insert command unless a save or cancel is in progress. nSearchId -1 makes
        /// FilterPurcChlnMst build a blank record, which is then filled with combo defaults and
        /// with the Last* values from the previous save.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterPurcChlnMst();
            if (lFreePcsGst)
            {
                this.textFreePcs.Text = "Y";
            }
            else
            {
                this.textFreePcs.Text = "N";
            }
            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = false;
            this.txtCurrencyAmt.Enabled = this.txtCurrencyAmt.TabStop = false;
            this.ColGAmt.ReadOnly = true;
            this.ColSchemeItemDetId.Visible = false;
            if (this.grdSubDet.Columns["SrNo"] != null)
            {
                this.grdSubDet.Columns["SrNo"].ReadOnly = true;
            }
            // BookId first comes from the first book, and is overwritten below by LastBookId when
            // that value is still in the combo list.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((PurcChlnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            cboLocalOgs.SelectedIndex = 0;
            cboFromOrdChl.SelectedIndex = 0;
            cboRdUrd.SelectedIndex = 0;
            ((PurcChlnMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            ((PurcChlnMst)bindingSource.Current).RdUrd = cboRdUrd.Text.Trim();
            ((PurcChlnMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            // A year above 1911 is treated as a LastDate that has been set.
            if (LastDate.Year > 1911)
            {
                ((PurcChlnMst)bindingSource.Current).SerialDt = LastDate;
            }
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                if (cboBookId.SelectedValue != null)
                {
                    ((PurcChlnMst)bindingSource.Current).BookId = LastBookId;
                }
            }
            // AccId and TransportId are assigned directly, with no check against their combo
            // lists.
            if (LastAccId > 0)
            {
                ((PurcChlnMst)bindingSource.Current).AccId = LastAccId;
            }
            if (LastAgentId > 0)
            {
                cboAgentId.SelectedValue = LastAgentId;
                if (cboAgentId.SelectedValue != null)
                {
                    ((PurcChlnMst)bindingSource.Current).AgentId = LastAgentId;
                }
            }
            if (LastTransportId > 0)
            {
                ((PurcChlnMst)bindingSource.Current).TransportId = LastTransportId;
            }
            // Passes the grid and six quantity column names to BaseClass.UpdateFooterTotalNew.
            CallFooterTotal();
            this.cboBookId.Focus();
            CallFooterTotal();
        }
        /// <summary>
        /// Runs after the edit command. It applies the same grid and field setup as insert, keeps
        /// the loaded record, and also disables the address field.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (lFreePcsGst)
            {
                this.textFreePcs.Text = "Y";
            }
            else
            {
                this.textFreePcs.Text = "N";
            }
            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = false;
            this.txtCurrencyAmt.Enabled = this.txtCurrencyAmt.TabStop = false;
            this.TextAddress.Enabled = false;
            this.ColGAmt.ReadOnly = true;
            this.ColSchemeItemDetId.Visible = false;
            this.cboBookId.Focus();
        }

        /// <summary>
        /// Runs before saving. A record with SGST or CGST above zero that also has IGST above zero
        /// is rejected by setting e.Cancel.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (((PurcChlnMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcChlnMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((PurcChlnMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Sample Traders");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // SerialNo is assigned only for a new entry with no serial typed in. It takes the max for
            // the same Entry, Code and SerialChr, and also the same book when numbering is per
            // book.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && txtSerialNo.Text.ToInt32() == 0)
            {
                string tWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C");
                if (BookWise_InvNo == "Y")
                {
                    tWhere = tWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                int Serial = BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", tWhere);
                ((PurcChlnMst)bindingSource.Current).SerialNo = Serial;
            }
            // Each non-new detail row with a positive SrNo is made current in turn and renumbered
            // to its position + 1, so a gap such as 1, 3, 4 becomes 1, 2, 3. Rows with SrNo 0 keep
            // it.
            foreach (DataGridViewRow gridrow in grdPurc.Rows)
            {
                if (!gridrow.IsNewRow)
                {
                    if (gridrow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, gridrow.Index];
                        ((PurcChlnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }
            ((PurcChlnMst)bindingSource.Current).Entry = this.Entry;
            ((PurcChlnMst)bindingSource.Current).Code = this.Code;
            // BranchId is overwritten with the login branch only when one is set.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((PurcChlnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            // These values become the defaults that the insert handler applies to the next new
            // record.
            LastDate = this.txtSerialDt.Text.ToDateTime();
            LastBookId = this.cboBookId.SelectedValue.ToInt32();
            LastAccId = this.cboAccId.SelectedValue.ToInt32();
            LastAgentId = this.cboAgentId.SelectedValue.ToInt32();
            LastTransportId = this.cboTransportId.SelectedValue.ToInt32();
        }
        private void CallFooterTotal()
        {
            String[] sColName = new String[] { colPCase.Name, ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name };
            BaseClass.UpdateFooterTotalNew(this.grdPurc, sColName);
        }
    }
}
