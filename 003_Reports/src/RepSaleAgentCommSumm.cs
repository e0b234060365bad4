/*
 * Produces an agent commission report for one of four document types picked in cboType: sale,
 * purchase, sale return or purchase return. When the form loads, the filter combos are filled from
 * master tables in the current database and the dates are set to the financial year. The book list
 * depends on the chosen type and is rebuilt when the type is validated. btnShow_Click turns the
 * filter controls into one WHERE clause and picks the query for the type, which groups detail
 * lines by party, item and commission agent. It then works out each row's commission in code and
 * passes the table to the inherited grid, sum-row and title members of RepOptions.
 */
#region NameSpaces
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.UI;
using Xceed.Grid;
using Liabrary;
using Xceed.Grid.Reporting;
using Reports;
#endregion

namespace Reports
{
	public partial class RepSaleAgentCommSumm : RepOptions	
	{
        /// <summary>
        /// Comma-joined id lists that GetIds returns for each multi-select combo. Each is placed
        /// directly inside an SQL "In (...)" list, and an empty string means that filter is left
        /// out. btnShow_Click overwrites them on every run, so they hold the selections of the last
        /// Show.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string CategoryIds = "";
        string AreaIds = "";
        string CityIds = "";

        /// <summary>
        /// Report period read from the two masked date boxes. The year test in btnShow_Click uses
        /// these values to decide whether a date filter is added, and both are printed in the
        /// report title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

