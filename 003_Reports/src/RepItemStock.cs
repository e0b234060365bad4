/*
 * Builds an item stock report for one or more company databases and writes two kinds of stock
 * records from it. On load it fills the multi-select filter combos from master tables and sets the
 * period to the financial year. On Show it builds one SQL query that works out opening, period
 * movement and closing quantities in cases, boxes, pieces and net pieces for each item, screen and
 * branch. It then prices each row in memory, adds tax amounts and a case/box/piece split, filters
 * on zero balance and binds the result to the grid. Editing AdjPcs writes an adjustment challan
 * line, and the transfer option writes opening challans into the next year's database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Liabrary;
using Xceed.Grid;
using DataRow = System.Data.DataRow;

namespace Reports
{
  public partial class RepItemStock : Liabrary.RepOptions
  {   
    /// <summary>
    /// Report period. Load sets these from the financial-year bounds and each Show re-reads them
    /// from the two date boxes. Every date condition in the generated SQL and the period text in
    /// the third title line read these two fields, not the text boxes.
    /// </summary>
    private DateTime FDate, TDate;
    /// <summary>
    /// Branch id list from the last Show, as returned by GetIds for the branch combo. An empty
    /// string means no branch filter was added to the query.
    /// </summary>
    string BranchIds = "";

    /// <summary>
    /// The constructor only builds the designer controls. All data loading waits for the Load
    /// event.
    /// </summary>
    public RepItemStock() 
    { InitializeComponent(); }

    /// <summary>
    /// Load order: base combo setup runs first, then the option defaults and combo data, then the
    /// grid key hook and the default rate type. The company combo is filled last, from the common
    /// database rather than the current one.
    /// </summary>
    private void RepItemStock_Load(object sender, EventArgs e)
    {
      FillComboFromXml(false);
      RepOptionsLoad();
      gridControl1.DataRowTemplate.Height = 22;
      // Enter on a grid row is handled by GridControl1_KeyDown, which opens the monthly item form
      // and then reruns the report.
      gridControl1.KeyDown += new KeyEventHandler(GridControl1_KeyDown);
      // Index 1 in the designer's item list (Standard, LastPurc, AvgRate, Mrp, SaleRate) is
      // "LastPurc". Show therefore prices stock at the last purchase rate unless the user picks
      // another entry.
      cboPRate.SelectedIndex = 1;
     
      DataTable dtCompCbo = new DataTable();
      // Lists only the companies whose FromDate year equals the current financial year's start
      // year, so each company name appears once per year. The constant ColChk 0 gives every row an
      // unticked state; btnShow reads ColChk back as 1 to find the ticked companies.
      string ff = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,isnull(CompMst.CompId,0) CompId " +
                    "From " + GlobalVars.gComDatabase + ".dbo.CompMst " + 
                    " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + 
                    " order by isnull(CompMst.CompName,'')";
      // Runs the query and loads the rows into dtCompCbo, which becomes the combo's data source.
      // btnShow later casts DataSource back to DataTable, so it must stay a DataTable.
      BaseClass.FillTable(dtCompCbo, ff);
      // CompName is shown in the list and CompId is kept as the value. btnShow reads both straight
      // from the bound rows rather than from the combo selection.
      cboCompId.DisplayMember = "CompName";
      cboCompId.ValueMember = "CompId";
      cboCompId.DataSource = dtCompCbo;
      // Clearing the selection leaves the combo empty. If no company is ticked, Show falls back to
      // the current database.
      cboCompId.SelectedIndex = -1;
    }
    
    /// <summary>
    /// Sets the default options and fills the item group, subgroup, commodity, screen and branch
    /// combos. Each is filled the same way: a ColChk 0 column for the tick state, then the name and
    /// the id from the current company database, ordered by name. The isnull wrappers turn null
    /// names into empty strings and null ids into 0.
    /// </summary>
    private void RepOptionsLoad()
    {
      //CommonOptions
      chkStkOnPcs.Checked = true;
      // "All" is the default balance option. With it, Show applies no zero-balance row filter.
      rboAll.Checked = true;
      
      // Item group list. The ids ticked here become the ItemGrpMst.ItemGrpId filter in Show.
      DataTable dtItmGrpIdCbo = new DataTable();
      string ff = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                    "order by isnull(ItemGrpMst.ItemGrpName,'')";
      // FillTable runs the query into the new table before the combo is bound to it. Setting
      // DisplayMember and ValueMember before DataSource means the list is bound once, with the
      // right columns.
      BaseClass.FillTable(dtItmGrpIdCbo, ff);
      cboItemGrpId.DisplayMember = "ItemGrpName";
      cboItemGrpId.ValueMember = "ItemGrpId";
      cboItemGrpId.DataSource = dtItmGrpIdCbo;
      // -1 clears the selection after binding, so the combo starts blank instead of showing the
      // first group.
      cboItemGrpId.SelectedIndex = -1;

      DataTable dtItemSubGrpIdCbo = new DataTable();
      // Same pattern for subgroups; Show filters on ItemSubGrpMst.ItemSubGrpId.
      ff = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst " +
                "order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
      BaseClass.FillTable(dtItemSubGrpIdCbo, ff);
      cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
      cboItemSubGrpId.ValueMember = "ItemSubGrpId";
      cboItemSubGrpId.DataSource = dtItemSubGrpIdCbo;
      cboItemSubGrpId.SelectedIndex = -1;

      DataTable dtCommodityIdCbo = new DataTable();
      // Same pattern for commodities; Show filters on CommodityMst.CommodityId.
      ff = "Select 0 as ColChk,isnull(CommodityMst.CommodityName,'') CommodityName,isnull(CommodityMst.CommodityId,0) CommodityId " +
              "From " + GlobalVars.gCurDatabase + ".dbo.CommodityMst " +
              "order by isnull(CommodityMst.CommodityName,'')";
      BaseClass.FillTable(dtCommodityIdCbo, ff);
      cboCommodityId.DisplayMember = "CommodityName";
      cboCommodityId.ValueMember = "CommodityId";
      cboCommodityId.DataSource = dtCommodityIdCbo;
      cboCommodityId.SelectedIndex = -1;

      DataTable dtScreenIdCbo = new DataTable();
      // Same pattern for screens. Show filters on ItmStk.ScreenId, the screen id taken from the
      // stock view rather than from the item master.
      ff = "Select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId " +
              "From " + GlobalVars.gCurDatabase + ".dbo.ScreenMst " +
              "order by isnull(ScreenMst.ScreenName,'')";
      BaseClass.FillTable(dtScreenIdCbo, ff);
      cboScreenId.DisplayMember = "ScreenName";
      cboScreenId.ValueMember = "ScreenId";
      cboScreenId.DataSource = dtScreenIdCbo;
      cboScreenId.SelectedIndex = -1;
      
      // Each date is written to its box and then parsed back from the box text. This keeps FDate
      // and TDate equal to what the masked boxes show, including any loss in the short-date
      // format.
      txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
      FDate = txtFDate.Text.ToDateTime();
      txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
      TDate = txtTDate.Text.ToDateTime();

      DataTable dtBranchIdCbo = new DataTable();
      // Same pattern for branches. Show stores the ticked ids in BranchIds and filters on
      // ItmStk.BranchId.
      ff = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                    "order by isnull(BranchMst.BranchName,'')";
      BaseClass.FillTable(dtBranchIdCbo, ff);
      cboBranchId.DisplayMember = "BranchName";
      cboBranchId.ValueMember = "BranchId";
      cboBranchId.DataSource = dtBranchIdCbo;
      cboBranchId.SelectedIndex = -1;
    }

    /// <summary>
    /// Builds and runs the report. The steps are: read and check the dates, build the filter
    /// clauses, collect one database per selected company year, union one stock block per database,
    /// apply rates and amounts row by row, register totals and filters, bind the grid, and
    /// optionally transfer stock. Each click rebuilds everything from scratch.
    /// </summary>
    private void btnShow_Click(object sender, EventArgs e)
    {      
      // Dates are re-read on every click so edits in the boxes take effect before any SQL is
      // built.
      FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime();
      // Stops the report with an alert if either date falls before the year 1911. For example, a
      // date of 01/01/0001 has year 1 and never reaches the query.
      if (FDate.ToDateTime().Year < 1911 || TDate.ToDateTime().Year < 1911)
      {
        MessageBox.Show("Invalid date period","Alert Box"); return;
      }
      
      // OpOnly is written into the SQL as a quoted literal. When it is 'Y', every case expression
      // that reads an opening quantity from the item master yields 0.
      string ff = ""; string sWhere = "", sFilter = "", OpOnly = "N"; 
      // Both clauses start with "1 = 1" so every later condition can be appended with a leading "
      // And", whichever filters end up present.
      sWhere = " where 1 = 1"; sFilter = " where 1 = 1";

      // sFilter goes inside the stock subquery and works on View_ItemStock.BookName. When checked,
      // only rows whose book name contains REJECTION are counted and master openings are zeroed.
      // When unchecked, those rows are excluded. The two modes therefore split the movements
      // between them.
      if (chkOnlyRejection.Checked)
      { OpOnly = "Y"; sFilter += " And isnull(View_ItemStock.BookName,'') like '%REJECTION%'"; }
      else
      { sFilter += " And isnull(View_ItemStock.BookName,'') Not like '%REJECTION%'"; }

      // An empty id list adds no condition, so ticking no item group means all groups. sWhere is
      // applied to the outer item rows of each database block.
      string AllIds = GetIds(cboItemGrpId);
      if (AllIds != "") sWhere += " And ItemGrpMst.ItemGrpId In (" + AllIds + ")";

      // The branch list is kept in a field, unlike the other id lists, which share the local
      // AllIds.
      BranchIds = GetIds(cboBranchId);
      // ItmStk is left joined, so this condition in the outer WHERE also drops items that have no
      // stock rows in the chosen branches.
      if (BranchIds != "") sWhere += " And ItmStk.BranchId In (" + BranchIds + ")";

      // AllIds is reused for each later filter. Every assignment replaces the previous list before
      // its own condition is appended.
      AllIds = GetIds(cboItemSubGrpId);
      if (AllIds != "") sWhere += " And ItemSubGrpMst.ItemSubGrpId In (" + AllIds + ")";

      AllIds = GetIds(cboCommodityId);
      if (AllIds != "") sWhere += " And CommodityMst.CommodityId In (" + AllIds + ")";

      AllIds = GetIds(cboScreenId);
      // Filters on the screen id from the stock subquery, so only movement rows for the chosen
      // screens contribute.
      if (AllIds != "") sWhere += " And ItmStk.ScreenId In (" + AllIds + ")";

      // Each entry is {database name, FromDate text, company symbol}. The main query unions one
      // block per entry, and the rate queries loop over the same list.
      List<string[]> FilePaths = new List<string[]>();
      bool Sel = false;
      // ColChk equal to 1 marks a ticked company. Rows with any other value are skipped.
      foreach (DataRow drCol in ((DataTable)cboCompId.DataSource).Rows)
      {
        if (drCol["ColChk"].ToInt32() == 1)
        {
          Sel = true;
          string nCompName = drCol["CompName"].Tostring().Trim();
          string nWhere = "";
          // Without Multi Year, the lookup is narrowed to this row's CompId, giving one database.
          // With Multi Year, every CompMst row sharing the company name is returned. For example,
          // two yearly rows for one name add two entries, and their stock is summed across both
          // years.
          if (!chkMultiYear.Checked)
          {
            nWhere = " And CompMst.CompId = " + drCol["CompId"].ToInt32().ToString();
          }
          using (DataTable dtComp = new DataTable())
          {
            // The company name is matched against CompMst to get each year's database name, start
            // date and symbol.
            string s = "Select isnull(DbName,'') DbName,FromDate,isnull(CompSymbol,'') CompSymbol from " +
                        GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompMst.CompName,'') = " + nCompName.v2c("C") + nWhere;
            BaseClass.FillTable(dtComp, s);
            // Every matching company row becomes one FilePaths entry.
            foreach (DataRow dRow in dtComp.Rows)
            {
              string[] str = new string[] {dRow["DbName"].Tostring().Trim(),
                              dRow["FromDate"].Tostring(),dRow["CompSymbol"].Tostring().Trim()
                              };
              FilePaths.Add(str);
            }
          }
        }
      }
      // Multi Year needs at least one ticked company, because the year databases are found through
      // the company name.
      if (chkMultiYear.Checked && Sel == false)
      {
        MessageBox.Show("Please select company for multi year","Stockwise Ltd"); return;
      }
      // With no company ticked, the report runs against the current database with the current
      // company code and financial-year start.
      if (FilePaths.Count == 0)
      {
        string[] str = new string[] {GlobalVars.gCurDatabase,GlobalVars.FyStartDate.Tostring(),GlobalVars.gcCompCode};
        FilePaths.Add(str);
      }
      // FirstRow makes sure UNION ALL is placed only between blocks, never before the first one.
      bool FirstRow = true;
      // The outer query sums the per-database blocks. Descriptive columns such as rates, tax
      // percentages and conversion factors are carried through unsummed and become grouping keys
      // at the end. DiffQty is a 0.00 placeholder filled in C# later, as are the GstAmt,
      // PRateValue, GstStockAmt, VatAmt, AddTaxAmt, StockAmt, DCase, DBox and DPcs columns each
      // block supplies as 0.00.
      ff = "Select A.ItemCode,A.ItemName,A.HsnCode,A.ProdCompany,A.ItemSubGrpName,A.CommodityName,A.UnitName, " +
            "A.ScreenName,A.BranchName,A.GstPer,A.BoxPerCase,A.PcsPerBox,A.MstNetPcs,A.PRate,A.Mrp,A.SaleRate,A.MinStkWt MinStock, " +
            "A.MaxStkWt MaxStock,sum(A.OpCase) OpCase,sum(A.PCase) PCase,sum(A.PFCase) PFCase,sum(A.SrtnCase) SrtnCase, " +
            "sum(A.SrtnFCase) SrtnFCase,sum(A.SCase) SCase,sum(A.SFCase) SFCase, sum(A.PrtnCase) PrtnCase,sum(A.PrtnFCase) PrtnFCase, " +
            "sum(A.IssCase) IssCase,sum(A.IssFCase) IssFCase, sum(A.RecCase) RecCase,sum(A.RecFCase) RecFCase, sum(A.BalCase) BalCase, " +
            "sum(A.OpBox) OpBox,sum(A.PBox) PBox,sum(A.PFBox) PFBox, sum(A.SrtnBox) SrtnBox,sum(A.SrtnFBox) SrtnFBox,sum(A.SBox) SBox, " +
            "sum(A.SFBox) SFBox,sum(A.PrtnBox) PrtnBox,sum(A.PrtnFBox) PrtnFBox, sum(A.IssBox) IssBox,sum(A.IssBox) IssBox, sum(A.RecBox) RecBox," +
            "sum(A.RecBox) RecBox, sum(A.BalBox) BalBox, sum(A.OpPcs) OpPcs,sum(A.PPcs) PPcs,sum(A.PFPcs) PFPcs,sum(A.SrtnPcs) SrtnPcs, " +
            "sum(A.ProdPcs) ProdPcs,sum(A.ProdConsPcs) ProdConsPcs, sum(A.SrtnFPcs) SrtnFPcs,sum(A.SPcs) SPcs,sum(A.SFPcs) SFPcs,sum(A.PrtnPcs) PrtnPcs,sum(A.PrtnFPcs) PrtnFPcs, " +
            "sum(A.IssPcs) IssPcs,sum(A.IssFPcs) IssFPcs, sum(A.RecPcs) RecPcs,sum(A.RecFPcs) RecFPcs, sum(A.BalPcs) BalPcs, " +
            "sum(A.AdjPcs) AdjPcs, 0.00 DiffQty, sum(A.OpNetPcs) OpNetPcs,sum(A.PNetPcs) PNetPcs,sum(A.PFNetPcs) PFNetPcs, " +
            "sum(A.SrtnNetPcs) SrtnNetPcs,sum(A.SrtnFNetPcs) SrtnFNetPcs,sum(A.SNetPcs) SNetPcs, sum(A.SFNetPcs) SFNetPcs,sum(A.PrtnNetPcs) PrtnNetPcs,sum(A.PrtnFNetPcs) PrtnFNetPcs, " +
            "sum(A.IssNetPcs) IssNetPcs,sum(A.IssFPcs) IssFNetPcs, sum(A.RecNetPcs) RecNetPcs,sum(A.RecFPcs) RecFNetPcs, sum(A.BalNetPcs) BalNetPcs," +
            "sum(A.GstAmt) GstAmt,sum(A.PRateValue) PRateValue, sum(A.GstStockAmt) GstStockAmt,A.VatPer,sum(A.VatAmt) VatAmt,A.AddTaxPer, " +
            "sum(A.AddTaxAmt) AddTaxAmt,  sum(A.StockAmt) StockAmt,sum(A.SAmt) SAmt,sum(A.SDiscAmt) SDiscAmt, " +
            "sum(A.SDisc1Amt) SDisc1Amt,sum(A.SVatAmt) SVatAmt,sum(A.SAddTaxAmt) SAddTaxAmt,sum(A.SGAmt) SGAmt," +
            "sum( A.DCase) DCase,sum(A.DBox) DBox,sum(A.DPcs) DPcs,A.ItemId,A.ScreenId,A.ItemGrpId,A.BranchId,A.CompCode From ( ";
      
      // Each block joins ItemMst in one database to its lookup masters and to ItmStk. ItmStk is
      // View_ItemStock grouped by item, screen and branch, with every movement summed twice using
      // sDate: rows dated before FDate go into the Prev columns, and rows between FDate and TDate
      // inclusive go into the period columns. Rows dated after TDate fall into neither.
      foreach (string[] str in FilePaths) 
      {        
        // str[0] is the database every table name in this block is qualified with. str[2] is
        // written into each row as CompCode so rates can later be matched per company.
        string sDbName = str[0].Tostring().Trim();
        string sCompCode = str[2].Tostring().Trim();

        if (!FirstRow)
        {
          // Blocks from different databases are joined with UNION ALL, so identical rows from two
          // years are kept separately and summed by the outer GROUP BY.
          ff += " UNION ALL ";
        }
        FirstRow = false;
        // Opening = master opening (0 when OpOnly is 'Y') + PrevP + PrevPF + PrevSrtn + PrevSrtnF
        // + PrevRec + PrevRecF − (PrevS + PrevSF + PrevPrtn + PrevPrtnF + PrevIss + PrevIssF).
        // Balance = opening + the same inflows in the period − the same outflows in the period.
        // Pieces also add Prod, subtract ProdCons and add AdjPcs. Example: OpCase 10, PrevPCase 5,
        // PrevSCase 3 gives an opening of 12; with PCase 4 and SCase 6, BalCase is 12 + 4 − 6 =
        // 10.
        ff += "Select  isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode," +
              "isnull(ItemGrpMst.ItemGrpName,'') ProdCompany, isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItemMst.MaxStkWt,0) MaxStkWt, " +
              "isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(CommodityMst.CommodityName,'') CommodityName, " +
              "isnull(UnitMst.UnitName,'') UnitName, isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.BranchName,'') BranchName, " +
              "isnull(GstMst.IGstPer,0) GstPer,isnull(ItemMst.BoxPerCase,0) BoxPerCase, isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.NetPcs,0) MstNetPcs, " +
              "isnull(ItemMst.PurchRate,0) PRate,isnull(ItemMst.Mrp,0) Mrp,isnull(ItemMst.SaleRate,0) SaleRate, " +
              "( isnull(case when '" + OpOnly + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) " +
                  "+ isnull(ItmStk.PrevSrtnCase,0) + isnull(ItmStk.PrevSrtnFCase,0) + isnull(ItmStk.PrevRecFCase,0) + isnull(ItmStk.PrevRecCase,0) " +
                  " - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) " +
                  " + isnull(ItmStk.PrevPrtnFCase,0) + isnull(ItmStk.PrevIssFCase,0) + isnull(ItmStk.PrevIssCase,0) ) ) as OpCase, " +
              "isnull(ItmStk.PCase,0) PCase,isnull(ItmStk.PFCase,0) PFCase, isnull(ItmStk.SrtnCase,0) SrtnCase, isnull(ItmStk.SrtnFCase,0) SrtnFCase," +
              "isnull(ItmStk.SCase,0) SCase,isnull(ItmStk.SFCase,0) SFCase, isnull(ItmStk.PrtnCase,0) PrtnCase,isnull(ItmStk.PrtnFCase,0) PrtnFCase, " +
              "isnull(ItmStk.IssCase,0) IssCase,isnull(ItmStk.IssFCase,0) IssFCase, isnull(ItmStk.RecCase,0) RecCase,isnull(ItmStk.RecFCase,0) RecFCase, (  " +
                  "( isnull(case when '"+ OpOnly + "' = 'Y' then 0 else ItemMst.OpCase end,0) + isnull(ItmStk.PrevPCase,0) + isnull(ItmStk.PrevPFCase,0) + isnull(ItmStk.PrevSrtnCase,0)" +
                  " + isnull(ItmStk.PrevSrtnFCase,0) + isnull(ItmStk.PrevRecFCase,0) + isnull(ItmStk.PrevRecCase,0) " +
                  " - ( isnull(ItmStk.PrevSCase,0) + isnull(ItmStk.PrevSFCase,0) + isnull(ItmStk.PrevPrtnCase,0) " +
                  " + isnull(ItmStk.PrevPrtnFCase,0) + isnull(ItmStk.PrevIssFCase,0) + isnull(ItmStk.PrevIssCase,0) ) ) " +
                  " + isnull(ItmStk.PCase,0) + isnull(ItmStk.PFCase,0) + isnull(ItmStk.SrtnCase,0) + isnull(ItmStk.SrtnFCase,0) " +
                  " + isnull(ItmStk.RecFCase,0) + isnull(ItmStk.RecCase,0) " +
                  " - ( isnull(ItmStk.SCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnCase,0) + isnull(ItmStk.PrtnFCase,0) + isnull(ItmStk.IssFCase,0) + isnull(ItmStk.IssCase,0) ) ) as BalCase, " +
              "( isnull(case when '" + OpOnly + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0) + isnull(ItmStk.PrevRecFBox,0) + isnull(ItmStk.PrevRecBox,0) " +
                " - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) + isnull(ItmStk.PrevIssFBox,0) + isnull(ItmStk.PrevIssBox,0) ) ) as OpBox, " +
              "isnull(ItmStk.PBox,0) PBox,isnull(ItmStk.PFBox,0) PFBox, isnull(ItmStk.SrtnBox,0) SrtnBox, " +
                  "isnull(ItmStk.SrtnFBox,0) SrtnFBox,isnull(ItmStk.SBox,0) SBox,isnull(ItmStk.SFBox,0) SFBox, " +
                  "isnull(ItmStk.PrtnBox,0) PrtnBox,isnull(ItmStk.PrtnFBox,0) PrtnFBox, isnull(ItmStk.IssBox,0) IssBox,isnull(ItmStk.IssFBox,0) IssFBox, " +
                  "isnull(ItmStk.RecBox,0) RecBox,isnull(ItmStk.RecFBox,0) RecFBox, (  " +
                  "( isnull(case when '" + OpOnly + "' = 'Y' then 0 else ItemMst.OpBox end,0) + isnull(ItmStk.PrevPBox,0) + isnull(ItmStk.PrevPFBox,0) " +
                  " + isnull(ItmStk.PrevSrtnBox,0) + isnull(ItmStk.PrevSrtnFBox,0) + isnull(ItmStk.PrevRecFBox,0) + isnull(ItmStk.PrevRecBox,0) " +
                  " - ( isnull(ItmStk.PrevSBox,0) + isnull(ItmStk.PrevSFBox,0) + isnull(ItmStk.PrevPrtnBox,0) + isnull(ItmStk.PrevPrtnFBox,0) " +
                  "     + isnull(ItmStk.PrevIssFBox,0) + isnull(ItmStk.PrevIssBox,0) ) ) " +
                  " + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0) + isnull(ItmStk.RecFBox,0) + isnull(ItmStk.RecBox,0) " +
                  " - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + isnull(ItmStk.PrtnFBox,0) + isnull(ItmStk.IssFBox,0) + isnull(ItmStk.IssBox,0) " +
                  " ) ) as BalBox, " +
              "( isnull(case when '"+ OpOnly + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) " +
                "+ isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevSrtnFPcs,0) + isnull(ItmStk.PrevProdPcs,0) " +
                "   + isnull(ItmSTk.PrevRecPcs,0) + isnull(ItmSTk.PrevRecFPcs,0) " +
                " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) " +
                " + isnull(ItmStk.PrevProdConsPcs,0) " +
                " + isnull(ItmStk.PrevIssPcs,0)+ isnull(ItmStk.PrevIssFPcs,0) ) ) as OpPcs, " +
              "isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.PFPcs,0) PFPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs,  isnull(ItmStk.SrtnFPcs,0) SrtnFPcs," +
              "isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.SFPcs,0) SFPcs, isnull(ItmStk.ProdPcs,0) ProdPcs, " +
                  "isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.PrtnFPcs,0) PrtnFPcs, isnull(ItmStk.IssPcs,0) IssPcs,isnull(ItmStk.IssFPcs,0) IssFPcs, isnull(ItmStk.RecPcs,0) RecPcs," +
                  "isnull(ItmStk.RecFPcs,0) RecFPcs, isnull(ItmStk.ProdConsPcs,0) ProdConsPcs, (  " +
                  "( isnull(case when '"+ OpOnly + "' = 'Y' then 0 else ItemMst.OpPcs end,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevPFPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) " +
                  "  + isnull(ItmStk.PrevSrtnFPcs,0) + isnull(ItmStk.PrevProdPcs,0) + isnull(ItmStk.PrevRecPcs,0)" +
                  "  + isnull(ItmStk.PrevRecFPcs,0) " +
                  " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevSFPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevPrtnFPcs,0) + isnull(ItmStk.PrevProdConsPcs,0) " +
                  "+ isnull(ItmStk.PrevIssPcs,0) + isnull(ItmStk.PrevIssFPcs,0) ) ) " +
                  " + isnull(ItmStk.PPcs,0) + isnull(ItmStk.AdjPcs,0) + isnull(ItmStk.PFPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.SrtnFPcs,0) " +
                  " + isnull(ItmStk.ProdPcs,0) + isnull(ItmStk.RecPcs,0) + isnull(ItmStk.RecFPcs,0) " +
                  " - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.SFPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.PrtnFPcs,0) + isnull(ItmStk.ProdConsPcs,0) " +
                "   + isnull(ItmStk.IssPcs,0) + isnull(ItmStk.IssFPcs,0) ) ) as BalPcs, isnull(ItmStk.AdjPcs,0) AdjPcs," +
              "( isnull(case when '"+ OpOnly + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) " +
                "   + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0) + isnull(ItmStk.PrevRecNetPcs,0) + isnull(ItmStk.PrevRecFNetPcs,0)" +
                " - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) " +
                "   + isnull(ItmStk.PrevPrtnFNetPcs,0) + isnull(ItmStk.PrevIssPcs,0) + isnull(ItmStk.PrevIssFPcs,0) ) ) as OpNetPcs, " +
              "isnull(ItmStk.PNetPcs,0) PNetPcs,isnull(ItmStk.PFNetPcs,0) PFNetPcs, isnull(ItmStk.SrtnNetPcs,0) SrtnNetPcs, " +
                  "isnull(ItmStk.SrtnFNetPcs,0) SrtnFNetPcs,isnull(ItmStk.SNetPcs,0) SNetPcs,isnull(ItmStk.SFNetPcs,0) SFNetPcs, " +
                  "isnull(ItmStk.PrtnNetPcs,0) PrtnNetPcs,isnull(ItmStk.PrtnFNetPcs,0) PrtnFNetPcs, isnull(ItmStk.IssNetPcs,0) IssNetPcs,isnull(ItmStk.IssFNetPcs,0) IssFNetPcs, " +
                  "isnull(ItmStk.RecNetPcs,0) RecNetPcs,isnull(ItmStk.RecFNetPcs,0) RecFNetPcs, (  " +
                  "( isnull(case when '" + OpOnly + "' = 'Y' then 0 else ItemMst.OpNetPcs end,0) + isnull(ItmStk.PrevPNetPcs,0) + isnull(ItmStk.PrevPFNetPcs,0) " +
                  "   + isnull(ItmStk.PrevSrtnNetPcs,0) + isnull(ItmStk.PrevSrtnFNetPcs,0) + isnull(ItmStk.PrevRecNetPcs,0) + isnull(ItmStk.PrevRecFNetPcs,0) " +
                  " - ( isnull(ItmStk.PrevSNetPcs,0) + isnull(ItmStk.PrevSFNetPcs,0) + isnull(ItmStk.PrevPrtnNetPcs,0) " +
                  "  + isnull(ItmStk.PrevPrtnFNetPcs,0) + isnull(ItmStk.PrevIssNetPcs,0) + isnull(ItmStk.PrevIssFNetPcs,0) " +
                  " ) ) " +
                  " + isnull(ItmStk.PNetPcs,0) + isnull(ItmStk.PFNetPcs,0) + isnull(ItmStk.SrtnNetPcs,0) + isnull(ItmStk.SrtnFNetPcs,0) " +
                  "   + isnull(ItmStk.RecNetPcs,0) + isnull(ItmStk.RecFNetPcs,0) " +
                  " - ( isnull(ItmStk.SNetPcs,0) + isnull(ItmStk.SFNetPcs,0) + isnull(ItmStk.PrtnNetPcs,0) + isnull(ItmStk.PrtnFNetPcs,0) " +
                  "    + isnull(ItmStk.IssNetPcs,0) + isnull(ItmStk.IssFNetPcs,0) ) ) as BalNetPcs" +
                  ", 0.00 GstAmt,0.00 as PRateValue,0.00 GstStockAmt, isnull(VatMst.VatPer,0) VatPer,0.00 as VatAmt," +
                  "isnull(VatMst.CessPer,0) AddTaxPer,0.00 as AddTaxAmt, 0.00 StockAmt, isnull(ItmStk.SAmt,0) SAmt,isnull(ItmStk.SDiscAmt,0) SDiscAmt," +
                  "isnull(ItmStk.SDisc1Amt,0) SDisc1Amt, isnull(ItmStk.SVatAmt,0) SVatAmt,isnull(ItmStk.SAddTaxAmt,0) SAddTaxAmt,isnull(ItmStk.SGAmt,0) SGAmt, 0.00 DCase,0.00 DBox,0.00 DPcs, " +
              "isnull(ItemMst.ItemId,0) ItemId,isnull(ItmStk.ScreenId,0) ScreenId,isnull(ItmStk.BranchId,0) BranchId,isnull(ItemMst.ItemGrpId,0) ItemGrpId," + sCompCode.v2c("C") + " as CompCode " +
              "From " + sDbName + ".dbo.ItemMst left join " + sDbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                  "left join "+ sDbName + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +
                  "left join "+ sDbName + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                  "left join "+ sDbName + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
                  "left join "+ sDbName + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                  "left join "+ sDbName + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId " +
                  "left join ( select isnull(ItemId,0) ItemId,isnull(ScreenName,'') ScreenName," +
                  "isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchId,0) BranchId, isnull(ScreenId,0) ScreenId, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PPCase else 0 end),0) PrevPCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PPCase else 0 end),0) PCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PFCase else 0 end),0) PrevPFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PFCase else 0 end),0) PFCase, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnPCase else 0 end),0) SrtnCase, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnPCase else 0 end),0) PrevSrtnCase, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnFCase else 0 end),0) SrtnFCase, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnFCase else 0 end),0) PrevSrtnFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SPCase else 0 end),0) SCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SPCase else 0 end),0) PrevSCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SFCase else 0 end),0) SFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SFCase else 0 end),0) PrevSFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnPCase else 0 end),0) PrtnCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnPCase else 0 end),0) PrevPrtnCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnFCase else 0 end),0) PrtnFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnFCase else 0 end),0) PrevPrtnFCase, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssPCase else 0 end),0) IssCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssPCase else 0 end),0) PrevIssCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssFCase else 0 end),0) IssFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssFCase else 0 end),0) PrevIssFCase, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecPCase else 0 end),0) RecCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecPCase else 0 end),0) PrevRecCase, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecFCase else 0 end),0) RecFCase, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecFCase else 0 end),0) PrevRecFCase, " +
                  " isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PBox else 0 end),0) PrevPBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PBox else 0 end),0) PBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PFBox else 0 end),0) PrevPFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PFBox else 0 end),0) PFBox, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnBox else 0 end),0) SrtnBox, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnBox else 0 end),0) PrevSrtnBox, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnFBox else 0 end),0) SrtnFBox, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnFBox else 0 end),0) PrevSrtnFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SBox else 0 end),0) SBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SBox else 0 end),0) PrevSBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SFBox else 0 end),0) SFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SFBox else 0 end),0) PrevSFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnBox else 0 end),0) PrtnBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnBox else 0 end),0) PrevPrtnBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnFBox else 0 end),0) PrtnFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnFBox else 0 end),0) PrevPrtnFBox, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssBox else 0 end),0) IssBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssBox else 0 end),0) PrevIssBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssFBox else 0 end),0) IssFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssFBox else 0 end),0) PrevIssFBox, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecBox else 0 end),0) RecBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecBox else 0 end),0) PrevRecBox, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecFBox else 0 end),0) RecFBox, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecFBox else 0 end),0) PrevRecFBox, " +
                  " isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " And isnull(Code,'') <> 'ADJ' then PPcs else 0 end),0) PrevPPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) <= " + FDate.Tostring().v2c("D") + " And isnull(Code,'') = 'ADJ' then PPcs else 0 end),0) AdjPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " And isnull(Code,'') <> 'ADJ' then PPcs else 0 end),0) PPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PFPcs else 0 end),0) PrevPFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PFPcs else 0 end),0) PFPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnPcs else 0 end),0) SrtnPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnPcs else 0 end),0) PrevSrtnPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then ProdPcs else 0 end),0) ProdPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then ProdPcs else 0 end),0) PrevProdPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then ProdConsPcs else 0 end),0) ProdConsPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then ProdConsPcs else 0 end),0) PrevProdConsPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnFPcs else 0 end),0) SrtnFPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnFPcs else 0 end),0) PrevSrtnFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SPcs else 0 end),0) SPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SPcs else 0 end),0) PrevSPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SFPcs else 0 end),0) SFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SFPcs else 0 end),0) PrevSFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnPcs else 0 end),0) PrtnPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnPcs else 0 end),0) PrevPrtnPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnFPcs else 0 end),0) PrtnFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnFPcs else 0 end),0) PrevPrtnFPcs, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssPcs else 0 end),0) IssPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssPcs else 0 end),0) PrevIssPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssFPcs else 0 end),0) IssFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssFPcs else 0 end),0) PrevIssFPcs, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecPcs else 0 end),0) RecPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecPcs else 0 end),0) PrevRecPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecFPcs else 0 end),0) RecFPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecFPcs else 0 end),0) PrevRecFPcs, " +
                  " isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PNetPcs else 0 end),0) PrevPNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PNetPcs else 0 end),0) PNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PFNetPcs else 0 end),0) PrevPFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PFNetPcs else 0 end),0) PFNetPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnNetPcs else 0 end),0) SrtnNetPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnNetPcs else 0 end),0) PrevSrtnNetPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SrtnFNetPcs else 0 end),0) SrtnFNetPcs, " +
                  "isnull(Sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SrtnFNetPcs else 0 end),0) PrevSrtnFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SNetPcs else 0 end),0) SNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SNetPcs else 0 end),0) PrevSNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SFNetPcs else 0 end),0) SFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then SFNetPcs else 0 end),0) PrevSFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnNetPcs else 0 end),0) PrtnNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnNetPcs else 0 end),0) PrevPrtnNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then PrtnFNetPcs else 0 end),0) PrtnFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then PrtnFNetPcs else 0 end),0) PrevPrtnFNetPcs, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssNetPcs else 0 end),0) IssNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssNetPcs else 0 end),0) PrevIssNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then IssFNetPcs else 0 end),0) IssFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then IssFNetPcs else 0 end),0) PrevIssFNetPcs, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecNetPcs else 0 end),0) RecNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecNetPcs else 0 end),0) PrevRecNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then RecFNetPcs else 0 end),0) RecFNetPcs, " +
                  "isnull(sum(case when convert(date,sDate,106) < " + FDate.Tostring().v2c("D") + " then RecFNetPcs else 0 end),0) PrevRecFNetPcs, " +
                  " isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SAmt else 0 end),0) SAmt, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SDiscAmt else 0 end),0) SDiscAmt, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SDisc1Amt else 0 end),0) SDisc1Amt, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SVatAmt else 0 end),0) SVatAmt, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SAddTaxAmt else 0 end),0) SAddTaxAmt, " +
                  "isnull(sum(case when convert(date,sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + " then SGAmt else 0 end),0) SGAmt " +
            "             From " + sDbName + ".dbo.View_ItemStock " + 
            "             left join " + sDbName + ".dbo.BranchMst on BranchMst.BranchId = View_ItemStock.BranchId" +
            sFilter +
            "             group by isnull(ItemId,0),isnull(ScreenName,''),isnull(ScreenId,0),isnull(BranchMst.BranchName,''),isnull(BranchMst.BranchId, 0)) " +
            "             ItmStk on ItmStk.ItemId = ItemMst.ItemId" + sWhere;
      }
      // Every unsummed column, including CompCode, is a grouping key. Block rows that match on all
      // of them merge into one row with summed quantities, while a different CompCode keeps them
      // apart. Results are ordered by item code, then item name.
      ff += ") A group by A.ItemCode,A.ItemName,A.HsnCode,A.ProdCompany,A.ItemSubGrpName,A.CommodityName,A.UnitName, " +
              "A.ScreenName,A.BranchName,A.GstPer,A.BoxPerCase,A.PcsPerBox,A.MstNetPcs,A.PRate,A.Mrp,A.SaleRate, " +
              "A.MinStkWt,A.MaxStkWt,A.VatPer,A.AddTaxPer,A.ItemId,A.ScreenId,A.BranchId,A.ItemGrpId,A.CompCode order by A.ItemCode,A.ItemName";

      // dtSel holds one row per grouped item, screen, branch and company code. The loop below
      // writes the computed amount columns back into these rows.
      DataTable dtSel = new DataTable();
      BaseClass.FillTable(dtSel, ff); base.GetCustomFields(dtSel);

      // dtPRate stays empty for Standard, Mrp and SaleRate. Only LastPurc and AvgRate fill it, and
      // the pricing loop reads it only for those two choices.
      DataTable dtPRate = new DataTable(); 
      // The rate type is compared trimmed and upper-cased, so a typed "lastpurc" also selects this
      // branch.
      if (((string)cboPRate.Text).Trim().ToUpper() == "LASTPURC")
      {
        // LastPurc collects every purchase and purchase-challan line with its date for each
        // company entry. The final order is newest date first, so after filtering on one item,
        // view row 0 is its latest rate.
        ff = "select A.ItemId,A.Rate,A.RatePerUnit,A.InvDt,A.CompCode From ( ";
        bool FirstTime = true;
        foreach (string[] str in FilePaths)
        {
          string sDbName = str[0].Tostring().Trim();
          string sCompCode = str[2].Tostring().Trim();
          // Blocks for later databases are appended with Union All. FirstTime keeps the separator
          // off the first block.
          if (ff != "" && !FirstTime) ff += " Union All ";
          FirstTime = false;
          ff += " select PurcDet.ItemId,isnull(PurcDet.Rate,0) Rate, isnull(PurcDet.RatePerUnit,0) RatePerUnit,PurcMst.InvDt," + sCompCode.v2c("C") + 
                  " as CompCode from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                  "left join "+ sDbName + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where isnull(PurcDet.ItemId,0) > 0 " +
                  "Union All " +
                  " select PurcChlnDet.ItemId,isnull(PurcChlnDet.Rate,0) Rate, " +
                  "isnull(PurcChlnDet.RatePerUnit,0) RatePerUnit,PurcChlnMst.SerialDt InvDt," + sCompCode.v2c("C") + 
                  " as CompCode from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                  "left join "+ sDbName + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId where isnull(PurcChlnDet.ItemId,0) > 0";
        }
        if (ff != "")
        {
          // Ordering by InvDt descending lets the pricing loop take the first filtered row as the
          // most recent purchase. Rows on the same date are ordered by ItemId, descending.
          ff += " ) as A order by A.InvDt desc,A.ItemId desc";
        }
        BaseClass.FillTable(dtPRate, ff);
      }
      else if (((string)cboPRate.Text).Trim().ToUpper() == "AVGRATE")
      {
        // AvgRate averages Rate and RatePerUnit within the report period. Because the inner query
        // groups by both item and invoice date, each row holds one day's average for one item.
        ff = "select A.ItemId,A.Rate,A.RatePerUnit,A.InvDt,A.CompCode From ( ";
        bool FirstTime = true;
        foreach (string[] str in FilePaths)
        {
          string sDbName = str[0].Tostring().Trim();
          string sCompCode = str[2].Tostring().Trim();
          if (ff != "" && !FirstTime) ff += " Union All ";
          FirstTime = false;
          // The date condition uses FDate and TDate inclusive, the same bounds as the period
          // columns in the stock query.
          ff += " select PurcMst.InvDt, PurcDet.ItemId,isnull(Avg(PurcDet.Rate),0) Rate, " +
                "isnull(Avg(PurcDet.RatePerUnit),0) RatePerUnit," + sCompCode.v2c("C") + " As CompCode from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                "left join "+ GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where isnull(PurcDet.ItemId,0) > 0 And convert(date,PurcMst.InvDt,106) " +
                "between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + 
                " group by PurcDet.ItemId,PurcMst.InvDt ";
        }
        if (ff != "")
        {
          // The outer order is by ItemId only, so the loop takes whichever filtered row comes
          // first for the item.
          ff += " ) A order by A.ItemId";
        }
        BaseClass.FillTable(dtPRate, ff);
      }
      
      // Fills the in-memory amount and split columns of each row. Rates are applied first, then
      // value and taxes, then the case/box/piece split, then the min/max difference.
      foreach (DataRow Row in dtSel.Rows)
      {
        if (((string)cboPRate.Text).Trim().ToUpper() == "LASTPURC" || ((string)cboPRate.Text).Trim().ToUpper() == "AVGRATE")
        {
          // Rates are matched on both item id and company code, so a rate from one company's
          // databases never prices another company's row.
          int nItemId = Row["ItemId"].ToInt32(); string nCompCode = Row["CompCode"].Tostring().Trim();
          dtPRate.DefaultView.RowFilter = "ItemId = " + nItemId.ToString() + " And CompCode = " + nCompCode.v2c("C");
          // When no purchase matches, PRate keeps ItemMst.PurchRate from the main query.
          if (dtPRate.DefaultView.Count > 0)
          {
            // The matched Rate replaces the master purchase rate for both LastPurc and AvgRate.
            Row["PRate"] = dtPRate.DefaultView[0]["Rate"].ToDouble();
            // For LastPurc only, and only when both values are positive, the rate is divided by
            // RatePerUnit and rounded to 4 places. For example, Rate 120 and RatePerUnit 12 give a
            // PRate of 10.
            if (((string)cboPRate.Text).Trim().ToUpper() == "LASTPURC" && dtPRate.DefaultView[0]["RatePerUnit"].ToDouble() > 0 && dtPRate.DefaultView[0]["Rate"].ToDouble() > 0)
            {
              Row["PRate"] = Math.Round(dtPRate.DefaultView[0]["Rate"].ToDouble() / dtPRate.DefaultView[0]["RatePerUnit"].ToDouble(), 4);
            }
          }
        }
        // Standard, LastPurc and AvgRate all value stock at PRate. Mrp and SaleRate read their own
        // columns and leave PRate unchanged in the row.
        double nPRate = Row["PRate"].ToDouble();
        if (((string)cboPRate.Text).Trim().ToUpper() == "MRP")
        {
          nPRate = Row["Mrp"].ToDouble();
        }
        else if (((string)cboPRate.Text).Trim().ToUpper() == "SALERATE")
        {
          nPRate = Row["SaleRate"].ToDouble();
        }
        // Balances are rounded to 2 places before valuation, so the value uses the rounded
        // quantity.
        double nBalNetPcs = Math.Round(Row["BalNetPcs"].ToDouble(),2);
        double nBalBox = Math.Round(Row["BalBox"].ToDouble(),2);
        double nBalCase = Math.Round(Row["BalCase"].ToDouble(),2);
        double nBalPcs = Math.Round(Row["BalPcs"].ToDouble(),2);
        // The first checked unit in the order NetPcs, Box, Case, Pcs sets the quantity that is
        // valued. For example, a rate of 10.5 with a BalPcs of 7 gives 73.50. If none is checked,
        // PRateValue keeps 0.00.
        if (chkStkNetPcs.Checked)
        {
          Row["PRateValue"] = Math.Round((double)(nPRate * nBalNetPcs), 2);
        }
        else if (chkStkOnBox.Checked)
        {
          Row["PRateValue"] = Math.Round((double)(nPRate * nBalBox), 2);
        }
        else if (ChkStkOnCases.Checked)
        {
          Row["PRateValue"] = Math.Round((double)(nPRate * nBalCase), 2);
        }
        else if (chkStkOnPcs.Checked)
        {
          Row["PRateValue"] = Math.Round((double)(nPRate * nBalPcs), 2);
        }
        // VAT and the additional tax are each a percentage of PRateValue rounded to 2 places, and
        // StockAmt is their sum with the value. For example, a value of 1000 at 5% and 1% gives
        // 50, 10 and 1060.
        Row["VatAmt"] = Math.Round(Row["PRateValue"].ToDouble() * Row["VatPer"].ToDouble() / 100, 2);
        Row["AddTaxAmt"] = Math.Round(Row["PRateValue"].ToDouble() * Row["AddTaxPer"].ToDouble() / 100, 2);
        Row["StockAmt"] = Math.Round(Row["PRateValue"].ToDouble() + Row["VatAmt"].ToDouble() + Row["AddTaxAmt"].ToDouble(), 2);
        // GST amounts are set only when the GST percentage is above zero; otherwise GstAmt and
        // GstStockAmt keep 0.00 from the query.
        if (Row["GstPer"].ToDouble() > 0)
        {
          Row["GstAmt"] = Math.Round(Row["PRateValue"].ToDouble() * Row["GstPer"].ToDouble() / 100, 2);
          Row["GstStockAmt"] = Math.Round(Row["PRateValue"].ToDouble() + Row["GstAmt"].ToDouble(), 2);
        }

        // The case/box/piece split works from the net-piece balance using the item master factors.
        // MstNetPcs is the number of net pieces per case and PcsPerBox the number of pieces per
        // box.
        double nPcsPerBox = Row["PcsPerBox"].ToDouble();
        double nBoxPerCase = Row["BoxPerCase"].ToDouble();
        double nStockNetPcs = Row["BalNetPcs"].ToDouble();
        double nNetPcs = Row["MstNetPcs"].ToDouble();
        
        double nBalCases = 0;
        // Whole cases are counted only when both the stock and the factor are positive. A zero or
        // negative balance leaves 0 cases, and the whole balance falls through as pieces.
        if (nStockNetPcs > 0 && nNetPcs > 0)
        {
          // Rounding to 3 places before Floor means a quotient such as 2.9996 becomes 3 cases
          // rather than 2.
          nBalCases = Math.Round(nStockNetPcs / nNetPcs, 3);
        }
        nBalCases = Math.Floor(nBalCases);
        // Removes the pieces held in whole cases. For example, 250 net pieces at 100 per case
        // gives 2 cases and 50 pieces left over.
        double nBalPcsCalc = Math.Round(nBalCases * Row["MstNetPcs"].ToDouble(), 0);
        nBalPcsCalc = Math.Round(nStockNetPcs - nBalPcsCalc, 0);
        double nBalBox1Calc = 0;
        double nBalBoxInPcsCalc = 0;
        // The remainder is packed into boxes only when it is strictly more than one box. For
        // example, 50 pieces at 12 per box give 4 boxes and 2 pieces, while exactly 12 pieces stay
        // as 12 pieces and 0 boxes.
        if (nBalPcsCalc > nPcsPerBox && nBalPcsCalc > 0 && nPcsPerBox > 0)
        {
          nBalBox1Calc = Math.Round(nBalPcsCalc / nPcsPerBox, 3);
          nBalBox1Calc = Math.Floor(nBalBox1Calc);
          nBalBoxInPcsCalc = Math.Round(nBalBox1Calc * nPcsPerBox);
          nBalPcsCalc = Math.Round(nBalPcsCalc - nBalBoxInPcsCalc, 0);
        }
        nBalBox1Calc = Math.Floor(nBalBox1Calc);
        // Writes the split: pieces left over, whole boxes from the remainder, and whole cases.
        Row["DPcs"] = nBalPcsCalc.ToDouble();
        Row["DBox"] = nBalBox1Calc.ToDouble();
        Row["DCase"] = nBalCases.ToDouble();

        // MinStock and MaxStock come from the item master and are compared with the balance in the
        // selected unit. A shortfall is stored as min − balance; for example, MinStock 20 with
        // BalBox 15 gives 5.
        if (chkStkOnBox.Checked && Row["MinStock"].ToDouble() > Row["BalBox"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["MinStock"].ToDouble() - Row["BalBox"].ToDouble()),2);
        }
        else if (chkStkOnPcs.Checked && Row["MinStock"].ToDouble() > Row["BalPcs"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["MinStock"].ToDouble() - Row["BalPcs"].ToDouble()),2);
        }
        else if (ChkStkOnCases.Checked && Row["MinStock"].ToDouble() > Row["BalCase"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["MinStock"].ToDouble() - Row["BalCase"].ToDouble()),2);
        }
        else if (chkStkNetPcs.Checked && Row["MinStock"].ToDouble() > Row["BalNetPcs"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["MinStock"].ToDouble() - Row["BalNetPcs"].ToDouble()),2);
        }
        // An excess over MaxStock is stored as balance − max and runs after the shortfall check,
        // so it wins when both apply. An item with MaxStock 0 and a positive balance gets the
        // whole balance as its difference.
        if (chkStkOnBox.Checked && Row["MaxStock"].ToDouble() < Row["BalBox"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["BalBox"].ToDouble() - Row["MaxStock"].ToDouble()), 2);
        }
        else if (chkStkOnPcs.Checked && Row["MaxStock"].ToDouble() < Row["BalPcs"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["BalPcs"].ToDouble() - Row["MaxStock"].ToDouble()), 2);
        }
        else if (ChkStkOnCases.Checked && Row["MaxStock"].ToDouble() < Row["BalCase"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["BalCase"].ToDouble() - Row["MaxStock"].ToDouble()), 2);
        }
        else if (chkStkNetPcs.Checked && Row["MaxStock"].ToDouble() < Row["BalNetPcs"].ToDouble())
        {
          Row["DiffQty"] = Math.Round((double)(Row["BalNetPcs"].ToDouble() - Row["MaxStock"].ToDouble()), 2);
        }
      }
      // dtPRate is used only by the loop above, so it is released here. dtSel stays alive because
      // the grid is bound to its view.
      dtPRate.Dispose();
      // Registers the columns that the grand total and group rows sum. Each entry is field name,
      // aggregate and format. Quantities use 3 decimals, and amount columns use 2.
      SumRowGroupColorName = "LightBlue";
      SumRowFieldNames.Add(new string[] { "OpCase", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PFCase", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "SrtnCase", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "SrtnFCase", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "SCase", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "SFCase", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "PrtnCase", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PrtnFCase", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "BalCase", "Sum", "0.000" });

      // Box columns are totalled with the same 3-decimal format as cases.
      SumRowFieldNames.Add(new string[] { "OpBox", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PBox", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "PFBox", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "SrtnBox", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "SrtnFBox", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "SBox", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "SFBox", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PrtnBox", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "PrtnFBox", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "BalBox", "Sum", "0.000" });

      // Piece totals include ProdPcs, ProdConsPcs and AdjPcs, the columns that exist only for
      // pieces.
      SumRowFieldNames.Add(new string[] { "OpPcs", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "PFPcs", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "SrtnFPcs", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "ProdPcs", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "ProdConsPcs", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "SFPcs", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "PrtnFPcs", "Sum", "0.000" }); SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.000" });
      SumRowFieldNames.Add(new string[] { "AdjPcs", "Sum", "0.000" });

      // Value, tax and sale amount totals use 2 decimals to match the rounding applied in the
      // loop.
      SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
      SumRowFieldNames.Add(new string[] { "AddTaxAmt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "GstAmt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "GstStockAmt", "Sum", "0.00" });
      SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0.00" });
      SumRowFieldNames.Add(new string[] { "SDiscAmt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SDisc1Amt", "Sum", "0.00" });
      SumRowFieldNames.Add(new string[] { "SVatAmt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SAddTaxAmt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SGAmt", "Sum", "0.00" });

      {
        // The zero-balance options filter only when All Value Zero is unchecked. With "All"
        // selected, no filter is set here.
        if (!chkAllValueZero.Checked)
        {
          // "Only Zero Balance" keeps rows whose balance in the selected unit is exactly 0. The
          // test uses the unrounded column, so a balance of 0.0001 is not treated as zero.
          if (rboZeroBal.Checked)
          {
            if (chkStkOnBox.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalBox = 0";
            }
            else if (chkStkOnPcs.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalPcs = 0";
            }
            else if (chkStkNetPcs.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalNetPcs = 0";}
            else if (ChkStkOnCases.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalCase = 0";
            }
          }
          else if (rboWZeroBal.Checked)
          {
            // "No Zero Balance" keeps every nonzero balance, negatives included.
            // TransferToNextYear can narrow this further to positive balances.
            if (chkStkOnBox.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalBox <> 0";
            }
            else if (chkStkOnPcs.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalPcs <> 0";
            }
            else if (chkStkNetPcs.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalNetPcs <> 0";
            }
            else if (ChkStkOnCases.Checked)
            {
              dtSel.DefaultView.RowFilter = "BalCase <> 0";
            }
          }
        }
      }

      // Three title lines: company name in upper case, first address line, and the period text.
      // Each array gives text, font name, size, colour, a blank entry and style.
      string sTitle1 = GlobalVars.gcCompName.ToUpper();
      string sTitle2 = GlobalVars.gcCompAdd1.Tostring();
      string sTitle3 = "Item Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
      TitleRows.Add(new string[] { sTitle1, "verdana", "20", "Black","","Bold" });
      TitleRows.Add(new string[] { sTitle2, "Arial New", "15", "Black","","Italic" });
      TitleRows.Add(new string[] { sTitle3, "Arial New", "10", "DarkGreen","","" });

      // The grid layout call with true runs before binding and the one with false after it, with
      // the grand total row set last.
      ResetGroupBy(ref dtSel, null);
      SetGridLayoutFromXMLString(true); 
      
      // When the style supplies a title, it replaces the third title line's text, and the period
      // is appended to it in the same way.
      if(RepTitleXML.Tostring().Trim() != "") TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

      // Binding DefaultView makes the RowFilter set above control which rows the grid shows.
      gridControl1.SetDataBinding(dtSel.DefaultView,string.Empty);

      // The rate columns get a 2-decimal format only when the current style shows them; each null
      // check covers a hidden column.
      if (gridControl1.Columns["PRate"] != null) gridControl1.Columns["PRate"].FormatSpecifier = "0.00";
      if (gridControl1.Columns["Mrp"] != null) gridControl1.Columns["Mrp"].FormatSpecifier = "0.00";
      if (gridControl1.Columns["SaleRate"] != null) gridControl1.Columns["SaleRate"].FormatSpecifier = "0.00";

      SetGridLayoutFromXMLString(false);
      SetGrandTotalRow();

      // AdjPcs is made editable. Removing the handler before adding it keeps repeated Show clicks
      // from attaching it twice to the row template.
      if(gridControl1.Columns["AdjPcs"] != null)
      {
        gridControl1.Columns["AdjPcs"].ReadOnly = false;
        gridControl1.DataRowTemplate.Cells["AdjPcs"].ValueChanged -= new EventHandler(RepItemStock_AdjPcsValueChanged);
        gridControl1.DataRowTemplate.Cells["AdjPcs"].ValueChanged += new EventHandler(RepItemStock_AdjPcsValueChanged);
      }

      // Transfer runs only after the report is shown. It needs a blank style and the No Zero
      // Balance option, and it works on the filtered view that is now bound to the grid.
      if (ChkTransfer.Checked)
      {
        if (((string)cboStyle.Text).Trim() != "")
        { MessageBox.Show("Please make Style Blank to Transfer"); return; }
        
        if (rboWZeroBal.Checked)
        {
          TransferToNextYear(dtSel.DefaultView);
        }
        else
        {
          MessageBox.Show("Please select No Zero Balance Option to Stock Transfer","Stockwise Ltd");
        }
      }
    }

    /// <summary>
    /// Saves an edited AdjPcs value as an adjustment challan line in the current database for the
    /// row's item, screen and branch. It updates the existing line if one exists, otherwise it
    /// inserts a new one under the adjustment master.
    /// </summary>
    void RepItemStock_AdjPcsValueChanged(object sender,EventArgs e)
    {
      DataCell dataCell = sender as DataCell;
      if (dataCell != null && dataCell.ReadOnly == false && dataCell.FieldName == "AdjPcs")
      {
        // Only the cell being edited is saved, so value changes raised on other cells or rows
        // write nothing.
        if (dataCell.IsCurrent)
        {
          CellRow nRow = dataCell.ParentRow; 
          if (nRow == null) return;
          
          // The row's ItemId, ScreenId and BranchId cells must exist in the grid, because the
          // adjustment line is keyed on all three.
          if (nRow.ParentGrid.Columns["ItemId"] != null && nRow.ParentGrid.Columns["ScreenId"] != null && nRow.ParentGrid.Columns["BranchId"] != null)
          {
            double nPcs = ((Cell)dataCell).Value.ToDouble();
            int ItemId = nRow.Cells["ItemId"].Value.ToInt32();
            int ScreenId = nRow.Cells["ScreenId"].Value.ToInt32();
            int BranchId = nRow.Cells["BranchId"].Value.ToInt32();

            using (DataTable dtSel = new DataTable())
            {
              // Looks for an existing line under a challan master whose Entry and Code are both
              // 'ADJ', for the same item, screen and branch.
              string s = "Select isnull(PurcChlnDetId,0) PurcChlnDetId from "+ GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                          "left join "+ GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                          "Where isnull(PurcChlnMst.Entry,'') = 'ADJ' and isnull(PurcChlnMst.Code,'') = 'ADJ'  And " +
                          "isnull(PurcChlnDet.ItemId,0) = " + ItemId.Tostring().v2c("N") + " And isnull(PurcChlnDet.ScreenId,0) = " + ScreenId.Tostring().v2c("N") + " " +
                          "And isnull(PurcChlnMst.BranchId,0) = " + BranchId.Tostring().v2c("N");
              BaseClass.FillTable(dtSel,s);
              // If a line exists, the first match gets the new piece count, replacing the previous
              // value rather than adding to it.
              if (dtSel.Rows.Count > 0)
              {
                //Exist
                string sc = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Set Pcs = " + nPcs.ToString() + 
                            " Where isnull(PurcChlnDetId,0) = " + dtSel.Rows[0]["PurcChlnDetId"].ToInt32().ToString();
                BaseClass.ExecuteSQL(sc);
              }
              else
              {
                // Finds the challan master whose Code is 'ADJ'. When none exists, one is inserted
                // dated at the financial-year start and the query runs again to read its id.
                int ChlnId = 0;
                while (true)
                {
                  using (DataTable dtChln = new DataTable())
                  {
                    s = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                          "Where isnull(Code,'') = 'ADJ'";
                    BaseClass.FillTable(dtChln, s);
                    if (dtChln.Rows.Count > 0)
                    {
                      ChlnId = dtChln.Rows[0]["PurcChlnId"].ToInt32();
                      break;
                    }
                    else
                    {
                      string scInsert = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst(entry,Code,serialdt,chldt)Values('ADJ'," +
                                          "'ADJ'," + GlobalVars.FyStartDate.Tostring().v2c("D") + "," + GlobalVars.FyStartDate.Tostring().v2c("D") + ")";
                      BaseClass.ExecuteSQL(scInsert);
                    }
                  }
                }
                // The new line records the typed pieces against the found master id and the row's
                // item, screen and branch.
                string scIns = "Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet(PurcChlnId,ItemId,ScreenId,BranchId,Pcs)Values(" + ChlnId.ToString() + "," +
                                  ItemId.Tostring().v2c("N") + "," + ScreenId.Tostring().v2c("N") + "," + BranchId.Tostring().v2c("N") + "," + nPcs.ToString() + ")";
                BaseClass.ExecuteSQL(scIns);
              }
            }
          }
          else
          {
            // Shown when any of the three key columns is missing from the grid layout.
            if(dataCell != null) MessageBox.Show("Please open ItemId,ScreenId and BranchId fields to change Adjust pcs","Stockwise Ltd");
          }
        }
      }
    }

    /// <summary>
    /// Writes the shown stock as opening purchase challans in the next year's database. It asks
    /// twice for confirmation, can keep positive balances only, checks for an existing opening,
    /// creates the opening accounts, runs the master import form, then inserts a challan master
    /// followed by one detail line per remaining row.
    /// </summary>
    private void TransferToNextYear(DataView TblView) 
    {
      // Answering No to the first question stops before anything is read or written.
      if (MessageBox.Show(this, "Sure to Tranfer Stock to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
      { return; }

      // Answering No to "minus stock" keeps positive balances only. The filter is appended to the
      // current one, for example "BalPcs <> 0 And  BalPcs > 0", and this also narrows the grid's
      // view.
      if (MessageBox.Show(this, "Transfer Minus Stock ?", "Stockwise Ltd", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
      {
        string nFilter = TblView.RowFilter.Tostring().Trim();
        if (nFilter != "") nFilter += " And ";
        if (chkStkOnBox.Checked)
        {
          nFilter += " BalBox > 0";
        }
        else if (chkStkOnPcs.Checked)
        {
          nFilter += " BalPcs > 0";
        }
        else if (chkStkNetPcs.Checked)
        {
          nFilter += " BalNetPcs > 0";
        }
        else if (ChkStkOnCases.Checked)
        {
          nFilter += " BalCase > 0";
        }

        TblView.RowFilter = nFilter;
      }

      // The check is against the view's table, so ItemId must come from the report columns.
      if (TblView.Table.Columns["ItemId"] == null)
      {
        MessageBox.Show("Open ItemId Field in style to stock transfer","Stockwise Ltd"); return; 
      }

      // Opening challans in the next year are identified by Entry 'PCHL' and Code 'OPEN'. Both the
      // duplicate check and the inserts use these two values.
      string ChlnOpn = "PCHL";
      string ChlnEntry = "OPEN";
      int CompId = 0; int NextYrId = 0; string CurrDbName = "";  string NextDbName = ""; string Company = GlobalVars.gcCompName;
      CurrDbName = GlobalVars.gCurDatabase; int NxtNum = GlobalVars.gnCompId;
      CompId = GlobalVars.gnCompId;
      
      using (DataTable dtNextDb = new DataTable())
      {
        // Looks up the next-year database name and id stored on the current company's CompMst row.
        string s = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " +
                  GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + NxtNum.ToString();
        BaseClass.FillTable(dtNextDb,s);
        // A blank next-year name means no next year has been set up, so the transfer stops with a
        // message.
        if (dtNextDb.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
        {
          MessageBox.Show("Next year Not created  for company" + "\n" + Company + "\n" + "Data transfer not possible","Stockwise Ltd"); return;
        }
        NextDbName = dtNextDb.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
        NextYrId = dtNextDb.Rows[0]["NextYrId"].ToInt32();
        
        using (DataTable dtPurcChlnMst = new DataTable())
        {
          // Any challan already carrying the opening Entry and Code in the next year blocks the
          // transfer.
          s = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from " + NextDbName + ".dbo.PurcChlnMst " +
              "where isnull(PurcChlnMst.Entry,'') = " + ChlnOpn.v2c("C") + " And isnull(PurcChlnMst.Code,'') = " + ChlnEntry.v2c("C") +
              " Group by isnull(PurcChlnMst.PurcChlnId,0) ";
          BaseClass.FillTable(dtPurcChlnMst, s);
          if (dtPurcChlnMst.Rows.Count > 0)
          {
            MessageBox.Show("Opening found in New Year." + "\n" + "Please delete Purchase challan opening from  New Year","Stockwise Ltd");
            // In rejection-only mode the user may continue past an existing opening. In the normal
            // mode the transfer always stops here.
            if (chkOnlyRejection.Checked)
            {
              if (MessageBox.Show(this, "Transfer Only Rejection Stock ?", "", MessageBoxButtons.YesNo) == DialogResult.No)
              {
                return;
              }
            }
            else
            {
              return;
            }
          }
        }

        int AccId = 0; int BookId = 0,PurcACId = 0;

        // Gets the book and account ids used on the challan master in the next-year database. In
        // rejection mode the book id is replaced with the rejection opening book.
        BookId = BaseClass.AddNewAccount("PURCHASE OPENING", "PURCHASE BOOK", "TRADING EXPENSE", NextDbName);
        if (chkOnlyRejection.Checked)
        {
          BookId = BaseClass.AddNewAccount("PURCHASE OPENING(REJECTION)", "PURCHASE BOOK", "TRADING EXPENSE", NextDbName);
        }

        AccId = BaseClass.AddNewAccount("GODOWN OPENING", "PURCHASE", "SUNDRY CREDITORS FOR GOODS", NextDbName);
       
        // The import form runs modally for the next-year database before any challan rows are
        // written.
        frmImportMasters frmImport = new frmImportMasters("T") { Param_NewInstance = NextDbName };
        frmImport.ShowDialog();

        // TotCount is taken after the filter is set, so only the rows the view now shows are
        // transferred.
        int TotCount = TblView.Count; int n = 0;
        
        while (n < TotCount)
        {
          //INSERT CHALLAN MASTER HERE
          DataRowView drw = (DataRowView)TblView[n];
          // Serial number 1 is used for a normal transfer and 2 for rejection-only, so the two
          // openings get different serials. Both use the serial letter "O" and this year's end
          // date.
          int serNo = 1;
          if (chkOnlyRejection.Checked)
          {
            serNo = 2;
          }
          string serChr = "O";
          DateTime chlDt = GlobalVars.FyEndDate;

          // One challan master holds all the transferred lines. Its number and date fields reuse
          // the serial number, letter and date.
          string s1 = "Insert into " + NextDbName + ".dbo.PurcChlnMst(Entry, Code, BookId, AccId, SerialNo, SerialChr, SerialDt, ChlNo, ChlChr, ChlDt ) " +
                      "Values ( " + ChlnOpn.v2c("C") +
                      ", " + ChlnEntry.v2c("C") +
                      "," + BookId.Tostring().v2c("N") +
                      "," + AccId.Tostring().v2c("N") +
                      "," + serNo.ToString() +
                      "," + serChr.v2c("C") +
                      "," + chlDt.Tostring().Trim().v2c("D") +
                      "," + serNo.ToString() +
                      "," + serChr.v2c("C") +
                      "," + chlDt.Tostring().Trim().v2c("D") +
                      ")";
          try
          {
            BaseClass.ExecuteSQL(s1);
            int ChlnId = 0;
            using (DataTable dtFind = new DataTable())
            {
              // Reads back the new master's id by Entry, Code, serial number and letter, so the
              // detail lines can point to it.
              s = "Select isnull(PurcChlnId,0) PurcChlnId from " + NextDbName + ".dbo.PurcChlnMst " +
                    "Where isnull(Entry,'') = " + ChlnOpn.v2c("C") + " " +
                    "And isnull(Code,'') = " + ChlnEntry.v2c("C") + " " +
                    "And isnull(SerialNo,0) = " + serNo.ToString() + " " +
                    "And isnull(SerialChr,'') = " + serChr.v2c("C");
              BaseClass.FillTable(dtFind, s);
              if (dtFind.Rows.Count > 0)
              {
                ChlnId = dtFind.Rows[0]["PurcChlnId"].ToInt32();
              }
            }
            int m = 0;
            // Each remaining row becomes one detail line, numbered from 1 by m.
            while(n < TotCount)
            {
              m++;
              int ItemId = 0; int ScreenId = 0; int ItemGrpId = 0;
              double BalPcs = 0; double BalNetPcs = 0;double BalCase = 0;double BalBox = 0;
              double Prate = 0; double Mrp = 0;
              if (TblView.Table.Columns["ItemId"] != null)
              {
                ItemId = TblView[n]["ItemId"].ToInt32();
              }

              using (DataTable dtExist = new DataTable())
              {
                // Items that already have a purchase opening (Entry 'PURC', Code 'SOPN') in the
                // next year are skipped without a line.
                s = "Select isnull(PurcDet.ItemId,0) ItemId from " + NextDbName + ".dbo.PurcDet " +
                      "left join "+ NextDbName + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where isnull(PurcMst.Entry,'') = 'PURC' " +
                      " And isnull(PurcMst.Code,'') = 'SOPN' And isnull(PurcDet.ItemId,0) = " + TblView[n]["ItemId"].ToInt32().ToString();
                BaseClass.FillTable(dtExist,s);
                if (dtExist.Rows.Count > 0)
                {
                  n++;
                  continue;
                }
              }
              // Each value is read only if its column exists in the view's table; a missing column
              // leaves 0.
              if (TblView.Table.Columns["ItemGrpId"] != null)
              {
                ItemGrpId = TblView[n]["ItemGrpId"].ToInt32();
              }
              if (TblView.Table.Columns["ScreenId"] != null)
              {
                ScreenId = TblView[n]["ScreenId"].ToInt32();
              }
              if (TblView.Table.Columns["BalPcs"] != null)
              {
                BalPcs = TblView[n]["BalPcs"].ToDouble();
              }
              if (TblView.Table.Columns["BalNetPcs"] != null)
              {
                BalNetPcs = TblView[n]["BalNetPcs"].ToDouble();
              }
              if (TblView.Table.Columns["BalCase"] != null)
              {
                BalCase = TblView[n]["BalCase"].ToDouble();
              }
              if (TblView.Table.Columns["BalBox"] != null)
              {
                BalBox = TblView[n]["BalBox"].ToDouble();
              }
              if (TblView.Table.Columns["PRate"] != null)
              {
                Prate = TblView[n]["PRate"].ToDouble();
              }
              if (TblView.Table.Columns["Mrp"] != null)
              {
                Mrp = TblView[n]["Mrp"].ToDouble();
              }

              // Writes the four balances, the purchase rate and the MRP as the line's quantities
              // and prices in the next year.
              string si = "Insert into " + NextDbName + ".dbo.PurcChlnDet(PurcChlnId,  SrNo, ItemId, " +
                          "ScreenId, Pcs,NetPcs,Box,PCase,Rate,Mrp ) " +
                          "Values ( " + ChlnId.ToString() + "," + m.ToString() + "," + ItemId.Tostring().v2c("N") + "," + ScreenId.Tostring().v2c("N") + "," +
                          BalPcs.ToDouble().ToString() + "," + BalNetPcs.ToString() + "," + BalBox.ToDouble().ToString() + "," + BalCase.ToDouble().ToString() + "," +
                          Prate.ToString() + "," + Mrp.ToDouble().ToString() + ")";
              BaseClass.ExecuteSQL(si);
              
              n++;
            }
          }
          catch (Exception ex)
          {
            // Any failure in this block is shown as a message and the outer loop continues.
            MessageBox.Show(ex.Message,"Stockwise Ltd");
          }
        }
     }
    }

    /// <summary>
    /// Enter on a row looks up the item id from the row's ItemName, opens the monthly item stock
    /// form for it, then reruns the report and puts the cursor back on the same row and column.
    /// </summary>
    private void GridControl1_KeyDown(object sender,KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        if (gridControl1.CurrentRow != null)
        {
          // The ItemName column must be visible, because the item is found by name.
          if (gridControl1.Columns["ItemName"] != null)
          {
            string ItemName = gridControl1.CurrentCell.ParentRow.Cells["ItemName"].Value.Tostring().Trim();
            int ItemId = 0;
            using (DataTable dtItem = new DataTable())
            {
              // Matches on the exact item name. When names repeat, the first returned id is used.
              string s = "Select isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                            "Where isnull(ItemName,'') = " + ItemName.v2c("C");
              BaseClass.FillTable(dtItem, s);
              if (dtItem.Rows.Count > 0)
              {
                ItemId = dtItem.Rows[0]["ItemId"].ToInt32();
              }
            }
            // An item name with no match leaves ItemId at 0, and nothing is opened.
            if (ItemId > 0)
            {
              // Remembers the current column so the same column can be selected after the rerun.
              string nField = gridControl1.CurrentCell.FieldName;
              // A temporary combo carries the item id as its only item into the opened form.
              ZalverioMultiCombo cboItemId = new ZalverioMultiCombo();
              cboItemId.Items.Add(ItemId.Tostring());
              
              // Remembers the row index so the cursor can come back after the grid is rebuilt.
              int nPos = ((Xceed.Grid.DataRow)gridControl1.CurrentCell.ParentRow).Index;

              BaseClass.OpenForm("Reports.RepItemStockMth", cboItemId);
              EventArgs eArgs = new EventArgs();
              // Reruns Show, so the grid reflects any changes made in the opened form.
              btnShow.PerformClick();
              // If the remembered index equals the last row's index, it is moved back by one; the
              // range check then skips restoring if the index is still outside the new rows.
              if (gridControl1.DataRows.Count - 1 == nPos) nPos--;
              if (nPos >= 0 && nPos < gridControl1.DataRows.Count)
              {
                gridControl1.CurrentRow = (Row)gridControl1.DataRows[nPos];
                gridControl1.CurrentCell = ((CellRow)gridControl1.DataRows[nPos]).Cells[nField];
                // The restored cell is painted red so the user can find the row again.
                gridControl1.CurrentCell.BackColor = Color.Red; 
                gridControl1.CurrentRow.BringIntoView();
              }
            }
          }
        }
      }
    }
  }
}
