/*
 * Builds a purchase challan line report. On load it fills each filter picker from a master table
 * and sets the date boxes to the financial year. The Show button reads the pickers, dates and
 * status buttons into a where clause and runs one query that joins each challan line to its
 * masters. It hands the resulting table to the inherited grid with sum-row and title settings.
 * FDate, TDate and the id strings are shared between the two steps, and Show refreshes them from
 * the controls every time.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
	/// <summary>
	/// Inherits the grid, sum-row lists, title rows and layout helpers that btnShow_Click fills and
	/// calls; this class only supplies the filters, the query and the column totals.
	/// </summary>
	public class RepPurcChlnDet : RepOptions
	{
		/// <summary>
		/// Date range for the report, parsed from txtFDate and txtTDate text both at load and on
		/// each Show, so it always matches what the user last saw or typed.
		/// </summary>
		private DateTime FDate;

		private DateTime TDate;

		private IContainer components;

		/// <summary>
		/// Status choice: All adds no condition, Close keeps lines with a linked PurcDet row,
		/// Pending keeps lines without one.
		/// </summary>
		private ZalverioRadioButton rboPending;

		private ZalverioRadioButton rboClose;

		private ZalverioRadioButton rboAll;

		/// <summary>
		/// Multi-select pickers; each one's data source carries a ColChk column of 0 plus a name
		/// and an id column, and its selected ids become one IN list in the where clause.
		/// </summary>
		private ZalverioMultiCombo cboItemId;

		private ZalverioMultiCombo cboItemGrpId;

		private ZalverioLabel zalverioLabel11;

		private ZalverioLabel zalverioLabel12;

		private ZalverioMultiCombo cboAgentId;

		private ZalverioMultiCombo cboAreaId;

		private ZalverioMultiCombo cboAcGrpId;

		private ZalverioMultiCombo cboAccId;

		private ZalverioMultiCombo cboBookId;

		private ZalverioLabel zalverioLabel9;

		private ZalverioLabel zalverioLabel7;

		private ZalverioLabel zalverioLabel4;

		private ZalverioLabel zalverioLabel6;

		private ZalverioLabel zalverioLabel1;

		private ZalverioMaskTextBox txtFDate;

		private ZalverioLabel zalverioLabel3;

		private ZalverioMaskTextBox txtTDate;

		private ZalverioLabel zalverioLabel2;

		private ZalverioMultiCombo cboCityId;

		private ZalverioLabel zalverioLabel8;

		private ZalverioMultiCombo cboBranchId;

		private ZalverioLabel zalverioLabel10;

		/// <summary>
		/// Comma-joined ids from the last Show, one per picker; an empty string means that picker
		/// adds no condition.
		/// </summary>
		private string AccIds = "";

		private string AcGrpIds = "";

		private string AgentIds = "";

		private string ItemIds = "";

		private string ItemGrpIds = "";

		private string BookIds = "";

		private string AreaIds = "";

		private string CityIds = "";

		private string BranchIds = "";

		public RepPurcChlnDet()
		{
			InitializeComponent();
		}

		/// <summary>
		/// FillComboFromXml runs before RepOptionsLoad, so the data sources bound below are set
		/// after whatever that call does to the pickers.
		/// </summary>
		private void RepPurcChlnDet_Load(object sender, EventArgs e)
		{
			FillComboFromXml(false);
			RepOptionsLoad();
		}

		/// <summary>
		/// Binds every picker to a fresh table and clears its selection, then seeds the date range;
		/// nothing here touches the grid.
		/// </summary>
		private void RepOptionsLoad()
		{
			// All is checked by default, so a first Show with no changes applies no status filter.
			rboAll.Checked = true;
			DataTable dataTable = new DataTable();
			// Book picker lists only accounts whose AccType is 'PURCHASE BOOK'; BookId is later
			// matched against PurcChlnMst.BookId.
			string selectCommandText = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dataTable, selectCommandText);
			cboBookId.DisplayMember = "BookName";
			cboBookId.ValueMember = "BookId";
			cboBookId.DataSource = dataTable;
			// SelectedIndex -1 leaves nothing picked after binding, so no book filter applies
			// until the user chooses one.
			cboBookId.SelectedIndex = -1;
			DataTable dataTable2 = new DataTable();
			// Lists every account with an extra Address column built from block, landmark, street,
			// area and city joined by spaces; left joins keep accounts that have no area or city.
			selectCommandText = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dataTable2, selectCommandText);
			cboAccId.DisplayMember = "AccName";
			cboAccId.ValueMember = "AccId";
			cboAccId.DataSource = dataTable2;
			cboAccId.SelectedIndex = -1;
			DataTable dataTable3 = new DataTable();
			selectCommandText = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
			BaseClass.FillTable(dataTable3, selectCommandText);
			cboAcGrpId.DisplayMember = "AcGrpName";
			cboAcGrpId.ValueMember = "AcGrpId";
			cboAcGrpId.DataSource = dataTable3;
			cboAcGrpId.SelectedIndex = -1;
			DataTable dataTable4 = new DataTable();
			// Agents are accounts whose AccType is 'Agent'; their ids are compared with
			// PurcChlnMst.AgentId rather than AccMst.AccId.
			selectCommandText = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dataTable4, selectCommandText);
			cboAgentId.DisplayMember = "AgentName";
			cboAgentId.ValueMember = "AgentId";
			cboAgentId.DataSource = dataTable4;
			cboAgentId.SelectedIndex = -1;
			DataTable dataTable5 = new DataTable();
			selectCommandText = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(dataTable5, selectCommandText);
			cboItemId.DisplayMember = "ItemName";
			cboItemId.ValueMember = "ItemId";
			cboItemId.DataSource = dataTable5;
			cboItemId.SelectedIndex = -1;
			DataTable dataTable6 = new DataTable();
			selectCommandText = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
			BaseClass.FillTable(dataTable6, selectCommandText);
			cboItemGrpId.DisplayMember = "ItemGrpName";
			cboItemGrpId.ValueMember = "ItemGrpId";
			cboItemGrpId.DataSource = dataTable6;
			cboItemGrpId.SelectedIndex = -1;
			DataTable dataTable7 = new DataTable();
			selectCommandText = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
			BaseClass.FillTable(dataTable7, selectCommandText);
			cboAreaId.DisplayMember = "AreaName";
			cboAreaId.ValueMember = "AreaId";
			cboAreaId.DataSource = dataTable7;
			cboAreaId.SelectedIndex = -1;
			DataTable dataTable8 = new DataTable();
			selectCommandText = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
			BaseClass.FillTable(dataTable8, selectCommandText);
			cboCityId.DisplayMember = "CityName";
			cboCityId.ValueMember = "CityId";
			cboCityId.DataSource = dataTable8;
			cboCityId.SelectedIndex = -1;
			// Text is set first and then parsed back, so FDate and TDate hold the same value the
			// box displays.
			txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
			FDate = txtFDate.Text.ToDateTime();
			txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
			TDate = txtTDate.Text.ToDateTime();
			DataTable dataTable9 = new DataTable();
			selectCommandText = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId From " + GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
			BaseClass.FillTable(dataTable9, selectCommandText);
			cboBranchId.DisplayMember = "BranchName";
			cboBranchId.ValueMember = "BranchId";
			cboBranchId.DataSource = dataTable9;
			cboBranchId.SelectedIndex = -1;
		}

		/// <summary>
		/// Rebuilds the whole query on every click from the current controls, then reloads the grid
		/// with totals and titles.
		/// </summary>
		private void btnShow_Click(object sender, EventArgs e)
		{
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			AccIds = GetIds(cboAccId);
			// Starting with an always-true condition lets every filter below append its own " And
			// ..." without checking whether it is the first one.
			string text = " where 1 = 1";
			if (AccIds != "")
			{
				// Example: if GetIds returns "5,7" for accounts and "2" for books, text becomes "
				// where 1 = 1 And AccMst.AccId In (5,7) And PurcChlnMst.BookId In (2)".
				text += " And AccMst.AccId In (" + AccIds + ")";
			}
			AcGrpIds = GetIds(cboAcGrpId);
			if (AcGrpIds != "")
			{
				text += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
			}
			AgentIds = GetIds(cboAgentId);
			if (AgentIds != "")
			{
				text += " And PurcChlnMst.AgentId In (" + AgentIds + ")";
			}
			ItemIds = GetIds(cboItemId);
			if (ItemIds != "")
			{
				text += " And ItemMst.ItemId in (" + ItemIds + ")";
			}
			ItemGrpIds = GetIds(cboItemGrpId);
			if (ItemGrpIds != "")
			{
				text += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
			}
			BookIds = GetIds(cboBookId);
			if (BookIds != "")
			{
				text += " And PurcChlnMst.BookId In (" + BookIds + ")";
			}
			AreaIds = GetIds(cboAreaId);
			if (AreaIds != "")
			{
				// Area is matched on the challan's own AreaId, while the city filter below uses
				// the party account's CityId.
				text += " And PurcChlnMst.AreaId In (" + AreaIds + ")";
			}
			CityIds = GetIds(cboCityId);
			if (CityIds != "")
			{
				text += " And AccMst.CityId In (" + CityIds + ")";
			}
			BranchIds = GetIds(cboBranchId);
			if (BranchIds != "")
			{
				text += " And BranchMst.BranchId In (" + BranchIds + ")";
			}
			// The date condition is added only when both years are after 1911; otherwise every
			// challan date is included.
			if (FDate.Year > 1911 && TDate.Year > 1911)
			{
				// Converting ChlDt to date drops its time part, so any challan on the end date
				// still falls within between.
				text = text + " And convert(date,PurcChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
			}
			if (rboClose.Checked)
			{
				// PurcDet is left-joined on PurcChlnDetId, so isnull turns a missing link into 0;
				// Close keeps lines that have a link.
				text += " And isnull(PurcDet.PurcChlnDetId,0) > 0";
			}
			if (rboPending.Checked)
			{
				text += " And isnull(PurcDet.PurcChlnDetId,0) = 0";
			}
            // One row per PurcChlnDet line, with every master left-joined so missing masters give
            // blanks or zeros through isnull. AccMst is joined three times, for the party, the
            // agent and the book. UserMst comes from gComDatabase, not the current database. A
            // line that matches more than one PurcDet row appears once for each match. Rows are
            // ordered by challan number.
            string selectCommandText = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr, PurcChlnMst.ChlDt ChlDate, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.NewGstNo,'') NewGstNo,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') Batch,isnull(PurcChlnDet.ExpDt,'') ExpDt, isnull(ScreenMst.ScreenName,'') ScreenName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(PurcChlnDet.PackPer,0) Packing,isnull(PurcChlnDet.Pcase,0) PCase, isnull(PurcChlnDet.Box,0) Box, isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.NetPcs,0) NetPcs,isnull(PurcChlnDet.Fcase,0) FCase, isnull(PurcChlnDet.FBox,0) FBox, isnull(PurcChlnDet.FPcs,0) FPcs,isnull(PurcChlnDet.FNetPcs,0) FNetPcs, round(isnull(PurcChlnDet.Rate,0),3) Rate,round(isnull(PurcChlnDet.MstRate,0),3) AvgMstRate, isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.DiscAmt,0) DiscAmt,isnull(PurcChlnDet.VatAmt,0) VatAmt, isnull(PurcChlnDet.CessAmt,0) CessAmt,isnull(PurcChlnDet.GAmt,0) GAmt, isnull(PurcChlnDet.GAmt,0) NetAmt,isnull(PurcChlnDet.Remarks,'') GridRemarks, isnull(PurcChlnMst.eBillNo,'') eBillNo,PurcChlnMst.eBillDt, isnull(PurcChlnMst.Remarks,'') Remark, isnull(VehicleMst.VehicleNumber,'') VehicleNo, isnull(TransportMst.TransportName,'') TransportName, isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName  From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcChlnMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = PurcChlnMst.BranchId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = PurcChlnDet.ItemSubGrpId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcChlnDet.LotId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcChlnDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet  on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcChlnMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId left join " + GlobalVars.gComDatabase + ".dbo.UserMst  on UserMst.UserId = PurcChlnDet.CrtBy" + text + " order by isnull(PurcChlnMst.ChlNo,0)";
			DataTable dataTable = new DataTable();
			BaseClass.FillTable(dataTable, selectCommandText);
			// GetCustomFields receives the filled table before grouping and binding.
			GetCustomFields(dataTable);
			SumRowGroupColorName = "LightBlue";
			// Each entry is column name, aggregate and display format; quantities use three
			// decimals and amounts use two.
			SumRowFieldNames.Add(new string[3] { "PCase", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "Box", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "Pcs", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "NetPcs", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "FCase", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "FBox", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "FPcs", "Sum", "0.000" });
			SumRowFieldNames.Add(new string[3] { "FNetPcs", "Sum", "0.000" });
			// Rate is averaged rather than summed, because adding rates across lines gives no
			// usable figure.
			SumRowFieldNames.Add(new string[3] { "Rate", "Avg", "0.00" });
			SumRowFieldNames.Add(new string[3] { "Amt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "DiscAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "VatAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "CessAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "GAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "CstAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "LessAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "AddAmt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[3] { "NetAmt", "Sum", "0.00" });
			string txt = GlobalVars.gcCompName.ToUpper();
			string txt2 = GlobalVars.gcCompAdd1.Tostring();
			string txt3 = "Purchase Challan Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			// Each title row is text, font, size, colour, an empty field and weight; row 0 is the
			// company name and row 1 the first address line.
			TitleRows.Add(new string[6] { txt, "verdana", "20", "Black", "", "Bold" });
			TitleRows.Add(new string[6] { txt2, "Arial New", "15", "Black", "", "Bold" });
			TitleRows.Add(new string[6] { txt3, "Arial New", "10", "DarkGreen", "", "" });
			// Grouping is reset on the same table that is bound below.
			ResetGroupBy(ref dataTable, null);
			SetGridLayoutFromXMLString(true);
			// A non-blank RepTitleXML replaces the fixed heading in row 2 but keeps the period
			// suffix built from the same FDate and TDate.
			if (RepTitleXML.Tostring().Trim() != "")
			{
				TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			}
			// Binds through DefaultView, and layout is applied once before and once after binding;
			// SetGrandTotalRow comes last, once data and layout are in place.
			gridControl1.SetDataBinding(dataTable.DefaultView, string.Empty);
			SetGridLayoutFromXMLString(false);
			SetGrandTotalRow();
		}

		/// <summary>
		/// Frees the components container that owns the Zalverio controls created in
		/// InitializeComponent, then lets the base form dispose its own parts.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the filter controls in the split container's top panel and styles the
		/// inherited grid. It also hooks btnShow.Click and the form's Load event, so RepOptionsLoad
		/// binds data only after every control here exists. txtTDate.CurrentDateTime is set here,
		/// but RepOptionsLoad later writes the financial-year end date into txtTDate's text.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Xceed.Grid.GradientMap gradientMap = new Xceed.Grid.GradientMap();
			Xceed.Grid.GradientStop gradientStop = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
			Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
			rboPending = new Liabrary.ZalverioRadioButton(components);
			rboClose = new Liabrary.ZalverioRadioButton(components);
			rboAll = new Liabrary.ZalverioRadioButton(components);
			cboItemId = new Liabrary.ZalverioMultiCombo(components);
			cboItemGrpId = new Liabrary.ZalverioMultiCombo(components);
			zalverioLabel11 = new Liabrary.ZalverioLabel(components);
			zalverioLabel12 = new Liabrary.ZalverioLabel(components);
			cboAgentId = new Liabrary.ZalverioMultiCombo(components);
			cboAreaId = new Liabrary.ZalverioMultiCombo(components);
			cboAcGrpId = new Liabrary.ZalverioMultiCombo(components);
			cboAccId = new Liabrary.ZalverioMultiCombo(components);
			cboBookId = new Liabrary.ZalverioMultiCombo(components);
			zalverioLabel9 = new Liabrary.ZalverioLabel(components);
			zalverioLabel7 = new Liabrary.ZalverioLabel(components);
			zalverioLabel4 = new Liabrary.ZalverioLabel(components);
			zalverioLabel6 = new Liabrary.ZalverioLabel(components);
			zalverioLabel1 = new Liabrary.ZalverioLabel(components);
			txtFDate = new Liabrary.ZalverioMaskTextBox(components);
			zalverioLabel3 = new Liabrary.ZalverioLabel(components);
			txtTDate = new Liabrary.ZalverioMaskTextBox(components);
			zalverioLabel2 = new Liabrary.ZalverioLabel(components);
			cboCityId = new Liabrary.ZalverioMultiCombo(components);
			zalverioLabel8 = new Liabrary.ZalverioLabel(components);
			cboBranchId = new Liabrary.ZalverioMultiCombo(components);
			zalverioLabel10 = new Liabrary.ZalverioLabel(components);
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataRowTemplate1).BeginInit();
			((System.ComponentModel.ISupportInitialize)columnManagerRow1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			SuspendLayout();
			btnShow.TabIndex = 10;
			btnShow.Click += new System.EventHandler(btnShow_Click);
			btnPreview.TabIndex = 13;
			btnSettings.TabIndex = 11;
			btnSaveSettings.TabIndex = 12;
			zalverioLabel5.Location = new System.Drawing.Point(829, 50);
			cboStyle.Location = new System.Drawing.Point(874, 45);
			btnExcel.TabIndex = 14;
			btnHelp.TabIndex = 15;
			chkPrintAddress.Checked = true;
			chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
			splitContainer1.Panel1.Controls.Add(cboBranchId);
			splitContainer1.Panel1.Controls.Add(zalverioLabel10);
			splitContainer1.Panel1.Controls.Add(cboCityId);
			splitContainer1.Panel1.Controls.Add(zalverioLabel8);
			splitContainer1.Panel1.Controls.Add(cboItemId);
			splitContainer1.Panel1.Controls.Add(cboItemGrpId);
			splitContainer1.Panel1.Controls.Add(zalverioLabel11);
			splitContainer1.Panel1.Controls.Add(zalverioLabel12);
			splitContainer1.Panel1.Controls.Add(cboAgentId);
			splitContainer1.Panel1.Controls.Add(cboAreaId);
			splitContainer1.Panel1.Controls.Add(cboAcGrpId);
			splitContainer1.Panel1.Controls.Add(cboAccId);
			splitContainer1.Panel1.Controls.Add(cboBookId);
			splitContainer1.Panel1.Controls.Add(zalverioLabel9);
			splitContainer1.Panel1.Controls.Add(zalverioLabel7);
			splitContainer1.Panel1.Controls.Add(zalverioLabel4);
			splitContainer1.Panel1.Controls.Add(zalverioLabel6);
			splitContainer1.Panel1.Controls.Add(zalverioLabel1);
			splitContainer1.Panel1.Controls.Add(txtFDate);
			splitContainer1.Panel1.Controls.Add(zalverioLabel3);
			splitContainer1.Panel1.Controls.Add(txtTDate);
			splitContainer1.Panel1.Controls.Add(zalverioLabel2);
			splitContainer1.Panel1.Controls.Add(rboPending);
			splitContainer1.Panel1.Controls.Add(rboClose);
			splitContainer1.Panel1.Controls.Add(rboAll);
			splitContainer1.SplitterDistance = 100;
			dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
			dataRowTemplate1.Height = 22;
			dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
			groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
			groupByRow1.HotVisualStyle.OverrideUIStyle = true;
			groupByRow1.OverrideUIStyle = true;
			gradientStop.Color = System.Drawing.Color.FromArgb(252, 253, 255);
			gradientStop.Offset = 0.0;
			gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
			gradientStop2.Offset = 1.0;
			gradientMap.GradientStops.Add(gradientStop);
			gradientMap.GradientStops.Add(gradientStop2);
			columnManagerRow1.GradientMap = gradientMap;
			columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
			columnManagerRow1.OverrideUIStyle = true;
			visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11f);
			visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
			visualGridElementStyle1.OverrideUIStyle = false;
			gridControl1.ClipCurrentCellSelection = true;
			gridControl1.DataRowTemplate = dataRowTemplate1;
			gridControl1.DataRowTemplateStyles.Add(visualGridElementStyle1);
			gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
			gridControl1.Font = new System.Drawing.Font("Consolas", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridControl1.GridLineColor = System.Drawing.Color.Blue;
			gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
			gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
			gridControl1.Location = new System.Drawing.Point(0, 0);
			gridControl1.Name = "gridControl1";
			gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
			gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			gradientStop3.Offset = 0.0;
			gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
			gradientStop4.Offset = 1.0;
			gradientMap2.GradientStops.Add(gradientStop3);
			gradientMap2.GradientStops.Add(gradientStop4);
			gridControl1.RowSelectorPane.GradientMap = gradientMap2;
			gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
			gridControl1.RowSelectorPane.OverrideUIStyle = true;
			gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
			gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
			gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
			gridControl1.ShowFocusRectangle = true;
			gridControl1.Size = new System.Drawing.Size(1070, 441);
			gridControl1.TabIndex = 16;
			rboPending.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			rboPending.AutoSize = true;
			rboPending.Location = new System.Drawing.Point(983, 73);
			rboPending.Name = "rboPending";
			rboPending.Size = new System.Drawing.Size(71, 19);
			rboPending.TabIndex = 11;
			rboPending.TabStop = true;
			rboPending.Text = "Pending";
			rboPending.UseVisualStyleBackColor = true;
			rboClose.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			rboClose.AutoSize = true;
			rboClose.Location = new System.Drawing.Point(923, 73);
			rboClose.Name = "rboClose";
			rboClose.Size = new System.Drawing.Size(56, 19);
			rboClose.TabIndex = 10;
			rboClose.TabStop = true;
			rboClose.Text = "Close";
			rboClose.UseVisualStyleBackColor = true;
			rboAll.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			rboAll.AutoSize = true;
			rboAll.Location = new System.Drawing.Point(877, 73);
			rboAll.Name = "rboAll";
			rboAll.Size = new System.Drawing.Size(38, 19);
			rboAll.TabIndex = 9;
			rboAll.TabStop = true;
			rboAll.Text = "All";
			rboAll.UseVisualStyleBackColor = true;
			cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboItemId.BackColor = System.Drawing.Color.White;
			cboItemId.ColsToDisp = 0;
			cboItemId.Database = Liabrary.enumDatabase.CurrentDb;
			cboItemId.EntityName = "";
			cboItemId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboItemId.FormattingEnabled = true;
			cboItemId.Location = new System.Drawing.Point(336, 63);
			cboItemId.Name = "cboItemId";
			cboItemId.Size = new System.Drawing.Size(180, 24);
			cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboItemId.TabIndex = 8;
			cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboItemGrpId.BackColor = System.Drawing.Color.White;
			cboItemGrpId.ColsToDisp = 0;
			cboItemGrpId.Database = Liabrary.enumDatabase.CurrentDb;
			cboItemGrpId.EntityName = "";
			cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboItemGrpId.FormattingEnabled = true;
			cboItemGrpId.Location = new System.Drawing.Point(562, 63);
			cboItemGrpId.Name = "cboItemGrpId";
			cboItemGrpId.Size = new System.Drawing.Size(104, 24);
			cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboItemGrpId.TabIndex = 9;
			zalverioLabel11.AutoSize = true;
			zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel11.Location = new System.Drawing.Point(518, 69);
			zalverioLabel11.Name = "zalverioLabel11";
			zalverioLabel11.Size = new System.Drawing.Size(42, 13);
			zalverioLabel11.TabIndex = 114;
			zalverioLabel11.Text = "Group";
			zalverioLabel12.AutoSize = true;
			zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel12.Location = new System.Drawing.Point(300, 68);
			zalverioLabel12.Name = "zalverioLabel12";
			zalverioLabel12.Size = new System.Drawing.Size(34, 13);
			zalverioLabel12.TabIndex = 113;
			zalverioLabel12.Text = "Item";
			cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboAgentId.BackColor = System.Drawing.Color.White;
			cboAgentId.ColsToDisp = 0;
			cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
			cboAgentId.EntityName = "";
			cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboAgentId.FormattingEnabled = true;
			cboAgentId.Location = new System.Drawing.Point(72, 63);
			cboAgentId.Name = "cboAgentId";
			cboAgentId.Size = new System.Drawing.Size(197, 24);
			cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboAgentId.TabIndex = 3;
			cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboAreaId.BackColor = System.Drawing.Color.White;
			cboAreaId.ColsToDisp = 0;
			cboAreaId.Database = Liabrary.enumDatabase.CurrentDb;
			cboAreaId.EntityName = "";
			cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboAreaId.FormattingEnabled = true;
			cboAreaId.Location = new System.Drawing.Point(562, 35);
			cboAreaId.Name = "cboAreaId";
			cboAreaId.Size = new System.Drawing.Size(104, 24);
			cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboAreaId.TabIndex = 7;
			cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboAcGrpId.BackColor = System.Drawing.Color.White;
			cboAcGrpId.ColsToDisp = 0;
			cboAcGrpId.Database = Liabrary.enumDatabase.CurrentDb;
			cboAcGrpId.EntityName = "";
			cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboAcGrpId.FormattingEnabled = true;
			cboAcGrpId.Location = new System.Drawing.Point(336, 35);
			cboAcGrpId.Name = "cboAcGrpId";
			cboAcGrpId.Size = new System.Drawing.Size(180, 24);
			cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboAcGrpId.TabIndex = 6;
			cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboAccId.BackColor = System.Drawing.Color.White;
			cboAccId.ColsToDisp = 0;
			cboAccId.Database = Liabrary.enumDatabase.CurrentDb;
			cboAccId.EntityName = "";
			cboAccId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboAccId.FormattingEnabled = true;
			cboAccId.Location = new System.Drawing.Point(336, 7);
			cboAccId.Name = "cboAccId";
			cboAccId.Size = new System.Drawing.Size(180, 24);
			cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboAccId.TabIndex = 4;
			cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboBookId.BackColor = System.Drawing.Color.White;
			cboBookId.ColsToDisp = 0;
			cboBookId.Database = Liabrary.enumDatabase.CurrentDb;
			cboBookId.EntityName = "";
			cboBookId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboBookId.FormattingEnabled = true;
			cboBookId.Location = new System.Drawing.Point(72, 35);
			cboBookId.Name = "cboBookId";
			cboBookId.Size = new System.Drawing.Size(197, 24);
			cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboBookId.TabIndex = 2;
			zalverioLabel9.AutoSize = true;
			zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel9.Location = new System.Drawing.Point(526, 40);
			zalverioLabel9.Name = "zalverioLabel9";
			zalverioLabel9.Size = new System.Drawing.Size(34, 13);
			zalverioLabel9.TabIndex = 111;
			zalverioLabel9.Text = "Area";
			zalverioLabel7.AutoSize = true;
			zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel7.Location = new System.Drawing.Point(282, 12);
			zalverioLabel7.Name = "zalverioLabel7";
			zalverioLabel7.Size = new System.Drawing.Size(52, 13);
			zalverioLabel7.TabIndex = 109;
			zalverioLabel7.Text = "Account";
			zalverioLabel4.AutoSize = true;
			zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel4.Location = new System.Drawing.Point(282, 39);
			zalverioLabel4.Name = "zalverioLabel4";
			zalverioLabel4.Size = new System.Drawing.Size(56, 13);
			zalverioLabel4.TabIndex = 108;
			zalverioLabel4.Text = "AcGroup";
			zalverioLabel6.AutoSize = true;
			zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel6.Location = new System.Drawing.Point(35, 40);
			zalverioLabel6.Name = "zalverioLabel6";
			zalverioLabel6.Size = new System.Drawing.Size(36, 13);
			zalverioLabel6.TabIndex = 107;
			zalverioLabel6.Text = "Book";
			zalverioLabel1.AutoSize = true;
			zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel1.Location = new System.Drawing.Point(4, 11);
			zalverioLabel1.Name = "zalverioLabel1";
			zalverioLabel1.Size = new System.Drawing.Size(67, 13);
			zalverioLabel1.TabIndex = 106;
			zalverioLabel1.Text = "From Date";
			txtFDate.BackColor = System.Drawing.Color.White;
			txtFDate.DataType = Liabrary.enumDataType.Date;
			txtFDate.DisplayFormat = "";
			txtFDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			txtFDate.Location = new System.Drawing.Point(73, 7);
			txtFDate.Mask = "00/00/0000";
			txtFDate.Name = "txtFDate";
			txtFDate.Size = new System.Drawing.Size(89, 23);
			txtFDate.TabIndex = 0;
			zalverioLabel3.AutoSize = true;
			zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel3.Location = new System.Drawing.Point(31, 68);
			zalverioLabel3.Name = "zalverioLabel3";
			zalverioLabel3.Size = new System.Drawing.Size(40, 13);
			zalverioLabel3.TabIndex = 105;
			zalverioLabel3.Text = "Agent";
			txtTDate.BackColor = System.Drawing.Color.White;
			txtTDate.CurrentDateTime = true;
			txtTDate.DataType = Liabrary.enumDataType.Date;
			txtTDate.DisplayFormat = "";
			txtTDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			txtTDate.Location = new System.Drawing.Point(187, 7);
			txtTDate.Mask = "00/00/0000";
			txtTDate.Name = "txtTDate";
			txtTDate.Size = new System.Drawing.Size(82, 23);
			txtTDate.TabIndex = 1;
			zalverioLabel2.AutoSize = true;
			zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel2.Location = new System.Drawing.Point(163, 11);
			zalverioLabel2.Name = "zalverioLabel2";
			zalverioLabel2.Size = new System.Drawing.Size(24, 13);
			zalverioLabel2.TabIndex = 104;
			zalverioLabel2.Text = "To ";
			cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboCityId.BackColor = System.Drawing.Color.White;
			cboCityId.ColsToDisp = 0;
			cboCityId.Database = Liabrary.enumDatabase.CurrentDb;
			cboCityId.EntityName = "";
			cboCityId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboCityId.FormattingEnabled = true;
			cboCityId.Location = new System.Drawing.Point(562, 7);
			cboCityId.Name = "cboCityId";
			cboCityId.Size = new System.Drawing.Size(104, 24);
			cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			cboCityId.TabIndex = 5;
			zalverioLabel8.AutoSize = true;
			zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel8.Location = new System.Drawing.Point(526, 12);
			zalverioLabel8.Name = "zalverioLabel8";
			zalverioLabel8.Size = new System.Drawing.Size(30, 13);
			zalverioLabel8.TabIndex = 116;
			zalverioLabel8.Text = "City";
			cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cboBranchId.BackColor = System.Drawing.Color.White;
			cboBranchId.ColsToDisp = 0;
			cboBranchId.Database = Liabrary.enumDatabase.CurrentDb;
			cboBranchId.EntityName = "";
			cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cboBranchId.FormattingEnabled = true;
			cboBranchId.Location = new System.Drawing.Point(729, 72);
			cboBranchId.Name = "cboBranchId";
			cboBranchId.Size = new System.Drawing.Size(140, 24);
			cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId");
			cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
			cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,'')");
			cboBranchId.TabIndex = 480;
			zalverioLabel10.AutoSize = true;
			zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
			zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zalverioLabel10.Location = new System.Drawing.Point(680, 77);
			zalverioLabel10.Name = "zalverioLabel10";
			zalverioLabel10.Size = new System.Drawing.Size(47, 13);
			zalverioLabel10.TabIndex = 479;
			zalverioLabel10.Text = "Branch";
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1070, 542);
			base.Name = "RepPurcChlnDet";
			Text = "Purchase Challan Detail";
			base.Load += new System.EventHandler(RepPurcChlnDet_Load);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel1.PerformLayout();
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dataRowTemplate1).EndInit();
			((System.ComponentModel.ISupportInitialize)columnManagerRow1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			ResumeLayout(false);
		}
	}
}