		/// <summary>
		/// Only builds the designer controls; no data is read until the Load event runs.
		/// </summary>
		public RepSaleAgentCommSumm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// base.FillComboFromXml(false) runs first and RepOptionsLoad second. As a result, the data
        /// sources, selections and dates set in RepOptionsLoad are the values left in place when
        /// the form first appears.
        /// </summary>
        private void RepSaleAgentCommSumm_Load(object sender, System.EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Sets the default filters and binds each multi-select combo to a fresh DataTable. Every
        /// query returns a ColChk column fixed at 0, a display column and an id column, with isnull
        /// turning null names into '' and null ids into 0. The id column becomes ValueMember, and
        /// SelectedIndex -1 leaves each combo with no current row.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default status choice, so the first Show adds no Status condition.
            rboAll.Checked = true;

            // Index 0 is "SALE", the first entry in the designer's item list, so the book list
            // first shows sales books.
            cboType.SelectedIndex = 0;
            // Maps the type text to the AccType value of matching book accounts, for example
            // "PURCHASE RTN" to "PUR RET BOOK". Text matching none of the four leaves BookType
            // empty.
            string BookType = "";
            if (cboType.Text.Trim().Tostring() == "SALE")
            {
                BookType = "SALES BOOK";
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE")
            {
                BookType = "PURCHASE BOOK";
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
            {
                BookType = "PUR RET BOOK";
            }
            else if (cboType.Text.Trim().Tostring() == "SALE RTN")
            {
                BookType = "SALE RTN BOOK";
            }

            DataTable dtBook = new DataTable();
            // Book accounts are the AccMst rows whose AccType equals BookType. The value passes
            // through BaseClass.v2c with the "C" flag instead of being concatenated directly, and
            // names come back sorted.
            string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType, "C") + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, strsql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;
            // Puts the cursor on the book combo after the other setup steps so it is the first
            // filter the user meets.
            cboBookId.Focus();

            DataTable dtParty = new DataTable();
            // Lists every account, with no type filter. Address joins block number, landmark,
            // street, area and city with single spaces. Because each part is isnull'd to '', a
            // missing part leaves a double space: BlockNo "12", a null LandMark and Street "Main
            // Road" give "12  Main Road ...". The left joins keep accounts that have no area or
            // city.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtParty, strsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtParty;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrp = new DataTable();
            // Account groups are listed in full. The ids chosen here filter on AcGrpMst.AcGrpId,
            // which the report queries reach through the party account's AcGrpId.
            strsql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrp, strsql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgent = new DataTable();
            // Agents are the accounts whose AccType is exactly 'Agent'. In btnShow_Click their ids
            // filter on PartyItemDet.AgentId, the commission agent joined from the party-item
            // tables, not on the AgentId stored on the document header.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, strsql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable dtItem = new DataTable();
            // The item list also carries ItemCode as a column, next to the name and id.
            strsql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, strsql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;

            DataTable dtItemGrp = new DataTable();
            // The item, category, area and city lists below follow the same pattern. Each is a
            // full master-table list with no filter, sorted by name, with ColChk 0 and an id
            // column as the value.
            strsql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrp, strsql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtCategory = new DataTable();
            strsql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategory, strsql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtArea = new DataTable();
            strsql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, strsql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCity = new DataTable();
            strsql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, strsql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;

            // Dates round-trip through the text boxes. The financial year bounds are written with
            // ToShortDateString and then parsed back, so FDate and TDate hold what the masked
            // boxes actually show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.Tostring().ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.Tostring().ToDateTime();
        }
        /// <summary>
        /// Handles Show. Each run starts from a new " where 1 = 1" clause, adds one condition per
        /// filter that is set, and picks the query for the current type. It then fills the table,
        /// computes commission, registers sum columns and titles, and binds the grid. If the type
        /// text is none of the four types, the method returns before any data is read.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are read again on every click, so edits to the boxes after loading are used.
            // The values parsed here also feed the title.
            FDate = txtFDate.Text.Tostring().ToDateTime();
            TDate = txtTDate.Text.Tostring().ToDateTime();
            AccIds = GetIds(cboAccId);
            // Starting with a test that is always true lets every filter below be appended as "
            // And ..." without tracking which condition comes first.
            string xSQLCriteria = " where 1 = 1";
            if (AccIds != "")
            {
                xSQLCriteria = xSQLCriteria + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                xSQLCriteria = xSQLCriteria + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Filters on the commission agent from PartyItemDet, so a line with no party-item
                // agent row is dropped whenever any agent is chosen.
                xSQLCriteria = xSQLCriteria + " And PartyItemDet.AgentId In (" + AgentIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                xSQLCriteria = xSQLCriteria + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                xSQLCriteria = xSQLCriteria + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
            BookIds = GetIds(cboBookId);
            // The book, area, date, bill-range and mode conditions name the header table of the
            // chosen type (SaleMst, PurcMst, PurcRtnMst or SaleRtnMst), because only that header
            // is joined in the matching query. If the type text matches none of the four, the
            // condition is not added.
            if (BookIds != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    xSQLCriteria = xSQLCriteria + " And SaleMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    xSQLCriteria = xSQLCriteria + " And PurcMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And PurcRtnMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And SaleRtnMst.BookId In (" + BookIds + ")";
                }
            }
            CategoryIds = GetIds(cboCategoryId);
            // Category and city filter on the party account itself, so they behave the same for
            // every document type.
            if (CategoryIds != "")
            {
                xSQLCriteria = xSQLCriteria + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    xSQLCriteria = xSQLCriteria + " And SaleMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    xSQLCriteria = xSQLCriteria + " And PurcMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                }
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                xSQLCriteria = xSQLCriteria + " And AccMst.CityId In (" + CityIds + ")";
            }
            // A date condition is added only when both dates have a year after 1911. A default
            // DateTime, whose year is 1, fails this test, and the report then covers all dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening keeps documents whose Code is 'OPEN' whatever their date. That test
                // is joined to the period test with OR inside parentheses, so the OR does not
                // break the surrounding AND chain.
                if (chkOpening.Checked == true)
                {
                    if (cboType.Text.Trim().Tostring() == "SALE")
                    {
                        // convert(date, ..., 106) drops any time part, so BETWEEN includes the
                        // whole of TDate. Sale and purchase headers are tested on InvDt; the two
                        // return types use SerialDt, both here and in the plain branch below.
                        xSQLCriteria = xSQLCriteria + " And ( isnull(SaleMst.Code,'') = 'OPEN' or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                    {
                        xSQLCriteria = xSQLCriteria + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                    {
                        xSQLCriteria = xSQLCriteria + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or  convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                    {
                        xSQLCriteria = xSQLCriteria + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or  convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                }
                else
                {
                    if (cboType.Text.Trim().Tostring() == "SALE")
                    {
                        xSQLCriteria = xSQLCriteria + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                    {
                        xSQLCriteria = xSQLCriteria + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                    {
                        xSQLCriteria = xSQLCriteria + " And convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                    {
                        xSQLCriteria = xSQLCriteria + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                }
            }
            // rboAll adds no condition. Close and Pending test the Status of the chosen type's
            // header.
            string StatusMst = cboType.Text.Trim().Tostring() == "PURCHASE" ? "PurcMst" : cboType.Text.Trim().Tostring() == "PURCHASE RTN" ? "PurcRtnMst" : cboType.Text.Trim().Tostring() == "SALE RTN" ? "SaleRtnMst" : "SaleMst";
            // Close keeps Status 'C'. Pending keeps everything else, including null, because
            // isnull turns null into '', which is not 'C'.
            if (rboClose.Checked == true)
            {
                xSQLCriteria = xSQLCriteria + " And isnull(" + StatusMst + ".Status,'') = 'C'";
            }
            if (rboPending.Checked == true)
            {
                xSQLCriteria = xSQLCriteria + " And isnull(" + StatusMst + ".Status,'') <> 'C'";
            }
            // The bill range applies only when both boxes give a positive number; if either is
            // empty or zero, no range is added. Each value passes through ToInt32 and back to a
            // string, so only an integer reaches the SQL. For example, F.Bill 10 and T.Bill 25 on
            // a sale report add "SaleMst.InvNo between 10 And 25". The return types compare
            // SerialNo instead.
            if (((ZalverioTextBox)txtFBill).Text.ToInt32() > 0 && ((ZalverioTextBox)txtTBill).Text.ToInt32() > 0)
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    xSQLCriteria = xSQLCriteria + " And SaleMst.InvNo between " + ((ZalverioTextBox)txtFBill).Text.ToInt32().ToString() + " And " + ((ZalverioTextBox)txtTBill).Text.ToInt32().ToString();
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    xSQLCriteria = xSQLCriteria + " And PurcMst.InvNo between " + ((ZalverioTextBox)txtFBill).Text.ToInt32().ToString() + " And " + ((ZalverioTextBox)txtTBill).Text.ToInt32().ToString();
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And PurcRtnMst.SerialNo between " + ((ZalverioTextBox)txtFBill).Text.ToInt32().ToString() + " And " + ((ZalverioTextBox)txtTBill).Text.ToInt32().ToString();
                }
                else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And SaleRtnMst.SerialNo between " + ((ZalverioTextBox)txtFBill).Text.ToInt32().ToString() + " And " + ((ZalverioTextBox)txtTBill).Text.ToInt32().ToString();
                }
            }
            // The tax type is checked only for sale and purchase, so with a return type a chosen
            // tax type adds nothing. The blank first item in the list means no filter.
            if (((ZalverioCombo)cboTaxType).Text.Trim() != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    xSQLCriteria = xSQLCriteria + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(((ZalverioCombo)cboTaxType).Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    xSQLCriteria = xSQLCriteria + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(((ZalverioCombo)cboTaxType).Text.Trim().Tostring(), "C");
                }
            }
            // Mode applies to all four types, each using its own header's Mode column. The blank
            // first item adds nothing.
            if (((ZalverioCombo)cboMode).Text.Trim() != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    xSQLCriteria = xSQLCriteria + " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(((ZalverioCombo)cboMode).Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    xSQLCriteria = xSQLCriteria + " And isnull(PurcMst.Mode,'') = " + BaseClass.v2c(((ZalverioCombo)cboMode).Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And isnull(PurcRtnMst.Mode,'') = " + BaseClass.v2c(((ZalverioCombo)cboMode).Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                {
                    xSQLCriteria = xSQLCriteria + " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(((ZalverioCombo)cboMode).Text.Trim().Tostring(), "C");
                }
            }

            // Stays empty unless the type text matches one of the four branches; the check after
            // the branches relies on that.
            string strsql = "";
            if (cboType.Text.Trim().Tostring() == "SALE")
            {
                // Sums quantities and amounts per party, address, area, city, state, account
                // group, header agent, item, item group, commission agent and rate. AvgRate and
                // AvgMstRate are plain averages of line rates rounded to 2 places, not weighted by
                // quantity: lines at 10 and 20 give 15 whatever their quantities. CommAmt is
                // returned as 0.00 so the column exists for the loop after the fill. Only the sale
                // query adds DAccName and takes the address, city and state from the DAccId
                // account.
                strsql = "Select isnull(AccMst.AccName,'') AccName, " +
                    "isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.BlockNo,'') Add1, isnull(DAccMst.Street,'') Add2, isnull(DAccMst.LandMark,'') LandMark, " +
                    "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, " +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                    "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                    "isnull(sum(SaleDet.Pcase),0) PCase, isnull(sum(SaleDet.Box),0) Box, isnull(sum(SaleDet.Pcs),0) Pcs," +
                    "round(isnull(Avg(SaleDet.Rate),0),2) AvgRate,round(isnull(Avg(SaleDet.MstRate),0),2) AvgMstRate, " +
                    "isnull(sum(SaleDet.Amt),0) Amt,isnull(sum(SaleDet.DiscAmt),0) DiscAmt,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt, " +
                    "isnull(sum(SaleDet.VatAmt),0) VatAmt,isnull(sum(SaleDet.CessAmt),0) CessAmt, isnull(sum(SaleDet.GAmt),0) GAmt, " +
                    "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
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

                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleMst.AccId " +
                    "                                                And isnull(PartyItemMst.ItemId,0) = SaleDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +

                    xSQLCriteria +

                    " group by " +
                    "isnull(AccMst.AccName,''), " +
                    "isnull(DAccMst.AccName,''),isnull(DAccMst.BlockNo,''), isnull(DAccMst.Street,''), isnull(DAccMst.LandMark,''), " +
                    "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''), " +
                    "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), " +
                    "isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''), " +
                    "isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0) " +
                    "order by isnull(AgentMst.AccName,'')";
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE")
            {
                // PartyItemMst is matched on party and item, and PartyItemDet rows are joined
                // under it. If one party-item pair has two detail rows, each document line joins
                // twice, and its sums appear once under each commission agent. This join shape is
                // the same in all four queries.
                strsql = "Select isnull(AccMst.AccName,'') AccName, " +
                    "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, " +
                    "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, " +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                    "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                    "isnull(sum(PurcDet.Pcase),0) PCase, isnull(sum(PurcDet.Box),0) Box, isnull(sum(PurcDet.Pcs),0) Pcs," +
                    "round(isnull(Avg(PurcDet.Rate),0),2) AvgRate,round(isnull(Avg(PurcDet.MstRate),0),2) AvgMstRate, " +
                    "isnull(sum(PurcDet.Amt),0) Amt,isnull(sum(PurcDet.DiscAmt),0) DiscAmt,isnull(sum(PurcDet.Disc1Amt),0) Disc1Amt, " +
                    "isnull(sum(PurcDet.VatAmt),0) VatAmt,isnull(sum(PurcDet.CessAmt),0) CessAmt, isnull(sum(PurcDet.GAmt),0) GAmt, " +
                    "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +

                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcMst.AccId " +
                    "                                                And isnull(PartyItemMst.ItemId,0) = PurcDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +

                    xSQLCriteria +

                    " group by " +
                    "isnull(AccMst.AccName,''), " +
                    "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AccMst.LandMark,''), " +
                    "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''), " +
                    "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), " +
                    "isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''), " +
                    "isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0) " +
                    "order by isnull(AgentMst.AccName,'')";
            }
            else if (cboType.Text.Trim().Tostring() == "SALE RTN")
            {
                // Both return queries join AreaMst through the party account's AreaId, while the
                // area filter tests the return header's AreaId. Sale and purchase use the header
                // AreaId for both the join and the filter.
                strsql = "Select isnull(AccMst.AccName,'') AccName, " +
                    "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, " +
                    "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, " +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                    "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                    "isnull(sum(SaleRtnDet.Pcase),0) PCase, isnull(sum(SaleRtnDet.Box),0) Box, isnull(sum(SaleRtnDet.Pcs),0) Pcs," +
                    "round(isnull(Avg(SaleRtnDet.Rate),0),2) AvgRate,round(isnull(Avg(SaleRtnDet.MstRate),0),2) AvgMstRate, " +
                    "isnull(sum(SaleRtnDet.Amt),0) Amt,isnull(sum(SaleRtnDet.DiscAmt),0) DiscAmt,isnull(sum(SaleRtnDet.Disc1Amt),0) Disc1Amt, " +
                    "isnull(sum(SaleRtnDet.VatAmt),0) VatAmt,isnull(sum(SaleRtnDet.CessAmt),0) CessAmt, isnull(sum(SaleRtnDet.GAmt),0) GAmt, " +
                    "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +

                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleRtnMst.AccId " +
                    "                                                And isnull(PartyItemMst.ItemId,0) = SaleRtnDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +

                    xSQLCriteria +

                    " group by " +
                    "isnull(AccMst.AccName,''), " +
                    "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AccMst.LandMark,''), " +
                    "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''), " +
                    "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), " +
                    "isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''), " +
                    "isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0) " +
                    "order by isnull(AgentMst.AccName,'')";
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
            {
                // Like the other three, this query sorts by the header agent's name. Rows for one
                // header agent therefore sit together before the base class applies any grouping.
                strsql = "Select isnull(AccMst.AccName,'') AccName, " +
                    "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') LandMark, " +
                    "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, " +
                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                    "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                    "isnull(sum(PurcRtnDet.Pcase),0) PCase, isnull(sum(PurcRtnDet.Box),0) Box, isnull(sum(PurcRtnDet.Pcs),0) Pcs," +
                    "round(isnull(Avg(PurcRtnDet.Rate),0),2) AvgRate,round(isnull(Avg(PurcRtnDet.MstRate),0),2) AvgMstRate, " +
                    "isnull(sum(PurcRtnDet.Amt),0) Amt,isnull(sum(PurcRtnDet.DiscAmt),0) DiscAmt,isnull(sum(PurcRtnDet.Disc1Amt),0) Disc1Amt, " +
                    "isnull(sum(PurcRtnDet.VatAmt),0) VatAmt,isnull(sum(PurcRtnDet.CessAmt),0) CessAmt, isnull(sum(PurcRtnDet.GAmt),0) GAmt, " +
                    "isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,0.00 as CommAmt " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +

                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcRtnMst.AccId " +
                    "                                                And isnull(PartyItemMst.ItemId,0) = PurcRtnDet.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +

                    xSQLCriteria +

                    " group by " +
                    "isnull(AccMst.AccName,''), " +
                    "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AccMst.LandMark,''), " +
                    "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''), " +
                    "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), " +
                    "isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''), " +
                    "isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0) " +
                    "order by isnull(AgentMst.AccName,'')";
            }
            // Reached only when the type text is none of the four types; the grid keeps whatever
            // it showed before.
            if (strsql == "")
            {
                return;
            }
            DataTable dt = new DataTable();
            // The filled table has the columns of the chosen query, so the sale report has one
            // more column (DAccName) than the other three.
            BaseClass.FillTable(dt, strsql);
            // base.GetCustomFields runs on the filled table before the commission loop changes it.
            base.GetCustomFields(dt);

            // Commission is the rate times pieces, not a percentage of Amt: CommPerc 2.5 with Pcs
            // 37 gives 92.50. Rows whose rate is zero or negative keep the 0.00 from the query.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["CommPerc"].ToDouble() > 0)
                {
                    dt.Rows[i]["CommAmt"] = Math.Round(dt.Rows[i]["CommPerc"].ToDouble() * dt.Rows[i]["Pcs"].ToDouble(),2).ToDouble();
                }
            }

            // Each entry gives a column name, the aggregate "Sum" and the display format "0.000"
            // for the base class's sum rows, which take the colour named here.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.000" });

            // The company name is upper-cased for the first title line; the first address line is
            // used as stored.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd1 = GlobalVars.gcCompAdd1.Tostring();

            // Builds text such as "Agent Commission (SALE)  For the Period <from> To <to>", with
            // dates in the current short date format.
            string Title = "Agent Commission (" + cboType.Text.Trim() + ")" +
                "  For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row holds text, font, size, colour, an empty slot and style. The period
            // line must stay third, because index 2 is overwritten below when a saved title
            // exists.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title, "Arial New", "10", "DarkGreen", "", "" });

            // Order matters here. Grouping is reset on the table, and the saved layout is applied
            // with true before binding. The data is then bound, the layout is applied again with
            // false, and the grand total row is added last, over the bound rows.
            base.ResetGroupBy(ref dt);
            base.SetGridLayoutFromXMLString(true);

            // A saved report title replaces the built title text but keeps the same period suffix.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString(); ;
            }
            // Binds the grid to the default view of the table after the commission amounts are
            // filled in.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();
        }

        /// <summary>
        /// Rebuilds the book list after the type changes, using the same type-to-AccType mapping as
        /// RepOptionsLoad. The new table has ColChk at 0 on every row and nothing is selected.
        /// </summary>
        private void cboType_Validated(object sender, EventArgs e)
        {
            string BookType = "";
            if (cboType.Text.Trim().Tostring() == "SALE")
            {
                BookType = "SALES BOOK";
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE")
            {
                BookType = "PURCHASE BOOK";
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
            {
                BookType = "PUR RET BOOK";
            }
            else if (cboType.Text.Trim().Tostring() == "SALE RTN")
            {
                BookType = "SALE RTN BOOK";
            }

            DataTable dtBook = new DataTable();
            string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType, "C") + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, strsql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;
            // Moves focus back to the book combo so a book can be picked for the new type.
            cboBookId.Focus();
        }
	}
}
