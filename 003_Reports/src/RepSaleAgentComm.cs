/*
 * Builds an agent commission report for one of four document types (sale, purchase, sale return,
 * purchase return) and shows it in the inherited grid. On load, RepOptionsLoad fills every filter
 * combo from the current database and sets the date range to the financial year. btnShow_Click
 * turns the filters into two where strings, builds one type-specific detail query, and runs it. It
 * then post-processes the rows (commission amounts, and header totals kept on only the first line
 * of each document) before handing the table to the base-class grid, total-row and title
 * machinery. cboType_Validated reloads the book list whenever the type changes.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepSaleAgentComm : RepOptions
    {
        /// <summary>
        /// Comma-joined id strings from each multi-select combo, rebuilt by GetIds on every Show
        /// click; an empty string means that filter adds no condition.
        /// </summary>
        string AccIds = "", AcGrpIds = "", AgentIds = "", ItemIds = "", ItemGrpIds = "", BookIds = "", CategoryIds = "", AreaIds = "", CityIds = "";
        /// <summary>
        /// Report period, parsed from the two masked date boxes at load and again on each Show
        /// click; used in the where clauses, the Days column and the title.
        /// </summary>
        DateTime FDate, TDate;
        public RepSaleAgentComm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad, so the data-bound lists and the
        /// default selections below are set after whatever that call does to the combos.
        /// </summary>
        private void RepSaleAgentComm_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Sets the default filter state and binds each lookup combo to a DataTable from its own
        /// query. Every list has a leading constant column ColChk set to 0, and SelectedIndex -1
        /// leaves each combo with nothing chosen.
        /// </summary>
        void RepOptionsLoad()
        {
            rboAll.Checked = true;
            // Index 0 of cboType's designer item list is "SALE", so the book list loaded below
            // starts as the "SALES BOOK" accounts.
            cboType.SelectedIndex = 0;
            // Maps the type text to the AccType value that marks book accounts for that type;
            // cboType_Validated repeats this same mapping, so the two must be kept in step.
            string xStr1 = "";
            if (cboType.Text.Trim() == "SALE")
            {
                xStr1 = "SALES BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                xStr1 = "PURCHASE BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                xStr1 = "PUR RET BOOK";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                xStr1 = "SALE RTN BOOK";
            }
            DataTable xTab = new DataTable();
            // Books are AccMst rows whose AccType equals the mapped text, passed through v2c("C");
            // if the type text matches none of the four, xStr1 stays "" and the filter compares
            // against that.
            string xStr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                          " where isnull(AccMst.AccType,'') = " + xStr1.v2c("C") + " order by isnull(AccMst.AccName,'')";
            xTab.FillTable(xStr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = xTab;
            cboBookId.SelectedIndex = -1;
            // Moves focus to the book combo once its list is bound.
            cboBookId.Focus();

            DataTable xTab1 = new DataTable();
            // Each address part is wrapped in isnull(...,'') because string + with NULL yields
            // NULL in SQL Server; without it, one missing part would blank the whole Address
            // column. Area and city come through left joins, so accounts without them still
            // appear.
            xStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                   " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                   " order by isnull(AccMst.AccName,'')";
            xTab1.FillTable(xStr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = xTab1;
            cboAccId.SelectedIndex = -1;

            DataTable xTab2 = new DataTable();
            // Account groups come from AcGrpMst, sorted by name, with AcGrpId as the value used by
            // GetIds later.
            xStr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                   " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            xTab2.FillTable(xStr);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = xTab2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable xTab3 = new DataTable();
            // Agents are AccMst rows with AccType 'Agent'; their AccId values are later matched
            // against PartyItemDet.AgentId, not the document header's AgentId.
            xStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            xTab3.FillTable(xStr);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = xTab3;
            cboAgentId.SelectedIndex = -1;

            DataTable xTab4 = new DataTable();
            // The item list also carries ItemCode as an extra column beside the displayed
            // ItemName.
            xStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') " +
                   "ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                   " order by isnull(ItemMst.ItemName,'')";
            xTab4.FillTable(xStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = xTab4;
            cboItemId.SelectedIndex = -1;

            // Item group, category, area and city lists follow the same pattern: a ColChk column,
            // the name as DisplayMember, the id as ValueMember, ordered by name.
            DataTable xTab5 = new DataTable();
            xStr = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" +
                   " from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                   " order by isnull(ItemGrpMst.ItemGrpName,'')";
            xTab5.FillTable(xStr);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = xTab5;
            cboItemGrpId.SelectedIndex = -1;

            DataTable xTab6 = new DataTable();
            xStr = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId" +
                   " from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                   " order by isnull(CategoryMst.CategoryName,'')";
            xTab6.FillTable(xStr);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = xTab6;
            cboCategoryId.SelectedIndex = -1;

            DataTable xTab7 = new DataTable();
            xStr = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId" +
                   " from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                   " order by isnull(AreaMst.AreaName,'')";
            xTab7.FillTable(xStr);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = xTab7;
            cboAreaId.SelectedIndex = -1;

            DataTable xTab8 = new DataTable();
            xStr = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId" +
                   " from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                   " order by isnull(CityMst.CityName,'')";
            xTab8.FillTable(xStr);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = xTab8;
            cboCityId.SelectedIndex = -1;

            // The date boxes start at the financial year bounds; FDate and TDate are re-read from
            // the text so they hold exactly what the mask accepted.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Builds two where strings, runs the type-specific detail query, post-processes its rows
        /// and binds the result to the grid. If the type text is not one of the four known values,
        /// no query is built and the method returns before touching the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are re-read on every click, so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // GetIds returns text that is placed directly inside In (...); an empty result skips
            // the condition entirely.
            AccIds = GetIds(cboAccId);
            // Both strings start with "where 1 = 1" so that every later filter can be appended
            // uniformly with " And". whereCndSale receives every condition. whereCndAmt receives
            // only the conditions on the header table (book, area, dates, bill range, tax type,
            // mode) and is the one passed to GetAdLsFlds.
            string whereCndSale = " where 1 = 1", whereCndAmt = " where 1 = 1";
            if (AccIds != "")
            {
                whereCndSale = whereCndSale + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                whereCndSale = whereCndSale + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // The agent filter tests PartyItemDet.AgentId, the commission agent joined through
                // the party-item setup, not SaleMst.AgentId or the equivalent header column.
                whereCndSale = whereCndSale + " And PartyItemDet.AgentId In (" + AgentIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                whereCndSale = whereCndSale + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                whereCndSale = whereCndSale + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
            // Book, area, date, bill-number, tax-type and mode filters name the header table of
            // the chosen type, so each has one branch per type and also goes into whereCndAmt.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    whereCndSale = whereCndSale + " And SaleMst.BookId In (" + BookIds + ")";
                    whereCndAmt = whereCndAmt + " And SaleMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    whereCndSale = whereCndSale + " And PurcMst.BookId In (" + BookIds + ")";
                    whereCndAmt = whereCndAmt + " And PurcMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    whereCndSale = whereCndSale + " And PurcRtnMst.BookId In (" + BookIds + ")";
                    whereCndAmt = whereCndAmt + " And PurcRtnMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    whereCndSale = whereCndSale + " And SaleRtnMst.BookId In (" + BookIds + ")";
                    whereCndAmt = whereCndAmt + " And SaleRtnMst.BookId In (" + BookIds + ")";
                }
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                // Category and city are filtered on the party account (AccMst), so they apply only
                // to whereCndSale.
                whereCndSale = whereCndSale + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            // For SALE and PURCHASE the area filter tests the header's AreaId, which matches the
            // AreaName join in those queries; the return queries join AreaMst through AccMst
            // instead.
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    whereCndSale = whereCndSale + " And SaleMst.AreaId In (" + AreaIds + ")";
                    whereCndAmt = whereCndAmt + " And SaleMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    whereCndSale = whereCndSale + " And PurcMst.AreaId In (" + AreaIds + ")";
                    whereCndAmt = whereCndAmt + " And PurcMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    whereCndSale = whereCndSale + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                    whereCndAmt = whereCndAmt + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    whereCndSale = whereCndSale + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                    whereCndAmt = whereCndAmt + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                }
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                whereCndSale = whereCndSale + " And AccMst.CityId In (" + CityIds + ")";
            }
            // Date conditions are added only when both parsed years exceed 1911; otherwise no date
            // range is applied at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With "With Opening" ticked, rows whose header Code is 'OPEN' are kept regardless
                // of date. Otherwise the date must fall between FDate and TDate. Sale and purchase
                // test InvDt, while the return types test SerialDt.
                if (chkOpening.Checked)
                {
                    if (cboType.Text.Trim() == "SALE")
                    {
                        whereCndSale = whereCndSale + " And ( isnull(SaleMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";

                        whereCndAmt = whereCndAmt + " And ( isnull(SaleMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                    }
                    else if (cboType.Text.Trim() == "PURCHASE")
                    {
                        whereCndSale = whereCndSale + " And ( isnull(PurcMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";

                        whereCndAmt = whereCndAmt + " And ( isnull(PurcMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                    }
                    else if (cboType.Text.Trim() == "PURCHASE RTN")
                    {
                        whereCndSale = whereCndSale + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";

                        whereCndAmt = whereCndAmt + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                    }
                    else if (cboType.Text.Trim() == "SALE RTN")
                    {
                        whereCndSale = whereCndSale + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";

                        whereCndAmt = whereCndAmt + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or " +
                                                          " convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                    }
                }
                else if (cboType.Text.Trim() == "SALE")
                {
                    // Without the opening option only the date range applies; both sides pass
                    // through v2c("D") and the column is cast to date, so the time of day does not
                    // exclude rows on TDate.
                    whereCndSale = whereCndSale + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                    whereCndAmt = whereCndAmt + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    whereCndSale = whereCndSale + " And convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                    whereCndAmt = whereCndAmt + " And convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    whereCndSale = whereCndSale + " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                    whereCndAmt = whereCndAmt + " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    whereCndSale = whereCndSale + " And convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                    whereCndAmt = whereCndAmt + " And convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }
            // Close and Pending filter on the Status of the chosen type's header. All adds no
            // condition.
            string StatusMst = cboType.Text.Trim() == "PURCHASE" ? "PurcMst" : cboType.Text.Trim() == "PURCHASE RTN" ? "PurcRtnMst" : cboType.Text.Trim() == "SALE RTN" ? "SaleRtnMst" : "SaleMst";
            // StatusMst falls back to SaleMst for any type text other than the three named ones.
            // Both status conditions go into whereCndSale only, so the custom-column lookup is not
            // narrowed by status.
            if (rboClose.Checked)
            {
                whereCndSale = whereCndSale + " And isnull(" + StatusMst + ".Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                whereCndSale = whereCndSale + " And isnull(" + StatusMst + ".Status,'') <> 'C'";
            }
            // The bill range applies only when both boxes parse to values above 0. For example,
            // F.Bill 10 and T.Bill 25 give "InvNo between 10 And 25" on sale or purchase, or
            // "SerialNo between 10 And 25" on the return types.
            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    whereCndSale = whereCndSale + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                    whereCndAmt = whereCndAmt + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    whereCndSale = whereCndSale + " And PurcMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                    whereCndAmt = whereCndAmt + " And PurcMst.InvNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    whereCndSale = whereCndSale + " And PurcRtnMst.SerialNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                    whereCndAmt = whereCndAmt + " And PurcRtnMst.SerialNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    whereCndSale = whereCndSale + " And SaleRtnMst.SerialNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                    whereCndAmt = whereCndAmt + " And SaleRtnMst.SerialNo between " + txtFBill.Text.ToInt32().ToString() + " And " + txtTBill.Text.ToInt32().ToString();
                }
            }
            // Tax type is applied for SALE and PURCHASE only; with a return type chosen, a
            // tax-type selection adds nothing.
            if (cboTaxType.Text.Trim() != "")
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    whereCndSale = whereCndSale + " And isnull(SaleMst.TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                    whereCndAmt = whereCndAmt + " And isnull(SaleMst.TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    whereCndSale = whereCndSale + " And isnull(PurcMst.TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                    whereCndAmt = whereCndAmt + " And isnull(PurcMst.TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                }
            }
            // cboMode's first item is the empty string, which adds no condition; Cash or Credit is
            // compared with the header's Mode after isnull maps NULL to ''.
            if (cboMode.Text.Trim() != "")
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    whereCndSale = whereCndSale + " And isnull(SaleMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                    whereCndAmt = whereCndAmt + " And isnull(SaleMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    whereCndSale = whereCndSale + " And isnull(PurcMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                    whereCndAmt = whereCndAmt + " And isnull(PurcMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    whereCndSale = whereCndSale + " And isnull(PurcRtnMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                    whereCndAmt = whereCndAmt + " And isnull(PurcRtnMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    whereCndSale = whereCndSale + " And isnull(SaleRtnMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                    whereCndAmt = whereCndAmt + " And isnull(SaleRtnMst.Mode,'') = " + cboMode.Text.Trim().v2c("C");
                }
            }
            // Header table name for the chosen type, passed with whereCndAmt to
            // BaseClass.GetAdLsFlds; it stays "" for an unknown type.
            string xTabIdFld = "";
            if (cboType.Text.Trim() == "SALE")
            {
                xTabIdFld = "SaleMst";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                xTabIdFld = "PurcMst";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                xTabIdFld = "PurcRtnMst";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                xTabIdFld = "SaleRtnMst";
            }
            // Each returned entry is used as a pair: element 0 is a column name on the header
            // table and element 1 is the caption used as the grid column alias.
            List<string[]> CFldLst = BaseClass.GetAdLsFlds(xTabIdFld, whereCndAmt);
            string xCAmtFld = "";
            string xCAmtFld1 = "";
            // Builds one rounded select item per custom field, each ending in a comma, because the
            // string is spliced into the select list ahead of DueDays.
            foreach (string[] fldRow in CFldLst)
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    // Example: an entry {"X", "Y "} yields " Round( isnull(SaleMst.X,0),0) as
                    // [Y]," and the caption is trimmed before use as an alias.
                    xCAmtFld = xCAmtFld + " Round( isnull(SaleMst." + fldRow[0] + ",0),0) as [" + fldRow[1].Tostring().Trim() + "],";
                    xCAmtFld1 = xCAmtFld1 + "isnull(SaleMst." + fldRow[0] + ",0),";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    xCAmtFld = xCAmtFld + " Round( isnull(PurcMst." + fldRow[0] + ",0),0) as [" + fldRow[1].Tostring().Trim() + "],";
                    xCAmtFld1 = xCAmtFld1 + "isnull(PurcMst." + fldRow[0] + ",0),";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    xCAmtFld = xCAmtFld + " Round( isnull(PurcRtnMst." + fldRow[0] + ",0),0) as [" + fldRow[1].Tostring().Trim() + "],";
                    xCAmtFld1 = xCAmtFld1 + "isnull(PurcRtnMst." + fldRow[0] + ",0),";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    xCAmtFld = xCAmtFld + " Round( isnull(SaleRtnMst." + fldRow[0] + ",0),0) as [" + fldRow[1].Tostring().Trim() + "],";
                    xCAmtFld1 = xCAmtFld1 + "isnull(SaleRtnMst." + fldRow[0] + ",0),";
                }
            }
            // Stays "" unless the type text matches one of the four branches; the check after the
            // branches relies on this.
            string xSaleQry = "";
            if (cboType.Text.Trim() == "SALE")
            {
                // One row per SaleDet line, ordered by SaleId so the post-processing loop can find
                // each invoice's lines together. The party name comes from AccMst, but the
                // address, city and state come from DAccMst. CommAmt is selected as the
                // placeholder 0.00 and filled in after the query.
                xSaleQry = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNoChr," +
                           "convert(varchar(10),SaleMst.InvDt,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(DAccMst.AccName,'') DAccName," +
                           "isnull(DAccMst.BlockNo,'') Add1, isnull(DAccMst.Street,'') Add2, isnull(DAccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName," +
                           "isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName," +
                           "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                           "isnull(SaleDet.Pcase,0) PCase, isnull(SaleDet.Box,0) Box, isnull(SaleDet.Pcs,0) Pcs," +
                           "round(isnull(SaleDet.Rate,0),2) AvgRate,round(isnull(SaleDet.MstRate,0),2) AvgMstRate, isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Amt,0) Disc1Amt," +
                           "isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessAmt,0) CessAmt, isnull(SaleDet.GAmt,0) GAmt,isnull(SaleMst.NetAmt,0) NetAmt," +
                           "isnull(SaleMst.Remarks,'') Remarks,isnull(SaleMst.Mode,'') Mode,isnull(SaleMst.TaxType,'') TaxType," +
                           "isnull(SaleMst.SaleId,0) SaleId,isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12," +
                           "isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt," +
                           "isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, isnull(TransportMst.TransportName,'') TransportName," +
                            xCAmtFld +
                           "isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,3) DueDate, " +
                           "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt,  " +
                           "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                           "datediff(d,SaleMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, " +
                           "convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then (Month(SaleMst.InvDt) - 3) else (Month(SaleMst.InvDt) + 9) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName " +
                           "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId " +
                           "                                                       And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = SaleMst.AreaId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = DAccMst.CityId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = DAccMst.StateId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleMst.AccId " +
                           "                                              And isnull(PartyItemMst.ItemId,0) = SaleDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                           whereCndSale + " order by isnull(SaleMst.SaleId,0)";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                // Same layout as the sale query, built on PurcDet and PurcMst ordered by PurcId.
                // InvChr is the constant '' here, and the address, city and state come from the
                // party account itself.
                xSaleQry = "Select isnull(PurcMst.InvNo,0) InvNo,'' InvChr, ltrim(convert(nvarChar(20),PurcMst.InvNo)) InvNoChr,convert(varchar(10),PurcMst.InvDt,3) InvDate, " +
                           "isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName," +
                           "isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName," +
                           "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                           "isnull(PurcDet.Pcase,0) PCase, isnull(PurcDet.Box,0) Box, isnull(PurcDet.Pcs,0) Pcs," +
                           "round(isnull(PurcDet.Rate,0),2) AvgRate,round(isnull(PurcDet.MstRate,0),2) AvgMstRate, isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.DiscAmt,0) DiscAmt,isnull(PurcDet.Disc1Amt,0) Disc1Amt," +
                           "isnull(PurcDet.VatAmt,0) VatAmt,isnull(PurcDet.CessAmt,0) CessAmt, isnull(PurcDet.GAmt,0) GAmt,isnull(PurcMst.NetAmt,0) NetAmt," +
                           "isnull(PurcMst.Remarks,'') Remarks,isnull(PurcMst.Mode,'') Mode,isnull(PurcMst.TaxType,'') TaxType," +
                           "isnull(PurcMst.PurcId,0) PurcId,isnull(PurcMst.gAmt0,0) gAmt0,isnull(PurcMst.gAmt4,0) gAmt4,isnull(PurcMst.gAmt12,0) gAmt12," +
                           "isnull(PurcMst.Vat0Amt,0) Vat0Amt,isnull(PurcMst.Vat4Amt,0) Vat4Amt,isnull(PurcMst.Vat12Amt,0) Vat12Amt," +
                           "isnull(PurcMst.Cess0Amt,0) Cess0Amt,isnull(PurcMst.Cess4Amt,0) Cess4Amt,isnull(PurcMst.Cess12Amt,0) Cess12Amt, isnull(TransportMst.TransportName,'') TransportName," +
                            xCAmtFld +
                           "isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, " +
                           "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt,  " +
                           "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                           "datediff(d,PurcMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, " +
                           "convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName " +
                           "From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId " +
                           "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcMst.AccId " +
                           "                                              And isnull(PartyItemMst.ItemId,0) = PurcDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                           whereCndSale + " order by isnull(PurcMst.PurcId,0)";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                // Return rows use SerialNo and SerialDt in place of InvNo and InvDt. DueDays and
                // DueDate are the constants 0 and '', and area, city and state all come from the
                // party account.
                xSaleQry = "Select isnull(SaleRtnMst.SerialNo,0) InvNo,'' InvChr, ltrim(convert(nvarChar(20),SaleRtnMst.SerialNo))  InvNoChr,convert(varchar(10),SaleRtnMst.SerialDt,3) InvDate, " +
                           "isnull(AccMst.AccName,'') DAccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName," +
                           "isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName," +
                           "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                           "isnull(SaleRtnDet.Pcase,0) PCase, isnull(SaleRtnDet.Box,0) Box, isnull(SaleRtnDet.Pcs,0) Pcs," +
                           "round(isnull(SaleRtnDet.Rate,0),2) AvgRate,round(isnull(SaleRtnDet.MstRate,0),2) AvgMstRate, isnull(SaleRtnDet.Amt,0) Amt,isnull(SaleRtnDet.DiscAmt,0) DiscAmt,isnull(SaleRtnDet.Disc1Amt,0) Disc1Amt," +
                           "isnull(SaleRtnDet.VatAmt,0) VatAmt,isnull(SaleRtnDet.CessAmt,0) CessAmt, isnull(SaleRtnDet.GAmt,0) GAmt,isnull(SaleRtnMst.NetAmt,0) NetAmt," +
                           "isnull(SaleRtnMst.Remarks,'') Remarks,isnull(SaleRtnMst.Mode,'') Mode,isnull(SaleRtnMst.TaxType,'') TaxType," +
                           "isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId,isnull(SaleRtnMst.gAmt0,0) gAmt0,isnull(SaleRtnMst.gAmt4,0) gAmt4,isnull(SaleRtnMst.gAmt12,0) gAmt12," +
                           "isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt,isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt,isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt," +
                           "isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt,isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt,isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt, isnull(TransportMst.TransportName,'') TransportName," +
                            xCAmtFld +
                           "0 DueDays,'' DueDate, " +
                           "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt,  " +
                           "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                           "datediff(d,SaleRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, " +
                           "convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then (Month(SaleRtnMst.SerialDt) - 3) else (Month(SaleRtnMst.SerialDt) + 9) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName " +
                           "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleRtnMst.SaleRtnId " +
                           "                                                       And AdjBillMst.Entry = SaleRtnMst.Entry And AdjBillMst.Code = SaleRtnMst.Code " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +

                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleRtnMst.AccId " +
                           "                                              And isnull(PartyItemMst.ItemId,0) = SaleRtnDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                           whereCndSale + " order by isnull(SaleRtnMst.SaleRtnId,0)";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                // Purchase-return query, structured like the sale-return one, ordered by PurcRtnId
                // so the post-processing loop sees each return's lines together.
                xSaleQry = "Select isnull(PurcRtnMst.SerialNo,0) InvNo,'' InvChr, ltrim(convert(nvarChar(20),PurcRtnMst.SerialNo))  InvNoChr,convert(varchar(10),PurcRtnMst.SerialDt,3) InvDate," +
                           "isnull(AccMst.AccName,'') AccName, isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName," +
                           "isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName," +
                           "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                           "isnull(PurcRtnDet.Pcase,0) PCase, isnull(PurcRtnDet.Box,0) Box, isnull(PurcRtnDet.Pcs,0) Pcs," +
                           "round(isnull(PurcRtnDet.Rate,0),2) AvgRate,round(isnull(PurcRtnDet.MstRate,0),2) AvgMstRate, isnull(PurcRtnDet.Amt,0) Amt,isnull(PurcRtnDet.DiscAmt,0) DiscAmt,isnull(PurcRtnDet.Disc1Amt,0) Disc1Amt," +
                           "isnull(PurcRtnDet.VatAmt,0) VatAmt,isnull(PurcRtnDet.CessAmt,0) CessAmt, isnull(PurcRtnDet.GAmt,0) GAmt,isnull(PurcRtnMst.NetAmt,0) NetAmt," +
                           "isnull(PurcRtnMst.Remarks,'') Remarks,isnull(PurcRtnMst.Mode,'') Mode,isnull(PurcRtnMst.TaxType,'') TaxType," +
                           "isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId,isnull(PurcRtnMst.gAmt0,0) gAmt0,isnull(PurcRtnMst.gAmt4,0) gAmt4,isnull(PurcRtnMst.gAmt12,0) gAmt12," +
                           "isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt,isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt,isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt," +
                           "isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt,isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt,isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt, isnull(TransportMst.TransportName,'') TransportName," +
                           xCAmtFld +
                           "0 DueDays,'' DueDate, " +
                           "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt,  " +
                           "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                           "datediff(d,PurcRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, " +
                           "convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then (Month(PurcRtnMst.SerialDt) - 3) else (Month(PurcRtnMst.SerialDt) + 9) end ) + '-' + DateName(month,PurcRtnMst.SerialDt) as MonthName " +
                           "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcRtnMst.PurcRtnId " +
                           "                                                       And AdjBillMst.Entry = PurcRtnMst.Entry And AdjBillMst.Code = PurcRtnMst.Code " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +

                           "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcRtnMst.AccId " +
                           "                                              And isnull(PartyItemMst.ItemId,0) = PurcRtnDet.ItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                           "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                           whereCndSale + " order by isnull(PurcRtnMst.PurcRtnId,0)";
            }
            // Reached with an empty query only when the type text is none of the four values; the
            // grid and the total and title lists are left untouched.
            if (xSaleQry == "")
            {
                return;
            }
            DataTable xSaleTab = new DataTable();
            xSaleTab.FillTable(xSaleQry);

            // GetCustomFields receives the filled table before the row loop, and the loop reads
            // only columns selected by the query itself.
            GetCustomFields(xSaleTab);
            // Walks the table one document at a time: the outer loop starts a run at row rI, and
            // the inner loop advances rI through every consecutive row with the same header id.
            // Consecutive grouping depends on the query's order by that id.
            int rCnt = xSaleTab.Rows.Count;
            int rI = 0;
            while (rI < rCnt)
            {
                string fldName = "";
                // The outer loop is only reached after a non-empty query, so one of the four
                // branches always sets fldName to the id column that query selects.
                if (cboType.Text.Trim() == "SALE")
                {
                    fldName = "SaleId";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    fldName = "PurcId";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    fldName = "PurcRtnId";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    fldName = "SaleRtnId";
                }
                int InvInt = xSaleTab.Rows[rI][fldName].ToInt32();
                bool is1St = true;
                // rI < rCnt is checked first, so the row index is never read past the end when the
                // last document's run finishes.
                while (rI < rCnt && InvInt == xSaleTab.Rows[rI][fldName].ToInt32())
                {
                    // CommAmt is CommPerc multiplied by Pcs, rounded to 2 places, and only for
                    // rows with CommPerc above 0; the others keep the 0.00 placeholder. Example:
                    // CommPerc 0.5 and Pcs 120 give 60.00.
                    if (xSaleTab.Rows[rI]["CommPerc"].ToDouble() > 0)
                    {
                        xSaleTab.Rows[rI]["CommAmt"] = (Math.Round(xSaleTab.Rows[rI]["CommPerc"].ToDouble() * xSaleTab.Rows[rI]["Pcs"].ToDouble(), 2)).ToDouble();
                    }
                    // Header-level amounts repeat on every line of a document, so they are zeroed
                    // on every line after the first to make column sums count each document once.
                    // Example: three lines each showing NetAmt 1000 keep 1000, 0 and 0, totalling
                    // 1000 instead of 3000. Remarks is blanked the same way.
                    if (is1St == false)
                    {
                        xSaleTab.Rows[rI]["gAmt0"] = 0;
                        xSaleTab.Rows[rI]["gAmt4"] = 0;
                        xSaleTab.Rows[rI]["gAmt12"] = 0;
                        xSaleTab.Rows[rI]["Vat0Amt"] = 0;
                        xSaleTab.Rows[rI]["Vat4Amt"] = 0;
                        xSaleTab.Rows[rI]["Vat12Amt"] = 0;
                        xSaleTab.Rows[rI]["Cess0Amt"] = 0;
                        xSaleTab.Rows[rI]["Cess4Amt"] = 0;
                        xSaleTab.Rows[rI]["Cess12Amt"] = 0;
                        xSaleTab.Rows[rI]["NetAmt"] = 0;
                        xSaleTab.Rows[rI]["Remarks"] = "";
                    }
                    // is1St is cleared after the first row of each run and set to true again when
                    // the outer loop starts the next document.
                    rI = rI + 1;
                    is1St = false;
                }
            }
            // The row loop ran in header-id order; only the view bound to the grid is re-sorted,
            // by InvNo, so the underlying row order stays as queried.
            xSaleTab.DefaultView.Sort = "InvNo";

            // Each entry is {column, aggregate, number format}; the column names must match the
            // aliases in the select list, or the total row has nothing to aggregate.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            // CommPerc is averaged rather than summed; CommAmt, computed per row in the loop
            // above, is summed.
            SumRowFieldNames.Add(new string[] { "CommPerc", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            // Custom-field totals use the same trimmed caption that served as the column alias in
            // xCAmtFld, which is what ties each total to its column.
            foreach (string[] fldRow in CFldLst)
            {
                SumRowFieldNames.Add(new string[] { fldRow[1].Tostring().Trim(), "Sum", "0.00" });
            }
            // The title rows are {text, font, size, colour, blank, style}; the third row, index 2,
            // is the report and period line that may be replaced below.
            string Sr1 = GlobalVars.gcCompName.ToUpper();
            string Sr2 = GlobalVars.gcCompAdd1.Tostring();
            string Sr3 = "Agent Commission (" + cboType.Text.Trim() + ")" + "  For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { Sr1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Sr2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Sr3, "Arial New", "10", "DarkGreen", "", "" });
            // xSaleTab is passed by ref, so the call can replace the table reference; the binding
            // below uses whatever xSaleTab holds afterwards.
            ResetGroupBy(ref xSaleTab);
            // The layout call with true runs before the title check and the binding, and the call
            // with false runs after the binding, so both settle with the data in place between
            // them.
            SetGridLayoutFromXMLString(true);
            // A non-empty RepTitleXML replaces the "Agent Commission (type)" text but keeps the
            // same period suffix built from FDate and TDate.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid is bound to DefaultView, so it shows the InvNo sort set above.
            gridControl1.SetDataBinding(xSaleTab.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // The grand total row is built last, after the data and final layout are in place.
            SetGrandTotalRow();
        }

        /// <summary>
        /// Reloads the book list for the type now in cboType, using the same type-to-AccType
        /// mapping and query as RepOptionsLoad. Any previous book selection is cleared, because the
        /// new DataSource replaces the list and SelectedIndex is reset to -1.
        /// </summary>
        private void cboType_Validated(object sender, EventArgs e)
        {
            string xStr1 = "";
            if (cboType.Text.Trim() == "SALE")
            {
                xStr1 = "SALES BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                xStr1 = "PURCHASE BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                xStr1 = "PUR RET BOOK";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                xStr1 = "SALE RTN BOOK";
            }
            DataTable xTab = new DataTable();
            string xStr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                          " where isnull(AccMst.AccType,'') = " + xStr1.v2c("C") + " order by isnull(AccMst.AccName,'')";
            xTab.FillTable(xStr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = xTab;
            cboBookId.SelectedIndex = -1;
            // Focus moves to the book combo so a book can be picked straight after the type
            // changes.
            cboBookId.Focus();

        }

        private void zalverioLabel7_Click(object sender, EventArgs e)
        {

        }
    }
}
