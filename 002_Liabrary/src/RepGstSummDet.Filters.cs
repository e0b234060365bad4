/*
 * Holds the options side of a GST summary report: the period, the book, party and branch pick
 * lists, the tax type, and the fields that carry the SQL pieces and the result table between one
 * Show and the next. On load the saved styles are listed, then the pick lists and default dates
 * are filled. Each Show click first gives tblVatSumm a fresh table through NewVatSumm, then runs
 * btnShow_Click. The two run in that order because they are attached to btnShow.Click in that
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Liabrary{

public partial class RepGstSummDet : RepOptions{
	/// <summary>
	/// Date range of the last Show, read from the two date boxes each time Show is clicked.
	/// </summary>
	DateTime FDate;
	DateTime TDate;
	/// <summary>
	/// The id lists returned by GetIds for the book, party and branch combos, spliced into the
	/// "In (...)" clauses. An empty string means that filter is not applied.
	/// </summary>
	string BookIds = "";
	string AccIds = "";
	string BranchIds = "";
	/// <summary>
	/// The where clauses of each source: sales (SaleMst), sales returns (SaleRtnMst), purchases
	/// (PurcMst), mill receipts (MillRcvdMst) and purchase returns (PurcRtnMst).
	/// </summary>
	string lCond = "";
	string lCondSrtn = "";
	string lCondPurc = "";
	string lCondMillRcvd = "";
	string lCondPrtn = "";
	/// <summary>
	/// The footer additions and deductions (non GST AdLsFld amounts) as FAddAmt and FLessAmt
	/// columns of the charge-only branches: summed, and per document (_Detail).
	/// </summary>
	string OtherAddField = "";
	string OtherLessField = "";
	string OtherAddField_Detail = "";
	string OtherLessField_Detail = "";
	string SrOtherAddField = "";
	string SrOtherLessField = "";
	string SrOtherAddField_Detail = "";
	string SrOtherLessField_Detail = "";
	string AddStr = "";
	string LessStr = "";
	string AddStr_Detail = "";
	string LessStr_Detail = "";
	/// <summary>
	/// The footer GST of each source, from the AdLsFld slots captioned SGST, CGST or IGST:
	/// ...Gst the rate and amount column pairs (SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt),
	/// ...GstGrp the rate columns for the group by, ...TGstAmt the summed total tax,
	/// ...TGstAmtNoSum the total tax of one document.
	/// </summary>
	string FtrSaleGst = "";
	string FtrSaleGstGrp = "";
	string FtrSaleTGstAmt = "";
	string FtrSaleTGstAmtNoSum = "";
	string FtrSaleGst_Detail = "";
	string FtrSaleTGstAmt_Detail = "";
	string FtrSrtnGst = "";
	string FtrSrtnGstGrp = "";
	string FtrSrtnTGstAmt = "";
	string FtrSrtnTGstAmtNoSum = "";
	string FtrPurcGst = "";
	string FtrPurcGstGrp = "";
	string FtrPurcTGstAmt = "";
	string FtrPurcTGstAmtNoSum = "";
	string FtrMillTGstAmt = "";
	string FtrPrtnGst = "";
	string FtrPrtnGstGrp = "";
	string FtrPrtnTGstAmt = "";
	string FtrPrtnTGstAmtNoSum = "";
	/// <summary>
	/// The rows of the last Show, bound to the grid.
	/// </summary>
	DataTable tblVatSumm = new DataTable();
	/// <summary>
	/// Multi-pick lists read by GetIds, which looks for ticked rows through a ColChk column, so
	/// every table bound to them must carry one, as the queries in RepOptionsLoad do.
	/// </summary>
	private ZalverioMultiCombo cboBookId;
	private ZalverioMultiCombo cboAccId;
	private ZalverioMultiCombo cboBranchId;
	/// <summary>
	/// Its items are fixed in InitializeComponent as a blank entry, Tax and Retail.
	/// </summary>
	private ZalverioCombo cboTaxType;
	private ZalverioMaskTextBox txtFDate;
	private ZalverioMaskTextBox txtTDate;
	private ZalverioLabel zalverioLabel1;
	private ZalverioLabel zalverioLabel2;
	private ZalverioLabel zalverioLabel3;
	private ZalverioLabel zalverioLabel4;
	private ZalverioLabel zalverioLabel7;
	private ZalverioLabel zalverioLabel6;

	public RepGstSummDet()
	{
		InitializeComponent();
	}

	/// <summary>
	/// FillComboFromXml looks styles up by the form's Name, which InitializeComponent sets to
	/// RepGstSummDet, so saved styles are kept under that name.
	/// </summary>
	private void RepGstSummDet_Load(object sender, EventArgs e)
	{
		FillComboFromXml(false);
		RepOptionsLoad();
	}

	/// <summary>
	/// Fills the book, party and branch lists (each with a ColChk of 0 and nothing chosen) and
	/// sets the financial year as the default period.
	/// </summary>
	private void RepOptionsLoad()
	{
		DataTable dtBook = new DataTable();
		// An account counts as a book only if its AccType is outside the listed types; a null
		// AccType becomes '' and so is kept.
		string stBook = "select 0 as ColChk,"
								+ "isnull(AccMst.AccName,'') BookName,"
								+ "isnull(AccMst.AccId,0) BookId "
								+ "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
								+ " where isnull(AccMst.AccType,'') Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') "
								+ "order by isnull(AccMst.AccName,'')";
		BaseClass.FillTable(dtBook, stBook);
		cboBookId.DisplayMember = "BookName";
		cboBookId.ValueMember = "BookId";
		cboBookId.DataSource = dtBook;
		// Setting SelectedIndex to -1 after binding leaves nothing chosen, so GetIds returns ""
		// unless rows are ticked.
		cboBookId.SelectedIndex = -1;

		DataTable dtAc = new DataTable();
		string stAc = "select 0 as ColChk,"
								+ "isnull(AccMst.AccName,'') AccName,"
								+ "isnull(AccMst.AccId,0) AccId "
								+ "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
								+ "order by isnull(AccMst.AccName,'')";
		BaseClass.FillTable(dtAc, stAc);
		cboAccId.DisplayMember = "AccName";
		cboAccId.ValueMember = "AccId";
		cboAccId.DataSource = dtAc;
		cboAccId.SelectedIndex = -1;

		DataTable dtBranch = new DataTable();
		string stBranch = "Select 0 as ColChk,"
								+ "isnull(BranchMst.BranchName,'') BranchName,"
								+ "isnull(BranchMst.BranchId,0) BranchId "
								+ "From " + GlobalVars.gCurDatabase + ".dbo.BranchMst "
								+ "order by isnull(BranchMst.BranchName,'')";
		BaseClass.FillTable(dtBranch, stBranch);
		cboBranchId.DisplayMember = "BranchName";
		cboBranchId.ValueMember = "BranchId";
		cboBranchId.DataSource = dtBranch;
		cboBranchId.SelectedIndex = -1;

		// FDate and TDate are parsed back from the box text rather than copied from the globals,
		// so they hold exactly what the boxes show.
		txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
		FDate = Extension.ToDateTime(txtFDate.Text);
		txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
		TDate = Extension.ToDateTime(txtTDate.Text);
	}

	/// <summary>
	/// Each Show fills a table of its own, so the rows of the last one are not added to.
	/// </summary>
	private void NewVatSumm(object sender, EventArgs e)
	{
		// btnShow.Click gets this handler ahead of btnShow_Click, so the new table is in place
		// before that handler fills it.
		tblVatSumm = new DataTable();
	}

	/// <summary>
	/// The base constructor has already run its own InitializeComponent, so components,
	/// splitContainer1 and btnShow exist here; this method only adds the option controls to Panel1,
	/// attaches the handlers and sets SplitterDistance to 100, replacing the base's 150.
	/// </summary>
	private void InitializeComponent()
	{
		this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
		this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
		this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
		this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
		this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
		this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
		this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
		this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
		this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
		this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
		this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
		this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
		((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
		this.splitContainer1.Panel1.SuspendLayout();
		this.splitContainer1.SuspendLayout();
		this.SuspendLayout();
		// 
		// btnShow
		// 
		this.btnShow.TabIndex = 6;
		this.btnShow.Click += new System.EventHandler(this.NewVatSumm);
		this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
		// 
		// splitContainer1
		// 
		this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
		this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
		this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
		this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
		this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
		this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
		this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
		this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
		this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
		this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
		this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
		this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
		this.splitContainer1.SplitterDistance = 100;
		// 
		// zalverioLabel1
		// 
		this.zalverioLabel1.AutoSize = true;
		this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
		this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.zalverioLabel1.Location = new System.Drawing.Point(12, 12);
		this.zalverioLabel1.Name = "zalverioLabel1";
		this.zalverioLabel1.Text = "From";
		// 
		// txtFDate
		// 
		this.txtFDate.BackColor = System.Drawing.Color.White;
		this.txtFDate.DataType = Liabrary.enumDataType.Date;
		this.txtFDate.DisplayFormat = "";
		this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
		this.txtFDate.Location = new System.Drawing.Point(63, 7);
		this.txtFDate.Mask = "00/00/0000";
		this.txtFDate.Name = "txtFDate";
		this.txtFDate.Size = new System.Drawing.Size(86, 23);
		this.txtFDate.TabIndex = 0;
		// 
		// zalverioLabel2
		// 
		this.zalverioLabel2.AutoSize = true;
		this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
		this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.zalverioLabel2.Location = new System.Drawing.Point(160, 12);
		this.zalverioLabel2.Name = "zalverioLabel2";
		this.zalverioLabel2.Text = "To";
		// 
		// txtTDate
		// 
		this.txtTDate.BackColor = System.Drawing.Color.White;
		this.txtTDate.DataType = Liabrary.enumDataType.Date;
		this.txtTDate.DisplayFormat = "";
		this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
		this.txtTDate.Location = new System.Drawing.Point(190, 7);
		this.txtTDate.Mask = "00/00/0000";
		this.txtTDate.Name = "txtTDate";
		this.txtTDate.Size = new System.Drawing.Size(86, 23);
		this.txtTDate.TabIndex = 1;
		// 
		// zalverioLabel3
		// 
		this.zalverioLabel3.AutoSize = true;
		this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
		this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.zalverioLabel3.Location = new System.Drawing.Point(12, 38);
		this.zalverioLabel3.Name = "zalverioLabel3";
		this.zalverioLabel3.Text = "Book";
		// 
		// cboBookId
		// 
		this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cboBookId.BackColor = System.Drawing.Color.White;
		this.cboBookId.ColsToDisp = 0;
		this.cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
		this.cboBookId.EntityName = "";
		this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cboBookId.FormattingEnabled = true;
		this.cboBookId.Location = new System.Drawing.Point(63, 33);
		this.cboBookId.Name = "cboBookId";
		this.cboBookId.Size = new System.Drawing.Size(237, 24);
		this.cboBookId.TabIndex = 2;
		// 
		// zalverioLabel4
		// 
		this.zalverioLabel4.AutoSize = true;
		this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
		this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.zalverioLabel4.Location = new System.Drawing.Point(12, 67);
		this.zalverioLabel4.Name = "zalverioLabel4";
		this.zalverioLabel4.Text = "Party";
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
		this.cboAccId.Location = new System.Drawing.Point(63, 62);
		this.cboAccId.Name = "cboAccId";
		this.cboAccId.Size = new System.Drawing.Size(237, 24);
		this.cboAccId.TabIndex = 3;
		// 
		// zalverioLabel7
		// 
		this.zalverioLabel7.AutoSize = true;
		this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
		this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.zalverioLabel7.Location = new System.Drawing.Point(320, 38);
		this.zalverioLabel7.Name = "zalverioLabel7";
		this.zalverioLabel7.Text = "Branch";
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
		this.cboBranchId.Location = new System.Drawing.Point(378, 33);
		this.cboBranchId.Name = "cboBranchId";
		this.cboBranchId.Size = new System.Drawing.Size(160, 24);
		this.cboBranchId.TabIndex = 4;
		// 
		// zalverioLabel6
		// 
		this.zalverioLabel6.AutoSize = true;
		this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
		this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.zalverioLabel6.Location = new System.Drawing.Point(320, 67);
		this.zalverioLabel6.Name = "zalverioLabel6";
		this.zalverioLabel6.Text = "Tax Type";
		// 
		// cboTaxType
		// 
		this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cboTaxType.BackColor = System.Drawing.Color.White;
		this.cboTaxType.Database = Liabrary.enumDatabase.CurrentDb;
		this.cboTaxType.EntityName = "";
		this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cboTaxType.FormattingEnabled = true;
		this.cboTaxType.Items.AddRange(new object[] {
		"",
		"Tax",
		"Retail"});
		this.cboTaxType.Location = new System.Drawing.Point(390, 62);
		this.cboTaxType.Name = "cboTaxType";
		this.cboTaxType.Size = new System.Drawing.Size(80, 24);
		this.cboTaxType.TabIndex = 5;
		// 
		// RepGstSummDet
		// 
		this.ClientSize = new System.Drawing.Size(1070, 542);
		this.Name = "RepGstSummDet";
		this.Text = "GST Summary";
		this.Load += new System.EventHandler(this.RepGstSummDet_Load);
		this.splitContainer1.Panel1.ResumeLayout(false);
		this.splitContainer1.Panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
		this.splitContainer1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	}
}
