using System;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    partial class frmPurcRtnMst
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurcRtnMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel8.Size = new System.Drawing.Size(53, 17);
            this.zalverioLabel8.TabIndex = 71;
            this.zalverioLabel8.Text = "Amt. :";
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                         | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Normal;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(607, 327);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(97, 29);
            this.txtTGAmt.TabIndex = 72;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            this.grpVat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                       | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grpVat.Location = new System.Drawing.Point(6, 427);
            this.grpVat.Margin = new System.Windows.Forms.Padding(4);
            this.grpVat.Name = "grpVat";
            this.grpVat.Padding = new System.Windows.Forms.Padding(4);
            this.grpVat.Size = new System.Drawing.Size(339, 122);
            this.grpVat.TabIndex = 73;
            this.grpVat.TabStop = false;
            this.txtCess12Amt.BackColor = System.Drawing.Color.White;
            this.txtCess12Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCess12Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCess12Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtCess12Amt.DisplayFormat = "N2";
            this.txtCess12Amt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.txtCess12Amt.Location = new System.Drawing.Point(249, 89);
            this.txtCess12Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCess12Amt.MaxLength = 8;
            this.txtCess12Amt.Name = "txtCess12Amt";
            this.txtCess12Amt.Size = new System.Drawing.Size(85, 27);
            this.txtCess12Amt.TabIndex = 39;
            this.txtCess12Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCess12Amt.ToolTip = "";
            this.txtCess4Amt.BackColor = System.Drawing.Color.White;
            this.txtCess4Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCess4Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCess4Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtCess4Amt.DisplayFormat = "N2";
            this.txtCess4Amt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.txtCess4Amt.Location = new System.Drawing.Point(249, 59);
            this.txtCess4Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCess4Amt.MaxLength = 8;
            this.txtCess4Amt.Name = "txtCess4Amt";
            this.txtCess4Amt.Size = new System.Drawing.Size(85, 27);
            this.txtCess4Amt.TabIndex = 38;
            this.txtCess4Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCess4Amt.ToolTip = "";
            this.txtCess0Amt.BackColor = System.Drawing.Color.White;
            this.txtCess0Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCess0Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCess0Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtCess0Amt.DisplayFormat = "N2";
            this.txtCess0Amt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.txtCess0Amt.Location = new System.Drawing.Point(249, 30);
            this.txtCess0Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCess0Amt.MaxLength = 8;
            this.txtCess0Amt.Name = "txtCess0Amt";
            this.txtCess0Amt.Size = new System.Drawing.Size(85, 27);
            this.txtCess0Amt.TabIndex = 37;
            this.txtCess0Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCess0Amt.ToolTip = "";
            this.txtVat12Amt.BackColor = System.Drawing.Color.White;
            this.txtVat12Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat12Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat12Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtVat12Amt.DisplayFormat = "N2";
            this.txtVat12Amt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.txtVat12Amt.Location = new System.Drawing.Point(159, 89);
            this.txtVat12Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtVat12Amt.MaxLength = 8;
            this.txtVat12Amt.Name = "txtVat12Amt";
            this.txtVat12Amt.Size = new System.Drawing.Size(85, 27);
            this.txtVat12Amt.TabIndex = 36;
            this.txtVat12Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVat12Amt.ToolTip = "";
            this.txtVat4Amt.BackColor = System.Drawing.Color.White;
            this.txtVat4Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat4Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat4Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtVat4Amt.DisplayFormat = "N2";
            this.txtVat4Amt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.txtVat4Amt.Location = new System.Drawing.Point(159, 59);
            this.txtVat4Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtVat4Amt.MaxLength = 8;
            this.txtVat4Amt.Name = "txtVat4Amt";
            this.txtVat4Amt.Size = new System.Drawing.Size(85, 27);
            this.txtVat4Amt.TabIndex = 35;
            this.txtVat4Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVat4Amt.ToolTip = "";
            this.txtVat0Amt.BackColor = System.Drawing.Color.White;
            this.txtVat0Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat0Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat0Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtVat0Amt.DisplayFormat = "N2";
            this.txtVat0Amt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.txtVat0Amt.Location = new System.Drawing.Point(159, 30);
            this.txtVat0Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtVat0Amt.MaxLength = 8;
            this.txtVat0Amt.Name = "txtVat0Amt";
            this.txtVat0Amt.Size = new System.Drawing.Size(85, 27);
            this.txtVat0Amt.TabIndex = 34;
            this.txtVat0Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVat0Amt.ToolTip = "";
            this.txtgAmt12.BackColor = System.Drawing.Color.White;
            this.txtgAmt12.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgAmt12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgAmt12.DataType = Liabrary.enumDataType.Normal;
            this.txtgAmt12.DisplayFormat = "N2";
            this.txtgAmt12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                          ((byte)(0)));
            this.txtgAmt12.Location = new System.Drawing.Point(68, 88);
            this.txtgAmt12.Margin = new System.Windows.Forms.Padding(4);
            this.txtgAmt12.MaxLength = 8;
            this.txtgAmt12.Name = "txtgAmt12";
            this.txtgAmt12.Size = new System.Drawing.Size(85, 27);
            this.txtgAmt12.TabIndex = 33;
            this.txtgAmt12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtgAmt12.ToolTip = "";
            this.txtgAmt4.BackColor = System.Drawing.Color.White;
            this.txtgAmt4.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgAmt4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgAmt4.DataType = Liabrary.enumDataType.Normal;
            this.txtgAmt4.DisplayFormat = "N2";
            this.txtgAmt4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.txtgAmt4.Location = new System.Drawing.Point(68, 59);
            this.txtgAmt4.Margin = new System.Windows.Forms.Padding(4);
            this.txtgAmt4.MaxLength = 8;
            this.txtgAmt4.Name = "txtgAmt4";
            this.txtgAmt4.Size = new System.Drawing.Size(85, 27);
            this.txtgAmt4.TabIndex = 32;
            this.txtgAmt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtgAmt4.ToolTip = "";
            this.txtgAmt0.BackColor = System.Drawing.Color.White;
            this.txtgAmt0.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgAmt0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgAmt0.DataType = Liabrary.enumDataType.Normal;
            this.txtgAmt0.DisplayFormat = "N2";
            this.txtgAmt0.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.txtgAmt0.Location = new System.Drawing.Point(68, 30);
            this.txtgAmt0.Margin = new System.Windows.Forms.Padding(4);
            this.txtgAmt0.MaxLength = 8;
            this.txtgAmt0.Name = "txtgAmt0";
            this.txtgAmt0.Size = new System.Drawing.Size(85, 27);
            this.txtgAmt0.TabIndex = 31;
            this.txtgAmt0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtgAmt0.ToolTip = "";
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel34.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel34.Location = new System.Drawing.Point(267, 13);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel34.TabIndex = 30;
            this.zalverioLabel34.Text = "A.Tax";
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel33.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel33.Location = new System.Drawing.Point(186, 13);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel33.TabIndex = 29;
            this.zalverioLabel33.Text = "VAT";
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel32.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel32.Location = new System.Drawing.Point(86, 13);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel32.TabIndex = 28;
            this.zalverioLabel32.Text = "G.Amt";
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel31.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel31.Location = new System.Drawing.Point(26, 13);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(26, 17);
            this.zalverioLabel31.TabIndex = 27;
            this.zalverioLabel31.Text = "%";
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel30.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel30.Location = new System.Drawing.Point(6, 93);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel30.TabIndex = 26;
            this.zalverioLabel30.Text = "12.5 :";
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel29.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel29.Location = new System.Drawing.Point(8, 63);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel29.TabIndex = 25;
            this.zalverioLabel29.Text = "4.00 :";
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel28.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel28.Location = new System.Drawing.Point(8, 34);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel28.TabIndex = 24;
            this.zalverioLabel28.Text = "0.00 :";
            this.btnAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                          | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdjust.Location = new System.Drawing.Point(694, 372);
            this.btnAdjust.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(96, 30);
            this.btnAdjust.TabIndex = 24;
            this.btnAdjust.Text = "Adjust";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            this.grdAdjBill.AllowUserToDeleteRows = false;
            this.grdAdjBill.AllowUserToOrderColumns = true;
            this.grdAdjBill.AllowUserToResizeColumns = false;
            this.grdAdjBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Gainsboro;
            this.grdAdjBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.grdAdjBill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAdjBill.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                   ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAdjBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdAdjBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAdjBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
                {this.ColInvNo, this.ColNetAmt, this.ColRecAmt, this.ColAdjAmt, this.ColBalAmt, this.ColStatus});
            this.grdAdjBill.ColumnToSkip = -1;
            this.grdAdjBill.EnableHeadersVisualStyles = false;
            this.grdAdjBill.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_Display")));
            this.grdAdjBill.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_SubDisplay")));
            this.grdAdjBill.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_Update")));
            this.grdAdjBill.FooterTotal = false;
            this.grdAdjBill.GridColor = System.Drawing.Color.Red;
            this.grdAdjBill.Location = new System.Drawing.Point(694, 408);
            this.grdAdjBill.Margin = new System.Windows.Forms.Padding(4);
            this.grdAdjBill.Method_For_List = "";
            this.grdAdjBill.Method_For_SubList = "";
            this.grdAdjBill.Name = "grdAdjBill";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                   ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAdjBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdAdjBill.RowHeadersVisible = false;
            this.grdAdjBill.RowHeadersWidth = 51;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                   ((byte)(0)));
            this.grdAdjBill.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.grdAdjBill.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                                        ((byte)(0)));
            this.grdAdjBill.SelectionList_Width = 0;
            this.grdAdjBill.Size = new System.Drawing.Size(521, 137);
            this.grdAdjBill.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdAdjBill.SubParameters")));
            this.grdAdjBill.TabIndex = 25;
            this.grdAdjBill.TabOnEnterKey = true;
            this.grdAdjBill.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAdjBill_CellValidated);
            this.grdAdjBill.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdAdjBill_CellValidating);
            this.grdAdjBill.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdAdjBill_RowsAdded);
            this.grdAdjBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAdjBill_KeyDown);
            this.grdAdjBill.Leave += new System.EventHandler(this.grdAdjBill_Leave);
            this.grdAdjBill.Validating += new System.ComponentModel.CancelEventHandler(this.grdAdjBill_Validating);
            this.ColInvNo.DataType = Liabrary.enumDataType.Normal;
            this.ColInvNo.HeaderText = "InvNo";
            this.ColInvNo.MinimumWidth = 6;
            this.ColInvNo.Name = "ColInvNo";
            this.ColInvNo.ReadOnly = true;
            this.ColInvNo.SumThisColumn = false;
            this.ColInvNo.TabStop = true;
            this.ColInvNo.Width = 70;
            this.ColNetAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColNetAmt.HeaderText = "NetAmt";
            this.ColNetAmt.MinimumWidth = 6;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SumThisColumn = false;
            this.ColNetAmt.TabStop = true;
            this.ColNetAmt.Width = 70;
            this.ColRecAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColRecAmt.HeaderText = "RecAmt";
            this.ColRecAmt.MinimumWidth = 6;
            this.ColRecAmt.Name = "ColRecAmt";
            this.ColRecAmt.ReadOnly = true;
            this.ColRecAmt.SumThisColumn = false;
            this.ColRecAmt.TabStop = true;
            this.ColRecAmt.Width = 70;
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.MaxInputLength = 9;
            this.ColAdjAmt.MinimumWidth = 6;
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 70;
            this.ColBalAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColBalAmt.HeaderText = "BalAmt";
            this.ColBalAmt.MinimumWidth = 6;
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.ReadOnly = true;
            this.ColBalAmt.SumThisColumn = false;
            this.ColBalAmt.TabStop = true;
            this.ColBalAmt.Width = 70;
            this.ColStatus.DataType = Liabrary.enumDataType.Normal;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.MaxInputLength = 1;
            this.ColStatus.MinimumWidth = 6;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.SumThisColumn = false;
            this.ColStatus.TabStop = true;
            this.ColStatus.Width = 50;
            this.cboLocalOgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cboLocalOgs.Location = new System.Drawing.Point(116, 392);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(88, 30);
            this.cboLocalOgs.TabIndex = 21;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                               | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cboTransportId.Location = new System.Drawing.Point(116, 359);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(228, 30);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 19;
            this.cboTransportId.ValueMember = "TransportId";
            this.lblLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLrDt.AutoSize = true;
            this.lblLrDt.BackColor = System.Drawing.Color.Transparent;
            this.lblLrDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.lblLrDt.Location = new System.Drawing.Point(355, 333);
            this.lblLrDt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrDt.Name = "lblLrDt";
            this.lblLrDt.Size = new System.Drawing.Size(66, 17);
            this.lblLrDt.TabIndex = 84;
            this.lblLrDt.Text = "&LrDate :";
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(426, 327);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(89, 29);
            this.txtLrDt.TabIndex = 18;
            this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(116, 327);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(228, 29);
            this.txtLrNo.TabIndex = 18;
            this.txtLrNo.ToolTip = "";
            this.lblLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLrNo.AutoSize = true;
            this.lblLrNo.BackColor = System.Drawing.Color.Transparent;
            this.lblLrNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.lblLrNo.Location = new System.Drawing.Point(58, 333);
            this.lblLrNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrNo.Name = "lblLrNo";
            this.lblLrNo.Size = new System.Drawing.Size(52, 17);
            this.lblLrNo.TabIndex = 83;
            this.lblLrNo.Text = "LrNo :";
            this.zalverioLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(426, 82);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel36.TabIndex = 86;
            this.zalverioLabel36.Text = "Cur.Bal.";
            this.TextCurBal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                           | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(501, 76);
            this.TextCurBal.Margin = new System.Windows.Forms.Padding(4);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(122, 29);
            this.TextCurBal.TabIndex = 85;
            this.TextCurBal.ToolTip = "";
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
            this.txtCurrencyRate.Validated += new System.EventHandler(this.txtCurrencyRate_Validated);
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
            this.TextDiffAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDiffAmt.BackColor = System.Drawing.Color.White;
            this.TextDiffAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiffAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiffAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextDiffAmt.DisplayFormat = "N2";
            this.TextDiffAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.TextDiffAmt.Location = new System.Drawing.Point(891, 371);
            this.TextDiffAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextDiffAmt.MaxLength = 9;
            this.TextDiffAmt.Name = "TextDiffAmt";
            this.TextDiffAmt.Size = new System.Drawing.Size(104, 29);
            this.TextDiffAmt.TabIndex = 129;
            this.TextDiffAmt.TabStop = false;
            this.TextDiffAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDiffAmt.ToolTip = "";
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(798, 376);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(88, 20);
            this.zalverioLabel10.TabIndex = 130;
            this.zalverioLabel10.Text = "Diff.Amt:";
            this.txtTDisc2Amt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDisc2Amt.BackColor = System.Drawing.Color.White;
            this.txtTDisc2Amt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc2Amt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDisc2Amt.DataType = Liabrary.enumDataType.Normal;
            this.txtTDisc2Amt.DisplayFormat = "N2";
            this.txtTDisc2Amt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.txtTDisc2Amt.Location = new System.Drawing.Point(462, 578);
            this.txtTDisc2Amt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDisc2Amt.MaxLength = 6;
            this.txtTDisc2Amt.Name = "txtTDisc2Amt";
            this.txtTDisc2Amt.Size = new System.Drawing.Size(77, 29);
            this.txtTDisc2Amt.TabIndex = 132;
            this.txtTDisc2Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDisc2Amt.ToolTip = "";
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(362, 584);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(91, 17);
            this.zalverioLabel14.TabIndex = 131;
            this.zalverioLabel14.Text = "Disc.Amt2 :";
            this.cboReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                          | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReason.BackColor = System.Drawing.Color.White;
            this.cboReason.ColsToDisp = 1;
            this.cboReason.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboReason.DisplayMember = "Reason";
            this.cboReason.EntityName = "";
            this.cboReason.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                          ((byte)(0)));
            this.cboReason.FormattingEnabled = true;
        }
    }
}
