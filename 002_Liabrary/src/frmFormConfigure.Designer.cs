namespace Liabrary
{
    partial class frmFormConfigure
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdConfigure = new System.Windows.Forms.DataGridView();
            this.ColControlName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColTabOrder = new ZalverioTextBoxColumn();
            this.ColTabStop = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColTop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOpenList = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColMendatory = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigure)).BeginInit();
            this.SuspendLayout();
            // 
            // grdConfigure
            // 
            this.grdConfigure.AllowUserToAddRows = false;
            this.grdConfigure.AllowUserToDeleteRows = false;
            this.grdConfigure.AllowUserToOrderColumns = true;
            this.grdConfigure.AllowUserToResizeColumns = false;
            this.grdConfigure.AllowUserToResizeRows = false;
            this.grdConfigure.BackgroundColor = System.Drawing.Color.White;
            this.grdConfigure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdConfigure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColControlName,
            this.ColCaption,
            this.ColVisible,
            this.ColTabOrder,
            this.ColTabStop,
            this.ColTop,
            this.ColLeft,
            this.ColFormat,
            this.ColOpenList,
            this.ColMendatory});
            this.grdConfigure.Location = new System.Drawing.Point(12, 50);
            this.grdConfigure.Name = "grdConfigure";
            this.grdConfigure.RowHeadersVisible = false;
            this.grdConfigure.Size = new System.Drawing.Size(854, 323);
            this.grdConfigure.TabIndex = 0;
            // 
            // ColControlName
            // 
            this.ColControlName.HeaderText = "ControlName";
            this.ColControlName.Name = "ColControlName";
            this.ColControlName.Width = 120;
            // 
            // ColCaption
            // 
            this.ColCaption.HeaderText = "Caption";
            this.ColCaption.Name = "ColCaption";
            this.ColCaption.Width = 120;
            // 
            // ColVisible
            // 
            this.ColVisible.FalseValue = "0";
            this.ColVisible.HeaderText = "Visible";
            this.ColVisible.Name = "ColVisible";
            this.ColVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColVisible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColVisible.TrueValue = "1";
            this.ColVisible.Width = 60;
            // 
            // ColTabOrder
            // 
            this.ColTabOrder.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle1.Format = "N0";
            this.ColTabOrder.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColTabOrder.HeaderText = "Tab Order";
            this.ColTabOrder.MaxInputLength = 3;
            this.ColTabOrder.Name = "ColTabOrder";
            this.ColTabOrder.SumThisColumn = false;
            this.ColTabOrder.TabStop = true;
            this.ColTabOrder.Width = 70;
            // 
            // ColTabStop
            // 
            this.ColTabStop.FalseValue = "0";
            this.ColTabStop.HeaderText = "TabStop";
            this.ColTabStop.Name = "ColTabStop";
            this.ColTabStop.TrueValue = "1";
            // 
            // ColTop
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.ColTop.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColTop.HeaderText = "Top";
            this.ColTop.MaxInputLength = 3;
            this.ColTop.Name = "ColTop";
            this.ColTop.Width = 70;
            // 
            // ColLeft
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.ColLeft.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColLeft.HeaderText = "Left";
            this.ColLeft.MaxInputLength = 3;
            this.ColLeft.Name = "ColLeft";
            this.ColLeft.Width = 70;
            // 
            // ColFormat
            // 
            this.ColFormat.HeaderText = "Format";
            this.ColFormat.MaxInputLength = 2;
            this.ColFormat.Name = "ColFormat";
            this.ColFormat.Width = 50;
            // 
            // ColOpenList
            // 
            this.ColOpenList.FalseValue = "0";
            this.ColOpenList.HeaderText = "OpenList";
            this.ColOpenList.Name = "ColOpenList";
            this.ColOpenList.TrueValue = "1";
            this.ColOpenList.Width = 80;
            // 
            // ColMendatory
            // 
            this.ColMendatory.FalseValue = "0";
            this.ColMendatory.HeaderText = "Mendatory";
            this.ColMendatory.Name = "ColMendatory";
            this.ColMendatory.TrueValue = "1";
            this.ColMendatory.Width = 80;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(679, 376);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Linen;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(775, 376);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Linen;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(583, 376);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 32);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Reset";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "FieldName";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Caption";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Width";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Formula";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // frmFormConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 416);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdConfigure);
            this.Name = "frmFormConfigure";
            this.Text = "Form Level Configuration";
            this.Load += new System.EventHandler(this.frmFormConfigure_Load);
            this.Shown += new System.EventHandler(this.frmFormConfigure_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigure)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdConfigure;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColControlName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCaption;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColVisible;
        private ZalverioTextBoxColumn ColTabOrder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColTabStop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFormat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColOpenList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColMendatory;
    }
}
