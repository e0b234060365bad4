using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Entry grid: with TabOnEnterKey, Return moves to the next cell that takes input (skipping
    /// read-only, hidden and TabStop-false columns and the ColumnToSkip index) and on to the next
    /// row; numeric columns accept only numbers. SumThisColumn columns give their total through
    /// SummaryValue.
    /// </summary>
    public class ZalverioDataGridView : DataGridView
    {
        #region "New Properties"
        int m_ColumnToSkip = -1;
        [Category("ZalverioSolution")]
        [DefaultValue(-1)]
        public int ColumnToSkip
        {
            get { return m_ColumnToSkip; }
            set { m_ColumnToSkip = value; }
        }
        List<string> m_Fields_TO_Display = new List<string>();
        [Category("ZalverioSolution")]
        public List<string> Fields_TO_Display
        {
            get { return m_Fields_TO_Display; }
            set { m_Fields_TO_Display = value ?? new List<string>(); }
        }
        List<string> m_Fields_TO_SubDisplay = new List<string>();
        [Category("ZalverioSolution")]
        public List<string> Fields_TO_SubDisplay
        {
            get { return m_Fields_TO_SubDisplay; }
            set { m_Fields_TO_SubDisplay = value ?? new List<string>(); }
        }
        List<string> m_Fields_TO_Update = new List<string>();
        [Category("ZalverioSolution")]
        public List<string> Fields_TO_Update
        {
            get { return m_Fields_TO_Update; }
            set { m_Fields_TO_Update = value ?? new List<string>(); }
        }
        List<object> m_SubParameters = new List<object>();
        [Category("ZalverioSolution")]
        public List<object> SubParameters
        {
            get { return m_SubParameters; }
            set { m_SubParameters = value ?? new List<object>(); }
        }
        bool m_FooterTotal;
        [Category("ZalverioSolution")]
        [DefaultValue(false)]
        public bool FooterTotal
        {
            get { return m_FooterTotal; }
            set { m_FooterTotal = value; }
        }
        string m_Method_For_List = "";
        [Category("ZalverioSolution")]
        public string Method_For_List
        {
            get { return m_Method_For_List; }
            set { m_Method_For_List = value; }
        }
        string m_Method_For_SubList = "";
        [Category("ZalverioSolution")]
        public string Method_For_SubList
        {
            get { return m_Method_For_SubList; }
            set { m_Method_For_SubList = value; }
        }
        int m_SelectionList_Width;
        [Category("ZalverioSolution")]
        [DefaultValue(0)]
        public int SelectionList_Width
        {
            get { return m_SelectionList_Width; }
            set { m_SelectionList_Width = value; }
        }
        /// <summary>Name of the quantity column whose header a line's blank rate-applied cell takes.</summary>
        public string m_DefRateAppName = "";
        bool m_TabOnEnterKey = true;
        [Category("ZalverioSolution")]
        [DefaultValue(true)]
        public bool TabOnEnterKey
        {
            get { return m_TabOnEnterKey; }
            set { m_TabOnEnterKey = value; }
        }
        #endregion
        #region Constructor
        public ZalverioDataGridView()
        {
        }
        public ZalverioDataGridView(IContainer container)
        {
            container.Add(this);
        }
        #endregion
        #region "Enter key"
        private bool TakesInput(int col, int row)
        {
            DataGridViewColumn c = Columns[col];
            if (!c.Visible || c.ReadOnly || col == m_ColumnToSkip) { return false; }
            if (c is ZalverioTextBoxColumn && !((ZalverioTextBoxColumn)c).TabStop) { return false; }
            if (c is ZalverioComboColumn && !((ZalverioComboColumn)c).TabStop) { return false; }
            if (c is ZalverioMaskTextBoxColumn && !((ZalverioMaskTextBoxColumn)c).TabStop) { return false; }
            return !Rows[row].Cells[col].ReadOnly;
        }
        /// <summary>
        /// Moves to the next cell that takes input; past the last one of a row it goes to the
        /// first of the next row, and past the last row it leaves the grid.
        /// </summary>
        private void MoveNextCell()
        {
            if (CurrentCell == null) { return; }
            int col = CurrentCell.ColumnIndex, row = CurrentCell.RowIndex;
            while (true)
            {
                col++;
                if (col >= Columns.Count)
                {
                    col = 0;
                    row++;
                    if (row >= Rows.Count)
                    {
                        if (FindForm() != null) { FindForm().SelectNextControl(this, true, true, true, true); }
                        return;
                    }
                }
                if (TakesInput(col, row))
                {
                    CurrentCell = Rows[row].Cells[col];
                    return;
                }
                if (col == CurrentCell.ColumnIndex && row == CurrentCell.RowIndex) { return; }
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (m_TabOnEnterKey && keyData == Keys.Return)
            {
                EndEdit();
                MoveNextCell();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (m_TabOnEnterKey && e.KeyCode == Keys.Return && !e.Shift && !e.Control)
            {
                MoveNextCell();
                return true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                return DeleteSelectedRows();
            }
            return base.ProcessDataGridViewKey(e);
        }
        /// <summary>
        /// A click on a line's row header gives the grid the keyboard and makes that line the
        /// current one, as on .NET: Mono only selected it (and left the keyboard elsewhere after a
        /// screen's question), while the screens' Delete key handlers work on the current line.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused) { Focus(); }
            base.OnMouseDown(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0 || Rows[hit.RowIndex].IsNewRow || !Rows[hit.RowIndex].Selected || (CurrentCell != null && CurrentCell.RowIndex == hit.RowIndex)) { return; }
            DataGridViewColumn col = CurrentCell != null && Columns[CurrentCell.ColumnIndex].Visible ? Columns[CurrentCell.ColumnIndex] : Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (col != null)
            {
                CurrentCell = Rows[hit.RowIndex].Cells[col.Index];
            }
            else if (m_List != null)
            {
                // With every column hidden there is no cell to make current: the bound list's line is.
                m_List.Position = hit.RowIndex;
            }
            Rows[hit.RowIndex].Selected = true;
        }
        /// <summary>
        /// The Delete key asks the screen first, as on .NET: UserDeletingRow for each selected line,
        /// which is removed only when no handler cancelled it, and then UserDeletedRow (Mono removed
        /// the lines with neither, so no screen asked, deleted through its service or worked out its
        /// totals again).
        /// </summary>
        private bool DeleteSelectedRows()
        {
            if (!AllowUserToDeleteRows || SelectedRows.Count == 0) { return false; }
            foreach (DataGridViewRow row in new List<DataGridViewRow>(SelectedRows.Cast<DataGridViewRow>()))
            {
                if (row.IsNewRow || Rows.IndexOf(row) < 0) { continue; }
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(args);
                int index = Rows.IndexOf(row);
                if (args.Cancel || index < 0) { continue; }
                if (m_List != null)
                {
                    m_List.RemoveAt(index);
                }
                else
                {
                    Rows.RemoveAt(index);
                }
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            // The keyboard comes back to the grid after a screen's question (Mono leaves it nowhere).
            if (!Focused && CanFocus) { Focus(); }
            return true;
        }
        #endregion
        #region "New row"
        /// <summary>
        /// The new row waits for input, as on .NET. Mono swaps it for an item of the bound list as
        /// soon as it is made current (a click, Tab, a save walking the rows), and then ends that
        /// item's edit by moving on to a further new row: the grid ran past its rows
        /// (ArgumentOutOfRangeException) and the list took blank lines.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
        }
        /// <summary>
        /// A list reset that leaves the list empty moves the current cell to the new row before the
        /// list's position is reset, and Mono then ends the edit of an item no longer there ("list
        /// position"); the cell stays on the new row, as on .NET.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            try
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            catch (IndexOutOfRangeException) when (rowIndex >= 0 && rowIndex == NewRowIndex)
            {
                return true;
            }
        }
        /// <summary>An edit begun in the new row adds its item to the bound list first; the new row moves below it.</summary>
        public override bool BeginEdit(bool selectAll)
        {
            if (CurrentCell != null && AllowUserToAddRows && CurrentCell.RowIndex == NewRowIndex && !CurrentCell.ReadOnly && DataSource != null && BindingContext != null)
            {
                ((CurrencyManager)BindingContext[DataSource, DataMember]).AddNew();
            }
            return base.BeginEdit(selectAll);
        }
        /// <summary>
        /// The row of an item added to the list becomes the current row once it is there: Mono
        /// answers the list's position change before it adds the row, and lines a screen adds in
        /// code found no current row or all went into one row. With no current cell the cell is
        /// the row's first that takes input.
        /// </summary>
        private void List_Changed(object sender, ListChangedEventArgs e)
        {
            CurrencyManager cm = (CurrencyManager)sender;
            // The rows of a list bound anew come with RowsAdded, as on .NET, where the screens
            // fill their unbound cells (a reopened return's adjusted bills): Mono adds them without.
            if (e.ListChangedType == ListChangedType.Reset && Rows.Count > 0 && Rows.Count - (AllowUserToAddRows ? 1 : 0) == cm.Count && Type.GetType("Mono.Runtime") != null)
            {
                OnRowsAdded(new DataGridViewRowsAddedEventArgs(0, Rows.Count));
            }
            DataGridViewColumn col = null;
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.Visible && !c.ReadOnly && (col == null || c.DisplayIndex < col.DisplayIndex)) { col = c; }
            }
            // BindingSource.AddNew makes the new item current, as on .NET (Mono's stays on the
            // item before, and a second line added in code went into the first).
            if (e.ListChangedType == ListChangedType.ItemAdded && m_AddingNew && cm.Position != e.NewIndex)
            {
                m_AddingNew = false;
                cm.Position = e.NewIndex;
            }
            m_AddingNew = false;
            if (e.ListChangedType == ListChangedType.ItemAdded && cm.Position == e.NewIndex && e.NewIndex < Rows.Count && (CurrentCell == null ? col != null : CurrentCell.RowIndex != e.NewIndex))
            {
                CurrentCell = Rows[e.NewIndex].Cells[CurrentCell == null ? col.Index : CurrentCell.ColumnIndex];
            }
        }
        bool m_AddingNew;
        private void List_AddingNew(object sender, AddingNewEventArgs e)
        {
            m_AddingNew = true;
        }
        CurrencyManager m_List;
        private void HookList()
        {
            if (m_List != null) { m_List.ListChanged -= List_Changed; }
            if (DataSource is BindingSource) { ((BindingSource)DataSource).AddingNew -= List_AddingNew; }
            m_List = DataSource != null && BindingContext != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null;
            if (m_List != null) { m_List.ListChanged += List_Changed; }
            if (DataSource is BindingSource) { ((BindingSource)DataSource).AddingNew += List_AddingNew; }
        }
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            HookList();
            // The rows of a list bound the first time come with RowsAdded too, as on .NET (a journal's
            // adjusted bills shown as it opens): Mono adds them without.
            if (m_List != null && Rows.Count > 0 && Rows.Count - (AllowUserToAddRows ? 1 : 0) == m_List.Count && Type.GetType("Mono.Runtime") != null)
            {
                OnRowsAdded(new DataGridViewRowsAddedEventArgs(0, Rows.Count));
            }
        }
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            HookList();
        }
        #endregion
        /// <summary>
        /// The screens read the edited cell's value in CellValidated: the edit reaches the cell
        /// first (Mono raises CellValidated before it commits the edit). A value picked in a combo
        /// cell reaches them as the list of the grid the screens were written for gave it: with
        /// the cell read-only, which their CellValidated takes for a chosen item.
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            IDataGridViewEditingControl ctrl = EditingControl as IDataGridViewEditingControl;
            DataGridViewCell picked = null;
            if (IsCurrentCellInEditMode && ctrl != null && CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex)
            {
                try
                {
                    object value = CurrentCell.ParseFormattedValue(ctrl.GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Commit), CurrentCell.InheritedStyle, null, null);
                    if (!Equals(value, CurrentCell.Value))
                    {
                        CurrentCell.Value = value;
                        picked = CurrentCell is ZalverioComboCell && !CurrentCell.ReadOnly ? CurrentCell : null;
                    }
                }
                catch (FormatException)
                {
                }
                catch (ArgumentException)
                {
                }
            }
            if (picked != null) { picked.ReadOnly = true; }
            try
            {
                base.OnCellValidated(e);
            }
            finally
            {
                if (picked != null) { picked.ReadOnly = false; }
            }
        }
        /// <summary>
        /// Validating the grid (Save checks the entry controls first) ends the edit of its current cell, with its
        /// CellValidating and CellValidated, as on .NET: Mono left the edit open, and the line's rate typed before
        /// a click on Save reached the screens' handlers only once their save had begun.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (IsCurrentCellInEditMode && !EndEdit())
            {
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }
        /// <summary>
        /// Escape in a cell being edited takes back the cell's edit, not the screen's Add; the grid keeps the keyboard
        /// (Mono's CancelEdit hides the editing control without handing its focus back).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && IsCurrentCellInEditMode)
            {
                CancelEdit();
                Focus();
                Invalidate();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region "Numeric input"
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= NumericKeyPress;
            e.Control.KeyPress -= ComboKeyPress;
            ZalverioTextBoxColumn col = CurrentCell == null ? null : CurrentCell.OwningColumn as ZalverioTextBoxColumn;
            if (col != null && col.DataType == enumDataType.NumericOnly)
            {
                e.Control.KeyPress += NumericKeyPress;
            }
            if (e.Control is ComboBox)
            {
                m_Typed = "";
                e.Control.KeyPress += ComboKeyPress;
            }
            base.OnEditingControlShowing(e);
        }
        string m_Typed = "";
        DateTime m_TypedAt;
        /// <summary>
        /// Letters typed quickly one after another in a combo cell pick the first item that starts with all of them,
        /// as .NET's list does (Mono's list looks for each letter alone).
        /// </summary>
        private void ComboKeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (char.IsControl(e.KeyChar)) { m_Typed = ""; return; }
            m_Typed = (DateTime.Now - m_TypedAt).TotalSeconds < 1 ? m_Typed + e.KeyChar : e.KeyChar.ToString();
            m_TypedAt = DateTime.Now;
            int n = m_Typed.Length > 1 ? cbo.FindString(m_Typed) : -1;
            if (n >= 0 && cbo.SelectedIndex != n) { cbo.SelectedIndex = n; }
        }
        private void NumericKeyPress(object sender, KeyPressEventArgs e)
        {
            ZalverioTextBoxColumn col = CurrentCell == null ? null : CurrentCell.OwningColumn as ZalverioTextBoxColumn;
            if (col == null || char.IsControl(e.KeyChar)) { return; }
            TextBox tb = sender as TextBox;
            string text = tb == null ? "" : tb.Text;
            string selected = tb == null ? "" : tb.SelectedText;
            if (char.IsDigit(e.KeyChar)) { return; }
            if (e.KeyChar == '.' && (text.IndexOf('.') < 0 || selected.IndexOf('.') > -1)) { return; }
            if (e.KeyChar == '-' && col.AllowNegative && tb != null && tb.SelectionStart == 0 && text.IndexOf('-') < 0) { return; }
            e.Handled = true;
        }
        #endregion
    }

    /// <summary>
    /// Grid that holds the add/less (charges and deductions) rows of an invoice.
    /// </summary>
    public class AddLessGridView : ZalverioDataGridView
    {
        public AddLessGridView()
        {
        }
        public AddLessGridView(IContainer container) : base(container)
        {
        }
    }
}
