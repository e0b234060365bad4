/*
 * Builds a production detail report. On load it fills the item, item group and branch pick lists
 * and sets the date range to the financial year. Each Show click turns those choices into a where
 * clause on a query that joins production headers to their detail lines. The join repeats each
 * header's net quantity on every detail row, so rows are ordered by ProdId and the net quantity is
 * kept only on the first row of each ProdId. Totals, title rows, grouping and grid layout are then
 * set through the base report class, and the table is bound to the grid sorted by serial number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Xceed.Grid;
using Xceed.Grid.Reporting;

using Liabrary;

namespace Reports
{
	public class RepProdDet : Liabrary.RepOptions
	{	
		/// <summary>
		/// Period bounds parsed from the two date boxes. They are set to the financial year on load
		/// and read again on every Show, so the report title matches the filter.
		/// </summary>
		private DateTime FDate;
		private DateTime TDate;
		/// <summary>
		/// Id lists from GetIds for the last Show. An empty string means that filter is left out of
		/// the where clause.
		/// </summary>
		private string ItemIds = "";
		private string ItemGrpIds = "";
		private string BranchIds = "";

		private System.ComponentModel.IContainer components;

		private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
		private ZalverioLabel zalverioLabel1;	
		private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel zalverioLabel8;

		public RepProdDet()
		{
			InitializeComponent();
		}
				
		/// <summary>
		/// FillComboFromXml runs before RepOptionsLoad, so whatever RepOptionsLoad sets on these
		/// controls is applied after it.
		/// </summary>
		private void RepProdDet_Load(object sender, System.EventArgs e)
		{            
			FillComboFromXml(false);
			RepOptionsLoad();
		}

		private void RepOptionsLoad()
		{
            // Each list gets a ColChk column of 0 next to its name and id. SelectedIndex -1 leaves
            // the box with no current item after binding.
            DataTable dt = new DataTable();
            string strsql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  " +
                "order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt, strsql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt;
            cboItemId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            strsql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  " +
                " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt1, strsql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt1;
            cboItemGrpId.SelectedIndex = -1;

            // The year bounds pass through the text boxes, so FDate and TDate hold exactly the
            // short dates the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable dt2 = new DataTable();
            strsql = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dt2, strsql);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dt2;
            cboBranchId.SelectedIndex = -1;
        }

		private void btnShow_Click(object sender, System.EventArgs e)
		{            
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            
            ItemIds = GetIds(cboItemId);
            // Starting with 1 = 1 lets each filter that is present be added with a leading And,
            // whichever of them apply.
            string strWhere = " where 1 = 1";            
            if (ItemIds != "")
            {
                strWhere = strWhere + " And ItemMst.ItemId In (" + ItemIds + ")";
            }
             ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                strWhere = strWhere + " And ItemGrpMst.ItemGrpId In (" + ItemGrpIds + ")";
            }
             BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                strWhere = strWhere + " And BranchMst.BranchId In (" + BranchIds + ")";
            }
            // The date range applies only when both parsed years are above 1911; otherwise all
            // dates are reported. SerialDt is converted to date so that rows timed later in the
            // day on TDate still fall inside the between.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                strWhere = strWhere + " And convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

			// ItemMst is joined twice: once for the produced item on the header, and once as
			// ConsItemMst for each detail line's item. Left joins keep headers that have no detail
			// lines. The NetQty pass below depends on the order by ProdId.
			string strSql = "Select isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "+
                "isnull(ItemMst.ItemName,'') ItemName, isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo, isnull(ProdMst.NetQty,0) NetQty,isnull(ProdMst.Remarks,'') Remarks, " + 
                "isnull(ConsItemMst.ItemName,'') ConsItemName, isnull(ProdDet.Qty,0) GridQty,isnull(ProdDet.ProdPer,0) ProdPer, "+
                "isnull(ScreenMst.ScreenName,'') Godown, isnull(ProdMst.IsPrint,'') IsPrint,isnull(ProdMst.ProdId,0) ProdId,isnull(BranchMst.BranchName,'') BranchName " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = ProdMst.BranchId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = ProdDet.ScreenId"+ strWhere +
                " order by isnull(ProdMst.ProdId,0)";

            DataTable dt = new DataTable();
			BaseClass.FillTable(dt,strSql);

            // The join repeats a header's NetQty on each of its detail rows, so this pass keeps it
            // on the first row of each ProdId run and zeroes the rest. For example, ProdId 7 with
            // three lines of NetQty 50 becomes 50, 0, 0, and the NetQty sum counts 50 once. The
            // inner loop always advances at least one row because row i matches its own ProdId, so
            // the outer loop ends; an empty table skips it.
            int iMaxRows = dt.Rows.Count;
            int i = 0;
           
            while (i < iMaxRows)
            {
                int iCurID = dt.Rows[i]["ProdId"].ToInt32();                
                bool bIsInitItem = true;
              
                for (; i < iMaxRows && iCurID == (dt.Rows[i]["ProdId"].ToInt32()); i++)
                {
                    if (!bIsInitItem)
                    {
                        dt.Rows[i]["NetQty"] = 0;
                    }
                    bIsInitItem = false;
                }
            }

          
            GetCustomFields(dt);
            SumRowGroupColorName = "LightBlue";
            // The sum rows total NetQty, now counted once per header, and GridQty per detail line,
            // both shown with two decimals.
            this.SumRowFieldNames.Add( new string[] { "NetQty", "Sum", "0.00" });
            this.SumRowFieldNames.Add( new string[] { "GridQty", "Sum", "0.00" });

            string strCompanyName = GlobalVars.gcCompName.ToUpper();
            string strCompanyAddress1 = GlobalVars.gcCompAdd1.Tostring();
            string strTitle1 = "Production Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row holds its text, font name, size, colour, an empty entry and weight.
            TitleRows.Add(new string[] { strCompanyName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompanyAddress1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strTitle1, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);

            // A saved report title replaces the text at index 2, the period line, and keeps the
            // same date range suffix.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
          
			// The sort is set on the view after the NetQty pass, so ordering by SerialNo doesn't
			// change which row of a production holds its net quantity.
			dt.DefaultView.Sort = "SerialNo";                      
			gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            
            SetGrandTotalRow();
        }
        
		/// <summary>
		/// Disposes the designer component container before the base class disposes the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
			Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
			Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 5;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 8;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 6;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 7;
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(873, 46);
            this.cboStyle.Size = new System.Drawing.Size(192, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 9;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 10;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "Date";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(192, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(168, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(9, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "Date";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(78, 8);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(280, 13);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Account";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(336, 8);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(330, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 2;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(336, 36);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(298, 24);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 3;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(264, 43);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel3.TabIndex = 148;
            this.zalverioLabel3.Text = "Item Group";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(336, 64);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(298, 24);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 4;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(292, 71);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel4.TabIndex = 147;
            this.zalverioLabel4.Text = "Item";
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 0;
            this.cboBranchId.Database = Liabrary.enumDatabase.CurrentDb;
            this.cboBranchId.EntityName = "";
            this.cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.Location = new System.Drawing.Point(78, 36);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(180, 24);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,\'\') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,\'\')");
            this.cboBranchId.TabIndex = 482;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(29, 41);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel8.TabIndex = 481;
            this.zalverioLabel8.Text = "Branch";
            // 
            // RepProdDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepProdDet";
            this.Text = "Production Detail";
            this.Load += new System.EventHandler(this.RepProdDet_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

		}		
		#endregion
	}
}
