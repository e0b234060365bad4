/*
 * Builds a GST summary grid when the Show button is clicked, covering sales, sales returns,
 * purchases, purchase returns and, for some product names, mill receipts. The form's account,
 * branch, book, tax type and date choices become one WHERE clause per table. BaseClass.GetAdLsFlds
 * supplies each master table's extra columns, and the code sorts them into GST column fragments
 * and add/less sum expressions. These fragments are spliced into a single UNION ALL query whose
 * branches must all produce the same columns in the same order. Once BaseClass.FillTable loads
 * tblVatSumm, each row is corrected in code and given an invoice-number range, and the grid gets
 * sum rows, titles and its saved layout. The condition strings and fragment fields are class-level
 * state that this handler resets and rebuilds on every click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using DataRow = System.Data.DataRow;
using Xceed.Grid.Reporting;
namespace Liabrary{
    
public partial class RepGstSummDet : RepOptions{
	/// <summary>
	/// Runs the whole report in a fixed order: conditions first, then the four fragment passes
	/// (sales, sales return, purchase, purchase return), then the SQL, then row fixes and grid
	/// setup. The later invoice-number lookups reuse the condition fields built here, so the
	/// conditions must be complete before those lookups run.
	/// </summary>
	private void btnShow_Click(System.Object sender , System.EventArgs e)
	{
		// The trimmed, upper-cased product name is compared with fixed names further down, and
		// those matches switch on extra charge columns and a mill-receipt union branch.
		string THisProName = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();
		
		// Each condition starts as an always-true " where 1 = 1". Every optional filter below can
		// then append " And ..." without checking whether it is the first clause.
		lCond = " where 1 = 1";
		lCondSrtn = " where 1 = 1";
		lCondPurc = " where 1 = 1";
		lCondMillRcvd = " where 1 = 1";
		lCondPrtn = " where 1 = 1 ";
		
		// All three id strings are cleared and then refilled from their combo boxes. An empty
		// string from GetIds leaves that filter off, so every account, branch or book is included.
		BookIds = AccIds = BranchIds = "";
		AccIds = GetIds(cboAccId);
		if (AccIds  != "" )
		{
			// Ids are placed inside an In (...) list, so GetIds is expected to return a
			// comma-separated list. isnull(...,0) lets rows with a null id take part in the
			// comparison as 0.
			lCond = lCond + "  And isnull(SaleMst.AccId,0) In (" + AccIds + ")";
			// Only when accounts are picked does the sales return condition also exclude rows
			// whose Entry is 'AGSR'. The sales return branches below exclude Code 'AGSR'
			// separately in every case.
			lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.Entry,'') <> 'AGSR' And isnull(SaleRtnMst.AccId,0) In (" + AccIds + ")";
			lCondPurc = lCondPurc + " And isnull(PurcMst.AccId,0) In (" + AccIds + ")";
			lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.AccId,0) In (" + AccIds + ")";
			lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.AccId,0) In (" + AccIds + ")";
		}

		BranchIds = GetIds(cboBranchId);
		if (BranchIds  != "" )
		{
			lCond = lCond + "  And isnull(SaleMst.BranchId,0) In (" + BranchIds + ")";
			lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.BranchId,0) In (" + BranchIds + ")";
			lCondPurc = lCondPurc + " And isnull(PurcMst.BranchId,0) In (" + BranchIds + ")";
			lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.BranchId,0) In (" + BranchIds + ")";
			lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.BranchId,0) In (" + BranchIds + ")";
		}
		
		BookIds = GetIds(cboBookId);
		if (BookIds  != "" )
		{
			lCond = lCond + " And isnull(SaleMst.BookId,0) In (" + BookIds + ")";
			lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.BookId,0) In (" + BookIds + ")";
			lCondPurc = lCondPurc + " And isnull(PurcMst.BookId,0) In (" + BookIds + ")";
			lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.BookId,0) In (" + BookIds + ")";
			lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.BookId,0) In (" + BookIds + ")";
		}
		
		// The tax type filter applies only when the combo box has non-blank text. The same value,
		// passed through BaseClass.v2c with the "C" flag, is compared on all five tables.
		if (Extension.Tostring(cboTaxType.Text).Trim() != "" )
		{
			lCond = lCond + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C");
			lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C");
			lCondPurc = lCondPurc + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C");
			lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C");
			lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C");
		}
		// Both dates are parsed from the text boxes and kept in the FDate/TDate fields, which the
		// title line later reuses.
		FDate = Extension.ToDateTime(txtFDate.Text);
		TDate = Extension.ToDateTime(txtTDate.Text);
		// The date range is added only when both years are above 1911. If either date fails this
		// test, no date filter applies to any table.
		if (FDate.Year > 1911 && TDate.Year > 1911 )
		{
			// Each table is filtered on its own date column: InvDt for sales, SerialDt for sales
			// returns and mill receipts, Gst3BDt for purchases and purchase returns. Converting to
			// date drops any time part, so entries on TDate itself still fall inside the between
			// range.
			lCond = lCond + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
			lCondSrtn = lCondSrtn + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
			lCondPurc = lCondPurc + " And convert(date,PurcMst.Gst3BDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
			lCondMillRcvd = lCondMillRcvd + " And convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
			lCondPrtn = lCondPrtn + " And convert(date,PurcRtnMst.Gst3BDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
		}
		// Each entry in the returned list is used as follows: index 0 is the column name placed in
		// SQL, index 1 is tested for SGST/CGST/IGST, and index 2 is tested for "+" or "-". The
		// sales lookup uses the same Code exclusion as the sales query branches.
		List<string[]> AdLsFlds = BaseClass.GetAdLsFlds("SaleMst", lCond + " And isnull(SaleMst.Code,'') not In('DRCT','AGSL')");
		// These defaults are used when no add or less columns are found. Each keeps a trailing
		// comma because the select text places the add field, then the less field, then VatPer
		// directly after one another.
		OtherAddField = " 0.00 as FAddAmt,";
		OtherLessField = " 0.00 as FLessAmt,";
		OtherAddField_Detail = " 0.00 as FAddAmt,";
		OtherLessField_Detail = " 0.00 as FLessAmt,";
		
		// The add/less accumulators are shared by all four passes and are cleared before each
		// pass.
		AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
                                                                                       
		// The footer fragments are fields, so they are emptied here. Otherwise a second click
		// would keep appending to the text built by the previous run.
		FtrSaleGst = FtrSaleGstGrp = FtrSaleTGstAmt = FtrSaleTGstAmtNoSum = FtrSaleGst_Detail = FtrSaleTGstAmt_Detail  = "";
		FtrSrtnGst = FtrSrtnGstGrp = FtrSrtnTGstAmt = FtrSrtnTGstAmtNoSum = "";
		FtrPurcGst = FtrPurcGstGrp = FtrPurcTGstAmt = FtrPurcTGstAmtNoSum = FtrMillTGstAmt = "";
		FtrPrtnGst = FtrPrtnGstGrp = FtrPrtnTGstAmt = FtrPrtnTGstAmtNoSum  = "";
		

		// For this product name, four charge columns are appended as "+" entries, with the same
		// text as caption and field. They then flow into FAddAmt through the add branch of the
		// loop below.
		if (Extension.Tostring(THisProName).ToUpper() == "COLDSTORAGE" )
		{
			string fld = "LoadCharge";
			string caption = "LoadCharge";
			string[] tmp = {caption ,fld,"+"};
			AdLsFlds.Add(tmp);
			
			fld = "UnLoadCharge";
			caption = "UnLoadCharge";
			tmp = new string[]{caption ,fld,"+"};
			AdLsFlds.Add(tmp);
			
			fld = "OtherCharge";
			caption = "OtherCharge";
			tmp = new string[]{caption ,fld,"+"};
			AdLsFlds.Add(tmp);
			
			fld = "AddAmt";
			caption = "AddAmt";
			tmp = new string[]{caption ,fld,"+"};
			AdLsFlds.Add(tmp);
		}
		

		// Entries whose index 1 names SGST, CGST or IGST feed the GST fragments. Otherwise index 2
		// decides between add and less. An entry matching none of these is ignored.
		foreach (string[] llin in AdLsFlds)
		{
			// The three GST tests are separate ifs, not else-ifs, so a name containing two of the
			// markers adds to both fragments.
			if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
			{
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST"))
				{
					string tSGST = llin[0].Trim();
					// The percent column name comes from dropping the last three characters of the
					// amount column and appending "Perc". For example, "SGstAmt" becomes "SGst" +
					// "Perc" = "SGstPerc". A name shorter than three characters makes Substring
					// throw.
					string tSGSTP = tSGST.Substring(0, tSGST.Trim().Length - 3) + "Perc";
					// UNION ALL matches columns by position, and every branch lists SGst, then
					// CGst, then IGst. If CGst or IGst text is already present, the SGst pair is
					// put in front so it still lands in the first two GST positions.
					if (FtrSaleGst.Trim().ToUpper().Contains("IGSTPER") || FtrSaleGst.Trim().ToUpper().Contains("CGSTPER"))
					{
						// The footer select sums the amount and groups by the percent, so each
						// footer row carries one rate and the total tax at that rate.
						FtrSaleGst = " isnull(SaleMst." + tSGSTP + ",0) SGstPer,isnull(sum(SaleMst." + tSGST + "),0) as SGstAmt," + FtrSaleGst;
					}
					else
					{
						FtrSaleGst = FtrSaleGst + " isnull(SaleMst." + tSGSTP + ",0) SGstPer,isnull(sum(SaleMst." + tSGST + "),0) as SGstAmt,";
					}
					// Each GST amount is joined with " + " into one summed expression. That
					// expression later becomes the footer's TGstAmt and its Having test.
					if (FtrSaleTGstAmt.Trim() != "")
						FtrSaleTGstAmt += " + ";
					FtrSaleTGstAmt = FtrSaleTGstAmt + "isnull(sum(SaleMst." + tSGST + "),0)";
					

					/************** Start For Detail *******************/
					if (FtrSaleGst_Detail.Trim().ToUpper().Contains("IGSTPER") || FtrSaleGst.Trim().ToUpper().Contains("CGSTPER"))
					{
						// The detail variant is the same column text without sum(), for use where
						// the values are per row rather than grouped.
						FtrSaleGst_Detail = " isnull(SaleMst." + tSGSTP + ",0) SGstPer,isnull(SaleMst." + tSGST + ",0) as SGstAmt," + FtrSaleGst_Detail;
					}
					else
					{
						FtrSaleGst_Detail = FtrSaleGst_Detail + " isnull(SaleMst." + tSGSTP + ",0) SGstPer,isnull(SaleMst." + tSGST + ",0) as SGstAmt,";
					}
					if (FtrSaleTGstAmt_Detail.Trim() != "")
						FtrSaleTGstAmt_Detail += " + ";
					FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + "isnull(SaleMst." + tSGST + ",0)";
					/************** End For Detail *******************/
					
					
					///*** For GST % ******///
					if (FtrSaleTGstAmtNoSum.Trim() != "")
						FtrSaleTGstAmtNoSum += " + ";
					// This row-level sum of the master's GST columns, with no aggregate, goes into
					// the WHERE of the detail-line branch. Only invoices whose header GST totals
					// zero are reported from their detail lines.
					FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + "isnull(SaleMst." + tSGST + ",0)";
					
					if (FtrSaleGstGrp != "")
						FtrSaleGstGrp += ",";
					// The percent expressions are collected as a comma list for the footer's group
					// by, so footer rows split by rate as well as by book and tax type.
					FtrSaleGstGrp = FtrSaleGstGrp + " isnull(SaleMst." + tSGSTP + ",0)";
				}
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST"))
				{
					string tCGST = llin[0].Trim();
					string tCGSTP = tCGST.Substring(0, tCGST.Trim().Length - 3) + "Perc";
					// The CGst pair goes in front of any existing IGst text to keep its middle
					// position among the GST columns.
					if (FtrSaleGst.Trim().ToUpper().Contains("IGSTPER"))
					{
						FtrSaleGst = " isnull(SaleMst." + tCGSTP + ",0) CGstPer,isnull(sum(SaleMst." + tCGST + "),0) as CGstAmt," + FtrSaleGst;
					}
					else
					{
						FtrSaleGst = FtrSaleGst + " isnull(SaleMst." + tCGSTP + ",0) CGstPer,isnull(sum(SaleMst." + tCGST + "),0) as CGstAmt,";
					}
					if (FtrSaleTGstAmt.Trim() != "")
						FtrSaleTGstAmt += " + ";
					FtrSaleTGstAmt = FtrSaleTGstAmt + "isnull(sum(SaleMst." + tCGST + "),0)";
					
					
					/************ Start For Detail *******************/
					if (FtrSaleGst_Detail.Trim().ToUpper().Contains("IGSTPER"))
					{
						FtrSaleGst_Detail = " isnull(SaleMst." + tCGSTP + ",0) CGstPer,isnull(SaleMst." + tCGST + ",0) as CGstAmt," + FtrSaleGst_Detail;
					}
					else
					{
						FtrSaleGst_Detail = FtrSaleGst_Detail + " isnull(SaleMst." + tCGSTP + ",0) CGstPer,isnull(SaleMst." + tCGST + ",0) as CGstAmt,";
					}
					
					if (FtrSaleTGstAmt_Detail.Trim() != "")
						FtrSaleTGstAmt_Detail += " + ";
					FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + "isnull(SaleMst." + tCGST + ",0)";
					/************ End For Detail *******************/
					
					
					///*** For GST % ******///
					if (FtrSaleTGstAmtNoSum.Trim() != "")
					    FtrSaleTGstAmtNoSum += " + ";
					FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + "isnull(SaleMst." + tCGST + ",0)";
					
					if (FtrSaleGstGrp != "")
						FtrSaleGstGrp += ",";
					FtrSaleGstGrp = FtrSaleGstGrp + " isnull(SaleMst." + tCGSTP + ",0)";
				}
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
				{
					string tIGST = llin[0].Trim();
					string tIGSTP = tIGST.Substring(0, tIGST.Trim().Length - 3) + "Perc";
					// The IGst pair is always appended, since it belongs in the last GST position.
					FtrSaleGst = FtrSaleGst + " isnull(SaleMst." + tIGSTP + ",0) IGstPer,isnull(sum(SaleMst." + tIGST + "),0) as IGstAmt,";
					
					if (FtrSaleTGstAmt.Trim() != "")
						FtrSaleTGstAmt += " + ";
					FtrSaleTGstAmt = FtrSaleTGstAmt + "isnull(sum(SaleMst." + tIGST + "),0)";
					
					
					///**** For Detail Invoice ****/
					FtrSaleGst_Detail = FtrSaleGst_Detail + " isnull(SaleMst." + tIGSTP + ",0) IGstPer,isnull(SaleMst." + tIGST + ",0) as IGstAmt,";
					if (FtrSaleTGstAmt_Detail.Trim() != "")
						FtrSaleTGstAmt_Detail += " + ";
					FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + "isnull(SaleMst." + tIGST + ",0)";
					
					
					///*** For GST % ******///
					if (FtrSaleTGstAmtNoSum.Trim() != "")
						FtrSaleTGstAmtNoSum += " + ";
					FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + "isnull(SaleMst." + tIGST + ",0)";
					
					if (FtrSaleGstGrp != "")
						FtrSaleGstGrp += ",";
					FtrSaleGstGrp = FtrSaleGstGrp + " isnull(SaleMst." + tIGSTP + ",0)";
				}
			}
			else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("+"))
			{
				if (AddStr != "")
					AddStr += " + ";
				AddStr = AddStr + " isnull(sum(SaleMst." + llin[0] + "),0)";
				
				
				if (AddStr_Detail != "")
					AddStr_Detail += " + ";
				AddStr_Detail = AddStr_Detail + " isnull(SaleMst." + llin[0] + ",0)";
			}
			else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("-"))
			{
				if (LessStr != "")
					LessStr += " + ";
				LessStr = LessStr + " isnull(sum(SaleMst." + llin[0] + "),0)";
				
				
				if (LessStr_Detail != "")
					LessStr_Detail += " + ";
				LessStr_Detail = LessStr_Detail + " isnull(SaleMst." + llin[0] + ",0)";
			}

		}
		
		// When IGst columns exist but no SGst did, zero SGst and CGst pairs are put in front so
		// the IGst pair sits in the fifth and sixth GST positions.
		if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") != true && FtrSaleGst.ToUpper().Trim().Contains("IGSTPER") == true)
		{
			FtrSaleGst = "0.00 as SGstPer,0.00 as SGstAmt,0.00 as CGstPer,0.00 as CGstAmt," + FtrSaleGst;
		}
		// Each missing GST pair is filled with zero literals, so the footer select still supplies
		// a value at every GST position.
		if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") != true)
		{
			FtrSaleGst = FtrSaleGst + "0.00 as SGstPer,0.00 as SGstAmt,";
		}
		if (FtrSaleGst.ToUpper().Trim().Contains("CGSTPER") != true)
		{
			FtrSaleGst = FtrSaleGst + "0.00 as SGstPer,0.00 as CGstAmt,";
		}
		if (FtrSaleGst.ToUpper().Trim().Contains("IGSTPER") != true)
		{
			FtrSaleGst = FtrSaleGst + "0.00 as IGstPer,0.00 as IGstAmt,";
		}

		// The trailing comma is removed because the SQL below writes its own "," after the
		// fragment.
		if (FtrSaleGst.Trim() != "" && Extension.Right(FtrSaleGst, 1) == ",")
		{
			FtrSaleGst = FtrSaleGst.Substring(0, FtrSaleGst.Length - 1);
		}
		
		
		///*******************For Detail Invoice*******************///
		if (FtrSaleGst_Detail.ToUpper().Trim().Contains("SGSTPER") != true && FtrSaleGst_Detail.ToUpper().Trim().Contains("IGSTPER") == true)
		{
			// The detail fragment is padded in the same way as the summary fragment just above.
			FtrSaleGst_Detail = "0.00 as SGstPer,0.00 as SGstAmt,0.00 as CGstPer,0.00 as CGstAmt," + FtrSaleGst_Detail;
		}
		if (FtrSaleGst_Detail.ToUpper().Trim().Contains("SGSTPER") != true)
		{
			FtrSaleGst_Detail = FtrSaleGst_Detail + "0.00 as SGstPer,0.00 as SGstAmt,";
		}
		if (FtrSaleGst_Detail.ToUpper().Trim().Contains("CGSTPER") != true)
		{
			FtrSaleGst_Detail = FtrSaleGst_Detail + "0.00 as SGstPer,0.00 as CGstAmt,";
		}
		if (FtrSaleGst_Detail.ToUpper().Trim().Contains("IGSTPER") != true)
		{
			FtrSaleGst_Detail = FtrSaleGst_Detail + "0.00 as IGstPer,0.00 as IGstAmt,";
		}
		if (FtrSaleGst_Detail.Trim() != "" && Extension.Right(FtrSaleGst_Detail, 1) == ",")
		{
			FtrSaleGst_Detail = FtrSaleGst_Detail.Substring(0, FtrSaleGst_Detail.Length - 1);
		}

		// A trailing comma is added because the group list is followed directly by
		// isnull(SaleMst.BookId,0) in the footer's group by.
		if (FtrSaleGstGrp.Trim() != "")
			FtrSaleGstGrp += ",";
		
		// With no GST columns the total is the literal 0.00. Otherwise it is rounded to two
		// places. For example, two columns give Round(isnull(sum(SaleMst.SGstAmt),0) +
		// isnull(sum(SaleMst.CGstAmt),0),2).
		if (FtrSaleTGstAmt.Trim() == "" )
		{
			FtrSaleTGstAmt = "0.00";
		}
		else
		{
			FtrSaleTGstAmt = "Round(" + FtrSaleTGstAmt + ",2)";
		}

		if (FtrSaleTGstAmt_Detail.Trim() == "" )
		{
			FtrSaleTGstAmt_Detail = "0.00";
		}
		else
		{
			FtrSaleTGstAmt_Detail = "Round(" + FtrSaleTGstAmt_Detail + ",2)";
		}
		
		// A literal 0.00 here makes the detail branch's test "0.00 = 0", which holds for every
		// row. Every invoice then goes through its detail lines.
		if (FtrSaleTGstAmtNoSum.Trim() == "" )
		{
			FtrSaleTGstAmtNoSum = "0.00";
		}
		else
		{
			FtrSaleTGstAmtNoSum = "Round(" + FtrSaleTGstAmtNoSum + ",2)";
		}

		// The summed add columns replace the zero default. For example, LoadCharge and OtherCharge
		// give " Round( isnull(sum(SaleMst.LoadCharge),0) + isnull(sum(SaleMst.OtherCharge),0),2)
		// as FAddAmt,".
		if (AddStr != "")
		{
			OtherAddField = " Round( " + AddStr + ",2) as FAddAmt,";
			OtherAddField_Detail = " Round( " + AddStr_Detail + ",2) as FAddAmt,";
		}
		if (LessStr != "")
		{
			OtherLessField = " Round( " + LessStr + ",2) as FLessAmt,";
			OtherLessField_Detail = " Round( " + LessStr_Detail + ",2) as FLessAmt,";
		}
 
                                                                 
		/******** For Sales Return ***********/
		AdLsFlds = BaseClass.GetAdLsFlds("SaleRtnMst", lCondSrtn);
		// The sales return pass repeats the sales logic with its own Sr-prefixed fields, run
		// against SaleRtnMst and lCondSrtn.
		SrOtherAddField = " 0.00 as FAddAmt,";
		SrOtherLessField = " 0.00 as FLessAmt,";
		SrOtherAddField_Detail = " 0.00 as FAddAmt,";
		SrOtherLessField_Detail = " 0.00 as FLessAmt,";

		// The add/less accumulators still hold the sales results at this point, so they must be
		// cleared before the return loop reuses them.
		AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
		

		foreach( string[] llin in AdLsFlds)
		{
			
			if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
			{
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST"))
				{
					string tSGST = llin[0].Trim();
					string tSGSTP = tSGST.Substring(0, tSGST.Trim().Length - 3) + "Perc";
					// As with sales, the SGst pair is prepended when later GST pairs are already
					// present, keeping the positional order SGst, CGst, IGst.
					if (FtrSrtnGst.Trim().ToUpper().Contains("IGSTPER") || FtrSrtnGst.Trim().ToUpper().Contains("CGSTPER"))
					{
						FtrSrtnGst = " isnull(SaleRtnMst." + tSGSTP + ",0) SGstPer,isnull(sum(SaleRtnMst." + tSGST + "),0) as SGstAmt," + FtrSrtnGst;
					}
					else
					{
						FtrSrtnGst = FtrSrtnGst + " isnull(SaleRtnMst." + tSGSTP + ",0) SGstPer,isnull(sum(SaleRtnMst." + tSGST + "),0) as SGstAmt,";
					}
					if (FtrSrtnTGstAmt.Trim() != "")
						FtrSrtnTGstAmt += " + ";
					FtrSrtnTGstAmt = FtrSrtnTGstAmt + "isnull(sum(SaleRtnMst." + tSGST + "),0)";
					
					
					///*** For GST % ******///
					if (FtrSrtnTGstAmtNoSum.Trim() != "")
					    FtrSrtnTGstAmtNoSum += " + ";
					FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + "isnull(SaleRtnMst." + tSGST + ",0)";
					
					if (FtrSrtnGstGrp != "")
						FtrSrtnGstGrp += ",";
					FtrSrtnGstGrp = FtrSrtnGstGrp + " isnull(SaleRtnMst." + tSGSTP + ",0)";
				}
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST"))
				{
					string tCGST = llin[0].Trim();
					string tCGSTP = tCGST.Substring(0, tCGST.Trim().Length - 3) + "Perc";
					if (FtrSrtnGst.Trim().ToUpper().Contains("IGSTPER"))
					{
						FtrSrtnGst = " isnull(SaleRtnMst." + tCGSTP + ",0) CGstPer,isnull(sum(SaleRtnMst." + tCGST + "),0) as CGstAmt," + FtrSrtnGst;
					}
					else
					{
						FtrSrtnGst = FtrSrtnGst + " isnull(SaleRtnMst." + tCGSTP + ",0) CGstPer,isnull(sum(SaleRtnMst." + tCGST + "),0) as CGstAmt,";
					}
					if (FtrSrtnTGstAmt.Trim() != "")
						FtrSrtnTGstAmt += " + ";
					FtrSrtnTGstAmt = FtrSrtnTGstAmt + "isnull(sum(SaleRtnMst." + tCGST + "),0)";
					
					///*** For GST % ******///
					if (FtrSrtnTGstAmtNoSum.Trim() != "")
					    FtrSrtnTGstAmtNoSum += " + ";
					FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + "isnull(SaleRtnMst." + tCGST + ",0)";
					
					if (FtrSrtnGstGrp != "")
						FtrSrtnGstGrp += ",";
					FtrSrtnGstGrp = FtrSrtnGstGrp + " isnull(SaleRtnMst." + tCGSTP + ",0)";
				}
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
				{
					// When IGST is the first GST column met, zero SGst and CGst pairs are written
					// first so the IGst pair falls in the last two GST positions.
					if (FtrSrtnGst == "")
						FtrSrtnGst = "0 SGstPer,0 SGstAmt,0 CGstPer,0 CGstAmt,";

					string tIGST = llin[0].Trim();
					string tIGSTP = tIGST.Substring(0, tIGST.Trim().Length - 3) + "Perc";
					FtrSrtnGst = FtrSrtnGst + " isnull(SaleRtnMst." + tIGSTP + ",0) IGstPer,isnull(sum(SaleRtnMst." + tIGST + "),0) as IGstAmt,";
					
					if (FtrSrtnTGstAmt.Trim() != "")
						FtrSrtnTGstAmt += " + ";
					FtrSrtnTGstAmt = FtrSrtnTGstAmt + "isnull(sum(SaleRtnMst." + tIGST + "),0)";

					///*** For GST % ******///
					if (FtrSrtnTGstAmtNoSum.Trim() != "")
					    FtrSrtnTGstAmtNoSum += " + ";
					FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + "isnull(SaleRtnMst." + tIGST + ",0)";
					
					if (FtrSrtnGstGrp != "")
						FtrSrtnGstGrp += ",";
					FtrSrtnGstGrp = FtrSrtnGstGrp + " isnull(SaleRtnMst." + tIGSTP + ",0)";
				}
			}
			else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("+"))
			{
				if (AddStr != "")
					AddStr += " + ";
				AddStr = AddStr + " isnull(sum(SaleRtnMst." + llin[0] + "),0)";
				
				
				if (AddStr_Detail != "")
					AddStr_Detail += " + ";
				AddStr_Detail = AddStr_Detail + " isnull(SaleRtnMst." + llin[0] + ",0)";
			}
			else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("-"))
			{
				if (LessStr != "")
					LessStr += " + ";
				LessStr = LessStr + " isnull(sum(SaleRtnMst." + llin[0] + "),0)";
				
				
				if (LessStr_Detail != "")
					LessStr_Detail += " + ";
				LessStr_Detail = LessStr_Detail + " isnull(SaleRtnMst." + llin[0] + ",0)";
			}
		}

		// The return fragment is padded with zero pairs and stripped of its last comma, as was
		// done for sales.
		if (FtrSrtnGst.ToUpper().Trim().Contains("SGSTPER") != true)
		{
			FtrSrtnGst = FtrSrtnGst + "0.00 as SGstPer,0.00 as SGstAmt,";
		}
		if (FtrSrtnGst.ToUpper().Trim().Contains("CGSTPER") != true)
		{
			FtrSrtnGst = FtrSrtnGst + "0.00 as SGstPer,0.00 as CGstAmt,";
		}
		if (FtrSrtnGst.ToUpper().Trim().Contains("IGSTPER") != true)
		{
			FtrSrtnGst = FtrSrtnGst + "0.00 as IGstPer,0.00 as IGstAmt,";
		}
		if (FtrSrtnGst.Trim() != "" && Extension.Right(FtrSrtnGst, 1) == ",")
		{
			FtrSrtnGst = FtrSrtnGst.Substring(0, FtrSrtnGst.Length - 1);
		}
		if (FtrSrtnGstGrp.Trim() != "")
			FtrSrtnGstGrp += ",";
		// Returns use the same rule as sales: no GST columns gives 0.00, otherwise the summed
		// expression is wrapped in Round(...,2).
		if (FtrSrtnTGstAmt.Trim() == "" )
		{
			FtrSrtnTGstAmt = "0.00";
		}
		else
		{
			FtrSrtnTGstAmt = "Round(" + FtrSrtnTGstAmt + ",2)";
		}
		if (FtrSrtnTGstAmtNoSum.Trim() == "" )
		{
			FtrSrtnTGstAmtNoSum = "0.00";
		}
		else
		{
			FtrSrtnTGstAmtNoSum = "Round(" + FtrSrtnTGstAmtNoSum + ",2)";
		}
		// Return add and less columns replace the zero defaults only when at least one column of
		// that kind was found.
		if (AddStr != "")
		{
			SrOtherAddField = " Round( " + AddStr + ",2) as FAddAmt,";
			SrOtherAddField_Detail = " Round( " + AddStr_Detail + ",2) as FAddAmt,";
		}
		if (LessStr != "")
		{
			SrOtherLessField = " Round( " + LessStr + ",2) as FLessAmt,";
			SrOtherLessField_Detail = " Round( " + LessStr_Detail + ",2) as FLessAmt,";
		}

		/******** For Purchase ***********/
		AdLsFlds = BaseClass.GetAdLsFlds("PurcMst", lCondPurc);
		// The purchase add/less fields are locals, because only the grouped form is used in the
		// purchase SQL. The _Detail strings are still built in the loop but are not read for
		// purchases.
		string PurcAddField = " 0.00 as FAddAmt,";
		string PurcLessField = " 0.00 as FLessAmt,";

		// The shared accumulators are cleared so purchase columns do not mix with the sales return
		// columns.
		AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
		foreach( string[] llin in AdLsFlds)
		{
			if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
			{
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST"))
				{
					string tSGST = llin[0].Trim();
					string tSGSTP = tSGST.Substring(0, tSGST.Trim().Length - 3) + "Perc";
					if (FtrPurcGst.Trim().ToUpper().Contains("IGSTPER") || FtrSrtnGst.Trim().ToUpper().Contains("CGSTPER"))
					{
						FtrPurcGst = " isnull(PurcMst." + tSGSTP + ",0) SGstPer,isnull(sum(PurcMst." + tSGST + "),0) as SGstAmt," + FtrPurcGst;
					}
					else
					{
						FtrPurcGst = FtrPurcGst + " isnull(PurcMst." + tSGSTP + ",0) SGstPer,isnull(sum(PurcMst." + tSGST + "),0) as SGstAmt,";
					}
					if (FtrPurcTGstAmt.Trim() != "")
						FtrPurcTGstAmt += " + ";
					FtrPurcTGstAmt = FtrPurcTGstAmt + "isnull(sum(PurcMst." + tSGST + "),0)";
					
					///*** For GST % ******///
					if (FtrPurcTGstAmtNoSum.Trim() != "")
					    FtrPurcTGstAmtNoSum += " + ";
					FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + "isnull(PurcMst." + tSGST + ",0)";
					
					if (FtrPurcGstGrp != "")
						FtrPurcGstGrp += ",";
					FtrPurcGstGrp = FtrPurcGstGrp + " isnull(PurcMst." + tSGSTP + ",0)";
				}
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST"))
				{
					string tCGST = llin[0].Trim();
					string tCGSTP = tCGST.Substring(0, tCGST.Trim().Length - 3) + "Perc";
					if (FtrPurcGst.Trim().ToUpper().Contains("IGSTPER"))
					{
						FtrPurcGst = " isnull(PurcMst." + tCGSTP + ",0) CGstPer,isnull(sum(PurcMst." + tCGST + "),0) as CGstAmt," + FtrPurcGst;
					}
					else
					{
						FtrPurcGst = FtrPurcGst + " isnull(PurcMst." + tCGSTP + ",0) CGstPer,isnull(sum(PurcMst." + tCGST + "),0) as CGstAmt,";
					}
					if (FtrPurcTGstAmt.Trim() != "")
						FtrPurcTGstAmt += " + ";
					FtrPurcTGstAmt = FtrPurcTGstAmt + "isnull(sum(PurcMst." + tCGST + "),0)";
					
					///*** For GST % ******///
					if (FtrPurcTGstAmtNoSum.Trim() != "")
					    FtrPurcTGstAmtNoSum += " + ";
					FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + "isnull(PurcMst." + tCGST + ",0)";
					
					if (FtrPurcGstGrp != "")
						FtrPurcGstGrp += ",";
					FtrPurcGstGrp = FtrPurcGstGrp + " isnull(PurcMst." + tCGSTP + ",0)";
				}
				if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
				{
					// As in the return pass, a purchase IGST column met first gets zero SGst and
					// CGst pairs in front of it.
					if (FtrPurcGst == "")
						FtrPurcGst = "0 SGstPer,0 SGstAmt,0 CGstPer,0 CGstAmt,";

					string tIGST = llin[0].Trim();
					string tIGSTP = tIGST.Substring(0, tIGST.Trim().Length - 3) + "Perc";
					FtrPurcGst = FtrPurcGst + " isnull(PurcMst." + tIGSTP + ",0) IGstPer,isnull(sum(PurcMst." + tIGST + "),0) as IGstAmt,";
					
					if (FtrPurcTGstAmt.Trim() != "")
						FtrPurcTGstAmt += " + ";
					FtrPurcTGstAmt = FtrPurcTGstAmt + "isnull(sum(PurcMst." + tIGST + "),0)";
					
					///*** For GST % ******///
					if (FtrPurcTGstAmtNoSum.Trim() != "")
					    FtrPurcTGstAmtNoSum += " + ";
					FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + "isnull(PurcMst." + tIGST + ",0)";
					
					if (FtrPurcGstGrp != "")
						FtrPurcGstGrp += ",";
					FtrPurcGstGrp = FtrPurcGstGrp + " isnull(PurcMst." + tIGSTP + ",0)";
				}
			}
			else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("+"))
			{
				if (AddStr != "")
					AddStr += " + ";
				AddStr = AddStr + " isnull(sum(PurcMst." + llin[0] + "),0)";
				
				
				if (AddStr_Detail != "")
					AddStr_Detail += " + ";
				AddStr_Detail = AddStr_Detail + " isnull(PurcMst." + llin[0] + ",0)";
			}
			else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("-"))
			{
				if (LessStr != "")
					LessStr += " + ";
				LessStr = LessStr + " isnull(sum(PurcMst." + llin[0] + "),0)";
				
				
				if (LessStr_Detail != "")
					LessStr_Detail += " + ";
				LessStr_Detail = LessStr_Detail + " isnull(PurcMst." + llin[0] + ",0)";
			}
		}
		// The purchase fragment is padded so the SGst, CGst and IGst positions are all filled
		// before its trailing comma is trimmed.
		if (FtrPurcGst.ToUpper().Trim().Contains("SGSTPER") != true)
		{
			FtrPurcGst = FtrPurcGst + "0.00 as SGstPer,0.00 as SGstAmt,";
		}
		if (FtrPurcGst.ToUpper().Trim().Contains("CGSTPER") != true)
		{
			if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") != true)
			{
				FtrSaleGst = "0.00 as SGstPer,0.00 as SGstAmt,";
			}
			FtrPurcGst = FtrPurcGst + "0.00 as CGstPer,0.00 as CGstAmt,";
		}
		if (FtrPurcGst.ToUpper().Trim().Contains("IGSTPER") != true)
		{
			if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") != true && FtrSaleGst.ToUpper().Trim().Contains("CGSTPER") != true)
			{
				FtrSaleGst = "0.00 as SGstPer,0.00 as SGstAmt,0.00 as CGstPer,0.00 as CGstAmt";
			}
			FtrPurcGst = FtrPurcGst + "0.00 as IGstPer,0.00 as IGstAmt,";
		}

		if (FtrPurcGst.Trim() != "" && Extension.Right(FtrPurcGst, 1) == ",")
		{
			FtrPurcGst = FtrPurcGst.Substring(0, FtrPurcGst.Length - 1);
		}

		if (FtrPurcGstGrp.Trim() != "")
			FtrPurcGstGrp += ",";
		// The purchase totals follow the same rule as sales and returns: 0.00 when empty,
		// otherwise Round(...,2).
		if (FtrPurcTGstAmt.Trim() == "" )
		{
			FtrPurcTGstAmt = "0.00";
		}
		else
		{
			FtrPurcTGstAmt = "Round(" + FtrPurcTGstAmt + ",2)";
		}
		if (FtrPurcTGstAmtNoSum.Trim() == "" )
		{
			FtrPurcTGstAmtNoSum = "0.00";
		}
		else
		{
			FtrPurcTGstAmtNoSum = "Round(" + FtrPurcTGstAmtNoSum + ",2)";
		}
		
		// FtrMillTGstAmt is cleared at the start of the handler and not extended afterwards, so it
		// becomes 0.00 here. The mill branch's "Having 0.00 = 0" then holds for every group.
		if (FtrMillTGstAmt.Trim() == "" )
		{
			FtrMillTGstAmt = "0.00";
		}
		else
		{
			FtrMillTGstAmt = "Round(" + FtrMillTGstAmt + ",2)";
		}
		
		// Purchase add and less expressions replace the zero defaults only when matching columns
		// were found.
		if (AddStr != "")
		{
			PurcAddField = " Round( " + AddStr + ",2) as FAddAmt,";
		}
		if (LessStr != "")
		{
			PurcLessField = " Round( " + LessStr + ",2) as FLessAmt,";
		}
		/******** For PURCHASE RETURN ************/
		AdLsFlds = BaseClass.GetAdLsFlds("PurcRtnMst", lCondPrtn);
		// The purchase return pass again uses local add/less strings and clears the shared
		// accumulators first.
		string PrtnAddField = " 0.00 as FAddAmt,";
		string PrtnLessField = " 0.00 as FLessAmt,";

		AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
		foreach( string[] llin in AdLsFlds)
		{
		    if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST") || Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
		    {
		        if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("SGST"))
		        {
		            string tSGST = llin[0].Trim();
		            string tSGSTP = tSGST.Substring(0, tSGST.Trim().Length - 3) + "Perc";
		            if (FtrPrtnGst.Trim().ToUpper().Contains("IGSTPER") || FtrSrtnGst.Trim().ToUpper().Contains("CGSTPER"))
		            {
		                FtrPrtnGst = " isnull(PurcRtnMst." + tSGSTP + ",0) SGstPer,isnull(sum(PurcRtnMst." + tSGST + "),0) as SGstAmt," + FtrPrtnGst;
		            }
		            else
		            {
		                FtrPrtnGst = FtrPrtnGst + " isnull(PurcRtnMst." + tSGSTP + ",0) SGstPer,isnull(sum(PurcRtnMst." + tSGST + "),0) as SGstAmt,";
		            }
		            if (FtrPrtnTGstAmt.Trim() != "")
		                FtrPrtnTGstAmt += " + ";
		            FtrPrtnTGstAmt = FtrPrtnTGstAmt + "isnull(sum(PurcRtnMst." + tSGST + "),0)";
		            
		            ///*** For GST % ******///
		            if (FtrPrtnTGstAmtNoSum.Trim() != "")
		                FtrPrtnTGstAmtNoSum += " + ";
		            FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + "isnull(PurcRtnMst." + tSGST + ",0)";
		            
		            if (FtrPrtnGstGrp != "")
		                FtrPrtnGstGrp += ",";
		            FtrPrtnGstGrp = FtrPrtnGstGrp + " isnull(PurcRtnMst." + tSGSTP + ",0)";
		        }
		        if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("CGST"))
		        {
		            string tCGST = llin[0].Trim();
		            string tCGSTP = tCGST.Substring(0, tCGST.Trim().Length - 3) + "Perc";
		            // The CGst fragment in this pass is written without a trailing comma, so a
		            // comma is added first whenever the text is non-empty and does not already end
		            // with one.
		            if (FtrPrtnGst != "" && Extension.Right(FtrPrtnGst, 1) != ",")
		                FtrPrtnGst += ",";
		            if (FtrPrtnGst.Trim().ToUpper().Contains("IGSTPER"))
		            {
		                FtrPrtnGst = " isnull(PurcRtnMst." + tCGSTP + ",0) CGstPer,isnull(sum(PurcRtnMst." + tCGST + "),0) as CGstAmt" + FtrPrtnGst;
		            }
		            else
		            {
		                FtrPrtnGst = FtrPrtnGst + " isnull(PurcRtnMst." + tCGSTP + ",0) CGstPer,isnull(sum(PurcRtnMst." + tCGST + "),0) as CGstAmt";
		            }
		            if (FtrPrtnTGstAmt.Trim() != "")
		                FtrPrtnTGstAmt += " + ";
		            FtrPrtnTGstAmt = FtrPrtnTGstAmt + "isnull(sum(PurcRtnMst." + tCGST + "),0)";
		            
		            ///*** For GST % ******///
		            if (FtrPrtnTGstAmtNoSum.Trim() != "")
		                FtrPrtnTGstAmtNoSum += " + ";
		            FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + "isnull(PurcRtnMst." + tCGST + ",0)";
		            
		            if (FtrPrtnGstGrp != "")
		                FtrPrtnGstGrp += ",";
		            FtrPrtnGstGrp = FtrPrtnGstGrp + " isnull(PurcRtnMst." + tCGSTP + ",0)";
		        }
		        if (Extension.Tostring(llin[1]).Trim().ToUpper().Contains("IGST"))
		        {
		            string tIGST = llin[0].Trim();
		            string tIGSTP = tIGST.Substring(0, tIGST.Trim().Length - 3) + "Perc";
		            // The IGst fragment also has no trailing comma. It is joined with a comma to
		            // earlier text, or preceded by zero SGst and CGst pairs when nothing came
		            // before.
		            if (FtrPrtnGst != "")
		                FtrPrtnGst += ",";
		            else
		                FtrPrtnGst = "0 SGstPer,0 SGstAmt,0 CGstPer,0 CGstAmt,";
		            FtrPrtnGst = FtrPrtnGst + " isnull(PurcRtnMst." + tIGSTP + ",0) IGstPer,isnull(sum(PurcRtnMst." + tIGST + "),0) as IGstAmt";
		            if (FtrPrtnTGstAmt.Trim() != "")
		                FtrPrtnTGstAmt += " + ";
		            FtrPrtnTGstAmt = FtrPrtnTGstAmt + "isnull(sum(PurcRtnMst." + tIGST + "),0)";
		            
		            ///*** For GST % ******///
		            if (FtrPrtnTGstAmtNoSum.Trim() != "")
		                FtrPrtnTGstAmtNoSum += " + ";
		            FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + "isnull(PurcRtnMst." + tIGST + ",0)";
		            
		            if (FtrPrtnGstGrp != "")
		                FtrPrtnGstGrp += ",";
		            FtrPrtnGstGrp = FtrPrtnGstGrp + " isnull(PurcRtnMst." + tIGSTP + ",0)";
		        }
		    }
		    else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("+"))
		    {
		        if (AddStr != "")
		            AddStr += " + ";
		        AddStr = AddStr + " isnull(sum(PurcRtnMst." + llin[0] + "),0)";
		        
		        
		        if (AddStr_Detail != "")
		            AddStr_Detail += " + ";
		        AddStr_Detail = AddStr_Detail + " isnull(PurcRtnMst." + llin[0] + ",0)";
		    }
		    else if (Extension.Tostring(llin[2]).Trim().ToUpper().Contains("-"))
		    {
		        if (LessStr != "")
		            LessStr += " + ";
		        LessStr = LessStr + " isnull(sum(PurcRtnMst." + llin[0] + "),0)";
		        
		        
		        if (LessStr_Detail != "")
		            LessStr_Detail += " + ";
		        LessStr_Detail = LessStr_Detail + " isnull(PurcRtnMst." + llin[0] + ",0)";
		    }
		}
		// A comma is added because fragments in this pass end without one. The zero-pair padding
		// that follows can then be appended, and the final comma is trimmed below.
		if (FtrPrtnGst.Trim() != "")
			FtrPrtnGst += ",";
		if (FtrPrtnGst.ToUpper().Trim().Contains("SGSTPER") != true)
		{
			FtrPrtnGst = FtrPrtnGst + "0.00 as SGstPer,0.00 as SGstAmt,";
		}
		if (FtrPrtnGst.ToUpper().Trim().Contains("CGSTPER") != true)
		{
			FtrPrtnGst = FtrPrtnGst + "0.00 as SGstPer,0.00 as CGstAmt,";
		}
		if (FtrPrtnGst.ToUpper().Trim().Contains("IGSTPER") != true)
		{
			FtrPrtnGst = FtrPrtnGst + "0.00 as IGstPer,0.00 as IGstAmt,";
		}
		if (FtrPrtnGst.Trim() != "" && Extension.Right(FtrPrtnGst, 1) == ",")
		{
			FtrPrtnGst = FtrPrtnGst.Substring(0, FtrPrtnGst.Length - 1);
		}
		if (FtrPrtnGstGrp.Trim() != "")
			FtrPrtnGstGrp += ",";
		// Purchase return totals follow the same empty-to-0.00 and Round(...,2) rule as the other
		// passes.
		if (FtrPrtnTGstAmt.Trim() == "" )
		{
			FtrPrtnTGstAmt = "0.00";
		}
		else
		{
			FtrPrtnTGstAmt = "Round(" + FtrPrtnTGstAmt + ",2)";
		}
		if (FtrPrtnTGstAmtNoSum.Trim() == "" )
		{
			FtrPrtnTGstAmtNoSum = "0.00";
		}
		else
		{
			FtrPrtnTGstAmtNoSum = "Round(" + FtrPrtnTGstAmtNoSum + ",2)";
		}
		// Purchase return add and less fields replace their zero defaults only when matching
		// columns exist.
		if (AddStr != "")
		{
			PrtnAddField = " Round( " + AddStr + ",2) as FAddAmt,";
		}
		if (LessStr != "")
		{
			PrtnLessField = " Round( " + LessStr + ",2) as FLessAmt,";
		}
		/********** SummReport *************/
		
		string sqlStr = "";
		//Sales Invoice
		sqlStr = " select BookName,TaxType,IsRcm,Type,isnull(Amt,0) Amt, isnull(AddAmt,0) AddAmt,isnull(LessAmt,0) LessAmt, "+
			"		isnull(TCSAmt,0) TCSAmt, "+
			"		isnull(BasicAmt,0) BasicAmt, isnull(VatPer,0) VatPer,isnull(VatAmt,0) VatAmt,isnull(CessPer,0) CessPer,isnull(CessAmt,0) CessAmt, "+
			"		isnull(SGstPer,0) SGstPer, isnull(SGstAmt,0) SGstAmt,isnull(CGstPer,0) CGstPer,isnull(CGstAmt,0) CGstAmt, "+
			"		isnull(IGstPer,0) IGstPer,isnull(IGstAmt,0) IGstAmt, "+
			"		isnull(TGstAmt,0) TGstAmt, isnull(GstGrossAmt,0) GstGrossAmt, isnull(ItemAmt,0) ItemAmt, "+
			"		isnull(FAddAmt,0) FAddAmt,isnull(FLessAmt,0) FLessAmt, "+
			"		case when isnull(ItemAmt,0) > 0 then isnull(ItemAmt,0) else Round(isnull(FAddAmt,0) - isnull(FLessAmt,0),2) end NetAmt, "+
			"		Round((case when isnull(ItemAmt, 0) > 0 then isnull(ItemAmt, 0) else Round(isnull(FAddAmt, 0) - isnull(FLessAmt, 0), 2) end + TCSAmt),0) FinalAmt, "+							
			"		isnull(InvStr,'') InvStr,isnull(BookId,0) BookId,isnull(EType,'') EType from ( "+
			"		Select isnull(BookMst.AccName,'') as BookName, isnull(SaleMst.TaxType,'') TaxType,isnull(SaleMst.IsRcm,'') IsRcm, "+
			"		isnull(sum(SaleMst.TCSAmt),0) TCSAmt, "+
			"		isnull(SaleDet.SGstPer,0) SGstPer,isnull(sum(SaleDet.SGstAmt),0) SGstAmt, "+
			"		isnull(SaleDet.CGstPer,0) CGstPer,isnull(sum(SaleDet.CGstAmt),0) CGstAmt, "+
			"		isnull(SaleDet.IGstPer,0) IGstPer,isnull(sum(SaleDet.IGstAmt),0) IGstAmt, "+
			"		isnull(sum(SaleDet.SGstAmt),0) + isnull(sum(SaleDet.CGstAmt),0) + isnull(sum(SaleDet.IGstAmt),0) TGstAmt, "+
			"		isnull(Sum(SaleDet.AddAmt),0) AddAmt, Round(isnull(Sum(SaleDet.DiscAmt),0) + isnull(Sum(SaleDet.Disc1Amt),0) + isnull(Sum(SaleDet.Disc2Amt),0),2) LessAmt, "+
			"		0.00 FAddAmt,0.00 FLessAmt, isnull(SaleDet.VatPer,0) VatPer,isnull(sum(SaleDet.VatAmt),0) VatAmt, "+
			"		isnull(SaleDet.CessPer,0) CessPer,isnull(sum(SaleDet.CessAmt),0) CessAmt, '' as InvStr,'SALE' as Type, "+
			"		isnull(Sum(SaleDet.Amt),0) Amt, isnull(Sum(SaleDet.GstGAmt),0) BasicAmt, "+
			"		Round(isnull(Sum(SaleDet.Amt),0) + isnull(sum(SaleDet.AddAmt),0) -  isnull(Sum(SaleDet.DiscAmt),0) + isnull(Sum(SaleDet.Disc1Amt),0) + isnull(Sum(SaleDet.Disc2Amt),0),2) GstGrossAmt, "+
			"		isnull(Sum(SaleDet.GAmt),0) ItemAmt,isnull(SaleMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "+
			"		left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleMst.AccId"+ lCond + " And isnull(SaleMst.Code,'') Not In('DRCT','AGSL') " +	
			"		And " + FtrSaleTGstAmtNoSum + " = 0 "+
			"		group by isnull(BookMst.AccName,''),isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm,''),  "+
			"		isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0), "+
			"		isnull(SaleDet.VatPer,0),isnull(SaleDet.CessPer,0), "+ 
			"		isnull(SaleMst.BookId,0) ";
		
		// The first sales branch, built just above, reads the detail lines. It is limited to
		// invoices whose header GST sums to zero, and it groups by book, tax type, RCM flag and
		// line rates. This second branch adds one row per book, tax type and RCM group that
		// carries only the header add/less totals, with zeros everywhere else. The outer select
		// wraps all branches. Its NetAmt is ItemAmt when that is positive, otherwise FAddAmt minus
		// FLessAmt. For example, with ItemAmt 0, FAddAmt 50 and FLessAmt 20, NetAmt is 30.
		// FinalAmt adds TCSAmt and rounds to whole units.
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(SaleMst.TaxType,'') TaxType,  isnull(SaleMst.IsRcm, '') IsRcm, "+
			"		isnull(sum(SaleMst.TCSAmt),0) TCSAmt, " +
			"		0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, "+
			"		0 AddAmt, 0 LessAmt," + OtherAddField + OtherLessField +
			"		0 as VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'SALE' as Type, "+
			"		0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(SaleMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleMst.AccId"+ lCond + " And isnull(SaleMst.Code,'') Not In('DRCT','AGSL') " +	
			"		group by isnull(BookMst.AccName,''),isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm, ''), "+ 
			"		isnull(SaleMst.BookId,0) ";
		
		//For Footer Data
		if (FtrSaleGst != "")
		{
			// The footer branch covers invoices whose GST sits in header columns. It groups by the
			// header rates and marks rows with EType 'Footer', and the Having clause keeps only
			// groups whose summed GST is positive. With no GST columns the test becomes "0.00 >
			// 0", so the branch returns nothing.
			sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(SaleMst.TaxType,'') TaxType,  isnull(SaleMst.IsRcm, '') IsRcm,   "+
			"		isnull(sum(SaleMst.TCSAmt),0) TCSAmt, " + FtrSaleGst + "," + 
			"		" + FtrSaleTGstAmt + " as TGstAmt,0.00 AddAmt,0.00 LessAmt, " +
			"       	0.00 FAddAmt,0.00 FLessAmt, " +
			"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'SALE' as Type, "+
			"		isnull(sum(SaleMst.TAmt),0) Amt, isnull(sum(SaleMst.TAmt),0) BasicAmt,isnull(sum(SaleMst.TGAmt),0) GstGrossAmt, "+
			"		isnull(sum(SaleMst.TGAmt),0) ItemAmt,isnull(SaleMst.BookId,0) BookId,'Footer' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleMst.AccId"+ lCond + " And isnull(SaleMst.Code,'') Not In('DRCT','AGSL')" +	
			"		group by isnull(BookMst.AccName,''),isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm, ''), " + 
										  FtrSaleGstGrp + "isnull(SaleMst.BookId,0) "+
										  "Having " + FtrSaleTGstAmt + " > 0";
		}
		
		//For Sales Return Invoice
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(SaleRtnMst.TaxType,'') TaxType,'' as IsRcm, "+
			"		isnull(sum(SaleRtnMst.TCSAmt),0) TCSAmt, "+
			"		isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(sum(SaleRtnDet.SGstAmt),0) SGstAmt, "+
			"		isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(sum(SaleRtnDet.CGstAmt),0) CGstAmt, "+
			"		isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(sum(SaleRtnDet.IGstAmt),0) IGstAmt, "+
			"		isnull(sum(SaleRtnDet.SGstAmt),0) + isnull(sum(SaleRtnDet.CGstAmt),0) + isnull(sum(SaleRtnDet.IGstAmt),0) TGstAmt, "+
			"		isnull(Sum(SaleRtnDet.AddAmt),0) AddAmt, Round(isnull(Sum(SaleRtnDet.DiscAmt),0) + isnull(Sum(SaleRtnDet.Disc1Amt),0) + isnull(Sum(SaleRtnDet.Disc2Amt),0),2) LessAmt, "+
			"		0.00 FAddAmt,0.00 FLessAmt, isnull(SaleRtnDet.VatPer,0) VatPer,isnull(sum(SaleRtnDet.VatAmt),0) VatAmt, "+
			"		isnull(SaleRtnDet.CessPer,0) CessPer,isnull(sum(SaleRtnDet.CessAmt),0) CessAmt, '' as InvStr,'SRTN' as Type, "+
			"		isnull(Sum(SaleRtnDet.Amt),0) Amt, isnull(Sum(SaleRtnDet.GstGAmt),0) BasicAmt, "+
			"		Round(isnull(Sum(SaleRtnDet.Amt),0) + isnull(sum(SaleRtnDet.AddAmt),0) -  isnull(Sum(SaleRtnDet.DiscAmt),0) + isnull(Sum(SaleRtnDet.Disc1Amt),0) + isnull(Sum(SaleRtnDet.Disc2Amt),0),2) GstGrossAmt, "+
			"		isnull(Sum(SaleRtnDet.GAmt),0) ItemAmt,isnull(SaleRtnMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst "+
			"		left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId "+ lCondSrtn + 
			"		And " + FtrSrtnTGstAmtNoSum + " = 0 " +
			"		And isnull(SaleRtnMst.Code,'') Not IN('AGSR') "+
			"		group by isnull(BookMst.AccName,''),isnull(SaleRtnMst.TaxType,''), "+
			"		isnull(SaleRtnDet.SGstPer,0),isnull(SaleRtnDet.CGstPer,0),isnull(SaleRtnDet.IGstPer,0), "+
			"		isnull(SaleRtnDet.VatPer,0),isnull(SaleRtnDet.CessPer,0), "+
			"		isnull(SaleRtnMst.BookId,0) ";
		
		// This sales return branch mirrors the sales add/less branch. It gives one row per book
		// and tax type holding only FAddAmt and FLessAmt, with IsRcm left blank.
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(SaleRtnMst.TaxType,'') TaxType,'' as IsRcm, "+
			"		isnull(sum(SaleRtnMst.TCSAmt),0) TCSAmt, "+
			"		0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, "+
			"		0 IGstPer,0 IGstAmt, 0 TGstAmt, 0 AddAmt, 0 LessAmt, " + SrOtherAddField + SrOtherLessField +
			"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, "+
			"		'' as InvStr,'SRTN' as Type, 0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(SaleRtnMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId "+ lCondSrtn +
			"		And isnull(SaleRtnMst.Code,'') Not IN('AGSR') "+
			"		group by isnull(BookMst.AccName,''),isnull(SaleRtnMst.TaxType,''), "+ 
			"		isnull(SaleRtnMst.BookId,0) ";
		
		//For Footer Return
		if (FtrSrtnGst != "")
		{
			// The return footer mirrors the sales footer, grouped by the return's header rates and
			// kept only where the summed GST is positive.
			sqlStr = sqlStr +
				"		Union All "+
				"		Select isnull(BookMst.AccName,'') as BookName,isnull(SaleRtnMst.TaxType,'') TaxType, "+
				"		'' as IsRcm, isnull(sum(SaleRtnMst.TCSAmt),0) TCSAmt, " + FtrSrtnGst + "," +
				"		" + FtrSrtnTGstAmt + " as TGstAmt,0.00 AddAmt,0.00 LessAmt,  " +
				"      	0.00 FAddAmt,0.00 FLessAmt, " +
				"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, "+
				"		'' as InvStr,'SRTN' as Type, isnull(sum(SaleRtnMst.TAmt),0) Amt, "+
				"		isnull(sum(SaleRtnMst.TAmt),0) BasicAmt,isnull(sum(SaleRtnMst.TGAmt),0) GstGrossAmt, "+
				"		isnull(sum(SaleRtnMst.TGAmt),0) ItemAmt,isnull(SaleRtnMst.BookId,0) BookId,'Footer' EType "+
				"		From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst "+
				"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId "+
				"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId "+ lCondSrtn +
				"		And isnull(SaleRtnMst.Code,'') Not IN('AGSR') "+
				"		group by isnull(BookMst.AccName,''),isnull(SaleRtnMst.TaxType,'')," + 
										  FtrSrtnGstGrp +
										  "isnull(SaleRtnMst.BookId,0) "+
										  "Having " + FtrSrtnTGstAmt + " > 0";
		}

		//For Purchase Invoice
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(PurcMst.TaxType,'') TaxType, isnull(PurcMst.IsRcm,'') IsRcm,"+
			"		isnull(sum(PurcMst.TCSAmt),0) TCSAmt, "+
			"		isnull(PurcDet.SGstPer,0) SGstPer,isnull(sum(PurcDet.SGstAmt),0) SGstAmt, "+
			"		isnull(PurcDet.CGstPer,0) CGstPer,isnull(sum(PurcDet.CGstAmt),0) CGstAmt, "+
			"		isnull(PurcDet.IGstPer,0) IGstPer,isnull(sum(PurcDet.IGstAmt),0) IGstAmt, "+
			"		isnull(sum(PurcDet.SGstAmt),0) + isnull(sum(PurcDet.CGstAmt),0) + isnull(sum(PurcDet.IGstAmt),0) TGstAmt, "+
			"		isnull(Sum(PurcDet.AddAmt),0) AddAmt, Round(isnull(Sum(PurcDet.DiscAmt),0) + isnull(Sum(PurcDet.Disc1Amt),0) + isnull(Sum(PurcDet.Disc2Amt),0),2) LessAmt, "+
			"		0.00 FAddAmt,0.00 FLessAmt, isnull(PurcDet.VatPer,0) VatPer,isnull(sum(PurcDet.VatAmt),0) VatAmt, "+
			"		isnull(PurcDet.CessPer,0) CessPer,isnull(sum(PurcDet.CessAmt),0) CessAmt, '' as InvStr,'PURCHASE' as Type, "+
			"		isnull(Sum(PurcDet.Amt),0) Amt, isnull(Sum(PurcDet.GstGAmt),0) BasicAmt, "+
			"		Round(isnull(Sum(PurcDet.Amt),0) + isnull(sum(PurcDet.AddAmt),0) -  isnull(Sum(PurcDet.DiscAmt),0) + isnull(Sum(PurcDet.Disc1Amt),0) + isnull(Sum(PurcDet.Disc2Amt),0),2) GstGrossAmt, "+
			"		isnull(Sum(PurcDet.GAmt),0) ItemAmt,isnull(PurcMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "+
			"		left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcMst.AccId"+ lCondPurc +
			"		And isnull(PurcMst.Code,'') <> 'DRCT' "+
			"		And " + FtrPurcTGstAmtNoSum + " = 0 " +
			"       group by isnull(BookMst.AccName,''),isnull(PurcMst.TaxType,''), isnull(PurcMst.IsRcm,''), "+
			"		isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), "+
			"		isnull(PurcDet.VatPer,0),isnull(PurcDet.CessPer,0), "+
			"		isnull(PurcMst.BookId,0) ";
		
		// For these two product names, mill receipts are added as extra purchase rows. Their
		// TaxType is fixed to 'Tax', so the later invoice-range lookup looks for them in PurcMst.
		if (Extension.Tostring(THisProName).ToUpper() == "STRONG" || Extension.Tostring(THisProName).ToUpper() == "LOOMS")
		{
			string SchCode = "";
			if (Extension.Tostring(THisProName).ToUpper() == "LOOMS")
			{
				// The two product names filter mill receipts by Code in opposite ways. One
				// excludes the listed codes; the other keeps only the single listed code.
				SchCode = " And isnull(Code,'') Not In ( 'MILO','MILD')"; 
			}
			else if (Extension.Tostring(THisProName).ToUpper() == "STRONG")
			{
				SchCode = " And isnull(Code,'') In ( 'MRCV')";
			}
			// The mill branch groups by book and line rates only and takes its discount as
			// LessAmt. Its GstGrossAmt is rounded to whole units, unlike the two-place rounding in
			// the other branches.
			sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,'Tax' TaxType,'' as IsRcm,'' TcsAmt, "+
			"		isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(sum(MillRcvdDet.SGstAmt),0) SGstAmt, "+
			"		isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(sum(MillRcvdDet.CGstAmt),0) CGstAmt, "+
			"		isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(sum(MillRcvdDet.IGstAmt),0) IGstAmt, "+
			"		isnull(sum(MillRcvdDet.SGstAmt),0) + isnull(sum(MillRcvdDet.CGstAmt),0) + isnull(sum(MillRcvdDet.IGstAmt),0) TGstAmt, "+
			"		0.00 AddAmt, Round(isnull(Sum(MillRcvdDet.DiscAmt),0),2) LessAmt, "+
			"		0.00 FAddAmt,0.00 FLessAmt, "+
			"		0 VatPer,0 VatAmt, "+
			"		0 CessPer,0 CessAmt, '' as InvStr,'PURCHASE' as Type, "+
			"		isnull(Sum(MillRcvdDet.Amt),0) Amt, isnull(Sum(MillRcvdDet.GstGAmt),0) BasicAmt, "+
			"		Round(isnull(Sum(MillRcvdDet.Amt),0)  -  isnull(Sum(MillRcvdDet.DiscAmt),0) ,0) GstGrossAmt, "+
			"		isnull(Sum(MillRcvdDet.GAmt),0) ItemAmt,isnull(MillRcvdMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "+
			"		left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = MillRcvdMst.AccId"+ lCondMillRcvd +
			SchCode +
			"		And isnull(MillRcvdMst.Code,'') <> 'DRCT' "+
			"       group by isnull(BookMst.AccName,''),isnull(MillRcvdDet.SGstPer,0),isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0), "+
			"		isnull(MillRcvdMst.BookId,0) Having " + FtrMillTGstAmt + " = 0";
		}
		
		// The purchase add/less branch carries the header add and less totals, grouped by book,
		// tax type and RCM flag.
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(PurcMst.TaxType,'') TaxType,  isnull(PurcMst.IsRcm,'') IsRcm,"+
			"		isnull(sum(PurcMst.TCSAmt),0) TCSAmt, "+
			"		0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, "+
			"		0 AddAmt, 0 LessAmt," + PurcAddField + PurcLessField + 
			"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PURCHASE' as Type, "+
			"		0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(PurcMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcMst.AccId"+ lCondPurc +
			" group by isnull(BookMst.AccName,''),isnull(PurcMst.TaxType,''), isnull(PurcMst.IsRcm,''), isnull(PurcMst.BookId,0) ";
		//For Footer Invoice
		if (FtrPurcGst != "")
		{
			// The purchase footer groups by the header rates of purchases and keeps groups whose
			// summed header GST is positive.
			sqlStr = sqlStr +
				"		Union All "+
				"		Select isnull(BookMst.AccName,'') as BookName,isnull(PurcMst.TaxType,'') TaxType,  isnull(PurcMst.IsRcm,'') IsRcm,"+
				"		isnull(sum(PurcMst.TCSAmt),0) TCSAmt, " + FtrPurcGst + "," +
				"		" + FtrPurcTGstAmt + " as TGstAmt,0.00 AddAmt,0.00 LessAmt, " +
				"       	0.00 FAddAmt,0.00 FLessAmt, " +
				"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PURCHASE' as Type, "+
				"		isnull(sum(PurcMst.TAmt),0) Amt, isnull(sum(PurcMst.TAmt),0) BasicAmt,isnull(sum(PurcMst.TGAmt),0) GstGrossAmt, "+
				"		isnull(sum(PurcMst.TGAmt),0) ItemAmt,isnull(PurcMst.BookId,0) BookId,'Footer' EType "+
				"		From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "+
				"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "+
				"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcMst.AccId"+ lCondPurc +
				"		group by isnull(BookMst.AccName,''),isnull(PurcMst.TaxType,''), isnull(PurcMst.IsRcm,''), " +
										  FtrPurcGstGrp +
										  "isnull(PurcMst.BookId,0) "+
										  "Having " + FtrPurcTGstAmt + " > 0";
		}

		//For Purchase Return Invoice
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(PurcRtnMst.TaxType,'') TaxType,'' as IsRcm, "+
			"		isnull(sum(PurcRtnMst.TCSAmt),0) TCSAmt, "+
			"		isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(sum(PurcRtnDet.SGstAmt),0) SGstAmt, "+
			"		isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(sum(PurcRtnDet.CGstAmt),0) CGstAmt, "+
			"		isnull(PurcRtnDet.IGstPer,0) IGstPer,isnull(sum(PurcRtnDet.IGstAmt),0) IGstAmt, "+
			"		isnull(sum(PurcRtnDet.SGstAmt),0) + isnull(sum(PurcRtnDet.CGstAmt),0) + isnull(sum(PurcRtnDet.IGstAmt),0) TGstAmt, "+
			"		isnull(Sum(PurcRtnDet.AddAmt),0) AddAmt, Round(isnull(Sum(PurcRtnDet.DiscAmt),0) + isnull(Sum(PurcRtnDet.Disc1Amt),0) + isnull(Sum(PurcRtnDet.Disc2Amt),0),2) LessAmt, "+
			"		0.00 FAddAmt,0.00 FLessAmt, isnull(PurcRtnDet.VatPer,0) VatPer,isnull(sum(PurcRtnDet.VatAmt),0) VatAmt, "+
			"		isnull(PurcRtnDet.CessPer,0) CessPer,isnull(sum(PurcRtnDet.CessAmt),0) CessAmt, '' as InvStr,'PRTN' as Type, "+
			"		isnull(Sum(PurcRtnDet.Amt),0) Amt, isnull(Sum(PurcRtnDet.GstGAmt),0) BasicAmt, "+
			"		Round(isnull(Sum(PurcRtnDet.Amt),0) + isnull(sum(PurcRtnDet.AddAmt),0) -  isnull(Sum(PurcRtnDet.DiscAmt),0) + isnull(Sum(PurcRtnDet.Disc1Amt),0) + isnull(Sum(PurcRtnDet.Disc2Amt),0),2) GstGrossAmt, "+
			"		isnull(Sum(PurcRtnDet.GAmt),0) ItemAmt,isnull(PurcRtnMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst "+
			"		left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId"+ lCondPrtn +
			"		And isnull(PurcRtnMst.Code,'') <> 'DRCT' "+
			"		And " + FtrPrtnTGstAmtNoSum + " = 0 " +
			"       group by isnull(BookMst.AccName,''), isnull(PurcRtnMst.TaxType,''), "+
			"		isnull(PurcRtnDet.SGstPer,0),isnull(PurcRtnDet.CGstPer,0),isnull(PurcRtnDet.IGstPer,0), "+
			"		isnull(PurcRtnDet.VatPer,0),isnull(PurcRtnDet.CessPer,0), "+
			"		isnull(PurcRtnMst.BookId,0) ";
		// The purchase return add/less branch mirrors the other add/less branches, with IsRcm left
		// blank.
		sqlStr = sqlStr +
			"		Union All "+
			"		Select isnull(BookMst.AccName,'') as BookName,isnull(PurcRtnMst.TaxType,'') TaxType,'' as IsRcm,"+
			"		isnull(sum(PurcRtnMst.TCSAmt),0) TCSAmt, "+
			"		0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, "+
			"		0 AddAmt, 0 LessAmt," + PrtnAddField + PrtnLessField +
			"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PRTN' as Type, "+
			"		0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(PurcRtnMst.BookId,0) BookId,'' EType "+
			"		From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId "+
			"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId"+ lCondPrtn +
			"       group by isnull(BookMst.AccName,''),isnull(PurcRtnMst.TaxType,'') ," +
			"		isnull(PurcRtnMst.BookId,0) ";
		//For Footer Return
		if (FtrPrtnGst != "")
		{
			// The purchase return footer groups by the return's header rates and keeps groups with
			// positive summed GST.
			sqlStr = sqlStr +
				"		Union All "+
				"		Select isnull(BookMst.AccName,'') as BookName,isnull(PurcRtnMst.TaxType,'') TaxType, "+
				"		'' as IsRcm,isnull(sum(PurcRtnMst.TCSAmt),0) TCSAmt, " + FtrPrtnGst + "," +
				"		" + FtrPrtnTGstAmt + " as TGstAmt,0.00 AddAmt,0.00 LessAmt, 0.00 FAddAmt,0.00 FLessAmt, "+
				"		0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, "+
				"		'' as InvStr,'PRTN' as Type, isnull(sum(PurcRtnMst.TAmt),0) Amt, "+
				"		isnull(sum(PurcRtnMst.TAmt),0) BasicAmt,isnull(sum(PurcRtnMst.TGAmt),0) GstGrossAmt, "+
				"		isnull(sum(PurcRtnMst.TGAmt),0) ItemAmt,isnull(PurcRtnMst.BookId,0) BookId,'Footer' EType "+
				"		From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst "+
				"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId "+
				"		left join " + GlobalVars.gComDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId"+ lCondPrtn +
				"		And isnull(PurcRtnMst.Code,'') <> 'DRCT' "+
				"		group by isnull(BookMst.AccName,''),isnull(PurcRtnMst.TaxType,'')," + 
										  FtrPrtnGstGrp +
										  "isnull(PurcRtnMst.BookId,0) "+ 
										  "Having " + FtrPrtnTGstAmt + " > 0";
		}
		//Main Invoice <> 0
		sqlStr = sqlStr + " ) as A where (case when isnull(ItemAmt,0) != 0 then isnull(ItemAmt,0) else Round(isnull(FAddAmt,0) - isnull(FLessAmt,0),2) end <> 0) ";

		// Ordering by book name keeps the rows of one book together in the grid.
		sqlStr = sqlStr + " order by isnull(A.BookName,'')";


		// tblVatSumm receives one row per branch group that survived the outer filter. That filter
		// drops any row whose chosen net value is exactly zero.
		BaseClass.FillTable(tblVatSumm, sqlStr);
		
		foreach( DataRow row in tblVatSumm.Rows)
		{
			
			//Calc Basic Amt From EType
			double tGST = Math.Round(Extension.ToDouble(row["SGstAmt"]) + Extension.ToDouble(row["CGstAmt"]) + Extension.ToDouble(row["IGstAmt"]), 2);
			// The GST total, item amount, basic amount and net amount are read and rounded once
			// here, before any of the row's columns are changed.
			double tGAmt = Math.Round(Extension.ToDouble(row["ItemAmt"]), 2);
			double tBasic = Math.Round(Extension.ToDouble(row["BasicAmt"]), 2);
			double tNetAmt = Math.Round(Extension.ToDouble(row["NetAmt"]),2);
			
			// Footer rows take their totals from header amounts, so their basic amount is
			// recomputed from the tax itself.
			if (Extension.Tostring(row["EType"]).Trim().ToUpper() == "FOOTER")
			{
				// The three rates are added together. For example, SGst 9 and CGst 9 give 18, and
				// an IGst-only row gives its IGst rate.
				double tPer = Math.Round(Extension.ToDouble(row["SGstPer"]) + Extension.ToDouble(row["CGstPer"]) + Extension.ToDouble(row["IGstPer"]),2);
				if (tGST != 0 && tPer != 0)
				{
					 // Basic is the tax divided by the combined rate, times 100. For example, GST
					 // 18 at 18 percent gives 100. When the tax or the rate is zero, the stored
					 // BasicAmt is kept.
					 tBasic = Math.Round((100 * tGST) / tPer, 2);
				}
				row["BasicAmt"] = tBasic;
				// NetAmt on a footer row has the GST added to it.
				row["NetAmt"] =  Math.Round(tNetAmt + tGST, 2);
			}
			
			
			///**** If Rcm = Y Then Final GST Is 0 ****///
			string tRCM = row["IsRcm"].ToString();
			// On sales rows with IsRcm 'Y', all three GST amounts are set to zero, and the GST is
			// taken off both NetAmt and ItemAmt.
			string tType = row["Type"].ToString();
			if (tRCM == "Y" && tType == "SALE")
			{
				row["SGstAmt"] = 0;
				row["CGstAmt"] = 0;
				row["IGstAmt"] = 0;
				// The subtraction starts from tNetAmt as read before the footer step. On an RCM
				// footer row, NetAmt therefore ends as the original value minus GST, not the
				// footer-adjusted value minus GST.
				double tSNetAmt = Math.Round(tNetAmt - tGST, 2); 
				row["NetAmt"] = tSNetAmt;
				
				double tSItemAmt = Math.Round(tGAmt - tGST, 2); 
				row["ItemAmt"] = tSItemAmt;
			}
			// The row's type, tax type and book select a lookup in the matching master table,
			// under the same condition string that built that type's rows.
			string tRType = Extension.Tostring(row["Type"]).Trim().ToUpper();
			string tRTaxType =  Extension.Tostring(row["TaxType"]).Trim().ToUpper();
			int tRBookId =  Extension.ToInt32(row["BookId"]);

 
			string tRSqlstr = "";
			string tInvNo = "";
			// A fresh table is used for each row and disposed by the using block once the range
			// text has been read.
			using(DataTable tRtbl = new DataTable())
		    {
				// Sales use InvNo. Returns and purchases use SerialNo under the alias InvNo, so
				// the code below can read a single column name.
				if (tRType == "SALE")
				{
					tRSqlstr = "Select isnull(InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst"+ 
							lCond + " And isnull(BookId,0) = " + tRBookId + " And isnull(TaxType,'') = " + BaseClass.v2c(tRTaxType, "C") + 
							" order by isnull(InvNo,0)";
				}
				else if (tRType == "SRTN")
				{
					tRSqlstr = "Select isnull(SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst"+ 
							lCondSrtn + " And isnull(BookId,0) = " + tRBookId + " And isnull(TaxType,'') = " + BaseClass.v2c(tRTaxType, "C") +
							" order by isnull(SerialNo,0)";
				}
				else if (tRType == "PURCHASE")
				{
					tRSqlstr = "Select isnull(SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst"+ 
							lCondPurc + " And isnull(BookId,0) = " + tRBookId + " And isnull(TaxType,'') = " + BaseClass.v2c(tRTaxType, "C") +
							" order by isnull(SerialNo,0)";
				}
				else if (tRType == "PRTN")
				{
					tRSqlstr = "Select isnull(SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst"+ 
							lCondPrtn + " And isnull(BookId,0) = " + tRBookId + " And isnull(TaxType,'') = " + BaseClass.v2c(tRTaxType, "C") +
							" order by isnull(SerialNo,0)";
				}
				BaseClass.FillTable(tRtbl, tRSqlstr);
				// The sorted numbers become a range. With several rows the text is the first and
				// last, for example "12 To 45". With one row it is just that number, and with none
				// InvStr is left empty.
				if (tRtbl.Rows.Count > 0)
				{
					tInvNo = Extension.Tostring(tRtbl.Rows[0]["InvNo"]).Trim();
					if (tRtbl.Rows.Count > 1)
					{
						int lRow = tRtbl.Rows.Count - 1;
						tInvNo = tInvNo + " To " + Extension.Tostring(tRtbl.Rows[lRow]["InvNo"]).Trim();
					}
				}
			}
			row["InvStr"] = tInvNo;
		}
		
		// GetCustomFields receives the table after every row fix and InvStr fill are done.
		GetCustomFields(tblVatSumm);

		// Each entry names a column, the aggregate to use and its display format. The sum rows
		// built from these use the LightBlue group colour.
		SumRowGroupColorName = "LightBlue";
		SumRowFieldNames.Add(new string[]{"SGstAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"CGstAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"IGstAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"GstGrossAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"ItemAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"Amt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"TGstAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"BasicAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"AddAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"LessAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"FAddAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"FLessAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"NetAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"FinalAmt", "Sum", "0.00"});
		SumRowFieldNames.Add(new string[]{"VatAmt", "Sum", "0.00"});
		
		// The three title lines are the company name, its address lines and a period line that
		// ends with the company GST number.
		string LastVar = GlobalVars.gcCompName.ToUpper();
		string LastVar1 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
		string LastVar2 = "GST Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString() + " GST No : " + GlobalVars.gcCompNewGstNo;
		// Each title row holds text, font, size, colour, an empty field and a weight, in that
		// order.
		TitleRows.Add(new string[]{LastVar, "verdana", "20", "Black", "", "Bold"});
		TitleRows.Add(new string[]{LastVar1, "Arial New", "15", "Black", "", "Bold"});
		TitleRows.Add(new string[]{LastVar2, "Arial New", "10", "DarkGreen", "", ""});
		
		ResetGroupBy(ref tblVatSumm, null);

		// The saved layout is applied with true before binding, then again with false after
		// binding. The title override is checked between those two calls.
		SetGridLayoutFromXMLString(true);
		// A non-blank RepTitleXML replaces the third title line with that text plus the period,
		// which drops the GST number from the line.
		if (Extension.Tostring(RepTitleXML).Trim() != "")
		{
			TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
		}
		// The grid binds to the table's default view, and then the grand total row is added.
		gridControl1.SetDataBinding(tblVatSumm.DefaultView, string.Empty);
		SetGridLayoutFromXMLString(false);
		SetGrandTotalRow();
	}
	}
}
