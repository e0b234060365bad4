/*
 * Lets a sale return be filled from earlier sale bills and then printed. ListFromChallan lists the
 * selected account's sale adjustment bills in a selection dialog and copies the first picked
 * bill's number and date into the return header. It then lists the item lines of every picked bill
 * in a second dialog and, in add mode, replaces the detail grid with them. Both steps work through
 * the shared header and detail binding sources. CallPrint walks the print files set up for this
 * form, asks for print options for each file, and sends the fetched rows to e-mail, e-invoice, or
 * the Excel/PDF printer.
 */
using Liabrary;
using Transaction.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Show Sale Bill List in engage 
        /// </summary>
        /// <returns></returns>
        private Boolean ListFromChallan()
        {
            grdAdjBill.AllowUserToAddRows = false;
            var nRows = grdAdjBill.Rows.Count;

            grdPurc.AllowUserToAddRows = false;
            // The returned value is true on every path, including when the user closes either
            // dialog without choosing anything.
            Boolean IsJoined = true;

            // The current return's id is used in the join below, so only adjustment rows belonging
            // to this return set ColChk to 1 and are taken out of RetAmt.
            int nSaleRtnId = ((Transaction.Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32();

            // Returns one row per sale adjustment bill of the chosen account, skipping bills coded
            // OPEN. RetAmt leaves out this return's own adjustment so it is not counted twice:
            // previous returns 100 plus return 50 with this return's adjustment of 30 gives 80.
            // InvDate uses SQL Server style 3, which is dd/mm/yy.
            string cQry = "Select " +
                     " case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, " +
                     " isnull(AdjBillMst.VouNo,0) InvNo,isnull(AdjBillMst.VouChr,'') InvChr,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, " +
                     " isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt, " +
                     " isnull(AdjBillMst.RecordId,0) SaleId,  " +
                     " isnull(AdjBillMst.Amount,0) NetAmt, " +
                     " isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt, " +
                     " ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(SaleRtnAdjDet.AdjAmt,0) as RetAmt, " +
                     " isnull(AdjBillMst.BalAmt,0) BalAmt,isnull(AdjBillMst.Status,'') Status " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = AdjBillMst.RecordId " +
                     " And isnull(AdjBillMst.Entry,'') = 'Sale' " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId " +
                     " And SaleRtnAdjDet.SaleRtnId = " + nSaleRtnId.ToString() +
                     " where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(AdjBillMst.Entry,'') = 'SALE' " +
                     " And isnull(AdjBillMst.Code,'') <> 'OPEN'";
            // The dialog is keyed by this form's name and the source combo's name; its Result
            // holds the picked rows as DataRowView items.
            frmSelectionList OSelectionList = new frmSelectionList(cQry, this.Name, Code, cboFromOrdChl.Name, null, (char)0, new Point(0, 0), null, null, null);
            OSelectionList.ShowDialog();

            if (OSelectionList.Result != null && OSelectionList.Result.Count > 0)
            {
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).DocNo = OSelectionList.Result[0]["InvNo"].Tostring().Trim();
                if (OSelectionList.Result[0]["InvChr"].Tostring().Trim() != "")
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).DocNo += "-" + OSelectionList.Result[0]["InvChr"].Tostring().Trim();
                }

                // Both the model and the text boxes are set, so the header shows the new values at
                // once.
                txtDocNo.Text = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).DocNo;
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).DocDt = OSelectionList.Result[0]["InvDate"].ToDateTime();
                txtDocDt.Text = OSelectionList.Result[0]["InvDate"].ToDateTime().ToShortDateString();

                string nSaleIds = "";

                // Collects the sale ids of all picked bills, not just the first one, for the item
                // query below.
                foreach (DataRowView dr in OSelectionList.Result)
                {
                    nSaleIds += dr["SaleId"].ToInt32().ToString() + ",";
                }

                if (nSaleIds.Trim() != "")
                {
                    // Drops the trailing comma: picked ids 12 and 15 build "12,15," and end as
                    // "12,15".
                    nSaleIds = nSaleIds.Substring(0, nSaleIds.Length - 1);
                }

				// Quantities are summed across the picked sales for lines sharing item, sub-group,
				// lot, expiry and every rate. The same batch sold twice at the same rates shows as
				// one row with the combined PCase, Box and Pcs. A different rate or discount gives
				// a separate row.
				string CQry = " Select isnull(ItemMst.ItemName,'') ItemName," +
							  " isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName, " +
							  " isnull(LotMst.LotNo,'') Batch," +
							  " isnull(SaleDet.ExpDt,'') ExpDt," +
							  " isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.Mrp,0) Mrp, " +
							  " isnull(SaleDet.PTR,0) PSaleRate, " +
							  " isnull(sum(SaleDet.PCase),0) PCase,isnull(sum(SaleDet.Box),0) Box, " +
							  " isnull(sum(SaleDet.Pcs),0) Pcs, " +
							  " isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.DiscPer,0) DiscPer, " +
							  " isnull(SaleDet.ItemId,0) ItemId,isnull(SaleDet.ItemSubGrpId,0) ItemSubGrpId,isnull(SaleDet.LotId,0) LotId " +

							  " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
							  " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
							  " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = SaleDet.ItemSubGrpId " +
							  " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId " +
							  " where isnull(SaleDet.SaleId,0) in ( " + nSaleIds + " ) " +
							  " group by isnull(ItemMst.ItemName,''),isnull(SaleDet.ItemId,0),isnull(ItemSubGrpMst.ItemSubGrpName,''), " +
							  " isnull(LotMst.LotNo,''),isnull(SaleDet.ExpDt,''),isnull(SaleDet.ItemSubGrpId,0),isnull(SaleDet.LotId,0), " +
							  " isnull(SaleDet.PRate,0),isnull(SaleDet.Mrp,0),isnull(SaleDet.PTR,0), " +
							  " isnull(SaleDet.Rate,0),isnull(SaleDet.DiscPer,0)";


				// Adding "Det" to the key keeps this item list apart from the bill list opened
				// above.
				frmSelectionList oItemSearch = new frmSelectionList(CQry, this.Name, Code, cboFromOrdChl.Name + "Det",
                                null, (char)0, new Point(0, 0), null, null, null);
                oItemSearch.ShowDialog();

                if (oItemSearch.Result != null && oItemSearch.Result.Count > 0)
                {
                    // Existing lines are cleared only in add mode after the user has picked items.
                    // Each one is deleted through the service and removed from the binding source.
                    grdPurc.AllowUserToAddRows = false;
                    nRows = grdPurc.Rows.Count;
                    // Runs from the last row up, so removing a row does not shift the rows still
                    // to be visited.
                    for (int i = nRows; i >= 1; i--)
                    {
                        if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && !grdPurc.Rows[i - 1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];

                            SaleRtnmstService.DeleteSaleRtnDet((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    // Refreshes the currency manager so the grid shows the removals before new
                    // lines are added.
                    bindingSourceDet.CurrencyManager.Refresh();

                    Boolean OldEditMode = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (DataRowView dr in oItemSearch.Result)
                    {
                        // New lines are added only in add mode (nAddEditMode 1). In any other mode
                        // the old lines are kept as they are.
                        if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                        {
                            // Each picked item row becomes a new current detail line, and the
                            // assignments below write to that line.
                            bindingSourceDet.AddNew();

                            // An id of 0 comes from the isnull default in the query; in that case
                            // the new line keeps its own default instead of being set.
                            if (dr["ItemId"].ToInt32() > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                                cboGridItemUpdate(dr["ItemId"].ToInt32());
                            }

                            if (dr["ItemSubGrpId"].ToInt32() > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).ItemSubGrpId = dr["ItemSubGrpId"].ToInt32();
                            }

                            if (dr["LotId"].ToInt32() > 0)
                            {
                                ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                            }

							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).ExpDt = dr["ExpDt"].Tostring().Trim();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PCase = dr["PCase"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Box = dr["Box"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PRate = dr["PRate"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PMrp = dr["Mrp"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();
							((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PTR = dr["PSaleRate"].ToDouble();

							// The cell-validated handler is run for each added line with null
							// sender and args, so that handler must work when both are null.
							grdPurc_CellValidated(null, null);

						}
                    }
                    grdPurc.Enabled = OldEditMode;
                    grdPurc.Focus();
                    grdPurc.AllowUserToAddRows = true;
                }
                // Runs whenever a bill was picked, whether or not any items were chosen.
                UpdateValues();
            }
            grdPurc.AllowUserToAddRows = true;
            return IsJoined;
        }

        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {
            // An empty source combo defaults to "Direct" when it gets focus.
            if (cboFromOrdChl.Text.Trim() == "")
            {
                cboFromOrdChl.Text = "Direct";
            }
        }

		private void cboMode_Validated(object sender, EventArgs e)
		{
			// In add mode a CASH mode, trimmed and compared case-insensitively, sets status C and
			// any other mode sets P. In other modes the status is left unchanged. Both the combo
			// and the model are set.
			if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && cboMode.Text.Trim().ToUpper() == "CASH")
			{
				cboStatus.Text = "C";
				((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Status = "C";
			}
			else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
			{
				cboStatus.Text = "P";
				((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Status = "P";
			}
		}

		private void frmSaleRtnMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void CallPrint(object sender)
        {
            // Each returned file name is handled in turn, with its own options dialog.
            List<string> pPrintFile = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);

            foreach (string dFileName in pPrintFile)
            {
                DataRow FRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, dFileName);
                string cDefPrinter = "";
                int nCopies = 1;
                // Copies and the default printer are read only when the file's settings row has
                // DefCopy above 0; otherwise one copy and no default printer are used.
                if (FRow != null && FRow["DefCopy"].ToInt32() > 0)
                {
                    nCopies = FRow["DefCopy"].ToInt32();
                    cDefPrinter = FRow["DefPrinter"].Tostring().Trim();
                }

                // An empty file name ends the whole method, so any files after it are not handled.
                if (dFileName == "")
                {
                    return;
                }


                // The current return's serial number is given as both the first and last number,
                // so the options dialog starts on this record. The where text is passed along to
                // limit the books to SALE RTN BOOK accounts.
                int nInvNo = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialNo.ToInt32();
                int nBookId = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BookId.ToInt32();

                string cWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALE RTN BOOK'";

                frmPrintOption frmPOpt = new frmPrintOption(sender, nInvNo, nInvNo, "",
                                   cboTaxType.Text.Trim(), nCopies, nBookId, cWhere, 0, 0, "");

                frmPOpt.ShowDialog();

                // An empty tag or Cancel stops printing for this file and for all remaining files.
                if (frmPOpt.Tag.Tostring().Trim() == "" || frmPOpt.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool OPrintPrev = false;

                if (frmPOpt.Tag.Tostring().Trim() == "Preview")
                {
                    OPrintPrev = true;
                }

                // The copy count chosen in the dialog replaces the default nCopies.
                int nCopy = frmPOpt.nCopy;
                int iPrintT = frmPOpt.nFInvNo;

                // Rows are fetched for the range and book picked in the dialog, which may differ
                // from the current record.
                DataTable oDT = GetPrintTable(frmPOpt.nFInvNo, frmPOpt.nTInvNo, frmPOpt.cInvChr, frmPOpt.nBookId);

                // The Mail and eInvoice branches run even when the fetched table is empty.
                if (frmPOpt.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus frmEMail = new frmeMailStatus(oDT, dFileName, "SaleRtnId");
                    frmEMail.ShowDialog();
                }
                else if (frmPOpt.Tag.Tostring().Trim() == "eInvoice")
                {
                    frmeInvoiceBillStatus frmEInvBillStatus = new frmeInvoiceBillStatus(frmPOpt.nFInvNo, frmPOpt.nTInvNo, frmPOpt.cInvChr, frmPOpt.nBookId, dFileName, "SaleRtnId", Code, Entry);
                    frmEInvBillStatus.ShowDialog();
                    // Only add mode records that the e-invoice was made, but the Edit button is
                    // disabled in every mode after that dialog.
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                    {
                        IsEInvGenrated = true;
                    }
                    ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else if (oDT.Rows.Count > 0)
                {
                    string cFileName = "";
                    // The PDF file name is built from the return's Entry and the serial number
                    // text.
                    cFileName = BaseClass.PDF_BillNoChr(((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Entry.Tostring(), txtSerialNo.Text.Trim(), "");
                   
                    Boolean bPDF = false;
                    Boolean bPDFWA = false;
                    string cMobileNo = "";
                    if (frmPOpt.Tag.Tostring().Trim() == "PDF")
                    {
                        bPDF = true;
                    }
                    else if (frmPOpt.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        bPDFWA = true;
                        // The mobile number comes from the selected account row. With no account
                        // selected, a message is shown and printing stops for all remaining files.
                        DataRowView dataRow = (DataRowView)cboAccId.SelectedItem;
                        if (dataRow != null)
                        {
                            cMobileNo = (string)dataRow["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A ten-digit number is prefixed with "91"; numbers of any other length
                        // are passed on unchanged.
                        if (cMobileNo.Length.ToInt32() == 10)
                        {
                            cMobileNo = "91" + cMobileNo;
                        }
                    }
                    // The copy count and printer chosen above are passed here, along with the PDF
                    // and WhatsApp flags and the mobile number.
                    PrintExcelFile.OpenExcelPrint(oDT, dFileName, "SaleRtnId", OPrintPrev, nCopy, false, "",cDefPrinter,true, bPDF, bPDFWA, false, false, cMobileNo,cFileName);
                }
                else
                {
                    // An empty table only shows this message, and the loop moves on to the next
                    // file.
                    MessageBox.Show("Record Not Found", "Demo Trading");
                }
            }
        }
    }
}
