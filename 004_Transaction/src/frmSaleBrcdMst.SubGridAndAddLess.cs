/*
 * Drives the barcode sale form's per-item product-number sub-grid, its add/less grid and the setup
 * done after Insert or Edit. SetSubGrid binds grdSubDet and attaches its handlers. F2 in the
 * ProdNo column lists unsold purchase and challan sub-rows for the item on grdPurc's current row.
 * Validating a ProdNo numbers the row, writes the piece count back to grdPurc and checks that the
 * number is not already saved on another sale. Escape joins the ProdNos into the current SaleDet's
 * SubString and hands focus back to grdPurc. The Insert handler reloads through FilterSaleMst,
 * then copies the last-used book, agent, mode, tax type, date and due days onto the new SaleMst.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        #region "GENERAL"

        /// <summary>
        /// Sets up grdSubDet as a hidden grid placed over grdPurc and attaches its key, validation
        /// and row-enter handlers; each call adds another subscription of each handler.
        /// </summary>
        private void SetSubGrid()
        {
            grdSubDet.DataSource = bindingSourceSubDet;
            foreach (DataGridViewColumn Col in grdSubDet.Columns)
            {
                // Only these seven bound columns are shown, and every other column of the bound
                // SaleSubDet list is hidden.
                if (Col.Name == "SrNo" || Col.Name == "ProdNo" || Col.Name == "Remarks" || Col.Name == "EngineNo" ||
                    Col.Name == "ChasisNo" || Col.Name == "Colour" || Col.Name == "KeyNo")
                    Col.Visible = true;
                else
                    Col.Visible = false;
            }
            // Display order puts ProdNo before SrNo, so tabbing from ProdNo passes SrNo before
            // reaching Remarks.
            grdSubDet.Columns["ProdNo"].DisplayIndex = 0;
            grdSubDet.Columns["SrNo"].DisplayIndex = 1;
            grdSubDet.Columns["Remarks"].DisplayIndex = 2;
            grdSubDet.Columns["EngineNo"].DisplayIndex = 3;
            grdSubDet.Columns["ChasisNo"].DisplayIndex = 4;
            grdSubDet.Columns["Colour"].DisplayIndex = 5;
            grdSubDet.Columns["KeyNo"].DisplayIndex = 6;


            grdSubDet.Columns["SrNo"].Width = 40;
            grdSubDet.Columns["ProdNo"].Width = 140;
            grdSubDet.Columns["EngineNo"].Width = 140;
            grdSubDet.Columns["ChasisNo"].Width = 140;
            grdSubDet.Columns["Colour"].Width = 140;
            grdSubDet.Columns["KeyNo"].Width = 140;

            // SrNo is filled only by code, from the row index in the F2 pick and in CellValidated,
            // so the user cannot type it.
            grdSubDet.Columns["SrNo"].ReadOnly = true;

            grdSubDet.Visible = false;

            // Extra width needed for the four optional columns: 4 × 140 = 560, giving a grid width
            // of 350 + 560 = 910 when they are shown.
            int nWid = grdSubDet.Columns["EngineNo"].Width + grdSubDet.Columns["ChasisNo"].Width + grdSubDet.Columns["Colour"].Width + grdSubDet.Columns["KeyNo"].Width;

            // When lVisibleSubGridFields is false, the four optional columns are hidden and
            // locked, and the grid shrinks to 350 pixels wide.
            if (!lVisibleSubGridFields)
            {
                nWid = 0;
                grdSubDet.Columns["EngineNo"].Visible = grdSubDet.Columns["ChasisNo"].Visible = grdSubDet.Columns["Colour"].Visible = grdSubDet.Columns["KeyNo"].Visible = false;
                grdSubDet.Columns["EngineNo"].ReadOnly = grdSubDet.Columns["ChasisNo"].ReadOnly = grdSubDet.Columns["Colour"].ReadOnly = grdSubDet.Columns["KeyNo"].ReadOnly = true;
            }

            // The grid is aligned with grdPurc's top and shifted 100 pixels to the right of its
            // left edge.
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 350 + nWid;
            grdSubDet.Height = 200;


            grdSubDet.KeyPress += new KeyPressEventHandler(grdSubDet_KeyPress);
            grdSubDet.KeyDown += new KeyEventHandler(GrdSubDet_KeyDown);
            grdSubDet.CellValidated += new DataGridViewCellEventHandler(grdSubDet_CellValidated);
            grdSubDet.RowEnter += new DataGridViewCellEventHandler(grdSubDet_RowEnter);
        }

        /// <summary>
        /// F2 opens a picker only in the ProdNo column. When grdPurc has no current row, the
        /// handler returns without doing anything.
        /// </summary>
        private void GrdSubDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (grdSubDet.CurrentCell.OwningColumn.Name == "ProdNo")
                {
                    if (grdPurc.CurrentRow != null)
                    {

                        // The item on grdPurc's current row limits the candidates to product
                        // numbers bought for that item.
                        Int32 nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();

                        // The first branch returns purchase sub-rows not yet linked to any
                        // SaleSubDet. The second returns challan sub-rows linked to neither
                        // SaleSubDet nor SaleChlnSubDet. Each branch fills its own id and puts 0
                        // in the other, so a challan row yields PurcSubDetId 0 and a positive
                        // PurcChlnSubDetId.
                        string qry = " select A.ProdNo,A.Remarks,A.PurcSubDetId,A.PurcChlnSubDetId " +
                            "From (  Select isnull( PurcSubDet.ProdNo,'') ProdNo, isnull( PurcSubDet.Remarks,'') Remarks, " +
                                "isnull(PurcSubdet.PurcSubDetId,0) PurcSubDetId,0 PurcChlnSubDetId  " +
                                "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleSubDet on SaleSubDet.PurcSubDetId = PurcSubDet.PurcSubDetId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId " +
                                "where isnull(SaleSubDet.PurcSubDetId,0) = 0  and isnull(PurcDet.ItemId,0) =  " + nItemId.ToString() +
                            " Union All " +
                            " Select isnull( PurcChlnSubDet.ProdNo,'') ProdNo, isnull( PurcChlnSubDet.Remarks,'') Remarks,0 PurcSubDetId, " +
                                "isnull(PurcChlnSubdet.PurcChlnSubdetId,0) PurcChlnSubDetId  " +
                                "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnSubDet " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleSubDet on SaleSubDet.PurcChlnSubDetId = PurcChlnSubDet.PurcChlnSubDetId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnSubDet on SaleChlnSubDet.PurcChlnSubDetId = PurcChlnSubDet.PurcChlnSubDetId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = PurcChlnSubDet.PurcChlnDetId " +
                                "where isnull(SaleSubDet.PurcChlnSubDetId,0) = 0  And isnull(SaleChlnSubDet.PurcChlnSubDetId,0) = 0  " +
                                "and isnull(PurcChlnDet.ItemId,0) =  " + nItemId.ToString() +
                            ") A order by A.ProdNo ";


                        // Shows the list modally, passing the query, this form's name and code,
                        // and the column being filled.
                        Liabrary.frmSelectionList frm = new Liabrary.frmSelectionList(qry, this.Name, this.Code, grdSubDet.CurrentCell.OwningColumn.Name);
                        frm.ShowDialog();
                        // A null or empty result, as after a cancel, leaves the row unchanged.
                        if (frm.Result != null && frm.Result.Count > 0)
                        {
                            // SrNo is the one-based row position: picking on the third row sets
                            // SrNo to 3.
                            grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                            grdSubDet.CurrentRow.Cells["ProdNo"].Value = frm.Result[0]["ProdNo"].Tostring().Trim();
                            grdSubDet.CurrentRow.Cells["Remarks"].Value = frm.Result[0]["Remarks"].Tostring().Trim();

                            // Only the id from the matching branch is copied. The other id cell
                            // is reset to 0, so picking again on the same row does not keep an
                            // id set by an earlier pick.
                            if (frm.Result[0]["PurcSubDetId"].ToInt32() > 0)
                                grdSubDet.CurrentRow.Cells["PurcSubDetId"].Value = Liabrary.BaseClass.v2c(frm.Result[0]["PurcSubDetId"].ToString(), "N");
                            else
                                grdSubDet.CurrentRow.Cells["PurcSubDetId"].Value = Liabrary.BaseClass.v2c("0", "N");

                            if (frm.Result[0]["PurcChlnSubDetId"].ToInt32() > 0)
                                grdSubDet.CurrentRow.Cells["PurcChlnSubDetId"].Value = Liabrary.BaseClass.v2c(frm.Result[0]["PurcChlnSubDetId"].ToString(), "N");
                            else
                                grdSubDet.CurrentRow.Cells["PurcChlnSubDetId"].Value = Liabrary.BaseClass.v2c("0", "N");
                        }

                    }
                    // Returning here, even when grdPurc had no current row, ends handling of F2 in
                    // the ProdNo column.
                    return;

                }
            }
        }



        /// <summary>
        /// Attached in SetSubGrid but does nothing on row entry.
        /// </summary>
        private void grdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Acts only while the cell is still in edit mode, so leaving a cell without editing it
        /// changes nothing.
        /// </summary>
        private void grdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSubDet.IsCurrentCellInEditMode == true)
            {
                // A row typed in directly, without the F2 pick, gets its SrNo here from its index
                // plus one.
                if (grdSubDet.CurrentRow.Cells["SrNo"].Value.ToInt32() == 0)
                {
                    grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                }

                // The piece count is the number of sub-rows with a positive SrNo. Three numbered
                // rows set Pcs to 3 on grdPurc's current row.
                Int32 nPcs = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nPcs.ToDouble();

                // Only a ProdNo edit triggers the duplicate check and the jump to the next field.
                if (grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo")
                {
                    if (bindingSourceSubDet.Current != null)
                    {
                        // The row's own SaleSubDetId is excluded from the search, so a saved row
                        // does not match itself when it is edited again.
                        Int32 nSaleSubDetId = ((SaleSubDet)bindingSourceSubDet.Current).SaleSubDetId.ToInt32();
                        string sProdNo = grdSubDet.CurrentRow.Cells["ProdNo"].Value.Tostring().Trim();
                        Int32 nItemId = ((SaleDet)bindingSourceDet.Current).ItemId.ToInt32();

                        // An empty ProdNo skips the database check but still tabs onward.
                        if (sProdNo != "")
                        {

                            using (DataTable dt = new DataTable())// product no unique check
                            {
                                // Searches every saved sale for the same ProdNo on the same item
                                // and reads that sale's InvNo for the message.
                                string _SQry = "Select isnull(SaleMst.InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleSubDet " +
                                    "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleDetId = SaleSubDet.SaleDetId " +
                                    "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                                    "Where isnull(SaleSubDet.ProdNo,'') = " + Liabrary.BaseClass.v2c(sProdNo, "C") + " And isnull(SaleDet.ItemId,0) = " + nItemId + " And isnull(SaleSubDet.SaleSubDetId,0) <> " + nSaleSubDetId;

                                Liabrary.BaseClass.FillTable(dt, _SQry);
                                // On a match, the message shows the first matching invoice and the
                                // handler returns before the TABs. The typed value is kept and
                                // focus stays on the cell.
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show("This ProdNo already Exists in Bill  Noj : " + dt.Rows[0]["InvNo"].Tostring());
                                    return;
                                }
                            }

                        }
                    }


                    // Two queued TAB keystrokes move focus from ProdNo past the read-only SrNo
                    // column to Remarks.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Character 27 is Escape. It closes the sub-grid and stores the product numbers on the
        /// current SaleDet.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((int)e.KeyChar) == 27)
            {
                if (grdPurc.CurrentRow != null)
                {
                    string temp = "";
                    // Joins ProdNos, skipping the new row, with a comma added only once the text
                    // is non-empty. Rows "", "X", "" give "X,": the leading blank adds nothing,
                    // but the trailing blank leaves a comma.
                    foreach (DataGridViewRow dr in grdSubDet.Rows)
                    {
                        if (dr.IsNewRow == false)
                        {
                            if (temp.Trim() != "")
                                temp = temp + ",";

                            temp = temp + dr.Cells["ProdNo"].Value.Tostring().Trim();
                        }
                    }
                    ((SaleDet)bindingSourceDet.Current).SubString = temp;
                }
                // Hiding happens even when grdPurc has no current row, in which case SubString is
                // not updated.
                grdSubDet.Visible = false;


                grdPurc.Focus();
                // Re-runs the main grid's validation handler directly, with null for both
                // arguments, after focus has returned to grdPurc.
                grdPurc_CellValidated(null, null);
                if (grdPurc.CurrentRow != null && ColPcs.Visible == true)
                {
                    // When the Pcs column is visible, the current cell moves onto it in the same
                    // row.
                    grdPurc.CurrentCell = grdPurc[ColPcs.Name, grdPurc.CurrentRow.Index];
                }
            }

        }
 
        /// <summary>
        /// F8 on the navigator asks for confirmation, with No as the default button, before
        /// building an Excel sheet.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only the column layout of the print table is used here; its rows are not
                    // written to the sheet.
                    DataTable tbl = GetPrintTable(0, 0, "", "");


                    ExcelReport myExcel = new ExcelReport(false, "", 1);

                    int i = tbl.Rows.Count;
                    int xCnt = 1;
                    // Writes one "#ColumnName#" placeholder per column, positioned by xCnt from 1
                    // upward. A column named InvNo gives "#InvNo#".
                    foreach (DataColumn Col in tbl.Columns)
                    {
                        var paramName = "#" + Col.ColumnName + "#";
                        myExcel.addData(xCnt, 1, paramName, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New");
                        xCnt = xCnt + 1;
                    }
                    myExcel.Open();
                }
            }

        }

        /// <summary>
        /// Not attached anywhere in this code and does nothing.
        /// </summary>
        private void GrdAdLs_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Loads the add/less rows from the XML layout for this form and grid. It then rebuilds
        /// aAddLessFormulas from those rows, so it must run after the grid is filled.
        /// </summary>
        private void AdLsGridSetup()
        {
            Liabrary.BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs);
            // Clearing first keeps repeated setups from adding the same formula twice.
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                // Each formula is keyed by the row number held in the ColAmount cell's Tag, not by
                // the grid row index.
                string RowNo = Liabrary.Extension.Tostring(dr.Cells["ColAmount"].Tag).Trim();
                string Formula = Liabrary.Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                if (Formula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(RowNo, Formula));
                    string strcsp = "#Col" + RowNo + "#";

                    // A formula that only points at its own row, such as "#Col3#" on row 3, marks
                    // the percentage cell with the Tag "NOCHANGE".
                    if (Formula == strcsp)
                    {
                        dr.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }


        }

        /// <summary>
        /// After an edit, the changed row's dependent values are updated first, then UpdateValues
        /// recomputes from them, so the order matters.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode == true)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }

        }

        /// <summary>
        /// Escape leaves the add/less grid for the Remarks box when the navigator has items,
        /// clearing grdAddLessGrid's selection if that control exists.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (this.Controls["grdAddLessGrid"] != null)
                        ((AddLessGridView)this.Controls["grdAddLessGrid"]).ClearSelection();

                    txtRemarks.Focus();
                }
            }
        }
        #endregion

        #region  Navigation

        /// <summary>
        /// Runs after Insert unless Save or Cancel is checked. Everything after the await runs on
        /// the record that FilterSaleMst leaves current.
        /// </summary>
        private async void frmSaleBrcdMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            // The search id is set to -1 before the reload, so FilterSaleMst runs with that id.
            nSearchId = -1;
            await FilterSaleMst();


            TextPurcSubDetId.Text = "";
            // Refreshing all three currency managers makes the bound controls show the reloaded
            // lists.
            bindingSource.CurrencyManager.Refresh();
            bindingSourceDet.CurrencyManager.Refresh();
            bindingSourceSubDet.CurrencyManager.Refresh();

            grdPurc.Enabled = true;
            grdPurc.ReadOnly = grdAdLs.ReadOnly = false;

            // Totals, the invoice number and time, the credit balance and the item summary fields
            // are shown but are neither editable nor tab stops.
            txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            txtTGAmt.TabStop = txtNetAmt.TabStop = false;
            txtInvChr.Enabled = txtInvNo.Enabled = txtInvTime.Enabled = false;
            txtInvChr.TabStop = txtInvNo.TabStop = txtInvTime.TabStop = false;
            TextBalCredit.Enabled = false;
            TextBalCredit.TabStop = false;
            ComboItemId.Enabled = TextAmt.Enabled = TextDiscAmt.Enabled = TextDiscPer.Enabled = TextGstPer.Enabled = TextGAmt.Enabled = TextGstAmt.Enabled = false;
            ComboItemId.TabStop = TextAmt.TabStop = TextDiscAmt.TabStop = TextDiscPer.TabStop = TextGstPer.TabStop = TextGAmt.TabStop = TextGstAmt.TabStop = false;


            ColGAmt.ReadOnly = true;
            ColSchemeItemDetId.Visible = false;

            this.Controls["grdAddLessGrid"].Enabled = true;

            // The first book is only a default. A valid LastBookId replaces it further down.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((SaleMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            cboStatus.Text = "P";
            ((SaleMst)bindingSource.Current).Status = "P";
            ((SaleMst)bindingSource.Current).DueDays = LastDueDays;
            // InvDt takes LastDate only when its year is above 1911; otherwise the date is left as
            // loaded.
            if (LastDate.Year > 1911)
                ((SaleMst)bindingSource.Current).InvDt = LastDate;

            if (LastAgentId > 0)
            {
                // The agent is copied to the record only if the combo accepted the id, meaning a
                // non-null SelectedValue after the assignment.
                cboAgentId.SelectedValue = LastAgentId;
                if (cboAgentId.SelectedValue != null)
                    ((SaleMst)bindingSource.Current).AgentId = LastAgentId;
            }

            // Both combos are reset to their first entry. The last-used mode and tax type replace
            // that only when the text is one of the combo items.
            cboTaxType.SelectedIndex = cboMode.SelectedIndex = 0;
            // An empty LastMode becomes "Cash" and stays set for later inserts. LastTaxType is
            // treated the same way with "TAX INVOICE".
            if (LastMode == "")
                LastMode = "Cash";

            if (cboMode.Items.IndexOf(LastMode) > -1)
            {
                ((SaleMst)bindingSource.Current).Mode = LastMode;
                cboMode.Text = LastMode;

            }

            if (LastTaxType == "")
                LastTaxType = "TAX INVOICE";

            if (cboTaxType.Items.IndexOf(LastTaxType) > -1)
            {
                ((SaleMst)bindingSource.Current).TaxType = LastTaxType;
                cboTaxType.Text = LastTaxType;

            }
            // Same check as for the agent: the record gets LastBookId only when the combo holds
            // that id.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                if (cboBookId.SelectedValue != null)
                    ((SaleMst)bindingSource.Current).BookId = LastBookId;
            }


            cboBookId.Focus();

            // The grid is filled from the add/less table first, then its formulas are read, then
            // the footer totals are recomputed.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
        }

        /// <summary>
        /// Applies the same field locking as after Insert, but without reloading the record or
        /// copying any last-used values.
        /// </summary>
        private void frmSaleBrcdMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;


            grdPurc.Enabled = true;
            grdPurc.ReadOnly = grdAdLs.ReadOnly = false;

            txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            txtTGAmt.TabStop = txtNetAmt.TabStop = false;
            txtInvChr.Enabled = txtInvNo.Enabled = txtInvTime.Enabled = false;
            txtInvChr.TabStop = txtInvNo.TabStop = txtInvTime.TabStop = false;
            TextBalCredit.Enabled = false;
            TextBalCredit.TabStop = false;
            ComboItemId.Enabled = TextAmt.Enabled = TextDiscAmt.Enabled = TextDiscPer.Enabled = TextGstPer.Enabled = TextGAmt.Enabled = TextGstAmt.Enabled = false;
            ComboItemId.TabStop = TextAmt.TabStop = TextDiscAmt.TabStop = TextDiscPer.TabStop = TextGstPer.TabStop = TextGAmt.TabStop = TextGstAmt.TabStop = false;


            ColGAmt.ReadOnly = true;
            ColSchemeItemDetId.Visible = false;

            this.Controls["grdAddLessGrid"].Enabled = true;

            cboBookId.Focus();


        }

        /// <summary>
        /// Recomputes grdPurc's footer totals for the listed quantity, amount, tax and discount
        /// columns.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] sColumnArray = new string[] {colPCase.Name,ColPcs.Name,ColBox.Name,ColFBox.Name,ColFCase.Name,ColFPcs.Name,
                                                    colAmt.Name,ColGAmt.Name,
                                                    ColSGstAmt.Name,ColCGstAmt.Name,ColIGstAmt.Name,ColGstGAmt.Name,
                                                    ColVatAmt.Name,ColCessAmt.Name,
                                                    ColDisc1Amt.Name,ColDisc2Amt.Name,ColDiscAmt.Name};
            Liabrary.BaseClass.UpdateFooterTotalNew(grdPurc, sColumnArray);
        }
        #endregion
    }

}
