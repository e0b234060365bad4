/*
 * Handles the field events of the cash and bank voucher form. The handlers check and default
 * cheque and voucher numbers against BankMst, narrow the account list by area, and recompute the
 * amount from the foreign amount and the exchange rate. They also block edit or delete of a
 * voucher that a cheque return entry refers to. Almost every handler first returns when the
 * navigator's Save or Cancel button is checked, so no checks or defaults run while a record is
 * being saved or dropped. Results go both to the controls and to the BankMst object in
 * bindingSource.Current, which FilterBankMst binds. The delete handler removes the lines, then the
 * master, then reloads the list and clears orphaned BankDet rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Xceed.Grid;
using static Liabrary.BaseClass;
using DataRow = System.Data.DataRow;

namespace Liabrary
{
    public partial class frmBankEntry : frmNavigation
    {
        /// <summary>
        /// When the cheque box of a bank payment is entered with no number yet, proposes the next
        /// cheque number for the same book.
        /// </summary>
        private void txtChqNo_Enter(object sender, EventArgs e)
        {
            // While Save or Cancel is checked, the record is being closed out, so no default is
            // filled in.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Runs only for BVP, only when the box is empty or zero, and only unless
            // ChqNoIncrement is "N".
            if (txtChqNo.Text.ToInt32() == 0 && cMode == "BVP" && ChqNoIncrement.Tostring().Trim() != "N")
            {
                // Stays 1 when the book has no earlier single payment that carries a cheque
                // number.
                int nChqNo = 1;
                // Reads the cheque number of the highest voucher (then VoucherChr) among this
                // entry, mode and book's non-Multi payments. For example, if the last payment
                // carried cheque 1045, then 1046 is proposed.
                string Sql = "Select Top 1 isnull(ChqNo,0) ChqNo From " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(Entry,'') = " + v2c(cEntry, "C") + " And isnull(Mode,'') = " + v2c(cMode, "C") + " And isnull(BankMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() + " And isnull(BankMst.Multi,'') <> 'Y'  And isnull(ChqNo,0) <> 0 order by isnull(Voucher,0) desc,isnull(VoucherChr,'') Desc";
                using (DataTable dt = new DataTable())
                {
                    FillTable(dt, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        nChqNo = dt.Rows[0]["ChqNo"].ToInt32() + 1;
                    }
                }
                ((Models.BankMst.BankMst)bindingSource.Current).ChqNo = nChqNo;
                // Both the bound object and the box get the number, so they agree without waiting
                // for binding.
                txtChqNo.Text = nChqNo.Tostring();
            }
        }

        /// <summary>
        /// Rejects a cheque number that is already used, except where the earlier cheque came back
        /// through a return entry that has not yet been reused. The matching return's BankId is
        /// stored in ChqRtnId.
        /// </summary>
        private void txtChqNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The cheque number is compared as trimmed text in both branches below.
            string txtTmp = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            // Payment branch: FindByPrimKey looks for a different BankMst row (another BankId) of
            // the same entry, mode and book with this ChqNo. A non-null result means the number is
            // taken.
            if (txtChqNo.Focused && txtChqNo.Text.ToInt32() > 0 && cMode == "BVP")
            {
                string strCheck = " And isnull(Entry,'') = " + v2c(cEntry, "C") + " And isnull(Mode,'') = " + v2c(cMode, "C") + " And isnull(BankMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() + " And isnull(BankId,0) <> " + ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32();

                object val = FindByPrimKey("BankMst", "ChqNo", txtTmp, GlobalVars.gCurDatabase, strCheck);
                if (val != null)
                {
                    using (DataTable dt = new DataTable())
                    {
                        // The duplicate is still allowed when a PRTN row with this cheque number
                        // is not yet the ChqRtnId of any BVP. Linking it here takes it out of that
                        // NOT IN list, so the same return can be reused only once.
                        string Sql = "select isnull(BankMst.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankMst.Mode,'') = 'PRTN' and isnull(BankMst.ChqNo,'') = " + v2c(txtTmp, "C") + " and isnull(BankMst.BankId,0) not in (select isnull(BankMst.ChqRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.BankMst  where isnull(BankMst.Mode,'') = 'BVP' And isnull(ChqRtnId,0) > 0)";
                        FillTable(dt, Sql);
                        if (dt.Rows.Count > 0)
                        {
                            ((Models.BankMst.BankMst)bindingSource.Current).ChqRtnId = dt.Rows[0]["BankId"].ToInt32();
                        }
                        else
                        {
                            MessageBox.Show("This number alreay Exists", "Harbor Ledger : Alert box");
                            // Cancelling keeps the focus in the cheque box until the number is
                            // changed.
                            e.Cancel = true;
                        }
                    }
                }
            }
            else if (txtChqNo.Focused && txtChqNo.Text.ToInt32() > 0 && cMode == "BVR")
            {
                // Receipt branch: finds the latest other receipt from the same account with this
                // cheque number.
                using (DataTable dt = new DataTable())
                {
                    string Sql = "Select top 1 isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst where isnull(Entry,'') = " + v2c(cEntry, "C") + " And isnull(Mode,'') = " + v2c(cMode, "C") + " And isnull(BankMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(ChqNo,'') = " + v2c(txtTmp, "C") + " And isnull(BankId,0) <> " + ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32() + " order by date desc";
                    FillTable(dt, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        using (DataTable dtCheck = new DataTable())
                        {
                            // That number may be repeated only when an RRTN row returns the
                            // earlier receipt (its RtnFromBankId equals that BankId). The return's
                            // id then goes into ChqRtnId.
                            string Sql1 = "select isnull(BankMst.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankMst.Mode,'') = 'RRTN' And isnull(BankMst.RtnFromBankId,0) = " + dt.Rows[0]["BankId"].ToInt32() + " And isnull(BankMst.RtnFromBankId,0) > 0";
                            FillTable(dtCheck, Sql1);
                            if (dtCheck.Rows.Count > 0)
                            {
                                ((Models.BankMst.BankMst)bindingSource.Current).ChqRtnId = dtCheck.Rows[0]["BankId"].ToInt32();
                            }
                            else
                            {
                                MessageBox.Show("This number alreay Exists", "Harbor Ledger : Alert box");
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A bank voucher that some entry points at through RtnFromBankId is locked. Cancelling e
        /// stops the edit before any column changes.
        /// </summary>
        private void frmBankEntry_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (cMode == "BVR" || cMode == "BVP")
            {
                using (DataTable dt = new DataTable())
                {
                    string Sql = "Select isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(RtnFromBankId,0) = " + ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32();
                    FillTable(dt, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Cheque Return Transaction found\nModification Not Possible", "Harbor Ledger : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // For editing, the account and TG amount columns are hidden and the add/less captions
            // are reloaded from AddlessMst.
            ColAccId.Visible = false;
            ColTGAmt.Visible = false;
            SetAddLessColumns(false);
        }

        /// <summary>
        /// Rejects a voucher number already used by another non-Multi voucher with the same entry,
        /// mode and VoucherChr.
        /// </summary>
        private void txtVoucher_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // A zero number skips the check below; SaveBefore assigns a number to a voucher that
            // has none.
            int lnTmp = ((ZalverioTextBox)sender).Text.ToInt32();

            if (txtVoucher.Focused && txtVoucher.Text.ToInt32() > 0)
            {
                string strCheck = " And isnull(Entry,'') = " + v2c(cEntry, "C") + " And isnull(Mode,'') = " + v2c(cMode, "C") + " And isnull(Voucher,0) = " + lnTmp + " And isnull(VoucherChr,'') = " + v2c(txtVoucherChr.Text.Trim(), "C") + " And isnull(BankMst.Multi,'') <> 'Y'  And isnull(BankId,0) <> " + ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32();
                // With BookWise_InvNo "Y", each book keeps its own series. Voucher 12 in one book
                // then does not clash with voucher 12 in another.
                if (BookWise_InvNo == "Y")
                {
                    strCheck = strCheck + " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                }
                object val = FindByPrimKey("BankMst", "Voucher", txtVoucher.Text.ToInt32(), GlobalVars.gCurDatabase, strCheck);
                if (val != null)
                {
                    MessageBox.Show("This number alreay Exists", "Harbor Ledger : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Warns on a blank account. For bank receipts, it copies the account's default cheque bank
        /// onto the voucher when the two differ.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Validated cannot cancel, so focus is sent back to the combo after the message.
            if (cboAccId.Focused && cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Account should not be blank...", "Harbor Ledger", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }
            DataRowView drv = cboAccId.SelectedItem as DataRowView;
            // drv is the selected AccMst row, which carries ChqBankId. An account whose default is
            // 0 leaves the chosen cheque bank as it is.
            if (cboAccId.Focused && cMode== "BVR" && bindingSource.Current != null && drv != null && drv["ChqBankId"].ToInt32() > 0 && ((Models.BankMst.BankMst)bindingSource.Current).ChqBankId.ToInt32() != drv["ChqBankId"].ToInt32())
            {
                cboChqBankId.SelectedValue = drv["ChqBankId"].ToInt32();
                ((Models.BankMst.BankMst)bindingSource.Current).ChqBankId = drv["ChqBankId"].ToInt32();
            }
        }
        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Warns on a blank book. It then takes the book's BookChr, trimmed and upper-cased, as the
        /// voucher prefix.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Bank / Cash Book should not be blank...", "Harbor Ledger", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }

            if (cboBookId.Focused)
            {
                // The prefix is replaced on a new voucher or when it is empty. An edited voucher
                // keeps the prefix it already has.
                if (txtVoucherChr.Text.Tostring().Trim() == "" || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    DataRowView view = (DataRowView)cboBookId.SelectedItem;
                    if (view != null)
                    {
                        txtVoucherChr.Text = view["BookChr"].Tostring().Trim().ToUpper();
                        ((Models.BankMst.BankMst)this.bindingSource.Current).VoucherChr = view["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }

        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shows the weekday beside the date, and hides the label while the text is not a valid
        /// date.
        /// </summary>
        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (txtDate.Text.IsDate() == true)
            {
                lblDay.Visible = true;
                lblDay.Text = txtDate.Text.ToDateTime().DayOfWeek.Tostring();
            }
            else
            {
                lblDay.Visible = false;
            }
        }

        private void grdBankDet_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        /// <summary>
        /// Same lock as on edit: a bank voucher that a return entry refers to cannot be deleted.
        /// </summary>
        private void frmBankEntry_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (cMode == "BVR" || cMode == "BVP")
            {
                using (DataTable dt = new DataTable())
                {
                    string Sql = "Select isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(RtnFromBankId,0) = " + ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32();
                    FillTable(dt, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Cheque Return Transaction found\nDeletion Not Possible", "Harbor Ledger : Alert box");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the stored voucher: saved lines first by id, then the master, then reloads the
        /// navigation list.
        /// </summary>
        private async void frmBankEntry_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Only lines with an id above 0 exist in the database, so only those are passed to
            // DeleteBankDet.
            List<int> lstId = new List<int>();
            foreach (Models.BankMst.BankDet x in this.Bankmst.BankDet)
            {
                if (x.BankDetId.ToInt32() > 0)
                {
                    lstId.Add(x.BankDetId.ToInt32());
                }
            }
            foreach (int n in lstId)
            {
                BankmstService.DeleteBankDet(n);
            }
            // Only the master delete runs on a worker thread; the await ensures it has finished
            // before FillViewTable reads BankMst again.
            await Task.Run(() =>
            {
                BankmstService.Delete(Bankmst.BankId.ToInt32());
            });
            FillViewTable();

            using (DataTable dt = new DataTable())
            {
                // Removes every BankDet row whose BankId matches no BankMst row, one DELETE per
                // id. This includes lines left behind by this delete.
                string Sql = "Select isnull(BankDet.BankDetId,0) BankDetId From " + GlobalVars.gCurDatabase + ".dbo.BankDet where isnull(BankDet.BankId,0) not in    (Select isnull(BankMst.BankId,0) from " + GlobalVars.gCurDatabase + ".dbo.BankMst)";
                FillTable(dt, Sql);
                foreach (DataRow dr in dt.Rows)
                {
                    int Id = dr["BankDetId"].ToInt32();
                    string Sql1 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankDet where isnull(BankDetId,0) = " + Id;
                    ExecuteSQL(Sql1);
                }
            }
        }

        /// <summary>
        /// In add or edit mode, reloads the account list for the chosen area, or all accounts when
        /// the area is blank. It then reselects the previous account if that account still matches.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAreaId.Focused)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    int AreaId = cboAreaId.SelectedValue.ToInt32();
                    if (cboAreaId.Text.Tostring().Trim() == "")
                    {
                        AreaId = 0;
                    }
                    // The account id is read before the DataSource is replaced, because replacing
                    // it changes the selection.
                    int nSavedId = cboAccId.SelectedValue.ToInt32();
                    string Where = "";
                    if (AreaId > 0)
                    {
                        Where = " where isnull(AM.AreaId,0) = " + cboAreaId.SelectedValue.ToInt32();
                    }

                    DataTable dtSource5 = new DataTable();
                    // Selects the same columns as the full account list in FillLists. ChqBankId
                    // and ChqBankName therefore stay available to the cheque-bank handlers.
                    string Sql5 = "select AM.AccName, isnull(AM.AccType,'') AccType,isnull(AM.AccCode,'') Code,isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName, isnull(StateMst.StateName,'') StateName, AM.AccId,AM.AcGrpId, isnull(AM.IsDnd,'') IsDnd,isnull(AM.MobNo,'') MobNo, isnull(AM.FullName,'') FullName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(AgentMst.AccName,'') AgentName, isnull(CategoryMst.CategoryName,'') CategoryName, isnull(AM.ChqBankId,0) ChqBankId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqbankId = AM.ChqBankId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AM.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId" + Where + " order by AM.AccName";
                    FillTable(dtSource5, Sql5);
                    cboAccId.DataSource = dtSource5;
                    cboAccId.DisplayMember = "AccName";
                    cboAccId.ValueMember = "AccId";
                    // FindString searches the new list for the combo text. If the old account lies
                    // outside the chosen area, it returns -1 and the old id is not restored.
                    if (nSavedId > 0 && cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                    {
                        cboAccId.SelectedValue = nSavedId;
                    }
                }
            }
        }
        /// <summary>
        /// Only warns when the chosen cheque bank differs from the account's default bank; the
        /// user's choice is kept.
        /// </summary>
        private void cboChqBankId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboChqBankId.Focused)
            {
                DataRowView drv = cboAccId.SelectedItem as DataRowView;
                if (drv != null && drv["ChqBankId"].ToInt32() > 0 && drv["ChqBankId"].ToInt32() != cboChqBankId.SelectedValue.ToInt32())
                {
                    MessageBox.Show("Default Bank for this account is " + drv["ChqBankName"].Tostring().Trim());
                }
            }
        }

        /// <summary>
        /// Sets Amount to the exchange rate times the USD amount. It is rounded to 2 places, or to
        /// a whole number when TextRndOff is "Y". For example, 80 × 12.345 gives 987.60, or 988.00
        /// with round-off on; "0.00" always shows two decimals.
        /// </summary>
        private void txtAmountUSD_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Skipped in view mode and when no rate is entered, which leaves a typed amount
            // untouched.
            if (txtAmountUSD.Focused && nAddEditMode != BaseClass.EnumAddEditMode.VIEW && txtExRate.Text.ToDouble() > 0)
            {
                int nTmp = 2;
                if (TextRndOff.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    nTmp = 0;
                }
                txtAmount.Text = Math.Round(txtExRate.Text.ToDouble() * txtAmountUSD.Text.ToDouble(), nTmp).ToString("0.00");
                ((Models.BankMst.BankMst)bindingSource.Current).Amount = txtAmount.Text.ToDouble();
            }
        }

        /// <summary>
        /// Same calculation as for the USD amount, run when the rate box is left; this handler does
        /// not test the view mode.
        /// </summary>
        private void txtExRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtExRate.Focused && txtExRate.Text.ToDouble() > 0)
            {
                int nTmp = TextRndOff.Text.Tostring().Trim().ToUpper() == "Y" ? 0 : 2;
                txtAmount.Text = Math.Round(txtExRate.Text.ToDouble() * txtAmountUSD.Text.ToDouble(), nTmp).ToString("0.00");
                ((Models.BankMst.BankMst)bindingSource.Current).Amount = txtAmount.Text.ToDouble();
            }
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the amount when the mouse leaves the round-off box, so switching between Y
        /// and N updates it.
        /// </summary>
        private void TextRndOff_MouseLeave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (TextRndOff.Focused && nAddEditMode != BaseClass.EnumAddEditMode.VIEW && txtExRate.Text.ToDouble() > 0)
            {
                int nTmp = TextRndOff.Text.Tostring().Trim().ToUpper() == "Y" ? 0 : 2;
                txtAmount.Text = Math.Round(txtExRate.Text.ToDouble() * txtAmountUSD.Text.ToDouble(), nTmp).ToString("0.00");
                ((Models.BankMst.BankMst)bindingSource.Current).Amount = txtAmount.Text.ToDouble();
            }
        }

        /// <summary>
        /// Trimmed remarks are written to the bound voucher on every change, but only while adding
        /// or editing.
        /// </summary>
        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
                {
                    ((Models.BankMst.BankMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Refreshes the service's context, then reloads the last voucher; a nSearchId of 0 means
        /// the last row in FilterBankMst.
        /// </summary>
        private async void FrmBankEntry_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            BankmstService.RefreshDbContext();

            if (TblBankMst.Rows.Count > 0)
            {
                nSearchId = 0;
                await this.FilterBankMst();
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void txtVoucher_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
