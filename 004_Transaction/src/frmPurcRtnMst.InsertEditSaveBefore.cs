/*
 * Sets up and checks the purchase return form's current PurcRtnMst record around insert, edit and
 * save. After an insert it resets the record's defaults, and after an insert or edit it locks the
 * computed totals and the bill adjustment columns. Before a save it checks the GST split and the
 * amounts, assigns a serial number if none is set, and writes the branch, entry, code and adjusted
 * invoice numbers onto the record. Each check that fails shows a message, sets e.Cancel and
 * returns, so the later steps never run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using Transaction.Models.PurcRtnMst;
using Liabrary;
using System.Data.SqlClient;

namespace Transaction
{
	public partial class frmPurcRtnMst : frmNavigation
	{
		private async void frmPurcRtnMst_InsertAfter_Click(object sender, CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			// The rest of the method runs only after FilterPurcRtnMst completes with nSearchId set
			// to -1.
			nSearchId = -1;
			await FilterPurcRtnMst();
			// The text box and the bound record are set together so the screen and the data agree.
			txtIsRcm.Text = "N";
			((PurcRtnMst)bindingSource.Current).IsRcm = "N";
			TextGstAmt.Enabled = TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
			this.grdPurc.Enabled = true;
			this.grdPurc.ReadOnly = false;
			this.grdAdjBill.Enabled = false;
			TextCurBal.Enabled = txtTAmt.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = TextAddress.Enabled = false;
			txtTDiscAmt.Enabled = txtTVatAmt.Enabled = txtTCessAmt.Enabled = false;
			ColGAmt.ReadOnly = true;
			txtTDisc1Amt.Enabled = txtTDisc2Amt.Enabled = txtTGAmt.Enabled = false;
			grpVat.Enabled = false;
			// The book defaults to the first combo item, then to LastBookId from the previous save
			// when that is positive.
			if (cboBookId.Items.Count > 0)
			{
				cboBookId.SelectedIndex = 0;
				((PurcRtnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
			}
			if (LastBookId > 0)
			{
				cboBookId.SelectedValue = LastBookId;
				// The record's BookId changes only if selecting LastBookId left a selected value;
				// otherwise it keeps the first item's id.
				if (cboBookId.SelectedValue != null)
				{
					((PurcRtnMst)bindingSource.Current).BookId = LastBookId;
				}
			}

			// Mode and LocalOgs take the trimmed text of each combo's first item.
			cboMode.SelectedIndex = 0;
			cboLocalOgs.SelectedIndex = 0;
			((PurcRtnMst)bindingSource.Current).Mode = cboMode.Text.Trim();
			((PurcRtnMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Trim();
			cboBookId.Focus();
			// The add/less grid is enabled, loaded, and set up before the footer totals are
			// recomputed.
			this.Controls["grdAddLessGrid"].Enabled = true;
			AdLsTableToGrid();
			AdLsGridSetup();
			CallFooterTotal();
			txtTdsOnNetAmt.Text = "Y";
			((PurcRtnMst)bindingSource.Current).TdsOnNetAmt = "Y";
			// The invoice, net, received, balance and status columns are read-only and skipped by
			// Tab.
			this.ColInvNo.ReadOnly = this.ColNetAmt.ReadOnly = this.ColRecAmt.ReadOnly = this.ColBalAmt.ReadOnly = this.ColStatus.ReadOnly = true;
			this.ColInvNo.TabStop = this.ColNetAmt.TabStop = this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false;
		}


		/// <summary>
		/// Applies the same control locks as an insert but leaves the record's values and combos
		/// unchanged.
		/// </summary>
		private void frmPurcRtnMst_EditAfter_Click(object sender, CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			this.TextGstAmt.Enabled = false;
			this.grdPurc.Enabled = true;
			this.grdPurc.ReadOnly = false;
			this.TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
			this.grdAdjBill.Enabled = false;
			TextCurBal.Enabled = txtTAmt.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = TextAddress.Enabled = false;
			txtTDiscAmt.Enabled = txtTVatAmt.Enabled = txtTCessAmt.Enabled = false;
			ColGAmt.ReadOnly = true;
			txtTDisc1Amt.Enabled = txtTDisc2Amt.Enabled = txtTGAmt.Enabled = false;
			this.Controls["grdAddLessGrid"].Enabled = true;
			this.ColInvNo.ReadOnly = this.ColNetAmt.ReadOnly = this.ColRecAmt.ReadOnly = this.ColBalAmt.ReadOnly = this.ColStatus.ReadOnly = true;
			this.ColInvNo.TabStop = this.ColNetAmt.TabStop = this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = this.ColStatus.TabStop = false;
			cboBookId.Focus();
		}
		private void frmPurcRtnMst_SaveBefore_Click(object sender, CancelEventArgs e)
		{
			// An edited record whose e-invoice is generated cannot be saved.
			if (IsEInvGenrated && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
			{
				MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Contoso Books");
				e.Cancel = true;
				return;
			}
			if (bindingSource.Current != null)
			{
				// Intra-state and inter-state tax cannot mix: CGST 9 with IGST 18 fails, while
				// CGST 9 with SGST 9 passes.
				if (((PurcRtnMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcRtnMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
				{
					if (((PurcRtnMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
					{
						MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Contoso Books");
						e.Cancel = true;
						return;
					}
				}
			}
			if (txtNetAmt.Text.ToDouble() == 0)
			{
				MessageBox.Show("Amount Cannot be Zero", "Contoso Books");
				e.Cancel = true;
				return;
			}
			// The BILL check ignores case and surrounding spaces.
			if (cboFromOrdChl.Text.Trim().ToUpper() == "BILL" && TextDiffAmt.Text.ToDouble() != 0)
			{
				MessageBox.Show("Difference amount must be zero \nSaving not possible", "Contoso Books");
				e.Cancel = true;
				return;
			}
			// A serial number of 0 gets one from GetMaxNumber over rows with the same Entry and
			// Code, and the same BookId when BookWise_InvNo is "Y".
			if (txtSerialNo.Text.ToInt32() == 0)
			{
				string strCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
				if (BookWise_InvNo == "Y")
				{
					strCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
				}
				int nSerialNo = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", strCondition);
				((PurcRtnMst)bindingSource.Current).SerialNo = nSerialNo;
			}

			if (GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
			{
				((PurcRtnMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
			}
			((PurcRtnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
			((PurcRtnMst)bindingSource.Current).Entry = Entry;
			((PurcRtnMst)bindingSource.Current).Code = Code;

			// Joins the invoice numbers of rows with a positive adjusted amount: INV1 at 100, INV2
			// at 0 and INV3 at 50 give "INV1,INV3".
			string adjbills = "";
			foreach (DataGridViewRow drv in grdAdjBill.Rows)
			{
				if (drv.Cells[ColAdjAmt.Name].Value.ToDouble() > 0)
				{
					if (adjbills.Trim() != "")
					{
						adjbills += ",";
					}
					adjbills += drv.Cells[ColInvNo.Name].Value.Tostring();
				}
			}
			// In edit mode an empty list keeps the record's existing AdjBills.
			if (adjbills == "" && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
			{
				adjbills = ((PurcRtnMst)bindingSource.Current).AdjBills;
			}
			// Setting CurrentCell on each row selects the detail record whose SrNo is rewritten as
			// its 1-based grid position; rows with SrNo 0 are skipped.
			foreach (DataGridViewRow xx in grdPurc.Rows)
			{
				if (!xx.IsNewRow && xx.Cells[ColSrNo.Name].Value.ToInt32() > 0)
				{
					grdPurc.CurrentCell = grdPurc[ColItemId.Name, xx.Index];
					((PurcRtnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
				}
			}
			((PurcRtnMst)bindingSource.Current).AdjBills = adjbills;
			// Remembered so the next insert preselects this book.
			LastBookId = cboBookId.SelectedValue.ToInt32();

			// A zero payable amount defaults to the net amount.
			if (((PurcRtnMst)bindingSource.Current).PaybleAmt.ToDouble() == 0)
			{
				((PurcRtnMst)bindingSource.Current).PaybleAmt = ((PurcRtnMst)bindingSource.Current).NetAmt.ToDouble();
			}
			// TdsName is updated only when the selected account item is a DataRowView.
			DataRowView drCombo = this.cboAccId.SelectedItem as DataRowView;
			if (drCombo != null)
			{
				TdsName = drCombo["TdsTypeName"].Tostring().Trim();
			}
		}
		/// <summary>
		/// Sums the listed quantity, amount, tax and discount columns into the grid's footer.
		/// </summary>
		private void CallFooterTotal()
		{
			string[] strCtrl = new string[]{colPCase.Name, ColPcs.Name, ColBox.Name, ColFBox.Name, ColFCase.Name, ColFPcs.Name,
				colAmt.Name, ColCessAmt.Name, ColAddAmt.Name, ColCGstAmt.Name, ColSGstAmt.Name, ColIGstAmt.Name,
				ColDisc1Amt.Name, ColDisc2Amt.Name, ColDiscAmt.Name,ColGAmt.Name,ColGstGAmt.Name};
			BaseClass.UpdateFooterTotalNew(grdPurc, strCtrl);
		}
	}
}
