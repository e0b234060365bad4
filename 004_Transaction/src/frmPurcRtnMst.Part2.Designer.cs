using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcRtnMst
    {
        private void InitializeComponentPart2()
        {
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
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();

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
            this.cboAgentId.Location = new Point(85, 106);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new Size(323, 26);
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
            this.zalverioLabel4.Location = new Point(25, 113);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new Size(49, 13);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Agent :";

            // zalverioLabel7
            this.zalverioLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = Color.Transparent;
            this.zalverioLabel7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel7.Location = new Point(1035, 43);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";

            // txtSerialDt
            this.txtSerialDt.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.txtSerialDt.BackColor = Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSerialDt.FYValidating = true;
            this.txtSerialDt.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new Point(1089, 36);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new Size(116, 25);
            this.txtSerialDt.TabIndex = 7;
            this.txtSerialDt.Validated += new EventHandler(this.txtSerialDt_Validated);

            // zalverioLabel9
            this.zalverioLabel9.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = Color.Transparent;
            this.zalverioLabel9.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel9.Location = new Point(756, 43);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new Size(50, 13);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "Mode  :";

            // cboMode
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
            this.cboMode.Location = new Point(815, 36);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new Size(110, 26);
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
            this.cboBookId.Location = new Point(85, 2);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new Size(323, 26);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType,");
            this.cboBookId.SQLQuery.Add("AM.ApplyTcs as ApplyTcs");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = 'PUR RET BOOK'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE RETURN BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new EventHandler(this.cboBookId_Validated);

            // txtTAmt
            this.txtTAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTAmt.BackColor = Color.White;
            this.txtTAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTAmt.DataType = enumDataType.Normal;
            this.txtTAmt.DisplayFormat = "N2";
            this.txtTAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTAmt.Location = new Point(545, 404);
            this.txtTAmt.MaxLength = 6;
            this.txtTAmt.Name = "txtTAmt";
            this.txtTAmt.Size = new Size(110, 25);
            this.txtTAmt.TabIndex = 24;
            this.txtTAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTAmt.ToolTip = "";

            // zalverioLabel13
            this.zalverioLabel13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = Color.Transparent;
            this.zalverioLabel13.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel13.Location = new Point(531, 333);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new Size(63, 13);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "Grs.Amt.:";

            // txtNetAmt
            this.txtNetAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtNetAmt.BackColor = Color.White;
            this.txtNetAmt.Charactercasing = CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtNetAmt.DataType = enumDataType.Normal;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtNetAmt.Location = new Point(545, 506);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new Size(110, 25);
            this.txtNetAmt.TabIndex = 32;
            this.txtNetAmt.TextAlign = HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";

            // zalverioLabel16
            this.zalverioLabel16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = Color.Transparent;
            this.zalverioLabel16.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel16.Location = new Point(465, 512);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new Size(66, 13);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net.Amt. :";

            // zalverioLabel11
            this.zalverioLabel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = Color.Transparent;
            this.zalverioLabel11.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel11.Location = new Point(28, 398);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new Size(72, 13);
            this.zalverioLabel11.TabIndex = 37;
            this.zalverioLabel11.Text = "Local/Ogs :";

            // lblTransport
            this.lblTransport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTransport.AutoSize = true;
            this.lblTransport.BackColor = Color.Transparent;
            this.lblTransport.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTransport.Location = new Point(31, 365);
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
            this.TextAddress.Location = new Point(416, 36);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new Size(330, 30);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";

            // cboTaxType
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
            this.cboTaxType.Location = new Point(720, 2);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new Size(130, 26);
            this.cboTaxType.TabIndex = 5;
            this.cboTaxType.ValueMember = "TaxType";

            // zalverioLabel19
            this.zalverioLabel19.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = Color.Transparent;
            this.zalverioLabel19.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel19.Location = new Point(640, 9);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new Size(67, 13);
            this.zalverioLabel19.TabIndex = 44;
            this.zalverioLabel19.Text = "TaxType  :";

            // txtTDiscAmt
            this.txtTDiscAmt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTDiscAmt.BackColor = Color.White;
            this.txtTDiscAmt.Charactercasing = CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = enumDataType.Normal;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDiscAmt.Location = new Point(545, 438);
            this.txtTDiscAmt.MaxLength = 6;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new Size(110, 25);
            this.txtTDiscAmt.TabIndex = 52;
            this.txtTDiscAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";

            // zalverioLabel23
            this.zalverioLabel23.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = Color.Transparent;
            this.zalverioLabel23.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel23.Location = new Point(476, 444);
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
            this.txtTVatAmt.Location = new Point(165, 551);
            this.txtTVatAmt.MaxLength = 6;
            this.txtTVatAmt.Name = "txtTVatAmt";
            this.txtTVatAmt.Size = new Size(85, 25);
            this.txtTVatAmt.TabIndex = 54;
            this.txtTVatAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTVatAmt.ToolTip = "";

            // zalverioLabel24
            this.zalverioLabel24.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = Color.Transparent;
            this.zalverioLabel24.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel24.Location = new Point(10, 557);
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
            this.txtTCessAmt.Location = new Point(255, 551);
            this.txtTCessAmt.MaxLength = 6;
            this.txtTCessAmt.Name = "txtTCessAmt";
            this.txtTCessAmt.Size = new Size(85, 25);
            this.txtTCessAmt.TabIndex = 56;
            this.txtTCessAmt.TextAlign = HorizontalAlignment.Right;
            this.txtTCessAmt.ToolTip = "";

            // txtTDisc1Amt
            this.txtTDisc1Amt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtTDisc1Amt.BackColor = Color.White;
            this.txtTDisc1Amt.Charactercasing = CharacterCasing.Upper;
            this.txtTDisc1Amt.CharacterCasing = CharacterCasing.Upper;
            this.txtTDisc1Amt.DataType = enumDataType.Normal;
            this.txtTDisc1Amt.DisplayFormat = "N2";
            this.txtTDisc1Amt.Font = new Font("Consolas", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTDisc1Amt.Location = new Point(545, 472);
            this.txtTDisc1Amt.MaxLength = 6;
            this.txtTDisc1Amt.Name = "txtTDisc1Amt";
            this.txtTDisc1Amt.Size = new Size(110, 25);
            this.txtTDisc1Amt.TabIndex = 62;
            this.txtTDisc1Amt.TextAlign = HorizontalAlignment.Right;
            this.txtTDisc1Amt.ToolTip = "";

            // zalverioLabel27
            this.zalverioLabel27.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = Color.Transparent;
            this.zalverioLabel27.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel27.Location = new Point(455, 478);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new Size(74, 13);
            this.zalverioLabel27.TabIndex = 61;
            this.zalverioLabel27.Text = "Disc.Amt1 :";

            // cboFromOrdChl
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
                "Bill"
            });
            this.cboFromOrdChl.Location = new Point(1089, 106);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new Size(116, 26);
            this.cboFromOrdChl.TabIndex = 15;
            this.cboFromOrdChl.ValueMember = "FromOrdChl";
            this.cboFromOrdChl.Enter += new EventHandler(this.cboFromOrdChl_Enter);
            this.cboFromOrdChl.Leave += new EventHandler(this.cboFromOrdChl_Leave);
            this.cboFromOrdChl.Validated += new EventHandler(this.cboFromOrdChl_Validated);

            // zalverioLabel6
            this.zalverioLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = Color.Transparent;
            this.zalverioLabel6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel6.Location = new Point(1035, 113);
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
            this.cboStatus.Location = new Point(274, 392);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(54, 26);
            this.cboStatus.TabIndex = 21;
            this.cboStatus.ValueMember = "Status";

            // zalverioLabel21
            this.zalverioLabel21.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = Color.Transparent;
            this.zalverioLabel21.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel21.Location = new Point(212, 398);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new Size(52, 13);
            this.zalverioLabel21.TabIndex = 70;
            this.zalverioLabel21.Text = "Status :";

            // zalverioLabel8
            this.zalverioLabel8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = Color.Transparent;
            this.zalverioLabel8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zalverioLabel8.Location = new Point(494, 410);
            this.zalverioLabel8.Name = "zalverioLabel8";
        }
    }
}
