/*
 * Builds an LR unload detail report in a grid. On load the form fills the vehicle, driver, branch
 * and product pick lists from the current database and sets the date boxes to the financial year.
 * The show button reads the dates and chosen ids and turns them into a where clause. It then runs
 * one joined query and binds the result to the grid. Sum rows, title rows, grouping and saved
 * layout go through RepOptions members, which btnShow_Click calls in a fixed order around the grid
 * binding.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid.Reporting;
using Xceed.Grid;
using Liabrary;

namespace Reports
{
    public partial class RepLRUnLoadDet : RepOptions
    {
        /// <summary>
        /// Parsed from the date boxes at load and again on every show click; besides filtering,
        /// they fill the report heading and TDate anchors the Days column.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Id lists built on the last show click; an empty string means that list added no
        /// condition to the where clause.
        /// </summary>
        private string HasteIds = "";
        private string ItemIds = "";
        private string VehicleIds = "";
        private string DriverIds = "";

        public RepLRUnLoadDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void RepLRUnLoadDet_Load(object sender, EventArgs e)
        {
            // FillComboFromXml lists the saved report styles in cboStyle; RepOptionsLoad then binds
            // the filter lists, which keep no saved selection.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each pick-list query returns a constant 0 ColChk column ahead of the display and value
        /// columns, and sorts by the display text with null names read as empty strings.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Sets All as the starting status choice.
            rboAll.Checked = true;
            DataTable dtVehicle = new DataTable();
            string SQuery = "select 0 as ColChk,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.VehicleId,0) VehicleId from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst " +
                                " order by isnull(VehicleMst.VehicleNumber,'')";
            BaseClass.FillTable(dtVehicle, SQuery);
            cboVehicleId.DisplayMember = "VehicleNo";
            cboVehicleId.ValueMember = "VehicleId";
            cboVehicleId.DataSource = dtVehicle;
            // Cleared after binding so that no vehicle starts out chosen; the driver, branch and
            // product lists below do the same.
            cboVehicleId.SelectedIndex = -1;

            DataTable dtDriver = new DataTable();
            SQuery = "select 0 as ColChk,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.DriverId,0) DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst " +
                        " order by isnull(DriverMst.DriverName,'')";
            BaseClass.FillTable(dtDriver, SQuery);
            cboDriverId.DisplayMember = "DriverName";
            cboDriverId.ValueMember = "DriverId";
            cboDriverId.DataSource = dtDriver;
            cboDriverId.SelectedIndex = -1;

            DataTable dtHaste = new DataTable();
            SQuery = "Select 0 as ColChk,isnull(HasteMst.HasteName,'') HasteName,"+
                     "isnull(HasteMst.HasteId,0) HasteId From " + GlobalVars.gCurDatabase + ".dbo.HasteMst order by isnull(HasteMst.HasteName,'')";
            BaseClass.FillTable(dtHaste, SQuery);
            cboHasteId.DisplayMember = "HasteName";
            cboHasteId.ValueMember = "HasteId";
            cboHasteId.DataSource = dtHaste;
            cboHasteId.SelectedIndex = -1;
            
            DataTable dtItem = new DataTable();
            // ItemCode is fetched too, but only ItemName and ItemId are bound as display and value
            // members.
            SQuery = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, SQuery);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;

            // The boxes get the financial-year bounds as short date text, and the fields are read
            // back through ToDateTime, so FDate and TDate hold what the masked text parses to.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Rebuilds the whole report from the current filter values on every click, then hands the
        /// table to the grid with totals and titles.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are parsed again here because the user may have edited either box since load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // The always-true 1 = 1 lets every optional condition below begin with And, whichever
            // of them apply.
            string SWhere = " where 1 = 1";
            // The GetIds result goes straight inside In (...); an empty result adds nothing, so an
            // untouched list leaves that dimension unfiltered.
            HasteIds = GetIds(cboHasteId);
            if (HasteIds != "")
            {
                SWhere = SWhere + " And HasteMst.HasteId In (" + HasteIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                SWhere = SWhere + " And LRUnLoadDet.ItemId In (" + ItemIds + ")";
            }
            VehicleIds = GetIds(cboVehicleId);
            if (VehicleIds != "")
            {
                SWhere = SWhere + " And LRUnLoadMst.VehicleId In (" + VehicleIds + ")";
            }
            DriverIds = GetIds(cboDriverId);
            if (DriverIds != "")
            {
                SWhere = SWhere + " And LRUnLoadMst.DriverId In (" + DriverIds + ")";
            }
            // The date range is applied only when both parsed years are above 1911; otherwise the
            // report runs with no date limit.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // ChlDt is converted to a plain date, so a challan stamped late on the end date
                // still falls inside the inclusive between. For example, a To date of 31/03 keeps
                // a 31/03 evening entry.
                SWhere = SWhere + " And convert(date,LRUnLoadMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Joins start from LRUnLoadMst with left joins, so a master with no matching detail
            // still yields a row filled with isnull defaults. A branch or product filter drops
            // such rows, because their null ids cannot match In (...). Days counts the days from
            // ChlDt up to the To date: a challan 10 days before it shows 10. MonthName numbers
            // months from April, so April gives 1-April and February gives 11-February.
            string SQuery = "Select isnull(HasteMst.HasteName,'') BranchName, isnull(LRUnLoadMst.ChlNo,0) LrNo,isnull(LRUnLoadMst.ChlChr,'') LrChr, LRUnLoadMst.ChlDt LrDate," +
                                "isnull(SaleChlnMst.LrNo,'') BagSrNo,isnull(AccMst.AccName,'') OriginName,isnull(DAccMst.AccName,'') DestName," +
                                " isnull(SaleChlnMst.FromAcc,'') OrName,isnull(SaleChlnMst.Add1,'') OriginAddress,isnull(SaleChlnMst.Add2,'') OriginStreet," +
                                " isnull(SaleChlnMst.Add3,'') OriginLandMark,isnull(CityMst.CityName,'') OriginCity,isnull(SaleChlnMst.ContactNo,'') OrginContNo," +
                                " isnull(SaleChlnMst.ToAcc,'') DestName,isnull(SaleChlnMst.DAdd1,'') DestAddress,isnull(SaleChlnMst.DAdd2,'') DestStreet," +
                                " isnull(SaleChlnMst.DAdd3,'') DestLandMark,isnull(DCityMst.CityName,'') DestCity,isnull(SaleChlnMst.DContactNo,'') DestContNo," +
                                " isnull(SaleChlnMst.OrderNo,'') OrderNo,isnull(SaleChlnMst.InvNo,'') InvNo,isnull(ItemMst.ItemName,'') Product," +
                                " isnull(UnitMst.UnitName,'') PackingType,isnull(SaleChlnMst.Pcs,0) NoOfPack,isnull(SaleChlnMst.TAmt,0) InvoiceValue," +
                                " isnull(SaleChlnMst.CurrencyAmt,0) DeclaredValue,isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChargedWt," +
                                " isnull(SaleChlnMst.Dimension,'') Dimension,isnull(SaleChlnMst.RdUrd,'') ChargeType,isnull(SaleChlnMst.LocalOgs,'') FrghtType," +
                                " isnull(SaleChlnMst.DeliveryAt,'') DeliveryAt,isnull(SaleChlnMst.Mode,'') PayMode,isnull(SaleChlnMst.CurrencyRate,0) Rate," +
                                " isnull(SaleChlnMst.TVatAmt,0) Hamali,isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge," +
                                " isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk," +
                                " isnull(SaleChlnMst.TGAmt,0) GrossAmt,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(DriverMst.DriverName,'') DriverName,isnull(SaleChlnMst.CstPer,0) STaxPerc," +
                                " isnull(SaleChlnMst.CstAmt,0) STaxAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt,isnull(SaleChlnMst.Remarks,'') Remarks," +
                                " datediff(d,LRUnLoadMst.ChlDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days," +
                                " convert(nvarchar,case when Month(LRUnLoadMst.ChlDt) > 3 then (Month(LRUnLoadMst.ChlDt) - 3) else (Month(LRUnLoadMst.ChlDt) + 9) end ) + '-' + " +
                                "DateName(month,LRUnLoadMst.ChlDt) as MonthName" +
                                " From " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadMst" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet on LRUnLoadDet.LRUnLoadId = LRUnLoadMst.LRUnLoadId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = LRUnLoadDet.SaleChlnId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnMst.ItemId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRUnLoadMst.VehicleId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRUnLoadMst.DriverId" +
                                SWhere +
                                " order by isnull(LRUnLoadMst.ChlNo,0)";

            // GetCustomFields is handed the filled table before any grouping or binding.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, SQuery);
            GetCustomFields(dt);
            // Each entry gives a column alias, the aggregate and its display format. Every alias
            // must match a column name in the query above.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Hamali", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "LrCharge", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NoOfPack", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "InvoiceValue", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "DeclaredValue", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ChargedWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "GrossAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "STaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            string CompanyName = GlobalVars.gcCompName.ToUpper();
            string CompanyAdd1 = GlobalVars.gcCompAdd1.Tostring();
            string ReportHeading = "LR UnLoad Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row lists text, font name, size, colour, an empty fifth entry and style;
            // the heading row is index 2, which the saved-title check below relies on.
            TitleRows.Add(new string[] { CompanyName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompanyAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReportHeading, "Arial New", "10", "DarkGreen", "", "" });
            // Grouping is reset on the table before the saved layout is applied.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            // Checked after SetGridLayoutFromXMLString(true). A non-blank saved title replaces the
            // default heading text, and the same period is appended to it.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid binds to the table's default view, and the second layout call and the grand
            // total row come only after this binding.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the designer container, and the controls created with it, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
