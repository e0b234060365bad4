/*
 * Fills the voucher's detail grid from credit challans the user picks, and handles entry into the
 * header fields. When the source combo reads "Challan" and an account is chosen, leaving the combo
 * runs ListFromChallan. That method queries candidate challans, shows a selection dialog, deletes
 * the existing detail rows through PurcmstService, then adds one PurcDet per picked challan to
 * bindingSourceDet. Entering the invoice box on a record with no serial fills in a serial from
 * GetMaxNumber. Most handlers first read the navigator's Save and Cancel buttons and do nothing
 * while either is checked. BindProperty reads a dotted property path by reflection.
 */
namespace Transaction
{
    using Liabrary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Transaction.Models.PurcMst;
    using Transaction.Models.Services;

    public partial class frmLrPayVouMst : frmNavigation
    {
        /// <summary>
        /// Returns the string value of a property reached by a dotted path, recursing one segment
        /// at a time. For "Acc.Name" it finds property Acc on the object, then recurses to read
        /// Name on that value. A null object, a first segment that matches no property, or a
        /// missing or null final value gives "".
        /// </summary>
        private string BindProperty(object property, string propertyName)
        {
            string str = "";
            if (property == null)
            {
                return str;
            }
            if (propertyName.Contains("."))
            {
                // The part before the first dot picks the property; the text after that dot is
                // passed to the recursive call.
                string str2 = propertyName.Substring(0, propertyName.IndexOf("."));
                foreach (PropertyInfo info in property.GetType().GetProperties())
                {
                    if (info.Name == str2)
                    {
                        return this.BindProperty(info.GetValue(property, null), propertyName.Substring(propertyName.IndexOf(".") + 1));
                    }
                }
                return str;
            }
            Type type = property.GetType();
            PropertyInfo info2 = type.GetProperty(propertyName);
            // GetProperty gives null for an unknown name and GetValue can give null; either case
            // throws inside the try, so str stays "".
            try
            {
                str = info2.GetValue(property, null).ToString();
            }
            catch (Exception)
            {
            }
            return str;
        }

        private void cboAccId_Enter(object sender, EventArgs e)
        {
        }

        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (!((ToolStripButton) this.bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton) this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                int nAddEditMode = this.nAddEditMode;
            }
        }

