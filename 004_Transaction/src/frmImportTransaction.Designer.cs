namespace Transaction
{
    partial class frmImportTransaction : Liabrary.BaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSaleImport = new Liabrary.ZalverioButton(this.components);
            this.btnPurchase = new Liabrary.ZalverioButton(this.components);
            this.btnBankPayment = new Liabrary.ZalverioButton(this.components);
            this.btnBankReceipt = new Liabrary.ZalverioButton(this.components);
            this.btnCashReceipt = new Liabrary.ZalverioButton(this.components);
            this.btnCashPayment = new Liabrary.ZalverioButton(this.components);
            this.btnPurcReturn = new Liabrary.ZalverioButton(this.components);
            this.btnSaleReturn = new Liabrary.ZalverioButton(this.components);
            this.btnBranchIssue = new Liabrary.ZalverioButton(this.components);
            this.btnSaleOrder = new Liabrary.ZalverioButton(this.components);
            this.chkNetAmtRndOff = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnSaleImport
            // 
            this.btnSaleImport.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleImport.Location = new System.Drawing.Point(134, 12);
            this.btnSaleImport.Name = "btnSaleImport";
            this.btnSaleImport.Size = new System.Drawing.Size(116, 36);
            this.btnSaleImport.TabIndex = 2;
            this.btnSaleImport.Text = "Sales";
            this.btnSaleImport.UseVisualStyleBackColor = false;
            this.btnSaleImport.Click += new System.EventHandler(this.btnSaleImport_Click);
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Turquoise;
            this.btnPurchase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPurchase.Location = new System.Drawing.Point(12, 12);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(116, 36);
            this.btnPurchase.TabIndex = 3;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnBankPayment
            // 
            this.btnBankPayment.BackColor = System.Drawing.Color.Turquoise;
            this.btnBankPayment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBankPayment.Location = new System.Drawing.Point(12, 55);
            this.btnBankPayment.Name = "btnBankPayment";
            this.btnBankPayment.Size = new System.Drawing.Size(116, 36);
            this.btnBankPayment.TabIndex = 8;
            this.btnBankPayment.Text = "Bank Payment";
            this.btnBankPayment.UseVisualStyleBackColor = false;
            this.btnBankPayment.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnBankReceipt
            // 
            this.btnBankReceipt.BackColor = System.Drawing.Color.Turquoise;
            this.btnBankReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBankReceipt.Location = new System.Drawing.Point(134, 55);
            this.btnBankReceipt.Name = "btnBankReceipt";
            this.btnBankReceipt.Size = new System.Drawing.Size(116, 36);
            this.btnBankReceipt.TabIndex = 9;
            this.btnBankReceipt.Text = "Bank Receipt";
            this.btnBankReceipt.UseVisualStyleBackColor = false;
            this.btnBankReceipt.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnCashReceipt
            // 
            this.btnCashReceipt.BackColor = System.Drawing.Color.Turquoise;
            this.btnCashReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCashReceipt.Location = new System.Drawing.Point(134, 99);
            this.btnCashReceipt.Name = "btnCashReceipt";
            this.btnCashReceipt.Size = new System.Drawing.Size(116, 36);
            this.btnCashReceipt.TabIndex = 11;
            this.btnCashReceipt.Text = "Cash Receipt";
            this.btnCashReceipt.UseVisualStyleBackColor = false;
            this.btnCashReceipt.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.BackColor = System.Drawing.Color.Turquoise;
            this.btnCashPayment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCashPayment.Location = new System.Drawing.Point(12, 99);
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Size = new System.Drawing.Size(116, 36);
            this.btnCashPayment.TabIndex = 10;
            this.btnCashPayment.Text = "Cash Payment";
            this.btnCashPayment.UseVisualStyleBackColor = false;
            this.btnCashPayment.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnPurcReturn
            // 
            this.btnPurcReturn.BackColor = System.Drawing.Color.Turquoise;
            this.btnPurcReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPurcReturn.Location = new System.Drawing.Point(256, 55);
            this.btnPurcReturn.Name = "btnPurcReturn";
            this.btnPurcReturn.Size = new System.Drawing.Size(116, 36);
            this.btnPurcReturn.TabIndex = 15;
            this.btnPurcReturn.Text = "Purchase Return";
            this.btnPurcReturn.UseVisualStyleBackColor = false;
            this.btnPurcReturn.Click += new System.EventHandler(this.btnPurcReturn_Click);
            // 
            // btnSaleReturn
            // 
            this.btnSaleReturn.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleReturn.Location = new System.Drawing.Point(256, 12);
            this.btnSaleReturn.Name = "btnSaleReturn";
            this.btnSaleReturn.Size = new System.Drawing.Size(116, 36);
            this.btnSaleReturn.TabIndex = 14;
            this.btnSaleReturn.Text = "Sales Return";
            this.btnSaleReturn.UseVisualStyleBackColor = false;
            this.btnSaleReturn.Click += new System.EventHandler(this.btnSaleReturn_Click);
            // 
            // btnBranchIssue
            // 
            this.btnBranchIssue.BackColor = System.Drawing.Color.Turquoise;
            this.btnBranchIssue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBranchIssue.Location = new System.Drawing.Point(256, 99);
            this.btnBranchIssue.Name = "btnBranchIssue";
            this.btnBranchIssue.Size = new System.Drawing.Size(116, 36);
            this.btnBranchIssue.TabIndex = 16;
            this.btnBranchIssue.Text = "Branch Issue";
            this.btnBranchIssue.UseVisualStyleBackColor = false;
            this.btnBranchIssue.Click += new System.EventHandler(this.BtnBranchIssue_Click);
            // 
            // btnSaleOrder
            // 
            this.btnSaleOrder.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleOrder.Location = new System.Drawing.Point(12, 142);
            this.btnSaleOrder.Name = "btnSaleOrder";
            this.btnSaleOrder.Size = new System.Drawing.Size(116, 36);
            this.btnSaleOrder.TabIndex = 17;
            this.btnSaleOrder.Text = "Sales Order";
            this.btnSaleOrder.UseVisualStyleBackColor = false;
            this.btnSaleOrder.Click += new System.EventHandler(this.btnSaleOrder_Click);
            // 
            // chkNetAmtRndOff
            // 
            this.chkNetAmtRndOff.AutoSize = true;
            this.chkNetAmtRndOff.Checked = true;
            this.chkNetAmtRndOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNetAmtRndOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNetAmtRndOff.ForeColor = System.Drawing.Color.Red;
            this.chkNetAmtRndOff.Location = new System.Drawing.Point(12, 192);
            this.chkNetAmtRndOff.Name = "chkNetAmtRndOff";
            this.chkNetAmtRndOff.Size = new System.Drawing.Size(169, 17);
            this.chkNetAmtRndOff.TabIndex = 484;
            this.chkNetAmtRndOff.Text = "Net Amount Round Off";
            this.chkNetAmtRndOff.UseVisualStyleBackColor = true;
            // 
            // frmImportTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 261);
            this.Controls.Add(this.chkNetAmtRndOff);
            this.Controls.Add(this.btnSaleOrder);
            this.Controls.Add(this.btnBranchIssue);
            this.Controls.Add(this.btnPurcReturn);
            this.Controls.Add(this.btnSaleReturn);
            this.Controls.Add(this.btnCashReceipt);
            this.Controls.Add(this.btnCashPayment);
            this.Controls.Add(this.btnBankReceipt);
            this.Controls.Add(this.btnBankPayment);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnSaleImport);
            this.Name = "frmImportTransaction";
            this.Text = "Transaction Import";
            this.Load += new System.EventHandler(this.frmImportTransaction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
