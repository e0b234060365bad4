/*
 * Lets the branch-receipt form fill its detail grid from earlier issue challans and keeps its
 * serial number unique. ListFromChallan lists issue headers for the selected account up to the
 * entry date in a selection dialog. It then replaces every current detail row with the lines of
 * the chosen issues and recalculates through UpdateValues. The two serial-number handlers share
 * the same Entry, Code and optional book filter: entering the prefix box fills an empty number
 * from BaseClass.GetMaxNumber, and validating the number rejects one another receipt already uses.
 * Both handlers return at once while Save or Cancel is checked on the navigator.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using Transaction.Models;
using Liabrary;
using Transaction.Models.Services;
using RcvdMst = Transaction.Models.RcvdMst;

namespace Transaction
{
    public partial class frmBranchRec : Liabrary.frmNavigation
    {
                /// <summary>
                /// Always returns true, so callers learn nothing from the result; the work is the
                /// rebuilt detail list. When the dialog comes back with no rows, the grid and
                /// binding source are left untouched.
                /// </summary>
                private bool ListFromChallan()
        {
            // Seeded with 0 so the IN list is never empty and still matches issue lines with no
            // receipt yet, whose joined RcvdDet.IssueDetId is null and is read as 0.
            string iDList = "0,";
            bool IRes = true;

            // Only in edit mode, and only when the current detail carries an IssueDet, are that
            // issue's own line ids added, so an issue already linked to this receipt stays in the
            // list.
            if (nAddEditMode == BaseClass.EnumAddEditMode.EDIT && bindingSourceDet.Current != null && ((RcvdMst.RcvdDet)bindingSourceDet.Current).IssueDet != null)
            {
                using (DataTable dt1 = new DataTable())
                {
                    BaseClass.FillTable(dt1, "Select isnull(IssueDet.IssueDetId,0) IssueDetId from " + GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(IssueDet.IssueId,0) = " + ((RcvdMst.RcvdDet)bindingSourceDet.Current).IssueDet.IssueId.ToInt32() + " group by isnull(IssueDet.IssueDetId,0)");

                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        iDList = iDList + dr1["IssueDetId"].ToInt32() + ",";
                    }
                }
            }
            // Drops the trailing comma: "0,12,15," becomes "0,12,15", and outside edit mode the
            // list is just "0".
            iDList = iDList.Substring(0, iDList.Length - 1);

            // One row per issue header for the chosen account, dated on or before txtSerialDt,
            // leaving out code OPEN and lines whose receipt id is outside iDList. ColChk is 1 when
            // the group has any line with an IssueDetId above 0, else 0.
            string sSql1 = "Select case when  sum( case when isnull(IssueDet.IssueDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(IssueMst.SerialNo,0) SerialNo,convert(varchar(10),IssueMst.SerialDt,3) SerialDate,isnull(AccMst.AccName,'') AccName,   isnull(sum(IssueDet.PCase),0) PCase,isnull(sum(IssueDet.Box),0) Box, isnull(sum(IssueDet.Pcs),0) Pcs, isnull(IssueMst.IssueId,0) IssueId From " + GlobalVars.gCurDatabase + ".dbo.IssueDet left join " + GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = IssueDet.IssueId left join " + GlobalVars.gCurDatabase + ".dbo.RcvdDet on RcvdDet.IssueDetId = IssueDet.IssueDetId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = IssueDet.ItemId where isnull(IssueMst.AccId,0) = " + ((ZalverioMultiCombo)cboAccId).SelectedValue.ToInt32() + " And convert(date,IssueMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + " And isnull(RcvdDet.IssueDetId,0) In ( " + iDList + ") And isnull(IssueMst.Code,'') Not In ( 'OPEN') group by isnull(IssueMst.IssueId,0),isnull(IssueMst.SerialNo,0),convert(varchar(10),IssueMst.SerialDt,3),isnull(AccMst.AccName,'')";

            // The dialog is modal; after ShowDialog its Result holds the rows the user picked.
            frmSelectionList SelectionList = new frmSelectionList(sSql1, this.Name, "", cboFromOrdChl.Name);
            SelectionList.ShowDialog();

            if (SelectionList.Result != null && SelectionList.Result.Count > 0)
            {
                // The grid is disabled during the rebuild and later set back to this saved state
                // rather than forced on.
                bool bEnabled = grdPurc.Enabled;

                grdPurc.Enabled = false;

                string List1 = "";

                foreach (DataRowView drv1 in SelectionList.Result)
                {
                    List1 = List1 + drv1["IssueId"].ToInt32() + ",";
                }

                if (List1.Trim() != "")
                {
                    // Result has at least one row here, so List1 always ends in a comma to strip,
                    // e.g. "7,9," becomes "7,9".
                    List1 = List1.Substring(0, List1.Length - 1);
                }

                DataTable dt1 = new DataTable();

                // Fetches every detail line of the chosen issues with quantities, free quantities,
                // rates, discounts and tax values, which the loop below copies onto new receipt
                // lines.
                string sSql3 = "Select isnull(IssueMst.SerialNo,0) SerialNo,convert(varchar(10),IssueMst.SerialDt,3) SerialDate,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(IssueDet.PCase,0) PCase, isnull(IssueDet.Box,0) Box, isnull(IssueDet.Pcs,0) Pcs,isnull(IssueDet.FCase,0) FCase, isnull(IssueDet.FBox,0) FBox, isnull(IssueDet.FPcs,0) FPcs,isnull(IssueDet.Rate,0) Rate, isnull(IssueDet.Remarks,'') Remarks, isnull(IssueDet.RateApp,'') RateApp,isnull(IssueDet.Amt,0) Amt,  isnull(IssueDet.DiscPer,0) DiscPer, isnull(IssueDet.DiscAmt,0) DiscAmt,isnull(IssueDet.Disc1Per,0) Disc1Per,  isnull(IssueDet.Disc1Amt,0) Disc1Amt,isnull(IssueDet.Disc2Per,0) Disc2Per,isnull(IssueDet.Disc2Amt,0) Disc2Amt, isnull(IssueDet.VatPer,0) VatPer,isnull(IssueDet.VatAmt,0) VatAmt, isnull(IssueDet.GstGAmt,0) GstGAmt, isnull(IssueDet.CessPer,0) CessPer, isnull(IssueDet.SGstPer,0) SGstPer,isnull(IssueDet.SGstAmt,0) SGstAmt,isnull(IssueDet.CGstPer,0) CGstPer, isnull(IssueDet.CGstAmt,0) CGstAmt,isnull(IssueDet.IGstPer,0) IGstPer,isnull(IssueDet.IGstAmt,0) IGstAmt, isnull(IssueDet.CessAmt,0) CessAmt,isnull(IssueDet.gAmt,0) GAmt,isnull(IssueDet.ItemId,0) ItemId, isnull(IssueDet.ItemSubGrpId,0) ItemSubGrpId,isnull(IssueDet.LotId,0) LotId, isnull(IssueDet.IssueDetId,0) IssueDetId From " + GlobalVars.gCurDatabase + ".dbo.IssueDet left join " + GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = IssueDet.IssueId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = IssueDet.ItemId where isnull(IssueMst.IssueId,0) in (" + List1 + ")";

                BaseClass.FillTable(dt1, sSql3);

                grdPurc.AllowUserToAddRows = false;

                int iRetRow = grdPurc.Rows.Count;

                // Walks from the last row to the first so removing a row never shifts the index of
                // rows still to visit. Setting CurrentCell moves bindingSourceDet.Current onto
                // that row, so DeleteRcvdDet and RemoveCurrent both act on it.
                for (int i = iRetRow; i >= 1; i--)
                {
                    if (grdPurc.Rows[i - 1].IsNewRow == false)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i-1];

                        // Each existing detail is passed to DeleteRcvdDet before it leaves the
                        // binding source.
                        RcvdmstService.DeleteRcvdDet(((RcvdMst.RcvdDet)bindingSourceDet.Current));

                        bindingSourceDet.RemoveCurrent();
                    }
                }

                bindingSourceDet.CurrencyManager.Refresh();

                int kk = 0;
                // Each issue line becomes one new receipt line; kk numbers them 1, 2, 3 in query
                // order through SrNo.
                foreach (System.Data.DataRow dr2 in dt1.Rows)
                {
                    // AddNew makes the new item Current, which is why every assignment below goes
                    // through bindingSourceDet.Current.
                    bindingSourceDet.AddNew();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).ItemId = dr2["ItemId"].ToInt32();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).SrNo = kk + 1;
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).PCase = dr2["PCase"].ToDouble(); 
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Box = dr2["Box"].ToDouble(); 
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Pcs = dr2["Pcs"].ToDouble(); 

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).FCase = dr2["FCase"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).FBox = dr2["FBox"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).FPcs = dr2["FPcs"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Rate = dr2["Rate"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).RateApp = dr2["RateApp"].Tostring().Trim();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Remarks = dr2["Remarks"].Tostring().Trim();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Amt = dr2["Amt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).DiscPer = dr2["DiscPer"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).DiscAmt = dr2["DiscAmt"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Disc1Per = dr2["Disc1Per"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Disc1Amt = dr2["Disc1Amt"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Disc2Per = dr2["Disc2Per"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).Disc2Amt = dr2["Disc2Amt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).VatPer = dr2["VatPer"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).VatAmt = dr2["VatAmt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).CessPer = dr2["CessPer"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).CessAmt = dr2["CessAmt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).SGstPer = dr2["SGstPer"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).SGstAmt = dr2["SGstAmt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).CGstPer = dr2["CGstPer"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).CGstAmt = dr2["CGstAmt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).IGstPer = dr2["IGstPer"].ToDouble();
                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).IGstAmt = dr2["IGstAmt"].ToDouble();

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).GstGAmt = dr2["GstGAmt"].ToDouble();

                    // Ids of 0 are not copied, so the new line keeps its default sub-group, lot
                    // and issue link in that case.
                    if (dr2["ItemSubGrpId"].ToInt32() > 0)
                    {
                        ((RcvdMst.RcvdDet)bindingSourceDet.Current).ItemSubGrpId = dr2["ItemSubGrpId"].ToInt32();
                    }

                    if (dr2["LotId"].ToInt32() > 0)
                    {
                        ((RcvdMst.RcvdDet)bindingSourceDet.Current).LotId = dr2["LotId"].ToInt32();
                    }

                    ((RcvdMst.RcvdDet)bindingSourceDet.Current).GAmt = dr2["gAmt"].ToDouble();

                    if (dr2["IssueDetId"].ToInt32() > 0)
                    {
                        ((RcvdMst.RcvdDet)bindingSourceDet.Current).IssueDetId = dr2["IssueDetId"].ToInt32();
                    }

                    kk++;
                }

                grdPurc.Enabled = bEnabled;

                // EndEdit commits the last row added by AddNew before UpdateValues reads the list.
                bindingSourceDet.EndEdit();

                UpdateValues();

                dt1.Dispose();
            }

            return IRes;
        }

        /// <summary>
        /// Prefills the serial number when the prefix box gains focus and the number is still 0; a
        /// nonzero number already in the box is kept.
        /// </summary>
        private void txtSerialChr_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

	    string OldChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            if (txtSerialNo.Text.ToInt32() == 0)
            {               
                // Entry and Code scope the numbering; when BookWise_InvNo is Y, each book selected
                // in cboBookId is numbered separately as well.
                string strWhr = " where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                if (BookWise_InvNo == "Y")
                {
                    strWhr = strWhr + " And isnull(BookId,0) = " + ((ZalverioMultiCombo)cboBookId).SelectedValue.ToInt32().ToString();
                }

                int MaxNo = BaseClass.GetMaxNumber("RcvdMst", "SerialNo", strWhr);

                // Written to both the text box and the bound header record so the two agree
                // straight away.
                txtSerialNo.Text = MaxNo.Tostring();
                ((RcvdMst.RcvdMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        /// <summary>
        /// Blocks leaving the serial-number box when another receipt with the same Entry, Code,
        /// prefix and, in book-wise mode, book already has that number.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }          

            // The check runs only while this box holds focus; a value of 0 or less skips the
            // lookup.
            if (txtSerialNo.Focused)
            {
                int i = ((TextBox)sender).Text.ToInt32();
                if (i > 0)
                {
                    // Excludes the current RcvdId so a saved receipt checking its own number is
                    // not reported as a duplicate.
                    string strSearch = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + i + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(),"C") + " And isnull(RcvdId,0) <> " + ((RcvdMst.RcvdMst)bindingSource.Current).RcvdId.ToInt32(); 

                    if (BookWise_InvNo == "Y")
                    {
                        strSearch = strSearch + " And isnull(BookId,0) = " + ((ZalverioMultiCombo)cboBookId).SelectedValue.ToInt32().ToString();
                    }

                    // A non-null id means another matching receipt exists.
                    object iID = BaseClass.FindByPrimKey("RcvdMst", "SerialNo", i, GlobalVars.gCurDatabase, strSearch);

                    if (iID != null)
                    {
                        MessageBox.Show("This number alreay Exists", "Brightfield Office : Alert box");
                        // Cancelling the Validating event keeps focus in the box until the number
                        // is changed.
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose call, then lets
        /// the base form release its own resources.
        /// </summary>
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
