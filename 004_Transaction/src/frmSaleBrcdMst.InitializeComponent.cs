using Liabrary;
namespace Transaction
{ 
    public partial class frmSaleBrcdMst : frmNavigation
    { private void InitializeComponent()
                {
                    this.components = new System.ComponentModel.Container();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleBrcdMst));
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
                    this.zalverioLabel1 = new Liabrary.ZalverioLabel(components);
                    this.txtRemarks = new Liabrary.ZalverioTextBox(components);
                    this.grdPurc = new Liabrary.ZalverioDataGridView(components);
                    this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
                    this.ColPurcSubDetId = new Liabrary.ZalverioTextBoxColumn();
                    this.ColItemId = new Liabrary.ZalverioComboColumn();
                    this.ColScreenId = new Liabrary.ZalverioComboColumn();
                    this.ColItemSubGrpId = new Liabrary.ZalverioComboColumn();
                    this.ColLotId = new Liabrary.ZalverioComboColumn();
                    this.ColExpDt = new Liabrary.ZalverioTextBoxColumn();
                    this.colPCase = new Liabrary.ZalverioTextBoxColumn();
                    this.ColBox = new Liabrary.ZalverioTextBoxColumn();
                    this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
                    this.ColNetPcs = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFCase = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFBox = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFPcs = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFNetPcs = new Liabrary.ZalverioTextBoxColumn();
                    this.ColMstRate = new Liabrary.ZalverioTextBoxColumn();
                    this.ColPackPer = new Liabrary.ZalverioTextBoxColumn();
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
                    this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFSGstPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFSGstAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFCGstPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFCGstAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFIGstPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFIGstAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColFGstGAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
                    this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColRatePerUnit = new Liabrary.ZalverioTextBoxColumn();
                    this.ColSchemeItemDetId = new Liabrary.ZalverioTextBoxColumn();
                    this.ColItemGrpId = new Liabrary.ZalverioTextBoxColumn();
                    this.ColMrp = new Liabrary.ZalverioTextBoxColumn();
                    this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
                    this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
                    this.ColPTR = new Liabrary.ZalverioTextBoxColumn();
                    this.ColPTS = new Liabrary.ZalverioTextBoxColumn();
                    this.zalverioLabel7 = new Liabrary.ZalverioLabel(components);
                    this.txtInvDt = new Liabrary.ZalverioMaskTextBox(components);
                    this.txtInvNo = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel8 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel9 = new Liabrary.ZalverioLabel(components);
                    this.cboMode = new Liabrary.ZalverioMultiCombo(components);
                    this.cboBookId = new Liabrary.ZalverioMultiCombo(components);
                    this.txtTGAmt = new Liabrary.ZalverioTextBox(components);
                    this.txtNetAmt = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel16 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel19 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel21 = new Liabrary.ZalverioLabel(components);
                    this.cboStatus = new Liabrary.ZalverioMultiCombo(components);
                    this.zalverioLabel14 = new Liabrary.ZalverioLabel(components);
                    this.txtInvChr = new Liabrary.ZalverioTextBox(components);
                    this.TextPurcSubDetId = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel44 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel29 = new Liabrary.ZalverioLabel(components);
                    this.txtInvTime = new Liabrary.ZalverioMaskTextBox(components);
                    this.cboTaxType = new Liabrary.ZalverioMultiCombo(components);
                    this.zalverioLabel34 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel5 = new Liabrary.ZalverioLabel(components);
                    this.TextAmt = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel26 = new Liabrary.ZalverioLabel(components);
                    this.TextDiscPer = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel27 = new Liabrary.ZalverioLabel(components);
                    this.TextDiscAmt = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel35 = new Liabrary.ZalverioLabel(components);
                    this.TextGstAmt = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel4 = new Liabrary.ZalverioLabel(components);
                    this.TextGstPer = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel15 = new Liabrary.ZalverioLabel(components);
                    this.TextGAmt = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel25 = new Liabrary.ZalverioLabel(components);
                    this.ComboItemId = new Liabrary.ZalverioMultiCombo(components);
                    this.zalverioLabel3 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel6 = new Liabrary.ZalverioLabel(components);
                    this.cboAgentId = new Liabrary.ZalverioMultiCombo(components);
                    this.txtRefName = new Liabrary.ZalverioTextBox(components);
                    this.txtMobNo = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel10 = new Liabrary.ZalverioLabel(components);
                    this.TextBalCredit = new Liabrary.ZalverioTextBox(components);
                    this.cboAccId = new Liabrary.ZalverioMultiCombo(components);
                    this.zalverioLabel2 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel11 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel12 = new Liabrary.ZalverioLabel(components);
                    this.txtContainerNo = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel13 = new Liabrary.ZalverioLabel(components);
                    this.txtContainerSealNo = new Liabrary.ZalverioTextBox(components);
                    this.txtDueDays = new Liabrary.ZalverioTextBox(components);
                    this.zalverioLabel17 = new Liabrary.ZalverioLabel(components);
                    this.zalverioLabel20 = new Liabrary.ZalverioLabel(components);
                    this.txtDueDate = new Liabrary.ZalverioMaskTextBox(components);
                    this.txtLrNo = new Liabrary.ZalverioTextBox(components);
                    ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
                    this.SuspendLayout();
                    // 
                    // zalverioLabel1
                    // 
                    this.zalverioLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel1.AutoSize = true;
                    this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel1.Location = new System.Drawing.Point(30, 8);
                    this.zalverioLabel1.Name = "zalverioLabel1";
                    this.zalverioLabel1.Size = new System.Drawing.Size(49, 13);
                    this.zalverioLabel1.TabIndex = 5;
                    this.zalverioLabel1.Text = "Book  :";
                    // 
                    // txtRemarks
                    // 
                    this.txtRemarks.AcceptsReturn = true;
                    this.txtRemarks.AcceptsTab = true;
                    this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtRemarks.BackColor = System.Drawing.Color.White;
                    this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
                    this.txtRemarks.DisplayFormat = "";
                    this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtRemarks.Location = new System.Drawing.Point(365, 495);
                    this.txtRemarks.MaxLength = 200;
                    this.txtRemarks.Name = "txtRemarks";
                    this.txtRemarks.Size = new System.Drawing.Size(417, 25);
                    this.txtRemarks.TabIndex = 23;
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
            this.ColSrNo,
            this.ColPurcSubDetId,
            this.ColItemId,
            this.ColScreenId,
            this.ColItemSubGrpId,
            this.ColLotId,
            this.ColExpDt,
            this.colPCase,
            this.ColBox,
            this.ColPcs,
            this.ColNetPcs,
            this.ColFCase,
            this.ColFBox,
            this.ColFPcs,
            this.ColFNetPcs,
            this.ColMstRate,
            this.ColPackPer,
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
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColFSGstPer,
            this.ColFSGstAmt,
            this.ColFCGstPer,
            this.ColFCGstAmt,
            this.ColFIGstPer,
            this.ColFIGstAmt,
            this.ColFGstGAmt,
            this.ColGAmt,
            this.ColRemarks,
            this.ColVatGAmt,
            this.ColRatePerUnit,
            this.ColSchemeItemDetId,
            this.ColItemGrpId,
            this.ColMrp,
            this.ColAddPer,
            this.ColAddAmt,
            this.ColPTR,
            this.ColPTS});
                    this.grdPurc.ColumnToSkip = -1;
                    this.grdPurc.EnableHeadersVisualStyles = false;
                    this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
                    this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
                    this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
                    this.grdPurc.FooterTotal = false;
                    this.grdPurc.GridColor = System.Drawing.Color.Blue;
                    this.grdPurc.Location = new System.Drawing.Point(6, 149);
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
                    this.grdPurc.RowHeadersWidth = 30;
                    dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
                    this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.grdPurc.SelectionList_Width = 0;
                    this.grdPurc.Size = new System.Drawing.Size(937, 227);
                    this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
                    this.grdPurc.TabIndex = 16;
                    this.grdPurc.TabOnEnterKey = true;
                    this.grdPurc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellEnter);
                    this.grdPurc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdPurc_CellFormatting);
                    this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
                    this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
                    this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
                    this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
                    this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
                    // 
                    // ColSrNo
                    // 
                    this.ColSrNo.DataPropertyName = "SrNo";
                    this.ColSrNo.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
                    this.ColSrNo.HeaderText = "SNo";
                    this.ColSrNo.MaxInputLength = 3;
                    this.ColSrNo.Name = "ColSrNo";
                    this.ColSrNo.ReadOnly = true;
                    this.ColSrNo.SumThisColumn = false;
                    this.ColSrNo.TabStop = false;
                    this.ColSrNo.Width = 50;
                    // 
                    // ColPurcSubDetId
                    // 
                    this.ColPurcSubDetId.DataPropertyName = "PurcSubDetId";
                    this.ColPurcSubDetId.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle6.Format = "N0";
                    this.ColPurcSubDetId.DefaultCellStyle = dataGridViewCellStyle6;
                    this.ColPurcSubDetId.HeaderText = "Barcode";
                    this.ColPurcSubDetId.Name = "ColPurcSubDetId";
                    this.ColPurcSubDetId.SumThisColumn = false;
                    this.ColPurcSubDetId.TabStop = false;
                    this.ColPurcSubDetId.Width = 84;
                    // 
                    // ColItemId
                    // 
                    this.ColItemId.AutoComplete = false;
                    this.ColItemId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.ColItemId.DataPropertyName = "ItemId";
                    this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
                    this.ColItemId.DispMember = "ItemName";
                    this.ColItemId.EntityName = "ItemMst";
                    this.ColItemId.Filter = "";
                    this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
                    this.ColItemId.HeaderText = "Item Name";
                    this.ColItemId.MinimumWidth = 150;
                    this.ColItemId.Name = "ColItemId";
                    this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
                    this.ColItemId.TabStop = true;
                    this.ColItemId.ValMember = "ItemId";
                    this.ColItemId.Width = 150;
                    // 
                    // ColScreenId
                    // 
                    this.ColScreenId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.ColScreenId.DataPropertyName = "ScreenId";
                    this.ColScreenId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
                    this.ColScreenId.DispMember = "ScreenName";
                    this.ColScreenId.EntityName = "ScreenMst";
                    this.ColScreenId.Filter = "";
                    this.ColScreenId.FormName_WithDll = "Liabrary.frmScreen";
                    this.ColScreenId.HeaderText = "Screen";
                    this.ColScreenId.Name = "ColScreenId";
                    this.ColScreenId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColScreenId.SQLQuery")));
                    this.ColScreenId.TabStop = true;
                    this.ColScreenId.ValMember = "ScreenId";
                    // 
                    // ColItemSubGrpId
                    // 
                    this.ColItemSubGrpId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.ColItemSubGrpId.DataPropertyName = "ItemSubGrpId";
                    this.ColItemSubGrpId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
                    this.ColItemSubGrpId.DispMember = "ManuFName";
                    this.ColItemSubGrpId.EntityName = "ItemSubGrpMst";
                    this.ColItemSubGrpId.Filter = "";
                    this.ColItemSubGrpId.FormName_WithDll = "Liabrary.frmItemSubGrpMst";
                    this.ColItemSubGrpId.HeaderText = "ManuF";
                    this.ColItemSubGrpId.Name = "ColItemSubGrpId";
                    this.ColItemSubGrpId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemSubGrpId.SQLQuery")));
                    this.ColItemSubGrpId.TabStop = true;
                    this.ColItemSubGrpId.ValMember = "ItemSubGrpId";
                    // 
                    // ColLotId
                    // 
                    this.ColLotId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.ColLotId.DataPropertyName = "LotId";
                    this.ColLotId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
                    this.ColLotId.DispMember = "Batch";
                    this.ColLotId.EntityName = "LotMst";
                    this.ColLotId.Filter = "";
                    this.ColLotId.FormName_WithDll = "Liabrary.frmLotMst";
                    this.ColLotId.HeaderText = "Batch";
                    this.ColLotId.Name = "ColLotId";
                    this.ColLotId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColLotId.SQLQuery")));
                    this.ColLotId.TabStop = true;
                    this.ColLotId.ValMember = "LotId";
                    this.ColLotId.Visible = false;
                    // 
                    // ColExpDt
                    // 
                    this.ColExpDt.DataPropertyName = "ExpDt";
                    this.ColExpDt.DataType = Liabrary.enumDataType.Normal;
                    this.ColExpDt.HeaderText = "Exp.Dt";
                    this.ColExpDt.MaxInputLength = 5;
                    this.ColExpDt.Name = "ColExpDt";
                    this.ColExpDt.SumThisColumn = false;
                    this.ColExpDt.TabStop = true;
                    this.ColExpDt.Visible = false;
                    this.ColExpDt.Width = 50;
                    // 
                    // colPCase
                    // 
                    this.colPCase.AllowNegative = true;
                    this.colPCase.DataPropertyName = "PCase";
                    this.colPCase.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle7.Format = "N0";
                    dataGridViewCellStyle7.NullValue = "0";
                    this.colPCase.DefaultCellStyle = dataGridViewCellStyle7;
                    this.colPCase.HeaderText = "Case";
                    this.colPCase.MaxInputLength = 8;
                    this.colPCase.Name = "colPCase";
                    this.colPCase.SumThisColumn = true;
                    this.colPCase.TabStop = true;
                    this.colPCase.Visible = false;
                    this.colPCase.Width = 70;
                    // 
                    // ColBox
                    // 
                    this.ColBox.AllowNegative = true;
                    this.ColBox.DataPropertyName = "Box";
                    this.ColBox.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    dataGridViewCellStyle8.Format = "N0";
                    dataGridViewCellStyle8.NullValue = "0";
                    this.ColBox.DefaultCellStyle = dataGridViewCellStyle8;
                    this.ColBox.HeaderText = "Box";
                    this.ColBox.Name = "ColBox";
                    this.ColBox.SumThisColumn = true;
                    this.ColBox.TabStop = true;
                    this.ColBox.Visible = false;
                    this.ColBox.Width = 64;
                    // 
                    // ColPcs
                    // 
                    this.ColPcs.AllowNegative = true;
                    this.ColPcs.DataPropertyName = "Pcs";
                    this.ColPcs.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle9.Format = "N0";
                    dataGridViewCellStyle9.NullValue = "0";
                    this.ColPcs.DefaultCellStyle = dataGridViewCellStyle9;
                    this.ColPcs.HeaderText = "Pcs";
                    this.ColPcs.Name = "ColPcs";
                    this.ColPcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                    this.ColPcs.SumThisColumn = true;
                    this.ColPcs.TabStop = true;
                    this.ColPcs.Width = 50;
                    // 
                    // ColNetPcs
                    // 
                    this.ColNetPcs.DataPropertyName = "NetPcs";
                    this.ColNetPcs.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle10.Format = "N2";
                    this.ColNetPcs.DefaultCellStyle = dataGridViewCellStyle10;
                    this.ColNetPcs.HeaderText = "NetPcs";
                    this.ColNetPcs.MaxInputLength = 9;
                    this.ColNetPcs.Name = "ColNetPcs";
                    this.ColNetPcs.SumThisColumn = false;
                    this.ColNetPcs.TabStop = true;
                    this.ColNetPcs.Visible = false;
                    this.ColNetPcs.Width = 70;
                    // 
                    // ColFCase
                    // 
                    this.ColFCase.AllowNegative = true;
                    this.ColFCase.DataPropertyName = "FCase";
                    this.ColFCase.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle11.Format = "N0";
                    dataGridViewCellStyle11.NullValue = "0";
                    this.ColFCase.DefaultCellStyle = dataGridViewCellStyle11;
                    this.ColFCase.HeaderText = "Free Case";
                    this.ColFCase.Name = "ColFCase";
                    this.ColFCase.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                    this.ColFCase.SumThisColumn = false;
                    this.ColFCase.TabStop = true;
                    this.ColFCase.Visible = false;
                    this.ColFCase.Width = 105;
                    // 
                    // ColFBox
                    // 
                    this.ColFBox.AllowNegative = true;
                    this.ColFBox.DataPropertyName = "FBox";
                    this.ColFBox.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle12.Format = "N0";
                    dataGridViewCellStyle12.NullValue = "0";
                    this.ColFBox.DefaultCellStyle = dataGridViewCellStyle12;
                    this.ColFBox.HeaderText = "Free Box";
                    this.ColFBox.Name = "ColFBox";
                    this.ColFBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                    this.ColFBox.SumThisColumn = false;
                    this.ColFBox.TabStop = true;
                    this.ColFBox.Visible = false;
                    this.ColFBox.Width = 99;
                    // 
                    // ColFPcs
                    // 
                    this.ColFPcs.AllowNegative = true;
                    this.ColFPcs.DataPropertyName = "FPcs";
                    this.ColFPcs.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle13.Format = "N3";
                    dataGridViewCellStyle13.NullValue = "0";
                    this.ColFPcs.DefaultCellStyle = dataGridViewCellStyle13;
                    this.ColFPcs.HeaderText = "Free Pcs";
                    this.ColFPcs.Name = "ColFPcs";
                    this.ColFPcs.SumThisColumn = false;
                    this.ColFPcs.TabStop = true;
                    this.ColFPcs.Visible = false;
                    this.ColFPcs.Width = 94;
                    // 
                    // ColFNetPcs
                    // 
                    this.ColFNetPcs.DataPropertyName = "FNetPcs";
                    this.ColFNetPcs.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle14.Format = "N2";
                    this.ColFNetPcs.DefaultCellStyle = dataGridViewCellStyle14;
                    this.ColFNetPcs.HeaderText = "FNetPcs";
                    this.ColFNetPcs.MaxInputLength = 9;
                    this.ColFNetPcs.Name = "ColFNetPcs";
                    this.ColFNetPcs.SumThisColumn = false;
                    this.ColFNetPcs.TabStop = true;
                    this.ColFNetPcs.Visible = false;
                    this.ColFNetPcs.Width = 70;
                    // 
                    // ColMstRate
                    // 
                    this.ColMstRate.DataPropertyName = "MstRate";
                    this.ColMstRate.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle15.Format = "N3";
                    this.ColMstRate.DefaultCellStyle = dataGridViewCellStyle15;
                    this.ColMstRate.HeaderText = "MstRate";
                    this.ColMstRate.MaxInputLength = 9;
                    this.ColMstRate.Name = "ColMstRate";
                    this.ColMstRate.SumThisColumn = false;
                    this.ColMstRate.TabStop = true;
                    this.ColMstRate.Visible = false;
                    this.ColMstRate.Width = 93;
                    // 
                    // ColPackPer
                    // 
                    this.ColPackPer.DataPropertyName = "PackPer";
                    this.ColPackPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle16.Format = "N3";
                    this.ColPackPer.DefaultCellStyle = dataGridViewCellStyle16;
                    this.ColPackPer.HeaderText = "PackPer";
                    this.ColPackPer.Name = "ColPackPer";
                    this.ColPackPer.SumThisColumn = false;
                    this.ColPackPer.TabStop = true;
                    this.ColPackPer.Visible = false;
                    this.ColPackPer.Width = 89;
                    // 
                    // ColRate
                    // 
                    this.ColRate.DataPropertyName = "Rate";
                    this.ColRate.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle17.Format = "N2";
                    dataGridViewCellStyle17.NullValue = "0";
                    this.ColRate.DefaultCellStyle = dataGridViewCellStyle17;
                    this.ColRate.HeaderText = "Rate";
                    this.ColRate.Name = "ColRate";
                    this.ColRate.SumThisColumn = false;
                    this.ColRate.TabStop = true;
                    this.ColRate.Width = 60;
                    // 
                    // ColRateApp
                    // 
                    this.ColRateApp.Database = Liabrary.enumDatabase.CurrentDb;
                    this.ColRateApp.DataPropertyName = "RateApp";
                    this.ColRateApp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
                    this.ColRateApp.DispMember = "";
                    this.ColRateApp.EntityName = "";
                    this.ColRateApp.Filter = "";
                    this.ColRateApp.FormName_WithDll = "";
                    this.ColRateApp.HeaderText = "Per";
                    this.ColRateApp.Items.AddRange(new object[] {
            "C",
            "B",
            "P"});
                    this.ColRateApp.Name = "ColRateApp";
                    this.ColRateApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                    this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRateApp.SQLQuery")));
                    this.ColRateApp.TabStop = true;
                    this.ColRateApp.ValMember = "";
                    this.ColRateApp.Visible = false;
                    this.ColRateApp.Width = 49;
                    // 
                    // colAmt
                    // 
                    this.colAmt.DataPropertyName = "Amt";
                    this.colAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle18.Format = "N2";
                    dataGridViewCellStyle18.NullValue = "0";
                    this.colAmt.DefaultCellStyle = dataGridViewCellStyle18;
                    this.colAmt.HeaderText = "Amount";
                    this.colAmt.MaxInputLength = 9;
                    this.colAmt.Name = "colAmt";
                    this.colAmt.SumThisColumn = true;
                    this.colAmt.TabStop = false;
                    this.colAmt.Width = 92;
                    // 
                    // ColDiscPer
                    // 
                    this.ColDiscPer.DataPropertyName = "DiscPer";
                    this.ColDiscPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle19.Format = "N2";
                    dataGridViewCellStyle19.NullValue = "0";
                    this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle19;
                    this.ColDiscPer.HeaderText = "Disc %";
                    this.ColDiscPer.MaxInputLength = 5;
                    this.ColDiscPer.Name = "ColDiscPer";
                    this.ColDiscPer.SumThisColumn = false;
                    this.ColDiscPer.TabStop = true;
                    this.ColDiscPer.Width = 50;
                    // 
                    // ColDiscAmt
                    // 
                    this.ColDiscAmt.DataPropertyName = "DiscAmt";
                    this.ColDiscAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle20.Format = "N2";
                    dataGridViewCellStyle20.NullValue = "0";
                    this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle20;
                    this.ColDiscAmt.HeaderText = "Disc. Amt";
                    this.ColDiscAmt.MaxInputLength = 8;
                    this.ColDiscAmt.Name = "ColDiscAmt";
                    this.ColDiscAmt.SumThisColumn = false;
                    this.ColDiscAmt.TabStop = true;
                    this.ColDiscAmt.Width = 104;
                    // 
                    // ColDisc1Per
                    // 
                    this.ColDisc1Per.DataPropertyName = "Disc1Per";
                    this.ColDisc1Per.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle21.Format = "N2";
                    this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle21;
                    this.ColDisc1Per.HeaderText = "Disc1Per";
                    this.ColDisc1Per.MaxInputLength = 5;
                    this.ColDisc1Per.Name = "ColDisc1Per";
                    this.ColDisc1Per.SumThisColumn = false;
                    this.ColDisc1Per.TabStop = true;
                    this.ColDisc1Per.Visible = false;
                    this.ColDisc1Per.Width = 96;
                    // 
                    // ColDisc1Amt
                    // 
                    this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
                    this.ColDisc1Amt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle22.Format = "N2";
                    this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle22;
                    this.ColDisc1Amt.HeaderText = "Disc1Amt";
                    this.ColDisc1Amt.MaxInputLength = 8;
                    this.ColDisc1Amt.Name = "ColDisc1Amt";
                    this.ColDisc1Amt.SumThisColumn = false;
                    this.ColDisc1Amt.TabStop = true;
                    this.ColDisc1Amt.Visible = false;
                    this.ColDisc1Amt.Width = 103;
                    // 
                    // ColDisc2Per
                    // 
                    this.ColDisc2Per.DataPropertyName = "Disc2Per";
                    this.ColDisc2Per.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle23.Format = "N2";
                    this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle23;
                    this.ColDisc2Per.HeaderText = "DiscPer2";
                    this.ColDisc2Per.Name = "ColDisc2Per";
                    this.ColDisc2Per.SumThisColumn = false;
                    this.ColDisc2Per.TabStop = true;
                    this.ColDisc2Per.Visible = false;
                    this.ColDisc2Per.Width = 96;
                    // 
                    // ColDisc2Amt
                    // 
                    this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
                    this.ColDisc2Amt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle24.Format = "N2";
                    this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle24;
                    this.ColDisc2Amt.HeaderText = "DiscAmt2";
                    this.ColDisc2Amt.Name = "ColDisc2Amt";
                    this.ColDisc2Amt.SumThisColumn = false;
                    this.ColDisc2Amt.TabStop = true;
                    this.ColDisc2Amt.Visible = false;
                    this.ColDisc2Amt.Width = 103;
                    // 
                    // ColVatPer
                    // 
                    this.ColVatPer.DataPropertyName = "VatPer";
                    this.ColVatPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle25.Format = "N2";
                    dataGridViewCellStyle25.NullValue = "0";
                    this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle25;
                    this.ColVatPer.HeaderText = "Vat %";
                    this.ColVatPer.MaxInputLength = 5;
                    this.ColVatPer.Name = "ColVatPer";
                    this.ColVatPer.SumThisColumn = false;
                    this.ColVatPer.TabStop = true;
                    this.ColVatPer.Visible = false;
                    this.ColVatPer.Width = 79;
                    // 
                    // ColVatAmt
                    // 
                    this.ColVatAmt.DataPropertyName = "VatAmt";
                    this.ColVatAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle26.Format = "N2";
                    dataGridViewCellStyle26.NullValue = "0";
                    this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle26;
                    this.ColVatAmt.HeaderText = "Vat Amt";
                    this.ColVatAmt.MaxInputLength = 8;
                    this.ColVatAmt.Name = "ColVatAmt";
                    this.ColVatAmt.SumThisColumn = false;
                    this.ColVatAmt.TabStop = true;
                    this.ColVatAmt.Visible = false;
                    this.ColVatAmt.Width = 93;
                    // 
                    // ColCessPer
                    // 
                    this.ColCessPer.DataPropertyName = "CessPer";
                    this.ColCessPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle27.Format = "N2";
                    dataGridViewCellStyle27.NullValue = "0";
                    this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle27;
                    this.ColCessPer.HeaderText = "A.Vat %";
                    this.ColCessPer.MaxInputLength = 5;
                    this.ColCessPer.Name = "ColCessPer";
                    this.ColCessPer.SumThisColumn = false;
                    this.ColCessPer.TabStop = true;
                    this.ColCessPer.Visible = false;
                    this.ColCessPer.Width = 94;
                    // 
                    // ColCessAmt
                    // 
                    this.ColCessAmt.DataPropertyName = "CessAmt";
                    this.ColCessAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle28.Format = "N2";
                    dataGridViewCellStyle28.NullValue = "0";
                    this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle28;
                    this.ColCessAmt.HeaderText = "A.Vat Amt";
                    this.ColCessAmt.MaxInputLength = 8;
                    this.ColCessAmt.Name = "ColCessAmt";
                    this.ColCessAmt.SumThisColumn = false;
                    this.ColCessAmt.TabStop = true;
                    this.ColCessAmt.Visible = false;
                    this.ColCessAmt.Width = 108;
                    // 
                    // ColSGstPer
                    // 
                    this.ColSGstPer.DataPropertyName = "SGstPer";
                    this.ColSGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle29.Format = "N2";
                    this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle29;
                    this.ColSGstPer.HeaderText = "SGst %";
                    this.ColSGstPer.MaxInputLength = 9;
                    this.ColSGstPer.Name = "ColSGstPer";
                    this.ColSGstPer.SumThisColumn = false;
                    this.ColSGstPer.TabStop = true;
                    this.ColSGstPer.Width = 70;
                    // 
                    // ColSGstAmt
                    // 
                    this.ColSGstAmt.DataPropertyName = "SGstAmt";
                    this.ColSGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle30.Format = "N2";
                    this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle30;
                    this.ColSGstAmt.HeaderText = "SGst";
                    this.ColSGstAmt.MaxInputLength = 9;
                    this.ColSGstAmt.Name = "ColSGstAmt";
                    this.ColSGstAmt.SumThisColumn = false;
                    this.ColSGstAmt.TabStop = true;
                    this.ColSGstAmt.Width = 80;
                    // 
                    // ColCGstPer
                    // 
                    this.ColCGstPer.DataPropertyName = "CGstPer";
                    this.ColCGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle31.Format = "N2";
                    this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle31;
                    this.ColCGstPer.HeaderText = "CGst %";
                    this.ColCGstPer.MaxInputLength = 9;
                    this.ColCGstPer.Name = "ColCGstPer";
                    this.ColCGstPer.SumThisColumn = false;
                    this.ColCGstPer.TabStop = true;
                    this.ColCGstPer.Width = 70;
                    // 
                    // ColCGstAmt
                    // 
                    this.ColCGstAmt.DataPropertyName = "CGstAmt";
                    this.ColCGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle32.Format = "N2";
                    this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle32;
                    this.ColCGstAmt.HeaderText = "CGst";
                    this.ColCGstAmt.MaxInputLength = 9;
                    this.ColCGstAmt.Name = "ColCGstAmt";
                    this.ColCGstAmt.SumThisColumn = false;
                    this.ColCGstAmt.TabStop = true;
                    this.ColCGstAmt.Width = 80;
                    // 
                    // ColIGstPer
                    // 
                    this.ColIGstPer.DataPropertyName = "IGstPer";
                    this.ColIGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle33.Format = "N2";
                    this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle33;
                    this.ColIGstPer.HeaderText = "IGst %";
                    this.ColIGstPer.MaxInputLength = 9;
                    this.ColIGstPer.Name = "ColIGstPer";
                    this.ColIGstPer.SumThisColumn = false;
                    this.ColIGstPer.TabStop = true;
                    this.ColIGstPer.Width = 70;
                    // 
                    // ColIGstAmt
                    // 
                    this.ColIGstAmt.DataPropertyName = "IGstAmt";
                    this.ColIGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle34.Format = "N2";
                    this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle34;
                    this.ColIGstAmt.HeaderText = "IGst";
                    this.ColIGstAmt.MaxInputLength = 9;
                    this.ColIGstAmt.Name = "ColIGstAmt";
                    this.ColIGstAmt.SumThisColumn = false;
                    this.ColIGstAmt.TabStop = true;
                    this.ColIGstAmt.Width = 80;
                    // 
                    // ColGstGAmt
                    // 
                    this.ColGstGAmt.DataPropertyName = "GstGAmt";
                    this.ColGstGAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle35.Format = "N2";
                    this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle35;
                    this.ColGstGAmt.HeaderText = "GstGAmt";
                    this.ColGstGAmt.Name = "ColGstGAmt";
                    this.ColGstGAmt.SumThisColumn = false;
                    this.ColGstGAmt.TabStop = true;
                    this.ColGstGAmt.Visible = false;
                    this.ColGstGAmt.Width = 80;
                    // 
                    // ColFSGstPer
                    // 
                    this.ColFSGstPer.DataPropertyName = "FSGstPer";
                    this.ColFSGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFSGstPer.HeaderText = "FSGstPer";
                    this.ColFSGstPer.Name = "ColFSGstPer";
                    this.ColFSGstPer.ReadOnly = true;
                    this.ColFSGstPer.SumThisColumn = false;
                    this.ColFSGstPer.TabStop = true;
                    this.ColFSGstPer.Visible = false;
                    // 
                    // ColFSGstAmt
                    // 
                    this.ColFSGstAmt.DataPropertyName = "FSGstAmt";
                    this.ColFSGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFSGstAmt.HeaderText = "FSGstAmt";
                    this.ColFSGstAmt.Name = "ColFSGstAmt";
                    this.ColFSGstAmt.ReadOnly = true;
                    this.ColFSGstAmt.SumThisColumn = false;
                    this.ColFSGstAmt.TabStop = true;
                    this.ColFSGstAmt.Visible = false;
                    // 
                    // ColFCGstPer
                    // 
                    this.ColFCGstPer.DataPropertyName = "FCGstPer";
                    this.ColFCGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFCGstPer.HeaderText = "FCGstPer";
                    this.ColFCGstPer.Name = "ColFCGstPer";
                    this.ColFCGstPer.ReadOnly = true;
                    this.ColFCGstPer.SumThisColumn = false;
                    this.ColFCGstPer.TabStop = true;
                    this.ColFCGstPer.Visible = false;
                    // 
                    // ColFCGstAmt
                    // 
                    this.ColFCGstAmt.DataPropertyName = "FCGstAmt";
                    this.ColFCGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFCGstAmt.HeaderText = "FCGstAmt";
                    this.ColFCGstAmt.Name = "ColFCGstAmt";
                    this.ColFCGstAmt.ReadOnly = true;
                    this.ColFCGstAmt.SumThisColumn = false;
                    this.ColFCGstAmt.TabStop = true;
                    this.ColFCGstAmt.Visible = false;
                    // 
                    // ColFIGstPer
                    // 
                    this.ColFIGstPer.DataPropertyName = "FIGstPer";
                    this.ColFIGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFIGstPer.HeaderText = "FIGstPer";
                    this.ColFIGstPer.Name = "ColFIGstPer";
                    this.ColFIGstPer.ReadOnly = true;
                    this.ColFIGstPer.SumThisColumn = false;
                    this.ColFIGstPer.TabStop = true;
                    this.ColFIGstPer.Visible = false;
                    // 
                    // ColFIGstAmt
                    // 
                    this.ColFIGstAmt.DataPropertyName = "FIGstAmt";
                    this.ColFIGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFIGstAmt.HeaderText = "FIGstAmt";
                    this.ColFIGstAmt.Name = "ColFIGstAmt";
                    this.ColFIGstAmt.ReadOnly = true;
                    this.ColFIGstAmt.SumThisColumn = false;
                    this.ColFIGstAmt.TabStop = true;
                    this.ColFIGstAmt.Visible = false;
                    // 
                    // ColFGstGAmt
                    // 
                    this.ColFGstGAmt.DataPropertyName = "FGstGAmt";
                    this.ColFGstGAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.ColFGstGAmt.HeaderText = "FGstGAmt";
                    this.ColFGstGAmt.Name = "ColFGstGAmt";
                    this.ColFGstGAmt.ReadOnly = true;
                    this.ColFGstGAmt.SumThisColumn = false;
                    this.ColFGstGAmt.TabStop = true;
                    this.ColFGstGAmt.Visible = false;
                    // 
                    // ColGAmt
                    // 
                    this.ColGAmt.DataPropertyName = "gAmt";
                    this.ColGAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle36.Format = "N2";
                    dataGridViewCellStyle36.NullValue = "0";
                    this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle36;
                    this.ColGAmt.HeaderText = "Grs. Amt";
                    this.ColGAmt.MaxInputLength = 8;
                    this.ColGAmt.Name = "ColGAmt";
                    this.ColGAmt.ReadOnly = true;
                    this.ColGAmt.SumThisColumn = false;
                    this.ColGAmt.TabStop = true;
                    // 
                    // ColRemarks
                    // 
                    this.ColRemarks.DataPropertyName = "Remarks";
                    this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
                    this.ColRemarks.HeaderText = "Remarks";
                    this.ColRemarks.MaxInputLength = 200;
                    this.ColRemarks.Name = "ColRemarks";
                    this.ColRemarks.SumThisColumn = false;
                    this.ColRemarks.TabStop = true;
                    this.ColRemarks.Visible = false;
                    this.ColRemarks.Width = 97;
                    // 
                    // ColVatGAmt
                    // 
                    this.ColVatGAmt.DataPropertyName = "VatGAmt";
                    this.ColVatGAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle37.Format = "N2";
                    this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle37;
                    this.ColVatGAmt.HeaderText = "VatGAmt";
                    this.ColVatGAmt.Name = "ColVatGAmt";
                    this.ColVatGAmt.ReadOnly = true;
                    this.ColVatGAmt.SumThisColumn = false;
                    this.ColVatGAmt.TabStop = true;
                    this.ColVatGAmt.Visible = false;
                    this.ColVatGAmt.Width = 99;
                    // 
                    // ColRatePerUnit
                    // 
                    this.ColRatePerUnit.DataPropertyName = "RatePerUnit";
                    this.ColRatePerUnit.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle38.Format = "N2";
                    this.ColRatePerUnit.DefaultCellStyle = dataGridViewCellStyle38;
                    this.ColRatePerUnit.HeaderText = "RatePerUnit";
                    this.ColRatePerUnit.Name = "ColRatePerUnit";
                    this.ColRatePerUnit.ReadOnly = true;
                    this.ColRatePerUnit.SumThisColumn = false;
                    this.ColRatePerUnit.TabStop = true;
                    this.ColRatePerUnit.Visible = false;
                    this.ColRatePerUnit.Width = 118;
                    // 
                    // ColSchemeItemDetId
                    // 
                    this.ColSchemeItemDetId.DataPropertyName = "SchemeItemDetId";
                    this.ColSchemeItemDetId.DataType = Liabrary.enumDataType.Normal;
                    this.ColSchemeItemDetId.HeaderText = "SchemeItemDetId";
                    this.ColSchemeItemDetId.Name = "ColSchemeItemDetId";
                    this.ColSchemeItemDetId.ReadOnly = true;
                    this.ColSchemeItemDetId.SumThisColumn = false;
                    this.ColSchemeItemDetId.TabStop = false;
                    this.ColSchemeItemDetId.Visible = false;
                    this.ColSchemeItemDetId.Width = 162;
                    // 
                    // ColItemGrpId
                    // 
                    this.ColItemGrpId.DataPropertyName = "ItemGrpId";
                    this.ColItemGrpId.DataType = Liabrary.enumDataType.Normal;
                    this.ColItemGrpId.HeaderText = "ItemGrpId";
                    this.ColItemGrpId.Name = "ColItemGrpId";
                    this.ColItemGrpId.ReadOnly = true;
                    this.ColItemGrpId.SumThisColumn = false;
                    this.ColItemGrpId.TabStop = false;
                    this.ColItemGrpId.Visible = false;
                    this.ColItemGrpId.Width = 108;
                    // 
                    // ColMrp
                    // 
                    this.ColMrp.DataPropertyName = "Mrp";
                    this.ColMrp.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle39.Format = "N2";
                    this.ColMrp.DefaultCellStyle = dataGridViewCellStyle39;
                    this.ColMrp.HeaderText = "Mrp";
                    this.ColMrp.MaxInputLength = 9;
                    this.ColMrp.Name = "ColMrp";
                    this.ColMrp.ReadOnly = true;
                    this.ColMrp.SumThisColumn = false;
                    this.ColMrp.TabStop = true;
                    this.ColMrp.Visible = false;
                    // 
                    // ColAddPer
                    // 
                    this.ColAddPer.DataPropertyName = "AddPer";
                    this.ColAddPer.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle40.Format = "N2";
                    this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle40;
                    this.ColAddPer.HeaderText = "Add%";
                    this.ColAddPer.MaxInputLength = 9;
                    this.ColAddPer.Name = "ColAddPer";
                    this.ColAddPer.SumThisColumn = false;
                    this.ColAddPer.TabStop = true;
                    this.ColAddPer.Visible = false;
                    this.ColAddPer.Width = 60;
                    // 
                    // ColAddAmt
                    // 
                    this.ColAddAmt.DataPropertyName = "AddAmt";
                    this.ColAddAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle41.Format = "N2";
                    this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle41;
                    this.ColAddAmt.HeaderText = "AddAmt";
                    this.ColAddAmt.MaxInputLength = 9;
                    this.ColAddAmt.Name = "ColAddAmt";
                    this.ColAddAmt.SumThisColumn = false;
                    this.ColAddAmt.TabStop = true;
                    this.ColAddAmt.Visible = false;
                    this.ColAddAmt.Width = 60;
                    // 
                    // ColPTR
                    // 
                    this.ColPTR.DataPropertyName = "PTR";
                    this.ColPTR.DataType = Liabrary.enumDataType.Normal;
                    dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle42.Format = "N3";
                    this.ColPTR.DefaultCellStyle = dataGridViewCellStyle42;
                    this.ColPTR.FillWeight = 60F;
                    this.ColPTR.HeaderText = "PTR";
                    this.ColPTR.MaxInputLength = 9;
                    this.ColPTR.Name = "ColPTR";
                    this.ColPTR.SumThisColumn = false;
                    this.ColPTR.TabStop = true;
                    this.ColPTR.Visible = false;
                    // 
                    // ColPTS
                    // 
                    this.ColPTS.DataPropertyName = "PTS";
                    this.ColPTS.DataType = Liabrary.enumDataType.Normal;
                    dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dataGridViewCellStyle43.Format = "N3";
                    this.ColPTS.DefaultCellStyle = dataGridViewCellStyle43;
                    this.ColPTS.FillWeight = 60F;
                    this.ColPTS.HeaderText = "PTS";
                    this.ColPTS.MaxInputLength = 9;
                    this.ColPTS.Name = "ColPTS";
                    this.ColPTS.SumThisColumn = false;
                    this.ColPTS.TabStop = true;
                    this.ColPTS.Visible = false;
                    // 
                    // zalverioLabel7
                    // 
                    this.zalverioLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel7.AutoSize = true;
                    this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel7.Location = new System.Drawing.Point(810, 11);
                    this.zalverioLabel7.Name = "zalverioLabel7";
                    this.zalverioLabel7.Size = new System.Drawing.Size(43, 13);
                    this.zalverioLabel7.TabIndex = 7;
                    this.zalverioLabel7.Text = "&Date :";
                    // 
                    // txtInvDt
                    // 
                    this.txtInvDt.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.txtInvDt.BackColor = System.Drawing.Color.White;
                    this.txtInvDt.CurrentDateTime = true;
                    this.txtInvDt.DataType = Liabrary.enumDataType.Date;
                    this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
                    this.txtInvDt.Enabled = false;
                    this.txtInvDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this.txtInvDt.Location = new System.Drawing.Point(856, 7);
                    this.txtInvDt.Mask = "00/00/0000";
                    this.txtInvDt.Mendatory = true;
                    this.txtInvDt.Name = "txtInvDt";
                    this.txtInvDt.Size = new System.Drawing.Size(91, 25);
                    this.txtInvDt.TabIndex = 27;
                    this.txtInvDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvDt_Validating);
                    this.txtInvDt.Validated += new System.EventHandler(this.txtInvDt_Validated);
                    // 
                    // txtInvNo
                    // 
                    this.txtInvNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.txtInvNo.BackColor = System.Drawing.Color.White;
                    this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtInvNo.DataType = Liabrary.enumDataType.NumericOnly;
                    this.txtInvNo.DisplayFormat = "N0";
                    this.txtInvNo.Enabled = false;
                    this.txtInvNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtInvNo.Location = new System.Drawing.Point(715, 6);
                    this.txtInvNo.MaxLength = 20;
                    this.txtInvNo.Name = "txtInvNo";
                    this.txtInvNo.Size = new System.Drawing.Size(67, 25);
                    this.txtInvNo.TabIndex = 25;
                    this.txtInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.txtInvNo.ToolTip = "";
                    this.txtInvNo.Enter += new System.EventHandler(this.txtInvNo_Enter);
                    // 
                    // zalverioLabel8
                    // 
                    this.zalverioLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel8.AutoSize = true;
                    this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel8.Location = new System.Drawing.Point(635, 10);
                    this.zalverioLabel8.Name = "zalverioLabel8";
                    this.zalverioLabel8.Size = new System.Drawing.Size(81, 13);
                    this.zalverioLabel8.TabIndex = 5;
                    this.zalverioLabel8.Text = "Invoice No. :";
                    // 
                    // zalverioLabel9
                    // 
                    this.zalverioLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel9.AutoSize = true;
                    this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel9.Location = new System.Drawing.Point(511, 9);
                    this.zalverioLabel9.Name = "zalverioLabel9";
                    this.zalverioLabel9.Size = new System.Drawing.Size(42, 13);
                    this.zalverioLabel9.TabIndex = 16;
                    this.zalverioLabel9.Text = "Mode:";
                    // 
                    // cboMode
                    // 
                    this.cboMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cboMode.BackColor = System.Drawing.Color.White;
                    this.cboMode.ColsToDisp = 1;
                    this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
                    this.cboMode.DisplayMember = "Mode";
                    this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.cboMode.Enabled = false;
                    this.cboMode.EntityName = "";
                    this.cboMode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cboMode.FormattingEnabled = true;
                    this.cboMode.Items.AddRange(new object[] {
            "Cash",
            "Card",
            "Credit"});
                    this.cboMode.Location = new System.Drawing.Point(553, 4);
                    this.cboMode.Name = "cboMode";
                    this.cboMode.Size = new System.Drawing.Size(82, 26);
                    this.cboMode.TabIndex = 3;
                    this.cboMode.ValueMember = "Mode";
                    this.cboMode.Enter += new System.EventHandler(this.cboMode_Enter);
                    this.cboMode.Validated += new System.EventHandler(this.cboCashCredit_Validated);
                    // 
                    // cboBookId
                    // 
                    this.cboBookId.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cboBookId.BackColor = System.Drawing.Color.White;
                    this.cboBookId.ColsToDisp = 1;
                    this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.cboBookId.DisplayMember = "BookName";
                    this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.cboBookId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                    this.cboBookId.Enabled = false;
                    this.cboBookId.EntityName = "AccMst";
                    this.cboBookId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cboBookId.FormattingEnabled = true;
                    this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
                    this.cboBookId.Location = new System.Drawing.Point(81, 3);
                    this.cboBookId.Name = "cboBookId";
                    this.cboBookId.Size = new System.Drawing.Size(275, 26);
                    this.cboBookId.SQLQuery.AddRange(new string[] {
            "select  AM.AccName as BookName,AM.AccId as BookId,",
            "isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,",
            "isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,",
            "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,\'\') T" +
                "axType",
            "from CurrDb.AccMst AM",
            "where AM.AccType = \'SALES BOOK\'",
            "order by AM.AccName"});
                    this.cboBookId.TabIndex = 1;
                    this.cboBookId.Tag = "SALES BOOK";
                    this.cboBookId.ValueMember = "BookId";
                    this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
                    // 
                    // txtTGAmt
                    // 
                    this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtTGAmt.BackColor = System.Drawing.Color.White;
                    this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtTGAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.txtTGAmt.DisplayFormat = "N2";
                    this.txtTGAmt.Enabled = false;
                    this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtTGAmt.Location = new System.Drawing.Point(471, 400);
                    this.txtTGAmt.MaxLength = 6;
                    this.txtTGAmt.Name = "txtTGAmt";
                    this.txtTGAmt.Size = new System.Drawing.Size(96, 25);
                    this.txtTGAmt.TabIndex = 19;
                    this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.txtTGAmt.ToolTip = "";
                    // 
                    // txtNetAmt
                    // 
                    this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtNetAmt.BackColor = System.Drawing.Color.White;
                    this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtNetAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.txtNetAmt.DisplayFormat = "N2";
                    this.txtNetAmt.Enabled = false;
                    this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtNetAmt.Location = new System.Drawing.Point(843, 495);
                    this.txtNetAmt.MaxLength = 6;
                    this.txtNetAmt.Name = "txtNetAmt";
                    this.txtNetAmt.Size = new System.Drawing.Size(102, 25);
                    this.txtNetAmt.TabIndex = 24;
                    this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.txtNetAmt.ToolTip = "";
                    // 
                    // zalverioLabel16
                    // 
                    this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                    this.zalverioLabel16.AutoSize = true;
                    this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel16.Enabled = false;
                    this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel16.Location = new System.Drawing.Point(840, 479);
                    this.zalverioLabel16.Name = "zalverioLabel16";
                    this.zalverioLabel16.Size = new System.Drawing.Size(78, 13);
                    this.zalverioLabel16.TabIndex = 31;
                    this.zalverioLabel16.Text = "Net Amount ";
                    // 
                    // zalverioLabel19
                    // 
                    this.zalverioLabel19.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel19.AutoSize = true;
                    this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel19.Location = new System.Drawing.Point(362, 9);
                    this.zalverioLabel19.Name = "zalverioLabel19";
                    this.zalverioLabel19.Size = new System.Drawing.Size(59, 13);
                    this.zalverioLabel19.TabIndex = 44;
                    this.zalverioLabel19.Text = "TaxType:";
                    // 
                    // zalverioLabel21
                    // 
                    this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel21.AutoSize = true;
                    this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel21.Location = new System.Drawing.Point(310, 467);
                    this.zalverioLabel21.Name = "zalverioLabel21";
                    this.zalverioLabel21.Size = new System.Drawing.Size(52, 13);
                    this.zalverioLabel21.TabIndex = 47;
                    this.zalverioLabel21.Text = "Status :";
                    // 
                    // cboStatus
                    // 
                    this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cboStatus.BackColor = System.Drawing.Color.White;
                    this.cboStatus.ColsToDisp = 1;
                    this.cboStatus.Database = Liabrary.enumDatabase.CurrentDb;
                    this.cboStatus.DisplayMember = "Status";
                    this.cboStatus.Enabled = false;
                    this.cboStatus.EntityName = "";
                    this.cboStatus.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cboStatus.FormattingEnabled = true;
                    this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
                    this.cboStatus.Location = new System.Drawing.Point(365, 461);
                    this.cboStatus.Name = "cboStatus";
                    this.cboStatus.Size = new System.Drawing.Size(32, 26);
                    this.cboStatus.TabIndex = 22;
                    this.cboStatus.ValueMember = "Status";
                    // 
                    // zalverioLabel14
                    // 
                    this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel14.AutoSize = true;
                    this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel14.Location = new System.Drawing.Point(392, 405);
                    this.zalverioLabel14.Name = "zalverioLabel14";
                    this.zalverioLabel14.Size = new System.Drawing.Size(76, 16);
                    this.zalverioLabel14.TabIndex = 68;
                    this.zalverioLabel14.Text = "Grs.Amt. :";
                    // 
                    // txtInvChr
                    // 
                    this.txtInvChr.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.txtInvChr.BackColor = System.Drawing.Color.White;
                    this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
                    this.txtInvChr.DisplayFormat = "";
                    this.txtInvChr.Enabled = false;
                    this.txtInvChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtInvChr.Location = new System.Drawing.Point(787, 6);
                    this.txtInvChr.MaxLength = 3;
                    this.txtInvChr.Name = "txtInvChr";
                    this.txtInvChr.Size = new System.Drawing.Size(19, 25);
                    this.txtInvChr.TabIndex = 26;
                    this.txtInvChr.ToolTip = "";
                    this.txtInvChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvChr_Validating);
                    // 
                    // TextPurcSubDetId
                    // 
                    this.TextPurcSubDetId.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextPurcSubDetId.BackColor = System.Drawing.Color.White;
                    this.TextPurcSubDetId.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextPurcSubDetId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextPurcSubDetId.DataType = Liabrary.enumDataType.Normal;
                    this.TextPurcSubDetId.DisplayFormat = "";
                    this.TextPurcSubDetId.Enabled = false;
                    this.TextPurcSubDetId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextPurcSubDetId.Location = new System.Drawing.Point(81, 68);
                    this.TextPurcSubDetId.MaxLength = 15;
                    this.TextPurcSubDetId.Name = "TextPurcSubDetId";
                    this.TextPurcSubDetId.Size = new System.Drawing.Size(127, 25);
                    this.TextPurcSubDetId.TabIndex = 8;
                    this.TextPurcSubDetId.ToolTip = "";
                    this.TextPurcSubDetId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPurcSubDetId_KeyDown);
                    this.TextPurcSubDetId.Validating += new System.ComponentModel.CancelEventHandler(this.TextPurcSubDetId_Validating);
                    // 
                    // zalverioLabel44
                    // 
                    this.zalverioLabel44.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel44.AutoSize = true;
                    this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel44.Location = new System.Drawing.Point(-2, 72);
                    this.zalverioLabel44.Name = "zalverioLabel44";
                    this.zalverioLabel44.Size = new System.Drawing.Size(81, 18);
                    this.zalverioLabel44.TabIndex = 136;
                    this.zalverioLabel44.Text = "Barcode :";
                    // 
                    // zalverioLabel29
                    // 
                    this.zalverioLabel29.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel29.AutoSize = true;
                    this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel29.Location = new System.Drawing.Point(810, 44);
                    this.zalverioLabel29.Name = "zalverioLabel29";
                    this.zalverioLabel29.Size = new System.Drawing.Size(44, 13);
                    this.zalverioLabel29.TabIndex = 141;
                    this.zalverioLabel29.Text = "&Time :";
                    // 
                    // txtInvTime
                    // 
                    this.txtInvTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.txtInvTime.BackColor = System.Drawing.Color.White;
                    this.txtInvTime.DataType = Liabrary.enumDataType.Time;
                    this.txtInvTime.DisplayFormat = "hh:mm tt";
                    this.txtInvTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtInvTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this.txtInvTime.Location = new System.Drawing.Point(855, 39);
                    this.txtInvTime.Mask = "00:00 AM";
                    this.txtInvTime.Name = "txtInvTime";
                    this.txtInvTime.Size = new System.Drawing.Size(92, 23);
                    this.txtInvTime.TabIndex = 28;
                    this.txtInvTime.Enter += new System.EventHandler(this.txtInvTime_Enter);
                    this.txtInvTime.Validated += new System.EventHandler(this.txtInvTime_Validated);
                    // 
                    // cboTaxType
                    // 
                    this.cboTaxType.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cboTaxType.BackColor = System.Drawing.Color.White;
                    this.cboTaxType.ColsToDisp = 1;
                    this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
                    this.cboTaxType.DisplayMember = "TaxType";
                    this.cboTaxType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.cboTaxType.Enabled = false;
                    this.cboTaxType.EntityName = "";
                    this.cboTaxType.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cboTaxType.FormattingEnabled = true;
                    this.cboTaxType.Items.AddRange(new object[] {
            "TAX INVOICE",
            "BILL OF SUPPLY",
            "BILL OF ENTRY",
            "CHALLAN",
            "CREDIT NOTE",
            "OTHERS",
            "RETAIL",
            "TAX"});
                    this.cboTaxType.Location = new System.Drawing.Point(424, 3);
                    this.cboTaxType.Name = "cboTaxType";
                    this.cboTaxType.Size = new System.Drawing.Size(83, 26);
                    this.cboTaxType.TabIndex = 2;
                    this.cboTaxType.ValueMember = "TaxType";
                    // 
                    // zalverioLabel34
                    // 
                    this.zalverioLabel34.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel34.AutoSize = true;
                    this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel34.Location = new System.Drawing.Point(91, 95);
                    this.zalverioLabel34.Name = "zalverioLabel34";
                    this.zalverioLabel34.Size = new System.Drawing.Size(90, 18);
                    this.zalverioLabel34.TabIndex = 158;
                    this.zalverioLabel34.Text = "Description";
                    // 
                    // zalverioLabel5
                    // 
                    this.zalverioLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel5.AutoSize = true;
                    this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel5.Location = new System.Drawing.Point(356, 68);
                    this.zalverioLabel5.Name = "zalverioLabel5";
                    this.zalverioLabel5.Size = new System.Drawing.Size(67, 26);
                    this.zalverioLabel5.TabIndex = 162;
                    this.zalverioLabel5.Text = "Customer \r\nMob.No";
                    // 
                    // TextAmt
                    // 
                    this.TextAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextAmt.BackColor = System.Drawing.Color.White;
                    this.TextAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.TextAmt.DisplayFormat = "N0";
                    this.TextAmt.Enabled = false;
                    this.TextAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextAmt.Location = new System.Drawing.Point(302, 116);
                    this.TextAmt.MaxLength = 9;
                    this.TextAmt.Name = "TextAmt";
                    this.TextAmt.Size = new System.Drawing.Size(100, 25);
                    this.TextAmt.TabIndex = 10;
                    this.TextAmt.TabStop = false;
                    this.TextAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.TextAmt.ToolTip = "";
                    // 
                    // zalverioLabel26
                    // 
                    this.zalverioLabel26.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel26.AutoSize = true;
                    this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel26.Location = new System.Drawing.Point(321, 96);
                    this.zalverioLabel26.Name = "zalverioLabel26";
                    this.zalverioLabel26.Size = new System.Drawing.Size(47, 18);
                    this.zalverioLabel26.TabIndex = 169;
                    this.zalverioLabel26.Text = "Value";
                    // 
                    // TextDiscPer
                    // 
                    this.TextDiscPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextDiscPer.BackColor = System.Drawing.Color.White;
                    this.TextDiscPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextDiscPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextDiscPer.DataType = Liabrary.enumDataType.NumericOnly;
                    this.TextDiscPer.DisplayFormat = "N0";
                    this.TextDiscPer.Enabled = false;
                    this.TextDiscPer.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextDiscPer.Location = new System.Drawing.Point(424, 116);
                    this.TextDiscPer.MaxLength = 9;
                    this.TextDiscPer.Name = "TextDiscPer";
                    this.TextDiscPer.Size = new System.Drawing.Size(63, 25);
                    this.TextDiscPer.TabIndex = 11;
                    this.TextDiscPer.TabStop = false;
                    this.TextDiscPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.TextDiscPer.ToolTip = "";
                    // 
                    // zalverioLabel27
                    // 
                    this.zalverioLabel27.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel27.AutoSize = true;
                    this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel27.Location = new System.Drawing.Point(429, 96);
                    this.zalverioLabel27.Name = "zalverioLabel27";
                    this.zalverioLabel27.Size = new System.Drawing.Size(54, 18);
                    this.zalverioLabel27.TabIndex = 171;
                    this.zalverioLabel27.Text = "Disc%";
                    // 
                    // TextDiscAmt
                    // 
                    this.TextDiscAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextDiscAmt.BackColor = System.Drawing.Color.White;
                    this.TextDiscAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextDiscAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.TextDiscAmt.DisplayFormat = "N0";
                    this.TextDiscAmt.Enabled = false;
                    this.TextDiscAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextDiscAmt.Location = new System.Drawing.Point(509, 116);
                    this.TextDiscAmt.MaxLength = 9;
                    this.TextDiscAmt.Name = "TextDiscAmt";
                    this.TextDiscAmt.Size = new System.Drawing.Size(100, 25);
                    this.TextDiscAmt.TabIndex = 12;
                    this.TextDiscAmt.TabStop = false;
                    this.TextDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.TextDiscAmt.ToolTip = "";
                    // 
                    // zalverioLabel35
                    // 
                    this.zalverioLabel35.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel35.AutoSize = true;
                    this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel35.Location = new System.Drawing.Point(525, 96);
                    this.zalverioLabel35.Name = "zalverioLabel35";
                    this.zalverioLabel35.Size = new System.Drawing.Size(69, 18);
                    this.zalverioLabel35.TabIndex = 173;
                    this.zalverioLabel35.Text = "DiscAmt";
                    // 
                    // TextGstAmt
                    // 
                    this.TextGstAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextGstAmt.BackColor = System.Drawing.Color.White;
                    this.TextGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.TextGstAmt.DisplayFormat = "N2";
                    this.TextGstAmt.Enabled = false;
                    this.TextGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextGstAmt.Location = new System.Drawing.Point(716, 116);
                    this.TextGstAmt.MaxLength = 9;
                    this.TextGstAmt.Name = "TextGstAmt";
                    this.TextGstAmt.Size = new System.Drawing.Size(100, 25);
                    this.TextGstAmt.TabIndex = 14;
                    this.TextGstAmt.TabStop = false;
                    this.TextGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.TextGstAmt.ToolTip = "";
                    // 
                    // zalverioLabel4
                    // 
                    this.zalverioLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel4.AutoSize = true;
                    this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel4.Location = new System.Drawing.Point(734, 96);
                    this.zalverioLabel4.Name = "zalverioLabel4";
                    this.zalverioLabel4.Size = new System.Drawing.Size(65, 18);
                    this.zalverioLabel4.TabIndex = 177;
                    this.zalverioLabel4.Text = "GstAmt";
                    // 
                    // TextGstPer
                    // 
                    this.TextGstPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextGstPer.BackColor = System.Drawing.Color.White;
                    this.TextGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextGstPer.DataType = Liabrary.enumDataType.NumericOnly;
                    this.TextGstPer.DisplayFormat = "N2";
                    this.TextGstPer.Enabled = false;
                    this.TextGstPer.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextGstPer.Location = new System.Drawing.Point(631, 116);
                    this.TextGstPer.MaxLength = 9;
                    this.TextGstPer.Name = "TextGstPer";
                    this.TextGstPer.Size = new System.Drawing.Size(63, 25);
                    this.TextGstPer.TabIndex = 13;
                    this.TextGstPer.TabStop = false;
                    this.TextGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.TextGstPer.ToolTip = "";
                    // 
                    // zalverioLabel15
                    // 
                    this.zalverioLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel15.AutoSize = true;
                    this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel15.Location = new System.Drawing.Point(638, 96);
                    this.zalverioLabel15.Name = "zalverioLabel15";
                    this.zalverioLabel15.Size = new System.Drawing.Size(50, 18);
                    this.zalverioLabel15.TabIndex = 175;
                    this.zalverioLabel15.Text = "Gst%";
                    // 
                    // TextGAmt
                    // 
                    this.TextGAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextGAmt.BackColor = System.Drawing.Color.White;
                    this.TextGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextGAmt.DataType = Liabrary.enumDataType.NumericOnly;
                    this.TextGAmt.DisplayFormat = "N2";
                    this.TextGAmt.Enabled = false;
                    this.TextGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextGAmt.Location = new System.Drawing.Point(843, 116);
                    this.TextGAmt.MaxLength = 9;
                    this.TextGAmt.Name = "TextGAmt";
                    this.TextGAmt.Size = new System.Drawing.Size(100, 25);
                    this.TextGAmt.TabIndex = 15;
                    this.TextGAmt.TabStop = false;
                    this.TextGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.TextGAmt.ToolTip = "";
                    // 
                    // zalverioLabel25
                    // 
                    this.zalverioLabel25.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel25.AutoSize = true;
                    this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel25.Location = new System.Drawing.Point(849, 96);
                    this.zalverioLabel25.Name = "zalverioLabel25";
                    this.zalverioLabel25.Size = new System.Drawing.Size(78, 18);
                    this.zalverioLabel25.TabIndex = 179;
                    this.zalverioLabel25.Text = "Net Value";
                    // 
                    // ComboItemId
                    // 
                    this.ComboItemId.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.ComboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.ComboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.ComboItemId.BackColor = System.Drawing.Color.White;
                    this.ComboItemId.ColsToDisp = 4;
                    this.ComboItemId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.ComboItemId.DisplayMember = "ItemName";
                    this.ComboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.ComboItemId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
                    this.ComboItemId.Enabled = false;
                    this.ComboItemId.EntityName = "ItemMst";
                    this.ComboItemId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.ComboItemId.FormattingEnabled = true;
                    this.ComboItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
                    this.ComboItemId.Location = new System.Drawing.Point(12, 115);
                    this.ComboItemId.Name = "ComboItemId";
                    this.ComboItemId.Size = new System.Drawing.Size(270, 26);
                    this.ComboItemId.SQLQuery.AddRange(new string[] {
            "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,",
            "A.PurchRate,A.RatePerUnit,A.BalPcs,A.BalBox,A.BalCase,",
            "Round(((A.NetPcs * A.BalCase) + (A.PcsPerBox * A.BalBox)) + A.BalPcs,2) NetBalPcs,",
            "A.NetBalFPcs,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.NetPcs,",
            "A.Mrp,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,",
            "A.VatFDate,A.VatTDate,A.GstFDate,A.GstTDate,A.SpCessPer,A.HsnCode,A.ItemGrpName,",
            "A.ItemId,A.ItemSubGrpId from",
            "(",
            "select isnull(ItemMst.ItemCode,\'\') ItemCode,isnull(ItemMst.ItemName,\'\') ItemName,",
            "isnull(ItemMst.HsnCode,\'\') HsnCode,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,",
            "isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(I" +
                "temMst.PurchRate,0) PurchRate,",
            "isnull(ItemMst.RatePerUnit,0) RatePerUnit,isnull(ItemMst.SpCessPer,0) SpCessPer,",
            "( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.PFPcs,0) + isnu" +
                "ll(ItmStk.SrtnPcs,0) + isnull(ItmStk.SrtnFPcs,0)",
            " - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.SFPcs,0) + isnull(ItmStk.PrtnPcs,0) + is" +
                "null(ItmStk.PrtnFPcs,0) ) ) as BalPcs,",
            "( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PBox,0) + isnull(ItmStk.PFBox,0) + isnull" +
                "(ItmStk.SrtnBox,0) + isnull(ItmStk.SrtnFBox,0)",
            " - ( isnull(ItmStk.SBox,0) + isnull(ItmStk.SFBox,0) + isnull(ItmStk.PrtnBox,0) + is" +
                "null(ItmStk.PrtnFBox,0) ) ) as BalBox,",
            "( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PPCase,0) + isnull(ItmStk.PFCase,0) + i" +
                "snull(ItmStk.SrtnPCase,0) + isnull(ItmStk.SrtnFCase,0)",
            " - ( isnull(ItmStk.SPCase,0) + isnull(ItmStk.SFCase,0) + isnull(ItmStk.PrtnPCase,0)" +
                " + isnull(ItmStk.PrtnFCase,0) ) ) as BalCase,",
            "0.00 NetBalPcs,0.00 NetBalFPcs,",
            "isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull" +
                "(ItemMst.PackPer,0) PackPer,",
            "isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnu" +
                "ll(ItemMst.NetPcs,0) NetPcs,",
            "isnull(ItemMst.Mrp,0) Mrp,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) " +
                "CessPer, ",
            "isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGs" +
                "tPer,0) IGstPer,",
            "VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate Gst" +
                "TDate,",
            "isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemSubGrpId,0) ItemSubGrpId",
            "From CurrDb.ItemMst",
            "left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId",
            "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId",
            "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId",
            "left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(sum(PF" +
                "Pcs),0) PFPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, isnull(Sum(SrtnFPcs),0) SrtnFPcs,",
            "isnull(sum(SPcs),0) SPcs,isnull(sum(SFPcs),0) SFPcs,isnull(sum(PrtnPcs),0) PrtnPcs" +
                ",isnull(sum(PrtnFPcs),0) PrtnFPcs ,",
            "isnull(sum(PPCase),0) PPCase,isnull(sum(PFCase),0) PFCase,isnull(Sum(SrtnPCase),0)" +
                " SrtnPCase, isnull(Sum(SrtnFCase),0) SrtnFCase,",
            "isnull(sum(SPCase),0) SPCase,isnull(sum(SFCase),0) SFCase,isnull(sum(PrtnPCase),0)" +
                " PrtnPCase,isnull(sum(PrtnFCase),0) PrtnFCase,",
            "isnull(sum(PBox),0) PBox,isnull(sum(PFBox),0) PFBox,isnull(Sum(SrtnBox),0) SrtnBox" +
                ", isnull(Sum(SrtnFBox),0) SrtnFBox,",
            "isnull(sum(SBox),0) SBox,isnull(sum(SFBox),0) SFBox,isnull(sum(PrtnBox),0) PrtnBox" +
                ",isnull(sum(PrtnFBox),0) PrtnFBox ",
            "From CurrDb.View_ItemStock group by isnull(ItemId,0) )",
            "ItmStk on ItmStk.ItemId = ItemMst.ItemId",
            ") as A",
            "order by isnull(A.ItemName,\'\')"});
                    this.ComboItemId.TabIndex = 9;
                    this.ComboItemId.Tag = "";
                    this.ComboItemId.ValueMember = "ItemId";
                    // 
                    // zalverioLabel3
                    // 
                    this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel3.AutoSize = true;
                    this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel3.Location = new System.Drawing.Point(288, 499);
                    this.zalverioLabel3.Name = "zalverioLabel3";
                    this.zalverioLabel3.Size = new System.Drawing.Size(73, 16);
                    this.zalverioLabel3.TabIndex = 182;
                    this.zalverioLabel3.Text = "Remarks :";
                    // 
                    // zalverioLabel6
                    // 
                    this.zalverioLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel6.AutoSize = true;
                    this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel6.Location = new System.Drawing.Point(-2, 42);
                    this.zalverioLabel6.Name = "zalverioLabel6";
                    this.zalverioLabel6.Size = new System.Drawing.Size(84, 13);
                    this.zalverioLabel6.TabIndex = 184;
                    this.zalverioLabel6.Text = "Sale Person :";
                    // 
                    // cboAgentId
                    // 
                    this.cboAgentId.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cboAgentId.BackColor = System.Drawing.Color.White;
                    this.cboAgentId.ColsToDisp = 1;
                    this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.cboAgentId.DisplayMember = "AgentName";
                    this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.cboAgentId.Enabled = false;
                    this.cboAgentId.EntityName = "AccMst";
                    this.cboAgentId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cboAgentId.FormattingEnabled = true;
                    this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
                    this.cboAgentId.Location = new System.Drawing.Point(82, 35);
                    this.cboAgentId.Name = "cboAgentId";
                    this.cboAgentId.Size = new System.Drawing.Size(274, 26);
                    this.cboAgentId.SQLQuery.AddRange(new string[] {
            "select  AccName as AgentName, isnull(AccMst.MobNo,\'\') MobNo, isnull(AccMst.IsDnd,\'" +
                "\') IsDnd,",
            "AccId AgentId",
            "from CurrDb.AccMst",
            "where AccType = \'AGENT\'",
            "order by AccName"});
                    this.cboAgentId.TabIndex = 4;
                    this.cboAgentId.ValueMember = "AgentId";
                    // 
                    // txtRefName
                    // 
                    this.txtRefName.AcceptsReturn = true;
                    this.txtRefName.AcceptsTab = true;
                    this.txtRefName.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.txtRefName.BackColor = System.Drawing.Color.White;
                    this.txtRefName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtRefName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtRefName.DataType = Liabrary.enumDataType.Normal;
                    this.txtRefName.DisplayFormat = "";
                    this.txtRefName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtRefName.Location = new System.Drawing.Point(553, 68);
                    this.txtRefName.MaxLength = 60;
                    this.txtRefName.Name = "txtRefName";
                    this.txtRefName.Size = new System.Drawing.Size(392, 25);
                    this.txtRefName.TabIndex = 7;
                    this.txtRefName.ToolTip = "";
                    this.txtRefName.Validating += new System.ComponentModel.CancelEventHandler(this.txtRefName_Validating);
                    // 
                    // txtMobNo
                    // 
                    this.txtMobNo.AcceptsReturn = true;
                    this.txtMobNo.AcceptsTab = true;
                    this.txtMobNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.txtMobNo.BackColor = System.Drawing.Color.White;
                    this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
                    this.txtMobNo.DisplayFormat = "";
                    this.txtMobNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtMobNo.Location = new System.Drawing.Point(424, 68);
                    this.txtMobNo.MaxLength = 10;
                    this.txtMobNo.Name = "txtMobNo";
                    this.txtMobNo.Size = new System.Drawing.Size(84, 25);
                    this.txtMobNo.TabIndex = 6;
                    this.txtMobNo.ToolTip = "";
                    this.txtMobNo.Validated += new System.EventHandler(this.txtMobNo_Validated);
                    // 
                    // zalverioLabel10
                    // 
                    this.zalverioLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel10.AutoSize = true;
                    this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel10.Location = new System.Drawing.Point(210, 73);
                    this.zalverioLabel10.Name = "zalverioLabel10";
                    this.zalverioLabel10.Size = new System.Drawing.Size(73, 13);
                    this.zalverioLabel10.TabIndex = 187;
                    this.zalverioLabel10.Text = "&Bal.Credit :";
                    // 
                    // TextBalCredit
                    // 
                    this.TextBalCredit.AcceptsReturn = true;
                    this.TextBalCredit.AcceptsTab = true;
                    this.TextBalCredit.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.TextBalCredit.BackColor = System.Drawing.Color.White;
                    this.TextBalCredit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextBalCredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.TextBalCredit.DataType = Liabrary.enumDataType.Normal;
                    this.TextBalCredit.DisplayFormat = "";
                    this.TextBalCredit.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.TextBalCredit.Location = new System.Drawing.Point(284, 68);
                    this.TextBalCredit.MaxLength = 10;
                    this.TextBalCredit.Name = "TextBalCredit";
                    this.TextBalCredit.Size = new System.Drawing.Size(72, 25);
                    this.TextBalCredit.TabIndex = 188;
                    this.TextBalCredit.ToolTip = "";
                    // 
                    // cboAccId
                    // 
                    this.cboAccId.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                    this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cboAccId.BackColor = System.Drawing.Color.White;
                    this.cboAccId.ColsToDisp = 1;
                    this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
                    this.cboAccId.DisplayMember = "BankName";
                    this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.cboAccId.Enabled = false;
                    this.cboAccId.EntityName = "AccMst";
                    this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.cboAccId.FormattingEnabled = true;
                    this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
                    this.cboAccId.Location = new System.Drawing.Point(424, 36);
                    this.cboAccId.Name = "cboAccId";
                    this.cboAccId.Size = new System.Drawing.Size(358, 26);
                    this.cboAccId.SQLQuery.AddRange(new string[] {
            "select  AM.AccName as BankName,AM.AccId,",
            "isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,",
            "isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,",
            "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit",
            "from CurrDb.AccMst AM",
            "where AM.AccType = \'BANK\'",
            "order by AM.AccName"});
                    this.cboAccId.TabIndex = 5;
                    this.cboAccId.Tag = "BANK";
                    this.cboAccId.ValueMember = "AccId";
                    // 
                    // zalverioLabel2
                    // 
                    this.zalverioLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
                    this.zalverioLabel2.AutoSize = true;
                    this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel2.Location = new System.Drawing.Point(373, 41);
                    this.zalverioLabel2.Name = "zalverioLabel2";
                    this.zalverioLabel2.Size = new System.Drawing.Size(45, 13);
                    this.zalverioLabel2.TabIndex = 190;
                    this.zalverioLabel2.Text = "Bank :";
                    // 
                    // zalverioLabel11
                    // 
                    this.zalverioLabel11.AutoSize = true;
                    this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel11.Location = new System.Drawing.Point(28, 437);
                    this.zalverioLabel11.Name = "zalverioLabel11";
                    this.zalverioLabel11.Size = new System.Drawing.Size(56, 13);
                    this.zalverioLabel11.TabIndex = 192;
                    this.zalverioLabel11.Text = "Vehicle :";
                    // 
                    // zalverioLabel12
                    // 
                    this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel12.AutoSize = true;
                    this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel12.Location = new System.Drawing.Point(7, 493);
                    this.zalverioLabel12.Name = "zalverioLabel12";
                    this.zalverioLabel12.Size = new System.Drawing.Size(79, 16);
                    this.zalverioLabel12.TabIndex = 194;
                    this.zalverioLabel12.Text = "KiloMeter :";
                    // 
                    // txtContainerNo
                    // 
                    this.txtContainerNo.AcceptsReturn = true;
                    this.txtContainerNo.AcceptsTab = true;
                    this.txtContainerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtContainerNo.BackColor = System.Drawing.Color.White;
                    this.txtContainerNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtContainerNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtContainerNo.DataType = Liabrary.enumDataType.Normal;
                    this.txtContainerNo.DisplayFormat = "";
                    this.txtContainerNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtContainerNo.Location = new System.Drawing.Point(88, 489);
                    this.txtContainerNo.MaxLength = 200;
                    this.txtContainerNo.Name = "txtContainerNo";
                    this.txtContainerNo.Size = new System.Drawing.Size(184, 25);
                    this.txtContainerNo.TabIndex = 21;
                    this.txtContainerNo.ToolTip = "";
                    // 
                    // zalverioLabel13
                    // 
                    this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel13.AutoSize = true;
                    this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel13.Location = new System.Drawing.Point(-1, 465);
                    this.zalverioLabel13.Name = "zalverioLabel13";
                    this.zalverioLabel13.Size = new System.Drawing.Size(89, 16);
                    this.zalverioLabel13.TabIndex = 196;
                    this.zalverioLabel13.Text = "VehicleKey :";
                    // 
                    // txtContainerSealNo
                    // 
                    this.txtContainerSealNo.AcceptsReturn = true;
                    this.txtContainerSealNo.AcceptsTab = true;
                    this.txtContainerSealNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtContainerSealNo.BackColor = System.Drawing.Color.White;
                    this.txtContainerSealNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtContainerSealNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtContainerSealNo.DataType = Liabrary.enumDataType.Normal;
                    this.txtContainerSealNo.DisplayFormat = "";
                    this.txtContainerSealNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtContainerSealNo.Location = new System.Drawing.Point(88, 461);
                    this.txtContainerSealNo.MaxLength = 200;
                    this.txtContainerSealNo.Name = "txtContainerSealNo";
                    this.txtContainerSealNo.Size = new System.Drawing.Size(184, 25);
                    this.txtContainerSealNo.TabIndex = 20;
                    this.txtContainerSealNo.ToolTip = "";
                    // 
                    // txtDueDays
                    // 
                    this.txtDueDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtDueDays.BackColor = System.Drawing.Color.White;
                    this.txtDueDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtDueDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtDueDays.DataType = Liabrary.enumDataType.NumericOnly;
                    this.txtDueDays.DisplayFormat = "N0";
                    this.txtDueDays.Enabled = false;
                    this.txtDueDays.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtDueDays.Location = new System.Drawing.Point(88, 404);
                    this.txtDueDays.MaxLength = 6;
                    this.txtDueDays.Name = "txtDueDays";
                    this.txtDueDays.Size = new System.Drawing.Size(38, 25);
                    this.txtDueDays.TabIndex = 17;
                    this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.txtDueDays.ToolTip = "";
                    this.txtDueDays.Validated += new System.EventHandler(this.txtDueDays_Validated);
                    // 
                    // zalverioLabel17
                    // 
                    this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel17.AutoSize = true;
                    this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel17.Location = new System.Drawing.Point(13, 409);
                    this.zalverioLabel17.Name = "zalverioLabel17";
                    this.zalverioLabel17.Size = new System.Drawing.Size(72, 13);
                    this.zalverioLabel17.TabIndex = 200;
                    this.zalverioLabel17.Text = "Due.Days :";
                    // 
                    // zalverioLabel20
                    // 
                    this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.zalverioLabel20.AutoSize = true;
                    this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
                    this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.zalverioLabel20.Location = new System.Drawing.Point(134, 409);
                    this.zalverioLabel20.Name = "zalverioLabel20";
                    this.zalverioLabel20.Size = new System.Drawing.Size(70, 13);
                    this.zalverioLabel20.TabIndex = 199;
                    this.zalverioLabel20.Text = "Due.Date :";
                    // 
                    // txtDueDate
                    // 
                    this.txtDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtDueDate.BackColor = System.Drawing.Color.White;
                    this.txtDueDate.DataType = Liabrary.enumDataType.Date;
                    this.txtDueDate.DisplayFormat = "dd/MM/yyyy";
                    this.txtDueDate.Enabled = false;
                    this.txtDueDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtDueDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this.txtDueDate.Location = new System.Drawing.Point(206, 404);
                    this.txtDueDate.Mask = "00/00/0000";
                    this.txtDueDate.Name = "txtDueDate";
                    this.txtDueDate.Size = new System.Drawing.Size(92, 25);
                    this.txtDueDate.TabIndex = 18;
                    // 
                    // txtLrNo
                    // 
                    this.txtLrNo.AcceptsReturn = true;
                    this.txtLrNo.AcceptsTab = true;
                    this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                    this.txtLrNo.BackColor = System.Drawing.Color.White;
                    this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
                    this.txtLrNo.DisplayFormat = "";
                    this.txtLrNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtLrNo.Location = new System.Drawing.Point(88, 432);
                    this.txtLrNo.MaxLength = 200;
                    this.txtLrNo.Name = "txtLrNo";
                    this.txtLrNo.Size = new System.Drawing.Size(184, 25);
                    this.txtLrNo.TabIndex = 19;
                    this.txtLrNo.ToolTip = "";
                    // 
                    // frmSaleBrcdMst
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new System.Drawing.Size(949, 547);
                    this.Controls.Add(this.txtLrNo);
                    this.Controls.Add(this.txtDueDays);
                    this.Controls.Add(this.zalverioLabel17);
                    this.Controls.Add(this.zalverioLabel20);
                    this.Controls.Add(this.txtDueDate);
                    this.Controls.Add(this.zalverioLabel13);
                    this.Controls.Add(this.txtContainerSealNo);
                    this.Controls.Add(this.zalverioLabel12);
                    this.Controls.Add(this.txtContainerNo);
                    this.Controls.Add(this.zalverioLabel11);
                    this.Controls.Add(this.cboAccId);
                    this.Controls.Add(this.zalverioLabel2);
                    this.Controls.Add(this.TextBalCredit);
                    this.Controls.Add(this.zalverioLabel10);
                    this.Controls.Add(this.txtMobNo);
                    this.Controls.Add(this.cboAgentId);
                    this.Controls.Add(this.zalverioLabel6);
                    this.Controls.Add(this.txtRefName);
                    this.Controls.Add(this.zalverioLabel3);
                    this.Controls.Add(this.ComboItemId);
                    this.Controls.Add(this.TextGAmt);
                    this.Controls.Add(this.zalverioLabel25);
                    this.Controls.Add(this.TextGstAmt);
                    this.Controls.Add(this.zalverioLabel4);
                    this.Controls.Add(this.TextGstPer);
                    this.Controls.Add(this.zalverioLabel15);
                    this.Controls.Add(this.TextDiscAmt);
                    this.Controls.Add(this.zalverioLabel35);
                    this.Controls.Add(this.TextDiscPer);
                    this.Controls.Add(this.zalverioLabel27);
                    this.Controls.Add(this.TextAmt);
                    this.Controls.Add(this.zalverioLabel26);
                    this.Controls.Add(this.zalverioLabel5);
                    this.Controls.Add(this.zalverioLabel34);
                    this.Controls.Add(this.cboTaxType);
                    this.Controls.Add(this.txtInvTime);
                    this.Controls.Add(this.zalverioLabel29);
                    this.Controls.Add(this.zalverioLabel44);
                    this.Controls.Add(this.TextPurcSubDetId);
                    this.Controls.Add(this.txtInvChr);
                    this.Controls.Add(this.zalverioLabel14);
                    this.Controls.Add(this.cboStatus);
                    this.Controls.Add(this.zalverioLabel21);
                    this.Controls.Add(this.zalverioLabel19);
                    this.Controls.Add(this.txtNetAmt);
                    this.Controls.Add(this.zalverioLabel16);
                    this.Controls.Add(this.txtTGAmt);
                    this.Controls.Add(this.cboBookId);
                    this.Controls.Add(this.cboMode);
                    this.Controls.Add(this.zalverioLabel9);
                    this.Controls.Add(this.zalverioLabel7);
                    this.Controls.Add(this.txtInvDt);
                    this.Controls.Add(this.txtInvNo);
                    this.Controls.Add(this.zalverioLabel8);
                    this.Controls.Add(this.grdPurc);
                    this.Controls.Add(this.txtRemarks);
                    this.Controls.Add(this.zalverioLabel1);
                    this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
                    this.MinimumSize = new System.Drawing.Size(817, 172);
                    this.Name = "frmSaleBrcdMst";
                    this.Text = "Sale Invoice Module(Barcode)";
                    this.ViewBoxWidth = 400;
                    this.InsertBefore_Click += new eventDelegate(this.frmSaleBrcdMst_InsertBefore_Click);
                    this.InsertAfter_Click += new eventDelegate(this.frmSaleBrcdMst_InsertAfter_Click);
                    this.EditBefore_Click += new eventDelegate(this.frmSaleBrcdMst_EditBefore_Click);
                    this.EditAfter_Click += new eventDelegate(this.frmSaleBrcdMst_EditAfter_Click);
                    this.DeleteBefore_Click += new eventDelegate(this.frmSaleBrcdMst_DeleteBefore_Click);
                    this.DeleteAfter_Click += new eventDelegate(this.frmSaleBrcdMst_DeleteAfter_Click);
                    this.SaveBefore_Click += new eventDelegate(this.frmSaleBrcdMst_SaveBefore_Click);
                    this.SaveAfter_Click += new eventDelegate(this.frmSaleBrcdMst_SaveAfter_Click);
                    this.Print_Click += new eventDelegate(this.frmSaleBrcdMst_Print_Click);
                    this.View_Click += new eventDelegate(this.frmSaleBrcdMst_View_Click);
                    this.Detail_Click += new eventDelegate(this.frmSaleMst_Detail_Click);
                    this.OnLoadNav += new LoadDelegate(this.frmSaleBrcdMst_OnLoadNav);
                    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaleBrcdMst_FormClosing);
                    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSaleBrcdMst_FormClosed);
                    this.Load += new System.EventHandler(this.frmSaleBrcdMst_Load);
                    this.Controls.SetChildIndex(this.zalverioLabel1, 0);
                    this.Controls.SetChildIndex(this.txtRemarks, 0);
                    this.Controls.SetChildIndex(this.grdPurc, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel8, 0);
                    this.Controls.SetChildIndex(this.txtInvNo, 0);
                    this.Controls.SetChildIndex(this.txtInvDt, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel7, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel9, 0);
                    this.Controls.SetChildIndex(this.cboMode, 0);
                    this.Controls.SetChildIndex(this.cboBookId, 0);
                    this.Controls.SetChildIndex(this.txtTGAmt, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel16, 0);
                    this.Controls.SetChildIndex(this.txtNetAmt, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel19, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel21, 0);
                    this.Controls.SetChildIndex(this.cboStatus, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel14, 0);
                    this.Controls.SetChildIndex(this.txtInvChr, 0);
                    this.Controls.SetChildIndex(this.TextPurcSubDetId, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel44, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel29, 0);
                    this.Controls.SetChildIndex(this.txtInvTime, 0);
                    this.Controls.SetChildIndex(this.cboTaxType, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel34, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel5, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel26, 0);
                    this.Controls.SetChildIndex(this.TextAmt, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel27, 0);
                    this.Controls.SetChildIndex(this.TextDiscPer, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel35, 0);
                    this.Controls.SetChildIndex(this.TextDiscAmt, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel15, 0);
                    this.Controls.SetChildIndex(this.TextGstPer, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel4, 0);
                    this.Controls.SetChildIndex(this.TextGstAmt, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel25, 0);
                    this.Controls.SetChildIndex(this.TextGAmt, 0);
                    this.Controls.SetChildIndex(this.ComboItemId, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel3, 0);
                    this.Controls.SetChildIndex(this.txtRefName, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel6, 0);
                    this.Controls.SetChildIndex(this.cboAgentId, 0);
                    this.Controls.SetChildIndex(this.txtMobNo, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel10, 0);
                    this.Controls.SetChildIndex(this.TextBalCredit, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel2, 0);
                    this.Controls.SetChildIndex(this.cboAccId, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel11, 0);
                    this.Controls.SetChildIndex(this.txtContainerNo, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel12, 0);
                    this.Controls.SetChildIndex(this.txtContainerSealNo, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel13, 0);
                    this.Controls.SetChildIndex(this.txtDueDate, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel20, 0);
                    this.Controls.SetChildIndex(this.zalverioLabel17, 0);
                    this.Controls.SetChildIndex(this.txtDueDays, 0);
                    this.Controls.SetChildIndex(this.txtLrNo, 0);
                    ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
                    this.ResumeLayout(false);
                    this.PerformLayout();

        }
    }
}
