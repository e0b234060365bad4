/*
 * Sets up the purchase form after Add or Edit and checks the current PurcMst record before it is
 * saved. After an add, the insert handler sets the search id to -1 and awaits FilterPurcMst. It
 * then applies default combo values, restores the book, date, supplier, agent and transport kept
 * from the previous save, reloads the add/less grid, rebuilds its formula list and refreshes the
 * footer totals. The save-before handler runs its checks in a fixed order and cancels through
 * e.Cancel at the first failure; only then does it assign serial numbers, renumber detail rows and
 * fill header fields. The Last* fields it sets at the end are what the next add reads back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Data.OleDb;
using System.Windows.Forms;
using Transaction.Models.PurcMst;
using Liabrary;
using static Transaction.Models.PurcMst.PurcMst;
using static Transaction.Models.PurcMst.PurcDet;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Escape acts only while the navigator has items: it clears any selection in the
        /// grdAddLessGrid control, if the form holds one, and moves focus to the remarks box.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (this.Controls["grdAddLessGrid"] != null) 
                { ((DataGridView)((AddLessGridView)this.Controls["grdAddLessGrid"])).ClearSelection(); }
                txtRemarks.Focus();
            }
        }
        /// <summary>
        /// Loads the add/less grid layout from XML keyed by form and grid name, then rebuilds
        /// aAddLessFormulas from scratch. Clearing first keeps pairs from piling up when a later
        /// add calls this again.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow oRow in grdAdLs.Rows)
            {
                // ColAmount's Tag holds the key of the amount column that the formula belongs to;
                // it is used both in the stored pair and in the self-reference test below.
                string sAmtColumn = oRow.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = oRow.Cells["ColFormula"].Value.Tostring().Trim();
                // Rows with a blank formula add no pair and are never marked.
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sAmtColumn, sFormula));
                    string Tag = "#Col" + sAmtColumn + "#";
                    // A formula that is only the row's own column token marks the percent cell
                    // "NOCHANGE"; for example, amount tag "Frt" with formula "#ColFrt#".
                    if (sFormula == Tag)
                    {
                        oRow.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }
        /// <summary>
        /// An async void handler: every step after the await runs only once FilterPurcMst has
        /// finished, and all of them write to bindingSource.Current.
        /// </summary>
        private async void frmPurcMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Does nothing while the Save or Cancel navigator button is in the checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            this.nSearchId = -1;
            await FilterPurcMst();
            txtIsRcm.Text = "N";
            ((PurcMst)bindingSource.Current).IsRcm = "N";
            if (lFreePcsGst)
            {
                textFreePcs.Text = "Y";
            }
            else
            {
                textFreePcs.Text = "N";
            }
            // Computed totals, tax amounts and address are disabled for typing, while the item
            // grid and the add/less grid are made editable.
            txtTIGstAmt.Enabled = txtTCGstAmt.Enabled = txtTSGstAmt.Enabled = false;
            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = true; grdAdLs.ReadOnly = grdPurc.ReadOnly = false;
            TextAddress.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = txtTAmt.Enabled = TextCurBal.Enabled = false;
            txtTVatAmt.Enabled = txtTCessAmt.Enabled = txtTDiscAmt.Enabled = false;
            txtTDisc1Amt.Enabled = txtTDisc2Amt.Enabled = txtTGAmt.Enabled = false;
            ColGAmt.ReadOnly = true;
            if (grdSubDet.Columns["SrNo"] != null) { grdSubDet.Columns["SrNo"].ReadOnly = true; }
            
            // The first book is picked only when the list has entries, because setting
            // SelectedIndex 0 on an empty combo throws.
            if (cboBookId.Items.Count > 0) {
                cboBookId.SelectedIndex = 0;
                ((PurcMst)bindingSource.Current).BookId = Extension.ToInt32(cboBookId.SelectedValue);
            }
            cboStatus.Text = "P"; ((PurcMst)bindingSource.Current).Status = "P";
            cboMode.SelectedIndex = 0;
            cboLocalOgs.SelectedIndex = 0;
            cboRdUrd.SelectedIndex = 0;
            cboFromOrdChl.SelectedIndex = 0;
            ((PurcMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            ((PurcMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
            ((PurcMst)bindingSource.Current).RdUrd = cboRdUrd.Text.Trim();
            ((PurcMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();

            // The remembered date is reused only when its year is after 1911, so an unset DateTime
            // (year 1) leaves SerialDt unchanged.
            if (LastDate.Year > 1911) { ((PurcMst)bindingSource.Current).SerialDt = LastDate; }
            // Each remembered id is set on its combo first; the record takes it only when
            // SelectedValue is non-null afterwards, meaning the combo accepted the value.
            if (LastBookId > 0) { cboBookId.SelectedValue = LastBookId;
                if (cboBookId.SelectedValue != null) { ((PurcMst)bindingSource.Current).BookId = LastBookId; }
            }
            if (LastAccId > 0) { cboAccId.SelectedValue = LastAccId;
                if (cboAccId.SelectedValue != null) { ((PurcMst)bindingSource.Current).AccId = LastAccId; }
            }
            if (LastAgentId > 0) { cboAgentId.SelectedValue = LastAgentId;
                if (cboAgentId.SelectedValue != null) { ((PurcMst)bindingSource.Current).AgentId = LastAgentId; }
            }
            if (LastTransportId > 0) { cboTransportId.SelectedValue = LastTransportId; 
                if (cboTransportId.SelectedValue != null) { ((PurcMst)bindingSource.Current).TransportId = LastTransportId; }
            }
            cboBookId.Focus();
            // AdLsTableToGrid must come before AdLsGridSetup, which reads the grid rows it fills;
            // the footer totals are refreshed last.
            this.Controls["grdAddLessGrid"].Enabled = true;
            this.AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
        }
        /// <summary>
        /// Applies the same control states as an add, without defaults, remembered values or a grid
        /// reload.
        /// </summary>
        private void frmPurcMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (lFreePcsGst)
            {
                textFreePcs.Text = "Y";
            }
            else
            {
                textFreePcs.Text = "N";
            }
            txtTIGstAmt.Enabled = txtTCGstAmt.Enabled = txtTSGstAmt.Enabled = false;
            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = true; grdAdLs.ReadOnly = grdPurc.ReadOnly = false;
            TextAddress.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = txtTAmt.Enabled = TextCurBal.Enabled = false;
            txtTVatAmt.Enabled = txtTCessAmt.Enabled = txtTDiscAmt.Enabled = false;
            txtTDisc1Amt.Enabled = txtTDisc2Amt.Enabled =txtTGAmt.Enabled= false;
            ColGAmt.ReadOnly = true;
            this.Controls["grdAddLessGrid"].Enabled = true;
            cboBookId.Focus();
        }
        /// <summary>
        /// Each failed check shows a message, sets e.Cancel and returns, so numbering and the Last*
        /// updates below run only when every check passes.
        /// </summary>
        private void frmPurcMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null) 
            {
                // SGST or CGST may not appear together with IGST. For example, CGST 9 with IGST 18
                // cancels the save, while IGST alone passes.
                if (((PurcMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcMst)bindingSource.Current).TCGstAmt.ToDouble() > 0) 
                { 
                    if (((PurcMst)bindingSource.Current).TIGstAmt.ToDouble() > 0) 
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Bluefield Soft");
                        e.Cancel = true;
                        return;
                    } 
                }
            }
            if (cboAccId.SelectedValue.ToInt32() == 0 ||
                cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Supplier or Book Must be enter \n Saving not possible", "Bluefield Soft");
                e.Cancel = true;
                return;
            }
            using (DataTable dt = new DataTable())
            {
                // Looks for the same invoice number, Entry, Code and supplier on a different
                // PurcId; leaving out the current PurcId lets an edited record keep its own
                // number.
                string qry = "Select isnull(InvNo,'') InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(InvNo,'') = " + BaseClass.v2c(Extension.Tostring(txtInvNo.Text).Trim(), "C") + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(PurcId,0) <> " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                BaseClass.FillTable(dt, qry);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("This invoice number already exists", "Saving not possible");
                    e.Cancel = true;
                    return;
                }
            }
            DataRowView drCust = cboAccId.SelectedItem as DataRowView;
            // The limit check applies only when the supplier's CrLimit is above zero. On an add,
            // the net amount is added to CurBal; on an edit, CurBal is used as it is.
            if (drCust != null && drCust["CrLimit"].ToDouble() > 0)
            {
                double dCurBal = drCust["CurBal"].ToDouble();
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD) { dCurBal += txtNetAmt.Text.ToDouble(); }
                // Example: limit 50000, CurBal 45000, new net 8000 gives 53000, which is over the
                // limit. A non-admin user is blocked, and an admin is asked whether to continue.
                if (drCust["CrLimit"].ToDouble() < dCurBal)
                {
                    if (!GlobalVars.IsAdminUser)
                    {
                        MessageBox.Show("Transaction Limit for " + drCust["AccName"].Tostring().Trim() + " is " + drCust["CrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.",
                            "Bluefield Soft");
                        e.Cancel = true;
                        return;
                    }
                    else if (MessageBox.Show(this, "Transaction Limit for " + drCust["AccName"].Tostring().Trim() + " is " + drCust["CrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Bluefield Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

            }
            bool bNewNumber = false;
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                // The duplicate test matches Entry, Code, SerialNo, SerialChr and another PurcId,
                // and also BookId when BookWise_InvNo is "Y".
                string sqry = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() + " And isnull(SerialChr,'') = " + BaseClass.v2c(Extension.Tostring(txtSerialChr.Text).Trim(), "C") + " And isnull(PurcId,0) <> " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                if (BookWise_InvNo == "Y")
                { sqry += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }

                var ob = BaseClass.FindByPrimKey("PurcMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sqry);
                // Answering No keeps the duplicate number and the save goes on; answering Yes
                // clears the serial and sets bNewNumber so the next block assigns one.
                if (ob != null && MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Bluefield Soft", MessageBoxButtons.YesNo) == DialogResult.Yes)
                { txtSerialNo.Text = ""; bNewNumber = true; }
            }
            // A blank or zero serial on a new entry, or one cleared above, takes the next number
            // from PurcMst for this Entry and Code, and also per book when book-wise numbering is on.
            if ((nAddEditMode == BaseClass.EnumAddEditMode.ADD || bNewNumber) && txtSerialNo.Text.ToInt32() == 0)
            {
                string sqry = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                { sqry += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }
                // The number comes from BaseClass.GetMaxNumber, filtered by the same Entry, Code
                // and optional book.
                int nslno = BaseClass.GetMaxNumber("PurcMst", "SerialNo", sqry);
                ((PurcMst)bindingSource.Current).SerialNo = nslno;
            }
            // Setting CurrentCell moves bindingSourceDet to that row, which is how each row's
            // PurcDet is reached. Rows whose SrNo is above zero get their grid position plus one;
            // for example, rows at positions 0, 1 and 2 holding 3, 5 and 9 become 1, 2 and 3.
            foreach (DataGridViewRow orow in grdPurc.Rows)
            {
                if (!orow.IsNewRow)
                {
                    if (orow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, orow.Index];
                        ((PurcDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                        // When the FCase column is visible with a header containing "PTR", the
                        // percentages of the last such row are kept in LastPTRPerc and
                        // LastPTSPerc.
                        if (ColFCase.Visible && ColFCase.HeaderText.Tostring().Trim().ToUpper().Contains("PTR"))
                        { LastPTRPerc = ((PurcDet)bindingSourceDet.Current).FCase.ToDouble(); LastPTSPerc = ((PurcDet)bindingSourceDet.Current).FBox.ToDouble(); }
                    }
                }
            }
            // The currency id is overwritten only when the global rate currency id is above zero.
            if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                ((PurcMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }

            DataRowView drAcct = cboAccId.SelectedItem as DataRowView;
            ((PurcMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
            // For reverse-charge entries, Gst3BDt takes the serial date.
            if (txtIsRcm.Text.Tostring().Trim().ToUpper() == "Y") 
            {
                ((PurcMst)bindingSource.Current).Gst3BDt = txtSerialDt.Text.ToDateTime();
            }
            if (drAcct != null) { TdsName = drAcct["TdsTypeName"].Tostring().Trim(); }
            ((PurcMst)bindingSource.Current).Entry = Entry;
            ((PurcMst)bindingSource.Current).Code = Code;
            // These values are what the next add restores into the new record.
            LastDate = txtSerialDt.Text.ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();
        }
        /// <summary>
        /// Sends the listed quantity and GST columns of the item grid to
        /// BaseClass.UpdateFooterTotalNew to refresh its footer totals.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] sCol = new string[] { ColSrNo.Name, colPCase.Name,ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name,
                                                            ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name,ColGstGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, sCol);
        }
    }
}
