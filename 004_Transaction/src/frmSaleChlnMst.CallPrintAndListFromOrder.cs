/*
 * Handles the sale challan form's printing, date and number validation, and loading of pending
 * sale-order lines into the detail grid. The header record is bindingSource.Current and the detail
 * rows come through bindingSourceDet. Most event handlers first return while the navigator's Save
 * or Cancel button is checked. Picking the Order source in cboFromOrdChl calls ListFromOrder,
 * which replaces every detail row with the chosen order balances and then calls UpdateValues.
 * CallPrint shows a print-option dialog for each configured print layout and sends the rows from
 * GetPrintTable to mail, preview, PDF or the printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;
using System.Data;
using Transaction.Models.SaleChlnMst;
using System.Drawing;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Runs once per layout name returned for this form and menu. A blank layout name, or a
        /// cancelled or blank dialog result, ends the whole method, so any later layouts are not
        /// offered.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> FormName = Liabrary.BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);
            foreach (string excelFormName in FormName)
            {
                // The layout's settings row supplies the default copy count and printer. The
                // printer is read only when DefCopy is above zero; otherwise one copy and a blank
                // printer name are used.
                DataRow dr = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, excelFormName);
                string printname = "";
                int NoCopy = 1;
                if (dr != null)
                    if (Liabrary.Extension.ToInt32(dr["DefCopy"]) > 0)
                    {
                        NoCopy = Liabrary.Extension.ToInt32(dr["DefCopy"]);
                        printname = Liabrary.Extension.Tostring(dr["DefPrinter"]).Trim();
                    }
                if (excelFormName == "") { return; }
                // The dialog opens with the current challan number as both the from and to number.
                // BookId is passed as the invoice id, and the range clause limits books to
                // accounts of type SALES BOOK.
                int InvoiceId = Liabrary.Extension.ToInt32(((SaleChlnMst)bindingSource.Current).BookId);
                string TaxType = Liabrary.Extension.Tostring(cboTaxType.Text).Trim();
                string InvChr = Liabrary.Extension.Tostring(txtChlChr.Text).Trim();
                string str = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";
                object sender_tmp = (object)sender;
                int nInvNo_tmp = Liabrary.Extension.ToInt32(txtChlNo.Text);
                int nTInvNo_tmp = Liabrary.Extension.ToInt32(txtChlNo.Text);
                string cInvChr_tmp = InvChr;
                string cTaxType_tmp = TaxType;
                string cRange_tmp = str;
                Liabrary.frmPrintOption objPrint = new Liabrary.frmPrintOption(sender_tmp, nInvNo_tmp, nTInvNo_tmp, cInvChr_tmp, cTaxType_tmp, NoCopy, InvoiceId, cRange_tmp, 0, 0, "", 0, 0, 0, 0, new DateTime?(), new DateTime?());
                objPrint.ShowDialog();
                // The dialog reports the user's choice through its Tag: Cancel or blank stops,
                // Preview, Mail and PDF pick an output, and any other value prints.
                if (Liabrary.Extension.Tostring(objPrint.Tag).Trim() == "" || Liabrary.Extension.Tostring(objPrint.Tag).Trim() == "Cancel")
                    return;
                bool Preview = false;
                if (Liabrary.Extension.Tostring(objPrint.Tag).Trim() == "Preview")
                    Preview = true;
                int NoCopy1 = objPrint.nCopy;
                int nFromInvNo = objPrint.nFInvNo;
                // The rows are fetched again from the from and to numbers, prefix and tax type
                // chosen in the dialog, not from the form's own fields.
                DataTable printTable = GetPrintTable(objPrint.nFInvNo, objPrint.nTInvNo, objPrint.cInvChr, objPrint.cTaxType);
                if (Liabrary.Extension.Tostring(objPrint.Tag).Trim() == "Mail")
                {
                    // Mail output passes the rows with SaleChlnId as the key column and does not
                    // use the copy count or the printer.
                    Liabrary.frmeMailStatus msg = new Liabrary.frmeMailStatus(printTable, excelFormName, "SaleChlnId");
                    msg.ShowDialog();
                }
                else
                {
                    bool PDF = false;
                    if (Liabrary.Extension.Tostring(objPrint.Tag).Trim() == "PDF")
                        PDF = true;
                    DataTable datatable = printTable;
                    string infileName = excelFormName;
                    string DataField = "SaleChlnId";
                    int num1 = Preview ? 1 : 0;
                    int num2 = NoCopy1;
                    int num3 = 0;
                    // InvChr is reused here to carry the default printer name from the layout
                    // settings into OpenExcelPrint.
                    InvChr = printname;
                    int num4 = PDF ? 1 : 0;
                    // Copies come from the dialog, which may differ from the default NoCopy it was
                    // opened with.
                    PrintExcelFile.OpenExcelPrint(datatable, infileName, DataField, num1 != 0, num2, num3 != 0, excelFormName, InvChr, true, num4 != 0, false, false, false, "", "");
                }
            }
        }
        /// <summary>
        /// An opening-balance entry (Code "OPEN") must be dated strictly before the financial year
        /// start. Any other entry must fall between the year's start and end dates, both included.
        /// Cancelling keeps focus in the date box.
        /// </summary>
        private void txtChlDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime dtInvDt = Liabrary.Extension.ToDateTime(((ZalverioMaskTextBox)sender).Text);
            if (Code == "OPEN")
            {
                if (dtInvDt >= Liabrary.GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less than financial year");
                    e.Cancel = true;
                    return;
                }
            }
            else if (dtInvDt < Liabrary.GlobalVars.FyStartDate || dtInvDt > GlobalVars.FyEndDate)
            {
                MessageBox.Show("Date must be within financial year");
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// A year before 1911 is treated as no date, so a new or empty challan gets today's date
        /// both in the box and in the bound ChlDt. Opening entries keep whatever date they have.
        /// </summary>
        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (bindingSource.Current != null)
            {
                if (Liabrary.Extension.ToDateTime(txtChlDt.Text).Year < 1911 && Code != "OPEN")
                {
                    txtChlDt.Text = DateTime.Now.ToShortDateString();
                    ((SaleChlnMst)bindingSource.Current).ChlDt = (DateTime?)Liabrary.Extension.ToDateTime(DateTime.Now);
                }
            }
        }
        /// <summary>
        /// Rejects a challan number already used by another record. Numbers of zero or less skip
        /// the check.
        /// </summary>
        private void txtChlNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            int nInvNo = Liabrary.Extension.ToInt32(((TextBox)sender).Text);
            if (nInvNo > 0)
            {
                // A match must share Entry, Code, number and prefix with this record. The current
                // SaleChlnId is excluded so a saved challan does not clash with itself.
                string loFilter = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(ChlNo,0) = " + nInvNo + " And isnull(ChlChr,'') = " + BaseClass.v2c(Liabrary.Extension.Tostring(txtChlChr.Text).Trim(), "C") + " And isnull(SaleChlnId,0) <> " + Liabrary.Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId);
                // Numbering is per tax type unless the TaxWise_InvNo setting is something other
                // than "Y" or blank. It is also per book when BookWise_InvNo is "Y"; with no book
                // selected, 0 is compared.
                if (this.TaxWise_InvNo == "Y" || Liabrary.Extension.Tostring(this.TaxWise_InvNo).Trim() == "")
                {
                    loFilter = loFilter + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (this.BookWise_InvNo == "Y")
                {
                    loFilter += " And isnull(BookId,0) = " + (cboBookId.SelectedValue?.ToString() ?? "0");
                }
                object fld = BaseClass.FindByPrimKey("SaleChlnMst", "ChlNo", Liabrary.Extension.ToInt32(txtChlNo.Text), GlobalVars.gCurDatabase, loFilter);
                // A non-null result means another row matched the filter, so the number is
                // refused.
                if (fld != null)
                {
                    MessageBox.Show("This number alreay Exists", "Northwind Traders : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Acts only while the combo still has focus, so a plain focus change that did not come
        /// from this control does nothing.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!cboFromOrdChl.Focused)
                return;
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
            }
            // DIRECT lets the user type detail rows by hand. Any other source needs a customer
            // first, so focus goes back to the customer box when none is chosen. ORDER then loads
            // that customer's open order lines.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
            }
            else if (Liabrary.Extension.ToInt32(cboAccId.SelectedValue) == 0)
            {
                cboAccId.Focus();
            }
            else if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                bool result = this.ListFromOrder();
            }
        }
        /// <summary>
        /// Offers the selected customer's sale-order lines that still have a balance and replaces
        /// the grid's detail rows with the lines the user picks. bResult is never changed, so the
        /// method returns true on every path.
        /// </summary>
        private bool ListFromOrder()
        {
            bool bResult = true;
            // Balance is the ordered quantity minus the sum already on challans for that order
            // line. For example, 10 boxes ordered and 4 challaned gives BalBox 6. Lines already
            // linked to a sale invoice row and orders dated after the challan date are left out.
            // The HAVING clause keeps a line if any of pieces, cases or boxes is still above zero.
            string SelQry = "Select 0 ColChk, isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr, convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate, isnull(SaleOrdMst.PtyRefNo,'') PtyRefNo, isnull(ItemMst.ItemName,'') ItemName, round(isnull(SaleOrdDet.PCase,0) - isnull(Sum(SaleChlnDet.PCase),0),0) BalPCase, round( isnull(SaleOrdDet.Box,0) - isnull(Sum(SaleChlnDet.Box),0),0) BalBox, " +
                                "round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleChlnDet.Pcs),0),3) BalPcs, isnull(SaleOrdDet.Rate,0) Rate,isnull(SaleOrdDet.RateApp,'') RateApp, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId From " +
                                GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " +
                                GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                "on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                "on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                              "on ItemMst.ItemId = SaleOrdDet.ItemId where isnull(SaleOrdMst.AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue) + " And isnull(SaleDet.SaleOrdDetId,0) = 0 And convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(Liabrary.Extension.Tostring(txtChlDt.Text), "D") + " "
                              + "group by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''),convert(varchar(10),SaleOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), isnull(SaleOrdMst.OrdNoStr,''),isnull(SaleOrdDet.Rate,0),isnull(SaleOrdDet.RateApp,''),isnull(SaleOrdDet.ItemId,0), isnull(SaleOrdMst.PtyRefNo,''),isnull(SaleOrdDet.PCase,0),isnull(SaleOrdDet.Box,0),isnull(SaleOrdDet.Pcs,0), isnull(SaleOrdDet.SaleOrdDetId,0) having ( " +
                              "round( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleChlnDet.Pcs),0),3) > 0  or round( isnull(SaleOrdDet.PCase,0) - isnull(sum(SaleChlnDet.PCase),0),3) > 0  or round( isnull(SaleOrdDet.Box,0) - isnull(sum(SaleChlnDet.Box),0),3) > 0 ) ";
            // The selection list shows the query rows with a ColChk column, and the rows the user
            // picks come back in Result.
            frmSelectionList OMySelectionList = new frmSelectionList(SelQry, this.Name, Code, cboFromOrdChl.Name, null, '\0', new Point(), null, null, null, "", null, true);
            OMySelectionList.ShowDialog();
            if (OMySelectionList.Result != null)
            {
                if (OMySelectionList.Result.Count > 0)
                {
                    // Existing rows are removed from the last one up, so each index stays valid
                    // while rows are deleted. The new-row placeholder is skipped. Setting
                    // CurrentCell moves bindingSourceDet.Current to that row before it is deleted
                    // through the service and unbound.
                    grdPurc.AllowUserToAddRows = false;
                    int Cnt = grdPurc.Rows.Count;
                    for (int i = Cnt; i >= 1; i--)
                    {
                        if (grdPurc.Rows[i - 1].IsNewRow == false)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SaleChlnmstService.DeleteSaleChlnDet((SaleChlnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                    int SrNo = 0;
                    // The grid's enabled state is saved and the grid is disabled while rows are
                    // added, then restored after the loop.
                    bool boolchk = grdPurc.Enabled; ;
                    grdPurc.Enabled = false;
                    // The header's order number is taken from the party reference of the first
                    // picked row only, even when several orders are picked.
                    if (OMySelectionList.Result.Count > 0 && bindingSource.Current != null)
                    {
                        ((SaleChlnMst)bindingSource.Current).OrderNo = Liabrary.Extension.Tostring(OMySelectionList.Result[0]["PtyRefNo"]).Trim();
                        txtOrderNo.Text = Liabrary.Extension.Tostring(OMySelectionList.Result[0]["PtyRefNo"]).Trim();
                    }
                    foreach (DataRowView dr in OMySelectionList.Result)
                    {
                        // Each picked line becomes a new detail row numbered from 1 in pick order,
                        // carrying the balances rather than the ordered quantities.
                        bindingSourceDet.AddNew();
                        if (Liabrary.Extension.ToInt32(dr["ItemId"]) > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).ItemId = Liabrary.Extension.ToInt32(dr["ItemId"]);
                            // cboGridItemUpdate is called with the item so the grid's item data
                            // follows the new row.
                            cboGridItemUpdate(Liabrary.Extension.ToInt32(dr["ItemId"]));
                        }
                        if (Liabrary.Extension.ToInt32(dr["SaleOrdDetId"]) > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).SaleOrdDetId = Liabrary.Extension.ToInt32(dr["SaleOrdDetId"]);
                        }
                        ((SaleChlnDet)bindingSourceDet.Current).SrNo = ++SrNo;
                        ((SaleChlnDet)bindingSourceDet.Current).PCase = Liabrary.Extension.ToDouble(dr["BalPCase"]);
                        ((SaleChlnDet)bindingSourceDet.Current).Box = Liabrary.Extension.ToDouble(dr["BalBox"]);
                        ((SaleChlnDet)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToDouble(dr["BalPcs"]);
                        ((SaleChlnDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(dr["Rate"]);
                        ((SaleChlnDet)bindingSourceDet.Current).RateApp = Liabrary.Extension.Tostring(dr["RateApp"]).Trim();
                        double Amt = 0;
                        // The amount is worked out from the quantity column whose header text
                        // matches RateApp, ignoring case. For example, RateApp equal to the box
                        // header, 6 boxes and rate 12.5 give 75. If no header matches, the amount
                        // stays 0.
                        if (Liabrary.Extension.Tostring(dr["RateApp"]).Trim().ToUpper() == colPCase.HeaderText.Trim().ToUpper())
                        {
                            // Math.Round with no digits rounds to a whole number and sends halves
                            // to the even neighbour, so 2.5 becomes 2.
                            Amt = Math.Round(Liabrary.Extension.ToDouble(dr["BalPCase"]) * Liabrary.Extension.ToDouble(dr["Rate"]));
                        }
                        else if (Liabrary.Extension.Tostring(dr["RateApp"]).Trim().ToUpper() == ColBox.HeaderText.Trim().ToUpper())
                        {
                            Amt = Math.Round(Liabrary.Extension.ToDouble(dr["BalBox"]) * Liabrary.Extension.ToDouble(dr["Rate"]));
                        }
                        else if (Liabrary.Extension.Tostring(dr["RateApp"]).Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                        {
                            Amt = Math.Round(Liabrary.Extension.ToDouble(dr["BalPcs"]) * Liabrary.Extension.ToDouble(dr["Rate"]));
                        }
                        ((SaleChlnDet)bindingSourceDet.Current).Amt = Amt;
                    }
                    grdPurc.Enabled = boolchk;
                    // EndEdit commits the last added row before UpdateValues runs.
                    bindingSourceDet.EndEdit();
                    UpdateValues();
                }
            }
            return bResult;
        }
        /// <summary>
        /// Fills the delivery address from the chosen delivery account. In add or edit mode it also
        /// copies that account's transport and station into the header when they differ and are
        /// set.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!cboDAccId.Visible)
                return;
            TextAddress.Text = "";
            DataRowView drv = (DataRowView)cboDAccId.SelectedItem;
            if (drv != null)
            {
                // City, block, street and landmark are joined directly, with no separator added
                // between them.
                TextAddress.Text = Liabrary.Extension.Tostring(drv["CityName"]) +
                     Liabrary.Extension.Tostring(drv["BlockNo"]) + Liabrary.Extension.Tostring(drv["Street"]) +
                     Liabrary.Extension.Tostring(drv["LandMark"]);
                if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
                {
                    // A zero transport or station on the delivery account leaves the header's
                    // current value in place.
                    if (Liabrary.Extension.ToInt32(((SaleChlnMst)bindingSource.Current).TransportId) != Liabrary.Extension.ToInt32(drv["TransportId"]))
                    {
                        if (Liabrary.Extension.ToInt32(drv["TransportId"]) > 0)
                        {
                            cboTransportId.SelectedValue = Liabrary.Extension.ToInt32(drv["TransportId"]);
                            ((SaleChlnMst)bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(drv["TransportId"]);
                        }
                    }
                    if (Liabrary.Extension.ToInt32(((SaleChlnMst)bindingSource.Current).StationId) != Liabrary.Extension.ToInt32(drv["StationId"]))
                    {
                        if (Liabrary.Extension.ToInt32(drv["StationId"]) > 0)
                        {
                            cboStationId.SelectedValue = Liabrary.Extension.ToInt32(drv["StationId"]);
                            ((SaleChlnMst)bindingSource.Current).StationId = Liabrary.Extension.ToInt32(drv["StationId"]);
                        }
                    }
                }
            }
        }
        private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Warns when the chosen customer is black-listed and keeps focus here if the user answers
        /// No. A blank customer shows a message and refocuses, but the validation is not cancelled.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboAccId.Focused)
            {
                DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                if (drv != null)
                {
                    if (Liabrary.Extension.Tostring(drv["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Northwind Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                if (Liabrary.Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Northwind Traders", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }
        /// <summary>
        /// Reloads the customer list limited to the chosen area, or all accounts of the listed
        /// types when no area is picked, sorted by name.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboAreaId.Focused)
            {
                // The customer id is read before the data source is replaced, because rebinding
                // can change the selection.
                int nAreaId = Liabrary.Extension.ToInt32(cboAreaId.SelectedValue);
                int nAccId = Liabrary.Extension.ToInt32(cboAccId.SelectedValue);
                string str = "";
                if (nAreaId > 0)
                {
                    str = " And isnull(AM.AreaId,0) = " + Liabrary.Extension.ToInt32(cboAreaId.SelectedValue);
                }
                DataTable dt = new DataTable();
                string sql = "select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(Am.AgentId,0) AgentId, isnull(AM.DiscPer,0) DiscPer,isnull(AM.Interest,0) Interest, AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.TransportId,0) TransportId, isnull(AM.NewGstNo,'') NewGstNo,isnull(AM.AcGrpId,0) AcGrpId, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo, isnull(AM.IsDnd,'') IsDnd,isnull(AM.StationId,0) StationId, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, isnull(AM.AccType,'') AccType,isnull(AM.CategoryType,'') CategoryType, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId where AM.AccType In ('COMMON','SALES','PURCHASE','CASH')" + str +
                              " order by AM.AccName";
                BaseClass.FillTable(dt, sql);
                this.cboAccId.DisplayMember = "AccName";
                this.cboAccId.ValueMember = "AccId";
                this.cboAccId.DataSource = dt;
                // The earlier customer is selected again only if it was set and the combo's text
                // still finds an entry. FindString compares by prefix, ignoring case.
                if (nAccId > 0)
                {
                    if (this.cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                        this.cboAccId.SelectedValue = nAccId;
                }
            }
        }
        /// <summary>
        /// Editing is cancelled when FindRelatedData reports related data for this challan's id
        /// under the form's Entry and Code.
        /// </summary>
        private void frmSaleChlnMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((SaleChlnMst)bindingSource.Current) != null)
                if (BaseClass.FindRelatedData(Liabrary.Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId), "SALECHLNMST", Entry, Code))
                    e.Cancel = true;
        }
        /// <summary>
        /// Deleting is blocked by the same related-data check used before editing.
        /// </summary>
        private void frmSaleChlnMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((SaleChlnMst)bindingSource.Current) != null)
                if (BaseClass.FindRelatedData(Liabrary.Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId), "SALECHLNMST", Entry, Code))
                    e.Cancel = true;
        }
        /// <summary>
        /// A blank book shows a message and refocuses. Picking a book fills the challan prefix from
        /// the book's BookChr, in upper case, when the prefix is empty or a new record is being
        /// added.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboBookId.Focused && Liabrary.Extension.Tostring(cboBookId.Text) == "")
            {
                MessageBox.Show(this, "Sales Book should not be blank...", "Northwind Traders", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
            if (cboBookId.Focused)
            {
                if (Liabrary.Extension.Tostring(txtChlChr.Text).Trim() == "" || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    DataRowView drv = (DataRowView)cboBookId.SelectedItem;
                    if (drv != null)
                    {
                        txtChlChr.Text = Liabrary.Extension.Tostring(drv["BookChr"]).Trim().ToUpper();
                        ((SaleChlnMst)bindingSource.Current).ChlChr = Liabrary.Extension.Tostring(drv["BookChr"]).Trim().ToUpper();
                    }
                }
            }
        }
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Hooks the expiry-date key and validation handlers onto the grid's text editor when the
        /// expiry column is edited. Each handler is removed before it is added, so a reused editing
        /// control never ends up with two copies of the same handler.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {
                    TextBox txt = e.Control as TextBox;
                    txt.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    txt.KeyPress -= TxtGridExpDt_KeyPress;
                    txt.KeyPress += TxtGridExpDt_KeyPress;

                    txt.Validating -= TxtGridExpDt_Validating;
                    txt.Validating += TxtGridExpDt_Validating;
                }
            }
        }
        /// <summary>
        /// The editing control can be reused for other columns, so the handler returns unless the
        /// current cell is in the expiry column.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;
            TextBox txtMain = (TextBox)sender;
            string str = Liabrary.Extension.Tostring(txtMain.Text).Trim();
            // Only digits and backspace (character 8) are accepted; every other key is swallowed.
            if (!Liabrary.Extension.IsNumeric(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
            // When exactly two characters are present and another digit is typed, a slash is
            // appended first. After typing 1, 2 and 3, the text is 12/ before the 3 is applied.
            // Once the text is longer than two characters, no more slashes are added.
            if (str.Length == 2 && e.KeyChar != 8)
            {
                str = str + "/";
                txtMain.Text = str;
                txtMain.SelectionStart = 4;
            }
        }
    }
}
