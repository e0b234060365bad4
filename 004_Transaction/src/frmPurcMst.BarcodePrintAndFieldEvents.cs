/*
 * Builds the data for barcode label sheets from a purchase's barcodes, and handles the purchase
 * form's field events that check the party, book, dates and area. GetBarCodePrintTable reads the
 * label grid size and lets the user pick lines, and optionally single barcodes, through selection
 * dialogs. It then queries SQL Server and lays the labels into rows with numbered slot columns.
 * Most handlers return early while the Save or Cancel navigator button is checked, and most act
 * only when their control has focus, so a value set by code raises no prompt. Several handlers
 * write both to a control and to the PurcMst in bindingSource.Current, so they expect a current
 * record.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.EntityFrameworkCore;
using Liabrary;

using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.PurcMst;
using Transaction.Models.SaleMst;
using System.Data.SqlClient;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return (cValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per printed label row. The unsuffixed columns hold the label in slot 0,
        /// and columns suffixed 1 to cPrintCols-1 hold the other labels on that row. Returns a new
        /// table without columns when the grid size is missing or no line is picked in the first
        /// dialog.
        /// </summary>
        private DataTable GetBarCodePrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", string PrintFileName = "")
        {
            // Starts as the current purchase, which the first dialog lists. The variable is reused
            // later as the group key during layout.
            int nPurcId = 0;
            if (bindingSource.Current != null)
            {
                nPurcId = ((PurcMst)bindingSource.Current).PurcId.ToInt32();
            }
            DataTable dt = new DataTable();
            // Fills aControlCenter from the base form before it is searched below.
            base.FillControlCenterArray();
            int cPrintRows = 0;
            int cPrintCols = 0;
            int nPIndex = 0;
            int nSIndex = 0;
            int nPTotalCount = 0;
            string cFieldList;
            string cSQuery;
            string cWhereClause;
            frmSelectionList oSelectionList;
            // With no invoice range, the grid size comes from the control-center entries named
            // PRINTROWS and PRINTCOLS. The names are compared trimmed and upper-cased, and the
            // value is the second element of the first match.
            if (nFInvNo == 0 && nTInvNo == 0 && aControlCenter.Count > 0)
            {
                var result = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTROWS").ToList();
                if (result != null && result.Count > 0)
                {
                    cPrintRows = result[0][1].ToInt32();
                }
                var result1 = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTCOLS").ToList();
                if (result1 != null && result1.Count > 0)
                {
                    cPrintCols = result1[0][1].ToInt32();
                }
            }
            else if (PrintFileName != "")
            {
                // Otherwise, when a print file name is given, the grid size comes from the
                // FormExcel row that matches this form's name, menu name and that file name in the
                // company database. With no matching row, both sizes stay zero.
                using (DataTable pDt = new DataTable())
                {
                    cFieldList = "Select isnull(PrintRows,0) PrintRows,isnull(PrintCols,0) PrintCols From " + GlobalVars.gComDatabase + ".dbo.FormExcel Where isnull(cFormName,'') = " + BaseClass.v2c(base.Name, "C") + " And isnull(MenuName,'') = " + BaseClass.v2c(base.MenuName, "C") + " And isnull(cFileName,'') = " + BaseClass.v2c(PrintFileName, "C");
                    BaseClass.FillTable(pDt, cFieldList);
                    if (pDt.Rows.Count > 0)
                    {
                        cPrintRows = pDt.Rows[0]["PrintRows"].ToInt32();
                        cPrintCols = pDt.Rows[0]["PrintCols"].ToInt32();
                    }
                }
            }
            // The layout loop needs both sizes to be positive, so a zero in either one shows a
            // message and returns the empty table.
            if (cPrintRows==0 || cPrintCols==0)
            {
                MessageBox.Show("Set PrintRows or PrintCols in Control Center");
                return dt;
            }
            // Despite its name, cWhereClause collects extra select-list columns here, not a
            // condition: one set of placeholder columns for each slot suffixed 1 to cPrintCols-1.
            // For example, cPrintCols 3 adds BrcdValue1, SaleRate1 and so on, then BrcdValue2,
            // SaleRate2 and so on.
            cWhereClause = "";
            for(int nCnt =1; nCnt < cPrintCols;nCnt++)
            {
                string cBrcdValue = "BrcdValue" + nCnt.Tostring();
                string cSaleRate = "SaleRate" + nCnt.Tostring();
                string cPurcSubDetId = "PurcSubDetId" + nCnt.Tostring(); 
                string cTmpPurcSubDetId = "TmpPurcSubDetId" + nCnt.Tostring();
                string cPurcDetId = "PurcDetId" + nCnt.Tostring();
                string cPurcId = "PurcId" + nCnt.Tostring();
                string cCompCode = "CompCode" + nCnt.Tostring();
                string cAccCode = "AccCode" + nCnt.Tostring();
                string cSeriesName = "ScreenName" + nCnt.Tostring();
                string cSerialDt = "SerialDt" + nCnt.Tostring();
                if (cWhereClause != "")
                {
                    cWhereClause += ",";
                }
                cWhereClause += " '' as " + cBrcdValue + ",0.00 as " + cSaleRate + ",0 as " + cPurcSubDetId + ",0 as " + cPurcDetId + ",0 as " + cPurcId + ",'' as " + cTmpPurcSubDetId+ ", '' as CompCode,'' as AccCode, '' As ScreenName,'' as SerialDt";
            }
            // The trailing comma lets this list sit directly before the SrNo column in the main
            // query.
            if (cWhereClause != "")
            {
                cWhereClause += ",";
            }
            // The first dialog lists the lines of the current purchase in SrNo order, and the user
            // picks which ones to print.
            cSQuery = "Select isnull(PurcDet.SrNo,0) SerialNo, isnull(ItemMst.ItemName,'') ItemName,isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.fPcs,0) fPcs,  isnull(PurcDet.PurcDetId,0) PurcDetId, isnull(PurcDet.PurcId,0) PurcId From "
                    + GlobalVars.gCurDatabase + ".dbo.PurcDet  left join "
                    + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "
                    + "where isnull(PurcDet.PurcId,0) = " + nPurcId.ToString()
                    + " Order By isnull(PurcDet.SrNo,0) ";
            oSelectionList = new frmSelectionList(cSQuery, this.Name, this.Code, "btnSave");
            oSelectionList.ShowDialog();
            // Joins the chosen PurcDetIds with commas and trims the trailing comma. For example,
            // ids 12 and 15 give "12,15", which feeds the IN lists below.
            if (oSelectionList.Result != null && oSelectionList.Result.Count>0)//Extract selected PurcDetId to get PurcSubDetid
            {
                cFieldList = "";
                foreach (DataRowView dr in oSelectionList.Result)
                {
                    cFieldList += dr["PurcDetId"].ToInt32().ToString() + ",";
                }
                if (cFieldList.Trim() !="" )
                {
                    cFieldList = cFieldList.Substring(0, cFieldList.Length - 1);
                }
                string cSubDetIds = "";
                // Yes opens a second list of each barcode (ProdNo) under the chosen lines. No, or
                // picking nothing there, leaves cSubDetIds empty, so every barcode of those lines
                // prints.
                if (MessageBox.Show(this, "Print Specific Barcode ?", GlobalVars.gcAppTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    cSQuery = "Select isnull(PurcSubDet.ProdNo,0) ProdNo, isnull(PurcSubDet.PurcSubDetId,0) PurcSubDetId From "
                        + GlobalVars.gCurDatabase + ".dbo.PurcSubDet "
                        + " where isnull(PurcSubDet.PurcDetId,0) In( " + cFieldList + ") "
                        + "Order By isnull(PurcSubDet.ProdNo,0) ";
                    frmSelectionList oSelectionCodeList = new frmSelectionList(cSQuery, this.Name, this.Code, "btnSave_Sub");
                    oSelectionCodeList.ShowDialog();
                    if (oSelectionCodeList.Result != null && oSelectionCodeList.Result.Count > 0)
                    {
                        foreach (DataRowView dr in oSelectionCodeList.Result)
                        {
                            cSubDetIds += dr["PurcSubDetId"].ToInt32().ToString() + ",";
                        }
                        if (cSubDetIds.Trim() != "")
                        {
                            cSubDetIds = cSubDetIds.Substring(0, cSubDetIds.Length - 1);
                        }
                    }
                }
                string cPSubDets = "";
                // Limits the main query to the chosen barcodes only when some were picked.
                if (cSubDetIds != "")
                {
                    cPSubDets = " And isnull(PurcSubDet.PurcSubDetId,0) in ( " + cSubDetIds + ")";
                }
                DataTable pPurcDt = new DataTable();
                // Returns one row per PurcSubDet barcode of the chosen lines. Each row carries
                // company details as literal columns escaped by SqlText, the logo and stamp from
                // CompMst, item, party and screen data, and the placeholder slot columns. Sorting
                // by PurcId first keeps each purchase's labels together, which the grouping loop
                // below relies on.
                cSQuery = "Select isnull(PurcDet.PurcId,0) PurcId, isnull(PurcSubDet.PurcDetId,0) PurcDetId, isnull(PurcSubDet.PurcSubDetId,0) PurcSubDetId, '" +
                    SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" +
                    SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'"+SqlText(GlobalVars.gCurrUserName)+"' UserName,'" +
                    SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" +
                    SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" +
                    SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" +
                    SqlText(GlobalVars.gcCompState) + "' as CompState,'" +
                    SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" +
                    SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" +
                    SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" +
                    SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" +
                    SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" +
                    SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" +
                    SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" +
                    SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" +
                    SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,'" +
                    SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" +
                    SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" +
                    SqlText(GlobalVars.gcCompCode) + "' as CompCode,'" +
                    SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" +
                    GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                    "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                    "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                    "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.TaxFree,0) TaxFree,  "+
                    "isnull(PurcSubDet.ProdNo,'') BrcdValue, isnull(PurcDet.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate, isnull(PurcDet.SaleRate,0) SaleRate,  " +
                    "isnull(ItemMst.PurchRate,0) PurcRate, isnull(ItemMst.Disc,0) Disc, isnull(ItemMst.Margin,0) Margin,  " +
                    "isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.fPcs,0) FPcs, isnull(AccMst.AccCode,'') AccCode,isnull(ScreenMst.ScreenName,'') ScreenName, convert(varchar(10),PurcMst.SerialDt,3) SerialDt," + 
                    cWhereClause +
                    " isnull(PurcDet.SrNo,0) SrNo,'' TmpPurcSubDetId  From " +
                    GlobalVars.gCurDatabase + ".dbo.PurcSubDet "+
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId "+
                    "left join "+ GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "+
                    "left join "+ GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "+
                    "left join "+ GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId "+
                    "where isnull(PurcDet.PurcDetId,0) in (" + cFieldList + ") " + cPSubDets +
                    " order by isnull(PurcDet.PurcId,0),isnull(PurcDet.PurcDetId,0), isnull(PurcSubDet.PurcSubDetId,0),isnull(PurcSubDet.SrNo,0)";
                
                BaseClass.FillTable(pPurcDt, cSQuery);
                // Clone copies only the schema, so dt starts with every slot column and no rows.
                dt = pPurcDt.Clone();
                nPurcId = 0;
                nPTotalCount = pPurcDt.Rows.Count;
                nPIndex = 0;
                nSIndex = 0;
                // Labels fill down one slot for cPrintRows rows, then move to the next slot across
                // the same rows, then start a new block of rows. Trace with cPrintRows 2,
                // cPrintCols 3 and 7 labels: labels 1 and 2 create rows 0 and 1, labels 3 and 4
                // fill slot 1 of those rows, and labels 5 and 6 fill slot 2. nSIndex then becomes
                // 2, and label 7 creates row 2.
                while (nPIndex < nPTotalCount)
                {
                    nPurcId = pPurcDt.Rows[nPIndex]["PurcId"].ToInt32();
                    // z points at the last existing row of dt. nSIndex marks the first row of this
                    // purchase's block. When dt already holds two or more rows, it equals
                    // dt.Rows.Count, so the purchase starts on new rows.
                    int z = dt.Rows.Count == 0 ? 0 : dt.Rows.Count - 1;
                    nSIndex = z;
                    if (nSIndex > 0)
                    {
                        nSIndex++;
                    }
                    // The row and slot counters reset for each purchase, so each purchase begins
                    // in slot 0.
                    int cRowCount = 0;
                    int cColCount = 0;
                    //Loop until the current Purch is over
                    while (nPIndex < nPTotalCount && nPurcId == pPurcDt.Rows[nPIndex]["PurcId"].ToInt32())
                    {
                        // Slot 0 adds a new row and copies every source column into it, including
                        // company and item details. TmpPurcSubDetId is replaced by PurcSubDetId
                        // padded with zeros to 13 characters, so 42 becomes 0000000000042.
                        if (cColCount == 0)
                        {
                            DataRow dr = dt.NewRow();
                            foreach (DataColumn col in pPurcDt.Columns)
                            {
                                dr[col.ColumnName] = pPurcDt.Rows[nPIndex][col.ColumnName];
                                if (col.ColumnName == "TmpPurcSubDetId")
                                {
                                    dr[col.ColumnName] = pPurcDt.Rows[nPIndex]["PurcSubDetId"].Tostring().Trim().PadLeft(13,'0');
                                }
                            }
                            dt.Rows.Add(dr);
                        }
                        else
                        {
                            // Other slots write this label's values into the suffixed columns of
                            // row z. z then steps down to the next row of the block.
                            DataRow dr = dt.Rows[z];
                            string cBrcdValue = "BrcdValue" + cColCount.Tostring();
                            string cSaleRate = "SaleRate" + cColCount.Tostring();
                            string cPurcSubDetId = "PurcSubDetId" + cColCount.Tostring();
                            string cPurcDetId = "PurcDetId" + cColCount.Tostring();
                            string cTmpPurcSubDetId = "TmpPurcSubDetId" + cColCount.Tostring();
                            string cPurcId = "PurcId" + cColCount.Tostring();
                            string cCompCode = "CompCode" + cColCount.Tostring();
                            string cAccCode = "AccCode" + cColCount.Tostring();
                            string cSeriesName = "ScreenName" + cColCount.Tostring();
                            string cSerialDt = "SerialDt" + cColCount.Tostring();
                            // Same zero padding as in slot 0, so every slot's TmpPurcSubDetId has
                            // 13 characters.
                            dr[cBrcdValue] = pPurcDt.Rows[nPIndex]["BrcdValue"].Tostring().Trim();
                            dr[cSaleRate] = pPurcDt.Rows[nPIndex]["SaleRate"].ToDouble();
                            dr[cPurcSubDetId] = pPurcDt.Rows[nPIndex]["PurcSubDetId"].ToInt32();
                            dr[cTmpPurcSubDetId] = pPurcDt.Rows[nPIndex]["PurcSubDetId"].Tostring().Trim().PadLeft(13,'0');
                            dr[cPurcDetId] = pPurcDt.Rows[nPIndex]["PurcDetId"].ToInt32();
                            dr[cPurcId] = pPurcDt.Rows[nPIndex]["PurcId"].ToInt32();
                            dr[cCompCode] = pPurcDt.Rows[nPIndex]["CompCode"].Tostring().Trim();
                            dr[cAccCode] = pPurcDt.Rows[nPIndex]["AccCode"].Tostring().Trim();
                            dr[cSeriesName] = pPurcDt.Rows[nPIndex]["ScreenName"].Tostring().Trim();
                            dr[cSerialDt] = pPurcDt.Rows[nPIndex]["SerialDt"].Tostring().Trim();
                            z++;
                        }
                        nPIndex++;
                        cRowCount++;
                        // After cPrintRows labels the current slot is full, so z returns to the
                        // block's first row and the next slot starts.
                        if (cRowCount == cPrintRows)
                        {
                            cRowCount = 0;
                            z = nSIndex;
                            cColCount++;
                        }
                        // Once the last slot is filled the block is done. Moving nSIndex by
                        // cPrintRows lets the next label create new rows.
                        if (cColCount == cPrintCols)
                        {
                            nSIndex += cPrintRows;
                            cColCount = 0;
                        }
                    }
                }
                // When the query finds no barcodes, the method returns the query's empty result
                // with its full schema.
                if (pPurcDt.Rows.Count == 0)
                {
                    dt = pPurcDt.Copy();
                }
            }
            return dt;
        }

        /// <summary>
        /// Recalculates through CalcCurrAmt after the currency rate is edited, unless the Save or
        /// Cancel navigator button is checked.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            CalcCurrAmt();

        }

        /// <summary>
        /// Checks only a party picked while the combo has focus. Setting e.Cancel keeps the focus
        /// in the combo until another party is chosen or the prompt is accepted.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboAccId.Focused)
            {
                DataRowView dr = (DataRowView)cboAccId.SelectedItem;
                if (dr != null)
                {
                    // A BlackList value of Y (compared trimmed, in any case) asks for
                    // confirmation, and No rejects the party.
                    if (dr["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", GlobalVars.gcAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    // A positive CrLimit below CurBal counts as over the limit, and a CrLimit of
                    // zero skips the check. For example, CrLimit 5000 with CurBal 6200 triggers
                    // it: users who are not admins are blocked outright, while admins may choose
                    // to continue.
                    if (dr["CrLimit"].ToDouble() > 0.00 && dr["CrLimit"].ToDouble() < dr["CurBal"].ToDouble())
                    {
                        if (!GlobalVars.IsAdminUser)
                        {
                            MessageBox.Show("Transaction Limit for " + dr["AccName"].Tostring().Trim() + " is " + dr["CrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", GlobalVars.gcAppTitle);
                            e.Cancel = true;
                            return;
                        }
                        DialogResult result;
                        result = MessageBox.Show(this, "Transaction Limit for " + dr["AccName"].Tostring().Trim() + " is " + dr["CrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Northwind Solution", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cancels deleting the current purchase when BaseClass.FindRelatedData returns true for
        /// its PurcId with this form's Entry and Code.
        /// </summary>
        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(((PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST", this.Entry, this.Code))
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Rebinds the party combo to accounts of type SALES, PURCHASE, CASH or BANK in name order.
        /// The list is limited to the chosen area when the area id is positive and its text is not
        /// blank; otherwise every area is listed.
        /// </summary>
        private void cboAreaId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboAreaId.Focused)
            {
                int nAreaId = cboAreaId.SelectedValue.ToInt32();
                // The previous AccId is read before rebinding, because setting a new DataSource
                // changes the selection.
                int nOldAccId = cboAccId.SelectedValue.ToInt32();
                string cWhereClause = "";
                if (nAreaId > 0 && cboAreaId.Text.Trim() != "")
                {
                    cWhereClause = " And isnull(AM.AreaId,0) = " + cboAreaId.SelectedValue.ToInt32().ToString();
                }
                DataTable dt = new DataTable();
                string cFieldList = "select  AM.AccName,  " +
                    "AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName, "+
                    "isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, " +
                    "isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, " +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(Am.AgentId,0) AgentId, " +
                    "AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,'') GstNo,isnull(AM.NewGstNo,'') NewGstNo, "+
                    "isnull(AM.CurBal,0) CurBal, " +
                    "isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo, " +
                    "isnull(AM.DueDays,0) DueDays, " +
                    "isnull(AM.IsDnd,'') IsDnd,isnull(AM.DiscPer,0) DiscPer,isnull(AM.Interest,0) Interest, " +
                    "isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId, " +
                    "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList, " +
                    "isnull(AM.AccType,'') AccType,isnull(AM.CategoryType,'') CategoryType, " +
                    "isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range,isnull(AM.AccCode,'') AccCode, "+
                    "isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName from " +
                    GlobalVars.gCurDatabase + ".dbo.AccMst AM "+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId "+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId " +

                    "where AM.AccType In ('SALES','PURCHASE','CASH','BANK')" + cWhereClause + " order by AM.AccName";
                // DisplayMember and ValueMember are set before DataSource so the new list binds
                // with names shown and AccId values.
                BaseClass.FillTable(dt, cFieldList);
                cboAccId.DisplayMember = "AccName";
                cboAccId.ValueMember = "AccId";
                cboAccId.DataSource = dt;
                // Restores the old account only when its id was positive and the combo's current
                // text finds an item by prefix from index 0.
                if (nOldAccId > 0 && cboAccId.FindString(cboAccId.Text.Trim(), 0) > -1)
                {
                    cboAccId.SelectedValue = nOldAccId;
                }
            }
        }
        /// <summary>
        /// Skipped while Save is checked. For each added row it moves bindingSourceDet to that
        /// index so Current is that row's PurcDet, which leaves the detail position on the last
        /// added row. The grid's new-row placeholder is skipped.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
                return;
            for (int nIndex = e.RowIndex; nIndex <= e.RowIndex + e.RowCount - 1; nIndex++)
            {
                bindingSourceDet.Position = nIndex;
                if (bindingSourceDet.Position > -1 && (PurcDet)bindingSourceDet.Current != null)
                {
                    if ((grdPurc.Rows[nIndex]).IsNewRow == false)
                        DisplayUnBindFields(nIndex);
                }
            }
        }
        /// <summary>
        /// Fills the unbound ColOrdChl cell of row nIndex from bindingSourceDet.Current, so the
        /// caller must position the binding source first. Runs while Cancel is checked, for saved
        /// lines (PurcDetId above zero), or in add mode.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || ((PurcDet)bindingSourceDet.Current).PurcDetId.ToInt32() > 0 || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                // When the line holds a challan id but no loaded challan line, and the form is not
                // in view mode, PurcmstService.Reference is called with the line before its
                // challan is read.
                if (((PurcDet)bindingSourceDet.Current).PurcChlnDet == null && ((PurcDet)bindingSourceDet.Current).PurcChlnDetId.ToInt32() > 0 && nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
                {
                    PurcmstService.Reference((PurcDet)bindingSourceDet.Current);
                }
                if (((PurcDet)bindingSourceDet.Current).PurcChlnDet != null)
                    grdPurc[ColOrdChl.Name, nIndex].Value = ((PurcDet)bindingSourceDet.Current).PurcChlnDet.PurcChln.ChlNo;

                // Runs after the challan number is written, so the order number wins when a line
                // links to both.
                if (((PurcDet)bindingSourceDet.Current).PurcOrdDet != null)
                    grdPurc[ColOrdChl.Name, nIndex].Value = ((PurcDet)bindingSourceDet.Current).PurcOrdDet.PurcOrd.OrdNo.ToInt32();
            }
        }
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// On entering the invoice date, a year below 1911 is treated as no date: both the control
        /// and the current record take the serial date.
        /// </summary>
        private void txtInvDt_Enter(object sender, EventArgs e)
        {
            if (((MaskedTextBox)txtInvDt).Text.ToDateTime().Year < 1911)
            {
                if (bindingSource.Current != null)
                {
                    ((PurcMst)bindingSource.Current).InvDt = ((MaskedTextBox)txtSerialDt).Text.ToDateTime();
                    ((MaskedTextBox)txtInvDt).Text = ((MaskedTextBox)txtSerialDt).Text;
                }
            }
        }
        /// <summary>
        /// A blank book shows a warning and moves focus back, but does not cancel validation, so
        /// the code below still runs.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboBookId.Focused && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Purchase Book should not be blank...", GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); cboBookId.Focus();
            }
            if (cboBookId.Focused)
            {
                // The series letter and RCM flag are copied from the chosen book only when the
                // series letter is blank or the form is in add mode, so editing a saved entry
                // keeps them. A blank ApplyRcm is stored as N, and any other value is stored
                // trimmed and upper-cased.
                if (txtSerialChr.Text.Trim() == "" || nAddEditMode == BaseClass.EnumAddEditMode.ADD)
                {
                    DataRowView dr = (DataRowView)cboBookId.SelectedItem;
                    if (dr != null)
                    {
                        txtSerialChr.Text = dr["BookChr"].Tostring().Trim().ToUpper();
                        ((PurcMst)bindingSource.Current).SerialChr = dr["BookChr"].Tostring().Trim().ToUpper();
                        if (dr["ApplyRcm"].Tostring().Trim() == "")
                        {
                            txtIsRcm.Text = "N";
                            ((PurcMst)bindingSource.Current).IsRcm = "N";
                        }
                        else
                        {
                            txtIsRcm.Text = dr["ApplyRcm"].Tostring().Trim().ToUpper();
                            ((PurcMst)bindingSource.Current).IsRcm = dr["ApplyRcm"].Tostring().Trim().ToUpper();
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Warns when the serial date falls outside FyStartDate to FyEndDate, except when the
        /// form's Code is OPEN. It only warns and moves focus back; the date is kept.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (((MaskedTextBox)txtSerialDt).Text.ToDateTime() < GlobalVars.FyStartDate || ((MaskedTextBox)txtSerialDt).Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                if (this.Code != "OPEN")
                {
                    MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), GlobalVars.gcAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtSerialDt.Focus();
                }
            }
            // An invoice date with a year below 1911 takes the serial date on the record only.
            // Unlike the Enter handler, the invoice text box is left unchanged here.
            if (((MaskedTextBox)txtInvDt).Text.ToDateTime().Year < 1911)
            {
                ((PurcMst)bindingSource.Current).InvDt = ((MaskedTextBox)txtSerialDt).Text.ToDateTime();
            }

        }
    }
}
