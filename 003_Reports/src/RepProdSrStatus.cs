/*
 * Builds a product serial status report and can also carry unsold serials into the next year's
 * database. On Load, RepOptionsLoad fills the group, item and company pick lists and sets default
 * dates. btnShow_Click turns the chosen filters into four WHERE clauses for purchases, sales,
 * purchase returns and sales returns. It unions each source across a list of year databases and
 * merges the rows into one table keyed by ProdSrNo, then binds the filtered view to the grid. With
 * ChkTransfer set it reads only the current database, and when Not Sold is chosen it passes the
 * shown view to TransferToNextYear. That method writes opening purchase vouchers into the
 * next-year database and links every copied row back to its source through Prev ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Xceed.Grid ;
using DataRow = System.Data.DataRow;

using Liabrary ;

namespace Reports
{
    /// <summary>
    /// A report form built on RepOptions, which supplies cboStyle, gridControl1, TitleRows, GetIds,
    /// the grid layout helpers and the buttons used here, since none of them are declared in this
    /// class.
    /// </summary>
    public class RepProdSrStatus : RepOptions
    {
        /// <summary>
        /// Report date range. It is parsed from txtFDate and txtTDate at load and again on each
        /// Show, and is used both in the SQL date filters and in the report title.
        /// </summary>
        private DateTime FDate, TDate;

        /// <summary>
        /// Designer container that owns the Liabrary controls created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Selecting this keeps only rows with no sale invoice, and it is the only option under
        /// which a stock transfer is allowed to run.
        /// </summary>
        private Liabrary.ZalverioRadioButton rboNotSold;
        /// <summary>
        /// Optional serial number filter. When non-empty it is matched exactly against ProdNo in
        /// every source query and again in the final view filter.
        /// </summary>
        private Liabrary.ZalverioTextBox txtProdSrNo;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Multi-select list of item groups; GetIds turns the checked entries into the In (...)
        /// list.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioRadioButton rboSold;
        private Liabrary.ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select list of items, filtered in the same way as the item groups.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        /// <summary>
        /// Switches Show into transfer mode: only the current database is read, and the transfer
        /// runs after the grid is filled.
        /// </summary>
        private CheckBox ChkTransfer;
        /// <summary>
        /// Takes sales from SaleDet, using Remarks as the serial, instead of from SaleSubDet.
        /// </summary>
        private CheckBox chkFromBarcode;
        /// <summary>
        /// Selects which CompMst rows, and therefore which year databases, the report reads from.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboCompId;
        private Liabrary.ZalverioLabel zalverioLabel6;

        /// <summary>
        /// Only creates the controls; the pick lists and default dates are filled later by the Load
        /// handler.
        /// </summary>
        public RepProdSrStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml runs first, then RepOptionsLoad sets the data sources, selections and
        /// dates.
        /// </summary>
        private void RepProdSrStatus_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills the three multi-select lists from the database, clears their selections, and sets
        /// the date range to the current financial year.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default, so the final view gets no sold or not-sold filter unless the
            // user changes it.
            rboAll.Checked = true;

            DataTable Tbl = new DataTable();
            // Each row carries ColChk = 0 as its unchecked state. isnull turns a null name into ''
            // and a null id into 0, so such rows sort first and still get a value.
            string SqlStr = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId "
                          + "From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst "
                          + "order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(Tbl, SqlStr);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            // DisplayMember and ValueMember are set before DataSource, and SelectedIndex -1 leaves
            // nothing chosen, so GetIds starts out empty.
            cboItemGrpId.DataSource = Tbl;
            cboItemGrpId.SelectedIndex = -1;

            DataTable Tbl2 = new DataTable();
            string SqlStr2 = "Select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, "
                          + "isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId "
                          + "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                          + "order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(Tbl2, SqlStr2);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Tbl2;
            cboItemId.SelectedIndex = -1;


            DataTable Tbl3 = new DataTable();
            // Companies come from gComDatabase, not the current database, and only rows whose
            // FromDate falls in the same calendar year as FyStartDate are listed.
            string SqlStr3 = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,isnull(CompMst.CompId,0) CompId "
                          + "From " + GlobalVars.gComDatabase + ".dbo.CompMst "
                          + " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString()  
                          + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(Tbl3, SqlStr3);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = Tbl3;
            cboCompId.SelectedIndex = -1;


            // The default start is the day before FyStartDate, and the default end is FyEndDate.
            txtFDate.Text = GlobalVars.FyStartDate.AddDays(-1).ToShortDateString();
            // Re-parsing the text keeps FDate equal to what the masked box actually shows.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString() ;
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Runs the report. It validates the transfer option, builds per-source WHERE clauses and
        /// the database list, runs four union queries, and merges their rows into Tbl by ProdSrNo.
        /// It then filters, sorts and binds the view, sets titles and totals, and may start the
        /// transfer.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
           
            // Transfer needs cboStyle to be empty. The check happens before any query, so nothing
            // is read or written when it fails.
            if (ChkTransfer.Checked && cboStyle.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Please Make style Name Blank to Stock Transfer", "Demo Soft");
                return;
            }
            // Result table. Purchase columns and the ids and amounts needed by TransferToNextYear
            // come only from purchase rows; each other source fills only its own invoice, date and
            // party columns plus CompCode.
            DataTable Tbl = new DataTable();
            Tbl.Columns.Add("PSrNo", typeof(string));
            Tbl.Columns.Add("ProdSrNo", typeof(string));
            Tbl.Columns.Add("ItemName", typeof(string));
            Tbl.Columns.Add("ItemGrpName", typeof(string));
            Tbl.Columns.Add("PurcSrNo", typeof(int));
            Tbl.Columns.Add("PurcSrDt", typeof(DateTime));
            Tbl.Columns.Add("PurcInvNo", typeof(string));
            Tbl.Columns.Add("PurcInvDt", typeof(DateTime));
            Tbl.Columns.Add("PurcPartyName", typeof(string));
            Tbl.Columns.Add("SaleInvNo", typeof(string));
            Tbl.Columns.Add("SaleInvDt", typeof(DateTime));
            Tbl.Columns.Add("SalePartyName", typeof(string));
            Tbl.Columns.Add("PurcRtnSrNo", typeof(string));
            Tbl.Columns.Add("PurcRtnSrDt", typeof(DateTime));
            Tbl.Columns.Add("PurcRtnPartyName", typeof(string));
            Tbl.Columns.Add("SaleRtnSrNo", typeof(string));
            Tbl.Columns.Add("SaleRtnSrDt", typeof(DateTime));
            Tbl.Columns.Add("SaleRtnPartyName", typeof(string));
            Tbl.Columns.Add("ItemId", typeof(int));
            Tbl.Columns.Add("PurcId", typeof(int));
            Tbl.Columns.Add("PurcDetId", typeof(int));
            Tbl.Columns.Add("PurcSubDetId", typeof(int));
            Tbl.Columns.Add("PackPer", typeof(Double));
            Tbl.Columns.Add("SaleRate", typeof(Double));
            Tbl.Columns.Add("Rate", typeof(Double));
            Tbl.Columns.Add("RateApp", typeof(String));
            Tbl.Columns.Add("Amt", typeof(Double));
            Tbl.Columns.Add("SGstPer", typeof(Double));
            Tbl.Columns.Add("SGstAmt", typeof(Double));
            Tbl.Columns.Add("CGstPer", typeof(Double));
            Tbl.Columns.Add("CGstAmt", typeof(Double));
            Tbl.Columns.Add("IGstPer", typeof(Double));
            Tbl.Columns.Add("IGstAmt", typeof(Double));
            Tbl.Columns.Add("GstGAmt", typeof(Double));
            Tbl.Columns.Add("GAmt", typeof(Double));
            Tbl.Columns.Add("CompCode", typeof(String));

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // Sql filters purchases, Sql2 sales, Sql3 purchase returns and Sql4 sales returns.
            // Each starts with 1 = 1 so every later condition can begin with And, and Sql2 also
            // drops sales whose Code is DRCT.
            string Sql = " where 1 = 1";
            string Sql2 = " where 1 = 1 And isnull(SaleMst.Code,'') <> 'DRCT'";
            string Sql3 = " where 1 = 1";
            string Sql4 = " where 1 = 1";
            // The date filter is added only when both years are above 1911; otherwise all four
            // sources are read without any date limit.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Purchases and sales are filtered on InvDt, while both return types are filtered
                // on SerialDt.
                Sql = Sql + " And convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                Sql2 = Sql2 + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                Sql3 = Sql3 + " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                Sql4 = Sql4 + " And convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
            }

            // An empty id string means no company condition, so every CompMst row of any year is
            // used, not just the ones listed in the combo.
            string CompIds = GetIds(cboCompId);
            String SqlStrComp = " Where 1 = 1";
            if (CompIds != "") { SqlStrComp = SqlStrComp + " And isnull(CompMst.CompId,0) In (" + CompIds + ")"; }


            // The same group and item conditions go into all four clauses, so every source is
            // limited in the same way.
            string ItmGrpIds = GetIds(cboItemGrpId);
            if (ItmGrpIds != "")
            {
                Sql2 = Sql2 + " And ItemGrpMst.ItemGrpId In (" + ItmGrpIds + ")";
                Sql = Sql + " And ItemGrpMst.ItemGrpId In (" + ItmGrpIds + ")";
                Sql3 = Sql3 + " And ItemGrpMst.ItemGrpId In (" + ItmGrpIds + ")";
                Sql4 = Sql4 + " And ItemGrpMst.ItemGrpId In (" + ItmGrpIds + ")";
            }
            string ItmIds = GetIds(cboItemId);
            if (ItmIds != "")
            {
                Sql2 = Sql2 + " And ItemMst.ItemId In (" + ItmIds + ")";
                Sql = Sql + " And ItemMst.ItemId In (" + ItmIds + ")";
                Sql3 = Sql3 + " And ItemMst.ItemId In (" + ItmIds + ")";
                Sql4 = Sql4 + " And ItemMst.ItemId In (" + ItmIds + ")";
            }

            // The serial is matched exactly against ProdNo in each source's own sub-detail table.
            if (txtProdSrNo.Text.ToString().Trim() != "")
            {
                Sql = Sql + " And PurcSubDet.ProdNo = " + txtProdSrNo.Text.ToString().Trim().v2c("C");
                Sql2 = Sql2 + " And SaleSubDet.ProdNo = " + txtProdSrNo.Text.ToString().Trim().v2c("C");
                Sql3 = Sql3 + " And PurcRtnSubDet.ProdNo = " + txtProdSrNo.Text.ToString().Trim().v2c("C");
                Sql4 = Sql4 + " And SaleRtnSubDet.ProdNo = " + txtProdSrNo.Text.ToString().Trim().v2c("C");
            }

            // Each entry is {database name, FromDate text, CompSymbol}. Every query below gets one
            // Union All branch per entry, in this list's order.
            List<String[]> Yr = new List<String[]>();

            if (!ChkTransfer.Checked)
            {
                // Outside transfer mode every CompMst row passing SqlStrComp is read, newest
                // FromDate first.
                using (DataTable YrTbl = new DataTable())
                {
                    string YrSqlStr = "Select isnull(DbName,'') DbName,FromDate,isnull(CompSymbol,'') CompSymbol From " + GlobalVars.gComDatabase + ".dbo.CompMst" + SqlStrComp + " order by FromDate Desc";
                    BaseClass.FillTable(YrTbl, YrSqlStr);

                    foreach (DataRow dr in YrTbl.Rows)
                    {
                        string[] str = new string[] { dr["DbName"].Tostring().Trim(), dr["FromDate"].Tostring(), dr["CompSymbol"].Tostring().Trim() };
                        Yr.Add(str);
                    }
                }
            }
            // In transfer mode the list holds just the current database with gcCompCode, so only
            // current-year rows are collected for transfer.
            if (ChkTransfer.Checked)
            {
                string[] str = new string[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode.Tostring().Trim() };
                Yr.Add(str);
            }
           
            // First keeps " Union All " out of the front of the query. With databases A and B the
            // text becomes the A branch, then " Union All ", then the B branch.
            bool First = true; string Sql1 = "";
            foreach (string[] str in Yr)
            {
                string DbName = str[0].Tostring().Trim();
                DateTime FromDate = str[1].Tostring().ToDateTime();
                string Sql5 = str[2].Tostring().Trim();
                string CompC = "";
                if (Sql5 != "")
                {
                    // Quotes inside CompSymbol are doubled so the literal stays valid. For
                    // example, O'K becomes 'O''K' as CompCode, and an empty symbol gives ''.
                    CompC = ",'" + Sql5.Replace("'", "''") + "' as CompCode";
                }
                else
                {
                    CompC = ",'' as CompCode";
                }
                if (!First)
                {
                    Sql1 = Sql1 + " Union All ";
                }
                // PurcSubDetId is the PrevPurcSubDetId when that is above 0, else the row's own
                // id. A serial copied forward with Prev 57 and own id 210 reports 57, which
                // TransferToNextYear later compares with PrevPurcSubDetId in the next year.
                Sql1 = Sql1 + "Select isnull(PurcSubDet.SrNo, '') PSrNo,isnull(PurcSubDet.ProdNo,'') ProdSrNo,isnull(ItemMst.ItemName,'') ItemName, "
                     + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcMst.SerialNo,0) PurcSrNo, "
                     + "PurcMst.SerialDt PurcSrDt,isnull(PurcMst.InvNo,'') InvNo,PurcMst.InvDt, isnull(AccMst.AccName,'') AccName,"
                     + "case when  isnull(PurcSubDet.PrevPurcSubDetId,0) > 0 then isnull(PurcSubDet.PrevPurcSubDetId,0) else isnull(PurcSubDet.PurcSubDetId,0) end PurcSubDetId, "
                     + "isnull(PurcDet.PurcDetId,0) PurcDetId,isnull(PurcDet.PurcId,0) PurcId, isnull(PurcDet.ItemId,0) ItemId,"
                     + "isnull(PurcDet.PackPer,0) PackPer, isnull(PurcDet.Rate,0) Rate, isnull(PurcDet.SaleRate,0) SaleRate,"
                     + "isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.SGstAmt,0) SGstAmt,"
                     + "isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.CGstAmt,0) CGstAmt, isnull(PurcDet.IGstPer,0) IGstPer,"
                     + "isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GstGAmt,0) GstGAmt,isnull(PurcDet.GAmt,0) GAmt, isnull(Purcdet.RateApp,'') RateApp"
                     + CompC
                     + " From " + DbName + ".dbo.PurcSubDet "
                     + "left join " + DbName + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId "
                     + "left join " + DbName + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId "
                     + "left join " + DbName + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "
                     + "left join " + DbName + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "
                     + "left join " + DbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                     + Sql;
                First = false;
            }
            // Despite its name, this table holds the purchase branch results built in Sql1.
            DataTable TblSales = new DataTable();
            BaseClass.FillTable(TblSales, Sql1);

            First = true; string Sql10 = "";
            foreach (string[] str in Yr)
            {
                string DbName = str[0].Tostring().Trim(); DateTime FromDate = str[1].Tostring().ToDateTime();
                string Sql5 = str[2].Tostring().Trim();
                string CompC = "";
                if (Sql5 != "")
                {
                    CompC = ",'" + Sql5.Replace("'", "''") + "' as CompCode";
                }
                else
                {
                    CompC = ",'' as CompCode";
                }
                if (!First)
                {
                    Sql10 = Sql10 + " Union All ";
                }
                // The barcode path reads SaleDet rows directly: PSrNo is 0 and ProdSrNo is
                // SaleDet.Remarks. The other path reads one row per SaleSubDet serial.
                if (chkFromBarcode.Checked)
                {
                    // The invoice text is InvNo converted and left-trimmed with InvChr appended.
                    // For example, InvNo 45 with InvChr A gives 45A, and a null InvChr adds
                    // nothing.
                    Sql10 = Sql10 + " Select 0 as PSrNo,isnull(SaleDet.Remarks, '') ProdSrNo,isnull(ItemMst.ItemName, '') ItemName, "
                                  + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNo, SaleMst.InvDt,"
                                  + "isnull(AccMst.AccName,'') AccName" + CompC
                                  + " From " + DbName + ".dbo.SaleDet "
                                  + " left join " + DbName + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId "
                                  + "left join " + DbName + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                                  + "left join " + DbName + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                                  + "left join " + DbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                                  + Sql2;
                }
                else
                {
                    Sql10 = Sql10 + " Select isnull(SaleSubDet.SrNo, '') PSrNo,isnull(SaleSubDet.ProdNo, '') ProdSrNo,isnull(ItemMst.ItemName, '') ItemName, "
                                 + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNo, SaleMst.InvDt,"
                                 + "isnull(AccMst.AccName,'') AccName" + CompC
                                 + " From " + DbName + ".dbo.SaleSubDet "
                                 + "left join " + DbName + ".dbo.SaleDet on SaleDet.SaleDetId = SaleSubDet.SaleDetId "
                                 + "left join " + DbName + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId "
                                 + "left join " + DbName + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                                 + "left join " + DbName + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                                 + "left join " + DbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                                 + Sql2;
                }
                First = false;
            }
            DataTable TblSales2 = new DataTable();
            BaseClass.FillTable(TblSales2, Sql10);

            First = true; string Sql20 = "";
            foreach (string[] str in Yr)
            {
                string DbName = str[0].Tostring().Trim(); DateTime FromDate = str[1].Tostring().ToDateTime();
                string Sql5 = str[2].Tostring().Trim();
                string CompC = "";
                if (Sql5 != "")
                {
                    CompC = ",'" + Sql5.Replace("'", "''") + "' as CompCode";
                }
                else
                {
                    CompC = ",'' as CompCode";
                }
                if (!First)
                {
                    Sql20 = Sql20 + " Union All ";
                }
                // Return SerialNo and SerialDt are aliased as InvNo and InvDt so the merge loops
                // can read every source through the same column names.
                Sql20 = Sql20 + " Select isnull(SaleRtnSubDet.SrNo, '') PSrNo,isnull(SaleRtnSubDet.ProdNo, '') ProdSrNo,isnull(ItemMst.ItemName, '') ItemName, "
                             + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, ltrim(convert(nvarChar(20),SaleRtnMst.SerialNo))  InvNo, SaleRtnMst.SerialDt InvDt,"
                             + "isnull(AccMst.AccName,'') AccName" + CompC
                             + " From " + DbName + ".dbo.SaleRtnSubDet "
                             + "left join " + DbName + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnDetId = SaleRtnSubDet.SaleRtnDetId "
                             + "left join " + DbName + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId "
                             + "left join " + DbName + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId "
                             + "left join " + DbName + ".dbo.ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId "
                             + "left join " + DbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                             + Sql4;
                First = false;
            }
            DataTable TblSalesRtn = new DataTable();
            BaseClass.FillTable(TblSalesRtn, Sql20);

            First = true; string Sql30 = "";
            foreach (string[] str in Yr)
            {
                string DbName = str[0].Tostring().Trim(); DateTime FromDate = str[1].Tostring().ToDateTime();
                string Sql5 = str[2].Tostring().Trim();
                string CompC = "";
                if (Sql5 != "")
                {
                    CompC = ",'" + Sql5.Replace("'", "''") + "' as CompCode";
                }
                else
                {
                    CompC = ",'' as CompCode";
                }
                if (!First)
                {
                    Sql30 = Sql30 + " Union All ";
                }
                // Purchase returns follow the same shape as sales returns, joined through
                // PurcRtnDet and PurcRtnMst.
                Sql30 = Sql30 + " Select isnull(PurcRtnSubDet.SrNo, '') PSrNo,isnull(PurcRtnSubDet.ProdNo, '') ProdSrNo,isnull(ItemMst.ItemName, '') ItemName, "
                             + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, ltrim(convert(nvarChar(20),PurcRtnMst.SerialNo))  InvNo, PurcRtnMst.SerialDt InvDt,"
                             + "isnull(AccMst.AccName,'') AccName" + CompC
                             + " From " + DbName + ".dbo.PurcRtnSubDet "
                             + "left join " + DbName + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnDetId = PurcRtnSubDet.PurcRtnDetId "
                             + "left join " + DbName + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId "
                             + "left join " + DbName + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId "
                             + "left join " + DbName + ".dbo.ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId "
                             + "left join " + DbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                             + Sql3;
                First = false;
            }
            DataTable TblPurchRtn = new DataTable();
            BaseClass.FillTable(TblPurchRtn, Sql30);


            // Every purchase row becomes its own Tbl row with no de-duplication. Its sale and
            // return columns stay empty until a later merge fills them.
            foreach (DataRow dr in TblSales.Rows)
            {
                DataRow Row = null;

                Row = Tbl.NewRow();
                Row["PSrNo"] = dr["PSrNo"];
                Row["ProdSrNo"] = dr["ProdSrNo"];
                Row["ItemName"] = dr["ItemName"];
                Row["ItemGrpName"] = dr["ItemGrpName"];
                Row["PurcSrNo"] = dr["PurcSrNo"];
                Row["PurcSrDt"] = dr["PurcSrDt"];
                Row["PurcInvNo"] = dr["InvNo"];
                Row["PurcInvDt"] = dr["InvDt"];
                Row["PurcPartyName"] = dr["AccName"];

                Row["PurcSubDetId"] = dr["PurcSubDetId"];
                Row["PurcDetId"] = dr["PurcDetId"];
                Row["PurcId"] = dr["PurcId"];
                Row["ItemId"] = dr["ItemId"];
                Row["PackPer"] = dr["PackPer"];
                Row["Rate"] = dr["Rate"];
                Row["RateApp"] = dr["RateApp"];
                Row["SaleRate"] = dr["SaleRate"];
                Row["SGstPer"] = dr["SGstPer"];
                Row["SGstAmt"] = dr["SGstAmt"];
                Row["CGstPer"] = dr["CGstPer"];
                Row["CGstAmt"] = dr["CGstAmt"];
                Row["IGstPer"] = dr["IGstPer"];
                Row["IGstAmt"] = dr["IGstAmt"];
                Row["Amt"] = dr["Amt"];
                Row["GstGAmt"] = dr["GstGAmt"];
                Row["GAmt"] = dr["GAmt"];
                Row["CompCode"] = dr["CompCode"];

                Tbl.Rows.Add(Row);
            }


            // Sales merge by serial. No matching row means a new sale-only row; otherwise only the
            // first matching row gets the sale fields, and a later sale for the same serial
            // overwrites an earlier one.
            foreach (DataRow dr in TblSales2.Rows)
            {
                DataRow Row = null;

                // isnull makes a null ProdSrNo compare as '', so sale rows with an empty serial
                // match purchase rows whose serial is null or empty.
                Tbl.DefaultView.RowFilter = "isnull(ProdSrNo,'') = " + dr["ProdSrNo"].ToString().v2c("C");

                if (Tbl.DefaultView.Count == 0)
                {
                    Row = Tbl.NewRow();
                    Row["PSrNo"] = dr["PSrNo"];
                    Row["ProdSrNo"] = dr["ProdSrNo"];
                    Row["ItemName"] = dr["ItemName"];
                    Row["ItemGrpName"] = dr["ItemGrpName"];
                    Row["SaleInvNo"] = dr["InvNo"];
                    Row["SaleInvDt"] = dr["InvDt"];
                    Row["SalePartyName"] = dr["AccName"];
                    Row["CompCode"] = dr["CompCode"];

                    Tbl.Rows.Add(Row);
                }
                else
                {
                    // CompCode is overwritten as well, so after all merges it holds the code from
                    // the last source that touched the row.
                    DataRowView Row2 = Tbl.DefaultView[0];
                    Row2["SaleInvNo"] = dr["InvNo"];
                    Row2["SaleInvDt"] = dr["InvDt"];
                    Row2["SalePartyName"] = dr["AccName"];
                    Row2["CompCode"] = dr["CompCode"];
                }
            }
            // Purchase returns merge after sales with the same rule. They can match rows added by
            // the sales loop, not only purchase rows.
            foreach (DataRow dr in TblPurchRtn.Rows)
            {
                DataRow Row = null;

                Tbl.DefaultView.RowFilter = "isnull(ProdSrNo,'') = " + dr["ProdSrNo"].ToString().v2c("C");

                if (Tbl.DefaultView.Count == 0)
                {
                    Row = Tbl.NewRow();
                    Row["PSrNo"] = dr["PSrNo"];
                    Row["ProdSrNo"] = dr["ProdSrNo"];
                    Row["ItemName"] = dr["ItemName"];
                    Row["ItemGrpName"] = dr["ItemGrpName"];
                    Row["PurcRtnSrNo"] = dr["InvNo"];
                    Row["PurcRtnSrDt"] = dr["InvDt"];
                    Row["PurcRtnPartyName"] = dr["AccName"];
                    Row["CompCode"] = dr["CompCode"];

                    Tbl.Rows.Add(Row);
                }
                else
                {
                    DataRowView Row2 = Tbl.DefaultView[0];
                    Row2["PurcRtnSrNo"] = dr["InvNo"];
                    Row2["PurcRtnSrDt"] = dr["InvDt"];
                    Row2["PurcRtnPartyName"] = dr["AccName"];
                    Row2["CompCode"] = dr["CompCode"];
                }
            }
            // Sales returns merge last, using the same first-match or new-row rule.
            foreach (DataRow dr in TblSalesRtn.Rows)
            {
                DataRow Row = null;

                Tbl.DefaultView.RowFilter = "isnull(ProdSrNo,'') = " + dr["ProdSrNo"].ToString().v2c("C");

                if (Tbl.DefaultView.Count == 0)
                {
                    Row = Tbl.NewRow();
                    Row["PSrNo"] = dr["PSrNo"];
                    Row["ProdSrNo"] = dr["ProdSrNo"];
                    Row["ItemName"] = dr["ItemName"];
                    Row["ItemGrpName"] = dr["ItemGrpName"];
                    Row["SaleRtnSrNo"] = dr["InvNo"];
                    Row["SaleRtnSrDt"] = dr["InvDt"];
                    Row["SaleRtnPartyName"] = dr["AccName"];
                    Row["CompCode"] = dr["CompCode"];

                    Tbl.Rows.Add(Row);
                }
                else
                {
                    DataRowView Row2 = Tbl.DefaultView[0];
                    Row2["SaleRtnSrNo"] = dr["InvNo"];
                    Row2["SaleRtnSrDt"] = dr["InvDt"];
                    Row2["SaleRtnPartyName"] = dr["AccName"];
                    Row2["CompCode"] = dr["CompCode"];
                }
            }


            // The merge filter is cleared before the report filter is built, so the last serial
            // lookup does not limit what the grid shows.
            Tbl.DefaultView.RowFilter = null;
            
            string Filter = "";
            if (txtProdSrNo.Text.ToString().Trim() != "")
            {
                Filter = "ProdSrNo = " + txtProdSrNo.Text.ToString().Trim().v2c("C");
            }

            // Sold keeps rows whose trimmed SaleInvNo is non-empty. Not Sold keeps rows whose
            // SaleInvNo is null or '', so a purchase row with no matching sale passes. All adds
            // neither condition.
            if (rboSold.Checked)
            {
                if (Filter != "") { Filter = Filter + " And "; }
                Filter = Filter + " trim(SaleInvNo) <> ''";
            }
            if (rboNotSold.Checked)
            {
                if (Filter != "") { Filter = Filter + " And "; }
                Filter = Filter + " isnull(SaleInvNo,'') = ''";
            }
            if (Filter != "")
            {
                Tbl.DefaultView.RowFilter = Filter;
            }

            // The view is sorted by serial. TransferToNextYear re-sorts the same view before it
            // walks it.
            Tbl.DefaultView.Sort = "ProdSrNo";

            GetCustomFields(Tbl);
           
            // Each TitleRows entry is {text, font, size, colour, "", style}. The third entry, the
            // period line, is the one replaced below when RepTitleXML is set.
            var CompName = GlobalVars.gcCompName.ToUpper();
            var CompAdd = GlobalVars.gcCompAdd1.Tostring();
            var TitleStr = "Product Serial Status For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { TitleStr, "Arial New", "10", "DarkGreen", "", "" });
            // Layout is applied with true before binding and with false after it. RepTitleXML is
            // checked between the two calls.
            ResetGroupBy(ref Tbl);
            SetGridLayoutFromXMLString(true);

            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The grid is bound to DefaultView, so the filter and sort set above are exactly what
            // it shows and what the transfer receives.
            gridControl1.SetDataBinding(Tbl.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();

            // The transfer runs only after the report is displayed. It gets the filtered view, so
            // only the unsold serials shown are carried over; any other option just shows a
            // message.
            if (ChkTransfer.Checked)
            {
                if (rboNotSold.Checked)
                {
                    
                    TransferToNextYear(Tbl.DefaultView);
                }
                else
                {
                    MessageBox.Show("Please select Not Sold Option to stock transfer", "Demo Soft");
                }
            }


        }

        /// <summary>
        /// Copies the view's purchase rows into the next-year database as opening vouchers. Each
        /// source voucher gets one PurcMst row, each detail one PurcDet row and each serial one
        /// PurcSubDet row. Every new row stores its source id in a Prev column, which lets a rerun
        /// find rows already copied.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            // Answering No returns before any lookup or write.
            if (MessageBox.Show(this, "Sure to Tranfer Stock to Next Year ?","Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            int NewSrNo = 0;
            int NextYrId = 0;
            string CurrDb = "", NewDb = "";
            // Entry PURC with Code SOPN marks the vouchers this method creates. The existence
            // check, serial numbering and id read-back below all depend on it.
            string Entry = "PURC";
            string Code = "SOPN";
            string cmpName = "";
            CurrDb = GlobalVars.gCurDatabase;
            int cmpId;
            cmpName = GlobalVars.gcCompName;
            cmpId = GlobalVars.gnCompId;
            NewSrNo = GlobalVars.gnCompId;
            using (DataTable Tbl = new DataTable())
            {
                // Looks up NextYrDbName in the current company's CompMst row; the row is read at
                // index 0 with no count check, so it must exist.
                String SqlStr = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId "
                              + "from " + GlobalVars.gComDatabase + ".dbo.CompMst "
                              + "Where isnull(CompId,0) = " + cmpId;
                BaseClass.FillTable(Tbl, SqlStr);
                // With no next-year database name the method stops before creating accounts or
                // writing any rows.
                if (Tbl.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for company\n" + cmpName + "\nData transfer not possible", "Demo Soft");
                    return;
                }
                NewDb = Tbl.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                NextYrId = Tbl.Rows[0]["NextYrId"].ToInt32();
            }

            // AddNewAccount returns the ids stored as BookId and AccId on every PurcMst row
            // inserted below.
            int PurcBookId = BaseClass.AddNewAccount("PURCHASE OPENING", "PURCHASE BOOK", "TRADING EXPENSE", "");
            int PurcAccId = BaseClass.AddNewAccount("GODOWN OPENING", "PURCHASE", "SUNDRY CREDITORS FOR GOODS", "");

            // frmImportMasters is shown modally for NewDb. Voucher copying starts only after that
            // dialog closes.
            frmImportMasters fpm = new frmImportMasters("T");
            fpm.Param_NewInstance = NewDb;
            fpm.ShowDialog();
            // The nested loops need this sort: all rows of one PurcId, and within it one
            // PurcDetId, must be adjacent for the inner loops to consume them as groups.
            TblView.Sort = "PurcId,PurcDetId,PurcSubDetId";
            int Cnt = TblView.Count;
            int i = 0;
            // The bar's maximum is the row count, but it is stepped once per outer iteration. When
            // whole vouchers are copied in one pass it ends short of full; the cap keeps Value
            // within Maximum.
            frmProgBar pg = new frmProgBar("Please Wait");
            pg.BringToFront();

            pg.progressBar1.Step = 1; int MaxLoop = Cnt; pg.progressBar1.Maximum = MaxLoop;
            pg.progressBar1.Value = 0;
            pg.Show(); pg.BringToFront();
            int MaxSrNo = 0;
            using (DataTable TblMaxSrNo = new DataTable())
            {
                // The largest PurcSubDetId in the current year is compared with the one in the
                // next year.
                string Sql = "Select isnull(max(PurcSubDetId),0) PurcSubDetId from " + CurrDb + ".dbo.PurcSubDet";
                BaseClass.FillTable(TblMaxSrNo, Sql);
                if (TblMaxSrNo.Rows.Count > 0)
                {
                    MaxSrNo = TblMaxSrNo.Rows[0]["PurcSubDetId"].ToInt32();
                }
                int Max2SrNo = 0;
                using (DataTable TblMaxSrNo2 = new DataTable())
                {
                    string Sql2 = "Select isnull(max(PurcSubDetId),0) PurcSubDetId from " + NewDb + ".dbo.PurcSubDet";
                    BaseClass.FillTable(TblMaxSrNo2, Sql2);
                    if (TblMaxSrNo2.Rows.Count > 0)
                    {
                        Max2SrNo = TblMaxSrNo2.Rows[0]["PurcSubDetId"].ToInt32();
                    }
                }
                // The next-year PurcSubDet identity is reseeded to one more than the larger
                // maximum. For example, 900 in the current database and 350 in the next gives a
                // reseed of 901, keeping new ids above the ids of both databases.
                int CopyMaxSrNo = Max2SrNo > MaxSrNo ? Max2SrNo : MaxSrNo;
                CopyMaxSrNo = CopyMaxSrNo + 1;
                string Sql3 = "Use " + NewDb + "" + ";DBCC checkident('PurcSubDet',reseed," + CopyMaxSrNo.ToString() + ")";
                BaseClass.ExecuteSQL(Sql3);
            }


            //------------------------Add To PurcMst to New Year
            while (i < Cnt)
            {
                // Progress moves once per outer pass.
                if (pg.progressBar1.Value < MaxLoop)
                {
                    pg.progressBar1.Value += 1;
                }

                // Start of one source voucher group; the inner loops consume rows while PurcId
                // stays the same.
                int PurcId = TblView[i]["PurcId"].ToInt32();
                int NewPurcId = 0;
                using (DataTable TblPS = new DataTable())
                {
                    // An SOPN voucher whose PrevPurcId equals this PurcId means the voucher was
                    // copied before. NewPurcId then stays 0, so the group is skipped one row per
                    // outer pass and no details are added to the existing voucher.
                    string Sql5 = "Select isnull(PrevPurcId,0) PrevPurcId from " + NewDb + ".dbo.PurcMst Where isnull(PrevPurcId,0) = " + PurcId + " And Code = " + Code.v2c("C");
                    BaseClass.FillTable(TblPS, Sql5);
                    if (TblPS.Rows.Count == 0)
                    {
                        int NewSerialNo = 0;
                        using (DataTable TblPS2 = new DataTable())
                        {
                            // The next SerialNo is the largest PURC/SOPN serial in the next year
                            // plus 1; with no such voucher yet it becomes 1.
                            string Sql = "Select isnull(max(SerialNo),0) SerialNo from " + NewDb + ".dbo.PurcMst Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                            BaseClass.FillTable(TblPS2, Sql);
                            if (TblPS2.Rows.Count > 0)
                            {
                                NewSerialNo = TblPS2.Rows[0]["SerialNo"].ToInt32();
                            }
                            NewSerialNo = NewSerialNo + 1;
                        }
                        // Every opening voucher uses SerialChr O, and both SerialDt and InvDt are
                        // set to the current FyEndDate.
                        string SerialChr = "O";
                        DateTime InvDt = GlobalVars.FyEndDate;
                        // PrevPurcId stores the source PurcId, which is what the existence check
                        // above looks for on a rerun.
                        string Sql3 = "Insert into " + NewDb + ".dbo.PurcMst"
                                    + "(Entry, Code, BookId, AccId, SerialNo, SerialChr, SerialDt, InvDt,PrevPurcId ) Values "
                                    + "( " + Entry.v2c("C") + ", " + Code.v2c("C") + "," + PurcBookId.Tostring().v2c("N") + "," + PurcAccId.Tostring().v2c("N") + "," + NewSerialNo + "," + SerialChr.v2c("C")
                                    + "," + InvDt.Tostring().Trim().v2c("D") + "," + InvDt.Tostring().Trim().v2c("D") + "," + PurcId
                                    + ")";
                        BaseClass.ExecuteSQL(Sql3);

                        using (DataTable TblPS2 = new DataTable())
                        {
                            // The new PurcId is read back by Entry, Code, SerialNo and SerialChr;
                            // if nothing comes back, NewPurcId stays 0 and the row is skipped.
                            string Sql = "Select isnull(PurcId,0) PurcId from " + NewDb + ".dbo.PurcMst Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C")
                                       + " And isnull(SerialNo,0) = " + NewSerialNo + " And isnull(SerialChr,'') = " + SerialChr.v2c("C");
                            BaseClass.FillTable(TblPS2, Sql);
                            if (TblPS2.Rows.Count > 0)
                            {
                                NewPurcId = TblPS2.Rows[0]["PurcId"].ToInt32();
                            }
                        }
                    }
                }
                // Skips one row and returns to the outer loop, which re-checks the same PurcId for
                // the next row.
                if (NewPurcId == 0)
                {
                    i++;
                    continue;
                }

                // DetSrNo numbers the details written into this voucher from 1. GrpId collects
                // each transferred ItemId once for the OpPcs reset after the voucher.
                int DetSrNo = 0;
                List<string> GrpId = new List<string>();
                //-----------------------------Add To PurcDet One by one---------------------
                while (i < Cnt && PurcId == TblView[i]["PurcId"].ToInt32())
                {
                    // Rows whose ItemId is 0 are passed over one at a time and never reach the
                    // insert.
                    if (TblView[i]["ItemId"].ToInt32() == 0)
                    {
                        i++;
                        continue;
                    }
                    using (DataTable TblDet = new DataTable())
                    {
                        // If the next year already has a PCHL/OPEN challan line for this item, the
                        // row is skipped; the rest of the same detail is checked again row by row
                        // and skipped the same way.
                        string Sql = "Select isnull(PurcChlnDet.ItemId,0) ItemId " 
                                   + "from " + NewDb + ".dbo.PurcChlnDet "
                                   + "left join " + NewDb + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
                                   + "where isnull(PurcChlnMst.Entry,'') = 'PCHL' " 
                                   + " And isnull(PurcChlnMst.Code,'') = 'OPEN' " 
                                   + " And isnull(PurcChlnDet.ItemId,0) = " + TblView[i]["ItemId"].ToInt32() + "";
                        BaseClass.FillTable(TblDet, Sql);
                        
                        if (TblDet.Rows.Count > 0)
                        {
                            i++;
                            continue;
                        }
                    }
                    // Each item transferred is collected once. Its opening pieces in the next
                    // year are cleared after the voucher is done.
                    if (!BaseClass.FindInList(GrpId, TblView[i]["ItemId"].Tostring().Trim()))
                    {
                        GrpId.Add(TblView[i]["ItemId"].Tostring().Trim());
                    }
                    
                    // DetSrNo rises once per detail that reaches here, because the for loop below
                    // consumes every row of that detail.
                    int PurcDetId = TblView[i]["PurcDetId"].ToInt32();
                    DetSrNo++;

                    int NewPurcDetId = 0;
                    using (DataTable TblPD = new DataTable())
                    {
                        // An existing next-year PurcDet whose PrevPurcDetId equals this id means
                        // the detail was copied before. No new row is written, NewPurcDetId stays
                        // 0, and the row is skipped.
                        string Sql5 = "Select isnull(PrevPurcDetId,0) PrevPurcDetId from " + NewDb + ".dbo.PurcDet Where isnull(PrevPurcDetId,0) = " + PurcDetId + " And isnull(PrevPurcDetId,0) > 0";
                        BaseClass.FillTable(TblPD, Sql5);

                        if (TblPD.Rows.Count == 0)
                        {
                            // Rates, amounts and GST values come from the view row, which the
                            // purchase query filled from the source PurcDet; PrevPurcDetId records
                            // the source detail id.
                            string SqlDet = "Insert into " + NewDb + ".dbo.PurcDet"
                                          + "(PurcId, SrNo,ItemId,PackPer,Rate,SaleRate,RateApp, Amt,SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt, GstGAmt,GAmt,PrevPurcDetId) Values "
                                          + "(" + NewPurcId + "," + DetSrNo + "," + TblView[i]["ItemId"].ToInt32() + "," + TblView[i]["PackPer"].ToDouble() + "," + TblView[i]["Rate"].ToDouble() + "," + TblView[i]["SaleRate"].ToDouble()
                                          + "," + TblView[i]["RateApp"].Tostring().Trim().v2c("C") + "," + TblView[i]["Amt"].ToDouble() + "," + TblView[i]["SGstPer"].ToDouble() + "," + TblView[i]["SGstAmt"].ToDouble()
                                          + "," + TblView[i]["CGstPer"].ToDouble() + "," + TblView[i]["CGstAmt"].ToDouble() + "," + TblView[i]["IGstPer"].ToDouble() + "," + TblView[i]["IGstAmt"].ToDouble()
                                          + "," + TblView[i]["GstGAmt"].ToDouble() + "," + TblView[i]["GAmt"].ToDouble()
                                          + "," + PurcDetId + ")";
                            BaseClass.ExecuteSQL(SqlDet);
                            using (DataTable TblPD2 = new DataTable())
                            {
                                // The new id is found again through PrevPurcDetId, since that
                                // value was just written.
                                string Sql = "Select isnull(PurcDetId,0) PurcDetId from " + NewDb + ".dbo.PurcDet Where isnull(PrevPurcDetId,0) = " + PurcDetId;
                                BaseClass.FillTable(TblPD2, Sql);
                                if (TblPD2.Rows.Count > 0)
                                {
                                    NewPurcDetId = TblPD2.Rows[0]["PurcDetId"].ToInt32();
                                }
                            }
                        }
                    }
                    // Without a new detail id, one row is skipped and the inner while re-checks
                    // the next row of the same voucher.
                    if (NewPurcDetId == 0)
                    {
                        i++;
                        continue;
                    }

                    //--------------------------Item Sub Det Record-------------------------
                    int SubDetSrNo = 0;
                    // Consumes every consecutive row with the same PurcId and PurcDetId, one
                    // serial each, and leaves i on the first row of the next detail or voucher.
                    for (; i < Cnt && PurcId == TblView[i]["PurcId"].ToInt32()
                                   && PurcDetId == TblView[i]["PurcDetId"].ToInt32(); i++)
                    {
                        // This id is already the earliest PrevPurcSubDetId when the serial was
                        // itself carried forward, so a serial keeps pointing at its first purchase
                        // sub-detail across years.
                        int SubDetId = TblView[i]["PurcSubDetId"].ToInt32();
                        SubDetSrNo++;
                        using (DataTable TblSD = new DataTable())
                        {
                            // A serial already present in the next year under this Prev id is not
                            // inserted again, but it still counts toward SubDetSrNo.
                            string Sql5 = "Select isnull(PrevPurcSubDetId,0) PrevPurcSubDetId from " + NewDb + ".dbo.PurcSubDet Where isnull(PrevPurcSubDetId,0) = " + SubDetId;
                            BaseClass.FillTable(TblSD, Sql5);

                            if (TblSD.Rows.Count == 0)
                            {
                                string SqlSubDet = "Insert into " + NewDb + ".dbo.PurcSubDet"
                                                 + "(PurcDetId, SrNo,ProdNo,PrevPurcSubDetId) Values "
                                                 + "(" + NewPurcDetId + "," + SubDetSrNo + "," + TblView[i]["ProdSrNo"].Tostring().v2c("C") + "," + SubDetId + ")";
                                BaseClass.ExecuteSQL(SqlSubDet);
                            }
                        }
                    }
                    // Pcs is the number of view rows for this detail, including serials skipped as
                    // already present. For example, three serials with one already present give
                    // Pcs 3.
                    string SqlUpd = "Update " + NewDb + ".dbo.PurcDet set Pcs = " + SubDetSrNo + " where isnull(PurcDetId,0) = " + NewPurcDetId;
                    BaseClass.ExecuteSQL(SqlUpd);
                }
                // Runs after each voucher group, for every item collected in GrpId for that
                // voucher.
                foreach (string str in GrpId)
                {
                    int ItemId = str.ToInt32();
                    // OpPcs is cleared in the next-year item master. This applies only to items
                    // that reached this point in the loop.
                    string SqlStrOqDel = "Update " + NewDb + ".dbo.ItemMst set OpPcs = 0 "
                                    + " where isnull(ItemId,0) = " + ItemId;
                    BaseClass.ExecuteSQL(SqlStrOqDel);

                }
            }
            // Closes the progress form once all rows have been walked; the early returns above
            // happen before the form is created.
            pg.Dispose();
        }
        
        /// <summary>
        /// Disposes the designer components when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the filter controls, places them in splitContainer1.Panel1 and
        /// styles gridControl1. It also wires btnShow.Click to btnShow_Click and Load to
        /// RepProdSrStatus_Load, which are how both handlers get called.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.UI.GradientMode gradientMode1 = new Xceed.UI.GradientMode();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboNotSold = new Liabrary.ZalverioRadioButton(this.components);
            this.txtProdSrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.rboSold = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.ChkTransfer = new System.Windows.Forms.CheckBox();
            this.chkFromBarcode = new System.Windows.Forms.CheckBox();
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.chkFromBarcode);
            this.splitContainer1.Panel1.Controls.Add(this.ChkTransfer);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.txtProdSrNo);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboNotSold);
            this.splitContainer1.Panel1.Controls.Add(this.rboSold);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = gradientMode1;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboNotSold
            // 
            this.rboNotSold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboNotSold.AutoSize = true;
            this.rboNotSold.Location = new System.Drawing.Point(991, 74);
            this.rboNotSold.Name = "rboNotSold";
            this.rboNotSold.Size = new System.Drawing.Size(72, 19);
            this.rboNotSold.TabIndex = 59;
            this.rboNotSold.TabStop = true;
            this.rboNotSold.Text = "Not Sold";
            this.rboNotSold.UseVisualStyleBackColor = true;
            // 
            // txtProdSrNo
            // 
            this.txtProdSrNo.BackColor = System.Drawing.Color.White;
            this.txtProdSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdSrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdSrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtProdSrNo.DisplayFormat = "";
            this.txtProdSrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProdSrNo.Location = new System.Drawing.Point(112, 40);
            this.txtProdSrNo.MaxLength = 20;
            this.txtProdSrNo.Name = "txtProdSrNo";
            this.txtProdSrNo.Size = new System.Drawing.Size(216, 23);
            this.txtProdSrNo.TabIndex = 5;
            this.txtProdSrNo.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(3, 45);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(110, 13);
            this.zalverioLabel3.TabIndex = 89;
            this.zalverioLabel3.Text = "Product SerialNo. ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(39, 16);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 84;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(112, 12);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(231, 14);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(97, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(202, 17);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 83;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(112, 69);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(216, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 90;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(28, 75);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(82, 13);
            this.zalverioLabel4.TabIndex = 91;
            this.zalverioLabel4.Text = "Item Group :";
            // 
            // rboSold
            // 
            this.rboSold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboSold.AutoSize = true;
            this.rboSold.Location = new System.Drawing.Point(927, 74);
            this.rboSold.Name = "rboSold";
            this.rboSold.Size = new System.Drawing.Size(50, 19);
            this.rboSold.TabIndex = 58;
            this.rboSold.TabStop = true;
            this.rboSold.Text = "Sold";
            this.rboSold.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(874, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(408, 40);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(270, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 147;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(334, 45);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel7.TabIndex = 148;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // ChkTransfer
            // 
            this.ChkTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new System.Drawing.Point(687, 74);
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new System.Drawing.Size(144, 19);
            this.ChkTransfer.TabIndex = 238;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;
            // 
            // chkFromBarcode
            // 
            this.chkFromBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFromBarcode.AutoSize = true;
            this.chkFromBarcode.Location = new System.Drawing.Point(574, 73);
            this.chkFromBarcode.Name = "chkFromBarcode";
            this.chkFromBarcode.Size = new System.Drawing.Size(104, 19);
            this.chkFromBarcode.TabIndex = 239;
            this.chkFromBarcode.Text = "From Barcode";
            this.chkFromBarcode.UseVisualStyleBackColor = true;
            // 
            // cboCompId
            // 
            this.cboCompId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(408, 13);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(188, 24);
            this.cboCompId.TabIndex = 240;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(342, 17);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel6.TabIndex = 241;
            this.zalverioLabel6.Text = "Company";
            // 
            // RepProdSrStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepProdSrStatus";
            this.Text = "Product Serial Status";
            this.Load += new System.EventHandler(this.RepProdSrStatus_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
