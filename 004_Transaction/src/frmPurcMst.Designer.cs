using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtFormNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtTVatAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDays = new Liabrary.ZalverioTextBox(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrdChl = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.cboRdUrd = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCreditAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.txtCurrencyRate = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
            this.cboCurrencyId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblCurrency = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtOrdDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtOrdNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.cboDriverId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDisc2Amt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.txtCurrencyAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
            this.txtTAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTDisc1Amt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDiscAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.txtEDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtTIGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.textFreePcs = new Liabrary.ZalverioTextBox(this.components);
            this.lblFreePcs = new Liabrary.ZalverioLabel(this.components);
            this.txtIsRcm = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.txtRndOff = new Liabrary.ZalverioTextBox(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.lblRnfOff = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTDSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel49 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel50 = new Liabrary.ZalverioLabel(this.components);
            this.txtTdsOnNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel51 = new Liabrary.ZalverioLabel(this.components);
            this.txtPaybleAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel52 = new Liabrary.ZalverioLabel(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrdChl = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColUnitId = new Liabrary.ZalverioComboColumn();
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
            this.ColSaleRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColMrp = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.ColType = new Liabrary.ZalverioTextBoxColumn();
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
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColFSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColFCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColFIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRatePerUnit = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(37, 9);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(668, 3);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(62, 27);
            this.txtSerialNo.TabIndex = 7;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(601, 9);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = Color.Transparent;
            this.zalverioLabel6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel6.Location = new Point(623, 99);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new Size(49, 13);
            this.zalverioLabel6.TabIndex = 68;
            this.zalverioLabel6.Text = "From  :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.CurrentDateTime = true;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(830, 33);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(110, 28);
            this.txtInvDt.TabIndex = 12;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(88, 426);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(427, 27);
            this.txtRemarks.TabIndex = 26;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(25, 432);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(5, 125);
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
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(940, 90);
            this.grdPurc.TabIndex = 17;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColOrdChl,
            this.ColItemCode,
            this.ColItemId,
            this.ColUnitId,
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
            this.ColSaleRate,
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
            this.ColRemarks,
            this.ColVatGAmt,
            this.ColGstGAmt,
            this.ColFSGstPer,
            this.ColFSGstAmt,
            this.ColFCGstPer,
            this.ColFCGstAmt,
            this.ColFIGstPer,
            this.ColFIGstAmt,
            this.ColFGstGAmt,
            this.ColRatePerUnit,
            this.ColAddPer,
            this.ColAddAmt});
            // 
            // cboAgentId
            // 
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
            this.cboAgentId.Location = new Point(82, 63);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new Size(250, 29);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = 'AGENT'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 3;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = Color.Transparent;
            this.zalverioLabel4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel4.Location = new Point(35, 69);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new Size(49, 13);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = Color.Transparent;
            this.zalverioLabel7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel7.Location = new Point(790, 9);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.txtSerialDt.BackColor = Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSerialDt.FYValidating = true;
            this.txtSerialDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new Point(830, 3);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new Size(110, 28);
            this.txtSerialDt.TabIndex = 7;
            // 
            // txtInvNo
            // 
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInvNo.DisplayFormat = "N0";
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(668, 33);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(100, 27);
            this.txtInvNo.TabIndex = 10;
            this.txtInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Size = new System.Drawing.Size(53, 17);
            this.zalverioLabel8.TabIndex = 71;
            this.zalverioLabel8.Text = "Amt. :";
            this.zalverioLabel8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = Color.Transparent;
            this.zalverioLabel8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel8.Location = new Point(570, 368);
            this.zalverioLabel8.Name = "zalverioLabel8";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = Color.Transparent;
            this.zalverioLabel9.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel9.Location = new Point(355, 99);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new Size(50, 13);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "Mode  :";
            // 
            // cboMode
            // 
            this.cboMode.Anchor = AnchorStyles.Top | AnchorStyles.Left;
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
            this.cboMode.Location = new Point(402, 93);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new Size(120, 29);
            this.cboMode.TabIndex = 8;
            this.cboMode.ValueMember = "Mode";
            // 
            // cboBookId
            // 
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
            this.cboBookId.Location = new Point(82, 3);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new Size(250, 29);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.ApplyRcm,'') ApplyRcm,isnull(AM.RdUrd,'') RdUrd,");
            this.cboBookId.SQLQuery.Add("AM.ApplyTcs as ApplyTcs");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where ");
            this.cboBookId.SQLQuery.Add("AM.AccType = 'PURCHASE BOOK'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtNetAmt.BackColor = Color.White;
            this.txtNetAmt.Charactercasing = CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtNetAmt.DataType = enumDataType.Normal;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtNetAmt.Location = new Point(850, 392);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new Size(90, 27);
            this.txtNetAmt.TabIndex = 32;
            this.txtNetAmt.TextAlign = HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = Color.Transparent;
            this.zalverioLabel16.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel16.Location = new Point(788, 398);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new Size(66, 13);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net.Amt. :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = Color.Transparent;
            this.zalverioLabel11.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel11.Location = new Point(19, 252);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new Size(72, 13);
            this.zalverioLabel11.TabIndex = 37;
            this.zalverioLabel11.Text = "Local/Ogs :";
            // 
            // zalverioLabel17
            // 
			this.zalverioLabel17.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.zalverioLabel17.AutoSize = true;
			this.zalverioLabel17.BackColor = Color.Transparent;
			this.zalverioLabel17.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.zalverioLabel17.ForeColor = Color.Red;
			this.zalverioLabel17.Location = new Point(252, 342);
			this.zalverioLabel17.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel17.Name = "zalverioLabel17";
			this.zalverioLabel17.Size = new Size(50, 17);
			this.zalverioLabel17.TabIndex = 178;
			this.zalverioLabel17.Text = "GST :";
            // 
            // zalverioLabel18
            // 
			this.zalverioLabel18.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.zalverioLabel18.AutoSize = true;
			this.zalverioLabel18.BackColor = Color.Transparent;
			this.zalverioLabel18.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel18.Location = new Point(618, 39);
			this.zalverioLabel18.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel18.Name = "zalverioLabel18";
			this.zalverioLabel18.Size = new Size(65, 17);
			this.zalverioLabel18.TabIndex = 135;
			this.zalverioLabel18.Text = "DocNo :";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = AnchorStyles.Top | AnchorStyles.Left;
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
            this.cboTaxType.Location = new Point(402, 3);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new Size(120, 29);
            this.cboTaxType.TabIndex = 5;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = Color.Transparent;
            this.zalverioLabel19.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel19.Location = new Point(340, 9);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new Size(67, 13);
            this.zalverioLabel19.TabIndex = 44;
            this.zalverioLabel19.Text = "TaxType  :";
            // 
            // zalverioLabel20
            // 
			this.zalverioLabel20.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.zalverioLabel20.AutoSize = true;
			this.zalverioLabel20.BackColor = Color.Transparent;
			this.zalverioLabel20.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel20.Location = new Point(609, 69);
			this.zalverioLabel20.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel20.Name = "zalverioLabel20";
			this.zalverioLabel20.Size = new Size(74, 17);
			this.zalverioLabel20.TabIndex = 173;
			this.zalverioLabel20.Text = "eBill_No :";
            // 
            // txtDueDate
            // 
            this.txtDueDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtDueDate.BackColor = System.Drawing.Color.White;
            this.txtDueDate.DataType = Liabrary.enumDataType.Date;
            this.txtDueDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDueDate.Enabled = false;
            this.txtDueDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDueDate.Location = new System.Drawing.Point(140, 336);
            this.txtDueDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDate.Mask = "00/00/0000";
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Size = new System.Drawing.Size(106, 28);
            this.txtDueDate.TabIndex = 24;
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = Color.Transparent;
            this.zalverioLabel21.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel21.Location = new Point(251, 252);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new Size(52, 13);
            this.zalverioLabel21.TabIndex = 70;
            this.zalverioLabel21.Text = "Status :";
            // 
            // cboStatus
            // 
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
            this.cboStatus.Location = new Point(300, 246);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(50, 29);
            this.cboStatus.TabIndex = 21;
            this.cboStatus.ValueMember = "Status";
            // 
            // txtFormNo
            // 
            this.txtFormNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtFormNo.BackColor = System.Drawing.Color.White;
            this.txtFormNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFormNo.DisplayFormat = "N0";
            this.txtFormNo.Enabled = false;
            this.txtFormNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormNo.Location = new System.Drawing.Point(362, 366);
            this.txtFormNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtFormNo.MaxLength = 2;
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.Size = new System.Drawing.Size(40, 28);
            this.txtFormNo.TabIndex = 38;
            this.txtFormNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormNo.ToolTip = "";
            // 
            // zalverioLabel22
            // 
			this.zalverioLabel22.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.zalverioLabel22.AutoSize = true;
			this.zalverioLabel22.BackColor = Color.Transparent;
			this.zalverioLabel22.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel22.Location = new Point(765, 69);
			this.zalverioLabel22.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel22.Name = "zalverioLabel22";
			this.zalverioLabel22.Size = new Size(84, 17);
			this.zalverioLabel22.TabIndex = 172;
			this.zalverioLabel22.Text = "eBill.Date :";
            // 
            // txtTVatAmt
            // 
            this.txtTVatAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTVatAmt.BackColor = Color.White;
            this.txtTVatAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTVatAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTVatAmt.DataType = enumDataType.Normal;
            this.txtTVatAmt.DisplayFormat = "N2";
            this.txtTVatAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTVatAmt.Location = new Point(88, 456);
            this.txtTVatAmt.MaxLength = 6;
            this.txtTVatAmt.Name = "txtTVatAmt";
            this.txtTVatAmt.Size = new Size(90, 27);
            this.txtTVatAmt.TabIndex = 54;
            this.txtTVatAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTVatAmt.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = Color.Transparent;
            this.zalverioLabel24.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel24.Location = new Point(48, 462);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new Size(43, 13);
            this.zalverioLabel24.TabIndex = 53;
            this.zalverioLabel24.Text = "Total :";
            // 
            // txtTCessAmt
            // 
            this.txtTCessAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTCessAmt.BackColor = Color.White;
            this.txtTCessAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTCessAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTCessAmt.DataType = enumDataType.Normal;
            this.txtTCessAmt.DisplayFormat = "N2";
            this.txtTCessAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTCessAmt.Location = new Point(182, 456);
            this.txtTCessAmt.MaxLength = 6;
            this.txtTCessAmt.Name = "txtTCessAmt";
            this.txtTCessAmt.Size = new Size(90, 27);
            this.txtTCessAmt.TabIndex = 56;
            this.txtTCessAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTCessAmt.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(381, 492);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(88, 20);
            this.zalverioLabel10.TabIndex = 130;
            this.zalverioLabel10.Text = "Diff.Amt:";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtDueDays.BackColor = System.Drawing.Color.White;
            this.txtDueDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDueDays.DisplayFormat = "N0";
            this.txtDueDays.Enabled = false;
            this.txtDueDays.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDays.Location = new System.Drawing.Point(88, 336);
            this.txtDueDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDays.MaxLength = 6;
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(48, 27);
            this.txtDueDays.TabIndex = 23;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.ToolTip = "";
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Normal;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(850, 362);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(90, 27);
            this.txtTGAmt.TabIndex = 72;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(540, 458);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(91, 17);
            this.zalverioLabel14.TabIndex = 131;
            this.zalverioLabel14.Text = "Disc.Amt2 :";
            // 
            // cboFromOrdChl
            // 
            this.cboFromOrdChl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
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
                "Order",
                "Challan"
            });
            this.cboFromOrdChl.Location = new Point(668, 93);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new Size(100, 29);
            this.cboFromOrdChl.TabIndex = 15;
            this.cboFromOrdChl.ValueMember = "FromOrdChl";
            // 
            // zalverioLabel15
            // 
			this.zalverioLabel15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.zalverioLabel15.AutoSize = true;
			this.zalverioLabel15.BackColor = Color.Transparent;
			this.zalverioLabel15.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel15.Location = new Point(320, 492);
			this.zalverioLabel15.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel15.Name = "zalverioLabel15";
			this.zalverioLabel15.Size = new Size(71, 17);
			this.zalverioLabel15.TabIndex = 134;
			this.zalverioLabel15.Text = "Reason :";
            // 
            // cboRdUrd
            // 
            this.cboRdUrd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboRdUrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRdUrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRdUrd.BackColor = System.Drawing.Color.White;
            this.cboRdUrd.ColsToDisp = 1;
            this.cboRdUrd.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboRdUrd.DisplayMember = "RdUrd";
            this.cboRdUrd.Enabled = false;
            this.cboRdUrd.EntityName = "";
            this.cboRdUrd.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRdUrd.FormattingEnabled = true;
            this.cboRdUrd.Items.AddRange(new object[] {
            "SUPPLY",
            "EXPORT",
            "JOB WORK",
            "SKD / CKD",
            "RECIPIENT NOT KNOWN",
            "FOR OWN USE",
            "EXHIBITION OR FAIRS",
            "LINES SALES",
            "OTHERS",
            "RD",
            "URD"});
            this.cboRdUrd.Location = new System.Drawing.Point(162, 246);
            this.cboRdUrd.Margin = new System.Windows.Forms.Padding(4);
            this.cboRdUrd.Name = "cboRdUrd";
            this.cboRdUrd.Size = new System.Drawing.Size(84, 29);
            this.cboRdUrd.TabIndex = 26;
            this.cboRdUrd.ValueMember = "RdUrd";
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {"Local", "Ogs"});
            this.cboLocalOgs.Location = new System.Drawing.Point(88, 246);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(70, 29);
            this.cboLocalOgs.TabIndex = 21;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                               ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(88, 276);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(200, 29);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 19;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // cboCreditAccId
            // 
            this.cboCreditAccId.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboCreditAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCreditAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCreditAccId.BackColor = System.Drawing.Color.White;
            this.cboCreditAccId.ColsToDisp = 1;
            this.cboCreditAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCreditAccId.DisplayMember = "CreditName";
            this.cboCreditAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCreditAccId.Enabled = false;
            this.cboCreditAccId.EntityName = "AccMst";
            this.cboCreditAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCreditAccId.FormattingEnabled = true;
            this.cboCreditAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboCreditAccId.Location = new System.Drawing.Point(292, 306);
            this.cboCreditAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCreditAccId.Name = "cboCreditAccId";
            this.cboCreditAccId.Size = new System.Drawing.Size(220, 29);
            this.cboCreditAccId.SQLQuery.Add("select  AM.AccName as CreditName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboCreditAccId.SQLQuery.Add("isnull(AM.GstNo,'') GstNo,AM.AccId as CreditAccId,isnull(AM.DueDays,0) DueDays");
            this.cboCreditAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboCreditAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboCreditAccId.SQLQuery.Add("where AM.AccType = 'PURCHASE'");
            this.cboCreditAccId.SQLQuery.Add("And isnull(AM.AccName,'') <> ''");
            this.cboCreditAccId.SQLQuery.Add("order by AM.AccName");
            this.cboCreditAccId.TabIndex = 30;
            this.cboCreditAccId.Tag = "SUPPLIER";
            this.cboCreditAccId.ValueMember = "CreditAccId";
            // 
            // zalverioLabel26
            // 
			this.zalverioLabel26.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.zalverioLabel26.AutoSize = true;
			this.zalverioLabel26.BackColor = Color.Transparent;
			this.zalverioLabel26.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel26.Location = new Point(520, 516);
			this.zalverioLabel26.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel26.Name = "zalverioLabel26";
			this.zalverioLabel26.Size = new Size(148, 20);
			this.zalverioLabel26.TabIndex = 197;
			this.zalverioLabel26.Text = "TDSOnNetAmt :";
            // 
            // txtLrNo
            // 
            this.txtLrNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(292, 276);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(110, 27);
            this.txtLrNo.TabIndex = 18;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel25
            // 
			this.zalverioLabel25.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.zalverioLabel25.AutoSize = true;
			this.zalverioLabel25.BackColor = Color.Transparent;
			this.zalverioLabel25.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel25.Location = new Point(669, 516);
			this.zalverioLabel25.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel25.Name = "zalverioLabel25";
			this.zalverioLabel25.Size = new Size(56, 20);
			this.zalverioLabel25.TabIndex = 198;
			this.zalverioLabel25.Text = "(Y/N)";
            // 
            // zalverioLabel35
            // 
			this.zalverioLabel35.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.zalverioLabel35.AutoSize = true;
			this.zalverioLabel35.BackColor = Color.Transparent;
			this.zalverioLabel35.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel35.Location = new Point(553, 486);
			this.zalverioLabel35.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel35.Name = "zalverioLabel35";
			this.zalverioLabel35.Size = new Size(82, 20);
			this.zalverioLabel35.TabIndex = 196;
			this.zalverioLabel35.Text = "TDS % :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(406, 276);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(106, 28);
            this.txtLrDt.TabIndex = 18;
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(352, 69);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel36.TabIndex = 86;
            this.zalverioLabel36.Text = "Cur.Bal.";
            // 
            // TextCurBal
            // 
            this.TextCurBal.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(402, 63);
            this.TextCurBal.Margin = new System.Windows.Forms.Padding(4);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(120, 27);
            this.TextCurBal.TabIndex = 85;
            this.TextCurBal.ToolTip = "";
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyRate.BackColor = System.Drawing.Color.White;
            this.txtCurrencyRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCurrencyRate.DisplayFormat = "N2";
            this.txtCurrencyRate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                                ((byte)(0)));
            this.txtCurrencyRate.Location = new System.Drawing.Point(694, 77);
            this.txtCurrencyRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrencyRate.MaxLength = 9;
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.Size = new System.Drawing.Size(82, 29);
            this.txtCurrencyRate.TabIndex = 11;
            this.txtCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyRate.ToolTip = "";
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                 | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(634, 82);
            this.lblCurrencyRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(62, 20);
            this.lblCurrencyRate.TabIndex = 126;
            this.lblCurrencyRate.Text = "Rate :";
            // 
            // cboCurrencyId
            // 
            this.cboCurrencyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                              | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrencyId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCurrencyId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCurrencyId.BackColor = System.Drawing.Color.White;
            this.cboCurrencyId.ColsToDisp = 1;
            this.cboCurrencyId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCurrencyId.DisplayMember = "CurrencyName";
            this.cboCurrencyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCurrencyId.EntityName = "CurrencyMst";
            this.cboCurrencyId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                              ((byte)(0)));
            this.cboCurrencyId.FormattingEnabled = true;
            this.cboCurrencyId.FormName_WithDll = "Liabrary.frmCurrencyMst";
            this.cboCurrencyId.Location = new System.Drawing.Point(501, 108);
            this.cboCurrencyId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCurrencyId.Name = "cboCurrencyId";
            this.cboCurrencyId.Size = new System.Drawing.Size(99, 30);
            this.cboCurrencyId.SQLQuery.Add("select  CurrencyName,  CurrencyId ");
            this.cboCurrencyId.SQLQuery.Add("from CurrDb.CurrencyMst");
            this.cboCurrencyId.SQLQuery.Add("order by CurrencyName");
            this.cboCurrencyId.TabIndex = 10;
            this.cboCurrencyId.ValueMember = "CurrencyId";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrency.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(412, 113);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(86, 20);
            this.lblCurrency.TabIndex = 125;
            this.lblCurrency.Text = "Currency";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.Enabled = false;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(82, 93);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(250, 29);
            this.cboAreaId.SQLQuery.Add("select  AreaName as AreaName,  AreaId AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by AreaName");
            this.cboAreaId.TabIndex = 2;
            this.cboAreaId.ValueMember = "AreaId";
            // 
            // zalverioLabel37
            // 
			this.zalverioLabel37.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.zalverioLabel37.AutoSize = true;
			this.zalverioLabel37.BackColor = Color.Transparent;
			this.zalverioLabel37.Font = new Font("Verdana", 8.75f);
			this.zalverioLabel37.Location = new Point(766, 518);
			this.zalverioLabel37.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel37.Name = "zalverioLabel37";
			this.zalverioLabel37.Size = new Size(108, 18);
			this.zalverioLabel37.TabIndex = 199;
			this.zalverioLabel37.Text = "Payable Amt:";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(22, 39);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Supplier :";
            // 
            // cboAccId
            // 
            this.cboAccId.Anchor = AnchorStyles.Top | AnchorStyles.Left;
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
            this.cboAccId.Location = new System.Drawing.Point(82, 33);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(250, 29);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AM.NewGstNo,\'" +
        "\') NewGstNo,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,\'\') AgentName,isnull(CategoryMst.CategoryName,\'\') Category,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,\'\') TransportName,isnull(StationMst.CityName,\'\') S" +
        "tation,");
            this.cboAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AreaMst.AreaName,\'\') AreaName,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,\'\') GstNo,isnull(AM.AccCode,\'\') AccCode,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DueDays,0) DueDays,isnull(AM.DiscPer,0) DiscPer,isnull(AM.Interest,0) Interest,isnull(AM.StationId,0) StationId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo" +
        ",");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.AgentId,0) AgentId,isnull(AM.TransportId,0) Trans" +
        "portId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') Bla" +
        "ckList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.CategoryType,\'\') CategoryType,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,isnull(TdsTypeMst.Tds" +
        "TypeName,\'\') TdsTypeName");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboAccId.SQLQuery.Add("where AM.AccType   In( \'COMMON\',\'SALES\',\'PURCHASE\',\'AGENT\',\'TRANSPORT\',\'WEAVER\',\'MILL\',\'JOB" +
        "BER\',\'CASH\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = Color.White;
            this.TextAddress.Charactercasing = CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = CharacterCasing.Upper;
            this.TextAddress.DataType = enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextAddress.Location = new Point(340, 33);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new Size(262, 28);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(183, 37);
            this.txtSerialChr.MaxLength = 3;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(36, 25);
            this.txtSerialChr.TabIndex = 3;
            this.txtSerialChr.ToolTip = "";
            this.txtSerialChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(730, 3);
            this.txtSerialChr.MaxLength = 2;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(27, 25);
            this.txtSerialChr.TabIndex = 9;
            this.txtSerialChr.ToolTip = "";
            this.txtSerialChr.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(734, 3);
            this.txtSerialChr.MaxLength = 3;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(34, 27);
            this.txtSerialChr.TabIndex = 102;
            this.txtSerialChr.ToolTip = "";
            // 
            // zalverioLabel12
            // 
			this.zalverioLabel12.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.zalverioLabel12.AutoSize = true;
			this.zalverioLabel12.BackColor = Color.Transparent;
			this.zalverioLabel12.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel12.Location = new Point(790, 39);
			this.zalverioLabel12.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel12.Name = "zalverioLabel12";
			this.zalverioLabel12.Size = new Size(52, 17);
			this.zalverioLabel12.TabIndex = 177;
			this.zalverioLabel12.Text = "DocDt";
            // 
            // txtOrdDt
            // 
            this.txtOrdDt.BackColor = System.Drawing.Color.White;
            this.txtOrdDt.CurrentDateTime = true;
            this.txtOrdDt.DataType = Liabrary.enumDataType.Date;
            this.txtOrdDt.DisplayFormat = "";
            this.txtOrdDt.Enabled = false;
            this.txtOrdDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrdDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtOrdDt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtOrdDt.Location = new System.Drawing.Point(408, 396);
            this.txtOrdDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtOrdDt.Mask = "00/00/0000";
            this.txtOrdDt.Name = "txtOrdDt";
            this.txtOrdDt.Size = new System.Drawing.Size(106, 28);
            this.txtOrdDt.TabIndex = 19;
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.BackColor = System.Drawing.Color.White;
            this.txtOrdNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdNo.DataType = Liabrary.enumDataType.Normal;
            this.txtOrdNo.DisplayFormat = "";
            this.txtOrdNo.Enabled = false;
            this.txtOrdNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrdNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtOrdNo.Location = new System.Drawing.Point(304, 396);
            this.txtOrdNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtOrdNo.MaxLength = 30;
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.Size = new System.Drawing.Size(100, 28);
            this.txtOrdNo.TabIndex = 18;
            this.txtOrdNo.ToolTip = "";
            // 
            // zalverioLabel38
            // 
			this.zalverioLabel38.AutoSize = true;
			this.zalverioLabel38.BackColor = Color.Transparent;
			this.zalverioLabel38.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel38.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.zalverioLabel38.Location = new Point(358, 252);
			this.zalverioLabel38.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel38.Name = "zalverioLabel38";
			this.zalverioLabel38.Size = new Size(70, 17);
			this.zalverioLabel38.TabIndex = 258;
			this.zalverioLabel38.Text = "IS RCM :";
            // 
            // zalverioLabel39
            // 
			this.zalverioLabel39.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.zalverioLabel39.AutoSize = true;
			this.zalverioLabel39.BackColor = Color.Transparent;
			this.zalverioLabel39.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel39.Location = new Point(98, 522);
			this.zalverioLabel39.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel39.Name = "zalverioLabel39";
			this.zalverioLabel39.Size = new Size(74, 17);
			this.zalverioLabel39.TabIndex = 262;
			this.zalverioLabel39.Text = "eBill_No :";
            // 
            // txtChlDt
            // 
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Enabled = false;
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtChlDt.Location = new System.Drawing.Point(192, 396);
            this.txtChlDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(106, 28);
            this.txtChlDt.TabIndex = 17;
            // 
            // txtChlNo
            // 
            this.txtChlNo.BackColor = System.Drawing.Color.White;
            this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.DataType = Liabrary.enumDataType.Normal;
            this.txtChlNo.DisplayFormat = "";
            this.txtChlNo.Enabled = false;
            this.txtChlNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtChlNo.Location = new System.Drawing.Point(88, 396);
            this.txtChlNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlNo.MaxLength = 30;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(100, 28);
            this.txtChlNo.TabIndex = 16;
            this.txtChlNo.ToolTip = "";
            // 
            // zalverioLabel40
            // 
			this.zalverioLabel40.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.zalverioLabel40.AutoSize = true;
			this.zalverioLabel40.BackColor = Color.Transparent;
			this.zalverioLabel40.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel40.Location = new Point(48, 372);
			this.zalverioLabel40.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel40.Name = "zalverioLabel40";
			this.zalverioLabel40.Size = new Size(52, 17);
			this.zalverioLabel40.TabIndex = 261;
			this.zalverioLabel40.Text = "Date :";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Enabled = false;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel45.Location = new System.Drawing.Point(781, 99);
            this.zalverioLabel45.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel45.TabIndex = 138;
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
            this.cboDriverId.Enabled = false;
            this.cboDriverId.EntityName = "DriverMst";
            this.cboDriverId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.FormName_WithDll = "Liabrary.frmDriverMst";
            this.cboDriverId.Location = new System.Drawing.Point(830, 93);
            this.cboDriverId.Margin = new Padding(4);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(110, 29);
            this.cboDriverId.SQLQuery.Add("select  DriverName, isnull(MobNo,'') MobNo, DriverId ");
            this.cboDriverId.SQLQuery.Add("from CurrDb.DriverMst");
            this.cboDriverId.SQLQuery.Add("order by DriverName");
            this.cboDriverId.TabIndex = 6;
            this.cboDriverId.ValueMember = "DriverId";
            // 
            // cboVehicleId
            // 
			this.cboVehicleId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cboVehicleId.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cboVehicleId.BackColor = Color.White;
			this.cboVehicleId.ColsToDisp = 1;
			this.cboVehicleId.Database = Liabrary.enumDatabase.CurrentDb;
			this.cboVehicleId.DisplayMember = "VehicleNumber";
			this.cboVehicleId.DrawMode = DrawMode.OwnerDrawVariable;
			this.cboVehicleId.Enabled = false;
			this.cboVehicleId.EntityName = "VehicleMst";
			this.cboVehicleId.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cboVehicleId.FormattingEnabled = true;
			this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
			this.cboVehicleId.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cboVehicleId.Location = new Point(88, 306);
			this.cboVehicleId.Margin = new Padding(4);
			this.cboVehicleId.Name = "cboVehicleId";
			this.cboVehicleId.Size = new Size(200, 29);
			this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleNumber,'') VehicleNumber, isnull(VehicleMst.DriverId,0) DriverId, VehicleId ");
			this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
			this.cboVehicleId.SQLQuery.Add("order by VehicleNumber");
			this.cboVehicleId.TabIndex = 27;
			this.cboVehicleId.ValueMember = "VehicleId";
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(200, 372);
            this.zalverioLabel42.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel42.TabIndex = 132;
            this.zalverioLabel42.Text = "E.Date :";
            this.zalverioLabel42.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel28.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel28.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel28.Location = new System.Drawing.Point(168, 492);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel28.TabIndex = 24;
            this.zalverioLabel28.Text = "0.00 :";
            // 
            // txtTDisc2Amt
            // 
            this.txtTDisc2Amt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDisc2Amt.BackColor = System.Drawing.Color.White;
            this.txtTDisc2Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc2Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc2Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtTDisc2Amt.DisplayFormat = "N2";
            this.txtTDisc2Amt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.txtTDisc2Amt.Location = new System.Drawing.Point(610, 452);
            this.txtTDisc2Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDisc2Amt.MaxLength = 6;
            this.txtTDisc2Amt.Name = "txtTDisc2Amt";
            this.txtTDisc2Amt.Size = new System.Drawing.Size(90, 27);
            this.txtTDisc2Amt.TabIndex = 132;
            this.txtTDisc2Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDisc2Amt.ToolTip = "";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(10, 519);
            this.zalverioLabel43.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(112, 20);
            this.zalverioLabel43.TabIndex = 133;
            this.zalverioLabel43.Text = "Disc2.Amt :";
            // 
            // txtCurrencyAmt
            // 
            this.txtCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyAmt.BackColor = System.Drawing.Color.White;
            this.txtCurrencyAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCurrencyAmt.DisplayFormat = "N2";
            this.txtCurrencyAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                               ((byte)(0)));
            this.txtCurrencyAmt.Location = new System.Drawing.Point(804, 327);
            this.txtCurrencyAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrencyAmt.MaxLength = 9;
            this.txtCurrencyAmt.Name = "txtCurrencyAmt";
            this.txtCurrencyAmt.Size = new System.Drawing.Size(98, 29);
            this.txtCurrencyAmt.TabIndex = 127;
            this.txtCurrencyAmt.TabStop = false;
            this.txtCurrencyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyAmt.ToolTip = "";
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                               | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                               ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(711, 332);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(94, 20);
            this.lblCurrencyAmt.TabIndex = 128;
            this.lblCurrencyAmt.Text = "Curr.Amt:";
            // 
            // txtTAmt
            // 
            this.txtTAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTAmt.BackColor = Color.White;
            this.txtTAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTAmt.DataType = enumDataType.Normal;
            this.txtTAmt.DisplayFormat = "N2";
            this.txtTAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTAmt.Location = new Point(610, 362);
            this.txtTAmt.MaxLength = 6;
            this.txtTAmt.Name = "txtTAmt";
            this.txtTAmt.Size = new Size(90, 27);
            this.txtTAmt.TabIndex = 24;
            this.txtTAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTAmt.ToolTip = "";
            // 
            // txtTDisc1Amt
            // 
            this.txtTDisc1Amt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDisc1Amt.BackColor = Color.White;
            this.txtTDisc1Amt.Charactercasing = CharacterCasing.Upper;
            this.txtTDisc1Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDisc1Amt.DataType = enumDataType.Normal;
            this.txtTDisc1Amt.DisplayFormat = "N2";
            this.txtTDisc1Amt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDisc1Amt.Location = new Point(610, 422);
            this.txtTDisc1Amt.MaxLength = 6;
            this.txtTDisc1Amt.Name = "txtTDisc1Amt";
            this.txtTDisc1Amt.Size = new Size(90, 27);
            this.txtTDisc1Amt.TabIndex = 62;
            this.txtTDisc1Amt.TextAlign = HorizontalAlignment.Right;
            this.txtTDisc1Amt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = Color.Transparent;
            this.zalverioLabel13.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel13.Location = new Point(790, 368);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new Size(63, 13);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "Grs.Amt.:";
            // 
            // txtTDiscAmt
            // 
            this.txtTDiscAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTDiscAmt.BackColor = Color.White;
            this.txtTDiscAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = enumDataType.Normal;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDiscAmt.Location = new Point(610, 392);
            this.txtTDiscAmt.MaxLength = 6;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new Size(90, 27);
            this.txtTDiscAmt.TabIndex = 52;
            this.txtTDiscAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = Color.Transparent;
            this.zalverioLabel23.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel23.Location = new Point(556, 398);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new Size(58, 13);
            this.zalverioLabel23.TabIndex = 51;
            this.zalverioLabel23.Text = "Ds.Amt :";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = Color.Transparent;
            this.zalverioLabel27.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel27.Location = new Point(540, 428);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new Size(74, 13);
            this.zalverioLabel27.TabIndex = 61;
            this.zalverioLabel27.Text = "Disc.Amt1 :";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel29.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel29.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel29.Location = new System.Drawing.Point(217, 492);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel29.TabIndex = 25;
            this.zalverioLabel29.Text = "4.00 :";
            // 
            // txtEDate
            // 
            this.txtEDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtEDate.BackColor = System.Drawing.Color.White;
            this.txtEDate.DataType = Liabrary.enumDataType.Date;
            this.txtEDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEDate.Enabled = false;
            this.txtEDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEDate.Location = new System.Drawing.Point(250, 366);
            this.txtEDate.Margin = new Padding(4);
            this.txtEDate.Mask = "00/00/0000";
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Size = new System.Drawing.Size(106, 28);
            this.txtEDate.TabIndex = 37;
            // 
            // zalverioLabel41
            // 
			this.zalverioLabel41.AutoSize = true;
			this.zalverioLabel41.BackColor = Color.Transparent;
			this.zalverioLabel41.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel41.Location = new Point(26, 99);
			this.zalverioLabel41.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel41.Name = "zalverioLabel41";
			this.zalverioLabel41.Size = new Size(72, 17);
			this.zalverioLabel41.TabIndex = 264;
			this.zalverioLabel41.Text = "Deliv.To :";
            // 
            // txtFDate
            // 
            this.txtFDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "dd/MM/yyyy";
            this.txtFDate.Enabled = false;
            this.txtFDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(88, 366);
            this.txtFDate.Margin = new Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(106, 28);
            this.txtFDate.TabIndex = 37;
            // 
            // txteBillNo
            // 
			this.txteBillNo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.txteBillNo.BackColor = Color.White;
			this.txteBillNo.Charactercasing = CharacterCasing.Upper;
			this.txteBillNo.CharacterCasing = CharacterCasing.Upper;
			this.txteBillNo.DataType = Liabrary.enumDataType.Normal;
			this.txteBillNo.DisplayFormat = "";
			this.txteBillNo.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txteBillNo.Location = new Point(668, 63);
			this.txteBillNo.Margin = new Padding(4);
			this.txteBillNo.MaxLength = 20;
			this.txteBillNo.Name = "txteBillNo";
			this.txteBillNo.Size = new Size(92, 27);
			this.txteBillNo.TabIndex = 12;
			this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel33.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel33.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel33.Location = new System.Drawing.Point(85, 492);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel33.TabIndex = 29;
            this.zalverioLabel33.Text = "VAT";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel32.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel32.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel32.Location = new System.Drawing.Point(34, 492);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel32.TabIndex = 28;
            this.zalverioLabel32.Text = "G.Amt";
            // 
            // txteBillDt
            // 
			this.txteBillDt.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.txteBillDt.BackColor = Color.White;
			this.txteBillDt.DataType = Liabrary.enumDataType.Date;
			this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
			this.txteBillDt.Enabled = false;
			this.txteBillDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txteBillDt.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txteBillDt.Location = new Point(830, 63);
			this.txteBillDt.Margin = new Padding(4);
			this.txteBillDt.Mask = "00/00/0000";
			this.txteBillDt.Name = "txteBillDt";
			this.txteBillDt.Size = new Size(110, 28);
			this.txteBillDt.TabIndex = 13;
            // 
            // txtTSGstAmt
            // 
            this.txtTSGstAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTSGstAmt.DisplayFormat = "N2";
            this.txtTSGstAmt.Enabled = false;
            this.txtTSGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTSGstAmt.Location = new System.Drawing.Point(292, 336);
            this.txtTSGstAmt.Margin = new Padding(4);
            this.txtTSGstAmt.MaxLength = 9;
            this.txtTSGstAmt.Name = "txtTSGstAmt";
            this.txtTSGstAmt.Size = new System.Drawing.Size(72, 28);
            this.txtTSGstAmt.TabIndex = 172;
            this.txtTSGstAmt.TabStop = false;
            this.txtTSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSGstAmt.ToolTip = "";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel30.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel30.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel30.Location = new System.Drawing.Point(266, 492);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel30.TabIndex = 26;
            this.zalverioLabel30.Text = "12.5 :";
            // 
            // txtTCGstAmt
            // 
            this.txtTCGstAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTCGstAmt.DisplayFormat = "N2";
            this.txtTCGstAmt.Enabled = false;
            this.txtTCGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCGstAmt.Location = new System.Drawing.Point(368, 336);
            this.txtTCGstAmt.Margin = new Padding(4);
            this.txtTCGstAmt.MaxLength = 9;
            this.txtTCGstAmt.Name = "txtTCGstAmt";
            this.txtTCGstAmt.Size = new System.Drawing.Size(72, 28);
            this.txtTCGstAmt.TabIndex = 174;
            this.txtTCGstAmt.TabStop = false;
            this.txtTCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCGstAmt.ToolTip = "";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel31.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel31.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel31.Location = new System.Drawing.Point(10, 492);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(26, 17);
            this.zalverioLabel31.TabIndex = 27;
            this.zalverioLabel31.Text = "%";
            // 
            // txtTIGstAmt
            // 
            this.txtTIGstAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTIGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTIGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTIGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTIGstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTIGstAmt.DisplayFormat = "N2";
            this.txtTIGstAmt.Enabled = false;
            this.txtTIGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTIGstAmt.Location = new System.Drawing.Point(444, 336);
            this.txtTIGstAmt.Margin = new Padding(4);
            this.txtTIGstAmt.MaxLength = 9;
            this.txtTIGstAmt.Name = "txtTIGstAmt";
            this.txtTIGstAmt.Size = new System.Drawing.Size(71, 28);
            this.txtTIGstAmt.TabIndex = 176;
            this.txtTIGstAmt.TabStop = false;
            this.txtTIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTIGstAmt.ToolTip = "";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel34.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel34.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel34.Location = new System.Drawing.Point(122, 492);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel34.TabIndex = 30;
            this.zalverioLabel34.Text = "A.Tax";
            // 
            // textFreePcs
            // 
            this.textFreePcs.BackColor = System.Drawing.Color.White;
            this.textFreePcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textFreePcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textFreePcs.DataType = Liabrary.enumDataType.Normal;
            this.textFreePcs.DisplayFormat = "";
            this.textFreePcs.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFreePcs.Location = new System.Drawing.Point(905, 65);
            this.textFreePcs.Margin = new Padding(4);
            this.textFreePcs.MaxLength = 2;
            this.textFreePcs.Name = "textFreePcs";
            this.textFreePcs.Size = new System.Drawing.Size(34, 29);
            this.textFreePcs.TabIndex = 13;
            this.textFreePcs.ToolTip = "";
            // 
            // lblFreePcs
            // 
            this.lblFreePcs.AutoSize = true;
            this.lblFreePcs.BackColor = System.Drawing.Color.Transparent;
            this.lblFreePcs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreePcs.Location = new System.Drawing.Point(766, 73);
            this.lblFreePcs.Margin = new Padding(4, 0, 4, 0);
            this.lblFreePcs.Name = "lblFreePcs";
            this.lblFreePcs.Size = new System.Drawing.Size(137, 17);
            this.lblFreePcs.TabIndex = 178;
            this.lblFreePcs.Text = "GST on free Pcs  :";
            // 
            // txtIsRcm
            // 
			this.txtIsRcm.BackColor = Color.White;
			this.txtIsRcm.Charactercasing = CharacterCasing.Upper;
			this.txtIsRcm.CharacterCasing = CharacterCasing.Upper;
			this.txtIsRcm.DataType = Liabrary.enumDataType.Normal;
			this.txtIsRcm.DisplayFormat = "";
			this.txtIsRcm.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtIsRcm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.txtIsRcm.Location = new Point(409, 246);
			this.txtIsRcm.Margin = new Padding(4);
			this.txtIsRcm.MaxLength = 1;
			this.txtIsRcm.Name = "txtIsRcm";
			this.txtIsRcm.Size = new Size(44, 27);
			this.txtIsRcm.TabIndex = 257;
			this.txtIsRcm.ToolTip = "";
            // 
            // zalverioLabel44
            // 
			this.zalverioLabel44.AutoSize = true;
			this.zalverioLabel44.BackColor = Color.Transparent;
			this.zalverioLabel44.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel44.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.zalverioLabel44.Location = new Point(37, 312);
			this.zalverioLabel44.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel44.Name = "zalverioLabel44";
			this.zalverioLabel44.Size = new Size(61, 17);
			this.zalverioLabel44.TabIndex = 266;
			this.zalverioLabel44.Text = "Vehicle:";
            // 
            // txtRndOff
            // 
            this.txtRndOff.AllowNegative = true;
            this.txtRndOff.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtRndOff.BackColor = System.Drawing.Color.White;
            this.txtRndOff.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRndOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRndOff.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtRndOff.DisplayFormat = "N2";
            this.txtRndOff.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRndOff.Location = new System.Drawing.Point(235, 373);
            this.txtRndOff.MaxLength = 9;
            this.txtRndOff.Name = "txtRndOff";
            this.txtRndOff.Size = new System.Drawing.Size(77, 25);
            this.txtRndOff.TabIndex = 22;
            this.txtRndOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRndOff.ToolTip = "";
            // 
            // txtFinalAmt
            // 
			this.txtFinalAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtFinalAmt.BackColor = Color.White;
			this.txtFinalAmt.Charactercasing = CharacterCasing.Upper;
			this.txtFinalAmt.CharacterCasing = CharacterCasing.Upper;
			this.txtFinalAmt.DataType = Liabrary.enumDataType.NumericOnly;
			this.txtFinalAmt.DisplayFormat = "N2";
			this.txtFinalAmt.Enabled = false;
			this.txtFinalAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtFinalAmt.Location = new Point(850, 452);
			this.txtFinalAmt.Margin = new Padding(4);
			this.txtFinalAmt.MaxLength = 6;
			this.txtFinalAmt.Name = "txtFinalAmt";
			this.txtFinalAmt.Size = new Size(90, 28);
			this.txtFinalAmt.TabIndex = 254;
			this.txtFinalAmt.TextAlign = HorizontalAlignment.Right;
			this.txtFinalAmt.ToolTip = "";
            // 
            // txtTCSAmt
            // 
			this.txtTCSAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtTCSAmt.BackColor = Color.White;
			this.txtTCSAmt.Charactercasing = CharacterCasing.Upper;
			this.txtTCSAmt.CharacterCasing = CharacterCasing.Upper;
			this.txtTCSAmt.DataType = Liabrary.enumDataType.NumericOnly;
			this.txtTCSAmt.DisplayFormat = "N2";
			this.txtTCSAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTCSAmt.Location = new Point(850, 422);
			this.txtTCSAmt.Margin = new Padding(4);
			this.txtTCSAmt.MaxLength = 6;
			this.txtTCSAmt.Name = "txtTCSAmt";
			this.txtTCSAmt.Size = new Size(90, 27);
			this.txtTCSAmt.TabIndex = 30;
			this.txtTCSAmt.TextAlign = HorizontalAlignment.Right;
			this.txtTCSAmt.ToolTip = "";
            // 
            // txtTCSPer
            // 
			this.txtTCSPer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtTCSPer.BackColor = Color.White;
			this.txtTCSPer.Charactercasing = CharacterCasing.Upper;
			this.txtTCSPer.CharacterCasing = CharacterCasing.Upper;
			this.txtTCSPer.DataType = Liabrary.enumDataType.NumericOnly;
			this.txtTCSPer.DisplayFormat = "N3";
			this.txtTCSPer.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTCSPer.Location = new Point(807, 422);
			this.txtTCSPer.Margin = new Padding(4);
			this.txtTCSPer.MaxLength = 6;
			this.txtTCSPer.Name = "txtTCSPer";
			this.txtTCSPer.Size = new Size(40, 27);
			this.txtTCSPer.TabIndex = 29;
			this.txtTCSPer.TextAlign = HorizontalAlignment.Right;
			this.txtTCSPer.ToolTip = "";
            // 
            // zalverioLabel48
            // 
			this.zalverioLabel48.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.zalverioLabel48.AutoSize = true;
			this.zalverioLabel48.BackColor = Color.Transparent;
			this.zalverioLabel48.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel48.Location = new Point(772, 428);
			this.zalverioLabel48.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel48.Name = "zalverioLabel48";
			this.zalverioLabel48.Size = new Size(51, 20);
			this.zalverioLabel48.TabIndex = 255;
			this.zalverioLabel48.Text = "TCS:";
            // 
            // lblRnfOff
            // 
            this.lblRnfOff.AutoSize = true;
            this.lblRnfOff.BackColor = System.Drawing.Color.Transparent;
            this.lblRnfOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRnfOff.Location = new System.Drawing.Point(170, 377);
            this.lblRnfOff.Name = "lblRnfOff";
            this.lblRnfOff.Size = new System.Drawing.Size(60, 17);
            this.lblRnfOff.Text = "R.Off :";
            // 
            // zalverioLabel47
            // 
			this.zalverioLabel47.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.zalverioLabel47.AutoSize = true;
			this.zalverioLabel47.BackColor = Color.Transparent;
			this.zalverioLabel47.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.zalverioLabel47.Location = new Point(787, 458);
			this.zalverioLabel47.Margin = new Padding(4, 0, 4, 0);
			this.zalverioLabel47.Name = "zalverioLabel47";
			this.zalverioLabel47.Size = new Size(79, 17);
			this.zalverioLabel47.TabIndex = 256;
			this.zalverioLabel47.Text = "Final Amt:";
            // 
            // txtTDSAmt
            // 
			this.txtTDSAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtTDSAmt.BackColor = Color.White;
			this.txtTDSAmt.Charactercasing = CharacterCasing.Upper;
			this.txtTDSAmt.CharacterCasing = CharacterCasing.Upper;
			this.txtTDSAmt.DataType = Liabrary.enumDataType.NumericOnly;
			this.txtTDSAmt.DisplayFormat = "N2";
			this.txtTDSAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTDSAmt.Location = new Point(850, 482);
			this.txtTDSAmt.Margin = new Padding(4);
			this.txtTDSAmt.MaxLength = 6;
			this.txtTDSAmt.Name = "txtTDSAmt";
			this.txtTDSAmt.Size = new Size(90, 27);
			this.txtTDSAmt.TabIndex = 33;
			this.txtTDSAmt.TextAlign = HorizontalAlignment.Right;
			this.txtTDSAmt.ToolTip = "";
            // 
            // txtTDSPer
            // 
			this.txtTDSPer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtTDSPer.BackColor = Color.White;
			this.txtTDSPer.Charactercasing = CharacterCasing.Upper;
			this.txtTDSPer.CharacterCasing = CharacterCasing.Upper;
			this.txtTDSPer.DataType = Liabrary.enumDataType.NumericOnly;
			this.txtTDSPer.DisplayFormat = "N2";
			this.txtTDSPer.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTDSPer.Location = new Point(610, 482);
			this.txtTDSPer.Margin = new Padding(4);
			this.txtTDSPer.MaxLength = 6;
			this.txtTDSPer.Name = "txtTDSPer";
			this.txtTDSPer.Size = new Size(50, 27);
			this.txtTDSPer.TabIndex = 32;
			this.txtTDSPer.TextAlign = HorizontalAlignment.Right;
			this.txtTDSPer.ToolTip = "";
            // 
            // zalverioLabel49
            // 
            this.zalverioLabel49.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel49.AutoSize = true;
            this.zalverioLabel49.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel49.Location = new System.Drawing.Point(163, 522);
            this.zalverioLabel49.Name = "zalverioLabel49";
            this.zalverioLabel49.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel49.Text = "TDS % :";
            // 
            // zalverioLabel50
            // 
            this.zalverioLabel50.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zalverioLabel50.AutoSize = true;
            this.zalverioLabel50.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel50.Location = new System.Drawing.Point(785, 488);
            this.zalverioLabel50.Name = "zalverioLabel50";
            this.zalverioLabel50.Size = new System.Drawing.Size(100, 17);
            this.zalverioLabel50.Text = "TDS Amt. :";
            // 
            // txtTdsOnNetAmt
            // 
			this.txtTdsOnNetAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtTdsOnNetAmt.BackColor = Color.White;
			this.txtTdsOnNetAmt.Charactercasing = CharacterCasing.Upper;
			this.txtTdsOnNetAmt.CharacterCasing = CharacterCasing.Upper;
			this.txtTdsOnNetAmt.DataType = Liabrary.enumDataType.Normal;
			this.txtTdsOnNetAmt.DisplayFormat = "";
			this.txtTdsOnNetAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTdsOnNetAmt.Location = new Point(629, 512);
			this.txtTdsOnNetAmt.Margin = new Padding(4);
			this.txtTdsOnNetAmt.MaxLength = 1;
			this.txtTdsOnNetAmt.Name = "txtTdsOnNetAmt";
			this.txtTdsOnNetAmt.Size = new Size(36, 27);
			this.txtTdsOnNetAmt.TabIndex = 30;
			this.txtTdsOnNetAmt.ToolTip = "";
            // 
            // zalverioLabel51
            // 
            this.zalverioLabel51.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel51.AutoSize = true;
            this.zalverioLabel51.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel51.Location = new System.Drawing.Point(218, 522);
            this.zalverioLabel51.Name = "zalverioLabel51";
            this.zalverioLabel51.Size = new System.Drawing.Size(135, 17);
            this.zalverioLabel51.Text = "TDS On Net Amt :";
            // 
            // txtPaybleAmt
            // 
			this.txtPaybleAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtPaybleAmt.BackColor = Color.White;
			this.txtPaybleAmt.Charactercasing = CharacterCasing.Upper;
			this.txtPaybleAmt.CharacterCasing = CharacterCasing.Upper;
			this.txtPaybleAmt.DataType = Liabrary.enumDataType.NumericOnly;
			this.txtPaybleAmt.DisplayFormat = "N2";
			this.txtPaybleAmt.Font = new Font("Consolas", 10.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtPaybleAmt.Location = new Point(850, 512);
			this.txtPaybleAmt.Margin = new Padding(4);
			this.txtPaybleAmt.MaxLength = 6;
			this.txtPaybleAmt.Name = "txtPaybleAmt";
			this.txtPaybleAmt.Size = new Size(90, 27);
			this.txtPaybleAmt.TabIndex = 200;
			this.txtPaybleAmt.TabStop = false;
			this.txtPaybleAmt.TextAlign = HorizontalAlignment.Right;
			this.txtPaybleAmt.ToolTip = "";
            // 
            // zalverioLabel52
            // 
            this.zalverioLabel52.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel52.AutoSize = true;
            this.zalverioLabel52.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel52.Location = new System.Drawing.Point(327, 522);
            this.zalverioLabel52.Name = "zalverioLabel52";
            this.zalverioLabel52.Size = new System.Drawing.Size(95, 17);
            this.zalverioLabel52.Text = "Payable Amt :";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 35;
            // 
            // ColOrdChl
            // 
            this.ColOrdChl.DataType = Liabrary.enumDataType.Normal;
            this.ColOrdChl.HeaderText = "OrdChl";
            this.ColOrdChl.MinimumWidth = 6;
            this.ColOrdChl.Name = "ColOrdChl";
            this.ColOrdChl.ReadOnly = true;
            this.ColOrdChl.SumThisColumn = false;
            this.ColOrdChl.TabStop = false;
            this.ColOrdChl.Width = 84;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemCode.HeaderText = "ItemCode";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 80;
            // 
            // ColItemId
            // 
            this.ColItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemId.HeaderText = "Item Name";
            this.ColItemId.Mendatory = true;
            this.ColItemId.MinimumWidth = 250;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            // 
            // ColUnitId
            // 
            this.ColUnitId.DataPropertyName = "UnitId";
            this.ColUnitId.HeaderText = "Unit";
            this.ColUnitId.Name = "ColUnitId";
            this.ColUnitId.Visible = false;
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
            this.ColScreenId.MinimumWidth = 6;
            this.ColScreenId.Name = "ColScreenId";
            this.ColScreenId.TabStop = true;
            this.ColScreenId.ValMember = "ScreenId";
            this.ColScreenId.Width = 125;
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
            this.ColItemSubGrpId.MinimumWidth = 6;
            this.ColItemSubGrpId.Name = "ColItemSubGrpId";
            this.ColItemSubGrpId.TabStop = true;
            this.ColItemSubGrpId.ValMember = "ItemSubGrpId";
            this.ColItemSubGrpId.Width = 125;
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
            this.ColLotId.MinimumWidth = 6;
            this.ColLotId.Name = "ColLotId";
            this.ColLotId.TabStop = true;
            this.ColLotId.ValMember = "LotId";
            this.ColLotId.Width = 125;
            // 
            // ColExpDt
            // 
            this.ColExpDt.DataPropertyName = "ExpDt";
            this.ColExpDt.DataType = Liabrary.enumDataType.Normal;
            this.ColExpDt.HeaderText = "Exp.Dt";
            this.ColExpDt.MaxInputLength = 5;
            this.ColExpDt.MinimumWidth = 6;
            this.ColExpDt.Name = "ColExpDt";
            this.ColExpDt.SumThisColumn = false;
            this.ColExpDt.TabStop = true;
            this.ColExpDt.Width = 50;
            // 
            // colPCase
            // 
            this.colPCase.DataPropertyName = "PCase";
            this.colPCase.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colPCase.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPCase.HeaderText = "Case";
            this.colPCase.MaxInputLength = 8;
            this.colPCase.MinimumWidth = 6;
            this.colPCase.Name = "colPCase";
            this.colPCase.SumThisColumn = true;
            this.colPCase.TabStop = true;
            this.colPCase.Width = 60;
            // 
            // ColBox
            // 
            this.ColBox.DataPropertyName = "Box";
            this.ColBox.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.ColBox.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColBox.HeaderText = "Box";
            this.ColBox.MinimumWidth = 6;
            this.ColBox.Name = "ColBox";
            this.ColBox.SumThisColumn = true;
            this.ColBox.TabStop = true;
            this.ColBox.Width = 60;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColPcs.HeaderText = "Pcs";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 70;
            // 
            // ColNetPcs
            // 
            this.ColNetPcs.DataPropertyName = "NetPcs";
            this.ColNetPcs.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColNetPcs.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColNetPcs.HeaderText = "NetPcs";
            this.ColNetPcs.MaxInputLength = 9;
            this.ColNetPcs.MinimumWidth = 6;
            this.ColNetPcs.Name = "ColNetPcs";
            this.ColNetPcs.SumThisColumn = false;
            this.ColNetPcs.TabStop = true;
            this.ColNetPcs.Width = 70;
            // 
            // ColFCase
            // 
            this.ColFCase.DataPropertyName = "FCase";
            this.ColFCase.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = "0";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColFCase.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFCase.HeaderText = "Free Case";
            this.ColFCase.MinimumWidth = 6;
            this.ColFCase.Name = "ColFCase";
            this.ColFCase.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFCase.SumThisColumn = false;
            this.ColFCase.TabStop = true;
            this.ColFCase.Width = 60;
            // 
            // ColFBox
            // 
            this.ColFBox.DataPropertyName = "FBox";
            this.ColFBox.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = "0";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ColFBox.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColFBox.HeaderText = "Free Box";
            this.ColFBox.MinimumWidth = 6;
            this.ColFBox.Name = "ColFBox";
            this.ColFBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFBox.SumThisColumn = false;
            this.ColFBox.TabStop = true;
            this.ColFBox.Width = 60;
            // 
            // ColFPcs
            // 
            this.ColFPcs.DataPropertyName = "FPcs";
            this.ColFPcs.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = "0";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColFPcs.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColFPcs.HeaderText = "Free Pcs";
            this.ColFPcs.MinimumWidth = 6;
            this.ColFPcs.Name = "ColFPcs";
            this.ColFPcs.SumThisColumn = false;
            this.ColFPcs.TabStop = true;
            this.ColFPcs.Width = 70;
            // 
            // ColFNetPcs
            // 
            this.ColFNetPcs.DataPropertyName = "FNetPcs";
            this.ColFNetPcs.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColFNetPcs.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColFNetPcs.HeaderText = "FNetPcs";
            this.ColFNetPcs.MaxInputLength = 9;
            this.ColFNetPcs.MinimumWidth = 6;
            this.ColFNetPcs.Name = "ColFNetPcs";
            this.ColFNetPcs.SumThisColumn = false;
            this.ColFNetPcs.TabStop = true;
            this.ColFNetPcs.Width = 70;
            // 
            // ColMstRate
            // 
            this.ColMstRate.DataPropertyName = "MstRate";
            this.ColMstRate.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            this.ColMstRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColMstRate.HeaderText = "MstRate";
            this.ColMstRate.MaxInputLength = 9;
            this.ColMstRate.MinimumWidth = 6;
            this.ColMstRate.Name = "ColMstRate";
            this.ColMstRate.SumThisColumn = false;
            this.ColMstRate.TabStop = true;
            this.ColMstRate.Width = 60;
            // 
            // ColPackPer
            // 
            this.ColPackPer.DataPropertyName = "PackPer";
            this.ColPackPer.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.ColPackPer.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColPackPer.HeaderText = "PackPer";
            this.ColPackPer.MinimumWidth = 6;
            this.ColPackPer.Name = "ColPackPer";
            this.ColPackPer.SumThisColumn = false;
            this.ColPackPer.TabStop = true;
            this.ColPackPer.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColSaleRate
            // 
            this.ColSaleRate.DataPropertyName = "SaleRate";
            this.ColSaleRate.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColSaleRate.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColSaleRate.HeaderText = "Sale Rate";
            this.ColSaleRate.MaxInputLength = 9;
            this.ColSaleRate.Name = "ColSaleRate";
            this.ColSaleRate.SumThisColumn = false;
            this.ColSaleRate.TabStop = true;
            this.ColSaleRate.Width = 60;
            // 
            // ColMrp
            // 
            this.ColMrp.DataPropertyName = "Mrp";
            this.ColMrp.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColMrp.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColMrp.HeaderText = "Mrp";
            this.ColMrp.MaxInputLength = 9;
            this.ColMrp.MinimumWidth = 6;
            this.ColMrp.Name = "ColMrp";
            this.ColMrp.SumThisColumn = false;
            this.ColMrp.TabStop = true;
            this.ColMrp.Width = 60;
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
            this.ColRateApp.MinimumWidth = 6;
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRateApp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "";
            this.ColRateApp.Width = 40;
            // 
            // ColType
            // 
            this.ColType.DataPropertyName = "Type";
            this.ColType.DataType = Liabrary.enumDataType.Normal;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 1;
            this.ColType.MinimumWidth = 6;
            this.ColType.Name = "ColType";
            this.ColType.SumThisColumn = false;
            this.ColType.TabStop = true;
            this.ColType.Width = 50;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 9;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            this.colAmt.Width = 70;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColDiscPer.HeaderText = "Disc %";
            this.ColDiscPer.MaxInputLength = 5;
            this.ColDiscPer.MinimumWidth = 6;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColDiscAmt.HeaderText = "Disc. Amt";
            this.ColDiscAmt.MaxInputLength = 8;
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 70;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColDisc1Per.HeaderText = "DiscPer1";
            this.ColDisc1Per.MaxInputLength = 5;
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 70;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColDisc1Amt.HeaderText = "DiscAmt1";
            this.ColDisc1Amt.MaxInputLength = 8;
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColDisc2Per.HeaderText = "DiscPer2";
            this.ColDisc2Per.MinimumWidth = 6;
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.TabStop = true;
            this.ColDisc2Per.Width = 125;
            // 
            // ColDisc2Amt
            // 
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColDisc2Amt.HeaderText = "DiscAmt2";
            this.ColDisc2Amt.MinimumWidth = 6;
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.TabStop = true;
            this.ColDisc2Amt.Width = 125;
            // 
            // ColVatPer
            // 
            this.ColVatPer.DataPropertyName = "VatPer";
            this.ColVatPer.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = "0";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColVatPer.HeaderText = "Vat %";
            this.ColVatPer.MaxInputLength = 5;
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.TabStop = true;
            this.ColVatPer.Width = 60;
            // 
            // ColVatAmt
            // 
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = "0";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColVatAmt.HeaderText = "Vat Amt";
            this.ColVatAmt.MaxInputLength = 8;
            this.ColVatAmt.Name = "ColVatAmt";
            this.ColVatAmt.SumThisColumn = false;
            this.ColVatAmt.TabStop = true;
            this.ColVatAmt.Width = 70;
            // 
            // ColCessPer
            // 
            this.ColCessPer.DataPropertyName = "CessPer";
            this.ColCessPer.DataType = enumDataType.Normal;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = "0";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColCessPer.HeaderText = "A.Vat %";
            this.ColCessPer.MaxInputLength = 5;
            this.ColCessPer.Name = "ColCessPer";
            this.ColCessPer.SumThisColumn = false;
            this.ColCessPer.TabStop = true;
            this.ColCessPer.Width = 60;
            // 
            // ColCessAmt
            // 
            this.ColCessAmt.DataPropertyName = "CessAmt";
            this.ColCessAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = "0";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColCessAmt.HeaderText = "A.Vat Amt";
            this.ColCessAmt.MaxInputLength = 8;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Width = 70;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle30;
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
            this.ColSGstAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle31;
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
            this.ColCGstPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle32;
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
            this.ColCGstAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle33;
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
            this.ColIGstPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle34;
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
            this.ColIGstAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = "0";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MaxInputLength = 9;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 80;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = enumDataType.Normal;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "N0";
            dataGridViewCellStyle36.NullValue = "0";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            dataGridViewCellStyle36.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColGAmt.HeaderText = "Grs. Amt";
            this.ColGAmt.MaxInputLength = 8;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 70;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 300;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            // 
            // ColVatGAmt
            // 
            this.ColVatGAmt.DataPropertyName = "VatGAmt";
            this.ColVatGAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N0";
            dataGridViewCellStyle37.NullValue = "0";
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.ReadOnly = true;
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Visible = false;
            this.ColVatGAmt.Width = 70;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N0";
            dataGridViewCellStyle38.NullValue = "0";
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MaxInputLength = 9;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 80;
            // 
            // ColFSGstPer
            // 
            this.ColFSGstPer.DataPropertyName = "FSGstPer";
            this.ColFSGstPer.DataType = enumDataType.NumericOnly;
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
            this.ColFSGstAmt.DataType = enumDataType.NumericOnly;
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
            this.ColFCGstPer.DataType = enumDataType.NumericOnly;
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
            this.ColFCGstAmt.DataType = enumDataType.NumericOnly;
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
            this.ColFIGstPer.DataType = enumDataType.NumericOnly;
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
            this.ColFIGstAmt.DataType = enumDataType.NumericOnly;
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
            this.ColFGstGAmt.DataType = enumDataType.NumericOnly;
            this.ColFGstGAmt.HeaderText = "FGstGAmt";
            this.ColFGstGAmt.Name = "ColFGstGAmt";
            this.ColFGstGAmt.ReadOnly = true;
            this.ColFGstGAmt.SumThisColumn = false;
            this.ColFGstGAmt.TabStop = true;
            this.ColFGstGAmt.Visible = false;
            // 
            // ColRatePerUnit
            // 
            this.ColRatePerUnit.DataPropertyName = "RatePerUnit";
            this.ColRatePerUnit.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N3";
            dataGridViewCellStyle39.NullValue = "0";
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            this.ColRatePerUnit.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColRatePerUnit.HeaderText = "RatePerUnit";
            this.ColRatePerUnit.Name = "ColRatePerUnit";
            this.ColRatePerUnit.SumThisColumn = false;
            this.ColRatePerUnit.TabStop = true;
            this.ColRatePerUnit.Width = 60;
            // 
            // ColAddPer
            // 
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColAddPer.HeaderText = "Add%";
            this.ColAddPer.MinimumWidth = 6;
            this.ColAddPer.Name = "ColAddPer";
            this.ColAddPer.SumThisColumn = false;
            this.ColAddPer.TabStop = true;
            this.ColAddPer.Width = 70;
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
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 70;
            // 
            // frmPurcMst
            // 
            this.Controls.Add(this.zalverioLabel52);
            this.Controls.Add(this.txtPaybleAmt);
            this.Controls.Add(this.zalverioLabel51);
            this.Controls.Add(this.txtTdsOnNetAmt);
            this.Controls.Add(this.zalverioLabel50);
            this.Controls.Add(this.zalverioLabel49);
            this.Controls.Add(this.txtTDSPer);
            this.Controls.Add(this.txtTDSAmt);
            this.Controls.Add(this.zalverioLabel47);
            this.Controls.Add(this.lblRnfOff);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.txtTCSPer);
            this.Controls.Add(this.txtTCSAmt);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.txtRndOff);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.txtIsRcm);
            this.Controls.Add(this.lblFreePcs);
            this.Controls.Add(this.textFreePcs);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.txtTIGstAmt);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.txtTCGstAmt);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txtTSGstAmt);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.zalverioLabel41);
            this.Controls.Add(this.txtEDate);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtTDiscAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtTDisc1Amt);
            this.Controls.Add(this.txtTAmt);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.txtCurrencyAmt);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.txtTDisc2Amt);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.zalverioLabel42);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.cboDriverId);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.zalverioLabel39);
            this.Controls.Add(this.zalverioLabel38);
            this.Controls.Add(this.txtOrdNo);
            this.Controls.Add(this.txtOrdDt);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel37);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.cboCurrencyId);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.txtCurrencyRate);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.cboCreditAccId);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.cboRdUrd);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.cboFromOrdChl);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtTCessAmt);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtTVatAmt);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtFormNo);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtDueDate);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel1);
            this.txtRndOff.Validated += new EventHandler(this.TxtRndOff_Validated);
            this.cboAccId.KeyUp += new KeyEventHandler(this.cboAccId_KeyUp);
            this.cboAccId.SelectedIndexChanged += new EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.SelectedValueChanged += new EventHandler(this.cboAccId_SelectedValueChanged);
            this.cboAccId.Validated += new EventHandler(this.cboAccId_Validated);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAreaId.Validated += new EventHandler(this.cboAreaId_Validated);
            this.cboBookId.Validated += new EventHandler(this.cboBookId_Validated);
            this.cboDriverId.KeyDown += new KeyEventHandler(this.cboDriverId_KeyDown);
            this.cboDriverId.SelectedIndexChanged += new EventHandler(this.cboDriverId_SelectedIndexChanged);
            this.cboFromOrdChl.Leave += new EventHandler(this.cboFromOrdChl_Leave);
            this.cboLocalOgs.KeyDown += new KeyEventHandler(this.cboLocalOgs_KeyDown);
            this.cboMode.Validated += new EventHandler(this.cboMode_Validated);
            this.cboStatus.KeyDown += new KeyEventHandler(this.cboStatus_KeyDown);
            this.cboTaxType.SelectedIndexChanged += new EventHandler(this.cboTaxType_SelectedIndexChanged);
            this.cboTransportId.SelectedIndexChanged += new EventHandler(this.cboTransportId_SelectedIndexChanged);
            this.cboVehicleId.SelectedIndexChanged += new EventHandler(this.cboVehicleId_SelectedIndexChanged);
            this.cboVehicleId.Validated += new EventHandler(this.cboVehicleId_Validated);
            this.grdPurc.CellContentClick += new DataGridViewCellEventHandler(this.grdPurc_CellContentClick);
            this.grdPurc.CellEnter += new DataGridViewCellEventHandler(this.grdPurc_CellEnter);
            this.grdPurc.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdPurc_CellFormatting);
            this.grdPurc.CellValidated += new DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.KeyDown += new KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.PreviewKeyDown += new PreviewKeyDownEventHandler(this.grdPurc_PreviewKeyDown);
            this.grdPurc.RowsAdded += new DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.txtCurrencyAmt.TextChanged += new EventHandler(this.txtCurrencyAmt_TextChanged);
            this.txtCurrencyRate.Validated += new EventHandler(this.txtCurrencyRate_Validated);
            this.txtDueDays.Validated += new EventHandler(this.txtDueDays_Validated);
            this.txtInvDt.Enter += new EventHandler(this.txtInvDt_Enter);
            this.txtInvNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvNo_Validating);
            this.txtRemarks.KeyDown += new KeyEventHandler(this.txtRemarks_KeyDown);
            this.txtSerialChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialChr_Validating);
            this.txtSerialDt.Validated += new EventHandler(this.txtSerialDt_Validated);
            this.txtSerialNo.Enter += new EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new CancelEventHandler(this.txtSerialNo_Validating);
            this.txtTCSAmt.KeyDown += new KeyEventHandler(this.txtTCSAmt_KeyDown);
            this.txtTCSAmt.Leave += new EventHandler(this.txtTCSAmt_Leave);
            this.txtTCSPer.Validated += new EventHandler(this.txtTCSPer_Validated);
            this.txtTDSAmt.Leave += new EventHandler(this.txtTDSAmt_Leave);
            this.txtTDSAmt.Validated += new EventHandler(this.txtTDSAmt_Validated);
            this.txtTDSPer.Validated += new EventHandler(this.txtTDSPer_Validated);
            this.txtTDisc2Amt.TextChanged += new EventHandler(this.txtTDisc2Amt_TextChanged);
            this.txtTDiscAmt.TextChanged += new EventHandler(this.txtTDiscAmt_TextChanged);
            this.txtTGAmt.TextChanged += new EventHandler(this.txtTGAmt_TextChanged);
            this.zalverioLabel42.Click += new EventHandler(this.zalverioLabel42_Click);
            this.zalverioLabel45.Click += new EventHandler(this.zalverioLabel45_Click);
            this.ClientSize = new System.Drawing.Size(950, 590);
            this.EntityName = "PurcMst";
            this.Name = "frmPurcMst";
            this.Text = "Purchase Invoice";
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_EditAfter_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertAfter_Click);
            this.Load += new System.EventHandler(this.frmPurcMst_Load);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_DeleteAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_DeleteBefore_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_Detail_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_EditBefore_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurcMst_FormClosing);
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_Print_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Shown += new System.EventHandler(this.frmPurcMst_Shown);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcMst_OnLoadNav);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
