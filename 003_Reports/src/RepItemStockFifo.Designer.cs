namespace Reports
{
    partial class RepItemStockFifo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.rboWZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboPRate = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.chkAllValueZero = new Liabrary.ZalverioCheckBox(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.chkOnNetPcs = new Liabrary.ZalverioCheckBox(this.components);
            this.chkOnlyRejection = new Liabrary.ZalverioCheckBox(this.components);
            this.cboItemSubGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboCommodityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboScreenId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioGroupBox1 = new Liabrary.ZalverioGroupBox(this.components);
            this.chkStkOnBox = new Liabrary.ZalverioRadioButton(this.components);
            this.chkStkOnPcs = new Liabrary.ZalverioRadioButton(this.components);
            this.ChkStkOnCases = new Liabrary.ZalverioRadioButton(this.components);
            this.ChkTransfer = new System.Windows.Forms.CheckBox();
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 9;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 53);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 48);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 12;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.ChkTransfer);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.cboScreenId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboCommodityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemSubGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.chkOnlyRejection);
            this.splitContainer1.Panel1.Controls.Add(this.chkOnNetPcs);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.chkAllValueZero);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboPRate);
            this.splitContainer1.Panel1.Controls.Add(this.rboWZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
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
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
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
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 411);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(217, 12);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(89, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(185, 17);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To :";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 16);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(90, 12);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(25, 49);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(82, 13);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "Item Group :";
            // 
            // rboWZeroBal
            // 
            this.rboWZeroBal.AutoSize = true;
            this.rboWZeroBal.Location = new System.Drawing.Point(556, 51);
            this.rboWZeroBal.Name = "rboWZeroBal";
            this.rboWZeroBal.Size = new System.Drawing.Size(117, 19);
            this.rboWZeroBal.TabIndex = 6;
            this.rboWZeroBal.TabStop = true;
            this.rboWZeroBal.Text = "No Zero Balance";
            this.rboWZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboZeroBal
            // 
            this.rboZeroBal.AutoSize = true;
            this.rboZeroBal.Location = new System.Drawing.Point(426, 50);
            this.rboZeroBal.Name = "rboZeroBal";
            this.rboZeroBal.Size = new System.Drawing.Size(125, 19);
            this.rboZeroBal.TabIndex = 4;
            this.rboZeroBal.TabStop = true;
            this.rboZeroBal.Text = "Only Zero Balance";
            this.rboZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(382, 50);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 4;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboPRate
            // 
            this.cboPRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPRate.BackColor = System.Drawing.Color.White;
            this.cboPRate.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboPRate.EntityName = "";
            this.cboPRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRate.FormattingEnabled = true;
            this.cboPRate.Items.AddRange(new object[] {
            "Standard",
            "LastPurc",
            "AvgRate"});
            this.cboPRate.Location = new System.Drawing.Point(366, 12);
            this.cboPRate.Name = "cboPRate";
            this.cboPRate.Size = new System.Drawing.Size(74, 24);
            this.cboPRate.TabIndex = 4;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(312, 17);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel3.TabIndex = 61;
            this.zalverioLabel3.Text = "P.Rate :";
            // 
            // chkAllValueZero
            // 
            this.chkAllValueZero.AutoSize = true;
            this.chkAllValueZero.Location = new System.Drawing.Point(556, 7);
            this.chkAllValueZero.Name = "chkAllValueZero";
            this.chkAllValueZero.Size = new System.Drawing.Size(101, 19);
            this.chkAllValueZero.TabIndex = 5;
            this.chkAllValueZero.Text = "All Value Zero";
            this.chkAllValueZero.UseVisualStyleBackColor = true;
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
            this.cboItemGrpId.Location = new System.Drawing.Point(111, 43);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(216, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemGrpId.TabIndex = 2;
            // 
            // chkOnNetPcs
            // 
            this.chkOnNetPcs.AutoSize = true;
            this.chkOnNetPcs.Location = new System.Drawing.Point(556, 28);
            this.chkOnNetPcs.Name = "chkOnNetPcs";
            this.chkOnNetPcs.Size = new System.Drawing.Size(126, 19);
            this.chkOnNetPcs.TabIndex = 62;
            this.chkOnNetPcs.Text = "PValue On NetPcs";
            this.chkOnNetPcs.UseVisualStyleBackColor = true;
            // 
            // chkOnlyRejection
            // 
            this.chkOnlyRejection.AutoSize = true;
            this.chkOnlyRejection.Location = new System.Drawing.Point(446, 7);
            this.chkOnlyRejection.Name = "chkOnlyRejection";
            this.chkOnlyRejection.Size = new System.Drawing.Size(105, 19);
            this.chkOnlyRejection.TabIndex = 63;
            this.chkOnlyRejection.Text = "Only Rejection";
            this.chkOnlyRejection.UseVisualStyleBackColor = true;
            // 
            // cboItemSubGrpId
            // 
            this.cboItemSubGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemSubGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemSubGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemSubGrpId.ColsToDisp = 0;
            this.cboItemSubGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemSubGrpId.EntityName = "";
            this.cboItemSubGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemSubGrpId.FormattingEnabled = true;
            this.cboItemSubGrpId.Location = new System.Drawing.Point(111, 71);
            this.cboItemSubGrpId.Name = "cboItemSubGrpId";
            this.cboItemSubGrpId.Size = new System.Drawing.Size(216, 24);
            this.cboItemSubGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemSubGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemSubGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemSubGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemSubGrpId.TabIndex = 3;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(6, 76);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(104, 13);
            this.zalverioLabel6.TabIndex = 65;
            this.zalverioLabel6.Text = "Item SubGroup :";
            // 
            // cboCommodityId
            // 
            this.cboCommodityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCommodityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCommodityId.BackColor = System.Drawing.Color.White;
            this.cboCommodityId.ColsToDisp = 0;
            this.cboCommodityId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCommodityId.EntityName = "";
            this.cboCommodityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommodityId.FormattingEnabled = true;
            this.cboCommodityId.Location = new System.Drawing.Point(437, 72);
            this.cboCommodityId.Name = "cboCommodityId";
            this.cboCommodityId.Size = new System.Drawing.Size(130, 24);
            this.cboCommodityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCommodityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCommodityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCommodityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCommodityId.TabIndex = 5;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(349, 77);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(82, 13);
            this.zalverioLabel7.TabIndex = 67;
            this.zalverioLabel7.Text = "Commodity :";
            // 
            // cboScreenId
            // 
            this.cboScreenId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScreenId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScreenId.BackColor = System.Drawing.Color.White;
            this.cboScreenId.ColsToDisp = 0;
            this.cboScreenId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboScreenId.EntityName = "";
            this.cboScreenId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScreenId.FormattingEnabled = true;
            this.cboScreenId.Location = new System.Drawing.Point(635, 72);
            this.cboScreenId.Name = "cboScreenId";
            this.cboScreenId.Size = new System.Drawing.Size(133, 24);
            this.cboScreenId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboScreenId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboScreenId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboScreenId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboScreenId.TabIndex = 6;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(573, 77);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel8.TabIndex = 69;
            this.zalverioLabel8.Text = "Screen :";
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioGroupBox1.Controls.Add(this.chkStkOnBox);
            this.zalverioGroupBox1.Controls.Add(this.chkStkOnPcs);
            this.zalverioGroupBox1.Controls.Add(this.ChkStkOnCases);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(771, 73);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(294, 25);
            this.zalverioGroupBox1.TabIndex = 70;
            this.zalverioGroupBox1.TabStop = false;
            // 
            // chkStkOnBox
            // 
            this.chkStkOnBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStkOnBox.AutoSize = true;
            this.chkStkOnBox.Location = new System.Drawing.Point(196, 4);
            this.chkStkOnBox.Name = "chkStkOnBox";
            this.chkStkOnBox.Size = new System.Drawing.Size(92, 19);
            this.chkStkOnBox.TabIndex = 6;
            this.chkStkOnBox.TabStop = true;
            this.chkStkOnBox.Text = "StockOnBox";
            this.chkStkOnBox.UseVisualStyleBackColor = true;
            // 
            // chkStkOnPcs
            // 
            this.chkStkOnPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStkOnPcs.AutoSize = true;
            this.chkStkOnPcs.Location = new System.Drawing.Point(103, 3);
            this.chkStkOnPcs.Name = "chkStkOnPcs";
            this.chkStkOnPcs.Size = new System.Drawing.Size(91, 19);
            this.chkStkOnPcs.TabIndex = 5;
            this.chkStkOnPcs.TabStop = true;
            this.chkStkOnPcs.Text = "StockOnPcs";
            this.chkStkOnPcs.UseVisualStyleBackColor = true;
            // 
            // ChkStkOnCases
            // 
            this.ChkStkOnCases.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkStkOnCases.AutoSize = true;
            this.ChkStkOnCases.Location = new System.Drawing.Point(1, 2);
            this.ChkStkOnCases.Name = "ChkStkOnCases";
            this.ChkStkOnCases.Size = new System.Drawing.Size(99, 19);
            this.ChkStkOnCases.TabIndex = 4;
            this.ChkStkOnCases.TabStop = true;
            this.ChkStkOnCases.Text = "StockOnCase";
            this.ChkStkOnCases.UseVisualStyleBackColor = true;
            // 
            // ChkTransfer
            // 
            this.ChkTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new System.Drawing.Point(773, 105);
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new System.Drawing.Size(144, 19);
            this.ChkTransfer.TabIndex = 237;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;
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
            this.cboItemId.Location = new System.Drawing.Point(111, 100);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(216, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemId.TabIndex = 238;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(27, 105);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(80, 13);
            this.zalverioLabel9.TabIndex = 239;
            this.zalverioLabel9.Text = "Item Name :";
            // 
            // RepItemStockFifo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepItemStockFifo";
            this.Text = "Item Stock Report(Fifo)";
            this.Load += new System.EventHandler(this.RepItemStockFifo_Load);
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

        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioRadioButton rboWZeroBal;
        private Liabrary.ZalverioRadioButton rboZeroBal;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioCombo cboPRate;
        private Liabrary.ZalverioCheckBox chkAllValueZero;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioCheckBox chkOnNetPcs;
        private Liabrary.ZalverioCheckBox chkOnlyRejection;
        private Liabrary.ZalverioMultiCombo cboCommodityId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMultiCombo cboItemSubGrpId;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboScreenId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioGroupBox zalverioGroupBox1;
        private Liabrary.ZalverioRadioButton chkStkOnBox;
        private Liabrary.ZalverioRadioButton chkStkOnPcs;
        private Liabrary.ZalverioRadioButton ChkStkOnCases;
        private System.Windows.Forms.CheckBox ChkTransfer;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioLabel zalverioLabel9;
    }
}
