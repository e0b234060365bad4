namespace Transaction
{
    partial class frmInsuranceEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsuranceEntry));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.colSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColInNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColInvChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColInvDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBookName = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColTransportName = new Liabrary.ZalverioTextBoxColumn();
            this.ColTGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFinalAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColTPcase = new Liabrary.ZalverioTextBoxColumn();
            this.ColTPbox = new Liabrary.ZalverioTextBoxColumn();
            this.ColTPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColChlInvNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColDedBillAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDriverName = new Liabrary.ZalverioTextBoxColumn();
            this.ColVehicleNumber = new Liabrary.ZalverioTextBoxColumn();
            this.ColStateName = new Liabrary.ZalverioTextBoxColumn();
            this.ColCityName = new Liabrary.ZalverioTextBoxColumn();
            this.ColLrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLrDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleId = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboInsCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboFromChl = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.cboMonthname = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtPolicyNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtEndDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtStartDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtAmount = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtBalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLessPer = new Liabrary.ZalverioTextBox(this.components);
            this.txtPolicyName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtGrossAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtInsBalAmt = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(802, 562);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(448, 29);
            this.txtRemarks.TabIndex = 12;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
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
            this.ColInNo,
            this.ColInvChr,
            this.ColInvDt,
            this.ColBookName,
            this.ColAccName,
            this.ColTransportName,
            this.ColTGAmt,
            this.ColAmt,
            this.ColFinalAmt,
            this.ColTPcase,
            this.ColTPbox,
            this.ColTPcs,
            this.ColChlInvNo,
            this.ColDedBillAmt,
            this.ColDriverName,
            this.ColVehicleNumber,
            this.ColStateName,
            this.ColCityName,
            this.ColLrNo,
            this.ColLrDt,
            this.ColSaleId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(5, 140);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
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
            this.grdPurc.Size = new System.Drawing.Size(1242, 258);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 8;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellContentClick);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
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
            this.colSrNo.MinimumWidth = 6;
            this.colSrNo.Name = "colSrNo";
            this.colSrNo.ReadOnly = true;
            this.colSrNo.SumThisColumn = true;
            this.colSrNo.TabStop = false;
            this.colSrNo.Width = 40;
            // 
            // ColInNo
            // 
            this.ColInNo.DataPropertyName = "InvNo";
            this.ColInNo.DataType = Liabrary.enumDataType.Normal;
            this.ColInNo.HeaderText = "InNo";
            this.ColInNo.MinimumWidth = 6;
            this.ColInNo.Name = "ColInNo";
            this.ColInNo.ReadOnly = true;
            this.ColInNo.SumThisColumn = false;
            this.ColInNo.TabStop = true;
            this.ColInNo.Width = 80;
            // 
            // ColInvChr
            // 
            this.ColInvChr.DataPropertyName = "InvChr";
            this.ColInvChr.DataType = Liabrary.enumDataType.Normal;
            this.ColInvChr.HeaderText = "InvChr";
            this.ColInvChr.MaxInputLength = 5;
            this.ColInvChr.MinimumWidth = 6;
            this.ColInvChr.Name = "ColInvChr";
            this.ColInvChr.ReadOnly = true;
            this.ColInvChr.SumThisColumn = false;
            this.ColInvChr.TabStop = true;
            this.ColInvChr.Width = 60;
            // 
            // ColInvDt
            // 
            this.ColInvDt.DataPropertyName = "InvDt";
            this.ColInvDt.DataType = Liabrary.enumDataType.Normal;
            this.ColInvDt.HeaderText = "InvDt";
            this.ColInvDt.MaxInputLength = 5;
            this.ColInvDt.MinimumWidth = 6;
            this.ColInvDt.Name = "ColInvDt";
            this.ColInvDt.ReadOnly = true;
            this.ColInvDt.SumThisColumn = false;
            this.ColInvDt.TabStop = true;
            this.ColInvDt.Width = 90;
            // 
            // ColBookName
            // 
            this.ColBookName.DataPropertyName = "BookName";
            this.ColBookName.DataType = Liabrary.enumDataType.Normal;
            this.ColBookName.HeaderText = "BookName";
            this.ColBookName.MinimumWidth = 6;
            this.ColBookName.Name = "ColBookName";
            this.ColBookName.SumThisColumn = false;
            this.ColBookName.TabStop = true;
            this.ColBookName.Width = 110;
            // 
            // ColAccName
            // 
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.Normal;
            this.ColAccName.HeaderText = "Account";
            this.ColAccName.MinimumWidth = 6;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            this.ColAccName.Width = 200;
            // 
            // ColTransportName
            // 
            this.ColTransportName.DataPropertyName = "TransportName";
            this.ColTransportName.DataType = Liabrary.enumDataType.Normal;
            this.ColTransportName.HeaderText = "TransportName";
            this.ColTransportName.MinimumWidth = 6;
            this.ColTransportName.Name = "ColTransportName";
            this.ColTransportName.ReadOnly = true;
            this.ColTransportName.SumThisColumn = false;
            this.ColTransportName.TabStop = true;
            this.ColTransportName.Width = 200;
            // 
            // ColTGAmt
            // 
            this.ColTGAmt.DataPropertyName = "TGAmt";
            this.ColTGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.ColTGAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColTGAmt.HeaderText = "TGAmt";
            this.ColTGAmt.MinimumWidth = 6;
            this.ColTGAmt.Name = "ColTGAmt";
            this.ColTGAmt.ReadOnly = true;
            this.ColTGAmt.SumThisColumn = true;
            this.ColTGAmt.TabStop = true;
            this.ColTGAmt.Width = 65;
            // 
            // ColAmt
            // 
            this.ColAmt.DataPropertyName = "Amt";
            this.ColAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColAmt.HeaderText = "Net Amt";
            this.ColAmt.MaxInputLength = 9;
            this.ColAmt.MinimumWidth = 6;
            this.ColAmt.Name = "ColAmt";
            this.ColAmt.ReadOnly = true;
            this.ColAmt.SumThisColumn = false;
            this.ColAmt.TabStop = true;
            this.ColAmt.Width = 110;
            // 
            // ColFinalAmt
            // 
            this.ColFinalAmt.DataPropertyName = "FinalAmt";
            this.ColFinalAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = "0";
            this.ColFinalAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColFinalAmt.HeaderText = "InsuFAmt";
            this.ColFinalAmt.MaxInputLength = 9;
            this.ColFinalAmt.MinimumWidth = 6;
            this.ColFinalAmt.Name = "ColFinalAmt";
            this.ColFinalAmt.SumThisColumn = true;
            this.ColFinalAmt.TabStop = true;
            this.ColFinalAmt.Width = 110;
            // 
            // ColTPcase
            // 
            this.ColTPcase.DataPropertyName = "TPcase";
            this.ColTPcase.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = "0";
            this.ColTPcase.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColTPcase.HeaderText = "TPcase";
            this.ColTPcase.MinimumWidth = 6;
            this.ColTPcase.Name = "ColTPcase";
            this.ColTPcase.ReadOnly = true;
            this.ColTPcase.SumThisColumn = true;
            this.ColTPcase.TabStop = true;
            this.ColTPcase.Width = 65;
            // 
            // ColTPbox
            // 
            this.ColTPbox.DataPropertyName = "TPbox";
            this.ColTPbox.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = "0";
            this.ColTPbox.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColTPbox.HeaderText = "TPbox";
            this.ColTPbox.MinimumWidth = 6;
            this.ColTPbox.Name = "ColTPbox";
            this.ColTPbox.ReadOnly = true;
            this.ColTPbox.SumThisColumn = true;
            this.ColTPbox.TabStop = true;
            this.ColTPbox.Width = 65;
            // 
            // ColTPcs
            // 
            this.ColTPcs.DataPropertyName = "TPcs";
            this.ColTPcs.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = "0";
            this.ColTPcs.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColTPcs.HeaderText = "TPcs";
            this.ColTPcs.MinimumWidth = 6;
            this.ColTPcs.Name = "ColTPcs";
            this.ColTPcs.ReadOnly = true;
            this.ColTPcs.SumThisColumn = true;
            this.ColTPcs.TabStop = true;
            this.ColTPcs.Width = 65;
            // 
            // ColChlInvNo
            // 
            this.ColChlInvNo.DataPropertyName = "ChlInvNo";
            this.ColChlInvNo.DataType = Liabrary.enumDataType.Normal;
            this.ColChlInvNo.HeaderText = "InvNoChr";
            this.ColChlInvNo.MaxInputLength = 20;
            this.ColChlInvNo.MinimumWidth = 6;
            this.ColChlInvNo.Name = "ColChlInvNo";
            this.ColChlInvNo.ReadOnly = true;
            this.ColChlInvNo.SumThisColumn = false;
            this.ColChlInvNo.TabStop = true;
            this.ColChlInvNo.Width = 80;
            // 
            // ColDedBillAmt
            // 
            this.ColDedBillAmt.DataPropertyName = "DedBillAmt";
            this.ColDedBillAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = "0";
            this.ColDedBillAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColDedBillAmt.HeaderText = "DedBillAmt";
            this.ColDedBillAmt.MinimumWidth = 6;
            this.ColDedBillAmt.Name = "ColDedBillAmt";
            this.ColDedBillAmt.SumThisColumn = true;
            this.ColDedBillAmt.TabStop = true;
            this.ColDedBillAmt.Width = 110;
            // 
            // ColDriverName
            // 
            this.ColDriverName.DataPropertyName = "DriverName";
            this.ColDriverName.DataType = Liabrary.enumDataType.Normal;
            this.ColDriverName.HeaderText = "DriverName";
            this.ColDriverName.MinimumWidth = 6;
            this.ColDriverName.Name = "ColDriverName";
            this.ColDriverName.ReadOnly = true;
            this.ColDriverName.SumThisColumn = false;
            this.ColDriverName.TabStop = true;
            this.ColDriverName.Width = 150;
            // 
            // ColVehicleNumber
            // 
            this.ColVehicleNumber.DataPropertyName = "VehicleNumber";
            this.ColVehicleNumber.DataType = Liabrary.enumDataType.Normal;
            this.ColVehicleNumber.HeaderText = "VehicleNumber";
            this.ColVehicleNumber.MinimumWidth = 6;
            this.ColVehicleNumber.Name = "ColVehicleNumber";
            this.ColVehicleNumber.ReadOnly = true;
            this.ColVehicleNumber.SumThisColumn = false;
            this.ColVehicleNumber.TabStop = true;
            this.ColVehicleNumber.Width = 125;
            // 
            // ColStateName
            // 
            this.ColStateName.DataPropertyName = "StateName";
            this.ColStateName.DataType = Liabrary.enumDataType.Normal;
            this.ColStateName.HeaderText = "StateName";
            this.ColStateName.MinimumWidth = 6;
            this.ColStateName.Name = "ColStateName";
            this.ColStateName.SumThisColumn = false;
            this.ColStateName.TabStop = true;
            this.ColStateName.Width = 125;
            // 
            // ColCityName
            // 
            this.ColCityName.DataPropertyName = "CityName";
            this.ColCityName.DataType = Liabrary.enumDataType.Normal;
            this.ColCityName.HeaderText = "CityName";
            this.ColCityName.MinimumWidth = 6;
            this.ColCityName.Name = "ColCityName";
            this.ColCityName.SumThisColumn = false;
            this.ColCityName.TabStop = true;
            this.ColCityName.Width = 125;
            // 
            // ColLrNo
            // 
            this.ColLrNo.DataPropertyName = "LrNo";
            this.ColLrNo.DataType = Liabrary.enumDataType.Normal;
            this.ColLrNo.HeaderText = "LrNo";
            this.ColLrNo.MinimumWidth = 6;
            this.ColLrNo.Name = "ColLrNo";
            this.ColLrNo.ReadOnly = true;
            this.ColLrNo.SumThisColumn = false;
            this.ColLrNo.TabStop = true;
            this.ColLrNo.Width = 125;
            // 
            // ColLrDt
            // 
            this.ColLrDt.DataPropertyName = "LrDt";
            this.ColLrDt.DataType = Liabrary.enumDataType.Normal;
            this.ColLrDt.HeaderText = "LrDt";
            this.ColLrDt.MaxInputLength = 5;
            this.ColLrDt.MinimumWidth = 6;
            this.ColLrDt.Name = "ColLrDt";
            this.ColLrDt.SumThisColumn = false;
            this.ColLrDt.TabStop = true;
            this.ColLrDt.Width = 90;
            // 
            // ColSaleId
            // 
            this.ColSaleId.DataPropertyName = "SaleId";
            this.ColSaleId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColSaleId.HeaderText = "SaleId";
            this.ColSaleId.MinimumWidth = 6;
            this.ColSaleId.Name = "ColSaleId";
            this.ColSaleId.ReadOnly = true;
            this.ColSaleId.SumThisColumn = false;
            this.ColSaleId.TabStop = true;
            this.ColSaleId.Visible = false;
            this.ColSaleId.Width = 125;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(1052, 43);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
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
            this.txtChlDt.Location = new System.Drawing.Point(1111, 37);
            this.txtChlDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(129, 29);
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
            this.txtChlNo.Location = new System.Drawing.Point(1111, 4);
            this.txtChlNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlNo.MaxLength = 20;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(129, 29);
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
            this.zalverioLabel8.Location = new System.Drawing.Point(1018, 13);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            // 
            // cboInsCompId
            // 
            this.cboInsCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInsCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInsCompId.BackColor = System.Drawing.Color.White;
            this.cboInsCompId.ColsToDisp = 1;
            this.cboInsCompId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboInsCompId.DisplayMember = "InsCompName";
            this.cboInsCompId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboInsCompId.EntityName = "InsCompMst";
            this.cboInsCompId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInsCompId.FormattingEnabled = true;
            this.cboInsCompId.FormName_WithDll = "Liabrary.frmInsCompMst";
            this.cboInsCompId.Location = new System.Drawing.Point(134, 4);
            this.cboInsCompId.Margin = new System.Windows.Forms.Padding(4);
            this.cboInsCompId.Name = "cboInsCompId";
            this.cboInsCompId.Size = new System.Drawing.Size(520, 30);
            this.cboInsCompId.SQLQuery.Add("select isnull(InsCompMst.InsCompName,'') InsCompName,isnull(InsCompMst.PolicyName,'') PolicyName,");
            this.cboInsCompId.SQLQuery.Add("isnull(InsCompMst.PolicyNo,'') PolicyNo,InsCompMst.date,InsCompMst.enddate,isnull(InsCompMst.Amount,0) Amount,");
            this.cboInsCompId.SQLQuery.Add("isnull(InsCompMst.DeductionPer,0) DeductionPer,isnull(InsCompMst.InsCompId,0) InsCompId");
            this.cboInsCompId.SQLQuery.Add("from CurrDb.InsCompMst ");
            this.cboInsCompId.SQLQuery.Add("order by isnull(InsCompMst.InsCompName,'')");
            this.cboInsCompId.TabIndex = 4;
            this.cboInsCompId.Tag = "";
            this.cboInsCompId.ValueMember = "InsCompId";
            this.cboInsCompId.Validated += new System.EventHandler(this.cboAgentId_Validated);
            // 
            // cboFromChl
            // 
            this.cboFromChl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromChl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromChl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromChl.BackColor = System.Drawing.Color.White;
            this.cboFromChl.ColsToDisp = 1;
            this.cboFromChl.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboFromChl.DisplayMember = "FromChl";
            this.cboFromChl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFromChl.EntityName = "";
            this.cboFromChl.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromChl.FormattingEnabled = true;
            this.cboFromChl.Items.AddRange(new object[] {
            "Invoice"});
            this.cboFromChl.Location = new System.Drawing.Point(1111, 104);
            this.cboFromChl.Margin = new System.Windows.Forms.Padding(4);
            this.cboFromChl.Name = "cboFromChl";
            this.cboFromChl.Size = new System.Drawing.Size(129, 28);
            this.cboFromChl.TabIndex = 7;
            this.cboFromChl.ValueMember = "FromChl";
            this.cboFromChl.Leave += new System.EventHandler(this.cboFromChl_Leave);
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(1044, 109);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel27.TabIndex = 162;
            this.zalverioLabel27.Text = "From  :";
            // 
            // cboMonthname
            // 
            this.cboMonthname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMonthname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonthname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonthname.BackColor = System.Drawing.Color.White;
            this.cboMonthname.ColsToDisp = 1;
            this.cboMonthname.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMonthname.DisplayMember = "FromChl";
            this.cboMonthname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMonthname.EntityName = "";
            this.cboMonthname.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMonthname.FormattingEnabled = true;
            this.cboMonthname.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cboMonthname.Location = new System.Drawing.Point(1111, 71);
            this.cboMonthname.Margin = new System.Windows.Forms.Padding(4);
            this.cboMonthname.Name = "cboMonthname";
            this.cboMonthname.Size = new System.Drawing.Size(129, 28);
            this.cboMonthname.TabIndex = 3;
            this.cboMonthname.ValueMember = "FromChl";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(1036, 76);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(68, 17);
            this.zalverioLabel5.TabIndex = 164;
            this.zalverioLabel5.Text = "Month  :";
            // 
            // txtPolicyNo
            // 
            this.txtPolicyNo.BackColor = System.Drawing.Color.White;
            this.txtPolicyNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.DataType = Liabrary.enumDataType.AlphabetNumeric;
            this.txtPolicyNo.DisplayFormat = "";
            this.txtPolicyNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyNo.Location = new System.Drawing.Point(455, 38);
            this.txtPolicyNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyNo.Name = "txtPolicyNo";
            this.txtPolicyNo.ReadOnly = true;
            this.txtPolicyNo.Size = new System.Drawing.Size(199, 27);
            this.txtPolicyNo.TabIndex = 220;
            this.txtPolicyNo.TabStop = false;
            this.txtPolicyNo.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(347, 41);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel6.TabIndex = 228;
            this.zalverioLabel6.Text = "PolicyNo :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(61, 37);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(72, 20);
            this.zalverioLabel9.TabIndex = 227;
            this.zalverioLabel9.Text = "Policy :";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndDate.BackColor = System.Drawing.Color.White;
            this.txtEndDate.DataType = Liabrary.enumDataType.Date;
            this.txtEndDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEndDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(455, 104);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(118, 27);
            this.txtEndDate.TabIndex = 6;
            this.txtEndDate.TabStop = false;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(340, 109);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(100, 20);
            this.zalverioLabel10.TabIndex = 226;
            this.zalverioLabel10.Text = "Period To :";
            // 
            // txtStartDate
            // 
            this.txtStartDate.BackColor = System.Drawing.Color.White;
            this.txtStartDate.DataType = Liabrary.enumDataType.Date;
            this.txtStartDate.DisplayFormat = "dd/MM/yyyy";
            this.txtStartDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(134, 102);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(118, 27);
            this.txtStartDate.TabIndex = 5;
            this.txtStartDate.TabStop = false;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel11.Location = new System.Drawing.Point(7, 107);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(126, 20);
            this.zalverioLabel11.TabIndex = 225;
            this.zalverioLabel11.Text = "Period From :";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(134, 70);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtAmount.MaxLength = 9;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(199, 27);
            this.txtAmount.TabIndex = 223;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(42, 74);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(91, 20);
            this.lblCurrencyAmt.TabIndex = 224;
            this.lblCurrencyAmt.Text = "Amount :";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(20, 6);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(113, 20);
            this.zalverioLabel12.TabIndex = 229;
            this.zalverioLabel12.Text = "Ins. Comp :";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(334, 76);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(120, 20);
            this.zalverioLabel1.TabIndex = 231;
            this.zalverioLabel1.Text = "Ins.Bal.Amt:";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(939, 493);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(104, 20);
            this.zalverioLabel22.TabIndex = 234;
            this.zalverioLabel22.Text = "Deduction:";
            // 
            // txtBalAmt
            // 
            this.txtBalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBalAmt.BackColor = System.Drawing.Color.White;
            this.txtBalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBalAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBalAmt.DisplayFormat = "N2";
            this.txtBalAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalAmt.Location = new System.Drawing.Point(1047, 529);
            this.txtBalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtBalAmt.MaxLength = 9;
            this.txtBalAmt.Name = "txtBalAmt";
            this.txtBalAmt.ReadOnly = true;
            this.txtBalAmt.Size = new System.Drawing.Size(203, 27);
            this.txtBalAmt.TabIndex = 11;
            this.txtBalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalAmt.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(957, 532);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(86, 20);
            this.zalverioLabel2.TabIndex = 236;
            this.zalverioLabel2.Text = "Bal.Amt:";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(1124, 493);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(126, 29);
            this.txtLessAmt.TabIndex = 10;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            // 
            // txtLessPer
            // 
            this.txtLessPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessPer.BackColor = System.Drawing.Color.White;
            this.txtLessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLessPer.DisplayFormat = "N3";
            this.txtLessPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessPer.Location = new System.Drawing.Point(1046, 493);
            this.txtLessPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtLessPer.MaxLength = 6;
            this.txtLessPer.Name = "txtLessPer";
            this.txtLessPer.Size = new System.Drawing.Size(72, 29);
            this.txtLessPer.TabIndex = 9;
            this.txtLessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPer.ToolTip = "";
            this.txtLessPer.Validated += new System.EventHandler(this.txtLessPer_Validated);
            // 
            // txtPolicyName
            // 
            this.txtPolicyName.BackColor = System.Drawing.Color.White;
            this.txtPolicyName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyName.DataType = Liabrary.enumDataType.AlphabetNumeric;
            this.txtPolicyName.DisplayFormat = "";
            this.txtPolicyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyName.Location = new System.Drawing.Point(134, 38);
            this.txtPolicyName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyName.Name = "txtPolicyName";
            this.txtPolicyName.ReadOnly = true;
            this.txtPolicyName.Size = new System.Drawing.Size(199, 27);
            this.txtPolicyName.TabIndex = 237;
            this.txtPolicyName.TabStop = false;
            this.txtPolicyName.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(1001, 458);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(117, 20);
            this.zalverioLabel4.TabIndex = 239;
            this.zalverioLabel4.Text = "Gross Total :";
            // 
            // txtGrossAmt
            // 
            this.txtGrossAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGrossAmt.BackColor = System.Drawing.Color.White;
            this.txtGrossAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrossAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrossAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtGrossAmt.DisplayFormat = "N2";
            this.txtGrossAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossAmt.Location = new System.Drawing.Point(1124, 452);
            this.txtGrossAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrossAmt.MaxLength = 6;
            this.txtGrossAmt.Name = "txtGrossAmt";
            this.txtGrossAmt.Size = new System.Drawing.Size(126, 29);
            this.txtGrossAmt.TabIndex = 31;
            this.txtGrossAmt.TabStop = false;
            this.txtGrossAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossAmt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(702, 568);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel13.TabIndex = 241;
            this.zalverioLabel13.Text = "Remarks :";
            // 
            // txtInsBalAmt
            // 
            this.txtInsBalAmt.BackColor = System.Drawing.Color.White;
            this.txtInsBalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsBalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsBalAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInsBalAmt.DisplayFormat = "N2";
            this.txtInsBalAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsBalAmt.Location = new System.Drawing.Point(455, 71);
            this.txtInsBalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtInsBalAmt.MaxLength = 9;
            this.txtInsBalAmt.Name = "txtInsBalAmt";
            this.txtInsBalAmt.Size = new System.Drawing.Size(199, 27);
            this.txtInsBalAmt.TabIndex = 242;
            this.txtInsBalAmt.TabStop = false;
            this.txtInsBalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInsBalAmt.ToolTip = "";
            // 
            // frmInsuranceEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1257, 624);
            this.Controls.Add(this.txtInsBalAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtGrossAmt);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtPolicyName);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPer);
            this.Controls.Add(this.txtBalAmt);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtPolicyNo);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.cboMonthname);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboFromChl);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.cboInsCompId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.EntityName = "LrLoadMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.msgInsertNotify = false;
            this.Name = "frmInsuranceEntry";
            this.Text = "Insurance Entry Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmInsuranceEntry_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmInsuranceEntry_OnLoadNav);
            this.Load += new System.EventHandler(this.frmInsuranceEntry_Load);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtChlNo, 0);
            this.Controls.SetChildIndex(this.txtChlDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.cboInsCompId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.cboFromChl, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboMonthname, 0);
            this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtStartDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtEndDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtPolicyNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtBalAmt, 0);
            this.Controls.SetChildIndex(this.txtLessPer, 0);
            this.Controls.SetChildIndex(this.txtLessAmt, 0);
            this.Controls.SetChildIndex(this.txtPolicyName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtGrossAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtInsBalAmt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtChlDt;
        private Liabrary.ZalverioTextBox txtChlNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboInsCompId;
        private Liabrary.ZalverioMultiCombo cboFromChl;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioMultiCombo cboMonthname;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtPolicyNo;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMaskTextBox txtEndDate;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioMaskTextBox txtStartDate;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioTextBox txtAmount;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioTextBox txtBalAmt;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioTextBox txtLessAmt;
        private Liabrary.ZalverioTextBox txtLessPer;
        private Liabrary.ZalverioTextBox txtPolicyName;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioTextBox txtGrossAmt;
        private Liabrary.ZalverioTextBoxColumn colSrNo;
        private Liabrary.ZalverioTextBoxColumn ColInNo;
        private Liabrary.ZalverioTextBoxColumn ColInvChr;
        private Liabrary.ZalverioTextBoxColumn ColInvDt;
        private Liabrary.ZalverioTextBoxColumn ColBookName;
        private Liabrary.ZalverioTextBoxColumn ColAccName;
        private Liabrary.ZalverioTextBoxColumn ColTransportName;
        private Liabrary.ZalverioTextBoxColumn ColTGAmt;
        private Liabrary.ZalverioTextBoxColumn ColAmt;
        private Liabrary.ZalverioTextBoxColumn ColFinalAmt;
        private Liabrary.ZalverioTextBoxColumn ColTPcase;
        private Liabrary.ZalverioTextBoxColumn ColTPbox;
        private Liabrary.ZalverioTextBoxColumn ColTPcs;
        private Liabrary.ZalverioTextBoxColumn ColChlInvNo;
        private Liabrary.ZalverioTextBoxColumn ColDedBillAmt;
        private Liabrary.ZalverioTextBoxColumn ColDriverName;
        private Liabrary.ZalverioTextBoxColumn ColVehicleNumber;
        private Liabrary.ZalverioTextBoxColumn ColStateName;
        private Liabrary.ZalverioTextBoxColumn ColCityName;
        private Liabrary.ZalverioTextBoxColumn ColLrNo;
        private Liabrary.ZalverioTextBoxColumn ColLrDt;
        private Liabrary.ZalverioTextBoxColumn ColSaleId;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtInsBalAmt;
    }
}
