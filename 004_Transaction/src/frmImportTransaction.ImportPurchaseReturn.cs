/*
 * Imports purchase returns from a CSV file chosen by the user and saves each one as a return
 * record with item lines, journal postings and an adjusted-bill entry. The rows are filtered and
 * sorted so that all lines sharing a serial number sit next to each other. The first row of each
 * group supplies the header fields, and the inner loop consumes every row of that group as an item
 * line. Totals are summed and bucketed by tax slab during that loop, and they stand in for any
 * header total left at zero. Each record is saved through the service before the journal and bill
 * calls, because those calls need the id it produces.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Models=Transaction.Models;
using Liabrary;
using static Liabrary.BaseClass;
using static Liabrary.GlobalVars;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {

        /// <summary>
        /// Runs the whole import on the UI thread after a confirmation. Nothing here catches
        /// exceptions, so a failure in any call ends the import partway, and the returns created
        /// before it stay saved.
        /// </summary>
        private void btnPurcReturn_Click(object sender, EventArgs e)
        {
            // The confirmation text lists the CSV columns the loop reads by name. Columns such as
            // eBillNo, HsnCode, ExpDt, MstRate and RatePerUnit are read only if present, because
            // their existence is tested first; the listed ones are read unconditionally.
            string fHeaderNames = "Code BookName AccName DAccName AgentName AreaName NewGstNo Pcs Cut Qty Weight TaxType CashCredit\n" +
                                  "DocNo DocDt Mode From SerialNo SerialDt \n" +
                                  "eDate eBillDt TransportName LrNo LrDt Remarks\n" +
                                  "ItemName ItemCode ItemSubGroupName ScreenName LotNo \n" +
                                  "PackPer Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt\n" +
                                  "Mrp AddPer AddAmt \n" +
                                  "SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks\n" +
                                  "TAmt TDiscAmt TAddAmt TGAmt NetAmt Status";
            // The second button (No) is the default, so pressing Enter cancels the import.
            if (MessageBox.Show(this, "Are you sure to Import Purchase Return? \n" + fHeaderNames, "Bluepeak Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Entry is fixed for every record and journal line. Code starts as "PRTN" but is
                // replaced by any non-empty Code cell.
                string Entry = "PRTN";
                // Code is not reset per row, so once a row sets it, later rows with a blank Code
                // keep that value.
                string Code = "PRTN";
                string fileName = "";

                OpenFileDialog OpenRateImport = new OpenFileDialog();
                // Seeding FileName with the startup path makes the dialog open in the application
                // folder.
                OpenRateImport.FileName = Application.StartupPath;
                if (OpenRateImport.ShowDialog(this) == DialogResult.OK)
                {
                    fileName = OpenRateImport.FileName;
                }
                // If the dialog is cancelled, fileName stays empty, File.Exists returns false, and
                // the handler ends silently with no message.
                if (File.Exists(fileName))
                {

                    DataTable dt = GetDataTableFromCsv(fileName, true);
                    // Rows with an empty BookName are dropped from the view. Sorting by SerialNo
                    // makes equal serial numbers adjacent, which the inner loop needs in order to
                    // gather one return's lines.
                    dt.DefaultView.RowFilter = "BookName <> ''";
                    dt.DefaultView.Sort = "SerialNo";
                    int i = 0;
                    // The row count is taken from the filtered view, not from the table, so every
                    // index below refers to the view.
                    int Rows = dt.DefaultView.Count;
                    // The outer loop never advances i itself. The index moves through the
                    // blank-account skip, the inner item loop, or the already-imported branch.
                    while (i < Rows)
                    {
                        // A blank Code cell does not reset Code; it keeps the value from an
                        // earlier row.
                        string vCode = dt.DefaultView[i]["Code"].Tostring().Trim().ToUpper();
                        if (vCode != "")
                        {
                            Code = vCode;
                        }
                        // The header fields of a return are taken only from the first row of its
                        // serial-number group.
                        string BookName = dt.DefaultView[i]["BookName"].Tostring().Trim().ToUpper();
                        string vAccName = dt.DefaultView[i]["AccName"].Tostring().Trim().ToUpper();
                        // A row without an account name is skipped on its own. If the first row of
                        // serial 5 has a blank AccName and the second does not, the second row
                        // becomes the header and the item lines start from it.
                        if (vAccName == "")
                        {
                            i += 1;
                            continue;
                        }
                        string vAgentName = dt.DefaultView[i]["AgentName"].Tostring().Trim().ToUpper();
                        string vTaxType = dt.DefaultView[i]["TaxType"].Tostring().Trim().ToUpper();
                        string vNewGstNo = dt.DefaultView[i]["NewGstNo"].Tostring().Trim().ToUpper();
                        string Status = "P";
                        if (dt.Columns["Status"] != null)
                        {
                            Status = dt.DefaultView[i]["Status"].Tostring().Trim().ToUpper();
                        }
                        if (Status == "")
                        {
                            Status = "P";
                        }
                        // The serial number groups the rows and is part of the duplicate check
                        // below.
                        int vSerialNo = dt.DefaultView[i]["SerialNo"].ToInt32();
                        DateTime SerialDt = dt.DefaultView[i]["SerialDt"].ToDateTime();
                        string DocNo = dt.DefaultView[i]["DocNo"].Tostring().Trim().ToUpper();
                        DateTime DocDt = dt.DefaultView[i]["DocDt"].ToDateTime();
                        string From = dt.DefaultView[i]["From"].Tostring().Trim().ToUpper();
                        string Mode = dt.DefaultView[i]["Mode"].Tostring().Trim().ToUpper();
                        string vTransportName = dt.DefaultView[i]["TransportName"].Tostring().Trim().ToUpper();
                        string LrNo = dt.DefaultView[i]["LrNo"].Tostring().Trim().ToUpper();
                        DateTime LrDt = dt.DefaultView[i]["LrDt"].ToDateTime();
                        string eBillNo = dt.Columns["eBillNo"] != null ? dt.DefaultView[i]["eBillNo"].Tostring().Trim().ToUpper() : "";
                        DateTime eBillDt = dt.DefaultView[i]["eBillDt"].ToDateTime();
                        string Remarks = dt.DefaultView[i]["Remarks"].Tostring().Trim().ToUpper();

                        // AddNewAccount is called with a group name and a parent group. Its id is
                        // used for the GST update only when it is positive.
                        int AccId = AddNewAccount(vAccName, "PURCHASE", "SUNDRY CREDITORS FOR GOODS","");
                        if (AccId > 0 && vNewGstNo.Trim() != "")
                        {
                            // The GST number is written to AccMst in both gComDatabase and
                            // gCurDatabase, so the account row in both databases carries the same
                            // value.
                            string strSQL = "Update " + gComDatabase + ".dbo.AccMst Set NewGstNo = " + vNewGstNo.v2c("C") + " Where isnull(AccId,0) = " + AccId.ToString();
                            ExecuteSQL(strSQL);

                            strSQL = "Update " + gCurDatabase + ".dbo.AccMst Set NewGstNo = " + vNewGstNo.v2c("C") + " Where isnull(AccId,0) = " + AccId.ToString();
                            ExecuteSQL(strSQL);
                        }

                        // The book, agent and transport ids are resolved before the duplicate
                        // check, so they are looked up even for rows that are later skipped.
                        int BookId = AddNewAccount(BookName, "PUR RET BOOK", "P & L EXPENSE","");
                        int AgentId = AddNewAccount(vAgentName, "AGENT", "SUNDRY CREDITORS FOR GOODS","");
                        int TransportId = GetAccId(vTransportName, "TransportName", "TransportMst", "TransportId", "", "", 0, 0, 0);

                        // These header totals are optional. A zero value is replaced after the
                        // item loop by the matching sum of the lines.
                        double TAmt = dt.DefaultView[i]["TAmt"].ToDouble();
                        double TDiscAmt = dt.DefaultView[i]["TDiscAmt"].ToDouble();
                        double TAddAmt = dt.DefaultView[i]["TAddAmt"].ToDouble();
                        double TGAmt = dt.DefaultView[i]["TGAmt"].ToDouble();
                        double NetAmt = dt.DefaultView[i]["NetAmt"].ToDouble();

                        using (DataTable dtPurcRtn = new DataTable())
                        {
                            // The lookup matches on Entry, Code and SerialNo. Because of the extra
                            // SerialNo > 0 test, serial 0 never finds an existing record, so every
                            // group with serial 0 is created again.
                            string sqlSQL = "Select isnull(PurcRtnId,0) PurcRtnId From " + gCurDatabase + ".dbo.PurcRtnMst " +
                                            "Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And isnull(SerialNo,0) = " + vSerialNo.ToString() + " And isnull(SerialNo,0) > 0";
                            FillTable(dtPurcRtn, sqlSQL);

                            // An empty result means no return exists yet for this entry, code and
                            // serial, so a new one is built. Otherwise the row is skipped.
                            if (dtPurcRtn.Rows.Count == 0)
                            {
                                // PurcRtnmst is a form-level field, not a local, and the service
                                // call below reads it. A new instance per return keeps one
                                // return's lines from mixing with another's.
                                PurcRtnmst = new Models.PurcRtnMst.PurcRtnMst();

                                PurcRtnmst.Entry = Entry;
                                PurcRtnmst.Code = Code;
                                PurcRtnmst.SerialNo = vSerialNo;
                                // Dates in the year 1911 or earlier are not assigned, so the model
                                // keeps its own default for SerialDt. LrDt and DocDt follow the
                                // same rule.
                                if (SerialDt.ToDateTime().Year > 1911)
                                {
                                    PurcRtnmst.SerialDt = SerialDt.ToDateTime();
                                }

                                PurcRtnmst.AccId = AccId;
                                PurcRtnmst.BookId = BookId;
                                // The agent and transport ids are set only when positive, so an
                                // unresolved name leaves the model property untouched.
                                if (AgentId > 0)
                                {
                                    PurcRtnmst.AgentId = AgentId;
                                }
                                PurcRtnmst.TaxType = vTaxType;
                                if (TransportId > 0)
                                {
                                    PurcRtnmst.TransportId = TransportId;
                                }
                                PurcRtnmst.LrNo = LrNo;
                                if (LrDt.ToDateTime().Year > 1911)
                                {
                                    PurcRtnmst.LrDt = LrDt.ToDateTime();
                                }
                                PurcRtnmst.Remarks = Remarks;
                                PurcRtnmst.Mode = Mode;

                                PurcRtnmst.DocNo = DocNo;
                                if (DocDt.ToDateTime().Year > 1911)
                                {
                                    PurcRtnmst.DocDt = DocDt.ToDateTime();
                                }
                                PurcRtnmst.FromOrdChl = From;

                                // Line numbers restart at 1 for each return.
                                int SrNo = 1;
                                // These accumulators start at zero for each return. The vVataple,
                                // vSgstable, vCgstable and vIgstable sets collect taxable value
                                // and tax per slab of 0, 5, 12, 18 and 28.
                                double vDisc = 0;
                                double vDisc1 = 0;
                                double vDisc2 = 0;
                                double vVat = 0;
                                double vCess = 0;
                                double vSGST = 0;
                                double vCGST = 0;
                                double vIGST = 0;
                                double vVataple0 = 0;
                                double vVataple5 = 0;
                                double vVataple12 = 0;
                                double vVataple18 = 0;
                                double vVataple28 = 0;
                                double vSgstable0 = 0;
                                double vSgstable5 = 0;
                                double vSgstable12 = 0;
                                double vSgstable18 = 0;
                                double vSgstable28 = 0;
                                double vCgstable0 = 0;
                                double vCgstable5 = 0;
                                double vCgstable12 = 0;
                                double vCgstable18 = 0;
                                double vCgstable28 = 0;
                                double vIgstable0 = 0;
                                double vIgstable5 = 0;
                                double vIgstable12 = 0;
                                double vIgstable18 = 0;
                                double vIgstable28 = 0;
                                int ItemId = 0;
                                double vGPcs = 0;
                                double vGQty = 0;
                                double vGWeight = 0;
                                double vGAmt = 0;
                                double vAddlExp = 0;
                                double vTGAmt = 0;

                                // The loop consumes rows while the serial number matches the
                                // header's, so the header row is also the first item line. The i <
                                // Rows test comes first so the view is never indexed past its end.
                                while (i < Rows && vSerialNo == dt.DefaultView[i]["SerialNo"].ToInt32())
                                {
                                    string ItemName = dt.DefaultView[i]["ItemName"].Tostring().Trim().ToUpper();
                                    string ItemCode = dt.DefaultView[i]["ItemCode"].Tostring().Trim().ToUpper();
                                    string ItemSubGroupName = dt.DefaultView[i]["ItemSubGroupName"].Tostring().Trim().ToUpper();
                                    string vScreenName = dt.DefaultView[i]["ScreenName"].Tostring().Trim().ToUpper();
                                    string LotNo = dt.DefaultView[i]["LotNo"].Tostring().Trim().ToUpper();
                                    int ScreenId = GetAccId(vScreenName, "ScreenName", "ScreenMst", "ScreenId", "", "", 0, 0, 0);
                                    int LotId = GetAccId(LotNo, "LotNo", "LotMst", "LotId", "", "", 0, 0, 0);
                                    int ItemSubGroupId = GetAccId(ItemSubGroupName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId", "", "", 0, 0, 0);
                                    string HsnCode = dt.Columns["HsnCode"] != null ? dt.DefaultView[i]["HsnCode"].Tostring().Trim().ToUpper() : "";
                                    // ItemId is overwritten on every line. After the loop it holds
                                    // the last line's item, which the adjusted-bill call uses.
                                    ItemId = GetAccId(ItemName, "ItemName", "ItemMst", "ItemId", HsnCode, ItemCode, 0, 0, 0);
                                    string ExpDt = dt.Columns["ExpDt"] != null ? dt.DefaultView[i]["ExpDt"].Tostring().Trim() : "";
                                    double Pcs = dt.DefaultView[i]["Pcs"].ToDouble();
                                    vGPcs += Pcs;
                                    double Qty = dt.DefaultView[i]["Qty"].ToDouble();
                                    vGQty += Qty;
                                    double Weight = dt.DefaultView[i]["Weight"].ToDouble();
                                    vGWeight += Weight;
                                    double MstRate = dt.Columns["MstRate"] != null ? dt.DefaultView[i]["MstRate"].ToDouble() : 0;
                                    double PackPer = dt.DefaultView[i]["PackPer"].ToDouble();
                                    double Rate = dt.DefaultView[i]["Rate"].ToDouble();
                                    string RateApp = dt.DefaultView[i]["RateApp"].Tostring().Trim().ToUpper();
                                    // Any rate basis containing "PCS" becomes "P", and everything
                                    // else, including an empty cell, becomes "M". For example,
                                    // "PER PCS" gives "P" and "MTR" gives "M".
                                    RateApp = RateApp.Contains("PCS") ? "P" : "M";
                                    double Amt = dt.DefaultView[i]["Amt"].ToDouble();
                                    vGAmt += Amt;
                                    double DiscPer = dt.DefaultView[i]["DiscPer"].ToDouble();
                                    double DiscAmt = dt.DefaultView[i]["DiscAmt"].ToDouble();
                                    vDisc += DiscAmt;

                                    double Disc1Per = dt.DefaultView[i]["Disc1Per"].ToDouble();
                                    double Disc1Amt = dt.DefaultView[i]["Disc1Amt"].ToDouble();
                                    vDisc1 += Disc1Amt;
                                    double Disc2Per = dt.DefaultView[i]["Disc2Per"].ToDouble();
                                    double Disc2Amt = dt.DefaultView[i]["Disc2Amt"].ToDouble();
                                    vDisc2 += Disc2Amt;

                                    double VatPer = dt.DefaultView[i]["VatPer"].ToDouble();
                                    double VatAmt = dt.DefaultView[i]["VatAmt"].ToDouble();
                                    vVat += VatAmt;
                                    double CessPer = dt.DefaultView[i]["CessPer"].ToDouble();
                                    double CessAmt = dt.DefaultView[i]["CessAmt"].ToDouble();
                                    vCess += CessAmt;
                                    double SGstPer = dt.DefaultView[i]["SGstPer"].ToDouble();
                                    double SGstAmt = dt.DefaultView[i]["SGstAmt"].ToDouble();
                                    vSGST += SGstAmt;
                                    double CGstPer = dt.DefaultView[i]["CGstPer"].ToDouble();
                                    double CGstAmt = dt.DefaultView[i]["CGstAmt"].ToDouble();
                                    vCGST += CGstAmt;
                                    double IGstPer = dt.DefaultView[i]["IGstPer"].ToDouble();
                                    double IGstAmt = dt.DefaultView[i]["IGstAmt"].ToDouble();
                                    vIGST += IGstAmt;
                                    double RatePerUnit = dt.Columns["RatePerUnit"] != null ? dt.DefaultView[i]["RatePerUnit"].ToDouble() : 0;
                                    double Mrp = dt.DefaultView[i]["Mrp"].ToDouble();
                                    double AddPer = dt.DefaultView[i]["AddPer"].ToDouble();
                                    double AddAmt = dt.DefaultView[i]["AddAmt"].ToDouble();
                                    vAddlExp += AddAmt;
                                    double GAmt = dt.DefaultView[i]["GAmt"].ToDouble();
                                    // A zero gross amount falls back to the plain line amount.
                                    if (GAmt == 0)
                                    {
                                        GAmt = Amt;
                                    }
                                    // The taxable value is amount plus additional amount minus the
                                    // first two discounts, rounded to two places; Disc2Amt is not
                                    // subtracted. For example, 1000 + 50 − 80 − 20 = 950.
                                    double vTaxableAmt = Math.Round((Amt + AddAmt) - DiscAmt - Disc1Amt, 2);
                                    // Only a positive taxable value is divided out, so zero or
                                    // negative lines keep their value.
                                    if (lInclusiveVat && vTaxableAmt > 0)
                                    {
                                        // For inclusive prices the tax is divided out. SGST 6 plus
                                        // CGST 6 gives 1.12, and 950 / 1.12 = 848.21.
                                        double vt = (100 + (SGstPer + CGstPer + IGstPer)) / 100;
                                        vTaxableAmt = Math.Round(vTaxableAmt / vt, 2);
                                    }
                                    // In inclusive mode the value added to the slab is the
                                    // divided-out taxable amount. Otherwise it is vTaxableAmt.
                                    // Either way the slab holds a pre-tax figure.
                                    double vtotalGAmt = 0;
                                    if (lInclusiveVat)
                                    {
                                        vtotalGAmt = Math.Round(vTaxableAmt, 2);
                                    }
                                    else
                                    {
                                        vtotalGAmt = Math.Round(dt.DefaultView[i]["Amt"].ToDouble() + SGstAmt + CGstAmt + IGstAmt + AddAmt - DiscAmt - Disc1Amt, 2);
                                    }
                                    // The first matching branch wins, and equality is exact on the
                                    // parsed percentages. SGST 9 with CGST 9, or IGST 18 alone,
                                    // lands in the 18 slab. A rate outside these sets, such as
                                    // SGST 3, adds to no slab but still counts in vSGST and the
                                    // other tax totals. The zero slab tests only SGST and IGST.
                                    if (SGstPer == 0 && IGstPer == 0)
                                    {
                                        vVataple0 += lInclusiveVat ? vtotalGAmt : Math.Round(vTaxableAmt, 2);
                                        vSgstable0 += SGstAmt;
                                        vCgstable0 += CGstAmt;
                                        vIgstable0 += IGstAmt;
                                    }
                                    else if (SGstPer == 2.5 || IGstPer == 5)
                                    {
                                        vVataple5 += lInclusiveVat ? vtotalGAmt : Math.Round(vTaxableAmt, 2);
                                        vSgstable5 += SGstAmt;
                                        vCgstable5 += CGstAmt;
                                        vIgstable5 += IGstAmt;
                                    }
                                    else if (SGstPer == 6 || IGstPer == 12)
                                    {
                                        vVataple12 += lInclusiveVat ? vtotalGAmt : Math.Round(vTaxableAmt, 2);
                                        vSgstable12 += SGstAmt;
                                        vCgstable12 += CGstAmt;
                                        vIgstable12 += IGstAmt;
                                    }
                                    else if (SGstPer == 9 || IGstPer == 18)
                                    {
                                        vVataple18 += lInclusiveVat ? vtotalGAmt : Math.Round(vTaxableAmt, 2);
                                        vSgstable18 += SGstAmt;
                                        vCgstable18 += CGstAmt;
                                        vIgstable18 += IGstAmt;
                                    }
                                    else if (SGstPer == 14 || IGstPer == 28)
                                    {
                                        vVataple28 += lInclusiveVat ? vtotalGAmt : Math.Round(vTaxableAmt, 2);
                                        vSgstable28 += SGstAmt;
                                        vCgstable28 += CGstAmt;
                                        vIgstable28 += IGstAmt;
                                    }
                                    // The return's gross total sums each line's GAmt after the
                                    // zero fallback.
                                    vTGAmt += GAmt;
                                    double GstGAmt = dt.DefaultView[i]["GstGAmt"].ToDouble();
                                    string GridRemarks = dt.DefaultView[i]["GridRemarks"].Tostring().Trim();
                                    // A zero GST gross amount falls back to the line's gross
                                    // amount.
                                    if (GstGAmt == 0)
                                    {
                                        GstGAmt = GAmt;
                                    }
                                    double VatGAmt = dt.DefaultView[i]["VatGAmt"].ToDouble();
                                    if (VatGAmt == 0)
                                    {
                                        VatGAmt = GAmt;
                                    }

                                    // PurcRtndet is also a form-level field. A fresh instance is
                                    // needed for each line because the instance itself is added to
                                    // the master's list below.
                                    PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();

                                    if (LotId > 0)
                                    {
                                        PurcRtndet.LotId = LotId;
                                    }
                                    if (ItemId > 0)
                                    {
                                        PurcRtndet.ItemId = ItemId;
                                    }
                                    PurcRtndet.SrNo = SrNo;
                                    PurcRtndet.Pcs = Pcs;
                                    PurcRtndet.NetPcs = Pcs;
                                    // Qty is stored in PCase and Weight is stored in Box.
                                    PurcRtndet.PCase = Qty;
                                    PurcRtndet.Box = Weight;
                                    PurcRtndet.Rate = Rate;
                                    PurcRtndet.RateApp = RateApp;
                                    PurcRtndet.Amt = Amt;
                                    PurcRtndet.DiscPer = DiscPer;
                                    PurcRtndet.DiscAmt = DiscAmt;
                                    PurcRtndet.Disc1Per = Disc1Per;
                                    PurcRtndet.Disc1Amt = Disc1Amt;
                                    PurcRtndet.AddPer = AddPer;
                                    PurcRtndet.AddAmt = AddAmt;
                                    PurcRtndet.VatPer = VatPer;
                                    PurcRtndet.VatAmt = VatAmt;
                                    PurcRtndet.CessPer = CessPer;
                                    PurcRtndet.CessAmt = CessAmt;
                                    PurcRtndet.SGstPer = SGstPer;
                                    PurcRtndet.SGstAmt = SGstAmt;
                                    PurcRtndet.CGstPer = CGstPer;
                                    PurcRtndet.CGstAmt = CGstAmt;
                                    PurcRtndet.IGstPer = IGstPer;
                                    PurcRtndet.IGstAmt = IGstAmt;
                                    PurcRtndet.IGstPer = IGstPer;
                                    PurcRtndet.GAmt = GAmt;
                                    PurcRtndet.GstGAmt = GstGAmt;
                                    PurcRtndet.GstGAmt = GstGAmt;
                                    PurcRtndet.Remarks = GridRemarks;

                                    // Lines are attached to the master in file order, numbered by
                                    // SrNo.
                                    PurcRtnmst.PurcRtnDet.Add(PurcRtndet);

                                    // Advancing i here is what ends the group. When the next row
                                    // has a different serial, control returns to the outer loop
                                    // with that row as the new header.
                                    i += 1;
                                    SrNo += 1;
                                }



                                // Each header total left at zero takes the matching line sum.
                                // NetAmt falls back to TGAmt after TGAmt's own fallback, so an
                                // all-zero header gives a net equal to the summed gross amounts.
                                if (TAmt == 0)
                                {
                                    TAmt = vGAmt;
                                }
                                if (TAddAmt == 0)
                                {
                                    TAddAmt = vAddlExp;
                                }
                                if (TDiscAmt == 0)
                                {
                                    TDiscAmt = vDisc;
                                }
                                if (TGAmt == 0)
                                {
                                    TGAmt = vTGAmt;
                                }
                                if (NetAmt == 0)
                                {
                                    NetAmt = TGAmt;
                                }
                                // The net is rounded to a whole number, so 1063.6 becomes 1064.
                                NetAmt = Math.Round(NetAmt, 0);

                                // Most stored totals are rounded to whole units. The VAT and cess
                                // totals and the per-slab amounts are stored unrounded.
                                PurcRtnmst.TAmt = Math.Round(TAmt, 0);
                                PurcRtnmst.AddAmt = Math.Round(TAddAmt, 0);
                                PurcRtnmst.TDiscAmt = Math.Round(TDiscAmt, 0);
                                PurcRtnmst.TDisc1Amt = Math.Round(vDisc1, 0);
                                PurcRtnmst.TDisc2Amt = Math.Round(vDisc2, 0);
                                PurcRtnmst.TGAmt = Math.Round(TGAmt, 0);
                                PurcRtnmst.TVatAmt = vVat;
                                PurcRtnmst.TCessAmt = vCess;
                                PurcRtnmst.TSGstAmt = Math.Round(vSGST, 0);
                                PurcRtnmst.TCGstAmt = Math.Round(vCGST, 0);
                                PurcRtnmst.TIGstAmt = Math.Round(vIGST, 0);
                                PurcRtnmst.gAmt0 = vVataple0;
                                PurcRtnmst.gAmt5 = vVataple5;
                                PurcRtnmst.gAmt12 = vVataple12;
                                PurcRtnmst.gAmt18 = vVataple18;
                                PurcRtnmst.gAmt28 = vVataple28;
                                PurcRtnmst.SGst0Amt = vSgstable0;
                                PurcRtnmst.SGst5Amt = vSgstable5;
                                PurcRtnmst.SGst12Amt = vSgstable12;
                                PurcRtnmst.SGst18Amt = vSgstable18;
                                PurcRtnmst.SGst28Amt = vSgstable28;
                                PurcRtnmst.CGst0Amt = vCgstable0;
                                PurcRtnmst.CGst5Amt = vCgstable5;
                                PurcRtnmst.CGst12Amt = vCgstable12;
                                PurcRtnmst.CGst18Amt = vCgstable18;
                                PurcRtnmst.CGst28Amt = vCgstable28;
                                PurcRtnmst.IGst0Amt = vIgstable0;
                                PurcRtnmst.IGst5Amt = vIgstable5;
                                PurcRtnmst.IGst12Amt = vIgstable12;
                                PurcRtnmst.IGst18Amt = vIgstable18;
                                PurcRtnmst.IGst28Amt = vIgstable28;
                                PurcRtnmst.NetAmt = NetAmt;
                                // The round-off is taken against the unrounded TGAmt variable, not
                                // the rounded stored value. A gross of 1063.6 with a net of 1064
                                // gives 0.4.
                                if (chkNetAmtRndOff.Checked)
                                {
                                    PurcRtnmst.RndOffAmt = Math.Round(NetAmt - TGAmt, 2);
                                }
                                // The record is persisted here. The id is read back from the model
                                // on the next line, so the calls below depend on Create filling
                                // PurcRtnId.
                                PurcRtnmstService.Create(PurcRtnmst);

                                int PurcRtnId = PurcRtnmst.PurcRtnId.ToInt32();
                                // DeleFromJournal runs for this id and entry before any journal
                                // line is added.
                                DeleFromJournal(PurcRtnId, Entry);

                                string sBNo = vSerialNo.Tostring().Trim();
                                string narration = "B.No:" + sBNo;
                                #region "AddTojournal"
                                // The main posting pairs the party account and the book for the
                                // rounded net, with the narration "B.No:" plus the serial number,
                                // for example "B.No:42".
                                AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo.ToInt32(), "", SerialDt.ToDateTime(), AccId, BookId, NetAmt.ToDouble(), Remarks.Trim(), "", "Transaction.frmPurcRtnMst", narration, "");

                                if (chkNetAmtRndOff.Checked)
                                {
                                    // The round-off account is resolved by name each time a return
                                    // is imported with the checkbox ticked.
                                    int RndOffAccId = AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE","");
                                    if (RndOffAccId > 0)
                                    {
                                        double vRndOff = NetAmt - TGAmt;
                                        if (chkNetAmtRndOff.Checked)
                                        {
                                            vRndOff = Math.Round(vRndOff, 2);
                                            PurcRtnmst.RndOffAmt = vRndOff;
                                        }
                                        // The sign decides which account is passed first. A
                                        // positive difference puts the book first. A zero or
                                        // negative difference goes to the else branch, which swaps
                                        // the accounts and posts the absolute value, so −0.3 is
                                        // posted as 0.3 with the round-off account first, and a
                                        // zero difference posts an amount of zero.
                                        if (vRndOff > 0)
                                        {
                                            AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo.ToInt32(), "", SerialDt.ToDateTime(), BookId, RndOffAccId, vRndOff, "", "", "Transaction.frmPurcRtnMst");
                                        }
                                        else
                                        {
                                            vRndOff = Math.Abs(vRndOff);
                                            AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo.ToInt32(), "", SerialDt.ToDateTime(), RndOffAccId, BookId, vRndOff, "", "", "Transaction.frmPurcRtnMst");
                                        }
                                    }
                                }

                                // Each tax total is posted only when it is positive and
                                // lVatAcEffect is set. The book is passed first and the named tax
                                // account second, and each tax account is resolved by name when
                                // needed.
                                if (vVat > 0 && lVatAcEffect)
                                {
                                    int AllvatAccId = AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (AllvatAccId > 0)
                                    {
                                        AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo, "", SerialDt.ToDateTime(), BookId, AllvatAccId, vVat, "", "", "Transaction.frmPurcRtnMst");
                                    }
                                }

                                if (vCess > 0 && lVatAcEffect)
                                {
                                    int AdlvatAccId = AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (AdlvatAccId > 0)
                                    {
                                        AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo, "", SerialDt.ToDateTime(), BookId, AdlvatAccId, vCess, "", "", "Transaction.frmPurcRtnMst");
                                    }
                                }

                                if (vSGST > 0 && lVatAcEffect)
                                {
                                    int SGSTAccId = AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (SGSTAccId > 0)
                                    {
                                        AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo, "", SerialDt.ToDateTime(), BookId, SGSTAccId, vSGST, "", "", "Transaction.frmPurcRtnMst");
                                    }
                                }

                                if (vCGST > 0 && lVatAcEffect)
                                {
                                    int CGSTAccId = AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (CGSTAccId > 0)
                                    {
                                        AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo, "", SerialDt.ToDateTime(), BookId, CGSTAccId, vCGST, "", "", "Transaction.frmPurcRtnMst");
                                    }
                                }

                                if (vIGST > 0 && lVatAcEffect)
                                {
                                    int IGSTAccId = AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (IGSTAccId > 0)
                                    {
                                        AddToJournal(PurcRtnId, 0, Entry, Code, vSerialNo, "", SerialDt.ToDateTime(), BookId, IGSTAccId, vIGST, "", "", "Transaction.frmPurcRtnMst");
                                    }
                                }


                                #endregion "AddTojournal"

                                double vAdjPcs = vGPcs;
                                double vAdjQty = vGQty;
                                double vAdjWeight = vAdjQty;
                                double vAdjPackQty = vGWeight;
                                double vAdjAmt = 0;

                                // The adjusted-bill entry is added only for a positive net. It
                                // carries the "RCPT" type, status "P", the serial as bill number,
                                // and the last line's ItemId together with the summed quantities.
                                if (NetAmt > 0)
                                {
                                    AddToAdjBillMst(PurcRtnId, Entry, Code, "RCPT", vSerialNo, "", SerialDt.ToDateTime(), BookId, AccId, NetAmt.ToDouble(), "B.No:" + sBNo, "P", vTaxType, sBNo, "Transaction.frmPurcRtnMst", "", ItemId, vAdjPcs, vAdjQty, vAdjWeight, vAdjPackQty, vAdjAmt);
                                }
                            }
                            else
                            {
                                // The already-imported branch advances i by one row only. The
                                // remaining rows of the same serial each come back as headers,
                                // repeat the account lookups and the existence query, and are
                                // skipped in turn.
                                i += 1;
                            }
                        }

                    }
                    // The success message appears whenever a file was read, even if every group
                    // was skipped as blank or already imported.
                    MessageBox.Show("Purchase Return Transaction Transferred successfully", "Bluepeak Systems");
                }
            }
        }
    }
}
