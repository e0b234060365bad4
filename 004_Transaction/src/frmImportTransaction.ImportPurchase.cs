/*
 * Imports purchase invoices from a CSV file chosen by the user into purchase header and detail
 * records, then posts matching journal and bill entries. After a confirmation that lists the
 * expected columns, the rows are filtered and sorted so that each invoice's rows sit together. The
 * outer loop reads header fields from the first row of a group. The inner loop then takes every
 * following row with the same invoice number and party as a detail line, summing quantities,
 * discounts and taxes as it goes. A new header is saved through PurcmstService.Create, and the
 * PurcId read back from it keys the journal lines and the bill entry written afterwards.
 */
using Liabrary;
using System;
using System.Data;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        /// <summary>
        /// Drives the whole import on the UI thread: confirm, pick a file, read it into a
        /// DataTable, then walk its filtered and sorted view with a single index i. Both the outer
        /// and inner loops advance i, so each pass must move it forward at least one row or the
        /// loop never ends. Nothing is imported if the user answers No, cancels the file dialog, or
        /// picks a path that does not exist, and no message is shown in those cases.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            // Builds the column list shown in the confirmation box, one group per line. '\x0A' is
            // a line feed character, so the headings appear as separate lines under the question.
            var lMsgHead = "BookName AccName AgentName TaxType CashCredit" + '\x0A';
            lMsgHead += "InvNo InvDt ChlNo ChlDt VehicleNo DriverName" + '\x0A';
            lMsgHead += "DueDays DueDate TransportName LrNo LrDt LocalOgs FormNo RdUrd Remarks" + '\x0A';
            lMsgHead += "SDate EDate" + '\x0A';
            lMsgHead += "ItemName ItemCode ItemSubGroupName ScreenName LotNo ExpDt PCase Box Pcs MstRate" + '\x0A';
            lMsgHead += "PackPer Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt" + '\x0A';
            lMsgHead += "Mrp AddPer AddAmt RatePerUnit" + '\x0A';
            lMsgHead += "SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks" + '\x0A';
            lMsgHead += "TAmt TDiscAmt TAddAmt TGAmt NetAmt";


            // Button2 (No) is the default button, so pressing Enter without choosing does not
            // start an import.
            if (MessageBox.Show(this, "Are you sure to Import Purc? " + '\x0A' + lMsgHead, "Northbay Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // Entry and Code both hold PURC. Every lookup, duplicate check, journal call and
                // bill call below filters or tags by this pair.
                var lEntry = "PURC";
                var lCode = "PURC";
                var lPcode = "";

                // FileName is preset to the startup folder so the dialog starts there. lPcode only
                // receives a path when the user presses OK.
                var lEx = new OpenFileDialog();
                lEx.FileName = Application.StartupPath;

                if (lEx.ShowDialog(this) == DialogResult.OK)
                {
                    lPcode = lEx.FileName;
                }

                // When the dialog was cancelled, lPcode is still empty, File.Exists returns false
                // for it, and the method ends silently.
                if (System.IO.File.Exists(lPcode))
                {

                    // The second argument is passed as true. All later column reads index the
                    // table by the heading names listed in lMsgHead plus the AdLsFld, HsnCode and
                    // GstGAmt style columns.
                    var dtData = BaseClass.GetDataTableFromCsv(lPcode, true);

                    // Rows whose BookName equals the empty string are left out of the view, so
                    // blank trailing lines in the file are not imported.
                    dtData.DefaultView.RowFilter = "BookName <> ''";
                    // Sorting by InvNo and then AccName makes all rows of one invoice adjacent,
                    // which the inner while loop relies on to group detail lines. The sort is on
                    // text, so "10" comes before "9".
                    dtData.DefaultView.Sort = "InvNo, AccName";

                    int i = 0;
                    int nSrNo = 0;
                    // The count is taken once from the filtered view. i indexes that view, not the
                    // raw table.
                    var nCount = dtData.DefaultView.Count;
                    // True only until the first invoice is reached, so the database is asked for a
                    // serial number once per import.
                    var lIsFindNo = true;


                    // Each pass starts at the first row of a group. The header fields read here
                    // come from that row only, and the same columns on later rows of the group are
                    // ignored.
                    while (i < nCount)
                    {
                        var lBookName = (dtData.DefaultView[i]["BookName"] + "").Trim().ToUpper();
                        var lAccName = (dtData.DefaultView[i]["AccName"] + "").Trim().ToUpper();
                        var lAgentName = (dtData.DefaultView[i]["AgentName"] + "").Trim().ToUpper();
                        var lTaxType = (dtData.DefaultView[i]["TaxType"] + "").Trim().ToUpper();
                        var lCashCredit = (dtData.DefaultView[i]["CashCredit"] + "").Trim().ToUpper();

                        // For example, if GetMaxNumber returns 41 for PURC rows, the first invoice
                        // gets 41, the next pass 42, and so on. Later numbers are not re-read from
                        // the database.
                        if (lIsFindNo)
                        {
                            var pWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(lEntry, "C") +
                                        " And isnull(Code,'') = " + BaseClass.v2c(lCode, "C") + "";
                            nSrNo = BaseClass.GetMaxNumber("PurcMst", "SerialNo", pWhere);
                            lIsFindNo = false;
                        }
                        else
                        {
                            nSrNo = nSrNo + 1;
                        }


                        // Unlike most text fields, the invoice number is trimmed but not
                        // upper-cased. The inner loop comparison does upper-case both sides, so
                        // case differences between rows still group together.
                        var lInvNo = (dtData.DefaultView[i]["InvNo"] + "").Trim();
                        var lInvDt = (dtData.DefaultView[i]["InvDt"]).ToDateTime();
                        var dInvDt = (dtData.DefaultView[i]["InvDt"]).ToDateTime();
                        var lChlNo = (dtData.DefaultView[i]["ChlNo"] + "").Trim().ToUpper();
                        var dChlDt = (dtData.DefaultView[i]["ChlDt"]).ToDateTime();
                        var lVehicleNo = (dtData.DefaultView[i]["VehicleNo"] + "").Trim().ToUpper();
                        var lDriverName = (dtData.DefaultView[i]["DriverName"] + "").Trim().ToUpper();
                        var nDueDays = (dtData.DefaultView[i]["DueDays"]).ToInt32();
                        var dDueDate = (dtData.DefaultView[i]["DueDate"]).ToDateTime();
                        var lTransportName = (dtData.DefaultView[i]["TransportName"] + "").Trim().ToUpper();
                        var lLrNo = (dtData.DefaultView[i]["LrNo"] + "").Trim().ToUpper();
                        var dLrDt = (dtData.DefaultView[i]["LrDt"]).ToDateTime();
                        var lLocOgs = (dtData.DefaultView[i]["LocalOgs"] + "").Trim().ToUpper();
                        var lFormNo = (dtData.DefaultView[i]["FormNo"] + "").Trim().ToUpper();
                        var lRdUrd = (dtData.DefaultView[i]["RdUrd"] + "").Trim().ToUpper();
                        var dEDate = (dtData.DefaultView[i]["EDate"]).ToDateTime();
                        var dSDate = (dtData.DefaultView[i]["SDate"]).ToDateTime();
                        var lRemarks = (dtData.DefaultView[i]["Remarks"] + "").Trim().ToUpper();

                        // Resolves the party, book and agent names to ids through AddNewAccount
                        // with a group name and head for each. The agent id is requested even for
                        // a blank name but is stored on the header only when it is positive.
                        var nAccId = BaseClass.AddNewAccount(lAccName, "PURCHASE", "SUNDRY DEBTORS", "");
                        var nBookId = BaseClass.AddNewAccount(lBookName, "PURCHASE BOOK", "P & L INCOME", "");

                        var nAgentId = BaseClass.AddNewAccount(lAgentName, "AGENT", "SUNDRY DEBTORS", "");
                        // Transport, vehicle and driver are looked up by name in their own master
                        // tables through GetAccId. As with the agent, each id is copied to the
                        // header only when it is greater than zero.
                        var nTransportId = GetAccId(lTransportName, "TransportName", "TransportMst", "TransportId", "", "", 0, 0, 0);
                        var nVehicleId = GetAccId(lVehicleNo, "VehicleNumber", "VehicleMst", "VehicleId", "", "", 0, 0, 0);
                        var nDriverId = GetAccId(lDriverName, "DriverName", "DriverMst", "DriverId", "", "", 0, 0, 0);


                        // Footer totals from the file. Any of them left at zero is later replaced
                        // by the sum built from the detail lines.
                        var lTAmt = (dtData.DefaultView[i]["TAmt"]).ToDouble();
                        var lTDiscAmt = (dtData.DefaultView[i]["TDiscAmt"]).ToDouble();
                        var lTAddAmt = (dtData.DefaultView[i]["TAddAmt"]).ToDouble();
                        var lTGAmt = (dtData.DefaultView[i]["TGAmt"]).ToDouble();
                        var lNetAmt = (dtData.DefaultView[i]["NetAmt"]).ToDouble();


                        // Nine groups of caption, sign, percent and amount are read the same way
                        // and copied straight onto the header without being used in any total
                        // computed here.
                        var lLsFld1Caption = (dtData.DefaultView[i]["AdLsFld1Caption"] + "").Trim();
                        var lLsFld1Sign = (dtData.DefaultView[i]["AdLsFld1Sign"] + "").Trim();
                        var nLsFld1Perc = (dtData.DefaultView[i]["AdLsFld1Perc"]).ToDouble();
                        var nLsFld1Amt = (dtData.DefaultView[i]["AdLsFld1Amt"]).ToDouble();

                        var lLsFld2Caption = (dtData.DefaultView[i]["AdLsFld2Caption"] + "").Trim();
                        var lLsFld2Sign = (dtData.DefaultView[i]["AdLsFld2Sign"] + "").Trim();
                        var nLsFld2Perc = (dtData.DefaultView[i]["AdLsFld2Perc"]).ToDouble();
                        var nLsFld2Amt = (dtData.DefaultView[i]["AdLsFld2Amt"]).ToDouble();

                        var lLsFld3Caption = (dtData.DefaultView[i]["AdLsFld3Caption"] + "").Trim();
                        var lLsFld3Sign = (dtData.DefaultView[i]["AdLsFld3Sign"] + "").Trim();
                        var nLsFld3Perc = (dtData.DefaultView[i]["AdLsFld3Perc"]).ToDouble();
                        var nLsFld3Amt = (dtData.DefaultView[i]["AdLsFld3Amt"]).ToDouble();

                        var lLsFld4Caption = (dtData.DefaultView[i]["AdLsFld4Caption"] + "").Trim();
                        var lLsFld4Sign = (dtData.DefaultView[i]["AdLsFld4Sign"] + "").Trim();
                        var nLsFld4Perc = (dtData.DefaultView[i]["AdLsFld4Perc"]).ToDouble();
                        var nLsFld4Amt = (dtData.DefaultView[i]["AdLsFld4Amt"]).ToDouble();

                        var lLsFld5Caption = (dtData.DefaultView[i]["AdLsFld5Caption"] + "").Trim();
                        var lLsFld5Sign = (dtData.DefaultView[i]["AdLsFld5Sign"] + "").Trim();
                        var nLsFld5Perc = (dtData.DefaultView[i]["AdLsFld5Perc"]).ToDouble();
                        var nLsFld5Amt = (dtData.DefaultView[i]["AdLsFld5Amt"]).ToDouble();

                        var lLsFld6Caption = (dtData.DefaultView[i]["AdLsFld6Caption"] + "").Trim();
                        var lLsFld6Sign = (dtData.DefaultView[i]["AdLsFld6Sign"] + "").Trim();
                        var nLsFld6Perc = (dtData.DefaultView[i]["AdLsFld6Perc"]).ToDouble();
                        var nLsFld6Amt = (dtData.DefaultView[i]["AdLsFld6Amt"]).ToDouble();

                        var lLsFld7Caption = (dtData.DefaultView[i]["AdLsFld7Caption"] + "").Trim();
                        var lLsFld7Sign = (dtData.DefaultView[i]["AdLsFld7Sign"] + "").Trim();
                        var nLsFld7Perc = (dtData.DefaultView[i]["AdLsFld7Perc"]).ToDouble();
                        var nLsFld7Amt = (dtData.DefaultView[i]["AdLsFld7Amt"]).ToDouble();

                        var lLsFld8Caption = (dtData.DefaultView[i]["AdLsFld8Caption"] + "").Trim();
                        var lLsFld8Sign = (dtData.DefaultView[i]["AdLsFld8Sign"] + "").Trim();
                        var nLsFld8Perc = (dtData.DefaultView[i]["AdLsFld8Perc"]).ToDouble();
                        var nLsFld8Amt = (dtData.DefaultView[i]["AdLsFld8Amt"]).ToDouble();

                        var lLsFld9Caption = (dtData.DefaultView[i]["AdLsFld9Caption"] + "").Trim();
                        var lLsFld9Sign = (dtData.DefaultView[i]["AdLsFld9Sign"] + "").Trim();
                        var nLsFld9Perc = (dtData.DefaultView[i]["AdLsFld9Perc"]).ToDouble();
                        var nLsFld9Amt = (dtData.DefaultView[i]["AdLsFld9Amt"]).ToDouble();


                        // The DataTable is used only to count matches. Any row means this invoice
                        // was already imported for this party, and it is skipped.
                        using (var dt = new DataTable())
                        {
                            // Matches on Entry, Code, invoice number and party id. The extra InvNo
                            // <> '' and AccId > 0 conditions mean an empty invoice number or a
                            // zero party id never finds a match, so such rows are always treated
                            // as new.
                            var lStr = "Select isnull(PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(lEntry, "C") +
                               " And isnull(Code,'') = " + BaseClass.v2c(lCode, "C") + "" +
                               " And isnull(InvNo,'') = " + BaseClass.v2c(lInvNo, "C") +
                               " And isnull(AccId,0) = " + nAccId + "" +
                               " And isnull(InvNo,'') <> ''" + 
                               " And isnull(AccId,0) > 0";

                            BaseClass.FillTable(dt, lStr);

                            if (dt.Rows.Count == 0)
                            {

                                // Purcmst is a member of the form rather than a local, so it keeps
                                // pointing at the last header built after the loop ends.
                                Purcmst = new Models.PurcMst.PurcMst();
                                Purcmst.Entry = lEntry;
                                Purcmst.Code = lCode;
                                Purcmst.SerialNo = nSrNo;
                                // A date is copied only when its year is after 1911. Any other
                                // value from ToDateTime leaves the property at whatever the new
                                // entity holds by default. The invoice date fills both SerialDt
                                // and InvDt.
                                if (dInvDt.Year > 1911) Purcmst.SerialDt = dInvDt;
                                Purcmst.InvNo = lInvNo;
                                if (dInvDt.Year > 1911) Purcmst.InvDt = dInvDt;
                                Purcmst.AccId = nAccId;
                                Purcmst.BookId = nBookId;
                                if (nAgentId > 0) Purcmst.AgentId = nAgentId;
                                Purcmst.TaxType = lTaxType;
                                Purcmst.Mode = lCashCredit;
                                Purcmst.ChlNo = lChlNo;
                                if (dChlDt.Year > 1911) Purcmst.ChlDt = dChlDt;
                                if (nVehicleId > 0) Purcmst.VehicleId = nVehicleId;
                                if (nDriverId > 0) Purcmst.DriverId = nDriverId;
                                Purcmst.DueDays = nDueDays;
                                if (dDueDate.Year > 1911) Purcmst.DueDate = dDueDate;
                                if (nTransportId > 0) Purcmst.TransportId = nTransportId;
                                Purcmst.LrNo = lLrNo;
                                if (dLrDt.Year > 1911) Purcmst.LrDt = dLrDt.ToDateTime();
                                Purcmst.LocalOgs = lLocOgs;
                                Purcmst.FormNo = lFormNo;
                                if (dEDate.Year > 1911) Purcmst.FDate = dEDate;
                                if (dSDate.Year > 1911) Purcmst.EDate = dSDate;
                                Purcmst.Remarks = lRemarks;

                                Purcmst.AdLsFld1Caption = lLsFld1Caption;
                                Purcmst.AdLsFld1Sign = lLsFld1Sign;
                                Purcmst.AdLsFld1Perc = nLsFld1Perc;
                                Purcmst.AdLsFld1Amt = nLsFld1Amt;
                                Purcmst.AdLsFld2Caption = lLsFld2Caption;
                                Purcmst.AdLsFld2Sign = lLsFld2Sign;
                                Purcmst.AdLsFld2Perc = nLsFld2Perc;
                                Purcmst.AdLsFld2Amt = nLsFld2Amt;
                                Purcmst.AdLsFld3Caption = lLsFld3Caption;
                                Purcmst.AdLsFld3Sign = lLsFld3Sign;
                                Purcmst.AdLsFld3Perc = nLsFld3Perc;
                                Purcmst.AdLsFld3Amt = nLsFld3Amt;
                                Purcmst.AdLsFld4Caption = lLsFld4Caption;
                                Purcmst.AdLsFld4Sign = lLsFld4Sign;
                                Purcmst.AdLsFld4Perc = nLsFld4Perc;
                                Purcmst.AdLsFld4Amt = nLsFld4Amt;
                                Purcmst.AdLsFld5Caption = lLsFld5Caption;
                                Purcmst.AdLsFld5Sign = lLsFld5Sign;
                                Purcmst.AdLsFld5Perc = nLsFld5Perc;
                                Purcmst.AdLsFld5Amt = nLsFld5Amt;
                                Purcmst.AdLsFld6Caption = lLsFld6Caption;
                                Purcmst.AdLsFld6Sign = lLsFld6Sign;
                                Purcmst.AdLsFld6Perc = nLsFld6Perc;
                                Purcmst.AdLsFld6Amt = nLsFld6Amt;
                                Purcmst.AdLsFld7Caption = lLsFld7Caption;
                                Purcmst.AdLsFld7Sign = lLsFld7Sign;
                                Purcmst.AdLsFld7Perc = nLsFld7Perc;
                                Purcmst.AdLsFld7Amt = nLsFld7Amt;
                                Purcmst.AdLsFld8Caption = lLsFld8Caption;
                                Purcmst.AdLsFld8Sign = lLsFld8Sign;
                                Purcmst.AdLsFld8Perc = nLsFld8Perc;
                                Purcmst.AdLsFld8Amt = nLsFld8Amt;
                                Purcmst.AdLsFld9Caption = lLsFld9Caption;
                                Purcmst.AdLsFld9Sign = lLsFld9Sign;
                                Purcmst.AdLsFld9Perc = nLsFld9Perc;
                                Purcmst.AdLsFld9Amt = nLsFld9Amt;


                                // nSrno numbers detail lines from 1 within this invoice. It is
                                // separate from nSrNo, the invoice serial number.
                                var nSrno = 1;
                                // Running totals across this invoice's lines: nItmAmt1 sums PCase,
                                // 2 Box, 3 Pcs, 4 DiscAmt, 5 Disc1Amt, 6 Disc2Amt and 7 VatAmt.
                                // The nItmAmta and per-rate GST variables hold taxable amount and
                                // tax split by GST slab.
                                var nItmAmt1 = 0.0;
                                var nItmAmt2 = 0.0;
                                var nItmAmt3 = 0.0;
                                var nItmAmt4 = 0.0;
                                var nItmAmt5 = 0.0;
                                var nItmAmt6 = 0.0;
                                var nItmAmt7 = 0.0;
                                var nItmAmta0 = 0.0;
                                var nItmAmta5 = 0.0;
                                var nItmAmta12 = 0.0;
                                var nItmAmta18 = 0.0;
                                var nItmAmta28 = 0.0;

                                var nItmAddAmt = 0.0;
                                var nItmTotAmt = 0.0;
                                var nItmGAmt = 0.0;
                                var nItmCessAmt = 0.0;
                                var nItmSgstAmt = 0.0;
                                var nItmCgstAmt = 0.0;
                                var nItmIgstAmt = 0.0;

                                var nItmSgstAmt0 = 0.0;
                                var nItmSgstAmt5 = 0.0;
                                var nItmSgstAmt12 = 0.0;
                                var nItmSgstAmt18 = 0.0;
                                var nItmSgstAmt28 = 0.0;
                                var nItmCgstAmt0 = 0.0;
                                var nItmCgstAmt5 = 0.0;
                                var nItmCgstAmt12 = 0.0;
                                var nItmCgstAmt18 = 0.0;
                                var nItmCgstAmt28 = 0.0;
                                var nItmIgstAmt0 = 0.0;
                                var nItmIgstAmt5 = 0.0;
                                var nItmIgstAmt12 = 0.0;
                                var nItmIgstAmt18 = 0.0;
                                var nItmIgstAmt28 = 0.0;

                                // Holds the item id of the most recent line. After the loop, that
                                // last line's item is the one passed to AddToAdjBillMst.
                                var nFItemId = 0;
                                // Keeps taking rows while they share the header row's invoice
                                // number and party name, compared trimmed and upper-cased. Because
                                // of the lAccName != "" test, a row with a blank party name takes
                                // no detail lines at all.
                                while (i < nCount && Extension.Tostring(lInvNo).Trim().ToUpper() == Extension.Tostring(dtData.DefaultView[i]["InvNo"]).Trim().ToUpper() && lAccName != "" && Extension.Tostring(lAccName).Trim().ToUpper() == Extension.Tostring(dtData.DefaultView[i]["AccName"]).Trim().ToUpper())
                                {
                                    var lItemName = (dtData.DefaultView[i]["ItemName"] + "").Trim().ToUpper();
                                    var lItemCode = (dtData.DefaultView[i]["ItemCode"] + "").Trim().ToUpper();
                                    var lItemSubgroupName = (dtData.DefaultView[i]["ItemSubGroupName"] + "").Trim().ToUpper();
                                    var lScreenName = (dtData.DefaultView[i]["ScreenName"] + "").Trim().ToUpper();
                                    var lLotNo = (dtData.DefaultView[i]["LotNo"] + "").Trim().ToUpper();
                                    var nScreenId = 0;
                                    // Screen, lot and subgroup lookups run only for non-blank
                                    // names, so blank cells leave their ids at zero. The zero ids
                                    // are then not written to the line.
                                    if (lScreenName != "") nScreenId = GetAccId(lScreenName, "ScreenName", "ScreenMst", "ScreenId", "", "", 0, 0, 0);
                                    var nLotId = 0;
                                    if (lLotNo != "") nLotId = GetAccId(lLotNo, "LotNo", "LotMst", "LotId", "", "", 0, 0, 0);
                                    var nItemSubgroupId = 0;
                                    if (lItemSubgroupName != "") nItemSubgroupId = GetAccId(lItemSubgroupName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId", "", "", 0, 0, 0);

                                    var lHsnCode = (dtData.DefaultView[i]["HsnCode"] + "").Trim().ToUpper();
                                    // The item is looked up with its HSN code and item code as
                                    // extra arguments. Unlike the optional lookups above, this one
                                    // runs even for a blank item name.
                                    nFItemId = GetAccId(lItemName, "ItemName", "ItemMst", "ItemId", lHsnCode, lItemCode, 0, 0, 0);
                                    var lExpDt = (dtData.DefaultView[i]["ExpDt"] + "").Trim();
                                    var nPCase = (dtData.DefaultView[i]["PCase"]).ToDouble();
                                    nItmAmt1 = nItmAmt1 + nPCase;
                                    var nBox = (dtData.DefaultView[i]["Box"]).ToDouble();
                                    nItmAmt2 = nItmAmt2 + nBox;
                                    var nPcs = (dtData.DefaultView[i]["Pcs"]).ToDouble();
                                    nItmAmt3 = nItmAmt3 + nPcs;
                                    var nMstRate = (dtData.DefaultView[i]["MstRate"]).ToDouble();
                                    var nPackPer = (dtData.DefaultView[i]["PackPer"]).ToDouble();
                                    var nRate = (dtData.DefaultView[i]["Rate"]).ToDouble();
                                    var lRateApp = (dtData.DefaultView[i]["RateApp"] + "").Trim().ToUpper();
                                    // nAmt starts as the file's Amt. The raw column is totalled
                                    // into nItmTotAmt before discounts or tax-inclusive division
                                    // change it below.
                                    var nAmt = (dtData.DefaultView[i]["Amt"]).ToDouble();
                                    nItmTotAmt = nItmTotAmt + nAmt;
                                    var nDiscPer = (dtData.DefaultView[i]["DiscPer"]).ToDouble();
                                    var nDiscAmt = (dtData.DefaultView[i]["DiscAmt"]).ToDouble();
                                    nItmAmt4 = nItmAmt4 + nDiscAmt;
                                    var nDisc1Per = (dtData.DefaultView[i]["Disc1Per"]).ToDouble();
                                    var nDisc1Amt = (dtData.DefaultView[i]["Disc1Amt"]).ToDouble();
                                    nItmAmt5 = nItmAmt5 + nDisc1Amt;
                                    var nDisc2Per = (dtData.DefaultView[i]["Disc2Per"]).ToDouble();
                                    var nDisc2Amt = (dtData.DefaultView[i]["Disc2Amt"]).ToDouble();
                                    nItmAmt6 = nItmAmt6 + nDisc2Amt;
                                    var nVatPer = (dtData.DefaultView[i]["VatPer"]).ToDouble();
                                    var nVatAmt = (dtData.DefaultView[i]["VatAmt"]).ToDouble();
                                    nItmAmt7 = nItmAmt7 + nVatAmt;
                                    var nCessPer = (dtData.DefaultView[i]["CessPer"]).ToDouble();
                                    var nCessAmt = (dtData.DefaultView[i]["CessAmt"]).ToDouble();
                                    nItmCessAmt = nItmCessAmt + nCessAmt;
                                    var nSGstPer = (dtData.DefaultView[i]["SGstPer"]).ToDouble();
                                    var nSGstAmt = (dtData.DefaultView[i]["SGstAmt"]).ToDouble();
                                    nItmSgstAmt = nItmSgstAmt + nSGstAmt;
                                    var nCGstPer = (dtData.DefaultView[i]["CGstPer"]).ToDouble();
                                    var nCGstAmt = (dtData.DefaultView[i]["CGstAmt"]).ToDouble();
                                    nItmCgstAmt = nItmCgstAmt + nCGstAmt;
                                    var nIGstPer = (dtData.DefaultView[i]["IGstPer"]).ToDouble();
                                    var nIGstAmt = (dtData.DefaultView[i]["IGstAmt"]).ToDouble();
                                    nItmIgstAmt = nItmIgstAmt + nIGstAmt;
                                    var nRatePerUnit = (dtData.DefaultView[i]["RatePerUnit"]).ToDouble();
                                    var nMrp = (dtData.DefaultView[i]["Mrp"]).ToDouble();
                                    var nAddPer = (dtData.DefaultView[i]["AddPer"]).ToDouble();
                                    var nAddAmt = (dtData.DefaultView[i]["AddAmt"]).ToDouble();
                                    nItmAddAmt = nItmAddAmt + nAddAmt;
                                    var nGAmt = (dtData.DefaultView[i]["GAmt"]).ToDouble();


                                    // This fallback is overwritten a few lines down, where nGAmt
                                    // is reset and recomputed.
                                    if (nGAmt == 0) nGAmt = nAmt;
                                    // Net line amount is Amt plus AddAmt minus DiscAmt and
                                    // Disc1Amt, rounded to 2 places. Example: 1000 + 50 − 100 − 0
                                    // = 950. Disc2Amt is stored and totalled but not subtracted
                                    // here.
                                    nAmt = Math.Round(nAmt + nAddAmt - nDiscAmt - nDisc1Amt, 2);

                                    if (lInclusiveVat && nAmt > 0)
                                    {
                                        // For tax-inclusive rates the amount is divided by 1 +
                                        // total GST rate to get the taxable value. Example: SGst 9
                                        // and CGst 9 give a divisor of 1.18, so 1180 becomes
                                        // 1000.00.
                                        var nPerc = (100 + (nSGstPer + nCGstPer + nIGstPer)) / 100;
                                        nAmt = Math.Round(nAmt / nPerc, 2);
                                    }

                                    // For inclusive rates the gross is the already divided taxable
                                    // amount. Otherwise it is rebuilt from the raw Amt column plus
                                    // SGst, CGst and IGst amounts and AddAmt, less DiscAmt and
                                    // Disc1Amt. Example: 1000 + 85.5 + 85.5 + 0 + 50 − 100 = 1121.
                                    nGAmt = 0.0;
                                    if (lInclusiveVat)
                                        nGAmt = Math.Round(nAmt, 2);
                                    else
                                        nGAmt = Math.Round((dtData.DefaultView[i]["Amt"]).ToDouble() + nSGstAmt + nCGstAmt + nIGstAmt + nAddAmt - nDiscAmt - nDisc1Amt, 2);

                                    nItmGAmt = nItmGAmt + nGAmt;

                                    // A zero GstGAmt in the file falls back to the computed gross
                                    // for this line.
                                    var nGstGAmt = (dtData.DefaultView[i]["GstGAmt"]).ToDouble();
                                    if (nGstGAmt == 0) nGstGAmt = nGAmt;
                                    // Buckets the line by GST rate using exact equality, checked
                                    // in order. SGst and IGst both zero go to 0. SGst 2.5 or IGst
                                    // 5 go to 5, SGst 6 or IGst 12 to 12, SGst 9 or IGst 18 to 18,
                                    // and SGst 14 or IGst 28 to 28. A line with any other rate,
                                    // for example SGst 3, lands in no slab but still counts in the
                                    // overall tax totals.
                                    if (nSGstPer == 0 && nIGstPer == 0)
                                    {
                                        // With inclusive rates the slab receives the gross, which
                                        // equals the divided amount. Otherwise it receives the net
                                        // line amount before tax.
                                        nItmAmta0 = nItmAmta0 + (lInclusiveVat ? nGAmt : Math.Round(nAmt, 2));
                                        nItmSgstAmt0 = nItmSgstAmt0 + nSGstAmt;
                                        nItmCgstAmt0 = nItmCgstAmt0 + nCGstAmt;
                                        nItmIgstAmt0 = nItmIgstAmt0 + nIGstAmt;
                                    }
                                    else if (nSGstPer == 2.5 || nIGstPer == 5)
                                    {
                                        nItmAmta5 = nItmAmta5 + (lInclusiveVat ? nGAmt : Math.Round(nAmt, 2));
                                        nItmSgstAmt5 = nItmSgstAmt5 + nSGstAmt;
                                        nItmCgstAmt5 = nItmCgstAmt5 + nCGstAmt;
                                        nItmIgstAmt5 = nItmIgstAmt5 + nIGstAmt;
                                    }
                                    else if (nSGstPer == 6 || nIGstPer == 12)
                                    {
                                        nItmAmta12 = nItmAmta12 + (lInclusiveVat ? nGAmt : Math.Round(nAmt, 2));
                                        nItmSgstAmt12 = nItmSgstAmt12 + nSGstAmt;
                                        nItmCgstAmt12 = nItmCgstAmt12 + nCGstAmt;
                                        nItmIgstAmt12 = nItmIgstAmt12 + nIGstAmt;
                                    }
                                    else if (nSGstPer == 9 || nIGstPer == 18)
                                    {
                                        nItmAmta18 = nItmAmta18 + (lInclusiveVat ? nGAmt : Math.Round(nAmt, 2));
                                        nItmSgstAmt18 = nItmSgstAmt18 + nSGstAmt;
                                        nItmCgstAmt18 = nItmCgstAmt18 + nCGstAmt;
                                        nItmIgstAmt18 = nItmIgstAmt18 + nIGstAmt;
                                    }
                                    else if (nSGstPer == 14 || nIGstPer == 28)
                                    {
                                        nItmAmta28 = nItmAmta28 + (lInclusiveVat ? nGAmt : Math.Round(nAmt, 2));
                                        nItmSgstAmt28 = nItmSgstAmt28 + nSGstAmt;
                                        nItmCgstAmt28 = nItmCgstAmt28 + nCGstAmt;
                                        nItmIgstAmt28 = nItmIgstAmt28 + nIGstAmt;
                                    }

                                    var nVatGAmt = (dtData.DefaultView[i]["VatGAmt"]).ToDouble();
                                    if (nVatGAmt == 0) nVatGAmt = nGAmt;

                                    var lGridRemarks = (dtData.DefaultView[i]["GridRemarks"] + "").Trim();


                                    // Purcdet is also a form member. A fresh instance is created
                                    // for every line before being filled and added to the header.
                                    Purcdet = new Models.PurcMst.PurcDet();
                                    if (nScreenId > 0) Purcdet.ScreenId = nScreenId;
                                    if (nLotId > 0) Purcdet.LotId = nLotId;
                                    if (nItemSubgroupId > 0) Purcdet.ItemSubGrpId = nItemSubgroupId;
                                    if (nFItemId > 0) Purcdet.ItemId = nFItemId;
                                    // RatePerUnit is copied only when the running application's
                                    // ProductName is GENERAL, compared trimmed and
                                    // case-insensitively.
                                    if (Extension.Tostring(Application.ProductName).Trim().ToUpper() == "GENERAL") Purcdet.RatePerUnit = nRatePerUnit;
                                    Purcdet.SrNo = nSrno;
                                    Purcdet.ExpDt = lExpDt;
                                    Purcdet.PCase = nPCase;
                                    Purcdet.Box = nBox;
                                    Purcdet.Pcs = nPcs;
                                    // NetPcs is set to the same value as Pcs. RateAppOnField
                                    // likewise repeats RateApp.
                                    Purcdet.NetPcs = nPcs;
                                    Purcdet.MstRate = nMstRate;
                                    Purcdet.PackPer = nPackPer;
                                    Purcdet.Rate = nRate;
                                    Purcdet.RateApp = lRateApp;
                                    Purcdet.RateAppOnField = lRateApp;
                                    // Stores the discounted, and for inclusive rates tax-divided,
                                    // amount rather than the file's raw Amt.
                                    Purcdet.Amt = nAmt;
                                    Purcdet.DiscPer = nDiscPer;
                                    Purcdet.DiscAmt = nDiscAmt;
                                    Purcdet.Disc1Per = nDisc1Per;
                                    Purcdet.Disc1Amt = nDisc1Amt;
                                    Purcdet.Disc2Per = nDisc2Per;
                                    Purcdet.Disc2Amt = nDisc2Amt;
                                    Purcdet.AddPer = nAddPer;
                                    Purcdet.AddAmt = nAddAmt;
                                    Purcdet.VatPer = nVatPer;
                                    Purcdet.VatAmt = nVatAmt;
                                    Purcdet.CessPer = nCessPer;
                                    Purcdet.CessAmt = nCessAmt;
                                    Purcdet.SGstPer = nSGstPer;
                                    Purcdet.SGstAmt = nSGstAmt;
                                    Purcdet.CGstPer = nCGstPer;
                                    Purcdet.CGstAmt = nCGstAmt;
                                    Purcdet.IGstPer = nIGstPer;
                                    Purcdet.IGstAmt = nIGstAmt;
                                    Purcdet.IGstPer = nIGstPer;
                                    Purcdet.GAmt = nGAmt;
                                    Purcdet.GstGAmt = nGstGAmt;

                                    // The line is attached to the header's PurcDet collection, so
                                    // it is passed to PurcmstService.Create together with its
                                    // header.
                                    Purcmst.PurcDet.Add(Purcdet);

                                    // i and the line number advance together. When the next row
                                    // belongs to another invoice, the loop stops with i on that
                                    // row, ready for the outer loop.
                                    i = i + 1;
                                    nSrno = nSrno + 1;
                                }
                                // If no detail line was taken, which only happens with a blank
                                // party name, i is moved past the row so the outer loop can
                                // progress. The header is still built and saved with no lines.
                                if (nSrno == 1) i = i + 1;

                                // Each footer total that was zero in the file is replaced by the
                                // matching line sum. NetAmt falls back to the final TGAmt, so with
                                // both left blank the net equals the summed line grosses.
                                if (lTAmt == 0) lTAmt = nItmTotAmt;
                                if (lTAddAmt == 0) lTAddAmt = nItmAddAmt;
                                if (lTDiscAmt == 0) lTDiscAmt = nItmAmt4;
                                if (lTGAmt == 0) lTGAmt = nItmGAmt;
                                if (lNetAmt == 0) lNetAmt = lTGAmt;

                                // Rounds the net amount to a whole number using Math.Round's
                                // default to-even rule. For example 1040.6 becomes 1041, while
                                // 1040.5 becomes 1040.
                                lNetAmt = Math.Round(lNetAmt, 0);

                                // Most header totals are rounded to whole numbers. The VAT and
                                // cess totals, the per-slab taxable amounts and the per-slab GST
                                // amounts are stored unrounded.
                                Purcmst.TAmt = Math.Round(lTAmt, 0);
                                Purcmst.AddAmt = Math.Round(lTAddAmt, 0);
                                Purcmst.TDiscAmt = Math.Round(lTDiscAmt, 0);
                                Purcmst.TDisc1Amt = Math.Round(nItmAmt5, 0);
                                Purcmst.TDisc2Amt = Math.Round(nItmAmt6, 0);
                                Purcmst.TGAmt = Math.Round(lTGAmt, 0);
                                Purcmst.TVatAmt = nItmAmt7;
                                Purcmst.TCessAmt = nItmCessAmt;
                                Purcmst.TSGstAmt = Math.Round(nItmSgstAmt, 0);
                                Purcmst.TCGstAmt = Math.Round(nItmCgstAmt, 0);
                                Purcmst.TIGstAmt = Math.Round(nItmIgstAmt, 0);
                                Purcmst.gAmt0 = nItmAmta0;
                                Purcmst.gAmt5 = nItmAmta5;
                                Purcmst.gAmt12 = nItmAmta12;
                                Purcmst.gAmt18 = nItmAmta18;
                                Purcmst.gAmt28 = nItmAmta28;
                                Purcmst.SGst0Amt = nItmSgstAmt0;
                                Purcmst.SGst5Amt = nItmSgstAmt5;
                                Purcmst.SGst12Amt = nItmSgstAmt12;
                                Purcmst.SGst18Amt = nItmSgstAmt18;
                                Purcmst.SGst28Amt = nItmSgstAmt28;
                                Purcmst.CGst0Amt = nItmCgstAmt0;
                                Purcmst.CGst5Amt = nItmCgstAmt5;
                                Purcmst.CGst12Amt = nItmCgstAmt12;
                                Purcmst.CGst18Amt = nItmCgstAmt18;
                                Purcmst.CGst28Amt = nItmCgstAmt28;
                                Purcmst.IGst0Amt = nItmIgstAmt0;
                                Purcmst.IGst5Amt = nItmIgstAmt5;
                                Purcmst.IGst12Amt = nItmIgstAmt12;
                                Purcmst.IGst18Amt = nItmIgstAmt18;
                                Purcmst.IGst28Amt = nItmIgstAmt28;
                                Purcmst.NetAmt = Math.Round(lNetAmt, 0);
                                // The round-off is the whole-number net minus the gross total,
                                // kept to 2 places. Example: net 1041 and TGAmt 1040.6 give 0.4.
                                // It is stored only when the round-off checkbox is ticked.
                                if (chkNetAmtRndOff.Checked) Purcmst.RndOffAmt = Math.Round(lNetAmt - lTGAmt, 2);

                                PurcmstService.Create(Purcmst);
                                // The id is read back from the entity after Create. It ties every
                                // journal and bill entry below to this invoice.
                                var nCurrId = Extension.ToInt32(Purcmst.PurcId);

                                // Called before any AddToJournal for this id, so nothing it
                                // removes under this id can include the lines written below.
                                BaseClass.DeleFromJournal(nCurrId, lEntry);

                                // For example, invoice INV1 gives the text "B.No:INV1". On a cash
                                // purchase the party name is appended, as in "B.No:INV1-ABC
                                // TRADERS".
                                var lInvNo1 = lInvNo;
                                var lExtra1 = "B.No:" + lInvNo1;
                                if (lCashCredit == "CASH")
                                {
                                    // For CASH mode, nAccId is replaced by the cash account id.
                                    // The main journal line and the bill entry then use that
                                    // account instead of the supplier.
                                    nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                                    lExtra1 = lExtra1 + "-" + Extension.Tostring(lAccName).Trim();
                                }

                                // Main entry for the rounded net amount, with the book id before
                                // the party or cash id in the argument list.
                                BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), Extension.ToInt32(nBookId), nAccId, Extension.ToDouble(lNetAmt), lRemarks.Trim(), lInvNo1, "Transaction.frmPurcMst", lExtra1,
                                                         "");
                                if (chkNetAmtRndOff.Checked)
                                {
                                    var nExpId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (nExpId > 0)
                                    {
                                        // A positive difference is posted with the round-off
                                        // account before the book id. A negative one is made
                                        // positive and posted with the two ids swapped. A zero
                                        // difference takes the else branch and posts a zero
                                        // amount.
                                        var nRoundOffAmt = lNetAmt - lTGAmt;
                                        if (chkNetAmtRndOff.Checked)
                                        {
                                            nRoundOffAmt = Math.Round(nRoundOffAmt, 2);
                                            Purcmst.RndOffAmt = nRoundOffAmt;

                                        }
                                        if (nRoundOffAmt > 0)
                                        {
                                            BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), nExpId, Extension.ToInt32(nBookId), nRoundOffAmt, "", "", "Transaction.frmPurcMst", "",
                                                               "");
                                        }
                                        else
                                        {
                                            nRoundOffAmt = Math.Abs(nRoundOffAmt);

                                            BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), Extension.ToInt32(nBookId), nExpId, nRoundOffAmt, "", "", "Transaction.frmPurcMst", "",
                                                               "");
                                        }
                                    }
                                }




                                // Each tax total gets its own journal line only when it is above
                                // zero and lVatAcEffect is set. The tax account is passed before
                                // the book id, in the same order as the positive round-off line.
                                if (Extension.ToDouble(nItmAmt7) > 0 && lVatAcEffect)
                                {
                                    var nExpId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (nExpId > 0)
                                    {
                                        BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), nExpId, Extension.ToInt32(nBookId), Extension.ToDouble(nItmAmt7), "", lInvNo1, "Transaction.frmPurcMst", lExtra1,
                                                               "");
                                    }
                                }

                                if (Extension.ToDouble(nItmCessAmt) > 0 && lVatAcEffect)
                                {
                                    var nExpId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (nExpId > 0)
                                    {
                                        BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), nExpId, Extension.ToInt32(nBookId), Extension.ToDouble(nItmCessAmt), "", lInvNo1, "Transaction.frmPurcMst", lExtra1,
                                                               "");
                                    }
                                }


                                if (Extension.ToDouble(nItmSgstAmt) > 0 && lVatAcEffect)
                                {
                                    var nExpId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (nExpId > 0)
                                    {
                                        BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), nExpId, Extension.ToInt32(nBookId), nItmSgstAmt, "", lInvNo1, "Transaction.frmPurcMst", lExtra1,
                                                               "");
                                    }
                                }


                                if (Extension.ToDouble(nItmCgstAmt) > 0 && lVatAcEffect)
                                {
                                    var nExpId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (nExpId > 0)
                                    {
                                        BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), nExpId, Extension.ToInt32(nBookId), nItmCgstAmt, "", lInvNo1, "Transaction.frmPurcMst", lExtra1,
                                                               "");
                                    }
                                }

                                if (Extension.ToDouble(nItmIgstAmt) > 0 && lVatAcEffect)
                                {
                                    var nExpId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (nExpId > 0)
                                    {
                                        BaseClass.AddToJournal(nCurrId, 0, lEntry, lCode, Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), nExpId, Extension.ToInt32(nBookId), nItmIgstAmt, "", lInvNo1, "Transaction.frmPurcMst", lExtra1,
                                                               "");
                                    }
                                }

                                // Bill quantities are the invoice totals: nQty is pieces, nQty1 is
                                // boxes and nQty2 is cases. The sign and rate passed with them are
                                // zero.
                                var nQty = nItmAmt3;
                                var nQty1 = nItmAmt2;
                                var nQty2 = nItmAmt1;
                                var nSign = 0.0;
                                var nWPrate = 0.0;


                                // A bill entry is written only for a positive net amount. It uses
                                // the PMNT tag, the party or cash account chosen above, and the
                                // last line's item id.
                                if (lNetAmt > 0) BaseClass.AddToAdjBillMst(nCurrId, lEntry, lCode, "PMNT", Extension.ToInt32(nSrNo), "", Extension.ToDateTime(lInvDt), Extension.ToInt32(nBookId), nAccId, Extension.ToDouble(lNetAmt), lRemarks, "P", lTaxType, lInvNo1, "Transaction.frmPurcMst", "",
                                     nFItemId, nQty, nQty1, nQty2, nSign, nWPrate, 0, 0, 0, 0, 0);




                            }
                            else
                            {
                                // For an invoice already on file, only one row is skipped here.
                                // Its remaining rows come back through the outer loop and are each
                                // checked again against the database.
                                i = i + 1;
                            }
                        }
                    }
                    // Shown after the loop whether or not any invoice was actually created, since
                    // skipped duplicates are not counted.
                    MessageBox.Show("Purchase Transaction Transferred successfully", "Northbay Systems");
                }
            }

        }
    }


}
