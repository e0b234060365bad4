namespace Liabrary
{
    partial class frmBankEntry
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblVoucher = new ZalverioLabel(this.components);
            this.lblDate = new ZalverioLabel(this.components);
            this.lblDay = new ZalverioLabel(this.components);
            this.lblSlipNo = new ZalverioLabel(this.components);
            this.lblBook = new ZalverioLabel(this.components);
            this.lblArea = new ZalverioLabel(this.components);
            this.lblAccount = new ZalverioLabel(this.components);
            this.lblAddress = new ZalverioLabel(this.components);
            this.lblAmountUSD = new ZalverioLabel(this.components);
            this.lblExRate = new ZalverioLabel(this.components);
            this.lblRndOff = new ZalverioLabel(this.components);
            this.lblAmount = new ZalverioLabel(this.components);
            this.lblChqBank = new ZalverioLabel(this.components);
            this.lblChqNo = new ZalverioLabel(this.components);
            this.lblChqDate = new ZalverioLabel(this.components);
            this.lblChqName = new ZalverioLabel(this.components);
            this.label3 = new ZalverioLabel(this.components);
            this.txtVoucherChr = new ZalverioTextBox(this.components);
            this.txtVoucher = new ZalverioTextBox(this.components);
            this.txtDate = new ZalverioMaskTextBox(this.components);
            this.txtSlipNo = new ZalverioTextBox(this.components);
            this.TextNextSlip = new ZalverioTextBox(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.TextBookCurBal = new ZalverioTextBox(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.TextCurBal = new ZalverioTextBox(this.components);
            this.TextAddress = new ZalverioTextBox(this.components);
            this.txtAmountUSD = new ZalverioTextBox(this.components);
            this.txtExRate = new ZalverioTextBox(this.components);
            this.TextRndOff = new ZalverioTextBox(this.components);
            this.txtAmount = new ZalverioTextBox(this.components);
            this.cboChqBankId = new ZalverioMultiCombo(this.components);
            this.txtChqNo = new ZalverioTextBox(this.components);
            this.txtChqDate = new ZalverioMaskTextBox(this.components);
            this.txtChqName = new ZalverioTextBox(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.grdBankDet = new ZalverioDataGridView(this.components);
            this.ColAccId = new ZalverioTextBoxColumn();
            this.ColFld1Amount = new ZalverioTextBoxColumn();
            this.ColFld2Amount = new ZalverioTextBoxColumn();
            this.ColFld3Amount = new ZalverioTextBoxColumn();
            this.ColFld4Amount = new ZalverioTextBoxColumn();
            this.ColFld5Amount = new ZalverioTextBoxColumn();
            this.ColTGAmt = new ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Liabrary.Models.BankMst.BankMst);
            // 
            // lblVoucher
            // 
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoucher.Location = new System.Drawing.Point(8, 38);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Text = "Voucher :";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(245, 38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date :";
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.Location = new System.Drawing.Point(405, 38);
            this.lblDay.Name = "lblDay";
            this.lblDay.Text = "";
            this.lblDay.Visible = false;
            // 
            // lblSlipNo
            // 
            this.lblSlipNo.AutoSize = true;
            this.lblSlipNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlipNo.Location = new System.Drawing.Point(500, 38);
            this.lblSlipNo.Name = "lblSlipNo";
            this.lblSlipNo.Text = "Slip No :";
            // 
            // lblBook
            // 
            this.lblBook.AutoSize = true;
            this.lblBook.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBook.Location = new System.Drawing.Point(8, 68);
            this.lblBook.Name = "lblBook";
            this.lblBook.Text = "Book :";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(8, 98);
            this.lblArea.Name = "lblArea";
            this.lblArea.Text = "Area :";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.Location = new System.Drawing.Point(8, 128);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Account :";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(8, 158);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address :";
            // 
            // lblAmountUSD
            // 
            this.lblAmountUSD.AutoSize = true;
            this.lblAmountUSD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountUSD.Location = new System.Drawing.Point(8, 188);
            this.lblAmountUSD.Name = "lblAmountUSD";
            this.lblAmountUSD.Text = "Amount USD :";
            // 
            // lblExRate
            // 
            this.lblExRate.AutoSize = true;
            this.lblExRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExRate.Location = new System.Drawing.Point(210, 188);
            this.lblExRate.Name = "lblExRate";
            this.lblExRate.Text = "Ex.Rate :";
            // 
            // lblRndOff
            // 
            this.lblRndOff.AutoSize = true;
            this.lblRndOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRndOff.Location = new System.Drawing.Point(360, 188);
            this.lblRndOff.Name = "lblRndOff";
            this.lblRndOff.Text = "Rnd Off :";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.Location = new System.Drawing.Point(470, 188);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount :";
            // 
            // lblChqBank
            // 
            this.lblChqBank.AutoSize = true;
            this.lblChqBank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqBank.Location = new System.Drawing.Point(8, 218);
            this.lblChqBank.Name = "lblChqBank";
            this.lblChqBank.Text = "Chq Bank :";
            // 
            // lblChqNo
            // 
            this.lblChqNo.AutoSize = true;
            this.lblChqNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqNo.Location = new System.Drawing.Point(360, 218);
            this.lblChqNo.Name = "lblChqNo";
            this.lblChqNo.Text = "Chq No :";
            // 
            // lblChqDate
            // 
            this.lblChqDate.AutoSize = true;
            this.lblChqDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqDate.Location = new System.Drawing.Point(530, 218);
            this.lblChqDate.Name = "lblChqDate";
            this.lblChqDate.Text = "Chq Date :";
            // 
            // lblChqName
            // 
            this.lblChqName.AutoSize = true;
            this.lblChqName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqName.Location = new System.Drawing.Point(8, 248);
            this.lblChqName.Name = "lblChqName";
            this.lblChqName.Text = "Chq Name :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 278);
            this.label3.Name = "label3";
            this.label3.Text = "Remarks :";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // txtVoucherChr
            // 
            this.txtVoucherChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherChr.Location = new System.Drawing.Point(110, 35);
            this.txtVoucherChr.Name = "txtVoucherChr";
            this.txtVoucherChr.Size = new System.Drawing.Size(40, 23);
            this.txtVoucherChr.TabIndex = 0;
            this.txtVoucherChr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "VoucherChr", true));
            // 
            // txtVoucher
            // 
            this.txtVoucher.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucher.Location = new System.Drawing.Point(155, 35);
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Size = new System.Drawing.Size(70, 23);
            this.txtVoucher.DataType = enumDataType.NumericOnly;
            this.txtVoucher.Mendatory = false;
            this.txtVoucher.TabIndex = 1;
            this.txtVoucher.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Voucher", true));
            this.txtVoucher.Validating += new System.ComponentModel.CancelEventHandler(this.txtVoucher_Validating);
            this.txtVoucher.TextChanged += new System.EventHandler(this.txtVoucher_TextChanged);
            // 
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Location = new System.Drawing.Point(300, 35);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 23);
            this.txtDate.DataType = enumDataType.Date;
            this.txtDate.CurrentDateTime = true;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.TabIndex = 2;
            this.txtDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Date", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy"));
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            this.txtDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlipNo.Location = new System.Drawing.Point(580, 35);
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(60, 23);
            this.txtSlipNo.DataType = enumDataType.NumericOnly;
            this.txtSlipNo.TabIndex = 3;
            this.txtSlipNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SlipNo", true));
            // 
            // TextNextSlip
            // 
            this.TextNextSlip.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextNextSlip.Location = new System.Drawing.Point(645, 35);
            this.TextNextSlip.Name = "TextNextSlip";
            this.TextNextSlip.Size = new System.Drawing.Size(25, 23);
            this.TextNextSlip.MaxLength = 1;
            this.TextNextSlip.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.Location = new System.Drawing.Point(110, 65);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(300, 23);
            this.cboBookId.ColsToDisp = 2;
            this.cboBookId.Mendatory = true;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.DisplayMember = "AccName";
            this.cboBookId.ValueMember = "AccId";
            this.cboBookId.TabIndex = 5;
            this.cboBookId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "BookId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboBookId.SelectedIndexChanged += new System.EventHandler(this.cboBookId_SelectedIndexChanged);
            this.cboBookId.Validating += new System.ComponentModel.CancelEventHandler(this.cboBookId_Validating);
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // TextBookCurBal
            // 
            this.TextBookCurBal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBookCurBal.Location = new System.Drawing.Point(415, 65);
            this.TextBookCurBal.Name = "TextBookCurBal";
            this.TextBookCurBal.Size = new System.Drawing.Size(150, 23);
            this.TextBookCurBal.ReadOnly = true;
            this.TextBookCurBal.TabStop = false;
            this.TextBookCurBal.TabIndex = 6;
            // 
            // cboAreaId
            // 
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.Location = new System.Drawing.Point(110, 95);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(300, 23);
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.ValueMember = "AreaId";
            this.cboAreaId.TabIndex = 7;
            this.cboAreaId.Validated += new System.EventHandler(this.cboAreaId_Validated);
            // 
            // cboAccId
            // 
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.Location = new System.Drawing.Point(110, 125);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(300, 23);
            this.cboAccId.ColsToDisp = 2;
            this.cboAccId.Mendatory = true;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.TabIndex = 8;
            this.cboAccId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "AccId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            // 
            // TextCurBal
            // 
            this.TextCurBal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(415, 125);
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(150, 23);
            this.TextCurBal.ReadOnly = true;
            this.TextCurBal.TabStop = false;
            this.TextCurBal.TabIndex = 9;
            // 
            // TextAddress
            // 
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(110, 155);
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(555, 23);
            this.TextAddress.ReadOnly = true;
            this.TextAddress.TabStop = false;
            this.TextAddress.TabIndex = 10;
            // 
            // txtAmountUSD
            // 
            this.txtAmountUSD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountUSD.Location = new System.Drawing.Point(110, 185);
            this.txtAmountUSD.Name = "txtAmountUSD";
            this.txtAmountUSD.Size = new System.Drawing.Size(90, 23);
            this.txtAmountUSD.DataType = enumDataType.NumericOnly;
            this.txtAmountUSD.DisplayFormat = "N2";
            this.txtAmountUSD.TabIndex = 11;
            this.txtAmountUSD.Validated += new System.EventHandler(this.txtAmountUSD_Validated);
            // 
            // txtExRate
            // 
            this.txtExRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExRate.Location = new System.Drawing.Point(280, 185);
            this.txtExRate.Name = "txtExRate";
            this.txtExRate.Size = new System.Drawing.Size(70, 23);
            this.txtExRate.DataType = enumDataType.NumericOnly;
            this.txtExRate.DisplayFormat = "N2";
            this.txtExRate.TabIndex = 12;
            this.txtExRate.Validated += new System.EventHandler(this.txtExRate_Validated);
            // 
            // TextRndOff
            // 
            this.TextRndOff.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRndOff.Location = new System.Drawing.Point(430, 185);
            this.TextRndOff.Name = "TextRndOff";
            this.TextRndOff.Size = new System.Drawing.Size(25, 23);
            this.TextRndOff.MaxLength = 1;
            this.TextRndOff.TabIndex = 13;
            this.TextRndOff.MouseLeave += new System.EventHandler(this.TextRndOff_MouseLeave);
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(545, 185);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(120, 23);
            this.txtAmount.DataType = enumDataType.NumericOnly;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Mendatory = true;
            this.txtAmount.TabIndex = 14;
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Amount", true));
            // 
            // cboChqBankId
            // 
            this.cboChqBankId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqBankId.Location = new System.Drawing.Point(110, 215);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(240, 23);
            this.cboChqBankId.EntityName = "ChqBankMst";
            this.cboChqBankId.DisplayMember = "ChqBankName";
            this.cboChqBankId.ValueMember = "ChqBankId";
            this.cboChqBankId.TabIndex = 15;
            this.cboChqBankId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "ChqBankId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboChqBankId.Validated += new System.EventHandler(this.cboChqBankId_Validated);
            // 
            // txtChqNo
            // 
            this.txtChqNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqNo.Location = new System.Drawing.Point(430, 215);
            this.txtChqNo.Name = "txtChqNo";
            this.txtChqNo.Size = new System.Drawing.Size(90, 23);
            this.txtChqNo.DataType = enumDataType.NumericOnly;
            this.txtChqNo.TabIndex = 16;
            this.txtChqNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChqNo", true));
            this.txtChqNo.Enter += new System.EventHandler(this.txtChqNo_Enter);
            this.txtChqNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtChqNo_Validating);
            // 
            // txtChqDate
            // 
            this.txtChqDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqDate.Location = new System.Drawing.Point(600, 215);
            this.txtChqDate.Name = "txtChqDate";
            this.txtChqDate.Size = new System.Drawing.Size(100, 23);
            this.txtChqDate.DataType = enumDataType.Date;
            this.txtChqDate.DisplayFormat = "dd/MM/yyyy";
            this.txtChqDate.Mask = "00/00/0000";
            this.txtChqDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChqDate.TabIndex = 17;
            this.txtChqDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChqDate", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy"));
            // 
            // txtChqName
            // 
            this.txtChqName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqName.Location = new System.Drawing.Point(110, 245);
            this.txtChqName.Name = "txtChqName";
            this.txtChqName.Size = new System.Drawing.Size(400, 23);
            this.txtChqName.TabIndex = 18;
            this.txtChqName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChqName", true));
            // 
            // txtRemarks
            // 
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(110, 275);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(555, 23);
            this.txtRemarks.TabIndex = 19;
            this.txtRemarks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remarks", true));
            this.txtRemarks.TextChanged += new System.EventHandler(this.txtRemarks_TextChanged);
            // 
            // grdBankDet
            // 
            this.grdBankDet.AllowUserToAddRows = false;
            this.grdBankDet.BackgroundColor = System.Drawing.Color.White;
            this.grdBankDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBankDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAccId,
            this.ColFld1Amount,
            this.ColFld2Amount,
            this.ColFld3Amount,
            this.ColFld4Amount,
            this.ColFld5Amount,
            this.ColTGAmt});
            this.grdBankDet.Location = new System.Drawing.Point(8, 310);
            this.grdBankDet.Name = "grdBankDet";
            this.grdBankDet.RowHeadersWidth = 20;
            this.grdBankDet.Size = new System.Drawing.Size(760, 180);
            this.grdBankDet.TabIndex = 20;
            this.grdBankDet.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.grdBankDet_CellValueNeeded);
            this.grdBankDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdBankDet_UserDeletingRow);
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "BillAccId";
            this.ColAccId.DataType = enumDataType.NumericOnly;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.ReadOnly = true;
            this.ColAccId.Visible = false;
            this.ColAccId.Width = 60;
            // 
            // ColFld1Amount
            // 
            this.ColFld1Amount.DataPropertyName = "Fld1Amount";
            this.ColFld1Amount.DataType = enumDataType.NumericOnly;
            this.ColFld1Amount.DefaultCellStyle.Format = "0.00";
            this.ColFld1Amount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFld1Amount.HeaderText = "Fld1";
            this.ColFld1Amount.Name = "ColFld1Amount";
            this.ColFld1Amount.ReadOnly = true;
            this.ColFld1Amount.Visible = false;
            this.ColFld1Amount.Width = 90;
            // 
            // ColFld2Amount
            // 
            this.ColFld2Amount.DataPropertyName = "Fld2Amount";
            this.ColFld2Amount.DataType = enumDataType.NumericOnly;
            this.ColFld2Amount.DefaultCellStyle.Format = "0.00";
            this.ColFld2Amount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFld2Amount.HeaderText = "Fld2";
            this.ColFld2Amount.Name = "ColFld2Amount";
            this.ColFld2Amount.ReadOnly = true;
            this.ColFld2Amount.Visible = false;
            this.ColFld2Amount.Width = 90;
            // 
            // ColFld3Amount
            // 
            this.ColFld3Amount.DataPropertyName = "Fld3Amount";
            this.ColFld3Amount.DataType = enumDataType.NumericOnly;
            this.ColFld3Amount.DefaultCellStyle.Format = "0.00";
            this.ColFld3Amount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFld3Amount.HeaderText = "Fld3";
            this.ColFld3Amount.Name = "ColFld3Amount";
            this.ColFld3Amount.ReadOnly = true;
            this.ColFld3Amount.Visible = false;
            this.ColFld3Amount.Width = 90;
            // 
            // ColFld4Amount
            // 
            this.ColFld4Amount.DataPropertyName = "Fld4Amount";
            this.ColFld4Amount.DataType = enumDataType.NumericOnly;
            this.ColFld4Amount.DefaultCellStyle.Format = "0.00";
            this.ColFld4Amount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFld4Amount.HeaderText = "Fld4";
            this.ColFld4Amount.Name = "ColFld4Amount";
            this.ColFld4Amount.ReadOnly = true;
            this.ColFld4Amount.Visible = false;
            this.ColFld4Amount.Width = 90;
            // 
            // ColFld5Amount
            // 
            this.ColFld5Amount.DataPropertyName = "Fld5Amount";
            this.ColFld5Amount.DataType = enumDataType.NumericOnly;
            this.ColFld5Amount.DefaultCellStyle.Format = "0.00";
            this.ColFld5Amount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColFld5Amount.HeaderText = "Fld5";
            this.ColFld5Amount.Name = "ColFld5Amount";
            this.ColFld5Amount.ReadOnly = true;
            this.ColFld5Amount.Visible = false;
            this.ColFld5Amount.Width = 90;
            // 
            // ColTGAmt
            // 
            this.ColTGAmt.DataPropertyName = "AdjAmt";
            this.ColTGAmt.DataType = enumDataType.NumericOnly;
            this.ColTGAmt.DefaultCellStyle.Format = "0.00";
            this.ColTGAmt.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTGAmt.HeaderText = "Adj.Amt";
            this.ColTGAmt.Name = "ColTGAmt";
            this.ColTGAmt.ReadOnly = true;
            this.ColTGAmt.SumThisColumn = true;
            this.ColTGAmt.Visible = true;
            this.ColTGAmt.Width = 120;
            // 
            // frmBankEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 525);
            this.Controls.Add(this.grdBankDet);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtChqName);
            this.Controls.Add(this.txtChqDate);
            this.Controls.Add(this.txtChqNo);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.TextRndOff);
            this.Controls.Add(this.txtExRate);
            this.Controls.Add(this.txtAmountUSD);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.TextBookCurBal);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.TextNextSlip);
            this.Controls.Add(this.txtSlipNo);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtVoucher);
            this.Controls.Add(this.txtVoucherChr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblChqName);
            this.Controls.Add(this.lblChqDate);
            this.Controls.Add(this.lblChqNo);
            this.Controls.Add(this.lblChqBank);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblRndOff);
            this.Controls.Add(this.lblExRate);
            this.Controls.Add(this.lblAmountUSD);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lblBook);
            this.Controls.Add(this.lblSlipNo);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblVoucher);
            this.EntityName = "BankMst";
            this.Name = "frmBankEntry";
            this.Text = "Cash / Bank Voucher";
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmBankEntry_OnLoadNav);
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmBankEntry_InsertAfter_Click);
            this.EditBefore_Click += new frmNavigation.eventDelegate(this.frmBankEntry_EditBefore_Click);
            this.EditAfter_Click += new frmNavigation.eventDelegate(this.frmBankEntry_EditAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmBankEntry_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmBankEntry_SaveAfter_Click);
            this.CancelAfter_Click += new frmNavigation.eventDelegate(this.FrmBankEntry_CancelAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmBankEntry_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.frmBankEntry_DeleteAfter_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmBankEntry_View_Click);
            this.Print_Click += new frmNavigation.eventDelegate(this.frmBankEntry_Print_Click);
            ((System.ComponentModel.ISupportInitialize)(this.grdBankDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZalverioLabel lblVoucher;
        private ZalverioLabel lblDate;
        private ZalverioLabel lblDay;
        private ZalverioLabel lblSlipNo;
        private ZalverioLabel lblBook;
        private ZalverioLabel lblArea;
        private ZalverioLabel lblAccount;
        private ZalverioLabel lblAddress;
        private ZalverioLabel lblAmountUSD;
        private ZalverioLabel lblExRate;
        private ZalverioLabel lblRndOff;
        private ZalverioLabel lblAmount;
        private ZalverioLabel lblChqBank;
        private ZalverioLabel lblChqNo;
        private ZalverioLabel lblChqDate;
        private ZalverioLabel lblChqName;
        private ZalverioLabel label3;
        private ZalverioTextBox txtVoucherChr;
        private ZalverioTextBox txtVoucher;
        private ZalverioMaskTextBox txtDate;
        private ZalverioTextBox txtSlipNo;
        private ZalverioTextBox TextNextSlip;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox TextBookCurBal;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox TextAddress;
        private ZalverioTextBox txtAmountUSD;
        private ZalverioTextBox txtExRate;
        private ZalverioTextBox TextRndOff;
        private ZalverioTextBox txtAmount;
        private ZalverioMultiCombo cboChqBankId;
        private ZalverioTextBox txtChqNo;
        private ZalverioMaskTextBox txtChqDate;
        private ZalverioTextBox txtChqName;
        private ZalverioTextBox txtRemarks;
        private ZalverioDataGridView grdBankDet;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioTextBoxColumn ColFld1Amount;
        private ZalverioTextBoxColumn ColFld2Amount;
        private ZalverioTextBoxColumn ColFld3Amount;
        private ZalverioTextBoxColumn ColFld4Amount;
        private ZalverioTextBoxColumn ColFld5Amount;
        private ZalverioTextBoxColumn ColTGAmt;
    }
}
