namespace Transaction
{
    partial class frmLRUnLoadMst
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLRUnLoadMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.colSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColChlChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColChlNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColFromAcc = new Liabrary.ZalverioTextBoxColumn();
            this.ColCityName = new Liabrary.ZalverioTextBoxColumn();
            this.ColToAcc = new Liabrary.ZalverioTextBoxColumn();
            this.ColTCityName = new Liabrary.ZalverioTextBoxColumn();
            this.ColLrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColUnitId = new Liabrary.ZalverioComboColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColTAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDeliveryAt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleChlnId = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.cboDriverId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.TextOwner = new Liabrary.ZalverioTextBox(this.components);
            this.TextLicNo = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(8, 5);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(93, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "From Branch  :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(104, 395);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(207, 25);
            this.txtRemarks.TabIndex = 8;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(32, 401);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSrNo,
            this.ColChlChr,
            this.ColChlNo,
            this.ColFromAcc,
            this.ColCityName,
            this.ColToAcc,
            this.ColTCityName,
            this.ColLrNo,
            this.ColItemId,
            this.ColUnitId,
            this.ColPcs,
            this.ColTAmt,
            this.ColWt,
            this.ColDeliveryAt,
            this.ColRemarks,
            this.ColSaleChlnId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(4, 120);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersWidth = 20;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(966, 249);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 7;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellContentClick);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            // 
            // colSrNo
            // 
            this.colSrNo.DataPropertyName = "SrNo";
            this.colSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.colSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSrNo.HeaderText = "SrNo";
            this.colSrNo.MaxInputLength = 3;
            this.colSrNo.Name = "colSrNo";
            this.colSrNo.ReadOnly = true;
            this.colSrNo.SumThisColumn = true;
            this.colSrNo.TabStop = false;
            this.colSrNo.Width = 40;
            // 
            // ColChlChr
            // 
            this.ColChlChr.DataType = Liabrary.enumDataType.Normal;
            this.ColChlChr.HeaderText = "LR Chr";
            this.ColChlChr.Name = "ColChlChr";
            this.ColChlChr.SumThisColumn = false;
            this.ColChlChr.TabStop = true;
            this.ColChlChr.Width = 40;
            // 
            // ColChlNo
            // 
            this.ColChlNo.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColChlNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColChlNo.HeaderText = "LrNo";
            this.ColChlNo.Name = "ColChlNo";
            this.ColChlNo.SumThisColumn = false;
            this.ColChlNo.TabStop = true;
            this.ColChlNo.Width = 60;
            // 
            // ColFromAcc
            // 
            this.ColFromAcc.DataType = Liabrary.enumDataType.Normal;
            this.ColFromAcc.HeaderText = "Consignor";
            this.ColFromAcc.Name = "ColFromAcc";
            this.ColFromAcc.ReadOnly = true;
            this.ColFromAcc.SumThisColumn = false;
            this.ColFromAcc.TabStop = true;
            this.ColFromAcc.Width = 200;
            // 
            // ColCityName
            // 
            this.ColCityName.DataType = Liabrary.enumDataType.Normal;
            this.ColCityName.HeaderText = "Consignor City";
            this.ColCityName.Name = "ColCityName";
            this.ColCityName.ReadOnly = true;
            this.ColCityName.SumThisColumn = false;
            this.ColCityName.TabStop = true;
            this.ColCityName.Width = 70;
            // 
            // ColToAcc
            // 
            this.ColToAcc.DataType = Liabrary.enumDataType.Normal;
            this.ColToAcc.HeaderText = "Consignee";
            this.ColToAcc.Name = "ColToAcc";
            this.ColToAcc.ReadOnly = true;
            this.ColToAcc.SumThisColumn = false;
            this.ColToAcc.TabStop = true;
            this.ColToAcc.Width = 200;
            // 
            // ColTCityName
            // 
            this.ColTCityName.DataType = Liabrary.enumDataType.Normal;
            this.ColTCityName.HeaderText = "Consignee City";
            this.ColTCityName.Name = "ColTCityName";
            this.ColTCityName.ReadOnly = true;
            this.ColTCityName.SumThisColumn = false;
            this.ColTCityName.TabStop = true;
            this.ColTCityName.Width = 70;
            // 
            // ColLrNo
            // 
            this.ColLrNo.DataType = Liabrary.enumDataType.Normal;
            this.ColLrNo.HeaderText = "BagSrNo";
            this.ColLrNo.Name = "ColLrNo";
            this.ColLrNo.ReadOnly = true;
            this.ColLrNo.SumThisColumn = false;
            this.ColLrNo.TabStop = true;
            this.ColLrNo.Width = 60;
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemId.HeaderText = "Product";
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.ReadOnly = true;
            this.ColItemId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColItemId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            // 
            // ColUnitId
            // 
            this.ColUnitId.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColUnitId.DataPropertyName = "UnitId";
            this.ColUnitId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColUnitId.DispMember = "UnitName";
            this.ColUnitId.EntityName = "UnitMst";
            this.ColUnitId.Filter = "";
            this.ColUnitId.FormName_WithDll = "Liabrary.frmUnitMst";
            this.ColUnitId.HeaderText = "Pack. Type";
            this.ColUnitId.Name = "ColUnitId";
            this.ColUnitId.ReadOnly = true;
            this.ColUnitId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUnitId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColUnitId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColUnitId.SQLQuery")));
            this.ColUnitId.TabStop = true;
            this.ColUnitId.ValMember = "UnitId";
            this.ColUnitId.Width = 60;
            // 
            // ColPcs
            // 
            this.ColPcs.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColPcs.HeaderText = "No.Of. Pack";
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.ReadOnly = true;
            this.ColPcs.SumThisColumn = false;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 50;
            // 
            // ColTAmt
            // 
            this.ColTAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColTAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColTAmt.HeaderText = "Inv.Value";
            this.ColTAmt.Name = "ColTAmt";
            this.ColTAmt.ReadOnly = true;
            this.ColTAmt.SumThisColumn = false;
            this.ColTAmt.TabStop = true;
            this.ColTAmt.Width = 60;
            // 
            // ColWt
            // 
            this.ColWt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.ColWt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColWt.HeaderText = "Net Wt";
            this.ColWt.Name = "ColWt";
            this.ColWt.ReadOnly = true;
            this.ColWt.SumThisColumn = false;
            this.ColWt.TabStop = true;
            this.ColWt.Width = 60;
            // 
            // ColDeliveryAt
            // 
            this.ColDeliveryAt.DataType = Liabrary.enumDataType.Normal;
            this.ColDeliveryAt.HeaderText = "DeliveryAt";
            this.ColDeliveryAt.Name = "ColDeliveryAt";
            this.ColDeliveryAt.ReadOnly = true;
            this.ColDeliveryAt.SumThisColumn = false;
            this.ColDeliveryAt.TabStop = true;
            this.ColDeliveryAt.Width = 70;
            // 
            // ColRemarks
            // 
            this.ColRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 50;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.ReadOnly = true;
            this.ColRemarks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            // 
            // ColSaleChlnId
            // 
            this.ColSaleChlnId.DataPropertyName = "SaleChlnId";
            this.ColSaleChlnId.DataType = Liabrary.enumDataType.Normal;
            this.ColSaleChlnId.HeaderText = "SaleChlnId";
            this.ColSaleChlnId.Name = "ColSaleChlnId";
            this.ColSaleChlnId.ReadOnly = true;
            this.ColSaleChlnId.SumThisColumn = false;
            this.ColSaleChlnId.TabStop = true;
            this.ColSaleChlnId.Visible = false;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(639, 37);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtChlDt
            // 
            this.txtChlDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.CurrentDateTime = true;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(684, 31);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(88, 25);
            this.txtChlDt.TabIndex = 2;
            this.txtChlDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtChlNo
            // 
            this.txtChlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlNo.BackColor = System.Drawing.Color.White;
            this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtChlNo.DisplayFormat = "N0";
            this.txtChlNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlNo.Location = new System.Drawing.Point(684, 5);
            this.txtChlNo.MaxLength = 20;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(88, 25);
            this.txtChlNo.TabIndex = 1;
            this.txtChlNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChlNo.ToolTip = "";
            this.txtChlNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtChlNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(609, 11);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            // 
            // cboHasteId
            // 
            this.cboHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHasteId.BackColor = System.Drawing.Color.White;
            this.cboHasteId.ColsToDisp = 1;
            this.cboHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboHasteId.DisplayMember = "HasteName";
            this.cboHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboHasteId.EntityName = "HasteMst";
            this.cboHasteId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasteId.FormattingEnabled = true;
            this.cboHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboHasteId.Location = new System.Drawing.Point(104, 2);
            this.cboHasteId.Name = "cboHasteId";
            this.cboHasteId.Size = new System.Drawing.Size(349, 26);
            this.cboHasteId.SQLQuery.Add("select  isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.HasteId,0) HasteId");
            this.cboHasteId.SQLQuery.Add("from CurrDb.HasteMst order by isnull(HasteMst.HasteName,'')");
            this.cboHasteId.TabIndex = 3;
            this.cboHasteId.Tag = "";
            this.cboHasteId.ValueMember = "HasteId";
            // 
            // cboTHasteId
            // 
            this.cboTHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTHasteId.BackColor = System.Drawing.Color.White;
            this.cboTHasteId.ColsToDisp = 1;
            this.cboTHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTHasteId.DisplayMember = "HasteName";
            this.cboTHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTHasteId.EntityName = "HasteMst";
            this.cboTHasteId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTHasteId.FormattingEnabled = true;
            this.cboTHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboTHasteId.Location = new System.Drawing.Point(104, 30);
            this.cboTHasteId.Name = "cboTHasteId";
            this.cboTHasteId.Size = new System.Drawing.Size(349, 26);
            this.cboTHasteId.SQLQuery.Add("select  isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.HasteId,0) THasteId");
            this.cboTHasteId.SQLQuery.Add("from CurrDb.HasteMst order by isnull(HasteMst.HasteName,'')");
            this.cboTHasteId.TabIndex = 4;
            this.cboTHasteId.Tag = "";
            this.cboTHasteId.ValueMember = "THasteId";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(22, 37);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel2.TabIndex = 53;
            this.zalverioLabel2.Text = "To Branch  :";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel45.Location = new System.Drawing.Point(48, 91);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel45.TabIndex = 150;
            this.zalverioLabel45.Text = "Driver :";
            // 
            // cboDriverId
            // 
            this.cboDriverId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDriverId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDriverId.BackColor = System.Drawing.Color.White;
            this.cboDriverId.ColsToDisp = 1;
            this.cboDriverId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDriverId.DisplayMember = "DriverName";
            this.cboDriverId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDriverId.EntityName = "DriverMst";
            this.cboDriverId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.FormName_WithDll = "Liabrary.frmDriverMst";
            this.cboDriverId.Location = new System.Drawing.Point(104, 86);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(165, 26);
            this.cboDriverId.SQLQuery.Add("select  DriverName,  isnull(DriverMst.LicNo,'') LicNo,DriverId ");
            this.cboDriverId.SQLQuery.Add("from CurrDb.DriverMst");
            this.cboDriverId.SQLQuery.Add("order by DriverName");
            this.cboDriverId.TabIndex = 6;
            this.cboDriverId.ValueMember = "DriverId";
            this.cboDriverId.Validated += new System.EventHandler(this.cboDriverId_Validated);
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(104, 58);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(165, 26);
            this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleMst.VehicleNumber,'') VehicleNumber , isnull(VehicleMst.Owner,'') Owner,");
            this.cboVehicleId.SQLQuery.Add("isnull(VehicleMst.VehicleId,0)  VehicleId,isnull(VehicleMst.DriverId,0) DriverId");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by isnull(VehicleNumber ,'')");
            this.cboVehicleId.TabIndex = 5;
            this.cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.Validated += new System.EventHandler(this.cboVehicleId_Validated);
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(35, 62);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(65, 16);
            this.zalverioLabel42.TabIndex = 149;
            this.zalverioLabel42.Text = "Vehicle :";
            // 
            // TextOwner
            // 
            this.TextOwner.BackColor = System.Drawing.Color.White;
            this.TextOwner.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextOwner.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextOwner.DataType = Liabrary.enumDataType.Normal;
            this.TextOwner.DisplayFormat = "";
            this.TextOwner.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextOwner.Location = new System.Drawing.Point(275, 59);
            this.TextOwner.Name = "TextOwner";
            this.TextOwner.Size = new System.Drawing.Size(178, 25);
            this.TextOwner.TabIndex = 151;
            this.TextOwner.ToolTip = "";
            // 
            // TextLicNo
            // 
            this.TextLicNo.BackColor = System.Drawing.Color.White;
            this.TextLicNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLicNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLicNo.DataType = Liabrary.enumDataType.Normal;
            this.TextLicNo.DisplayFormat = "";
            this.TextLicNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLicNo.Location = new System.Drawing.Point(275, 87);
            this.TextLicNo.Name = "TextLicNo";
            this.TextLicNo.Size = new System.Drawing.Size(178, 25);
            this.TextLicNo.TabIndex = 152;
            this.TextLicNo.ToolTip = "";
            // 
            // frmLRUnLoadMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 450);
            this.Controls.Add(this.TextLicNo);
            this.Controls.Add(this.TextOwner);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.cboDriverId);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.zalverioLabel42);
            this.Controls.Add(this.cboTHasteId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboHasteId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "LrUnLoadMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.msgInsertNotify = false;
            this.Name = "frmLRUnLoadMst";
            this.Text = "LR UNLoad Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmLRUnLoadMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLRUnLoadMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmLRUnLoadMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmLRUnLoadMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtChlNo, 0);
            this.Controls.SetChildIndex(this.txtChlDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.cboHasteId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboTHasteId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel42, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.cboDriverId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel45, 0);
            this.Controls.SetChildIndex(this.TextOwner, 0);
            this.Controls.SetChildIndex(this.TextLicNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtChlDt;
        private Liabrary.ZalverioTextBox txtChlNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboHasteId;
        private Liabrary.ZalverioMultiCombo cboTHasteId;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel45;
        private Liabrary.ZalverioMultiCombo cboDriverId;
        private Liabrary.ZalverioMultiCombo cboVehicleId;
        private Liabrary.ZalverioLabel zalverioLabel42;
        private Liabrary.ZalverioTextBox TextOwner;
        private Liabrary.ZalverioTextBox TextLicNo;
        private Liabrary.ZalverioTextBoxColumn colSrNo;
        private Liabrary.ZalverioTextBoxColumn ColChlChr;
        private Liabrary.ZalverioTextBoxColumn ColChlNo;
        private Liabrary.ZalverioTextBoxColumn ColFromAcc;
        private Liabrary.ZalverioTextBoxColumn ColCityName;
        private Liabrary.ZalverioTextBoxColumn ColToAcc;
        private Liabrary.ZalverioTextBoxColumn ColTCityName;
        private Liabrary.ZalverioTextBoxColumn ColLrNo;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioComboColumn ColUnitId;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColTAmt;
        private Liabrary.ZalverioTextBoxColumn ColWt;
        private Liabrary.ZalverioTextBoxColumn ColDeliveryAt;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColSaleChlnId;
    }
}
