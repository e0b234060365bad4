/*
 * Looks up past rates and current stock for items by building SQL text, which runs against the
 * database named in GlobalVars.gCurDatabase, and filling DataTables through FillTable. GetLastRate
 * and GetPartyItemRate return numbers straight to the caller. GetItemStock and GetLastRateList
 * instead open a modal frmSelectionList: the first passes it a filled table and the second passes
 * it query text. Some branches step back once to a previous-year database when the current one has
 * no match. That database's name is read from CompMst in GlobalVars.gComDatabase for
 * GlobalVars.gnCompId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
  public partial class BaseClass
  {
    /// <summary>
    /// Returns the rate of the newest detail row for one item and account in the transaction type
    /// chosen by MstTableName. The list holds [Rate, Mrp], except for PURCMST, which adds DiscPer
    /// as a third entry. Callers must check Count first, because the list is empty when the name
    /// matches no branch or no row is found.
    /// </summary>
    public static List<double> GetLastRate(
      string MstTableName,
      int nItemId,
      int nAccId)
    {
      List<double> lastRate = new List<double>();
      // The name is trimmed and upper-cased before the compare, so " purcRtnMst " selects this
      // branch just as "PURCRTNMST" does.
      if (Extension.Tostring(MstTableName).Trim().ToUpper() == "PURCRTNMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // The query sorts by SerialNo descending and takes the top 1 row, so the highest serial
          // number wins. Mrp is the constant 0 here, so index 1 of the list is always 0 for this
          // branch.
          string selectQuery = "select top 1 isnull(PurcRtnDet.Rate,0) Rate,0 Mrp from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId Where isnull(PurcRtnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcRtnMst.AccId,0) = " + nAccId.ToString() + " order by isnull(PurcRtnMst.SerialNo,0) desc";
          FillTable(dataTable, selectQuery);
          // With no matching row nothing is added, and the empty list reaches the caller.
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "PURCCHLNMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // Purchase challans are ranked by ChlNo instead of a serial number, and Mrp is again the
          // constant 0.
          string selectQuery = "select top 1 isnull(PurcChlnDet.Rate,0) Rate,0 Mrp from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId Where isnull(PurcChlnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcChlnMst.AccId,0) = " + nAccId.ToString() + " order by isnull(PurcChlnMst.ChlNo,0) desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "PURCMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // This is the only branch that also selects DiscPer, so only here does the list get a
          // third value.
          string selectQuery = "select top 1 isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.Mrp,0) Mrp,isnull(PurcDet.DiscPer,0) DiscPer  from " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId Where isnull(PurcDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcMst.AccId,0) = " + nAccId.ToString() + " order by isnull(PurcMst.SerialNo,0) desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
            // For purchases only, DiscPer sits at index 2.
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["DiscPer"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "PURCORDMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // Purchase orders are ranked by OrdNo, and Mrp is the constant 0.
          string selectQuery = "select top 1 isnull(PurcOrdDet.Rate,0) Rate,0 Mrp from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId Where isnull(PurcOrdDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcOrdMst.AccId,0) = " + nAccId.ToString() + " order by isnull(PurcOrdMst.OrdNo,0) desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "SALERTNMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // Sale returns read the stored Mrp, so index 1 can be non-zero here.
          string selectQuery = "select top 1 isnull(SaleRtnDet.Rate,0) Rate,isnull(SaleRtnDet.Mrp,0) Mrp from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId Where isnull(SaleRtnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleRtnMst.AccId,0) = " + nAccId.ToString() + " order by isnull(SaleRtnMst.SerialNo,0) desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "SALECHLNMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // Sale challans are ordered by the ChlDt date rather than a number. When two challans
          // share the newest date, the query does not fix which one is returned.
          string selectQuery = "select top 1 isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.Mrp,0) Mrp from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId Where isnull(SaleChlnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleChlnMst.AccId,0) = " + nAccId.ToString() + " order by SaleChlnMst.ChlDt desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "SALEMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          // Sales are ranked by InvNo, and the stored Mrp is returned.
          string selectQuery = "select top 1 isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.Mrp,0) Mrp from " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId Where isnull(SaleDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleMst.AccId,0) = " + nAccId.ToString() + " order by isnull(SaleMst.InvNo,0) desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "SALEORDMST")
      {
        // One table is reused across both passes of the loop below, so it ends up holding the
        // result of the last query that ran.
        DataTable dataTable = new DataTable();
        string str = GlobalVars.gCurDatabase;
        // A blank current database name skips the lookup completely, and the list comes back
        // empty.
        if (Extension.Tostring(str).Trim() != "")
        {
          // The loop runs at most twice. Pass one queries the current database. If that finds
          // nothing, str becomes the previous-year name and pass two queries it, after which str
          // no longer equals gCurDatabase and the loop exits.
          while (true)
          {
            string selectQuery = "select top 1 isnull(SaleOrdDet.Rate,0) Rate,0 Mrp from " + str + ".dbo.SaleOrdDet left join " + str + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId Where isnull(SaleOrdDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleOrdMst.AccId,0) = " + nAccId.ToString() + " order by isnull(SaleOrdMst.OrdNo,0) desc";
            FillTable(dataTable, selectQuery);
            // The loop exits when a row was found or when a fallback database has already been
            // tried.
            if (!(str == GlobalVars.gCurDatabase) || dataTable.Rows.Count != 0)
              break;
            using (DataTable table = new DataTable())
            {
              string selectQuery1 = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
              FillTable(table, selectQuery1);
              // If there is no company row or its PrevYrDbName is blank, there is nowhere to fall
              // back to and the list stays empty.
              if (table.Rows.Count <= 0 || Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim() == "")
                break;
              str = Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim();
            }
          }
          // This row may come from the current database or from the previous-year one.
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      else if (Extension.Tostring(MstTableName).Trim().ToUpper() == "ISSUEMST")
      {
        using (DataTable dataTable = new DataTable())
        {
          string str = "";
          // Issues filter by account only when nAccId is positive. With nAccId 0, the newest issue
          // of the item for any account is used.
          if (nAccId > 0)
            str = " And isnull(IssueMst.AccId,0) = " + nAccId.ToString();
          string selectQuery = "select top 1 isnull(IssueDet.Rate,0) Rate,0 Mrp from " + GlobalVars.gCurDatabase + ".dbo.IssueDet left join " + GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = IssueDet.IssueId Where isnull(IssueDet.ItemId,0) = " + nItemId.ToString() + str + " order by isnull(IssueMst.SerialNo,0) desc";
          FillTable(dataTable, selectQuery);
          if (dataTable.Rows.Count > 0)
          {
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Rate"]));
            lastRate.Add(Extension.ToDouble(dataTable.Rows[0]["Mrp"]));
          }
        }
      }
      return lastRate;
    }

    /// <summary>
    /// Builds a per-item, per-lot stock balance, flags batches near expiry relative to invdt, drops
    /// some rows, and shows the rest in a modal frmSelectionList. It returns the rows the user
    /// picked there.
    /// </summary>
    public static List<DataRowView> GetItemStock(
      string FormName,
      string Code,
      string LinkCrtlName,
      int nItemId = 0,
      int nItemSubGrpId = 0,
      int nLotId = 0,
      DateTime? invdt = null)
    {
      // Starting from "where 1 = 1" lets each optional filter below be appended with a leading
      // And. A filter is added only when its id is positive.
      string str1 = " where 1 = 1";
      if (nItemId > 0)
        str1 = str1 + " And isnull(A.ItemId,0) = " + nItemId.ToString();
      if (nItemSubGrpId > 0)
        str1 = str1 + " And isnull(A.ItemSubGrpId,0) = " + nItemSubGrpId.ToString();
      if (nLotId > 0)
        str1 = str1 + " And isnull(A.LotId,0) = " + nLotId.ToString();
      // Each balance is opening stock plus purchases, purchase free, sale returns and sale-return
      // free, minus sales, sale free, purchase returns and purchase-return free. NetBalPcs
      // converts cases and boxes to pieces: NetPcs 120, BalCase 2, PcsPerBox 12, BalBox 3 and
      // BalPcs 5 give 240+36+5 = 281. Stock rows are counted only when the year of sDate is after
      // 1901. The left join from ItemMst keeps items with no stock rows, with a blank BatchNo and
      // ExpDt.
      string selectQuery = "select ROW_NUMBER() OVER(ORDER BY A.ItemName,A.ManufName,A.BatchNo,A.ExpDt ASC) AS RowNo, A.ItemName,A.ManufName,A.BatchNo,A.ExpDt, A.PRate, isnull(A.PMrp,0) PMrp, isnull(A.PSaleRate,0) PSaleRate,isnull(A.PMstRate,0) as PTS,isnull(A.PMstRate,0) as MstRate, isnull(A.BalPcs,0) BalPcs, isnull(A.BalBox,0) BalBox,isnull(A.BalCase,0) BalCase, Round(((A.NetPcs * A.BalCase) + (A.PcsPerBox * A.BalBox)) + A.BalPcs,2) NetBalPcs, 0.00 NetBalFPcs,round(A.NetPcs,2) NetPcs,A.SGstPer, A.CGstPer,A.IGstPer,A.ItemId,A.ItemSubGrpId,A.LotId,'' Expired from(" + " select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName, isnull(ItmStk.LotNo,'') BatchNo,isnull(ItmStk.ExpDt,'') ExpDt, isnull(ItmStk.PMrp,0) PMrp, isnull(ItmStk.PSaleRate,0) PSaleRate,isnull(ItmStk.PRate,0) PRate, isnull(ItmStk.PMstRate,0) PMstRate, isnull(ItemMst.PcsPerBox,0) PcsPerBox, (isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.PFPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.SrtnFPcs,0) - (isnull(ItmStk.SPcs,0) + isnull(ItmStk.SFPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.PrtnFPcs,0))) as BalPcs, (isnull(ItemMst.OpBox,0) + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0) - (isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + isnull(ItmStk.PrtnFBox,0))) as BalBox, (isnull(ItemMst.OpCase,0) + isnull(ItmStk.PPCase,0) + isnull(ItmStk.PFCase,0) + isnull(ItmStk.SrtnPCase,0) + isnull(ItmStk.SrtnFCase,0) - (isnull(ItmStk.SPCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnPCase,0) + isnull(ItmStk.PrtnFCase,0))) as BalCase, isnull(ItemMst.NetPcs,0) NetPcs, isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer, isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemSubGrpId,0) ItemSubGrpId,isnull(ItmStk.LotId,0) LotId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId left join (" + "    select isnull(ItemId,0) ItemId,isnull(ItemSubGrpId,0) ItemSubGrpId,           isnull(LotMst.LotId,0) LotId,isnull(LotMst.LotNo,'') LotNo,isnull(ExpDt,'') ExpDt,    isnull(PMrp,0) PMrp,isnull(PSaleRate,0) PSaleRate,isnull(PRate,0) PRate,    isnull(PMstRate,0) PMstRate,isnull(sum(PPcs),0) PPcs,    isnull(sum(PFPcs),0) PFPcs,isnull(Sum(SrtnPcs),0) SrtnPcs,isnull(Sum(SrtnFPcs),0) SrtnFPcs,    isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PrtnFPcs),0) PrtnFPcs,    isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase,isnull(Sum(SrtnPCase),0) SrtnPCase,isnull(Sum(SrtnFCase),0) SrtnFCase,    isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase,isnull(sum(PrtnPCase),0) PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase,    isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox,isnull(Sum(SrtnBox),0) SrtnBox,isnull(Sum(SrtnFBox),0) SrtnFBox,    isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox,isnull(sum(PrtnBox),0) PrtnBox,isnull(sum(PrtnFBox),0) PrtnFBox    From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock    left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = View_ItemStock.LotId    where isnull(year(sDate),0) > 1901    group by isnull(ItemId,0),isnull(ItemSubGrpId,0),isnull(LotMst.LotId,0),isnull(LotMst.LotNo,''),    isnull(View_ItemStock.ExpDt,''),isnull(View_ItemStock.PMrp,0),isnull(View_ItemStock.PSaleRate,0),    isnull(View_ItemStock.PMstRate,0),     isnull(View_ItemStock.PRate,0) ) ItmStk on ItmStk.ItemId = ItemMst.ItemId " + ") as A" + str1 + " order by isnull(A.ItemName,''),isnull(A.ManufName,''),isnull(A.BatchNo,''),isnull(A.LotId,0)";
      DataTable dataTable = new DataTable();
      FillTable(dataTable, selectQuery);
      // ExpDt is read as text of the form MM/yy. For example, "08/25" gives month 08 and year
      // 2025.
      foreach (DataRow row in dataTable.Rows)
      {
        string str2 = Extension.Tostring(row["ExpDt"]).Trim();
        if (str2.Length > 4 && dataTable.Columns["Expired"] != null)
        {
          // The month is taken from the first two characters.
          int num1 = Extension.ToInt32(Extension.Tostring(str2).Trim().Substring(0, 2));
          // The year is taken from the two characters after the separator, prefixed with "20", so
          // only years of 2000 and later pass the check below.
          int num2 = Extension.ToInt32("20" + Extension.Tostring(str2).Trim().Substring(3, 2));
          if (num1 > 0 && num2 > 2000)
          {
            // The date moves to the first day of the following month, so 12/25 becomes 01/2026 and
            // 08/25 becomes 01/09/2025. The whole expiry month therefore counts as still usable.
            if (num1 == 12)
            {
              num1 = 1;
              ++num2;
            }
            else
              ++num1;
            DateTime dateTime = Extension.ToDateTime("01/" + Extension.Tostring( num1).Trim().PadLeft(2, '0') + "/" + Extension.Tostring( num2).Trim());
            // A batch is marked "Y" when that first day falls less than 90 days after invdt. A
            // date already before invdt gives a negative count, so it is marked too.
            if ((Extension.ToDateTime( dateTime) - Extension.ToDateTime( invdt)).TotalDays < 90.0)
              row["Expired"] = "Y";
          }
        }
      }
      // Rows with a batch and a zero balance are removed. Rows with a blank ExpDt, such as items
      // with no stock, stay even at zero.
      foreach (DataRow row in dataTable.Select("NetBalPcs = 0 And ExpDt <> ''"))
        row.Delete();
      // Rows with a negative balance that are also near expiry are removed.
      foreach (DataRow row in dataTable.Select("NetBalPcs < 0 And Expired = 'Y'"))
        row.Delete();
      // The remaining negative-balance rows are marked "B" in the Expired column.
      foreach (DataRow row in dataTable.Select("NetBalPcs < 0 And Expired <> 'Y'"))
        row["Expired"] = "B";
      DataTable dataGrpTable = dataTable;
      // The filtered table goes to the form as its final argument, so the form does not need its
      // own query here.
      frmSelectionList frmSelectionList = new frmSelectionList("", FormName, Code, LinkCrtlName, null, '\0', new Point(), null, dataGrpTable);
      frmSelectionList.ShowDialog();
      // The caller gets whatever the form put in Result after it closed.
      return frmSelectionList.Result;
    }

    /// <summary>
    /// Builds a query of past transaction lines for one item and shows it in a modal
    /// frmSelectionList tied to the grid's current column. Nothing is returned; any choice made is
    /// left to the form.
    /// </summary>
    public static void GetLastRateList(
      int nAccId,
      int nItemId,
      DataGridView grdGrid,
      string cTableName,
      string Code,
      List<string> aFlds = null)
    {
      // Without a current cell there is no column name to give the form, so the method does
      // nothing.
      if (grdGrid.CurrentCell == null)
        return;
      string str = "";
      // Each extra field is added to the select list with a trailing comma, ahead of the final
      // detail id column. For example, ["SaleDet.Qty","SaleDet.Free"] adds
      // "SaleDet.Qty,SaleDet.Free,". Each entry must therefore be a valid select expression.
      if (aFlds != null)
      {
        foreach (string str1 in aFlds)
          str = str + str1 + ",";
      }
      string fillQueryString = "";
      // cTableName must match exactly, including case. Any other value leaves fillQueryString
      // empty, and the empty query is still passed to the form.
      if (cTableName == "SaleMst")
      {
        string dbName = GlobalVars.gCurDatabase;
        // The loop builds the query, runs it on the current database, and stops if it finds rows.
        // Otherwise it switches dbName to the previous-year database, builds the query again, and
        // stops before running it. So the form gets text for the current year if that has rows,
        // and for the previous year if not.
        while (true)
        {
          // Sales are limited to the given account and have no top limit, so every matching line
          // is listed, newest date first.
          fillQueryString = "Select   isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName, isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc2Per,0) Disc2Per, isnull(SaleDet.Mrp,0) Mrp, isnull(AgentMst.AccName,'') AgentName,isnull(HasteMst.HasteName,'') HasteName," + str + " isnull(SaleDet.SaleDetId,0) SaleDetId From " + dbName + ".dbo.SaleDet left join " + dbName + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + dbName + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + dbName + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId left join " + dbName + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId left join " + dbName + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId Where isnull(SaleDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleMst.Code,'') = " + v2c(Code, "C") + " And isnull(SaleMst.AccId,0) = " + nAccId.ToString() + " order by SaleMst.InvDt desc,isnull(SaleMst.InvNo,0)";
          // Once dbName is the previous-year name, the loop exits as soon as the text is built.
          // That query is not run here.
          if (!(dbName == GlobalVars.gCurDatabase))
            break;
          using (DataTable dataTable = new DataTable())
          {
            FillTable(dataTable, fillQueryString);
            if (dataTable.Rows.Count == 0)
            {
              using (DataTable table = new DataTable())
              {
                string selectQuery = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                FillTable(table, selectQuery);
                // A blank or missing PrevYrDbName ends the loop with the current-year query, even
                // though it found no rows.
                if (table.Rows.Count > 0 && Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim() != "")
                  dbName = Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim();
                else
                  break;
              }
            }
            else
              break;
          }
        }
      }
      else if (cTableName == "PurcMst")
      {
        string dbName = GlobalVars.gCurDatabase;
        while (true)
        {
          // Purchases show at most 5 lines and are not filtered by nAccId.
          fillQueryString = "Select top 5  isnull(PurcMst.InvNo,'') InvNo,'' InvChr,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName, isnull(PurcDet.MstRate,0) MstRate,isnull(PurcDet.Rate,0) Rate, isnull(PurcDet.DiscPer,0) DiscPer,isnull(PurcDet.Disc1Per,0) Disc1Per,isnull(PurcDet.Disc2Per,0) Disc2Per, isnull(PurcDet.Mrp,0) Mrp, isnull(PurcDet.Mrp,0) Mrp, isnull(AgentMst.AccName,'') AgentName,isnull(HasteMst.HasteName,'') HasteName," + str + " isnull(PurcDet.PurcDetId,0) PurcDetId From " + dbName + ".dbo.PurcDet left join " + dbName + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + dbName + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + dbName + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId left join " + dbName + ".dbo.HasteMst on HasteMst.HasteId = PurcMst.HasteId left join " + dbName + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId where isnull(PurcDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcMst.Code,'') = " + v2c(Code, "C") + " order by PurcMst.InvDt desc,isnull(PurcMst.InvNo,'')";
          if (!(dbName == GlobalVars.gCurDatabase))
            break;
          using (DataTable dataTable = new DataTable())
          {
            FillTable(dataTable, fillQueryString);
            if (dataTable.Rows.Count == 0)
            {
              using (DataTable table = new DataTable())
              {
                string selectQuery = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                FillTable(table, selectQuery);
                if (table.Rows.Count > 0 && Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim() != "")
                  dbName = Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim();
                else
                  break;
              }
            }
            else
              break;
          }
        }
      }
      else if (cTableName == "PurcChlnMst")
      {
        string dbName = GlobalVars.gCurDatabase;
        while (true)
        {
          // Purchase challans show ChlNo in place of InvNo, include no discount columns, and are
          // not filtered by nAccId.
          fillQueryString = "Select top 5  isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') InvChr,convert(varchar(10),PurcChlnMst.ChlDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName, isnull(PurcChlnDet.MstRate,0) MstRate,isnull(PurcChlnDet.Rate,0) Rate, isnull(PurcChlnDet.Mrp,0) Mrp, isnull(AgentMst.AccName,'') AgentName,isnull(HasteMst.HasteName,'') HasteName," + str + " isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId From " + dbName + ".dbo.PurcChlnDet left join " + dbName + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " + dbName + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + dbName + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId left join " + dbName + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId left join " + dbName + ".dbo.HasteMst on HasteMst.HasteId = PurcChlnMst.HasteId where isnull(PurcChlnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(PurcChlnMst.Code,'') = " + v2c(Code, "C") + " order by PurcChlnMst.ChlDt desc,isnull(PurcChlnMst.ChlNo,0)";
          if (!(dbName == GlobalVars.gCurDatabase))
            break;
          using (DataTable dataTable = new DataTable())
          {
            FillTable(dataTable, fillQueryString);
            if (dataTable.Rows.Count == 0)
            {
              using (DataTable table = new DataTable())
              {
                string selectQuery = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                FillTable(table, selectQuery);
                if (table.Rows.Count > 0 && Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim() != "")
                  dbName = Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim();
                else
                  break;
              }
            }
            else
              break;
          }
        }
      }
      else if (cTableName == "SaleChlnMst")
      {
        string dbName = GlobalVars.gCurDatabase;
        while (true)
        {
          // Sale challans show at most 5 lines and are filtered by both Code and nAccId.
          fillQueryString = "Select top 5  isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') InvChr,convert(varchar(10),SaleChlnMst.ChlDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName, isnull(SaleChlnDet.MstRate,0) MstRate,isnull(SaleChlnDet.Rate,0) Rate, isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.Disc1Per,0) Disc1Per,isnull(SaleChlnDet.Disc2Per,0) Disc2Per, isnull(AgentMst.AccName,'') AgentName,isnull(HasteMst.HasteName,'') HasteName," + str + " isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId From " + dbName + ".dbo.SaleChlnDet left join " + dbName + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + dbName + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + dbName + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId left join " + dbName + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId left join " + dbName + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId where isnull(SaleChlnDet.ItemId,0) = " + nItemId.ToString() + " And isnull(SaleChlnMst.Code,'') = " + v2c(Code, "C") + " And isnull(SaleChlnMst.AccId,0) = " + nAccId.ToString() + " order by SaleChlnMst.ChlDt desc,isnull(SaleChlnMst.ChlNo,0)";
          if (!(dbName == GlobalVars.gCurDatabase))
            break;
          using (DataTable dataTable = new DataTable())
          {
            FillTable(dataTable, fillQueryString);
            if (dataTable.Rows.Count == 0)
            {
              using (DataTable table = new DataTable())
              {
                string selectQuery = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                FillTable(table, selectQuery);
                if (table.Rows.Count > 0 && Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim() != "")
                  dbName = Extension.Tostring(table.Rows[0]["PrevYrDbName"]).Trim();
                else
                  break;
              }
            }
            else
              break;
          }
        }
      }
      // The form receives query text rather than a filled table, along with the name of the grid's
      // parent form and the current column's name.
      new frmSelectionList(fillQueryString, grdGrid.FindForm().Name, "", grdGrid.CurrentCell.OwningColumn.Name).ShowDialog();
    }

    /// <summary>
    /// Returns the party-specific rate for an item whose date range covers InvDate, or 0.0 when no
    /// range matches.
    /// </summary>
    public static double GetPartyItemRate(int nItemId, int nAccId, DateTime InvDate)
    {
      double partyItemRate = 0.0;
      using (DataTable dataTable = new DataTable())
      {
        // InvDate is written as the full month name, day and year before SQL Server converts it.
        // BETWEEN includes both SDate and EDate. With no order by, the query does not fix which
        // row wins when ranges overlap.
        string selectQuery = "select top 1 isnull(PartyItemMst.SRate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst Where isnull(PartyItemMst.ItemId,0) = " + nItemId.ToString() + " And isnull(PartyItemMst.AccId,0) = " + nAccId.ToString() + " And ( convert(date,'" + InvDate.ToString("MMMM dd yyyy") + "',106) Between convert(Date,PartyItemMst.SDate,106) And convert(date,PartyItemMst.EDate,106) )";
        FillTable(dataTable, selectQuery);
        if (dataTable.Rows.Count > 0)
          partyItemRate = Extension.ToDouble(dataTable.Rows[0]["Rate"]);
      }
      return partyItemRate;
    }
  }
}