        private void frmLrPayVouMst_Print_Click(object sender, CancelEventArgs e)
        {
            this.CallPrint(sender);
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs only for keys other than Escape, and only while neither Save nor Cancel is
            // checked on the navigator.
            if (e.KeyCode != Keys.Escape && ((this.bindingNavigator == null) || !((ToolStripButton) this.bindingNavigator.Items["btnSave"]).Checked) && !((ToolStripButton) this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                // F2 in the item column opens the item master form as a modal dialog owned by this
                // form; nothing is copied back here.
                if ((this.grdPurc.CurrentRow != null) && ((this.grdPurc.CurrentCell.OwningColumn.Name == this.ColItemId.Name) && (e.KeyCode == Keys.F2)))
                {
                    new frmItemMstGeneral().ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Returns false at once unless the source combo still has focus. Otherwise it returns true
        /// whether or not the user picked anything. When rows are picked, every existing detail row
        /// is deleted before the picked challans are added.
        /// </summary>
        private bool ListFromChallan()
        {
            if (!this.cboFromOrdChl.Focused)
            {
                return false;
            }
            // The list starts with "0," so the IN clause is never empty. In edit mode the challan
            // ids already linked to the current purchase are appended; ids 5 and 9 give "0,5,9,"
            // and the trailing comma is cut off below, leaving "0,5,9".
            string str2 = "0,";
            if ((this.nAddEditMode == BaseClass.EnumAddEditMode.EDIT) && (this.bindingSource.Current != null))
            {
                DataTable tViewReport = new DataTable();
                using (tViewReport)
                {
                    // The group by returns each linked challan id only once, including 0 for
                    // detail rows with no challan.
                    string str = "Select isnull(PurcDet.SaleChlnId,0) SaleChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.PurcId,0) = " + Extension.ToInt32(((PurcMst) this.bindingSource.Current).PurcId) + " group by isnull(PurcDet.SaleChlnId,0)";
                    BaseClass.FillTable(tViewReport, str);
                    foreach (DataRow row in tViewReport.Rows)
                    {
                        str2 = str2 + Extension.ToInt32(row["SaleChlnId"]) + ",";
                    }
                }
            }
            str2 = str2.Substring(0, str2.Length - 1);
            // Lists challans dated on or before the voucher date, with the combo's HasteId and
            // mode 'Credit'. The left join maps a challan with no PurcDet link to SaleChlnId 0,
            // and the "0" entry keeps it in the list. A challan linked elsewhere appears only if
            // its id is in str2. ColChk is 1 for challans that already have a link, so those can
            // show as checked.
            string str3 = "Select case when isnull(PurcDet.SaleChlnId,0) > 0 then 1 else 0 end ColChk, isnull(SaleChlnMst.ChlNo,0) LrNo,isnull(SaleChlnMst.ChlChr,'') LrChr,convert(varchar(10),SaleChlnMst.ChlDt,3) LrDate, isnull(OHasteMst.HasteName,'') Origin,isnull(DHasteMst.HasteName,'') Destination, isnull(ItemMst.ItemName,'') Product,isnull(SaleChlnMst.Pcs,0) NoOfPack, " + "isnull(SaleChlnMst.TAmt,0) InvValue,isnull(SaleChlnMst.CurrencyAmt,0) DeclareValue, isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChrgWt, isnull(SaleChlnMst.RdUrd,'') ChrgType,isnull(SaleChlnMst.CurrencyRate,0) Rate, isnull(SaleChlnMst.TDisc1Amt,0) OtherChrg,isnull(SaleChlnMst.TVatAmt,0) Hamali, isnull(SaleChlnMst.TDiscAmt,0) LrCharge, isnull(SaleChlnMst.TGAmt,0) GrsAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst OHasteMst on OHasteMst.HasteId = SaleChlnMst.OHasteId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleChlnMst.DHasteId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnMst.ItemId where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(Extension.Tostring(this.txtSerialDt.Text), "D") + " And isnull(SaleChlnMst.HasteId,0) = " + Extension.ToInt32(this.cboHasteId.SelectedValue) + " And isnull(SaleChlnMst.Mode,'') = 'Credit' And isnull(PurcDet.SaleChlnId,0) In ( " + str2 + ")";
            // The selection form is keyed by the form name, Code and the combo name plus "Chl".
            frmSelectionList list = new frmSelectionList(str3, base.Name, this.Code, this.cboFromOrdChl.Name + "Chl", null, '\0', default(Point), null, null, null, "", null, true);
            list.ShowDialog();
            // A null or empty result leaves the grid and its data untouched.
            if ((list.Result != null) && (list.Result.Count > 0))
            {
                string str4 = "";
                foreach (DataRowView view in list.Result)
                {
                    str4 = str4 + Extension.ToInt32(view["SaleChlnId"]) + ",";
                }
                // Result has at least one row here, so str4 is never empty; the check only guards
                // the trailing-comma cut.
                if (str4.Trim() != "")
                {
                    str4 = str4.Substring(0, str4.Length - 1);
                }
                DataTable table2 = new DataTable();
                // Loads the full challan rows for the picked ids; these feed the new detail
                // records.
                string commandText = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr, convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt,isnull(SaleChlnMst.ItemId,0) ItemId, isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.CityId,0) CityId, isnull(SaleChlnMst.DAccId,0) DAccId, isnull(SaleChlnMst.DCityId,0) DCityId,isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.HasteId,0) HasteId, isnull(SaleChlnMst.OHasteId,0) OHasteId,isnull(SaleChlnMst.DHasteId,0) DHasteId, isnull(SaleChlnMst.Dimension,'') Dimension,isnull(SaleChlnMst.DeliveryAt,'') DeliveryAt, isnull(SaleChlnMst.Pcs,0) Pcs,isnull(SaleChlnMst.Wt,0) Wt,isnull(SaleChlnMst.Qty,0) Qty, isnull(SaleChlnMst.CurrencyRate,0) CurrencyRate,isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt, isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.mode,'') Mode,isnull(SaleChlnMst.LrNo,'') LrNo, isnull(SaleChlnMst.RdUrd,'') RateApp,isnull(SaleChlnMst.TAmt,0) Amt,isnull(SaleChlnMst.TVatAmt,0) Hamali, isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge, isnull(SaleChlnMst.CstPer,0) Cstper,isnull(SaleChlnMst.CstAmt,0) CstAmt, isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.HireRate,0) HireRate, isnull(SaleChlnMst.HireAmt,0) HireAmt,isnull(SaleChlnMst.Advance,0) Advance, isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.TGAmt,0) GAmt, isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) in (" + str4 + ")";
                BaseClass.FillTable(table2, commandText);
                // Turning off user-added rows removes the grid's placeholder row while it is
                // rebuilt.
                this.grdPurc.AllowUserToAddRows = false;
                int count = this.grdPurc.Rows.Count;
                // Walks from the last row to the first so indexes stay valid as rows go. Setting
                // CurrentCell makes bindingSourceDet.Current that row's PurcDet, which is deleted
                // through the service and then removed from the binding source.
                for (int i = count; i >= 1; i--)
                {
                    if (!this.grdPurc.Rows[i - 1].IsNewRow)
                    {
                        this.grdPurc.CurrentCell = this.grdPurc[0, i - 1];
                        this.PurcmstService.DeletePurcDet((PurcDet) this.bindingSourceDet.Current);
                        this.bindingSourceDet.RemoveCurrent();
                    }
                }
                // Refreshes the currency manager so the grid matches the emptied list before new
                // rows are added.
                this.bindingSourceDet.CurrencyManager.Refresh();
                // Despite its name this is a row index for the ColOrdChl cell. It starts at 0
                // because the grid was just emptied and rows are added in table order.
                int columnIndex = 0;
                // The grid is disabled while rows are added and is restored to its earlier Enabled
                // state afterwards.
                bool enabled = this.grdPurc.Enabled;
                this.grdPurc.Enabled = false;
                // Each picked challan becomes one new PurcDet, set through
                // bindingSourceDet.Current right after AddNew. Amt takes HireAmt, and GAmt is
                // HireAmt minus Advance rounded to 2 places; 1500.456 minus 500 gives 1000.46.
                // NetAmt copies GAmt, and Dimension is stored as OrderNo.
                foreach (DataRow row2 in table2.Rows)
                {
                    this.bindingSourceDet.AddNew();
                    // Id fields are copied only when positive, so a 0 from the isnull defaults
                    // leaves the property unset.
                    if (Extension.ToInt32(row2["ItemId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).ItemId = new int?(Extension.ToInt32(row2["ItemId"]));
                    }
                    if (Extension.ToInt32(row2["AccId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).AccId = new int?(Extension.ToInt32(row2["AccId"]));
                    }
                    if (Extension.ToInt32(row2["CityId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).CityID = new int?(Extension.ToInt32(row2["CityId"]));
                    }
                    if (Extension.ToInt32(row2["DAccId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).DAccId = new int?(Extension.ToInt32(row2["DAccId"]));
                    }
                    if (Extension.ToInt32(row2["DCityId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).DCityID = new int?(Extension.ToInt32(row2["DCityId"]));
                    }
                    if (Extension.ToInt32(row2["VehicleId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).VehicleId = new int?(Extension.ToInt32(row2["VehicleId"]));
                    }
                    if (Extension.ToInt32(row2["HasteId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).HasteId = new int?(Extension.ToInt32(row2["HasteId"]));
                    }
                    if (Extension.ToInt32(row2["OHasteId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).OHasteId = new int?(Extension.ToInt32(row2["OHasteId"]));
                    }
                    if (Extension.ToInt32(row2["DHasteId"]) > 0)
                    {
                        ((PurcDet) this.bindingSourceDet.Current).DHasteId = new int?(Extension.ToInt32(row2["DHasteId"]));
                    }
                    ((PurcDet) this.bindingSourceDet.Current).ChlNo = new int?(Extension.ToInt32(row2["ChlNo"]));
                    ((PurcDet) this.bindingSourceDet.Current).ChlChr = Extension.Tostring(row2["ChlChr"]).Trim();
                    ((PurcDet) this.bindingSourceDet.Current).ChlDt = new DateTime?(Extension.ToDateTime(row2["ChlDt"]));
                    ((PurcDet) this.bindingSourceDet.Current).OrderNo = Extension.Tostring(row2["Dimension"]).Trim();
                    ((PurcDet) this.bindingSourceDet.Current).DeliveryAt = Extension.Tostring(row2["DeliveryAt"]).Trim();
                    ((PurcDet) this.bindingSourceDet.Current).CurrencyRate = new double?(Extension.ToDouble(row2["CurrencyRate"]));
                    ((PurcDet) this.bindingSourceDet.Current).CurrencyAmt = new double?(Extension.ToDouble(row2["CurrencyAmt"]));
                    ((PurcDet) this.bindingSourceDet.Current).Pcs = new double?(Extension.ToDouble(row2["Pcs"]));
                    ((PurcDet) this.bindingSourceDet.Current).Wt = new double?(Extension.ToDouble(row2["Wt"]));
                    ((PurcDet) this.bindingSourceDet.Current).Qty = new double?(Extension.ToDouble(row2["Qty"]));
                    ((PurcDet) this.bindingSourceDet.Current).RateApp = Extension.Tostring(row2["RateApp"]).Trim();
                    ((PurcDet) this.bindingSourceDet.Current).HireRate = new double?(Extension.ToDouble(row2["HireRate"]));
                    ((PurcDet) this.bindingSourceDet.Current).Amt = new double?(Extension.ToDouble(row2["HireAmt"]));
                    ((PurcDet) this.bindingSourceDet.Current).AdvanceAmt = new double?(Extension.ToDouble(row2["Advance"]));
                    ((PurcDet) this.bindingSourceDet.Current).GAmt = new double?(Math.Round(Extension.ToDouble(row2["HireAmt"]) - Extension.ToDouble(row2["Advance"]), 2));
                    ((PurcDet) this.bindingSourceDet.Current).NetAmt = new double?(Extension.ToDouble(((PurcDet) this.bindingSourceDet.Current).GAmt));
                    ((PurcDet) this.bindingSourceDet.Current).LocalOgs = Extension.Tostring(row2["LocalOgs"]).Trim();
                    ((PurcDet) this.bindingSourceDet.Current).Mode = Extension.Tostring(row2["Mode"]).Trim();
                    ((PurcDet) this.bindingSourceDet.Current).LrNo = Extension.Tostring(row2["LrNo"]).Trim();
                    // The challan link is written only when both the item id and the challan id
                    // are positive.
                    if ((Extension.ToInt32(row2["ItemId"]) > 0) && (Extension.ToInt32(row2["SaleChlnId"]) > 0))
                    {
                        ((PurcDet) this.bindingSourceDet.Current).SaleChlnId = new int?(Extension.ToInt32(row2["SaleChlnId"]));
                    }
                    // Shows challan prefix, number and date in the row's ColOrdChl cell; prefix
                    // "A" and number 12 give "A12-" followed by the date in the current culture's
                    // short format.
                    this.grdPurc[this.ColOrdChl.Name, columnIndex].Value = Extension.Tostring(row2["ChlChr"]).Trim() + Extension.Tostring(row2["ChlNo"]).Trim() + "-" + Extension.ToDateTime(row2["ChlDt"]).ToShortDateString();
                    columnIndex++;
                }
                this.grdPurc.Enabled = enabled;
                // EndEdit commits the last added row before the cell-validated handler is called
                // directly with null arguments and UpdateValues runs.
                this.bindingSourceDet.EndEdit();
                this.grdPurc_CellValidated(null, null);
                this.grdPurc.Focus();
                this.UpdateValues();
                // The selection table is disposed here; the earlier table is disposed by its using
                // block.
                table2.Dispose();
            }
            return true;
        }

        private void cboFromOrdChl_Enter(object sender, EventArgs e)
        {
            // An empty source combo defaults to "Direct" when entered.
            if (this.cboFromOrdChl.Text.Trim() == "")
            {
                this.cboFromOrdChl.Text = "Direct";
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // Does nothing while Save or Cancel is checked, so saving or cancelling does not
            // trigger grid changes or the challan dialog.
            if (((ToolStripButton) this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (!this.cboFromOrdChl.Focused)
            {
                return;
            }
            // "Direct" in any letter case sends focus to the grid and lets the user add rows by
            // hand.
            if (this.cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                this.grdPurc.Focus();
                this.grdPurc.AllowUserToAddRows = true;
            }
            // With no account chosen, focus goes to the account combo. The challan list opens only
            // when an account is set, the combo still has focus and its text is "Challan".
            if (Extension.ToInt32(this.cboAccId.SelectedValue) == 0)
            {
                this.cboAccId.Focus();
            }
            else if (this.cboFromOrdChl.Focused && (this.cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN"))
            {
                this.ListFromChallan();
                this.grdPurc.Focus();
            }
        }

        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            // A serial is proposed only outside Save and Cancel, and only when the serial box
            // converts to 0, so an existing number is kept.
            if ((!((ToolStripButton) this.bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton) this.bindingNavigator.Items["btnCancel"]).Checked) && (Extension.ToInt32(this.txtSerialNo.Text) == 0))
            {
                // The serial lookup is limited to this form's Entry and Code. When BookWise_InvNo
                // is "Y" it is also limited to the selected book, so each book has its own series.
                string cndtn = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
                if (this.BookWise_InvNo == "Y")
                {
                    cndtn = cndtn + " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue).ToString();
                }
                // The number is written to both the text box and the current PurcMst, so the
                // screen and the bound record hold the same serial.
                int maxNumber = BaseClass.GetMaxNumber("PurcMst", "SerialNo", cndtn);
                this.txtSerialNo.Text = Extension.Tostring(maxNumber);
                ((PurcMst) this.bindingSource.Current).SerialNo = new int?(maxNumber);
            }
        }
    }
}
