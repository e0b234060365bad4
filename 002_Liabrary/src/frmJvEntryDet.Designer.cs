namespace Liabrary
{
    partial class frmJvEntryDet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJvEntryDet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtSlipNo = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.lblBook = new ZalverioLabel(this.components);
            this.cboMode = new ZalverioMultiCombo(this.components);
            this.grdBankDet = new ZalverioDataGridView(this.components);
            this.ColVoucherChr = new ZalverioTextBoxColumn();
            this.ColVoucher = new ZalverioTextBoxColumn();
            this.ColAccId = new ZalverioComboColumn();
            this.colAmount = new ZalverioTextBoxColumn();
            this.ColRemarks = new ZalverioTextBoxColumn();
            this.TextTotAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.txtChqName = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.TextRem = new ZalverioTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.btnEditMode = new ZalverioButton(this.components);
            this.lblDay = new ZalverioLabel(this.components);
            this.txtClrDate = new ZalverioMaskTextBox(this.components);
            this.lblClrDate = new ZalverioLabel(this.components);
            this.txtChqDate = new ZalverioMaskTextBox(this.components);
            this.lblChqDt = new ZalverioLabel(this.components);
            this.lblChqno = new ZalverioLabel(this.components);
            this.txtChqNo = new ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankDet)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(955, 13);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel4.TabIndex = 4;
            this.zalverioLabel4.Text = "Date :";
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.DataType = enumDataType.Date;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.FYValidating = true;
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(1013, 7);
            this.txtDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(118, 27);
            this.txtDate.TabIndex = 1;
            this.txtDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(942, 51);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel5.TabIndex = 7;
            this.zalverioLabel5.Text = "SlipNo :";
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSlipNo.BackColor = System.Drawing.Color.White;
            this.txtSlipNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSlipNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSlipNo.DataType = enumDataType.NumericOnly;
            this.txtSlipNo.DisplayFormat = "N0";
            this.txtSlipNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlipNo.Location = new System.Drawing.Point(1013, 44);
            this.txtSlipNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSlipNo.Mendatory = true;
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(118, 27);
            this.txtSlipNo.TabIndex = 2;
            this.txtSlipNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSlipNo.ToolTip = "";
            this.txtSlipNo.Enter += new System.EventHandler(this.txtSlipNo_Enter);
            this.txtSlipNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSlipNo_Validating);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(50, 12);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(56, 17);
            this.zalverioLabel1.TabIndex = 31;
            this.zalverioLabel1.Text = "Mode :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 2;
            this.cboBookId.Database = enumDatabase.CurrentDb;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( 'SUPPLIER','CUSTOMER','COMMON')",
            "order by AM.AccName"});
            this.cboBookId.Location = new System.Drawing.Point(114, 51);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(378, 28);
            this.cboBookId.SQLQuery.Add("select  AM.AccName BookName,AM.AccId BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add("AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AcGrpId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.FullName,'') FullName");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 4;
            this.cboBookId.ValueMember = "BookId";
            // 
            // lblBook
            // 
            this.lblBook.AutoSize = true;
            this.lblBook.BackColor = System.Drawing.Color.Transparent;
            this.lblBook.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBook.Location = new System.Drawing.Point(51, 59);
            this.lblBook.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(55, 17);
            this.lblBook.TabIndex = 53;
            this.lblBook.Text = "Book :";
            this.lblBook.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = enumDatabase.CurrentDb;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Debit",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(114, 4);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(112, 30);
            this.cboMode.TabIndex = 3;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Validating += new System.ComponentModel.CancelEventHandler(this.cboMode_Validating);
            // 
            // grdBankDet
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdBankDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBankDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdBankDet.BackgroundColor = System.Drawing.Color.White;
            this.grdBankDet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBankDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdBankDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBankDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColVoucherChr,
            this.ColVoucher,
            this.ColAccId,
            this.colAmount,
            this.ColRemarks});
            this.grdBankDet.ColumnToSkip = -1;
            this.grdBankDet.EnableHeadersVisualStyles = false;
            this.grdBankDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBankDet.Fields_TO_Display")));
            this.grdBankDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBankDet.Fields_TO_SubDisplay")));
            this.grdBankDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBankDet.Fields_TO_Update")));
            this.grdBankDet.FooterTotal = false;
            this.grdBankDet.GridColor = System.Drawing.Color.Blue;
            this.grdBankDet.Location = new System.Drawing.Point(13, 133);
            this.grdBankDet.Margin = new System.Windows.Forms.Padding(4);
            this.grdBankDet.Method_For_List = "";
            this.grdBankDet.Method_For_SubList = "";
            this.grdBankDet.Name = "grdBankDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBankDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdBankDet.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBankDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdBankDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBankDet.SelectionList_Width = 0;
            this.grdBankDet.Size = new System.Drawing.Size(1196, 258);
            this.grdBankDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdBankDet.SubParameters")));
            this.grdBankDet.TabIndex = 9;
            this.grdBankDet.TabOnEnterKey = true;
            this.grdBankDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBankDet_CellValidated);
            this.grdBankDet.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBankDet_RowEnter);
            // 
            // ColVoucherChr
            // 
            this.ColVoucherChr.DataPropertyName = "VoucherChr";
            this.ColVoucherChr.DataType = enumDataType.Normal;
            this.ColVoucherChr.HeaderText = "Chr";
            this.ColVoucherChr.MaxInputLength = 3;
            this.ColVoucherChr.MinimumWidth = 6;
            this.ColVoucherChr.Name = "ColVoucherChr";
            this.ColVoucherChr.SumThisColumn = false;
            this.ColVoucherChr.TabStop = false;
            this.ColVoucherChr.Width = 30;
            // 
            // ColVoucher
            // 
            this.ColVoucher.DataPropertyName = "Voucher";
            this.ColVoucher.DataType = enumDataType.NumericOnly;
            this.ColVoucher.HeaderText = "Vou.No";
            this.ColVoucher.MaxInputLength = 9;
            this.ColVoucher.MinimumWidth = 6;
            this.ColVoucher.Name = "ColVoucher";
            this.ColVoucher.SumThisColumn = false;
            this.ColVoucher.TabStop = true;
            this.ColVoucher.Width = 70;
            // 
            // ColAccId
            // 
            this.ColAccId.Database = enumDatabase.CurrentDb;
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColAccId.DispMember = "AccName";
            this.ColAccId.EntityName = "AccMst";
            this.ColAccId.Filter = "";
            this.ColAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.ColAccId.HeaderText = "Account";
            this.ColAccId.MinimumWidth = 6;
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColAccId.SQLQuery")));
            this.ColAccId.TabStop = true;
            this.ColAccId.ValMember = "AccId";
            this.ColAccId.Width = 300;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MaxInputLength = 12;
            this.colAmount.MinimumWidth = 6;
            this.colAmount.Name = "colAmount";
            this.colAmount.SumThisColumn = true;
            this.colAmount.TabStop = true;
            this.colAmount.Width = 125;
            // 
            // ColRemarks
            // 
            this.ColRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 50;
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            // 
            // TextTotAmt
            // 
            this.TextTotAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TextTotAmt.BackColor = System.Drawing.Color.White;
            this.TextTotAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTotAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTotAmt.DataType = enumDataType.NumericOnly;
            this.TextTotAmt.DisplayFormat = "N2";
            this.TextTotAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTotAmt.Location = new System.Drawing.Point(1076, 429);
            this.TextTotAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextTotAmt.MaxLength = 6;
            this.TextTotAmt.Name = "TextTotAmt";
            this.TextTotAmt.Size = new System.Drawing.Size(130, 29);
            this.TextTotAmt.TabIndex = 8;
            this.TextTotAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextTotAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(986, 438);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel16.TabIndex = 60;
            this.zalverioLabel16.Text = "Net.Amt. :";
            // 
            // txtChqName
            // 
            this.txtChqName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChqName.BackColor = System.Drawing.Color.White;
            this.txtChqName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqName.DataType = enumDataType.Normal;
            this.txtChqName.DisplayFormat = "";
            this.txtChqName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqName.Location = new System.Drawing.Point(823, 94);
            this.txtChqName.Margin = new System.Windows.Forms.Padding(4);
            this.txtChqName.MaxLength = 50;
            this.txtChqName.Name = "txtChqName";
            this.txtChqName.Size = new System.Drawing.Size(382, 29);
            this.txtChqName.TabIndex = 8;
            this.txtChqName.ToolTip = "";
            this.txtChqName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            this.txtChqName.Validated += new System.EventHandler(this.txtChqName_Validated);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(733, 103);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel3.TabIndex = 56;
            this.zalverioLabel3.Text = "Narration :";
            // 
            // TextRem
            // 
            this.TextRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TextRem.BackColor = System.Drawing.Color.White;
            this.TextRem.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRem.DataType = enumDataType.Normal;
            this.TextRem.DisplayFormat = "";
            this.TextRem.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRem.Location = new System.Drawing.Point(109, 429);
            this.TextRem.Margin = new System.Windows.Forms.Padding(4);
            this.TextRem.MaxLength = 50;
            this.TextRem.Name = "TextRem";
            this.TextRem.Size = new System.Drawing.Size(399, 29);
            this.TextRem.TabIndex = 10;
            this.TextRem.ToolTip = "";
            this.TextRem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextRem_KeyDown);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(19, 438);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel2.TabIndex = 62;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // btnEditMode
            // 
            this.btnEditMode.BackColor = System.Drawing.Color.Transparent;
            this.btnEditMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditMode.Location = new System.Drawing.Point(726, 5);
            this.btnEditMode.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditMode.Name = "btnEditMode";
            this.btnEditMode.Size = new System.Drawing.Size(224, 30);
            this.btnEditMode.TabIndex = 63;
            this.btnEditMode.Text = "Change Date/Mode/Book";
            this.btnEditMode.UseVisualStyleBackColor = false;
            this.btnEditMode.Click += new System.EventHandler(this.btnEditMode_Click);
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.lblDay.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.ForeColor = System.Drawing.Color.Red;
            this.lblDay.Location = new System.Drawing.Point(1140, 14);
            this.lblDay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(37, 17);
            this.lblDay.TabIndex = 64;
            this.lblDay.Text = "Day";
            // 
            // txtClrDate
            // 
            this.txtClrDate.BackColor = System.Drawing.Color.White;
            this.txtClrDate.DataType = enumDataType.Date;
            this.txtClrDate.DisplayFormat = "dd/MM/yyyy";
            this.txtClrDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClrDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtClrDate.Location = new System.Drawing.Point(584, 90);
            this.txtClrDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtClrDate.Mask = "00/00/0000";
            this.txtClrDate.Name = "txtClrDate";
            this.txtClrDate.Size = new System.Drawing.Size(135, 29);
            this.txtClrDate.TabIndex = 7;
            // 
            // lblClrDate
            // 
            this.lblClrDate.BackColor = System.Drawing.Color.Transparent;
            this.lblClrDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClrDate.Location = new System.Drawing.Point(499, 95);
            this.lblClrDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClrDate.Name = "lblClrDate";
            this.lblClrDate.Size = new System.Drawing.Size(82, 34);
            this.lblClrDate.TabIndex = 70;
            this.lblClrDate.Text = "Clearing : Date ";
            // 
            // txtChqDate
            // 
            this.txtChqDate.BackColor = System.Drawing.Color.White;
            this.txtChqDate.DataType = enumDataType.Date;
            this.txtChqDate.DisplayFormat = "dd/MM/yyyy";
            this.txtChqDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChqDate.Location = new System.Drawing.Point(798, 50);
            this.txtChqDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtChqDate.Mask = "00/00/0000";
            this.txtChqDate.Name = "txtChqDate";
            this.txtChqDate.Size = new System.Drawing.Size(115, 29);
            this.txtChqDate.TabIndex = 6;
            // 
            // lblChqDt
            // 
            this.lblChqDt.AutoSize = true;
            this.lblChqDt.BackColor = System.Drawing.Color.Transparent;
            this.lblChqDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqDt.Location = new System.Drawing.Point(723, 58);
            this.lblChqDt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChqDt.Name = "lblChqDt";
            this.lblChqDt.Size = new System.Drawing.Size(69, 17);
            this.lblChqDt.TabIndex = 69;
            this.lblChqDt.Text = "Chq.Dt :";
            // 
            // lblChqno
            // 
            this.lblChqno.AutoSize = true;
            this.lblChqno.BackColor = System.Drawing.Color.Transparent;
            this.lblChqno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqno.Location = new System.Drawing.Point(501, 58);
            this.lblChqno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChqno.Name = "lblChqno";
            this.lblChqno.Size = new System.Drawing.Size(76, 17);
            this.lblChqno.TabIndex = 67;
            this.lblChqno.Text = "Chq.No. :";
            // 
            // txtChqNo
            // 
            this.txtChqNo.BackColor = System.Drawing.Color.White;
            this.txtChqNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqNo.DataType = enumDataType.NumericOnly;
            this.txtChqNo.DisplayFormat = "";
            this.txtChqNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqNo.Location = new System.Drawing.Point(584, 50);
            this.txtChqNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChqNo.Name = "txtChqNo";
            this.txtChqNo.Size = new System.Drawing.Size(135, 29);
            this.txtChqNo.TabIndex = 5;
            this.txtChqNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChqNo.ToolTip = "";
            // 
            // frmJvEntryDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 505);
            this.Controls.Add(this.txtClrDate);
            this.Controls.Add(this.lblClrDate);
            this.Controls.Add(this.txtChqDate);
            this.Controls.Add(this.lblChqDt);
            this.Controls.Add(this.lblChqno);
            this.Controls.Add(this.txtChqNo);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.btnEditMode);
            this.Controls.Add(this.TextRem);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextTotAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtChqName);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.grdBankDet);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.lblBook);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtSlipNo);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.zalverioLabel4);
            this.EntityName = "BankMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmJvEntryDet";
            this.Text = "Journal Entry(Detail)";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmJvEntryDet_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJvEntryDet_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmJvEntryDet_OnLoadNav);
            this.Load += new System.EventHandler(this.frmJvEntryDet_Load);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtDate, 0);
            this.Controls.SetChildIndex(this.txtSlipNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.lblBook, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.grdBankDet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtChqName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.TextTotAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.TextRem, 0);
            this.Controls.SetChildIndex(this.btnEditMode, 0);
            this.Controls.SetChildIndex(this.lblDay, 0);
            this.Controls.SetChildIndex(this.txtChqNo, 0);
            this.Controls.SetChildIndex(this.lblChqno, 0);
            this.Controls.SetChildIndex(this.lblChqDt, 0);
            this.Controls.SetChildIndex(this.txtChqDate, 0);
            this.Controls.SetChildIndex(this.lblClrDate, 0);
            this.Controls.SetChildIndex(this.txtClrDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtSlipNo;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel lblBook;
        private ZalverioMultiCombo cboMode;
        private ZalverioDataGridView grdBankDet;
        private ZalverioTextBox TextTotAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtChqName;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox TextRem;
        private ZalverioLabel zalverioLabel2;
        private ZalverioButton btnEditMode;
        private ZalverioLabel lblDay;
        private ZalverioMaskTextBox txtClrDate;
        private ZalverioLabel lblClrDate;
        private ZalverioMaskTextBox txtChqDate;
        private ZalverioLabel lblChqDt;
        private ZalverioLabel lblChqno;
        private ZalverioTextBox txtChqNo;
        private ZalverioTextBoxColumn ColVoucherChr;
        private ZalverioTextBoxColumn ColVoucher;
        private ZalverioComboColumn ColAccId;
        private ZalverioTextBoxColumn colAmount;
        private ZalverioTextBoxColumn ColRemarks;
    }
}
