/*
 * Turns a ComboBox into an owner-drawn, multi-column picker over a DataTable or DataView. When
 * created, it fills itself through ComboQuery. It measures its columns with ColWidth on every
 * drop-down and paints rows with the same widths, so the list and its width stay in step.
 * DispColumns and HasCheck read the current source on each call, so swapping DataSource changes
 * the layout without further calls. Keys add Space ticking, Return to move on and F3 for a master
 * form. Validation resolves typed text to a row and enforces Mendatory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Drop-down bound to a DataTable that lists ColsToDisp columns a row, starting with the
    /// DisplayMember. A table with a ColChk column is a pick list: Space ticks the highlighted row.
    /// It fills itself from SQLQuery, moves on with Return and opens FormName_WithDll with F3.
    /// </summary>
    public class ZalverioMultiCombo : ComboBox
    {
        /// <summary>
        /// An empty text leaves no item chosen, as on .NET: Mono kept the chosen item under the empty text, so a
        /// screen choosing that item again changed nothing (frmPurcMst's Local/Ogs of a second new bill saved blank).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Deselects only when there is a selection, so empty text on an unselected combo
                // raises no SelectedIndexChanged; non-empty text goes straight to the base.
                if (string.IsNullOrEmpty(value) && SelectedIndex >= 0)
                {
                    SelectedIndex = -1;
                }
                base.Text = value;
            }
        }
        #region "New Properties"
        int m_ColsToDisp = 1;
        [Category("ZalverioSolution")]
        [DefaultValue(1)]
        public int ColsToDisp
        {
            get { return m_ColsToDisp; }
            // Values below 1 are raised to 1, so a row always shows at least one column.
            set { m_ColsToDisp = value < 1 ? 1 : value; }
        }
        enumDatabase m_Database = enumDatabase.CurrentDb;
        [Category("ZalverioSolution")]
        public enumDatabase Database
        {
            get { return m_Database; }
            set { m_Database = value; }
        }
        string m_EntityName = "";
        [Category("ZalverioSolution")]
        public string EntityName
        {
            get { return m_EntityName; }
            set { m_EntityName = value; }
        }
        List<string> m_SQLQuery = new List<string>();
        /// <summary>
        /// Serialized as content so the designer writes each query line into the form; a null
        /// assignment becomes an empty list, so Count checks never meet null.
        /// </summary>
        [Category("ZalverioSolution")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> SQLQuery
        {
            get { return m_SQLQuery; }
            set { m_SQLQuery = value ?? new List<string>(); }
        }
        string m_FormName_WithDll = "";
        [Category("ZalverioSolution")]
        public string FormName_WithDll
        {
            get { return m_FormName_WithDll; }
            set { m_FormName_WithDll = value; }
        }
        bool m_Mendatory;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool Mendatory
        {
            get { return m_Mendatory; }
            set { m_Mendatory = value; }
        }
        #endregion
        #region Constructor
        public ZalverioMultiCombo()
        {
            BackColor = Color.White;
            // OwnerDrawVariable makes the control call OnMeasureItem and OnDrawItem for every row,
            // which is where the columns and check boxes are painted.
            DrawMode = DrawMode.OwnerDrawVariable;
        }
        public ZalverioMultiCombo(IContainer container)
        {
            container.Add(this);
            BackColor = Color.White;
            DrawMode = DrawMode.OwnerDrawVariable;
        }
        #endregion
        #region "Columns"
        /// <summary>
        /// The columns shown in the list: the DisplayMember first, then the next columns of the
        /// table up to ColsToDisp, never ColChk.
        /// </summary>
        private List<DataColumn> DispColumns()
        {
            List<DataColumn> cols = new List<DataColumn>();
            DataTable dt = SourceTable();
            if (dt == null) { return cols; }
            if (DisplayMember != "" && dt.Columns.Contains(DisplayMember))
            {
                cols.Add(dt.Columns[DisplayMember]);
            }
            foreach (DataColumn dc in dt.Columns)
            {
                // Example: with columns Id, Name, Code, ColChk, DisplayMember Name and ColsToDisp
                // 2, Name is added before the loop, Id is added next, and the loop breaks on the
                // following column.
                if (cols.Count >= ColsToDisp) { break; }
                if (!cols.Contains(dc) && dc.ColumnName != "ColChk")
                {
                    cols.Add(dc);
                }
            }
            return cols;
        }
        private DataTable SourceTable()
        {
            // Only DataTable and DataView sources are read; any other source gives null, so no
            // columns and no check box are found.
            if (DataSource is DataTable) { return (DataTable)DataSource; }
            if (DataSource is DataView) { return ((DataView)DataSource).Table; }
            return null;
        }
        private bool HasCheck
        {
            // A pick list is any source table holding a column named ColChk, whatever that
            // column's type.
            get { DataTable dt = SourceTable(); return dt != null && dt.Columns.Contains("ColChk"); }
        }
        private int ColWidth(Graphics g, DataColumn dc)
        {
            // Starts at the header width, grows to the widest non-deleted cell and adds 8 pixels
            // of padding: header 30 and widest cell 90 give 98. Once any text passes 400, the
            // result is 400 with no padding. Deleted rows are skipped because their values can't
            // be read.
            int w = (int)g.MeasureString(dc.ColumnName, Font).Width;
            foreach (DataRow dr in dc.Table.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) { continue; }
                int n = (int)g.MeasureString(Extension.Tostring(dr[dc]), Font).Width;
                if (n > w) { w = n; }
                if (w > 400) { return 400; }
            }
            return w + 8;
        }
        #endregion
        #region "Ovveride Methods"
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A list typed in the designer stays, unless the query gives the combo's display field.
            if (!DesignMode && DataSource == null && SQLQuery.Count > 0 &&
                (Items.Count == 0 || (DisplayMember != "" && string.Join(" ", SQLQuery).IndexOf(DisplayMember, StringComparison.OrdinalIgnoreCase) >= 0)))
            {
                // The query lines are joined with spaces and searched for DisplayMember, ignoring
                // case: with DisplayMember PartyName and a query selecting PartyName, designer
                // items give way to the query's rows. A source bound before creation is kept,
                // since filling needs DataSource unset.
                ComboQuery.Fill(this, SQLQuery, Database);
            }
        }
        protected override void OnDropDown(EventArgs e)
        {
            List<DataColumn> cols = DispColumns();
            // Single-column lists without check boxes keep the default drop-down width. Otherwise
            // the width is the check cell (ItemHeight + 4), plus each column's ColWidth, plus a
            // scroll bar, and never below the control's width. Example: ItemHeight 15, columns 98
            // and 60 and a 17-pixel scroll bar give 194, so a 200-pixel combo keeps 200.
            if (cols.Count > 1 || HasCheck)
            {
                using (Graphics g = CreateGraphics())
                {
                    int w = HasCheck ? ItemHeight + 4 : 0;
                    foreach (DataColumn dc in cols) { w += ColWidth(g, dc); }
                    DropDownWidth = Math.Max(Width, w + SystemInformation.VerticalScrollBarWidth);
                }
            }
            base.OnDropDown(e);
        }
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // Every row gets the control's ItemHeight, so rows and the check squares sized from
            // them stay uniform.
            e.ItemHeight = ItemHeight;
            base.OnMeasureItem(e);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The background is drawn before this check, so an index of -1 (an empty edit portion)
            // is still cleared.
            if (e.Index < 0 || e.Index >= Items.Count) { return; }
            DataRowView drv = Items[e.Index] as DataRowView;
            Color fore = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : ForeColor;
            using (Brush br = new SolidBrush(fore))
            {
                // The edit portion shows only the display text.
                if (drv == null || (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                {
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, br, e.Bounds.X, e.Bounds.Y);
                    return;
                }
                int x = e.Bounds.X;
                if (HasCheck)
                {
                    // The check square is 3 pixels smaller than the row, and the text starts one
                    // row height plus 3 pixels to the right: a 15-pixel row puts a 12-pixel box at
                    // x+1 and the text at x+18.
                    Rectangle rc = new Rectangle(x + 1, e.Bounds.Y + 1, e.Bounds.Height - 3, e.Bounds.Height - 3);
                    ControlPaint.DrawCheckBox(e.Graphics, rc, Extension.ToInt32(drv["ColChk"]) != 0 ? ButtonState.Checked : ButtonState.Normal);
                    x += e.Bounds.Height + 3;
                }
                List<DataColumn> cols = DispColumns();
                foreach (DataColumn dc in cols)
                {
                    // A single column takes the rest of the row. Several columns use ColWidth, the
                    // same measure OnDropDown summed, so they line up and fit the widened list;
                    // the rectangle clips each text to its column.
                    int w = cols.Count == 1 ? e.Bounds.Right - x : ColWidth(e.Graphics, dc);
                    e.Graphics.DrawString(Extension.Tostring(drv[dc.ColumnName]), e.Font, br, new RectangleF(x, e.Bounds.Y, w, e.Bounds.Height));
                    x += w;
                }
            }
            // Only list rows reach this line; the edit portion returned above without a focus
            // rectangle.
            e.DrawFocusRectangle();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Space ticks or unticks the highlighted row of a pick list.
            if (e.KeyCode == Keys.Space && DroppedDown && HasCheck && SelectedIndex > -1)
            {
                DataRowView drv = Items[SelectedIndex] as DataRowView;
                if (drv != null)
                {
                    // ColChk is written back as 0 or 1, whatever nonzero value it held. EndEdit
                    // commits the change to the row, Invalidate repaints the tick, and the key is
                    // swallowed so Space neither types into the box nor reaches the base.
                    drv["ColChk"] = Extension.ToInt32(drv["ColChk"]) != 0 ? 0 : 1;
                    drv.EndEdit();
                    Invalidate();
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            // Return is left to the base while the list is open, so it still closes the list on
            // the highlighted row; with the list closed, it moves focus forward, or backward with
            // Shift.
            if (!e.Control && e.KeyCode == Keys.Return && !DroppedDown)
            {
                if (FindForm() != null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    FindForm().SelectNextControl(this, !e.Shift, true, true, true);
                }
            }
            // F3 opens the master form, and the key still goes on to the base handler below.
            if (e.KeyCode == Keys.F3 && FormName_WithDll.Trim() != "")
            {
                ComboQuery.OpenMaster(FormName_WithDll, this);
            }
            base.OnKeyDown(e);
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            // Typed text picks the matching row; a mandatory combo must end on a row of its list.
            if (Enabled && Text.Trim() != "" && SelectedIndex < 0 && DataSource != null)
            {
                // An exact match is tried before a prefix match, both ignoring case against the
                // display text; with no match, the index stays -1 and the typed text is kept.
                int n = FindStringExact(Text.Trim());
                if (n < 0) { n = FindString(Text.Trim()); }
                if (n > -1) { SelectedIndex = n; }
            }
            // Unlike the step above, this check also needs Visible, so a hidden mandatory combo
            // never blocks leaving; a row with blank display text fails it too.
            if (Enabled && Visible && m_Mendatory && (SelectedIndex < 0 || Text.Trim() == ""))
            {
                MessageBox.Show((Name.Length > 3 ? Name.Substring(3, Name.Length - 3) : Name) + " Is Mendatory ", "ZalverioSolutions");
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }
        /// <summary>
        /// Set only for the length of one OnSelectedIndexChanged call; it makes any event raised by
        /// forcing SelectedIndex back to -1 return at once.
        /// </summary>
        bool m_Clearing;
        /// <summary>
        /// An emptied combo (a new record's empty field) stays unselected, as on .NET: Mono moves
        /// its list to the first row as it clears, and that row's value reached the field.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (m_Clearing) { return; }
            // Trace: on a bound combo the index drops to -1, so the flag is set and handlers run
            // through the base. The index is then set to -1 again in case the list moved it, any
            // nested event returns at the top, and finally clears the flag even if a handler
            // throws.
            m_Clearing = SelectedIndex == -1 && DataSource != null;
            try
            {
                base.OnSelectedIndexChanged(e);
                if (m_Clearing) { SelectedIndex = -1; }
            }
            finally
            {
                m_Clearing = false;
            }
        }
        protected override void OnEnter(EventArgs e)
        {
            // As in ZalverioMaskTextBox, focus colors come from GlobalVars, so these controls show
            // focus the same way.
            this.BackColor = GlobalVars.gCtrlEnterColor;
            this.ForeColor = GlobalVars.gCtrlEnterForeColor;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = GlobalVars.gCtrlLeaveColor;
            this.ForeColor = GlobalVars.gCtrlLeaveForeColor;
            base.OnLeave(e);
        }
        #endregion
    }
}
