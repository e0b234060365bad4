
namespace Liabrary
{
    partial class frmVehicleMst
    {
        private System.ComponentModel.IContainer components;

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
            this.lblCollName = new ZalverioLabel(this.components);
            this.txtVehicleName = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboVehicleNumber = new ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtOwner = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtAddress = new ZalverioTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtMobNo = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtRTO = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtChasisNo = new ZalverioTextBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtEngineNo = new ZalverioTextBox(this.components);
            this.cboDriverId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.cboVehicleType = new ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCollName
            // 
            this.lblCollName.AutoSize = true;
            this.lblCollName.BackColor = System.Drawing.Color.Transparent;
            this.lblCollName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollName.Location = new System.Drawing.Point(32, 20);
            this.lblCollName.Name = "lblCollName";
            this.lblCollName.Size = new System.Drawing.Size(75, 13);
            this.lblCollName.TabIndex = 0;
            this.lblCollName.Text = "Vehicle No :";
            // 
            // txtVehicleName
            // 
            this.txtVehicleName.BackColor = System.Drawing.Color.White;
            this.txtVehicleName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleName.DataType = enumDataType.Normal;
            this.txtVehicleName.DisplayFormat = "";
            this.txtVehicleName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVehicleName.Location = new System.Drawing.Point(109, 44);
            this.txtVehicleName.MaxLength = 25;
            this.txtVehicleName.Name = "txtVehicleName";
            this.txtVehicleName.Size = new System.Drawing.Size(162, 23);
            this.txtVehicleName.TabIndex = 3;
            this.txtVehicleName.ToolTip = "";
            this.txtVehicleName.TextChanged += new System.EventHandler(this.txtVehicleNumber_TextChanged);
            this.txtVehicleName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVehicleNumber_KeyDown);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(58, 49);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(49, 13);
            this.zalverioLabel1.TabIndex = 3;
            this.zalverioLabel1.Text = "Name :";
            // 
            // cboVehicleNumber
            // 
            this.cboVehicleNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleNumber.BackColor = System.Drawing.Color.White;
            this.cboVehicleNumber.ColsToDisp = 1;
            this.cboVehicleNumber.Database = enumDatabase.CurrentDb;
            this.cboVehicleNumber.DisplayMember = "VehicleNumber";
            this.cboVehicleNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleNumber.EntityName = "VehicleMst";
            this.cboVehicleNumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleNumber.FormattingEnabled = true;
            this.cboVehicleNumber.Location = new System.Drawing.Point(109, 15);
            this.cboVehicleNumber.Name = "cboVehicleNumber";
            this.cboVehicleNumber.Size = new System.Drawing.Size(162, 24);
            this.cboVehicleNumber.TabIndex = 1;
            this.cboVehicleNumber.ValueMember = "VehicleNumber";
            this.cboVehicleNumber.Validating += new System.ComponentModel.CancelEventHandler(this.cboVehicleName_Validating);
            this.cboVehicleNumber.Validated += new System.EventHandler(this.cboVehicleNumber_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(55, 74);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel2.TabIndex = 5;
            this.zalverioLabel2.Text = "Owner :";
            // 
            // txtOwner
            // 
            this.txtOwner.BackColor = System.Drawing.Color.White;
            this.txtOwner.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOwner.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOwner.DataType = enumDataType.Normal;
            this.txtOwner.DisplayFormat = "";
            this.txtOwner.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOwner.Location = new System.Drawing.Point(109, 71);
            this.txtOwner.MaxLength = 50;
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(162, 23);
            this.txtOwner.TabIndex = 5;
            this.txtOwner.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(46, 100);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel3.TabIndex = 7;
            this.zalverioLabel3.Text = "Address :";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.DataType = enumDataType.Normal;
            this.txtAddress.DisplayFormat = "";
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(109, 97);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(403, 53);
            this.txtAddress.TabIndex = 7;
            this.txtAddress.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(33, 155);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(75, 13);
            this.zalverioLabel4.TabIndex = 9;
            this.zalverioLabel4.Text = "Mobile No. :";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(109, 152);
            this.txtMobNo.MaxLength = 15;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(162, 23);
            this.txtMobNo.TabIndex = 8;
            this.txtMobNo.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(305, 157);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(44, 13);
            this.zalverioLabel5.TabIndex = 11;
            this.zalverioLabel5.Text = "RTO. :";
            // 
            // txtRTO
            // 
            this.txtRTO.BackColor = System.Drawing.Color.White;
            this.txtRTO.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRTO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRTO.DataType = enumDataType.Normal;
            this.txtRTO.DisplayFormat = "";
            this.txtRTO.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTO.Location = new System.Drawing.Point(354, 153);
            this.txtRTO.MaxLength = 15;
            this.txtRTO.Name = "txtRTO";
            this.txtRTO.Size = new System.Drawing.Size(158, 23);
            this.txtRTO.TabIndex = 9;
            this.txtRTO.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(272, 182);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel6.TabIndex = 15;
            this.zalverioLabel6.Text = "Chasis No. :";
            // 
            // txtChasisNo
            // 
            this.txtChasisNo.BackColor = System.Drawing.Color.White;
            this.txtChasisNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChasisNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChasisNo.DataType = enumDataType.Normal;
            this.txtChasisNo.DisplayFormat = "";
            this.txtChasisNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChasisNo.Location = new System.Drawing.Point(354, 178);
            this.txtChasisNo.MaxLength = 15;
            this.txtChasisNo.Name = "txtChasisNo";
            this.txtChasisNo.Size = new System.Drawing.Size(158, 23);
            this.txtChasisNo.TabIndex = 11;
            this.txtChasisNo.ToolTip = "";
            this.txtChasisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChasisNo_KeyDown);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(31, 180);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel7.TabIndex = 13;
            this.zalverioLabel7.Text = "Engine No. :";
            // 
            // txtEngineNo
            // 
            this.txtEngineNo.BackColor = System.Drawing.Color.White;
            this.txtEngineNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEngineNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEngineNo.DataType = enumDataType.Normal;
            this.txtEngineNo.DisplayFormat = "";
            this.txtEngineNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEngineNo.Location = new System.Drawing.Point(109, 177);
            this.txtEngineNo.MaxLength = 15;
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.Size = new System.Drawing.Size(162, 23);
            this.txtEngineNo.TabIndex = 10;
            this.txtEngineNo.ToolTip = "";
            // 
            // cboDriverId
            // 
            this.cboDriverId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDriverId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDriverId.BackColor = System.Drawing.Color.White;
            this.cboDriverId.ColsToDisp = 1;
            this.cboDriverId.Database = enumDatabase.CurrentDb;
            this.cboDriverId.DisplayMember = "DriverName";
            this.cboDriverId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDriverId.EntityName = "DriverMst";
            this.cboDriverId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.FormName_WithDll = "Liabrary.frmDriverMst";
            this.cboDriverId.Location = new System.Drawing.Point(350, 15);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(276, 24);
            this.cboDriverId.SQLQuery.Add("select isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.DriverId,0) DriverId");
            this.cboDriverId.SQLQuery.Add("from CurrDb.DriverMst order by isnull(DriverMst.DriverName,'')");
            this.cboDriverId.TabIndex = 2;
            this.cboDriverId.ValueMember = "DriverId";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(295, 20);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel8.TabIndex = 16;
            this.zalverioLabel8.Text = "Driver :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 4;
            this.cboAccId.Database = enumDatabase.CurrentDb;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.Enabled = false;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboAccId.Location = new System.Drawing.Point(350, 44);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(276, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AgentId,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,'') AgentName,isnull(CategoryMst.CategoryName,'') Category,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,'') TransportName,isnull(StationMst.CityName,'') Station,");
            this.cboAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,'') AcGrpName,AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,'') GstNo,isnull(AM.DueDays,0) DueDays,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AcGrpId,0) AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,'') AccType,isnull(AM.CategoryType,'') CategoryType");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In ('SALES','PURCHASE','CASH')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 4;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(277, 49);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel9.TabIndex = 18;
            this.zalverioLabel9.Text = "Transport :";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(304, 76);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel10.TabIndex = 19;
            this.zalverioLabel10.Text = "Type :";
            // 
            // cboVehicleType
            // 
            this.cboVehicleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVehicleType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleType.BackColor = System.Drawing.Color.White;
            this.cboVehicleType.ColsToDisp = 1;
            this.cboVehicleType.Database = enumDatabase.CurrentDb;
            this.cboVehicleType.DisplayMember = "VehicleType";
            this.cboVehicleType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleType.EntityName = "";
            this.cboVehicleType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleType.FormattingEnabled = true;
            this.cboVehicleType.Items.AddRange(new object[] {
            "Regular",
            "ODS",
            ""});
            this.cboVehicleType.Location = new System.Drawing.Point(350, 72);
            this.cboVehicleType.Name = "cboVehicleType";
            this.cboVehicleType.Size = new System.Drawing.Size(162, 24);
            this.cboVehicleType.TabIndex = 6;
            this.cboVehicleType.ValueMember = "VehicleType";
            // 
            // frmVehicleMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 237);
            this.Controls.Add(this.cboVehicleType);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboDriverId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtChasisNo);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtEngineNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtRTO);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.cboVehicleNumber);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtVehicleName);
            this.Controls.Add(this.lblCollName);
            this.EntityName = "VehicleMst";
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.msgInsertAfterSave = false;
            this.Name = "frmVehicleMst";
            this.Text = "Vehicle Master";
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmVehicleMst_InsertAfter_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.FrmVehicleMst_DeleteAfter_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmVehicleMst_SaveAfter_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmVehicleMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.CollByMst_OnLoadNav);
            this.Load += new System.EventHandler(this.CollByMst_Load);
            this.Controls.SetChildIndex(this.lblCollName, 0);
            this.Controls.SetChildIndex(this.txtVehicleName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboVehicleNumber, 0);
            this.Controls.SetChildIndex(this.txtOwner, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtRTO, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtEngineNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtChasisNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboDriverId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboVehicleType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioLabel lblCollName;
        private ZalverioTextBox txtVehicleName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboVehicleNumber;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtOwner;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtAddress;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtRTO;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtChasisNo;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtEngineNo;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboVehicleType;
    }
}
