/*
 * Handles a purchase-return form's party defaults, duplicate serial check and the grid that
 * adjusts the return against open purchase bills. Validating the party combo while it has focus
 * fills tax type, agent, transport, mode and delivery account on the PurcRtnMst in bindingSource,
 * and reloads the agent, transport and delivery lists from the current database. Choosing BILL
 * enables btnAdjust, which deletes the PurcRtnAdjDet rows in bindingSourceSubDet and rebuilds them
 * from the party's open AdjBillMst rows. Cell and grid validation then keep each adjusted amount
 * within its bill's balance and the total within the net return amount. Several handlers return
 * early while the navigator's save or cancel button is checked, so their checks cannot block those
 * actions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        #region Form Events.........

        /// <summary>
        /// Each defaulting block runs only while cboAccId still reports Focused. When validation
        /// fires without that focus, only the state check at the end runs.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            // SelectedItem is a row of the party list, so GstNo, NewGstNo, AgentId, TransportId,
            // AccType and StateName are read straight from it. Those columns must exist in the
            // list's query.
            DataRowView oDataRowView = (DataRowView)this.cboAccId.SelectedItem;
            if (oDataRowView != null && this.bindingSource.Current != null)
            {
                if (this.cboAccId.Focused)
                {
                    // A tax type set on the selected book takes precedence. The party's GST number
                    // is consulted only when the book has none.
                    DataRowView oBookDataRowView = this.cboBookId.SelectedItem as DataRowView;
                    if (oBookDataRowView != null && Extension.Tostring(oBookDataRowView["TaxType"]).Trim() != "")
                        this.cboTaxType.Text = Extension.Tostring(oBookDataRowView["TaxType"]).Trim();
                    else
                    {
                        string cGstNo = "";
                        // TaxWise_InvNo and PartyTaxType choose the GST column. Y and Y reads
                        // GstNo, N and Y reads NewGstNo, and any other pair leaves cGstNo empty.
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                            cGstNo = Extension.Tostring(oDataRowView["GstNo"]).Trim();
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                            cGstNo = Extension.Tostring(oDataRowView["NewGstNo"]).Trim();

                        if (cGstNo != "")
                            this.cboTaxType.Text = "TAX INVOICE";
                        else
                            this.cboTaxType.Text = "TAX INVOICE";
                    }
                    ((PurcRtnMst)this.bindingSource.Current).TaxType = this.cboTaxType.Text.Trim();

                    // The agent is replaced only when the party has an agent id above 0 that
                    // differs from the current one. For example, a party with AgentId 0 leaves
                    // cboAgentId untouched.
                    if (Extension.ToInt32(this.cboAgentId.SelectedValue) != Extension.ToInt32(oDataRowView["AgentId"]) && Extension.ToInt32(oDataRowView["AgentId"]) > 0)
                    {
                        this.cboAgentId.SelectedValue = Extension.ToInt32(oDataRowView["AgentId"]);
                        // The record's AgentId is written only when the combo accepted the id,
                        // that is, when the id matched an item in the agent list.
                        if (this.cboAgentId.SelectedValue != null)
                            ((PurcRtnMst)this.bindingSource.Current).AgentId = Extension.ToInt32(oDataRowView["AgentId"]);
                    }

                    // Transport follows the same rule as the agent. A positive party TransportId
                    // that differs from the current selection replaces it, both in the combo and
                    // on the record.
                    if (Extension.ToInt32(this.cboTransportId.SelectedValue) != Extension.ToInt32(oDataRowView["TransportId"]) && Extension.ToInt32(oDataRowView["TransportId"]) > 0)
                    {
                        this.cboTransportId.SelectedValue = Extension.ToInt32(oDataRowView["TransportId"]);
                        ((PurcRtnMst)this.bindingSource.Current).TransportId = Extension.ToInt32(oDataRowView["TransportId"]);
                    }

                    // Mode is Cash when the book's text contains CASH anywhere, ignoring case, or
                    // when the party's trimmed AccType is exactly CASH. Every other case is
                    // Credit. For example, a book shown as "Cash Book" gives Cash.
                    if (this.cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || oDataRowView["AccType"].ToString().Trim().ToUpper() == "CASH")
                    {
                        this.cboMode.Text = "Cash";
                        ((PurcRtnMst)this.bindingSource.Current).Mode = "Cash";
                    }
                    else
                    {
                        this.cboMode.Text = "Credit";
                        ((PurcRtnMst)this.bindingSource.Current).Mode = "Credit";
                    }
                }

                // The agent list is re-queried each time from AccMst rows of type AGENT, sorted by
                // name. The selection taken before rebinding is then restored.
                if (this.cboAccId.Focused)
                {
                    // Captured before DataSource is replaced, because assigning a new DataSource
                    // can change the combo's selection.
                    int nAgentId = Extension.ToInt32(this.cboAgentId.SelectedValue);
                    {
                        DataTable DT = new DataTable();
                        string cSql = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                        BaseClass.FillTable(DT, cSql);
                        this.cboAgentId.DataSource = DT; this.cboAgentId.DisplayMember = "AgentName"; this.cboAgentId.ValueMember = "AgentId";
                    }
                    // If nothing was selected before, the id the rebound combo selected on its own
                    // is kept. For example, 0 before and 12 after the rebind ends with 12
                    // selected.
                    if (nAgentId == 0 && Extension.ToInt32(this.cboAgentId.SelectedValue) > 0)
                        nAgentId = Extension.ToInt32(this.cboAgentId.SelectedValue);
                    if (nAgentId > 0)
                        this.cboAgentId.SelectedValue = nAgentId;
                }

                // The transport list is reloaded with the same capture, rebind and restore steps
                // as the agent list.
                if (this.cboAccId.Focused)
                {
                    int nTransportId = Extension.ToInt32(this.cboTransportId.SelectedValue);
                    {
                        DataTable DT = new DataTable();
                        string cSql = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                        BaseClass.FillTable(DT, cSql);
                        this.cboTransportId.DataSource = DT; this.cboTransportId.DisplayMember = "TransportName"; this.cboTransportId.ValueMember = "TransportId";
                    }
                    if (nTransportId == 0 && Extension.ToInt32(this.cboTransportId.SelectedValue) > 0)
                        nTransportId = Extension.ToInt32(this.cboTransportId.SelectedValue);
                    if (nTransportId > 0)
                        this.cboTransportId.SelectedValue = nTransportId;
                }

                // The delivery list holds parties of type COMMON, SALES, PURCHASE or CASH. City,
                // agent, category, transport, station, state and area come in through left joins,
                // so a party lacking any of them still appears.
                if (this.cboAccId.Focused)
                {
                    int nDAccId = Extension.ToInt32(this.cboDAccId.SelectedValue);
                    {
                        DataTable DT = new DataTable();
                        string cSql = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName, isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range, AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId where isnull(AM.AccType,'') In ('COMMON','SALES','PURCHASE','CASH') order by AM.AccName";
                        BaseClass.FillTable(DT, cSql);
                        this.cboDAccId.DataSource = DT; this.cboDAccId.DisplayMember = "DelName"; this.cboDAccId.ValueMember = "DAccId";
                    }
                    // Unlike agent and transport, an empty delivery account falls back to the
                    // billing party itself, and the result is written to DAccId. For example, no
                    // delivery account and party 45 gives DAccId 45.
                    if (nDAccId == 0 && Extension.ToInt32(this.cboAccId.SelectedValue) > 0)
                        nDAccId = Extension.ToInt32(this.cboAccId.SelectedValue);
                    if (nDAccId > 0)
                    {
                        this.cboDAccId.SelectedValue = nDAccId;
                        ((PurcRtnMst)this.bindingSource.Current).DAccId = nDAccId;
                    }
                }
            }

            // This check runs whether or not the combo is focused. When the company has a new GST
            // number and the party has no StateName, it only warns, and the party stays selected.
            if (oDataRowView != null && Extension.Tostring(oDataRowView["StateName"]) == "" && Extension.Tostring(GlobalVars.gcCompNewGstNo) != "")
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Ledger Suite", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Rejects a serial number already used by another purchase return with the same Entry and
        /// Code. When BookWise_InvNo is Y, the other return must also be in the same book.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            // Skipped while save or cancel is pressed, so the duplicate check cannot hold focus
            // and block those buttons.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;
            int nSerialNo = Extension.ToInt32(((ZalverioTextBox)sender).Text);

            // A serial of 0 or less is not checked, and the check runs only while the box has
            // focus.
            if (this.txtSerialNo.Focused && nSerialNo > 0)
            {
                // The current record's own PurcRtnId is excluded, so re-validating an existing
                // return's unchanged number does not match itself.
                string cSql = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + nSerialNo.ToString() + " And isnull(PurcRtnId,0) <> " + Extension.ToInt32(((PurcRtnMst)this.bindingSource.Current).PurcRtnId).ToString();
                if (BookWise_InvNo == "Y")
                    cSql += " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue).ToString();

                // Any non-null result counts as a duplicate. e.Cancel keeps focus in the serial
                // box until the number is changed.
                object oValue = BaseClass.FindByPrimKey("PurcRtnMst", "SerialNo", Extension.ToInt32(((ZalverioTextBox)this.txtSerialNo).Text), GlobalVars.gCurDatabase, cSql);
                if (oValue != null)
                {
                    MessageBox.Show("This number alreay Exists", "Ledger Suite : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// For each added grid row, the service attaches the related objects of its PurcRtnAdjDet,
        /// then the unbound display columns are filled. Skipped during save.
        /// </summary>
        private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked) return;
            for (var nRow = e.RowIndex; nRow <= (e.RowIndex + e.RowCount - 1); nRow++)
            {
                // Setting Position to the grid row index assumes the grid and bindingSourceSubDet
                // keep the same order. DisplayUnBindFieldsAdj reads the row through Current, so
                // the position must be set first.
                this.bindingSourceSubDet.Position = nRow;
                if (this.bindingSourceSubDet.Position > -1 && (PurcRtnAdjDet)this.bindingSourceSubDet.Current != null)
                {
                    // The placeholder new row has no detail behind it, so it is skipped.
                    if (!this.grdAdjBill.Rows[nRow].IsNewRow)
                    {
                        this.PurcRtnmstService.Reference((PurcRtnAdjDet)this.bindingSourceSubDet.Current);
                        this.DisplayUnBindFieldsAdj(nRow);
                    }
                }
            }
        }

        /// <summary>
        /// Fills one row's unbound columns from the current detail's AdjBill. When AdjBill is null,
        /// those cells keep what they had. The received column sums PrevRecAmt, RecAmt,
        /// PrevReturnAmt and ReturnAmt rounded to 2 places, for example 100 + 50 + 10 + 25.25 shows
        /// 185.25.
        /// </summary>
        private void DisplayUnBindFieldsAdj(int nIndex)
        {
            if (((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill != null)
            {
                grdAdjBill[ColInvNo.Name, nIndex].Value = Extension.ToInt32(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.VouNo);
                grdAdjBill[ColNetAmt.Name, nIndex].Value = Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Amount);

                double nValue = Math.Round(Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.PrevRecAmt) + Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.RecAmt) + Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.PrevReturnAmt) + Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.ReturnAmt), 2);
                grdAdjBill[ColRecAmt.Name, nIndex].Value = nValue;
                grdAdjBill[ColBalAmt.Name, nIndex].Value = Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.BalAmt);
                grdAdjBill[ColStatus.Name, nIndex].Value = Extension.Tostring(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status).Trim();
            }
        }

        /// <summary>
        /// Validates an entry in the AdjAmt column against the bill's remaining balance and writes
        /// the resulting balance and status into the row.
        /// </summary>
        private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;
            if (this.grdAdjBill.IsCurrentCellInEditMode && this.grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
            {
                double nAdjAmt = Extension.ToDouble(this.grdAdjBill.CurrentCell.EditedFormattedValue);
                double nBalAmt = 0;
                // When the detail has no AdjBill loaded yet, Reference is asked to attach it
                // before the balance is worked out.
                if (((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill == null)
                {
                    var oFixedAsset = (PurcRtnAdjDet)this.bindingSourceSubDet.Current;
                    this.PurcRtnmstService.Reference(oFixedAsset);
                }

                if (((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill != null)
                {
                    // ReturnAmt, BalAmt and Status are re-read from AdjBillMst so the balance uses
                    // the stored values. If no row is found, the loaded values stay.
                    using (DataTable DT = new DataTable())
                    {
                        string cSql = "Select isnull(ReturnAmt,0) RetAmt,isnull(BalAmt,0) BalAmt,isnull(Status,'') Status from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillId,0) = " + Extension.ToInt32(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBillId).ToString();
                        BaseClass.FillTable(DT, cSql);

                        if (DT.Rows.Count > 0)
                        {
                            ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.ReturnAmt = Extension.ToDouble(DT.Rows[0]["RetAmt"]);
                            ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.BalAmt = Extension.ToDouble(DT.Rows[0]["BalAmt"]);
                            ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status = Extension.Tostring(DT.Rows[0]["Status"]).Trim().ToUpper();
                        }
                    }

                    // The balance before this entry is Amount minus (PrevRecAmt + RecAmt +
                    // PrevReturnAmt + ReturnAmt), rounded to 2 places. For example, Amount 1000
                    // with 600 received and 150 returned gives 250.
                    double nPrevBalAmt = Math.Round(Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Amount) - (Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.PrevRecAmt) + Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.RecAmt) + Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.PrevReturnAmt) + Extension.ToDouble(((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.ReturnAmt)), 2);
                    // nBalAmt keeps the balance before the entry for the limit check below, while
                    // nPrevBalAmt becomes the balance after it. If AdjBill cannot be loaded,
                    // nBalAmt stays 0, so any positive entry is refused.
                    nBalAmt = nPrevBalAmt;

                    nPrevBalAmt = nPrevBalAmt - nAdjAmt;
                    this.grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = nPrevBalAmt;

                    // A balance of zero or less marks the grid row C. The Purc and AdjBill objects
                    // are marked C only when Purc is loaded. For example, a balance of 250 with an
                    // entry of 250 gives 0 and status C.
                    if (nPrevBalAmt <= 0)
                    {
                        this.grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";
                        if (((PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc != null)
                        {
                            ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc.Status = "C";
                            ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status = "C";
                        }
                    }
                }

                // An entry above the balance before it is refused, and the cell stays in edit. For
                // example, a balance of 250 with an entry of 300 is refused. The balance and
                // status cells were written above before this check, and zero or negative entries
                // are not limited here.
                if ((nAdjAmt > 0) && nAdjAmt > nBalAmt)
                {
                    MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Ledger Suite");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// When the grid is validated with a cell in edit, AdjAmt is summed over every row and a
        /// total above txtNetAmt is refused. For example, 300 + 250 against a net of 500 is
        /// refused.
        /// </summary>
        private void grdAdjBill_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;
            if (this.grdAdjBill.IsCurrentCellInEditMode)
            {
                // The sum reads each cell's committed Value, so the cell being edited counts with
                // its value from before the edit.
                double nAdjAmt = this.grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColAdjAmt.Name].Value));

                {
                    if ((nAdjAmt > 0) && nAdjAmt > Extension.ToDouble(this.txtNetAmt.Text))
                    {
                        MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Ledger Suite");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the highlighted rows when focus leaves the purchase grid.
        /// </summary>
        private void grdPurc_Leave(object sender, EventArgs e)
        {
            this.grdPurc.ClearSelection();
        }

        private void grdAdjBill_Leave(object sender, EventArgs e)
        {
            this.grdAdjBill.ClearSelection();
        }

        /// <summary>
        /// Rebuilds the adjustment grid from the party's open purchase bills. It does nothing
        /// unless cboFromOrdChl reads BILL.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            string cFromOrderChallan = this.cboFromOrdChl.Text.Trim().ToUpper();
            if (cFromOrderChallan == "BILL")
            {
                // If the current row already shows an invoice number above 0, the grid is left as
                // it is.
                if (this.grdAdjBill.Rows.Count > 0 && this.grdAdjBill.CurrentRow != null)
                    if (Extension.ToInt32(this.grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value) > 0)
                        return;

                string itemId = "";
                // Yes limits bills to items listed in grdPurc plus bills with ItemId 0. No, or Yes
                // with no item rows, loads every open bill. For example, items 7 and 9 produce "In
                // ( 0,7,9)".
                if (System.Windows.Forms.MessageBox.Show(this, "Only Selected Items Bill ?", "Ledger Suite", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow dr in grdPurc.Rows)
                    {
                        if (dr.IsNewRow) continue;

                        int nItemId = Extension.ToInt32(dr.Cells[ColItemId.Name].Value);
                        if (nItemId > 0)
                        {
                            if (itemId != "") itemId += ",";
                            itemId += Extension.Tostring(nItemId);
                        }
                    }
                }

                string cItemId = "";
                if (itemId != "") cItemId = " And isnull(AdjBillMst.ItemId,0) In ( 0," + itemId + ")";

                { this.ColInvNo.TabStop = this.ColNetAmt.TabStop = this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false; this.grdAdjBill.Enabled = false; }

                DataTable DT = new DataTable();
                // The return's id joins in any PurcRtnAdjDet already saved for this return, so
                // earlier adjusted amounts come back in AdjAmt and ColChk.
                int nPurcRtnId = Extension.ToInt32(((PurcRtnMst)this.bindingSource.Current).PurcRtnId);
                // Bills are AdjBillMst rows of type PURC whose purchase belongs to the chosen
                // party, excluding bills with a CASH credit account and bills with status C. They
                // are ordered by VouNo.
                string cSql = "Select  case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(AdjBillMst.BillNoChr,'') InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, isnull(AdjBillMst.RecordId,0) PurcId,isnull(AdjBillMst.AdjBillId,0) AdjBillId, isnull(AdjBillMst.ReturnAmt,0) RetAmt, isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.BalAmt,0) BalAmt, isnull(AdjBillMst.PrevRecAmt,0) PrevRecAmt,isnull(AdjBillMst.RecAmt,0) RecAmt, isnull(AdjBillMst.PrevReturnAmt,0) PrevReturnAmt,isnull(AdjBillMst.ReturnAmt,0) ReturnAmt, isnull(AdjBillMst.Status,'') Status From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId                                                      And isnull(AdjBillMst.Entry,'') = 'PURC' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = AdjBillMst.CrAcId left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId                                                            And PurcRtnAdjDet.PurcRtnId = " + nPurcRtnId + " where isnull(PurcMst.AccId,0) = " + Extension.ToInt32(this.cboAccId.SelectedValue) + " And isnull(AdjBillMst.Entry,'') = 'PURC' And isnull(CrAcMst.AccType,'') <> 'CASH' And isnull(AdjBillMst.Status,'') <> 'C' " + cItemId + " order by isnull(AdjBillMst.VouNo,0)";
                BaseClass.FillTable(DT, cSql);
                // Turning off AllowUserToAddRows removes the placeholder row, so grid indices line
                // up with the rows added below.
                this.grdAdjBill.AllowUserToAddRows = false;

                // Rows are deleted from last to first. Each row is made current so that Current is
                // its detail, which the service deletes before it is removed from the list.
                for (int nRow = this.grdAdjBill.Rows.Count; nRow >= 1; nRow--)
                {
                    if (this.grdAdjBill.Rows[nRow - 1].IsNewRow == false)
                    {
                        this.grdAdjBill.CurrentCell = this.grdAdjBill[0, (nRow - 1)];
                        this.PurcRtnmstService.DeletePurcRtnAdjDet((PurcRtnAdjDet)this.bindingSourceSubDet.Current);
                        this.bindingSourceSubDet.RemoveCurrent();
                    }
                }
                // Refreshing the currency manager makes the grid reflect the emptied list before
                // new rows are added.
                this.bindingSourceSubDet.CurrencyManager.Refresh();

                // The grid stays disabled while rows are added, and its earlier Enabled state is
                // restored afterwards.
                bool bCheckEnabled = this.grdAdjBill.Enabled;
                this.grdAdjBill.Enabled = false;

                // Each AddNew makes the new detail Current, and its ids and amount are set from
                // the query row. The grid row at the same index gets the display columns, with the
                // received column summed as in DisplayUnBindFieldsAdj.
                for (int nRow = 0; nRow < DT.Rows.Count; nRow++)
                {
                    this.bindingSourceSubDet.AddNew();

                    ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).PurcId = Extension.ToInt32(DT.Rows[nRow]["PurcId"]);
                    ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBillId = Extension.ToInt32(DT.Rows[nRow]["AdjBillId"]);
                    ((PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjAmt = Extension.ToDouble(DT.Rows[nRow]["AdjAmt"]);

                    this.grdAdjBill[ColInvNo.Name, nRow].Value = Extension.Tostring(DT.Rows[nRow]["InvNo"]).Trim();
                    this.grdAdjBill[ColNetAmt.Name, nRow].Value = Extension.ToDouble(DT.Rows[nRow]["NetAmt"]);

                    double nValue = Math.Round(Extension.ToDouble(DT.Rows[nRow]["PrevRecAmt"]) + Extension.ToDouble(DT.Rows[nRow]["RecAmt"]) + Extension.ToDouble(DT.Rows[nRow]["PrevReturnAmt"]) + Extension.ToDouble(DT.Rows[nRow]["ReturnAmt"]), 2);
                    this.grdAdjBill[ColRecAmt.Name, nRow].Value = nValue;
                    this.grdAdjBill[ColBalAmt.Name, nRow].Value = Extension.ToDouble(DT.Rows[nRow]["BalAmt"]);
                    this.grdAdjBill[ColStatus.Name, nRow].Value = Extension.Tostring(DT.Rows[nRow]["Status"]).Trim();
                }
                this.grdAdjBill.Enabled = bCheckEnabled;

                // When a bill was loaded, focus moves to the first row's third column and the grid
                // is enabled for editing.
                if (this.grdAdjBill.Rows.Count > 0 && Extension.Tostring(this.grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value).Trim() != "")
                {
                    this.grdAdjBill.Focus();
                    this.grdAdjBill.CurrentCell = this.grdAdjBill[2, 0];
                    this.grdAdjBill.Enabled = true;
                }
            }
        }

        /// <summary>
        /// btnAdjust is disabled first and re-enabled only when this field is focused and reads
        /// BILL. While save or cancel is pressed, it stays disabled.
        /// </summary>
        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            this.btnAdjust.Enabled = false;
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;

            if (this.cboFromOrdChl.Focused && this.cboFromOrdChl.Text.Trim().ToUpper() == "BILL")
            {
                this.btnAdjust.Enabled = true;
                Boolean checkListFromChallan = this.ListFromChallan();
            }
        }

        /// <summary>
        /// Enter stores the trimmed remarks on the current record before focus moves to txtTCSPer.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;

            if (e.KeyCode == Keys.Return)
            {
                ((PurcRtnMst)this.bindingSource.Current).Remarks = Extension.Tostring(this.txtRemarks.Text).Trim();
                this.bindingNavigator.Focus();
                this.txtTCSPer.Focus();
            }
        }

        private void grdAdjBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        #endregion
    }
}
