/*
 * Implements the purchase-challan form's detail loading and field checks. ListFromOrder copies the
 * selected party's outstanding purchase-order lines into the detail grid. Other handlers check
 * serial and challan numbers for duplicates, propose the next serial number, reload parties by
 * area, and check dates and expiry cells. They also remove orphaned detail rows after a delete.
 * Most handlers share the master `bindingSource`, the detail `bindingSourceDet`, `nAddEditMode`,
 * `Entry` and `Code`. Most return at once while the navigator's save or cancel button is in the
 * checked state.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.PurcChlnMst;

namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Shows a pick list of pending order lines and, if any are chosen, replaces every existing
        /// detail row with them before recalculating. It returns true on every path, including when
        /// the dialog is closed with nothing picked.
        /// </summary>
        private bool ListFromOrder()
        {
            bool functionReturnValue = true;
            // Each balance is the ordered quantity minus the sum already put on challans. For
            // example, ordered Pcs 100 with challan lines of 30 and 20 gives BalPcs 50. Order
            // lines already referenced by a PurcDet row are excluded, and only orders dated on or
            // before the challan date are listed. HAVING keeps a line if any of the three balances
            // is above zero at 3 decimals. A case balance of 0.4 is therefore kept even though
            // BalPCase displays it rounded to 0.
            string sqlStr = "Select 0 ColChk, isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, " +
            "round(isnull(PurcOrdDet.PCase,0) - isnull(Sum(PurcChlnDet.PCase),0),0) BalPCase, round( isnull(PurcOrdDet.Box,0) - isnull(Sum(PurcChlnDet.Box),0),0) BalBox, " +
            "round( isnull(PurcOrdDet.Pcs,0) - isnull(sum(PurcChlnDet.Pcs),0),3) BalPcs, isnull(PurcOrdDet.Rate,0) Rate,isnull(PurcOrdDet.RateApp,'') RateApp, isnull(PurcOrdDet.ItemId,0) ItemId, isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId " +
            "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId where isnull(PurcOrdMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() +
            " And isnull(PurcDet.PurcOrdDetId,0) = 0 And convert(date,PurcOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtChlDt.Text.Tostring(), "D") + " group by isnull(PurcOrdMst.OrdNo,0),convert(varchar(10),PurcOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), isnull(PurcOrdDet.Rate,0),isnull(PurcOrdDet.RateApp,''),isnull(PurcOrdDet.ItemId,0), " +
            "isnull(PurcOrdDet.PCase,0),isnull(PurcOrdDet.Box,0),isnull(PurcOrdDet.Pcs,0), isnull(PurcOrdDet.PurcOrdDetId,0) having ( round( isnull(PurcOrdDet.Pcs,0) - isnull(sum(PurcChlnDet.Pcs),0),3) > 0  or round( " +
            "isnull(PurcOrdDet.PCase,0) - isnull(sum(PurcChlnDet.PCase),0),3) > 0  or round( isnull(PurcOrdDet.Box,0) - isnull(sum(PurcChlnDet.Box),0),3) > 0 ) ";

            // The dialog runs the query, and the rows the user ticks come back through Result as
            // DataRowView items, read by column name below.
            var result = new Liabrary.frmSelectionList(sqlStr, this.Name, Code, cboFromOrdChl.Name, null, '\0', new Point(), null, null, null, "",null, true);
            result.ShowDialog();
            // A null or empty Result leaves the existing grid rows untouched.
            if (result.Result != null)
            {
                if ((result.Result.Count > 0))
                {
                    // Turning off AllowUserToAddRows removes the placeholder row, so the loop sees
                    // only real detail rows.
                    grdPurc.AllowUserToAddRows = false;
                    int iRown = grdPurc.Rows.Count;
                    // The loop walks backwards so removing a row does not shift the rows still to
                    // visit. For example, with 3 rows, i runs 3, 2, 1 and touches indexes 2, 1, 0.
                    for (int i = iRown; i >= 1; i += -1)
                    {
                        if (!grdPurc.Rows[i - 1].IsNewRow)
                        {
                            // Moving CurrentCell also moves bindingSourceDet.Current to this row,
                            // which the next two calls rely on.
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            // The service gets the current detail object before RemoveCurrent
                            // takes it out of the list. After removal, Current points at a
                            // different row.
                            PurcChlnmstService.DeletePurcChlnDet((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                    // Serial numbers restart at 1 for the newly added lines.
                    int SerialNo = 0;
                    // The grid's enabled state is saved so it can be restored after the loop,
                    // rather than forced to true.
                    bool TmpEnabled = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (System.Data.DataRowView dr in result.Result)
                    {
                        // AddNew makes the new detail object Current, so every assignment below
                        // writes to it.
                        bindingSourceDet.AddNew();
                        // An ItemId of 0, which the query yields through isnull for a missing
                        // item, is not copied and leaves the new row's default.
                        if (dr["ItemId"].ToInt32() > 0)
                        {
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                            cboGridItemUpdate(dr["ItemId"].ToInt32());
                        }
                        // An order-detail link is set only for a positive id; this is the link the
                        // query uses to subtract challaned quantities next time.
                        if (dr["PurcOrdDetId"].ToInt32() > 0)
                        {
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).PurcOrdDetId = dr["PurcOrdDetId"].ToInt32();
                        }
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SrNo = SerialNo = SerialNo + 1;
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).PCase = dr["BalPCase"].ToDouble();
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Box = dr["BalBox"].ToDouble();
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Pcs = dr["BalPcs"].ToDouble();
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();

                        // The rate applies to whichever quantity RateApp names, compared trimmed
                        // and case-insensitively with the column header texts. For example,
                        // RateApp matching the Box header with BalBox 4 and Rate 12.5 gives 50,
                        // rounded to a whole number. If RateApp matches no header, the amount
                        // stays 0.
                        double AmtVal = 0;
                        if (dr["RateApp"].Tostring().Trim().ToUpper() == colPCase.HeaderText.Trim().ToUpper())
                        {
                            AmtVal = Math.Round(dr["BalPCase"].ToDouble() * dr["Rate"].ToDouble(), 0);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColBox.HeaderText.Trim().ToUpper())
                        {
                            AmtVal = Math.Round(dr["BalBox"].ToDouble() * dr["Rate"].ToDouble(), 0);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                        {
                            AmtVal = Math.Round(dr["BalPcs"].ToDouble() * dr["Rate"].ToDouble(), 0);
                        }

                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Amt = AmtVal;
                        ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GAmt = AmtVal;
                    }
                    // The grid's previous enabled state is restored and the placeholder row is
                    // allowed again once all picked lines are added.
                    grdPurc.Enabled = TmpEnabled;
                    grdPurc.AllowUserToAddRows = true;
                    // EndEdit commits the last added row before UpdateValues runs.
                    bindingSourceDet.EndEdit();
                    UpdateValues();
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// In add mode, rejects a serial number already used by another challan with the same
        /// Entry, Code and SerialChr. The record being edited is excluded through the PurcChlnId
        /// inequality. In other modes nothing is checked.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            int iSerialno = ((TextBox)sender).Text.ToInt32();

            if (this.nAddEditMode == (int)BaseClass.AddEditMode.ADD_MODE)
            {
                // The condition starts with " And" because FindByPrimKey receives it as extra
                // criteria. The scoping rules here match txtSerialNo_Enter, so the proposed number
                // and this check cover the same records.
                string strCondition = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + iSerialno.ToString() + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C") + " And isnull(PurcChlnId,0) <> " + ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();
                // Tax type narrows the scope when TaxWise_InvNo is "Y" or blank. Only "N" or
                // another value leaves it out.
                if ((TaxWise_InvNo == "Y") || (TaxWise_InvNo.Tostring().Trim() == ""))
                {
                    strCondition = strCondition + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                // The book narrows the scope only when BookWise_InvNo is exactly "Y".
                if (BookWise_InvNo == "Y")
                {
                    strCondition = strCondition + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                var x = BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", txtSerialNo.Text.ToInt32(), Liabrary.GlobalVars.gCurDatabase, strCondition);

                // A non-null result means a clash. Setting Cancel keeps focus in the serial box
                // until the number changes.
                if (x != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Billing : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// On entering the serial box in add mode, fills in a number from GetMaxNumber over the
        /// same scope as the duplicate check. It writes that number to both the text box and the
        /// bound master. It runs on every entry, so a number typed earlier is overwritten when
        /// focus returns.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.nAddEditMode == (int)BaseClass.AddEditMode.ADD_MODE)
            {
                // This condition begins with " Where" rather than " And", because GetMaxNumber
                // receives a complete filter clause.
                var strCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C");
                if ((TaxWise_InvNo == "Y") || (TaxWise_InvNo.Tostring().Trim() == ""))
                {
                    strCondition = strCondition + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    strCondition = strCondition + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }

                int lNo = Liabrary.BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", strCondition);
                txtSerialNo.Text = lNo.Tostring();
                ((PurcChlnMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtLrNo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the party combo has focus and the selected row's BlackList column is "Y" (trimmed,
        /// any case), asks for confirmation. Answering No cancels validation so focus stays on the
        /// combo; Yes lets the party stand.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The Focused check skips this prompt when validation is raised without the user being
            // on the combo.
            if (cboAccId.Focused)
            {
                if (cboAccId.SelectedItem != null)
                {
                    System.Data.DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                    if (drv != null && drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        var result = MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the delete when FindRelatedData returns true for the current challan's id, Entry
        /// and Code. With no current record, the delete is not blocked here.
        /// </summary>
        private void frmPurcChlnMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                var objResult = BaseClass.FindRelatedData(((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32(), "PurcChlnMst", Entry, Code);
                if (objResult)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same FindRelatedData test as the delete handler to cancel editing of the
        /// current challan.
        /// </summary>
        private void frmPurcChlnMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                var objResult = BaseClass.FindRelatedData(((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32(), "PurcChlnMst", Entry, Code);
                if (objResult)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// After the area combo is left, rebuilds the party list for that area. An area id of 0
        /// lists every SALES and PURCHASE account. The previously chosen party is reselected when
        /// possible.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboAreaId.Focused)
            {
                int iAreaid = cboAreaId.SelectedValue.ToInt32();
                // The party id is read before rebinding, because assigning a new DataSource
                // changes the combo's selection.
                int iAccId = cboAccId.SelectedValue.ToInt32();
                string strAreaFilter = "";
                if (iAreaid > 0)
                {
                    strAreaFilter = " And isnull(AM.AreaId,0) = " + cboAreaId.SelectedValue.ToInt32();
                }

                System.Data.DataTable tblPartyNames = new System.Data.DataTable();

                // The column names returned here are read elsewhere by name: BlackList in
                // cboAccId_Validating, and CityName, BlockNo, Street and LandMark in
                // cboAccId_SelectedIndexChanged. Renaming them would break those handlers.
                string strSql = "select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, " +
                "isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(Am.AgentId,0) AgentId, AM.AccId,isnull(AM.CategoryId,0) CategoryId," +
                "isnull(AM.NewGstNo,'') NewGstNo, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo, isnull(AM.IsDnd,'') IsDnd,isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId, " +
                "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, isnull(AM.AccType,'') AccType,isnull(AM.CategoryType,'') CategoryType, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range,isnull(AM.AccCode,'') AccCode " +
                "from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                "where AM.AccType In ('SALES','PURCHASE')" + strAreaFilter + " order by AM.AccName";

                BaseClass.FillTable(tblPartyNames, strSql);
                // DisplayMember and ValueMember are set before DataSource so the new table binds
                // with the intended columns.
                cboAccId.DisplayMember = "AccName";
                cboAccId.ValueMember = "AccId";
                cboAccId.DataSource = tblPartyNames;

                if (iAccId > 0)
                {
                    // FindString does a case-insensitive prefix match on the current text. The old
                    // id is restored only if a matching name exists in the filtered list.
                    if (cboAccId.FindString(cboAccId.Text.Trim()) > -1)
                    {
                        cboAccId.SelectedValue = (iAccId);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a party challan number (ChlNo plus ChlChr) already used for the same party,
        /// Entry and Code by another record. Unlike the serial check, it runs in every mode, but
        /// only while the suffix box has focus.
        /// </summary>
        private void txtChlChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtChlChr.Focused)
            {
                string strCondition = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(ChlNo,0) = " + txtChlNo.Text.ToInt32() + " And isnull(ChlChr,'') = " + BaseClass.v2c(txtChlChr.Text.Tostring().Trim(), "C") + " And isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(PurcChlnId,0) <> " + ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();

                var x = BaseClass.FindByPrimKey("PurcChlnMst", "ChlNo", txtChlNo.Text.ToInt32(), Liabrary.GlobalVars.gCurDatabase, strCondition);

                if (x != null)
                {
                    MessageBox.Show("This number alreay Exists", "Contoso Billing : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// In view mode, F10 opens the attachments dialog modally for the current challan's id
        /// under this form's Entry and Code.
        /// </summary>
        private void frmPurcChlnMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.nAddEditMode == (int)BaseClass.AddEditMode.VIEW_MODE)
            {
                if (e.KeyCode == Keys.F10 && bindingSource.Current != null)
                {
                    int SaleChlId = ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32();
                    frmAttachDocs frm = new frmAttachDocs(Entry, Code, SaleChlId);
                    frm.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// After the book combo is left, warns if it is blank. In add mode, or when SerialChr is
        /// still empty, it copies the book's BookChr in upper case to both the text box and the
        /// bound master.
        /// </summary>
        private void cboBookId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboBookId.Focused)
            {
                // A blank book only warns and refocuses; validation is not cancelled, so the value
                // is not blocked here.
                if (cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Purchase Book should not be blank...", "Contoso Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }

            if (cboBookId.Focused)
            {
                if (txtSerialChr.Text.Tostring().Trim() == "" || this.nAddEditMode == (int)BaseClass.AddEditMode.ADD_MODE)
                {
                    DataRowView drv = (DataRowView)cboBookId.SelectedItem;
                    // A null SelectedItem, as when the combo text is blank, leaves SerialChr
                    // unchanged.
                    if (drv != null)
                    {
                        txtSerialChr.Text = drv["BookChr"].Tostring().Trim().ToUpper();
                        ((PurcChlnMst)bindingSource.Current).SerialChr = drv["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the serial date against the financial year held in GlobalVars. When Code is
        /// "OPEN", the date must not be after the year's start. For any other code, it must fall
        /// between the start and end inclusive. Both checks only warn and refocus, without
        /// cancelling.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSerialDt.Text.ToDateTime() > Liabrary.GlobalVars.FyStartDate && Code == "OPEN")
            {
                MessageBox.Show(this, "Serial Date must be Less then Financical starting Date.: " + Liabrary.GlobalVars.FyStartDate.ToShortDateString(), "Contoso Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }

            // The Code != "OPEN" test inside keeps the earlier OPEN rule from also triggering the
            // range message.
            if (txtSerialDt.Text.ToDateTime() < Liabrary.GlobalVars.FyStartDate || (txtSerialDt.Text.ToDateTime() > Liabrary.GlobalVars.FyEndDate))
            {
                if (Code != "OPEN")
                {
                    MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + Liabrary.GlobalVars.FyStartDate.ToShortDateString() + " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Contoso Billing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSerialDt.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the chosen party's address by joining CityName, BlockNo, Street and LandMark with
        /// no separators. The box is cleared first, so no selection leaves it empty.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            TextAddress.Text = "";
            if (cboAccId.SelectedItem != null)
            {
                DataRowView DRV = (DataRowView)cboAccId.SelectedItem;
                TextAddress.Text = DRV["CityName"].Tostring() + DRV["BlockNo"].Tostring() + DRV["Street"].Tostring() + DRV["LandMark"].Tostring();
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboCurrencyId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtCurrencyRate_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a delete, removes the master through the service on a worker thread, then
        /// refreshes the view. It then deletes every PurcChlnDet row whose PurcChlnId matches no
        /// PurcChlnMst row, across all challans and not only this one.
        /// </summary>
        private async void frmPurcChlnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The id comes from the PurcChlnmst field, not from bindingSource.Current.
            await Task.Run(() => PurcChlnmstService.Delete(PurcChlnmst.PurcChlnId.ToInt32()));

            // FillViewTable runs only after the awaited delete has finished.
            FillViewTable();

            using (System.Data.DataTable tblSales = new System.Data.DataTable())
            {
                string sqlStr = "Select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnDet.PurcChlnId,0) not in "
                + "   (Select isnull(PurcChlnMst.PurcChlnId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnMst)";

                Liabrary.BaseClass.FillTable(tblSales, sqlStr);

                // Each orphaned detail row is deleted by its own statement, one call per id
                // returned by the query.
                foreach (System.Data.DataRow dr in tblSales.Rows)
                {
                    int PurcChlnDetId = dr["PurcChlnDetId"].ToInt32();

                    string strSQl = "Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnDetId,0) = " + PurcChlnDetId;
                    Liabrary.BaseClass.ExecuteSQL(strSQl);
                }
            }
        }

        /// <summary>
        /// Attaches the expiry-date key and validation handlers to the grid's editing text box when
        /// the expiry column is being edited. The grid reuses one editing control, so each handler
        /// is removed before being added, leaving exactly one subscription.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType() == typeof(ZalverioTextBoxColumn))
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {
                    TextBox tb = e.Control as TextBox;
                    // Renames the shared editing box after the column it is editing.
                    tb.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;

                    tb.KeyPress -= TxtGridExpDt_KeyPress;
                    tb.KeyPress += TxtGridExpDt_KeyPress;

                    tb.Validating -= TxtGridExpDt_Validating;
                    tb.Validating += TxtGridExpDt_Validating;
                }
            }
        }

        /// <summary>
        /// Limits expiry input to digits and backspace (char 8) and inserts the slash
        /// automatically. Typing 0, 8, 2, 6 gives "08", then "08/" just before the 2 lands, ending
        /// as "08/26". That 5-character MM/YY form is what TxtGridExpDt_Validating expects.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler stays attached to the reused editing box, so it ignores keys when
            // another column is being edited.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            System.Windows.Forms.TextBox thisTextBox = (System.Windows.Forms.TextBox)(sender);
            string strTmpText = thisTextBox.Text.Tostring().Trim();

            if (!((e.KeyChar.IsNumeric() || e.KeyChar == 8)))
            {
                e.Handled = true;
                return;
            }

            // The slash is added only when exactly two characters are present and the key is not
            // backspace, so deleting back past the slash does not re-add it.
            if ((strTmpText.Length == 2) && (e.KeyChar != 8))
            {
                strTmpText = strTmpText + "/";
                thisTextBox.Text = strTmpText;
                thisTextBox.SelectionStart = 4;
            }
        }

        private void FrmPurcChlnMst_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void txtChlChr_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }

        /// <summary>
        /// Accepts a blank expiry or exactly 5 trimmed characters, read as a two-digit month, any
        /// separator and a two-digit year. Any failure cancels validation and clears both the cell
        /// and the box.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox tb = (TextBox)sender;
            bool retFalse = true;
            if (tb.Text.Tostring().Trim().Length == 5)
            {
                // The allowed year window runs from the year before the financial start year to 20
                // years after that, as two-digit values. A start year of 2030 gives 29 to 49.
                int fyEd1 = GlobalVars.FyStartDate.Year - 2000 - 1;
                int fyEd2 = fyEd1 + 20;
                // Characters 0 to 1 hold the month and 3 to 4 the year; the middle character is
                // not checked.
                if (tb.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Contoso Billing");
                    e.Cancel = true;
                    retFalse = false;
                }
                else if (tb.Text.Tostring().Trim().Substring(3, 2).ToInt32() < fyEd1 || tb.Text.Tostring().Trim().Substring(3, 2).ToInt32() > fyEd2)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Contoso Billing");
                    e.Cancel = true;
                    retFalse = false;
                }
            }
            else
            {
                // Any non-blank text that is not 5 characters long is rejected.
                if (tb.Text.Tostring().Trim() != "")
                {
                    MessageBox.Show("Invalid Expiry Date", "Contoso Billing");
                    e.Cancel = true;
                    retFalse = false;
                }
            }

            if (!retFalse)
            {
                // The cell is cleared only if the current cell is still in the expiry column, so a
                // failed check does not wipe another column's value.
                if ((grdPurc.CurrentCell != null) && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                {
                    grdPurc.CurrentCell.Value = "";
                }
                tb.Text = "";
            }
        }
    }
}
