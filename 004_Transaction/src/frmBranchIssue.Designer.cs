namespace Transaction
{
    partial class frmBranchIssue
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtTAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.colPCase = new Liabrary.ZalverioTextBoxColumn();
            this.ColBox = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCessPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCessAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(10, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Text = "Book :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(110, 6);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(230, 26);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.BookChr,'') BookChr");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = 'SALES BOOK'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 0;
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "BookId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(370, 10);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Text = "Issue No. :";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(470, 6);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(80, 25);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SerialNo", true));
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(555, 6);
            this.txtSerialChr.MaxLength = 50;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(50, 25);
            this.txtSerialChr.TabIndex = 2;
            this.txtSerialChr.ToolTip = "";
            this.txtSerialChr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SerialChr", true));
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(610, 10);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Text = "Date :";
            // 
            // txtChlDt
            // 
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.CurrentDateTime = true;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(710, 6);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(100, 25);
            this.txtChlDt.TabIndex = 3;
            this.txtChlDt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChlDt", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy"));
            this.txtChlDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtChlDt_Validating);
            this.txtChlDt.Enter += new System.EventHandler(this.txtChlDt_Enter);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(10, 40);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Text = "Branch A/c :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(110, 36);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(350, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName, isnull(StateMst.StateName,'') StateName, isnull(AM.Range,'') Range,");
            this.cboAccId.SQLQuery.Add("isnull(AM.BlackList,'') BlackList, isnull(AM.CurBal,0) CurBal, isnull(AM.CurCrDr,'') CurCrDr, AM.AccId");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 4;
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "AccId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(10, 70);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Text = "Remarks :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(110, 66);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(350, 25);
            this.txtRemarks.TabIndex = 5;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remarks", true));
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(490, 374);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Text = "Amount :";
            // 
            // txtTAmt
            // 
            this.txtTAmt.BackColor = System.Drawing.Color.White;
            this.txtTAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTAmt.DisplayFormat = "N2";
            this.txtTAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTAmt.Location = new System.Drawing.Point(590, 370);
            this.txtTAmt.MaxLength = 20;
            this.txtTAmt.Name = "txtTAmt";
            this.txtTAmt.Size = new System.Drawing.Size(100, 25);
            this.txtTAmt.TabIndex = 6;
            this.txtTAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTAmt.ToolTip = "";
            this.txtTAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TAmt", true));
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(750, 374);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Text = "Net Amt :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(850, 370);
            this.txtNetAmt.MaxLength = 20;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(110, 25);
            this.txtNetAmt.TabIndex = 7;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            this.txtNetAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "NetAmt", true));
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColItemCode,
            this.ColItemId,
            this.colPCase,
            this.ColBox,
            this.ColPcs,
            this.ColNetPcs,
            this.ColRate,
            this.ColRateApp,
            this.colAmt,
            this.ColDiscPer,
            this.ColDiscAmt,
            this.ColDisc1Per,
            this.ColDisc1Amt,
            this.ColDisc2Per,
            this.ColDisc2Amt,
            this.ColVatPer,
            this.ColVatAmt,
            this.ColCessPer,
            this.ColCessAmt,
            this.ColVatGAmt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColGAmt});
            this.grdPurc.FooterTotal = true;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(10, 100);
            this.grdPurc.Name = "grdPurc";
            this.grdPurc.RowHeadersWidth = 30;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.Size = new System.Drawing.Size(960, 260);
            this.grdPurc.TabIndex = 8;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.HeaderText = "Sr.";
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.Width = 35;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.HeaderText = "Code";
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.Width = 70;
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            // Given whole, the column being in its grid already, so that it fills its list; the grid
            // code reads the item's pack sizes (NetPcs, PcsPerBox, BoxPerCase) from it.
            this.ColItemId.SQLQuery = new System.Collections.Generic.List<string> {
                "select  isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,",
                "isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer, isnull(GstMst.IGstPer,0) IGstPer,",
                "isnull(ItemMst.NetPcs,0) NetPcs, isnull(ItemMst.PcsPerBox,0) PcsPerBox, isnull(ItemMst.BoxPerCase,0) BoxPerCase,",
                "isnull(ItemMst.SaleRate,0) Rate, isnull(ItemMst.ItemId,0) ItemId",
                "from CurrDb.ItemMst left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId",
                "order by isnull(ItemMst.ItemName,'')" };
            this.ColItemCode.SQLQuery = this.ColItemId.SQLQuery;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.HeaderText = "Product";
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.Width = 200;
            // 
            // colPCase
            // 
            this.colPCase.DataPropertyName = "PCase";
            this.colPCase.DataType = Liabrary.enumDataType.NumericOnly;
            this.colPCase.DefaultCellStyle = dataGridViewCellStyle2;
            this.colPCase.SumThisColumn = true;
            this.colPCase.HeaderText = "Case";
            this.colPCase.Name = "colPCase";
            this.colPCase.Width = 55;
            // 
            // ColBox
            // 
            this.ColBox.DataPropertyName = "Box";
            this.ColBox.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColBox.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColBox.SumThisColumn = true;
            this.ColBox.HeaderText = "Box";
            this.ColBox.Name = "ColBox";
            this.ColBox.Width = 55;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.HeaderText = "Pcs";
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.Width = 60;
            // 
            // ColNetPcs
            // 
            this.ColNetPcs.DataPropertyName = "NetPcs";
            this.ColNetPcs.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColNetPcs.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColNetPcs.SumThisColumn = true;
            this.ColNetPcs.HeaderText = "Net Pcs";
            this.ColNetPcs.Name = "ColNetPcs";
            this.ColNetPcs.ReadOnly = true;
            this.ColNetPcs.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColRate.SumThisColumn = false;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Name = "ColRate";
            this.ColRate.Width = 70;
            // 
            // ColRateApp
            // 
            this.ColRateApp.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColRateApp.DataPropertyName = "RateApp";
            this.ColRateApp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColRateApp.DispMember = "";
            this.ColRateApp.EntityName = "";
            this.ColRateApp.ValMember = "";
            this.ColRateApp.HeaderText = "Per";
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.Width = 50;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAmt.SumThisColumn = true;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.Width = 85;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.HeaderText = "Disc %";
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.Width = 50;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.HeaderText = "Disc Amt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Width = 70;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.HeaderText = "Disc1 %";
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.Width = 50;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.HeaderText = "Disc1 Amt";
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.Width = 70;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.HeaderText = "Disc2 %";
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.Width = 50;
            // 
            // ColDisc2Amt
            // 
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.HeaderText = "Disc2 Amt";
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.Width = 70;
            // 
            // ColVatPer
            // 
            this.ColVatPer.DataPropertyName = "VatPer";
            this.ColVatPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.HeaderText = "Vat %";
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.Width = 45;
            // 
            // ColVatAmt
            // 
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColVatAmt.SumThisColumn = false;
            this.ColVatAmt.HeaderText = "Vat Amt";
            this.ColVatAmt.Name = "ColVatAmt";
            this.ColVatAmt.ReadOnly = true;
            this.ColVatAmt.Width = 70;
            // 
            // ColCessPer
            // 
            this.ColCessPer.DataPropertyName = "CessPer";
            this.ColCessPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColCessPer.SumThisColumn = false;
            this.ColCessPer.HeaderText = "Cess %";
            this.ColCessPer.Name = "ColCessPer";
            this.ColCessPer.Width = 45;
            // 
            // ColCessAmt
            // 
            this.ColCessAmt.DataPropertyName = "CessAmt";
            this.ColCessAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.HeaderText = "Cess Amt";
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.ReadOnly = true;
            this.ColCessAmt.Width = 70;
            // 
            // ColVatGAmt
            // 
            this.ColVatGAmt.DataPropertyName = "VatGAmt";
            this.ColVatGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.HeaderText = "Taxable";
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.ReadOnly = true;
            this.ColVatGAmt.Width = 80;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.HeaderText = "SGST %";
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.Width = 50;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.HeaderText = "SGST Amt";
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.ReadOnly = true;
            this.ColSGstAmt.Width = 70;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.HeaderText = "CGST %";
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.Width = 50;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.HeaderText = "CGST Amt";
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.ReadOnly = true;
            this.ColCGstAmt.Width = 70;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.HeaderText = "IGST %";
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.Width = 50;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.HeaderText = "IGST Amt";
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.ReadOnly = true;
            this.ColIGstAmt.Width = 70;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.HeaderText = "GST Taxable";
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.ReadOnly = true;
            this.ColGstGAmt.Width = 80;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColGAmt.SumThisColumn = true;
            this.ColGAmt.HeaderText = "Total";
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.Width = 90;
            // 
            // frmBranchIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 480);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtTAmt);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "IssueMst";
            this.Name = "frmBranchIssue";
            this.Text = "Branch Issue";
            this.ViewBoxWidth = 400;
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_EditAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_SaveAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_DeleteAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmBranchIssue_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmBranchIssue_OnLoadNav);
            this.Load += new System.EventHandler(this.frmBranchIssue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioTextBox txtSerialChr;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtChlDt;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioTextBox txtTAmt;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioTextBoxColumn colPCase;
        private Liabrary.ZalverioTextBoxColumn ColBox;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColNetPcs;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColDiscPer;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Amt;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Amt;
        private Liabrary.ZalverioTextBoxColumn ColVatPer;
        private Liabrary.ZalverioTextBoxColumn ColVatAmt;
        private Liabrary.ZalverioTextBoxColumn ColCessPer;
        private Liabrary.ZalverioTextBoxColumn ColCessAmt;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioTextBoxColumn ColSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
    }
}
