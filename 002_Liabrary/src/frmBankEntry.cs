/*
 * Builds the bank voucher form's detail-row deletion, print data, printing and field refresh
 * handlers, all working on the current BankMst in bindingSource and the mode held in cMode. A
 * detail grid delete goes through BankmstService and bindingSourceDet, and then the footer totals
 * are recalculated. CallPrint gets the print file names and shows frmPrintOption. Then
 * GetPrintTable builds a DataTable by SQL over the current and common databases, and the table is
 * sent to the Excel print routine or the mail form. In slip mode those printed slips are then
 * flagged in BankMst. The account, book and date handlers refresh the address, balance, cheque
 * name, cheque date and slip number fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Versioning;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using System.Web;
using System.Net.Mime;
using WAProAPI;
using Liabrary;
using Liabrary.Models;
using Liabrary.Models.BankMst;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmBankEntry : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs before the detail grid removes a row. It is the only place here where a detail
        /// deletion reaches BankmstService.
        /// </summary>
        private void grdBankDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // While either the Save or Cancel toolstrip button is checked, the handler leaves
            // e.Cancel untouched. The grid then removes the row itself, with no prompt and no
            // service call.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                // in edit mode Not Save
                return;
            }
            // The second button (No) is the default, so pressing Enter keeps the row. Answering No
            // cancels the grid's removal.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                 MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // When the detail binding source has no current item, e.Cancel stays false, so the
                // grid's own removal still goes ahead.
                if (bindingSourceDet.Current != null)
                {
                    // The grid's own removal is cancelled. The row is deleted through the service
                    // (written with the voucher's Save) and then taken off the binding source, so the
                    // grid and the source stay in step and the footer totals are worked out again.
                    e.Cancel = true;
                    // The id is read from the row's bound BankDet before that item is taken off
                    // the binding source.
                    int BankDetId = ((BankDet)e.Row.DataBoundItem).BankDetId.ToInt32();
                     
                    BankmstService.DeleteBankDet(BankDetId);
                  
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    bindingSourceDet.CurrencyManager.Refresh();
                    CallFooterTotal();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each single quote,
        /// so a'b becomes a''b. Null goes through Convert.ToString first and is not passed to
        /// Replace.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list of bill numbers into a list that holds only whole numbers,
        /// for an SQL IN clause.
        /// </summary>
        private static string SafeNumberList(string value)
        {
            var numbers = new List<string>();
            foreach (string part in (value ?? "").Split(','))
            {
                long number;
                // Parts that do not parse as a long are dropped silently. For example, "12, x,7"
                // yields "12,7".
                if (long.TryParse(part.Trim(), out number))
                    numbers.Add(number.ToString());
            }
            // An empty, null or all-invalid list becomes "0", so the IN clause never ends up as
            // "In ()".
            return numbers.Count > 0 ? string.Join(",", numbers) : "0";
        }

        /// <summary>
        /// Returns one row per printed line, either per voucher detail or per slip, with the
        /// company header columns and two columns worked out in C#. SrNo numbers rows within each
        /// Voucher/VoucherChr run, and ChequeDate holds a spaced-out cheque date. nFInvNo to
        /// nTInvNo is an inclusive range, and billNoStr, when not blank, replaces that range with
        /// an explicit list.
        /// </summary>
        private System.Data.DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", string SlipPrint = "",
        int nBookId = 0, string billNoStr = "")
        {
            var Ardetail = new DataTable();
            string cStr = "";
            var nSrNo = 0;
            // The user is asked only when the caller passes a blank SlipPrint. CallPrint always
            // passes "N" or "Y", so it never sees this prompt.
            if (SlipPrint.Trim() == "")
            {
                if (MessageBox.Show(this, "Slip Print ?", "Fabrikam Accounts",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    SlipPrint = "Y";
            }


            // Slip mode selects by SlipNo rather than Voucher, and it filters by book and mode but
            // not by VoucherChr.
            if (SlipPrint.Trim() == "Y")
            {
                // BETWEEN includes both ends, so a range of 5 to 5 selects slip 5 only. A null
                // SlipNo counts as 0.
                var WhereCndGrp = " where isnull(BankMst.SlipNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString();
                if (billNoStr.Trim() != "")
                {
                    // The explicit list goes through SafeNumberList, so only numeric parts reach
                    // the query.
                    WhereCndGrp = " where isnull(BankMst.SlipNo,0) In (" + SafeNumberList(billNoStr) + ")";
                }
                // Company details are placed into the select as quoted literals escaped by
                // SqlText. The SumBankMst subquery totals Amount per Mode, BookId and SlipNo, so
                // TotAmount is the whole slip's amount. For example, vouchers of 100 and 250 on
                // slip 7 both show TotAmount 350. CompCIN is read from CompMst in the common
                // database for the current company id.
                cStr = ("Select BankMst.BankId, " +
                " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                " '" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                 "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                 "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd3," +
                 "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                 "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                 "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                 "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                 "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                 "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                 "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                 "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                 "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                 "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                 "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                 " convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                 "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                 "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                 " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                 "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                 " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt," +
                 " isnull(UserMst.UserName,'') UserName,"+
                 " ( select isnull(CIN,'') from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, "+
                 " 0 as SrNo," +
                 " isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.SlipNo,0) SlipNo, "+
                 " isnull(BankMst.AdjBills,'') AdjBills, isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode," +
                 " isnull(AccMst.BlockNo,'') Add1,"+
                 " isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,"+
                 " isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode, isnull(BankMst.ChqName,'') ChqName,"+
                 " convert(varchar(10),BankMst.Date,105) Date,convert(varchar(10),BankMst.ChqDate,105) ChqDate,"+
                 " convert(varchar(10),BankMst.ClrDate,3) ClrDate, isnull(BankMst.Amount,0) Amount,"+
                 " isnull(SumBankMst.Amount,0) as TotAmount,"+
                 " isnull(BankMst.Remarks,'') Remarks,isnull(BankMst.ChqNo,'') ChqNo,' ' as ChequeDate, "+
                 " isnull(ChqBankMst.ChqBankName,'') ChqBankName, isnull(BookMst.AcNo,'') BookAcNo,"+
                 " isnull(BookMst.IFSC,'') BookIFSC,isnull(BookMst.Branch,'') BookBranch,"+
                 " isnull(AccMst.AcNo,'') AcNo,isnull(AccMst.IFSC,'') IFSC,isnull(AccMst.Branch,'') Branch,"+
                 " isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, "+
                 " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,"+
                 " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,"+
                 " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
                 "  isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo " +
                 " From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                 " left join " +
                 "( select isnull(BankMst.Mode,'') Mode,isnull(BankMst.BookId,0) BookId,isnull(BankMst.SlipNo,0) SlipNo," +
                 "isnull(sum(BankMst.Amount),0) Amount" +
                 "             from " + GlobalVars.gCurDatabase + ".dbo.BankMst group by isnull(BankMst.Mode,''),isnull(BankMst.BookId,0),isnull(BankMst.SlipNo,0)" +
                 "           ) SumBankMst" +
                 "             on SumBankMst.SlipNo = BankMst.SlipNo and SumBankMst.BookId = BankMst.BookId and SumBankMst.Mode = BankMst.Mode" +
                 " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = BankMst.CrtBy "+
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId "+
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = BankMst.AccId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst  on AgentMst.AccId = AccMst.AgentId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst  on AreaMst.AreaId = AccMst.AreaId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst  on CityMst.CityId = AccMst.CityId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst  on ChqBankMst.ChqBankId = BankMst.ChqBankId" +
                 WhereCndGrp +
                 " And isnull(BankMst.BookId,0) = " + nBookId.ToString() +
                 " And isnull(BankMst.Mode,'') = " + BaseClass.v2c(cMode, "C") +
                 " order by  isnull(BankMst.SlipNo,0)");
                // FillTable adds the selected columns to the empty Ardetail, including SrNo,
                // ChequeDate and BankId, which are written to below.
                BaseClass.FillTable(Ardetail, cStr);
                foreach (System.Data.DataRow row in Ardetail.Rows)
                {
                    // BankId is overwritten with the slip number. The key column that CallPrint
                    // hands to the print and mail routines as "BankId" then carries the slip, so
                    // all vouchers of one slip share a key.
                    row["BankId"] = row["SlipNo"];
                }
            }
            else
            {
                // Voucher mode selects a voucher number range, or an explicit list, on
                // BankMst.Voucher. A null Voucher counts as 0.
                var WhereCndGrp = " where isnull(BankMst.Voucher,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString();
                if (billNoStr.Trim() != "")
                {
                    WhereCndGrp = " where isnull(BankMst.Voucher,0) In (" + SafeNumberList(billNoStr) + ")";
                }
                // BankDet and AdjBillMst are left-joined, which gives one row per adjusted bill,
                // or one row with zero bill figures when a voucher has no detail. The per-bill
                // NetOsAmt is the bill amount less all returns and receipts: 1000 - (50 + 0 + 200
                // + 300) = 450. SumBankDet and SumAdjBillMst give per-voucher totals. In the total
                // NetOsAmt, receipts are rounded to 0 places and the less, return and add sums to
                // 2 places. Rows with Multi = 'Y' are left out, and the order by Voucher then
                // VoucherChr keeps each voucher's rows together for the numbering loop.
                cStr = ("Select BankMst.BankId, "+
                        " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,"+
                        " '" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,"+
                        " '" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,"+
                        " '" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd3,"+
                        " '" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,"+
                        " '" + SqlText(GlobalVars.gcCompState) + "' as CompState,"+
                        " '" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,"+
                        " '" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,"+
                        " '" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,"+
                        " '" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,"+
                        " '" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"+
                        " '" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,"+
                        " '" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,"+
                        " '" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,"+
                        " '" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,"+
                        " convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,"+
                        " '" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                        " '" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,"+
                        " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,"+
                        " '" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo,"+
                        " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt," +
                        " isnull(UserMst.UserName,'') UserName,"+
                        " 0 as SrNo," +
                        " isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.SlipNo,0) SlipNo,"+
                        " isnull(BankMst.AdjBills,'') AdjBills, isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,"+
                        " isnull(AccMst.BlockNo,'') Add1,"+
                        " isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,"+
                        " isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode, isnull(BankMst.ChqName,'') ChqName,"+
                        " convert(varchar(10),BankMst.Date,105) Date,convert(varchar(10),BankMst.ChqDate,105) ChqDate,"+
                        " convert(varchar(10),BankMst.ClrDate,3) ClrDate, isnull(BankMst.Amount,0) Amount,"+
                        " isnull(BankMst.Amount,0) TotAmount,"+
                        " isnull(BankMst.Remarks,'') Remarks,isnull(BankMst.ChqNo,'') ChqNo,' ' as ChequeDate,"+
                        " isnull(ChqBankMst.ChqBankName,'') ChqBankName, isnull(BookMst.AcNo,'') BookAcNo,"+
                        " isnull(BookMst.IFSC,'') BookIFSC,isnull(BookMst.Branch,'') BookBranch,"+
                        " isnull(AccMst.AcNo,'') AcNo,isnull(AccMst.AdharNo,'') AdharNo,isnull(AccMst.PAN,'') AccPAN,isnull(AccMst.IFSC,'') IFSC,isnull(AccMst.Branch,'') Branch,"+
                        " isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName,"+
                        " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,"+
                        " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,"+
                        " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate,"+
                        " isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,"+
                        " isnull(AdjBillMst.BillNoChr,'') BillNo,convert(VarChar(10),AdjBillMst.Date,3) BillDate,"+
                        " isnull(AdjBillMst.Amount,0) BillAmt,isnull(AdjBillMst.TdsAmt,0) TdsAmt,"+
                        " isnull(AdjBillMst.Amount,0) -  "+
                        " ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0) + "+
                        " isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) NetOsAmt,"+
                        " isnull(AdjBillMst.ReturnAmt,0) RetAmt,isnull(AdjBillMst.PrevReturnAmt,0) PrevRetAmt,"+
                        " isnull(AdjBillMst.PrevRecAmt,0) PrevPaidAmt,isnull(AdjBillMst.RecAmt,0) PaidAmt, "+
                        " isnull(BankDet.AdjAmt,0) AdjAmt," +
                        " isnull(BankDet.Fld1Perc,0) Fld1Perc,isnull(BankDet.Fld1Amount,0) Fld1Amount,"+
                        " isnull(BankDet.Fld2Perc,0) Fld2Perc,isnull(BankDet.Fld2Amount,0) Fld2Amount,"+
                        " isnull(BankDet.Fld3Perc,0) Fld3Perc,isnull(BankDet.Fld3Amount,0) Fld3Amount," +
                        " isnull(BankDet.Fld4Perc,0) Fld4Perc,isnull(BankDet.Fld4Amount,0) Fld4Amount," +
                " isnull(SumAdjBillMst.Amount,0) TotBillAmt,isnull(SumAdjBillMst.PrevReturnAmt,0) TotPrevRetAmt,"+
                " isnull(SumAdjBillMst.PrevRecAmt,0) TotPrevPaidAmt,isnull(SumAdjBillMst.RecAmt,0) TotPaidAmt,"+
                " isnull(SumAdjBillMst.ReturnAmt,0) TotReturnAmt,"+
                " Isnull( SumAdjBillMst.Amount,0) "+
                " - Round(isnull(SumAdjBillMst.PrevRecAmt,0) + isnull(SumAdjBillMst.RecAmt,0),0) "+
                " - Round(isnull(SumAdjBillMst.PrevTotLess,0) + isnull(SumAdjBillMst.AcEfctTotLess,0) + isnull(SumAdjBillMst.TotLess,0),2) "+
                " - Round(isnull(SumAdjBillMst.PrevReturnAmt,0) + isnull(SumAdjBillMst.ReturnAmt,0),2) + Round(isnull(SumAdjBillMst.PrevTotAdd,0) + isnull(SumAdjBillMst.TotAdd,0),2) NetOsAmt,"+
                " isnull(SumBankDet.Fld1Amount,0) TotFld1Amount,isnull(SumBankDet.Fld2Amount,0) TotFld2Amount,"+
                " isnull(SumBankDet.Fld3Amount,0) TotFld3Amount,isnull(SumBankDet.Fld4Amount,0) TotFld4Amount,"+
                " 0.00 as TotNetOsAmt"+
                " From " + GlobalVars.gCurDatabase + ".dbo.BankMst"+
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = BankMst.CrtBy" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.BankId = BankMst.BankId"+
                " left join ( select isnull(BankDet.BankId,0) BankId,isnull(sum(Fld1Amount),0) Fld1Amount, "+
                "             isnull(sum(Fld2Amount),0) Fld2Amount,isnull(sum(Fld3Amount),0) Fld3Amount,isnull(sum(Fld4Amount),0) Fld4Amount " +
                "             from " + GlobalVars.gCurDatabase + ".dbo.BankDet group by isnull(BankId,0) ) "+
                " Sum" +
                "BankDet on SumBankDet.BankId = BankMst.BankId" +
                "  left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId" +
                " left join ( select isnull(BankDet.BankId,0) BankId,isnull(sum(AdjBillMst.Amount),0) Amount," +
                "             isnull(sum(AdjBillMst.PrevReturnAmt),0) PrevReturnAmt,isnull(sum(AdjBillMst.PrevRecAmt),0) PrevRecAmt,"+
                "             isnull(sum(AdjBillMst.ReturnAmt),0) ReturnAmt,isnull(sum(AdjBillMst.RecAmt),0) RecAmt,"+
                "             isnull(sum(AdjBillMst.PrevTotLess),0) PrevTotLess, isnull(sum(AdjBillMst.AcEfctTotLess),0) AcEfctTotLess,"+
                "             isnull(sum(AdjBillMst.TotLess),0) TotLess, isnull(sum(AdjBillMst.PrevTotAdd),0) PrevTotAdd,"+
                "             isnull(sum(AdjBillMst.TotAdd),0) TotAdd " +
                "             from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst "+
                "             left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId "+
                "             group by isnull(BankDet.BankId,0) ) "+
                "" +
                "SumAdjBillMst on SumAdjBillMst.BankId = BankMst.BankId  " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = BankMst.AccId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst  on AgentMst.AccId = AccMst.AgentId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst  on AreaMst.AreaId = AccMst.AreaId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst  on CityMst.CityId = AccMst.CityId"+
                " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst  on ChqBankMst.ChqBankId = BankMst.ChqBankId"+
                                 WhereCndGrp +
                " And isnull(BankMst.VoucherChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                " And isnull(BankMst.Mode,'') = " + BaseClass.v2c(cMode, "C") +
                " And isnull(BankMst.Multi,'') <> 'Y' " +
                "order by isnull(BankMst.Voucher,0),isnull(BankMst.VoucherChr,'')");

                // No row post-processing is done in this branch. BankId keeps the real voucher id
                // as the key column.
                BaseClass.FillTable(Ardetail, cStr);
            }


            // The outer loop starts a new group at the current row and resets SrNo. The inner loop
            // walks forward while Voucher and VoucherChr match, and both loops share i, so each
            // row is visited once. For vouchers 5, 5, 6 the SrNo values become 1, 2, 1.
            int nVouNoCnt = Ardetail.Rows.Count;
            nSrNo = 0;
            int i = 0;
            while (i < nVouNoCnt)
            {
                int nVouNo = Ardetail.Rows[i]["Voucher"].ToInt32();
                string cVouNo = Ardetail.Rows[i]["VoucherChr"].Tostring().Trim();
                nSrNo = 0;
                // The group test compares only adjacent rows. Rows are numbered correctly as
                // groups only when rows with the same Voucher/VoucherChr are consecutive, as the
                // voucher branch's ORDER BY ensures.
                while (i < nVouNoCnt)
                {
                    if ((nVouNo != Ardetail.Rows[i]["Voucher"].ToInt32()) || (cVouNo != Ardetail.Rows[i]["VoucherChr"].Tostring().Trim()))
                    {
                        break;
                    }
                    string ChqDate = "";
                    string cpadding = "  ";
                    // A cheque date in year 1911 or earlier leaves ChequeDate empty. Only later
                    // years are spelled out digit by digit.
                    if (Ardetail.Rows[i]["ChqDate"].ToDateTime().Year > 1911)
                    {
                        string strChqDate = Ardetail.Rows[i]["ChqDate"].ToDateTime().Day.Tostring().PadLeft(2, '0');
                        // Each digit is followed by two spaces. Day 7 pads to "07" and becomes "0
                        // 7  ", and month 12 adds "1  2  ".
                        ChqDate = strChqDate.Left(1) + cpadding + strChqDate.Right(1) + cpadding;
                        strChqDate = Ardetail.Rows[i]["ChqDate"].ToDateTime().Month.Tostring().PadLeft(2, '0');
                        ChqDate = ChqDate + strChqDate.Left(1) + cpadding + strChqDate.Right(1) + cpadding;
                        strChqDate = Ardetail.Rows[i]["ChqDate"].ToDateTime().Year.Tostring();
                        // The year is taken as four separate characters with two spaces between
                        // them and none after the last. This needs a four-digit year, which holds
                        // for any year after 1911.
                        ChqDate = ChqDate + strChqDate.Substring(0, 1) + cpadding +
                                    strChqDate.Substring(1, 1) + cpadding + strChqDate.Substring(2, 1) + cpadding +
                                    strChqDate.Substring(3, 1);
                    }
                    Ardetail.Rows[i]["ChequeDate"] = ChqDate;
                    // The pre-increment makes the first row of each group 1, not 0.
                    Ardetail.Rows[i]["SrNo"] = ++nSrNo;
                    ++i;
                }
            }
            return Ardetail;
        }

        /// <summary>
        /// Prints, previews, mails or exports the current voucher for each file name returned for
        /// this form, menu and book. Any return inside the loop ends the whole method, so later
        /// file names are skipped.
        /// </summary>
        void CallPrint(object sender)
        {
            if (bindingSource.Current == null)
                return;
            // The book id comes from the combo's selected value, which can pick different print
            // files for different books.
            List<string> cFileNm = BaseClass.GetPrintFileName(sender, this.Name,
                this.MenuName, cboBookId.SelectedValue.ToInt32());
            foreach (string FileName in cFileNm)
            {
                System.Data.DataRow dR = BaseClass.GetFormExcelRow(this.Name, this.MenuName, FileName);
                string cPtrName = "";
                int nCopy = 1;
                // The default copies and printer are taken only when the stored DefCopy is above
                // 0. Otherwise one copy goes to an unnamed printer.
                if (dR != null)
                {
                    if (dR["DefCopy"].ToInt32() > 0)
                    {
                        nCopy = dR["DefCopy"].ToInt32();
                        cPtrName = dR["DefPrinter"].Tostring().Trim();
                    }
                }
                // An empty file name stops all printing, not just this file.
                if (FileName == "")
                {
                    return;
                }
                int nFinvNo = ((BankMst)bindingSource.Current).Voucher.ToInt32();
                string cInvChr = ((BankMst)bindingSource.Current).VoucherChr.Tostring().Trim();
                string SlipPrint = "N";
                // The slip question is asked only in "BVR" mode. A Yes answer starts the dialog's
                // range at the current slip number instead of the voucher number.
                if (cMode == "BVR" && MessageBox.Show(this, "Slip Print", "Fabrikam Accounts",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    SlipPrint = "Y";
                    nFinvNo = ((BankMst)bindingSource.Current).SlipNo.ToInt32();
                }

                int nBookId = ((BankMst)this.bindingSource.Current).BookId.ToInt32();
                String PrefixPdfName = "";

                // The dialog starts with a single-item range (from equals to), the current
                // VoucherChr and book, and the default copies. The user may change these before
                // confirming.
                var frmPrintOption = new frmPrintOption(sender: sender, nFINVNO: nFinvNo, nTINVNO: nFinvNo, cINVCHR: cInvChr, nCOPY: nCopy, nBOOKID: nBookId);

                frmPrintOption.ShowDialog();
                // The dialog reports the chosen action through its Tag. A blank Tag or "Cancel"
                // prints nothing.
                if (frmPrintOption.Tag.Tostring().Trim() == "" || frmPrintOption.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                bool bpreview = false;
                if (frmPrintOption.Tag.Tostring().Trim() == "Preview")
                {
                    bpreview = true;
                }
                int nCop = frmPrintOption.nCopy;

                // The range, prefix, book and bill list come from the dialog, not from the current
                // record. SlipPrint is always "N" or "Y" here, so GetPrintTable does not ask
                // again.
                DataTable InvDetail = GetPrintTable(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.cTaxType, SlipPrint, frmPrintOption.nBookId,
                                                                  frmPrintOption.BillNoStr);
                // Mail is sent even when the table has no rows. The mail form gets the same key
                // column name used for printing.
                if (frmPrintOption.Tag.Tostring().Trim() == "Mail")
                {
                    var mailStatus = new frmeMailStatus(InvDetail, FileName, "BankId");
                    mailStatus.ShowDialog();
                }
                else if (InvDetail.Rows.Count > 0)
                {
                    string PDF_BillNoChr = "";
                    // The PDF name part is built from the current record's Entry and the voucher
                    // text boxes, even if the dialog range covers other vouchers.
                    PDF_BillNoChr = BaseClass.PDF_BillNoChr(((BankMst)this.bindingSource.Current).Entry.Tostring(),
                                                            this.txtVoucher.Text.Tostring().Trim(),
                                                            this.txtVoucherChr.Text.Tostring().Trim());
                    bool bPDF = false; bool bPDFWA = false;
                    string SendTo = "";
                    // "PDF" is compared as is, while "PDFWA" is compared in upper case. Any other
                    // Tag, such as "Preview" or "Print", leaves both PDF flags false.
                    if (frmPrintOption.Tag.Tostring().Trim() == "PDF")
                        bPDF = true;
                    else if (frmPrintOption.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        bPDFWA = true;
                        // The mobile number comes from the selected account row in the combo. With
                        // no selected account, a message is shown and the whole print run ends.
                        var objval = (System.Data.DataRowView)cboAccId.SelectedItem;
                        if (objval != null)
                        {
                            SendTo = objval["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // 10 digit mobile numbers get the country code prefix
                        if (SendTo.Length.ToInt32() == 10)
                        {
                            SendTo = "91" + SendTo;
                        }
                    }
                    // SendTo is empty unless the action is PDFWA. The file name and key column are
                    // passed on unchanged.
                    PrintExcelFile.OpenExcelPrint(InvDetail, FileName, "BankId", bpreview, nCop, false, "", cPtrName, true,
                                                 bPDF, bPDFWA, false, false, SendTo, PDF_BillNoChr);
                    // Slips are marked printed on this branch, which runs when the query gave
                    // rows. The update uses the dialog's from–to range and the book chosen on
                    // the form.
                    if (SlipPrint == "Y")
                    {
                        string cSql = "Update " + GlobalVars.gCurDatabase +
                                      ".dbo.BankMst Set IsPrint = 'Y' " +
                                      " Where isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C") +
                                      " And isnull(Mode,'') = " + BaseClass.v2c(cMode, "C") +
                                      " And isnull(BankMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                                      " And isnull(SlipNo,0) between " + frmPrintOption.nFInvNo.ToString() +
                                      " And " + frmPrintOption.nTInvNo.ToString() +
                                      " And isnull(BankMst.Multi,'') <> 'Y' ";
                        BaseClass.ExecuteSQL(cSql);
                    }

                }
                else
                {
                    // With no rows the print routine is still called, but without PDF, WhatsApp,
                    // recipient or PDF name values.
                    PrintExcelFile.OpenExcelPrint(InvDetail, FileName, "BankId", bpreview, nCop, false, "", cPtrName, true,
                                                  false, false, false, false, "", "");
                }
            }

        }

        /// <summary>
        /// The form's Print event is sent to CallPrint with the same sender. GetPrintFileName uses
        /// that sender to choose the files.
        /// </summary>
        private void frmBankEntry_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Refreshes the address and current balance boxes for the chosen account. In "BVP" mode it
        /// can also fill in the cheque name.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While either the Save or Cancel toolstrip button is checked, nothing is cleared or
            // refilled.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                // in edit mode Not Save
                return;
            }
            // Both boxes are cleared first, so they stay blank when there is no selected account
            // or no current record.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            var objval = (System.Data.DataRowView)cboAccId.SelectedItem;
            if (objval != null && bindingSource.Current != null)
            {
                // The address parts are joined directly with no separators, in block, street,
                // landmark, area, city, state order.
                TextAddress.Text = objval["BlockNo"].Tostring().Trim() + objval["Street"].Tostring().Trim() +
                                   objval["LandMark"].Tostring().Trim() + objval["AreaName"].Tostring().Trim() +
                                   objval["CityName"].Tostring().Trim() + objval["StateName"].Tostring().Trim();
                // The balance is shown to two places followed by its Cr/Dr marker, so 1234.5
                // becomes "1234.50 " plus the marker text.
                TextCurBal.Text = objval["CurBal"].ToDouble().ToString("0.00") + " " +
                                  objval["CurCrDr"].Tostring().Trim() + "";
                // The cheque name is set only when adding or when it is still blank, so a name
                // typed on an existing voucher is kept.
                if (cMode == "BVP")
                {
                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD || txtChqName.Text.Trim() == "")
                    {

                        // The account's FullName is used when present. Otherwise the combo's
                        // display text is used.
                        var cFullNm = objval["FullName"].Tostring().Trim() == "" ? cboAccId.Text.Trim() : objval["FullName"].Tostring().Trim();
                        // Both the text box and the bound BankMst are updated, but only when the
                        // name actually differs. The box and the object then stay in step.
                        if (cFullNm != ((BankMst)bindingSource.Current).ChqName.Tostring().Trim())
                        {
                            txtChqName.Text = cFullNm;
                            ((BankMst)bindingSource.Current).ChqName = cFullNm;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the selected book's current balance, under the same Save/Cancel guard as the
        /// account combo.
        /// </summary>
        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                // in edit mode Not Save
                return;
            }
            TextBookCurBal.Text = "";
            var objval = (System.Data.DataRowView)cboBookId.SelectedItem;
            if (objval != null)
            {
                // This uses the same format as the account balance: two decimal places, a space,
                // then the Cr/Dr marker.
                TextBookCurBal.Text = objval["CurBal"].ToDouble().ToString("0.00") + " " +
                                      objval["CurCrDr"].Tostring().Trim() + "";
            }
        }
        /// <summary>
        /// Checks that a new voucher date falls within the financial year. It copies the date to
        /// the cheque date and, in "BVR" mode, looks up whether a slip already exists for that date
        /// and book.
        /// </summary>
        private void txtDate_Validated(object sender, EventArgs e)
        {
            // mask control leaving time give alert if date not between solution default , accordingly never Use txtDate_Leave in place of this
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                // in edit mode Not Save
                return;
            }
            // The check runs only while the date box still has focus. Validation raised after
            // focus has moved elsewhere does nothing.
            if (txtDate.Focused)
            {
                // A date in year 1911 or earlier (which includes an empty or unparsable entry, if
                // ToDateTime gives such a value) skips every check and copy.
                if ((txtDate.Text.ToDateTime().Year > 1911))
                {
                    // The range includes both ends: FyStartDate and FyEndDate themselves pass.
                    if (txtDate.Text.ToDateTime() >= GlobalVars.FyStartDate && txtDate.Text.ToDateTime() <= GlobalVars.FyEndDate)
                    {
                        txtChqDate.Text = txtDate.Text;
                        ((BankMst)bindingSource.Current).ChqDate = txtDate.Text.ToDateTime();
                        // A slip number is shared by all "BVR" vouchers on the same date, entry,
                        // mode and book.
                        if (cMode == "BVR")
                        {
                            using (DataTable dtNxtSlip = new DataTable())
                            {
                                // The query has TOP 1 and no ORDER BY, so with several matching
                                // rows the slip number comes from whichever row the server returns
                                // first.
                                string cStr = "Select top 1 isnull(BankMst.BankId,0) BankId, isnull(BankMst.SlipNo,0) SlipNo from " +
                                        GlobalVars.gCurDatabase +
                                        ".dbo.BankMst Where convert(date,BankMst.Date,106) = " +
                                        BaseClass.v2c(txtDate.Text.Tostring(), "D") +
                                        " And isnull(Entry,'') = " + BaseClass.v2c(cEntry, "C") +
                                        " And isnull(Mode,'') = " + BaseClass.v2c(cMode, "C") +
                                        " And isnull(BankMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                                BaseClass.FillTable(dtNxtSlip, cStr);
                                // A match sets TextNextSlip to "N", meaning a slip already exists
                                // for this date and book.
                                if (dtNxtSlip.Rows.Count > 0)
                                {
                                    TextNextSlip.Text = "N";
                                    // An existing voucher being edited keeps its own slip number.
                                    // Only a new voucher takes the found one.
                                    if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && bindingSource.Current != null)
                                    {
                                        ((BankMst)bindingSource.Current).SlipNo = dtNxtSlip.Rows[0]["SlipNo"].ToInt32();
                                        txtSlipNo.Text = dtNxtSlip.Rows[0]["SlipNo"].Tostring().Trim();
                                    }

                                }
                                else
                                {
                                    // With no match, "Y" is left for the code that reads
                                    // TextNextSlip. The slip number box is not changed here.
                                    TextNextSlip.Text = "Y";
                                }
                            }

                        }
                    }
                    else
                    {
                        // The date is not cleared. Focus goes back to the date box so the user
                        // must correct it.
                        MessageBox.Show("Date Must be With in Financial Year Date Range" +
                            "\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and "
                            + GlobalVars.FyEndDate.ToShortDateString(),
                            "Fabrikam Accounts : Alert box");
                        txtDate.Focus();
                    }
                }
            }
        }



    }
}
