/*
 * Supports the sale entry form's add/less charges grid, item-grid keystrokes, invoice number
 * defaulting and printing. AdLsTableToGrid copies up to nine sets of caption, sign, percent and
 * amount values from the current SaleMst record into the rows of grdAdLs. grdPurc_KeyPress reacts
 * to the space key in two columns: in the amount column it folds a row's F quantity into its rate,
 * and in the pieces column it opens grdSubDet over the item grid. txtInvNo_Enter fills a zero
 * invoice number with a number read from SaleMst, filtered by the form's entry and code. Both
 * handlers exit early while the Save or Cancel navigator button is checked.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {

		/// <summary>
		/// Rows are matched by the trimmed, upper-cased Tag of their ColAmount cell, not by
		/// position, so grid row order does not matter. A row whose tag matches none of the nine
		/// names keeps its values.
		/// </summary>
		private void AdLsTableToGrid()
		{
			// With no current record there is nothing to copy, so the grid is left as it is.
			if (bindingSource.Current == null)
				return;

			// Each branch casts bindingSource.Current to SaleMst, so the binding source must hold
			// SaleMst objects when this runs.
			foreach (DataGridViewRow dr in grdAdLs.Rows) {
				if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble();

				} else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT") {
					dr.Cells["ColCaption"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
					dr.Cells["ColSign"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
					dr.Cells["ColPerc"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
					dr.Cells["ColAmount"].Value = ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
				}
			}
		}

		private void grdPurc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
		
			// Returns while the Save or Cancel navigator button is checked, so keystrokes then
			// change no row.
			if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked
				 || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
				return;

			// In view mode the grid is read-only to this handler.
			if (nAddEditMode == BaseClass.EnumAddEditMode.VIEW)
				return;

			// A space in the amount column recalculates the rate. The quantity column named in
			// ColRateApp is compared with column header text, not column names, to pick the
			// branch.
			if (grdPurc.CurrentRow != null
				&& grdPurc.CurrentCell.OwningColumn.Name == colAmt.Name && e.KeyChar == ' ') {
              
				string sColName = grdPurc.CurrentRow.Cells[ColRateApp.Name].Value.Tostring().Trim();
				double nCase = grdPurc.CurrentRow.Cells[colPCase.Name].Value.ToDouble();
				double nPcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
				double nBox = grdPurc.CurrentRow.Cells[ColBox.Name].Value.ToDouble();
				double nFCase = grdPurc.CurrentRow.Cells[ColFCase.Name].Value.ToDouble();
				double nFPcs = grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble();
				double nFBox = grdPurc.CurrentRow.Cells[ColFBox.Name].Value.ToDouble();
				double nRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
				double mRate = 0;

				// Example: nCase 10, nRate 100 and nFCase 2 give round(10 * 100 / 12, 3) = 83.333.
				// ColFCase is then set to 0, so a second space press computes nothing further.
				if (sColName.ToUpper() == colPCase.HeaderText.Trim().ToUpper() && nFCase > 0) {
					mRate = Math.Round(nCase * nRate / (nCase + nFCase), 3).ToDouble();
					grdPurc.CurrentRow.Cells[ColFCase.Name].Value = 0d;
				} else if (sColName.ToUpper() == ColBox.HeaderText.Trim().ToUpper() && nFBox > 0) {
					mRate = Math.Round(nBox * nRate / (nBox + nFBox), 3).ToDouble();
					grdPurc.CurrentRow.Cells[ColFBox.Name].Value = 0d;
				} else if (sColName.ToUpper() == ColPcs.HeaderText.Trim().ToUpper() && nFPcs > 0) {
					mRate = Math.Round(nPcs * nRate / (nPcs + nFPcs), 3).ToDouble();
					grdPurc.CurrentRow.Cells[ColFPcs.Name].Value = 0d;
				}

				// mRate stays 0 when no branch matched, so the rate changes only when a new
				// positive value differs from the old one. Both the cell and the bound SaleDet
				// record are written so they stay in step.
				if (nRate != mRate && mRate > 0) {
					grdPurc.CurrentRow.Cells[ColRate.Name].Value = mRate;
					((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = mRate;
				}            
			}

			// A space in the pieces column opens the sub grid, but only once the row has an item
			// id above 0.
			if(grdPurc.CurrentRow != null
            && grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name
            && e.KeyChar == ' '
			&& grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
            {
				// On the grid's new row the detail bindings are reset and focus is returned to
				// grdPurc before the sub grid is shown.
				if (grdPurc.CurrentRow.IsNewRow) {
					bindingSourceDet.ResetBindings(false);
					grdPurc.Focus();
				}  
				grdSubDet.Visible = true;
				SetSubGrid();
				// The saved layout for this form and grid is applied after SetSubGrid has filled
				// the grid.
				BaseClass.SetGridFromXML(this.Name, grdSubDet.Name, grdSubDet);
				grdSubDet.Visible = true;

				// ProdNo is made visible before it becomes the current cell, because WinForms does
				// not allow a hidden cell to be current. With no rows, no cell is selected.
				if (grdSubDet.Rows.Count > 0) {
					if (!grdSubDet.Columns["ProdNo"].Visible) {
						grdSubDet.Columns["ProdNo"].Visible = true;
					}
                    grdSubDet.Enabled = true;
					grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
				}
				grdSubDet.Visible = true;
				grdSubDet.BringToFront();
				grdSubDet.Focus();
				// Ends the handler once the sub grid has focus.
				return;
            }      
        }
      
		private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
          
        }

		private void txtInvNo_Enter(object sender, EventArgs e)
		{
			if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked
				 || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
				return;

			// A number is filled in only when the box converts to 0, so a number the user typed is
			// never replaced.
			if (txtInvNo.Text.ToInt32() == 0) {
				// The filter limits the lookup to invoices with the same Entry and Code. ISNULL
				// makes rows with a NULL in those columns compare as empty strings.
				string qry = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
				// A blank TaxWise_InvNo setting acts like "Y", so numbering runs per tax type
				// unless the setting holds some other value. The book filter applies only when
				// BookWise_InvNo is exactly "Y".
				if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
					qry += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");

				if (BookWise_InvNo == "Y")
					qry += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();

				// The number from GetMaxNumber is written to both the text box and the current
				// SaleMst record, so the two agree even before any binding update.
				int MaxNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", qry);
				txtInvNo.Text = MaxNo.Tostring();
				((Models.SaleMst.SaleMst)bindingSource.Current).InvNo = MaxNo;
			}
		}

		private void frmSaleBrcdMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Printing is handed to CallPrint, which receives the button that raised the event.
			CallPrint(sender);
		}

	}
}
