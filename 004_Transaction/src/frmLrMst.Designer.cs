namespace Transaction
{
    partial class frmLrMst
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboRdUrd = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblBagSrNo = new Liabrary.ZalverioLabel(this.components);
            this.txtDimension = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboDCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.cboHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtPcs = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
            this.txtCurrencyAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
            this.txtDAdd2 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDAdd1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.cboUnitId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtTAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtCurrencyRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtOrderNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtTVatAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblHamali = new Liabrary.ZalverioLabel(this.components);
            this.txtTDisc1Amt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDiscAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtCstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtCstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtToAcc = new Liabrary.ZalverioTextBox(this.components);
            this.txtFromAcc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtDAdd3 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdd3 = new Liabrary.ZalverioTextBox(this.components);
            this.txtAdd1 = new Liabrary.ZalverioTextBox(this.components);
            this.txtAdd2 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.cboOwnerRisk = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.txtContactNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtDContactNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboDHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.cboOHasteId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.lblUnLoadDt = new Liabrary.ZalverioLabel(this.components);
            this.TextLoadDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.TextUnLoadDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboPrefixId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextDeliveryDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel46 = new Liabrary.ZalverioLabel(this.components);
            this.TextRecName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.txtPinCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.txtDPinCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel49 = new Liabrary.ZalverioLabel(this.components);
            this.txtTinNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel50 = new Liabrary.ZalverioLabel(this.components);
            this.txtDTinNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel51 = new Liabrary.ZalverioLabel(this.components);
            this.cboInsCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel52 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel53 = new Liabrary.ZalverioLabel(this.components);
            this.txtHireRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdvance = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtHireAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel54 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel55 = new Liabrary.ZalverioLabel(this.components);
            this.TextTransport = new Liabrary.ZalverioTextBox(this.components);
            this.txtLocalCollection = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel56 = new Liabrary.ZalverioLabel(this.components);
            this.txtDoorDelivery = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel57 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel58 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel59 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(8, 38);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Text = "Prefix :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(8, 67);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Text = "LR No. :";
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(8, 96);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Text = "LR Chr :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(8, 125);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Text = "LR Date :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(8, 154);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Text = "Branch :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(8, 183);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Text = "Mode :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(8, 212);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Text = "Freight Type :";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(8, 241);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Text = "Origin :";
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(8, 270);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Text = "Destination :";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(8, 299);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Text = "Vehicle :";
            // 
            // zalverioLabel55
            // 
            this.zalverioLabel55.AutoSize = true;
            this.zalverioLabel55.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel55.Location = new System.Drawing.Point(8, 328);
            this.zalverioLabel55.Name = "zalverioLabel55";
            this.zalverioLabel55.Text = "Transport :";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(8, 357);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Text = "Order No. :";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(8, 386);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Text = "Invoice No. :";
            // 
            // zalverioLabel58
            // 
            this.zalverioLabel58.AutoSize = true;
            this.zalverioLabel58.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel58.Location = new System.Drawing.Point(8, 415);
            this.zalverioLabel58.Name = "zalverioLabel58";
            this.zalverioLabel58.Text = "e-Way Bill No :";
            // 
            // zalverioLabel59
            // 
            this.zalverioLabel59.AutoSize = true;
            this.zalverioLabel59.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel59.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel59.Location = new System.Drawing.Point(8, 444);
            this.zalverioLabel59.Name = "zalverioLabel59";
            this.zalverioLabel59.Text = "e-Way Bill Dt :";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(8, 473);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Text = "Owner Risk :";
            // 
            // zalverioLabel51
            // 
            this.zalverioLabel51.AutoSize = true;
            this.zalverioLabel51.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel51.Location = new System.Drawing.Point(8, 502);
            this.zalverioLabel51.Name = "zalverioLabel51";
            this.zalverioLabel51.Text = "Insurance :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(8, 531);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(350, 10);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Text = "Consignor / Consignee";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(350, 38);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Text = "Consignor :";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(350, 67);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Text = "Name :";
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(350, 96);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Text = "Address :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(350, 183);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Text = "City :";
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel47.Location = new System.Drawing.Point(350, 212);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Text = "Pin Code :";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(350, 241);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Text = "Contact No. :";
            // 
            // zalverioLabel49
            // 
            this.zalverioLabel49.AutoSize = true;
            this.zalverioLabel49.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel49.Location = new System.Drawing.Point(350, 270);
            this.zalverioLabel49.Name = "zalverioLabel49";
            this.zalverioLabel49.Text = "GSTIN :";
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(350, 299);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Text = "Consignee :";
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(350, 328);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Text = "Name :";
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(350, 357);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Text = "Address :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(350, 444);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Text = "City :";
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel48.Location = new System.Drawing.Point(350, 473);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Text = "Pin Code :";
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel41.Location = new System.Drawing.Point(350, 502);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Text = "Contact No. :";
            // 
            // zalverioLabel50
            // 
            this.zalverioLabel50.AutoSize = true;
            this.zalverioLabel50.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel50.Location = new System.Drawing.Point(350, 531);
            this.zalverioLabel50.Name = "zalverioLabel50";
            this.zalverioLabel50.Text = "GSTIN :";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(730, 10);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Text = "Goods and Freight";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(730, 38);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Text = "Item :";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(730, 67);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Text = "Unit :";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(730, 96);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Text = "Pcs :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(730, 125);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Text = "Weight :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(730, 154);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Text = "Charged Wt :";
            // 
            // lblBagSrNo
            // 
            this.lblBagSrNo.AutoSize = true;
            this.lblBagSrNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBagSrNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBagSrNo.Location = new System.Drawing.Point(730, 183);
            this.lblBagSrNo.Name = "lblBagSrNo";
            this.lblBagSrNo.Text = "Bag Sr. No. :";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(730, 212);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Text = "Dimension :";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(730, 241);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Text = "Invoice Value :";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(730, 270);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Text = "Rate On :";
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(730, 299);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Text = "Rate :";
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(730, 328);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Text = "Declare Value :";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(730, 357);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Text = "Loading :";
            // 
            // lblHamali
            // 
            this.lblHamali.AutoSize = true;
            this.lblHamali.BackColor = System.Drawing.Color.Transparent;
            this.lblHamali.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHamali.Location = new System.Drawing.Point(730, 386);
            this.lblHamali.Name = "lblHamali";
            this.lblHamali.Text = "Hamali :";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(730, 415);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Text = "Other Charges :";
            // 
            // zalverioLabel56
            // 
            this.zalverioLabel56.AutoSize = true;
            this.zalverioLabel56.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel56.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel56.Location = new System.Drawing.Point(730, 444);
            this.zalverioLabel56.Name = "zalverioLabel56";
            this.zalverioLabel56.Text = "Local Collection :";
            // 
            // zalverioLabel57
            // 
            this.zalverioLabel57.AutoSize = true;
            this.zalverioLabel57.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel57.Location = new System.Drawing.Point(730, 473);
            this.zalverioLabel57.Name = "zalverioLabel57";
            this.zalverioLabel57.Text = "Door Delivery :";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(730, 502);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Text = "Add :";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(730, 531);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Text = "Less :";
            // 
            // zalverioLabel54
            // 
            this.zalverioLabel54.AutoSize = true;
            this.zalverioLabel54.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel54.Location = new System.Drawing.Point(1000, 10);
            this.zalverioLabel54.Name = "zalverioLabel54";
            this.zalverioLabel54.Text = "Totals, Hire and Delivery";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(1000, 38);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Text = "Gross Amt :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(1000, 67);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Text = "GST % :";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(1000, 96);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Text = "GST Amt :";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(1000, 125);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Text = "Net Amt :";
            // 
            // zalverioLabel52
            // 
            this.zalverioLabel52.AutoSize = true;
            this.zalverioLabel52.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel52.Location = new System.Drawing.Point(1000, 154);
            this.zalverioLabel52.Name = "zalverioLabel52";
            this.zalverioLabel52.Text = "Hire Rate :";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(1000, 183);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Text = "Hire Amt :";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(1000, 212);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Text = "Advance :";
            // 
            // zalverioLabel53
            // 
            this.zalverioLabel53.AutoSize = true;
            this.zalverioLabel53.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel53.Location = new System.Drawing.Point(1000, 241);
            this.zalverioLabel53.Name = "zalverioLabel53";
            this.zalverioLabel53.Text = "Load Date :";
            // 
            // lblUnLoadDt
            // 
            this.lblUnLoadDt.AutoSize = true;
            this.lblUnLoadDt.BackColor = System.Drawing.Color.Transparent;
            this.lblUnLoadDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnLoadDt.Location = new System.Drawing.Point(1000, 270);
            this.lblUnLoadDt.Name = "lblUnLoadDt";
            this.lblUnLoadDt.Text = "Unload Date :";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel45.Location = new System.Drawing.Point(1000, 299);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Text = "Delivery Date :";
            // 
            // zalverioLabel46
            // 
            this.zalverioLabel46.AutoSize = true;
            this.zalverioLabel46.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel46.Location = new System.Drawing.Point(1000, 328);
            this.zalverioLabel46.Name = "zalverioLabel46";
            this.zalverioLabel46.Text = "Received By :";
            // 
            // cboPrefixId
            // 
            this.cboPrefixId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPrefixId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPrefixId.BackColor = System.Drawing.Color.White;
            this.cboPrefixId.ColsToDisp = 1;
            this.cboPrefixId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboPrefixId.DisplayMember = "PrefixName";
            this.cboPrefixId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPrefixId.EntityName = "PrefixMst";
            this.cboPrefixId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrefixId.FormattingEnabled = true;
            this.cboPrefixId.FormName_WithDll = "Liabrary.frmPrefixMst";
            this.cboPrefixId.Location = new System.Drawing.Point(110, 34);
            this.cboPrefixId.Name = "cboPrefixId";
            this.cboPrefixId.Size = new System.Drawing.Size(220, 26);
            this.cboPrefixId.SQLQuery.Add("select  isnull(PrefixMst.PrefixName,'') PrefixName,");
            this.cboPrefixId.SQLQuery.Add("isnull(PrefixMst.PrefixId,0) PrefixId");
            this.cboPrefixId.SQLQuery.Add("from CurrDb.PrefixMst");
            this.cboPrefixId.SQLQuery.Add("order by isnull(PrefixMst.PrefixName,'')");
            this.cboPrefixId.TabIndex = 0;
            this.cboPrefixId.ValueMember = "PrefixId";
            this.cboPrefixId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "PrefixId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // txtChlNo
            // 
            this.txtChlNo.BackColor = System.Drawing.Color.White;
            this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtChlNo.DisplayFormat = "N0";
            this.txtChlNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlNo.Location = new System.Drawing.Point(110, 63);
            this.txtChlNo.MaxLength = 20;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(100, 25);
            this.txtChlNo.TabIndex = 1;
            this.txtChlNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChlNo.ToolTip = "";
            this.txtChlNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChlNo", true));
            // 
            // txtChlChr
            // 
            this.txtChlChr.BackColor = System.Drawing.Color.White;
            this.txtChlChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlChr.DataType = Liabrary.enumDataType.Normal;
            this.txtChlChr.DisplayFormat = "";
            this.txtChlChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlChr.Location = new System.Drawing.Point(110, 92);
            this.txtChlChr.MaxLength = 50;
            this.txtChlChr.Name = "txtChlChr";
            this.txtChlChr.Size = new System.Drawing.Size(60, 25);
            this.txtChlChr.TabIndex = 2;
            this.txtChlChr.ToolTip = "";
            this.txtChlChr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChlChr", true));
            // 
            // txtChlDt
            // 
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.CurrentDateTime = true;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(110, 121);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(100, 25);
            this.txtChlDt.TabIndex = 3;
            this.txtChlDt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ChlDt", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy"));
            this.txtChlDt.Validated += new System.EventHandler(this.txtChlDt_Validated);
            // 
            // cboHasteId
            // 
            this.cboHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHasteId.BackColor = System.Drawing.Color.White;
            this.cboHasteId.ColsToDisp = 1;
            this.cboHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboHasteId.DisplayMember = "HasteName";
            this.cboHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboHasteId.EntityName = "HasteMst";
            this.cboHasteId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasteId.FormattingEnabled = true;
            this.cboHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboHasteId.Location = new System.Drawing.Point(110, 150);
            this.cboHasteId.Mendatory = true;
            this.cboHasteId.Name = "cboHasteId";
            this.cboHasteId.Size = new System.Drawing.Size(220, 26);
            this.cboHasteId.SQLQuery.Add("select  isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') MobNo,");
            this.cboHasteId.SQLQuery.Add("isnull(HasteMst.HasteId,0) HasteId");
            this.cboHasteId.SQLQuery.Add("from CurrDb.HasteMst order by isnull(HasteMst.HasteName,'')");
            this.cboHasteId.TabIndex = 4;
            this.cboHasteId.ValueMember = "HasteId";
            this.cboHasteId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "HasteId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Credit",
            "Cash"});
            this.cboMode.Location = new System.Drawing.Point(110, 179);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(100, 26);
            this.cboMode.TabIndex = 5;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Mode", true));
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "TBB",
            "TOPAY",
            "PAID"});
            this.cboLocalOgs.Location = new System.Drawing.Point(110, 208);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(100, 26);
            this.cboLocalOgs.TabIndex = 6;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            this.cboLocalOgs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LocalOgs", true));
            // 
            // cboOHasteId
            // 
            this.cboOHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOHasteId.BackColor = System.Drawing.Color.White;
            this.cboOHasteId.ColsToDisp = 1;
            this.cboOHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboOHasteId.DisplayMember = "HasteName";
            this.cboOHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboOHasteId.EntityName = "HasteMst";
            this.cboOHasteId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOHasteId.FormattingEnabled = true;
            this.cboOHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboOHasteId.Location = new System.Drawing.Point(110, 237);
            this.cboOHasteId.Name = "cboOHasteId";
            this.cboOHasteId.Size = new System.Drawing.Size(220, 26);
            this.cboOHasteId.SQLQuery.Add("select  isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') MobNo,");
            this.cboOHasteId.SQLQuery.Add("isnull(HasteMst.HasteId,0) HasteId");
            this.cboOHasteId.SQLQuery.Add("from CurrDb.HasteMst order by isnull(HasteMst.HasteName,'')");
            this.cboOHasteId.TabIndex = 7;
            this.cboOHasteId.ValueMember = "HasteId";
            this.cboOHasteId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "OHasteId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboOHasteId.Validated += new System.EventHandler(this.cboOHasteId_Validated);
            // 
            // cboDHasteId
            // 
            this.cboDHasteId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDHasteId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDHasteId.BackColor = System.Drawing.Color.White;
            this.cboDHasteId.ColsToDisp = 1;
            this.cboDHasteId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDHasteId.DisplayMember = "HasteName";
            this.cboDHasteId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDHasteId.EntityName = "HasteMst";
            this.cboDHasteId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDHasteId.FormattingEnabled = true;
            this.cboDHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.cboDHasteId.Location = new System.Drawing.Point(110, 266);
            this.cboDHasteId.Name = "cboDHasteId";
            this.cboDHasteId.Size = new System.Drawing.Size(220, 26);
            this.cboDHasteId.SQLQuery.Add("select  isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') MobNo,");
            this.cboDHasteId.SQLQuery.Add("isnull(HasteMst.HasteId,0) HasteId");
            this.cboDHasteId.SQLQuery.Add("from CurrDb.HasteMst order by isnull(HasteMst.HasteName,'')");
            this.cboDHasteId.TabIndex = 8;
            this.cboDHasteId.ValueMember = "HasteId";
            this.cboDHasteId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "DHasteId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboDHasteId.Validated += new System.EventHandler(this.cboDHasteId_Validated);
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(110, 295);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(220, 26);
            this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleMst.VehicleNumber,'') VehicleNumber, isnull(AccMst.AccName,'') Transport,");
            this.cboVehicleId.SQLQuery.Add("isnull(VehicleMst.VehicleId,0) VehicleId");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("left join CurrDb.AccMst on AccMst.AccId = VehicleMst.AccId");
            this.cboVehicleId.SQLQuery.Add("order by isnull(VehicleMst.VehicleNumber,'')");
            this.cboVehicleId.TabIndex = 9;
            this.cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "VehicleId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboVehicleId.Validated += new System.EventHandler(this.cboVehicleId_Validated);
            // 
            // TextTransport
            // 
            this.TextTransport.BackColor = System.Drawing.Color.White;
            this.TextTransport.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTransport.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTransport.DataType = Liabrary.enumDataType.Normal;
            this.TextTransport.DisplayFormat = "";
            this.TextTransport.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTransport.Location = new System.Drawing.Point(110, 324);
            this.TextTransport.MaxLength = 50;
            this.TextTransport.Name = "TextTransport";
            this.TextTransport.Size = new System.Drawing.Size(220, 25);
            this.TextTransport.TabIndex = 10;
            this.TextTransport.ToolTip = "";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderNo.DataType = Liabrary.enumDataType.Normal;
            this.txtOrderNo.DisplayFormat = "";
            this.txtOrderNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNo.Location = new System.Drawing.Point(110, 353);
            this.txtOrderNo.MaxLength = 50;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(100, 25);
            this.txtOrderNo.TabIndex = 11;
            this.txtOrderNo.ToolTip = "";
            this.txtOrderNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OrderNo", true));
            this.txtOrderNo.Validated += new System.EventHandler(this.txtOrderNo_Validated);
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // txtInvNo
            // 
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Normal;
            this.txtInvNo.DisplayFormat = "";
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(110, 382);
            this.txtInvNo.MaxLength = 50;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(150, 25);
            this.txtInvNo.TabIndex = 12;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "InvNo", true));
            // 
            // txteBillNo
            // 
            this.txteBillNo.BackColor = System.Drawing.Color.White;
            this.txteBillNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.DataType = Liabrary.enumDataType.Normal;
            this.txteBillNo.DisplayFormat = "";
            this.txteBillNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillNo.Location = new System.Drawing.Point(110, 411);
            this.txteBillNo.MaxLength = 50;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(150, 25);
            this.txteBillNo.TabIndex = 13;
            this.txteBillNo.ToolTip = "";
            this.txteBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "eBillNo", true));
            // 
            // txteBillDt
            // 
            this.txteBillDt.BackColor = System.Drawing.Color.White;
            this.txteBillDt.DataType = Liabrary.enumDataType.Date;
            this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
            this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txteBillDt.Location = new System.Drawing.Point(110, 440);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(100, 25);
            this.txteBillDt.TabIndex = 14;
            this.txteBillDt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "eBillDt", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy"));
            // 
            // cboOwnerRisk
            // 
            this.cboOwnerRisk.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOwnerRisk.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOwnerRisk.BackColor = System.Drawing.Color.White;
            this.cboOwnerRisk.ColsToDisp = 1;
            this.cboOwnerRisk.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboOwnerRisk.DisplayMember = "OwnerRisk";
            this.cboOwnerRisk.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboOwnerRisk.EntityName = "";
            this.cboOwnerRisk.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOwnerRisk.FormattingEnabled = true;
            this.cboOwnerRisk.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboOwnerRisk.Location = new System.Drawing.Point(110, 469);
            this.cboOwnerRisk.Name = "cboOwnerRisk";
            this.cboOwnerRisk.Size = new System.Drawing.Size(60, 26);
            this.cboOwnerRisk.TabIndex = 15;
            this.cboOwnerRisk.ValueMember = "OwnerRisk";
            this.cboOwnerRisk.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OwnerRisk", true));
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
            this.cboInsCompId.Location = new System.Drawing.Point(110, 498);
            this.cboInsCompId.Name = "cboInsCompId";
            this.cboInsCompId.Size = new System.Drawing.Size(220, 26);
            this.cboInsCompId.SQLQuery.Add("select isnull(InsCompMst.InsCompName,'') InsCompName,isnull(InsCompMst.PolicyNo,'') PolicyNo,");
            this.cboInsCompId.SQLQuery.Add("isnull(InsCompMst.InsCompId,0) InsCompId");
            this.cboInsCompId.SQLQuery.Add("from CurrDb.InsCompMst");
            this.cboInsCompId.SQLQuery.Add("order by isnull(InsCompMst.InsCompName,'')");
            this.cboInsCompId.TabIndex = 16;
            this.cboInsCompId.ValueMember = "InsCompId";
            this.cboInsCompId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "InsCompId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(110, 527);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(220, 25);
            this.txtRemarks.TabIndex = 17;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remarks", true));
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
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
            this.cboAccId.Location = new System.Drawing.Point(470, 34);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(240, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo, AM.Street, AM.LandMark, CM.CityName, isnull(AM.CityId,0) CityId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,'') NewGstNo, isnull(AM.PinCode,'') PinCode, isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd, AM.AccId");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType = 'SALES'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 18;
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "AccId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // txtFromAcc
            // 
            this.txtFromAcc.BackColor = System.Drawing.Color.White;
            this.txtFromAcc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAcc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAcc.DataType = Liabrary.enumDataType.Normal;
            this.txtFromAcc.DisplayFormat = "";
            this.txtFromAcc.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFromAcc.Location = new System.Drawing.Point(470, 63);
            this.txtFromAcc.MaxLength = 50;
            this.txtFromAcc.Name = "txtFromAcc";
            this.txtFromAcc.Size = new System.Drawing.Size(240, 25);
            this.txtFromAcc.TabIndex = 19;
            this.txtFromAcc.ToolTip = "";
            this.txtFromAcc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "fromAcc", true));
            // 
            // txtAdd1
            // 
            this.txtAdd1.BackColor = System.Drawing.Color.White;
            this.txtAdd1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd1.DataType = Liabrary.enumDataType.Normal;
            this.txtAdd1.DisplayFormat = "";
            this.txtAdd1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd1.Location = new System.Drawing.Point(470, 92);
            this.txtAdd1.MaxLength = 50;
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Size = new System.Drawing.Size(240, 25);
            this.txtAdd1.TabIndex = 20;
            this.txtAdd1.ToolTip = "";
            this.txtAdd1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Add1", true));
            // 
            // txtAdd2
            // 
            this.txtAdd2.BackColor = System.Drawing.Color.White;
            this.txtAdd2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd2.DataType = Liabrary.enumDataType.Normal;
            this.txtAdd2.DisplayFormat = "";
            this.txtAdd2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd2.Location = new System.Drawing.Point(470, 121);
            this.txtAdd2.MaxLength = 50;
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Size = new System.Drawing.Size(240, 25);
            this.txtAdd2.TabIndex = 21;
            this.txtAdd2.ToolTip = "";
            this.txtAdd2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Add2", true));
            // 
            // txtAdd3
            // 
            this.txtAdd3.BackColor = System.Drawing.Color.White;
            this.txtAdd3.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdd3.DataType = Liabrary.enumDataType.Normal;
            this.txtAdd3.DisplayFormat = "";
            this.txtAdd3.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd3.Location = new System.Drawing.Point(470, 150);
            this.txtAdd3.MaxLength = 50;
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Size = new System.Drawing.Size(240, 25);
            this.txtAdd3.TabIndex = 22;
            this.txtAdd3.ToolTip = "";
            this.txtAdd3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Add3", true));
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 1;
            this.cboCityId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCityId.EntityName = "CityMst";
            this.cboCityId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboCityId.Location = new System.Drawing.Point(470, 179);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(240, 26);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,'') CityName,");
            this.cboCityId.SQLQuery.Add("isnull(CityMst.CityId,0) CityId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst order by isnull(CityMst.CityName,'')");
            this.cboCityId.TabIndex = 23;
            this.cboCityId.ValueMember = "CityId";
            this.cboCityId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "CityID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboCityId.Validated += new System.EventHandler(this.cboCityId_Validated);
            // 
            // txtPinCode
            // 
            this.txtPinCode.BackColor = System.Drawing.Color.White;
            this.txtPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.DataType = Liabrary.enumDataType.Normal;
            this.txtPinCode.DisplayFormat = "";
            this.txtPinCode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPinCode.Location = new System.Drawing.Point(470, 208);
            this.txtPinCode.MaxLength = 50;
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(100, 25);
            this.txtPinCode.TabIndex = 24;
            this.txtPinCode.ToolTip = "";
            this.txtPinCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PinCode", true));
            // 
            // txtContactNo
            // 
            this.txtContactNo.BackColor = System.Drawing.Color.White;
            this.txtContactNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContactNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContactNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContactNo.DisplayFormat = "";
            this.txtContactNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactNo.Location = new System.Drawing.Point(470, 237);
            this.txtContactNo.MaxLength = 50;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(150, 25);
            this.txtContactNo.TabIndex = 25;
            this.txtContactNo.ToolTip = "";
            this.txtContactNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContactNo", true));
            // 
            // txtTinNo
            // 
            this.txtTinNo.BackColor = System.Drawing.Color.White;
            this.txtTinNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTinNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTinNo.DataType = Liabrary.enumDataType.Normal;
            this.txtTinNo.DisplayFormat = "";
            this.txtTinNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTinNo.Location = new System.Drawing.Point(470, 266);
            this.txtTinNo.MaxLength = 50;
            this.txtTinNo.Name = "txtTinNo";
            this.txtTinNo.Size = new System.Drawing.Size(150, 25);
            this.txtTinNo.TabIndex = 26;
            this.txtTinNo.ToolTip = "";
            this.txtTinNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TinNo", true));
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
            this.cboDAccId.EntityName = "AccMst";
            this.cboDAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboDAccId.Location = new System.Drawing.Point(470, 295);
            this.cboDAccId.Mendatory = true;
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(240, 26);
            this.cboDAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo, AM.Street, AM.LandMark, CM.CityName, isnull(AM.CityId,0) DCityId,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.NewGstNo,'') NewGstNo, isnull(AM.PinCode,'') PinCode, isnull(AM.MobNo,'') MobNo,");
            this.cboDAccId.SQLQuery.Add("isnull(AM.AccId,0) DAccId");
            this.cboDAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboDAccId.SQLQuery.Add("where AM.AccType = 'SALES'");
            this.cboDAccId.SQLQuery.Add("order by AM.AccName");
            this.cboDAccId.TabIndex = 27;
            this.cboDAccId.ValueMember = "DAccId";
            this.cboDAccId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "DAccId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // txtToAcc
            // 
            this.txtToAcc.BackColor = System.Drawing.Color.White;
            this.txtToAcc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAcc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAcc.DataType = Liabrary.enumDataType.Normal;
            this.txtToAcc.DisplayFormat = "";
            this.txtToAcc.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToAcc.Location = new System.Drawing.Point(470, 324);
            this.txtToAcc.MaxLength = 50;
            this.txtToAcc.Name = "txtToAcc";
            this.txtToAcc.Size = new System.Drawing.Size(240, 25);
            this.txtToAcc.TabIndex = 28;
            this.txtToAcc.ToolTip = "";
            this.txtToAcc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ToAcc", true));
            // 
            // txtDAdd1
            // 
            this.txtDAdd1.BackColor = System.Drawing.Color.White;
            this.txtDAdd1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDAdd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDAdd1.DataType = Liabrary.enumDataType.Normal;
            this.txtDAdd1.DisplayFormat = "";
            this.txtDAdd1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAdd1.Location = new System.Drawing.Point(470, 353);
            this.txtDAdd1.MaxLength = 50;
            this.txtDAdd1.Name = "txtDAdd1";
            this.txtDAdd1.Size = new System.Drawing.Size(240, 25);
            this.txtDAdd1.TabIndex = 29;
            this.txtDAdd1.ToolTip = "";
            this.txtDAdd1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DAdd1", true));
            // 
            // txtDAdd2
            // 
            this.txtDAdd2.BackColor = System.Drawing.Color.White;
            this.txtDAdd2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDAdd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDAdd2.DataType = Liabrary.enumDataType.Normal;
            this.txtDAdd2.DisplayFormat = "";
            this.txtDAdd2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAdd2.Location = new System.Drawing.Point(470, 382);
            this.txtDAdd2.MaxLength = 50;
            this.txtDAdd2.Name = "txtDAdd2";
            this.txtDAdd2.Size = new System.Drawing.Size(240, 25);
            this.txtDAdd2.TabIndex = 30;
            this.txtDAdd2.ToolTip = "";
            this.txtDAdd2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DAdd2", true));
            // 
            // txtDAdd3
            // 
            this.txtDAdd3.BackColor = System.Drawing.Color.White;
            this.txtDAdd3.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDAdd3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDAdd3.DataType = Liabrary.enumDataType.Normal;
            this.txtDAdd3.DisplayFormat = "";
            this.txtDAdd3.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDAdd3.Location = new System.Drawing.Point(470, 411);
            this.txtDAdd3.MaxLength = 50;
            this.txtDAdd3.Name = "txtDAdd3";
            this.txtDAdd3.Size = new System.Drawing.Size(240, 25);
            this.txtDAdd3.TabIndex = 31;
            this.txtDAdd3.ToolTip = "";
            this.txtDAdd3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DAdd3", true));
            // 
            // cboDCityId
            // 
            this.cboDCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDCityId.BackColor = System.Drawing.Color.White;
            this.cboDCityId.ColsToDisp = 1;
            this.cboDCityId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboDCityId.DisplayMember = "CityName";
            this.cboDCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDCityId.EntityName = "CityMst";
            this.cboDCityId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDCityId.FormattingEnabled = true;
            this.cboDCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboDCityId.Location = new System.Drawing.Point(470, 440);
            this.cboDCityId.Name = "cboDCityId";
            this.cboDCityId.Size = new System.Drawing.Size(240, 26);
            this.cboDCityId.SQLQuery.Add("select  isnull(CityMst.CityName,'') CityName,");
            this.cboDCityId.SQLQuery.Add("isnull(CityMst.CityId,0) DCityId");
            this.cboDCityId.SQLQuery.Add("from CurrDb.CityMst order by isnull(CityMst.CityName,'')");
            this.cboDCityId.TabIndex = 32;
            this.cboDCityId.ValueMember = "DCityId";
            this.cboDCityId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "DCityID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // txtDPinCode
            // 
            this.txtDPinCode.BackColor = System.Drawing.Color.White;
            this.txtDPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDPinCode.DataType = Liabrary.enumDataType.Normal;
            this.txtDPinCode.DisplayFormat = "";
            this.txtDPinCode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDPinCode.Location = new System.Drawing.Point(470, 469);
            this.txtDPinCode.MaxLength = 50;
            this.txtDPinCode.Name = "txtDPinCode";
            this.txtDPinCode.Size = new System.Drawing.Size(100, 25);
            this.txtDPinCode.TabIndex = 33;
            this.txtDPinCode.ToolTip = "";
            this.txtDPinCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DPinCode", true));
            // 
            // txtDContactNo
            // 
            this.txtDContactNo.BackColor = System.Drawing.Color.White;
            this.txtDContactNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDContactNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDContactNo.DataType = Liabrary.enumDataType.Normal;
            this.txtDContactNo.DisplayFormat = "";
            this.txtDContactNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDContactNo.Location = new System.Drawing.Point(470, 498);
            this.txtDContactNo.MaxLength = 50;
            this.txtDContactNo.Name = "txtDContactNo";
            this.txtDContactNo.Size = new System.Drawing.Size(150, 25);
            this.txtDContactNo.TabIndex = 34;
            this.txtDContactNo.ToolTip = "";
            this.txtDContactNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DContactNo", true));
            // 
            // txtDTinNo
            // 
            this.txtDTinNo.BackColor = System.Drawing.Color.White;
            this.txtDTinNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDTinNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDTinNo.DataType = Liabrary.enumDataType.Normal;
            this.txtDTinNo.DisplayFormat = "";
            this.txtDTinNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDTinNo.Location = new System.Drawing.Point(470, 527);
            this.txtDTinNo.MaxLength = 50;
            this.txtDTinNo.Name = "txtDTinNo";
            this.txtDTinNo.Size = new System.Drawing.Size(150, 25);
            this.txtDTinNo.TabIndex = 35;
            this.txtDTinNo.ToolTip = "";
            this.txtDTinNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DTinNo", true));
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 1;
            this.cboItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemId.EntityName = "ItemMst";
            this.cboItemId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMst";
            this.cboItemId.Location = new System.Drawing.Point(860, 34);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(200, 26);
            this.cboItemId.SQLQuery.Add("select  isnull(ItemMst.ItemName,'') ItemName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemMst.ItemId,0) ItemId");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst order by isnull(ItemMst.ItemName,'')");
            this.cboItemId.TabIndex = 36;
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "ItemId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // cboUnitId
            // 
            this.cboUnitId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUnitId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnitId.BackColor = System.Drawing.Color.White;
            this.cboUnitId.ColsToDisp = 1;
            this.cboUnitId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboUnitId.DisplayMember = "UnitName";
            this.cboUnitId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboUnitId.EntityName = "UnitMst";
            this.cboUnitId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnitId.FormattingEnabled = true;
            this.cboUnitId.FormName_WithDll = "Liabrary.frmUnitMst";
            this.cboUnitId.Location = new System.Drawing.Point(860, 63);
            this.cboUnitId.Name = "cboUnitId";
            this.cboUnitId.Size = new System.Drawing.Size(120, 26);
            this.cboUnitId.SQLQuery.Add("select  isnull(UnitMst.UnitName,'') UnitName,");
            this.cboUnitId.SQLQuery.Add("isnull(UnitMst.UnitId,0) UnitId");
            this.cboUnitId.SQLQuery.Add("from CurrDb.UnitMst order by isnull(UnitMst.UnitName,'')");
            this.cboUnitId.TabIndex = 37;
            this.cboUnitId.ValueMember = "UnitId";
            this.cboUnitId.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "UnitId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // txtPcs
            // 
            this.txtPcs.BackColor = System.Drawing.Color.White;
            this.txtPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPcs.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPcs.DisplayFormat = "N2";
            this.txtPcs.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPcs.Location = new System.Drawing.Point(860, 92);
            this.txtPcs.MaxLength = 20;
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.Size = new System.Drawing.Size(100, 25);
            this.txtPcs.TabIndex = 38;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcs.ToolTip = "";
            this.txtPcs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Pcs", true));
            // 
            // txtWt
            // 
            this.txtWt.BackColor = System.Drawing.Color.White;
            this.txtWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWt.DisplayFormat = "N3";
            this.txtWt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWt.Location = new System.Drawing.Point(860, 121);
            this.txtWt.MaxLength = 20;
            this.txtWt.Name = "txtWt";
            this.txtWt.Size = new System.Drawing.Size(100, 25);
            this.txtWt.TabIndex = 39;
            this.txtWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWt.ToolTip = "";
            this.txtWt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Wt", true));
            this.txtWt.Validated += new System.EventHandler(this.txtWt_Validated);
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.White;
            this.txtQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtQty.DisplayFormat = "N3";
            this.txtQty.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.Location = new System.Drawing.Point(860, 150);
            this.txtQty.MaxLength = 20;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 25);
            this.txtQty.TabIndex = 40;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.ToolTip = "";
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Qty", true));
            this.txtQty.Validated += new System.EventHandler(this.txtQty_Validated);
            // 
            // txtLrNo
            // 
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(860, 179);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(100, 25);
            this.txtLrNo.TabIndex = 41;
            this.txtLrNo.ToolTip = "";
            this.txtLrNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LrNo", true));
            // 
            // txtDimension
            // 
            this.txtDimension.BackColor = System.Drawing.Color.White;
            this.txtDimension.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDimension.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDimension.DataType = Liabrary.enumDataType.Normal;
            this.txtDimension.DisplayFormat = "";
            this.txtDimension.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDimension.Location = new System.Drawing.Point(860, 208);
            this.txtDimension.MaxLength = 50;
            this.txtDimension.Name = "txtDimension";
            this.txtDimension.Size = new System.Drawing.Size(200, 25);
            this.txtDimension.TabIndex = 42;
            this.txtDimension.ToolTip = "";
            this.txtDimension.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Dimension", true));
            // 
            // txtTAmt
            // 
            this.txtTAmt.BackColor = System.Drawing.Color.White;
            this.txtTAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTAmt.DisplayFormat = "N2";
            this.txtTAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTAmt.Location = new System.Drawing.Point(860, 237);
            this.txtTAmt.MaxLength = 20;
            this.txtTAmt.Name = "txtTAmt";
            this.txtTAmt.Size = new System.Drawing.Size(100, 25);
            this.txtTAmt.TabIndex = 43;
            this.txtTAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTAmt.ToolTip = "";
            this.txtTAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TAmt", true));
            // 
            // cboRdUrd
            // 
            this.cboRdUrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRdUrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRdUrd.BackColor = System.Drawing.Color.White;
            this.cboRdUrd.ColsToDisp = 1;
            this.cboRdUrd.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboRdUrd.DisplayMember = "RdUrd";
            this.cboRdUrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRdUrd.EntityName = "";
            this.cboRdUrd.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRdUrd.FormattingEnabled = true;
            this.cboRdUrd.Items.AddRange(new object[] {
            "WT",
            "PCS",
            "FIX",
            "AMT"});
            this.cboRdUrd.Location = new System.Drawing.Point(860, 266);
            this.cboRdUrd.Name = "cboRdUrd";
            this.cboRdUrd.Size = new System.Drawing.Size(100, 26);
            this.cboRdUrd.TabIndex = 44;
            this.cboRdUrd.ValueMember = "RdUrd";
            this.cboRdUrd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "RdUrd", true));
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.BackColor = System.Drawing.Color.White;
            this.txtCurrencyRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCurrencyRate.DisplayFormat = "N2";
            this.txtCurrencyRate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyRate.Location = new System.Drawing.Point(860, 295);
            this.txtCurrencyRate.MaxLength = 20;
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.Size = new System.Drawing.Size(100, 25);
            this.txtCurrencyRate.TabIndex = 45;
            this.txtCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyRate.ToolTip = "";
            this.txtCurrencyRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CurrencyRate", true));
            // 
            // txtCurrencyAmt
            // 
            this.txtCurrencyAmt.BackColor = System.Drawing.Color.White;
            this.txtCurrencyAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrencyAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCurrencyAmt.DisplayFormat = "N2";
            this.txtCurrencyAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrencyAmt.Location = new System.Drawing.Point(860, 324);
            this.txtCurrencyAmt.MaxLength = 20;
            this.txtCurrencyAmt.Name = "txtCurrencyAmt";
            this.txtCurrencyAmt.Size = new System.Drawing.Size(100, 25);
            this.txtCurrencyAmt.TabIndex = 46;
            this.txtCurrencyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyAmt.ToolTip = "";
            this.txtCurrencyAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CurrencyAmt", true));
            this.txtCurrencyAmt.Validated += new System.EventHandler(this.txtCurrencyAmt_Validated);
            // 
            // txtTDiscAmt
            // 
            this.txtTDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtTDiscAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDiscAmt.Location = new System.Drawing.Point(860, 353);
            this.txtTDiscAmt.MaxLength = 20;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new System.Drawing.Size(100, 25);
            this.txtTDiscAmt.TabIndex = 47;
            this.txtTDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";
            this.txtTDiscAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TDiscAmt", true));
            // 
            // txtTDisc1Amt
            // 
            this.txtTDisc1Amt.BackColor = System.Drawing.Color.White;
            this.txtTDisc1Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc1Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc1Amt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTDisc1Amt.DisplayFormat = "N2";
            this.txtTDisc1Amt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDisc1Amt.Location = new System.Drawing.Point(860, 382);
            this.txtTDisc1Amt.MaxLength = 20;
            this.txtTDisc1Amt.Name = "txtTDisc1Amt";
            this.txtTDisc1Amt.Size = new System.Drawing.Size(100, 25);
            this.txtTDisc1Amt.TabIndex = 48;
            this.txtTDisc1Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDisc1Amt.ToolTip = "";
            this.txtTDisc1Amt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TDisc1Amt", true));
            // 
            // txtTVatAmt
            // 
            this.txtTVatAmt.BackColor = System.Drawing.Color.White;
            this.txtTVatAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTVatAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTVatAmt.DisplayFormat = "N2";
            this.txtTVatAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVatAmt.Location = new System.Drawing.Point(860, 411);
            this.txtTVatAmt.MaxLength = 20;
            this.txtTVatAmt.Name = "txtTVatAmt";
            this.txtTVatAmt.Size = new System.Drawing.Size(100, 25);
            this.txtTVatAmt.TabIndex = 49;
            this.txtTVatAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTVatAmt.ToolTip = "";
            this.txtTVatAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TVatAmt", true));
            // 
            // txtLocalCollection
            // 
            this.txtLocalCollection.BackColor = System.Drawing.Color.White;
            this.txtLocalCollection.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalCollection.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalCollection.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLocalCollection.DisplayFormat = "N2";
            this.txtLocalCollection.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalCollection.Location = new System.Drawing.Point(860, 440);
            this.txtLocalCollection.MaxLength = 20;
            this.txtLocalCollection.Name = "txtLocalCollection";
            this.txtLocalCollection.Size = new System.Drawing.Size(100, 25);
            this.txtLocalCollection.TabIndex = 50;
            this.txtLocalCollection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLocalCollection.ToolTip = "";
            this.txtLocalCollection.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LocalCollection", true));
            this.txtLocalCollection.Validated += new System.EventHandler(this.txtLocalCollection_Validated);
            // 
            // txtDoorDelivery
            // 
            this.txtDoorDelivery.BackColor = System.Drawing.Color.White;
            this.txtDoorDelivery.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoorDelivery.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoorDelivery.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDoorDelivery.DisplayFormat = "N2";
            this.txtDoorDelivery.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoorDelivery.Location = new System.Drawing.Point(860, 469);
            this.txtDoorDelivery.MaxLength = 20;
            this.txtDoorDelivery.Name = "txtDoorDelivery";
            this.txtDoorDelivery.Size = new System.Drawing.Size(100, 25);
            this.txtDoorDelivery.TabIndex = 51;
            this.txtDoorDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDoorDelivery.ToolTip = "";
            this.txtDoorDelivery.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DoorDelivery", true));
            this.txtDoorDelivery.Validated += new System.EventHandler(this.txtDoorDelivery_Validated);
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(860, 498);
            this.txtAddAmt.MaxLength = 20;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(100, 25);
            this.txtAddAmt.TabIndex = 52;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AddAmt", true));
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(860, 527);
            this.txtLessAmt.MaxLength = 20;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(100, 25);
            this.txtLessAmt.TabIndex = 53;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LessAmt", true));
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(1120, 34);
            this.txtTGAmt.MaxLength = 20;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(100, 25);
            this.txtTGAmt.TabIndex = 54;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            this.txtTGAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TGAmt", true));
            // 
            // txtCstPer
            // 
            this.txtCstPer.BackColor = System.Drawing.Color.White;
            this.txtCstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCstPer.DisplayFormat = "N2";
            this.txtCstPer.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCstPer.Location = new System.Drawing.Point(1120, 63);
            this.txtCstPer.MaxLength = 20;
            this.txtCstPer.Name = "txtCstPer";
            this.txtCstPer.Size = new System.Drawing.Size(100, 25);
            this.txtCstPer.TabIndex = 55;
            this.txtCstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCstPer.ToolTip = "";
            this.txtCstPer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CstPer", true));
            // 
            // txtCstAmt
            // 
            this.txtCstAmt.BackColor = System.Drawing.Color.White;
            this.txtCstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCstAmt.DisplayFormat = "N2";
            this.txtCstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCstAmt.Location = new System.Drawing.Point(1120, 92);
            this.txtCstAmt.MaxLength = 20;
            this.txtCstAmt.Name = "txtCstAmt";
            this.txtCstAmt.Size = new System.Drawing.Size(100, 25);
            this.txtCstAmt.TabIndex = 56;
            this.txtCstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCstAmt.ToolTip = "";
            this.txtCstAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CstAmt", true));
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(1120, 121);
            this.txtNetAmt.MaxLength = 20;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(100, 25);
            this.txtNetAmt.TabIndex = 57;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            this.txtNetAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "NetAmt", true));
            // 
            // txtHireRate
            // 
            this.txtHireRate.BackColor = System.Drawing.Color.White;
            this.txtHireRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHireRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHireRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtHireRate.DisplayFormat = "N2";
            this.txtHireRate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHireRate.Location = new System.Drawing.Point(1120, 150);
            this.txtHireRate.MaxLength = 20;
            this.txtHireRate.Name = "txtHireRate";
            this.txtHireRate.Size = new System.Drawing.Size(100, 25);
            this.txtHireRate.TabIndex = 58;
            this.txtHireRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHireRate.ToolTip = "";
            this.txtHireRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "HireRate", true));
            this.txtHireRate.Validated += new System.EventHandler(this.txtHireRate_Validated);
            // 
            // txtHireAmt
            // 
            this.txtHireAmt.BackColor = System.Drawing.Color.White;
            this.txtHireAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHireAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHireAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtHireAmt.DisplayFormat = "N2";
            this.txtHireAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHireAmt.Location = new System.Drawing.Point(1120, 179);
            this.txtHireAmt.MaxLength = 20;
            this.txtHireAmt.Name = "txtHireAmt";
            this.txtHireAmt.Size = new System.Drawing.Size(100, 25);
            this.txtHireAmt.TabIndex = 59;
            this.txtHireAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHireAmt.ToolTip = "";
            this.txtHireAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "HireAmt", true));
            this.txtHireAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHireAmt_KeyDown);
            // 
            // txtAdvance
            // 
            this.txtAdvance.BackColor = System.Drawing.Color.White;
            this.txtAdvance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvance.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAdvance.DisplayFormat = "N2";
            this.txtAdvance.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdvance.Location = new System.Drawing.Point(1120, 208);
            this.txtAdvance.MaxLength = 20;
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(100, 25);
            this.txtAdvance.TabIndex = 60;
            this.txtAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdvance.ToolTip = "";
            this.txtAdvance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Advance", true));
            this.txtAdvance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdvance_KeyDown);
            this.txtAdvance.Validated += new System.EventHandler(this.txtAdvance_Validated);
            // 
            // TextLoadDt
            // 
            this.TextLoadDt.BackColor = System.Drawing.Color.White;
            this.TextLoadDt.DataType = Liabrary.enumDataType.Date;
            this.TextLoadDt.DisplayFormat = "dd/MM/yyyy";
            this.TextLoadDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLoadDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextLoadDt.Location = new System.Drawing.Point(1120, 237);
            this.TextLoadDt.Mask = "00/00/0000";
            this.TextLoadDt.Name = "TextLoadDt";
            this.TextLoadDt.Size = new System.Drawing.Size(100, 25);
            this.TextLoadDt.TabIndex = 61;
            // 
            // TextUnLoadDt
            // 
            this.TextUnLoadDt.BackColor = System.Drawing.Color.White;
            this.TextUnLoadDt.DataType = Liabrary.enumDataType.Date;
            this.TextUnLoadDt.DisplayFormat = "dd/MM/yyyy";
            this.TextUnLoadDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextUnLoadDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextUnLoadDt.Location = new System.Drawing.Point(1120, 266);
            this.TextUnLoadDt.Mask = "00/00/0000";
            this.TextUnLoadDt.Name = "TextUnLoadDt";
            this.TextUnLoadDt.Size = new System.Drawing.Size(100, 25);
            this.TextUnLoadDt.TabIndex = 62;
            // 
            // TextDeliveryDt
            // 
            this.TextDeliveryDt.BackColor = System.Drawing.Color.White;
            this.TextDeliveryDt.DataType = Liabrary.enumDataType.Date;
            this.TextDeliveryDt.DisplayFormat = "dd/MM/yyyy";
            this.TextDeliveryDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDeliveryDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDeliveryDt.Location = new System.Drawing.Point(1120, 295);
            this.TextDeliveryDt.Mask = "00/00/0000";
            this.TextDeliveryDt.Name = "TextDeliveryDt";
            this.TextDeliveryDt.Size = new System.Drawing.Size(100, 25);
            this.TextDeliveryDt.TabIndex = 63;
            // 
            // TextRecName
            // 
            this.TextRecName.BackColor = System.Drawing.Color.White;
            this.TextRecName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRecName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRecName.DataType = Liabrary.enumDataType.Normal;
            this.TextRecName.DisplayFormat = "";
            this.TextRecName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRecName.Location = new System.Drawing.Point(1120, 324);
            this.TextRecName.MaxLength = 50;
            this.TextRecName.Name = "TextRecName";
            this.TextRecName.Size = new System.Drawing.Size(160, 25);
            this.TextRecName.TabIndex = 64;
            this.TextRecName.ToolTip = "";
            // 
            // frmLrMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 600);
            this.Controls.Add(this.TextRecName);
            this.Controls.Add(this.TextDeliveryDt);
            this.Controls.Add(this.TextUnLoadDt);
            this.Controls.Add(this.TextLoadDt);
            this.Controls.Add(this.txtAdvance);
            this.Controls.Add(this.txtHireAmt);
            this.Controls.Add(this.txtHireRate);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.txtCstAmt);
            this.Controls.Add(this.txtCstPer);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtDoorDelivery);
            this.Controls.Add(this.txtLocalCollection);
            this.Controls.Add(this.txtTVatAmt);
            this.Controls.Add(this.txtTDisc1Amt);
            this.Controls.Add(this.txtTDiscAmt);
            this.Controls.Add(this.txtCurrencyAmt);
            this.Controls.Add(this.txtCurrencyRate);
            this.Controls.Add(this.cboRdUrd);
            this.Controls.Add(this.txtTAmt);
            this.Controls.Add(this.txtDimension);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtWt);
            this.Controls.Add(this.txtPcs);
            this.Controls.Add(this.cboUnitId);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.txtDTinNo);
            this.Controls.Add(this.txtDContactNo);
            this.Controls.Add(this.txtDPinCode);
            this.Controls.Add(this.cboDCityId);
            this.Controls.Add(this.txtDAdd3);
            this.Controls.Add(this.txtDAdd2);
            this.Controls.Add(this.txtDAdd1);
            this.Controls.Add(this.txtToAcc);
            this.Controls.Add(this.cboDAccId);
            this.Controls.Add(this.txtTinNo);
            this.Controls.Add(this.txtContactNo);
            this.Controls.Add(this.txtPinCode);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.txtAdd3);
            this.Controls.Add(this.txtAdd2);
            this.Controls.Add(this.txtAdd1);
            this.Controls.Add(this.txtFromAcc);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.cboInsCompId);
            this.Controls.Add(this.cboOwnerRisk);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.TextTransport);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.cboDHasteId);
            this.Controls.Add(this.cboOHasteId);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.cboHasteId);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.txtChlChr);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.cboPrefixId);
            this.Controls.Add(this.zalverioLabel46);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.lblUnLoadDt);
            this.Controls.Add(this.zalverioLabel53);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.zalverioLabel52);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.zalverioLabel54);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.zalverioLabel57);
            this.Controls.Add(this.zalverioLabel56);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.lblHamali);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.lblBagSrNo);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel50);
            this.Controls.Add(this.zalverioLabel41);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.zalverioLabel39);
            this.Controls.Add(this.zalverioLabel38);
            this.Controls.Add(this.zalverioLabel42);
            this.Controls.Add(this.zalverioLabel49);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.zalverioLabel47);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel37);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel51);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel59);
            this.Controls.Add(this.zalverioLabel58);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.zalverioLabel55);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "SaleChlnMst";
            this.Name = "frmLrMst";
            this.NavigationField = "ChlNo";
            this.Text = "LR Entry";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_SaveBeforeDates_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmLrMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmLrMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmLrMst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
