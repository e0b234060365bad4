/*
 * Handles the sale-return form's product sub-grid, its load-time setup, and binding a loaded
 * return record to its grids. Keys in grdSubDet paste product numbers from the clipboard (F3) or
 * pick unreturned sale rows (F2). Edits in grdSubDet are checked against other returns, and the
 * row count is pushed into the current grdPurc row. Escape writes the sub-grid summary back to the
 * current SaleRtnDet. FillViewTable picks the record id that FilterSaleRtnMst then loads and
 * binds, through the chain bindingSource → bindingSourceDet → bindingSourceProdDet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.SaleRtnMst;


namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        #region "Sub grid events"

        private void GrdSubDet_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F3 pastes one product number per clipboard line, starting at the current sub-grid
            // row.
            if (e.KeyCode == System.Windows.Forms.Keys.F3 && grdSubDet.CurrentRow != null)
            {
                DataObject clip = (DataObject)Clipboard.GetDataObject();
                if (clip.GetDataPresent(DataFormats.Text))
                {
                    // Any trailing CR/LF characters are trimmed before splitting, so a copied
                    // block ending in a line break yields no empty last entry. For example,
                    // "A\r\nB\r\n" gives two lines, A and B.
                    string[] lines = Regex.Split(clip.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                    // Writing starts at the current row and moves down one row per line. If the
                    // current row index is 2 and there are three lines, rows 2, 3 and 4 get SrNo
                    // 3, 4 and 5.
                    int j = grdSubDet.CurrentRow.Index;
                    foreach (string line in lines)
                    {
                        // AddNew runs for each line so that a row exists at index j before its
                        // cells are written.
                        bindingSourceProdDet.AddNew();
                        grdSubDet.Rows[j].Cells["SrNo"].Value = j + 1;
                        grdSubDet.CurrentCell = grdSubDet["ProdNo", j];
                        // The product number is written both to the grid cell and to the bound
                        // SaleRtnSubDet item.
                        grdSubDet.Rows[j].Cells["ProdNo"].Value = Extension.Tostring(line).Trim();
                        ((SaleRtnSubDet)bindingSourceProdDet.Current).ProdNo = Extension.Tostring(line).Trim();
                        j++;
                    }

                    // Only rows with a positive SrNo are counted, and that count becomes the
                    // current grdPurc row's ColPcs value.
                    int n = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells["SrNo"].Value) > 0).Count();
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Extension.ToDouble(n);
                    grdSubDet.Focus();
                    // The clipboard is emptied after pasting, so another F3 does not paste the
                    // same lines again.
                    Clipboard.Clear();
                }
                // F3 ends handling here whether or not text was found, so the F2 branch is never
                // reached on the same key.
                return;
            }


            // F2 in the ProdNo column offers sale sub-detail rows for the item in the current
            // grdPurc row.
            if (e.KeyCode == System.Windows.Forms.Keys.F2 && grdSubDet.CurrentCell.OwningColumn.Name == "ProdNo" && grdPurc.CurrentRow != null)
            {
                int nItemId = Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value);
                // The left join to SaleRtnSubDet, filtered to a missing or zero SaleSubDetId,
                // keeps only sale rows no return is linked to yet. Rows are limited to
                // SaleDet.ItemId = nItemId and sorted by ProdNo.
                string Str = " select A.ProdNo,A.EngineNo,A.ChasisNo,A.Colour,A.KeyNo,A.Remarks,A.SaleSubDetId From (  Select isnull( SaleSubDet.ProdNo,'') ProdNo, isnull(SaleSubDet.EngineNo,'') EngineNo, isnull(SaleSubDet.ChasisNo,'') ChasisNo,isnull(SaleSubDet.Colour,'') Colour,isnull(SaleSubDet.KeyNo,'') KeyNo, isnull( SaleSubDet.Remarks,'') Remarks, isnull(SaleSubdet.SaleSubDetId,0) SaleSubDetId,0 SaleChlnSubDetId  From " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnSubDet on SaleRtnSubDet.SaleSubDetId = SaleSubDet.SaleSubDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleDetId = SaleSubDet.SaleDetId where isnull(SaleRtnSubDet.SaleSubDetId,0) = 0  and isnull(SaleDet.ItemId,0) =  " + nItemId + ") A order by A.ProdNo ";



                frmSelectionList frmschlnsubdet = new frmSelectionList(Str, this.Name, Code, grdSubDet.CurrentCell.OwningColumn.Name);
                // The list is shown modally, and its Result is read only after it closes.
                frmschlnsubdet.ShowDialog();

                // Only the first selected row is copied, even if Result holds more than one.
                if (frmschlnsubdet.Result != null && frmschlnsubdet.Result.Count > 0)
                {
                    grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                    grdSubDet.CurrentRow.Cells["ProdNo"].Value = Extension.Tostring(frmschlnsubdet.Result[0]["ProdNo"]).Trim();
                    grdSubDet.CurrentRow.Cells["Remarks"].Value = Extension.Tostring(frmschlnsubdet.Result[0]["Remarks"]).Trim();
                    grdSubDet.CurrentRow.Cells["EngineNo"].Value = Extension.Tostring(frmschlnsubdet.Result[0]["EngineNo"]).Trim();
                    grdSubDet.CurrentRow.Cells["ChasisNo"].Value = Extension.Tostring(frmschlnsubdet.Result[0]["ChasisNo"]).Trim();
                    grdSubDet.CurrentRow.Cells["Colour"].Value = Extension.Tostring(frmschlnsubdet.Result[0]["Colour"]).Trim();
                    grdSubDet.CurrentRow.Cells["KeyNo"].Value = Extension.Tostring(frmschlnsubdet.Result[0]["KeyNo"]).Trim();

                    // SaleSubDetId is written only when positive, so a zero id leaves the cell's
                    // earlier link unchanged.
                    if (Extension.ToInt32(frmschlnsubdet.Result[0]["SaleSubDetId"]) > 0)
                    {
                        grdSubDet.CurrentRow.Cells["SaleSubDetId"].Value = BaseClass.v2c(frmschlnsubdet.Result[0]["SaleSubDetId"].ToString(), "N");
                    }
                }
            }
        }

        private void GrdSubDet_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }


        private void GrdSubDet_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only a cell that was being edited triggers this logic, so moving through cells
            // without typing does nothing.
            if (grdSubDet.IsCurrentCellInEditMode)
            {
                // When lPcsSrNoSum is false, SrNo is a row serial: an empty or zero SrNo becomes
                // row index + 1, and the count of numbered rows is pushed to ColPcs.
                if (!lPcsSrNoSum)
                {
                    if (Extension.ToInt32(grdSubDet.CurrentRow.Cells["SrNo"].Value) == 0)
                    {
                        grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                    }
                    // For example, rows with SrNo 1, 2 and 0 give n = 2.
                    int n = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells["SrNo"].Value) > 0).Count();
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Extension.ToDouble(n);
                }

                if (grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo")
                {
                    if (bindingSourceProdDet.Current != null)
                    {
                        // The current row's own SaleRtnSubDetId is excluded from the duplicate
                        // search, so a saved row does not match itself. A new row has id 0 and is
                        // compared against every saved row.
                        int SaleRtnSubDetId = (Extension.ToInt32(((SaleRtnSubDet)bindingSourceProdDet.Current).SaleRtnSubDetId));
                        string ProdNo = Extension.Tostring(grdSubDet.CurrentRow.Cells["ProdNo"].Value).Trim();
                        int ItemId = Extension.ToInt32(((SaleRtnDet)bindingSourceDet.Current).ItemId);
                        if (ProdNo != "" && !lPcsSrNoSum)
                        {
                            using (DataTable dt = new DataTable())
                            {
                                // The search covers every sale return sub-detail with the same
                                // ProdNo and ItemId and returns its return's SerialNo as InvNo.
                                string ssql = "Select isnull(SaleRtnMst.SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnSubDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnDetId = SaleRtnSubDet.SaleRtnDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId Where isnull(SaleRtnSubDet.ProdNo,'') = " + BaseClass.v2c(ProdNo, "C")
                                    + " And isnull(SaleRtnDet.ItemId,0) = " + ItemId + " And isnull(SaleRtnSubDet.SaleRtnSubDetId,0) <> " + SaleRtnSubDetId + "";
                                BaseClass.FillTable(dt, ssql);
                                if (dt.Rows.Count > 0)
                                {
                                    // Only the first match is reported, and the entered value
                                    // stays in the cell. Returning here skips the Tab keystrokes
                                    // below.
                                    MessageBox.Show("This ProdNo already Exists in Return No.: " + Extension.Tostring(dt.Rows[0]["InvNo"]));
                                    return;
                                }
                            }
                        }
                    }

                    // With the extra sub-grid fields hidden and not in sum mode, two Tab
                    // keystrokes move focus two cells on after the product number.
                    if (!lVisibleSubGridFields && !lPcsSrNoSum)
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }

            }

        }


        private void GrdSubDet_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Key char 27 is Escape; it closes the sub-grid and writes its summary into the
            // current detail row.
            if ((int)e.KeyChar == 27)
            {
                double TotalPcs = 0;
                String Tot = "";
                if (grdPurc.CurrentRow != null)
                {
                    foreach (DataGridViewRow r in grdSubDet.Rows)
                    {
                        if (!r.IsNewRow)
                        {
                            if (Tot.Trim() != "")
                                Tot = Tot + ",";

                            // In sum mode each entry is "ProdNo/SrNo" and SrNo is added to
                            // TotalPcs; otherwise only ProdNo is listed. Rows (A, 2) and (B, 3)
                            // give "A/2,B/3" and a TotalPcs of 5, or "A,B" outside sum mode.
                            if (lPcsSrNoSum)
                            {
                                Tot = Tot + Extension.Tostring(r.Cells["ProdNo"].Value).Trim() + "/" + Convert.ToString(Extension.ToDouble(r.Cells["SrNo"].Value));
                                TotalPcs = TotalPcs + Extension.ToDouble(r.Cells["SrNo"].Value);
                            }
                            else
                                Tot = Tot + Extension.Tostring(r.Cells["ProdNo"].Value).Trim();
                        }
                    }

                    ((SaleRtnDet)bindingSourceDet.Current).SubString = Tot;

                    // Only sum mode writes ColPcs and ColRemarks here. Otherwise ColPcs is already
                    // kept current by the F3 and cell-validation paths.
                    if (lPcsSrNoSum)
                    {
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = TotalPcs;
                        grdPurc.CurrentRow.Cells[ColRemarks.Name].Value = Tot;
                    }
                }

                grdSubDet.Visible = false;
                grdPurc.Focus();
                // The main grid's validation handler is called directly with null arguments, so it
                // must cope with a null sender and null event args.
                grdPurc_CellValidated(null, null);


                // The current cell moves to ColPcs only if that column is visible, because
                // WinForms throws when a hidden cell is made current.
                if (grdPurc.CurrentRow != null && ColPcs.Visible)
                    grdPurc.CurrentCell = grdPurc[ColPcs.Name, grdPurc.CurrentRow.Index];

            }
        }


        private void bindingSourceSubDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // When grdAdjBill has focus and its row count equals the source's item count (at least
            // one), the last item is removed before the new one is created, so this add leaves the
            // count unchanged.
            if (grdAdjBill.Focused == true && grdAdjBill.Rows.Count == bindingSourceSubDet.Count && bindingSourceSubDet.Count > 0)
            {
                bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
            }
        }

        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // The same rule applies to grdPurc and bindingSourceDet: with equal, non-zero counts
            // and focus on the grid, the last item is dropped before the new one is added.
            if (grdPurc.Focused == true && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        #endregion

        #region "Form Load/paint"

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                // No is the default button, so pressing Enter without thinking creates nothing.
                if (MessageBox.Show(this, "Generate new excel file ?", "Demo Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    System.Data.DataTable tblPrint = GetPrintTable(0, 0, "", 0);
                    ExcelReport frmchlnprnt = new ExcelReport(false, "");
                    int nLastRow = tblPrint.Rows.Count;
                    int i = 1;
                    // Each print-table column becomes a "#Name#" placeholder. The first addData
                    // argument counts up from 1 per column while the second stays 1; for columns
                    // SerialNo and AccName, the entries are (1, 1, "#SerialNo#") and (2, 1,
                    // "#AccName#").
                    foreach (DataColumn c in tblPrint.Columns)
                    {
                        String s = "#" + c.ColumnName + "#";
                        frmchlnprnt.addData(i, 1, s, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        i = i + 1;
                    }
                    frmchlnprnt.Open();
                }
                // F8 is consumed here whatever the answer.
                return;
            }
        }

        private void frmSaleRtnMst_Load(object sender, System.EventArgs e)
        {
            // Blank settings get defaults: navigation goes by SerialNo, and Param_NewInstance
            // falls back to Code.
            if (NavigationField.Tostring().Trim() == "")
                NavigationField = "SerialNo";

            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
                Param_NewInstance = Code;


            ColRatePerUnit.Visible = ColVatGAmt.Visible = ColMstRate.Visible = ColPackPer.Visible = false;
            ColNetPcs.Visible = ColFNetPcs.Visible = ColType.Visible = false;
            ColExpDt.Visible = ColLotId.Visible = ColItemSubGrpId.Visible = false;
            ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = false;
            lblCurrency.Visible = lblCurrencyRate.Visible = lblCurrencyAmt.Visible = false;
            cboCurrencyId.Visible = txtCurrencyRate.Visible = txtCurrencyAmt.Visible = false;

            // With no serial number loaded, the party, agent, book and transport combos start with
            // no selection.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboAgentId.SelectedIndex = cboBookId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);

            // Columns whose Tag holds text are collected into aFormulas as (column name, data
            // property, Tag text).
            foreach (DataGridViewColumn c in grdPurc.Columns)
            {
                string s = c.Tag.Tostring().Trim();
                if (s != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(c.Name, c.DataPropertyName, s));
                }
            }

            int nTop = 270;
            // The add/less grid is placed at x 319, y 270, 113 high as on the other screens.
            BaseClass.CreateAddLessGrid(this, 319, nTop, 113);
            // The add/less grid is found by the name "grdAddLessGrid", so CreateAddLessGrid must
            // have added a control with that name. AdLsGridSetup and the event hookups below rely
            // on grdAdLs being set.
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];

            AdLsGridSetup();
            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);
            // The add/less grid starts disabled.
            Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, (ColNetPcs), ColMstRate, ColFCase, ColFBox, ColFPcs);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleRtnDet", "SaleRtnDetId");
            // The add/less grid takes the tab stop right after cboStatus.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            grdAdLs.TabStop = true;


            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable dt = new DataTable())
            {
                // LastBookId comes from the return with the highest SaleRtnId in the table, with
                // no Code or Entry filter. It keeps its earlier value when the table is empty.
                string ssql = "Select top 1 isnull(BookId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst order by isnull(SaleRtnId,0) Desc";
                BaseClass.FillTable(dt, ssql);
                if (dt.Rows.Count > 0)
                {
                    LastBookId = dt.Rows[0]["BookId"].ToInt32();
                }
            }
            // When ParamCombo is given, the view is opened at once and the Edit button is selected
            // instead of Add.
            if (ParamCombo != null)
            {
                frmSaleRtnMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // With a branch set, the book combo is reloaded with only 'SALE RTN BOOK' accounts of
            // that branch, and its query is kept in SQLQuery.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string bookId = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    bookId = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }
                DataTable tblbook = new DataTable();
                string tblbook1 = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'SALE RTN BOOK'" + bookId + " order by AM.AccName";

                BaseClass.FillTable(tblbook, tblbook1);
                cboBookId.DataSource = tblbook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                cboBookId.SQLQuery = new List<string> { tblbook1 };
            }



            using (DataTable dt = new DataTable())
            {
                // These two updates must run in this order. A row with NetAmt 500 and zero
                // FinalAmt and PaybleAmt first gets FinalAmt 500, then PaybleAmt 500, in one load.
                String s = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(dt, s);
            }

            using (DataTable dt = new DataTable())
            {
                String s = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst set PaybleAmt = isnull(FinalAmt,0)  where isnull(PaybleAmt,0) = 0 ";
                BaseClass.FillTable(dt, s);
            }
        }
        #endregion
        #region "DataSource Binding"

        private void FillViewTable()
        {
            string bookId = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                // With a branch set, the list is limited to returns of that branch, on top of the
                // Entry and Code filters.
                bookId = " And SaleRtnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            // SerialDt is shown with SQL Server style 3 (dd/mm/yy), and rows are sorted by date,
            // then serial number.
            string ssql = "Select isnull(SaleRtnMst.SerialNo,0) SerialNo,convert(varchar(10),SaleRtnMst.SerialDt,3) SerialDt, isnull(SaleRtnMst.TaxType,'') TaxType, isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, isnull(SaleRtnMst.LrNo,'') LrNo, isnull(SaleRtnMst.NetAmt,0) NetAmt, isnull(SaleRtnMst.FinalAmt,0) FinalAmt,  isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId where isnull(SaleRtnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + "" + bookId + " Order By SaleRtnMst.SerialDt, isnull(SaleRtnMst.SerialNo,0) ";
            BaseClass.FillTable(TblSaleRtnMst, ssql);
            // nSearchId becomes the SaleRtnId of the last row in that order. An empty table leaves
            // it unchanged.
            int n = TblSaleRtnMst.Rows.Count - 1;
            if (n > -1)
                nSearchId = Extension.ToInt32(TblSaleRtnMst.Rows[n]["SaleRtnId"]);
        }


        protected async Task FilterSaleRtnMst()
        {
            // A zero nSearchId falls back to the last row of TblSaleRtnMst.
            if (nSearchId == 0)
            {
                int n = TblSaleRtnMst.Rows.Count - 1;
                if (n > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleRtnMst.Rows[n]["SaleRtnId"]);
                }
            }

            SaleRtnMst prevSaleRtnmst = SaleRtnmst;
            if (nSearchId > 0)
            {
                SaleRtnmst = await SaleRtnmstService.Details(nSearchId);
            }

            // When nothing is found or there is no id, an empty return with one blank detail row
            // is bound instead, so the detail grid always has a row.
            if (SaleRtnmst == null || nSearchId < 1)
            {
                SaleRtnmst = new SaleRtnMst();

                SaleRtndet = new SaleRtnDet();
                SaleRtnmst.SaleRtnDet.Add(SaleRtndet);
            }

            // A record from another branch is rejected. The previous record is restored and the
            // bindings are left untouched.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && SaleRtnmst != null && SaleRtnmst.BranchId.ToInt32() > 0 && SaleRtnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Demo Soft");
                SaleRtnmst = prevSaleRtnmst;
                return;
            }

            // All positions are reset and the product source is unbound before rebinding, so no
            // grid shows rows of the earlier record while the chain is rebuilt.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSourceProdDet.Position = -1;

            bindingSourceProdDet.DataSource = null;
            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = bindingSource;

            // Detail rows follow the master through the SaleRtnDet member, and adjustment rows
            // through SaleRtnAdjDet.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;


            try
            {
                // Product rows are bound to the current detail through SaleRtnSubDet. If setting
                // that member throws, the error is swallowed and loading carries on.
                bindingSourceProdDet.DataSource = bindingSourceDet;
                bindingSourceProdDet.DataMember = "SaleRtnSubDet";
            }
            catch (Exception)
            {
            }
        }
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only real edits recompute values: first the edited add/less row, then the difference
            // amount, which depends on the updated values.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateDiffAmt();
            }
        }
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the add/less grid's selection and moves focus to btnAdjust if it is
            // enabled, otherwise to txtRemarks.
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();

                if (btnAdjust.Enabled)
                    btnAdjust.Focus();
                else
                    txtRemarks.Focus();
            }
        }

        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);
            // The formula list is rebuilt from scratch, so repeated setup calls do not add
            // duplicates.
            aAddLessFormulas.Clear();
            foreach (System.Windows.Forms.DataGridViewRow r in grdAdLs.Rows)
            {
                // Each formula is keyed by the ColAmount cell's Tag text.
                string nC1 = Extension.Tostring(r.Cells["ColAmount"].Tag).Trim();
                string sFormula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(nC1, sFormula));
                    string sC2 = "#Col" + nC1 + "#";
                    // A formula that only refers to its own amount column gets the "NOCHANGE" tag
                    // on its ColPerc cell. With key 3 and formula "#Col3#", ColPerc is tagged.
                    if (sFormula == sC2)
                    {
                        r.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        #endregion
    }
}
