/*
 * Builds a party-by-item quantity summary for sale, purchase, sale return or purchase return
 * documents and binds it to the report grid inherited from RepOptions. On load the filter combos
 * are filled from master tables and the dates default to the financial year; changing the document
 * type reloads only the book list. The Show handler turns all selections into one WHERE clause,
 * queries which sanitised item names occur under it, and uses them as the column list of a SQL
 * PIVOT keyed by account and agent name. Row totals are then added in memory, and title rows, sum
 * rows and grid layout are set around the binding.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Xceed.UI;
using Liabrary;
using Xceed.Grid;
using DataRow = System.Data.DataRow;
using Xceed.Grid.Reporting;
using System.Windows.Forms;
using System.Linq;

namespace Reports
{
	/// <summary>
	/// The grid, buttons, title rows and sum-row settings used below come from RepOptions; this
	/// form adds the filter controls and the query that feeds them.
	/// </summary>
	public class RepSalePtyAgSumm : RepOptions
	{
        /// <summary>
        /// FDate and TDate are read from the date boxes at load and again on every Show, so the
        /// title and the date filter use whatever was typed last.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
		private System.ComponentModel.IContainer components;
		private ZalverioMultiCombo cboItemGrpId;
		private ZalverioMultiCombo cboItemId;
		private ZalverioMultiCombo cboCategoryId;
		private ZalverioMultiCombo cboAreaId;
		private ZalverioMultiCombo cboCityId;
		private ZalverioMultiCombo cboAgentId;
		private ZalverioMultiCombo cboAccId;
		private ZalverioMultiCombo cboBookId;
		private ZalverioMultiCombo cboAcGrpId;
		private ZalverioMultiCombo cboType;
		private ZalverioLabel zalverioLabel21;
		private ZalverioCheckBox chkOpening;
		private ZalverioLabel zalverioLabel15;
		private ZalverioLabel zalverioLabel16;
		private ZalverioLabel zalverioLabel14;
		private ZalverioCombo cboTaxType;
		private ZalverioLabel zalverioLabel13;
		private ZalverioLabel zalverioLabel12;
		private ZalverioCombo cboMode;
		private ZalverioTextBox txtTBill;
		private ZalverioTextBox txtFBill;
		private ZalverioLabel zalverioLabel10;
		private ZalverioLabel zalverioLabel11;
		private ZalverioLabel zalverioLabel9;
		private ZalverioRadioButton rboPending;
		private ZalverioRadioButton rboClose;
		private ZalverioRadioButton rboAll;
		private ZalverioLabel zalverioLabel8;
		private ZalverioLabel zalverioLabel7;
		private ZalverioLabel zalverioLabel4;
		private ZalverioLabel zalverioLabel6;
		private ZalverioLabel zalverioLabel1;
		private ZalverioMaskTextBox txtFDate;
		private ZalverioLabel zalverioLabel3;
		private ZalverioMaskTextBox txtTDate;
		private ZalverioLabel zalverioLabel2;
		private ZalverioGroupBox zalverioGroupBox1;
		private ZalverioRadioButton rboWt;
		private ZalverioRadioButton rboQty;
		private ZalverioRadioButton rboPcs;
        private ZalverioCheckBox chkDistribution;

        /// <summary>
        /// Comma-separated id lists returned by GetIds for each multi-select combo. An empty string
        /// means nothing was picked, and the matching filter clause is left out. All of them are
        /// overwritten on every Show.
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


        public RepSalePtyAgSumm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// FillComboFromXml(false) runs first, so any values it sets on these combos are replaced
		/// by the data sources and defaults that RepOptionsLoad applies afterwards.
		/// </summary>
		private void RepSalePtyAgSumm_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
		}

        /// <summary>
        /// Sets the filter defaults and loads every multi-select combo from its master table. Each
        /// query adds a constant ColChk column of 0 next to the display name and id. Every combo
        /// ends with SelectedIndex -1, so no filter is active until the user picks an entry.
        /// </summary>
        void RepOptionsLoad()
        {
            rboAll.Checked = true;
            // Index 0 is "SALE" in the designer item list, so on load the chain below picks "SALES
            // BOOK" and the book combo lists sales books.
            cboType.SelectedIndex = 0;

            string cFindText = "";

            // Maps the document type to the AccType value that marks its book accounts;
            // cboType_Validated repeats the same mapping, and both places must agree.
            if (cboType.Text.Tostring().Trim() == "SALE")
            {
                cFindText = "SALES BOOK";
            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE")
            {
                cFindText = "PURCHASE BOOK";
            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
            {
                cFindText = "PUR RET BOOK";
            }
            else if (cboType.Text.Tostring().Trim() == "SALE RTN")
            {
                cFindText = "SALE RTN BOOK";
            }

            DataTable Dt0 = new DataTable();
            // Books are AccMst rows filtered by that AccType and sorted by name; isnull turns
            // missing names into '' and missing ids into 0.
            string sql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = " + cFindText.v2c("C") + " order by isnull(AccMst.AccName,'')";
            Dt0.FillTable(sql);


            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Dt0;
            cboBookId.SelectedIndex = -1;
            cboBookId.Focus();

            DataTable Dt1 = new DataTable();
            // The account list carries an extra Address column made by joining block, landmark,
            // street, area name and city name with spaces. Left joins keep accounts that have no
            // area or city.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
            "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' '" +
            " + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from "
            + GlobalVars.gCurDatabase + ".dbo.AccMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
            " order by isnull(AccMst.AccName,'')";
            Dt1.FillTable(sql);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt1;
            cboAccId.SelectedIndex = -1;

            DataTable Dt2 = new DataTable();
            // Account groups feed the AccMst.AcGrpId condition in btnShow_Click.
            sql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName" +
           ",isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
           "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
           "order by isnull(AcGrpMst.AcGrpName,'')";
            Dt2.FillTable(sql);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Dt2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable Dt3 = new DataTable();
            // Agents are AccMst rows whose AccType is 'Agent'; their AccId is what btnShow_Click
            // later compares with AccMst.AgentId.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName," +
           "isnull(AccMst.AccId,0) AgentId from "
           + GlobalVars.gCurDatabase + ".dbo.AccMst" +
           " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            Dt3.FillTable(sql);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Dt3;
            cboAgentId.SelectedIndex = -1;

            DataTable Dt4 = new DataTable();
            // Items also carry ItemCode next to name and id; only ItemId is used as the filter
            // value.
            sql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName," +
            " isnull(ItemMst.ItemCode,'') ItemCode," +
           "isnull(ItemMst.ItemId,0) ItemId from "
           + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
           " order by isnull(ItemMst.ItemName,'')";
            Dt4.FillTable(sql);

            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Dt4;
            cboItemId.SelectedIndex = -1;

            DataTable Dt5 = new DataTable();
            // Item groups feed the ItemMst.ItemGrpId condition.
            sql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
           "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from "
           + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
           " order by isnull(ItemGrpMst.ItemGrpName,'')";
            Dt5.FillTable(sql);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = Dt5;
            cboItemGrpId.SelectedIndex = -1;

            DataTable Dt6 = new DataTable();
            // Categories are matched against AccMst.CategoryId, so they filter by party, not by
            // item.
            sql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName," +
           "isnull(CategoryMst.CategoryId,0) CategoryId from "
           + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
           " order by isnull(CategoryMst.CategoryName,'')";
            Dt6.FillTable(sql);

            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = Dt6;
            cboCategoryId.SelectedIndex = -1;

            DataTable Dt7 = new DataTable();
            // Area ids are later compared with the AreaId of the document header, not of the
            // account.
            sql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName," +
           "isnull(AreaMst.AreaId,0) AreaId from "
           + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
           " order by isnull(AreaMst.AreaName,'')";
            Dt7.FillTable(sql);

            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Dt7;
            cboAreaId.SelectedIndex = -1;

            DataTable Dt8 = new DataTable();
            // City ids are compared with AccMst.CityId, so they filter by the party's city.
            sql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName," +
           "isnull(CityMst.CityId,0) CityId from "
           + GlobalVars.gCurDatabase + ".dbo.CityMst " +
           " order by isnull(CityMst.CityName,'')";
            Dt8.FillTable(sql);

            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Dt8;
            cboCityId.SelectedIndex = -1;

            // Dates default to the financial-year bounds from GlobalVars, and converting the
            // displayed text back keeps FDate and TDate equal to what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            // Qty is the default measure, so Show reads the PCase column unless Pcs or Wt is
            // chosen.
            rboQty.Checked = true;


        }

		/// <summary>
		/// Order matters here. Filter must be complete before the item-name query, because that
		/// query decides the pivot columns. The pivot query and the companion lookups reuse the
		/// same Filter, so the column list, the summed values and the NetPcs figures all come from
		/// the same set of documents.
		/// </summary>
		private void btnShow_Click(object sender, EventArgs e)
		{
            string Pcs = "";
            string CheckPcs = "";
            // CheckPcs names the detail column summed for companion columns. It is set only for
            // Qty with Distribution, the one case in which companion columns are created.
            if (rboQty.Checked && chkDistribution.Checked)
            {
                CheckPcs = "NetPcs";
            }
            // Chooses the detail column that is tested and pivoted: Pcs reads [Pcs], Wt reads
            // [Box], and the else branch (Qty) reads [PCase]. For example, with Wt checked on a
            // sale the pivot sums SaleDet.[Box].
            if (rboPcs.Checked)
            {
                Pcs = "Pcs";
            }
            else if (rboWt.Checked)
            {
                Pcs = "Box";
            }
            else
            {
                Pcs = "PCase";
            }

            // Re-read here so edits made after load are used in both the date filter and the
            // report title.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // Starting with "where 1 = 1" lets every optional condition below be appended with a
            // leading " And", whichever of them were chosen before it.
            string Filter = " where 1 = 1";
            // Account, account group, agent, category and city conditions test AccMst columns, so
            // they apply the same way for all four document types.
            if (AccIds != "")
            {
                Filter = Filter + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Filter = Filter + " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Filter = Filter + " And AccMst.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                Filter = Filter + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Filter = Filter + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            // Book and area are columns of the header table, so the table name follows the
            // document type. A type outside the four names adds no book condition.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    Filter = Filter + " And SaleMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    Filter = Filter + " And PurcMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    Filter = Filter + " And PurcRtnMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    Filter = Filter + " And SaleRtnMst.BookId In (" + BookIds + ")";
                }
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Filter = Filter + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            // Area uses the header table of the chosen type, the same way as book above.
            if (AreaIds != "")
            {
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    Filter = Filter + " And SaleMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    Filter = Filter + " And PurcMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    Filter = Filter + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    Filter = Filter + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                }
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Filter = Filter + " And AccMst.CityId In (" + CityIds + ")";
            }

            // Date conditions are added only when both parsed years are above 1911; otherwise the
            // report runs with no date range. Sales and purchases compare InvDt, and the two
            // return types compare SerialDt. Each is converted to date, so the time of day does
            // not push a document on TDate outside the range.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening checked, headers whose Code is 'OPEN' pass whatever their date. The
                // OR is wrapped in brackets so it stays one term inside the AND chain.
                if (chkOpening.Checked)
                {
                    if (cboType.Text.Tostring().Trim() == "SALE")
                    {
                        Filter = Filter + " And ( isnull(SaleMst.Code,'') = 'OPEN' or "
                        + " convert(date,SaleMst.InvDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ""
                        + ")";
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                    {
                        Filter = Filter + " And ( isnull(PurcMst.Code,'') = 'OPEN' or "
                        + " convert(date,PurcMst.InvDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ""
                        + ")";
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                    {
                        Filter = Filter + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or "
                        + " convert(date,PurcRtnMst.SerialDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ""
                        + ")";
                    }
                    else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                    {
                        Filter = Filter + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or "
                        + " convert(date,SaleRtnMst.SerialDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ""
                        + ")";
                    }
                }
                else
                {
                    if (cboType.Text.Tostring().Trim() == "SALE")
                    {
                        Filter = Filter + " And "
                        + " convert(date,SaleMst.InvDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                    {
                        Filter = Filter + " And "
                        + " convert(date,PurcMst.InvDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                    {
                        Filter = Filter + " And "
                        + " convert(date,PurcRtnMst.SerialDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                    }
                    else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                    {
                        Filter = Filter + " And "
                        + " convert(date,SaleRtnMst.SerialDt,106) between "
                        + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
                    }
                }
            }
            // Picks the header table whose Status is tested; any type other than the three named
            // ones falls back to SaleMst. All adds no condition, Close keeps Status 'C', and
            // Pending keeps every other value, a null status included through isnull.
            string StatusMst = cboType.Text.Tostring().Trim() == "PURCHASE" ? "PurcMst" : cboType.Text.Tostring().Trim() == "PURCHASE RTN" ? "PurcRtnMst" : cboType.Text.Tostring().Trim() == "SALE RTN" ? "SaleRtnMst" : "SaleMst";
            if (rboClose.Checked)
            {
                Filter += " And isnull(" + StatusMst + ".Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                Filter += " And isnull(" + StatusMst + ".Status,'') <> 'C'";

            }
            // The bill range is applied only when both numbers are above zero, so a blank or zero
            // box on either side turns it off. Sales and purchases compare InvNo, and returns
            // compare SerialNo.
            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    Filter = Filter + " And SaleMst.InvNo between "
                        + txtFBill.Text.ToInt32().ToString() + " And "
                        + txtTBill.Text.ToInt32().ToString();

                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    Filter = Filter + " And PurcMst.InvNo between "
                        + txtFBill.Text.ToInt32().ToString() + " And "
                        + txtTBill.Text.ToInt32().ToString();

                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    Filter = Filter + " And PurcRtnMst.SerialNo between "
                        + txtFBill.Text.ToInt32().ToString() + " And "
                        + txtTBill.Text.ToInt32().ToString();

                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    Filter = Filter + " And SaleRtnMst.SerialNo between "
                        + txtFBill.Text.ToInt32().ToString() + " And "
                        + txtTBill.Text.ToInt32().ToString();

                }
            }
            // Tax type is applied only for SALE and PURCHASE; for the two return types a chosen
            // tax type adds no condition.
            if (cboTaxType.Text.Trim() != "")
            {
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    Filter = Filter + " And isnull(SaleMst.TaxType,'') = "
                    + cboTaxType.Text.Tostring().Trim().v2c("C");
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    Filter = Filter + " And isnull(PurcMst.TaxType,'') = "
                    + cboTaxType.Text.Tostring().Trim().v2c("C");
                }
            }
            // Mode is applied for all four types, each against its own header table.
            if (cboMode.Text.Trim() != "")
            {
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    Filter = Filter + " And isnull(SaleMst.Mode,'') = "
                    + cboMode.Text.Tostring().Trim().v2c("C");
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    Filter = Filter + " And isnull(PurcMst.Mode,'') = "
                    + cboMode.Text.Tostring().Trim().v2c("C");
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    Filter = Filter + " And isnull(PurcRtnMst.Mode,'') = "
                    + cboMode.Text.Tostring().Trim().v2c("C");
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    Filter = Filter + " And isnull(SaleRtnMst.Mode,'') = "
                    + cboMode.Text.Tostring().Trim().v2c("C");
                }
            }
            // cStr receives the final pivot query, and stritm the bracketed column list. List
            // keeps the pivot column names in the order found, and CompList marks which of them
            // are companion columns.
            string cStr = "";
            string stritm = "";
            List<string> List = new List<string>();
            HashSet<string> CompList = new HashSet<string>();
            // Each type branch has two steps. The first query groups detail lines by sanitised
            // item name and keeps only names that are not empty and have a positive value in the
            // chosen column. Spaces, dots, hyphens, brackets and ampersands become underscores, so
            // "A.B (X)" turns into "A_B__X_". Two items that sanitise to the same text fall into
            // one group and later share one pivot column.
            if (cboType.Text.Tostring().Trim() == "SALE")
            {
                using (DataTable dt1 = new DataTable())
                {
                    string sqlDtlgrp =
                    "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> '' And isnull(SaleDet.[" + Pcs + "],0) > 0 " +
                    " Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
                    dt1.FillTable(sqlDtlgrp);
                    foreach (DataRow row in dt1.Rows)
                    {
                        string CompStr = row["ItemName"].Tostring().Trim();
                        // Companion column name, for example "SOAP_BAR" gives "SOAP_BAR1". It only
                        // exists when Qty and Distribution are both checked, and later it is
                        // recognised through CompList.
                        string CompStr1 = row["ItemName"].Tostring().Trim() + "1";
                        // The Group by already returns each sanitised name once; this check keeps
                        // List free of repeats before a companion name is appended.
                        if (!List.FindInList(CompStr))
                        {
                            List.Add(CompStr);
                            if (rboQty.Checked && chkDistribution.Checked)
                            {
                                List.Add(CompStr1);
                                CompList.Add(CompStr1);
                            }
                        }
                    }

                }

                // When no item qualifies, the handler returns before touching the grid, so the
                // rows from the previous Show stay bound.
                if (List.Count == 0)
                {
                    return;
                }

                // Each name is wrapped in square brackets with any ']' doubled, which gives a
                // PIVOT IN list such as "[SOAP],[SOAP1]".
                foreach (string vItem in List)
                {
                    if (stritm != "")
                    {
                        stritm += ",";
                    }
                    stritm += "[" + vItem.Replace("]", "]]") + "]";
                }
                if (stritm != "")
                {
                    // The pivot groups by the src columns other than ItemName and Qty, so each
                    // output row is one AccName and AgentName pair with one summed column per
                    // listed item, and items with no lines for that pair come back null. This
                    // query does not repeat the positive-value test, so zero or negative lines
                    // still add into the columns that made the list. Companion names are in the IN
                    // list only to create their columns; their values are written after the query.
                    cStr =
                     "select *  " +
                     " from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName," +
                     " replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                     ", round( isnull(SaleDet.[" + Pcs + "],0),3) Qty " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> '' " +
                     ") src pivot ( sum(Qty) for ItemName in (" + stritm + ") ) piv";
                }

            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE")
            {
                // Same two steps on PurcDet and PurcMst, joined by PurcId. No companion columns
                // are added here, so Distribution has no effect for purchases.
                using (DataTable dt1 = new DataTable())
                {
                    string sqlDtlgrp =
                    "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> ''" +
                    " And  isnull(PurcDet.[" + Pcs + "],0) > 0 " +
                    " Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
                    dt1.FillTable(sqlDtlgrp);
                    foreach (DataRow row in dt1.Rows)
                    {
                        string CompStr = row["ItemName"].Tostring().Trim();
                        if (!List.FindInList(CompStr))
                        {
                            List.Add(CompStr);
                        }
                    }

                }

                if (List.Count == 0)
                {
                    return;
                }

                foreach (string vItem in List)
                {
                    if (stritm != "")
                    {
                        stritm += ",";
                    }
                    stritm += "[" + vItem.Replace("]", "]]") + "]";
                }
                if (stritm != "")
                {
                    cStr =
                     "select *  " +
                     " from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName," +
                     " replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                     ", round( isnull(PurcDet.[" + Pcs + "],0),3) Qty " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> '' " +
                     ") src pivot ( sum(Qty) for ItemName in (" + stritm + ") ) piv";
                }

            }
            else if (cboType.Text.Tostring().Trim() == "SALE RTN")
            {
                // Same two steps on SaleRtnDet and SaleRtnMst, joined by SaleRtnId, again without
                // companion columns.
                using (DataTable dt1 = new DataTable())
                {
                    string sqlDtlgrp =
                    "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> '' " +
                     " And  isnull(SaleRtnDet.[" + Pcs + "],0) > 0 " +
                    " Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
                    dt1.FillTable(sqlDtlgrp);
                    foreach (DataRow row in dt1.Rows)
                    {
                        string CompStr = row["ItemName"].Tostring().Trim();
                        if (!List.FindInList(CompStr))
                        {
                            List.Add(CompStr);
                        }
                    }

                }

                if (List.Count == 0)
                {
                    return;
                }

                foreach (string vItem in List)
                {
                    if (stritm != "")
                    {
                        stritm += ",";
                    }
                    stritm += "[" + vItem.Replace("]", "]]") + "]";
                }
                if (stritm != "")
                {
                    cStr =
                     "select *  " +
                     " from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName," +
                     " replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                     ", round( isnull(SaleRtnDet.[" + Pcs + "],0),3) Qty " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> '' " +
                     ") src pivot ( sum(Qty) for ItemName in (" + stritm + ") ) piv";
                }

            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
            {
                // Same two steps on PurcRtnDet and PurcRtnMst, joined by PurcRtnId, again without
                // companion columns.
                using (DataTable dt1 = new DataTable())
                {
                    string sqlDtlgrp =
                    "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> ''" +
                     " And  isnull(PurcRtnDet.[" + Pcs + "],0) > 0 " +
                    " Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
                    dt1.FillTable(sqlDtlgrp);
                    foreach (DataRow row in dt1.Rows)
                    {
                        string CompStr = row["ItemName"].Tostring().Trim();
                        if (!List.FindInList(CompStr))
                        {
                            List.Add(CompStr);
                        }
                    }

                }

                if (List.Count == 0)
                {
                    return;
                }

                foreach (string vItem in List)
                {
                    if (stritm != "")
                    {
                        stritm += ",";
                    }
                    stritm += "[" + vItem.Replace("]", "]]") + "]";
                }
                if (stritm != "")
                {
                    cStr =
                     "select *  " +
                     " from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName," +
                     " replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName" +
                     ", round( isnull(PurcRtnDet.[" + Pcs + "],0),3) Qty " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                     Filter +
                     " And  isnull(ItemMst.ItemName,'') <> '' " +
                     ") src pivot ( sum(Qty) for ItemName in (" + stritm + ") ) piv";
                }

            }
            // cStr stays empty when the type matches none of the four names, and then nothing is
            // bound.
            if (cStr == "")
            {
                return;
            }
            DataTable dtGridBind = new DataTable();
            dtGridBind.FillTable(cStr);

            // Total is added in memory after the query. Total1 exists only in the Qty with
            // Distribution case, which is the only case that writes it below.
            dtGridBind.Columns.Add("Total", typeof(double));
            if (rboQty.Checked && chkDistribution.Checked)
            {
                dtGridBind.Columns.Add("Total1", typeof(double));
            }
            foreach (DataRow row in dtGridBind.Rows)
            {
                // For each row, Total adds every List column, companions included, as read from
                // the pivot result. A companion cell is read before it is overwritten, so its
                // NetPcs value is not added to Total; Total1 adds only those NetPcs values.
                // Example: SOAP = 10 and a NetPcs of 4 for SOAP1 give Total1 = 4, while Total gets
                // 10 plus whatever SOAP1 held from the pivot.
                double dTotal = 0, dTotal1 = 0, dPcs = 0;
                foreach (string vItm in List)
                {
                    dTotal = dTotal + row[vItm].ToDouble();
                    if (rboQty.Checked && chkDistribution.Checked && CompList.Contains(vItm))
                    {
                        // The sanitised item name is taken from the column name by dropping its
                        // trailing "1". It is then matched against the same sanitised form of
                        // ItemMst.ItemName.
                        string vItemName = vItm;
                        vItemName = vItemName.Substring(0, vItemName.Length - 1);
                        // The pivot output carries names, not ids, so the lookup finds the row's
                        // lines again through account and agent name. isnull turns a missing agent
                        // into '' on both sides, matching the AgentName built in the pivot.
                        string vAccName = row["AccName"].Tostring().Trim();
                        string vAgentName = row["AgentName"].Tostring().Trim();
                        using (DataTable dt1 = new DataTable())
                        {
                            // One aggregate query per row and companion column. It runs only
                            // against SaleDet because companions are created only in the SALE
                            // branch. It reuses Filter so the same date, book and status limits
                            // apply, and it sums the CheckPcs column rounded to three places.
                            string sqlDtlgrp =   "select round(sum(isnull(SaleDet.[" + CheckPcs + "],0)),3) NetPcs " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                        Filter + " And isnull(AccMst.AccName,'') = " + vAccName.v2c("C") +
                        " And isnull(AgentMst.AccName,'') = " + vAgentName.v2c("C") +
                        " And replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') = " + vItemName.v2c("C");
                            dt1.FillTable(sqlDtlgrp);
                            // The value goes into the companion cell and into Total1 together, so
                            // the two stay consistent.
                            if (dt1.Rows.Count > 0)
                            {
                                dPcs = dt1.Rows[0]["NetPcs"].ToDouble();
                                row[vItm] = dPcs;
                                dTotal1 = dTotal1 + dPcs;
                            }
                        }
                    }
                }
                row["Total"] = dTotal;
                if (rboQty.Checked && chkDistribution.Checked)
                {
                    row["Total1"] = dTotal1;
                }
            }


            // GetCustomFields receives the finished table, totals included, before any layout or
            // binding step.
            GetCustomFields(dtGridBind);

            SumRowGroupColorName = "LightBlue";

            // One Sum entry with format "0.00" for each item column, companions included, then one
            // for Total; Total1 gets no entry here.
            foreach (string vItm in List)
            {

                SumRowFieldNames.Add(new string[] { vItm, "Sum", "0.00" }); //Now configuring total as sum
            }
            SumRowFieldNames.Add(new string[] { "Total", "Sum", "0.00" }); //Now configuring total as sum

            string comp = GlobalVars.gcCompName.ToUpper();

            string add1 = GlobalVars.gcCompAdd1.Tostring();
            // The period line uses the type text and the short-date form of FDate and TDate as
            // parsed for this run.
            string Title = "Party Item Summary" + " (" + cboType.Text.Tostring().Trim() + ") For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Three title rows are added in this order: company name, first address line, period.
            // Each array gives the text first, followed by font, size, colour and style settings.
            TitleRows.Add(new string[] { comp, "verdana", "20", "Black", "", "Bold" }); //Company Name
            TitleRows.Add(new string[] { add1, "Arial New", "15", "Black", "", "Bold" }); //Company Address 1
            TitleRows.Add(new string[] { Title, "Arial New", "10", "DarkGreen", "", "" }); //Period

            // ResetGroupBy receives the table by ref. SetGridLayoutFromXMLString is then called
            // with true before binding and with false after it, and that order around
            // SetDataBinding must be kept.
            ResetGroupBy(ref dtGridBind, null); //GroupBy_TableName
            SetGridLayoutFromXMLString(true);

            // When RepTitleXML holds a title, it replaces the text of TitleRows[2], the third row
            // added above, and the period is appended again.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + 
                    FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Binding goes through the table's DefaultView with an empty data member.
            this.gridControl1.SetDataBinding(dtGridBind.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            // The grand total row is set last, after the data is bound and the layout is applied.
            SetGrandTotalRow();


        }

        /// <summary>
        /// Runs after the type combo is validated and reloads only the book list for the new type,
        /// using the same mapping as RepOptionsLoad. SelectedIndex -1 drops any books picked for
        /// the previous type, whose ids would point at other book accounts. The other combos and
        /// the date boxes keep their values.
        /// </summary>
        private void cboType_Validated(object sender, EventArgs e)
        {
            string cFindText = "";

            if (cboType.Text.Tostring().Trim() == "SALE")
            {
                cFindText = "SALES BOOK";
            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE")
            {
                cFindText = "PURCHASE BOOK";
            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
            {
                cFindText = "PUR RET BOOK";
            }
            else if (cboType.Text.Tostring().Trim() == "SALE RTN")
            {
                cFindText = "SALE RTN BOOK";
            }

            DataTable Dt0 = new DataTable();
            string sql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = " + cFindText.v2c("C") + " order by isnull(AccMst.AccName,'')";
            Dt0.FillTable(sql);


            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Dt0;
            cboBookId.SelectedIndex = -1;
            cboBookId.Focus();
        }

		/// <summary>
		/// With disposing true, the designer container and its components are disposed before the
		/// base form releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap5 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop5 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop6 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap6 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop7 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop8 = new Xceed.Grid.GradientStop();
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioGroupBox1 = new Liabrary.ZalverioGroupBox(this.components);
            this.rboWt = new Liabrary.ZalverioRadioButton(this.components);
            this.rboQty = new Liabrary.ZalverioRadioButton(this.components);
            this.rboPcs = new Liabrary.ZalverioRadioButton(this.components);
            this.chkDistribution = new Liabrary.ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 16;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 19;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 17;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 18;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 21;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkDistribution);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;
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
            gradientStop5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop5.Offset = 0D;
            gradientStop6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop6.Offset = 1D;
            gradientMap5.GradientStops.Add(gradientStop5);
            gradientMap5.GradientStops.Add(gradientStop6);
            this.columnManagerRow1.GradientMap = gradientMap5;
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
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap6.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop7.Offset = 0D;
            gradientStop8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop8.Offset = 1D;
            gradientMap6.GradientStops.Add(gradientStop7);
            gradientMap6.GradientStops.Add(gradientStop8);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap6;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1376, 506);
            this.gridControl1.TabIndex = 16;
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
            this.cboItemGrpId.Location = new System.Drawing.Point(743, 73);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(129, 26);
            this.cboItemGrpId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboItemGrpId.TabIndex = 12;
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
            this.cboItemId.Location = new System.Drawing.Point(489, 106);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(174, 26);
            this.cboItemId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboItemId.TabIndex = 11;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(743, 41);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(129, 26);
            this.cboCategoryId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboCategoryId.TabIndex = 10;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(743, 8);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(129, 26);
            this.cboAreaId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboAreaId.TabIndex = 8;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(489, 72);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(174, 26);
            this.cboCityId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboCityId.TabIndex = 9;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(490, 38);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(174, 26);
            this.cboAgentId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboAgentId.TabIndex = 7;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(82, 107);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(305, 26);
            this.cboAccId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboAccId.TabIndex = 5;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(84, 72);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(304, 26);
            this.cboBookId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboBookId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(490, 7);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(174, 26);
            this.cboAcGrpId.SQLQuery.AddRange(new string[] {
            "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId",
            "From CurrDb.ItemGrpMst ",
            "order by isnull(ItemGrpMst.ItemGrpName,\'\')"});
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE RTN",
            "PURCHASE RTN"});
            this.cboType.Location = new System.Drawing.Point(84, 37);
            this.cboType.Margin = new System.Windows.Forms.Padding(4);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(165, 28);
            this.cboType.TabIndex = 2;
            this.cboType.ValueMember = "Type";
            this.cboType.Validated += new System.EventHandler(this.cboType_Validated);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel21.Location = new System.Drawing.Point(19, 42);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel21.TabIndex = 153;
            this.zalverioLabel21.Text = "Type :";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(890, 85);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 152;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(445, 79);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel15.TabIndex = 151;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel16.Location = new System.Drawing.Point(694, 16);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel16.TabIndex = 150;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel14.Location = new System.Drawing.Point(661, 48);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel14.TabIndex = 149;
            this.zalverioLabel14.Text = "Category";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(1026, 108);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(86, 26);
            this.cboTaxType.TabIndex = 13;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(973, 115);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel13.TabIndex = 148;
            this.zalverioLabel13.Text = "Type";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(256, 44);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(45, 17);
            this.zalverioLabel12.TabIndex = 147;
            this.zalverioLabel12.Text = "Mode";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(309, 38);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(79, 26);
            this.cboMode.TabIndex = 3;
            // 
            // txtTBill
            // 
            this.txtTBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTBill.Location = new System.Drawing.Point(1290, 109);
            this.txtTBill.Margin = new System.Windows.Forms.Padding(4);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(71, 27);
            this.txtTBill.TabIndex = 15;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFBill.Location = new System.Drawing.Point(1161, 109);
            this.txtFBill.Margin = new System.Windows.Forms.Padding(4);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(80, 27);
            this.txtFBill.TabIndex = 14;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(1245, 116);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(39, 17);
            this.zalverioLabel10.TabIndex = 146;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(1112, 118);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(38, 17);
            this.zalverioLabel11.TabIndex = 145;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(32, 78);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 144;
            this.zalverioLabel9.Text = "Book";
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1259, 85);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 136;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1181, 85);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 135;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1126, 85);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 134;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(684, 82);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel8.TabIndex = 143;
            this.zalverioLabel8.Text = "Group";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(393, 112);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel7.TabIndex = 142;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(413, 16);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 141;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(14, 112);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 140;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(192, 12);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 139;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(84, 7);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(107, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(433, 47);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 138;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(224, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(109, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(32, 11);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel2.TabIndex = 137;
            this.zalverioLabel2.Text = "From";
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Controls.Add(this.rboWt);
            this.zalverioGroupBox1.Controls.Add(this.rboQty);
            this.zalverioGroupBox1.Controls.Add(this.rboPcs);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(739, 101);
            this.zalverioGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.zalverioGroupBox1.Size = new System.Drawing.Size(189, 37);
            this.zalverioGroupBox1.TabIndex = 154;
            this.zalverioGroupBox1.TabStop = false;
            // 
            // rboWt
            // 
            this.rboWt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboWt.AutoSize = true;
            this.rboWt.Location = new System.Drawing.Point(136, 12);
            this.rboWt.Margin = new System.Windows.Forms.Padding(4);
            this.rboWt.Name = "rboWt";
            this.rboWt.Size = new System.Drawing.Size(48, 22);
            this.rboWt.TabIndex = 139;
            this.rboWt.TabStop = true;
            this.rboWt.Text = "Wt";
            this.rboWt.UseVisualStyleBackColor = true;
            // 
            // rboQty
            // 
            this.rboQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboQty.AutoSize = true;
            this.rboQty.Location = new System.Drawing.Point(74, 12);
            this.rboQty.Margin = new System.Windows.Forms.Padding(4);
            this.rboQty.Name = "rboQty";
            this.rboQty.Size = new System.Drawing.Size(52, 22);
            this.rboQty.TabIndex = 138;
            this.rboQty.TabStop = true;
            this.rboQty.Text = "Qty";
            this.rboQty.UseVisualStyleBackColor = true;
            // 
            // rboPcs
            // 
            this.rboPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPcs.AutoSize = true;
            this.rboPcs.Location = new System.Drawing.Point(10, 12);
            this.rboPcs.Margin = new System.Windows.Forms.Padding(4);
            this.rboPcs.Name = "rboPcs";
            this.rboPcs.Size = new System.Drawing.Size(55, 22);
            this.rboPcs.TabIndex = 137;
            this.rboPcs.TabStop = true;
            this.rboPcs.Text = "Pcs";
            this.rboPcs.UseVisualStyleBackColor = true;
            // 
            // chkDistribution
            // 
            this.chkDistribution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDistribution.AutoSize = true;
            this.chkDistribution.Location = new System.Drawing.Point(1010, 84);
            this.chkDistribution.Margin = new System.Windows.Forms.Padding(4);
            this.chkDistribution.Name = "chkDistribution";
            this.chkDistribution.Size = new System.Drawing.Size(104, 22);
            this.chkDistribution.TabIndex = 155;
            this.chkDistribution.Text = "Distribution";
            this.chkDistribution.UseVisualStyleBackColor = true;
            // 
            // RepSalePtyAgSumm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepSalePtyAgSumm";
            this.Text = "Party Agent Summary";
            this.Load += new System.EventHandler(this.RepSalePtyAgSumm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
