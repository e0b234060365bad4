/*
 * Builds a purchase-voucher detail report: on load it fills the filter combos from the current
 * database and sets the date range to the financial year, and on Show it turns the selected
 * filters into a SQL where clause, loads one row per PurcDet line joined to its voucher header and
 * masters, and binds the result to the inherited grid. Two conditions are kept in step: Cond for
 * the main query and CondOpen, which carries only the agent, book, area and date filters and is
 * passed to BaseClass.GetAdLsFlds to get the extra voucher-level columns. Header amounts repeat on
 * every detail row of a voucher, so all rows after the first of each voucher have them zeroed
 * before totals are set up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;

namespace Reports
{
    public partial class RepPayVouDet : RepOptions
    {
        /// <summary>
        /// Report period, read from the masked text boxes at load and again on every Show click;
        /// used in the date filter, the Days column and the title rows.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;

        /// <summary>
        /// Comma-separated id lists returned by GetIds for each combo, rebuilt on each Show click;
        /// an empty string means no filter is added for that dimension.
        /// </summary>
        string AccIds = "", AcGrpIds = "", AgentIds = "", ItemIds = "", ItemGrpIds = "", BookIds = "", CategoryIds = "", AreaIds = "", CityIds = "";

        public RepPayVouDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Combo settings from XML are applied before RepOptionsLoad binds the combos and sets the
        /// default dates.
        /// </summary>
        private void RepPayVouDet_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All is the default, so no Status condition is added until Close or Pending is
            // chosen.
            rboAll.Checked = true;

            DataTable dtBook = new DataTable();
            // Book choices are accounts whose AccType is 'PURCHASE BOOK'; every combo table starts
            // with a ColChk column of 0, and SelectedIndex -1 leaves each combo with no selection
            // after binding.
            string Sql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                         " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, Sql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;

            DataTable dtAccount = new DataTable();
            // Address is built by joining BlockNo, LandMark, Street, area name and city name with
            // spaces; the left joins keep accounts with no area or city, which get blank parts.
            Sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                         " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                         " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                         "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                         "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccount, Sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccount;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrp = new DataTable();
            Sql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                  "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrp, Sql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgent = new DataTable();
            // Agents come from the same AccMst table, limited to AccType 'Agent'.
            Sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                  " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, Sql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable dtItem = new DataTable();
            Sql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                  " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, Sql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;

            DataTable dtItemGrp = new DataTable();
            Sql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                  " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrp, Sql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtCategory = new DataTable();
            Sql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                  " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategory, Sql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtArea = new DataTable();
            Sql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                  " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtArea, Sql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCity = new DataTable();
            Sql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                  " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCity, Sql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;

            // Defaults to the financial year; the text is parsed back so FDate and TDate hold what
            // the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }


        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are reparsed on each click so edits to the boxes since load are used.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // Starting with "where 1 = 1" lets every filter append " And ..." without checking
            // whether it is the first condition.
            string Cond = " where 1 = 1", CondOpen = " where 1 = 1";
            if (AccIds != "")
            {
                // Account, group, category and city filters apply to the party on the voucher
                // (AccMst), so they go into Cond only.
                Cond = Cond + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Cond = Cond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent, book and area filters are on PurcMst columns and are added to both Cond
                // and CondOpen.
                Cond = Cond + " And PurcMst.AgentId In (" + AgentIds + ")";
                CondOpen = CondOpen + " And PurcMst.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                Cond = Cond + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Cond = Cond + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Cond = Cond + " And PurcMst.BookId In (" + BookIds + ")";
                CondOpen = CondOpen + " And PurcMst.BookId In (" + BookIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Cond = Cond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Cond = Cond + " And PurcMst.AreaId In (" + AreaIds + ")";
                CondOpen = CondOpen + " And PurcMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Cond = Cond + " And AccMst.CityId In (" + CityIds + ")";
            }

            // The date condition is added only when both parsed years are above 1911; otherwise
            // neither condition limits dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    // With opening checked, rows whose PurcMst.Code is 'OPEN' are kept whatever
                    // their date, alongside rows dated within the period.
                    Cond = Cond + " And ( isnull(PurcMst.Code,'') = 'OPEN' or " + 
                        " convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    CondOpen = CondOpen + " And ( isnull(PurcMst.Code,'') = 'OPEN' or " + 
                        " convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    Cond = Cond + " And convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                    CondOpen = CondOpen + " And convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                }
            }

            // Close keeps Status 'C'; Pending keeps everything else, including null Status, which
            // isnull turns into '' and so differs from 'C'.
            if (rboClose.Checked == true)
            {
                Cond = Cond + " And isnull(PurcMst.Status,'') = 'C'";
            }
            else if (rboPending.Checked == true)
            {
                Cond = Cond + " And isnull(PurcMst.Status,'') <> 'C'";
            }


            // Each entry gives a PurcMst column name in fld[0] and a caption in fld[1]; the
            // trimmed caption becomes the column alias here, in the zeroing loop and in the sum
            // rows.
            List<string[]> FldNameList = BaseClass.GetAdLsFlds("PurcMst", CondOpen);

            string AdLsFlds = "";
            foreach (string[] fld in FldNameList)
            {
                // Each extra field is rounded to a whole number and ends with a comma, so the
                // select list continues straight into DueDays after the last one.
                AdLsFlds = AdLsFlds + " Round( isnull(PurcMst." + fld[0] + ",0),0) as [" + fld[1].Tostring().Trim() + "],";
            }


            // CommAmt is Amt times the item's CommPer over 100, rounded: Amt 2500 at 2 percent
            // gives 50. Days counts from SerialDt to TDate. MonthName numbers months from April:
            // April gives "1-April", March gives "12-March", January gives "10-January". The order
            // by PurcId keeps each voucher's detail rows together, which the zeroing loop below
            // depends on.
            string Sql = "Select PurcMst.SerialDt,isnull(PurcMst.SerialNo,0) VouNo,isnull(PurcMst.SerialChr,'') VouChr,PurcMst.SerialDt, " +
                "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                "isnull(AccMst.CategoryType,'') CategoryType,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                "isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                "isnull(PurcDet.PCase,0) PCase, isnull(ScreenMst.ScreenName,'') ScreenName, " +
                "isnull(PurcMst.ChlNo,0) ChlNo,convert(varchar(10),PurcMst.ChlDt,3) ChlDt, " +
                "isnull(PurcDet.PackPer,0) Packing, isnull(PurcDet.Box,0) Box, isnull(PurcDet.Pcs,0) Pcs,isnull(PurcDet.NetPcs,0) NetPcs," +
                "isnull(PurcDet.FCase,0) FCase, isnull(PurcDet.FBox,0) FBox, isnull(PurcDet.FPcs,0) FPcs,isnull(PurcDet.FNetPcs,0) FNetPcs," +
                "round(isnull(PurcDet.Rate,0),2) Rate,round(isnull(PurcDet.MstRate,0),2) AvgMstRate, isnull(PurcDet.Amt,0) Amt," +
                "isnull(PurcDet.DiscAmt,0) DiscAmt,isnull(PurcDet.Disc1Amt,0) Disc1Amt, " +
                "isnull(PurcDet.VatAmt,0) VatAmt,isnull(PurcDet.CessAmt,0) CessAmt, " +
                "isnull(PurcDet.HireRate,0) HireRate,isnull(PurcDet.HireAmt,0) HireAmt, " +
                "isnull(PurcDet.AdvanceAmt,0) AdvanceAmt,isnull(PurcDet.LoadUnLoadAmt,0) LoadUnLoadAmt, " +
                "isnull(PurcDet.GAmt,0) GAmt,isnull(PurcMst.NetAmt,0) NetAmt, " +
                "isnull(PurcMst.CurrencyRate,0) CurrencyRate,isnull(PurcMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, " +
                "isnull(PurcMst.Remarks,'') Remarks,isnull(PurcMst.PurcId,0) PurcId, isnull(PurcMst.Lrno,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt," +
                "isnull(PurcMst.Mode,'') Mode,isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.FormNo,'') FormNo, " +
                "isnull(PurcMst.LocalOgs,'') LocalOgs," +
                "isnull(PurcMst.gAmt0,0) gAmt0,isnull(PurcMst.gAmt4,0) gAmt4,isnull(PurcMst.gAmt12,0) gAmt12, " +
                "isnull(PurcMst.Vat0Amt,0) Vat0Amt,isnull(PurcMst.Vat4Amt,0) Vat4Amt,isnull(PurcMst.Vat12Amt,0) Vat12Amt, " +
                "isnull(PurcMst.Cess0Amt,0) Cess0Amt,isnull(PurcMst.Cess4Amt,0) Cess4Amt,isnull(PurcMst.Cess12Amt,0) Cess12Amt," + AdLsFlds +
                " isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, " +
                "isnull(ItemMst.CommPer,0) ItemCommPerc,round( (isnull(PurcDet.Amt,0) * isnull(ItemMst.CommPer,0))/100,0) CommAmt, " +
        "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
        "datediff(d,PurcMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
        "convert(nvarchar,case when Month(PurcMst.SerialDt) > 3 then (Month(PurcMst.SerialDt) - 3) else (Month(PurcMst.SerialDt) + 9) end ) +" +
        " '-' + DateName(month,PurcMst.SerialDt) as MonthName " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId " +
                "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId" + Cond + " order by isnull(PurcMst.PurcId,0)";


            DataTable dtData = new DataTable();
            // One row per detail line; header fields such as NetAmt and the gAmt, Vat and Cess
            // breakdowns repeat on every row of the same voucher because of the join to PurcMst.
            BaseClass.FillTable(dtData, Sql);

            GetCustomFields(dtData);

            var Rows = dtData.Rows.Count;
            // Walks runs of rows with the same PurcId; the inner while advances i, so the outer
            // loop has no increment and stops when the last run reaches Rows.
            for (int i = 0; i < Rows; )
            {
                int PurcId = dtData.Rows[i]["PurcId"].ToInt32();
                bool firstTime = true;

                while (i < Rows && PurcId == dtData.Rows[i]["PurcId"].ToInt32())
                {
                    // Only the first row of each voucher keeps header amounts, so column sums
                    // count each voucher once: a voucher with NetAmt 1000 over three lines would
                    // total 3000 without this and totals 1000 with it.
                    if (firstTime == false)
                    {
                        dtData.Rows[i]["gAmt0"] = 0;
                        dtData.Rows[i]["gAmt4"] = 0;
                        dtData.Rows[i]["gAmt12"] = 0;
                        dtData.Rows[i]["Vat0Amt"] = 0;
                        dtData.Rows[i]["Vat4Amt"] = 0;
                        dtData.Rows[i]["Vat12Amt"] = 0;
                        dtData.Rows[i]["Cess0Amt"] = 0;
                        dtData.Rows[i]["Cess4Amt"] = 0;
                        dtData.Rows[i]["Cess12Amt"] = 0;
                        dtData.Rows[i]["NetAmt"] = 0;
                        // Remarks is cleared as well so the voucher's remark shows once rather
                        // than on every line.
                        dtData.Rows[i]["Remarks"] = "";

                        // Extra fields from GetAdLsFlds are voucher-level too, so they are zeroed
                        // under their trimmed caption alias, the same name used in the select list.
                        foreach (string[] fld in FldNameList)
                        {
                            dtData.Rows[i][fld[1].Tostring().Trim()] = 0;
                        }
                    }
                    ++i;
                    firstTime = false;
                }
            }


            // Sorting the DefaultView by VouNo changes only the displayed order; the underlying
            // rows stay in PurcId order.
            dtData.DefaultView.Sort = "VouNo";

            // Each SumRowFieldNames entry holds a column name, an aggregate and a display format;
            // Rate is averaged, every other listed column is summed.
            SumRowGroupColorName = "LightBlue";

            SumRowFieldNames.Add(new string[] { "PCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Box", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FCase", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FBox", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "FNetPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });

            // Extra fields are summed under the same trimmed caption used as their column alias.
            foreach (string[] fld in FldNameList)
            {
                SumRowFieldNames.Add(new string[] { fld[1].Tostring().Trim(), "Sum", "0.00" });
            }


            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = GlobalVars.gcCompAdd1.Tostring();
            string RepTitle = "Payment Voucher Detail For the Period " + FDate.ToShortDateString() + " To " +
                   TDate.ToShortDateString();

            // Title rows hold text, font, size, colour, an empty slot and style; the third row is
            // the report title with the period.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepTitle, "Arial New", "10", "DarkGreen", "", "" });


            ResetGroupBy(ref dtData, null);
            SetGridLayoutFromXMLString(true);
            // When RepTitleXML is non-empty it replaces the title text while keeping the period
            // suffix; this check runs only after SetGridLayoutFromXMLString(true).
            if (RepTitleXML.Tostring().Trim() != "")
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Binding to the DefaultView rather than the table makes the grid use the VouNo sort
            // set above.
            gridControl1.SetDataBinding(dtData.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
    }
}
