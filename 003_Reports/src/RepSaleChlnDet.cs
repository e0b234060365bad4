/*
 * Lists sale challan lines from the current year's database for a chosen period and set of
 * filters, and can carry the listed challans into the next year's database. On Load, the saved
 * combo settings are read, then RepOptionsLoad binds each filter combo to a lookup query and sets
 * the dates to the financial year. Each Show rebuilds the where clause from the date boxes, the
 * ticked combo ids and the radio buttons, then runs one detail query. It zeroes the repeated
 * challan totals after each challan's first line and passes the table to the base report for
 * totals, titles, layout and binding. Only after the grid is bound does TransferToNextYear run,
 * and it reads the same DataView the grid shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
namespace Reports
{
	/// <summary>
	/// Sale challan detail report. It lists challan lines for a date range, filters them by the
	/// combos and the pending or closed choice, and can copy the listed challans into the next
	/// year's database as opening entries.
	/// </summary>
	public class RepSaleChlnDet : Liabrary.RepOptions
	{
		private ZalverioRadioButton rboPending;
		/// <summary>
		/// Close, Pending and All choose which challan lines are listed, based on whether a SaleDet
		/// row refers to them.
		/// </summary>
		private ZalverioRadioButton rboClose;
		private ZalverioRadioButton rboAll;
		/// <summary>
		/// RepOptionsLoad binds each filter combo to a query whose first column is ColChk and whose
		/// last column is the id. On Show, GetIds turns each combo's ticked entries into the list
		/// placed inside an In (...) clause.
		/// </summary>
		private ZalverioMultiCombo cboCategoryId;
		private ZalverioMultiCombo cboAreaId;
		private ZalverioMultiCombo cboCityId;
		private ZalverioMultiCombo cboAgentId;
		private ZalverioMultiCombo cboAccId;
		private ZalverioMultiCombo cboBookId;
		private ZalverioMultiCombo cboAcGrpId;
		private ZalverioLabel zalverioLabel15;
		private ZalverioLabel zalverioLabel16;
		private ZalverioLabel zalverioLabel14;
		private ZalverioLabel zalverioLabel9;
		private ZalverioLabel zalverioLabel4;
		private ZalverioLabel zalverioLabel6;
		private ZalverioLabel zalverioLabel1;
		/// <summary>
		/// Both date boxes use the 00/00/0000 mask. Their text is converted with ToDateTime in
		/// RepOptionsLoad and again at the start of every Show.
		/// </summary>
		private ZalverioMaskTextBox txtFDate;
		private ZalverioLabel zalverioLabel3;
		private ZalverioMaskTextBox txtTDate;
		private ZalverioLabel zalverioLabel2;
		private ZalverioMultiCombo cboItemGrpId;
		private ZalverioMultiCombo cboItemId;
		private ZalverioLabel zalverioLabel8;
		private ZalverioLabel zalverioLabel7;
		/// <summary>
		/// When this is ticked, Show also copies the listed challans into the next year's database.
		/// </summary>
		private ZalverioCheckBox ChkTransfer;
		private ZalverioMultiCombo cboBranchId;
		private ZalverioLabel zalverioLabel10;
		/// <summary>
		/// FDate and TDate feed both the where clause and the period text in the third title row.
		/// When either converts to a year of 1911 or earlier, the date condition is left out, but
		/// the title still prints that date.
		/// </summary>
		private DateTime FDate;
		private DateTime TDate;
		/// <summary>
		/// GetIds overwrites each of these lists on every Show before it is tested, so ids ticked
		/// for an earlier Show never reach the next query.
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
		private string CategoryIds = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The constructor only builds the controls. The combos and dates are filled by
		/// RepSaleChlnDet_Load, which InitializeComponent attaches to the Load event.
		/// </summary>
		public RepSaleChlnDet()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// The saved combo settings are loaded first, then RepOptionsLoad fills the combos and the
		/// dates.
		/// </summary>
		private void RepSaleChlnDet_Load(object sender, EventArgs e)
		{
			FillComboFromXml(false);
			RepOptionsLoad();
		}
		/// <summary>
		/// Each combo goes through the same steps: query the current year's database, set the
		/// display and value columns, bind the table, then clear the selection.
		/// </summary>
		private void RepOptionsLoad()
		{
			// All is the default, so the first Show lists pending and closed lines together.
			rboAll.Checked=true;
			DataTable dtCombo=new DataTable();
			// Only accounts with AccType 'SALES BOOK' are offered as books. The leading ColChk
			// column of 0 matches every other combo query in this form.
			String SqlCombo="select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
				" from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
				" where isnull(AccMst.AccType,'') = 'SALES BOOK' " +
				" order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dtCombo, SqlCombo);
			cboBookId.DisplayMember="BookName";
			cboBookId.ValueMember="BookId";
			cboBookId.DataSource=dtCombo;
			// No entry is preselected, so every filter starts out empty and the first report is
			// unfiltered.
			cboBookId.SelectedIndex=-1;
			// Customers are the accounts whose AccType is 'SALES'. The combo shows AccName and
			// returns AccId, and the Address column only travels along with each entry.
			DataTable dtCombo1=new DataTable();
			// The address is built by joining the account, area and city parts with spaces. A
			// missing part becomes an empty string, so the address is never null.
			SqlCombo="select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + " +
				" isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') " +
				" + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId " +
				" from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
				" where isnull(AccMst.AccType,'') = 'SALES' order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dtCombo1, SqlCombo);
			cboAccId.DisplayMember="AccName";
			cboAccId.ValueMember="AccId";
			cboAccId.DataSource=dtCombo1;
			cboAccId.SelectedIndex=-1;
			// Account groups are listed without any type condition, unlike the books, customers
			// and agents, which are all filtered AccMst rows.
			DataTable dtCombo2=new DataTable();
			SqlCombo="Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
				"From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
			BaseClass.FillTable(dtCombo2, SqlCombo);
			cboAcGrpId.DisplayMember="AcGrpName";
			cboAcGrpId.ValueMember="AcGrpId";
			cboAcGrpId.DataSource=dtCombo2;
			cboAcGrpId.SelectedIndex=-1;
			DataTable dtCombo3=new DataTable();
			// Agents are the AccMst rows whose AccType is 'Agent', which is the same table the
			// customers and books come from.
			SqlCombo="select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " + 
				" from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
				" where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dtCombo3, SqlCombo);
			cboAgentId.DisplayMember="AgentName";
			cboAgentId.ValueMember="AgentId";
			cboAgentId.DataSource=dtCombo3;
			cboAgentId.SelectedIndex=-1;
			DataTable dtCombo6=new DataTable();
			// ItemCode is fetched as an extra column beside the name. The combo still shows
			// ItemName and returns ItemId.
			SqlCombo="select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode," +
				"isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
				" order by isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(dtCombo6, SqlCombo);
			cboItemId.DisplayMember="ItemName";
			cboItemId.ValueMember="ItemId";
			cboItemId.DataSource=dtCombo6;
			cboItemId.SelectedIndex=-1;
			DataTable dtCombo7=new DataTable();
			SqlCombo="select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
				"from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
				" order by isnull(ItemGrpMst.ItemGrpName,'')";
			BaseClass.FillTable(dtCombo7, SqlCombo);
			cboItemGrpId.DisplayMember="ItemGrpName";
			cboItemGrpId.ValueMember="ItemGrpId";
			cboItemGrpId.DataSource=dtCombo7;
			cboItemGrpId.SelectedIndex=-1;
			DataTable dtCombo8=new DataTable();
			SqlCombo="select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
				" order by isnull(AreaMst.AreaName,'')";
			BaseClass.FillTable(dtCombo8, SqlCombo);
			cboAreaId.DisplayMember="AreaName";
			cboAreaId.ValueMember="AreaId";
			cboAreaId.DataSource=dtCombo8;
			cboAreaId.SelectedIndex=-1;
			DataTable dtCombo9=new DataTable();
			SqlCombo="select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
				" order by isnull(CityMst.CityName,'')";
			BaseClass.FillTable(dtCombo9, SqlCombo);
			cboCityId.DisplayMember="CityName";
			cboCityId.ValueMember="CityId";
			cboCityId.DataSource=dtCombo9;
			cboCityId.SelectedIndex=-1;
			// The date range defaults to the current financial year. The text is then read back,
			// so FDate and TDate go through the same conversion as a date the user types.
			txtFDate.Text=GlobalVars.FyStartDate.ToShortDateString();
			FDate=txtFDate.Text.ToDateTime();
			txtTDate.Text=GlobalVars.FyEndDate.ToShortDateString();
			TDate=txtTDate.Text.ToDateTime();
			DataTable dtCombo12=new DataTable();
			SqlCombo="Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId " +
				"From " + GlobalVars.gCurDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
			BaseClass.FillTable(dtCombo12, SqlCombo);
			cboBranchId.DisplayMember="BranchName";
			cboBranchId.ValueMember="BranchId";
			cboBranchId.DataSource=dtCombo12;
			cboBranchId.SelectedIndex=-1;
			DataTable dtCombo13=new DataTable();
			SqlCombo="select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
				" order by isnull(CategoryMst.CategoryName,'')";
			BaseClass.FillTable(dtCombo13, SqlCombo);
			cboCategoryId.DisplayMember="CategoryName";
			cboCategoryId.ValueMember="CategoryId";
			cboCategoryId.DataSource=dtCombo13;
			cboCategoryId.SelectedIndex=-1;
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			// The dates are read again on every Show, so edits to the boxes take effect without
			// reloading the form.
			FDate=txtFDate.Text.ToDateTime();
			TDate=txtTDate.Text.ToDateTime();
			// The result of GetIds goes straight into the SQL text. If it returns "5,9" for two
			// ticked accounts, the clause grows to " where 1 = 1 And AccMst.AccId In (5,9)".
			AccIds = this.GetIds(this.cboAccId);
			// The clause starts with "where 1 = 1" so that each optional filter can be appended
			// with a leading And.
			string Str = " where 1 = 1" ;
			// An empty id list means nothing was ticked in that combo, so no filter is added for
			// it.
			if(AccIds != "")
			{
				Str = Str + " And AccMst.AccId In (" + AccIds + ")";
			}
			AcGrpIds=this.GetIds(this.cboAcGrpId);
			if(AcGrpIds != "")
			{
				// The account group is the customer account's group, reached through
				// AccMst.AcGrpId in the joins.
				Str = Str + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
			}
			AgentIds=this.GetIds(this.cboAgentId);
			if(AgentIds != "")
			{
				Str = Str + " And SaleChlnMst.AgentId In (" + AgentIds + ")";
			}
			ItemIds=this.GetIds(this.cboItemId);
			if(ItemIds != "")
			{
				Str = Str + " And ItemMst.ItemId in (" + ItemIds + ")";
			}
			ItemGrpIds=this.GetIds(this.cboItemGrpId);
			if(ItemGrpIds != "")
			{
				// Item groups are matched on ItemMst.ItemGrpId rather than on the joined
				// ItemGrpMst row, so the condition depends only on the item's stored group id.
				Str = Str + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
			}
			BookIds=this.GetIds(this.cboBookId);
			if( BookIds != "")
			{
				// Books and agents are matched on the ids stored in the challan master, not
				// through the joined BookMst and AgentMst aliases.
				Str = Str + " And SaleChlnMst.BookId In (" + BookIds + ")";
			}
			BranchIds=this.GetIds(this.cboBranchId);
			if(BranchIds != "")
			{
				// The branch filter uses the left-joined BranchMst, so a challan with no branch is
				// dropped whenever branches are ticked.
				Str = Str + " And BranchMst.BranchId In (" + BranchIds + ")";
			}			
			AreaIds=this.GetIds(this.cboAreaId);
			if(AreaIds != "")
			{
				Str = Str + " And SaleChlnMst.AreaId In (" + AreaIds + ")";
			}
			CityIds=this.GetIds(this.cboCityId);
			if(CityIds != "")
			{
				// City is matched through the customer account, while area is matched on the
				// challan itself.
				Str = Str + " And AccMst.CityId In (" + CityIds + ")";
			}
			CategoryIds=this.GetIds(this.cboCategoryId);
			if(CategoryIds != "")
			{
				// Category, like city, is read from the customer account rather than from the
				// challan.
				Str = Str + " And AccMst.CategoryId In (" + CategoryIds + ")";
			}
			// The date filter is applied only when both dates convert to a year after 1911.
			// Otherwise the report covers all dates.
			if(FDate.Year > 1911 && TDate.Year > 1911)
			{
				// The challan date is converted to a date before the comparison, so any time part
				// is ignored and both end dates are included.
				Str = Str + " And convert(date,SaleChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D")+
					" And " + BaseClass.v2c(TDate.Tostring(),"D");
			}
			// A line counts as closed once a SaleDet row refers to it, and as pending while none
			// does. Choosing All adds neither condition.
			if(rboClose.Checked)
				Str += " And isnull(SaleDet.SaleChlnDetId,0) > 0";
			if(rboPending.Checked)
				Str += " And isnull(SaleDet.SaleChlnDetId,0) = 0";
			// Lines are read from SaleChlnDet and every other table is left joined, so a line with
			// no master or lookup row still appears, with the isnull defaults of 0 or ''. AccMst
			// is joined three times: as the customer, the agent and the book. UserMst comes from
			// the company database and every other table from the current year's database. The id,
			// rate and tax columns near the end are what TransferToNextYear reads back from this
			// table.
			string SqlStr = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,SaleChlnMst.ChlDt ChlDate," +
				" isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.NewGstNo,'') NewGstNo," +
				" convert(char(5),SaleChlnMst.ChlTime,108) ChlTime, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName," +
				" isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType," +
				" isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode,isnull(HasteMst.HasteName,'') HasteName," +
				" isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
				" isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') Batch,isnull(SaleChlnDet.ExpDt,'') ExpDt," +
				" isnull(SaleChlnDet.PackPer,0) Packing, isnull(SaleChlnDet.Pcase,0) PCase, isnull(SaleChlnDet.Box,0) Box," +
				" isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.NetPcs,0) NetPcs,isnull(SaleChlnDet.Fcase,0) FCase," +
				" isnull(SaleChlnDet.FBox,0) FBox, isnull(SaleChlnDet.FPcs,0) FPcs,isnull(SaleChlnDet.FNetPcs,0) FNetPcs," +
				" round(isnull(SaleChlnDet.Rate,0),2) Rate,round(isnull(SaleChlnDet.MstRate,0),2) AvgMstRate," +
				" isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt," +
				" isnull(SaleChlnDet.Disc1Per,0) Disc1Per,isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt," +
				" isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt," +
				" isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt," +
				" isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt," +
				" isnull(SaleChlnDet.Amt,0) Amt,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.GstGAmt,0) GstGAmt," +
				" isnull(SaleChlnDet.Remarks,'') GridRemarks," +
				" isnull(SaleChlnMst.TAmt,0) Amt,isnull(SaleChlnMst.TDiscAmt,0) DiscAmt,isnull(SaleChlnMst.TVatAmt,0) VatAmt," +
				" isnull(SaleChlnMst.TSGstAmt,0) TSGstAmt,isnull(SaleChlnMst.TCGstAmt,0) TCGstAmt,isnull(SaleChlnMst.TIGstAmt,0) TIGstAmt," +
				" isnull(SaleChlnMst.TCessAmt,0) CessAmt,isnull(SaleChlnMst.TGAmt,0) TGAmt,isnull(SaleChlnMst.CSTAmt,0) CstAmt," +
				" isnull(SaleChlnMst.AddAmt,0) AddAmt,isnull(SaleChlnMst.LessAmt,0) LessAmt,isnull(SaleChlnMst.NetAmt,0) NetAmt," +
				" isnull(SaleChlnMst.ContainerNo,'') ContainerNo,isnull(SaleChlnMst.ContainerSealNo,'') ContainerSealNo," +
				" isnull(SaleChlnMst.eBillNo,'') eBillNo,SaleChlnMst.eBillDt,isnull(SaleChlnMst.Remarks,'') Remark," +
				" isnull(SaleChlnMst.LrNo,'') LrNo,Convert(varchar(10),SaleChlnMst.LrDt,3) LrDt," +
				" isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,isnull(SaleChlnMst.BookId,0) BookId," +
				" isnull(SaleChlnMst.AgentId,0) AgentId, isnull(SaleChlnMst.StationId,0) StationId,isnull(SaleChlnMst.AccId,0) AccId," +
				" isnull(SaleChlnDet.ItemId,0) ItemId,isnull(SaleChlnDet.ItemSubGrpId,0) ItemSubGrpId," +
				" isnull(SaleChlnDet.ScreenId,0) ScreenId,isnull(SaleChlnDet.LotId,0) LotId," +
				" isnull(SaleChlnDet.MstRate,0) MstRate, isnull(SaleChlnDet.PackPer,0) PackPer,isnull(SaleChlnDet.Rate,0) Rate," +
				" isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Type,'') Type," +
				" isnull(SaleChlnMst.TaxType,'') TaxType, isnull(UserMst.UserName,'') UserName,isnull(BranchMst.BranchName,'') BranchName" +
				" From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " + 
				" left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = SaleChlnMst.AreaId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = SaleChlnMst.BranchId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = SaleChlnDet.ItemSubGrpId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleChlnDet.LotId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
				" on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleChlnDet.ScreenId" +
				" left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleChlnDet.CrtBy" +
				Str +
				" order by isnull(SaleChlnMst.ChlNo,0)";
			// The query text reaches FillTable whole, with the id lists and the quoted dates
			// already built into it.
			DataTable dt=new DataTable();
			BaseClass.FillTable(dt, SqlStr);
			GetCustomFields(dt);
			// The challan-level amounts repeat on every line of the challan. They are kept on its
			// first line only, so the totals count each challan once.
			System.Collections.Generic.HashSet<int> ChlnIds = new System.Collections.Generic.HashSet<int>();
			// ChlnIds.Add returns false for a challan it has already seen, so only that challan's
			// first row in the list keeps its totals. For example, with three lines of challan 12
			// the first keeps its totals and the other two get the ten columns set to 0. The set
			// also catches lines of one challan that are not next to each other.
			foreach(DataRow dr in dt.Rows)
			{
				if(!ChlnIds.Add(dr["SaleChlnId"].ToInt32()))
				{
					foreach(string Col in new string[] {"VatAmt","TSGstAmt","TCGstAmt","TIGstAmt","CessAmt","TGAmt","CstAmt","AddAmt","LessAmt","NetAmt"})
					{
						dr[Col] = 0;
					}
				}
			}
			this.SumRowGroupColorName = "LightBlue";
			// Each entry gives the column name, the aggregate and the display format. Quantities
			// are summed to three decimals and amounts to two, while Rate is averaged rather than
			// summed.
			this.SumRowFieldNames.Add(new string[] {"PCase","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"Box","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"Pcs","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"NetPcs","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"FCase","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"FBox","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"FPcs","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"FNetPcs","Sum","0.000"});
			this.SumRowFieldNames.Add(new string[] {"Rate","Avg","0.00"});
			// Amt and DiscAmt here are the line amounts. TGAmt, TSGstAmt, TCGstAmt and TIGstAmt
			// are zeroed on repeated lines, but they are not in this list and so are not summed.
			this.SumRowFieldNames.Add(new string[] {"Amt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"DiscAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"VatAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"CessAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"GAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"CstAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"LessAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"AddAmt","Sum","0.00"});
			this.SumRowFieldNames.Add(new string[] {"NetAmt","Sum","0.00"});
			// The first two title rows are the company name, upper-cased, and the first line of
			// its address.
			string Title = GlobalVars.gcCompName.ToUpper();
			string Address = GlobalVars.gcCompAdd1.Tostring();
			// The period text uses the current culture's short date format, so it follows the
			// machine's settings rather than the box mask.
			string SubTitle1 = "Sale Challan Detail For the Period " + FDate.ToShortDateString() +
				" To " + TDate.ToShortDateString();
			// Each title row gives the text, font, size, colour, an unused slot and the style.
			// Index 2 is the period line, which a saved report title replaces further down.
			this.TitleRows.Add(new string[] {Title, "verdana", "20", "Black", "", "Bold"});
			this.TitleRows.Add(new string[] {Address, "Arial New", "15", "Black", "", "Bold"});
			this.TitleRows.Add(new string[] {SubTitle1, "Arial New", "10", "DarkGreen", "", ""});
			// The layout is applied once before the grid is bound and once after it, and the grand
			// total row is set last, after the data is in place.
			this.ResetGroupBy(ref dt, null);
			this.SetGridLayoutFromXMLString(true);
			// A saved report title replaces only the "Sale Challan Detail" wording; the period
			// text is still appended after it.
			if((this.RepTitleXML).Tostring().Trim() != "")
			{
				TitleRows[2][0] = this.RepTitleXML+ " For the Period " + FDate.ToShortDateString() +
					" To " + TDate.ToShortDateString();;
			}
			// dt.DefaultView is the one default view of this table, and it is the same object
			// later passed to TransferToNextYear. The SaleChlnId sort set there therefore applies
			// to the view the grid is bound to as well.
			this.gridControl1.SetDataBinding(dt.DefaultView,string.Empty);
			this.SetGridLayoutFromXMLString(false);
			this.SetGrandTotalRow();
			// The report is already bound and shown before this check. A transfer refused because
			// a style is selected still leaves the report on screen.
			if(ChkTransfer.Checked == true && this.cboStyle.Text.ToString().Trim() != "")
			{
				MessageBox.Show("Please make report style blank to stock transfer","Northwind Soft");
				return;
			}
			// Every row in the grid's view is copied, so the Pending option is what limits the
			// transfer to pending challans. With All or Close selected, those rows are copied too.
			if(ChkTransfer.Checked == true)
			{
				this.TransferToNextYear(dt.DefaultView);
			}
		}
		/// <summary>
		/// The steps run in a fixed order: confirm, check for SaleChlnId, find the next-year
		/// database, delete the earlier unbilled copies, then insert one master row and its lines
		/// for each challan id. Every statement is sent separately through BaseClass.ExecuteSQL.
		/// </summary>
		private void TransferToNextYear(DataView TblView)
		{
			// Answering No stops the transfer before any next-year data is deleted or written.
			if(MessageBox.Show(this,"Sure to Tranfer Pending Challan to Next Year ?", "Alert Box", MessageBoxButtons.YesNo)== DialogResult.No)
				return;
			// The transfer reads SaleChlnId from the grid table, so it cannot run if that column
			// has been removed from the table.
			if(TblView.Table.Columns["SaleChlnId"] == null)
			{
				MessageBox.Show("Please visible true SaleChlnId field from setting to transfer stock","Northwind Soft");
				return;
			}
			int CompId = GlobalVars.gnCompId;
			string CurDb = GlobalVars.gCurDatabase;
			string NextYrDb = "";
			using(DataTable dt = new DataTable())
			{
				// CompMst, in the company database, holds the name of the next year's database for
				// each company, and the row is found by gnCompId.
				string SqlStr = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId " +
					" from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + 
					GlobalVars.gnCompId.ToString();
				BaseClass.FillTable(dt, SqlStr);
				// This assumes CompMst has a row for the current company. An empty next-year name
				// stops the transfer before anything is deleted.
				if(dt.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
				{
					MessageBox.Show("Next year Not created  for company" + "\n" +	"Data transfer not possible", "Northwind Soft");
					return;
				}
				// The next-year database name is trimmed and upper-cased, then used as the
				// database prefix in every statement that follows.
				NextYrDb = dt.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
			}
			// SCHL and OPEN mark the copied challans as opening entries. The cleanup query and the
			// master insert both use these two variables, so the rows selected for deletion are
			// exactly the kind the insert writes.
			string Entry = "SCHL";
			string Code = "OPEN";
			using(DataTable dt = new DataTable())
			{
				// Before copying, this removes opening challans that an earlier run already
				// carried over. It touches only SCHL/OPEN entries that have a PrevSaleChlnId and
				// no SaleDet link. Running the transfer twice therefore replaces those challans
				// instead of duplicating them, and challans that were billed in the next year are
				// left alone.
				string SqlStr = " Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId from " + NextYrDb + ".dbo.SaleChlnMst" +
					" left join " + NextYrDb + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " +
					" left join " + NextYrDb + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId " +
					" where isnull(SaleChlnMst.Entry,'') = " + BaseClass.v2c(Entry,"C")  + 
					" And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code,"C") +  
					" And not exists (Select 1 from " + NextYrDb + ".dbo.SaleChlnDet BilledDet inner join " + NextYrDb + ".dbo.SaleDet BilledSale on BilledSale.SaleChlnDetId = BilledDet.SaleChlnDetId where BilledDet.SaleChlnId = SaleChlnMst.SaleChlnId) " +
					" And (isnull(SaleChlnMst.PrevSaleChlnId,0) > 0 ) Group by isnull(SaleChlnMst.SaleChlnId,0) ";
				// Group by collapses the rows that the detail and SaleDet joins repeat, so each
				// master id comes back once and is deleted once.
				BaseClass.FillTable(dt, SqlStr);
				foreach(DataRow dr in dt.Rows)
				{
					int SaleChlnId = dr["SaleChlnId"].ToInt32();
					// Its SaleChlnDet rows go with the master row: they cascade from SaleChlnMst.
					string SqlStr2 = "Delete from " + NextYrDb + ".dbo.SaleChlnMst Where isnull(SaleChlnId,0) = " + SaleChlnId.ToString();
					BaseClass.ExecuteSQL(SqlStr2);
				}
			}
			// The progress form is shown only while the transfer runs and is disposed once every
			// row has been handled.
			frmProgBar ProgBar = new frmProgBar("Please Wait");
			ProgBar.BringToFront();
			ProgBar.progressBar1.Step = 1;
			int bindingRows = TblView.Count;
			ProgBar.progressBar1.Maximum = bindingRows;
			ProgBar.progressBar1.Value = 0;
			ProgBar.Show();
			ProgBar.BringToFront();
			// RecCount bounds the copy loop. Setting Sort on the next line reorders the view but
			// does not change how many rows it holds.
			int RecCount = TblView.Count;
			// Sorting here is what groups the rows of each challan next to each other. If the sort
			// is removed, a challan whose lines are split apart gets several master rows in the
			// next year.
			TblView.Sort="SaleChlnId";
			// The loop does not advance i itself. The inner while consumes every row of one
			// challan, so each pass writes one master row followed by all of that challan's detail
			// rows. This only works because the view was just sorted by SaleChlnId, which keeps
			// each challan's lines together.
			for(int i = 0;i<RecCount;)
			{
				// The first row of each challan, in SaleChlnId order, supplies every value for the
				// master insert.
				int CurSaleChlnId = TblView[i]["SaleChlnId"].ToInt32();
				DataRowView dr1=TblView[i];
				int BookId = dr1["BookId"].ToInt32();
				int AccId = dr1["AccId"].ToInt32();
				int AgentId = dr1["AgentId"].ToInt32();
				int StationId = dr1["StationId"].ToInt32();
				// A line with no customer is booked to a "GODOWN OPENING" account under SUNDRY
				// DEBTORS, so the next-year master always gets a nonzero AccId.
				if(AccId == 0)
				{
					AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON"
						, "SUNDRY DEBTORS", "");
				}
				// The copied challan keeps its number, and an "O" is appended to its prefix, for
				// example "A" becomes "AO".
				string LCh = dr1["ChlChr"].Tostring().Trim() + "O";
				string TaxType = dr1["TaxType"].Tostring().Trim();
				// PrevSaleChlnId stores the current-year challan id. Both the cleanup step and the
				// lookup of the new id depend on this column.
				string InsertQry = "Insert into " + NextYrDb + ".dbo.SaleChlnMst(Entry, Code, PrevSaleChlnId,  "
					+ "BookId, AccId, AgentId, StationId,ChlNo, ChlChr, " 
					+ "ChlDt,TaxType, Remarks, TGAmt,TSGstAmt,TCGstAmt,TIGstAmt,NetAmt) Values ( " + BaseClass.v2c(Entry,"C")
					+ ", " + BaseClass.v2c(Code,"C") 
					+ "," + CurSaleChlnId.Tostring()
					+ "," + BaseClass.v2c(dr1["BookId"].Tostring(),"N")
					+ "," + BaseClass.v2c(AccId.Tostring(),"N") 
					+ "," + BaseClass.v2c(dr1["AgentId"].Tostring(),"N")
					+ "," + BaseClass.v2c(dr1["StationId"].Tostring(),"N")
					+ "," + dr1["ChlNo"].ToInt32().Tostring()
					+ "," + BaseClass.v2c(LCh,"C")
					+ "," + BaseClass.v2c(dr1["ChlDate"].Tostring().Trim(),"D")
					+ "," + BaseClass.v2c(dr1["TaxType"].Tostring().Trim(),"C")
					+ "," + BaseClass.v2c(dr1["Remark"].Tostring().Trim(),"C")
					+ "," + dr1["TGAmt"].ToDouble().Tostring()
					+ "," + dr1["TSGstAmt"].ToDouble().Tostring()
					+ "," + dr1["TCGstAmt"].ToDouble().Tostring()
					+ "," + dr1["TIGstAmt"].ToDouble().Tostring()
					+ "," + dr1["NetAmt"].ToDouble().Tostring() + ")";
				BaseClass.ExecuteSQL(InsertQry);
				int NextYrSaleChlnId = 0;
				using(DataTable dt = new DataTable())
				{
					// The new master is found again by its PrevSaleChlnId. Copies billed in an
					// earlier run are kept by the cleanup, so the newest row, with the highest id, is
					// used. If no row comes back, the details are inserted with SaleChlnId 0.
					string SqlStr = "Select isnull(SaleChlnId,0) SaleChlnId " +
						" from " + NextYrDb + ".dbo.SaleChlnMst " +
						" Where isnull(PrevSaleChlnId,0) = " + CurSaleChlnId.ToString() +
						" order by isnull(SaleChlnId,0) desc";
					BaseClass.FillTable(dt, SqlStr);
					if(dt.Rows.Count > 0)
					{
						NextYrSaleChlnId = dt.Rows[0]["SaleChlnId"].ToInt32();
					}
				}
				// Serial numbers restart at 1 for every challan, following the sorted row order.
				int SrNo = 0;
				// The i < RecCount test comes first, so TblView[i] is never read past the last row
				// when the final challan ends.
				while( i < RecCount && CurSaleChlnId == TblView[i]["SaleChlnId"].ToInt32() )
				{
					SrNo++;
					double Pcs = TblView[i]["Pcs"].ToDouble();
					double PCase = TblView[i]["PCase"].ToDouble();
					double Box = TblView[i]["Box"].ToDouble();
					// Negative case, box and piece quantities are written as 0. Only these three
					// quantities are copied; the free quantities and the net pieces are not part
					// of the insert.
					if(TblView[i]["Pcs"].ToDouble() < 0)
					{
						Pcs = 0;
					}
					if(TblView[i]["PCase"].ToDouble() < 0)
					{
						PCase = 0;
					}
					if(TblView[i]["Box"].ToDouble() < 0)
					{
						Box = 0;
					}
						// Each line is inserted under NextYrSaleChlnId with the running SrNo. Ids
						// go through v2c with "N" and texts with "C", while rates, amounts and
						// percentages are concatenated as plain numbers.
						InsertQry = "Insert into " + NextYrDb + ".dbo.SaleChlnDet(SaleChlnId, "
						+ " SrNo, ItemId, ItemSubGrpId,ScreenId,ExpDt,LotId,PCase,Box,Pcs,"
						+ " MstRate, PackPer, Rate, RateApp,Type,Amt,DiscPer,DiscAmt,"
						+ "Disc1Per,Disc1Amt, SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt,"
						+ "GAmt,GstGAmt) Values ( " + NextYrSaleChlnId.ToString() + "," 
						+ SrNo.Tostring()
						+ "," + BaseClass.v2c(TblView[i]["ItemId"].Tostring(),"N")
						+ "," + BaseClass.v2c(TblView[i]["ItemSubGrpId"].Tostring(),"N") 
						+ "," + BaseClass.v2c(TblView[i]["ScreenId"].Tostring(),"N")
						+ "," + BaseClass.v2c(TblView[i]["ExpDt"].Tostring(),"C")
						+ "," + BaseClass.v2c(TblView[i]["LotId"].Tostring(),"N")
						+ "," + PCase
						+ "," + Box
						+ "," + Pcs
						+ "," + TblView[i]["MstRate"].ToDouble().Tostring()
						+ "," + TblView[i]["PackPer"].ToDouble().Tostring()
						+ "," + TblView[i]["Rate"].ToDouble().Tostring()
						+ "," + BaseClass.v2c(TblView[i]["RateApp"].Tostring().Trim(),"C")+ "," + BaseClass.v2c(TblView[i]["Type"].Tostring(),"C")
						+ "," +  TblView[i]["Amt"].ToDouble().Tostring()
						+ "," +  TblView[i]["DiscPer"].ToDouble().Tostring()
						+ "," +  TblView[i]["DiscAmt"].ToDouble().Tostring()
						+ "," +  TblView[i]["Disc1Per"].ToDouble().Tostring()
						+ "," +  TblView[i]["Disc1Amt"].ToDouble().Tostring()
						+ "," +  TblView[i]["SGstPer"].ToDouble().Tostring()
						+ "," +  TblView[i]["SGstAmt"].ToDouble().Tostring()
						+ "," +  TblView[i]["CGstPer"].ToDouble().Tostring()
						+ "," +  TblView[i]["CGstAmt"].ToDouble().Tostring()
						+ "," +  TblView[i]["IGstPer"].ToDouble().Tostring()
						+ "," +  TblView[i]["IGstAmt"].ToDouble().Tostring()
						+ "," +  TblView[i]["GAmt"].ToDouble().Tostring()
						+ "," +  TblView[i]["GstGAmt"].ToDouble().Tostring()
						+ ")";
					BaseClass.ExecuteSQL(InsertQry);
					// This is the only place i advances, one line at a time. When the while loop
					// stops at a new SaleChlnId, the for loop starts that challan's master row
					// from the same i.
					i++;
				}
			}
			ProgBar.Dispose();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created controls that were handed to it, so disposing
			// it disposes them with the form.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
			this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
			this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
			this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
			this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
			this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
			this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
			this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
			this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
			this.ChkTransfer = new Liabrary.ZalverioCheckBox(this.components);
			this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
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
			this.btnShow.TabIndex = 11;
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.TabIndex = 14;
			// 
			// btnSettings
			// 
			this.btnSettings.TabIndex = 12;
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.TabIndex = 13;
			// 
			// btnExcel
			// 
			this.btnExcel.TabIndex = 15;
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 16;
			// 
			// chkPrintAddress
			// 
			this.chkPrintAddress.Checked = true;
			this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
			this.splitContainer1.Panel1.Controls.Add(this.ChkTransfer);
			this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
			this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
			this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
			this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
			this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
			this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
			this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
			this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
			this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
			this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
			this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
			this.splitContainer1.Panel1.Controls.Add(this.rboPending);
			this.splitContainer1.Panel1.Controls.Add(this.rboClose);
			this.splitContainer1.Panel1.Controls.Add(this.rboAll);
			this.splitContainer1.SplitterDistance = 120;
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
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
			this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
			this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
			this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
			gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			gradientStop3.Offset = 0D;
			gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			gradientStop4.Offset = 1D;
			gradientMap2.GradientStops.Add(gradientStop3);
			gradientMap2.GradientStops.Add(gradientStop4);
			this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
			this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
			this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
			this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
			this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
			this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
			this.gridControl1.ShowFocusRectangle = true;
			this.gridControl1.Size = new System.Drawing.Size(1070, 421);
			this.gridControl1.TabIndex = 16;
			// 
			// rboPending
			// 
			this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rboPending.AutoSize = true;
			this.rboPending.Location = new System.Drawing.Point(985, 75);
			this.rboPending.Name = "rboPending";
			this.rboPending.Size = new System.Drawing.Size(71, 19);
			this.rboPending.TabIndex = 11;
			this.rboPending.TabStop = true;
			this.rboPending.Text = "Pending";
			this.rboPending.UseVisualStyleBackColor = true;
			// 
			// rboClose
			// 
			this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rboClose.AutoSize = true;
			this.rboClose.Location = new System.Drawing.Point(925, 75);
			this.rboClose.Name = "rboClose";
			this.rboClose.Size = new System.Drawing.Size(56, 19);
			this.rboClose.TabIndex = 10;
			this.rboClose.TabStop = true;
			this.rboClose.Text = "Close";
			this.rboClose.UseVisualStyleBackColor = true;
			// 
			// rboAll
			// 
			this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rboAll.AutoSize = true;
			this.rboAll.Location = new System.Drawing.Point(879, 75);
			this.rboAll.Name = "rboAll";
			this.rboAll.Size = new System.Drawing.Size(38, 19);
			this.rboAll.TabIndex = 9;
			this.rboAll.TabStop = true;
			this.rboAll.Text = "All";
			this.rboAll.UseVisualStyleBackColor = true;
			// 
			// cboCategoryId
			// 
			this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCategoryId.BackColor = System.Drawing.Color.White;
			this.cboCategoryId.ColsToDisp = 0;
			this.cboCategoryId.Database = Liabrary.enumDatabase.CurrentDb;
			this.cboCategoryId.EntityName = "";
			this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCategoryId.FormattingEnabled = true;
			this.cboCategoryId.Location = new System.Drawing.Point(572, 61);
			this.cboCategoryId.Name = "cboCategoryId";
			this.cboCategoryId.Size = new System.Drawing.Size(101, 24);
			this.cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboCategoryId.TabIndex = 8;
			// 
			// cboAreaId
			// 
			this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAreaId.BackColor = System.Drawing.Color.White;
			this.cboAreaId.ColsToDisp = 0;
			this.cboAreaId.Database = Liabrary.enumDatabase.CurrentDb;
			this.cboAreaId.EntityName = "";
			this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboAreaId.FormattingEnabled = true;
			this.cboAreaId.Location = new System.Drawing.Point(572, 33);
			this.cboAreaId.Name = "cboAreaId";
			this.cboAreaId.Size = new System.Drawing.Size(101, 24);
			this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboAreaId.TabIndex = 6;
			// 
			// cboCityId
			// 
			this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCityId.BackColor = System.Drawing.Color.White;
			this.cboCityId.ColsToDisp = 0;
			this.cboCityId.Database = Liabrary.enumDatabase.CurrentDb;
			this.cboCityId.EntityName = "";
			this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCityId.FormattingEnabled = true;
			this.cboCityId.Location = new System.Drawing.Point(374, 61);
			this.cboCityId.Name = "cboCityId";
			this.cboCityId.Size = new System.Drawing.Size(136, 24);
			this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboCityId.TabIndex = 7;
			// 
			// cboAgentId
			// 
			this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAgentId.BackColor = System.Drawing.Color.White;
			this.cboAgentId.ColsToDisp = 0;
			this.cboAgentId.Database = Liabrary.enumDatabase.CurrentDb;
			this.cboAgentId.EntityName = "";
			this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboAgentId.FormattingEnabled = true;
			this.cboAgentId.Location = new System.Drawing.Point(375, 33);
			this.cboAgentId.Name = "cboAgentId";
			this.cboAgentId.Size = new System.Drawing.Size(136, 24);
			this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboAgentId.TabIndex = 5;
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
			this.cboAccId.Location = new System.Drawing.Point(58, 62);
			this.cboAccId.Name = "cboAccId";
			this.cboAccId.Size = new System.Drawing.Size(238, 24);
			this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboAccId.TabIndex = 3;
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
			this.cboBookId.Location = new System.Drawing.Point(59, 33);
			this.cboBookId.Name = "cboBookId";
			this.cboBookId.Size = new System.Drawing.Size(237, 24);
			this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboBookId.TabIndex = 2;
			// 
			// cboAcGrpId
			// 
			this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAcGrpId.BackColor = System.Drawing.Color.White;
			this.cboAcGrpId.ColsToDisp = 0;
			this.cboAcGrpId.Database = Liabrary.enumDatabase.CurrentDb;
			this.cboAcGrpId.EntityName = "";
			this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboAcGrpId.FormattingEnabled = true;
			this.cboAcGrpId.Location = new System.Drawing.Point(375, 7);
			this.cboAcGrpId.Name = "cboAcGrpId";
			this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
			this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboAcGrpId.TabIndex = 4;
			// 
			// zalverioLabel15
			// 
			this.zalverioLabel15.AutoSize = true;
			this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel15.Location = new System.Drawing.Point(340, 67);
			this.zalverioLabel15.Name = "zalverioLabel15";
			this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
			this.zalverioLabel15.TabIndex = 160;
			this.zalverioLabel15.Text = "City";
			// 
			// zalverioLabel16
			// 
			this.zalverioLabel16.AutoSize = true;
			this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel16.Location = new System.Drawing.Point(534, 39);
			this.zalverioLabel16.Name = "zalverioLabel16";
			this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
			this.zalverioLabel16.TabIndex = 159;
			this.zalverioLabel16.Text = "Area";
			// 
			// zalverioLabel14
			// 
			this.zalverioLabel14.AutoSize = true;
			this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel14.Location = new System.Drawing.Point(508, 67);
			this.zalverioLabel14.Name = "zalverioLabel14";
			this.zalverioLabel14.Size = new System.Drawing.Size(60, 13);
			this.zalverioLabel14.TabIndex = 158;
			this.zalverioLabel14.Text = "Category";
			// 
			// zalverioLabel9
			// 
			this.zalverioLabel9.AutoSize = true;
			this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel9.Location = new System.Drawing.Point(19, 38);
			this.zalverioLabel9.Name = "zalverioLabel9";
			this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
			this.zalverioLabel9.TabIndex = 157;
			this.zalverioLabel9.Text = "Book";
			// 
			// zalverioLabel4
			// 
			this.zalverioLabel4.AutoSize = true;
			this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel4.Location = new System.Drawing.Point(315, 14);
			this.zalverioLabel4.Name = "zalverioLabel4";
			this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
			this.zalverioLabel4.TabIndex = 156;
			this.zalverioLabel4.Text = "AcGroup";
			// 
			// zalverioLabel6
			// 
			this.zalverioLabel6.AutoSize = true;
			this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel6.Location = new System.Drawing.Point(5, 66);
			this.zalverioLabel6.Name = "zalverioLabel6";
			this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
			this.zalverioLabel6.TabIndex = 155;
			this.zalverioLabel6.Text = "Account";
			// 
			// zalverioLabel1
			// 
			this.zalverioLabel1.AutoSize = true;
			this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel1.Location = new System.Drawing.Point(149, 11);
			this.zalverioLabel1.Name = "zalverioLabel1";
			this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
			this.zalverioLabel1.TabIndex = 154;
			this.zalverioLabel1.Text = "To";
			// 
			// txtFDate
			// 
			this.txtFDate.BackColor = System.Drawing.Color.White;
			this.txtFDate.DataType = Liabrary.enumDataType.Date;
			this.txtFDate.DisplayFormat = "";
			this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtFDate.Location = new System.Drawing.Point(59, 7);
			this.txtFDate.Mask = "00/00/0000";
			this.txtFDate.Name = "txtFDate";
			this.txtFDate.Size = new System.Drawing.Size(84, 23);
			this.txtFDate.TabIndex = 0;
			// 
			// zalverioLabel3
			// 
			this.zalverioLabel3.AutoSize = true;
			this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel3.Location = new System.Drawing.Point(331, 40);
			this.zalverioLabel3.Name = "zalverioLabel3";
			this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
			this.zalverioLabel3.TabIndex = 153;
			this.zalverioLabel3.Text = "Agent";
			// 
			// txtTDate
			// 
			this.txtTDate.BackColor = System.Drawing.Color.White;
			this.txtTDate.CurrentDateTime = true;
			this.txtTDate.DataType = Liabrary.enumDataType.Date;
			this.txtTDate.DisplayFormat = "";
			this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtTDate.Location = new System.Drawing.Point(179, 8);
			this.txtTDate.Mask = "00/00/0000";
			this.txtTDate.Name = "txtTDate";
			this.txtTDate.Size = new System.Drawing.Size(90, 23);
			this.txtTDate.TabIndex = 1;
			// 
			// zalverioLabel2
			// 
			this.zalverioLabel2.AutoSize = true;
			this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel2.Location = new System.Drawing.Point(19, 10);
			this.zalverioLabel2.Name = "zalverioLabel2";
			this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
			this.zalverioLabel2.TabIndex = 152;
			this.zalverioLabel2.Text = "From";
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
			this.cboItemGrpId.Location = new System.Drawing.Point(573, 88);
			this.cboItemGrpId.Name = "cboItemGrpId";
			this.cboItemGrpId.Size = new System.Drawing.Size(101, 24);
			this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboItemGrpId.TabIndex = 10;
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
			this.cboItemId.Location = new System.Drawing.Point(375, 89);
			this.cboItemId.Name = "cboItemId";
			this.cboItemId.Size = new System.Drawing.Size(136, 24);
			this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
			this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
			this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
			this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
			this.cboItemId.TabIndex = 9;
			// 
			// zalverioLabel8
			// 
			this.zalverioLabel8.AutoSize = true;
			this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel8.Location = new System.Drawing.Point(527, 95);
			this.zalverioLabel8.Name = "zalverioLabel8";
			this.zalverioLabel8.Size = new System.Drawing.Size(42, 13);
			this.zalverioLabel8.TabIndex = 147;
			this.zalverioLabel8.Text = "Group";
			// 
			// zalverioLabel7
			// 
			this.zalverioLabel7.AutoSize = true;
			this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel7.Location = new System.Drawing.Point(301, 94);
			this.zalverioLabel7.Name = "zalverioLabel7";
			this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
			this.zalverioLabel7.TabIndex = 146;
			this.zalverioLabel7.Text = "Item Name";
			// 
			// ChkTransfer
			// 
			this.ChkTransfer.AutoSize = true;
			this.ChkTransfer.Location = new System.Drawing.Point(721, 75);
			this.ChkTransfer.Name = "ChkTransfer";
			this.ChkTransfer.Size = new System.Drawing.Size(144, 19);
			this.ChkTransfer.TabIndex = 161;
			this.ChkTransfer.Text = "Transfer To Next Year";
			this.ChkTransfer.UseVisualStyleBackColor = true;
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
			this.cboBranchId.Location = new System.Drawing.Point(59, 89);
			this.cboBranchId.Name = "cboBranchId";
			this.cboBranchId.Size = new System.Drawing.Size(236, 24);
			this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId");
			this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
			this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,'')");
			this.cboBranchId.TabIndex = 482;
			// 
			// zalverioLabel10
			// 
			this.zalverioLabel10.AutoSize = true;
			this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel10.Location = new System.Drawing.Point(10, 94);
			this.zalverioLabel10.Name = "zalverioLabel10";
			this.zalverioLabel10.Size = new System.Drawing.Size(47, 13);
			this.zalverioLabel10.TabIndex = 481;
			this.zalverioLabel10.Text = "Branch";
			// 
			// RepSaleChlnDet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1070, 542);
			this.Name = "RepSaleChlnDet";
			this.Text = "Sale Challan Detail";
			this.Load += new System.EventHandler(this.RepSaleChlnDet_Load);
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
	}
}
