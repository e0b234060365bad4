/*
 * Handles sale invoice entry: on load it hides columns and controls this screen does not use,
 * builds the detail grid footer and its formula list, adds an add/less grid, applies XML layout,
 * and for a branch login limits the sales book combo to that branch. FillViewTable loads the
 * invoice list for this form's Entry and Code and picks the last row's SaleId. FilterSaleMst then
 * fetches that invoice through SalemstService and chains the master, detail (SaleDet) and
 * sub-detail (SaleSubDet) binding sources to the grids. The sub-detail grid holds product numbers
 * per detail row, filled by clipboard paste (F3), a selection list (F2) or typing, each checked on
 * validation. The current detail row's Pcs cell is kept equal to the count of sub-rows whose SrNo
 * is positive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        #region Form & Navigation
        /// <summary>
        /// Runs once when the form opens. Layout from XML is applied after the columns and controls
        /// below are hidden, so the order of these steps decides the final screen.
        /// </summary>
        private void frmSaleMst_Load(object sender, EventArgs e)
        {
            // A blank navigation field defaults to InvNo, so record navigation moves by invoice
            // number.
            if (Extension.Tostring(this.NavigationField).Trim() == "")
                this.NavigationField = "InvNo";
            // Param_NewInstance falls back to Code only when it is blank and Code is not empty.
            if (Extension.Tostring(this.Param_NewInstance).Trim() == "" && this.Code != "")
                this.Param_NewInstance = this.Code;
            this.LastDate = DateTime.Now;
            ColNetPcs.Visible = ColFNetPcs.Visible = false;
            ColPTR.Visible = ColPTS.Visible = ColType.Visible = false;
            ColScreenId.Visible = false;
            // TextDrivMobNo is named, hidden and added to the form's Controls collection, so it
            // can be found there by its name while staying off screen.
            TextDrivMobNo.Name = "TextDrivMobNo"; TextDrivMobNo.Visible = false; this.Controls.Add(this.TextDrivMobNo);
            lblDay.Visible = lblgst.Visible = false;
            DateTime Date1 = Extension.ToDateTime("January 01 2015");
            DateTime Date2 = Extension.ToDateTime("January 01 2016");
            BaseClass.DateTimeSpan dateTimeSpan = BaseClass.DateTimeSpan.CompareDates(Date1, Date2);
            ColPackPer.Visible = ColMstRate.Visible = false;
            ColVatGAmt.Visible = ColGstGAmt.Visible = ColRatePerUnit.Visible = ColPRate.Visible = false;
            ColScreenId.Visible = ColMrp.Visible = false;
            ColFDate.Visible = ColTDate.Visible = ColDays.Visible = false;
            ColLotId.Visible = ColItemSubGrpId.Visible = ColExpDt.Visible = false;
            ColFSGstPer.Visible = ColFCGstPer.Visible = ColFIGstPer.Visible = false;
            lblFreePcs.Visible = textFreePcs.Visible = false;
            lbldeliveryfrom.Visible = cboFAccId.Visible = false;
            lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;
            lblGrSrNo.Visible = txtGrSrNo.Visible = false;
            lblCustMobNo.Visible = txtRefName.Visible = false; 
            txtMobNo.Visible = false; 
            // When no invoice number is loaded (blank or zero text gives 0), the book, account,
            // agent and transport combos are cleared, so a new invoice starts with nothing
            // selected.
            if (Extension.ToInt32(txtInvNo.Text) == 0)
            {
                cboBookId.SelectedIndex = cboAccId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            // Set Base Grid
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, (DataGridView)grdPurc);

            BaseClass.CreateFooter(this, grdPurc);
            // Each grid column whose Tag holds non-blank text is stored in aFormulas as a tuple of
            // (column name, bound property name, Tag text). Columns with an empty or null Tag are
            // skipped.
            foreach (DataGridViewColumn dc in grdPurc.Columns)
            {
                string str = Extension.Tostring(dc.Tag).Trim();
                if (str != "")
                {
                    this.aFormulas.Add(new Tuple<string, string, string>(dc.Name, dc.DataPropertyName, str));
                }
            }

            // The add/less grid goes just right of cboRdUrd and 8 pixels below its top. For
            // example, a combo with Left 400, Width 120 and Top 50 gives x = 520 and y = 58.
            int x = this.cboRdUrd.Left + this.cboRdUrd.Width;
            int y = this.cboRdUrd.Top + 8;
            BaseClass.CreateAddLessGrid(this, y, x, 113);
            // CreateAddLessGrid adds a control named "grdAddLessGrid", which is looked up here by
            // that name. Its key, cell-enter and cell-validated handlers are wired after
            // AdLsGridSetup, and the grid starts disabled.
            grdAdLs = (AddLessGridView)this.Controls["grdAddLessGrid"];
            AdLsGridSetup();
            this.grdAdLs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAdLs_KeyDown);
            this.grdAdLs.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdAdLs_CellEnter);
            this.grdAdLs.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAdLs_CellValidated);
            this.Controls["grdAddLessGrid"].Enabled = false;

            // Set Form Field from Xml
            BaseClass.SetFormFromXML(this.Name, this);

            BaseClass.FillRateApp(ColRateApp, colPCase, ColBox, ColPcs, ColNetPcs, ColFBox, ColFCase, ColFPcs, ColMstRate);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");
            using (DataTable Tbl = new DataTable())
            {
                // Reads the row with the highest SaleId to remember its BookId in LastBookId. With
                // no sale rows, LastBookId keeps its previous value.
                string strsql = ("Select top 1 isnull(BookId,0) BookId,isnull(SaleMst.TcsPer,0) TcsPer from " + GlobalVars.gCurDatabase + ".dbo.SaleMst order by isnull(SaleId,0) Desc");
                BaseClass.FillTable(Tbl, strsql);
                if (Tbl.Rows.Count > 0)
                {
                    this.LastBookId = Extension.ToInt32(Tbl.Rows[0]["BookId"]);
                }
            }

            this.cboDAccId.SelectedIndex = -1;

            // Puts the add/less grid in the tab order directly after cboStatus.
            this.grdAdLs.TabStop = true;
            this.grdAdLs.TabIndex = this.cboStatus.TabIndex + 1;
            // Focus goes to the navigator's Add button, so the form opens ready for a new invoice.
            this.bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // When ParamCombo is set, the view handler runs at once and focus moves to the Edit
            // button instead of Add.
            if (ParamCombo != null)
            {
                frmSaleMst_View_Click(null, null);
                this.bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            BaseClass.SetGridFromXML(this.Name, this.grdSubDet.Name, (DataGridView)this.grdSubDet);
            // For a branch login (gnBranchId above 0), the book combo is rebound to SALES BOOK
            // accounts of that branch only, sorted by name. The query text is also kept in
            // SQLQuery. Without a branch, the combo keeps whatever source it already had.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                string strsql = "";
                if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                    strsql = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                DataTable dtb = new DataTable();
                {
                    string str = (" Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, AM.ApplyGrSrNo as ApplyGrSrNo, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr, isnull(AM.ApplyRcm,'') ApplyRcm,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'SALES BOOK'" + strsql + " order by AM.AccName");
                    BaseClass.FillTable(dtb, str);
                    this.cboBookId.DataSource = dtb;
                    this.cboBookId.DisplayMember = "BookName";
                    this.cboBookId.ValueMember = "BookId";
                    List<string> Qry = new List<string>();
                    Qry.Add(str);
                    cboBookId.SQLQuery = Qry;

                }
            }

            using (DataTable dtb = new DataTable())
            {
                // Each time the form loads, every SaleMst row whose FinalAmt is null or zero gets
                // FinalAmt copied from NetAmt, with a null NetAmt written as 0.
                string strsql1 = ("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ");
                BaseClass.FillTable(dtb, strsql1);
            }
        }




        /// <summary>
        /// Fills TblSaleMst with the invoice list for this form's Entry and Code, compared as ''
        /// when null, plus the branch filter for a branch login. Rows are sorted by date, then
        /// number, so the last row is the latest invoice, and its SaleId becomes nSearchId. An
        /// empty result leaves nSearchId unchanged.
        /// </summary>
        private void FillViewTable()
        {
            string strbal = "";
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                strbal = (" And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString());

            // InvNoChr joins the number and its suffix; for example, InvNo 15 with InvChr "A"
            // gives "15A". The load-detail joins can repeat an invoice once for each LrLoadDet row
            // that references it.
            string strsql = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') Invchr, ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNoChr," +
"isnull(SaleMst.TaxType,'') TaxType, SaleMst.InvDt, isnull(AccMst.AccName,'') AccName,isnull(AreaMst.AreaName,'') AreaName, isnull(AgentMst.AccName,'') AgentName," +
"isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, isnull(SaleMst.LrNo,'') LrNo, round(isnull(SaleMst.NetAmt,0),2) NetAmt, isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(SaleMst.Status,'') Status, isnull(SaleMst.ChlNo,'') ChlNo," +
" isnull(TransportMst.TransportName,'') TransportName,isnull(SaleMst.Remarks,'') Remarks, isnull(LrLoadMst.ChlNo,0) DelLoadNo,convert(varchar(10),LrLoadMst.ChlDt,3) DelLoadDt, isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
" left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet on LrLoadDet.SaleId = SaleMst.SaleId" +
" left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst on LrLoadMst.LrLoadId = LrLoadDet.LrLoadId" +
" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
" left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = SaleMst.AreaId" +
" left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" +
" left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
" where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + strbal + "" +
" Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";

            BaseClass.FillTable(TblSaleMst, strsql);
            int _Count = TblSaleMst.Rows.Count - 1;

            if (_Count > -1)
            {
                this.nSearchId = Extension.ToInt32(TblSaleMst.Rows[_Count]["SaleId"]);
            }
        }

        /// <summary>
        /// Loads and binds the invoice named by nSearchId. A zero id falls back to the last row of
        /// TblSaleMst, which FillViewTable should fill first.
        /// </summary>
        protected async Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int _Cnt = TblSaleMst.Rows.Count - 1;
                if (_Cnt > -1)
                    nSearchId = Extension.ToInt32(TblSaleMst.Rows[_Cnt]["SaleId"]);
            }
            // Keeps the currently bound invoice so it can be put back if the branch check below
            // rejects the new one.
            Transaction.Models.SaleMst.SaleMst prevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            // When nothing was found, or the id is below 1, a blank invoice with one empty SaleDet
            // is bound, so the detail grid opens with one row.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new Transaction.Models.SaleMst.SaleMst();
                Saledet = new Transaction.Models.SaleMst.SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            // The check applies only when the login branch and the invoice branch are both
            // positive and differ. The previous invoice is restored and the binding sources are
            // left as they were.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && Salemst != null && Extension.ToInt32(Salemst.BranchId) > 0 && Extension.ToInt32(Salemst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Contoso Trading");
                Salemst = prevSalemst;
                return;
            }

            // Positions are reset and the sub-detail list let go before rebinding so the old
            // current rows do not carry over to the new invoice.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.DataSource = null;
            bindingSource.DataSource = Salemst;
            // bindingSourceDet follows the SaleDet list of the current master, so the grid always
            // shows the current invoice's lines.
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            this.grdPurc.DataSource = bindingSourceDet;
            // The sub-detail source follows SaleSubDet of the current detail row. An exception
            // here is swallowed, so the invoice still shows even if this binding fails.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Child Events
        /// <summary>
        /// When the detail grid has focus and its row count equals the source count, the last item
        /// is removed before the new one is added. For example, with 3 items and 3 grid rows, item
        /// index 2 is dropped, and the count is back to 3 after the add.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == this.bindingSourceDet.Count)
                if (bindingSourceDet.Count > 0)
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
        }

        #endregion

        #region Sub Child Grid Methods

        private void grdSubDet_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 For Paste Data Start
            if ((e.KeyCode == Keys.F3) && (grdSubDet.CurrentRow != null))
            {
                // Only text on the clipboard is handled; any other format leaves the grid
                // unchanged.
                DataObject o = (DataObject)Clipboard.GetDataObject();
                if (o.GetDataPresent(DataFormats.Text))
                {
                    // Pasted text is split on CRLF after trailing line breaks are trimmed, so a
                    // final newline yields no empty row. Each line becomes one new sub-row
                    // starting at the current row index, or after the last bound row when the
                    // current row already holds a ProdNo; for three pasted lines and a current
                    // index of 2, rows 2, 3 and 4 get SrNo 3, 4 and 5.
                    string[] pastedRows = Regex.Split(o.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                    int n = grdSubDet.CurrentRow.Index;
                    if (n < bindingSourceSubDet.Count && Extension.Tostring(grdSubDet.Rows[n].Cells["ProdNo"].Value).Trim() != "")
                        n = bindingSourceSubDet.Count;
                    foreach (string pastedRow in pastedRows)
                    {
                        bindingSourceSubDet.AddNew();
                        grdSubDet.Rows[n].Cells["SrNo"].Value = n + 1;
                        grdSubDet.CurrentCell = grdSubDet["ProdNo", n];
                        grdSubDet.Rows[n].Cells["ProdNo"].Value = Extension.Tostring(pastedRow).Trim();
                        ((SaleSubDet)bindingSourceSubDet.Current).ProdNo = Extension.Tostring(pastedRow).Trim();
                        n += 1;
                    }
                    // Pcs on the current detail row is set to the number of sub-rows with SrNo
                    // above 0; for example, five numbered rows give Pcs 5.0. The clipboard is then
                    // cleared, so a second F3 does not paste the same rows again.
                    Int32 PcsCount = (from DataGridViewRow row in grdSubDet.Rows where Extension.ToInt32(row.Cells["SrNo"].Value) > 0 select row).Count();
                    grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value = Extension.ToDouble(PcsCount);
                    this.grdSubDet.Focus();
                    Clipboard.Clear();
                    return;
                }
            }
            // F3 For Paste Data End
            // F2 For ProdNo Selection Grid Start
            else if ((e.KeyCode == Keys.F2) && (grdSubDet.CurrentCell != null) && (grdSubDet.CurrentCell.OwningColumn.Name == "ProdNo") && (grdPurc.CurrentRow != null))
            {
                // The current detail row's ItemId limits the list to product numbers of that item.
                Int32 nItemId = Extension.ToInt32(grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value);
                // Joins purchase sub-details and purchase challan sub-details for the item. A
                // number qualifies when it has no sale sub-detail (for challan rows, also no sale
                // challan row linked by PurcChlnSubDetId) or has a sale return, and has no
                // purchase return. Each row carries one source id, with the other set to 0.
                // Results are sorted by ProdNo.
                String strProdNo =    " select A.ProdNo,A.EngineNo,A.ChasisNo,A.Colour,A.KeyNo,A.Remarks,A.PurcSubDetId,A.PurcChlnSubDetId From ( " +
                                         " Select isnull( PurcSubDet.ProdNo,'') ProdNo, isnull(PurcSubDet.EngineNo,'') EngineNo, isnull(PurcSubDet.ChasisNo,'') ChasisNo,isnull(PurcSubDet.Colour,'') Colour,isnull(PurcSubDet.KeyNo,'') KeyNo, " +
                                           " isnull( PurcSubDet.Remarks,'') Remarks, isnull(PurcSubdet.PurcSubDetId,0) PurcSubDetId,0 PurcChlnSubDetId " +
                                          " From " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId " +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet on SaleSubDet.ProdNo = PurcSubDet.ProdNo" +
                                                                   " And PurcDet.ItemId = " + nItemId.ToString() +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnSubDet on PurcRtnSubDet.ProdNo = PurcSubDet.ProdNo"+
                                                                    " And PurcDet.ItemId = " + nItemId.ToString() +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnSubDet on SaleRtnSubDet.ProdNo = SaleSubDet.ProdNo"+
                                                                    " And PurcDet.ItemId = " + nItemId.ToString() +
                                          " where (isnull(SaleSubDet.SaleSubDetId,0) = 0 or isnull(SaleRtnSubDet.SaleRtnSubDetId,0) > 0)  and isnull(PurcDet.ItemId,0) =  " + nItemId.ToString() + 
                                          " and isnull(PurcRtnSubDet.PurcRtnSubDetId,0) =  0 " +
                                         " Union All" +
                                         " Select isnull( PurcChlnSubDet.ProdNo,'') ProdNo, isnull(PurcChlnSubDet.EngineNo,'') EngineNo, isnull(PurcChlnSubDet.ChasisNo,'') ChasisNo,isnull(PurcChlnSubDet.Colour,'') Colour,isnull(PurcChlnSubDet.KeyNo,'') KeyNo, "+
                                          " isnull( PurcChlnSubDet.Remarks,'') Remarks,0 PurcSubDetId, isnull(PurcChlnSubdet.PurcChlnSubdetId,0) PurcChlnSubDetId " +
                                          " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnSubDet " +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = PurcChlnSubDet.PurcChlnDetId" +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet on SaleSubDet.ProdNo = PurcChlnSubDet.ProdNo" +
                                                                    " And PurcChlnDet.ItemId = " + nItemId.ToString() +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnSubDet on SaleChlnSubDet.PurcChlnSubDetId = PurcChlnSubDet.PurcChlnSubDetId" +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnSubDet on PurcRtnSubDet.ProdNo = PurcChlnSubDet.ProdNo" +
                                                                    " And PurcChlnDet.ItemId = " + nItemId.ToString() +
                                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnSubDet on SaleRtnSubDet.ProdNo = PurcChlnSubDet.ProdNo" +
                                                                    " And PurcChlnDet.ItemId = " + nItemId.ToString() +
                                          " where ((isnull(SaleSubDet.SaleSubDetId,0) = 0  And isnull(SaleChlnSubDet.PurcChlnSubDetId,0) = 0) or isnull(SaleRtnSubDet.SaleRtnSubDetId,0) > 0) and isnull(PurcChlnDet.ItemId,0) =  " + nItemId.ToString() +
                                          " and isnull(PurcRtnSubDet.PurcRtnSubDetId,0) =  0 " +
                                        " ) A order by A.ProdNo ";
                // The list opens modally and blocks until the user closes it. Result holds the
                // chosen rows, or is null or empty when none was chosen.
                frmSelectionList NewDt = new frmSelectionList(strProdNo, this.Name, this.Code, grdSubDet.CurrentCell.OwningColumn.Name, (ZalverioMultiCombo)null, '\0', new Point(), (ComboBox)null, (DataTable)null, (BindingSource)null, ""
                    , (DataGridViewComboBoxCell)null, true );
                NewDt.ShowDialog();
                // Only the first chosen row is used, and SrNo becomes the row index plus 1. Each
                // source id is written only when it is positive, so a 0 id leaves that cell as it
                // was.
                if (NewDt.Result != null && NewDt.Result.Count > 0)
                {
                    grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                    grdSubDet.CurrentRow.Cells["ProdNo"].Value = Extension.Tostring(NewDt.Result[0]["ProdNo"]).Trim();
                    grdSubDet.CurrentRow.Cells["Remarks"].Value = Extension.Tostring(NewDt.Result[0]["Remarks"]).Trim();
                    grdSubDet.CurrentRow.Cells["EngineNo"].Value = Extension.Tostring(NewDt.Result[0]["EngineNo"]).Trim();
                    grdSubDet.CurrentRow.Cells["ChasisNo"].Value = Extension.Tostring(NewDt.Result[0]["ChasisNo"]).Trim();
                    grdSubDet.CurrentRow.Cells["Colour"].Value = Extension.Tostring(NewDt.Result[0]["Colour"]).Trim();
                    grdSubDet.CurrentRow.Cells["KeyNo"].Value = Extension.Tostring(NewDt.Result[0]["KeyNo"]).Trim();
                    if (Extension.ToInt32(NewDt.Result[0]["PurcSubDetId"]) > 0)
                        grdSubDet.CurrentRow.Cells["PurcSubDetId"].Value =BaseClass.v2c( NewDt.Result[0]["PurcSubDetId"].ToString(),"N");
                    if (Extension.ToInt32(NewDt.Result[0]["PurcChlnSubDetId"]) > 0)
                        grdSubDet.CurrentRow.Cells["PurcChlnSubDetId"].Value = BaseClass.v2c( NewDt.Result[0]["PurcChlnSubDetId"].ToString(),"N");
                    
                }
            }
            // F2 For ProdNo Selection Grid End
        }

        private void grdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Works only while the cell is still in edit mode. When lPcsSrNoSum is false, a missing
        /// SrNo is filled with the row index plus 1, and Pcs is recounted as in the paste path.
        /// </summary>
        private void grdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSubDet.IsCurrentCellInEditMode)
            {
                if (!lPcsSrNoSum)
                {
                    if (Extension.ToInt32(grdSubDet.CurrentRow.Cells["SrNo"].Value) == 0)
                    {
                        grdSubDet.CurrentRow.Cells["SrNo"].Value = grdSubDet.CurrentRow.Index + 1;
                    }
                    Int32 PcsCount = (from DataGridViewRow row in grdSubDet.Rows where Extension.ToInt32(row.Cells["SrNo"].Value) > 0 select row).Count();
                    grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value = Extension.ToDouble(PcsCount);
                }
                // For a non-blank ProdNo, two checks run in order, and either can stop the handler
                // with a message before the Tab moves below.
                if (grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo")
                {
                    if (bindingSourceSubDet.Current != null)
                    {
                        // This row's own SaleSubDetId is excluded, so a row already saved with
                        // this number does not count as a duplicate of itself.
                        Int32 nSaleSubDetId = Extension.ToInt32(( (SaleSubDet)bindingSourceSubDet.Current).SaleSubDetId);
                        String strProdNo = Extension.Tostring(grdSubDet.CurrentRow.Cells["ProdNo"].Value).Trim();
                        Int32 nItemId = Extension.ToInt32(((SaleDet)bindingSourceDet.Current).ItemId);
                        if (strProdNo != "")
                        {
                            if (!lPcsSrNoSum)
                            {
                                using (DataTable dtb = new DataTable())
                                {
                                    // Finds any other sale sub-row with the same ProdNo and
                                    // ItemId. The first match's invoice number is shown, and
                                    // handling stops there.
                                    string strsql = ("Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet " +
                                                                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleDetId = SaleSubDet.SaleDetId " +
                                                                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                                                                " Where isnull(SaleSubDet.ProdNo,'') = " + BaseClass.v2c(strProdNo, "C") +
                                                                " And isnull(SaleDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleSubDet.SaleSubDetId,0) <> " + nSaleSubDetId.ToString()

                                                                );
                                    BaseClass.FillTable(dtb, strsql);
                                    if (dtb.Rows.Count > 0)
                                    {
                                        MessageBox.Show("This ProdNo already Exists in Bill  Noj : " + Extension.Tostring(dtb.Rows[0]["InvNo"]));
                                        return;
                                    }
                                }

                            }
                            using (DataTable dtb = new DataTable())
                            {
                                // Searches every purchase sub-detail with this ProdNo, whatever
                                // its item. Only exactly one match with a different ItemId is
                                // reported; no match or several matches pass silently.
                                string strsql = ("Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId, isnull(PurcMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId" +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId" +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId" +
                                             " Where isnull(PurcSubDet.ProdNo,'') = " + BaseClass.v2c(strProdNo, "C") + "");
                                BaseClass.FillTable(dtb, strsql);
                                if (dtb.Rows.Count == 1 && Extension.ToInt32(dtb.Rows[0]["ItemId"]) != nItemId)
                                {
                                    MessageBox.Show("Item for This ProdNo In Purchase is : " + Extension.Tostring(dtb.Rows[0]["ItemName"]) + "\n Purchase BillNo.: " + Extension.Tostring(dtb.Rows[0]["InvNo"]));
                                    return;
                                }
                            }
                        }
                    }
                    // When the extra sub-grid fields are hidden and lPcsSrNoSum is false, two Tab
                    // presses are queued to the active window, moving the cursor on by two cells
                    // after a ProdNo entry.
                    if (!lVisibleSubGridFields && !lPcsSrNoSum)
                    {
                        SendKeys.Send("{TAB}");
                        SendKeys.Send("{TAB}");
                    }

                }
            }
        }

        #endregion


    }
}
