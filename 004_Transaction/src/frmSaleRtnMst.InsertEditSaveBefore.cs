/*
 * Sets up the sale return form after the navigator's add and edit actions, and checks and
 * completes the record just before it is saved. The add and edit handlers both stop at once while
 * Save or Cancel is checked. Otherwise they lock the computed totals, enable the item grid and the
 * add/less grid, and focus the book selector. The add handler also reloads with a search id of -1
 * and seeds defaults on the current SaleRtnMst. The save handler cancels through e.Cancel on the
 * first failed check, then fills the serial number, currency, branch, entry, code, adjusted-bill
 * text, line numbers and payable amount. LastBookId links them: save stores the chosen book and
 * the next add selects it again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.SaleRtnMst;
using Liabrary;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        private async void frmSaleRtnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // While Save or Cancel is checked, the handler leaves the controls and the record as
            // they are.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The search id is set to -1 and FilterSaleRtnMst is awaited before any default is
            // written to bindingSource.Current.
            this.nSearchId = -1;
            await this.FilterSaleRtnMst();
            // Each default is written both to its control and to the current SaleRtnMst.
            txtIsRcm.Text = "N";
            ((SaleRtnMst)bindingSource.Current).IsRcm = "N";
            TextGstAmt.Enabled = false;
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            grdPurc.ReadOnly = false;
            grdAdjBill.Enabled = false;
            this.txtFinalAmt.Enabled = this.TextAddress.Enabled = this.txtNetAmt.Enabled = this.TextCurBal.Enabled = this.txtTAmt.Enabled = TextAddress.Enabled = false;
            this.txtTDiscAmt.Enabled = this.txtTVatAmt.Enabled = this.txtTCessAmt.Enabled = false;
            this.ColGAmt.ReadOnly = true;
            this.txtTDisc1Amt.Enabled = this.txtTDisc2Amt.Enabled = this.txtTGAmt.Enabled = false;
            grpVat.Enabled = false;
            // Setting SelectedIndex to 0 on an empty combo would throw. When books exist, the
            // first becomes the default and is copied into BookId.
            if (this.cboBookId.Items.Count > 0)
            {
                this.cboBookId.SelectedIndex = 0;
                ((SaleRtnMst)bindingSource.Current).BookId = Extension.ToInt32(this.cboBookId.SelectedValue);
            }
            // These two combos are set to index 0 without a count check, so each must hold items.
            // Their trimmed text becomes Mode and LocalOgs.
            this.cboMode.SelectedIndex = 0;
            this.cboLocalOgs.SelectedIndex = 0;
            ((SaleRtnMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            ((SaleRtnMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            // A book remembered from the last save replaces the first one. If that id is not among
            // the items, SelectedValue stays null and BookId keeps the first book.
            if (LastBookId > 0)
            {
                this.cboBookId.SelectedValue = LastBookId;
                if (this.cboBookId.SelectedValue != null)
                {
                    ((SaleRtnMst)bindingSource.Current).BookId = LastBookId;
                }
            }
            this.cboBookId.Focus();
            // The add/less grid is rebuilt and set up before it is enabled.
            AdLsTableToGrid();
            AdLsGridSetup();
            this.Controls["grdAddLessGrid"].Enabled = true;
            txtTdsOnNetAmt.Text = "Y";
            ((SaleRtnMst)bindingSource.Current).TdsOnNetAmt = "Y";
            CallFooterTotal();
            // The adjusted-bill columns are display-only and skipped by Tab.
            this.ColInvNo.ReadOnly = this.ColNetAmt.ReadOnly = this.ColRecAmt.ReadOnly = this.ColBalAmt.ReadOnly = this.ColStatus.ReadOnly = true;
            this.ColInvNo.TabStop = this.ColNetAmt.TabStop = this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false;
        }

        /// <summary>
        /// Applies the same control locks as the add handler, but does not reload or change any
        /// record values.
        /// </summary>
        private void frmSaleRtnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            TextGstAmt.Enabled = false;
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            grdAdjBill.Enabled = false;
            this.txtFinalAmt.Enabled = this.TextAddress.Enabled = this.txtNetAmt.Enabled = this.TextCurBal.Enabled = this.txtTAmt.Enabled = false;
            this.txtTDiscAmt.Enabled = this.txtTDisc1Amt.Enabled = this.txtTDisc2Amt.Enabled = this.txtTVatAmt.Enabled = this.txtTCessAmt.Enabled = false;
            this.ColGAmt.ReadOnly = true;
            this.Controls["grdAddLessGrid"].Enabled = true;
            this.ColInvNo.ReadOnly = this.ColNetAmt.ReadOnly = this.ColRecAmt.ReadOnly = this.ColBalAmt.ReadOnly = this.ColStatus.ReadOnly = true;
            this.ColInvNo.TabStop = this.ColNetAmt.TabStop = this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false;
            this.cboBookId.Focus();
        }

        private void frmSaleRtnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Once the EInvoice flag is set, an edited record cannot be saved in this session.
            if (IsEInvGenrated == true && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Fabrikam Billing");
                e.Cancel = true;
                return;
            }
            if (bindingSource.Current != null)
            {
                // SGST or CGST above zero together with IGST above zero is rejected. For example,
                // 9, 9 and 18 fails, while 9, 9 and 0 passes.
                if(((SaleRtnMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((SaleRtnMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if(((SaleRtnMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Fabrikam Billing");
                        e.Cancel = true;
                        return;
                    }
                }
            }            
            // For a positive serial, the save is rejected if SaleRtnMst_EInvDel in the current
            // database holds that SerialNo. For serial 25 the query ends "where 1 = 1  And
            // isnull(SaleRtnMst_EInvDel.SerialNo, 0) = 25".
            if (txtSerialNo.Text.Trim().ToInt32() > 0)
            {
                string strCondition = "";
                if(txtSerialNo.Text.Trim().ToInt32() > 0)
                {
                    strCondition += " And isnull(SaleRtnMst_EInvDel.SerialNo, 0) = " + txtSerialNo.Text.Trim().ToInt32().ToString();
                }
                using (DataTable dt = new DataTable())
                {
                    BaseClass.FillTable(dt, "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst_EInvDel where 1 = 1 " + strCondition); 
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("EInvoice No " + txtSerialNo.Text.Tostring() + " is already generated.\nSaving Not possible", "Fabrikam Billing");
                        e.Cancel = true;
                        return;

                    }
                }
            }
            if (txtNetAmt.Text.Trim().ToDouble() == 0)
            {
                MessageBox.Show("Amount Cannot be Zero", "Fabrikam Billing");
                e.Cancel = true;
                return;
            }
            // A return taken from a bill (combo text BILL in any case) must have a difference of
            // exactly zero.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "BILL" && TextDiffAmt.Text.Trim().ToDouble() != 0)
            {
                MessageBox.Show("Difference amount must be zero \nSaving not possible", "Fabrikam Billing");
                e.Cancel = true;
                return;
            }
            // Serial 0 means no number is assigned yet. The number comes from GetMaxNumber over
            // SaleRtnMst.SerialNo, filtered by this form's Entry and Code. When BookWise_InvNo is
            // "Y" it is also filtered by BookId, so each book is numbered on its own.
            if (txtSerialNo.Text.Trim().ToInt32() == 0)
            {
                string strCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    strCondition += " And isnull(BookId,0) = " + this.cboBookId.SelectedValue.ToInt32().ToString();
                }

                int Id = BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", strCondition);
                ((SaleRtnMst)bindingSource.Current).SerialNo = Id;
            }

            // The global currency and branch are copied only when positive; otherwise the record
            // keeps its own values.
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                ((SaleRtnMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((SaleRtnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            ((SaleRtnMst)bindingSource.Current).Entry = this.Entry;
            ((SaleRtnMst)bindingSource.Current).Code = this.Code;
            // Builds a comma-separated list of adjusted invoices, each InvNo followed by "/InvChr"
            // when InvChr is not blank, e.g. "101/A,102".
            string AdjBills;
            AdjBills = "";
            foreach (DataGridViewRow AdjRow in grdAdjBill.Rows)
            {
                // The grid's new row holds no bill: .NET makes a blank line current on it, Mono none.
                if (AdjRow.IsNewRow) { continue; }
                // Moving CurrentCell is what makes bindingSourceSubDet.Current refer to this row's
                // SaleRtnAdjDet in the lines below.
                grdAdjBill.CurrentCell = grdAdjBill[ColAdjAmt.Name, AdjRow.Index];

                // When the Sale reference is not loaded, SaleRtnmstService.Reference is called on
                // the detail before Sale is read again.
                if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale == null)
                {
                    var asp = ((SaleRtnAdjDet)bindingSourceSubDet.Current);
                    SaleRtnmstService.Reference(asp);
                }

                // A row adds to the list only when its Sale is present and its adjusted amount is
                // above zero.
                if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null && grdAdjBill.CurrentRow.Cells[ColAdjAmt.Name].Value.ToDouble() > 0)
                {
                    if (AdjBills.Trim() != "")
                    {
                        AdjBills = AdjBills + ",";
                    }
                    AdjBills = AdjBills + ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvNo.Tostring().Trim();
                    if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvChr.Tostring().Trim() != "")
                    {
                        AdjBills = AdjBills + "/" + ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvChr.Tostring().Trim();
                    }
                }
            }

            // In edit mode, when no row contributed, the stored AdjBills text is kept.
            if (AdjBills == "" && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
            {
                AdjBills = ((SaleRtnMst)bindingSource.Current).AdjBills;
            }

            // Rows with a positive SrNo are renumbered by grid position. After a deletion, the
            // remaining rows at indexes 0 and 1 get 1 and 2. Rows with SrNo 0 or blank keep
            // theirs.
            foreach (DataGridViewRow NewRow in grdPurc.Rows)
            {
                if (NewRow.IsNewRow == false && NewRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, NewRow.Index];
                    ((SaleRtnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }

            // AdjBills can be null only when the stored value was null, and then the record is
            // left unchanged. Longer text is cut to its first 199 characters.
            if(AdjBills != null)
            {
                if(AdjBills.Length > 199)
                {
                    AdjBills = AdjBills.Left(199);
                }
                ((SaleRtnMst)bindingSource.Current).AdjBills = AdjBills;
            }
            // Remembered so that the next add selects this book.
            LastBookId = this.cboBookId.SelectedValue.ToInt32();
            // A zero payable amount defaults to the net amount.
            if (((SaleRtnMst)bindingSource.Current).PaybleAmt.ToDouble() == 0)
            {
                ((SaleRtnMst)bindingSource.Current).PaybleAmt = ((SaleRtnMst)bindingSource.Current).NetAmt.ToDouble();
            }

            // TdsName is taken from the selected account row's TdsTypeName column, and only when
            // the selected item is a DataRowView.
            if (cboAccId.SelectedItem is System.Data.DataRowView dr)
            {
                this.TdsName = dr["TdsTypeName"].Tostring().Trim();
            }
        }

        private void CallFooterTotal()
        {
            // These column names are passed with grdPurc to UpdateFooterTotalNew as its exclusion
            // list.
            string[] excludeCol = { colPCase.Name, ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name, colAmt.Name, ColCessAmt.Name, ColCGstAmt.Name, ColSGstAmt.Name, ColIGstAmt.Name, ColGstGAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name, ColDiscAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, excludeCol);
        }
    }
}
