/*
 * Sets up and runs the purchase entry form. The load handler hides columns, applies the saved grid
 * and form layouts, builds the footer and the add/less grid, and remembers last-used book and rate
 * values. FillViewTable and FilterPurcMst then load a purchase by PurcId and bind it through
 * master, detail and sub-detail binding sources. The sub-detail grid handlers keep per-piece
 * product numbers in step with the Pcs cell of the current purchase row, and Escape writes their
 * totals back. Navigator keys export column headers to Excel, and add/less edits recompute the
 * totals.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction 
{
    public partial class frmPurcMst : frmNavigation
    {        
        private void frmPurcMst_Load(object sender, EventArgs e)
        {
            // Without a navigation key, records are stepped through by SerialNo; a blank or
            // whitespace value counts as unset.
            if (Extension.Tostring(base.NavigationField).Trim() == "")
            {
                base.NavigationField = "SerialNo";
            }
            // Code is reused as the new-instance parameter only when none was passed and Code is
            // non-empty.
            if (Extension.Tostring(base.Param_NewInstance).Trim()=="" && Code!="")
            {
                base.Param_NewInstance=Code;
            }

            // These columns and controls are hidden before the saved grid and form layouts are
            // applied below.
            ColUnitId.Visible = false;
            ColVatGAmt.Visible = ColRatePerUnit.Visible = ColSaleRate.Visible = ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = ColLotId.Visible = ColItemSubGrpId.Visible = ColExpDt.Visible = ColNetPcs.Visible = ColFNetPcs.Visible = ColType.Visible = ColPackPer.Visible = ColMstRate.Visible = ColScreenId.Visible = false;
            lblFreePcs.Visible = textFreePcs.Visible = false;
            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = cboCurrencyId.Visible = txtCurrencyRate.Visible = txtCurrencyAmt.Visible = lblRnfOff.Visible = txtRndOff.Visible = false;

            // A blank invoice number means no record is shown, so the account, book, agent and
            // transport combos start with no selection rather than their first item.
            if (Extension.Tostring(txtInvNo.Text).Trim() == "")
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            // The layout is applied before the loop below reads column Tags, so formula text set
            // by the layout is picked up.
            BaseClass.SetGridFromXML(base.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Each column with a non-blank Tag is stored in aFormulas as (column name, bound
            // property, formula). Columns with a blank Tag are skipped.
            foreach (DataGridViewColumn Col in grdPurc.Columns)
            {
                string colFormula = Extension.Tostring(Col.Tag).Trim();
                if (colFormula != "")
                {
                    aFormulas.Add(new System.Tuple<string, string, string>(Col.Name,Col.DataPropertyName, colFormula));
                }
            }           
            // The add/less grid is sized from the form width, so a narrower form gives it less
            // width.
            int cntW = this.Width - 289;
            int cntY = txtTGAmt.Top;
            BaseClass.CreateAddLessGrid(this, 245, cntW, MstAddLess.PURCHASE);
            // CreateAddLessGrid is expected to add a control named "grdAddLessGrid". The direct
            // cast throws if that control is not an AddLessGridView.
            grdAdLs = ((AddLessGridView)this.Controls["grdAddLessGrid"]);
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            // Handlers are attached first, but the grid starts disabled so it cannot be edited at
            // load.
            this.Controls["grdAddLessGrid"].Enabled = false;
            BaseClass.SetFormFromXML(base.Name, this);
            
            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFCase, ColFPcs, ColFBox, ColMstRate);

            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "PurcDet", "PurcDetId");
            // LastBookId takes the BookId of the purchase with the highest PurcId, with nulls read
            // as 0. An empty table leaves LastBookId unchanged.
            using (DataTable dtBook = new DataTable())
            {
                string cSql = "Select top 1 isnull(BookId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst order by isnull(PurcId,0) Desc";
                BaseClass.FillTable(dtBook, cSql);
                if (dtBook.Rows.Count > 0)
                {
                    LastBookId = Extension.ToInt32(dtBook.Rows[0]["BookId"]);
                }
            }
            // Places the add/less grid in the tab order directly after the driver combo.
            grdAdLs.TabStop = true;
            grdAdLs.TabIndex = cboDriverId.TabIndex + 1;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // When ParamCombo is given, the view handler runs at once and focus moves to Edit
            // instead of Add.
            if (ParamCombo!=null)
            {
                frmPurcMst_View_Click(null,null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // Runs only when the FCase column is visible and its header contains "PTR" in any
            // case. It takes FCase and FBox from the latest detail line of this Entry and Code
            // where both are positive. Example: the latest qualifying line has FCase 10 and FBox
            // 12, so LastPTRPerc becomes 10 and LastPTSPerc becomes 12.
            if(ColFCase.Visible && Extension.Tostring(ColFCase.HeaderText).Trim().ToUpper().Contains("PTR"))
            {
                using (DataTable dtMin = new DataTable())
                {
                    var qry_0 = "Select Top 1 isnull(FCase,0) FCase,isnull(FBox,0) FBox From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId Where isnull(FCase,0) > 0 And isnull(FBox,0) > 0 And isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(PurcDet.PurcId,0) desc";
                    BaseClass.FillTable(dtMin, qry_0);
                    if (dtMin.Rows.Count > 0)
                    {
                        LastPTRPerc = Extension.ToDouble(dtMin.Rows[0]["FCase"]);
                        LastPTSPerc = Extension.ToDouble(dtMin.Rows[0]["FBox"]);
                    }
                }
            }

            // With a branch selected, the book combo is rebound to purchase-book accounts of that
            // branch only, sorted by name. The same query is stored in SQLQuery.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                string cCondi = "";
                if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                {
                    cCondi = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                DataTable dtTable = new DataTable();
                var qry = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr, isnull(AM.ApplyRcm,'') ApplyRcm,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'PURCHASE BOOK'" + cCondi + " order by AM.AccName";
                BaseClass.FillTable(dtTable, qry);
                cboBookId.DataSource = dtTable;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<string> strCboSqlQry = new List<string>();
                strCboSqlQry.Add(qry);
                this.cboBookId.SQLQuery = strCboSqlQry;
            }
            // Backfills purchases where FinalAmt is null or 0 with NetAmt.
            using (DataTable dtBook = new DataTable())
            {
                string cSql = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set FinalAmt = isnull(NetAmt,0) " + " where isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(dtBook, cSql);
            }

            // This must run after the FinalAmt backfill so the new FinalAmt carries into
            // PaybleAmt. Example: NetAmt 500, FinalAmt 0 and PaybleAmt 0 end as 500, 500, 500.
            using (DataTable dtBook = new DataTable())
            {
                string cSql = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set PaybleAmt = isnull(FinalAmt,0) " + " where isnull(PaybleAmt,0) = 0 ";
                BaseClass.FillTable(dtBook, cSql);
            }
            // Footer totals are computed last, after the grid, layout and data setup.
            CallFooterTotal();
        }
        
        /// <summary>
        /// Fills TblPurcMst with one header row per purchase for the current Entry and Code,
        /// ordered by SerialNo. The detail join takes only the line with SrNo 1, so ItemName shows
        /// the first item. A purchase without that line still appears through the left join, with a
        /// blank item name.
        /// </summary>
        private void FillViewTable()
        {
            string cCondi = "";
            
            // A positive branch id limits the list to that branch; 0 or less shows every branch.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                cCondi = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            var qry = "Select"+
                      " isnull(PurcMst.SerialNo,0) SerialNo,"+
                      "isnull(PurcMst.SerialChr,'') SerialChr, PurcMst.SerialDt,"+
                      " isnull(PurcMst.TaxType,'') TaxType, isnull(PurcMst.InvNo,'') InvNo, "+
                      " PurcMst.InvDt, isnull(PurcMst.ChlNo,'') ChlNo,"+
                      "isnull(PurcMst.OrdNo,'') OrdNo,"+
                      "isnull(AccMst.AccName,'') AccName,"+
                      "isnull(AreaMst.AreaName,'') AreaName,"+
                      " isnull(AgentMst.AccName,'') AgentName,"+
                      "isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo,"+
                      " isnull(ItemMst.ItemName,'') ItemName,"+
                      " isnull(PurcMst.LrNo,'') LrNo,"+
                      " isnull(TransportMst.TransportName,'') TransportName,"+ 
                      " isnull(PurcMst.NetAmt,0) NetAmt,"+
                      " isnull(PurcMst.FinalAmt,0) FinalAmt,"+
                      " isnull(PurcMst.Remarks,'') Remarks,"+
                      " isnull(PurcMst.PurcId,0) PurcId"+
                      " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "+
                      " left join "+GlobalVars.gCurDatabase+".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
                      "                                          And isnull(PurcDet.SrNo,0) = 1 "+
                      "left join "+GlobalVars.gCurDatabase+".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "+
                      "left join "+GlobalVars.gCurDatabase+".dbo.AccMst on AccMst.AccId = PurcMst.AccId "+
                      "left join "+GlobalVars.gCurDatabase+".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId "+
                      "left join "+GlobalVars.gCurDatabase+".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId "+
                      "left join "+GlobalVars.gCurDatabase+".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId "+
                      "left join "+GlobalVars.gCurDatabase+".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"+
                      " where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + 
                      " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code,"C") + cCondi  + " Order By isnull(PurcMst.SerialNo,0) ";

            // After the fill, nSearchId points at the last row, which is the highest SerialNo. An
            // empty result leaves nSearchId unchanged.
            BaseClass.FillTable(TblPurcMst, qry);
            int nCnt = TblPurcMst.Rows.Count-1;
            if (nCnt > -1)
            {
                nSearchId = Extension.ToInt32(TblPurcMst.Rows[nCnt]["PurcId"]);
            }
        }
        /// <summary>
        /// Loads the purchase selected by nSearchId and rebinds the form to it. When no id is set,
        /// it falls back to the last row of TblPurcMst.
        /// </summary>
        protected async Task FilterPurcMst()
        {
            if (nSearchId == 0)
            {
                int nCnt = TblPurcMst.Rows.Count - 1;
                if (nCnt > -1)
                {
                    nSearchId = Extension.ToInt32(TblPurcMst.Rows[nCnt]["PurcId"]);
                }
            }

            // The current record is kept so a branch mismatch below can restore it.
            PurcMst prevPurcmst = Purcmst;
            if (nSearchId > 0)
            {

                Purcmst = await PurcmstService.Details(nSearchId);
            }
            // A failed lookup or a missing id yields a blank purchase holding one empty detail
            // line, so the grid has a row to type into.
            if (Purcmst == null || nSearchId < 1)
            {
                Purcmst = new PurcMst();
                Purcdet = new PurcDet();
                Purcmst.PurcDet.Add(Purcdet);
            }
            // Only records with a positive BranchId are checked. A record from another branch
            // shows a message, the previous record is restored, and the method returns before any
            // rebinding.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && Purcmst != null)
            {
                if (Extension.ToInt32(Purcmst.BranchId) > 0)
                {
                    if (Extension.ToInt32(Purcmst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
                    {
                        MessageBox.Show("Branch differ", "Pinecrest Services");
                        Purcmst = prevPurcmst;
                        return;

                    }
                }
            }
            
            // Positions are reset and the sub-detail source is detached before the master changes.
            // The chain is then rebuilt: bindingSource holds Purcmst, bindingSourceDet holds its
            // PurcDet list, and bindingSourceSubDet holds the current detail's PurcSubDet list.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;
            // Any exception while binding PurcSubDet is swallowed, so master and detail still
            // display.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "PurcSubDet";
               
            }
            catch (Exception) { }
        }
        
        private void GrdSubDet_UserDeletingRow(Object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        private void GrdSubDet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation is skipped while Save or Cancel is checked, when there is no current
            // sub-detail item, and in view mode.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (bindingSourceSubDet.Current == null || nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
            {
                return;
            }
            var grdRow = grdSubDet.CurrentRow;
        }

        private void GrdSubDet_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 pastes clipboard text as product numbers, one per line. Trailing CR/LF is trimmed
            // first, so text ending in a newline does not add a blank row.
            if (e.KeyCode == Keys.F3)
            {
                if (grdSubDet.CurrentRow != null)
                {
                    DataObject o = (DataObject)Clipboard.GetDataObject();
                    if (o.GetDataPresent(DataFormats.Text))
                    {
                        string[] pastedRows = System.Text.RegularExpressions.Regex.Split(o.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                        int nrIndex = grdSubDet.CurrentRow.Index;
                        foreach (string pastedRow in pastedRows)
                        {
                            // Each pasted line adds a sub-detail item. SrNo is its position plus
                            // one. Setting CurrentCell moves the bound current item to that row,
                            // so Current below is the new item.
                            bindingSourceSubDet.AddNew();
                            nrIndex = bindingSourceSubDet.Position;
                            grdSubDet.Rows[nrIndex].Cells["SrNo"].Value = nrIndex + 1;
                            grdSubDet.CurrentCell = grdSubDet["ProdNo", nrIndex];


                            grdSubDet.Rows[nrIndex].Cells["ProdNo"].Value = Extension.Tostring(pastedRow).Trim();
                            ((PurcSubDet)this.bindingSourceSubDet.Current).ProdNo = Extension.Tostring(pastedRow).Trim();
                            nrIndex += 1;
                        }
                        // Pcs of the purchase row becomes the count of sub rows with a positive
                        // SrNo. Example: pasting "A1\r\nA2\r\n" into an empty list adds two rows,
                        // so Pcs becomes 2.
                        int nCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells["SrNo"].Value) > 0).Count();
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Extension.ToDouble(nCnt);
                        grdSubDet.Focus();
                        // The clipboard is cleared so a second F3 does not paste the same lines
                        // again.
                        Clipboard.Clear();
                    }
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (grdSubDet.CurrentRow != null)
                {
                    if (grdPurc.CurrentRow != null)
                    {
                        // F4 generates product numbers only when Pcs is positive and no sub row
                        // has a positive SrNo yet, so existing numbers are never overwritten.
                        if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColPcs.Name].Value) > 0)
                        {
                            int nCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells["SrNo"].Value) > 0).Count();
                            if (nCnt == 0)
                            {
                                int ncRowIndex = grdSubDet.CurrentRow.Index;
                                string cScreen = "";
                                if (grdPurc.Columns[ColScreenId.Name].Visible)
                                {
                                    cScreen = Extension.Tostring(grdPurc.CurrentRow.Cells[ColScreenId.Name].EditedFormattedValue).Trim().ToUpper();
                                }

                                string cAccCode = "";
                                var Item = cboAccId.SelectedItem as DataRowView;
                                if (Item != null)
                                {
                                    cAccCode = Extension.Tostring(Item["AccCode"]).Trim();
                                }

                                string cCompSymbol = "";
                                using (DataTable dtComp = new DataTable())
                                {
                                    string cSql = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId.ToString();
                                    BaseClass.FillTable(dtComp, cSql);
                                    if (dtComp.Rows.Count > 0)
                                    {
                                        cCompSymbol = Extension.Tostring(dtComp.Rows[0]["CompSymbol"]).Trim();
                                    }
                                }
                                // The row count is captured once. Once ncRowIndex reaches it,
                                // every later step adds a new item, and one row is filled per
                                // piece in Pcs.
                                int nRowCount = grdSubDet.Rows.Count;

                                for (int i = 0; i < Extension.ToInt32(grdPurc.CurrentRow.Cells[ColPcs.Name].Value); i++)
                                {
                                    if (ncRowIndex >= nRowCount)
                                    {
                                        bindingSourceSubDet.AddNew();
                                    }
                                    grdSubDet.CurrentCell = grdSubDet["ProdNo", ncRowIndex];
                                    grdSubDet.Rows[ncRowIndex].Cells["SrNo"].Value = ncRowIndex + 1;
                                    // Builds the month abbreviation of the invoice date, then the
                                    // financial year as the last two digits of its start and end
                                    // years joined by "-".
                                    var cInvDt = Extension.ToDateTime(txtInvDt.Text).ToString("MMM");
                                    var cFinYear = Extension.Right(Extension.Tostring(GlobalVars.FyStartDate.Year).Trim(), 2) + "-" + Extension.Right(Extension.Tostring(GlobalVars.FyEndDate.Year).Trim(), 2);
                                    string cInvNo = "";
                                    // Serial numbers shorter than five digits are zero-padded, so
                                    // 12 becomes "00012", while 123456 stays as it is.
                                    if (Extension.Tostring(Extension.ToInt32(txtSerialNo.Text)).Trim().Length < 5) //For number formatting eg:1 to 00001
                                    {
                                        cInvNo = Extension.Tostring(Extension.ToInt32(txtSerialNo.Text)).Trim().PadLeft(5, '0');
                                    }
                                    else
                                    {
                                        cInvNo = Extension.Tostring(Extension.ToInt32(txtSerialNo.Text)).Trim();
                                    }
                                    // The product number is assembled as
                                    // [CompSymbol/][AccCode/][Screen/]Month/Serial/FY/RowNo, and
                                    // each blank prefix is left out with its slash. Example:
                                    // CompSymbol "AB", no account code, no screen, serial 12,
                                    // first row gives "AB/<month>/00012/<FY>/1".
                                    var cAccName = cCompSymbol;
                                    if (cAccName != "")
                                    {
                                        cAccName += "/";
                                    }

                                    if (cAccCode != "")
                                    {
                                        cAccName = cAccName + cAccCode + "/";
                                    }

                                    if (cScreen != "")
                                    {
                                        cAccName = cAccName + cScreen + "/";
                                    }
                                    cAccName = cAccName + cInvDt + "/" + cInvNo + "/" + cFinYear + "/" + Extension.Tostring(ncRowIndex + 1).Trim();
                                    grdSubDet.Rows[ncRowIndex].Cells["ProdNo"].Value = cAccName;
                                    ((PurcSubDet)this.bindingSourceSubDet.Current).ProdNo = cAccName;
                                    ncRowIndex = ncRowIndex + 1;
                                }
                                // Pcs is recounted from the sub rows with a positive SrNo, so it
                                // matches the rows actually filled.
                                nCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells["SrNo"].Value) > 0).Count();
                                grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Extension.ToDouble(nCnt);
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

        private void grdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            // Acts only on cells committed from edit mode while a purchase row is current.
            if (grdSubDet.IsCurrentCellInEditMode && grdPurc.CurrentRow !=null)
            {
                // When lPcsSrNoSum is false, SrNo is a row counter: a blank or 0 SrNo becomes its
                // row index plus one, and Pcs becomes the count of rows with a positive SrNo.
                if (lPcsSrNoSum==false)
                {
                    if (Extension.ToInt32(grdSubDet.CurrentRow.Cells["SrNo"].Value) == 0)
                    {
                        grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                    }
                    int nCnt = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells["SrNo"].Value) > 0).Count();
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Extension.ToDouble(nCnt);
                }
                // After a ProdNo edit with the extra sub-grid fields hidden and summing off, two
                // Tab keystrokes move focus on from the cell.
                if (grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo" && lVisibleSubGridFields == false && lPcsSrNoSum==false)
                {
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (character 27) closes the sub grid. It first builds a comma-separated list of
            // ProdNo values from every non-new row.
            if (e.KeyChar==(char)27)
            {
                double nTot=0;
                string cProdNo="";
                if(grdPurc.CurrentRow !=null)
                {
                    foreach(DataGridViewRow dr in grdSubDet.Rows)
                    {
                        if (!dr.IsNewRow)
                        {
                            if (cProdNo.Trim()!="")
                            {
                                cProdNo+=",";
                            }
                            // When lPcsSrNoSum is true, SrNo holds a quantity. Each entry becomes
                            // "ProdNo/SrNo" and the quantities are summed. Example: rows (X, 2)
                            // and (Y, 3) give "X/2,Y/3" and a total of 5.
                            if (lPcsSrNoSum==true)
                            {
                                cProdNo=cProdNo + Extension.Tostring(dr.Cells["ProdNo"].Value).Trim()+"/"+Convert.ToString(Extension.ToDouble(dr.Cells["SrNo"].Value));
                                nTot=nTot+Extension.ToDouble(dr.Cells["SrNo"].Value);
                            }
                            else
                            {
                                cProdNo+=Extension.Tostring(dr.Cells["ProdNo"].Value).Trim();
                            }
                        }
                    }
                    // A list longer than 600 characters is cut to its first 599.
                    if (cProdNo.Length>600)
                    {
                        cProdNo=Extension.Left(cProdNo, 599);
                    }
                    // Pcs and Remarks are written back only in sum mode. Otherwise Pcs keeps the
                    // count maintained during editing.
                    if (lPcsSrNoSum==true)
                    {
                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Extension.ToDouble(nTot);
                        grdPurc.CurrentRow.Cells[ColRemarks.Name].Value = cProdNo;
                    }
                }
                // After the sub grid is hidden, the main grid's validation handler runs so values
                // derived from Pcs are refreshed. The cell then returns to Pcs when that column is
                // visible.
                grdSubDet.Visible=false;
                grdPurc.Focus();
                grdPurc_CellValidated(null, null);
                if(grdPurc.CurrentRow!=null && ColPcs.Visible==true)
                {
                    grdPurc.CurrentCell = grdPurc[ColPcs.Name, grdPurc.CurrentRow.Index];
                }
            }
        }

        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Only while the main grid has focus: if the grid row count equals the item count and
            // the list is not empty, the last item is removed before the new one is created.
            // Example: 3 items and 3 grid rows leave 2 items before the add.
            if (grdPurc.Focused == true)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                }
            }
        }
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 asks for confirmation, with No as the default. It then writes each column name of
            // the print table as "#Name#" across row 1, starting at column 1. Example: columns
            // InvNo and NetAmt give "#InvNo#" in column 1 and "#NetAmt#" in column 2.
            if (e.KeyCode==Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Pinecrest Service", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataTable dtPrintData;
                    dtPrintData=GetPrintTable(0,0,"","");

                    ExcelReport excelsheet = new ExcelReport(false, "", 1);
                    int rowcount = dtPrintData.Rows.Count;
                    int ccount=1;

                    foreach (DataColumn dr in dtPrintData.Columns)
                    {
                        string chr = "#" + dr.ColumnName + "#";
                        excelsheet.addData(ccount, 1, chr, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        ccount++;
                    }
                    excelsheet.Open();
                }
                return;
            }
            
            // F7 does the same with the barcode print table's columns.
            if (e.KeyCode==Keys.F7)
            {
                if (MessageBox.Show(this, "Generate new excel file for BarCode ?", "Pinecrest Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataTable dtPrintData;
                    dtPrintData=GetBarCodePrintTable(0, 0, "", "","");

                    ExcelReport excelsheet = new ExcelReport(false, "", 1);
                    int rowcount = dtPrintData.Rows.Count;
                    int ccount=1;

                    foreach(DataColumn dr in dtPrintData.Columns)
                    {
                        string chr="#"+dr.ColumnName+"#";
                        excelsheet.addData(ccount, 1, chr, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        ccount++;
                    }
                    excelsheet.Open();
                }
                return;
            }
        }
        /// <summary>
        /// Runs only for edits committed from edit mode, not for mere focus moves. The edited row's
        /// values are updated by column name first, then the form totals are recomputed from them.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }
    }

}
