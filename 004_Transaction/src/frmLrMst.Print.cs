/*
 * Writes the date boxes back into the current receipt before a save, and prints LR receipts.
 * CallPrint takes the current receipt from bindingSource. For each layout file configured for the
 * form, it asks for a number range and an output mode. It then loads the matching rows through
 * GetPrintTable and passes them to the Excel print routine. Both the row filter and the company
 * header come from shared state: the form's Entry and Code and the GlobalVars company, user and
 * database settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmLrMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// The date boxes only show the receipt's dates; before the save goes on they are written
        /// back to it (a blank box leaves the date empty).
        /// </summary>
        private void frmLrMst_SaveBeforeDates_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no current record there is nothing to write back. The handler never sets
            // e.Cancel, so the save still goes on.
            if (bindingSource.Current == null) { return; }
            ((SaleChlnMst)bindingSource.Current).ChlDt = txtChlDt.Text.ToDateTime().Year > 1911 ? (DateTime?)txtChlDt.Text.ToDateTime() : null;
            ((SaleChlnMst)bindingSource.Current).eBillDt = txteBillDt.Text.ToDateTime().Year > 1911 ? (DateTime?)txteBillDt.Text.ToDateTime() : null;
        }

        /// <summary>
        /// The LR receipts numbered nFChlNo to nTChlNo under the series cChlChr, one row each, with
        /// the company, consignor, consignee, route, goods and charges the LR print layout reads.
        /// </summary>
        private DataTable GetPrintTable(int nFChlNo, int nTChlNo, string cChlChr)
        {
            DataTable PrnTable = new DataTable();
            // The company and user values go in as parameters so that every row repeats them for
            // the layout header. The database name cannot be a parameter, so it is concatenated
            // into the text. Left joins keep a receipt even when a branch, city, item or other
            // lookup is missing, and isnull turns the missing values into '' or 0. Convert style 3
            // gives the dates as dd/mm/yy text. Rows are limited to this form's Entry and Code and
            // sorted by receipt number.
            string cSql = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, @CompName as CompanyName,"
                + "@CompAdd1 as CompAdd1,@CompAdd2 as CompAdd2,"
                + "@CompAdd3 as CompAdd3,@CompCity as CompCity,"
                + "@CompMobNo as CompMobNo,@CompGstNo as CompGstNo,"
                + "@UserName as UserName,"
                + " isnull(SaleChlnMst.ChlNo,0) LRNo,isnull(SaleChlnMst.ChlChr,'') LRChr,convert(varchar(10),SaleChlnMst.ChlDt,3) LRDt,"
                + " isnull(BranchMst.HasteName,'') Branch,isnull(OHasteMst.HasteName,'') Origin,isnull(DHasteMst.HasteName,'') Destination,"
                + " isnull(SaleChlnMst.fromAcc,'') Consignor,isnull(SaleChlnMst.Add1,'') Add1,isnull(SaleChlnMst.Add2,'') Add2,isnull(SaleChlnMst.Add3,'') Add3,"
                + " isnull(CityMst.CityName,'') CityName,isnull(SaleChlnMst.PinCode,'') PinCode,isnull(SaleChlnMst.ContactNo,'') ContactNo,isnull(SaleChlnMst.TinNo,'') TinNo,"
                + " isnull(SaleChlnMst.ToAcc,'') Consignee,isnull(SaleChlnMst.DAdd1,'') DAdd1,isnull(SaleChlnMst.DAdd2,'') DAdd2,isnull(SaleChlnMst.DAdd3,'') DAdd3,"
                + " isnull(DCityMst.CityName,'') DCityName,isnull(SaleChlnMst.DPinCode,'') DPinCode,isnull(SaleChlnMst.DContactNo,'') DContactNo,isnull(SaleChlnMst.DTinNo,'') DTinNo,"
                + " isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(ItemMst.ItemName,'') ItemName,isnull(UnitMst.UnitName,'') UnitName,"
                + " isnull(SaleChlnMst.Pcs,0) Pcs,isnull(SaleChlnMst.Wt,0) Wt,isnull(SaleChlnMst.Qty,0) Qty,isnull(SaleChlnMst.Dimension,'') Dimension,"
                + " isnull(SaleChlnMst.InvNo,'') InvNo,isnull(SaleChlnMst.TAmt,0) InvValue,isnull(SaleChlnMst.eBillNo,'') eBillNo,convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt,"
                + " isnull(SaleChlnMst.RdUrd,'') RateOn,isnull(SaleChlnMst.CurrencyRate,0) Rate,isnull(SaleChlnMst.LocalOgs,'') FreightType,isnull(SaleChlnMst.Mode,'') Mode,"
                + " isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk,isnull(InsCompMst.InsCompName,'') InsCompName,"
                + " isnull(SaleChlnMst.TDiscAmt,0) TDiscAmt,isnull(SaleChlnMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleChlnMst.TVatAmt,0) TVatAmt,"
                + " isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.TGAmt,0) TGAmt,"
                + " isnull(SaleChlnMst.CstPer,0) CstPer,isnull(SaleChlnMst.CstAmt,0) CstAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt,"
                + " isnull(SaleChlnMst.Remarks,'') Remarks"
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst BranchMst on BranchMst.HasteId = SaleChlnMst.HasteId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst OHasteMst on OHasteMst.HasteId = SaleChlnMst.OHasteId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = SaleChlnMst.DHasteId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleChlnMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = SaleChlnMst.DCityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnMst.ItemId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.InsCompMst InsCompMst on InsCompMst.InsCompId = SaleChlnMst.InsCompId "
                + " where isnull(SaleChlnMst.ChlNo,0) between @FChlNo And @TChlNo"
                + " And isnull(SaleChlnMst.ChlChr,'') = @ChlChr"
                + " And isnull(SaleChlnMst.Entry,'') = @Entry"
                + " And isnull(SaleChlnMst.Code,'') = @Code"
                + " order by isnull(SaleChlnMst.ChlNo,0)";
            // On any failure the error is shown and the table is returned as it stands, usually
            // empty. The caller then reports "Record Not Found".
            try
            {
                using (SqlConnection con = new SqlConnection(GlobalVars.connectionString))
                using (SqlCommand cmd = new SqlCommand(cSql, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@CompName", GlobalVars.gcCompName.Tostring());
                    cmd.Parameters.AddWithValue("@CompAdd1", GlobalVars.gcCompAdd1.Tostring());
                    cmd.Parameters.AddWithValue("@CompAdd2", GlobalVars.gcCompAdd2.Tostring());
                    cmd.Parameters.AddWithValue("@CompAdd3", GlobalVars.gcCompAdd3.Tostring());
                    cmd.Parameters.AddWithValue("@CompCity", GlobalVars.gcCompCity.Tostring());
                    cmd.Parameters.AddWithValue("@CompMobNo", GlobalVars.gcCompMobNo.Tostring());
                    cmd.Parameters.AddWithValue("@CompGstNo", GlobalVars.gcCompGstNo.Tostring());
                    cmd.Parameters.AddWithValue("@UserName", GlobalVars.gCurrUserName.Tostring());
                    cmd.Parameters.AddWithValue("@FChlNo", nFChlNo);
                    cmd.Parameters.AddWithValue("@TChlNo", nTChlNo);
                    cmd.Parameters.AddWithValue("@ChlChr", cChlChr.Tostring());
                    cmd.Parameters.AddWithValue("@Entry", Entry.Tostring());
                    cmd.Parameters.AddWithValue("@Code", Code.Tostring());
                    // Fill opens and closes the connection itself, so the table is complete once
                    // the using block ends.
                    da.Fill(PrnTable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Freight Office");
            }
            return PrnTable;
        }

        private void CallPrint(object sender)
        {
            if (bindingSource.Current == null) { return; }
            // One entry per layout file chosen for this form and menu. An empty name ends the
            // whole print run, not just this file.
            List<string> cFileName = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);
            foreach (var cFile in cFileName)
            {
                if (cFile == "") { return; }
                DataRow FormRow = BaseClass.GetFormExcelRow(Name, MenuName, cFile);
                string cDefaultPrinter = "";
                int nForCopy = 1;
                // The defaults are one copy and no named printer. Both are taken from the layout's
                // row only when DefCopy is above zero, so a DefPrinter set alongside a DefCopy of
                // 0 is ignored.
                if (FormRow != null && FormRow["DefCopy"].ToInt32() > 0)
                {
                    nForCopy = FormRow["DefCopy"].ToInt32();
                    cDefaultPrinter = FormRow["DefPrinter"].Tostring().Trim();
                }
                int nChlNo = ((SaleChlnMst)bindingSource.Current).ChlNo.ToInt32();
                string cChlChr = ((SaleChlnMst)bindingSource.Current).ChlChr.Tostring().Trim();
                // The dialog opens with the current receipt number as both the start and the end
                // of the range. The range, series and copy count the user settles on come back
                // through nFInvNo, nTInvNo, cInvChr and nCopy.
                frmPrintOption _PrnOption = new frmPrintOption(sender, nChlNo, nChlNo, cChlChr, "", nForCopy, 0, "");
                _PrnOption.ShowDialog();
                // A blank or "Cancel" tag stops printing for this file and for every file after
                // it.
                if (_PrnOption.Tag.Tostring().Trim() == "" || _PrnOption.Tag.Tostring().Trim() == "Cancel") { return; }
                // Any tag other than "Preview" sends the layout straight to the printer.
                bool PrvOption = _PrnOption.Tag.Tostring().Trim() == "Preview";
                // The range read back from the dialog can cover many receipts, and each becomes
                // one row.
                DataTable dt = GetPrintTable(_PrnOption.nFInvNo, _PrnOption.nTInvNo, _PrnOption.cInvChr);
                if (dt.Rows.Count > 0)
                {
                    // SaleChlnId is named as the key column so the print routine can tell one
                    // receipt's row from the next.
                    PrintExcelFile.OpenExcelPrint(dt, cFile, "SaleChlnId", PrvOption, _PrnOption.nCopy, false, "", cDefaultPrinter);
                }
                else
                {
                    // Shown when no receipt in the chosen range and series matches this form's
                    // Entry and Code, or when the query failed.
                    MessageBox.Show("Record Not Found", "Freight Office");
                }
            }
        }
    }
}
