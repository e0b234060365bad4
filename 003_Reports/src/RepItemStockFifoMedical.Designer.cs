namespace Reports
{
    partial class RepItemStockFifoMedical
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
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
            this.txtTDate = new Liabrary.ZalverioMaskTextBox( this.components );
            this.zalverioLabel2 = new Liabrary.ZalverioLabel( this.components );
            this.zalverioLabel1 = new Liabrary.ZalverioLabel( this.components );
            this.txtFDate = new Liabrary.ZalverioMaskTextBox( this.components );
            this.zalverioLabel4 = new Liabrary.ZalverioLabel( this.components );
            this.rboWZeroBal = new Liabrary.ZalverioRadioButton( this.components );
            this.rboZeroBal = new Liabrary.ZalverioRadioButton( this.components );
            this.rboAll = new Liabrary.ZalverioRadioButton( this.components );
            this.chkAllValueZero = new Liabrary.ZalverioCheckBox( this.components );
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo( this.components );
            this.chkOnNetPcs = new Liabrary.ZalverioCheckBox( this.components );
            this.chkOnlyRejection = new Liabrary.ZalverioCheckBox( this.components );
            this.cboItemSubGrpId = new Liabrary.ZalverioMultiCombo( this.components );
            this.zalverioLabel6 = new Liabrary.ZalverioLabel( this.components );
            this.cboLotId = new Liabrary.ZalverioMultiCombo( this.components );
            this.zalverioLabel7 = new Liabrary.ZalverioLabel( this.components );
            this.zalverioLabel8 = new Liabrary.ZalverioLabel( this.components );
            this.txtMonth = new Liabrary.ZalverioTextBox( this.components );
            this.ChkTransfer = new System.Windows.Forms.CheckBox();
            this.zalverioLabel3 = new Liabrary.ZalverioLabel( this.components );
            this.cboPRate = new Liabrary.ZalverioCombo( this.components );
            this.cboItemId = new Liabrary.ZalverioMultiCombo( this.components );
            this.zalverioLabel9 = new Liabrary.ZalverioLabel( this.components );
            this.btnSalePRate = new Liabrary.ZalverioButton( this.components );
            this.ChkAdjPcs = new System.Windows.Forms.CheckBox();
            ( (System.ComponentModel.ISupportInitialize) ( this.splitContainer1 ) ).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.dataRowTemplate1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.columnManagerRow1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridControl1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // chkSummary
            // 
            this.chkSummary.TabIndex = 9;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new System.EventHandler( this.btnShow_Click );
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 14;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 12;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 13;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point( 830, 53 );
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point( 874, 48 );
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 15;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 16;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add( this.ChkAdjPcs );
            this.splitContainer1.Panel1.Controls.Add( this.btnSalePRate );
            this.splitContainer1.Panel1.Controls.Add( this.cboItemId );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel9 );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel3 );
            this.splitContainer1.Panel1.Controls.Add( this.cboPRate );
            this.splitContainer1.Panel1.Controls.Add( this.ChkTransfer );
            this.splitContainer1.Panel1.Controls.Add( this.txtMonth );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel8 );
            this.splitContainer1.Panel1.Controls.Add( this.cboLotId );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel7 );
            this.splitContainer1.Panel1.Controls.Add( this.cboItemSubGrpId );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel6 );
            this.splitContainer1.Panel1.Controls.Add( this.chkOnlyRejection );
            this.splitContainer1.Panel1.Controls.Add( this.chkOnNetPcs );
            this.splitContainer1.Panel1.Controls.Add( this.cboItemGrpId );
            this.splitContainer1.Panel1.Controls.Add( this.chkAllValueZero );
            this.splitContainer1.Panel1.Controls.Add( this.rboWZeroBal );
            this.splitContainer1.Panel1.Controls.Add( this.rboZeroBal );
            this.splitContainer1.Panel1.Controls.Add( this.rboAll );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel4 );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel1 );
            this.splitContainer1.Panel1.Controls.Add( this.txtFDate );
            this.splitContainer1.Panel1.Controls.Add( this.txtTDate );
            this.splitContainer1.Panel1.Controls.Add( this.zalverioLabel2 );
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb( 213, 228, 242 );
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb( 252, 253, 255 );
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb( 196, 221, 255 );
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add( gradientStop1 );
            gradientMap1.GradientStops.Add( gradientStop2 );
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font( "Consolas", 11F );
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.DataRowTemplateStyles.Add( this.visualGridElementStyle1 );
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font( "Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb( 229, 229, 229 );
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point( 0, 0 );
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb( 227, 239, 255 );
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb( 175, 210, 255 );
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add( gradientStop3 );
            gradientMap2.GradientStops.Add( gradientStop4 );
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb( 167, 205, 240 );
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size( 1070, 441 );
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point( 220, 12 );
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size( 89, 23 );
            this.txtTDate.TabIndex = 2;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel2.Location = new System.Drawing.Point( 185, 17 );
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size( 29, 13 );
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To :";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel1.Location = new System.Drawing.Point( 17, 16 );
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size( 76, 13 );
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point( 93, 12 );
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size( 89, 23 );
            this.txtFDate.TabIndex = 1;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel4.Location = new System.Drawing.Point( 12, 42 );
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size( 82, 13 );
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "Item Group :";
            // 
            // rboWZeroBal
            // 
            this.rboWZeroBal.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.rboWZeroBal.AutoSize = true;
            this.rboWZeroBal.Location = new System.Drawing.Point( 725, 73 );
            this.rboWZeroBal.Name = "rboWZeroBal";
            this.rboWZeroBal.Size = new System.Drawing.Size( 117, 19 );
            this.rboWZeroBal.TabIndex = 10;
            this.rboWZeroBal.TabStop = true;
            this.rboWZeroBal.Text = "No Zero Balance";
            this.rboWZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboZeroBal
            // 
            this.rboZeroBal.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.rboZeroBal.AutoSize = true;
            this.rboZeroBal.Location = new System.Drawing.Point( 602, 72 );
            this.rboZeroBal.Name = "rboZeroBal";
            this.rboZeroBal.Size = new System.Drawing.Size( 125, 19 );
            this.rboZeroBal.TabIndex = 9;
            this.rboZeroBal.TabStop = true;
            this.rboZeroBal.Text = "Only Zero Balance";
            this.rboZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point( 558, 72 );
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size( 38, 19 );
            this.rboAll.TabIndex = 8;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkAllValueZero
            // 
            this.chkAllValueZero.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.chkAllValueZero.AutoSize = true;
            this.chkAllValueZero.Location = new System.Drawing.Point( 556, 7 );
            this.chkAllValueZero.Name = "chkAllValueZero";
            this.chkAllValueZero.Size = new System.Drawing.Size( 101, 19 );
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
            this.cboItemGrpId.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point( 93, 37 );
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size( 216, 24 );
            this.cboItemGrpId.SQLQuery.Add( "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," );
            this.cboItemGrpId.SQLQuery.Add( "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" );
            this.cboItemGrpId.SQLQuery.Add( "From CurrDb.ItemGrpMst " );
            this.cboItemGrpId.SQLQuery.Add( "order by isnull(ItemGrpMst.ItemGrpName,'')" );
            this.cboItemGrpId.TabIndex = 3;
            // 
            // chkOnNetPcs
            // 
            this.chkOnNetPcs.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.chkOnNetPcs.AutoSize = true;
            this.chkOnNetPcs.Location = new System.Drawing.Point( 556, 28 );
            this.chkOnNetPcs.Name = "chkOnNetPcs";
            this.chkOnNetPcs.Size = new System.Drawing.Size( 126, 19 );
            this.chkOnNetPcs.TabIndex = 62;
            this.chkOnNetPcs.Text = "PValue On NetPcs";
            this.chkOnNetPcs.UseVisualStyleBackColor = true;
            // 
            // chkOnlyRejection
            // 
            this.chkOnlyRejection.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.chkOnlyRejection.AutoSize = true;
            this.chkOnlyRejection.Location = new System.Drawing.Point( 446, 7 );
            this.chkOnlyRejection.Name = "chkOnlyRejection";
            this.chkOnlyRejection.Size = new System.Drawing.Size( 105, 19 );
            this.chkOnlyRejection.TabIndex = 10;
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
            this.cboItemSubGrpId.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.cboItemSubGrpId.FormattingEnabled = true;
            this.cboItemSubGrpId.Location = new System.Drawing.Point( 93, 68 );
            this.cboItemSubGrpId.Name = "cboItemSubGrpId";
            this.cboItemSubGrpId.Size = new System.Drawing.Size( 216, 24 );
            this.cboItemSubGrpId.SQLQuery.Add( "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," );
            this.cboItemSubGrpId.SQLQuery.Add( "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" );
            this.cboItemSubGrpId.SQLQuery.Add( "From CurrDb.ItemGrpMst " );
            this.cboItemSubGrpId.SQLQuery.Add( "order by isnull(ItemGrpMst.ItemGrpName,'')" );
            this.cboItemSubGrpId.TabIndex = 4;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel6.Location = new System.Drawing.Point( 3, 74 );
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size( 91, 13 );
            this.zalverioLabel6.TabIndex = 65;
            this.zalverioLabel6.Text = "Manufacturer :";
            // 
            // cboLotId
            // 
            this.cboLotId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLotId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLotId.BackColor = System.Drawing.Color.White;
            this.cboLotId.ColsToDisp = 0;
            this.cboLotId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboLotId.EntityName = "";
            this.cboLotId.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.cboLotId.FormattingEnabled = true;
            this.cboLotId.Location = new System.Drawing.Point( 364, 42 );
            this.cboLotId.Name = "cboLotId";
            this.cboLotId.Size = new System.Drawing.Size( 97, 24 );
            this.cboLotId.SQLQuery.Add( "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," );
            this.cboLotId.SQLQuery.Add( "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" );
            this.cboLotId.SQLQuery.Add( "From CurrDb.ItemGrpMst " );
            this.cboLotId.SQLQuery.Add( "order by isnull(ItemGrpMst.ItemGrpName,'')" );
            this.cboLotId.TabIndex = 6;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel7.Location = new System.Drawing.Point( 315, 48 );
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size( 48, 13 );
            this.zalverioLabel7.TabIndex = 67;
            this.zalverioLabel7.Text = "Batch :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel8.Location = new System.Drawing.Point( 317, 74 );
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size( 90, 13 );
            this.zalverioLabel8.TabIndex = 69;
            this.zalverioLabel8.Text = "Expiry Month :";
            // 
            // txtMonth
            // 
            this.txtMonth.BackColor = System.Drawing.Color.White;
            this.txtMonth.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMonth.DataType = Liabrary.enumDataType.Normal;
            this.txtMonth.DisplayFormat = "";
            this.txtMonth.Font = new System.Drawing.Font( "Consolas", 11F, System.Drawing.FontStyle.Bold );
            this.txtMonth.Location = new System.Drawing.Point( 408, 68 );
            this.txtMonth.MaxLength = 5;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size( 53, 25 );
            this.txtMonth.TabIndex = 7;
            this.txtMonth.ToolTip = "";
            this.txtMonth.TextChanged += new System.EventHandler( this.txtMonth_TextChanged );
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.txtMonth_KeyPress );
            // 
            // ChkTransfer
            // 
            this.ChkTransfer.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new System.Drawing.Point( 840, 75 );
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new System.Drawing.Size( 144, 19 );
            this.ChkTransfer.TabIndex = 236;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel3.Location = new System.Drawing.Point( 312, 12 );
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size( 51, 13 );
            this.zalverioLabel3.TabIndex = 238;
            this.zalverioLabel3.Text = "P.Rate :";
            // 
            // cboPRate
            // 
            this.cboPRate.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cboPRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPRate.BackColor = System.Drawing.Color.White;
            this.cboPRate.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboPRate.EntityName = "";
            this.cboPRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPRate.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.cboPRate.FormattingEnabled = true;
            this.cboPRate.Items.AddRange( new object[] {
            "Standard",
            "LastPurc",
            "AvgRate"} );
            this.cboPRate.Location = new System.Drawing.Point( 366, 7 );
            this.cboPRate.Name = "cboPRate";
            this.cboPRate.Size = new System.Drawing.Size( 74, 24 );
            this.cboPRate.TabIndex = 237;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font( "Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point( 501, 46 );
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size( 179, 24 );
            this.cboItemId.SQLQuery.Add( "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," );
            this.cboItemId.SQLQuery.Add( "isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" );
            this.cboItemId.SQLQuery.Add( "From CurrDb.ItemGrpMst " );
            this.cboItemId.SQLQuery.Add( "order by isnull(ItemGrpMst.ItemGrpName,'')" );
            this.cboItemId.TabIndex = 239;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.zalverioLabel9.Location = new System.Drawing.Point( 466, 48 );
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size( 34, 13 );
            this.zalverioLabel9.TabIndex = 240;
            this.zalverioLabel9.Text = "Item";
            // 
            // btnSalePRate
            // 
            this.btnSalePRate.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnSalePRate.Location = new System.Drawing.Point( 466, 72 );
            this.btnSalePRate.Name = "btnSalePRate";
            this.btnSalePRate.Size = new System.Drawing.Size( 89, 23 );
            this.btnSalePRate.TabIndex = 241;
            this.btnSalePRate.Text = "Sale-PRate";
            this.btnSalePRate.UseVisualStyleBackColor = false;
            // 
            // ChkAdjPcs
            // 
            this.ChkAdjPcs.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ChkAdjPcs.AutoSize = true;
            this.ChkAdjPcs.Location = new System.Drawing.Point( 993, 76 );
            this.ChkAdjPcs.Name = "ChkAdjPcs";
            this.ChkAdjPcs.Size = new System.Drawing.Size( 59, 19 );
            this.ChkAdjPcs.TabIndex = 242;
            this.ChkAdjPcs.Text = "Adjust";
            this.ChkAdjPcs.UseVisualStyleBackColor = true;
            // 
            // RepItemStockFifoMedical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1070, 542 );
            this.Name = "RepItemStockFifoMedical";
            this.Text = "Item Stock Report(Stock Value)";
            this.Load += new System.EventHandler( this.RepItemStockFifoMedical_Load );
            this.splitContainer1.Panel1.ResumeLayout( false );
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize) ( this.splitContainer1 ) ).EndInit();
            this.splitContainer1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize) ( this.dataRowTemplate1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.columnManagerRow1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridControl1 ) ).EndInit();
            this.ResumeLayout( false );

        }

        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioRadioButton rboWZeroBal;
        private Liabrary.ZalverioRadioButton rboZeroBal;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioCheckBox chkAllValueZero;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioCheckBox chkOnNetPcs;
        private Liabrary.ZalverioCheckBox chkOnlyRejection;
        private Liabrary.ZalverioMultiCombo cboItemSubGrpId;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboLotId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioTextBox txtMonth;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private System.Windows.Forms.CheckBox ChkTransfer;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioCombo cboPRate;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioButton btnSalePRate;
        private System.Windows.Forms.CheckBox ChkAdjPcs;
    }
}
