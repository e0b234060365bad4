/*
 * Builds the data behind printed or mailed freight vouchers and handles field checks and key
 * actions on the voucher entry form. CallPrint gets the list of report files for the clicked
 * control. For each file it reads that file's default copies and printer, shows the print option
 * dialog, and asks GetPrintTable for one flat row per voucher line in the chosen number range. It
 * then mails that table or sends it to the Excel print routine. The field handlers work on the
 * record in bindingSource.Current as a PurcMst and share the form's Entry, Code and BookWise_InvNo
 * settings. They do nothing while the Save or Cancel navigator button is in its checked state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Runtime.InteropServices;
using Transaction.Models;
using Transaction.Models.PurcMst;
using Transaction.Models.SaleMst;
using Microsoft.EntityFrameworkCore;
namespace Transaction
{
    public partial class frmLrPayVouMst : frmNavigation
    {
        /// <summary>
        /// Turns any value into text with Extension.Tostring and doubles each single quote, so the
        /// result can sit inside a '...' SQL literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static System.String SqlText(System.Object value)
        {
            return Extension.Tostring(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per PurcDet line for every voucher whose SerialNo falls in the inclusive
        /// range nFInvNo to nTInvNo. Each voucher must also match the given SerialChr, the form's
        /// Entry and Code, and cTaxType. Vouchers with no detail lines still give one row, because
        /// PurcDet is left-joined. Header, company and total columns repeat on every line of a
        /// voucher.
        /// </summary>
        private System.Data.DataTable GetPrintTable(int nFInvNo, int nTInvNo, System.String cInvChr, System.String cTaxType = "")
        {
            // Collects extra select columns for the additional charge rows; stays empty when
            // grdAdLs has no visible rows.
            System.String Additional_AddField = "";
            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                // Only visible charge rows reach the report; a hidden row adds no columns at all,
                // so the report must not rely on them.
                if (r.Visible == true)
                {
                    // The column prefix is the first eight characters of the trimmed Tag on the
                    // ColAmount cell; a Tag of "ABCDEFGHIJ" gives "ABCDEFGH".
                    System.String cFieldName = Extension.Left(Extension.Tostring(r.Cells["ColAmount"].Tag).Trim(), 8);

                    // Each prefix adds four columns from PurcMst, for example ABCDEFGHCaption,
                    // ABCDEFGHSign, ABCDEFGHPerc and ABCDEFGHAmt. Text columns default to '' and
                    // numbers to 0 when the stored value is null.
                    Additional_AddField += ",isnull(PurcMst." + cFieldName + "Caption" + ",'') as " + cFieldName + "Caption" + ",isnull(PurcMst." + cFieldName + "Sign" + ",'') as " + cFieldName + "Sign" + ",isnull(PurcMst." + cFieldName + "Perc" + ",0) as " + cFieldName + "Perc" + ",isnull(PurcMst." + cFieldName + "Amt" + ",0) as " + cFieldName + "Amt";
                }
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            // Company details are placed in the query as fixed literal columns taken from
            // GlobalVars, so every returned row carries the same company values. Each value passes
            // through SqlText so an apostrophe in a name or address does not end the literal
            // early. The dates are first turned into text in the client's short date format.
            System.String cSql = "Select isnull(PurcMst.PurcId,0) PurcId, " +
            "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
            "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
            "'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
            "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
            "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
            "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
            "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
            "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
            "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
            "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo," +
            "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
            "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
            "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
            "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
            "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
            "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
            "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
            "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt," +
            "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt," +
            "'" + SqlText(GlobalVars.gcCompExFileNo) + "' as CompExFileNo," +
            "'" + SqlText(GlobalVars.gcCompExIECNo) + "' as CompExIECNo," +
            "'" + SqlText(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo," +
            "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, ";

            // Logo and CIN come from scalar subqueries on CompMst in the common database
            // gComDatabase for the current gnCompId; all other tables are read from gCurDatabase.
            cSql = cSql +
            "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
            "( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, ";


            // Voucher header, party, agent, item and line columns. Date columns use convert style
            // 3, which SQL Server renders as dd/mm/yy. TVatAmt adds the cess total to the VAT
            // total. OrdChl joins the challan prefix, number and date into one string.
            cSql = cSql +
            "isnull(PurcMst.SerialNo,0) VouNo," +
            "isnull(PurcMst.SerialChr,'') VouChr," +
            "convert(varchar(10),PurcMst.SerialDt,3) SerialDt," +

            "isnull(BookMst.AccName,'') BookName," +
            "isnull(AccMst.AccName,'') AccName," +
            "isnull(AccMst.BlockNo,'') Add1," +
            "isnull(AccMst.Street,'') Add2," +
            "isnull(AccMst.LandMark,'') LandMark," +
            "isnull(AreaMst.AreaName,'') AreaName," +
            "isnull(CityMst.CityName,'') CityName," +
            "isnull(StateMst.StateName,'') StateName," +
            "isnull(CountryMst.CountryName,'') CountryName," +
            "isnull(AccMst.TinNo,'') TinNo," +
            "isnull(AccMst.GstNo,'') GstNo," +
            "isnull(AccMst.CstNo,'') CstNo," +
            "isnull(AccMst.NewGstNo,'') NewGstNo," +
            "convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
            "isnull(AccMst.PhoneNo,'') AccPhoneNo," +
            "isnull(AccMst.MobNo,'') AccMobNo," +
            "isnull(AccMst.IFSC,'') IFSC," +
            "isnull(AccMst.ECCNo,'') EccNo," +
            "isnull(AccMst.RegNo,'') RegNo," +
            "isnull(AccMst.Range,'') Range," +
            "isnull(AccMst.CollRate,'') CollRate," +
            "isnull(AccMst.CollAdd,'') CollAdd," +
            "isnull(AccMst.Division,'') Division," +
            "isnull(AccMst.eMail,'') eMail," +
            "isnull(AgentMst.PhoneNo,'') AgntPhoneNo," +
            "isnull(AgentMst.MobNo,'') AgntMobNo," +

            "isnull(AgentMst.AccName,'') AgentName," +

            "isnull(PurcMst.TaxType,'') TaxType," +
            "isnull(PurcMst.DueDays,0) DueDays," +
            "convert(varchar(10),PurcMst.DueDate,3) DueDate," +
            "isnull(PurcMst.Remarks,'') Remarks," +
            "isnull(PurcMst.Mode,'') Mode," +
            "isnull(PurcMst.CurrencyRate,0) CurrencyRate," +
            "isnull(PurcMst.CurrencyAmt,0) CurrencyAmt," +
            "isnull(CurrencyMst.CurrencyName,'') Currency," +
            "isnull(PurcMst.RdUrd,'') RdUrd," +
            "isnull(PurcMst.LocalOgs,'') LocalOgs," +
            "isnull(PurcMst.LrNo,'') LrNo," +
            "convert(varchar(10),PurcMst.LrDt,3) LrDt," +
            "isnull(PurcMst.TAmt,0) TAmt," +
            "isnull(PurcMst.TDiscAmt,0) TDiscAmt," +
            "isnull(PurcMst.TDisc1Amt,0) TDisc1Amt," +
            "(isnull(PurcMst.TVatAmt,0) + isnull(PurcMst.TCessAmt,0)) TVatAmt," +
            "isnull(PurcMst.TGAmt,0) TGAmt," +
            "isnull(PurcMst.TAdvanceAmt,0) TAdvanceAmt," +
            "isnull(PurcMst.OrdNo,'') OrdNo," +
            "isnull(PurcDet.LocalOgs,'') FreightType," +
            "convert(varchar(10),PurcMst.OrdDt,3) OrdDt," +
            "isnull(PurcMst.ChlNo,'') ChlNo," +
            "convert(varchar(10),PurcMst.ChlDt,3) ChlDt," +
            "isnull(PurcMst.LessPer,0) LessPer," +
            "isnull(PurcMst.LessAmt,0) LessAmt," +
            "isnull(PurcMst.AddPer,0) AddPer," +
            "isnull(PurcMst.AddAmt,0) AddAmt," +
            "isnull(PurcMst.NetAmt,0) NetAmt," +
            "isnull(PurcMst.PaybleAmt,0) PaybleAmt," +
            "isnull(PurcMst.gAmt0,0) gAmt0," +
            "isnull(PurcMst.gAmt4,0) gAmt4," +
            "isnull(PurcMst.gAmt12,0) gAmt12," +
            "isnull(PurcMst.Vat0Amt,0) Vat0Amt," +
            "isnull(PurcMst.Vat4Amt,0) Vat4Amt," +
            "isnull(PurcMst.Vat12Amt,0) Vat12Amt," +
            "isnull(PurcMst.Cess0Amt,0) Cess0Amt," +
            "isnull(PurcMst.Cess4Amt,0) Cess4Amt," +
            "isnull(PurcMst.Cess12Amt,0) Cess12Amt," +
            "isnull(ItemMst.ItemName,'') ItemName," +
            "isnull(ItemMst.ItemCode,'') ItemCode," +
            "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
            "isnull(ItemMst.HSNCode,'') HSNCode," +
            "isnull(ItemMst.ExciseCode,'') ExciseCode," +
            "isnull(UnitMst.UnitName,'') UnitName," +
            "ltrim(isnull(SaleChlnMst.ChlChr,'')) + ltrim(convert(varchar(20),isnull(SaleChlnMst.ChlNo,0))) + ltrim( convert(varchar(10),SaleChlnMst.ChlDt,3)) OrdChl," +
            "isnull(SaleChlnMst.ChlNo,0) LrNo,SaleChlnMst.ChlDt LrDt, " +
            "isnull(ConsinerMst.AccName,'') Consiner," +
            "isnull(ConsineeMst.AccName,'') Consinee," +
            "isnull(oHasteMst.HasteName,'') Origin," +
            "isnull(DHasteMst.HasteName,'') Destination," +
            "isnull(GCityMst.CityName,'') CityName," +
            "isnull(DCityMst.CityName,'') DCityName," +
            "isnull(VehicleMst.VehicleNumber,'') VehicleNo," +
            "isnull(BranchMst.HasteName,'') Branch," +
            "isnull(PurcDet.SrNo,0) SrNo," +
            "isnull(PurcDet.PCase,0) PCase," +
            "isnull(PurcDet.Box,0) Box," +
            "isnull(PurcDet.Pcs,0) Pcs," +
            "isnull(PurcDet.Wt,0) Wt," +
            "isnull(PurcDet.Qty,0) Qty," +
            "isnull(PurcDet.FCase,0) FCase," +
            "isnull(PurcDet.FBox,0) FBox," +
            "isnull(PurcDet.FPcs,0) FPcs," +
            "isnull(PurcDet.Rate,0) Rate," +
            "isnull(PurcDet.Mrp,0) Mrp," +
            "isnull(PurcDet.Remarks,'') GridRemarks," +
            "isnull(PurcDet.RateApp,'') RateApp," +
            "isnull(PurcDet.Amt,0) Amt," +
            "isnull(PurcDet.DiscPer,0) DiscPer," +
            "isnull(PurcDet.HireRate,0) HireRate," +
            "isnull(PurcDet.HireAmt,0) HireAmt," +
            "isnull(PurcDet.AdvanceAmt,0) AdvanceAmt," +
            "isnull(PurcDet.LoadUnLoadAmt,0) LoadUnLoadAmt," +
            "isnull(PurcDet.TollChargeAmt,0) TollChargeAmt," +
            "isnull(PurcDet.DiscAmt,0) DiscAmt," +
            "isnull(PurcDet.Disc1Per,0) Disc1Per," +
            "isnull(PurcDet.Disc1Amt,0) Disc1Amt," +
            "isnull(PurcDet.VatPer,0) VatPer," +
            "isnull(PurcDet.VatAmt,0) VatAmt," +
            "isnull(PurcDet.CessPer,0) CessPer," +
            "isnull(PurcDet.CessAmt,0) CessAmt," +
            "isnull(PurcDet.GAmt,0) GAmt," +

            "SumDet.TotPCase,SumDet.TotBox,SumDet.TotPcs," +
            "SumDet.TotFCase,SumDet.TotFBox,SumDet.TotFPcs," +
            "SumDet.TotAmt," +

            // for Vat %
            "isnull(PurcDet.VatPer,0) + isnull(PurcDet.CessPer,0) TotItmVatPerc," +
            // for Vat Amount
            "isnull(PurcDet.VatAmt,0) + isnull(PurcDet.CessAmt,0) TotItmVatAmt" + Additional_AddField;

            // Every join is a left join, so a missing master record yields the isnull defaults
            // instead of dropping the voucher. AccMst is joined under five aliases: book, party,
            // agent, and the line's consigner and consignee. HasteMst is joined three times for
            // origin, destination and branch, and CityMst three times for the party city and the
            // line's two cities. The SumDet derived table totals cases, boxes, pieces, their F
            // counterparts and Amt per PurcId. Every line of a voucher therefore carries the same
            // voucher-wide totals. For example, a range of 5 to 7 selects serial numbers 5, 6 and
            // 7.
            cSql = cSql + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = PurcDet.SaleChlnId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcMst.AccId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ConsinerMst on ConsinerMst.AccId = PurcDet.AccId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ConsineeMst on ConsineeMst.AccId = PurcDet.DAccId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst oHasteMst on oHasteMst.HasteId = PurcDet.oHasteId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst DHasteMst on DHasteMst.HasteId = PurcDet.DHasteId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst BranchMst on BranchMst.HasteId = PurcDet.HasteId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst GCityMst on GCityMst.CityId = PurcDet.CityId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = PurcDet.DCityId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcDet.VehicleId " +
            "left join " +
            "( select sumDet.PurcId,isnull(sum(SumDet.PCase),0) TotPCase,isnull(Sum(SumDet.Box),0) TotBox,isnull(Sum(SumDet.Pcs),0) TotPcs, " +
            "                   isnull(sum(SumDet.FCase),0) TotFCase,isnull(Sum(SumDet.FBox),0) TotFBox,isnull(Sum(SumDet.FPcs),0) TotFPcs, " +
            "                   isnull(Sum(SumDet.Amt),0) TotAmt " +
            "             From " + GlobalVars.gCurDatabase + ".dbo.PurcDet SumDet  " +
            "              left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = SumDet.PurcId " +
            "             where SumDet.PurcId = PurcMst.PurcId group by SumDet.PurcId) " +
            "             SumDet on SumDet.PurcId = PurcMst.PurcId " +
            "where isnull(PurcMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
            " And isnull(PurcMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") +
            " And isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
            " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") +
            " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C");

            // Runs the assembled query and loads its rows into dt, which is returned even when it
            // has no rows.
            BaseClass.FillTable(dt, cSql);
            return dt;
        }

        /// <summary>
        /// Prints, previews or mails vouchers once per report file configured for the clicked
        /// control on this form and menu. The dialog is shown again for each file.
        /// </summary>
        private void CallPrint(System.Object sender)
        {
            System.Collections.Generic.List<System.String> cRepName;
            cRepName = Liabrary.BaseClass.GetPrintFileName(sender, Name, MenuName);

            foreach (System.String cFile in cRepName)
            {
                // Per-file settings row; the default copy count and printer apply only when
                // DefCopy is above zero. Otherwise the form uses one copy and an empty printer
                // name.
                System.Data.DataRow dr = Liabrary.BaseClass.GetFormExcelRow(Name, MenuName, cFile);

                System.String cPrinter = "";
                int nCopy = 1;

                if (dr != null)
                {
                    if (Extension.ToInt32(dr["DefCopy"]) > 0)
                    {
                        nCopy = Extension.ToInt32(dr["DefCopy"]);
                        cPrinter = Extension.Tostring(dr["DefPrinter"]).Trim();
                    }
                }

                // A blank file name ends the whole method, so any report files after it in the
                // list are not printed.
                if (cFile == "")
                {
                    return;
                }

                // The option dialog starts with the default copy count. Its Tag carries the chosen
                // action, and its fields carry the number range, prefix, tax type and copies.
                frmPrintOption dlg = new frmPrintOption(sender, 0, 0, "", "", nCopy, 0);
                dlg.ShowDialog();

                // Closing the dialog without an action, or choosing Cancel, stops printing for
                // this file and for all the files after it.
                if (Liabrary.Extension.Tostring(dlg.Tag).Trim() == "" || Liabrary.Extension.Tostring(dlg.Tag).Trim() == "Cancel")
                {
                    return;
                }

                System.Boolean nPreview = false;
                if (Liabrary.Extension.Tostring(dlg.Tag).Trim() == "Preview")
                {
                    nPreview = true;
                }
                // The copy count comes from the dialog, so the user's change overrides the DefCopy
                // default.
                int cpy = dlg.nCopy;

                // Data is read again for each report file, using the range the user picked in that
                // file's dialog.
                System.Data.DataTable dtPrint = GetPrintTable(dlg.nFInvNo, dlg.nTInvNo, dlg.cInvChr, dlg.cTaxType);

                if (Liabrary.Extension.Tostring(dlg.Tag).Trim() == "Mail")
                {
                    // Mailing hands the table to the mail status form, with PurcId as the key
                    // column.
                    Liabrary.frmeMailStatus frmMail = new frmeMailStatus(dtPrint, cFile, "PurcId");
                    frmMail.ShowDialog();
                }
                else
                {
                    // Any other action goes to the Excel print routine, which previews or prints
                    // cpy copies on cPrinter, grouped by PurcId.
                    PrintExcelFile.OpenExcelPrint(dtPrint, cFile, "PurcId", nPreview, cpy, false, "", cPrinter);
                }
            }
        }

        /// <summary>
        /// Rejects a voucher number that another voucher already uses with the same Entry, Code and
        /// prefix. Cancelling the event keeps focus in the field.
        /// </summary>
        private void txtInvNo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While Save or Cancel is checked, the check is skipped, so leaving the field through
            // those buttons is never blocked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The number in the where clause is read from the control that raised the event. The
            // lookup key itself comes from txtSerialNo, and the check runs only while txtSerialNo
            // has focus and holds a number above zero.
            System.Int32 cInvNo = Extension.ToInt32(((ZalverioTextBox)sender).Text);
            if (txtSerialNo.Focused == true)
            {
                if (Extension.ToInt32(txtSerialNo.Text) > 0)
                {
                    // Leaving out the current PurcId stops an existing voucher from clashing with
                    // its own stored number.
                    System.String cWhereStr = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + cInvNo.ToString() + " And isnull(SerialChr,'') = " + BaseClass.v2c(Extension.Tostring(txtSerialChr.Text), "C") + " And isnull(PurcId,0) <> " + Extension.ToInt32(((PurcMst)bindingSource.Current).PurcId).ToString();
                    // When numbering is per book, the same number may repeat in different books,
                    // so the match is narrowed to the selected BookId.
                    if (BookWise_InvNo == "Y")
                    {
                        cWhereStr += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                    }

                    // A non-null result means a matching voucher was found, which counts as a
                    // duplicate.
                    System.Object cVal = BaseClass.FindByPrimKey("PurcMst", "SerialNo", Extension.ToInt32(txtSerialNo.Text), GlobalVars.gCurDatabase, cWhereStr);
                    if (cVal != null)
                    {
                        _ = MessageBox.Show("This number alreay Exists", "Contoso Soft : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before editing starts. A voucher with related records needs confirmation first, and
        /// a Cash voucher needs confirmation as well; answering No cancels the edit.
        /// </summary>
        private void frmLrPayVouMst_EditBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null && Liabrary.BaseClass.FindRelatedData(Extension.ToInt32(((PurcMst)bindingSource.Current).PurcId), "PurcMST", Entry, Code))
            {
                if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                // After confirmation on a voucher with related records, the party and book lists
                // are disabled for this edit. The return skips the Cash question.
                cboAccId.Enabled = cboBookId.Enabled = false;
                return;
            }

            // Only reached when no related records were found. A Cash voucher is treated as
            // closed, so the user must confirm a second time.
            if (e.Cancel == false && bindingSource.Current != null && Extension.Tostring(cboMode.Text).Trim().ToUpper() == "CASH")
            {
                if (MessageBox.Show(this, "This invoice has been closed. Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the status only for new vouchers: Cash gives "C" and any other mode gives "P".
        /// Editing an existing voucher leaves its status as it is. Both the combo box and the bound
        /// record are updated.
        /// </summary>
        private void cboCashCredit_Validated(System.Object sender, System.EventArgs e)
        {
            if (nAddEditMode == BaseClass.EnumAddEditMode.ADD && cboMode.Text.Trim().ToUpper() == "CASH")
            {
                cboStatus.Text = "C";
                ((PurcMst)bindingSource.Current).Status = "C";
            }
            else if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
            {
                cboStatus.Text = "P";
                ((PurcMst)bindingSource.Current).Status = "P";
            }
        }

        private void frmSaleMst_Shown(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same duplicate check as txtInvNo_Validating, but it runs while the prefix box has focus.
        /// It compares the trimmed prefix text from the control that raised the event with the
        /// number in txtSerialNo.
        /// </summary>
        private void txtInvChr_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            System.String cInvChr = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();
            if (txtSerialChr.Focused == true)
            {
                if (Extension.ToInt32(txtSerialNo.Text) > 0)
                {
                    // The current PurcId is left out so the voucher being edited does not match
                    // itself.
                    System.String cWhereStr = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                              " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                                              " And isnull(SerialNo,0) = " + Extension.ToInt32(txtSerialNo.Text).ToString() + " And isnull(SerialChr,'') = " +
                                              BaseClass.v2c(cInvChr, "C") + " And isnull(PurcId,0) <> " + Extension.ToInt32(((PurcMst)bindingSource.Current).PurcId).ToString();
                    // Per-book numbering limits the clash to vouchers in the selected book.
                    if (BookWise_InvNo == "Y")
                    {
                        cWhereStr += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                    }

                    // A non-null result cancels validation and shows the alert, so the user must
                    // change the prefix or number.
                    System.Object cVal = BaseClass.FindByPrimKey("PurcMst", "SerialNo", Extension.ToInt32(txtSerialNo.Text), GlobalVars.gCurDatabase, cWhereStr);
                    if (cVal != null)
                    {
                        _ = MessageBox.Show("This number alreay Exists", "Contoso Soft : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Works out the due date as voucher date plus due days; for example, 1 April plus 30 days
        /// gives 1 May. The result is written in short date format to the text box and to the bound
        /// DueDate. This runs only when the change came from the due days box having focus.
        /// </summary>
        private void txtDueDays_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtDueDays.Focused == true)
            {
                txtDueDate.Text = (Extension.ToDateTime(txtSerialDt.Text)).AddDays(Extension.ToInt32(txtDueDays.Text)).ToShortDateString();
                ((PurcMst)bindingSource.Current).DueDate = Extension.ToDateTime(txtDueDate.Text);
            }
        }

        private void txtDueDays_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter commits the trimmed remarks straight to the bound record, then moves focus to the
        /// navigator and selects Save, so a second Enter can save.
        /// </summary>
        private void txtRemarks_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                ((PurcMst)bindingSource.Current).Remarks = Extension.Tostring(txtRemarks.Text).Trim();

                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void cboStatus_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        
        private void cboDAccId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter jumps into the additional charges grid at column 1 of the first row, but only when
        /// that grid has a current row.
        /// </summary>
        private void cboCreditAccId_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (grdAdLs.CurrentRow != null)
                {
                    grdAdLs.Focus();
                    grdAdLs.CurrentCell = grdAdLs[1, 0];
                }
            }
        }

        private void CalcCurrAmt()
        {
        }

        /// <summary>
        /// Recalculates currency amounts after the rate changes, except while Save or Cancel is
        /// checked.
        /// </summary>
        private void txtCurrencyRate_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            CalcCurrAmt();
        }

        /// <summary>
        /// Warns when the chosen party's BlackList column is "Y", compared after trimming and
        /// ignoring case. Answering No cancels validation and keeps focus on the party list.
        /// </summary>
        private void cboAccId_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboAccId.Focused == true)
            {
                // The selected item is read as a DataRowView, so the list must be bound to rows
                // that have a BlackList column.
                System.Data.DataRowView rDr = (System.Data.DataRowView)cboAccId.SelectedItem;
                if (rDr != null)
                {
                    if (Extension.Tostring(rDr["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed" +
                                              "\nDo you want to continue ?",
                                              "Contoso Soft",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                              MessageBoxDefaultButton.Button1)
                                              ==
                                              DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        private void cboAreaId_Validated(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Silently blocks deletion of a voucher that has related records; no message is shown
        /// here.
        /// </summary>
        private void frmLrPayVouMst_DeleteBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (Liabrary.BaseClass.FindRelatedData(Extension.ToInt32(((PurcMst)bindingSource.Current).PurcId), "PurcMST", Entry, Code))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// For each newly added grid row, moves the detail binding source to that index and fills
        /// the unbound cells. For example, RowIndex 3 with RowCount 2 visits rows 3 and 4. The
        /// binding source is left on the last added row.
        /// </summary>
        private void grdPurc_RowsAdded(System.Object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;

                if (bindingSourceDet.Position > -1)
                {
                    if ((PurcDet)bindingSourceDet.Current != null)
                    {
                        // The grid's placeholder new row has no saved line behind it, so it is
                        // skipped.
                        if (!grdPurc.Rows[i].IsNewRow)
                        {
                            DisplayUnBindFields(i);
                        }
                    }
                }
            }
        }

        private void DisplayUnBindFields(System.Int32 nIndex)
        {
        }

        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
