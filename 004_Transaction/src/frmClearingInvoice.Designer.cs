using System;
using Liabrary;
namespace Transaction
{

    public partial class frmClearingInvoice : frmNavigation
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearingInvoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblBESBNo = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.cboHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
            this.txtContainerNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtContainerSealNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtDoorDelivery = new Liabrary.ZalverioTextBox(this.components);
            this.lblBESBDate = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtCurrencyAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.TextGstin = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtTVatAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.TextState = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtRefName = new Liabrary.ZalverioTextBox(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSAC = new Liabrary.ZalverioComboColumn();
            this.ColDeliveryAt = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstItemId = new Liabrary.ZalverioComboColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.txtTIGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtTSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel46 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtOrdNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtBillNoStr = new Liabrary.ZalverioTextBox(this.components);
            this.cboSaleChlnId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.TextBillToState = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.txtRndOff = new Liabrary.ZalverioTextBox(components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(components);
            this.TextERIRNo = new Liabrary.ZalverioTextBox(components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(63, 59);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Customer :";
            // 
            // cboAccId
            // 
            this.cboAccId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(138, 80);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(339, 24);
            this.cboAccId.SQLQuery.Add("select  ltrim(isnull(AM.AccName,\'\')) + \'-\' + ltrim(isnull(AM.AccCode,\'\')) AccName,  AM.BlockNo, AM.Street, " +
        "AM.LandMark, CM.CityName, isnull(AreaMst.AreaName,\'\') AreaName,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,\'\') AgentName,isnull(CategoryMst.CategoryName,\'\') Category,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,\'\') TransportName,isnull(StationMst.CityName,\'\') Station,");
            this.cboAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add("AM.AccId, isnull(AM.CategoryId,0) CategoryId, isnull(AM.TransportId,0) TransportId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, isnull(AM.AcGrpId,0) AcGrpId,isnull(AM.StationId,0) StationId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr, isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit, isnull(AM.CrLimit,0) CrLimit, isnull(AM.BlackList,\'\') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd, isnull(AM.AccType,\'\') AccType,isnull(AM.CategoryType,\'\') CategoryType,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,isnull(AM.AreaId,0) AreaId, isnull(AM.CityId," +
        "0) CityId");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType In (\'SALES\',\'PURCHASE\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 8;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.SelectedValueChanged += new System.EventHandler(this.cboAccId_SelectedValueChanged);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(338, 6);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtChlDt
            // 
            this.txtChlDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(386, 2);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(91, 23);
            this.txtChlDt.TabIndex = 4;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(76, 7);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(58, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Job No. :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(77, 136);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Courier :";
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(138, 132);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(197, 24);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 9;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(792, 158);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(99, 23);
            this.txtLrDt.TabIndex = 12;
            // 
            // txtLrNo
            // 
            this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(482, 158);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(167, 23);
            this.txtLrNo.TabIndex = 11;
            this.txtLrNo.ToolTip = "";
            // 
            // lblBESBNo
            // 
            this.lblBESBNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblBESBNo.AutoSize = true;
            this.lblBESBNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBESBNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBESBNo.Location = new System.Drawing.Point(406, 163);
            this.lblBESBNo.Name = "lblBESBNo";
            this.lblBESBNo.Size = new System.Drawing.Size(71, 13);
            this.lblBESBNo.TabIndex = 87;
            this.lblBESBNo.Text = "BE/SB No :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(-1, 161);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(137, 16);
            this.zalverioLabel9.TabIndex = 91;
            this.zalverioLabel9.Text = "Goods Description :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(653, 58);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(102, 16);
            this.zalverioLabel13.TabIndex = 95;
            this.zalverioLabel13.Text = "Imp/ExpPlace:";
            // 
            // cboHasteId
            // 
            this.cboHasteId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHasteId.BackColor = System.Drawing.Color.White;
            this.cboHasteId.ColsToDisp = 1;
            this.cboHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboHasteId.DisplayMember = "HasteName";
            this.cboHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboHasteId.EntityName = "HasteMst";
            this.cboHasteId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasteId.FormattingEnabled = true;
            this.cboHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboHasteId.Location = new System.Drawing.Point(753, 54);
            this.cboHasteId.Name = "cboHasteId";
            this.cboHasteId.Size = new System.Drawing.Size(138, 24);
            this.cboHasteId.SQLQuery.Add("select  HasteName ,  isnull(HasteId,0)  HasteId ");
            this.cboHasteId.SQLQuery.Add("from CurrDb.HasteMst");
            this.cboHasteId.SQLQuery.Add("order by HasteName ");
            this.cboHasteId.TabIndex = 10;
            this.cboHasteId.ValueMember = "HasteId";
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(403, 135);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(74, 16);
            this.lblCurrencyRate.TabIndex = 134;
            this.lblCurrencyRate.Text = "Package :";
            // 
            // txtContainerNo
            // 
            this.txtContainerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtContainerNo.BackColor = System.Drawing.Color.White;
            this.txtContainerNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContainerNo.DisplayFormat = "";
            this.txtContainerNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContainerNo.Location = new System.Drawing.Point(482, 107);
            this.txtContainerNo.MaxLength = 20;
            this.txtContainerNo.Name = "txtContainerNo";
            this.txtContainerNo.Size = new System.Drawing.Size(167, 23);
            this.txtContainerNo.TabIndex = 18;
            this.txtContainerNo.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(406, 112);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel15.TabIndex = 145;
            this.zalverioLabel15.Text = "MAWB No :";
            // 
            // txtContainerSealNo
            // 
            this.txtContainerSealNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtContainerSealNo.BackColor = System.Drawing.Color.White;
            this.txtContainerSealNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerSealNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerSealNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContainerSealNo.DisplayFormat = "";
            this.txtContainerSealNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContainerSealNo.Location = new System.Drawing.Point(792, 107);
            this.txtContainerSealNo.MaxLength = 20;
            this.txtContainerSealNo.Name = "txtContainerSealNo";
            this.txtContainerSealNo.Size = new System.Drawing.Size(99, 23);
            this.txtContainerSealNo.TabIndex = 19;
            this.txtContainerSealNo.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(720, 112);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel16.TabIndex = 147;
            this.zalverioLabel16.Text = "HAWB No :";
            // 
            // txtDoorDelivery
            // 
            this.txtDoorDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDoorDelivery.BackColor = System.Drawing.Color.White;
            this.txtDoorDelivery.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoorDelivery.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoorDelivery.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDoorDelivery.DisplayFormat = "N2";
            this.txtDoorDelivery.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoorDelivery.Location = new System.Drawing.Point(482, 132);
            this.txtDoorDelivery.MaxLength = 9;
            this.txtDoorDelivery.Name = "txtDoorDelivery";
            this.txtDoorDelivery.Size = new System.Drawing.Size(167, 23);
            this.txtDoorDelivery.TabIndex = 10;
            this.txtDoorDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDoorDelivery.ToolTip = "";
            // 
            // lblBESBDate
            // 
            this.lblBESBDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblBESBDate.AutoSize = true;
            this.lblBESBDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBESBDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBESBDate.Location = new System.Drawing.Point(707, 163);
            this.lblBESBDate.Name = "lblBESBDate";
            this.lblBESBDate.Size = new System.Drawing.Size(83, 13);
            this.lblBESBDate.TabIndex = 171;
            this.lblBESBDate.Text = "BE/SB Date :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(138, 209);
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(511, 23);
            this.txtRemarks.TabIndex = 13;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(59, 189);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel6.TabIndex = 175;
            this.zalverioLabel6.Text = "\u200CInvoice No :";
            // 
            // txtWt
            // 
            this.txtWt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtWt.BackColor = System.Drawing.Color.White;
            this.txtWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWt.DisplayFormat = "N3";
            this.txtWt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWt.Location = new System.Drawing.Point(792, 132);
            this.txtWt.MaxLength = 9;
            this.txtWt.Name = "txtWt";
            this.txtWt.Size = new System.Drawing.Size(99, 23);
            this.txtWt.TabIndex = 22;
            this.txtWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWt.ToolTip = "";
            this.txtWt.TextChanged += new System.EventHandler(this.TxtWt_TextChanged);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(709, 135);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(81, 16);
            this.zalverioLabel3.TabIndex = 178;
            this.zalverioLabel3.Text = "Total Qty :";
            // 
            // txtCurrencyAmt
            // 
            this.txtCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCurrencyAmt.BackColor = System.Drawing.Color.White;
            this.txtCurrencyAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCurrencyAmt.DisplayFormat = "N3";
            this.txtCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyAmt.Location = new System.Drawing.Point(482, 184);
            this.txtCurrencyAmt.MaxLength = 9;
            this.txtCurrencyAmt.Name = "txtCurrencyAmt";
            this.txtCurrencyAmt.Size = new System.Drawing.Size(167, 23);
            this.txtCurrencyAmt.TabIndex = 24;
            this.txtCurrencyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyAmt.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(338, 187);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(139, 16);
            this.zalverioLabel12.TabIndex = 180;
            this.zalverioLabel12.Text = "Invoice Value USD :";
            // 
            // TextGstin
            // 
            this.TextGstin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextGstin.BackColor = System.Drawing.Color.White;
            this.TextGstin.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstin.DataType = Liabrary.enumDataType.Normal;
            this.TextGstin.DisplayFormat = "";
            this.TextGstin.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextGstin.Location = new System.Drawing.Point(138, 107);
            this.TextGstin.MaxLength = 20;
            this.TextGstin.Name = "TextGstin";
            this.TextGstin.Size = new System.Drawing.Size(197, 23);
            this.TextGstin.TabIndex = 15;
            this.TextGstin.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(83, 111);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel20.TabIndex = 189;
            this.zalverioLabel20.Text = "GSTIN :";
            // 
            // txtInvChr
            // 
            this.txtInvChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Enabled = false;
            this.txtInvChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvChr.Location = new System.Drawing.Point(138, 27);
            this.txtInvChr.MaxLength = 3;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(19, 25);
            this.txtInvChr.TabIndex = 2;
            this.txtInvChr.ToolTip = "";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(338, 31);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel21.TabIndex = 191;
            this.zalverioLabel21.Text = "&Date :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.CurrentDateTime = true;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Enabled = false;
            this.txtInvDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(386, 27);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(91, 25);
            this.txtInvDt.TabIndex = 5;
            // 
            // txtInvNo
            // 
            this.txtInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInvNo.DisplayFormat = "N0";
            this.txtInvNo.Enabled = false;
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(162, 27);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(170, 25);
            this.txtInvNo.TabIndex = 3;
            this.txtInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.Enter += new System.EventHandler(this.txtInvNo_Enter);
            this.txtInvNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvNo_Validating);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(78, 31);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel22.TabIndex = 190;
            this.zalverioLabel22.Text = "Bill No. :";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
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
            this.cboTaxType.Location = new System.Drawing.Point(597, 27);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(186, 26);
            this.cboTaxType.TabIndex = 6;
            this.cboTaxType.ValueMember = "TaxType";
            this.cboTaxType.Validating += new System.ComponentModel.CancelEventHandler(this.CboTaxType_Validating);
            this.cboTaxType.Validated += new System.EventHandler(this.cboTaxType_Validated);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(502, 32);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(93, 13);
            this.zalverioLabel23.TabIndex = 196;
            this.zalverioLabel23.Text = "Invoice Type  :";
            // 
            // cboMode
            // 
            this.cboMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            "Import",
            "Export"});
            this.cboMode.Location = new System.Drawing.Point(597, 0);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(186, 26);
            this.cboMode.TabIndex = 11;
            this.cboMode.ValueMember = "Mode";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(477, 6);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(116, 13);
            this.zalverioLabel24.TabIndex = 198;
            this.zalverioLabel24.Text = "Transaction Type  :";
            // 
            // txtTVatAmt
            // 
            this.txtTVatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTVatAmt.BackColor = System.Drawing.Color.White;
            this.txtTVatAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTVatAmt.DisplayFormat = "N3";
            this.txtTVatAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVatAmt.Location = new System.Drawing.Point(792, 184);
            this.txtTVatAmt.MaxLength = 9;
            this.txtTVatAmt.Name = "txtTVatAmt";
            this.txtTVatAmt.Size = new System.Drawing.Size(99, 23);
            this.txtTVatAmt.TabIndex = 199;
            this.txtTVatAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTVatAmt.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(658, 188);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(134, 16);
            this.zalverioLabel10.TabIndex = 200;
            this.zalverioLabel10.Text = "Invoice Value INR :";
            // 
            // TextState
            // 
            this.TextState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextState.BackColor = System.Drawing.Color.White;
            this.TextState.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextState.DataType = Liabrary.enumDataType.Normal;
            this.TextState.DisplayFormat = "";
            this.TextState.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextState.Location = new System.Drawing.Point(535, 55);
            this.TextState.MaxLength = 20;
            this.TextState.Name = "TextState";
            this.TextState.Size = new System.Drawing.Size(114, 23);
            this.TextState.TabIndex = 201;
            this.TextState.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(482, 59);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel5.TabIndex = 202;
            this.zalverioLabel5.Text = "State :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(63, 214);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel11.TabIndex = 203;
            this.zalverioLabel11.Text = "Remarks :";
            // 
            // txtRefName
            // 
            this.txtRefName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtRefName.BackColor = System.Drawing.Color.White;
            this.txtRefName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.DataType = Liabrary.enumDataType.Normal;
            this.txtRefName.DisplayFormat = "";
            this.txtRefName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefName.Location = new System.Drawing.Point(138, 184);
            this.txtRefName.MaxLength = 100;
            this.txtRefName.Name = "txtRefName";
            this.txtRefName.Size = new System.Drawing.Size(197, 23);
            this.txtRefName.TabIndex = 204;
            this.txtRefName.ToolTip = "";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSAC,
            this.ColDeliveryAt,
            this.ColItemId,
            this.colAmt,
            this.ColGstItemId,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColGAmt});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(9, 234);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(886, 112);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 14;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GrdPurc_PreviewKeyDown);
            // 
            // ColSAC
            // 
            this.ColSAC.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColSAC.DataPropertyName = "ItemId";
            this.ColSAC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColSAC.DispMember = "SAC";
            this.ColSAC.EntityName = "ItemMst";
            this.ColSAC.Filter = "";
            this.ColSAC.FormName_WithDll = "";
            this.ColSAC.HeaderText = "SAC";
            this.ColSAC.Name = "ColSAC";
            this.ColSAC.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColSAC.SQLQuery")));
            this.ColSAC.TabStop = false;
            this.ColSAC.ValMember = "ItemId";
            // 
            // ColDeliveryAt
            // 
            this.ColDeliveryAt.DataPropertyName = "DeliveryAt";
            this.ColDeliveryAt.DataType = Liabrary.enumDataType.Normal;
            this.ColDeliveryAt.HeaderText = "RECNo";
            this.ColDeliveryAt.MaxInputLength = 10;
            this.ColDeliveryAt.Name = "ColDeliveryAt";
            this.ColDeliveryAt.SumThisColumn = false;
            this.ColDeliveryAt.TabStop = true;
            // 
            // ColItemId
            // 
            this.ColItemId.AutoComplete = false;
            this.ColItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemId.HeaderText = "Agency Head";
            this.ColItemId.MinimumWidth = 150;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 9;
            this.colAmt.Name = "colAmt";
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            this.colAmt.Width = 92;
            // 
            // ColGstItemId
            // 
            this.ColGstItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColGstItemId.DataPropertyName = "ItemId";
            this.ColGstItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColGstItemId.DispMember = "GstName";
            this.ColGstItemId.EntityName = "ItemMst";
            this.ColGstItemId.Filter = "";
            this.ColGstItemId.FormName_WithDll = "";
            this.ColGstItemId.HeaderText = "Tax Name";
            this.ColGstItemId.Name = "ColGstItemId";
            this.ColGstItemId.ReadOnly = true;
            this.ColGstItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColGstItemId.SQLQuery")));
            this.ColGstItemId.TabStop = false;
            this.ColGstItemId.ValMember = "ItemId";
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColSGstPer.HeaderText = "SGst %";
            this.ColSGstPer.MaxInputLength = 9;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Visible = false;
            this.ColSGstPer.Width = 70;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColSGstAmt.HeaderText = "SGst";
            this.ColSGstAmt.MaxInputLength = 9;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColCGstPer.HeaderText = "CGst %";
            this.ColCGstPer.MaxInputLength = 9;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Visible = false;
            this.ColCGstPer.Width = 70;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColCGstAmt.HeaderText = "CGst";
            this.ColCGstAmt.MaxInputLength = 9;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColIGstPer.HeaderText = "IGst %";
            this.ColIGstPer.MaxInputLength = 9;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Visible = false;
            this.ColIGstPer.Width = 70;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MaxInputLength = 9;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Visible = false;
            this.ColGstGAmt.Width = 80;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColGAmt.HeaderText = "Grs. Amt";
            this.ColGAmt.MaxInputLength = 8;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            // 
            // txtTIGstAmt
            // 
            this.txtTIGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTIGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTIGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTIGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTIGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTIGstAmt.DisplayFormat = "N2";
            this.txtTIGstAmt.Enabled = false;
            this.txtTIGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTIGstAmt.Location = new System.Drawing.Point(607, 450);
            this.txtTIGstAmt.MaxLength = 9;
            this.txtTIGstAmt.Name = "txtTIGstAmt";
            this.txtTIGstAmt.Size = new System.Drawing.Size(102, 25);
            this.txtTIGstAmt.TabIndex = 215;
            this.txtTIGstAmt.TabStop = false;
            this.txtTIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTIGstAmt.ToolTip = "";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(523, 455);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(72, 16);
            this.zalverioLabel34.TabIndex = 216;
            this.zalverioLabel34.Text = "IGstAmt :";
            // 
            // txtTCGstAmt
            // 
            this.txtTCGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTCGstAmt.DisplayFormat = "N2";
            this.txtTCGstAmt.Enabled = false;
            this.txtTCGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCGstAmt.Location = new System.Drawing.Point(607, 396);
            this.txtTCGstAmt.MaxLength = 9;
            this.txtTCGstAmt.Name = "txtTCGstAmt";
            this.txtTCGstAmt.Size = new System.Drawing.Size(102, 25);
            this.txtTCGstAmt.TabIndex = 213;
            this.txtTCGstAmt.TabStop = false;
            this.txtTCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCGstAmt.ToolTip = "";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(519, 402);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(76, 16);
            this.zalverioLabel35.TabIndex = 214;
            this.zalverioLabel35.Text = "CGstAmt :";
            // 
            // txtTSGstAmt
            // 
            this.txtTSGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTSGstAmt.DisplayFormat = "N2";
            this.txtTSGstAmt.Enabled = false;
            this.txtTSGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTSGstAmt.Location = new System.Drawing.Point(607, 423);
            this.txtTSGstAmt.MaxLength = 9;
            this.txtTSGstAmt.Name = "txtTSGstAmt";
            this.txtTSGstAmt.Size = new System.Drawing.Size(102, 25);
            this.txtTSGstAmt.TabIndex = 211;
            this.txtTSGstAmt.TabStop = false;
            this.txtTSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSGstAmt.ToolTip = "";
            // 
            // zalverioLabel46
            // 
            this.zalverioLabel46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel46.AutoSize = true;
            this.zalverioLabel46.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel46.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel46.Location = new System.Drawing.Point(519, 428);
            this.zalverioLabel46.Name = "zalverioLabel46";
            this.zalverioLabel46.Size = new System.Drawing.Size(76, 16);
            this.zalverioLabel46.TabIndex = 212;
            this.zalverioLabel46.Text = "SGstAmt :";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(459, 374);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(136, 16);
            this.zalverioLabel14.TabIndex = 210;
            this.zalverioLabel14.Text = "Agency.Head Amt :";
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
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(795, 504);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(102, 23);
            this.txtNetAmt.TabIndex = 208;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Enabled = false;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(693, 508);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(98, 16);
            this.zalverioLabel18.TabIndex = 209;
            this.zalverioLabel18.Text = "Net Amount ";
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
            this.txtTGAmt.Location = new System.Drawing.Point(607, 369);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(102, 25);
            this.txtTGAmt.TabIndex = 207;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // txtTCessAmt
            // 
            this.txtTCessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTCessAmt.BackColor = System.Drawing.Color.White;
            this.txtTCessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCessAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTCessAmt.DisplayFormat = "N2";
            this.txtTCessAmt.Enabled = false;
            this.txtTCessAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCessAmt.Location = new System.Drawing.Point(795, 477);
            this.txtTCessAmt.MaxLength = 9;
            this.txtTCessAmt.Name = "txtTCessAmt";
            this.txtTCessAmt.Size = new System.Drawing.Size(102, 25);
            this.txtTCessAmt.TabIndex = 217;
            this.txtTCessAmt.TabStop = false;
            this.txtTCessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCessAmt.ToolTip = "";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(658, 483);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(125, 16);
            this.zalverioLabel19.TabIndex = 218;
            this.zalverioLabel19.Text = "Re-Imburse.Amt :";
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtOrdNo.BackColor = System.Drawing.Color.White;
            this.txtOrdNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdNo.DataType = Liabrary.enumDataType.Normal;
            this.txtOrdNo.DisplayFormat = "";
            this.txtOrdNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrdNo.Location = new System.Drawing.Point(138, 158);
            this.txtOrdNo.MaxLength = 100;
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.Size = new System.Drawing.Size(197, 23);
            this.txtOrdNo.TabIndex = 219;
            this.txtOrdNo.ToolTip = "";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(9, 509);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(69, 13);
            this.zalverioLabel26.TabIndex = 221;
            this.zalverioLabel26.Text = "Narration :";
            // 
            // txtBillNoStr
            // 
            this.txtBillNoStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtBillNoStr.BackColor = System.Drawing.Color.White;
            this.txtBillNoStr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNoStr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNoStr.DataType = Liabrary.enumDataType.Normal;
            this.txtBillNoStr.DisplayFormat = "";
            this.txtBillNoStr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNoStr.Location = new System.Drawing.Point(84, 504);
            this.txtBillNoStr.MaxLength = 200;
            this.txtBillNoStr.Name = "txtBillNoStr";
            this.txtBillNoStr.Size = new System.Drawing.Size(511, 23);
            this.txtBillNoStr.TabIndex = 17;
            this.txtBillNoStr.ToolTip = "";
            this.txtBillNoStr.TextChanged += new System.EventHandler(this.txtBillNoStr_TextChanged);
            this.txtBillNoStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillNoStr_KeyDown);
            this.txtBillNoStr.Leave += new System.EventHandler(this.txtBillNoStr_Leave);
            // 
            // cboSaleChlnId
            // 
            this.cboSaleChlnId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboSaleChlnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSaleChlnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSaleChlnId.BackColor = System.Drawing.Color.White;
            this.cboSaleChlnId.ColsToDisp = 1;
            this.cboSaleChlnId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboSaleChlnId.DisplayMember = "JobNo";
            this.cboSaleChlnId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSaleChlnId.EntityName = "SaleChlnMst";
            this.cboSaleChlnId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSaleChlnId.FormattingEnabled = true;
            this.cboSaleChlnId.Location = new System.Drawing.Point(138, 1);
            this.cboSaleChlnId.Name = "cboSaleChlnId";
            this.cboSaleChlnId.Size = new System.Drawing.Size(194, 24);
            this.cboSaleChlnId.SQLQuery.Add("Select isnull(SaleChlnMst.InvNo,0) JobNo,SaleChlnMst.ChlDt JobDate,isnull(SaleChlnMst.Mode,\'" +
        "\') TranType,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(AccMst.AccName,\'\') Customer,isnull(StateMst.StateName,\'\') StateName,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.ContainerNo,\'\') ContainerNo,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.ContainerSealNo,\'\') ContainerSealNo,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.DoorDelivery,0) DoorD" +
        "elivery,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.Qty,0) Qty,isnull(SaleChlnMst.OrderNo,\'\') GoodsDescription,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.LrNo,\'\') LrNo,");
            this.cboSaleChlnId.SQLQuery.Add("SaleChlnMst.LrDt,isnull(SaleChlnMst.Remarks,\'\') RefName,isnull(SaleChlnMst.CurrencyAmt,0" +
        ") CurrencyAmt,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.TVatAmt,0) TVatAmt,isnull(SaleChlnMst.NetAmt, 0) NetAmt,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.BookId,0) BookId,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.ERIRNo,\'\') ERIRNo,");
            this.cboSaleChlnId.SQLQuery.Add("isnull(SaleChlnMst.AcBranchId,0) AcBranchId");
            this.cboSaleChlnId.SQLQuery.Add("From CurrDb.SaleChlnMst");
            this.cboSaleChlnId.SQLQuery.Add("left join CurrDb.AccMst on AccMst.AccId = SaleChlnMst.AccId");
            this.cboSaleChlnId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId  = AccMst.StateId");
            this.cboSaleChlnId.SQLQuery.Add("WHERE isnull(SaleChlnMst.Entry,\'\') = \'SCHL\'");
            this.cboSaleChlnId.SQLQuery.Add("And isnull(SaleChlnMst.Code,\'\') = \'JOBC\'");
            this.cboSaleChlnId.TabIndex = 1;
            this.cboSaleChlnId.Tag = "";
            this.cboSaleChlnId.ValueMember = "SaleChlnId";
            this.cboSaleChlnId.SelectedIndexChanged += new System.EventHandler(this.CboSaleChlnId_SelectedIndexChanged);
            this.cboSaleChlnId.Validated += new System.EventHandler(this.cboSaleChlnId_Validated);
            // 
            // cboDAccId
            // 
            this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDAccId.BackColor = System.Drawing.Color.White;
            this.cboDAccId.ColsToDisp = 1;
            this.cboDAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDAccId.DisplayMember = "AccName";
            this.cboDAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDAccId.Enabled = false;
            this.cboDAccId.EntityName = "AccMst";
            this.cboDAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboDAccId.Location = new System.Drawing.Point(138, 53);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(339, 26);
            this.cboDAccId.SQLQuery.Add("select  ltrim(isnull(AM.AccName,\'\')) + \'-\' + ltrim(isnull(AM.AccCode,\'\')) AccName, AM.BlockNo" +
        ", AM.Street, AM.LandMark, CM.CityName, isnull(AreaMst.AreaName,\'\') AreaName,");
            this.cboDAccId.SQLQuery.Add("isnull(AgentMst.AccName,\'\') AgentName,isnull(CategoryMst.CategoryName,\'\') Category,");
            this.cboDAccId.SQLQuery.Add("isnull(TransportMst.TransportName,\'\') TransportName,isnull(StationMst.CityName,\'\') Station" +
        ",");
            this.cboDAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,isnull(AM.AgentId,0) AgentId,");
            this.cboDAccId.SQLQuery.Add("AM.AccId DAccId, isnull(AM.CategoryId,0) CategoryId, isnull(AM.TransportId,0) TransportId,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, isnull(AM.AcGrpId,0) AcGrpId,isnull(AM.StationId,0) StationI" +
        "d,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr, isnull(AM.MobNo,\'\') MobNo,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit, isnull(AM.CrLimit,0) CrLimit, isnull(AM.BlackList,\'\') BlackList" +
        ",");
            this.cboDAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd, isnull(AM.AccType,\'\') AccType,isnull(AM.CategoryType,\'\') CategoryT" +
        "ype,");
            this.cboDAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,isnull(AM.CityId,0) CityId," +
        "isnull(AM.AreaId,0) AreaId");
            this.cboDAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.StateMst StateMst on StateMst.StateId = AM.StateId");
            this.cboDAccId.SQLQuery.Add("where AM.AccType In (\'SALES\',\'PURCHASE\')");
            this.cboDAccId.SQLQuery.Add("order by AM.AccName");
            this.cboDAccId.TabIndex = 7;
            this.cboDAccId.Tag = "CUSTOMER";
            this.cboDAccId.ValueMember = "DAccId";
            this.cboDAccId.SelectedIndexChanged += new System.EventHandler(this.cboDAccId_SelectedIndexChanged);
            this.cboDAccId.Validated += new System.EventHandler(this.cboDAccId_Validated);
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(86, 85);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel36.TabIndex = 223;
            this.zalverioLabel36.Text = "Bill.To :";
            // 
            // TextBillToState
            // 
            this.TextBillToState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextBillToState.BackColor = System.Drawing.Color.White;
            this.TextBillToState.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBillToState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBillToState.DataType = Liabrary.enumDataType.Normal;
            this.TextBillToState.DisplayFormat = "";
            this.TextBillToState.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBillToState.Location = new System.Drawing.Point(753, 209);
            this.TextBillToState.MaxLength = 20;
            this.TextBillToState.Name = "TextBillToState";
            this.TextBillToState.Size = new System.Drawing.Size(138, 23);
            this.TextBillToState.TabIndex = 224;
            this.TextBillToState.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(708, 214);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel4.TabIndex = 225;
            this.zalverioLabel4.Text = "State :";
            // 
            // TextAddress
            // 
            this.TextAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(535, 81);
            this.TextAddress.MaxLength = 200;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(356, 23);
            this.TextAddress.TabIndex = 226;
            this.TextAddress.ToolTip = "";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(479, 86);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel27.TabIndex = 227;
            this.zalverioLabel27.Text = "Address :";
            // 
            // txtRndOff
            //
            this.txtRndOff.AllowNegative = true;
            this.txtRndOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));            
            this.txtRndOff.BackColor = System.Drawing.Color.White;
            this.txtRndOff.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRndOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRndOff.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtRndOff.DisplayFormat = "N2";
            this.txtRndOff.Enabled = false;
            this.txtRndOff.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRndOff.Location = new System.Drawing.Point(795, 450);
            this.txtRndOff.MaxLength = 9;
            this.txtRndOff.Name = "txtRndOff";
            this.txtRndOff.Size = new System.Drawing.Size(102, 25);
            this.txtRndOff.TabIndex = 16;
            this.txtRndOff.TabStop = false;
            this.txtRndOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRndOff.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));            
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(722, 455);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(67, 16);
            this.zalverioLabel25.TabIndex = 231;
            this.zalverioLabel25.Text = "RndOff. :";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(408, 485);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel1.TabIndex = 233;
            this.zalverioLabel1.Text = "ERIRNo.:";
            // 
            // TextERIRNo
            // 
            this.TextERIRNo.BackColor = System.Drawing.Color.White;
            this.TextERIRNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextERIRNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextERIRNo.DataType = Liabrary.enumDataType.Normal;
            this.TextERIRNo.DisplayFormat = "";
            this.TextERIRNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextERIRNo.Location = new System.Drawing.Point(470, 480);
            this.TextERIRNo.MaxLength = 30;
            this.TextERIRNo.Name = "TextERIRNo";
            this.TextERIRNo.Size = new System.Drawing.Size(125, 23);
            this.TextERIRNo.TabIndex = 232;
            this.TextERIRNo.ToolTip = "";
            // 
            // frmClearingInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 554);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.TextERIRNo);
            this.Controls.Add(this.txtRndOff);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.TextBillToState);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboDAccId);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.cboSaleChlnId);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.txtBillNoStr);
            this.Controls.Add(this.txtOrdNo);
            this.Controls.Add(this.txtTCessAmt);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtTIGstAmt);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.txtTCGstAmt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtTSGstAmt);
            this.Controls.Add(this.zalverioLabel46);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRefName);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.TextState);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtTVatAmt);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtInvChr);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.TextGstin);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtCurrencyAmt);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtWt);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.lblBESBDate);
            this.Controls.Add(this.txtDoorDelivery);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtContainerSealNo);
            this.Controls.Add(this.txtContainerNo);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.cboHasteId);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.lblBESBNo);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.EntityName = "SaleChlnMst";
            this.NavigationField = "InvNo";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.Name = "frmClearingInvoice";
            this.Text = "Job Invoice";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmClearingInvoice_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmClearingInvoice_OnLoadNav);
            this.Load += new System.EventHandler(this.frmClearingInvoice_Load);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtChlDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.lblBESBNo, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.cboHasteId, 0);
            this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtContainerNo, 0);
            this.Controls.SetChildIndex(this.txtContainerSealNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtDoorDelivery, 0);
            this.Controls.SetChildIndex(this.lblBESBDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtWt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.TextGstin, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtInvDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.txtInvChr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtTVatAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.TextState, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtRefName, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.zalverioLabel46, 0);
            this.Controls.SetChildIndex(this.txtTSGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.txtTCGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtTIGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.txtTCessAmt, 0);
            this.Controls.SetChildIndex(this.txtOrdNo, 0);
            this.Controls.SetChildIndex(this.txtBillNoStr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.cboSaleChlnId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.cboDAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.TextBillToState, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtRndOff, 0);
            this.Controls.SetChildIndex(this.TextERIRNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
