namespace Liabrary
{
    partial class frmPrintOption
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPreviev = new Liabrary.ZalverioButton(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtFInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtCopy = new Liabrary.ZalverioTextBox(this.components);
            this.btnCancel = new Liabrary.ZalverioButton(this.components);
            this.btnPrint = new Liabrary.ZalverioButton(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.lblTaxType = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioCombo(this.components);
            this.lblBook = new Liabrary.ZalverioLabel(this.components);
            this.btnMail = new Liabrary.ZalverioButton(this.components);
            this.btneWayBill = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtBillNos = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.btnPDF = new Liabrary.ZalverioButton(this.components);
            this.btnPDFWA = new Liabrary.ZalverioButton(this.components);
            this.btnPDFSign = new Liabrary.ZalverioButton(this.components);
            this.btnPDFSIGNWA = new Liabrary.ZalverioButton(this.components);
            this.btneInvoice = new Liabrary.ZalverioButton(this.components);
            this.SuspendLayout();
            // 
            // txtPreviev
            // 
            this.txtPreviev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.txtPreviev.Location = new System.Drawing.Point(171, 172);
            this.txtPreviev.Name = "txtPreviev";
            this.txtPreviev.Size = new System.Drawing.Size(66, 23);
            this.txtPreviev.TabIndex = 14;
            this.txtPreviev.Text = "P&review";
            this.txtPreviev.UseVisualStyleBackColor = true;
            this.txtPreviev.Click += new System.EventHandler(this.txtPreviev_Click);
            // 
            // txtInvChr
            // 
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.AlphabetOnly;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtInvChr.Location = new System.Drawing.Point(396, 145);
            this.txtInvChr.MaxLength = 2;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(48, 23);
            this.txtInvChr.TabIndex = 11;
            this.txtInvChr.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel3.Location = new System.Drawing.Point(277, 149);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(29, 13);
            this.zalverioLabel3.TabIndex = 7;
            this.zalverioLabel3.Text = "To :";
            // 
            // txtTInvNo
            // 
            this.txtTInvNo.BackColor = System.Drawing.Color.White;
            this.txtTInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTInvNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTInvNo.DisplayFormat = "N0";
            this.txtTInvNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTInvNo.Location = new System.Drawing.Point(315, 145);
            this.txtTInvNo.MaxLength = 8;
            this.txtTInvNo.Name = "txtTInvNo";
            this.txtTInvNo.Size = new System.Drawing.Size(76, 23);
            this.txtTInvNo.TabIndex = 10;
            this.txtTInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTInvNo.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new System.Drawing.Point(139, 148);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(45, 13);
            this.zalverioLabel2.TabIndex = 5;
            this.zalverioLabel2.Text = "From :";
            // 
            // txtFInvNo
            // 
            this.txtFInvNo.BackColor = System.Drawing.Color.White;
            this.txtFInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFInvNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFInvNo.DisplayFormat = "N0";
            this.txtFInvNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFInvNo.Location = new System.Drawing.Point(194, 145);
            this.txtFInvNo.MaxLength = 8;
            this.txtFInvNo.Name = "txtFInvNo";
            this.txtFInvNo.Size = new System.Drawing.Size(76, 23);
            this.txtFInvNo.TabIndex = 9;
            this.txtFInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFInvNo.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel1.Location = new System.Drawing.Point(14, 177);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel1.TabIndex = 3;
            this.zalverioLabel1.Text = "Copy :";
            // 
            // txtCopy
            // 
            this.txtCopy.BackColor = System.Drawing.Color.White;
            this.txtCopy.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCopy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCopy.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCopy.DisplayFormat = "N0";
            this.txtCopy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCopy.Location = new System.Drawing.Point(62, 172);
            this.txtCopy.MaxLength = 3;
            this.txtCopy.Name = "txtCopy";
            this.txtCopy.Size = new System.Drawing.Size(38, 23);
            this.txtCopy.TabIndex = 12;
            this.txtCopy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCopy.ToolTip = "";
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(591, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Location = new System.Drawing.Point(102, 172);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(67, 23);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.Turquoise;
            this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "Tax",
            "Retail",
            "Tax Invoice",
            "Bill Of Supply",
            "Bill Of Entry",
            "Challan",
            "Credit Note",
            "Others",
            "Import",
            "Export"});
            this.cboTaxType.Location = new System.Drawing.Point(62, 145);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(74, 24);
            this.cboTaxType.TabIndex = 8;
            // 
            // lblTaxType
            // 
            this.lblTaxType.AutoSize = true;
            this.lblTaxType.BackColor = System.Drawing.Color.Transparent;
            this.lblTaxType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTaxType.Location = new System.Drawing.Point(17, 148);
            this.lblTaxType.Name = "lblTaxType";
            this.lblTaxType.Size = new System.Drawing.Size(43, 13);
            this.lblTaxType.TabIndex = 9;
            this.lblTaxType.Text = "Type :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.Turquoise;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.EntityName = "BookMst";
            this.cboBookId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(62, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(382, 24);
            this.cboBookId.TabIndex = 1;
            // 
            // lblBook
            // 
            this.lblBook.AutoSize = true;
            this.lblBook.BackColor = System.Drawing.Color.Transparent;
            this.lblBook.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBook.Location = new System.Drawing.Point(15, 7);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(45, 13);
            this.lblBook.TabIndex = 11;
            this.lblBook.Text = "Book :";
            // 
            // btnMail
            // 
            this.btnMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMail.Location = new System.Drawing.Point(385, 172);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(68, 23);
            this.btnMail.TabIndex = 15;
            this.btnMail.Text = "&Mail";
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btneWayBill
            // 
            this.btneWayBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btneWayBill.Location = new System.Drawing.Point(455, 172);
            this.btneWayBill.Name = "btneWayBill";
            this.btneWayBill.Size = new System.Drawing.Size(63, 23);
            this.btneWayBill.TabIndex = 16;
            this.btneWayBill.Text = "&eWayBill";
            this.btneWayBill.UseVisualStyleBackColor = true;
            this.btneWayBill.Click += new System.EventHandler(this.btneWayBill_Click);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel4.Location = new System.Drawing.Point(0, 36);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Account :";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel5.Location = new System.Drawing.Point(7, 123);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(54, 13);
            this.zalverioLabel5.TabIndex = 16;
            this.zalverioLabel5.Text = "BillNos :";
            // 
            // txtBillNos
            // 
            this.txtBillNos.BackColor = System.Drawing.Color.White;
            this.txtBillNos.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNos.DataType = Liabrary.enumDataType.Normal;
            this.txtBillNos.DisplayFormat = "";
            this.txtBillNos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBillNos.Location = new System.Drawing.Point(62, 117);
            this.txtBillNos.MaxLength = 100;
            this.txtBillNos.Name = "txtBillNos";
            this.txtBillNos.Size = new System.Drawing.Size(382, 23);
            this.txtBillNos.TabIndex = 7;
            this.txtBillNos.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel6.Location = new System.Drawing.Point(448, 125);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(83, 13);
            this.zalverioLabel6.TabIndex = 18;
            this.zalverioLabel6.Text = "i.e. 1,2,12,56";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 2;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboAccId.Location = new System.Drawing.Point(62, 31);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(382, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In ( \'PURCHASE\',\'SALES\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 2;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAcGrpId.DisplayMember = "AccName";
            this.cboAcGrpId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAcGrpId.EntityName = "AccMst";
            this.cboAcGrpId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboAcGrpId.Location = new System.Drawing.Point(62, 61);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(132, 26);
            this.cboAcGrpId.SQLQuery.Add("select  AM.AccName,  CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAcGrpId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAcGrpId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAcGrpId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAcGrpId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAcGrpId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAcGrpId.SQLQuery.Add("where AM.AccType  In ( \'PURCHASE\',\'SALES\')");
            this.cboAcGrpId.SQLQuery.Add("order by AM.AccName");
            this.cboAcGrpId.TabIndex = 3;
            this.cboAcGrpId.Tag = "SUPPLIER";
            this.cboAcGrpId.ValueMember = "AccId";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel7.Location = new System.Drawing.Point(1, 66);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel7.TabIndex = 19;
            this.zalverioLabel7.Text = "Acc.Grp :";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 2;
            this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAgentId.DisplayMember = "AccName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboAgentId.Location = new System.Drawing.Point(241, 61);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(203, 26);
            this.cboAgentId.SQLQuery.Add("select  AM.AccName,  CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAgentId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAgentId.SQLQuery.Add("where AM.AccType  In ( \'PURCHASE\',\'SALES\')");
            this.cboAgentId.SQLQuery.Add("order by AM.AccName");
            this.cboAgentId.TabIndex = 4;
            this.cboAgentId.Tag = "SUPPLIER";
            this.cboAgentId.ValueMember = "AccId";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel8.Location = new System.Drawing.Point(198, 67);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel8.TabIndex = 21;
            this.zalverioLabel8.Text = "Agent";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel9.Location = new System.Drawing.Point(329, 95);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel9.TabIndex = 158;
            this.zalverioLabel9.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(241, 90);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(85, 23);
            this.txtFDate.TabIndex = 5;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(352, 90);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 6;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel10.Location = new System.Drawing.Point(202, 96);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel10.TabIndex = 157;
            this.zalverioLabel10.Text = "From";
            // 
            // btnPDF
            // 
            this.btnPDF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPDF.Location = new System.Drawing.Point(239, 172);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(67, 23);
            this.btnPDF.TabIndex = 159;
            this.btnPDF.Text = "P&DF";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.BtnPDF_Click);
            // 
            // btnPDFWA
            // 
            this.btnPDFWA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPDFWA.Location = new System.Drawing.Point(308, 172);
            this.btnPDFWA.Name = "btnPDFWA";
            this.btnPDFWA.Size = new System.Drawing.Size(74, 23);
            this.btnPDFWA.TabIndex = 160;
            this.btnPDFWA.Text = "&WhatsApp";
            this.btnPDFWA.UseVisualStyleBackColor = true;
            this.btnPDFWA.Click += new System.EventHandler(this.btnPDFWA_Click);
            // 
            // btnPDFSign
            // 
            this.btnPDFSign.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPDFSign.Location = new System.Drawing.Point(453, 5);
            this.btnPDFSign.Name = "btnPDFSign";
            this.btnPDFSign.Size = new System.Drawing.Size(137, 23);
            this.btnPDFSign.TabIndex = 161;
            this.btnPDFSign.Text = "PD&F DigitalSign";
            this.btnPDFSign.UseVisualStyleBackColor = true;
            this.btnPDFSign.Click += new System.EventHandler(this.btnPDFSign_Click);
            // 
            // btnPDFSIGNWA
            // 
            this.btnPDFSIGNWA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPDFSIGNWA.Location = new System.Drawing.Point(453, 34);
            this.btnPDFSIGNWA.Name = "btnPDFSIGNWA";
            this.btnPDFSIGNWA.Size = new System.Drawing.Size(137, 23);
            this.btnPDFSIGNWA.TabIndex = 162;
            this.btnPDFSIGNWA.Text = "WhatsApp Digital&Sign";
            this.btnPDFSIGNWA.UseVisualStyleBackColor = true;
            this.btnPDFSIGNWA.Click += new System.EventHandler(this.btnPDFSIGNWA_Click);
            // 
            // btneInvoice
            // 
            this.btneInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btneInvoice.Location = new System.Drawing.Point(520, 172);
            this.btneInvoice.Name = "btneInvoice";
            this.btneInvoice.Size = new System.Drawing.Size(70, 23);
            this.btneInvoice.TabIndex = 163;
            this.btneInvoice.Text = "e&Invoice";
            this.btneInvoice.UseVisualStyleBackColor = true;
            this.btneInvoice.Click += new System.EventHandler(this.btneInvoice_Click);
            // 
            // frmPrintOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 203);
            this.Controls.Add(this.btneInvoice);
            this.Controls.Add(this.btnPDFSIGNWA);
            this.Controls.Add(this.btnPDFSign);
            this.Controls.Add(this.btnPDFWA);
            this.Controls.Add(this.btnPDF);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.txtTDate);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAcGrpId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtBillNos);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.btneWayBill);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.lblBook);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.lblTaxType);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.txtPreviev);
            this.Controls.Add(this.txtInvChr);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtTInvNo);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtFInvNo);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtCopy);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintOption_FormClosing);
            this.Load += new System.EventHandler(this.frmPrintOption_Load);
            this.Shown += new System.EventHandler(this.frmPrintOption_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintOption_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private ZalverioButton btnPrint;
        private ZalverioButton btnCancel;
        private ZalverioLabel zalverioLabel1;
        public ZalverioTextBox txtCopy;
        private ZalverioLabel zalverioLabel2;
        public ZalverioTextBox txtFInvNo;
        private ZalverioLabel zalverioLabel3;
        public ZalverioTextBox txtTInvNo;
        public ZalverioTextBox txtInvChr;
        private ZalverioButton txtPreviev;
        public ZalverioCombo cboTaxType;
        public ZalverioLabel lblTaxType;
        public ZalverioCombo cboBookId;
        public ZalverioLabel lblBook;
        private ZalverioButton btnMail;
        private ZalverioButton btneWayBill;
        public ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel5;
        public ZalverioTextBox txtBillNos;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        public ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboAgentId;
        public ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel10;
        private ZalverioButton btnPDF;
        private ZalverioButton btnPDFWA;
        private ZalverioButton btnPDFSign;
        private ZalverioButton btnPDFSIGNWA;
        private ZalverioButton btneInvoice;
    }
}
