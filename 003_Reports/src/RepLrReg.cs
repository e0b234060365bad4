/*
 * Builds the LR Register report screen on top of the shared report base class. On load it fills
 * each filter combo from its own lookup query on the current database and sets the date range to
 * the financial year held in GlobalVars. Pressing Show reads the dates, turns every combo's
 * selected ids, the date range and the Loaded/UnLoaded choice into one WHERE clause, and runs a
 * single query over SaleChlnMst joined to its lookup tables. It then sets the base class's total
 * rows and title rows and binds the result to the grid. FDate and TDate are shared between the two
 * steps: load sets them and Show refreshes them before filtering, titling and computing the Days
 * column.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;

namespace Reports
{
    public partial class RepLrReg : RepOptions
    {
        /// <summary>
        /// Start of the reporting period; set on load and refreshed from txtFDate on every Show.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// End of the reporting period; also the reference date for the Days column in the Show
        /// query.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// InitializeComponent creates the filter controls and wires the Load, Show and change
        /// handlers below.
        /// </summary>
        public RepLrReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty handler that the designer wires to the filter panel's Paint event; removing it
        /// breaks InitializeComponent.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad, so the data sources and defaults set
        /// there are applied after it.
        /// </summary>
        private void RepLrReg_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each lookup follows the same steps: query into a new table, set display and value
        /// columns, bind, then clear the selection.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default, so Show adds neither the loaded nor the unloaded condition until
            // the user picks one.
            rboAll.Checked = true;

            String sqlstr;
            DataTable DT = new DataTable();
            // Each address part is wrapped in isnull so one missing part does not make the whole
            // concatenated Address null; the left joins keep accounts that have no area or city.
            sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DT, sqlstr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = DT;
            // Binding a ComboBox to a DataSource selects its first row, so the index is reset to
            // -1 to start with nothing chosen.
            cboAccId.SelectedIndex = -1;

            DataTable DT2 = new DataTable();
            // Same account list as the origin combo, but the id is aliased DAccId to match this
            // combo's ValueMember.
            sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) DAccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DT2, sqlstr);
            cboDAccId.DisplayMember = "AccName";
            cboDAccId.ValueMember = "DAccId";
            this.cboDAccId.DataSource = DT2;
            cboDAccId.SelectedIndex = -1;

            DataTable DT3 = new DataTable();
            sqlstr = "Select 0 as ColChk,isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.HasteId,0) HasteId From " + GlobalVars.gCurDatabase + ".dbo.HasteMst order by isnull(HasteMst.HasteName,'')";
            Liabrary.BaseClass.FillTable(DT3, sqlstr);
            cboHasteId.DisplayMember = "HasteName";
            cboHasteId.ValueMember = "HasteId";
            this.cboHasteId.DataSource = DT3;
            cboHasteId.SelectedIndex = -1;

            DataTable DT4 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            Liabrary.BaseClass.FillTable(DT4, sqlstr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            this.cboItemId.DataSource = DT4;
            cboItemId.SelectedIndex = -1;

            DataTable DT5 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            Liabrary.BaseClass.FillTable(DT5, sqlstr);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            this.cboCityId.DataSource = DT5;
            cboCityId.SelectedIndex = -1;

            DataTable DT6 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) DCityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            Liabrary.BaseClass.FillTable(DT6, sqlstr);
            cboDCityId.DisplayMember = "CityName";
            cboDCityId.ValueMember = "DCityId";
            this.cboDCityId.DataSource = DT6;
            cboDCityId.SelectedIndex = -1;

            DataTable DT7 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.VehicleId,0) VehicleId from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst  order by isnull(VehicleMst.VehicleName,'')";
            Liabrary.BaseClass.FillTable(DT7, sqlstr);
            cboVehicleId.DisplayMember = "VehicleNumber";
            cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.DataSource = DT7;
            cboVehicleId.SelectedIndex = -1;

            DataTable DT8 = new DataTable();
            // Lists the accounts linked to vehicles; rows whose VehicleMst.AccId is null or zero
            // are excluded.
            sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') TransportName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = VehicleMst.AccId where isnull(VehicleMst.AccId,0) > 0  order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(DT8, sqlstr);
            cboTransportId.DisplayMember = "TransportName";
            cboTransportId.ValueMember = "AccId";
            this.cboTransportId.DataSource = DT8;
            cboTransportId.SelectedIndex = -1;

            // The financial year dates go through the masked text box and are parsed back, so
            // FDate and TDate hold the dates exactly as shown.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        string AccIds = "";
        string DAccIds = "";
        string HasteIds = "";
        string ItemIds = "";
        string CityIds = "";
        string DCityIds = "";
        string VehicleIds = "";
        string TransportIds = "";

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-read on every Show because the user may have edited the date boxes after load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with 1 = 1 lets every filter append " And ..." without tracking whether it
            // is the first condition; if GetIds returns "3,7" for the origin combo, the clause
            // becomes " where 1 = 1 And AccMst.AccId In (3,7)".
            String WhCndt = " where 1 = 1";
            // An empty id string means no selection in that combo, so that filter is left out.
            if (AccIds != "")
            {
                WhCndt += " And AccMst.AccId In (" + AccIds + ")";
            }

            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                WhCndt += " And SaleChlnMst.DAccId In (" + DAccIds + ")";
            }

            HasteIds = GetIds(cboHasteId);
            if (HasteIds != "")
            {
                WhCndt += " And HasteMst.HasteId In (" + HasteIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                WhCndt += " And SaleChlnMst.ItemId In (" + ItemIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                // Origin City filters on the city of the origin account (AccMst), not on a city
                // stored on the challan.
                WhCndt += " And AccMst.CityId In (" + CityIds + ")";
            }

            VehicleIds = GetIds(cboVehicleId);
            if (VehicleIds != "")
            {
                WhCndt += " And VehicleMst.VehicleId In (" + VehicleIds + ")";
            }

            TransportIds = GetIds(cboTransportId);
            if (TransportIds != "")
            {
                // Transport ids are account ids, so they are matched against the owning account of
                // the challan's vehicle.
                WhCndt += " And VehicleMst.AccId In (" + TransportIds + ")";
            }


            DCityIds = GetIds(cboDCityId);
            if (DCityIds != "")
            {
                // Destination city filters through the DAccMst alias, the destination account
                // joined in the main query.
                WhCndt += " And DAccMst.CityId In (" + DCityIds + ")";
            }

            // The date range is applied only when both years are above 1911; ChlDt is converted to
            // a date so BETWEEN includes both end days in full.
            if(FDate.Year > 1911 && TDate.Year > 1911)
            {
                WhCndt += " And convert(date,SaleChlnMst.ChlDt,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + "";
            }

            if (rboLoaded.Checked)
            {
                // Loaded keeps only challans that have a matching LRLoadDet row.
                WhCndt += " And isnull(LRLoadDet.SaleChlnId,0) > 0";
            }

            if (rboUnLoaded.Checked)
            {
                // UnLoaded keeps only challans that have a matching LRUnLoadDet row.
                WhCndt += " And isnull(LRUnLoadDet.SaleChlnId,0) > 0";
            }

            // AccMst is joined three times (origin, DAccMst destination, TransportMst vehicle
            // owner) and CityMst twice; the aliases must match those used in WhCndt. HireBalAmt is
            // HireAmt minus Advance rounded to 2 places, so 1500 - 400 gives 1100. Days counts
            // from ChlDt to TDate. MonthName numbers months from April: April gives 1-April,
            // December gives 9-December and January gives 10-January.
            String sqlstr = "Select isnull(HasteMst.HasteName,'') BranchName, isnull(SaleChlnMst.ChlNo,0) LrNo,isnull(SaleChlnMst.ChlChr,'') LrChr, SaleChlnMst.ChlDt LrDate,isnull(SaleChlnMst.LrNo,'') BagSrNo,"
                + " isnull(AccMst.AccName,'') OriginName,isnull(DAccMst.AccName,'') DestName, isnull(SaleChlnMst.FromAcc,'') OrName,"
                + " isnull(SaleChlnMst.Add1,'') OriginAddress,isnull(SaleChlnMst.Add2,'') OriginStreet, isnull(SaleChlnMst.Add3,'') OriginLandMark,isnull(CityMst.CityName,'') OriginCity,isnull(SaleChlnMst.ContactNo,'') OrginContNo,"
                + " isnull(SaleChlnMst.ToAcc,'') DestName,isnull(SaleChlnMst.DAdd1,'') DestAddress,isnull(SaleChlnMst.DAdd2,'') DestStreet, isnull(SaleChlnMst.DAdd3,'') DestLandMark,isnull(DCityMst.CityName,'') DestCity,isnull(SaleChlnMst.DContactNo,'') DestContNo,"
                + " isnull(SaleChlnMst.OrderNo,'') OrderNo,isnull(SaleChlnMst.InvNo,'') InvNo,isnull(ItemMst.ItemName,'') Product, isnull(UnitMst.UnitName,'') PackingType,isnull(SaleChlnMst.Pcs,0) NoOfPack,isnull(SaleChlnMst.TAmt,0) InvoiceValue,"
                + " isnull(SaleChlnMst.CurrencyAmt,0) DeclaredValue,isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChargedWt,"
                + " isnull(SaleChlnMst.Dimension,'') Dimension,isnull(SaleChlnMst.RdUrd,'') ChargeType,isnull(SaleChlnMst.LocalOgs,'') FrghtType,"
                + " isnull(SaleChlnMst.DeliveryAt,'') DeliveryAt,isnull(SaleChlnMst.Mode,'') PayMode,isnull(SaleChlnMst.CurrencyRate,0) Rate,"
                + " isnull(SaleChlnMst.TVatAmt,0) Hamali,isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge,"
                + " isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk,"
                + " isnull(SaleChlnMst.TGAmt,0) GrossAmt,isnull(VehicleMst.VehicleNumber,'') VehicleNumber,"
                + " isnull(TransportMst.AccName,'') TransportName,  isnull(SaleChlnMst.CstPer,0) STaxPerc, isnull(SaleChlnMst.CstAmt,0) STaxAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt,isnull(SaleChlnMst.Remarks,'') Remarks,"
                + " isnull(SaleChlnMst.HireRate,0) HireRate,isnull(SaleChlnMst.HireAmt,0) HireAmt,"
                + " isnull(SaleChlnMst.Advance,0) Advance,Round(isnull(SaleChlnMst.HireAmt,0) - isnull(SaleChlnMst.Advance,0),2) HireBalAmt,"
                + " isnull(SaleChlnMst.LocalCollection,0) LocalCollection,isnull(SaleChlnMst.DoorDelivery,0) DoorDelivery,"
                + " LRLoadMst.ChlDt LoadDt,LRUnLoadMst.ChlDt UnLoadDt, datediff(d,SaleChlnMst.ChlDt,convert(date," + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days,"
                + " convert(nvarchar,case when Month(SaleChlnMst.ChlDt) > 3 then (Month(SaleChlnMst.ChlDt) - 3) else (Month(SaleChlnMst.ChlDt) + 9) end ) + '-' + DateName(month,SaleChlnMst.ChlDt) as MonthName "
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadDet on LRLoadDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.LrLoadMst on LRLoadMst.LRLoadId = LRLoadDet.LRLoadId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.LrUnLoadDet on LRUnLoadDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.LrUnLoadMst on LRUnLoadMst.LRUnLoadId = LRUnLoadDet.LRUnLoadId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnMst.ItemId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst TransportMst on TransportMst.AccId = VehicleMst.AccId"
                + "" + WhCndt + " order by isnull(SaleChlnMst.ChlNo,0)";

            DataTable BillTab = new DataTable();
            Liabrary.BaseClass.FillTable(BillTab, sqlstr);

            // Called with the fresh result table before any totals, titles or layout are applied.
            GetCustomFields(BillTab);

            // Each entry gives the column name, the aggregate and the number format; the last four
            // columns total with two decimals, the rest with three.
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
            SumRowFieldNames.Add(new string[] { "LocalCollection", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DoorDelivery", "Sum", "0.00" });

            String CompName = GlobalVars.gcCompName.ToUpper();
            String CompAdd = GlobalVars.gcCompAdd1.Tostring();
            String RepTitle = "LR Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row gives text, font, size, colour, an empty fifth value and style; the
            // third row is the report title that may be replaced below.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepTitle, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref BillTab, null);
            // The layout is applied with true before binding and with false after it; RepTitleXML
            // is read in between.
            SetGridLayoutFromXMLString(true);

            if (RepTitleXML.Tostring().Trim() != "")
            {
                // A saved title replaces only the text of the third title row, and the period is
                // appended again so the dates stay current.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Binding goes through DefaultView, and SetGrandTotalRow runs last, after the final
            // layout call.
            gridControl1.SetDataBinding(BillTab.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Empty handler wired by the designer to the Dest. City label's Click event; it must stay
        /// for InitializeComponent to compile.
        /// </summary>
        private void zalverioLabel7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler wired to the destination city combo; the selection is read only when Show
        /// is pressed.
        /// </summary>
        private void cboDCityId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; the radio button states are read only in btnShow_Click.
        /// </summary>
        private void rboAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; rboLoaded.Checked is checked when the WHERE clause is built.
        /// </summary>
        private void rboLoaded_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; rboUnLoaded.Checked is checked when the WHERE clause is built.
        /// </summary>
        private void rboUnLoaded_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
