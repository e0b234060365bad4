/*
 * Configures fonts, positions, input masks, lookup queries and event handlers for the sale form's
 * controls, then adds several of them to the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Liabrary;
using System.Linq;

namespace Transaction
{
    /// <summary>
    /// This is a frmSaleMst class
    /// </summary>
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Most of the amount, date and lookup fields here start disabled.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(221, 626);
            this.zalverioLabel42.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel42.TabIndex = 132;
            this.zalverioLabel42.Text = "E.Date :";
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
            this.txtEDate.Location = new System.Drawing.Point(288, 620);
            this.txtEDate.Margin = new Padding(4);
            this.txtEDate.Mask = "00/00/0000";
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Size = new System.Drawing.Size(108, 29);
            this.txtEDate.TabIndex = 37;
            // 
            // txtTDisc2Amt
            // 
            this.txtTDisc2Amt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTDisc2Amt.BackColor = System.Drawing.Color.White;
            this.txtTDisc2Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc2Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc2Amt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTDisc2Amt.DisplayFormat = "N2";
            this.txtTDisc2Amt.Enabled = false;
            this.txtTDisc2Amt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDisc2Amt.Location = new System.Drawing.Point(744, 479);
            this.txtTDisc2Amt.Margin = new Padding(4);
            this.txtTDisc2Amt.MaxLength = 6;
            this.txtTDisc2Amt.Name = "txtTDisc2Amt";
            this.txtTDisc2Amt.Size = new System.Drawing.Size(122, 29);
            this.txtTDisc2Amt.TabIndex = 134;
            this.txtTDisc2Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDisc2Amt.ToolTip = "";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(631, 484);
            this.zalverioLabel43.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(112, 20);
            this.zalverioLabel43.TabIndex = 133;
            this.zalverioLabel43.Text = "Disc2.Amt :";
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
            this.cboVehicleId.Enabled = false;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(104, 168);
            this.cboVehicleId.Margin = new Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(280, 30);
            this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleNumber,'') VehicleNumber, isnull(VehicleMst.DriverId,0) DriverId, VehicleId ");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by VehicleNumber");
            this.cboVehicleId.TabIndex = 5;
            this.cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.Validated += new System.EventHandler(this.cboVehicleId_Validated);
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(32, 175);
            this.zalverioLabel44.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel44.TabIndex = 136;
            this.zalverioLabel44.Text = "Vehicle :";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Enabled = false;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel45.Location = new System.Drawing.Point(394, 173);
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
            this.cboDriverId.Location = new System.Drawing.Point(473, 164);
            this.cboDriverId.Margin = new Padding(4);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(293, 30);
            this.cboDriverId.SQLQuery.Add("select  DriverName, isnull(MobNo,'') MobNo, DriverId ");
            this.cboDriverId.SQLQuery.Add("from CurrDb.DriverMst");
            this.cboDriverId.SQLQuery.Add("order by DriverName");
            this.cboDriverId.TabIndex = 6;
            this.cboDriverId.ValueMember = "DriverId";
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.lblDay.Enabled = false;
            this.lblDay.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.ForeColor = System.Drawing.Color.Red;
            this.lblDay.Location = new System.Drawing.Point(1094, 167);
            this.lblDay.Margin = new Padding(4, 0, 4, 0);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(40, 22);
            this.lblDay.TabIndex = 139;
            this.lblDay.Text = "Day";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(406, 503);
            this.zalverioLabel28.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(95, 17);
            this.zalverioLabel28.TabIndex = 140;
            this.zalverioLabel28.Text = "Total A.Vat :";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(1036, 76);
            this.zalverioLabel29.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel29.TabIndex = 141;
            this.zalverioLabel29.Text = "&Time :";
            // 
            // txtInvTime
            // 
            this.txtInvTime.BackColor = System.Drawing.Color.White;
            this.txtInvTime.DataType = Liabrary.enumDataType.Time;
            this.txtInvTime.DisplayFormat = "hh:mm tt";
            this.txtInvTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvTime.Location = new System.Drawing.Point(1095, 68);
            this.txtInvTime.Margin = new Padding(4);
            this.txtInvTime.Mask = "00:00 AM";
            this.txtInvTime.Name = "txtInvTime";
            this.txtInvTime.Size = new System.Drawing.Size(117, 27);
            this.txtInvTime.TabIndex = 14;
            this.txtInvTime.Enter += new System.EventHandler(this.txtInvTime_Enter);
            this.txtInvTime.Validated += new System.EventHandler(this.txtInvTime_Validated);
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(393, 530);
            this.zalverioLabel30.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(106, 17);
            this.zalverioLabel30.TabIndex = 151;
            this.zalverioLabel30.Text = "Cont.SealNo :";
            // 
            // txtContainerSealNo
            // 
            this.txtContainerSealNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtContainerSealNo.BackColor = System.Drawing.Color.White;
            this.txtContainerSealNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerSealNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerSealNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContainerSealNo.DisplayFormat = "";
            this.txtContainerSealNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContainerSealNo.Location = new System.Drawing.Point(505, 526);
            this.txtContainerSealNo.Margin = new Padding(4);
            this.txtContainerSealNo.MaxLength = 20;
            this.txtContainerSealNo.Name = "txtContainerSealNo";
            this.txtContainerSealNo.Size = new System.Drawing.Size(135, 27);
            this.txtContainerSealNo.TabIndex = 32;
            this.txtContainerSealNo.ToolTip = "";
            // 
            // txtContainerNo
            // 
            this.txtContainerNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtContainerNo.BackColor = System.Drawing.Color.White;
            this.txtContainerNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContainerNo.DataType = Liabrary.enumDataType.Normal;
            this.txtContainerNo.DisplayFormat = "";
            this.txtContainerNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContainerNo.Location = new System.Drawing.Point(114, 526);
            this.txtContainerNo.Margin = new Padding(4);
            this.txtContainerNo.MaxLength = 20;
            this.txtContainerNo.Name = "txtContainerNo";
            this.txtContainerNo.Size = new System.Drawing.Size(275, 27);
            this.txtContainerNo.TabIndex = 31;
            this.txtContainerNo.ToolTip = "";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(-5, 538);
            this.zalverioLabel31.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(111, 17);
            this.zalverioLabel31.TabIndex = 149;
            this.zalverioLabel31.Text = "Container No :";
            // 
            // cboTaxType
            // 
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
                "TAX",
                "RETAIL"});
            this.cboTaxType.Location = new System.Drawing.Point(861, 4);
            this.cboTaxType.Margin = new Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(157, 30);
            this.cboTaxType.TabIndex = 8;
            this.cboTaxType.ValueMember = "TaxType";
            this.cboTaxType.SelectedIndexChanged += new System.EventHandler(this.cboTaxType_SelectedIndexChanged);
            // 
            // txteBillDt
            // 
            this.txteBillDt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txteBillDt.BackColor = System.Drawing.Color.White;
            this.txteBillDt.DataType = Liabrary.enumDataType.Date;
            this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
            this.txteBillDt.Enabled = false;
            this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txteBillDt.Location = new System.Drawing.Point(288, 652);
            this.txteBillDt.Margin = new Padding(4);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(108, 29);
            this.txteBillDt.TabIndex = 40;
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(233, 657);
            this.zalverioLabel32.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel32.TabIndex = 153;
            this.zalverioLabel32.Text = "Date :";
            // 
            // txteBillNo
            // 
            this.txteBillNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txteBillNo.BackColor = System.Drawing.Color.White;
            this.txteBillNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.DataType = Liabrary.enumDataType.Normal;
            this.txteBillNo.DisplayFormat = "";
            this.txteBillNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillNo.Location = new System.Drawing.Point(113, 652);
            this.txteBillNo.Margin = new Padding(4);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(107, 27);
            this.txteBillNo.TabIndex = 39;
            this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(33, 656);
            this.zalverioLabel33.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel33.TabIndex = 155;
            this.zalverioLabel33.Text = "eBill_No :";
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
            this.txtTIGstAmt.Location = new System.Drawing.Point(665, 581);
            this.txtTIGstAmt.Margin = new Padding(4);
            this.txtTIGstAmt.MaxLength = 9;
            this.txtTIGstAmt.Name = "txtTIGstAmt";
            this.txtTIGstAmt.Size = new System.Drawing.Size(122, 29);
            this.txtTIGstAmt.TabIndex = 176;
            this.txtTIGstAmt.TabStop = false;
            this.txtTIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTIGstAmt.ToolTip = "";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(626, 584);
            this.zalverioLabel34.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(42, 20);
            this.zalverioLabel34.TabIndex = 177;
            this.zalverioLabel34.Text = "IGA" ;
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
            this.txtTCGstAmt.Location = new System.Drawing.Point(831, 548);
            this.txtTCGstAmt.Margin = new Padding(4);
            this.txtTCGstAmt.MaxLength = 9;
            this.txtTCGstAmt.Name = "txtTCGstAmt";
            this.txtTCGstAmt.Size = new System.Drawing.Size(121, 29);
            this.txtTCGstAmt.TabIndex = 174;
            this.txtTCGstAmt.TabStop = false;
            this.txtTCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCGstAmt.ToolTip = "";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(789, 551);
            this.zalverioLabel35.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(46, 20);
            this.zalverioLabel35.TabIndex = 175;
            this.zalverioLabel35.Text = "CGA" ;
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
            this.txtTSGstAmt.Location = new System.Drawing.Point(831, 582);
            this.txtTSGstAmt.Margin = new Padding(4);
            this.txtTSGstAmt.MaxLength = 9;
            this.txtTSGstAmt.Name = "txtTSGstAmt";
            this.txtTSGstAmt.Size = new System.Drawing.Size(122, 29);
            this.txtTSGstAmt.TabIndex = 172;
            this.txtTSGstAmt.TabStop = false;
            this.txtTSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSGstAmt.ToolTip = "";
            // 
            // zalverioLabel46
            // 
            this.zalverioLabel46.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel46.AutoSize = true;
            this.zalverioLabel46.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel46.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel46.Location = new System.Drawing.Point(789, 587);
            this.zalverioLabel46.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel46.Name = "zalverioLabel46";
            this.zalverioLabel46.Size = new System.Drawing.Size(46, 20);
            this.zalverioLabel46.TabIndex = 173;
            this.zalverioLabel46.Text = "SGA" ;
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
            // txtGrSrNo
            // 
            this.txtGrSrNo.BackColor = System.Drawing.Color.White;
            this.txtGrSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrSrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrSrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGrSrNo.DisplayFormat = "";
            this.txtGrSrNo.Enabled = false;
            this.txtGrSrNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrSrNo.Location = new System.Drawing.Point(551, 100);
            this.txtGrSrNo.Margin = new Padding(4);
            this.txtGrSrNo.MaxLength = 20;
            this.txtGrSrNo.Name = "txtGrSrNo";
            this.txtGrSrNo.Size = new System.Drawing.Size(212, 29);
            this.txtGrSrNo.TabIndex = 15;
            this.txtGrSrNo.ToolTip = "";
            this.txtGrSrNo.TextChanged += new System.EventHandler(this.txtGrSrNo_TextChanged);
            // 
            // lblGrSrNo
            // 
            this.lblGrSrNo.AutoSize = true;
            this.lblGrSrNo.BackColor = System.Drawing.Color.Transparent;
            this.lblGrSrNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrSrNo.Location = new System.Drawing.Point(477, 105);
            this.lblGrSrNo.Margin = new Padding(4, 0, 4, 0);
            this.lblGrSrNo.Name = "lblGrSrNo";
            this.lblGrSrNo.Size = new System.Drawing.Size(71, 17);
            this.lblGrSrNo.TabIndex = 180;
            this.lblGrSrNo.Text = "GrSrNo :" ;
            // 
            // txtMobNo
            // 
            this.txtMobNo.AcceptsReturn = true;
            this.txtMobNo.AcceptsTab = true;
            this.txtMobNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(114, 557);
            this.txtMobNo.Margin = new Padding(4);
            this.txtMobNo.MaxLength = 10;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(107, 29);
            this.txtMobNo.TabIndex = 33;
            this.txtMobNo.ToolTip = "";
            this.txtMobNo.Validated += new System.EventHandler(this.txtMobNo_Validated);
            // 
            // txtRefName
            // 
            this.txtRefName.AcceptsReturn = true;
            this.txtRefName.AcceptsTab = true;
            this.txtRefName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtRefName.BackColor = System.Drawing.Color.White;
            this.txtRefName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.DataType = Liabrary.enumDataType.Normal;
            this.txtRefName.DisplayFormat = "";
            this.txtRefName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefName.Location = new System.Drawing.Point(224, 557);
            this.txtRefName.Margin = new Padding(4);
            this.txtRefName.MaxLength = 60;
            this.txtRefName.Name = "txtRefName";
            this.txtRefName.Size = new System.Drawing.Size(397, 29);
            this.txtRefName.TabIndex = 34;
            this.txtRefName.ToolTip = "";
            // 
            // lblCustMobNo
            // 
            this.lblCustMobNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCustMobNo.AutoSize = true;
            this.lblCustMobNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCustMobNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustMobNo.Location = new System.Drawing.Point(39, 547);
            this.lblCustMobNo.Margin = new Padding(4, 0, 4, 0);
            this.lblCustMobNo.Name = "lblCustMobNo";
            this.lblCustMobNo.Size = new System.Drawing.Size(72, 34);
            this.lblCustMobNo.TabIndex = 183;
            this.lblCustMobNo.Text = "\r\nMob.No :";
            // 
            // txtTCSAmt
            // 
            this.txtTCSAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTCSAmt.BackColor = System.Drawing.Color.White;
            this.txtTCSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTCSAmt.DisplayFormat = "N2";
            this.txtTCSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSAmt.Location = new System.Drawing.Point(1088, 579);
            this.txtTCSAmt.Margin = new Padding(4);
            this.txtTCSAmt.MaxLength = 6;
            this.txtTCSAmt.Name = "txtTCSAmt";
            this.txtTCSAmt.Size = new System.Drawing.Size(126, 29);
            this.txtTCSAmt.TabIndex = 44;
            this.txtTCSAmt.TabStop = false;
            this.txtTCSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSAmt.ToolTip = "";
            this.txtTCSAmt.Leave += new System.EventHandler(this.txtTCSAmt_Leave);
            this.txtTCSAmt.Validated += new System.EventHandler(this.txtTCSAmt_Validated);
            // 
            // txtTCSPer
            // 
            this.txtTCSPer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTCSPer.BackColor = System.Drawing.Color.White;
            this.txtTCSPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTCSPer.DisplayFormat = "N3";
            this.txtTCSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSPer.Location = new System.Drawing.Point(1010, 579);
            this.txtTCSPer.Margin = new Padding(4);
            this.txtTCSPer.MaxLength = 6;
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.Size = new System.Drawing.Size(72, 29);
            this.txtTCSPer.TabIndex = 43;
            this.txtTCSPer.TabStop = false;
            this.txtTCSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSPer.ToolTip = "";
            this.txtTCSPer.Validated += new System.EventHandler(this.txtTCSPer_Validated);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(958, 583);
            this.zalverioLabel22.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel22.TabIndex = 191;
            this.zalverioLabel22.Text = "TCS:";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Enabled = false;
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(1088, 638);
            this.txtFinalAmt.Margin = new Padding(4);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.ReadOnly = true;
            this.txtFinalAmt.Size = new System.Drawing.Size(130, 29);
            this.txtFinalAmt.TabIndex = 192;
            this.txtFinalAmt.TabStop = false;
            this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Enabled = false;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel47.Location = new System.Drawing.Point(1090, 617);
            this.zalverioLabel47.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new System.Drawing.Size(105, 17);
            this.zalverioLabel47.TabIndex = 193;
            this.zalverioLabel47.Text = "Final Amount " ;
            // 
            // txtIsRcm
            // 
            this.txtIsRcm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtIsRcm.BackColor = System.Drawing.Color.White;
            this.txtIsRcm.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsRcm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsRcm.DataType = Liabrary.enumDataType.Normal;
            this.txtIsRcm.DisplayFormat = "";
            this.txtIsRcm.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIsRcm.Location = new System.Drawing.Point(569, 641);
            this.txtIsRcm.Margin = new Padding(4);
            this.txtIsRcm.MaxLength = 1;
            this.txtIsRcm.Name = "txtIsRcm";
            this.txtIsRcm.Size = new System.Drawing.Size(44, 27);
            this.txtIsRcm.TabIndex = 45;
            this.txtIsRcm.ToolTip = "";
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel48.Location = new System.Drawing.Point(494, 648);
            this.zalverioLabel48.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(70, 17);
            this.zalverioLabel48.TabIndex = 195;
            this.zalverioLabel48.Text = "IS RCM :" ;
            // 
            // cboFAccId
            // 
            this.cboFAccId.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboFAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFAccId.BackColor = System.Drawing.Color.White;
            this.cboFAccId.ColsToDisp = 1;
            this.cboFAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboFAccId.DisplayMember = "DelName";
            this.cboFAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFAccId.EntityName = "AccMst";
            this.cboFAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFAccId.FormattingEnabled = true;
            this.cboFAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboFAccId.Location = new System.Drawing.Point(114, 588);
            this.cboFAccId.Margin = new Padding(4);
            this.cboFAccId.Name = "cboFAccId";
            this.cboFAccId.Size = new System.Drawing.Size(304, 30);
            this.cboFAccId.SQLQuery.Add("select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,");
            this.cboFAccId.SQLQuery.Add("CM.CityName,");
            this.cboFAccId.SQLQuery.Add("isnull(AgentMst.AccName,'') AgentName,isnull(CategoryMst.CategoryName,'') Category,");
            this.cboFAccId.SQLQuery.Add("isnull(TransportMst.TransportName,'') TransportName,isnull(StationMst.CityName,'') Station,");
            this.cboFAccId.SQLQuery.Add("isnull(StateMst.StateName,'') StateName, isnull(AM.Range,'') Range,AM.AccId as FAccId,");
            this.cboFAccId.SQLQuery.Add("isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId");
            this.cboFAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboFAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboFAccId.SQLQuery.Add("where AM.AccType In ('COMMON','SALES','PURCHASE')");
            this.cboFAccId.SQLQuery.Add("order by AM.AccName");
            this.cboFAccId.TabIndex = 35;
            this.cboFAccId.Tag = "SUPPLIER";
            this.cboFAccId.ValueMember = "FAccId";
            // 
            // lbldeliveryfrom
            // 
            this.lbldeliveryfrom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbldeliveryfrom.AutoSize = true;
            this.lbldeliveryfrom.BackColor = System.Drawing.Color.Transparent;
            this.lbldeliveryfrom.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbldeliveryfrom.Location = new System.Drawing.Point(1, 595);
            this.lbldeliveryfrom.Margin = new Padding(4, 0, 4, 0);
            this.lbldeliveryfrom.Name = "lbldeliveryfrom";
            this.lbldeliveryfrom.Size = new System.Drawing.Size(109, 17);
            this.lbldeliveryfrom.TabIndex = 213;
            this.lbldeliveryfrom.Text = "Delivery.From:";
            // 
            // lblgst
            // 
            this.lblgst.AutoSize = true;
            this.lblgst.BackColor = System.Drawing.Color.Transparent;
            this.lblgst.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgst.ForeColor = System.Drawing.Color.Red;
            this.lblgst.Location = new System.Drawing.Point(463, 68);
            this.lblgst.Margin = new Padding(4, 0, 4, 0);
            this.lblgst.Name = "lblgst";
            this.lblgst.Size = new System.Drawing.Size(40, 22);
            this.lblgst.TabIndex = 214;
            this.lblgst.Text = "GST";
            // 
            // frmSaleMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 719);
            this.Controls.Add(this.lblgst);
            this.Controls.Add(this.cboFAccId);
            this.Controls.Add(this.lbldeliveryfrom);
            this.Controls.Add(this.txtIsRcm);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.zalverioLabel47);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.txtTCSAmt);
            this.Controls.Add(this.txtTCSPer);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtGrSrNo);
            this.Controls.Add(this.lblGrSrNo);
            this.Controls.Add(this.textFreePcs);
            this.Controls.Add(this.lblFreePcs);
            this.Controls.Add(this.txtTIGstAmt);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.txtTCGstAmt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtTSGstAmt);
            this.Controls.Add(this.zalverioLabel46);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txtContainerSealNo);
            this.Controls.Add(this.txtContainerNo);
        }
    }
}
