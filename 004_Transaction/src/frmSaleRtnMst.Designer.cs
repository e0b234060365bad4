namespace Transaction
{
    using Liabrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmSaleRtnMst : frmNavigation
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transaction.frmSaleRtnMst));
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.txtSerialNo = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.grdPurc = new ZalverioDataGridView(this.components);
            this.ColSrNo = new ZalverioTextBoxColumn();
            this.ColItemCode = new ZalverioComboColumn();
            this.ColItemId = new ZalverioComboColumn();
            this.ColItemSubGrpId = new ZalverioComboColumn();
            this.ColLotId = new ZalverioComboColumn();
            this.ColExpDt = new ZalverioTextBoxColumn();
            this.colPCase = new ZalverioTextBoxColumn();
            this.ColBox = new ZalverioTextBoxColumn();
            this.ColPcs = new ZalverioTextBoxColumn();
            this.ColNetPcs = new ZalverioTextBoxColumn();
            this.ColFCase = new ZalverioTextBoxColumn();
            this.ColFBox = new ZalverioTextBoxColumn();
            this.ColFPcs = new ZalverioTextBoxColumn();
            this.ColFNetPcs = new ZalverioTextBoxColumn();
            this.ColMstRate = new ZalverioTextBoxColumn();
            this.ColPackPer = new ZalverioTextBoxColumn();
            this.ColRate = new ZalverioTextBoxColumn();
            this.ColMrp = new ZalverioTextBoxColumn();
            this.ColRateApp = new ZalverioComboColumn();
            this.ColType = new ZalverioTextBoxColumn();
            this.colAmt = new ZalverioTextBoxColumn();
            this.ColDiscPer = new ZalverioTextBoxColumn();
            this.ColDiscAmt = new ZalverioTextBoxColumn();
            this.ColDisc1Per = new ZalverioTextBoxColumn();
            this.ColDisc1Amt = new ZalverioTextBoxColumn();
            this.ColDisc2Per = new ZalverioTextBoxColumn();
            this.ColDisc2Amt = new ZalverioTextBoxColumn();
            this.ColVatPer = new ZalverioTextBoxColumn();
            this.ColVatAmt = new ZalverioTextBoxColumn();
            this.ColCessPer = new ZalverioTextBoxColumn();
            this.ColCessAmt = new ZalverioTextBoxColumn();
            this.ColSGstPer = new ZalverioTextBoxColumn();
            this.ColSGstAmt = new ZalverioTextBoxColumn();
            this.ColCGstPer = new ZalverioTextBoxColumn();
            this.ColCGstAmt = new ZalverioTextBoxColumn();
            this.ColIGstPer = new ZalverioTextBoxColumn();
            this.ColIGstAmt = new ZalverioTextBoxColumn();
            this.ColGAmt = new ZalverioTextBoxColumn();
            this.ColAddPer = new ZalverioTextBoxColumn();
            this.ColAddAmt = new ZalverioTextBoxColumn();
            this.ColRemarks = new ZalverioTextBoxColumn();
            this.ColGstGAmt = new ZalverioTextBoxColumn();
            this.ColFSGstPer = new ZalverioTextBoxColumn();
            this.ColFSGstAmt = new ZalverioTextBoxColumn();
            this.ColFCGstPer = new ZalverioTextBoxColumn();
            this.ColFCGstAmt = new ZalverioTextBoxColumn();
            this.ColFIGstPer = new ZalverioTextBoxColumn();
            this.ColFIGstAmt = new ZalverioTextBoxColumn();
            this.ColFGstGAmt = new ZalverioTextBoxColumn();
            this.ColVatGAmt = new ZalverioTextBoxColumn();
            this.ColRatePerUnit = new ZalverioTextBoxColumn();
            this.ColPSaleRate = new ZalverioTextBoxColumn();
            this.ColPMrp = new ZalverioTextBoxColumn();
            this.ColPRate = new ZalverioTextBoxColumn();
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtSerialDt = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.cboMode = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.txtTAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.txtNetAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.lblTransport = new ZalverioLabel(this.components);
            this.TextAddress = new ZalverioTextBox(this.components);
            this.cboTaxType = new ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new ZalverioLabel(this.components);
            this.txtTDiscAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel23 = new ZalverioLabel(this.components);
            this.txtTVatAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel24 = new ZalverioLabel(this.components);
            this.txtTCessAmt = new ZalverioTextBox(this.components);
            this.txtTDisc1Amt = new ZalverioTextBox(this.components);
            this.zalverioLabel27 = new ZalverioLabel(this.components);
            this.cboFromOrdChl = new ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.cboStatus = new ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.txtTGAmt = new ZalverioTextBox(this.components);
            this.grpVat = new GroupBox();
            this.txtCess12Amt = new ZalverioTextBox(this.components);
            this.txtCess4Amt = new ZalverioTextBox(this.components);
            this.txtCess0Amt = new ZalverioTextBox(this.components);
            this.txtVat12Amt = new ZalverioTextBox(this.components);
            this.txtVat4Amt = new ZalverioTextBox(this.components);
            this.txtVat0Amt = new ZalverioTextBox(this.components);
            this.txtgAmt12 = new ZalverioTextBox(this.components);
            this.txtgAmt4 = new ZalverioTextBox(this.components);
            this.txtgAmt0 = new ZalverioTextBox(this.components);
            this.zalverioLabel34 = new ZalverioLabel(this.components);
            this.zalverioLabel33 = new ZalverioLabel(this.components);
            this.zalverioLabel32 = new ZalverioLabel(this.components);
            this.zalverioLabel31 = new ZalverioLabel(this.components);
            this.zalverioLabel30 = new ZalverioLabel(this.components);
            this.zalverioLabel29 = new ZalverioLabel(this.components);
            this.zalverioLabel28 = new ZalverioLabel(this.components);
            this.btnAdjust = new ZalverioButton(this.components);
            this.grdAdjBill = new ZalverioDataGridView(this.components);
            this.ColInvNo = new ZalverioTextBoxColumn();
            this.ColNetAmt = new ZalverioTextBoxColumn();
            this.ColRecAmt = new ZalverioTextBoxColumn();
            this.ColAdjAmt = new ZalverioTextBoxColumn();
            this.ColBalAmt = new ZalverioTextBoxColumn();
            this.ColStatus = new ZalverioTextBoxColumn();
            this.cboTransportId = new ZalverioMultiCombo(this.components);
            this.cboLocalOgs = new ZalverioMultiCombo(this.components);
            this.lblLrDt = new ZalverioLabel(this.components);
            this.txtLrDt = new ZalverioMaskTextBox(this.components);
            this.txtLrNo = new ZalverioTextBox(this.components);
            this.lblLrNo = new ZalverioLabel(this.components);
            this.zalverioLabel36 = new ZalverioLabel(this.components);
            this.TextCurBal = new ZalverioTextBox(this.components);
            this.cboCurrencyId = new ZalverioMultiCombo(this.components);
            this.lblCurrency = new ZalverioLabel(this.components);
            this.txtCurrencyRate = new ZalverioTextBox(this.components);
            this.lblCurrencyRate = new ZalverioLabel(this.components);
            this.txtCurrencyAmt = new ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new ZalverioLabel(this.components);
            this.TextDiffAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.txtTDisc2Amt = new ZalverioTextBox(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.cboReason = new ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new ZalverioLabel(this.components);
            this.txtDocNo = new ZalverioTextBox(this.components);
            this.zalverioLabel18 = new ZalverioLabel(this.components);
            this.txteBillNo = new ZalverioTextBox(this.components);
            this.zalverioLabel20 = new ZalverioLabel(this.components);
            this.zalverioLabel22 = new ZalverioLabel(this.components);
            this.txteBillDt = new ZalverioMaskTextBox(this.components);
            this.cboEntryFor = new ZalverioMultiCombo(this.components);
            this.lblAgainst = new ZalverioLabel(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.txtDocDt = new ZalverioMaskTextBox(this.components);
            this.TextGstAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel17 = new ZalverioLabel(this.components);
            this.zalverioLabel25 = new ZalverioLabel(this.components);
            this.txtTdsOnNetAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel26 = new ZalverioLabel(this.components);
            this.txtTDSAmt = new ZalverioTextBox(this.components);
            this.txtTDSPer = new ZalverioTextBox(this.components);
            this.zalverioLabel35 = new ZalverioLabel(this.components);
            this.txtPaybleAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel37 = new ZalverioLabel(this.components);
            this.zalverioLabel47 = new ZalverioLabel(this.components);
            this.txtFinalAmt = new ZalverioTextBox(this.components);
            this.txtTCSAmt = new ZalverioTextBox(this.components);
            this.txtTCSPer = new ZalverioTextBox(this.components);
            this.zalverioLabel48 = new ZalverioLabel(this.components);
            this.txtIsRcm = new ZalverioTextBox(this.components);
            this.zalverioLabel38 = new ZalverioLabel(this.components);
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.grdPurc).BeginInit();
            this.grpVat.SuspendLayout();
            ((ISupportInitialize)this.grdAdjBill).BeginInit();
            base.SuspendLayout();

            // zalverioLabel1
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = Color.Transparent;
            this.zalverioLabel1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel1.Location = new Point(25, 7);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new Size(49, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";

            // zalverioLabel2
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = Color.Transparent;
            this.zalverioLabel2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new Point(3, 35);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new Size(72, 13);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Customer :";

            // cboAccId
            this.cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new Point(78, 31);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new Size(252, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,AreaMst.AreaName,CM.CityName,isnull(AM.NewGstNo,'') NewGstNo,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,'') AgentName,isnull(CategoryMst.CategoryName,'') Category,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,'') TransportName,isnull(StationMst.CityName,'') Station,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.AgentId,0) AgentId,isnull(AM.TransportId,0) TransportId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,'') AccType,isnull(AM.CategoryType,'') CategoryType,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range,isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId");
            this.cboAccId.SQLQuery.Add("where AM.AccType   In('COMMON', 'SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.KeyUp += new KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.Validating += new CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.Validated += new EventHandler(this.cboAccId_Validated);

            // txtSerialNo
            this.txtSerialNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSerialNo.BackColor = Color.White;
            this.txtSerialNo.Charactercasing = CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = CharacterCasing.Upper;
            this.txtSerialNo.DataType = enumDataType.Normal;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSerialNo.Location = new Point(847, 3);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new Size(91, 25);
            this.txtSerialNo.TabIndex = 6;
            this.txtSerialNo.TextAlign = HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new CancelEventHandler(this.txtSerialNo_Validating);

            // zalverioLabel5
            this.zalverioLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = Color.Transparent;
            this.zalverioLabel5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel5.Location = new Point(772, 7);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new Size(72, 13);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";

            // txtRemarks
            this.txtRemarks.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtRemarks.BackColor = Color.White;
            this.txtRemarks.Charactercasing = CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtRemarks.Location = new Point(519, 432);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new Size(272, 25);
            this.txtRemarks.TabIndex = 25;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new KeyEventHandler(this.txtRemarks_KeyDown);

            // zalverioLabel3
            this.zalverioLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = Color.Transparent;
            this.zalverioLabel3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel3.Location = new Point(447, 438);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new Size(67, 13);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";

            // grdPurc
            dataGridViewCellStyle.BackColor = Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.grdPurc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdPurc.BackgroundColor = Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new DataGridViewColumn[]
            {
                this.ColSrNo,
                this.ColItemCode,
                this.ColItemId,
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
                this.ColMrp,
                this.ColRateApp,
                this.ColType,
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
                this.ColGAmt,
                this.ColAddPer,
                this.ColAddAmt,
                this.ColRemarks,
                this.ColGstGAmt,
                this.ColFSGstPer,
                this.ColFSGstAmt,
                this.ColFCGstPer,
                this.ColFCGstAmt,
                this.ColFIGstPer,
                this.ColFIGstAmt,
                this.ColFGstGAmt,
                this.ColVatGAmt,
                this.ColRatePerUnit,
                this.ColPSaleRate,
                this.ColPMrp,
                this.ColPRate
            });
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = (System.Collections.Generic.List<string>)resources.GetObject("grdPurc.Fields_TO_Display");
            this.grdPurc.Fields_TO_SubDisplay = (System.Collections.Generic.List<string>)resources.GetObject("grdPurc.Fields_TO_SubDisplay");
            this.grdPurc.Fields_TO_Update = (System.Collections.Generic.List<string>)resources.GetObject("grdPurc.Fields_TO_Update");
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = Color.Blue;
            this.grdPurc.Location = new Point(9, 118);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new Size(928, 121);
            this.grdPurc.SubParameters = (System.Collections.Generic.List<object>)resources.GetObject("grdPurc.SubParameters");
            this.grdPurc.TabIndex = 16;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellContentClick += new DataGridViewCellEventHandler(this.grdPurc_CellContentClick);
            this.grdPurc.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdPurc_CellFormatting);
            this.grdPurc.CellValidated += new DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyDown += new KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.Leave += new EventHandler(this.grdPurc_Leave);

            // ColSrNo
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 35;

            // ColItemCode
            this.ColItemCode.Database = enumDatabase.CurrentDb;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemCode.HeaderText = "ItemCode";
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = (System.Collections.Generic.List<string>)resources.GetObject("ColItemCode.SQLQuery");
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 80;

            // ColItemId
            this.ColItemId.Database = enumDatabase.CurrentDb;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemId.HeaderText = "Item Name";
            this.ColItemId.MinimumWidth = 250;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = (System.Collections.Generic.List<string>)resources.GetObject("ColItemId.SQLQuery");
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.Width = 250;

            // ColItemSubGrpId
            this.ColItemSubGrpId.Database = enumDatabase.CurrentDb;
            this.ColItemSubGrpId.DataPropertyName = "ItemSubGrpId";
            this.ColItemSubGrpId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemSubGrpId.DispMember = "ManufName";
            this.ColItemSubGrpId.EntityName = "ItemSubGrpMst";
            this.ColItemSubGrpId.Filter = "";
            this.ColItemSubGrpId.FormName_WithDll = "Liabrary.frmItemSubGrpMst";
            this.ColItemSubGrpId.HeaderText = "ManuF";
            this.ColItemSubGrpId.Name = "ColItemSubGrpId";
            this.ColItemSubGrpId.SQLQuery = (System.Collections.Generic.List<string>)resources.GetObject("ColItemSubGrpId.SQLQuery");
            this.ColItemSubGrpId.TabStop = true;
            this.ColItemSubGrpId.ValMember = "ItemSubGrpId";

            // ColLotId
            this.ColLotId.Database = enumDatabase.CurrentDb;
            this.ColLotId.DataPropertyName = "LotId";
            this.ColLotId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColLotId.DispMember = "Batch";
            this.ColLotId.EntityName = "LotMst";
            this.ColLotId.Filter = "";
            this.ColLotId.FormName_WithDll = "Liabrary.frmLotMst";
            this.ColLotId.HeaderText = "Batch";
            this.ColLotId.Name = "ColLotId";
            this.ColLotId.SQLQuery = (System.Collections.Generic.List<string>)resources.GetObject("ColLotId.SQLQuery");
            this.ColLotId.TabStop = true;
            this.ColLotId.ValMember = "LotId";

            // ColExpDt
            this.ColExpDt.DataPropertyName = "ExpDt";
            this.ColExpDt.DataType = enumDataType.Normal;
            this.ColExpDt.HeaderText = "Exp.Dt";
            this.ColExpDt.MaxInputLength = 5;
            this.ColExpDt.Name = "ColExpDt";
            this.ColExpDt.SumThisColumn = false;
            this.ColExpDt.TabStop = true;
            this.ColExpDt.Width = 50;

            // colPCase
            this.colPCase.DataPropertyName = "PCase";
            this.colPCase.DataType = enumDataType.Normal;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.colPCase.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPCase.HeaderText = "Case";
            this.colPCase.MaxInputLength = 8;
            this.colPCase.Name = "colPCase";
            this.colPCase.SumThisColumn = true;
            this.colPCase.TabStop = true;
            this.colPCase.Width = 60;

            // ColBox
            this.ColBox.DataPropertyName = "Box";
            this.ColBox.DataType = enumDataType.Normal;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.ColBox.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColBox.HeaderText = "Box";
            this.ColBox.Name = "ColBox";
            this.ColBox.SumThisColumn = true;
            this.ColBox.TabStop = true;
            this.ColBox.Width = 60;

            // ColPcs
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = enumDataType.Normal;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColPcs.HeaderText = "Pcs";
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.Resizable = DataGridViewTriState.True;
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 70;

            // ColNetPcs
            this.ColNetPcs.DataPropertyName = "NetPcs";
            this.ColNetPcs.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColNetPcs.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColNetPcs.HeaderText = "NetPcs";
            this.ColNetPcs.MaxInputLength = 9;
            this.ColNetPcs.Name = "ColNetPcs";
            this.ColNetPcs.SumThisColumn = false;
            this.ColNetPcs.TabStop = true;
            this.ColNetPcs.Width = 70;

            // ColFCase
            this.ColFCase.DataPropertyName = "FCase";
            this.ColFCase.DataType = enumDataType.Normal;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = "0";
            this.ColFCase.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFCase.HeaderText = "Free Case";
            this.ColFCase.Name = "ColFCase";
            this.ColFCase.Resizable = DataGridViewTriState.True;
            this.ColFCase.SumThisColumn = false;
            this.ColFCase.TabStop = true;
            this.ColFCase.Width = 60;

            // ColFBox
            this.ColFBox.DataPropertyName = "FBox";
            this.ColFBox.DataType = enumDataType.Normal;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = "0";
            this.ColFBox.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColFBox.HeaderText = "Free Box";
            this.ColFBox.Name = "ColFBox";
            this.ColFBox.Resizable = DataGridViewTriState.True;
            this.ColFBox.SumThisColumn = false;
            this.ColFBox.TabStop = true;
            this.ColFBox.Width = 60;

            // ColFPcs
            this.ColFPcs.DataPropertyName = "FPcs";
            this.ColFPcs.DataType = enumDataType.Normal;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = "0";
            this.ColFPcs.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColFPcs.HeaderText = "Free Pcs";
            this.ColFPcs.Name = "ColFPcs";
            this.ColFPcs.SumThisColumn = false;
            this.ColFPcs.TabStop = true;
            this.ColFPcs.Width = 70;

            // ColFNetPcs
            this.ColFNetPcs.DataPropertyName = "FNetPcs";
            this.ColFNetPcs.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColFNetPcs.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColFNetPcs.HeaderText = "FNetPcs";
            this.ColFNetPcs.MaxInputLength = 9;
            this.ColFNetPcs.Name = "ColFNetPcs";
            this.ColFNetPcs.SumThisColumn = false;
            this.ColFNetPcs.TabStop = true;
            this.ColFNetPcs.Width = 70;

            // ColMstRate
            this.ColMstRate.DataPropertyName = "MstRate";
            this.ColMstRate.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColMstRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColMstRate.HeaderText = "MstRate";
            this.ColMstRate.Name = "ColMstRate";
            this.ColMstRate.SumThisColumn = false;
            this.ColMstRate.TabStop = true;
            this.ColMstRate.Width = 60;

            // ColPackPer
            this.ColPackPer.DataPropertyName = "PackPer";
            this.ColPackPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.ColPackPer.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColPackPer.HeaderText = "PackPer";
            this.ColPackPer.Name = "ColPackPer";
            this.ColPackPer.SumThisColumn = false;
            this.ColPackPer.TabStop = true;
            this.ColPackPer.Width = 60;

            // ColRate
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = enumDataType.Normal;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;

            // ColMrp
            this.ColMrp.DataPropertyName = "Mrp";
            this.ColMrp.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColMrp.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColMrp.HeaderText = "Mrp";
            this.ColMrp.MaxInputLength = 9;
            this.ColMrp.Name = "ColMrp";
            this.ColMrp.SumThisColumn = false;
            this.ColMrp.TabStop = true;

            // ColRateApp
            this.ColRateApp.Database = enumDatabase.CurrentDb;
            this.ColRateApp.DataPropertyName = "RateApp";
            this.ColRateApp.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColRateApp.DispMember = "";
            this.ColRateApp.EntityName = "";
            this.ColRateApp.Filter = "";
            this.ColRateApp.FormName_WithDll = "";
            this.ColRateApp.HeaderText = "Per";
            this.ColRateApp.Items.AddRange(new object[]
            {
                "C",
                "B",
                "P"
            });
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.Resizable = DataGridViewTriState.True;
            this.ColRateApp.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ColRateApp.SQLQuery = (System.Collections.Generic.List<string>)resources.GetObject("ColRateApp.SQLQuery");
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "";
            this.ColRateApp.Width = 40;

            // ColType
            this.ColType.DataPropertyName = "Type";
            this.ColType.DataType = enumDataType.Normal;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 1;
            this.ColType.Name = "ColType";
            this.ColType.SumThisColumn = false;
            this.ColType.TabStop = true;
            this.ColType.Width = 50;

            // colAmt
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle18;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 9;
            this.colAmt.Name = "colAmt";
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            this.colAmt.Width = 70;

            // ColDiscPer
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = enumDataType.Normal;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColDiscPer.HeaderText = "Disc %";
            this.ColDiscPer.MaxInputLength = 5;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 60;

            // ColDiscAmt
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColDiscAmt.HeaderText = "Disc. Amt";
            this.ColDiscAmt.MaxInputLength = 8;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 70;

            // ColDisc1Per
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = enumDataType.Normal;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColDisc1Per.HeaderText = "DiscPer1";
            this.ColDisc1Per.MaxInputLength = 5;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 70;

            // ColDisc1Amt
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColDisc1Amt.HeaderText = "DiscAmt1";
            this.ColDisc1Amt.MaxInputLength = 8;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;

            // ColDisc2Per
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = enumDataType.Normal;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColDisc2Per.HeaderText = "DiscPer2";
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.TabStop = true;

            // ColDisc2Amt
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColDisc2Amt.HeaderText = "DiscAmt2";
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.TabStop = true;

            // ColVatPer
            this.ColVatPer.DataPropertyName = "VatPer";
            this.ColVatPer.DataType = enumDataType.Normal;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = "0";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColVatPer.HeaderText = "Vat %";
            this.ColVatPer.MaxInputLength = 5;
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.TabStop = true;
            this.ColVatPer.Width = 60;

            // ColVatAmt
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = "0";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColVatAmt.HeaderText = "Vat Amt";
            this.ColVatAmt.MaxInputLength = 8;
            this.ColVatAmt.Name = "ColVatAmt";
            this.ColVatAmt.SumThisColumn = false;
            this.ColVatAmt.TabStop = true;
            this.ColVatAmt.Width = 70;

            // ColCessPer
            this.ColCessPer.DataPropertyName = "CessPer";
            this.ColCessPer.DataType = enumDataType.Normal;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = "0";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColCessPer.HeaderText = "A.Vat %";
            this.ColCessPer.MaxInputLength = 5;
            this.ColCessPer.Name = "ColCessPer";
            this.ColCessPer.SumThisColumn = false;
            this.ColCessPer.TabStop = true;
            this.ColCessPer.Width = 60;

            // ColCessAmt
            this.ColCessAmt.DataPropertyName = "CessAmt";
            this.ColCessAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = "0";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColCessAmt.HeaderText = "A.Vat Amt";
            this.ColCessAmt.MaxInputLength = 8;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Width = 70;

            // ColSGstPer
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColSGstPer.HeaderText = "SGst %";
            this.ColSGstPer.MaxInputLength = 9;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 70;

            // ColSGstAmt
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColSGstAmt.HeaderText = "SGst";
            this.ColSGstAmt.MaxInputLength = 9;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 80;

            // ColCGstPer
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColCGstPer.HeaderText = "CGst %";
            this.ColCGstPer.MaxInputLength = 9;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 70;

            // ColCGstAmt
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColCGstAmt.HeaderText = "CGst";
            this.ColCGstAmt.MaxInputLength = 9;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 80;

            // ColIGstPer
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColIGstPer.HeaderText = "IGst %";
            this.ColIGstPer.MaxInputLength = 9;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 70;

            // ColIGstAmt
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MaxInputLength = 9;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 80;

            // ColGAmt
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewCellStyle35.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColGAmt.HeaderText = "Grs. Amt";
            this.ColGAmt.MaxInputLength = 8;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 70;

            // ColAddPer
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColAddPer.HeaderText = "Add%";
            this.ColAddPer.MaxInputLength = 9;
            this.ColAddPer.Name = "ColAddPer";
            this.ColAddPer.SumThisColumn = false;
            this.ColAddPer.TabStop = true;
            this.ColAddPer.Width = 60;

            // ColAddAmt
            this.ColAddAmt.DataPropertyName = "AddAmt";
            this.ColAddAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColAddAmt.HeaderText = "AddAmt";
            this.ColAddAmt.MaxInputLength = 9;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 60;

            // ColRemarks
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 300;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;

            // ColGstGAmt
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MaxInputLength = 9;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 80;

            // ColFSGstPer
            this.ColFSGstPer.DataPropertyName = "FSGstPer";
            this.ColFSGstPer.DataType = enumDataType.NumericOnly;
            this.ColFSGstPer.HeaderText = "FSGstPer";
            this.ColFSGstPer.Name = "ColFSGstPer";
            this.ColFSGstPer.ReadOnly = true;
            this.ColFSGstPer.SumThisColumn = false;
            this.ColFSGstPer.TabStop = true;
            this.ColFSGstPer.Visible = false;

            // ColFSGstAmt
            this.ColFSGstAmt.DataPropertyName = "FSGstAmt";
            this.ColFSGstAmt.DataType = enumDataType.NumericOnly;
            this.ColFSGstAmt.HeaderText = "FSGstAmt";
            this.ColFSGstAmt.Name = "ColFSGstAmt";
            this.ColFSGstAmt.ReadOnly = true;
            this.ColFSGstAmt.SumThisColumn = false;
            this.ColFSGstAmt.TabStop = true;
            this.ColFSGstAmt.Visible = false;

            // ColFCGstPer
            this.ColFCGstPer.DataPropertyName = "FCGstPer";
            this.ColFCGstPer.DataType = enumDataType.NumericOnly;
            this.ColFCGstPer.HeaderText = "FCGstPer";
            this.ColFCGstPer.Name = "ColFCGstPer";
            this.ColFCGstPer.ReadOnly = true;
            this.ColFCGstPer.SumThisColumn = false;
            this.ColFCGstPer.TabStop = true;
            this.ColFCGstPer.Visible = false;

            // ColFCGstAmt
            this.ColFCGstAmt.DataPropertyName = "FCGstAmt";
            this.ColFCGstAmt.DataType = enumDataType.NumericOnly;
            this.ColFCGstAmt.HeaderText = "FCGstAmt";
            this.ColFCGstAmt.Name = "ColFCGstAmt";
            this.ColFCGstAmt.ReadOnly = true;
            this.ColFCGstAmt.SumThisColumn = false;
            this.ColFCGstAmt.TabStop = true;
            this.ColFCGstAmt.Visible = false;

            // ColFIGstPer
            this.ColFIGstPer.DataPropertyName = "FIGstPer";
            this.ColFIGstPer.DataType = enumDataType.NumericOnly;
            this.ColFIGstPer.HeaderText = "FIGstPer";
            this.ColFIGstPer.Name = "ColFIGstPer";
            this.ColFIGstPer.ReadOnly = true;
            this.ColFIGstPer.SumThisColumn = false;
            this.ColFIGstPer.TabStop = true;
            this.ColFIGstPer.Visible = false;

            // ColFIGstAmt
            this.ColFIGstAmt.DataPropertyName = "FIGstAmt";
            this.ColFIGstAmt.DataType = enumDataType.NumericOnly;
            this.ColFIGstAmt.HeaderText = "FIGstAmt";
            this.ColFIGstAmt.Name = "ColFIGstAmt";
            this.ColFIGstAmt.ReadOnly = true;
            this.ColFIGstAmt.SumThisColumn = false;
            this.ColFIGstAmt.TabStop = true;
            this.ColFIGstAmt.Visible = false;

            // ColFGstGAmt
            this.ColFGstGAmt.DataPropertyName = "FGstGAmt";
            this.ColFGstGAmt.DataType = enumDataType.NumericOnly;
            this.ColFGstGAmt.HeaderText = "FGstGAmt";
            this.ColFGstGAmt.Name = "ColFGstGAmt";
            this.ColFGstGAmt.ReadOnly = true;
            this.ColFGstGAmt.SumThisColumn = false;
            this.ColFGstGAmt.TabStop = true;
            this.ColFGstGAmt.Visible = false;

            // ColVatGAmt
            this.ColVatGAmt.DataPropertyName = "VatGAmt";
            this.ColVatGAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.ReadOnly = true;
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Visible = false;
            this.ColVatGAmt.Width = 70;

            // ColRatePerUnit
            this.ColRatePerUnit.DataPropertyName = "RatePerUnit";
            this.ColRatePerUnit.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            this.ColRatePerUnit.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColRatePerUnit.HeaderText = "RatePerUnit";
            this.ColRatePerUnit.Name = "ColRatePerUnit";
            this.ColRatePerUnit.SumThisColumn = false;
            this.ColRatePerUnit.TabStop = true;
            this.ColRatePerUnit.Width = 60;

            // ColPSaleRate
            this.ColPSaleRate.DataPropertyName = "PSaleRate";
            this.ColPSaleRate.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            this.ColPSaleRate.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColPSaleRate.HeaderText = "PSaleRate";
            this.ColPSaleRate.MaxInputLength = 9;
            this.ColPSaleRate.Name = "ColPSaleRate";
            this.ColPSaleRate.SumThisColumn = false;
            this.ColPSaleRate.TabStop = true;
            this.ColPSaleRate.Width = 60;

            // ColPMrp
            this.ColPMrp.DataPropertyName = "PMrp";
            this.ColPMrp.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            this.ColPMrp.DefaultCellStyle = dataGridViewCellStyle42;
            this.ColPMrp.HeaderText = "PMrp";
            this.ColPMrp.MaxInputLength = 9;
            this.ColPMrp.Name = "ColPMrp";
            this.ColPMrp.SumThisColumn = false;
            this.ColPMrp.TabStop = true;
            this.ColPMrp.Width = 60;

            // ColPRate
            this.ColPRate.DataPropertyName = "PRate";
            this.ColPRate.DataType = enumDataType.Normal;
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = "0";
            this.ColPRate.DefaultCellStyle = dataGridViewCellStyle43;
            this.ColPRate.HeaderText = "PRate";
            this.ColPRate.MaxInputLength = 9;
            this.ColPRate.Name = "ColPRate";
            this.ColPRate.SumThisColumn = false;
            this.ColPRate.TabStop = true;
            this.ColPRate.Width = 60;

            // cboAgentId
            this.cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = enumDatabase.CurrentDb;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new Point(78, 88);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new Size(252, 26);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = 'AGENT'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 3;
            this.cboAgentId.ValueMember = "AgentId";

            // zalverioLabel4
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = Color.Transparent;
            this.zalverioLabel4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel4.Location = new Point(25, 93);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new Size(49, 13);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Agent :";

            // zalverioLabel7
            this.zalverioLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = Color.Transparent;
            this.zalverioLabel7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel7.Location = new Point(801, 38);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";

            // txtSerialDt
            this.txtSerialDt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSerialDt.BackColor = Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSerialDt.FYValidating = true;
            this.txtSerialDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new Point(847, 31);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new Size(91, 25);
            this.txtSerialDt.TabIndex = 7;
            this.txtSerialDt.Validating += new CancelEventHandler(this.txtSerialDt_Validating);

            // zalverioLabel9
            this.zalverioLabel9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = Color.Transparent;
            this.zalverioLabel9.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel9.Location = new Point(617, 37);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new Size(50, 13);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "Mode  :";

            // cboMode
            this.cboMode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboMode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboMode.BackColor = Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = enumDatabase.CurrentDb;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[]
            {
                "Credit",
                "Cash"
            });
            this.cboMode.Location = new Point(670, 31);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new Size(91, 26);
            this.cboMode.TabIndex = 8;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Validated += new EventHandler(this.cboMode_Validated);

            // cboBookId
            this.cboBookId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = enumDatabase.CurrentDb;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new Point(78, 2);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new Size(252, 26);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType,");
            this.cboBookId.SQLQuery.Add("AM.ApplyTcs as ApplyTcs");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where ");
            this.cboBookId.SQLQuery.Add("AM.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES RETURN BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new EventHandler(this.cboBookId_Validated);

            // txtTAmt
            this.txtTAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTAmt.BackColor = Color.White;
            this.txtTAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTAmt.DataType = enumDataType.Normal;
            this.txtTAmt.DisplayFormat = "N2";
            this.txtTAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTAmt.Location = new Point(709, 265);
            this.txtTAmt.MaxLength = 6;
            this.txtTAmt.Name = "txtTAmt";
            this.txtTAmt.Size = new Size(82, 25);
            this.txtTAmt.TabIndex = 24;
            this.txtTAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTAmt.ToolTip = "";

            // zalverioLabel13
            this.zalverioLabel13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = Color.Transparent;
            this.zalverioLabel13.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel13.Location = new Point(270, 299);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new Size(63, 13);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "Grs.Amt.:";

            // txtNetAmt
            this.txtNetAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtNetAmt.BackColor = Color.White;
            this.txtNetAmt.Charactercasing = CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtNetAmt.DataType = enumDataType.Normal;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtNetAmt.Location = new Point(863, 431);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new Size(80, 25);
            this.txtNetAmt.TabIndex = 32;
            this.txtNetAmt.TextAlign = HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";

            // zalverioLabel16
            this.zalverioLabel16.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = Color.Transparent;
            this.zalverioLabel16.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel16.Location = new Point(794, 437);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new Size(66, 13);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net.Amt. :";

            // zalverioLabel11
            this.zalverioLabel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = Color.Transparent;
            this.zalverioLabel11.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel11.Location = new Point(17, 322);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new Size(72, 13);
            this.zalverioLabel11.TabIndex = 37;
            this.zalverioLabel11.Text = "Local/Ogs :";

            // lblTransport
            this.lblTransport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTransport.AutoSize = true;
            this.lblTransport.BackColor = Color.Transparent;
            this.lblTransport.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTransport.Location = new Point(18, 295);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new Size(70, 13);
            this.lblTransport.TabIndex = 36;
            this.lblTransport.Text = "Transport :";

            // TextAddress
            this.TextAddress.BackColor = Color.White;
            this.TextAddress.Charactercasing = CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = CharacterCasing.Upper;
            this.TextAddress.DataType = enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextAddress.Location = new Point(331, 31);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new Size(273, 34);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";

            // cboTaxType
            this.cboTaxType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboTaxType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = Color.White;
            this.cboTaxType.ColsToDisp = 1;
            this.cboTaxType.Database = enumDatabase.CurrentDb;
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[]
            {
                "TAX INVOICE",
                "BILL OF SUPPLY",
                "BILL OF ENTRY",
                "CHALLAN",
                "CREDIT NOTE",
                "OTHERS",
                "TAX",
                "RETAIL"
            });
            this.cboTaxType.Location = new Point(670, 3);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new Size(91, 26);
            this.cboTaxType.TabIndex = 5;
            this.cboTaxType.ValueMember = "TaxType";

            // zalverioLabel19
            this.zalverioLabel19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = Color.Transparent;
            this.zalverioLabel19.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel19.Location = new Point(598, 8);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new Size(67, 13);
            this.zalverioLabel19.TabIndex = 44;
            this.zalverioLabel19.Text = "TaxType  :";

            // txtTDiscAmt
            this.txtTDiscAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDiscAmt.BackColor = Color.White;
            this.txtTDiscAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = enumDataType.Normal;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDiscAmt.Location = new Point(870, 265);
            this.txtTDiscAmt.MaxLength = 6;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new Size(73, 25);
            this.txtTDiscAmt.TabIndex = 52;
            this.txtTDiscAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";

            // zalverioLabel23
            this.zalverioLabel23.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = Color.Transparent;
            this.zalverioLabel23.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel23.Location = new Point(807, 276);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new Size(58, 13);
            this.zalverioLabel23.TabIndex = 51;
            this.zalverioLabel23.Text = "Ds.Amt :";

            // txtTVatAmt
            this.txtTVatAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTVatAmt.BackColor = Color.White;
            this.txtTVatAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTVatAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTVatAmt.DataType = enumDataType.Normal;
            this.txtTVatAmt.DisplayFormat = "N2";
            this.txtTVatAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTVatAmt.Location = new Point(61, 436);
            this.txtTVatAmt.MaxLength = 6;
            this.txtTVatAmt.Name = "txtTVatAmt";
            this.txtTVatAmt.Size = new Size(84, 25);
            this.txtTVatAmt.TabIndex = 54;
            this.txtTVatAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTVatAmt.ToolTip = "";

            // zalverioLabel24
            this.zalverioLabel24.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = Color.Transparent;
            this.zalverioLabel24.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel24.Location = new Point(10, 442);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new Size(43, 13);
            this.zalverioLabel24.TabIndex = 53;
            this.zalverioLabel24.Text = "Total :";

            // txtTCessAmt
            this.txtTCessAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTCessAmt.BackColor = Color.White;
            this.txtTCessAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTCessAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTCessAmt.DataType = enumDataType.Normal;
            this.txtTCessAmt.DisplayFormat = "N2";
            this.txtTCessAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTCessAmt.Location = new Point(148, 436);
            this.txtTCessAmt.MaxLength = 6;
            this.txtTCessAmt.Name = "txtTCessAmt";
            this.txtTCessAmt.Size = new Size(78, 25);
            this.txtTCessAmt.TabIndex = 56;
            this.txtTCessAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTCessAmt.ToolTip = "";

            // txtTDisc1Amt
            this.txtTDisc1Amt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDisc1Amt.BackColor = Color.White;
            this.txtTDisc1Amt.Charactercasing = CharacterCasing.Upper;
            this.txtTDisc1Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDisc1Amt.DataType = enumDataType.Normal;
            this.txtTDisc1Amt.DisplayFormat = "N2";
            this.txtTDisc1Amt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDisc1Amt.Location = new Point(870, 295);
            this.txtTDisc1Amt.MaxLength = 6;
            this.txtTDisc1Amt.Name = "txtTDisc1Amt";
            this.txtTDisc1Amt.Size = new Size(74, 25);
            this.txtTDisc1Amt.TabIndex = 62;
            this.txtTDisc1Amt.TextAlign = HorizontalAlignment.Right;
            this.txtTDisc1Amt.ToolTip = "";

            // zalverioLabel27
            this.zalverioLabel27.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = Color.Transparent;
            this.zalverioLabel27.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel27.Location = new Point(792, 301);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new Size(74, 13);
            this.zalverioLabel27.TabIndex = 61;
            this.zalverioLabel27.Text = "Disc.Amt1 :";

            // cboFromOrdChl
            this.cboFromOrdChl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboFromOrdChl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboFromOrdChl.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboFromOrdChl.BackColor = Color.White;
            this.cboFromOrdChl.ColsToDisp = 1;
            this.cboFromOrdChl.Database = enumDatabase.CurrentDb;
            this.cboFromOrdChl.DisplayMember = "FromOrdChl";
            this.cboFromOrdChl.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboFromOrdChl.EntityName = "";
            this.cboFromOrdChl.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboFromOrdChl.FormattingEnabled = true;
            this.cboFromOrdChl.Items.AddRange(new object[]
            {
                "Direct",
                "Bill"
            });
            this.cboFromOrdChl.Location = new Point(847, 89);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new Size(91, 26);
            this.cboFromOrdChl.TabIndex = 15;
            this.cboFromOrdChl.ValueMember = "FromOrdChl";
            this.cboFromOrdChl.Enter += new EventHandler(this.cboFromOrdChl_Enter);
            this.cboFromOrdChl.Leave += new EventHandler(this.cboFromOrdChl_Leave);
            this.cboFromOrdChl.Validated += new EventHandler(this.cboFromOrdChl_Validated);

            // zalverioLabel6
            this.zalverioLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = Color.Transparent;
            this.zalverioLabel6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel6.Location = new Point(795, 95);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new Size(49, 13);
            this.zalverioLabel6.TabIndex = 68;
            this.zalverioLabel6.Text = "From  :";

            // cboStatus
            this.cboStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboStatus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = enumDatabase.CurrentDb;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[]
            {
                "P",
                "C"
            });
            this.cboStatus.Location = new Point(227, 317);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(42, 26);
            this.cboStatus.TabIndex = 21;
            this.cboStatus.ValueMember = "Status";

            // zalverioLabel21
            this.zalverioLabel21.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = Color.Transparent;
            this.zalverioLabel21.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel21.Location = new Point(167, 322);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new Size(52, 13);
            this.zalverioLabel21.TabIndex = 70;
            this.zalverioLabel21.Text = "Status :";

            // zalverioLabel8
            this.zalverioLabel8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = Color.Transparent;
            this.zalverioLabel8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel8.Location = new Point(662, 271);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new Size(43, 13);
            this.zalverioLabel8.TabIndex = 71;
            this.zalverioLabel8.Text = "Amt. :";

            // txtTGAmt
            this.txtTGAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTGAmt.BackColor = Color.White;
            this.txtTGAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTGAmt.DataType = enumDataType.Normal;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTGAmt.Location = new Point(334, 294);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new Size(87, 25);
            this.txtTGAmt.TabIndex = 72;
            this.txtTGAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";

            // grpVat
            this.grpVat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpVat.Controls.Add(this.txtCess12Amt);
            this.grpVat.Controls.Add(this.txtCess4Amt);
            this.grpVat.Controls.Add(this.txtCess0Amt);
            this.grpVat.Controls.Add(this.txtVat12Amt);
            this.grpVat.Controls.Add(this.txtVat4Amt);
            this.grpVat.Controls.Add(this.txtVat0Amt);
            this.grpVat.Controls.Add(this.txtgAmt12);
            this.grpVat.Controls.Add(this.txtgAmt4);
            this.grpVat.Controls.Add(this.txtgAmt0);
            this.grpVat.Controls.Add(this.zalverioLabel34);
            this.grpVat.Controls.Add(this.zalverioLabel33);
            this.grpVat.Controls.Add(this.zalverioLabel32);
            this.grpVat.Controls.Add(this.zalverioLabel31);
            this.grpVat.Controls.Add(this.zalverioLabel30);
            this.grpVat.Controls.Add(this.zalverioLabel29);
            this.grpVat.Controls.Add(this.zalverioLabel28);
            this.grpVat.Location = new Point(5, 342);
            this.grpVat.Name = "grpVat";
            this.grpVat.Size = new Size(264, 93);
            this.grpVat.TabIndex = 73;
            this.grpVat.TabStop = false;

            // txtCess12Amt
            this.txtCess12Amt.BackColor = Color.White;
            this.txtCess12Amt.Charactercasing = CharacterCasing.Upper;
            this.txtCess12Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtCess12Amt.DataType = enumDataType.Normal;
            this.txtCess12Amt.DisplayFormat = "N2";
            this.txtCess12Amt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCess12Amt.Location = new Point(194, 68);
            this.txtCess12Amt.MaxLength = 8;
            this.txtCess12Amt.Name = "txtCess12Amt";
            this.txtCess12Amt.Size = new Size(67, 23);
            this.txtCess12Amt.TabIndex = 39;
            this.txtCess12Amt.TextAlign = HorizontalAlignment.Right;
            this.txtCess12Amt.ToolTip = "";

            // txtCess4Amt
            this.txtCess4Amt.BackColor = Color.White;
            this.txtCess4Amt.Charactercasing = CharacterCasing.Upper;
            this.txtCess4Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtCess4Amt.DataType = enumDataType.Normal;
            this.txtCess4Amt.DisplayFormat = "N2";
            this.txtCess4Amt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCess4Amt.Location = new Point(194, 45);
            this.txtCess4Amt.MaxLength = 8;
            this.txtCess4Amt.Name = "txtCess4Amt";
            this.txtCess4Amt.Size = new Size(67, 23);
            this.txtCess4Amt.TabIndex = 38;
            this.txtCess4Amt.TextAlign = HorizontalAlignment.Right;
            this.txtCess4Amt.ToolTip = "";

            // txtCess0Amt
            this.txtCess0Amt.BackColor = Color.White;
            this.txtCess0Amt.Charactercasing = CharacterCasing.Upper;
            this.txtCess0Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtCess0Amt.DataType = enumDataType.Normal;
            this.txtCess0Amt.DisplayFormat = "N2";
            this.txtCess0Amt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCess0Amt.Location = new Point(194, 23);
            this.txtCess0Amt.MaxLength = 8;
            this.txtCess0Amt.Name = "txtCess0Amt";
            this.txtCess0Amt.Size = new Size(67, 23);
            this.txtCess0Amt.TabIndex = 37;
            this.txtCess0Amt.TextAlign = HorizontalAlignment.Right;
            this.txtCess0Amt.ToolTip = "";

            // txtVat12Amt
            this.txtVat12Amt.BackColor = Color.White;
            this.txtVat12Amt.Charactercasing = CharacterCasing.Upper;
            this.txtVat12Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtVat12Amt.DataType = enumDataType.Normal;
            this.txtVat12Amt.DisplayFormat = "N2";
            this.txtVat12Amt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtVat12Amt.Location = new Point(124, 68);
            this.txtVat12Amt.MaxLength = 8;
            this.txtVat12Amt.Name = "txtVat12Amt";
            this.txtVat12Amt.Size = new Size(67, 23);
            this.txtVat12Amt.TabIndex = 36;
            this.txtVat12Amt.TextAlign = HorizontalAlignment.Right;
            this.txtVat12Amt.ToolTip = "";

            // txtVat4Amt
            this.txtVat4Amt.BackColor = Color.White;
            this.txtVat4Amt.Charactercasing = CharacterCasing.Upper;
            this.txtVat4Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtVat4Amt.DataType = enumDataType.Normal;
            this.txtVat4Amt.DisplayFormat = "N2";
            this.txtVat4Amt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtVat4Amt.Location = new Point(124, 45);
            this.txtVat4Amt.MaxLength = 8;
            this.txtVat4Amt.Name = "txtVat4Amt";
            this.txtVat4Amt.Size = new Size(67, 23);
            this.txtVat4Amt.TabIndex = 35;
            this.txtVat4Amt.TextAlign = HorizontalAlignment.Right;
            this.txtVat4Amt.ToolTip = "";

            // txtVat0Amt
            this.txtVat0Amt.BackColor = Color.White;
            this.txtVat0Amt.Charactercasing = CharacterCasing.Upper;
            this.txtVat0Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtVat0Amt.DataType = enumDataType.Normal;
            this.txtVat0Amt.DisplayFormat = "N2";
            this.txtVat0Amt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtVat0Amt.Location = new Point(124, 23);
            this.txtVat0Amt.MaxLength = 8;
            this.txtVat0Amt.Name = "txtVat0Amt";
            this.txtVat0Amt.Size = new Size(67, 23);
            this.txtVat0Amt.TabIndex = 34;
            this.txtVat0Amt.TextAlign = HorizontalAlignment.Right;
            this.txtVat0Amt.ToolTip = "";

            // txtgAmt12
            this.txtgAmt12.BackColor = Color.White;
            this.txtgAmt12.Charactercasing = CharacterCasing.Upper;
            this.txtgAmt12.CharacterCasing = CharacterCasing.Upper;
            this.txtgAmt12.DataType = enumDataType.Normal;
            this.txtgAmt12.DisplayFormat = "N2";
            this.txtgAmt12.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtgAmt12.Location = new Point(53, 67);
            this.txtgAmt12.MaxLength = 8;
            this.txtgAmt12.Name = "txtgAmt12";
            this.txtgAmt12.Size = new Size(67, 23);
            this.txtgAmt12.TabIndex = 33;
            this.txtgAmt12.TextAlign = HorizontalAlignment.Right;
            this.txtgAmt12.ToolTip = "";

            // txtgAmt4
            this.txtgAmt4.BackColor = Color.White;
            this.txtgAmt4.Charactercasing = CharacterCasing.Upper;
            this.txtgAmt4.CharacterCasing = CharacterCasing.Upper;
            this.txtgAmt4.DataType = enumDataType.Normal;
            this.txtgAmt4.DisplayFormat = "N2";
            this.txtgAmt4.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtgAmt4.Location = new Point(53, 45);
            this.txtgAmt4.MaxLength = 8;
            this.txtgAmt4.Name = "txtgAmt4";
            this.txtgAmt4.Size = new Size(67, 23);
            this.txtgAmt4.TabIndex = 32;
            this.txtgAmt4.TextAlign = HorizontalAlignment.Right;
            this.txtgAmt4.ToolTip = "";

            // txtgAmt0
            this.txtgAmt0.BackColor = Color.White;
            this.txtgAmt0.Charactercasing = CharacterCasing.Upper;
            this.txtgAmt0.CharacterCasing = CharacterCasing.Upper;
            this.txtgAmt0.DataType = enumDataType.Normal;
            this.txtgAmt0.DisplayFormat = "N2";
            this.txtgAmt0.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtgAmt0.Location = new Point(53, 23);
            this.txtgAmt0.MaxLength = 8;
            this.txtgAmt0.Name = "txtgAmt0";
            this.txtgAmt0.Size = new Size(67, 23);
            this.txtgAmt0.TabIndex = 31;
            this.txtgAmt0.TextAlign = HorizontalAlignment.Right;
            this.txtgAmt0.ToolTip = "";

            // zalverioLabel34
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = Color.Transparent;
            this.zalverioLabel34.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel34.ForeColor = Color.Red;
            this.zalverioLabel34.Location = new Point(208, 10);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new Size(44, 13);
            this.zalverioLabel34.TabIndex = 30;
            this.zalverioLabel34.Text = "A.Tax";

            // zalverioLabel33
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = Color.Transparent;
            this.zalverioLabel33.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel33.ForeColor = Color.Red;
            this.zalverioLabel33.Location = new Point(145, 10);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new Size(32, 13);
            this.zalverioLabel33.TabIndex = 29;
            this.zalverioLabel33.Text = "VAT";

            // zalverioLabel32
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = Color.Transparent;
            this.zalverioLabel32.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel32.ForeColor = Color.Red;
            this.zalverioLabel32.Location = new Point(67, 10);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new Size(46, 13);
            this.zalverioLabel32.TabIndex = 28;
            this.zalverioLabel32.Text = "G.Amt";

            // zalverioLabel31
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = Color.Transparent;
            this.zalverioLabel31.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel31.ForeColor = Color.Red;
            this.zalverioLabel31.Location = new Point(20, 10);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new Size(21, 13);
            this.zalverioLabel31.TabIndex = 27;
            this.zalverioLabel31.Text = "%";

            // zalverioLabel30
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = Color.Transparent;
            this.zalverioLabel30.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel30.ForeColor = Color.Blue;
            this.zalverioLabel30.Location = new Point(5, 71);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new Size(43, 13);
            this.zalverioLabel30.TabIndex = 26;
            this.zalverioLabel30.Text = "12.5 :";

            // zalverioLabel29
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = Color.Transparent;
            this.zalverioLabel29.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel29.ForeColor = Color.Blue;
            this.zalverioLabel29.Location = new Point(6, 48);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new Size(43, 13);
            this.zalverioLabel29.TabIndex = 25;
            this.zalverioLabel29.Text = "4.00 :";

            // zalverioLabel28
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = Color.Transparent;
            this.zalverioLabel28.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel28.ForeColor = Color.Blue;
            this.zalverioLabel28.Location = new Point(6, 26);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new Size(43, 13);
            this.zalverioLabel28.TabIndex = 24;
            this.zalverioLabel28.Text = "0.00 :";

            // btnAdjust
            this.btnAdjust.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdjust.Location = new Point(563, 295);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new Size(75, 23);
            this.btnAdjust.TabIndex = 23;
            this.btnAdjust.Text = "Adjust";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new EventHandler(this.btnAdjust_Click);

            // grdAdjBill
            this.grdAdjBill.AllowUserToDeleteRows = false;
            this.grdAdjBill.AllowUserToOrderColumns = true;
            this.grdAdjBill.AllowUserToResizeColumns = false;
            this.grdAdjBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle44.BackColor = Color.Gainsboro;
            this.grdAdjBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle44;
            this.grdAdjBill.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.grdAdjBill.BackgroundColor = Color.White;
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle45.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle45.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = DataGridViewTriState.True;
            this.grdAdjBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.grdAdjBill.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAdjBill.Columns.AddRange(new DataGridViewColumn[]
            {
                this.ColInvNo,
                this.ColNetAmt,
                this.ColRecAmt,
                this.ColAdjAmt,
                this.ColBalAmt,
                this.ColStatus
            });
            this.grdAdjBill.ColumnToSkip = -1;
            this.grdAdjBill.EnableHeadersVisualStyles = false;
            this.grdAdjBill.Fields_TO_Display = (System.Collections.Generic.List<string>)resources.GetObject("grdAdjBill.Fields_TO_Display");
            this.grdAdjBill.Fields_TO_SubDisplay = (System.Collections.Generic.List<string>)resources.GetObject("grdAdjBill.Fields_TO_SubDisplay");
            this.grdAdjBill.Fields_TO_Update = (System.Collections.Generic.List<string>)resources.GetObject("grdAdjBill.Fields_TO_Update");
            this.grdAdjBill.FooterTotal = false;
            this.grdAdjBill.GridColor = Color.Blue;
            this.grdAdjBill.Location = new Point(540, 323);
            this.grdAdjBill.Method_For_List = "";
            this.grdAdjBill.Method_For_SubList = "";
            this.grdAdjBill.Name = "grdAdjBill";
            dataGridViewCellStyle46.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle46.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle46.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = DataGridViewTriState.True;
            this.grdAdjBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.grdAdjBill.RowHeadersVisible = false;
            dataGridViewCellStyle47.Font = new Font("Consolas", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grdAdjBill.RowsDefaultCellStyle = dataGridViewCellStyle47;
            this.grdAdjBill.RowTemplate.DefaultCellStyle.Font = new Font("Consolas", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grdAdjBill.SelectionList_Width = 0;
            this.grdAdjBill.Size = new Size(405, 105);
            this.grdAdjBill.SubParameters = (System.Collections.Generic.List<object>)resources.GetObject("grdAdjBill.SubParameters");
            this.grdAdjBill.TabIndex = 24;
            this.grdAdjBill.TabOnEnterKey = true;
            this.grdAdjBill.CellValidated += new DataGridViewCellEventHandler(this.grdAdjBill_CellValidated);
            this.grdAdjBill.CellValidating += new DataGridViewCellValidatingEventHandler(this.grdAdjBill_CellValidating);
            this.grdAdjBill.RowsAdded += new DataGridViewRowsAddedEventHandler(this.grdAdjBill_RowsAdded);
            this.grdAdjBill.KeyDown += new KeyEventHandler(this.grdAdjBill_KeyDown);
            this.grdAdjBill.Leave += new EventHandler(this.grdAdjBill_Leave);
            this.grdAdjBill.Validating += new CancelEventHandler(this.grdAdjBill_Validating);

            // ColInvNo
            this.ColInvNo.DataType = enumDataType.Normal;
            this.ColInvNo.HeaderText = "InvNo";
            this.ColInvNo.Name = "ColInvNo";
            this.ColInvNo.ReadOnly = true;
            this.ColInvNo.SumThisColumn = false;
            this.ColInvNo.TabStop = true;
            this.ColInvNo.Width = 50;

            // ColNetAmt
            this.ColNetAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle48.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle48;
            this.ColNetAmt.HeaderText = "NetAmt";
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SumThisColumn = false;
            this.ColNetAmt.TabStop = true;
            this.ColNetAmt.Width = 80;

            // ColRecAmt
            this.ColRecAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle49.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle49;
            this.ColRecAmt.HeaderText = "RecAmt";
            this.ColRecAmt.Name = "ColRecAmt";
            this.ColRecAmt.ReadOnly = true;
            this.ColRecAmt.SumThisColumn = false;
            this.ColRecAmt.TabStop = true;
            this.ColRecAmt.Width = 80;

            // ColAdjAmt
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle50.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N2";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle50;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.MaxInputLength = 9;
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 80;

            // ColBalAmt
            this.ColBalAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N2";
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle51;
            this.ColBalAmt.HeaderText = "BalAmt";
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.ReadOnly = true;
            this.ColBalAmt.SumThisColumn = false;
            this.ColBalAmt.TabStop = true;
            this.ColBalAmt.Width = 80;

            // ColStatus
            this.ColStatus.DataType = enumDataType.Normal;
            this.ColStatus.HeaderText = "St";
            this.ColStatus.MaxInputLength = 1;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.SumThisColumn = false;
            this.ColStatus.TabStop = true;
            this.ColStatus.Width = 30;

            // cboTransportId
            this.cboTransportId.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboTransportId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = enumDatabase.CurrentDb;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new Point(90, 290);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new Size(179, 26);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 19;
            this.cboTransportId.ValueMember = "TransportId";

            // cboLocalOgs
            this.cboLocalOgs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboLocalOgs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = enumDatabase.CurrentDb;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[]
            {
                "Local",
                "Ogs",
                "Export",
                "Import"
            });
            this.cboLocalOgs.Location = new Point(92, 318);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new Size(69, 26);
            this.cboLocalOgs.TabIndex = 20;
            this.cboLocalOgs.ValueMember = "LocalOgs";

            // lblLrDt
            this.lblLrDt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblLrDt.AutoSize = true;
            this.lblLrDt.BackColor = Color.Transparent;
            this.lblLrDt.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLrDt.Location = new Point(279, 269);
            this.lblLrDt.Name = "lblLrDt";
            this.lblLrDt.Size = new Size(54, 13);
            this.lblLrDt.TabIndex = 88;
            this.lblLrDt.Text = "&LrDate :";

            // txtLrDt
            this.txtLrDt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtLrDt.BackColor = Color.White;
            this.txtLrDt.DataType = enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtLrDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new Point(334, 264);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new Size(87, 25);
            this.txtLrDt.TabIndex = 18;

            // txtLrNo
            this.txtLrNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtLrNo.BackColor = Color.White;
            this.txtLrNo.Charactercasing = CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = CharacterCasing.Upper;
            this.txtLrNo.DataType = enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtLrNo.Location = new Point(90, 264);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new Size(179, 25);
            this.txtLrNo.TabIndex = 17;
            this.txtLrNo.ToolTip = "";

            // lblLrNo
            this.lblLrNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblLrNo.AutoSize = true;
            this.lblLrNo.BackColor = Color.Transparent;
            this.lblLrNo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLrNo.Location = new Point(47, 268);
            this.lblLrNo.Name = "lblLrNo";
            this.lblLrNo.Size = new Size(42, 13);
            this.lblLrNo.TabIndex = 87;
            this.lblLrNo.Text = "LrNo :";

            // zalverioLabel36
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = Color.Transparent;
            this.zalverioLabel36.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel36.Location = new Point(177, 64);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new Size(52, 13);
            this.zalverioLabel36.TabIndex = 90;
            this.zalverioLabel36.Text = "Cur.Bal.";

            // TextCurBal
            this.TextCurBal.BackColor = Color.White;
            this.TextCurBal.Charactercasing = CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = CharacterCasing.Upper;
            this.TextCurBal.DataType = enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextCurBal.Location = new Point(234, 60);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new Size(96, 25);
            this.TextCurBal.TabIndex = 89;
            this.TextCurBal.ToolTip = "";

            // cboCurrencyId
            this.cboCurrencyId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCurrencyId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCurrencyId.BackColor = Color.White;
            this.cboCurrencyId.ColsToDisp = 1;
            this.cboCurrencyId.Database = enumDatabase.CurrentDb;
            this.cboCurrencyId.DisplayMember = "CurrencyName";
            this.cboCurrencyId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboCurrencyId.EntityName = "CurrencyMst";
            this.cboCurrencyId.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboCurrencyId.FormattingEnabled = true;
            this.cboCurrencyId.FormName_WithDll = "Liabrary.frmCurrencyMst";
            this.cboCurrencyId.Location = new Point(408, 65);
            this.cboCurrencyId.Name = "cboCurrencyId";
            this.cboCurrencyId.Size = new Size(84, 26);
            this.cboCurrencyId.SQLQuery.Add("select  CurrencyName,  CurrencyId ");
            this.cboCurrencyId.SQLQuery.Add("from CurrDb.CurrencyMst");
            this.cboCurrencyId.SQLQuery.Add("order by CurrencyName");
            this.cboCurrencyId.TabIndex = 9;
            this.cboCurrencyId.ValueMember = "CurrencyId";

            // lblCurrency
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = Color.Transparent;
            this.lblCurrency.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCurrency.Location = new Point(333, 70);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(78, 16);
            this.lblCurrency.TabIndex = 123;
            this.lblCurrency.Text = "Currency :";

            // txtCurrencyRate
            this.txtCurrencyRate.BackColor = Color.White;
            this.txtCurrencyRate.Charactercasing = CharacterCasing.Upper;
            this.txtCurrencyRate.CharacterCasing = CharacterCasing.Upper;
            this.txtCurrencyRate.DataType = enumDataType.NumericOnly;
            this.txtCurrencyRate.DisplayFormat = "N2";
            this.txtCurrencyRate.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtCurrencyRate.Location = new Point(544, 65);
            this.txtCurrencyRate.MaxLength = 9;
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.Size = new Size(60, 25);
            this.txtCurrencyRate.TabIndex = 10;
            this.txtCurrencyRate.TextAlign = HorizontalAlignment.Right;
            this.txtCurrencyRate.ToolTip = "";
            this.txtCurrencyRate.Click += new EventHandler(this.txtCurrencyRate_Click);

            // lblCurrencyRate
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = Color.Transparent;
            this.lblCurrencyRate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCurrencyRate.Location = new Point(495, 69);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new Size(49, 16);
            this.lblCurrencyRate.TabIndex = 125;
            this.lblCurrencyRate.Text = "Rate :";

            // txtCurrencyAmt
            this.txtCurrencyAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtCurrencyAmt.BackColor = Color.White;
            this.txtCurrencyAmt.Charactercasing = CharacterCasing.Upper;
            this.txtCurrencyAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtCurrencyAmt.DataType = enumDataType.NumericOnly;
            this.txtCurrencyAmt.DisplayFormat = "N2";
            this.txtCurrencyAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtCurrencyAmt.Location = new Point(563, 265);
            this.txtCurrencyAmt.MaxLength = 9;
            this.txtCurrencyAmt.Name = "txtCurrencyAmt";
            this.txtCurrencyAmt.Size = new Size(89, 25);
            this.txtCurrencyAmt.TabIndex = 129;
            this.txtCurrencyAmt.TabStop = false;
            this.txtCurrencyAmt.TextAlign = HorizontalAlignment.Right;
            this.txtCurrencyAmt.ToolTip = "";

            // lblCurrencyAmt
            this.lblCurrencyAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = Color.Transparent;
            this.lblCurrencyAmt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCurrencyAmt.Location = new Point(485, 268);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new Size(75, 16);
            this.lblCurrencyAmt.TabIndex = 130;
            this.lblCurrencyAmt.Text = "Curr.Amt :";

            // TextDiffAmt
            this.TextDiffAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TextDiffAmt.BackColor = Color.White;
            this.TextDiffAmt.Charactercasing = CharacterCasing.Upper;
            this.TextDiffAmt.CharacterCasing = CharacterCasing.Upper;
            this.TextDiffAmt.DataType = enumDataType.NumericOnly;
            this.TextDiffAmt.DisplayFormat = "N2";
            this.TextDiffAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextDiffAmt.Location = new Point(709, 294);
            this.TextDiffAmt.MaxLength = 9;
            this.TextDiffAmt.Name = "TextDiffAmt";
            this.TextDiffAmt.Size = new Size(82, 25);
            this.TextDiffAmt.TabIndex = 131;
            this.TextDiffAmt.TabStop = false;
            this.TextDiffAmt.TextAlign = HorizontalAlignment.Right;
            this.TextDiffAmt.ToolTip = "";

            // zalverioLabel10
            this.zalverioLabel10.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = Color.Transparent;
            this.zalverioLabel10.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel10.Location = new Point(639, 299);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new Size(66, 16);
            this.zalverioLabel10.TabIndex = 132;
            this.zalverioLabel10.Text = "Diff.Amt:";

            // txtTDisc2Amt
            this.txtTDisc2Amt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTDisc2Amt.BackColor = Color.White;
            this.txtTDisc2Amt.Charactercasing = CharacterCasing.Upper;
            this.txtTDisc2Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDisc2Amt.DataType = enumDataType.Normal;
            this.txtTDisc2Amt.DisplayFormat = "N2";
            this.txtTDisc2Amt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDisc2Amt.Location = new Point(148, 486);
            this.txtTDisc2Amt.MaxLength = 6;
            this.txtTDisc2Amt.Name = "txtTDisc2Amt";
            this.txtTDisc2Amt.Size = new Size(78, 25);
            this.txtTDisc2Amt.TabIndex = 134;
            this.txtTDisc2Amt.TextAlign = HorizontalAlignment.Right;
            this.txtTDisc2Amt.ToolTip = "";

            // zalverioLabel14
            this.zalverioLabel14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = Color.Transparent;
            this.zalverioLabel14.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel14.Location = new Point(71, 492);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new Size(74, 13);
            this.zalverioLabel14.TabIndex = 133;
            this.zalverioLabel14.Text = "Disc.Amt2 :";

            // cboReason
            this.cboReason.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboReason.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboReason.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboReason.BackColor = Color.White;
            this.cboReason.ColsToDisp = 1;
            this.cboReason.Database = enumDatabase.CurrentDb;
            this.cboReason.DisplayMember = "Reason";
            this.cboReason.EntityName = "";
            this.cboReason.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboReason.FormattingEnabled = true;
            this.cboReason.Items.AddRange(new object[]
            {
                "01-Sales Return",
                "02-Post Sale Discount",
                "03-Deficiency in services",
                "04-Correction in Invoice",
                "05-Change in POS",
                "06-Finalization of Provisional assessment",
                "07-Others",
                ""
            });
            this.cboReason.Location = new Point(331, 433);
            this.cboReason.Name = "cboReason";
            this.cboReason.Size = new Size(117, 26);
            this.cboReason.TabIndex = 22;
            this.cboReason.ValueMember = "Reason";

            // zalverioLabel15
            this.zalverioLabel15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = Color.Transparent;
            this.zalverioLabel15.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel15.Location = new Point(270, 438);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new Size(58, 13);
            this.zalverioLabel15.TabIndex = 136;
            this.zalverioLabel15.Text = "Reason :";

            // txtDocNo
            this.txtDocNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDocNo.BackColor = Color.White;
            this.txtDocNo.Charactercasing = CharacterCasing.Upper;
            this.txtDocNo.CharacterCasing = CharacterCasing.Upper;
            this.txtDocNo.DataType = enumDataType.Normal;
            this.txtDocNo.DisplayFormat = "";
            this.txtDocNo.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtDocNo.Location = new Point(670, 89);
            this.txtDocNo.MaxLength = 20;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new Size(108, 25);
            this.txtDocNo.TabIndex = 14;
            this.txtDocNo.ToolTip = "";

            // zalverioLabel18
            this.zalverioLabel18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = Color.Transparent;
            this.zalverioLabel18.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel18.Location = new Point(612, 95);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new Size(53, 13);
            this.zalverioLabel18.TabIndex = 137;
            this.zalverioLabel18.Text = "DocNo :";

            // txteBillNo
            this.txteBillNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txteBillNo.BackColor = Color.White;
            this.txteBillNo.Charactercasing = CharacterCasing.Upper;
            this.txteBillNo.CharacterCasing = CharacterCasing.Upper;
            this.txteBillNo.DataType = enumDataType.Normal;
            this.txteBillNo.DisplayFormat = "";
            this.txteBillNo.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txteBillNo.Location = new Point(670, 59);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new Size(91, 23);
            this.txteBillNo.TabIndex = 11;
            this.txteBillNo.ToolTip = "";

            // zalverioLabel20
            this.zalverioLabel20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = Color.Transparent;
            this.zalverioLabel20.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel20.Location = new Point(605, 65);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new Size(62, 13);
            this.zalverioLabel20.TabIndex = 177;
            this.zalverioLabel20.Text = "eBill_No :";

            // zalverioLabel22
            this.zalverioLabel22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = Color.Transparent;
            this.zalverioLabel22.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel22.Location = new Point(773, 62);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new Size(71, 13);
            this.zalverioLabel22.TabIndex = 176;
            this.zalverioLabel22.Text = "eBill.Date :";

            // txteBillDt
            this.txteBillDt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txteBillDt.BackColor = Color.White;
            this.txteBillDt.DataType = enumDataType.Date;
            this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
            this.txteBillDt.Enabled = false;
            this.txteBillDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txteBillDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txteBillDt.Location = new Point(847, 57);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new Size(91, 25);
            this.txteBillDt.TabIndex = 12;

            // cboEntryFor
            this.cboEntryFor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboEntryFor.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboEntryFor.BackColor = Color.White;
            this.cboEntryFor.ColsToDisp = 1;
            this.cboEntryFor.Database = enumDatabase.CurrentDb;
            this.cboEntryFor.DisplayMember = "EntryFor";
            this.cboEntryFor.EntityName = "";
            this.cboEntryFor.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboEntryFor.FormattingEnabled = true;
            this.cboEntryFor.Items.AddRange(new object[]
            {
                "SALE",
                "PURCHASE"
            });
            this.cboEntryFor.Location = new Point(402, 3);
            this.cboEntryFor.Name = "cboEntryFor";
            this.cboEntryFor.Size = new Size(91, 26);
            this.cboEntryFor.TabIndex = 4;
            this.cboEntryFor.ValueMember = "EntryFor";

            // lblAgainst
            this.lblAgainst.AutoSize = true;
            this.lblAgainst.BackColor = Color.Transparent;
            this.lblAgainst.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAgainst.Location = new Point(341, 9);
            this.lblAgainst.Name = "lblAgainst";
            this.lblAgainst.Size = new Size(58, 13);
            this.lblAgainst.TabIndex = 179;
            this.lblAgainst.Text = "Against :";

            // zalverioLabel12
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = Color.Transparent;
            this.zalverioLabel12.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel12.Location = new Point(456, 97);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new Size(51, 13);
            this.zalverioLabel12.TabIndex = 181;
            this.zalverioLabel12.Text = "DocDt :";

            // txtDocDt
            this.txtDocDt.BackColor = Color.White;
            this.txtDocDt.DataType = enumDataType.Date;
            this.txtDocDt.DisplayFormat = "dd/MM/yyyy";
            this.txtDocDt.Enabled = false;
            this.txtDocDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtDocDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtDocDt.Location = new Point(513, 91);
            this.txtDocDt.Mask = "00/00/0000";
            this.txtDocDt.Name = "txtDocDt";
            this.txtDocDt.Size = new Size(91, 25);
            this.txtDocDt.TabIndex = 13;

            // TextGstAmt
            this.TextGstAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TextGstAmt.BackColor = Color.White;
            this.TextGstAmt.Charactercasing = CharacterCasing.Upper;
            this.TextGstAmt.CharacterCasing = CharacterCasing.Upper;
            this.TextGstAmt.DataType = enumDataType.NumericOnly;
            this.TextGstAmt.DisplayFormat = "N0";
            this.TextGstAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextGstAmt.Location = new Point(467, 293);
            this.TextGstAmt.MaxLength = 6;
            this.TextGstAmt.Name = "TextGstAmt";
            this.TextGstAmt.Size = new Size(92, 25);
            this.TextGstAmt.TabIndex = 183;
            this.TextGstAmt.TextAlign = HorizontalAlignment.Right;
            this.TextGstAmt.ToolTip = "";

            // zalverioLabel17
            this.zalverioLabel17.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = Color.Transparent;
            this.zalverioLabel17.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.zalverioLabel17.ForeColor = Color.Red;
            this.zalverioLabel17.Location = new Point(427, 298);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new Size(40, 13);
            this.zalverioLabel17.TabIndex = 184;
            this.zalverioLabel17.Text = "GST :";

            // zalverioLabel25
            this.zalverioLabel25.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = Color.Transparent;
            this.zalverioLabel25.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel25.Location = new Point(457, 488);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new Size(44, 16);
            this.zalverioLabel25.TabIndex = 190;
            this.zalverioLabel25.Text = "(Y/N)";

            // txtTdsOnNetAmt
            this.txtTdsOnNetAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTdsOnNetAmt.BackColor = Color.White;
            this.txtTdsOnNetAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTdsOnNetAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTdsOnNetAmt.DataType = enumDataType.Normal;
            this.txtTdsOnNetAmt.DisplayFormat = "";
            this.txtTdsOnNetAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTdsOnNetAmt.Location = new Point(419, 485);
            this.txtTdsOnNetAmt.MaxLength = 1;
            this.txtTdsOnNetAmt.Name = "txtTdsOnNetAmt";
            this.txtTdsOnNetAmt.Size = new Size(29, 24);
            this.txtTdsOnNetAmt.TabIndex = 28;
            this.txtTdsOnNetAmt.ToolTip = "";

            // zalverioLabel26
            this.zalverioLabel26.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = Color.Transparent;
            this.zalverioLabel26.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel26.Location = new Point(318, 488);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new Size(113, 16);
            this.zalverioLabel26.TabIndex = 189;
            this.zalverioLabel26.Text = "TDSOnNetAmt :";

            // txtTDSAmt
            this.txtTDSAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDSAmt.BackColor = Color.White;
            this.txtTDSAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTDSAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDSAmt.DataType = enumDataType.NumericOnly;
            this.txtTDSAmt.DisplayFormat = "N2";
            this.txtTDSAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDSAmt.Location = new Point(636, 485);
            this.txtTDSAmt.MaxLength = 6;
            this.txtTDSAmt.Name = "txtTDSAmt";
            this.txtTDSAmt.Size = new Size(104, 24);
            this.txtTDSAmt.TabIndex = 30;
            this.txtTDSAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTDSAmt.ToolTip = "";
            this.txtTDSAmt.KeyDown += new KeyEventHandler(this.txtTDSAmt_KeyDown);

            // txtTDSPer
            this.txtTDSPer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDSPer.BackColor = Color.White;
            this.txtTDSPer.Charactercasing = CharacterCasing.Upper;
            this.txtTDSPer.CharacterCasing = CharacterCasing.Upper;
            this.txtTDSPer.DataType = enumDataType.NumericOnly;
            this.txtTDSPer.DisplayFormat = "N2";
            this.txtTDSPer.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDSPer.Location = new Point(576, 485);
            this.txtTDSPer.MaxLength = 6;
            this.txtTDSPer.Name = "txtTDSPer";
            this.txtTDSPer.Size = new Size(57, 24);
            this.txtTDSPer.TabIndex = 29;
            this.txtTDSPer.TextAlign = HorizontalAlignment.Right;
            this.txtTDSPer.ToolTip = "";
            this.txtTDSPer.Validated += new EventHandler(this.txtTDSPer_Validated);

            // zalverioLabel35
            this.zalverioLabel35.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = Color.Transparent;
            this.zalverioLabel35.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel35.Location = new Point(508, 490);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new Size(64, 16);
            this.zalverioLabel35.TabIndex = 188;
            this.zalverioLabel35.Text = "TDS % :";

            // txtPaybleAmt
            this.txtPaybleAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtPaybleAmt.BackColor = Color.White;
            this.txtPaybleAmt.Charactercasing = CharacterCasing.Upper;
            this.txtPaybleAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtPaybleAmt.DataType = enumDataType.NumericOnly;
            this.txtPaybleAmt.DisplayFormat = "N2";
            this.txtPaybleAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtPaybleAmt.Location = new Point(839, 485);
            this.txtPaybleAmt.MaxLength = 6;
            this.txtPaybleAmt.Name = "txtPaybleAmt";
            this.txtPaybleAmt.Size = new Size(104, 24);
            this.txtPaybleAmt.TabIndex = 192;
            this.txtPaybleAmt.TabStop = false;
            this.txtPaybleAmt.TextAlign = HorizontalAlignment.Right;
            this.txtPaybleAmt.ToolTip = "";

            // zalverioLabel37
            this.zalverioLabel37.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = Color.Transparent;
            this.zalverioLabel37.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel37.Location = new Point(739, 488);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new Size(101, 16);
            this.zalverioLabel37.TabIndex = 191;
            this.zalverioLabel37.Text = "Payable Amt :";

            // zalverioLabel47
            this.zalverioLabel47.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = Color.Transparent;
            this.zalverioLabel47.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel47.Location = new Point(774, 463);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new Size(65, 13);
            this.zalverioLabel47.TabIndex = 251;
            this.zalverioLabel47.Text = "Final Amt:";

            // txtFinalAmt
            this.txtFinalAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtFinalAmt.BackColor = Color.White;
            this.txtFinalAmt.Charactercasing = CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtFinalAmt.DataType = enumDataType.NumericOnly;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Enabled = false;
            this.txtFinalAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtFinalAmt.Location = new Point(839, 458);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.Size = new Size(104, 25);
            this.txtFinalAmt.TabIndex = 249;
            this.txtFinalAmt.TextAlign = HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";

            // txtTCSAmt
            this.txtTCSAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTCSAmt.BackColor = Color.White;
            this.txtTCSAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTCSAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTCSAmt.DataType = enumDataType.NumericOnly;
            this.txtTCSAmt.DisplayFormat = "N2";
            this.txtTCSAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTCSAmt.Location = new Point(635, 459);
            this.txtTCSAmt.MaxLength = 6;
            this.txtTCSAmt.Name = "txtTCSAmt";
            this.txtTCSAmt.Size = new Size(105, 24);
            this.txtTCSAmt.TabIndex = 27;
            this.txtTCSAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTCSAmt.ToolTip = "";
            this.txtTCSAmt.KeyDown += new KeyEventHandler(this.txtTCSAmt_KeyDown);

            // txtTCSPer
            this.txtTCSPer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTCSPer.BackColor = Color.White;
            this.txtTCSPer.Charactercasing = CharacterCasing.Upper;
            this.txtTCSPer.CharacterCasing = CharacterCasing.Upper;
            this.txtTCSPer.DataType = enumDataType.NumericOnly;
            this.txtTCSPer.DisplayFormat = "N3";
            this.txtTCSPer.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTCSPer.Location = new Point(576, 459);
            this.txtTCSPer.MaxLength = 6;
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.Size = new Size(57, 24);
            this.txtTCSPer.TabIndex = 26;
            this.txtTCSPer.TextAlign = HorizontalAlignment.Right;
            this.txtTCSPer.ToolTip = "";
            this.txtTCSPer.Validated += new EventHandler(this.txtTCSPer_Validated);

            // zalverioLabel48
            this.zalverioLabel48.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = Color.Transparent;
            this.zalverioLabel48.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel48.Location = new Point(536, 463);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new Size(41, 16);
            this.zalverioLabel48.TabIndex = 250;
            this.zalverioLabel48.Text = "TCS:";

            // txtIsRcm
            this.txtIsRcm.BackColor = Color.White;
            this.txtIsRcm.Charactercasing = CharacterCasing.Upper;
            this.txtIsRcm.CharacterCasing = CharacterCasing.Upper;
            this.txtIsRcm.DataType = enumDataType.Normal;
            this.txtIsRcm.DisplayFormat = "";
            this.txtIsRcm.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIsRcm.Location = new Point(413, 460);
            this.txtIsRcm.MaxLength = 1;
            this.txtIsRcm.Name = "txtIsRcm";
            this.txtIsRcm.Size = new Size(35, 23);
            this.txtIsRcm.TabIndex = 252;
            this.txtIsRcm.ToolTip = "";

            // zalverioLabel38
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = Color.Transparent;
            this.zalverioLabel38.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel38.Location = new Point(348, 465);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new Size(59, 13);
            this.zalverioLabel38.TabIndex = 253;
            this.zalverioLabel38.Text = "IS RCM :";

            // frmSaleRtnMst
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(946, 535);
            base.Controls.Add(this.txtIsRcm);
            base.Controls.Add(this.zalverioLabel38);
            base.Controls.Add(this.zalverioLabel47);
            base.Controls.Add(this.txtFinalAmt);
            base.Controls.Add(this.txtTCSAmt);
            base.Controls.Add(this.txtTCSPer);
            base.Controls.Add(this.zalverioLabel48);
            base.Controls.Add(this.txtPaybleAmt);
            base.Controls.Add(this.zalverioLabel37);
            base.Controls.Add(this.zalverioLabel25);
            base.Controls.Add(this.txtTdsOnNetAmt);
            base.Controls.Add(this.zalverioLabel26);
            base.Controls.Add(this.txtTDSAmt);
            base.Controls.Add(this.txtTDSPer);
            base.Controls.Add(this.zalverioLabel35);
            base.Controls.Add(this.zalverioLabel17);
            base.Controls.Add(this.TextGstAmt);
            base.Controls.Add(this.zalverioLabel12);
            base.Controls.Add(this.txtDocDt);
            base.Controls.Add(this.cboEntryFor);
            base.Controls.Add(this.lblAgainst);
            base.Controls.Add(this.txteBillNo);
            base.Controls.Add(this.zalverioLabel20);
            base.Controls.Add(this.zalverioLabel22);
            base.Controls.Add(this.txteBillDt);
            base.Controls.Add(this.txtDocNo);
            base.Controls.Add(this.zalverioLabel18);
            base.Controls.Add(this.cboReason);
            base.Controls.Add(this.zalverioLabel15);
            base.Controls.Add(this.txtTDisc2Amt);
            base.Controls.Add(this.zalverioLabel14);
            base.Controls.Add(this.TextDiffAmt);
            base.Controls.Add(this.zalverioLabel10);
            base.Controls.Add(this.txtCurrencyAmt);
            base.Controls.Add(this.lblCurrencyAmt);
            base.Controls.Add(this.txtCurrencyRate);
            base.Controls.Add(this.lblCurrencyRate);
            base.Controls.Add(this.cboCurrencyId);
            base.Controls.Add(this.lblCurrency);
            base.Controls.Add(this.zalverioLabel36);
            base.Controls.Add(this.TextCurBal);
            base.Controls.Add(this.lblLrDt);
            base.Controls.Add(this.txtLrDt);
            base.Controls.Add(this.txtLrNo);
            base.Controls.Add(this.lblLrNo);
            base.Controls.Add(this.cboLocalOgs);
            base.Controls.Add(this.cboTransportId);
            base.Controls.Add(this.btnAdjust);
            base.Controls.Add(this.grdAdjBill);
            base.Controls.Add(this.grpVat);
            base.Controls.Add(this.txtTGAmt);
            base.Controls.Add(this.zalverioLabel8);
            base.Controls.Add(this.cboStatus);
            base.Controls.Add(this.zalverioLabel21);
            base.Controls.Add(this.cboFromOrdChl);
            base.Controls.Add(this.zalverioLabel6);
            base.Controls.Add(this.txtTDisc1Amt);
            base.Controls.Add(this.zalverioLabel27);
            base.Controls.Add(this.txtTCessAmt);
            base.Controls.Add(this.txtTVatAmt);
            base.Controls.Add(this.zalverioLabel24);
            base.Controls.Add(this.txtTDiscAmt);
            base.Controls.Add(this.zalverioLabel23);
            base.Controls.Add(this.cboTaxType);
            base.Controls.Add(this.zalverioLabel19);
            base.Controls.Add(this.TextAddress);
            base.Controls.Add(this.zalverioLabel11);
            base.Controls.Add(this.lblTransport);
            base.Controls.Add(this.txtNetAmt);
            base.Controls.Add(this.zalverioLabel16);
            base.Controls.Add(this.txtTAmt);
            base.Controls.Add(this.zalverioLabel13);
            base.Controls.Add(this.cboBookId);
            base.Controls.Add(this.cboMode);
            base.Controls.Add(this.zalverioLabel9);
            base.Controls.Add(this.zalverioLabel7);
            base.Controls.Add(this.txtSerialDt);
            base.Controls.Add(this.cboAgentId);
            base.Controls.Add(this.zalverioLabel4);
            base.Controls.Add(this.grdPurc);
            base.Controls.Add(this.txtRemarks);
            base.Controls.Add(this.zalverioLabel3);
            base.Controls.Add(this.txtSerialNo);
            base.Controls.Add(this.zalverioLabel5);
            base.Controls.Add(this.cboAccId);
            base.Controls.Add(this.zalverioLabel2);
            base.Controls.Add(this.zalverioLabel1);
            base.EntityName = "SaleRtnMst";
            base.Name = "frmSaleRtnMst";
            this.Text = "Sale Return Module";
            base.ViewBoxWidth = 400;
            base.InsertBefore_Click += new eventDelegate(this.frmSaleRtnMst_InsertBefore_Click);
            base.InsertAfter_Click += new eventDelegate(this.frmSaleRtnMst_InsertAfter_Click);
            base.EditAfter_Click += new eventDelegate(this.frmSaleRtnMst_EditAfter_Click);
            base.DeleteBefore_Click += new eventDelegate(this.frmSaleRtnMst_DeleteBefore_Click);
            base.DeleteAfter_Click += new eventDelegate(this.frmSaleRtnMst_DeleteAfter_Click);
            base.SaveBefore_Click += new eventDelegate(this.frmSaleRtnMst_SaveBefore_Click);
            base.SaveAfter_Click += new eventDelegate(this.frmSaleRtnMst_SaveAfter_Click);
            base.Print_Click += new eventDelegate(this.frmSaleRtnMst_Print_Click);
            base.View_Click += new eventDelegate(this.frmSaleRtnMst_View_Click);
            base.Detail_Click += new eventDelegate(this.frmSaleRtnMst_Detail_Click);
            base.OnLoadNav += new LoadDelegate(this.frmSaleRtnMst_OnLoadNav);
            base.Load += new EventHandler(this.frmSaleRtnMst_Load);

            // Reset ChildIndex
            base.Controls.SetChildIndex(this.zalverioLabel1, 0);
            base.Controls.SetChildIndex(this.zalverioLabel2, 0);
            base.Controls.SetChildIndex(this.cboAccId, 0);
            base.Controls.SetChildIndex(this.zalverioLabel5, 0);
            base.Controls.SetChildIndex(this.txtSerialNo, 0);
            base.Controls.SetChildIndex(this.zalverioLabel3, 0);
            base.Controls.SetChildIndex(this.txtRemarks, 0);
            base.Controls.SetChildIndex(this.grdPurc, 0);
            base.Controls.SetChildIndex(this.zalverioLabel4, 0);
            base.Controls.SetChildIndex(this.cboAgentId, 0);
            base.Controls.SetChildIndex(this.txtSerialDt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel7, 0);
            base.Controls.SetChildIndex(this.zalverioLabel9, 0);
            base.Controls.SetChildIndex(this.cboMode, 0);
            base.Controls.SetChildIndex(this.cboBookId, 0);
            base.Controls.SetChildIndex(this.zalverioLabel13, 0);
            base.Controls.SetChildIndex(this.txtTAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel16, 0);
            base.Controls.SetChildIndex(this.txtNetAmt, 0);
            base.Controls.SetChildIndex(this.lblTransport, 0);
            base.Controls.SetChildIndex(this.zalverioLabel11, 0);
            base.Controls.SetChildIndex(this.TextAddress, 0);
            base.Controls.SetChildIndex(this.zalverioLabel19, 0);
            base.Controls.SetChildIndex(this.cboTaxType, 0);
            base.Controls.SetChildIndex(this.zalverioLabel23, 0);
            base.Controls.SetChildIndex(this.txtTDiscAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel24, 0);
            base.Controls.SetChildIndex(this.txtTVatAmt, 0);
            base.Controls.SetChildIndex(this.txtTCessAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel27, 0);
            base.Controls.SetChildIndex(this.txtTDisc1Amt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel6, 0);
            base.Controls.SetChildIndex(this.cboFromOrdChl, 0);
            base.Controls.SetChildIndex(this.zalverioLabel21, 0);
            base.Controls.SetChildIndex(this.cboStatus, 0);
            base.Controls.SetChildIndex(this.zalverioLabel8, 0);
            base.Controls.SetChildIndex(this.txtTGAmt, 0);
            base.Controls.SetChildIndex(this.grpVat, 0);
            base.Controls.SetChildIndex(this.grdAdjBill, 0);
            base.Controls.SetChildIndex(this.btnAdjust, 0);
            base.Controls.SetChildIndex(this.cboTransportId, 0);
            base.Controls.SetChildIndex(this.cboLocalOgs, 0);
            base.Controls.SetChildIndex(this.lblLrNo, 0);
            base.Controls.SetChildIndex(this.txtLrNo, 0);
            base.Controls.SetChildIndex(this.txtLrDt, 0);
            base.Controls.SetChildIndex(this.lblLrDt, 0);
            base.Controls.SetChildIndex(this.TextCurBal, 0);
            base.Controls.SetChildIndex(this.zalverioLabel36, 0);
            base.Controls.SetChildIndex(this.lblCurrency, 0);
            base.Controls.SetChildIndex(this.cboCurrencyId, 0);
            base.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            base.Controls.SetChildIndex(this.txtCurrencyRate, 0);
            base.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            base.Controls.SetChildIndex(this.txtCurrencyAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel10, 0);
            base.Controls.SetChildIndex(this.TextDiffAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel14, 0);
            base.Controls.SetChildIndex(this.txtTDisc2Amt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel15, 0);
            base.Controls.SetChildIndex(this.cboReason, 0);
            base.Controls.SetChildIndex(this.zalverioLabel18, 0);
            base.Controls.SetChildIndex(this.txtDocNo, 0);
            base.Controls.SetChildIndex(this.txteBillDt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel22, 0);
            base.Controls.SetChildIndex(this.zalverioLabel20, 0);
            base.Controls.SetChildIndex(this.txteBillNo, 0);
            base.Controls.SetChildIndex(this.lblAgainst, 0);
            base.Controls.SetChildIndex(this.cboEntryFor, 0);
            base.Controls.SetChildIndex(this.txtDocDt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel12, 0);
            base.Controls.SetChildIndex(this.TextGstAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel17, 0);
            base.Controls.SetChildIndex(this.zalverioLabel35, 0);
            base.Controls.SetChildIndex(this.txtTDSPer, 0);
            base.Controls.SetChildIndex(this.txtTDSAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel26, 0);
            base.Controls.SetChildIndex(this.txtTdsOnNetAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel25, 0);
            base.Controls.SetChildIndex(this.zalverioLabel37, 0);
            base.Controls.SetChildIndex(this.txtPaybleAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel48, 0);
            base.Controls.SetChildIndex(this.txtTCSPer, 0);
            base.Controls.SetChildIndex(this.txtTCSAmt, 0);
            base.Controls.SetChildIndex(this.txtFinalAmt, 0);
            base.Controls.SetChildIndex(this.zalverioLabel47, 0);
            base.Controls.SetChildIndex(this.zalverioLabel38, 0);
            base.Controls.SetChildIndex(this.txtIsRcm, 0);

            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.grdPurc).EndInit();
            this.grpVat.ResumeLayout(false);
            this.grpVat.PerformLayout();
            ((ISupportInitialize)this.grdAdjBill).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
