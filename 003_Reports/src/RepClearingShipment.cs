/*
 * Fills three pick lists and a default date range when the form loads. When Show is clicked, it
 * builds a SQL filter from the chosen accounts, account groups and branches, the date range and
 * the All/Close/Pending choice. It then counts challans per branch and customer, split into Export
 * and Import. The fields FDate, TDate and the three id strings carry the chosen filters from the
 * Show handler into the title text. Summary rows and title rows go into the inherited RepOptions
 * lists before the table is bound to gridControl1.
 */
using System;
using System.Data;
using Liabrary;

namespace Reports
{
    public partial class RepClearingShipment : RepOptions
    {
        #region Constructor
        public RepClearingShipment()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Parsed from the date boxes, first in RepOptionsLoad and again on every Show click; used
        /// both in the date filter and in the period title line.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Comma-separated id lists from GetIds; an empty string means no filter on that field.
        /// </summary>
        String AccIds = "";
        String AcGrpIds = "";
        String BranchIds = "";

        #region Methods

        /// <summary>
        /// Attached to Load in the designer; FillComboFromXml runs before the combos get their data
        /// sources in RepOptionsLoad.
        /// </summary>
        private void RepClearingShipment_Load(object sender, EventArgs e)
        {
            this.FillComboFromXml(false);
            this.RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All is the default, so neither the Close nor the Pending condition is added to the
            // query until the user changes it.
            this.rboAll.Checked = true;

            DataTable dtbl = new DataTable();
            // Address joins block, landmark, street, area and city with spaces; the left joins
            // keep accounts that have no area or city, which then contribute empty strings through
            // isnull.
            String sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"
                             + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "
                             + " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"
                             + "isnull(AccMst.AccId,0) AccId "
                             + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                             + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, sqlstr);
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = dtbl;
            // DisplayMember and ValueMember are set before DataSource, and SelectedIndex = -1
            // leaves the combo with no current item after binding.
            this.cboAccId.SelectedIndex = -1;

            DataTable dtbl2 = new DataTable();
            sqlstr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                    + "isnull(AcGrpMst.AcGrpId,0) AcGrpId "
                    + "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst "
                    + "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbl2, sqlstr);
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.DataSource = dtbl2;
            this.cboAcGrpId.SelectedIndex = -1;

            DataTable dtbl3 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,"
                    + "isnull(BranchMst.BranchId,0) BranchId "
                    + "from " + GlobalVars.gCurDatabase + ".dbo.BranchMst "
                    + " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dtbl3, sqlstr);
            this.cboBranchId.DisplayMember = "BranchName";
            this.cboBranchId.ValueMember = "BranchId";
            this.cboBranchId.DataSource = dtbl3;
            this.cboBranchId.SelectedIndex = -1;

            // Defaults to the financial year; the fields are parsed back from the text so they
            // hold exactly what the boxes show.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            this.FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            this.TDate = this.txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, System.EventArgs e)
        {
            this.FDate = this.txtFDate.Text.ToDateTime();
            this.TDate = this.txtTDate.Text.ToDateTime();

            this.AccIds = GetIds(cboAccId);

            // Starting with " where 1 = 1" lets every filter append " And ..." whether or not
            // another filter came first; e.g. AccIds "3,7" gives " where 1 = 1 And AccMst.AccId In
            // (3,7)".
            String sqlCondition = " where 1 = 1";
            if (this.AccIds != "")
            {
                sqlCondition = sqlCondition + " And AccMst.AccId In (" + this.AccIds + ")";
            }

            this.AcGrpIds = GetIds(cboAcGrpId);
            if (this.AcGrpIds != "")
            {
                sqlCondition = sqlCondition + " And AccMst.AcGrpId In (" + this.AcGrpIds + ")";
            }

            this.BranchIds = GetIds(cboBranchId);
            if (this.BranchIds != "")
            {
                sqlCondition = sqlCondition + " And BranchMst.BranchId In (" + this.BranchIds + ")";
            }

            // The date filter is added only when both years are above 1911; otherwise challans of
            // every date are included.
            if (this.FDate.Year > 1911 && this.TDate.Year > 1911)
            {
                sqlCondition = sqlCondition + " And convert(date,SaleChlnMst.ChlDt,106) "
                                            + "between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // Close keeps challans with a linked SaleMst row and Pending keeps those without one;
            // with the left join, a missing SaleMst gives null, which isnull turns into 0.
            if (rboClose.Checked == true)
            {
                sqlCondition = sqlCondition + " And isnull(SaleMst.SaleChlnId,0) > 0";
            }
            if (rboPending.Checked == true)
            {
                sqlCondition = sqlCondition + " And isnull(SaleMst.SaleChlnId,0) = 0";
            }

            // One row per branch and customer; each challan adds 1 to Export or Import by its
            // Mode, and Total starts at 0 and is filled in below.
            String sqlstr = "Select "
                                + " isnull(BranchMst.BranchName,'') BranchName,"
                                + " isnull(AccMst.AccName,'') Customer,"
                                + " sum(case when isnull(SaleChlnMst.Mode,'') = 'Export' then 1 else 0 end) Export,"
                                + " sum(case when isnull(SaleChlnMst.Mode,'') = 'Import' then 1 else 0 end) Import,"
                                + " 0 as Total"
                                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleChlnId = SaleChlnMst.SaleChlnId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleChlnMst.BranchId"
                                + sqlCondition
                                + " group by isnull(BranchMst.BranchName,''),isnull(AccMst.AccName,'') "
                                + " order by isnull(BranchMst.BranchName,''),isnull(AccMst.AccName,'')";
            DataTable dtbl = new DataTable();
            BaseClass.FillTable(dtbl, sqlstr);

            // Total is the row's Import plus Export, e.g. 4 export and 2 import give 6.
            foreach (DataRow dr in dtbl.Rows)
            {
                dr["Total"] = (dr["Import"].ToInt32()) + (dr["Export"].ToInt32());
            }

            this.GetCustomFields(dtbl);
            SumRowGroupColorName = "LightBlue";
            // Each entry names a column and "Sum" for the summary rows coloured by
            // SumRowGroupColorName.
            SumRowFieldNames.Add(new String[] { "Export", "Sum", "0" });
            SumRowFieldNames.Add(new String[] { "Import", "Sum", "0" });
            SumRowFieldNames.Add(new String[] { "Total", "Sum", "0" });

            // The three titles are the company name in upper case, the first address line and the
            // period line; each array gives text, font, size, colour, an empty field and weight.
            String Str1 = GlobalVars.gcCompName.ToUpper();
            String Str2 = GlobalVars.gcCompAdd1.Tostring();
            String Str3 = "Sale Challan Register For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();

            TitleRows.Add(new String[] { Str1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new String[] { Str2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new String[] { Str3, "Arial New", "10", "DarkGreen", "", "" });
            this.ResetGroupBy(ref dtbl);

            // Layout is applied once before binding; a non-empty RepTitleXML then replaces the
            // heading of the third title (index 2) and keeps the period.
            this.SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
            {
                this.TitleRows[2][0] = RepTitleXML + " For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();
            }

            this.gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);

            // The null check avoids touching AvgRate when the bound table has no such column.
            if (this.gridControl1.Columns["AvgRate"] != null)
            {
                this.gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00";
            }
            // The second layout call and the grand total row come after SetDataBinding, so they
            // act on the bound grid.
            this.SetGridLayoutFromXMLString(false);
            this.SetGrandTotalRow();
        }
        #endregion
    }
}
