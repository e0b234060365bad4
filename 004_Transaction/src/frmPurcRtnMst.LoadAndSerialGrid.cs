/*
 * Manages the product sub-grid of a purchase-return entry form, along with form loading and the
 * binding of the current return record. Product numbers get into the sub-grid in two ways: F3
 * pastes clipboard lines and F2 picks from purchase sub-details that are not yet returned. Cell
 * validation checks each number against other returns and keeps the pieces count of the current
 * grdPurc row. Escape folds the sub-grid rows into the detail's SubString and hides the grid.
 * FillViewTable and FilterPurcRtnMst share nSearchId: the first sets it to the last listed return,
 * and the second falls back to that row when it is zero before it rebinds the chain bindingSource,
 * bindingSourceDet, bindingSourceProdDet and bindingSourceSubDet. The flag lPcsSrNoSum decides
 * whether pieces are a count of rows or a sum of the SrNo values.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

#endregion USING DIRECTIVES

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        #region EVENTS

        /// <summary>
        /// F3 with a current row pastes and F2 on the ProdNo column picks a product. The F2 test is
        /// reached only when the whole F3 condition is false, so F3 with no current row falls
        /// through to it.
        /// </summary>
        private void GrdSubDet_KeyDown(object eventSender, KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == Keys.F3) && (grdSubDet.CurrentRow != null))
            {
                var aData = (DataObject)Clipboard.GetDataObject();
                if (aData.GetDataPresent(DataFormats.Text))
                {
                    // Trailing CR and LF characters are trimmed before splitting, so a final
                    // newline does not make an empty row. For example, "A1\r\nA2\r\n" gives the
                    // two lines "A1" and "A2".
                    var aRows = Regex.Split(aData.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                    // Each pasted line becomes one new row.
                    var i = grdSubDet.CurrentRow.Index;
                    foreach (var aCol in aRows)
                    {
                        // A new binding item is added for each line, and row i is the row it
                        // landed on.
                        bindingSourceProdDet.AddNew();
                        // AddNew moves Position to the new item, so i is the index of the grid row
                        // bound to it. SrNo is that index plus one, so an item landing at position
                        // 4 gets SrNo 5.
                        i = bindingSourceProdDet.Position;
                        grdSubDet.Rows[i].Cells["SrNo"].Value = i + 1;
                        grdSubDet.CurrentCell = grdSubDet["ProdNo", i];
                        // ProdNo is set on the grid cell and also directly on the current
                        // PurcRtnSubDet, so the entity carries the value without waiting for the
                        // cell edit to commit.
                        grdSubDet.Rows[i].Cells["ProdNo"].Value = aCol.Tostring().Trim();
                        ((PurcRtnSubDet)bindingSourceProdDet.Current).ProdNo = aCol.Tostring().Trim();
                        i += 1;
                    }
                    // The parent detail row's Pcs becomes the number of sub-grid rows whose SrNo
                    // converts to a positive number. With three pasted rows numbered 1 to 3 after
                    // an empty new row, Pcs becomes 3.
                    int nCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nCnt.ToDouble();

                    grdSubDet.Focus();
                    // Once the clipboard is cleared, a second F3 finds no text and pastes nothing
                    // again.
                    Clipboard.Clear();
                    return;
                }
            }
            else if ((eventArgs.KeyCode == Keys.F2) && (grdSubDet.CurrentCell.OwningColumn.Name == "ProdNo"))
            {
                if (grdPurc.CurrentRow != null)
                {
                    // The item of the current detail row limits the candidates to that item's
                    // purchased pieces.
                    var nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();

                    // The left join on PurcRtnSubDet with the test isnull(PurcSubDetId,0) = 0
                    // keeps only purchase sub-details that no return row references yet. Nulls
                    // come back as empty strings or 0, and rows are sorted by ProdNo.
                    var sqlString = " select A.ProdNo,A.EngineNo,A.ChasisNo,A.Colour,A.KeyNo,A.Remarks,A.PurcSubDetId From " +
                        " (  Select isnull( PurcSubDet.ProdNo,'') ProdNo, "+
                        " isnull(PurcSubDet.EngineNo,'') EngineNo, " +
                        " isnull(PurcSubDet.ChasisNo,'') ChasisNo, isnull(PurcSubDet.Colour,'') Colour, " +
                        " isnull(PurcSubDet.KeyNo,'') KeyNo, isnull( PurcSubDet.Remarks,'') Remarks, " +
                        " isnull(PurcSubdet.PurcSubDetId,0) PurcSubDetId,0 PurcChlnSubDetId "+
                        " From " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnSubDet on PurcRtnSubDet.PurcSubDetId = PurcSubDet.PurcSubDetId left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId where isnull(PurcRtnSubDet.PurcSubDetId,0) = 0  and isnull(PurcDet.ItemId,0) =  " + nItemId.ToString() + ") A " +
                        " order by A.ProdNo ";
                    // The dialog is modal. The current column name is passed with the form Name
                    // and Code, and Result is read only after the dialog closes.
                    var fSelectionList = new frmSelectionList(sqlString, Name,Code, grdSubDet.CurrentCell.OwningColumn.Name);
                    fSelectionList.ShowDialog();
                    // Only the first selected row is used, even when several are returned. Its
                    // text fields are trimmed into the current sub-grid row.
                    if ((fSelectionList.Result != null) && fSelectionList.Result.Count > 0)
                    {
                        grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                        grdSubDet.CurrentRow.Cells["ProdNo"].Value = fSelectionList.Result[0]["ProdNo"].Tostring().Trim();
                        grdSubDet.CurrentRow.Cells["Remarks"].Value = fSelectionList.Result[0]["Remarks"].Tostring().Trim();
                        grdSubDet.CurrentRow.Cells["EngineNo"].Value = fSelectionList.Result[0]["EngineNo"].Tostring().Trim();
                        grdSubDet.CurrentRow.Cells["ChasisNo"].Value = fSelectionList.Result[0]["ChasisNo"].Tostring().Trim();
                        grdSubDet.CurrentRow.Cells["Colour"].Value = fSelectionList.Result[0]["Colour"].Tostring().Trim();
                        grdSubDet.CurrentRow.Cells["KeyNo"].Value = fSelectionList.Result[0]["KeyNo"].Tostring().Trim();

                        // PurcSubDetId is copied only when it is positive; otherwise the row keeps
                        // whatever link it already had.
                        if (fSelectionList.Result[0]["PurcSubDetId"].ToInt32() > 0)
                        {
                            grdSubDet.CurrentRow.Cells["PurcSubDetId"].Value = fSelectionList.Result[0]["PurcSubDetId"].ToString().v2c("N");
                        }
                    }
                }
               
            }
        }

        private void GrdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Runs only when the cell was being edited, so moving across cells without typing changes
        /// nothing.
        /// </summary>
        private void GrdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSubDet.IsCurrentCellInEditMode)
            {
                // Outside lPcsSrNoSum mode, SrNo is a running number and Pcs is a row count. In
                // that mode SrNo holds a quantity the user typed, so it is left alone here.
                if (!lPcsSrNoSum)
                {
                    // An empty or zero SrNo gets the 1-based row index, so a number the user typed
                    // stays. The row at index 2 gets 3.
                    if (grdSubDet.CurrentRow.Cells["SrNo"].Value.ToInt32() == 0)
                    {
                        grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                        
                    }
                    int nCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nCnt.ToDouble();
                }

                if ((grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo"))
                {
                    if (bindingSourceSubDet.Current != null)
                    {
                        // The current row's own PurcRtnSubDetId is excluded in the query below, so
                        // re-validating a saved row does not report itself as a duplicate.
                        var nPurcRetSubDet = ((PurcRtnSubDet)bindingSourceProdDet.Current).PurcRtnSubDetId.ToInt32();
                        var sProdNo = grdSubDet.CurrentRow.Cells["ProdNo"].Value.Tostring().Trim();
                        var nItemId = ((PurcRtnDet)bindingSourceDet.Current).ItemId.ToInt32();
                        if (sProdNo != "" && (!lPcsSrNoSum))
                        {
                            using (var dt = new DataTable())
                            {
                                // Looks for any other return sub-detail with the same trimmed
                                // ProdNo and item. InvNo is the SerialNo of the return holding it;
                                // if ProdNo "X" of the item is already in return 12, the message
                                // ends with "12".
                                var sString = "Select isnull(PurcRtnMst.SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnSubDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                                    " on PurcRtnDet.PurcRtnDetId = PurcRtnSubDet.PurcRtnDetId "+
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId" +
                                    " Where isnull(PurcRtnSubDet.ProdNo,'') = " + sProdNo.v2c("C") + " And isnull(PurcRtnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcRtnSubDet.PurcRtnSubDetId,0) <> " + nPurcRetSubDet.ToString();
                                BaseClass.FillTable(dt, sString);
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show("This ProdNo already Exists in Return No.: " + dt.Rows[0]["InvNo"].Tostring());
                                    // Returning here also skips the two Tab moves below, so the
                                    // cursor stays on the duplicate ProdNo cell.
                                    return;
                                }
                            }
                        }
                    }
                    // When the extra sub-grid fields are not shown and SrNo is not a quantity, two
                    // Tab keystrokes are queued to move the cursor two cells on from ProdNo.
                    if (!lVisibleSubGridFields && (!lPcsSrNoSum))
                        {
                            SendKeys.Send("{TAB}");
                            SendKeys.Send("{TAB}");
                        }
                       
                }
            }
        }

        /// <summary>
        /// Character 27 is Escape. It closes the sub-grid after rebuilding the current detail's
        /// SubString from its rows; the grid's blank new row is skipped.
        /// </summary>
        private void GrdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                double nCnt = 0;
                string sRemarks = "";
                if (grdPurc.CurrentRow != null)
                {
                    foreach (DataGridViewRow aRow in grdSubDet.Rows)
                    {
                        if (!aRow.IsNewRow)
                        {
                            // A comma is added only once the text is non-blank, so a leading blank
                            // ProdNo adds nothing. Rows "", "B" and "C" give "B,C".
                            if (sRemarks.Trim() != "")
                            {
                                sRemarks = sRemarks + ",";
                            }
                            if (lPcsSrNoSum)
                            {
                                // Each entry is ProdNo, a slash and SrNo as a number, and the SrNo
                                // values are summed as pieces. Rows A with 2 and B with 3 give
                                // "A/2,B/3" and Pcs 5.
                                sRemarks = sRemarks + aRow.Cells["ProdNo"].Value.Tostring().Trim() + "/" + Convert.ToString(aRow.Cells["SrNo"].Value.ToDouble());
                                nCnt = nCnt + aRow.Cells["SrNo"].Value.ToDouble();
                            }
                            else
                            {
                                sRemarks = sRemarks + aRow.Cells["ProdNo"].Value.Tostring().Trim();
                            }
                        }
                    }

                    ((PurcRtnDet)bindingSourceDet.Current).SubString = sRemarks;
                    // Pcs and Remarks of the parent row are written only in lPcsSrNoSum mode. In
                    // the other mode Pcs was already kept up to date by cell validation.
                    if (lPcsSrNoSum)
                    {
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nCnt.ToDouble();
                        grdPurc.CurrentRow.Cells[ColRemarks.Name].Value = sRemarks;
                    }
                }
                grdSubDet.Visible = false;
                grdPurc.Focus();

                // The detail grid's validation is run directly with null sender and arguments, so
                // the parent row is recalculated with its new Pcs.
                grdPurc_CellValidated(null, null);
                if ((grdPurc.CurrentRow != null) && ColPcs.Visible)
                {
                    // The cursor moves to Pcs only when that column is visible; DataGridView does
                    // not accept a current cell in a hidden column.
                    grdPurc.CurrentCell = grdPurc[ColPcs.Name, grdPurc.CurrentRow.Index];
                }

            }
        }
        /// <summary>
        /// When the adjustment grid has focus, shows exactly as many rows as the list holds and the
        /// list is not empty, the last item is removed before the new one is created.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if ((grdAdjBill.Focused) && (grdAdjBill.Rows.Count == bindingSourceSubDet.Count) && (bindingSourceSubDet.Count > 0))
            {
                bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
            }
        }

        /// <summary>
        /// Uses the same rule as the adjustment list, applied to the detail list while grdPurc has
        /// focus.
        /// </summary>
        private void bindingSourceDet_AddingNew(object eventender, AddingNewEventArgs e)
        {
            if ((grdPurc.Focused) && (grdPurc.Rows.Count == bindingSourceDet.Count) && (bindingSourceDet.Count > 0))
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }
        /// <summary>
        /// F8, after a Yes answer (No is the default), writes an Excel header row from the print
        /// table's columns. Each name is wrapped in '#' starting at column 1, so SerialNo and
        /// NetAmt become "#SerialNo#" and "#NetAmt#" in cells 1 and 2. Only these placeholders are
        /// written.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Sample Softworks", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    var table = GetPrintTable(0, 0, "");
                    var excelFile = new ExcelReport(false);
                    var nRows = table.Rows.Count;
                    var nCols = 1;
                    foreach (DataColumn aCol in table.Columns)
                    {
                        var sFld = "#" + aCol.ColumnName + "#";
                        excelFile.addData(nCols, 1, sFld);
                        nCols = nCols + 1;
                    }

                    excelFile.Open();

                }
                return;
            }
        }


        private void frmPurcRtnMst_Load(object sender, EventArgs e)
        {
            // A blank NavigationField defaults to SerialNo.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = ColPRate.Visible = ColType.Visible = ColMstRate.Visible = ColFNetPcs.Visible = ColNetPcs.Visible =  ColPackPer.Visible = ColVatGAmt.Visible = ColRatePerUnit.Visible = ColExpDt.Visible = ColItemSubGrpId.Visible = ColLotId.Visible =  false;
            lbldeliveryfrom.Visible = cboFAccId.Visible = false;
            lblCurrencyRate.Visible = lblCurrencyAmt.Visible = lblCurrency.Visible = txtCurrencyAmt.Visible = txtCurrencyRate.Visible = cboCurrencyId.Visible = false;
            // For a new entry (SerialNo 0) the account, book, agent and transport combos start
            // with no selection.
            if(Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
           
            BaseClass.CreateFooter(this, grdPurc);
            // Each grdPurc column with a non-blank Tag is recorded in aFormulas as its name, its
            // bound property and the Tag text. This runs after the layout is applied, so the Tags
            // read are the ones in effect.
            foreach (DataGridViewColumn aCol in grdPurc.Columns)
            {
                var sTag = aCol.Tag.Tostring().Trim();
                if (sTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(aCol.Name, aCol.DataPropertyName, sTag));
                }
            }
            var nY = 270;
            // The add/less grid is created at a fixed position and size, in the designer's units
            // (a height of 17, scaled as the screen was). It is then looked up by
            // name, so the name "grdAddLessGrid" must match.
            BaseClass.CreateAddLessGrid(this, 319 * (int)AutoScaleDimensions.Height / 17, nY, 113 * (int)AutoScaleDimensions.Height / 17);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            // The add/less grid is set up before its handlers are attached and before it is
            // disabled.
            AdLsGridSetup();
            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);
            Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFBox, ColFCase, ColFPcs, ColMstRate);
            
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "PurcRtnDet", "PurcRtnDetId");
            // The add/less grid is placed in the tab order right after cboStatus.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            grdAdLs.TabStop = true;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // LastBookId takes the BookId of the return with the highest PurcRtnId. It is left
            // unchanged when there are no returns.
            using (DataTable dt = new DataTable())
            {
                string name = "Select top 1 isnull(BookId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst order by isnull(PurcRtnId,0) Desc";
                BaseClass.FillTable(dt, name);
                if (dt.Rows.Count > 0)
                {
                    LastBookId = Extension.ToInt32(dt.Rows[0]["BookId"]);
                }
            }



            // When ParamCombo is supplied, the record is viewed at once and the Edit button is
            // selected instead of Add.
            if (ParamCombo != null)
            {
                frmPurcRtnMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            // For a user tied to a branch, the book combo is refilled with only that branch's
            // accounts of type 'PUR RET BOOK', sorted by name. The query is also kept in SQLQuery.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                var aWhereAdd = "";
                if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                {
                    aWhereAdd = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }
                DataTable dt = new DataTable();
                var sSql = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'PUR RET BOOK'" + aWhereAdd + " order by AM.AccName";
                BaseClass.FillTable(dt, sSql);
                cboBookId.DataSource  = dt;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";

                List<string> aSql = new List<string>();
                aSql.Add(sSql);
                cboBookId.SQLQuery = aSql;

            }
            using (DataTable dt = new DataTable())
            {
                // Backfills FinalAmt from NetAmt where it is null or zero. This runs on every load
                // through FillTable.
                string sString = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(dt, sString);
            }
            using (DataTable dt = new DataTable())
            {
                // Must follow the FinalAmt update. A row with NetAmt 500 and both other amounts
                // null gets FinalAmt 500 and then PaybleAmt 500.
                string sString = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst set PaybleAmt = isnull(FinalAmt,0)  where isnull(PaybleAmt,0) = 0 ";
                BaseClass.FillTable(dt, sString);
            }
        }

        #endregion EVENTS

        #region METHODS
        /// <summary>
        /// Fills TblPurcRtnMst with returns of this Entry and Code, limited to the user's branch
        /// when one is set. Rows are ordered by date, then serial number, and the date is formatted
        /// with SQL Server style 3 (dd/mm/yy).
        /// </summary>
        private void FillViewTable()
        {
            var sWhereAdd = "";

            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                sWhereAdd = " And PurcRtnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            var sSql = "Select isnull(PurcRtnMst.SerialNo,0) SerialNo,convert(varchar(10),PurcRtnMst.SerialDt,3) SerialDt, isnull(PurcRtnMst.TaxType,'') TaxType, isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AccMst.MobNo,'') MobNo, isnull(PurcRtnMst.LrNo,'') LrNo, isnull(PurcRtnMst.NetAmt,0) NetAmt,isnull(PurcRtnMst.FinalAmt,0) FinalAmt,  isnull(PurcRtnMst.Remarks,'') Remarks, isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId From "  + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId where isnull(PurcRtnMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PurcRtnMst.Code,'') = " + Code.v2c("C") + sWhereAdd + " Order By PurcRtnMst.SerialDt, isnull(PurcRtnMst.SerialNo,0) ";
            
            BaseClass.FillTable(TblPurcRtnMst, sSql);
            // nSearchId becomes the PurcRtnId of the last row, the latest by date and serial
            // number. An empty table leaves it unchanged.
            int nC = TblPurcRtnMst.Rows.Count - 1;
            if (nC > -1)
            {
                nSearchId = Extension.ToInt32(TblPurcRtnMst.Rows[nC]["PurcRtnId"]);
            }

        }
        /// <summary>
        /// Loads the return with id nSearchId through the service and rebinds every grid to it. A
        /// zero id falls back to the last row of TblPurcRtnMst.
        /// </summary>
        protected async Task FilterPurcRtnMst()
        {
            if (nSearchId == 0)
            {
                int nC = TblPurcRtnMst.Rows.Count - 1;
                if (nC > -1)
                {
                    nSearchId = Extension.ToInt32(TblPurcRtnMst.Rows[nC]["PurcRtnId"]);
                }
            }
            // The previous record is kept so that a branch mismatch can restore it.
            PurcRtnMst prevPurcRtnmst = PurcRtnmst;
            if(nSearchId > 0)
            {
            PurcRtnmst = await PurcRtnmstService.Details(nSearchId);
            }
            // If no id is found or the lookup gives nothing, a new return with one empty detail
            // line is bound instead, so the detail grid has a row to edit.
            if ((PurcRtnmst == null) || (nSearchId < 1))
            {
                PurcRtnmst = new PurcRtnMst();
            
                PurcRtndet = new PurcRtnDet();
                PurcRtnmst.PurcRtnDet.Add(PurcRtndet);
            }
            // The branch check applies only when both the user's branch and the record's branch
            // are positive. On a mismatch the previous record stays bound and nothing is rebound.
            if ((GlobalVars.gnBranchId.ToInt32() > 0) && (PurcRtnmst != null) && (PurcRtnmst.BranchId.ToInt32() > 0) && (PurcRtnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32()))
            {
                MessageBox.Show("Branch differ", "Sample Softworks");
                PurcRtnmst = prevPurcRtnmst;
                return;
            }

            // Positions are reset and the product list is detached before the header source
            // changes. The product list is attached last, once bindingSourceDet points into the
            // new record.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSourceProdDet.Position = -1;
            bindingSourceProdDet.DataSource = null;
            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            // Detail lines and bill adjustments bind through bindingSource using the names of the
            // record's collections, so they follow its current item.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;

            try
            {
                // Binding to bindingSourceDet makes the product list show the PurcRtnSubDet of
                // whichever detail line is current.
                bindingSourceProdDet.DataSource = bindingSourceDet;
                bindingSourceProdDet.DataMember = "PurcRtnSubDet";
            }
            catch (System.Exception exc)
            {
            }



        }

        /// <summary>
        /// Runs only after an actual edit. It recomputes the add/less row for the edited column,
        /// then the difference amount, in that order.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateDiffAmt();
            }
        }

        /// <summary>
        /// Escape leaves the add/less grid. It clears its selection and moves focus to btnAdjust
        /// when that is enabled, or to txtRemarks otherwise.
        /// </summary>
        private void grdAdLs_KeyDown(object eventSender, KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == Keys.Escape) && (bindingNavigator.Items.Count > 0))
            {
                if (Controls["grdAddLessGrid"] != null)
                {
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                }
                if (btnAdjust.Enabled)
                {
                    btnAdjust.Focus();
                }
                else
                {
                    txtRemarks.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds aAddLessFormulas from the add/less rows as pairs of the ColAmount Tag and the
        /// formula; rows with a blank formula are skipped. The list is cleared first, so repeated
        /// calls do not add duplicates.
        /// </summary>
        private void AdLsGridSetup()
        {
            Liabrary.BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow aRow in grdAdLs.Rows)
            {
                var sColName = aRow.Cells["ColAmount"].Tag.Tostring().Trim();
                var sFormula = aRow.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sColName, sFormula));
                    var sFormulaPer = "#Col" + sColName + "#";
                    // A row whose formula is only its own column, such as Tag "Disc" with formula
                    // "#ColDisc#", has its ColPerc cell tagged "NOCHANGE".
                    if (sFormula == sFormulaPer)
                    {
                        aRow.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }

            }
        }
        #endregion METHODS
    }
}
