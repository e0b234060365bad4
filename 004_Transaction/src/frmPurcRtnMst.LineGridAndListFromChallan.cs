/*
 * Fills the purchase-return form's additional-charges grid from the current return record,
 * proposes a serial number, and handles keys in the item grid: space on the pieces column opens a
 * sub-detail grid, and F3 or Enter on an empty lot cell loads batch data from item stock.
 * ListFromChallan runs a two-step pick: first purchase bills of the selected account, then items
 * from those bills. It empties the item grid and refills it with the chosen items, sends each one
 * through the grid's validation handler, then recomputes totals. The handlers share bindingSource
 * (the return record) and bindingSourceDet (its detail lines), and several stop early while the
 * Save or Cancel toolbar button is checked.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
	public partial class frmPurcRtnMst : frmNavigation
	{
		/// <summary>
		/// Finds each charges-grid row by the Tag on its ColAmount cell, from ADLSFLD1AMT to
		/// ADLSFLD9AMT. It copies that slot's caption, sign, percentage and amount from the current
		/// return record. Rows with any other tag are left as they are, and nothing happens when
		/// there is no current record.
		/// </summary>
		private void AdLsTableToGrid()
		{
			if (bindingSource.Current == null)
			{
				return;
			}
			foreach (DataGridViewRow row in grdAdLs.Rows)
			{
				// The tag is trimmed and upper-cased before the match, so a tag of "adlsfld3amt "
				// still selects slot 3.
				if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld1Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld1Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld1Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld1Amt);
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld2Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld2Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld2Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld2Amt);
					// Only slots 2 and 5 also copy the sign into ColFormula; for the other slots,
					// ColFormula keeps whatever it held.
					row.Cells["ColFormula"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld2Sign).Trim();
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld3Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld3Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld3Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld3Amt);
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld4Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld4Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld4Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld4Amt);
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld5Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld5Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld5Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld5Amt);
					row.Cells["ColFormula"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld5Sign).Trim();
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld6Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld6Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld6Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld6Amt);
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld7Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld7Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld7Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld7Amt);
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld8Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld8Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld8Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld8Amt);
				}
				else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
				{
					row.Cells["ColCaption"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld9Caption).Trim();
					row.Cells["ColSign"].Value = Extension.Tostring(((PurcRtnMst)bindingSource.Current).AdLsFld9Sign).Trim();
					row.Cells["ColPerc"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld9Perc);
					row.Cells["ColAmount"].Value = Extension.ToDouble(((PurcRtnMst)bindingSource.Current).AdLsFld9Amt);
				}
			}
		}

		/// <summary>
		/// In ADD mode, proposes a serial number each time the box is entered, using
		/// BaseClass.GetMaxNumber over PurcRtnMst.SerialNo. The number goes into both the text box
		/// and the current record.
		/// </summary>
		private void txtSerialNo_Enter(object sender, EventArgs e)
		{
			// Nothing changes while the Save or Cancel button is in its checked state.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
			{
				// The isnull wrappers make rows with a null Entry or Code compare as empty
				// strings, so those rows count only toward an empty Entry or Code.
				string filter = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
				if (BookWise_InvNo == "Y")
				{
					// When numbering is per book, only rows of the selected book are counted; rows
					// with a null BookId are treated as book 0.
					filter = filter + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
				}
				int maxNumber = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", filter);
				txtSerialNo.Text = Extension.Tostring(maxNumber);
				((PurcRtnMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
			}
		}

		/// <summary>
		/// Outside VIEW mode, pressing space in the pieces column of a row whose item id is above 0
		/// opens grdSubDet in front of the item grid and gives it focus.
		/// </summary>
		private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW && grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name && e.KeyChar == ' ' && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) > 0)
			{
				// A row that is still the grid's new row first has the detail binding refreshed
				// and the grid refocused, before the sub-grid is set up.
				if (grdPurc.CurrentRow.IsNewRow)
				{
					bindingSourceDet.ResetBindings(metadataChanged: false);
					grdPurc.Focus();
				}
				grdSubDet.Visible = true;
				SetSubGrid();
				// The saved column layout for this form and grid is applied after SetSubGrid, so
				// it acts on the columns SetSubGrid leaves.
				BaseClass.SetGridFromXML(base.Name, grdSubDet.Name, grdSubDet);
				grdSubDet.Visible = true;
				// The cell at ProdNo, row 0 exists only when the sub-grid has rows, so the cursor
				// is placed only in that case.
				if (grdSubDet.Rows.Count > 0)
				{
					// WinForms will not let a hidden cell become CurrentCell, so ProdNo is shown
					// first.
					if (!grdSubDet.Columns["ProdNo"].Visible)
					{
						grdSubDet.Columns["ProdNo"].Visible = true;
					}
					grdSubDet.Enabled = true;
					grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
				}
				grdSubDet.Visible = true;
				grdSubDet.BringToFront();
				grdSubDet.Focus();
			}
		}

		private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		}

		/// <summary>
		/// Fills lot, subgroup, expiry, MRP and rate for the current line from the first item-stock
		/// row.
		/// </summary>
		private void grdPurc_KeyDown(object sender, KeyEventArgs e)
		{
			if (grdPurc.CurrentRow == null)
			{
				return;
			}
			// Work continues for F3 on any cell, or for Enter on the lot column while the lot id
			// is 0. For example, Enter in the rate column returns here, and so does Enter on a lot
			// cell already set to 5.
			if (e.KeyCode != Keys.F3 && (e.KeyCode != Keys.Return || !(grdPurc.CurrentCell.OwningColumn.Name == ColLotId.Name) || Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value) != 0))
			{
				return;
			}
			if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) <= 0)
			{
				return;
			}
			// The current item, subgroup and lot ids are passed to the stock lookup; with no stock
			// rows the line is left as it is.
			List<DataRowView> itemStock = BaseClass.GetItemStock(base.Name, Code, grdPurc.Name, Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value), Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value), Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value), null);
			if (itemStock.Count <= 0)
			{
				return;
			}
			// Subgroup and lot are replaced only by positive ids from stock, so a stock row with 0
			// keeps the line's own values. Expiry, MRP and rate are always overwritten as trimmed
			// text.
			if (Extension.ToInt32(itemStock[0]["ItemSubGrpId"]) > 0)
			{
				grdPurc.CurrentRow.Cells[ColItemSubGrpId.Name].Value = Extension.ToInt32(itemStock[0]["ItemSubGrpId"]);
			}
			if (Extension.ToInt32(itemStock[0]["LotId"]) > 0)
			{
				grdPurc.CurrentRow.Cells[ColLotId.Name].Value = Extension.ToInt32(itemStock[0]["LotId"]);
			}
			grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = Extension.Tostring(itemStock[0]["ExpDt"]).Trim();
			grdPurc.CurrentRow.Cells[ColMrp.Name].Value = Extension.Tostring(itemStock[0]["PMrp"]).Trim();
			grdPurc.CurrentRow.Cells[ColRate.Name].Value = Extension.Tostring(itemStock[0]["PRate"]).Trim();
			// The detail object also receives PRate and, as PTR, the stock row's PSaleRate.
			if (bindingSourceDet.Current != null)
			{
				((PurcRtnDet)bindingSourceDet.Current).PRate = Extension.ToDouble(itemStock[0]["PRate"]);
				((PurcRtnDet)bindingSourceDet.Current).PTR = Extension.ToDouble(itemStock[0]["PSaleRate"]);
			}
		}

		/// <summary>
		/// On leaving the source combo while it still has focus, focus goes back to the account
		/// combo if no account is selected (id 0).
		/// </summary>
		private void cboFromOrdChl_Leave(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || !cboFromOrdChl.Focused)
			{
				return;
			}
			if (Extension.ToInt32(cboAccId.SelectedValue) == 0)
			{
				((Control)(object)cboAccId).Focus();
				return;
			}
		}

		/// <summary>
		/// Two modal pick lists: first bills of the selected account, then items from those bills.
		/// Picked items replace every existing detail line.
		/// </summary>
		private bool ListFromChallan()
		{
			// With the placeholder row turned off, row counts and row loops see only real lines.
			grdAdjBill.AllowUserToAddRows = false;
			int rowCount = grdAdjBill.Rows.Count;
			grdPurc.AllowUserToAddRows = false;
			bool result = true;
			// The return's id links bills already adjusted against this return.
			int purcRtnId = Extension.ToInt32(((PurcRtnMst)bindingSource.Current).PurcRtnId);
			// Lists PURC-entry bills, except those with code OPEN, whose purchase belongs to the
			// selected account. ColChk is 1 when a PurcRtnAdjDet row ties the bill to this return,
			// and RetAmt leaves out this return's own adjusted amount. SQL Server style 3 formats
			// InvDate as dd/mm/yy.
			string billQuery = "Select  case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(AdjBillMst.BillNoChr,'') InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, isnull(AdjBillMst.RecordId,0) PurcId, isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt, ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(PurcRtnAdjDet.AdjAmt,0) as RetAmt, isnull(AdjBillMst.BalAmt,0) BalAmt,isnull(AdjBillMst.Status,'') Status From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId                                                       And isnull(AdjBillMst.Entry,'') = 'PURC' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId                                                            And PurcRtnAdjDet.PurcRtnId = " + purcRtnId + " where isnull(PurcMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) + " And isnull(AdjBillMst.Entry,'') = 'PURC' And isnull(AdjBillMst.Code,'') <> 'OPEN'";
			// The dialog's Result holds the chosen rows; if it is null or empty, the return keeps
			// its lines and the method still returns true.
			frmSelectionList billList = new frmSelectionList(billQuery, base.Name, Code, cboFromOrdChl.Name, (ZalverioMultiCombo)null, '\0', default(Point), (ComboBox)null, (DataTable)null, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
			((Form)billList).ShowDialog();
			// When several bills are picked, the document number and date come from the first one
			// only.
			if (billList.Result != null && billList.Result.Count > 0)
			{
				((PurcRtnMst)bindingSource.Current).DocNo = Extension.Tostring(billList.Result[0]["InvNo"]).Trim();
				((PurcRtnMst)bindingSource.Current).DocDt = Extension.ToDateTime(billList.Result[0]["InvDate"]);
				// Shown in their boxes as well: Save validates the boxes, and under Mono a box
				// left empty writes itself back over the record's value.
				txtDocNo.Text = ((PurcRtnMst)bindingSource.Current).DocNo;
				txtDocDt.Text = Extension.ToDateTime(billList.Result[0]["InvDate"]).ToShortDateString();
				// Purchase ids are joined with commas; ids 12 and 15 give "12,15,", and the
				// trailing comma is then cut to "12,15".
				string purcIds = "";
				foreach (DataRowView bill in billList.Result)
				{
					purcIds = purcIds + Extension.ToInt32(bill["PurcId"]) + ",";
				}
				// At least one bill was picked to reach this point, so the string is never empty
				// here.
				if (purcIds.Trim() != "")
				{
					purcIds = purcIds.Substring(0, purcIds.Length - 1);
				}
				// Detail lines of the chosen bills are grouped by item, subgroup, lot, expiry,
				// rate, MRP, sale rate and discount, and PCase, Box and Pcs are summed. So 10
				// pieces of one batch at one price on one bill and 5 on another become one line of
				// 15.
				string itemQuery = " Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName, isnull(LotMst.LotNo,'') Batch,isnull(PurcDet.ExpDt,'') ExpDt,isnull(PurcDet.Rate,0) PRate,isnull(PurcDet.Mrp,0) Mrp, isnull(PurcDet.SaleRate,0) PSaleRate, isnull(sum(PurcDet.PCase),0) PCase,isnull(sum(PurcDet.Box),0) Box, isnull(sum(PurcDet.Pcs),0) Pcs, isnull(PurcDet.DiscPer,0) DiscPer, isnull(PurcDet.ItemId,0) ItemId,isnull(PurcDet.ItemSubGrpId,0) ItemSubGrpId,isnull(PurcDet.LotId,0) LotId  From " + GlobalVars.gCurDatabase + ".dbo.PurcDet  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId  left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = PurcDet.ItemSubGrpId  left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcDet.LotId  where isnull(PurcDet.PurcId,0) in ( " + purcIds + " )  group by isnull(ItemMst.ItemName,''),isnull(PurcDet.ItemId,0),isnull(ItemSubGrpMst.ItemSubGrpName,''),  isnull(LotMst.LotNo,''),isnull(PurcDet.ExpDt,''),isnull(PurcDet.ItemSubGrpId,0),isnull(PurcDet.LotId,0), isnull(PurcDet.SaleRate,0),isnull(PurcDet.Mrp,0),isnull(PurcDet.Rate,0),isnull(PurcDet.DiscPer,0)";
				// The control name with "Det" gives this list a different key from the bill list.
				frmSelectionList itemList = new frmSelectionList(itemQuery, base.Name, Code, cboFromOrdChl.Name + "Det", (ZalverioMultiCombo)null, '\0', default(Point), (ComboBox)null, (DataTable)null, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
				((Form)itemList).ShowDialog();
				if (itemList.Result != null && itemList.Result.Count > 0)
				{
					grdPurc.AllowUserToAddRows = false;
					rowCount = grdPurc.Rows.Count;
					// Lines are removed from last to first, so each removal leaves the lower
					// indexes still valid. Setting CurrentCell makes that line
					// bindingSourceDet.Current, which is then deleted through the service and
					// removed from the source.
					for (int i = rowCount; i >= 1; i--)
					{
						if (!grdPurc.Rows[i - 1].IsNewRow)
						{
							grdPurc.CurrentCell = grdPurc[0, i - 1];
							PurcRtnmstService.DeletePurcRtnDet((PurcRtnDet)bindingSourceDet.Current);
							bindingSourceDet.RemoveCurrent();
						}
					}
					bindingSourceDet.CurrencyManager.Refresh();
					bool wasEnabled = grdPurc.Enabled;
					// The grid is disabled while lines are added in bulk and set back to its
					// earlier state afterwards.
					grdPurc.Enabled = false;
					foreach (DataRowView item in itemList.Result)
					{
						// Rows are added for a new or edited return.
						if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
						{
							// AddNew makes the new line Current, so the assignments that follow go
							// to it.
							bindingSourceDet.AddNew();
							if (Extension.ToInt32(item["ItemId"]) > 0)
							{
								((PurcRtnDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(item["ItemId"]);
								// cboGridItemUpdate runs right after ItemId is set, before the
								// other fields are assigned.
								cboGridItemUpdate(true);
							}
							if (Extension.ToInt32(item["ItemSubGrpId"]) > 0)
							{
								((PurcRtnDet)bindingSourceDet.Current).ItemSubGrpId = Extension.ToInt32(item["ItemSubGrpId"]);
							}
							if (Extension.ToInt32(item["LotId"]) > 0)
							{
								((PurcRtnDet)bindingSourceDet.Current).LotId = Extension.ToInt32(item["LotId"]);
							}
							((PurcRtnDet)bindingSourceDet.Current).ExpDt = Extension.Tostring(item["ExpDt"]).Trim();
							((PurcRtnDet)bindingSourceDet.Current).PCase = Extension.ToDouble(item["PCase"]);
							((PurcRtnDet)bindingSourceDet.Current).Box = Extension.ToDouble(item["Box"]);
							((PurcRtnDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(item["Pcs"]);
							((PurcRtnDet)bindingSourceDet.Current).PRate = Extension.ToDouble(item["PRate"]);
							((PurcRtnDet)bindingSourceDet.Current).Rate = Extension.ToDouble(item["PRate"]);
							((PurcRtnDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(item["DiscPer"]);
							((PurcRtnDet)bindingSourceDet.Current).Mrp = Extension.ToDouble(item["Mrp"]);
							((PurcRtnDet)bindingSourceDet.Current).PTR = Extension.ToDouble(item["PSaleRate"]);
							// Calling CellValidated with null arguments runs the grid's per-line
							// processing for the line just filled. The bill rate was copied into
							// both PRate and Rate.
							grdPurc_CellValidated(null, null);
						}
					}
					grdPurc.Enabled = wasEnabled;
					grdPurc.Focus();
					grdPurc.AllowUserToAddRows = true;
				}
				// Totals are recomputed whenever bills were picked, even if no items were chosen.
				UpdateValues();
			}
			// Adding rows is turned back on on every path; the method returns true on every path.
			grdPurc.AllowUserToAddRows = true;
			return result;
		}

		/// <summary>
		/// An empty source combo shows "Direct" when entered.
		/// </summary>
		private void cboFromOrdChl_Enter(object sender, EventArgs e)
		{
			if (((Control)(object)cboFromOrdChl).Text.Trim() == "")
			{
				((Control)(object)cboFromOrdChl).Text = "Direct";
			}
		}

		/// <summary>
		/// Only in ADD mode: a mode of CASH (trimmed, any case) sets status "C" on both the combo
		/// and the record, and any other mode sets "P". In other modes the status is left
		/// unchanged.
		/// </summary>
		private void cboMode_Validated(object sender, EventArgs e)
		{
			if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && ((Control)(object)cboMode).Text.Trim().ToUpper() == "CASH")
			{
				((Control)(object)cboStatus).Text = "C";
				((PurcRtnMst)bindingSource.Current).Status = "C";
			}
			else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
			{
				((Control)(object)cboStatus).Text = "P";
				((PurcRtnMst)bindingSource.Current).Status = "P";
			}
		}

		/// <summary>
		/// Hands printing to CallPrint, passing the sender on.
		/// </summary>
		private void frmPurcRtnMst_Print_Click(object sender, CancelEventArgs e)
		{
			CallPrint(sender);
		}
	}
}
