/*
 * Handles the purchase order screen's field events and its printing. Most input handlers return at
 * once while the navigator's Save or Cancel button is checked; the others write what the user
 * entered into the PurcOrdMst object at bindingSource.Current, so the control and the bound record
 * stay in step. Entering the order number fills in the next number, and validation rejects a
 * duplicate number or a date outside the allowed range. Choosing a supplier carries its agent and
 * transport over and reloads those lists. Printing asks for print options, builds one flat table
 * of company, order and line data, and passes it to the mail, PDF or Excel print path.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmPurcOrdMst : frmNavigation
    {
        #region ::::::::::::::::::::RIGHT CLICK::::::::::::::::::::::
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Nothing runs after this guard, so the handler has no effect either way.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void txtChlNo_Enter(object sender, EventArgs e)
        {
            // Every guarded handler returns without acting while either navigator button is
            // checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked ) return;
            // The number is only filled in when the box is empty or non-numeric and converts to 0,
            // so a number the user typed is kept.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                // Numbering is kept separate for each Entry and Code pair, so the lookup is
                // limited to rows that match this form's two values.
                string cWhereClause = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                // Whatever BaseClass.GetMaxNumber returns for that filter becomes the new order
                // number.
                int nMaxNo = BaseClass.GetMaxNumber("PurcOrdMst", "OrdNo", cWhereClause);
                // Sets the text box and also writes the number into the bound record, so the value
                // is kept even if the binding does not push the text back.
                txtOrdNo.Text = nMaxNo.Tostring();
                ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).OrdNo = txtOrdNo.Text.ToInt32();
            }

        }

        private void cboAccId_Enter(object sender, EventArgs e)
        {
        }

        private void cboAccId_Validated(object sender, EventArgs e)
        {
            // Skips the defaulting below while the navigator's Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // The selected item is a row of the supplier list, and its AgentId, TransportId and
            // StateName columns drive everything below.
            DataRowView dr = (DataRowView)cboAccId.SelectedItem;
            // Records opened for viewing are never changed by picking a supplier.
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;

            if (dr != null)
            {
                // The supplier's agent replaces the current one only when the two differ and the
                // supplier has an agent, so an id of 0 never clears an agent already chosen.
                if (cboAgentId.SelectedValue.ToInt32() != dr["AgentId"].ToInt32() && dr["AgentId"].ToInt32() > 0)
                {
                    cboAgentId.SelectedValue = dr["AgentId"].ToInt32();
                    // The bound record is updated only if the combo accepted the id; SelectedValue
                    // is null when that id is not in the agent list.
                    if (cboAgentId.SelectedValue != null)
                    {
                        ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
                    }
                }

                // Transport uses the same rule as the agent, but the bound record is written
                // without checking that the combo accepted the id.
                if (cboTransportId.SelectedValue.ToInt32() != dr["TransportId"].ToInt32() && dr["TransportId"].ToInt32() > 0)
                {
                    cboTransportId.SelectedValue = dr["TransportId"].ToInt32();
                    ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TransportId = dr["TransportId"].ToInt32();
                }

                // The lists are reloaded only while the supplier combo still has focus, that is,
                // when the user is leaving it, and not when its value is set in code.
                if (cboAccId.Focused)
                {
                    // Saves the agent chosen above before rebinding, because setting DataSource
                    // resets the combo's selection.
                    int nAgentId = cboAgentId.SelectedValue.ToInt32();
                    DataTable dtAgent = new DataTable();
                    // Only accounts whose AccType is AGENT are listed, ordered by name, and each
                    // carries its mobile number and IsDnd flag.
                    string cSql = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " +
                                   GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(dtAgent, cSql);
                    cboAgentId.DataSource = dtAgent;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";
                    // When no agent was chosen before, the item the rebind selected is kept. For
                    // example, if nAgentId was 0 and the reloaded list starts with agent 5, then 5
                    // stays selected.
                    if (nAgentId == 0 && cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        nAgentId = cboAgentId.SelectedValue.ToInt32();
                    }
                    // Restores the saved agent; an id of 0 that is not in the list leaves the
                    // combo without a valid selection.
                    cboAgentId.SelectedValue = nAgentId;
                }

                if (cboAccId.Focused)
                {
                    // Saves the transport chosen above before rebinding, for the same reason as
                    // the agent.
                    int nTransportId = cboTransportId.SelectedValue.ToInt32();
                    DataTable dtTransport = new DataTable();
                    string cSql = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(dtTransport, cSql);
                    cboTransportId.DataSource = dtTransport;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    // Same fallback as the agent: with no earlier transport, the rebind's own
                    // selection is kept.
                    if (nTransportId == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        nTransportId = cboTransportId.SelectedValue.ToInt32();
                    }
                    cboTransportId.SelectedValue = nTransportId;

                }

                // A supplier with no state gets a warning only when the company has a new GST
                // number. Validated cannot cancel, so the user still moves on.
                if (dr != null && dr["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Brightwave Office",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Pressing Enter stores the trimmed remarks in the bound record and moves focus to the
            // navigator's Save button, ending keyboard entry on this form.
            if (e.KeyCode == Keys.Return)
            {
                ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                 bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void frmPurcOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            // The same routine serves the print action raised by the navigator.
            CallPrint(sender);
        }

        private static string SqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil and is read back as O'Neil.
            return value.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// Builds the print data for orders numbered nFInvNo to nTInvNo under this form's Entry and
        /// Code. There is one row per order line, and every row repeats the company, party and
        /// order-total columns.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            string cGSTFieldName = "";
            string cGSTFieldAmt = "";
            List<string> lstFldName = new List<string>();
            // Fills cGSTFieldName and cGSTFieldAmt with SQL text to splice into the select list,
            // and lstFldName with the GST field names that need totals for each order.
            BaseClass.GetGSTString(ref cGSTFieldName, ref cGSTFieldAmt, ref lstFldName, "PurcOrdDet");

            DataTable dtDataSource = new DataTable();
            // Company settings are written into the query as literal columns so that each row
            // carries them. The detail table is left-joined, so an order with no lines still gives
            // one row, with zero or empty item fields. The SumDet subquery adds quantity and
            // amount totals for each order. InvYear joins the four-digit start and end years of
            // the financial year with a hyphen, and FinStart, EinStart, FStart and EStart hold
            // their two-digit forms.
            string cQry = "Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId, " +
                          "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                          "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                          "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                          "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                          "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                          "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                          "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                          "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                          "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                          "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                          "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                          "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                          "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                          "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                          "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, " +

                          "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                          "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, " +
                          "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                          "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, " +
                          "'" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," +

                          GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                          "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                          "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +

                          "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt," +
                          "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                          "isnull(UserMst.UserName,'') UserName, " +
                          "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                          ") as CompLogo, " +
                          "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                          ") as CompStamp, " +
                          "( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                          ") as CompCIN, " +

                          "isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDt, " +
                          "isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName," +
                          "isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, " +
                          "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                          "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                          "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.ContactPerson,'') AccContactPerson, " +
                          "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                          "isnull(AgentMst.AccName,'') AgentName,isnull(PurcOrdMst.Remarks,'') Remarks, isnull(TransportMst.TransportName,'') TransportName, " +

                          "isnull(HasteMst.HasteName,'') HasteName,isnull(StationMst.CityName,'') StationName,isnull(PurcOrdMst.PtyRefNo,'') RefBy, " +
                          "isnull(PurcOrdMst.LocalOgs,'') LocalOgs,isnull(PurcOrdMst.LrNo,'') LrNo, " +
                          "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.HsnCode,'') HsnCode, " +
                          " isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo, " +
                          " isnull(UnitMst.UnitName,'') UnitName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                          "isnull(PurcOrdDet.SrNo,0) SrNo, isnull(PurcOrdDet.PCase,0) PCase,isnull(PurcOrdDet.Box,0) Box,isnull(PurcOrdDet.Pcs,0) Pcs,isnull(PurcOrdDet.NetPcs,0) NetPcs, " +
                          "convert(varchar(10),PurcOrdDet.DispDate,3) DispDate, " +
                          "isnull(PurcOrdDet.SGstPer,0) SGstPer,isnull(PurcOrdDet.SGstAmt,0) SGstAmt, isnull(PurcOrdDet.CGstPer,0) CGstPer,isnull(PurcOrdDet.CGstAmt,0) CGstAmt, " +
                          "isnull(PurcOrdDet.IGstPer,0) IGstPer,isnull(PurcOrdDet.IGstAmt,0) IGstAmt, isnull(PurcOrdDet.GstGAmt,0) GstGAmt, " +
                          "isnull(PurcOrdDet.SGstPer,0) + isnull(PurcOrdDet.CGstPer,0)  TotItmGstPerc, isnull(PurcOrdDet.SGstAmt,0) + isnull(PurcOrdDet.CGstAmt,0)  TotItmGstAmt, " +
                          "isnull(PurcOrdDet.FCase,0) FCase,isnull(PurcOrdDet.FBox,0) FBox,isnull(PurcOrdDet.FPcs,0) FPcs,isnull(PurcOrdDet.FNetPcs,0) FNetPcs, " +
                          "isnull(PurcOrdDet.Rate,0) Rate,isnull(PurcOrdDet.MstRate,0) MstRate,isnull(PurcOrdDet.PackPer,0) PackPer,isnull(PurcOrdDet.RateApp,'') RateApp, " +
                          "isnull(PurcOrdDet.Amount,0) Amount,isnull(PurcOrdDet.Remarks,'') GridRemarks, " +
                          "isnull(PurcOrdDet.GAmt,0) GAmt, " +
                          "isnull(PurcOrdMst.TAmt,0) TAmt,isnull(PurcOrdMst.TGAmt,0) TGAmt,isnull(PurcOrdMst.NetAmt,0) NetAmt," +
                          cGSTFieldName + cGSTFieldAmt +
                          " SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs,SumDet.TotNetPcs, " +
                          "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs,SumDet.TotFNetPcs, " +
                          "SumDet.TotAmt " +

                          "From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst  on UserMst.UserId = PurcOrdMst.CrtBy " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet  on PurcOrdDet.PurcOrdId = PurcOrdMst.PurcOrdId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcOrdMst.AccId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = PurcOrdMst.HasteId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcOrdMst.StationId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcOrdMst.TransportId " +
                          "left join ( select sumDet.PurcOrdId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox," +
                          "isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.NetPcs),0) TotNetPcs, " +
                          "                   isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox, " +
                          "isnull(Sum(SumDet.FPcs),0) TotFPcs, isnull(Sum(SumDet.FNetPcs),0) TotFNetPcs,isnull(Sum(SumDet.Amount),0) TotAmt              " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet SumDet               " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = SumDet.PurcOrdId              " +
                          "where SumDet.PurcOrdId = PurcOrdMst.PurcOrdId group by SumDet.PurcOrdId)              " +
                          "SumDet on SumDet.PurcOrdId = PurcOrdMst.PurcOrdId where isnull(PurcOrdMst.OrdNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
                          " And isnull(PurcOrdMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PurcOrdMst.Code,'') = " + Code.v2c("C") +
                          " order by isnull(PurcOrdMst.OrdNo,0),isnull(PurcOrdMst.OrdChr,''),isnull(PurcOrdDet.SrNo,0) ";
            // Rows come back sorted by order number, order character and line SrNo, which is the
            // order the printed lines appear in.
            BaseClass.FillTable(dtDataSource, cQry);

            // Collects the distinct order ids. PurcOrdId is wrapped in isnull in the query, so
            // Field<int> never meets a null here.
            var idList = (from b in dtDataSource.AsEnumerable() group b by b.Field<int>("PurcOrdId")
                                            into g select new { IdFldValue = g.Key });

            foreach (var idObj in idList)
            {
                int nIdFld = idObj.IdFldValue.ToInt32();
                // For each order and each GST field, the field's total over that order is written
                // into the matching Sum-prefixed column of each of the order's rows. For example,
                // two lines with 9 and 18 in a GST amount field both get 27.
                foreach (string cFld in lstFldName)
                {
                    string cFldName = cFld.Tostring().Trim();
                    // The filter limits the DefaultView rows to the current order. Compute uses
                    // its own filter argument, so it totals the same order's rows.
                    dtDataSource.DefaultView.RowFilter = "PurcOrdId = " + nIdFld.ToString();
                    foreach (DataRowView drv in dtDataSource.DefaultView)
                    {
                        // Field names that did not come back as columns are skipped, so they are
                        // never summed.
                        if (dtDataSource.Columns[cFldName] != null)
                        {
                            double nFieldSum = dtDataSource.Compute("Sum([" + cFldName + "])", "PurcOrdId = " + nIdFld.ToString()).ToDouble();
                            drv["Sum" + cFldName] = nFieldSum;
                        }
                    }
                }
            }

            return dtDataSource;
        }

        void CallPrint(object sender)
        {
            List<string> lstPrintFileName;
            // Gets the list of print templates for this form and menu, and each one is handled in
            // turn.
            lstPrintFileName = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0);

            foreach (string x in lstPrintFileName)
            {
                // Default copies and printer come from the template's settings row. The printer is
                // only read when DefCopy is above 0; otherwise one copy goes to the default
                // printer.
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, MenuName, x);
                string cPrinter = "";
                int nCopy = 1;
                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nCopy = dr["DefCopy"].ToInt32();
                    cPrinter = dr["DefPrinter"].Tostring().Trim();
                }
                // An empty template name ends the whole print run, so the templates after it are
                // not handled.
                if (x == "")
                {
                    return;
                }
                int nBookId = ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).BookId.ToInt32();

                // The option dialog starts with the current order number as both ends of the
                // range, and its book choice is limited to PURCHASE BOOK accounts.
                string cWhereClause = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'PURCHASE BOOK'";
                frmPrintOption ofrm = new frmPrintOption(sender, txtOrdNo.Text.ToInt32(), txtOrdNo.Text.ToInt32(), "", "", nCopy,
                                                            nBookId, cWhereClause);

                ofrm.ShowDialog();
                // The dialog reports the user's choice through its Tag. An empty Tag or Cancel
                // ends the whole print loop, not just this template.
                if (ofrm.Tag.Tostring().Trim() == "" || ofrm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool bPriview = false;
                if (ofrm.Tag.Tostring().Trim() == "Preview")
                {
                    bPriview = true;
                }

                int nPrintCopy = ofrm.nCopy;
                int nFInvNo = ofrm.nFInvNo;
                // The range the user chose in the dialog is used, not the current record's number.
                DataTable dtPrintItemDetail = GetPrintTable(ofrm.nFInvNo, ofrm.nTInvNo, ofrm.cInvChr);

                // Mail hands the table to the mail status form, keyed on PurcOrdId, and skips the
                // row-count check used by the other outputs.
                if (ofrm.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus ofrmMail = new frmeMailStatus(dtPrintItemDetail, x, "PurcOrdId");
                    ofrmMail.ShowDialog();
                }
                else if (dtPrintItemDetail.Rows.Count > 0)
                {
                    string cPDFFileName = "";
                    // The PDF file name is built from the current record's Entry, order number and
                    // order character, even when the chosen range covers other orders.
                    cPDFFileName = BaseClass.PDF_BillNoChr(((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Entry.Tostring(),
                                                txtOrdNo.Text.ToString().Trim(), txtOrdChr.Text.Tostring().Trim());

                    bool bIsPDF = false, bIsPDFWatsAap = false;
                    string cWatsAppMobNo = "";
                    // PDF is matched exactly, while PDFWA is matched in any letter case after
                    // trimming.
                    if (ofrm.Tag.Tostring().Trim() == "PDF")
                    {
                        bIsPDF = true;
                    }
                    else if (ofrm.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        bIsPDFWatsAap = true;
                        // The WhatsApp number is the MobNo column of the selected supplier row.
                        // With no supplier selected, the print run stops after a message.
                        DataRowView oDR = (DataRowView)cboAccId.SelectedItem;
                        if (oDR != null)
                        {
                            cWatsAppMobNo = oDR["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A ten-digit number gets 91 put in front, making twelve digits; numbers
                        // of any other length are used as they are.
                        if (cWatsAppMobNo.Length == 10.ToInt32())
                        {
                            cWatsAppMobNo = "91" + cWatsAppMobNo;
                        }
                    }
                    // One call covers print, preview, PDF and PDF-to-WhatsApp, chosen by the flags
                    // set above, with PurcOrdId as the key column for each document.
                    PrintExcelFile.OpenExcelPrint(dtPrintItemDetail, x, "PurcOrdId", bPriview, nPrintCopy, false, "", cPrinter,
                        true, bIsPDF, bIsPDFWatsAap, false, false, cWatsAppMobNo, cPDFFileName);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Brightwave Office");
                }
            }
        }

        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            // The sender is the date box, and its text is read as a date.
            DateTime dInvDt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
            // Opening entries (Code OPEN) must be dated before the financial year starts. All
            // other entries must fall between the year's start and end, both ends included.
            if (Code == "OPEN")
            {
                if (dInvDt >= GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less than financial year");
                    // Cancelling keeps focus in the date box until an allowed date is entered.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (dInvDt < GlobalVars.FyStartDate || dInvDt > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            // A date whose year is below 1911 is replaced with today's date, in both the box and
            // the bound record. Opening entries are left alone so their earlier date can be typed.
            if (txtOrdDt.Text.ToDateTime().Year < 1911 && Code != "OPEN")
            {
                txtOrdDt.Text = System.DateTime.Now.ToShortDateString();
                ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).OrdDt = System.DateTime.Now.ToDateTime();
            }
        }

        private void txtChlNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Numbers of 0 or below are not checked here; entering the field fills one in.
            int nNum = ((TextBox)sender).Text.ToInt32();
            if (nNum > 0)
            {
                // Looks for another order with the same number under the same Entry and Code.
                // Leaving out this record's own PurcOrdId lets a saved order keep its number when
                // edited.
                string cWhereClause = " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") +
                                   " And isnull(OrdNo,0) = " + nNum.ToString() + " And isnull(PurcOrdId,0) <> " + ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).PurcOrdId.ToInt32().ToString();
                object oVal = BaseClass.FindByPrimKey("PurcOrdMst", "OrdNo", txtOrdNo.Text.ToInt32(), GlobalVars.gCurDatabase, cWhereClause);
                if (oVal != null)
                {
                    // A duplicate keeps focus in the number box until the number is changed.
                    MessageBox.Show("This number alreay Exists", "Brightwave Office : Alert box");
                    e.Cancel = true;
                    return;
                }

            }
        }
        #endregion

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Enter moves focus straight to the remarks box.
            if (e.KeyCode == Keys.Return)
            {
                txtRemarks.Focus();
            }
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // The checks run only while the supplier combo still has focus, which is when the user
            // is leaving it.
            if (cboAccId.Focused)
            {
                DataRowView dr = (DataRowView)cboAccId.SelectedItem;
                // A supplier whose BlackList flag is Y (trimmed, any letter case) can still be
                // chosen, but only after the user confirms. Answering No cancels validation so
                // focus stays put.
                if (dr != null && dr["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Brightwave Office",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                                         == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // A blank supplier gets a message and focus is put back, but validation is not
                // cancelled.
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Suppler should not be blank...", "Brightwave Office",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }

        private void frmPurcOrdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            // Editing is blocked when BaseClass.FindRelatedData returns true for this order's id
            // under the PURCORDMST key and the form's Entry and Code. With no current record,
            // editing goes ahead.
            if (bindingSource.Current != null && BaseClass.FindRelatedData(((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).PurcOrdId.ToInt32(), "PURCORDMST", Entry, Code))
            {
                e.Cancel = true;
                return;
            }
        }

        private void frmPurcOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            // Deleting uses the same FindRelatedData check as editing, so an order that blocks
            // editing also blocks deletion.
            if (bindingSource.Current != null && BaseClass.FindRelatedData(((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).PurcOrdId.ToInt32(), "PURCORDMST", Entry, Code))
            {
                e.Cancel = true;
                return;
            }
        }
    }
}
