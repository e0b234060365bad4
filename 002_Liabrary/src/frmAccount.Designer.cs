namespace Liabrary
{
    partial class frmAccount
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblAccName = new ZalverioLabel(this.components);
            this.lblAccCode = new ZalverioLabel(this.components);
            this.lblFullName = new ZalverioLabel(this.components);
            this.lblAccType = new ZalverioLabel(this.components);
            this.lblAcGrpId = new ZalverioLabel(this.components);
            this.lblAgentId = new ZalverioLabel(this.components);
            this.lblBlockNo = new ZalverioLabel(this.components);
            this.lblStreet = new ZalverioLabel(this.components);
            this.lblLandMark = new ZalverioLabel(this.components);
            this.lblAreaId = new ZalverioLabel(this.components);
            this.lblCityId = new ZalverioLabel(this.components);
            this.lblPinCode = new ZalverioLabel(this.components);
            this.lblStateId = new ZalverioLabel(this.components);
            this.lblContactPerson = new ZalverioLabel(this.components);
            this.lblPhoneNo = new ZalverioLabel(this.components);
            this.lblMobNo = new ZalverioLabel(this.components);
            this.lbleMail = new ZalverioLabel(this.components);
            this.lblPAN = new ZalverioLabel(this.components);
            this.lblAdharNo = new ZalverioLabel(this.components);
            this.lblGSTNo = new ZalverioLabel(this.components);
            this.lblGstDate = new ZalverioLabel(this.components);
            this.lblAcNo = new ZalverioLabel(this.components);
            this.lblIFSC = new ZalverioLabel(this.components);
            this.lblBranch = new ZalverioLabel(this.components);
            this.lblOpening = new ZalverioLabel(this.components);
            this.lblDueDays = new ZalverioLabel(this.components);
            this.lblApplyTcs = new ZalverioLabel(this.components);
            this.txtAccName = new ZalverioTextBox(this.components);
            this.txtAccCode = new ZalverioTextBox(this.components);
            this.txtFullName = new ZalverioTextBox(this.components);
            this.cboAccType = new ZalverioCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboBlockNo = new ZalverioCombo(this.components);
            this.cboStreet = new ZalverioCombo(this.components);
            this.cboLandMark = new ZalverioCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.txtPinCode = new ZalverioTextBox(this.components);
            this.cboStateId = new ZalverioMultiCombo(this.components);
            this.txtContactPerson = new ZalverioTextBox(this.components);
            this.txtPhoneNo = new ZalverioTextBox(this.components);
            this.txtMobNo = new ZalverioTextBox(this.components);
            this.txteMail = new ZalverioTextBox(this.components);
            this.txtPAN = new ZalverioTextBox(this.components);
            this.txtAdharNo = new ZalverioTextBox(this.components);
            this.txtGSTNo = new ZalverioTextBox(this.components);
            this.txtGstDate = new ZalverioMaskTextBox(this.components);
            this.txtAcNo = new ZalverioTextBox(this.components);
            this.txtIFSC = new ZalverioTextBox(this.components);
            this.txtBranch = new ZalverioTextBox(this.components);
            this.txtOpening = new ZalverioTextBox(this.components);
            this.cboOpCrDr = new ZalverioCombo(this.components);
            this.txtDueDays = new ZalverioTextBox(this.components);
            this.cboApplyTcs = new ZalverioCombo(this.components);
            this.btnUnusedAccount = new ZalverioButton(this.components);
            this.btnUploadonWeb = new ZalverioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Liabrary.Models.AccMst.AccMst);
            // 
            // lblAccName
            // 
            this.lblAccName.AutoSize = true;
            this.lblAccName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccName.Location = new System.Drawing.Point(8, 38);
            this.lblAccName.Name = "lblAccName";
            this.lblAccName.Text = "Account Name :";
            // 
            // lblAccCode
            // 
            this.lblAccCode.AutoSize = true;
            this.lblAccCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccCode.Location = new System.Drawing.Point(470, 38);
            this.lblAccCode.Name = "lblAccCode";
            this.lblAccCode.Text = "Code :";
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullName.Location = new System.Drawing.Point(8, 66);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Text = "Full Name :";
            // 
            // lblAccType
            // 
            this.lblAccType.AutoSize = true;
            this.lblAccType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccType.Location = new System.Drawing.Point(8, 94);
            this.lblAccType.Name = "lblAccType";
            this.lblAccType.Text = "Type :";
            // 
            // lblAcGrpId
            // 
            this.lblAcGrpId.AutoSize = true;
            this.lblAcGrpId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcGrpId.Location = new System.Drawing.Point(340, 94);
            this.lblAcGrpId.Name = "lblAcGrpId";
            this.lblAcGrpId.Text = "Group :";
            // 
            // lblAgentId
            // 
            this.lblAgentId.AutoSize = true;
            this.lblAgentId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgentId.Location = new System.Drawing.Point(8, 122);
            this.lblAgentId.Name = "lblAgentId";
            this.lblAgentId.Text = "Agent :";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlockNo.Location = new System.Drawing.Point(8, 150);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Text = "Block No :";
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStreet.Location = new System.Drawing.Point(8, 178);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Text = "Street :";
            // 
            // lblLandMark
            // 
            this.lblLandMark.AutoSize = true;
            this.lblLandMark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLandMark.Location = new System.Drawing.Point(8, 206);
            this.lblLandMark.Name = "lblLandMark";
            this.lblLandMark.Text = "Land Mark :";
            // 
            // lblAreaId
            // 
            this.lblAreaId.AutoSize = true;
            this.lblAreaId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaId.Location = new System.Drawing.Point(8, 234);
            this.lblAreaId.Name = "lblAreaId";
            this.lblAreaId.Text = "Area :";
            // 
            // lblCityId
            // 
            this.lblCityId.AutoSize = true;
            this.lblCityId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCityId.Location = new System.Drawing.Point(340, 234);
            this.lblCityId.Name = "lblCityId";
            this.lblCityId.Text = "City :";
            // 
            // lblPinCode
            // 
            this.lblPinCode.AutoSize = true;
            this.lblPinCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPinCode.Location = new System.Drawing.Point(590, 234);
            this.lblPinCode.Name = "lblPinCode";
            this.lblPinCode.Text = "Pin :";
            // 
            // lblStateId
            // 
            this.lblStateId.AutoSize = true;
            this.lblStateId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateId.Location = new System.Drawing.Point(8, 262);
            this.lblStateId.Name = "lblStateId";
            this.lblStateId.Text = "State :";
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.AutoSize = true;
            this.lblContactPerson.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPerson.Location = new System.Drawing.Point(340, 262);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Text = "Contact :";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNo.Location = new System.Drawing.Point(8, 290);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Text = "Phone :";
            // 
            // lblMobNo
            // 
            this.lblMobNo.AutoSize = true;
            this.lblMobNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobNo.Location = new System.Drawing.Point(340, 290);
            this.lblMobNo.Name = "lblMobNo";
            this.lblMobNo.Text = "Mobile :";
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbleMail.Location = new System.Drawing.Point(8, 318);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Text = "e-Mail :";
            // 
            // lblPAN
            // 
            this.lblPAN.AutoSize = true;
            this.lblPAN.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPAN.Location = new System.Drawing.Point(8, 346);
            this.lblPAN.Name = "lblPAN";
            this.lblPAN.Text = "PAN :";
            // 
            // lblAdharNo
            // 
            this.lblAdharNo.AutoSize = true;
            this.lblAdharNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdharNo.Location = new System.Drawing.Point(340, 346);
            this.lblAdharNo.Name = "lblAdharNo";
            this.lblAdharNo.Text = "Aadhaar :";
            // 
            // lblGSTNo
            // 
            this.lblGSTNo.AutoSize = true;
            this.lblGSTNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSTNo.Location = new System.Drawing.Point(8, 374);
            this.lblGSTNo.Name = "lblGSTNo";
            this.lblGSTNo.Text = "GST No :";
            // 
            // lblGstDate
            // 
            this.lblGstDate.AutoSize = true;
            this.lblGstDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGstDate.Location = new System.Drawing.Point(340, 374);
            this.lblGstDate.Name = "lblGstDate";
            this.lblGstDate.Text = "GST Date :";
            // 
            // lblAcNo
            // 
            this.lblAcNo.AutoSize = true;
            this.lblAcNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcNo.Location = new System.Drawing.Point(8, 402);
            this.lblAcNo.Name = "lblAcNo";
            this.lblAcNo.Text = "Bank A/c No :";
            // 
            // lblIFSC
            // 
            this.lblIFSC.AutoSize = true;
            this.lblIFSC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFSC.Location = new System.Drawing.Point(340, 402);
            this.lblIFSC.Name = "lblIFSC";
            this.lblIFSC.Text = "IFSC :";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(530, 402);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Text = "Branch :";
            // 
            // lblOpening
            // 
            this.lblOpening.AutoSize = true;
            this.lblOpening.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpening.Location = new System.Drawing.Point(8, 430);
            this.lblOpening.Name = "lblOpening";
            this.lblOpening.Text = "Opening :";
            // 
            // lblDueDays
            // 
            this.lblDueDays.AutoSize = true;
            this.lblDueDays.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDueDays.Location = new System.Drawing.Point(340, 430);
            this.lblDueDays.Name = "lblDueDays";
            this.lblDueDays.Text = "Due Days :";
            // 
            // lblApplyTcs
            // 
            this.lblApplyTcs.AutoSize = true;
            this.lblApplyTcs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplyTcs.Location = new System.Drawing.Point(530, 430);
            this.lblApplyTcs.Name = "lblApplyTcs";
            this.lblApplyTcs.Text = "TCS :";
            // 
            // txtAccName
            // 
            this.txtAccName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccName.Location = new System.Drawing.Point(130, 35);
            this.txtAccName.Name = "txtAccName";
            this.txtAccName.Size = new System.Drawing.Size(320, 23);
            this.txtAccName.Mendatory = true;
            this.txtAccName.TabIndex = 0;
            // 
            // txtAccCode
            // 
            this.txtAccCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccCode.Location = new System.Drawing.Point(590, 35);
            this.txtAccCode.Name = "txtAccCode";
            this.txtAccCode.Size = new System.Drawing.Size(120, 23);
            this.txtAccCode.TabIndex = 1;
            // 
            // txtFullName
            // 
            this.txtFullName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFullName.Location = new System.Drawing.Point(130, 63);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(580, 23);
            this.txtFullName.TabIndex = 2;
            // 
            // cboAccType
            // 
            this.cboAccType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccType.Location = new System.Drawing.Point(130, 91);
            this.cboAccType.Name = "cboAccType";
            this.cboAccType.Size = new System.Drawing.Size(200, 23);
            this.cboAccType.Items.AddRange(new object[] { "COMMON", "CUSTOMER", "SUPPLIER", "SALES", "PURCHASE", "AGENT", "BANK", "CASH", "EXPENSE", "INCOME", "ASSETS", "LIABILITIES", "SALES BOOK", "PURCHASE BOOK", "SALE RTN BOOK", "PUR RET BOOK" });
            this.cboAccType.TabIndex = 3;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.Location = new System.Drawing.Point(460, 91);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(250, 23);
            this.cboAcGrpId.EntityName = "AcGrpMst";
            this.cboAcGrpId.FormName_WithDll = "Liabrary.frmAcGrpMst";
            this.cboAcGrpId.TabIndex = 4;
            // 
            // cboAgentId
            // 
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.Location = new System.Drawing.Point(130, 119);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(320, 23);
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.TabIndex = 5;
            // 
            // cboBlockNo
            // 
            this.cboBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBlockNo.Location = new System.Drawing.Point(130, 147);
            this.cboBlockNo.Name = "cboBlockNo";
            this.cboBlockNo.Size = new System.Drawing.Size(320, 23);
            this.cboBlockNo.TabIndex = 6;
            // 
            // cboStreet
            // 
            this.cboStreet.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStreet.Location = new System.Drawing.Point(130, 175);
            this.cboStreet.Name = "cboStreet";
            this.cboStreet.Size = new System.Drawing.Size(320, 23);
            this.cboStreet.TabIndex = 7;
            // 
            // cboLandMark
            // 
            this.cboLandMark.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLandMark.Location = new System.Drawing.Point(130, 203);
            this.cboLandMark.Name = "cboLandMark";
            this.cboLandMark.Size = new System.Drawing.Size(320, 23);
            this.cboLandMark.TabIndex = 8;
            // 
            // cboAreaId
            // 
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.Location = new System.Drawing.Point(130, 231);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(200, 23);
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.TabIndex = 9;
            // 
            // cboCityId
            // 
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.Location = new System.Drawing.Point(400, 231);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(180, 23);
            this.cboCityId.EntityName = "CityMst";
            this.cboCityId.TabIndex = 10;
            // 
            // txtPinCode
            // 
            this.txtPinCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPinCode.Location = new System.Drawing.Point(630, 231);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(80, 23);
            this.txtPinCode.TabIndex = 11;
            // 
            // cboStateId
            // 
            this.cboStateId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStateId.Location = new System.Drawing.Point(130, 259);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(200, 23);
            this.cboStateId.EntityName = "StateMst";
            this.cboStateId.TabIndex = 12;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPerson.Location = new System.Drawing.Point(400, 259);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(310, 23);
            this.txtContactPerson.TabIndex = 13;
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNo.Location = new System.Drawing.Point(130, 287);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(200, 23);
            this.txtPhoneNo.TabIndex = 14;
            // 
            // txtMobNo
            // 
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(400, 287);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(150, 23);
            this.txtMobNo.TabIndex = 15;
            // 
            // txteMail
            // 
            this.txteMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteMail.Location = new System.Drawing.Point(130, 315);
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(320, 23);
            this.txteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txteMail.TabIndex = 16;
            // 
            // txtPAN
            // 
            this.txtPAN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAN.Location = new System.Drawing.Point(130, 343);
            this.txtPAN.Name = "txtPAN";
            this.txtPAN.Size = new System.Drawing.Size(150, 23);
            this.txtPAN.TabIndex = 17;
            // 
            // txtAdharNo
            // 
            this.txtAdharNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdharNo.Location = new System.Drawing.Point(400, 343);
            this.txtAdharNo.Name = "txtAdharNo";
            this.txtAdharNo.Size = new System.Drawing.Size(150, 23);
            this.txtAdharNo.TabIndex = 18;
            // 
            // txtGSTNo
            // 
            this.txtGSTNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGSTNo.Location = new System.Drawing.Point(130, 371);
            this.txtGSTNo.Name = "txtGSTNo";
            this.txtGSTNo.Size = new System.Drawing.Size(150, 23);
            this.txtGSTNo.TabIndex = 19;
            // 
            // txtGstDate
            // 
            this.txtGstDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGstDate.Location = new System.Drawing.Point(400, 371);
            this.txtGstDate.Name = "txtGstDate";
            this.txtGstDate.Size = new System.Drawing.Size(100, 23);
            this.txtGstDate.DataType = enumDataType.Date;
            this.txtGstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtGstDate.Mask = "00/00/0000";
            this.txtGstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtGstDate.TabIndex = 20;
            this.txtGstDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GstDate", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy"));
            // 
            // txtAcNo
            // 
            this.txtAcNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcNo.Location = new System.Drawing.Point(130, 399);
            this.txtAcNo.Name = "txtAcNo";
            this.txtAcNo.Size = new System.Drawing.Size(200, 23);
            this.txtAcNo.TabIndex = 21;
            // 
            // txtIFSC
            // 
            this.txtIFSC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIFSC.Location = new System.Drawing.Point(400, 399);
            this.txtIFSC.Name = "txtIFSC";
            this.txtIFSC.Size = new System.Drawing.Size(120, 23);
            this.txtIFSC.TabIndex = 22;
            // 
            // txtBranch
            // 
            this.txtBranch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(590, 399);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(120, 23);
            this.txtBranch.TabIndex = 23;
            // 
            // txtOpening
            // 
            this.txtOpening.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpening.Location = new System.Drawing.Point(130, 427);
            this.txtOpening.Name = "txtOpening";
            this.txtOpening.Size = new System.Drawing.Size(120, 23);
            this.txtOpening.DataType = enumDataType.NumericOnly;
            this.txtOpening.DisplayFormat = "N2";
            this.txtOpening.TabIndex = 24;
            // 
            // cboOpCrDr
            // 
            this.cboOpCrDr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOpCrDr.Location = new System.Drawing.Point(255, 427);
            this.cboOpCrDr.Name = "cboOpCrDr";
            this.cboOpCrDr.Size = new System.Drawing.Size(50, 23);
            this.cboOpCrDr.Items.AddRange(new object[] { "Dr", "Cr" });
            this.cboOpCrDr.TabIndex = 25;
            // 
            // txtDueDays
            // 
            this.txtDueDays.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDays.Location = new System.Drawing.Point(400, 427);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(60, 23);
            this.txtDueDays.DataType = enumDataType.NumericOnly;
            this.txtDueDays.TabIndex = 26;
            // 
            // cboApplyTcs
            // 
            this.cboApplyTcs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboApplyTcs.Location = new System.Drawing.Point(590, 427);
            this.cboApplyTcs.Name = "cboApplyTcs";
            this.cboApplyTcs.Size = new System.Drawing.Size(50, 23);
            this.cboApplyTcs.Items.AddRange(new object[] { "Y", "N" });
            this.cboApplyTcs.TabIndex = 27;
            this.cboApplyTcs.Leave += new System.EventHandler(this.cboApplyTcs_Leave);
            // 
            // btnUnusedAccount
            // 
            this.btnUnusedAccount.Location = new System.Drawing.Point(130, 461);
            this.btnUnusedAccount.Name = "btnUnusedAccount";
            this.btnUnusedAccount.Size = new System.Drawing.Size(150, 27);
            this.btnUnusedAccount.TabIndex = 28;
            this.btnUnusedAccount.Text = "Unused Accounts";
            this.btnUnusedAccount.Click += new System.EventHandler(this.btnUnusedAccount_Click);
            // 
            // btnUploadonWeb
            // 
            this.btnUploadonWeb.Location = new System.Drawing.Point(290, 461);
            this.btnUploadonWeb.Name = "btnUploadonWeb";
            this.btnUploadonWeb.Size = new System.Drawing.Size(150, 27);
            this.btnUploadonWeb.TabIndex = 29;
            this.btnUploadonWeb.Text = "Upload on Web";
            this.btnUploadonWeb.Click += new System.EventHandler(this.btnUploadonWeb_Click);
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 526);
            this.Controls.Add(this.btnUploadonWeb);
            this.Controls.Add(this.btnUnusedAccount);
            this.Controls.Add(this.cboApplyTcs);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.cboOpCrDr);
            this.Controls.Add(this.txtOpening);
            this.Controls.Add(this.txtBranch);
            this.Controls.Add(this.txtIFSC);
            this.Controls.Add(this.txtAcNo);
            this.Controls.Add(this.txtGstDate);
            this.Controls.Add(this.txtGSTNo);
            this.Controls.Add(this.txtAdharNo);
            this.Controls.Add(this.txtPAN);
            this.Controls.Add(this.txteMail);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.txtContactPerson);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.txtPinCode);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.cboLandMark);
            this.Controls.Add(this.cboStreet);
            this.Controls.Add(this.cboBlockNo);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.cboAcGrpId);
            this.Controls.Add(this.cboAccType);
            this.Controls.Add(this.txtFullName);
            this.Controls.Add(this.txtAccCode);
            this.Controls.Add(this.txtAccName);
            this.Controls.Add(this.lblApplyTcs);
            this.Controls.Add(this.lblDueDays);
            this.Controls.Add(this.lblOpening);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lblIFSC);
            this.Controls.Add(this.lblAcNo);
            this.Controls.Add(this.lblGstDate);
            this.Controls.Add(this.lblGSTNo);
            this.Controls.Add(this.lblAdharNo);
            this.Controls.Add(this.lblPAN);
            this.Controls.Add(this.lbleMail);
            this.Controls.Add(this.lblMobNo);
            this.Controls.Add(this.lblPhoneNo);
            this.Controls.Add(this.lblContactPerson);
            this.Controls.Add(this.lblStateId);
            this.Controls.Add(this.lblPinCode);
            this.Controls.Add(this.lblCityId);
            this.Controls.Add(this.lblAreaId);
            this.Controls.Add(this.lblLandMark);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.lblAgentId);
            this.Controls.Add(this.lblAcGrpId);
            this.Controls.Add(this.lblAccType);
            this.Controls.Add(this.lblFullName);
            this.Controls.Add(this.lblAccCode);
            this.Controls.Add(this.lblAccName);
            this.EntityName = "AccMst";
            this.In_AllDatabase = true;
            this.Name = "frmAccount";
            this.Text = "Account Master";
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmAccount_OnLoadNav);
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmAccount_InsertAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmAccount_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmAccount_SaveAfter_Click);
            this.CancelAfter_Click += new frmNavigation.eventDelegate(this.frmAccount_CancelAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmAccount_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.frmAccount_DeleteAfter_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmAccount_View_Click);
            this.Print_Click += new frmNavigation.eventDelegate(this.frmAccount_Print_Click);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZalverioLabel lblAccName;
        private ZalverioLabel lblAccCode;
        private ZalverioLabel lblFullName;
        private ZalverioLabel lblAccType;
        private ZalverioLabel lblAcGrpId;
        private ZalverioLabel lblAgentId;
        private ZalverioLabel lblBlockNo;
        private ZalverioLabel lblStreet;
        private ZalverioLabel lblLandMark;
        private ZalverioLabel lblAreaId;
        private ZalverioLabel lblCityId;
        private ZalverioLabel lblPinCode;
        private ZalverioLabel lblStateId;
        private ZalverioLabel lblContactPerson;
        private ZalverioLabel lblPhoneNo;
        private ZalverioLabel lblMobNo;
        private ZalverioLabel lbleMail;
        private ZalverioLabel lblPAN;
        private ZalverioLabel lblAdharNo;
        private ZalverioLabel lblGSTNo;
        private ZalverioLabel lblGstDate;
        private ZalverioLabel lblAcNo;
        private ZalverioLabel lblIFSC;
        private ZalverioLabel lblBranch;
        private ZalverioLabel lblOpening;
        private ZalverioLabel lblDueDays;
        private ZalverioLabel lblApplyTcs;
        private ZalverioTextBox txtAccName;
        private ZalverioTextBox txtAccCode;
        private ZalverioTextBox txtFullName;
        private ZalverioCombo cboAccType;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioCombo cboBlockNo;
        private ZalverioCombo cboStreet;
        private ZalverioCombo cboLandMark;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioTextBox txtPinCode;
        private ZalverioMultiCombo cboStateId;
        private ZalverioTextBox txtContactPerson;
        private ZalverioTextBox txtPhoneNo;
        private ZalverioTextBox txtMobNo;
        private ZalverioTextBox txteMail;
        private ZalverioTextBox txtPAN;
        private ZalverioTextBox txtAdharNo;
        private ZalverioTextBox txtGSTNo;
        private ZalverioMaskTextBox txtGstDate;
        private ZalverioTextBox txtAcNo;
        private ZalverioTextBox txtIFSC;
        private ZalverioTextBox txtBranch;
        private ZalverioTextBox txtOpening;
        private ZalverioCombo cboOpCrDr;
        private ZalverioTextBox txtDueDays;
        private ZalverioCombo cboApplyTcs;
        private ZalverioButton btnUnusedAccount;
        private ZalverioButton btnUploadonWeb;
    }
}
