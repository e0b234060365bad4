/*
 * Shows a report of loaded consignment notes, filtered by branch, product, vehicle, driver, date
 * range and unload status. On load, four multi-select lists are filled from master tables and the
 * date range is set to the financial year. Each Show click reads the dates back from the text
 * boxes, builds a where clause from the chosen filters, and runs one joined query over the load
 * header, load detail, sale challan and master tables. The result is then bound to the grid with
 * sum rows, title rows and a grand total. FDate and TDate are shared between the two steps and are
 * read again on every click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the title and sum row lists, the
    /// layout helpers and the Show button this class uses.
    /// </summary>
    public class RepLRLoadDet : RepOptions
    {
        public RepLRLoadDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hold the last parsed From and To dates; they feed both the SQL date filter and the title
        /// text.
        /// </summary>
        DateTime FDate, TDate;
        private IContainer components = null;

        /// <summary>
        /// Runs on the form's Load event. FillComboFromXml(false) is called before the lists are
        /// filled and the defaults are set.
        /// </summary>
        private void supplies_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each list query puts a zero ColChk column first and uses isnull so that null names
        /// become '' and null ids become 0; lists are sorted by name.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Starting on All means neither the pending nor the close clause is added until the
            // user picks one.
            rboAll.Checked = true;
            DataTable dtVehicle = new DataTable();
            string FieldDet = "select 0 as ColChk,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.VehicleId,0) VehicleId from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst  order by isnull(VehicleMst.VehicleNumber,'')";
            BaseClass.FillTable(dtVehicle, FieldDet);
            cboVehicleId.DisplayMember = "VehicleNo";
            cboVehicleId.ValueMember = "VehicleId";
            cboVehicleId.DataSource = dtVehicle;
            // Index -1 leaves nothing selected, so with no user choice GetIds is expected to
            // return "" and that filter is skipped.
            cboVehicleId.SelectedIndex = -1;

            DataTable dtDriver = new DataTable();
            FieldDet = "select 0 as ColChk,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.DriverId,0) DriverId from " + GlobalVars.gCurDatabase + ".dbo.DriverMst  order by isnull(DriverMst.DriverName,'')";
            BaseClass.FillTable(dtDriver, FieldDet);
            cboDriverId.DisplayMember = "DriverName";
            cboDriverId.ValueMember = "DriverId";
            cboDriverId.DataSource = dtDriver;
            cboDriverId.SelectedIndex = -1;

            DataTable dtHaste = new DataTable();
            FieldDet = "Select 0 as ColChk,isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.HasteId,0) HasteId " + 
                        "From " + GlobalVars.gCurDatabase + ".dbo.HasteMst " + 
                        "order by isnull(HasteMst.HasteName,'')";
            BaseClass.FillTable(dtHaste, FieldDet);
            cboHasteId.DisplayMember = "HasteName";
            cboHasteId.ValueMember = "HasteId";
            cboHasteId.DataSource = dtHaste;
            cboHasteId.SelectedIndex = -1;

            DataTable dtItem = new DataTable();
            FieldDet = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, FieldDet);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;

            // The dates are written as short date text and parsed back, so FDate and TDate match
            // what the boxes show, not the raw fiscal-year values.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Comma-joined id lists from the last Show click; an empty string means that filter was
        /// not applied.
        /// </summary>
        string HasteIds = "";
        string ItemIds = "";
        string VehicleIds = "";
        string DriverIds = "";
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are parsed again here, so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // The always-true start lets every later filter simply append " And ..." without
            // checking whether it is the first condition.
            string condition = " where 1 = 1";
            HasteIds = GetIds(cboHasteId);
            if (HasteIds != "")
            {
                condition = condition + " And HasteMst.HasteId In (" + HasteIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                condition = condition + " And LRLoadDet.ItemId In (" + ItemIds + ")";
            }

            VehicleIds = GetIds(cboVehicleId);
            if (VehicleIds != "")
            {
                condition = condition + " And LrLoadMst.VehicleId In (" + VehicleIds + ")";
            }

            DriverIds = GetIds(cboDriverId);
            if (DriverIds != "")
            {
                condition = condition + " And LRLoadMst.DriverId In (" + DriverIds + ")";
            }

            // The date filter is added only when both years are past 1911, so a date that parses
            // to an early default value drops the filter instead of matching nothing. BETWEEN
            // includes both end days.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                condition = condition + " And convert(date,LRLoadMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // Pending keeps the loaded notes that no unload has taken yet, Close those unloaded.
            if (rboPending.Checked)
            {
                // A load row with no detail has a null SaleChlnId, so nothing matches it, and
                // under Pending it stays in the result.
                condition = condition + " And not exists (select 1 from " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet where LRUnLoadDet.SaleChlnId = LRLoadDet.SaleChlnId)";
            }

            if (rboClose.Checked)
            {
                condition = condition + " And exists (select 1 from " + GlobalVars.gCurDatabase + ".dbo.LRUnLoadDet where LRUnLoadDet.SaleChlnId = LRLoadDet.SaleChlnId)";
            }

            // LRLoadMst is the driving table and every join is a left join, so a load with missing
            // detail or master rows still appears, with '' or 0 in those columns. Days counts the
            // days from the challan date to the To date. MonthName renumbers months from April:
            // April (4) gives 1-April, January (1) gives 10-January and March (3) gives 12-March,
            // so sorting by it follows an April-to-March year. Rows are ordered by load number,
            // with null numbers treated as 0.
            string Query = "Select isnull(HasteMst.HasteName,'') BranchName,isnull(THasteMst.HasteName,'') ToBranchName, isnull(LRLoadMst.ChlNo,0) LrNo,isnull(LRLoadMst.ChlChr,'') LrChr, LRLoadMst.ChlDt LrDate,isnull(SaleChlnMst.LrNo,'') BagSrNo,isnull(AccMst.AccName,'') OriginName,isnull(DAccMst.AccName,'') DestName, isnull(SaleChlnMst.FromAcc,'') OrName,isnull(SaleChlnMst.Add1,'') OriginAddress,isnull(SaleChlnMst.Add2,'') OriginStreet, isnull(SaleChlnMst.Add3,'') OriginLandMark,isnull(CityMst.CityName,'') OriginCity,isnull(SaleChlnMst.ContactNo,'') OrginContNo, isnull(SaleChlnMst.ToAcc,'') DestName,isnull(SaleChlnMst.DAdd1,'') DestAddress,isnull(SaleChlnMst.DAdd2,'') DestStreet, isnull(SaleChlnMst.DAdd3,'') DestLandMark,isnull(DCityMst.CityName,'') DestCity,isnull(SaleChlnMst.DContactNo,'') DestContNo, isnull(SaleChlnMst.OrderNo,'') OrderNo,isnull(SaleChlnMst.InvNo,'') InvNo,isnull(ItemMst.ItemName,'') Product, isnull(UnitMst.UnitName,'') PackingType,isnull(SaleChlnMst.Pcs,0) NoOfPack,isnull(SaleChlnMst.TAmt,0) InvoiceValue, isnull(SaleChlnMst.CurrencyAmt,0) DeclaredValue,isnull(SaleChlnMst.Wt,0) NetWt,isnull(SaleChlnMst.Qty,0) ChargedWt, isnull(SaleChlnMst.Dimension,'') Dimension,isnull(SaleChlnMst.RdUrd,'') ChargeType,isnull(SaleChlnMst.LocalOgs,'') FrghtType, isnull(SaleChlnMst.DeliveryAt,'') DeliveryAt,isnull(SaleChlnMst.Mode,'') PayMode,isnull(SaleChlnMst.CurrencyRate,0) Rate, isnull(SaleChlnMst.TVatAmt,0) Hamali,isnull(SaleChlnMst.TDiscAmt,0) LrCharge,isnull(SaleChlnMst.TDisc1Amt,0) OtherCharge, isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.OwnerRisk,'') OwnerRisk, isnull(SaleChlnMst.TGAmt,0) GrossAmt,isnull(VehicleMst.VehicleNumber,'') VehicleNo, isnull(AccTranportMst.AccName,'') Transport,isnull(VehicleMst.Owner,'') Owner, isnull(DriverMst.DriverName,'') DriverName,isnull(SaleChlnMst.CstPer,0) STaxPerc, isnull(SaleChlnMst.CstAmt,0) STaxAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt,isnull(SaleChlnMst.Remarks,'') Remarks, datediff(d,LRLoadMst.ChlDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, convert(nvarchar,case when Month(LRLoadMst.ChlDt) > 3 then (Month(LRLoadMst.ChlDt) - 3) else (Month(LRLoadMst.ChlDt) + 9) end ) + '-' + DateName(month,LRLoadMst.ChlDt) as MonthName " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.LRLoadMst left join " + GlobalVars.gCurDatabase + ".dbo.LRLoadDet on LRLoadDet.LRLoadId = LrLoadMst.LRLoadId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = LrLoadDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId left join " +
                            GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst THasteMst on THasteMst.HasteId = LrLoadMst.THasteId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnMst.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = SaleChlnMst.UnitId left join " +
                            GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = LRLoadMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = LRLoadMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccTranportMst on AccTranportMst.AccId = VehicleMst.AccId" +
                            condition + " order by isnull(LRLoadMst.ChlNo,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, Query);
            // Each SumRowFieldNames entry is a field name, an aggregate and a number format. Tax
            // and net amounts use two decimals; the rest use three.
            GetCustomFields(dt);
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
            SumRowFieldNames.Add(new string[] { "Wt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });

            // Each title row is text, font, size, colour, an empty slot and style. The period line
            // is the third entry (index 2), which the override below replaces.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string Add1 = GlobalVars.gcCompAdd1.Tostring();
            string RepTitle = "LR Load Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Add1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepTitle, "Arial New", "10", "DarkGreen", "", "" });

            // The grouping is reset and the first layout pass is applied before binding. The
            // second pass runs after binding, and the grand total row is added last, once the grid
            // has data.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
    {
    // A non-blank RepTitleXML replaces only the heading text; the period suffix is rebuilt from
    // the same FDate and TDate.
    TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
    }
    gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();

        }

        /// <summary>
        /// Disposes the component container that the filter controls were created with, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboDriverId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboDriverId);
            this.splitContainer1.Panel1.Controls.Add(this.cboVehicleId);
            this.splitContainer1.Panel1.Controls.Add(this.cboHasteId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 8;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 11;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 9;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 10;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(831, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 12;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 13;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(983, 72);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(923, 72);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(877, 72);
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
            this.cboItemId.Location = new System.Drawing.Point(383, 38);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(196, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 5;
            // 
            // cboDriverId
            // 
            this.cboDriverId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDriverId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDriverId.BackColor = System.Drawing.Color.White;
            this.cboDriverId.ColsToDisp = 0;
            this.cboDriverId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDriverId.EntityName = "";
            this.cboDriverId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.Location = new System.Drawing.Point(76, 67);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(238, 24);
            this.cboDriverId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboDriverId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboDriverId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboDriverId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboDriverId.TabIndex = 3;
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 0;
            this.cboVehicleId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboVehicleId.EntityName = "";
            this.cboVehicleId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.Location = new System.Drawing.Point(77, 38);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(237, 24);
            this.cboVehicleId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboVehicleId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboVehicleId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboVehicleId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboVehicleId.TabIndex = 2;
            // 
            // cboHasteId
            // 
            this.cboHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHasteId.BackColor = System.Drawing.Color.White;
            this.cboHasteId.ColsToDisp = 0;
            this.cboHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboHasteId.EntityName = "";
            this.cboHasteId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasteId.FormattingEnabled = true;
            this.cboHasteId.Location = new System.Drawing.Point(383, 11);
            this.cboHasteId.Name = "cboHasteId";
            this.cboHasteId.Size = new System.Drawing.Size(196, 24);
            this.cboHasteId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboHasteId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboHasteId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboHasteId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboHasteId.TabIndex = 4;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(26, 43);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(48, 13);
            this.zalverioLabel9.TabIndex = 157;
            this.zalverioLabel9.Text = "Vehicle";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(328, 17);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel4.TabIndex = 156;
            this.zalverioLabel4.Text = "Branch";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(30, 72);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel6.TabIndex = 155;
            this.zalverioLabel6.Text = "Driver";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(167, 15);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel1.TabIndex = 154;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(79, 10);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(85, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(328, 45);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel3.TabIndex = 153;
            this.zalverioLabel3.Text = "Product";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(193, 11);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(39, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 152;
            this.zalverioLabel2.Text = "From";
            // 
            // RepLRLoadDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepLRLoadDet";
            this.Text = "LR Load Detail Report";
            this.Load += new System.EventHandler(this.supplies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        /// <summary>
        /// The three radio buttons choose All, Close or Pending. The four multi-combos supply id
        /// lists for the branch, product, vehicle and driver filters. The two masked boxes hold the
        /// From and To dates in 00/00/0000 form.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;

    }
}
