/*
 * Reads a sale-return CSV file chosen by the user and turns each group of rows that share a
 * SerialNo into one sale-return master with one detail line per row. It then posts that return's
 * journal, round-off, tax and bill-adjustment entries. The handler loads the file into a
 * DataTable, drops rows with an empty BookName, sorts by SerialNo, and walks the sorted view with
 * one index, i, that two loops share: the outer loop starts a return and the inner loop consumes
 * its detail rows. Accounts, agents, transports, items, lots, screens and subgroups are looked up
 * by name through AddNewAccount and GetAccId. The form's lInclusiveVat, lVatAcEffect and
 * chkNetAmtRndOff change how the taxable base and the extra journal lines are built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmImportTransaction : Liabrary.BaseForm
    {
        /// <summary>
        /// Runs the whole import on the UI thread. It asks for confirmation, picks the file, builds
        /// and saves each return through SaleRtnmstService, and shows one message at the end.
        /// </summary>
        private void btnSaleReturn_Click(object sender, EventArgs e)
        {
            // This column list is only shown in the prompt. Most columns are read without checking
            // that they exist, while Status, eBillNo, HsnCode, ExpDt, MstRate and RatePerUnit are
            // first tested with tbl.Columns.
            string columns = "Code BookName AccName DAccName AgentName AreaName NewGstNo Pcs Cut Qty Weight TaxType CashCredit" + "\n" +
                "SerialNo SerialDt Mode From" + "\n" +
                "DocNo DocDt eDate eBillDt TransportName LrNo LrDt Remarks" + "\n" +
                "ItemName ItemCode ItemSubGroupName ScreenName LotNo " + "\n" +
                "PackPer Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt" + "\n" +
                "Mrp AddPer AddAmt " + "\n" +
                "SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks" + "\n" +
                "TAmt TDiscAmt TAddAmt TGAmt NetAmt Status";
            string sMsg = "Are you sure to Import Sale Return? " + "\n" + columns;

            // The second button, No, is the default, so pressing Enter on the prompt cancels the
            // import.
            if (MessageBox.Show(this, sMsg, "Bluefield Softworks : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // sEntry stays "SRTN" for every return. sCode starts as "SRTN" and is replaced by
                // any non-empty Code cell on a later row.
                string sEntry = "SRTN";
                string sCode = "SRTN";
                string sFolderPath = "";

                // The dialog is seeded with the application's startup path. If it is cancelled,
                // sFolderPath stays empty.
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.FileName = Application.StartupPath;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    sFolderPath = dlg.FileName;
                }

                // File.Exists returns false for an empty path, so a cancelled dialog ends the
                // handler with no import and no message.
                if (System.IO.File.Exists(sFolderPath))
                {
                    DataTable tbl = Liabrary.BaseClass.GetDataTableFromCsv(sFolderPath, true);
                    // The filter drops rows whose BookName is empty before they are counted or
                    // sorted. All later indexes refer to this filtered view, not to the raw table.
                    tbl.DefaultView.RowFilter = "BookName <> ''";
                    // Sorting by SerialNo places rows with equal SerialNo next to each other. The
                    // inner loop depends on this, because it only gathers consecutive rows with
                    // the same SerialNo into one return.
                    tbl.DefaultView.Sort = "SerialNo";
                    int i = 0;
                    // iMaxJ is the count of the filtered view, fixed once before the loops. Both
                    // loops compare i against it.
                    int iMaxJ = tbl.DefaultView.Count;
                    // Each pass of this loop either skips one row, by advancing i at the AccName
                    // check or at the end of the loop, or consumes a whole SerialNo group in the
                    // inner loop and continues.
                    while (i < iMaxJ)
                    {
                        // Code carries forward: if one row has Code "X" and the next row's Code is
                        // blank, the next return is still stored under "X".
                        string scode = Liabrary.Extension.Tostring(tbl.DefaultView[i]["Code"]).Trim().ToUpper();
                        if (scode != "")
                        {
                            sCode = scode;
                        }

                        // Header fields are read from the row where a group starts. The same cells
                        // on the group's later rows are ignored.
                        string BookName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["BookName"]).Trim().ToUpper();
                        string AccName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["AccName"]).Trim().ToUpper();
                        string Mode = Liabrary.Extension.Tostring(tbl.DefaultView[i]["Mode"]).Trim().ToUpper();
                        string From = Liabrary.Extension.Tostring(tbl.DefaultView[i]["From"]).Trim().ToUpper();

                        // A row with no AccName is skipped alone. If a group's first row lacks
                        // AccName, the group's next row is then tried as its header.
                        if (AccName == "") { i++; continue; }

                        string AgentName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["AgentName"]).Trim().ToUpper();
                        string TaxType = Liabrary.Extension.Tostring(tbl.DefaultView[i]["TaxType"]).Trim().ToUpper();
                        string NewGstNo = Liabrary.Extension.Tostring(tbl.DefaultView[i]["NewGstNo"]).Trim().ToUpper();

                        // Status falls back to "P" when the column is missing or its cell is
                        // blank.
                        string sStatus = "P";
                        if (tbl.Columns["Status"] != null)
                        {
                            sStatus = Liabrary.Extension.Tostring(tbl.DefaultView[i]["Status"]).Trim().ToUpper();
                        }

                        if (sStatus == "")
                        {
                            sStatus = "P";
                        }

                        int SerialNo = Liabrary.Extension.ToInt32(tbl.DefaultView[i]["SerialNo"]);
                        DateTime SerialDt = Liabrary.Extension.ToDateTime(tbl.DefaultView[i]["SerialDt"]);

                        string TransportName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["TransportName"]).Trim().ToUpper();
                        string DocNo = Liabrary.Extension.Tostring(tbl.DefaultView[i]["DocNo"]).Trim().ToUpper();
                        DateTime DocDt = Liabrary.Extension.ToDateTime(tbl.DefaultView[i]["DocDt"]);
                        string LrNo = Liabrary.Extension.Tostring(tbl.DefaultView[i]["LrNo"]).Trim().ToUpper();
                        DateTime LrDt = Liabrary.Extension.ToDateTime(tbl.DefaultView[i]["LrDt"]);
                        // eBillNo is optional and becomes an empty string when the column is
                        // absent.
                        string eBillNo = tbl.Columns["eBillNo"] != null ? Liabrary.Extension.Tostring(tbl.DefaultView[i]["eBillNo"]).Trim().ToUpper() : "";
                        DateTime eBillDt = Liabrary.Extension.ToDateTime(tbl.DefaultView[i]["eBillDt"]);
                        string Remarks = Liabrary.Extension.Tostring(tbl.DefaultView[i]["Remarks"]).Trim().ToUpper();

                        // Only a positive id from AddNewAccount counts as a usable account in the
                        // code below.
                        int iAccId = Liabrary.BaseClass.AddNewAccount(AccName, "SALES", "SUNDRY DEBTORS", "");

                        // The GST number from the file is written to AccMst in both the company
                        // database and the current database, keyed on the same AccId. It runs only
                        // when the party id is positive and NewGstNo is not blank.
                        if (iAccId > 0 && NewGstNo.Trim() != "")
                        {
                            string strSQL = "Update " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst Set NewGstNo = " + Liabrary.BaseClass.v2c(NewGstNo, "C") + " Where isnull(AccId,0) = " + iAccId;
                            Liabrary.BaseClass.ExecuteSQL(strSQL);
                            strSQL = "Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst Set NewGstNo = " + Liabrary.BaseClass.v2c(NewGstNo, "C") + " Where isnull(AccId,0) = " + iAccId;
                            Liabrary.BaseClass.ExecuteSQL(strSQL);
                        }

                        // The book is resolved with its own group and type strings. Its id becomes
                        // part of the duplicate check and the second account in the main journal
                        // line.
                        int iBookId = Liabrary.BaseClass.AddNewAccount(BookName, "SALE RTN BOOK", "P & L INCOME", "");
                        int iAgentId = Liabrary.BaseClass.AddNewAccount(AgentName, "AGENT", "SUNDRY DEBTORS", "");
                        // GetAccId resolves the transport by name in TransportMst. The master's
                        // TransportId is only set later when this returns a positive id.
                        int iTransportId = GetAccId(TransportName, "TransportName", "TransportMst", "TransportId", "", "", 0, 0, 0);

                        // These header totals come from the file. A zero here means "derive it
                        // from the detail rows" once the inner loop has finished.
                        double TAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["TAmt"]);
                        double TDiscAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["TDiscAmt"]);
                        double TAddAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["TAddAmt"]);
                        double TGAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["TGAmt"]);
                        double NetAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["NetAmt"]);

                        using (DataTable gtbl = new DataTable())
                        {
                            // Looks for a saved return with the same Entry, Code, SerialNo and
                            // BookId. Because of the SerialNo > 0 clause, a SerialNo of 0 never
                            // matches, so such groups are always inserted.
                            string strSql = "Select isnull(SaleRtnId,0) SaleRtnId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                                " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(sEntry, "C") +
                                " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(sCode, "C") +
                                " And isnull(SerialNo,0) = " + SerialNo +
                                " And isnull(BookId,0) = " + iBookId +
                                " And isnull(SerialNo,0) > 0";

                            Liabrary.BaseClass.FillTable(gtbl, strSql);

                            // A new master is built only when no match was found. Otherwise
                            // control falls through to the single i++ at the end of the loop.
                            if (gtbl.Rows.Count == 0)
                            {
                                // SaleRtnmst is a member of the form, not a local. Assigning a
                                // fresh instance for each group keeps one return's detail lines
                                // out of the next return.
                                SaleRtnmst = new Transaction.Models.SaleRtnMst.SaleRtnMst();

                                SaleRtnmst.Entry = sEntry;
                                SaleRtnmst.Code = sCode;
                                SaleRtnmst.SerialNo = SerialNo;
                                SaleRtnmst.Mode = Mode;

                                SaleRtnmst.DocNo = DocNo;
                                // DocDt is set only for years after 1911. Any earlier converted
                                // date leaves DocDt at whatever the new model holds. SerialDt and
                                // LrDt use the same rule.
                                if (Liabrary.Extension.ToDateTime(DocDt).Year > 1911)
                                {
                                    SaleRtnmst.DocDt = Liabrary.Extension.ToDateTime(DocDt);
                                }
                                SaleRtnmst.FromOrdChl = From;

                                if (Liabrary.Extension.ToDateTime(SerialDt).Year > 1911)
                                {
                                    SaleRtnmst.SerialDt = Liabrary.Extension.ToDateTime(SerialDt);
                                }

                                SaleRtnmst.AccId = iAccId;
                                SaleRtnmst.BookId = iBookId;
                                // An agent or transport id of zero or less leaves the matching
                                // property unset instead of storing 0.
                                if (iAgentId > 0)
                                {
                                    SaleRtnmst.AgentId = iAgentId;
                                }
                                SaleRtnmst.TaxType = TaxType;

                                if (iTransportId > 0)
                                {
                                    SaleRtnmst.TransportId = iTransportId;
                                }

                                SaleRtnmst.LrNo = LrNo;
                                if (Liabrary.Extension.ToDateTime(LrDt).Year > 1911)
                                {
                                    SaleRtnmst.LrDt = Liabrary.Extension.ToDateTime(LrDt);
                                }
                                SaleRtnmst.Remarks = Remarks;
                                // ColIns numbers the detail lines from 1 in file order and becomes
                                // each line's SrNo.
                                int ColIns = 1;
                                double DiscAmt1 = 0;
                                double DiscAmt2 = 0;
                                double VatAmt = 0;
                                double CessAmt = 0;
                                double SGstAmt = 0;
                                double CGstAmt = 0;
                                double IGstAmt = 0;
                                double TotAmt = 0;
                                double TotDiscAmt = 0;
                                double TotAddAmt = 0;
                                double TotGAmt = 0;
                                double PcsQty = 0;
                                double QtyQty = 0;
                                double WeightQty = 0;
                                int ItemId = 0;
                                // The gAmtN, SGstN, CGstN and IGstN totals split the return by GST
                                // slab: 0, 5, 12, 18 and 28. Each detail row adds to at most one
                                // slab.
                                double gAmt0 = 0;
                                double gAmt5 = 0;
                                double gAmt12 = 0;
                                double gAmt18 = 0;
                                double gAmt28 = 0;
                                double SGst0Amt = 0;
                                double SGst5Amt = 0;
                                double SGst12Amt = 0;
                                double SGst18Amt = 0;
                                double SGst28Amt = 0;
                                double CGst0Amt = 0;
                                double CGst5Amt = 0;
                                double CGst12Amt = 0;
                                double CGst18Amt = 0;
                                double CGst28Amt = 0;
                                double IGst0Amt = 0;
                                double IGst5Amt = 0;
                                double IGst12Amt = 0;
                                double IGst18Amt = 0;
                                double IGst28Amt = 0;

                                // The inner loop starts at the header row itself, because i has
                                // not moved yet. It consumes rows while SerialNo stays the same,
                                // including rows whose AccName is blank, and stops at the end of
                                // the view.
                                while (i < iMaxJ && SerialNo == Liabrary.Extension.ToInt32(tbl.DefaultView[i]["SerialNo"]))
                                {
                                    string ItemName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["ItemName"]).Trim().ToUpper();
                                    string ItemCode = Liabrary.Extension.Tostring(tbl.DefaultView[i]["ItemCode"]).Trim().ToUpper();
                                    string ItemSubGroupName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["ItemSubGroupName"]).Trim().ToUpper();
                                    string ScreenName = Liabrary.Extension.Tostring(tbl.DefaultView[i]["ScreenName"]).Trim().ToUpper();
                                    string LotNo = Liabrary.Extension.Tostring(tbl.DefaultView[i]["LotNo"]).Trim().ToUpper();

                                    int iScreenId = GetAccId(ScreenName, "ScreenName", "ScreenMst", "ScreenId", "", "", 0, 0, 0);
                                    int iLotId = GetAccId(LotNo, "LotNo", "LotMst", "LotId", "", "", 0, 0, 0);
                                    int iItemSubGrpId = GetAccId(ItemSubGroupName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId", "", "", 0, 0, 0);
                                    string HsnCode = tbl.Columns["HsnCode"] != null ? Liabrary.Extension.Tostring(tbl.DefaultView[i]["HsnCode"]).Trim().ToUpper() : "";
                                    // The item is looked up by name and receives HsnCode and
                                    // ItemCode as extra arguments. ItemId is overwritten on every
                                    // row, so after the loop it holds the last row's item.
                                    ItemId = GetAccId(ItemName, "ItemName", "ItemMst", "ItemId", HsnCode, ItemCode, 0, 0, 0);
                                    string ExpDt = tbl.Columns["ExpDt"] != null ? Liabrary.Extension.Tostring(tbl.DefaultView[i]["ExpDt"]).Trim() : "";

                                    // Pcs, Qty and Weight are summed across the group. These sums
                                    // are later passed to AddToAdjBillMst.
                                    double Pcs = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Pcs"]);
                                    PcsQty += Pcs;

                                    double Qty = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Qty"]);
                                    QtyQty += Qty;
                                    double Weight = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Weight"]);
                                    WeightQty += Weight;
                                    double MstRate = tbl.Columns["MstRate"] != null ? Liabrary.Extension.ToDouble(tbl.DefaultView[i]["MstRate"]) : 0;
                                    double PackPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["PackPer"]);
                                    double Rate = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Rate"]);
                                    // Any RateApp text containing "PCS" gives "P", and anything
                                    // else, including a blank cell, gives "M". For example, "PER
                                    // PCS" maps to "P" and "MTR" maps to "M".
                                    string RatePUnit = Liabrary.Extension.Tostring(tbl.DefaultView[i]["RateApp"]).Trim().ToUpper().Contains("PCS") ? "P" : "M";
                                    double Amt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Amt"]);
                                    TotAmt += Amt;
                                    double DiscPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["DiscPer"]);
                                    double DiscAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["DiscAmt"]);
                                    TotDiscAmt += DiscAmt;
                                    double Disc1Per = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Disc1Per"]);
                                    double Disc1Amt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Disc1Amt"]);
                                    DiscAmt1 += Disc1Amt;
                                    double Disc2Per = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Disc2Per"]);
                                    double Disc2Amt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Disc2Amt"]);
                                    DiscAmt2 += Disc2Amt;
                                    double VatPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["VatPer"]);
                                    double _VatAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["VatAmt"]);
                                    VatAmt += _VatAmt;
                                    double CessPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["CessPer"]);
                                    double _CessAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["CessAmt"]);
                                    CessAmt += _CessAmt;
                                    double SGstPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["SGstPer"]);
                                    double _SGstAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["SGstAmt"]);
                                    SGstAmt += _SGstAmt;
                                    double CGstPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["CGstPer"]);
                                    double _CGstAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["CGstAmt"]);
                                    // GridRemarks keeps its original case, unlike the other text
                                    // fields, which are upper-cased.
                                    string GridRemarks = Liabrary.Extension.Tostring(tbl.DefaultView[i]["GridRemarks"]).Trim();
                                    CGstAmt += _CGstAmt;
                                    double IGstPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["IGstPer"]);
                                    double _IGstAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["IGstAmt"]);
                                    IGstAmt += _IGstAmt;

                                    double RatePerUnit = tbl.Columns["RatePerUnit"] != null ? Liabrary.Extension.ToDouble(tbl.DefaultView[i]["RatePerUnit"]) : 0;
                                    double Mrp = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Mrp"]);

                                    double AddPer = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["AddPer"]);
                                    double AddAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["AddAmt"]);
                                    TotAddAmt += AddAmt;

                                    // A zero GAmt falls back to the row's Amt. The possibly
                                    // replaced value feeds TotGAmt and the detail's GAmt.
                                    double GAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["GAmt"]);
                                    if (GAmt == 0)
                                    {
                                        GAmt = Amt;
                                    }

                                    // num is the taxable value: Amt + AddAmt − DiscAmt − Disc1Amt,
                                    // rounded to 2 places. Disc2Amt is not subtracted. Example:
                                    // Amt 1000, AddAmt 50 and DiscAmt 100 give 950.
                                    double num = Math.Round(Amt + AddAmt - DiscAmt - Disc1Amt, 2);

                                    // In inclusive mode, positive values are grossed down by the
                                    // combined GST rate. Example: SGst 2.5 + CGst 2.5 gives a
                                    // divisor of 1.05, so 950 becomes 904.76.
                                    if (lInclusiveVat && num > 0)
                                    {
                                        double num2 = (100.0 + (SGstPer + CGstPer + IGstPer)) / 100.0;
                                        num = Math.Round(num / num2, 2);
                                    }
                                    double num4 = 0;
                                    // In inclusive mode num4 equals the rounded num. In exclusive
                                    // mode it adds the row's GST amounts to the same base.
                                    // Example: 1000 + 23.75 + 23.75 + 50 − 100 = 997.5.
                                    if (lInclusiveVat)
                                    {
                                        num4 = Math.Round(num, 2);
                                    }
                                    else
                                    {
                                        num4 = Math.Round(Liabrary.Extension.ToDouble(tbl.DefaultView[i]["Amt"]) + _SGstAmt + _CGstAmt + _IGstAmt + AddAmt - DiscAmt - Disc1Amt, 2);
                                    }

                                    // The slab is chosen by exact equality on SGstPer or IGstPer,
                                    // with CGstPer not tested. SGst 9 or IGst 18 both land in the
                                    // 18 slab. A rate such as SGst 1.5 fits no slab and is left
                                    // out of every slab total, but its tax still counts in
                                    // SGstAmt, CGstAmt and IGstAmt.
                                    if (SGstPer == 0 && IGstPer == 0)
                                    {
                                        // In inclusive mode the slab gets num4. Otherwise it gets
                                        // the rounded num. Both resolve to the taxable value, so a
                                        // slab total sums taxable values, not gross values.
                                        gAmt0 += (lInclusiveVat ? num4 : (Math.Round(num, 2)));
                                        SGst0Amt += _SGstAmt;
                                        CGst0Amt += _CGstAmt;
                                        IGst0Amt += _IGstAmt;
                                    }
                                    else if (SGstPer == 2.5 || IGstPer == 5)
                                    {
                                        gAmt5 += (lInclusiveVat ? num4 : (Math.Round(num, 2)));
                                        SGst5Amt += _SGstAmt;
                                        CGst5Amt += _CGstAmt;
                                        IGst5Amt += _IGstAmt;
                                    }
                                    else if (SGstPer == 6.0 || IGstPer == 12)
                                    {
                                        gAmt12 += (lInclusiveVat ? num4 : (Math.Round(num, 2)));
                                        SGst12Amt += _SGstAmt;
                                        CGst12Amt += _CGstAmt;
                                        IGst12Amt += _IGstAmt;
                                    }
                                    else if (SGstPer == 9 || IGstPer == 18)
                                    {
                                        gAmt18 += (lInclusiveVat ? num4 : (Math.Round(num, 2)));
                                        SGst18Amt += _SGstAmt;
                                        CGst18Amt += _CGstAmt;
                                        IGst18Amt += _IGstAmt;
                                    }
                                    else if (SGstPer == 14 || IGstPer == 28)
                                    {
                                        gAmt28 += (lInclusiveVat ? num4 : (Math.Round(num, 2)));
                                        SGst28Amt += _SGstAmt;
                                        CGst28Amt += _CGstAmt;
                                        IGst28Amt += _IGstAmt;
                                    }

                                    // TotGAmt sums GAmt after the fallback to Amt. It is used only
                                    // when the file's TGAmt is zero.
                                    TotGAmt += GAmt;
                                    // GstGAmt and VatGAmt both fall back to GAmt when their cells
                                    // are zero.
                                    double GstGAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["GstGAmt"]);
                                    if (GstGAmt == 0)
                                    {
                                        GstGAmt = GAmt;
                                    }

                                    double VatGAmt = Liabrary.Extension.ToDouble(tbl.DefaultView[i]["VatGAmt"]);
                                    if (VatGAmt == 0)
                                    {
                                        VatGAmt = GAmt;
                                    }

                                    // SaleRtndet is also a form member. A new instance for each
                                    // row keeps the lines already added to the master separate.
                                    SaleRtndet = new Transaction.Models.SaleRtnMst.SaleRtnDet();

                                    if (iLotId > 0)
                                    {
                                        SaleRtndet.LotId = iLotId;
                                    }

                                    if (ItemId > 0)
                                    {
                                        SaleRtndet.ItemId = ItemId;
                                    }

                                    SaleRtndet.SrNo = ColIns;
                                    SaleRtndet.Pcs = Pcs;
                                    SaleRtndet.NetPcs = Pcs;
                                    // The file's Qty is stored in PCase and its Weight in Box.
                                    // NetPcs is set to the same value as Pcs.
                                    SaleRtndet.PCase = Qty;
                                    SaleRtndet.Box = Weight;
                                    SaleRtndet.Rate = Rate;
                                    SaleRtndet.RateApp = RatePUnit;

                                    SaleRtndet.Amt = Amt;
                                    SaleRtndet.DiscPer = DiscPer;
                                    SaleRtndet.DiscAmt = DiscAmt;
                                    SaleRtndet.Disc1Per = Disc1Per;
                                    SaleRtndet.Disc1Amt = Disc1Amt;
                                    SaleRtndet.Disc2Per = Disc2Per;
                                    SaleRtndet.Disc2Amt = Disc2Amt;

                                    SaleRtndet.AddPer = AddPer;
                                    SaleRtndet.AddAmt = AddAmt;

                                    SaleRtndet.VatPer = VatPer;
                                    SaleRtndet.VatAmt = _VatAmt;
                                    SaleRtndet.CessPer = CessPer;
                                    SaleRtndet.CessAmt = _CessAmt;
                                    SaleRtndet.SGstPer = SGstPer;
                                    SaleRtndet.SGstAmt = _SGstAmt;
                                    SaleRtndet.CGstPer = CGstPer;
                                    SaleRtndet.CGstAmt = _CGstAmt;
                                    SaleRtndet.IGstPer = IGstPer;
                                    SaleRtndet.IGstAmt = _IGstAmt;
                                    SaleRtndet.IGstPer = IGstPer;
                                    SaleRtndet.GAmt = GAmt;
                                    SaleRtndet.GstGAmt = GstGAmt;
                                    SaleRtndet.GstGAmt = GstGAmt;
                                    SaleRtndet.Remarks = GridRemarks;

                                    // Advancing i here moves the shared cursor. When the inner
                                    // loop ends, i points at the first row of the next SerialNo or
                                    // equals iMaxJ.
                                    SaleRtnmst.SaleRtnDet.Add(SaleRtndet);
                                    i++;
                                    ColIns++;
                                }

                                // Non-zero header totals from the file take priority over the
                                // detail sums. NetAmt falls back to TGAmt, which may itself have
                                // been derived just above.
                                if (TAmt == 0) { TAmt = TotAmt; }
                                if (TAddAmt == 0) { TAddAmt = TotAddAmt; }
                                if (TDiscAmt == 0) { TDiscAmt = TotDiscAmt; }
                                if (TGAmt == 0) { TGAmt = TotGAmt; }
                                if (NetAmt == 0) { NetAmt = TGAmt; }
                                // Math.Round uses round-half-to-even by default. For example,
                                // 997.5 becomes 998 and 998.5 also becomes 998.
                                NetAmt = Math.Round(NetAmt, 0);

                                // The amount, discount, gross and GST totals on the header are
                                // rounded to whole units. The VAT and cess totals and every slab
                                // amount keep their decimals.
                                SaleRtnmst.TAmt = Math.Round(TAmt, 0);
                                SaleRtnmst.AddAmt = Math.Round(TAddAmt, 0);
                                SaleRtnmst.TDiscAmt = Math.Round(TDiscAmt, 0);
                                SaleRtnmst.TDisc1Amt = Math.Round(DiscAmt1, 0);
                                SaleRtnmst.TGAmt = Math.Round(TGAmt, 0);
                                SaleRtnmst.TVatAmt = VatAmt;
                                SaleRtnmst.TCessAmt = CessAmt;
                                SaleRtnmst.TSGstAmt = Math.Round(SGstAmt, 0);
                                SaleRtnmst.TCGstAmt = Math.Round(CGstAmt, 0);
                                SaleRtnmst.TIGstAmt = Math.Round(IGstAmt, 0);
                                SaleRtnmst.gAmt0 = gAmt0;
                                SaleRtnmst.gAmt5 = gAmt5;
                                SaleRtnmst.gAmt12 = gAmt12;
                                SaleRtnmst.gAmt18 = gAmt18;
                                SaleRtnmst.gAmt28 = gAmt28;
                                SaleRtnmst.SGst0Amt = SGst0Amt;
                                SaleRtnmst.SGst5Amt = SGst5Amt;
                                SaleRtnmst.SGst12Amt = SGst12Amt;
                                SaleRtnmst.SGst18Amt = SGst18Amt;
                                SaleRtnmst.SGst28Amt = SGst28Amt;
                                SaleRtnmst.CGst0Amt = CGst0Amt;
                                SaleRtnmst.CGst5Amt = CGst5Amt;
                                SaleRtnmst.CGst12Amt = CGst12Amt;
                                SaleRtnmst.CGst18Amt = CGst18Amt;
                                SaleRtnmst.CGst28Amt = CGst28Amt;
                                SaleRtnmst.IGst0Amt = IGst0Amt;
                                SaleRtnmst.IGst5Amt = IGst5Amt;
                                SaleRtnmst.IGst12Amt = IGst12Amt;
                                SaleRtnmst.IGst18Amt = IGst18Amt;
                                SaleRtnmst.IGst28Amt = IGst28Amt;
                                SaleRtnmst.NetAmt = NetAmt;
                                // With the round-off box checked, RndOffAmt is NetAmt minus the
                                // unrounded TGAmt. Example: 998 − 997.5 = 0.5.
                                if (chkNetAmtRndOff.Checked) SaleRtnmst.RndOffAmt = Math.Round(NetAmt - TGAmt, 2);

                                // After Create, SaleRtnId is read back from the model. The journal
                                // and bill entries below are keyed on that value.
                                SaleRtnmstService.Create(SaleRtnmst);

                                int iMstId = Liabrary.Extension.ToInt32(SaleRtnmst.SaleRtnId);
                                // Journal lines for this id and entry are deleted before any new
                                // line is added. This order must stay ahead of every AddToJournal
                                // call below.
                                Liabrary.BaseClass.DeleFromJournal(iMstId, sEntry);

                                string sBillNo = Liabrary.Extension.Tostring(SerialNo).Trim();
                                string sRemarks = "B.No:" + sBillNo;
                                // This is the main posting: book id first, party id second, for
                                // the full NetAmt. The narration is "B.No:" followed by the serial
                                // number.
                                Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, Liabrary.Extension.ToInt32(SerialNo), "", Liabrary.Extension.ToDateTime(SerialDt), Liabrary.Extension.ToInt32(iBookId), iAccId, Liabrary.Extension.ToDouble(NetAmt), Remarks.Trim(), "", "Transaction.frmSaleRtnMst", sRemarks, "");

                                if (chkNetAmtRndOff.Checked)
                                {
                                    // The round-off account is resolved by name and is only posted
                                    // when it has a positive id.
                                    int RndOffAcId = Liabrary.BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (RndOffAcId > 0)
                                    {
                                        double dRndOffAmt = NetAmt - TGAmt;
                                        if (chkNetAmtRndOff.Checked)
                                        {
                                            dRndOffAmt = Math.Round(dRndOffAmt, 2);
                                            SaleRtnmst.RndOffAmt = dRndOffAmt;
                                        }
                                        // A positive difference posts the round-off account first
                                        // and the book second. Zero or a negative difference takes
                                        // the other branch, which swaps the two account ids and
                                        // posts the absolute value. Example: −0.4 posts 0.4 with
                                        // the book first.
                                        if (dRndOffAmt > 0)
                                        {
                                            Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, Liabrary.Extension.ToInt32(SerialNo), "", Liabrary.Extension.ToDateTime(SerialDt), RndOffAcId, Liabrary.Extension.ToInt32(iBookId), dRndOffAmt, "", "", "Transaction.frmSaleRtnMst", "", "");
                                        }
                                        else
                                        {
                                            dRndOffAmt = Math.Abs(dRndOffAmt);
                                            Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, Liabrary.Extension.ToInt32(SerialNo), "", Liabrary.Extension.ToDateTime(SerialDt), Liabrary.Extension.ToInt32(iBookId), RndOffAcId, dRndOffAmt, "", "", "Transaction.frmSaleRtnMst", "", "");
                                        }
                                    }
                                }

                                // Each tax line below is posted only when its total is above zero
                                // and lVatAcEffect is set. The tax account goes first and the book
                                // second.
                                if (Liabrary.Extension.ToDouble(VatAmt) > 0 && lVatAcEffect)
                                {
                                    int iVatId = Liabrary.BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (iVatId > 0)
                                    {
                                        Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, SerialNo, "", Liabrary.Extension.ToDateTime(SerialDt), iVatId, Liabrary.Extension.ToInt32(iBookId), Liabrary.Extension.ToDouble(VatAmt), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }

                                if (Liabrary.Extension.ToDouble(CessAmt) > 0 && lVatAcEffect)
                                {
                                    int iCessId = Liabrary.BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (iCessId > 0)
                                    {
                                        Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, SerialNo, "", Liabrary.Extension.ToDateTime(SerialDt), iCessId, Liabrary.Extension.ToInt32(iBookId), Liabrary.Extension.ToDouble(CessAmt), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }

                                // SGstAmt, CGstAmt and IGstAmt are posted with their decimals,
                                // even though the same totals were stored on the header rounded to
                                // whole units.
                                if (Liabrary.Extension.ToDouble(SGstAmt) > 0 && lVatAcEffect)
                                {
                                    int iSGstId = Liabrary.BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (iSGstId > 0)
                                    {
                                        Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, SerialNo, "", Liabrary.Extension.ToDateTime(SerialDt), iSGstId, Liabrary.Extension.ToInt32(iBookId), Liabrary.Extension.ToDouble(SGstAmt), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }

                                if (Liabrary.Extension.ToDouble(CGstAmt) > 0 && lVatAcEffect)
                                {
                                    int iCGstId = Liabrary.BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (iCGstId > 0)
                                    {
                                        Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, SerialNo, "", Liabrary.Extension.ToDateTime(SerialDt), iCGstId, Liabrary.Extension.ToInt32(iBookId), Liabrary.Extension.ToDouble(CGstAmt), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }

                                if (Liabrary.Extension.ToDouble(IGstAmt) > 0 && lVatAcEffect)
                                {
                                    int iIGstId = Liabrary.BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                    if (iIGstId > 0)
                                    {
                                        Liabrary.BaseClass.AddToJournal(iMstId, 0, sEntry, sCode, SerialNo, "", Liabrary.Extension.ToDateTime(SerialDt), iIGstId, Liabrary.Extension.ToInt32(iBookId), Liabrary.Extension.ToDouble(IGstAmt), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }

                                // dQty is the total pieces, dAreaCalQty and dAreaQty both hold the
                                // total Qty, and dAreaCalWeight holds the total Weight. dCBillAmt
                                // is always 0 here.
                                double dQty = PcsQty;
                                double dAreaCalQty = QtyQty;
                                double dAreaCalWeight = WeightQty;
                                double dAreaQty = dAreaCalQty, dCBillAmt = 0;

                                // A bill-adjustment record with mode "PMNT" and status "P" is
                                // added only for a positive NetAmt. It carries the last detail
                                // row's ItemId.
                                if (NetAmt > 0)
                                {
                                    Liabrary.BaseClass.AddToAdjBillMst(iMstId, sEntry, sCode, "PMNT", Liabrary.Extension.ToInt32(SerialNo), "", Liabrary.Extension.ToDateTime(SerialDt), Liabrary.Extension.ToInt32(iBookId), iAccId, Liabrary.Extension.ToDouble(NetAmt), sRemarks, "P", TaxType, sBillNo, "Transaction.frmSaleRtnMst", "", ItemId, dQty, dAreaCalQty, dAreaQty, dAreaCalWeight, dCBillAmt, 0, 0, 0, 0, 0);
                                }

                                // continue skips the i++ below, because the inner loop has already
                                // moved i past the whole group.
                                continue;
                            }
                            // A return that already exists advances only one row. The group's next
                            // row runs the same query, matches again unless its Code changed
                            // sCode, and is skipped in turn.
                            i++;
                        }
                    }

                    // The success message appears once the loop ends, even if every row was
                    // skipped as blank or already imported.
                    MessageBox.Show("Sale Return Transaction Transferred successfully", "Bluefield Softworks");
                }
            }
        }
    }
}
