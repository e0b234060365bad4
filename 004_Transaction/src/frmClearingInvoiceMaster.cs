/*
 * Builds and checks a clearing invoice, with a master SaleMst record in bindingSource and its
 * SaleDet lines in bindingSourceDet, shown in grdPurc. Choosing a party in cboAccId copies its
 * address and tax type onto the master, sets remarks from the branch, and then calls FillGrid.
 * FillGrid replaces every detail line with the head items set up for that party, picking each
 * amount from the challan's OwnerRisk and ERIRNo. Each line is then passed through
 * grdPurc_CellValidated, which uses cboGridItemUpdate to set GST rates by party state and range,
 * and then works out the GST and gross amounts. Most handlers return early while the btnSave or
 * btnCancel navigator button is checked, or in VIEW mode, so saving or cancelling does not trigger
 * these recalculations.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;
using SaleMst = Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmClearingInvoice : frmNavigation
    {
        /// <summary>
        /// Rebuilds the detail lines from the database for the current party, mode and challan. It
        /// deletes the existing SaleDet records through SalemstService before adding new ones, so
        /// any lines the user typed in are lost.
        /// </summary>
        private void FillGrid()
        {

            // With the new-row placeholder turned off, Rows.Count counts only real lines, so the
            // delete loop can end and row indexes line up with the lines added below.
            grdPurc.AllowUserToAddRows = false;

            // Each pass makes row 0 current, deletes its SaleDet through the service and removes
            // it from the binding source, until the grid is empty.
            while (grdPurc.Rows.Count > 0)
            {
                grdPurc.CurrentCell = grdPurc[ColItemId.Name, 0];
                SalemstService.DeleteSaleDet((SaleMst.SaleDet)bindingSourceDet.Current);
                bindingSourceDet.RemoveCurrent();
            }
            bindingSourceDet.CurrencyManager.Refresh();

            // Expects a current SaleMst; with no current record the cast yields null and reading
            // AccId throws.
            int nAccId = ((SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32();
            string cCode = "";
            // "IMPORT" in any letter case selects the import head code; any other mode text,
            // including an empty one, selects the export head code.
            if (cboMode.Text.Trim().ToUpper() == "IMPORT") {
                cCode = "IHED";
            }
            else{
                cCode = "EHED";
            }

            using (DataTable Table = new DataTable())
            {
                // Takes the HEAD rows of PartyItemMst for the chosen code and the current branch,
                // then left-joins that party's own rows for the same item whose Code has the same
                // first letter. A head item with no party row still appears, with Amount to
                // Amount4 all 0. InvNo starts empty and is filled in below.
                string cSQL = "Select isnull(HeadMst.ItemId,0) ItemId, isnull(PartyItemMst.DiscPer,0) Amount,isnull(PartyItemMst.DiscPer1,0) Amount1," +
                     " isnull(PartyItemMst.DiscPer2,0) Amount2,isnull(PartyItemMst.DiscPer3,0) Amount3, isnull(PartyItemMst.DiscPer4,0) Amount4,'' InvNo from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst HeadMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.ItemId = HeadMst.ItemId " +
                     "              And PartyItemMst.AccId = " + nAccId.ToString() +
                     "              And left(PartyItemMst.Code,1) = left(HeadMst.code,1) " +
                     "Where isnull(HeadMst.Entry,'') = 'HEAD' " +
                     "And isnull(HeadMst.Code,'') = " + cCode.v2c("C") + " And isnull(HeadMst.ItemId,0) > 0 And isnull(HeadMst.BranchId,0) = " + GlobalVars.gnBranchId.ToString();
                                        
                BaseClass.FillTable(Table, cSQL);

                                // The selected challan row supplies ERIRNo and OwnerRisk. With
                                // nothing selected, both stay empty, so no purchase lookup runs
                                // and the Amount column is used.
                                DataRowView drSaleChln = cboSaleChlnId.SelectedItem as DataRowView;
                                string erirno = "";
                                string OwnerRisk = "";
                                if (drSaleChln != null) {
                                    erirno = drSaleChln["ERIRNo"].Tostring().Trim();
                                    OwnerRisk = drSaleChln["OwnerRisk"].Tostring().Trim();
                                }

                                // Only when the challan has an ERIRNo, each head item is looked up
                                // among purchase lines whose purchase master ChlNo equals that
                                // ERIRNo.
                                if (erirno != "")
                {
                    foreach (DataRow drMst in Table.Rows)
                    {
                        int nItemId = drMst["ItemId"].ToInt32();
                        
                        using (DataTable tblPurc = new DataTable())
                        {
                            cSQL = "Select isnull(PurcMst.InvNo,'') InvNo, isnull(PurcDet.Amt,0) Amt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                                " where isnull(PurcDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcMst.ChlNo,'') = " + erirno.v2c("C");
                            BaseClass.FillTable(tblPurc, cSQL);
                            // A match overwrites only the Amount column and InvNo. Amount1 to
                            // Amount4 keep their party values, so for OwnerRisk B to E the
                            // purchase amount is not used. The query has no ORDER BY, so when
                            // several purchases match, the database decides which row comes first.
                            if (tblPurc.Rows.Count > 0) {
                                drMst["Amount"] = tblPurc.Rows[0]["Amt"].ToDouble();
                                drMst["InvNo"] = tblPurc.Rows[0]["InvNo"].Tostring().Trim();
                            }
                        }
                    }
                }


                // The grid was emptied and cannot add rows on its own, so AddNew appends at index
                // i. Moving CurrentCell to that row makes the new SaleDet the binding source's
                // Current.
                int i = 0;
                // The grid stays disabled while lines are added and set up one at a time.
                grdPurc.Enabled = false;
                foreach (DataRow drMst in Table.Rows)
                {
                    bindingSourceDet.AddNew();
                    grdPurc.CurrentCell = grdPurc[ColItemId.Name, i];
                    i += 1;
                    
                    ((SaleMst.SaleDet)bindingSourceDet.Current).SrNo = (int?)i;
                    ((SaleMst.SaleDet)bindingSourceDet.Current).ItemId = drMst["ItemId"].ToInt32();
                    // Each value is written both to the bound SaleDet and to the grid cell,
                    // because grdPurc_CellValidated reads the amount and tax cells from the grid.
                    grdPurc.CurrentRow.Cells[ColItemId.Name].Value = drMst["ItemId"].ToInt32();
                    double Amt = 0;
                    // OwnerRisk picks the amount column: empty or A uses Amount, B to E use
                    // Amount1 to Amount4, and any other letter leaves Amt at 0. For example,
                    // OwnerRisk "C" with a party DiscPer2 of 250 gives the line an Amt of 250.
                    if (OwnerRisk == "" || OwnerRisk == "A") { Amt = drMst["Amount"].ToDouble(); }
                    else if (OwnerRisk == "B") { Amt = drMst["Amount1"].ToDouble(); }
                    else if (OwnerRisk == "C") { Amt = drMst["Amount2"].ToDouble(); }
                    else if (OwnerRisk == "D") { Amt = drMst["Amount3"].ToDouble(); }
                    else if (OwnerRisk == "E") { Amt = drMst["Amount4"].ToDouble(); }
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Amt = Amt;
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Amt;

                                

                    ((SaleMst.SaleDet)bindingSourceDet.Current).DeliveryAt = drMst["InvNo"].Tostring().Trim();
                    // DeliveryAt holds the matched purchase InvNo, or an empty string when there
                    // was no ERIRNo or no match.
                    grdPurc.CurrentRow.Cells[ColDeliveryAt.Name].Value = drMst["InvNo"].Tostring().Trim();

                    // Commits the line first, then calls the validation handler with a null event
                    // argument. That path always runs cboGridItemUpdate and the GST calculation
                    // for the new line.
                    bindingSourceDet.EndEdit();
                    grdPurc_CellValidated(null, null);

                }
                // Re-enables the grid and item editing once all lines are in, and calls
                // UpdateValues once at the end.
                grdPurc.Enabled = true;

                grdPurc.AllowUserToAddRows = true;
                ColItemId.ReadOnly = false;
                UpdateValues();
            }
        }


        /// <summary>
        /// Cancels the edit when the record belongs to a branch other than the one logged in,
        /// showing the current branch name. When FindRelatedData reports linked data for this sale,
        /// the user must confirm; answering Yes still allows the edit but locks cboAccId so the
        /// party cannot change. With no current record, nothing is checked.
        /// </summary>
        private void frmClearingInvoice_EditBefore_Click(object sender, CancelEventArgs e) {
            if(bindingSource.Current != null)
            {
                if (((SaleMst.SaleMst)bindingSource.Current).BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                {
                    MessageBox.Show("Branch Differ\n" +
                                        "Please modify record from " + GlobalVars.gcBranchName
                                        , "Sample Company");
                    e.Cancel = true;
                    return;
                }

                if (BaseClass.FindRelatedData(((SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST" , Entry, Code))
                {
                    if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo)
                                          == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }

                    cboAccId.Enabled = false;
                }
            
            }
        }

        /// <summary>
        /// Cancels the delete, without a message, when FindRelatedData finds records linked to this
        /// sale. It does nothing while save or cancel is in progress.
        /// </summary>
        private void frmClearingInvoice_DeleteBefore_Click(object sender, CancelEventArgs e)
        {

            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)) return;
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(((SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32() , "SALEMST" , Entry, Code)) {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Copies the selected party's details onto the master record and then, if the party combo
        /// has focus, rebuilds the lines. It returns in VIEW mode before doing anything.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {

            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                // Display fields are filled from the party row whenever one is selected, before
                // any mode checks.
                TextBillToState.Text = drv["StateName"].Tostring().Trim();
                TextGstin.Text = drv["NewGstNo"].Tostring().Trim();
                // The three address parts are joined with no separator. PadLeft(99) followed by
                // Trim only removes outer spaces, and longer text is not cut.
                TextAddress.Text = (drv["BlockNo"].Tostring().Trim() + drv["Street"].Tostring().Trim() + drv["LandMark"].Tostring().Trim()).PadLeft(99).Trim();

                // The master record is updated only when this handler is called directly with a
                // null argument or when cboDAccId has focus.
                if ((e == null) || (cboDAccId.Focused))
                {
                    if (bindingSource.Current != null)
                    {

                        if (bindingSource.Current != null)
                        {
                            // In ADD mode the party address is always copied. In EDIT mode it is
                            // copied only when the AccId saved in SaleMst differs from the
                            // selected one; for example, saved 5 and selected 7 copies the
                            // address, while reselecting 5 keeps any edited address.
                            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD) || (nAddEditMode == BaseClass.EnumAddEditMode.EDIT))
                            {
                                bool lIsUPDae = true;

                                if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                                {
                                    lIsUPDae = false;


                                    using (DataTable dt = new DataTable())
                                    {
                                        string cSQL = "Select isnull(AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                            " where isnull(SaleMst.SaleId,0) = " + ((SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();
                                        BaseClass.FillTable(dt, cSQL);
                                        if ((dt.Rows.Count > 0) && (dt.Rows[0]["AccId"].ToInt32() != cboAccId.SelectedValue.ToInt32()))
                                        {
                                            lIsUPDae = true;
                                        }
                                    }
                                }


                                if (lIsUPDae)
                                {
                                    // CityId and AreaId are replaced only with positive party
                                    // values, so a party with 0 leaves the existing ids as they
                                    // are.
                                    if (drv["CityId"].ToInt32() > 0) { ((SaleMst.SaleMst)bindingSource.Current).CityId = drv["CityId"].ToInt32(); }
                                    if (drv["AreaId"].ToInt32() > 0) { ((SaleMst.SaleMst)bindingSource.Current).AreaId = drv["AreaId"].ToInt32(); }
                                    ((SaleMst.SaleMst)bindingSource.Current).BlockNo = drv["BlockNo"].Tostring().Trim();
                                    ((SaleMst.SaleMst)bindingSource.Current).Street = drv["Street"].Tostring().Trim();
                                    ((SaleMst.SaleMst)bindingSource.Current).LandMark = drv["LandMark"].Tostring().Trim();
                                }
                            }
                        }

                        // The tax type and remarks are set only when a BranchMst row exists for
                        // the current branch. An empty party Category becomes "Regular".
                        using (DataTable tblBranch = new DataTable())
                        {
                            string cSQL = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gCurDatabase + ".dbo.BranchMst Where isnull(BranchId,0) = " + GlobalVars.gnBranchId.ToString();
                            BaseClass.FillTable(tblBranch, cSQL);
                            if (tblBranch.Rows.Count > 0)
                            {



                                string loTaxType = drv["Category"].Tostring().Trim();
                                if (loTaxType == "")
                                {
                                    loTaxType = "Regular";
                                }
                                ((SaleMst.SaleMst)bindingSource.Current).TaxType = loTaxType;
                                cboTaxType.Text = loTaxType;

                                Remarks = tblBranch.Rows[0]["Remarks"].Tostring().Trim();

                                // For any tax type other than Regular, the branch remarks go onto
                                // the invoice. For Regular, remarks are cleared in ADD mode and
                                // kept unchanged in EDIT mode.
                                if ((cboTaxType.Text).Tostring().Trim() != "Regular")
                                {
                                    if (bindingSource.Current != null)
                                    {
                                        txtRemarks.Text = Remarks;
                                        ((SaleMst.SaleMst)bindingSource.Current).Remarks = Remarks;
                                    }
                                }
                                else 
                                {
                                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                                    {
                                        txtRemarks.Text = "";
                                        ((SaleMst.SaleMst)bindingSource.Current).Remarks = "";
                                    }
                                }

                                
                            }

                            // Makes sure the tax type is never left empty, even when no branch row
                            // was found.
                            if (cboTaxType.Text.Tostring().Trim() == "")
                            {
                                cboTaxType.Text = "Regular";
                                ((SaleMst.SaleMst)bindingSource.Current).TaxType = "Regular";
                            }

                        }

                        // Runs the tax-type handler after TaxType has been set on the record and
                        // the combo.
                        cboTaxType_Validated(null, null);

                    }
                }
                

            }

            // Reached in ADD and EDIT modes, even with no party selected. It rebuilds the lines
            // only when the party combo has focus.
            if (cboAccId.Focused == true) { FillGrid(); }
        }

        /// <summary>
        /// On entering the invoice number in ADD mode, or when it is 0, takes a number from
        /// GetMaxNumber over SaleMst.InvNo. The filter is Entry, Code, Mode and branch, so
        /// numbering is kept separately for each mode and branch.
        /// </summary>
        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;

            if ((txtInvNo.Text.ToInt32() == 0) || (nAddEditMode == BaseClass.EnumAddEditMode.ADD))
            {
                string cFilter = " Where isnull(Entry,'') = " + Entry.v2c("C") +
                    " And isnull(Code,'') = " + Code.v2c("C") +
                    " And isnull(Mode,'') = " + cboMode.Text.Trim().v2c("C") +
                    " And isnull(BranchId,0) = " + GlobalVars.gnBranchId.ToString();

                int nMaxCode = BaseClass.GetMaxNumber("SaleMst", "InvNo", cFilter);

                txtInvNo.Text = nMaxCode.Tostring();
                ((SaleMst.SaleMst)bindingSource.Current).InvNo = nMaxCode;

            }
        }

        /// <summary>
        /// Recalculates the GST figures and gross amount for the current detail line. FillGrid
        /// calls it directly with a null argument, which forces rates to be refreshed.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)) return;
            if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW) return;
            if (bindingSourceDet.Current == null) return;

            if (grdPurc.CurrentRow == null) { return; }
            int nColIndex = grdPurc.CurrentCell.ColumnIndex;
            bool loCheckFlag = false;

            // EscapeKey skips exactly one validation and is then reset, so the line is not
            // recalculated after the user presses Escape.
            if (EscapeKey == true)
            {
                EscapeKey = false;
                return;
            }
            // Rates are reloaded from the item when the handler is called directly, or when
            // validation lands on the read-only item column.
            if ((e == null) || ((grdPurc.CurrentCell.ReadOnly == true) && (grdPurc.Columns[nColIndex].Name == ColItemId.Name)))
            {
                loCheckFlag = true;
                cboGridItemUpdate();
            }

            // Without a forced reload, the figures are recalculated only when the cell was
            // actually being edited.
            if ((loCheckFlag == true) || (grdPurc.IsCurrentCellInEditMode == true))
            {
                // The base amount comes from the bound SaleDet, while the percentages and tax
                // amounts are read from the grid cells.
                double Amt = ((SaleMst.SaleDet)bindingSourceDet.Current).Amt.ToDouble();
                // When the user edited a tax amount, the percentage is worked back from it,
                // rounded to 3 places. Otherwise the amount is worked out from the percentage,
                // rounded to 2 places. For example, Amt 1000 with SGstPer 9 gives SGstAmt 90.00;
                // typing SGstAmt 45 gives SGstPer 4.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                {
                    double SGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                    if ((SGstAmt != 0) && (Amt != 0))
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round((SGstAmt * 100) / Amt, 3);

                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = (double)(0);
                    }

                }
                else
                {
                    double SGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                    
                    // A zero base amount, or a zero or negative percentage, sets the tax amount to
                    // 0.
                    if ((Amt != 0) && (SGstPer > 0))
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = (double?)Math.Round((Amt * SGstPer) / 100, 2);
                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = (double)(0);
                    }
                }


                // CGST follows the same rule as SGST: the percentage is worked back when the
                // amount cell was edited, otherwise the amount comes from the percentage.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                {
                    double CGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                    if ((CGstAmt != 0) && (Amt != 0))
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round((CGstAmt * 100) / Amt, 3);

                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = (double)(0);
                    }
                }
                else
                {
                    double CGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                    
                    if ((Amt != 0) && (CGstPer > 0))
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = (double?)Math.Round((Amt * CGstPer) / 100, 2);
                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = (double)(0);
                    }

                }

                // IGST follows the same rule.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                {
                    double IGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                    if ((IGstAmt != 0) && (Amt != 0))
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round((IGstAmt * 100) / Amt, 3);

                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = (double)(0);
                    }

                }
                else
                {
                    double IGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                    
                    if ((Amt != 0) && (IGstPer > 0))
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = (double?)Math.Round((Amt * IGstPer) / 100, 2);
                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = (double)(0);
                    }
                }

                // GstGAmt stores the taxable base amount itself.
                grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = Amt;
                ((SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = (double?)Amt;

                double GAmt = 0;
                // With inclusive VAT, the gross amount is the amount cell alone. Otherwise it adds
                // the amount and the three tax cells, for example 1000 + 90 + 90 + 0 = 1180.
                if (lInclusiveVat == true)
                {
                    GAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble(), 2);
                }
                else
                {
                    GAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                     grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble(), 2);
                }

                grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = GAmt;
                ((SaleMst.SaleDet)bindingSourceDet.Current).GAmt = (double?)GAmt;

                // UpdateValues runs after every line recalculation.
                UpdateValues();
            }
        }

        /// <summary>
        /// Finds the line's item among its combo cell's items and resets all three GST percentages
        /// before setting only the pair that applies. More than one combo entry with the same
        /// ItemId makes SingleOrDefault throw; no match leaves the line unchanged.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)) return;

            int nItemId = grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();

            DataGridViewComboBoxCell combo = ((grdPurc.Rows[grdPurc.CurrentRow.Index]).Cells[ColItemId.Name] as DataGridViewComboBoxCell);
            DataRowView drItem = combo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            if ((drItem != null) && (bindingSourceDet.Current != null))
            {
                ((SaleMst.SaleDet)bindingSourceDet.Current).ItemId = drItem["ItemId"].ToInt32();

                
                ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;

                DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                // An empty tax type is set to "Regular" before rates are chosen.
                if (cboTaxType.Text.Tostring().Trim() == "") { cboTaxType.Text = "Regular"; }
                if (drv != null)
                {
                    if (drv != null)
                    {
                        // Only Regular and Deemed Exp invoices get rates; any other tax type
                        // leaves all three percentages at 0 on the record.
                        if ((cboTaxType.Text.Tostring().Trim() == "Regular") || (cboTaxType.Text.Tostring().Trim() == "Deemed Exp")) 
                        {

                            string StateName = drv["StateName"].Tostring().Trim().ToUpper();
                            string cLineRange = drv["Range"].Tostring().Trim().ToUpper();

                                // A party outside SEZ range in the branch's own state gets SGST
                                // and CGST from the item; any other party gets IGST. State names
                                // are compared after trimming and upper-casing.
                                if ((cLineRange != "SEZ") && (StateName == GlobalVars.gcBranchStateName.Tostring().Trim().ToUpper()))
                                {
                                    ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = drItem["SGstPer"].ToDouble();
                                    // Grid cells are written only when their value differs from
                                    // the item rate.
                                    if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() != drItem["SGstPer"].ToDouble())
                                    { grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value = drItem["SGstPer"].ToDouble(); }

                                    ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = drItem["CGstPer"].ToDouble();
                                    if (grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() != drItem["CGstPer"].ToDouble())
                                    { grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value = drItem["CGstPer"].ToDouble(); }
                                }
                                else
                                {
                                    ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = drItem["IGstPer"].ToDouble();
                                    if (grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() != drItem["IGstPer"].ToDouble())
                                    { grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value = drItem["IGstPer"].ToDouble(); }
                                }

                        }
                    }
                }
            }
        }

    }
}
