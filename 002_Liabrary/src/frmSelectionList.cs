using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Pick list: shows the rows of a table (or of the query cSql, run in the databases it names)
    /// with a find box that narrows them as one types. Enter or a double click picks the selected
    /// rows into Result; Escape closes with Result empty. The form, code and control names tell
    /// the caller's context and make the window title.
    /// </summary>
    public class frmSelectionList : Form
    {
        public List<DataRowView> Result = new List<DataRowView>();

        /// <summary>The control the list picks for; its name makes the window title.</summary>
        public Control LinkControl { get; set; }
        /// <summary>Whether more than one row may be picked.</summary>
        public bool MultiSelect { get; set; } = true;
        /// <summary>The columns shown, each "Field, width, Header"; empty shows all.</summary>
        public List<string> DisplayFields { get; set; } = new List<string>();
        /// <summary>Runs SQLQuery afresh each time the list is shown.</summary>
        public bool RefreshData { get; set; }
        /// <summary>The query whose rows the list shows (run when the list is shown).</summary>
        public string SQLQuery { get; set; } = "";

        private DataView dvList;
        private TextBox txtFind;
        private DataGridView grdList;

        public frmSelectionList(string cSql, string FormName, string Code, string CtrlName, ZalverioMultiCombo MultiCombo = null, char cParam = '\0',
            Point FormLocation = default(Point), ComboBox Combo = null, DataTable Table = null, BindingSource BindSource = null, string cFilter = "",
            DataGridViewComboBoxCell ComboCell = null, bool lView = false)
        {
            DataTable dt = Table;
            if (dt == null)
            {
                dt = new DataTable();
                if (Extension.Tostring(cSql).Trim() != "")
                {
                    BaseClass.FillTable(dt, cSql);
                }
            }
            BuildList(dt, FormLocation);
            Text = (Extension.Tostring(FormName) + " " + Extension.Tostring(Code) + " " + Extension.Tostring(CtrlName)).Trim();
        }

        /// <summary>
        /// A list whose rows come from SQLQuery, shown with the columns of DisplayFields.
        /// </summary>
        public frmSelectionList(FormStartPosition StartPos, Point FormLocation, Control Ctrl)
        {
            BuildList(new DataTable(), FormLocation);
            if (FormLocation == default(Point))
            {
                StartPosition = StartPos;
            }
            LinkControl = Ctrl;
            Load += new EventHandler(frmSelectionList_Load);
        }

        private void BuildList(DataTable dt, Point FormLocation)
        {
            dvList = new DataView(dt);

            txtFind = new TextBox();
            txtFind.Dock = DockStyle.Top;
            txtFind.Font = new Font("Verdana", 9.75F);
            txtFind.TextChanged += new EventHandler(txtFind_TextChanged);
            txtFind.KeyDown += new KeyEventHandler(List_KeyDown);

            grdList = new DataGridView();
            grdList.Dock = DockStyle.Fill;
            grdList.ReadOnly = true;
            grdList.AllowUserToAddRows = false;
            grdList.AllowUserToDeleteRows = false;
            grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdList.MultiSelect = true;
            grdList.RowHeadersWidth = 20;
            grdList.BackgroundColor = Color.White;
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grdList.DataSource = dvList;
            grdList.KeyDown += new KeyEventHandler(List_KeyDown);
            grdList.CellDoubleClick += new DataGridViewCellEventHandler(grdList_CellDoubleClick);

            Controls.Add(grdList);
            Controls.Add(txtFind);
            Font = new Font("Verdana", 8.25F);
            Size = new Size(800, 450);
            KeyPreview = true;
            ShowInTaskbar = false;
            MinimizeBox = false;
            if (FormLocation != default(Point))
            {
                StartPosition = FormStartPosition.Manual;
                Location = FormLocation;
            }
            else
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            Shown += (s, e) => txtFind.Focus();
        }

        /// <summary>
        /// Runs SQLQuery (once, or each time with RefreshData) and shows the DisplayFields columns
        /// with their widths and headers.
        /// </summary>
        private void frmSelectionList_Load(object sender, EventArgs e)
        {
            if (LinkControl != null)
            {
                Text = (FindFormName(LinkControl) + " " + LinkControl.Name).Trim();
            }
            grdList.MultiSelect = MultiSelect;
            if (Extension.Tostring(SQLQuery).Trim() != "" && (RefreshData || dvList.Table.Columns.Count == 0))
            {
                DataTable dt = new DataTable();
                BaseClass.FillTable(dt, SQLQuery);
                dvList = new DataView(dt);
                grdList.DataSource = dvList;
            }
            if (DisplayFields != null && DisplayFields.Count > 0)
            {
                grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.Visible = false;
                }
                int nOrder = 0;
                foreach (string cField in DisplayFields)
                {
                    string[] aField = cField.Split(',');
                    string cName = aField[0].Trim();
                    if (!grdList.Columns.Contains(cName))
                    {
                        continue;
                    }
                    DataGridViewColumn col = grdList.Columns[cName];
                    col.Visible = true;
                    col.DisplayIndex = nOrder++;
                    if (aField.Length > 1 && Extension.ToInt32(aField[1]) > 0)
                    {
                        col.Width = Extension.ToInt32(aField[1]);
                    }
                    if (aField.Length > 2)
                    {
                        col.HeaderText = aField[2].Trim();
                    }
                }
            }
        }

        private static string FindFormName(Control ctrl)
        {
            Form frm = ctrl.FindForm();
            return frm == null ? "" : frm.Name;
        }

        /// <summary>
        /// Keeps the rows where any text column holds the typed text.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string cFind = txtFind.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            List<string> lstCond = new List<string>();
            if (cFind != "")
            {
                foreach (DataColumn dc in dvList.Table.Columns)
                {
                    lstCond.Add("Convert([" + dc.ColumnName.Replace("]", "\\]") + "], 'System.String') like '%" + cFind + "%'");
                }
            }
            dvList.RowFilter = string.Join(" or ", lstCond);
        }

        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = e.SuppressKeyPress = true;
                PickSelected();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = e.SuppressKeyPress = true;
                Result.Clear();
                Close();
            }
            else if (sender == txtFind && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && grdList.Rows.Count > 0)
            {
                grdList.Focus();
            }
        }

        private void grdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                PickSelected();
            }
        }

        /// <summary>
        /// The selected rows in the order they are listed; the current row when none is selected.
        /// </summary>
        private void PickSelected()
        {
            Result.Clear();
            foreach (DataGridViewRow row in grdList.Rows)
            {
                if (row.Selected && row.DataBoundItem is DataRowView)
                {
                    Result.Add((DataRowView)row.DataBoundItem);
                }
            }
            if (Result.Count == 0 && grdList.CurrentRow != null && grdList.CurrentRow.DataBoundItem is DataRowView)
            {
                Result.Add((DataRowView)grdList.CurrentRow.DataBoundItem);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
