/*
 * Handles barcode and product-number entry on a sale bill form, plus a few form-level events. F2
 * in the entry box lists unsold purchase pieces. Validating the box resolves the text in one of
 * three ways: an unsold purchase piece by its id or previous id, the oldest unsold piece of an
 * item matched by item code, or the item master rate alone. It fills one grid detail row with a
 * single piece, saves the sale master through SalemstService and links the piece to the new sale
 * detail id. Values go both to the bound SaleDet in bindingSourceDet and to the matching grdPurc
 * cell so the two stay in step. Most handlers return at once while the Save or Cancel toolbar
 * button is checked, and editing handlers also return in view mode or when there is no current
 * master.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using Liabrary;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        private void TextPurcSubDetId_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup does nothing while either toolbar button is checked, when the form is in
            // view mode, or when there is no current sale record.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || bindingSource.Current == null) return;

            if (TextPurcSubDetId.Focused && e.KeyCode == Keys.F2)
            {
                string strsubdetid = TextPurcSubDetId.Text.Tostring().Trim();
                string strsalebar1 = "";
                string strsalebar2 = "";
                // A typed "0" counts as empty, so the list is shown without a product-number
                // filter.
                if (strsubdetid == "0") strsubdetid = "";
                if (strsubdetid != "")
                {
                    // When text is present, the list keeps only pieces whose ProdNo equals it
                    // exactly; v2c builds the quoted value.
                    strsalebar1 = " and isnull(PurcSubDet.ProdNo,'') =  " + BaseClass.v2c(strsubdetid, "C");
                    strsalebar2 = " and isnull(PurcChlnSubDet.ProdNo,'') =  " + BaseClass.v2c(strsubdetid, "C");
                }
                // A purchase sub-detail counts as unsold when its left join to SaleDet finds
                // nothing, because isnull turns the missing PurcSubDetId into 0. PurcChlnSubDetId
                // is always the constant 0 here, and rows are sorted by ProdNo.
                string strsql = " select A.ProdNo,A.ItemName,A.Remarks,A.PurcSubDetId,A.PurcChlnSubDetId From (" +
                                " Select isnull( PurcSubDet.ProdNo,'') ProdNo," +
                                " isnull(ItemMst.ItemName,'') ItemName," +
                                " isnull( PurcSubDet.Remarks,'') Remarks, " +
                                " isnull(PurcSubdet.PurcSubDetId,0) PurcSubDetId," +
                                " 0 PurcChlnSubDetId " +
                                " From " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcSubDetId = PurcSubDet.PurcSubDetId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId" +

                                " where isnull(SaleDet.PurcSubDetId,0) = 0 " + strsalebar1 + ") A order by A.ProdNo ";

                // The selection list is modal, and Result holds the rows the user picked. It is
                // null or empty when nothing was chosen, and the box is then left unchanged.
                frmSelectionList _frmlist = new frmSelectionList(strsql, this.Name, Code, TextPurcSubDetId.Name, null);
                _frmlist.ShowDialog();
                if (_frmlist.Result != null && _frmlist.Result.Count > 0)
                {
                    // The box receives the chosen piece's PurcSubDetId, not its ProdNo, so the
                    // Validating handler resolves it by id.
                    TextPurcSubDetId.Text = _frmlist.Result[0]["PurcSubDetId"].Tostring();
                }
            }
        }

        private void TextPurcSubDetId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || bindingSource.Current == null) return;


            // Resolution runs only while the box has focus and holds text other than "0". Empty
            // text is handled by the else branch further down.
            if (TextPurcSubDetId.Focused && (TextPurcSubDetId.Text.Tostring().Trim() != "" && TextPurcSubDetId.Text.Tostring().Trim() != "0"))
            {
                string data = ((ZalverioTextBox)sender).Text.Tostring().Trim();
                int strItemid = 0;
                using DataTable _tBill = new DataTable();
                int Id;
                Id = -1;
                // Id stays -1 unless the text is numeric and shorter than 10 characters, which
                // keeps it within int range. A 13-digit barcode therefore searches the id query
                // for -1 and normally falls through to the item-code path.
                if (data.IsNumeric() && data.Length < 10) Id = data.ToInt32();
                // This matches a piece either by its own id or by PrevPurcSubDetId, and excludes
                // any piece that already has a SaleDet row.
                string strSql = "Select isnull(PurcDet.ItemId,0) ItemId,isnull(PurcDet.SaleRate,0) SaleRate, isnull(PurcSubDet.ProdNo,'') ProdNo,isnull(PurcSubDet.PurcSubDetId,0) PurcSubDetId, " +
                    "isnull(PurcSubDet.PrevPurcSubDetId,0) PrevPurcSubDetId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcSubDetId = PurcSubDet.PurcSubDetId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId " +
                    "Where ( isnull(PurcSubDet.PurcSubDetId,0) = " + Id.ToString() + " Or " +
                    "         isnull(PurcSubDet.PrevPurcSubDetId,0) = " + Id.ToString() + ") " +
                    "And isnull(SaleDet.PurcSubDetId,0) = 0";

                BaseClass.FillTable(_tBill, strSql);
                bool blnrecexe = false;
                if (_tBill.Rows.Count > 0)
                {
                    // A matched piece with no item is ignored, which leaves blnrecexe false and
                    // shows "Record Not found".
                    if (_tBill.Rows[0]["ItemId"].ToInt32() > 0)
                    {

                        // This looks for a grid row already holding the typed id, so scanning the
                        // same piece again refills that row instead of adding a new one.
                        DataGridViewRow? dr1 = grdPurc.Rows.Cast<DataGridViewRow>().
                            Where(q => q.Cells[ColPurcSubDetId.Name].Value.ToInt32() == Id).FirstOrDefault() as DataGridViewRow;

                        // A new detail row is added only when no row matches and the first row
                        // already has an item. Otherwise the current row is filled as it stands.
                        if (dr1 == null && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
                        {
                            bindingSourceDet.AddNew();
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, bindingSourceDet.Count - 1];
                        }
                        else if (dr1 != null)
                        {
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr1.Index];
                        }

                        ComboItemId.SelectedValue = _tBill.Rows[0]["ItemId"].ToInt32();

                        // The previous id wins when it is positive. For example, typing 120 for a
                        // row whose PrevPurcSubDetId is 85 stores 85 as the detail's PurcSubDetId
                        // and uses 85 in the link update later.
                        strItemid = _tBill.Rows[0]["PurcSubDetId"].ToInt32();
                        if (_tBill.Rows[0]["PrevPurcSubDetId"].ToInt32() > 0)
                        {
                            strItemid = _tBill.Rows[0]["PrevPurcSubDetId"].ToInt32();
                        }

                        ((SaleDet)bindingSourceDet.Current).PurcSubDetId = strItemid;
                        ((SaleDet)bindingSourceDet.Current).ItemId = _tBill.Rows[0]["ItemId"].ToInt32();
                        // Each value is written to the bound SaleDet and to the visible cell, so
                        // the grid and the data object agree before the recalculation below.
                        grdPurc.CurrentRow.Cells[ColItemId.Name].Value = _tBill.Rows[0]["ItemId"].ToInt32();

                        ((SaleDet)bindingSourceDet.Current).Rate = _tBill.Rows[0]["SaleRate"].ToDouble();
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = _tBill.Rows[0]["SaleRate"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Pcs = 1;
                        // Every scan books one piece. Amt and GAmt therefore equal SaleRate (1 ×
                        // rate), and RateApp takes the Pcs column header text.
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = 1.0;
                        ((SaleDet)bindingSourceDet.Current).RateApp = ColPcs.HeaderText;
                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = ColPcs.HeaderText;
                        ((SaleDet)bindingSourceDet.Current).Amt = _tBill.Rows[0]["SaleRate"].ToDouble();
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = _tBill.Rows[0]["SaleRate"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).GAmt = _tBill.Rows[0]["SaleRate"].ToDouble();
                        grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = _tBill.Rows[0]["SaleRate"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Remarks = _tBill.Rows[0]["ProdNo"].Tostring().Trim();
                        // The piece's ProdNo is kept in the detail Remarks.
                        grdPurc.CurrentRow.Cells[ColRemarks.Name].Value = _tBill.Rows[0]["ProdNo"].Tostring().Trim();

                        // The row is repainted so the values written straight into the cells show
                        // at once.
                        grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                        blnrecexe = true;
                    }
                }
                else
                {
                    // If no unsold piece matched the number, the same text is tried as an ItemMst
                    // ItemCode.
                    string strbarcode = TextPurcSubDetId.Text.Tostring().Trim();
                    using DataTable _trd = new DataTable();
                    string strsql = "Select isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.SaleRate,0) SaleRate from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                "Where isnull(ItemCode,'') = " + BaseClass.v2c(strbarcode, "C");
                    BaseClass.FillTable(_trd, strsql);
                    if (_trd.Rows.Count > 0)
                    {
                        int itemid = _trd.Rows[0]["ItemId"].ToInt32();

                        using DataTable _td = new DataTable();
                        // This picks one unsold piece of that item, the one with the lowest
                        // PurcDetId, so pieces are sold oldest purchase first.
                        string strsqlrate = "Select top 1 isnull(PurcDet.ItemId,0) ItemId,isnull(PurcDet.SaleRate,0) SaleRate,isnull(PurcSubDet.PurcSubDetId,0) PurcSubDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcSubDetId = PurcSubDet.PurcSubDetId " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId " +
                             "Where isnull(PurcDet.ItemId,0) = " + itemid.ToString() + " " +
                             "And isnull(SaleDet.PurcSubDetId,0) = 0 order by isnull(PurcDet.PurcDetId,0)";
                        BaseClass.FillTable(_td, strsqlrate);

                        if (_td.Rows.Count > 0)
                        {
                            // The grid is searched for the piece chosen by the item-code lookup
                            // rather than for the typed text.
                            DataGridViewRow? dr1 = grdPurc.Rows.Cast<DataGridViewRow>().
                                                    Where(q => q.Cells[ColPurcSubDetId.Name].Value.ToInt32() == _td.Rows[0]["PurcSubDetId"].ToInt32()).FirstOrDefault() as DataGridViewRow;

                            // A new row is added when no row holds this piece and the current row
                            // is either the grid's new-row placeholder or already has an item.
                            // This way an item is never overwritten.
                            if (dr1 == null && (grdPurc.CurrentRow.IsNewRow || grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0))
                            {
                                bindingSourceDet.AddNew();
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, bindingSourceDet.Count - 1];
                            }
                            else if (dr1 != null)
                            {
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr1.Index];
                            }


                            ComboItemId.SelectedValue = _td.Rows[0]["ItemId"].ToInt32();

                            // Here no previous-id substitution is made; the chosen piece's own id
                            // is linked.
                            strItemid = _td.Rows[0]["PurcSubDetId"].ToInt32();

                            ((SaleDet)bindingSourceDet.Current).PurcSubDetId = strItemid;

                            ((SaleDet)bindingSourceDet.Current).ItemId = _td.Rows[0]["ItemId"].ToInt32();
                            grdPurc.CurrentRow.Cells[ColItemId.Name].Value = _td.Rows[0]["ItemId"].ToInt32();
                            ((SaleDet)bindingSourceDet.Current).Rate = _td.Rows[0]["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = _td.Rows[0]["SaleRate"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).Pcs = 1;
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = 1.0;
                            ((SaleDet)bindingSourceDet.Current).RateApp = ColPcs.HeaderText;
                            grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = ColPcs.HeaderText;
                            ((SaleDet)bindingSourceDet.Current).Amt = _td.Rows[0]["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = _td.Rows[0]["SaleRate"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).GAmt = _td.Rows[0]["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = _td.Rows[0]["SaleRate"].ToDouble();

                            grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                            blnrecexe = true;
                        }
                        else
                        {
                            // The item exists but has no unsold piece. The row is filled from the
                            // item master rate, and PurcSubDetId is never set, so strItemid stays
                            // 0 and no purchase piece gets linked.
                            DataGridViewRow? dr1 = grdPurc.Rows.Cast<DataGridViewRow>().
                                    Where(q => q.Cells[ColPurcSubDetId.Name].Value.ToInt32() == Id).FirstOrDefault() as DataGridViewRow;

                            // With exactly two grid rows, a new row is added only if the current
                            // row already holds an item. Any other row count always adds a new row
                            // when nothing matches.
                            if (dr1 == null && grdPurc.Rows.Count != 2)
                            {
                                bindingSourceDet.AddNew();
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, bindingSourceDet.Count - 1];
                            }
                            else if (dr1 == null && grdPurc.Rows.Count == 2)
                            {
                                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                                {
                                    bindingSourceDet.AddNew();
                                }
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, bindingSourceDet.Count - 1];
                            }
                            else if (dr1 != null)
                            {
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr1.Index];
                            }

                            ComboItemId.SelectedValue = itemid;
                            ((SaleDet)bindingSourceDet.Current).ItemId = _trd.Rows[0]["ItemId"].ToInt32();
                            grdPurc.CurrentRow.Cells[ColItemId.Name].Value = _trd.Rows[0]["ItemId"].ToInt32();
                            ((SaleDet)bindingSourceDet.Current).Rate = _trd.Rows[0]["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = _trd.Rows[0]["SaleRate"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).Pcs = 1;
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = 1.0;
                            ((SaleDet)bindingSourceDet.Current).RateApp = ColPcs.HeaderText;
                            grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = ColPcs.HeaderText;
                            ((SaleDet)bindingSourceDet.Current).Amt = _trd.Rows[0]["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = _trd.Rows[0]["SaleRate"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).GAmt = _trd.Rows[0]["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = _trd.Rows[0]["SaleRate"].ToDouble();

                            grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                            blnrecexe = true;
                        }
                    }

                }

                // blnrecexe is true only when some branch filled a row.
                if (blnrecexe == true)
                {
                    // The filled row's index is captured before the grid handlers run, so
                    // cboGridItemUpdate works on that row.
                    int intCurRateRow = grdPurc.CurrentRow.Index;
                    // The cell-validated handler is called directly with null sender and args,
                    // once before and once after cboGridItemUpdate.
                    grdPurc_CellValidated(null, null);
                    cboGridItemUpdate(intCurRateRow, blnrecexe);
                    grdPurc_CellValidated(null, null);

                    // The master is saved on every successful scan. A SaleId of 0 means it is not
                    // stored yet, so it is created; otherwise it is edited.
                    if (((SaleMst)bindingSource.Current).SaleId.ToInt32() == 0)
                    {
                        SalemstService.Create((SaleMst)bindingSource.Current);
                    }
                    else
                    {
                        SalemstService.Edit((SaleMst)bindingSource.Current);
                    }

                    // The link update runs only when a purchase piece was resolved. The
                    // item-master fallback leaves strItemid at 0.
                    if (strItemid > 0)
                    {
                        if (bindingSourceDet.Current != null)
                        {
                            int intSaleDetId = ((SaleDet)bindingSourceDet.Current).SaleDetId.ToInt32();
                            // SaleDetId is read after the save. If it is still 0, the piece is
                            // left unlinked.
                            if (intSaleDetId > 0)
                            {
                                // The sale detail id is set on the piece and on any piece whose
                                // PrevPurcSubDetId equals it.
                                string strsql8 = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet Set SaleDetId = " + intSaleDetId.ToString() + " " +
                                                 "Where ( isnull(PurcSubDetId,0) = " + strItemid.ToString() + " or isnull(PrevPurcSubDetId,0) = " + strItemid.ToString() + ")";

                                BaseClass.ExecuteSQL(strsql8);
                            }
                        }
                    }

                    // Cancelling validation keeps focus in the box. After the text is cleared
                    // below, the next barcode can be scanned straight away.
                    e.Cancel = true;
                }
                else
                {
                    // Nothing matched as a piece id or as an item code.
                    MessageBox.Show("Record Not found", "Sample Billing");
                    e.Cancel = true;
                }
                // In both outcomes the box is cleared and footer totals are recalculated.
                TextPurcSubDetId.Text = "";
                CallFooterTotal();
            }

            else if (TextPurcSubDetId.Focused && (TextPurcSubDetId.Text.Tostring().Trim() == ""))
            {
                // Leaving the box empty moves the user on to remarks.
                txtRemarks.Focus();
            }

        }



        private void frmSaleBrcdMst_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DelUnUsedRecs runs once the form has closed.
            DelUnUsedRecs();
        }



        private void cboMode_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // On entering the mode box, the tax type is set to "TAX INVOICE" unless it is exactly
            // "Tax" or "Retail". The comparison is case-sensitive and made after trimming.
            if (cboMode.Focused && cboTaxType.Text.Tostring().Trim() != "Tax" && cboTaxType.Text.Tostring().Trim() != "Retail")
            {
                cboTaxType.Text = "TAX INVOICE";
            }

        }

        private void txtInvTime_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtInvDt.Text.IsDate())
            {
                // The invoice time is stamped with the current clock time in 12-hour form, and
                // only when the invoice date parses as a date.
                txtInvTime.Text = DateTime.Now.ToString("hh:mm tt");
            }
        }

        /// <summary>
        /// This handler is async void, so any exception from the delete is not returned to the
        /// caller that raised the event.
        /// </summary>
        private async void frmSaleBrcdMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // The master is deleted on a worker thread, and the view table is refreshed after the
            // delete completes.
            await Task.Run(() => { SalemstService.Delete(Salemst.SaleId.ToInt32()); });
            FillViewTable();

            using DataTable _tSale = new();
            // This finds every SaleDet row whose SaleId no longer exists in SaleMst. Each one is
            // then deleted by its own statement.
            string stAdd = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in " +
                "   (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
            BaseClass.FillTable(_tSale, stAdd);

            foreach (DataRow dr in _tSale.Rows)
            {
                int psaledetid = dr["SaleDetId"].ToInt32();
                string strsql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + psaledetid.ToString();
                BaseClass.ExecuteSQL(strsql);
            }

            // Any purchase piece whose SaleDetId no longer matches a SaleDet row has the link set
            // back to null. This must run after the orphan deletes above so it sees their removal.
            string strsql2 = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet Set SaleDetId = null where " +
                            " isnull(SaleDetId,0) not in ( select isnull(SaleDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.SaleDet )";
            BaseClass.ExecuteSQL(strsql2);

        }

        private void frmSaleBrcdMst_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the barcode box has focus when the form starts to close, focus is moved to
            // remarks.
            if (TextPurcSubDetId.Focused)
            {
                txtRemarks.Focus();
            }
        }

        private void txtRefName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || bindingSource.Current == null) return;

            // When the barcode box is hidden, leaving the reference name goes straight to the item
            // column of the first grid row.
            if (TextPurcSubDetId.Visible == false)
            {
                if (ColItemId.Visible && grdPurc.Rows.Count > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColItemId.Name, 0];
                }
                grdPurc.Focus();
            }
        }

        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW || bindingSource.Current == null) return;

            // The due date is recalculated only when focus is in the due-days box and the invoice
            // date parses as a date.
            if (txtDueDays.Focused && txtInvDt.Text.IsDate())
            {
                // The due date is the invoice date plus the due days, so 30 days lands 30 calendar
                // days later. It is formatted as a short date and parsed back into the master's
                // DueDate.
                txtDueDate.Text = txtInvDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                ((SaleMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
            }

        }

    }//End of class

}//End of namespace
