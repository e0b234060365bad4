/*
 * Drives a sale challan entry form, made of a master record, its detail lines and each line's
 * sub-detail rows. Load hides unused columns and controls, reads the grid layout and column
 * formulas, and binds the sales-book combo. FillViewTable fills TblSaleChlnMst with the browse
 * list and points nSearchId at its last row. FilterSaleChlnMst loads the model for nSearchId and
 * rebuilds the chain of binding sources. The insert and edit handlers unlock the grid, and insert
 * fills defaults from the Last* fields. SaveBefore writes those fields back after checking GST,
 * numbering the challan and building its Dimension text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading.Tasks;

using Liabrary;
using GlobalClass = Liabrary.BaseClass;
namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs only while the cell is in edit mode. A row with no SrNo gets its index plus one.
        /// Every sub row with SrNo above zero is then counted, and that count goes into the Pcs
        /// cell of the current main-grid row; three numbered sub rows give a Pcs of 3.0.
        /// </summary>
        private void grdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSubDet.IsCurrentCellInEditMode)
            {
                if (grdSubDet.CurrentRow.Cells["SrNo"].Value.ToInt32() == 0)
                {
                    grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                }
                int nSrNo = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                grdPurc.CurrentRow.Cells[ColPcs.Name].Value = nSrNo.ToDouble();
                // When ProdNo is validated and the extra sub-grid fields are hidden, two TAB
                // keystrokes go to the active window to step over the next two cells.
                if (grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo" && lVisibleSubGridFields == false)
                {
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                }
            }
        }


        /// <summary>
        /// Escape (character 27) closes the sub grid. Before it hides, the ProdNo of each non-new
        /// row is joined into a comma-separated string on the current detail model's SubString;
        /// rows "A1" and "B2" give "A1,B2".
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                // bindingSourceDet.Current is taken to be the model behind grdPurc.CurrentRow, so
                // the string lands on the line being edited.
                if (grdPurc.CurrentRow != null)
                {
                    string substring = "";
                    foreach (DataGridViewRow rowItem in grdSubDet.Rows)
                    {
                        if (rowItem.IsNewRow == false)
                        {
                            // A comma is added only once the text is non-blank, so a blank first
                            // ProdNo leaves no leading comma.
                            if (substring.Trim() != "")
                            {
                                substring = substring + ",";
                            }
                            substring = substring + rowItem.Cells["ProdNo"].Value.Tostring().Trim();
                        }
                    }
                    ((Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SubString = substring;
                }
                // Focus goes back to the main grid after hiding, so typing carries on in the
                // detail lines.
                grdSubDet.Visible = false;
                grdPurc.Focus();
            }
        }

        /// <summary>
        /// F8 asks for confirmation, then writes one placeholder per column of the print table down
        /// column 1, starting at row 1; columns ChlNo and AccName give "#ChlNo#" in row 1 and
        /// "#AccName#" in row 2.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable table = GetPrintTable(0, 0, "", "");
                    Liabrary.ExcelReport excelReport = new Liabrary.ExcelReport(false);
                    int nRowNo = 1;
                    foreach (DataColumn t in table.Columns)
                    {
                        string nValue = "#" + t.ColumnName + "#";
                        excelReport.addData(nRowNo, 1, nValue);
                        nRowNo = nRowNo + 1;
                    }
                    excelReport.Open();
                }
            }
        }

        /// <summary>
        /// Sets ChlNo as the default navigation field when none is given, then hides the columns
        /// and controls this form does not use.
        /// </summary>
        private void frmSaleChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "ChlNo";
            }

            ColNetPcs.Visible = ColFNetPcs.Visible = ColType.Visible = false;
            ColScreenId.Visible = false;
            {
                // TextDrivMobNo is added to the form but kept hidden; SaveBefore fills it with the
                // chosen driver's mobile number.
                var withBlock = TextDrivMobNo;
                withBlock.Name = "TextDrivMobNo";
                withBlock.Visible = false;
                this.Controls.Add(TextDrivMobNo);
            }

            ColPackPer.Visible = ColMstRate.Visible = ColPRate.Visible = false;
            ColVatGAmt.Visible = ColGstGAmt.Visible = ColRatePerUnit.Visible = false;
            ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = false;

            lblFreePcs.Visible = textFreePcs.Visible = false;
            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;

            // When there is no challan number yet, the party, book, agent and transport combos are
            // cleared so a new form does not show the first item of each list.
            if (txtChlNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }
            ColLotId.Visible = ColItemSubGrpId.Visible = ColExpDt.Visible = false;

            // The grid layout and footer are set up before the columns are scanned for formulas.
            GlobalClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            GlobalClass.CreateFooter(this, grdPurc);

            // Each column with a non-blank Tag adds a tuple of column name, data property and Tag
            // text to aFormulas.
            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string sFormula = col.Tag.Tostring().Trim();
                if (sFormula != "")
                {
                    this.aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, sFormula));
                }
            }

            GlobalClass.SetFormFromXML(this.Name, this);

            GlobalClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFCase, ColFBox, ColFPcs, ColMstRate);

            // LastBookId is seeded from the newest challan, ordered by SaleChlnId descending, so
            // the first insert defaults to that book. A null book reads as 0, which insert treats
            // as no default.
            using (DataTable aTable = new DataTable())
            {
                string sSql = "Select top 1 isnull(BookId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst order by isnull(SaleChlnId,0) Desc";
                GlobalClass.FillTable(aTable, sSql);
                if (aTable.Rows.Count > 0)
                {
                    LastBookId = aTable.Rows[0]["BookId"].ToInt32();
                }
            }

            // Focus goes to the Add button so a new entry can start at once.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            //Binding Combo & Model

            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                // The book combo is rebound only when a branch is set. The inner check repeats the
                // outer one, so the filter always limits the list to SALES BOOK accounts of this
                // branch.
                string sBranchSubQry = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    sBranchSubQry = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }
                DataTable dtBook = new DataTable();
                string sqry = " Select  AM.AccName as BookName,"
                            + " AM.AccId as BookId, "
                            + " isnull(AM.CurBal,0) CurBal,"
                            + " isnull(Am.CurCrDr,'') CurCrDr,"
                            + " isnull(AM.IsDnd,'') IsDnd,"
                            + " isnull(AM.BookChr,'') BookChr,"
                            + "isnull(AM.RdUrd,'') RdUrd, "
                            + " isnull(AM.DrLimit,0) DrLimit,"
                            + " isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM "
                            + " where AM.AccType = 'SALES BOOK'" + sBranchSubQry
                            + " order by AM.AccName";

                GlobalClass.FillTable(dtBook, sqry);
                cboBookId.DataSource = dtBook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";

                // The same query text is also stored in the combo's SQLQuery list.
                List<string> tblName = new List<string>();
                tblName.Add(sqry);
                cboBookId.SQLQuery = tblName;
            }
        }

        /// <summary>
        /// The browse list is filtered by Entry and Code, plus branch when one is set, and sorted
        /// by date then number. Left joins keep challans that have no load, party or agent.
        /// ChlNoChr joins the number and its suffix, so 12 and "A" give "12A". SQL Server style 3
        /// formats the dates as dd/mm/yy.
        /// </summary>
        private void FillViewTable()
        {
            string nBranchSubQry = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                nBranchSubQry = " And SaleChlnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            string sqry = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, " +
                          " ltrim(convert(nvarChar(20),SaleChlnMst.ChlNo)) + isnull(SaleChlnMst.ChlChr,'') ChlNoChr," +
                          " convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, isnull(SaleChlnMst.TaxType,'') TaxType, " +
                          " isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName," +
                          " isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                          " isnull(AccMst.MobNo,'') MobNo, isnull(SaleChlnMst.LrNo,'') LrNo," +
                          " isnull(SaleChlnMst.Remarks,'') Remarks," +
                          " isnull(LrLoadMst.ChlNo,0) DelLoadNo,convert(varchar(10),LrLoadMst.ChlDt,3) DelLoadDt, " +
                          " isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet on LrLoadDet.SaleChlnId = SaleChlnMst.SaleChlnId" +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst on LrLoadMst.LrLoadId = LrLoadDet.LrLoadId" +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId" +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                          " where isnull(SaleChlnMst.Entry,'') = " + GlobalClass.v2c(Entry, "C") +
                          " And isnull(SaleChlnMst.Code,'') = " + GlobalClass.v2c(Code, "C") + nBranchSubQry +
                          " Order By SaleChlnMst.ChlDt, isnull(SaleChlnMst.ChlNo,0) ";
            GlobalClass.FillTable(TblSaleChlnMst, sqry);

            // nSearchId takes the SaleChlnId of the last row, the latest by date and number. An
            // empty table leaves nSearchId unchanged.
            int LastIndex = TblSaleChlnMst.Rows.Count - 1;
            if (LastIndex > -1)
            {
                nSearchId = TblSaleChlnMst.Rows[LastIndex]["SaleChlnId"].ToInt32();
            }
        }

        /// <summary>
        /// An nSearchId of 0 is replaced by the last browse row's id. A negative value, as set by
        /// insert, skips both the lookup and the load, giving a blank model with one empty detail
        /// line.
        /// </summary>
        protected async Task FilterSaleChlnMst()
        {
            if (nSearchId == 0)
            {
                int LastIndex = TblSaleChlnMst.Rows.Count - 1;
                if (LastIndex > -1)
                {
                    nSearchId = TblSaleChlnMst.Rows[LastIndex]["SaleChlnId"].ToInt32();
                }
            }
            // The current model is kept so that a branch mismatch can restore it.
            Models.SaleChlnMst.SaleChlnMst prevSaleChlnmst = SaleChlnmst;
            if (nSearchId > 0)
            {
                SaleChlnmst = await SaleChlnmstService.Details(nSearchId);
            }
            // A null result from Details, or an id below 1, produces the blank model.
            if (((SaleChlnmst == null) || (nSearchId < 1)))
            {
                SaleChlnmst = new Models.SaleChlnMst.SaleChlnMst();
                SaleChlndet = new Models.SaleChlnMst.SaleChlnDet();
                SaleChlnmst.SaleChlnDet.Add(SaleChlndet);
            }
            // When a record belongs to another branch, a message is shown, the earlier model is
            // put back and the method returns before rebinding, so the grids keep showing the
            // earlier record.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                if (SaleChlnmst != null && SaleChlnmst.BranchId.ToInt32() > 0 && SaleChlnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                {
                    MessageBox.Show("Branch differ", "Contoso Billing");
                    SaleChlnmst = prevSaleChlnmst;
                    return;
                }
            }
            // Positions are reset and the sub-detail source is detached before new data is set.
            // The chain then runs master, to detail through "SaleChlnDet", to sub-detail through
            // "SaleChlnSubDet", and each DataMember is resolved against its parent's current item.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleChlnDet";
            grdPurc.DataSource = bindingSourceDet;
            // Any exception while binding the sub-detail level is swallowed, so the record still
            // shows without sub rows bound.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleChlnSubDet";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Does nothing when the Save or Cancel button is checked. Otherwise an nSearchId of -1
        /// forces a blank model before the defaults are applied.
        /// </summary>
        private async void frmSaleChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            nSearchId = -1;
            await FilterSaleChlnMst();

            // textFreePcs mirrors lFreePcsGst as "Y" or "N".
            if (lFreePcsGst == true)
            {
                textFreePcs.Text = "Y";
            }
            else
            {
                textFreePcs.Text = "N";
            }
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            ColGAmt.ReadOnly = true;
            ColSchemeItemDetId.Visible = false;
            if (grdSubDet.Columns["SrNo"] != null)
            {
                grdSubDet.Columns["SrNo"].ReadOnly = true;
            }

            // The first book is selected and its value is written straight into the model.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            // Each of these combos starts on its first item, and the text of that item is copied
            // to the model.
            cboLocalOgs.SelectedIndex = 0;
            cboRdUrd.SelectedIndex = 0;
            cboFromOrdChl.SelectedIndex = 0;
            ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).RdUrd = cboRdUrd.Text.Trim();
            ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();

            // LastDate is copied only when its year is past 1911, so a default DateTime, which has
            // year 1, is never used.
            if (LastDate.Year > 1911)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).ChlDt = LastDate;
            }
            // The Last* values saved by SaveBefore carry over into the new record. For book and
            // agent the combo is set first, and the model is updated only when SelectedValue is
            // non-null, meaning the id exists in the list. Account, transport and station are
            // written straight to the model.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                if (cboBookId.SelectedValue != null)
                {
                    ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).BookId = LastBookId;
                }
            }
            if (LastAccId > 0)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).AccId = LastAccId;
            }

            if (LastAgentId > 0)
            {
                cboAgentId.SelectedValue = LastAgentId;
                if (cboAgentId.SelectedValue != null)
                {
                    ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).AgentId = LastAgentId;
                }
            }
            if (LastTransportId > 0)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TransportId = LastTransportId;
            }
            if (LastStationId > 0)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).StationId = LastStationId;
            }
            // The footer totals are recalculated for the blank grid.
            CallFooterTotal();
            cboBookId.Focus();
        }

        /// <summary>
        /// Has the same guard as insert and unlocks the grid in the same way, but disables the
        /// address and applies no defaults.
        /// </summary>
        private void frmSaleChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (lFreePcsGst == true)
            {
                textFreePcs.Text = "Y";
            }
            else
            {
                textFreePcs.Text = "N";
            }
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = false;
            ColGAmt.ReadOnly = true;
            ColSchemeItemDetId.Visible = false;
            cboBookId.Focus();
        }

        /// <summary>
        /// Cancels the save when IGST appears together with SGST or CGST; for example, an SGST of 9
        /// with an IGST of 18 is rejected.
        /// </summary>
        private void frmSaleChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                if (((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TSGstAmt.ToDouble() > 0 ||
                    ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Contoso Billing");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // A number is assigned only in ADD mode when the number box is zero or blank. It is
            // scoped by Entry and Code, by tax type when TaxWise_InvNo is "Y" or blank, and by
            // book when BookWise_InvNo is "Y"; a null book gives 0.
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && txtChlNo.Text.ToInt32() == 0)
            {
                string sqlWhere = " Where isnull(Entry,'') = " + GlobalClass.v2c(Entry, "C")
                                + " And isnull(Code,'') = " + GlobalClass.v2c(Code, "C");
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    sqlWhere = sqlWhere + " And isnull(TaxType,'') = " + GlobalClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    sqlWhere = sqlWhere + " And isnull(BookId,0) = " + (cboBookId.SelectedValue?.ToString() ?? "0");
                }
                int Id = GlobalClass.GetMaxNumber("SaleChlnMst", "ChlNo", sqlWhere);
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).ChlNo = Id;
            }

            // The company symbol comes from CompMst in the common database and stays empty when no
            // row matches.
            string sCompSymbol = "";
            using (DataTable aTable = new DataTable())
            {
                string sSql = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId.ToString();
                GlobalClass.FillTable(aTable, sSql);
                if (aTable.Rows.Count > 0)
                {
                    sCompSymbol = aTable.Rows[0]["CompSymbol"].Tostring().Trim();
                }
            }

            // The Dimension text is built as symbol, month, padded number and a year pair. Symbol
            // "AB" with ChlNo 42 in April of year Y gives "AB/Apr/00042/Y-(Y+1)". The pair is
            // always the date's calendar year and the next one, and without a symbol the leading
            // part and slash are dropped.
            string sMonth = txtChlDt.Text.ToDateTime().ToString("MMM");
            string sYearDimen = txtChlDt.Text.ToDateTime().Year.Tostring().Trim() + "-" + txtChlDt.Text.ToDateTime().AddYears(1).Year.Tostring().Trim();
            string sInvLenth = "";
            // Padding to five digits applies only when the number's text is shorter than five
            // characters; a number such as 123456 is kept as it is.
            if (((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).ChlNo.Tostring().Trim().Length < 5)
            {
                sInvLenth = ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).ChlNo.ToInt32().Tostring().PadLeft(5, '0');
            }
            else
            {
                sInvLenth = ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).ChlNo.ToInt32().Tostring().Trim();
            }

            string nValue = sCompSymbol;
            if (nValue != "")
            {
                nValue = nValue + "/";
            }

            nValue = nValue + sMonth + "/" + sInvLenth + "/" + sYearDimen;

            ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).Dimension = nValue;

            // Moving CurrentCell to each row makes bindingSourceDet.Current follow it, so that
            // row's model gets its position plus one. Rows with SrNo 0 are skipped but still count
            // in the index, so SrNo values 5, 0 and 2 become 1, 0 and 3.
            foreach (DataGridViewRow Row in grdPurc.Rows)
            {
                if (Row.IsNewRow == false && Row.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, Row.Index];
                    ((Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }
            // The currency id is taken from the global setting only when one is set.
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }
            ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).Entry = Entry;
            ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).Code = Code;
            // The login branch is stamped on the record when a branch is set.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            // These values become the defaults for the next insert; a zero id there means no
            // default.
            LastDate = txtChlDt.Text.ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();
            LastStationId = cboStationId.SelectedValue.ToInt32();
            // When the driver combo's item is a DataRowView, its MobNo is copied into the hidden
            // driver mobile box.
            DataRowView view1 = (cboDriverId.SelectedItem as DataRowView);
            if (view1 != null)
            {
                TextDrivMobNo.Text = view1["MobNo"].Tostring().Trim();
            }
        }

        /// <summary>
        /// Recomputes the footer totals of grdPurc for the quantity, amount, discount and tax
        /// columns listed here.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] FormulaFieldNames = new string[] { colPCase.Name, ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name, colAmt.Name, ColGAmt.Name,
                                            ColDiscAmt.Name, ColVatAmt.Name, ColCessAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name,
                                            ColCGstAmt.Name, ColSGstAmt.Name, ColIGstAmt.Name };
            GlobalClass.UpdateFooterTotalNew(grdPurc, FormulaFieldNames);
        }

        /// <summary>
        /// Adds up colAmt over all rows, rounds the total to a whole number away from zero, then
        /// divides it by the currency rate and rounds to two places. A total of 1000.5 becomes
        /// 1001, and a rate of 80 then gives 12.51. A zero total or rate gives 0.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()), 0, MidpointRounding.AwayFromZero);
            double nCurrAmt = 0;
            if (nAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                nCurrAmt = Math.Round(nAmt / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The model and the text box are written only when the amount has changed.
            if (((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).CurrencyAmt.ToDouble() != nCurrAmt)
            {
                ((Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).CurrencyAmt = nCurrAmt;
                txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
            }
        }
    }
}
