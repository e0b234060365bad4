/*
 * Maintains lot master records on a frmNavigation form. The view table lists lots from the common
 * database whose LotId is also present in the current database, numbered by RecordNo. nSearchId
 * and nRecordNo pick which lot FilterLotMst loads through LotMstService and binds. Navigation,
 * insert, validation, save and delete handlers each set these two values and then reload or
 * refresh. Constructors that take a combo seed a new lot from that combo's text, refill the combo
 * after saving, and then close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary.Models.LotMst;
using Liabrary.Models.Services;

namespace Liabrary
{
	public partial class frmLotMst : frmNavigation
	{
		public frmLotMst()
		{
			lEntityCore = lIsMaster = true;
			InitializeComponent();
		}
		/// <summary>
		/// Opened from a combo. OnLoadNav starts an insert using the combo's text as LotNo, and
		/// SaveAfter refills the combo and closes the form. The MultiCombo and grid-column
		/// overloads below follow the same pattern.
		/// </summary>
		public frmLotMst(ZalverioCombo COMBO)
		{
			lEntityCore = lIsMaster = true;
			InitializeComponent();
			combo = COMBO;
		}
		public frmLotMst(ZalverioMultiCombo MultiCOMBO)
		{
			lEntityCore = lIsMaster = true;
			InitializeComponent();
			MultiCombo = MultiCOMBO;
		}
		public frmLotMst(ZalverioComboColumn COMBO)
		{
			lEntityCore = lIsMaster = true;
			InitializeComponent();
			gridcombo = COMBO;
		}


		/// <summary>
		/// LotId to load next. 0 means take the last view row. -1, set by insert, skips both the
		/// lookup and the fetch, so a blank LotMst is bound.
		/// </summary>
		protected int nSearchId { get; set; }
		protected LotMstService LotmstService = new LotMstService();
		/// <summary>
		/// View table with columns LotNo, LotId and RecordNo, where RecordNo runs from 1 to n in
		/// LotNo order. View_Click moves through it by RecordNo.
		/// </summary>
		protected DataTable TblLotMst = new DataTable();
		protected LotMst Lotmst = new LotMst();
		ZalverioCombo combo;
		ZalverioMultiCombo MultiCombo;
		ZalverioComboColumn gridcombo;


		/// <summary>
		/// FillViewTable must run before FilterLotMst, because it points nSearchId at the last lot,
		/// which is the lot shown first.
		/// </summary>
		private async void frmLotMst_OnLoadNav(EventArgs e)
		{
			FillControlCenterArray();

			FillViewTable();

			await FilterLotMst();


			if (combo != null)
			{
				RaiseInsert_Click();
				((LotMst)bindingSource.Current).LotNo = combo.Text;
				cboLotNo.Text = combo.Text;
			}
			if (MultiCombo != null)
			{
				RaiseInsert_Click();
				((LotMst)bindingSource.Current).LotNo = MultiCombo.Text;
				cboLotNo.Text = MultiCombo.Text;
			}
			if (gridcombo != null)
			{
				// The grid column supplies the lot number from its Tag rather than from Text.
				RaiseInsert_Click();
				((LotMst)bindingSource.Current).LotNo = gridcombo.Tag.ToString();
			}
		}

		/// <summary>
		/// Pre-fills cboLotNo with the caller's text, trimmed and upper-cased. A Tab keystroke is
		/// then queued so focus moves on to the next control.
		/// </summary>
		private void frmLotMst_Load(object sender, EventArgs e)
		{
			if (gridcombo != null || combo != null || MultiCombo != null)
			{
				if (combo != null)
				{
					cboLotNo.Text = Extension.Tostring(combo.Text).Trim().ToUpper();
				}
				else if (MultiCombo != null)
				{
					cboLotNo.Text = Extension.Tostring(MultiCombo.Text).Trim().ToUpper();
				}
				else if (gridcombo != null)
				{
					cboLotNo.Text = Extension.Tostring(gridcombo.Tag).Trim().ToUpper();
				}
				SendKeys.Send("{Tab}");
			}

			BaseClass.SetFormFromXML(this.Name, this);
		}

		private void FillViewTable()
		{
			// Only lots already linked to the current database are listed. For example, lots "A",
			// "B" and "C" get RecordNo 1, 2 and 3.
			string SQuery = "Select isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId, ROW_NUMBER() OVER (ORDER BY LotMst.LotNo) RecordNo " +
							" From " + GlobalVars.gComDatabase + ".dbo.LotMst " +
							" where isnull(LotMst.LotId,0) In ( select isnull(LotId,0) from " + GlobalVars.gCurDatabase + ".dbo.LotMst)" +
							" Order By isnull(LotMst.LotNo,'')";

			BaseClass.FillTable(TblLotMst, SQuery);
			// Leaves nSearchId at the last row's LotId, which is the highest LotNo, or at 0 when
			// no lots exist.
			int i = TblLotMst.Rows.Count - 1;
			if (i > -1)
			{
				nSearchId = TblLotMst.Rows[i]["LotId"].ToInt32();
			}
			else
			{
				nSearchId = 0;
			}
		}

		protected async System.Threading.Tasks.Task FilterLotMst()
		{
			// When nSearchId is 0, falls back to the last row and records its RecordNo as well.
			if (nSearchId == 0)
			{
				int i = TblLotMst.Rows.Count - 1;
				if (i > -1)
				{
					nSearchId = TblLotMst.Rows[i]["LotId"].ToInt32();

					if (TblLotMst.Columns["RecordNo"] != null)
					{
						nRecordNo = TblLotMst.Rows[i]["RecordNo"].ToInt32();
					}
				}
			}

			if (nSearchId > 0)
			{
				Lotmst = await LotmstService.Details(nSearchId);

				// The filter is used only to look up the RecordNo for nSearchId. It is cleared
				// afterwards so later navigation sees every row.
				TblLotMst.DefaultView.RowFilter = "LotId = " + nSearchId.ToString();
				if (TblLotMst.DefaultView.Count > 0)
				{
					nRecordNo = TblLotMst.DefaultView[0]["RecordNo"].ToInt32();
				}
				TblLotMst.DefaultView.RowFilter = null;

				cboLotNo.Text = Extension.Tostring(Lotmst?.LotNo).Trim();
			}
			// Covers an insert (-1), an empty table (0), and a fetch that returned null. In each
			// case a blank LotMst is bound.
			if (Lotmst == null || nSearchId < 1)
			{
				Lotmst = new LotMst();
			}
			bindingSource.Position = -1;
			bindingSource.DataSource = Lotmst;
			bindingNavigator.BindingSource = bindingSource;

		}


		private void frmLotMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stamps the current user as creator in ADD mode or as modifier in EDIT mode.
			if (Lotmst != null && nAddEditMode == BaseClass.EnumAddEditMode.ADD)
			{
				Lotmst.CrtBy = GlobalVars.gnUserID;
			}
			else if (Lotmst != null && nAddEditMode == BaseClass.EnumAddEditMode.EDIT)
			{
				Lotmst.MdfBy = GlobalVars.gnUserID;
			}

			// A LotId of zero marks an unsaved lot; Create fills the new id on the lot.
			if (Lotmst.LotId != 0)
			{
				LotmstService.Edit(Lotmst);
			}
			else
			{
				LotmstService.Create(Lotmst);
			}
			// In combo mode, the caller's list is refilled and the form closes. For MultiCombo and
			// grid callers, the saved LotId is also pushed back as their selection.
			if (combo != null)
			{
				UnitOfWork unit = new UnitOfWork();

				unit.FillCombo(combo);

				this.Close();
			}
			if (MultiCombo != null)
			{
				UnitOfWork unit = new UnitOfWork();

				unit.FillCombo(null, null, null, MultiCombo);
				this.MultiCombo.SelectedValue = ((LotMst)bindingSource.Current).LotId.ToInt32();

				this.Close();
			}
			if (gridcombo != null)
			{
				UnitOfWork unit = new UnitOfWork();

				unit.FillCombo(null, gridcombo);
				this.gridcombo.Tag = ((LotMst)bindingSource.Current).LotId.ToInt32();

				this.Close();
			}
			// FillViewTable points nSearchId at the last row; the saved lot's id and RecordNo are
			// read back after it so the saved lot stays shown.
			FillViewTable();
			nSearchId = Lotmst.LotId.ToInt32();
			DataRow[] drSaved = TblLotMst.Select("LotId = " + nSearchId.ToString());
			// If the saved lot is not in the refreshed view, nRecordNo keeps its previous value.
			if (drSaved.Length > 0) nRecordNo = drSaved[0]["RecordNo"].ToInt32();
		}


		private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private async void frmLotMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Nothing is done while the Save or Cancel button is in its checked state. The same
			// guard opens the other handlers.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			// -1 makes FilterLotMst bind an empty LotMst for the new entry.
			nSearchId = -1;
			await FilterLotMst();

			DataTable Tbl = new DataTable();
			// The combo list becomes the lots that exist in the common database but are not yet in
			// the current one, so a lot from another firm can be picked.
			string SQuery = "select isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId " +
							" from " + GlobalVars.gComDatabase + ".dbo.LotMst " +
							" where isnull(LotMst.LotId,0) not in ( select isnull(LotMst.LotId,0) From  " + GlobalVars.gCurDatabase + ".dbo.LotMst)";

			BaseClass.FillTable(Tbl, SQuery);

			cboLotNo.DataSource = Tbl;
			cboLotNo.DisplayMember = "LotNo";
			cboLotNo.ValueMember = "LotNo";
			cboLotNo.SelectedIndex = -1;

			cboLotNo.Focus();
		}

		private async void frmLotMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The btnView Tag selects the move. MASTER-0 goes to the first record, MASTER-1 to the
			// previous, MASTER-2 to the next and MASTER-3 to the last. Any other non-empty Tag, or
			// a null sender, re-reads the current nRecordNo. An empty Tag opens the selection
			// list.
			string sStr = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
			if (sender == null || sStr != "")
			{

				#region ParamComboMode Start
				// When ParamCombo is set, its third item supplies the LotId and overrides the Tag.
				if (ParamCombo != null)
				{
					nSearchId = ParamCombo.Items[2].ToInt32();
				}
				#endregion
				#region Movement
				else if (sStr.Trim().ToUpper() == "MASTER-0")
				{
					nRecordNo = 1;
					TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
					if (TblLotMst.DefaultView.Count > 0)
					{
						nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
					}
					TblLotMst.DefaultView.RowFilter = null;
				}
				else if (sStr.Trim().ToUpper() == "MASTER-1")
				{
					// Moving from record 3 gives 2. From record 1 the value becomes 0, which
					// matches no row, so nSearchId is left unchanged.
					nRecordNo -= 1;
					if (nRecordNo < 0)
					{
						nRecordNo = 1;
					}
					TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
					if (TblLotMst.DefaultView.Count > 0)
					{
						nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
					}
					TblLotMst.DefaultView.RowFilter = null;
				}
				else if (sStr.Trim().ToUpper() == "MASTER-2")
				{
					nRecordNo += 1;
					// Moving past the end clamps to the row count. With 5 rows, record 5 stays at
					// 5.
					if (nRecordNo > TblLotMst.Rows.Count)
					{
						nRecordNo = TblLotMst.Rows.Count;
					}
					TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
					if (TblLotMst.DefaultView.Count > 0)
					{
						nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
					}
					TblLotMst.DefaultView.RowFilter = null;
				}
				else if (sStr.Trim().ToUpper() == "MASTER-3")
				{
					nRecordNo = TblLotMst.Rows.Count;
					if (nRecordNo > TblLotMst.Rows.Count)
					{
						nRecordNo = TblLotMst.Rows.Count;
					}
					TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
					if (TblLotMst.DefaultView.Count > 0)
					{
						nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
					}
					TblLotMst.DefaultView.RowFilter = null;
				}
				#endregion
				else
				{
					TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
					if (TblLotMst.DefaultView.Count > 0)
					{
						nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
					}
				}
			}
			else
			{
				#region Search Form
				string Code = "";
				string ParentFormName = this.Name;
				string filterstr = "";
				string TriggeredFrm = ((ToolStripButton)sender).Name;

				frmSelectionList obj;

				// The selection list searches the view table. The first chosen row supplies LotId
				// and RecordNo.
				obj = new frmSelectionList(Code, ParentFormName, filterstr, TriggeredFrm, null, (char)0, new System.Drawing.Point(0, 0), null, TblLotMst);
				obj.ShowDialog();
				if (obj.Result != null && obj.Result.Count > 0)
				{
					nSearchId = obj.Result[0]["LotId"].ToInt32();
					if (TblLotMst.Columns["RecordNo"] != null)
					{
						nRecordNo = obj.Result[0]["RecordNo"].ToInt32();
					}
				}
				#endregion
			}

			// Loads the chosen lot, then puts focus on the Edit button.
			await FilterLotMst();
			bindingNavigator.Focus();
			bindingNavigator.Items["btnEdit"].Select();
		}

		private void cboLotName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			// Checks are made only in ADD or EDIT mode. A blank name cancels validation.
			if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
			{
				string txt = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
				if (txt != "")
				{
					DataTable Tbl = new DataTable();
					DataTable Tbl1 = new DataTable();

					// Looks for another lot with the same name in the current database. The
					// current lot's own id is excluded, so re-saving an unchanged name passes.
					string SQuery = "Select isnull(LotId,0) LotId" +
									" From " + GlobalVars.gCurDatabase + ".dbo.LotMst" +
									" Where isnull(LotNo,'') = " + BaseClass.v2c(txt.Trim(), "C") +
									" And isnull(LotId,0) <> " + ((LotMst)bindingSource.Current).LotId.ToInt32().ToString();

					BaseClass.FillTable(Tbl, SQuery);
					if (Tbl.Rows.Count > 0)
					{
						MessageBox.Show("Type Name already exists", "Bluefield Works");
						e.Cancel = true;
						// Reverts the combo to the bound LotNo so the rejected text is not kept.
						cboLotNo.Text = Extension.Tostring(((LotMst)bindingSource.Current).LotNo).ToUpper();
						return;
					}
					// On a new entry, the common database is also checked so an existing lot can
					// be linked instead of duplicated.
					if (nAddEditMode == BaseClass.EnumAddEditMode.ADD)
					{
						SQuery = "Select isnull(LotId,0) LotId" +
								" From " + GlobalVars.gComDatabase + ".dbo.LotMst" +
								" Where isnull(LotNo,'') = " + BaseClass.v2c(txt, "C");
						BaseClass.FillTable(Tbl1, SQuery);
						if (Tbl1.Rows.Count > 0)
						{
							((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
							// Save stays hidden while this prompt is open. Answering Yes links the
							// existing LotId into the current database, switches to VIEW and
							// refreshes the view table, instead of creating a new lot.
							if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Lot in current firm ?", "Bluefield Works", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{

								nSearchId = Tbl1.Rows[0]["LotId"].ToInt32();
								if (bindingSource.Current != null)
								{
									cboLotNo.Text = Extension.Tostring(((LotMst)bindingSource.Current).LotNo).Trim();
								}
								BaseClass.UpdateInCurrent("LotMst", "LotId", nSearchId);

								nAddEditMode = BaseClass.EnumAddEditMode.VIEW;
								bindingNavigator.Focus();
								((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();

								FillViewTable();
							}
							((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = true;
						}
					}
					((LotMst)bindingSource.Current).LotNo = cboLotNo.Text.Trim();
				}
				else
				{
					MessageBox.Show("name cannot be blank", "Bluefield Works");
					e.Cancel = true;
					return;
				}
			}
		}

		private void cboLotName_KeyDown(object sender, KeyEventArgs e)
		{

		}

		/// <summary>
		/// Empty, but it is wired to DeleteBefore_Click in the designer.
		/// </summary>
		private void frmLotMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		/// <summary>
		/// Copies non-blank combo text into the bound lot's LotNo after validation passes.
		/// </summary>
		private void cboLotNo_Validated(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			if (nAddEditMode != BaseClass.EnumAddEditMode.VIEW)
			{
				if (Extension.Tostring(cboLotNo.Text).Trim() != "")
				{
					((LotMst)bindingSource.Current).LotNo = Extension.Tostring(cboLotNo.Text).Trim();
				}
			}
		}

		private async void FrmLotMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			// Deletes the current lot on a worker task. FillViewTable afterwards repoints
			// nSearchId at the last remaining lot.
			await System.Threading.Tasks.Task.Run(() => { LotmstService.Delete(Lotmst.LotId.ToInt32()); });

			FillViewTable();

		}

		private void zalverioLabel16_Click(object sender, EventArgs e)
		{

		}

		private void zalverioMaskTextBox9_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void zalverioLabel19_Click(object sender, EventArgs e)
		{

		}

		private void zalverioMaskTextBox11_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void zalverioLabel22_Click(object sender, EventArgs e)
		{

		}

		private void zalverioMaskTextBox13_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void zalverioLabel10_Click(object sender, EventArgs e)
		{

		}

		private void zalverioMaskTextBox5_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void zalverioLabel6_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty, but wired to txtPlanningTime3.MaskInputRejected in the designer, so removing it
		/// breaks the build.
		/// </summary>
		private void zalverioMaskTextBox3_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void zalverioLabel3_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Empty, but wired to txtPlanningTime2.MaskInputRejected in the designer.
		/// </summary>
		private void zalverioMaskTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		/// <summary>
		/// Empty, but wired to zalverioLabel24.Click in the designer.
		/// </summary>
		private void zalverioLabel24_Click(object sender, EventArgs e)
		{

		}

		private void zalverioLabel13_Click(object sender, EventArgs e)
		{

		}
	}
}
