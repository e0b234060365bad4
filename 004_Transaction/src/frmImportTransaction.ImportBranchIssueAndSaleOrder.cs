/*
 * Imports branch issues and sale orders from a CSV file the user picks, turning each run of rows
 * that share a voucher number into one header with its detail lines and saving it through the
 * form's services. Both click handlers read the CSV into a DataTable, keep rows that have a
 * BookName, sort the view by the voucher number and walk it with one row index shared by two
 * loops: the outer loop reads a header from the current row, and the inner loop consumes each
 * following row with the same number as a detail line. Names from the CSV become IDs through
 * BaseClass.AddNewAccount and the form's GetAccId before the header is filled. A voucher already
 * in the database is passed over one row at a time. The form's Issuemst/Issuedet and
 * SaleOrdmst/SaleOrddet fields hold the record being built until its Create call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Liabrary;
using Transaction;
using Transaction.Models.IssueMst;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.SaleOrdMst;

namespace Transaction
{
public partial class frmImportTransaction : BaseForm
{
/// <summary>
/// Builds one IssueMst per SerialNo group in the CSV and saves it. The login branch becomes the
/// header's ToBranchId, and the CSV's ToBranchName becomes its BranchId.
/// </summary>
private void BtnBranchIssue_Click(object sender, EventArgs e)
		{
		// The login branch is written into every imported issue, so the import stops here when no
		// branch was chosen at login.
		if(Extension.ToInt32(GlobalVars.gnBranchId) == 0)
			{
			MessageBox.Show("Please select branch when login", "Contoso Ltd");
			return;
			}

		// Lists the CSV column headers the import reads, so the user can check the file layout
		// before confirming.
		string msg = "BookName AccName ToBranchName " + "\n" + "SerialNo SerialChr SerialDt ChlNo ChlDt From" +
  "\n" + "TransportName VehicleNo DriverName LrNo LrDt Remarks" +
  "\n" + "ItemName BatchName PCase Box Pcs NetPcs " +
  "\n" + "Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt" +
"\n" + "SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks";

		
		if(MessageBox.Show(this, "Are you sure to Import Sale Return? \n" + msg, "Contoso Ltd : Import Alert", 
			MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{

			string entry="ISSU" ;
			string code="ISSU" ; ;
			string strFileName="";

			// Starting the dialog at the application folder; if it is cancelled strFileName stays
			// empty, File.Exists fails and nothing is imported or reported.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.FileName = Application.StartupPath;
			if(ofd.ShowDialog(this) == DialogResult.OK)
				{
				strFileName = ofd.FileName;
				}

			if(System.IO.File.Exists(strFileName))
				{
				DataTable dtbl;
				dtbl = BaseClass.GetDataTableFromCsv(strFileName, true);

				// The filter drops rows with no BookName, such as blank trailing lines. The sort
				// puts rows with equal SerialNo next to each other, which the inner grouping loop
				// depends on.
				dtbl.DefaultView.RowFilter = "BookName <> ''";
				dtbl.DefaultView.Sort = "SerialNo";

				int rowCnt = 0;
				// maxRow is taken from the filtered view, not from dtbl, and every index below
				// reads the view.
				int maxRow = dtbl.DefaultView.Count;
				while(rowCnt < maxRow)
					{
					
					string strBookName = Extension.Tostring(dtbl.DefaultView[rowCnt]["BookName"]).Trim().ToUpper();
					string strAccName = Extension.Tostring(dtbl.DefaultView[rowCnt]["AccName"]).Trim().ToUpper();
					string strToBranchName = Extension.Tostring(dtbl.DefaultView[rowCnt]["ToBranchName"]).Trim().ToUpper();
					
					// Only this row is skipped. If later rows share its SerialNo, the next one
					// starts a header of its own.
					if(strAccName == "" || strToBranchName == "")
						{
						rowCnt = rowCnt + 1;
						continue;
						}
					
					int nSerialNo = Extension.ToInt32(dtbl.DefaultView[rowCnt]["SerialNo"]);
					string strSerialChr = Extension.Tostring(dtbl.DefaultView[rowCnt]["SerialChr"]).Trim().ToUpper();
					DateTime nSerialDt = Extension.ToDateTime(dtbl.DefaultView[rowCnt]["SerialDt"]);
					int nChlNo = Extension.ToInt32(dtbl.DefaultView[rowCnt]["ChlNo"]);
					DateTime nChlDt = Extension.ToDateTime(dtbl.DefaultView[rowCnt]["ChlDt"]);
					string strTransportName = Extension.Tostring(dtbl.DefaultView[rowCnt]["TransportName"]).Trim().ToUpper();
					string strVehicleNo = Extension.Tostring(dtbl.DefaultView[rowCnt]["VehicleNo"]).Trim().ToUpper();
					string strDriverName = Extension.Tostring(dtbl.DefaultView[rowCnt]["DriverName"]).Trim().ToUpper();
					string strLrNo = Extension.Tostring(dtbl.DefaultView[rowCnt]["LrNo"]).Trim().ToUpper();
					DateTime nLrDt = Extension.ToDateTime(dtbl.DefaultView[rowCnt]["LrDt"]);
					string strRemarks = Extension.Tostring(dtbl.DefaultView[rowCnt]["Remarks"]).Trim().ToUpper();
					
					// Account and book IDs come from AddNewAccount, called with the name and the
					// group strings shown. The branch, transport, vehicle and driver IDs are
					// looked up by name in their master tables through GetAccId.
					int nAccId = BaseClass.AddNewAccount(strAccName, "SALES", "SUNDRY DEBTORS", "");
					int nBookId = BaseClass.AddNewAccount(strBookName, "SALES BOOK", "TRADING INCOME", "");
					int nToBranchId = this.GetAccId(strToBranchName, "BranchName", "BranchMst", "BranchId", "", "", 0, 0, 0);
					int nBranchId = Extension.ToInt32(GlobalVars.gnBranchId);
					int nTransportId = this.GetAccId(strTransportName, "TransportName", "TransportMst", "TransportId", "", "", 0, 0, 0);
					int nVehicleId = this.GetAccId(strVehicleNo, "VehicleNumber", "VehicleMst", "VehicleId", "", "", 0, 0, 0);
					int nDriverId = this.GetAccId(strDriverName, "DriverName", "DriverMst", "DriverId", "", "", 0, 0, 0);
					double TAmt = 0.0;
					double TDiscAmt = 0.0;
					double TDisc1Amt = 0.0;
					double TGAmt = 0.0;
					double NetAmt = 0.0;
					double gTAmt = 0.0;
					double gTDiscAmt = 0.0;
					double gTGAmt = 0.0;
					double TVatAmt = 0.0;
					double TCessAmt = 0.0;
					double TSGstAmt = 0.0;
					double TCGstAmt = 0.0;
					double TIGstAmt = 0.0;
					
					using(DataTable dTbl1 = new DataTable())
						{
						// Checks for an existing issue with the same entry, code, SerialNo, book
						// and target branch. SerialNo must be above zero, so a row whose SerialNo
						// reads as 0 never matches an existing record and is always imported.
						string sql = "Select isnull(IssueId,0) IssueId From " + GlobalVars.gCurDatabase + ".dbo.IssueMst " + 
						"Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " " +
						"And isnull(Code,'') = " + BaseClass.v2c(code, "C") + " " +
						"And isnull(SerialNo,0) = " + nSerialNo + " " +
						"And isnull(BookId,0) = " + nBookId + " " +
						"And isnull(BranchId,0) = " + nToBranchId + " " +
						"And isnull(SerialNo,0) > 0";
						
						BaseClass.FillTable(dTbl1, sql);
						
						// A new issue is built only when no match was found. Otherwise the else
						// branch moves on one row.
						if (dTbl1.Rows.Count == 0)
							{
							this.Issuemst = new Transaction.Models.IssueMst.IssueMst();
							
							this.Issuemst.Entry = entry;
							this.Issuemst.Code = code;
							this.Issuemst.SerialNo = nSerialNo;
							this.Issuemst.SerialChr = strSerialChr;
							// A date whose year is 1911 or earlier is not assigned, so the header
							// keeps the value the new IssueMst was created with.
							if(Extension.ToDateTime(nSerialDt).Year > 1911)
								this.Issuemst.SerialDt = Extension.ToDateTime(nSerialDt);
							this.Issuemst.ChlNo = Extension.Tostring(nChlNo);
							if(Extension.ToDateTime(nChlDt).Year > 1911)
								this.Issuemst.ChlDt = Extension.ToDateTime(nChlDt);
							this.Issuemst.AccId = nAccId;
							this.Issuemst.BookId = nBookId;
							// A lookup that returns 0 leaves the transport, vehicle or driver
							// unset instead of storing 0.
							if(nTransportId > 0)
								this.Issuemst.TransportId = nTransportId;
							if(nVehicleId > 0)
								this.Issuemst.VehicleId = nVehicleId;
							if(nDriverId > 0)
								this.Issuemst.DriverId = nDriverId;
							this.Issuemst.BranchId = nToBranchId;
							this.Issuemst.ToBranchId = nBranchId;
							this.Issuemst.LrNo = strLrNo;
							if(Extension.ToDateTime(nLrDt).Year > 1911)
								this.Issuemst.LrDt = Extension.ToDateTime(nLrDt);
							this.Issuemst.Remarks = strRemarks;
							
							// Per-slab running totals for GST rates 0, 5, 12, 18 and 28 percent:
							// the taxable amount plus the SGST, CGST and IGST collected in each
							// slab.
							int srno = 1;
							double GAmt0 = 0.0;
							double GAmt5 = 0.0;
							double GAmt12 = 0.0;
							double GAmt18 = 0.0;
							double GAmt28 = 0.0;

							double SGst0Amt = 0.0;
							double SGst5Amt = 0.0;
							double SGst12Amt = 0.0;
							double SGst18Amt = 0.0;
							double SGst28Amt = 0.0;

							double CGst0Amt = 0.0;
							double CGst5Amt = 0.0;
							double CGst12Amt = 0.0;
							double CGst18Amt = 0.0;
							double CGst28Amt = 0.0;

							double IGst0Amt = 0.0;
							double IGst5Amt = 0.0;
							double IGst12Amt = 0.0;
							double IGst18Amt = 0.0;
							double IGst28Amt = 0.0;

							int nItemId = 0;
							// Consumes every consecutive row with this SerialNo. rowCnt is
							// advanced here, so when the loop ends the outer loop resumes at the
							// first row of the next voucher.
							while(rowCnt < maxRow && nSerialNo == Extension.ToInt32(dtbl.DefaultView[rowCnt]["SerialNo"]))
								{

								string strItemName = Extension.Tostring(dtbl.DefaultView[rowCnt]["ItemName"]).Trim().ToUpper();
								string strLotNo = Extension.Tostring(dtbl.DefaultView[rowCnt]["BatchName"]).Trim().ToUpper();

								// Batch and item names are looked up by name. An ID of 0 leaves
								// LotId or ItemId unset on the line.
								int nLotId = this.GetAccId(strLotNo, "LotNo", "LotMst", "LotId", "", "", 0, 0, 0);
								nItemId = this.GetAccId(strItemName, "ItemName", "ItemMst", "ItemId", "", "", 0, 0, 0);
								double PCase = Extension.ToDouble(dtbl.DefaultView[rowCnt]["PCase"]);
								double Pcs = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Pcs"]);
								double Box = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Box"]);
								double NetPcs = Extension.ToDouble(dtbl.DefaultView[rowCnt]["NetPcs"]);
								double Rate = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Rate"]);

								string RateApp = Extension.Tostring(dtbl.DefaultView[rowCnt]["RateApp"]).Trim().ToUpper();
								// Any RateApp text containing "PCS" becomes "P". Everything else,
								// empty text included, becomes "M".
								RateApp = RateApp.Contains("PCS") ? "P" : "M";

								double Amt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Amt"]);
								gTAmt = gTAmt + Amt;

								double DiscPer = Extension.ToDouble(dtbl.DefaultView[rowCnt]["DiscPer"]);
								double DiscAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["DiscAmt"]);
								gTDiscAmt = gTDiscAmt + DiscAmt;
								double Disc1Per = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Disc1Per"]);
								double Disc1Amt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Disc1Amt"]);
								TDisc1Amt = TDisc1Amt + Disc1Amt;
								double Disc2Per = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Disc2Per"]);
								double Disc2Amt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Disc2Amt"]);

								double VatPer = Extension.ToDouble(dtbl.DefaultView[rowCnt]["VatPer"]);
								double VatAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["VatAmt"]);
								TVatAmt = TVatAmt + VatAmt;
								double CessPer = Extension.ToDouble(dtbl.DefaultView[rowCnt]["CessPer"]);
								double CessAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["CessAmt"]);
								TCessAmt = TCessAmt + CessAmt;

								double SGstPer = Extension.ToDouble(dtbl.DefaultView[rowCnt]["SGstPer"]);
								double SGstAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["SGstAmt"]);
								TSGstAmt = TSGstAmt + SGstAmt;
								double CGstPer = Extension.ToDouble(dtbl.DefaultView[rowCnt]["CGstPer"]);
								double CGstAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["CGstAmt"]);
								string GridRemarks = Extension.Tostring(dtbl.DefaultView[rowCnt]["GridRemarks"]).Trim();
								TCGstAmt = TCGstAmt + CGstAmt;
								
								double IGstPer = Extension.ToDouble(dtbl.DefaultView[rowCnt]["IGstPer"]);
								double IGstAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["IGstAmt"]);
								TIGstAmt = TIGstAmt + IGstAmt;

								double GAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["GAmt"]);
								// A zero or missing GAmt falls back to the line's Amt, and that
								// value feeds gTGAmt and then the header's TGAmt and NetAmt.
								if(GAmt == 0)
									GAmt = Amt;

								// Taxable base before any inclusive-tax reduction: Amt minus
								// DiscAmt and Disc1Amt, rounded to 2 places. For example, Amt 1000
								// with DiscAmt 50 and Disc1Amt 0 gives 950.
								double Amt1 = System.Math.Round(Amt - DiscAmt - Disc1Amt, 2);
								// With inclusive tax, Amt1 is reduced to its taxable base. For
								// example, Amt1 1180 with SGst 9 and CGst 9 gives tmp 1.18 and
								// Amt1 1000.00.
								if(lInclusiveVat)
									{
									if(Amt1 > 0)
										{
										double tmp = (100 + (SGstPer + CGstPer + IGstPer)) / 100;
										Amt1 = System.Math.Round((Amt1 / tmp), 2);
										}
									}
								
								double Amount = 0;

								// Exclusive example: Amt 1000, DiscAmt 50, SGst 85.5, CGst 85.5
								// gives Amount 1121.00. In both modes the slab total below adds
								// Amt1, because with inclusive tax Amount equals Amt1.
								if(lInclusiveVat)
									Amount = System.Math.Round(Amt1, 2);
								else
									Amount = System.Math.Round(Extension.ToDouble(dtbl.DefaultView[rowCnt]["Amt"]) + SGstAmt + CGstAmt + IGstAmt - DiscAmt - Disc1Amt, 2);
								
								
								// The first matching test picks the slab, keyed on SGstPer for
								// local tax or IGstPer for inter-state tax. For example, SGstPer 9
								// lands in the 18 slab. A rate outside these five adds to no slab,
								// though its tax still counts in TSGstAmt, TCGstAmt and TIGstAmt.
								if(SGstPer == 0 && IGstPer == 0)
									{
									GAmt0 = GAmt0 + (lInclusiveVat ? Amount : System.Math.Round(Amt1, 2));
									SGst0Amt = SGst0Amt + SGstAmt;
									CGst0Amt = CGst0Amt + CGstAmt;
									IGst0Amt = IGst0Amt + IGstAmt;
									}
								else if(SGstPer == 2.5 || IGstPer == 5)
									{
									GAmt5 = GAmt5 + (lInclusiveVat ? Amount : System.Math.Round(Amt1, 2));
									SGst5Amt = SGst5Amt + SGstAmt;
									CGst5Amt = CGst5Amt + CGstAmt;
									IGst5Amt = IGst5Amt + IGstAmt;
									}
								else if(SGstPer == 6 || IGstPer == 12)
									{
									GAmt12 = GAmt12 + (lInclusiveVat ? Amount : System.Math.Round(Amt1, 2));
									SGst12Amt = SGst12Amt + SGstAmt;
									CGst12Amt = CGst12Amt + CGstAmt;
									IGst12Amt = IGst12Amt + IGstAmt;
									}
								else if(SGstPer == 9 || IGstPer == 18)
									{
									GAmt18 = GAmt18 + (lInclusiveVat ? Amount : System.Math.Round(Amt1, 2));
									SGst18Amt = SGst18Amt + SGstAmt;
									CGst18Amt = CGst18Amt + CGstAmt;
									IGst18Amt = IGst18Amt + IGstAmt;
									}
								else if(SGstPer == 14 || IGstPer == 28)
									{
									GAmt28 = GAmt28 + (lInclusiveVat ? Amount : System.Math.Round(Amt1, 2));
									SGst28Amt = SGst28Amt + SGstAmt;
									CGst28Amt = CGst28Amt + CGstAmt;
									IGst28Amt = IGst28Amt + IGstAmt;
									}
								
								gTGAmt = gTGAmt + GAmt;
								// Zero GstGAmt and VatGAmt also fall back to GAmt.
								double GstGAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["GstGAmt"]);
								if(GstGAmt == 0.0)
									GstGAmt = GAmt;

								double VatGAmt = Extension.ToDouble(dtbl.DefaultView[rowCnt]["VatGAmt"]);
								if(VatGAmt == 0.0)
									VatGAmt = GAmt;
								
								// Each CSV row becomes one detail line, numbered from 1 within its
								// voucher through srno.
								this.Issuedet= new Transaction.Models.IssueMst.IssueDet();
								if(nLotId > 0)
									this.Issuedet.LotId = nLotId;
								if(nItemId > 0)
									this.Issuedet.ItemId = nItemId;
								this.Issuedet.SrNo = srno;
								this.Issuedet.Pcs = Pcs;
								this.Issuedet.NetPcs = Pcs;
								this.Issuedet.PCase = PCase;
								this.Issuedet.Box = Box;
								this.Issuedet.Rate = Rate;
								this.Issuedet.RateApp = RateApp;
								this.Issuedet.Amt = Amt;
								this.Issuedet.DiscPer = DiscPer;
								this.Issuedet.DiscAmt = DiscAmt;
								this.Issuedet.Disc1Per = Disc1Per;
								this.Issuedet.Disc1Amt = Disc1Amt;
								this.Issuedet.Disc2Per = Disc2Per;
								this.Issuedet.Disc2Amt = Disc2Amt;
								this.Issuedet.VatPer = VatPer;
								this.Issuedet.VatAmt = VatAmt;
								this.Issuedet.CessPer = CessPer;
								this.Issuedet.CessAmt = CessAmt;
								this.Issuedet.SGstPer = SGstPer;
								this.Issuedet.SGstAmt = SGstAmt;
								this.Issuedet.CGstPer = CGstPer;
								this.Issuedet.CGstAmt = CGstAmt;
								this.Issuedet.IGstPer = IGstPer;
								this.Issuedet.IGstAmt = IGstAmt;
								this.Issuedet.IGstPer = IGstPer;
								this.Issuedet.GAmt = GAmt;
								this.Issuedet.GstGAmt = GstGAmt;
								this.Issuedet.GstGAmt = GstGAmt;
								this.Issuedet.Remarks = GridRemarks;


								// The line is added through the form field Issuedet, which is
								// replaced with a new object on the next row.
								this.Issuemst.IssueDet.Add(Issuedet);

								rowCnt = rowCnt + 1;
								srno = srno + 1;
								}
							
							// The T totals start at zero, so each falls back to its sum over the
							// lines. NetAmt takes TGAmt.
							if(TAmt == 0)
								TAmt = gTAmt;

							if(TDiscAmt == 0)
								TDiscAmt = gTDiscAmt;

							if(TGAmt == 0)
								TGAmt = gTGAmt;
							
							if(NetAmt == 0)
								NetAmt = TGAmt;

							// NetAmt and most header totals are rounded to whole units with
							// Math.Round's default to-even rule. For example, 1234.56 becomes
							// 1235, and 1234.5 becomes 1234.
							NetAmt = System.Math.Round(NetAmt, 0);
							
							this.Issuemst.TAmt = System.Math.Round(TAmt, 0);
							this.Issuemst.TDiscAmt = System.Math.Round(TDiscAmt, 0);
							this.Issuemst.TDisc1Amt = System.Math.Round(TDisc1Amt, 0);
							this.Issuemst.TGAmt = System.Math.Round(TGAmt, 0);
							// TVatAmt, TCessAmt and the per-slab amounts below are stored without
							// rounding.
							this.Issuemst.TVatAmt = TVatAmt;
							this.Issuemst.TCessAmt = TCessAmt;
							this.Issuemst.TSGstAmt = System.Math.Round(TSGstAmt, 0);
							this.Issuemst.TCGstAmt = System.Math.Round(TCGstAmt, 0);
							this.Issuemst.TIGstAmt = System.Math.Round(TIGstAmt, 0);
							this.Issuemst.gAmt0 = GAmt0;
							this.Issuemst.gAmt5 = GAmt5;
							this.Issuemst.gAmt12 = GAmt12;
							this.Issuemst.gAmt18 = GAmt18;
							this.Issuemst.gAmt28 = GAmt28;
							this.Issuemst.SGst0Amt = SGst0Amt;
							this.Issuemst.SGst5Amt = SGst5Amt;
							this.Issuemst.SGst12Amt = SGst12Amt;
							this.Issuemst.SGst18Amt = SGst18Amt;
							this.Issuemst.SGst28Amt = SGst28Amt;
							this.Issuemst.CGst0Amt = CGst0Amt;
							this.Issuemst.CGst5Amt = CGst5Amt;
							this.Issuemst.CGst12Amt = CGst12Amt;
							this.Issuemst.CGst18Amt = CGst18Amt;
							this.Issuemst.CGst28Amt = CGst28Amt;
							this.Issuemst.IGst0Amt = IGst0Amt;
							this.Issuemst.IGst5Amt = IGst5Amt;
							this.Issuemst.IGst12Amt = IGst12Amt;
							this.Issuemst.IGst18Amt = IGst18Amt;
							this.Issuemst.IGst28Amt = IGst28Amt;
							this.Issuemst.NetAmt = NetAmt;

							// The issue and its lines are saved before the outer loop reads the
							// next voucher, so vouchers saved before a failure stay saved.
							this.IssuemstService.Create(this.Issuemst);
							}
						else
							{
							// For an existing issue only one row is skipped. Each remaining row of
							// that SerialNo repeats the lookup and is skipped the same way.
							rowCnt = rowCnt + 1;
							}
						}
					}

				// Shown once the loop ends, whatever number of vouchers were created or skipped.
				MessageBox.Show("Branch Issue Transaction Transferred successfully", "Contoso Ltd");
				}
			}
		}


		/// <summary>
		/// Builds one SaleOrdMst per OrdNo group in the CSV, in the same way as the branch issue
		/// import. The duplicate check here does not use the branch.
		/// </summary>
		private void btnSaleOrder_Click(object sender, EventArgs e)
		{
		// Lists the CSV column headers this import reads.
		string msg = "BookName AccName AgentName Pcs Qty Weight \nOrdNo OrdDt Code\nItemName \n";
		
		if(MessageBox.Show(this, "Are you sure to Import Sale Order? \n" + msg, "Contoso Ltd : Import Alert", 
			MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{

			string entry="SORD" ;
			string code="SORD" ; ;
			string strFileName="";

			OpenFileDialog ofd = new OpenFileDialog();
			ofd.FileName = Application.StartupPath;
			if(ofd.ShowDialog(this) == DialogResult.OK)
				{
				strFileName = ofd.FileName;
				}

			if(System.IO.File.Exists(strFileName))
				{
				DataTable dtbl;
				dtbl = BaseClass.GetDataTableFromCsv(strFileName, true);

				dtbl.DefaultView.RowFilter = "BookName <> ''";
				// Sorting by OrdNo keeps each order's rows together for the inner loop.
				dtbl.DefaultView.Sort = "OrdNo";

				int rowCnt = 0;
				int maxRow = dtbl.DefaultView.Count;
				while(rowCnt < maxRow)
					{
					// A non-blank Code replaces the default "SORD". Because code is never reset, a
					// later row with a blank Code keeps the last non-blank one.
					string strCode = Extension.Tostring(dtbl.DefaultView[rowCnt]["Code"]).Trim().ToUpper();
					if(strCode != "")
						code = strCode;

					string strBookName = Extension.Tostring(dtbl.DefaultView[rowCnt]["BookName"]).Trim().ToUpper();
					string strAccName = Extension.Tostring(dtbl.DefaultView[rowCnt]["AccName"]).Trim().ToUpper();
					
					// Rows without an account are skipped one at a time, as in the branch issue
					// import.
					if(strAccName == "")
						{
						rowCnt = rowCnt + 1;
						continue;
						}
					
					string strAgentName = Extension.Tostring(dtbl.DefaultView[rowCnt]["AgentName"]).Trim().ToUpper();
					int nOrdNo = Extension.ToInt32(dtbl.DefaultView[rowCnt]["OrdNo"]);
					DateTime nOrdDt = Extension.ToDateTime(dtbl.DefaultView[rowCnt]["OrdDt"]);
				
					// Customer, book and agent IDs all come from AddNewAccount, each with its own
					// group strings. The agent ID is only stored when it is above 0.
					int nAccId = BaseClass.AddNewAccount(strAccName, "SALES", "SUNDRY DEBTORS", "");
					int nBookId = BaseClass.AddNewAccount(strBookName, "SALES BOOK", "P & L INCOME", "");
					int nAgentId = BaseClass.AddNewAccount(strAgentName, "AGENT", "SUNDRY DEBTORS", "");
					
					using(DataTable dTbl1 = new DataTable())
						{
						// An order counts as existing when entry, code, OrdNo and book all match
						// and OrdNo is above zero.
						string sql = "Select isnull(SaleOrdId,0) SaleOrdId From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " + 
						"Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " " +
						"And isnull(Code,'') = " + BaseClass.v2c(code, "C") + " " +
						"And isnull(OrdNo,0) = " + nOrdNo + " " +
						"And isnull(BookId,0) = " + nBookId + " " +
						"And isnull(OrdNo,0) > 0";
						
						BaseClass.FillTable(dTbl1, sql);
						
						if (dTbl1.Rows.Count == 0)
							{
							this.SaleOrdmst = new Transaction.Models.SaleOrdMst.SaleOrdMst();
							
							this.SaleOrdmst.Entry = entry;
							this.SaleOrdmst.Code = code;
							this.SaleOrdmst.OrdNo = nOrdNo;
							// As with the issue dates, an order date in 1911 or earlier is not
							// assigned.
							if(Extension.ToDateTime(nOrdDt).Year > 1911)
								this.SaleOrdmst.OrdDt = Extension.ToDateTime(nOrdDt);
							this.SaleOrdmst.AccId = nAccId;
							this.SaleOrdmst.BookId = nBookId;

							if(nAgentId > 0)
								this.SaleOrdmst.AgentId = nAgentId;
							
							int nSrNo = 1;
							double TPcs = 0.0;
							double TQty = 0.0;
							double TWeight = 0.0;
							int nItemId = 0;
							// Consumes the consecutive rows with this OrdNo, numbering the lines
							// from 1 through nSrNo.
							while(rowCnt < maxRow && nOrdNo == Extension.ToInt32(dtbl.DefaultView[rowCnt]["OrdNo"]))
								{
								
								string strItemName = Extension.Tostring(dtbl.DefaultView[rowCnt]["ItemName"]).Trim().ToUpper();
								nItemId = this.GetAccId(strItemName, "ItemName", "ItemMst", "ItemId", "", "", 0, 0, 0);
								double Pcs = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Pcs"]);
								TPcs = TPcs + Pcs;
								double Qty = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Qty"]);
								TQty = TQty + Qty;
								double Weight = Extension.ToDouble(dtbl.DefaultView[rowCnt]["Weight"]);
								TWeight = TWeight + Weight;

								this.SaleOrddet= new Transaction.Models.SaleOrdMst.SaleOrdDet();
								if(nItemId > 0)
									this.SaleOrddet.ItemId = nItemId;
								this.SaleOrddet.SrNo = nSrNo;
								this.SaleOrddet.Pcs = Pcs;
								this.SaleOrddet.NetPcs = Pcs;
								// The CSV's Qty goes into the line's PCase field and Weight into
								// its Box field. Pcs fills both Pcs and NetPcs.
								this.SaleOrddet.PCase = Qty;
								this.SaleOrddet.Box = Weight;

								this.SaleOrdmst.SaleOrdDet.Add(SaleOrddet);

								rowCnt = rowCnt + 1;
								nSrNo = nSrNo + 1;
								}

							// Each order is saved with its lines as soon as they are read.
							this.SaleOrdmstService.Create(this.SaleOrdmst);
							}
						else
							{
							// For an existing order only this row is skipped. Its remaining rows
							// repeat the lookup.
							rowCnt = rowCnt + 1;
							}
						}
					}

				MessageBox.Show("Sale Order Transaction Transferred Successfully", "Contoso Ltd");
				}
			}
		}

		/// <summary>
		/// Disposes the form's designer components only on an explicit dispose, then lets BaseForm
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		if(disposing && components != null)
			{
			components.Dispose();
			}
		base.Dispose(disposing);
		}
}
}
