// Stand-in for Xceed Grid for WinForms, written from the project's callers (the vendor's grid is not
// served by NuGet): the grid control. It shows the rows bound with SetDataBinding in a DataGridView
// (virtual mode): the fixed header text rows above it, then the column titles, the data rows (grouped by
// the GroupTemplates, each group with its heading and footer rows) and the fixed footer rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Xceed.Grid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>One line of the grid as shown: a row, and for a group's rows the data rows it stands for.</summary>
        internal class DisplayLine
        {
            public Row Row;
            public List<DataRow> Scope;
            public string Text;
        }

        /// <summary>The view; Enter (which the view takes for moving down) is first offered to KeyDown.</summary>
        private class GridView : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
                {
                    KeyEventArgs e = new KeyEventArgs(keyData);
                    DataGridViewCell before = CurrentCell;
                    OnKeyDown(e);
                    // A handler that handled the key or placed the current cell itself keeps it there.
                    if (e.Handled || CurrentCell != before)
                    {
                        return true;
                    }
                }
                return base.ProcessDialogKey(keyData);
            }
        }

        private readonly DataGridView m_View;
        private readonly Panel m_HeaderPanel;
        private readonly ColumnCollection m_Columns = new ColumnCollection();
        private readonly DataRowCollection m_DataRows = new DataRowCollection();
        private readonly List<DisplayLine> m_Lines = new List<DisplayLine>();
        private DataRow m_DataRowTemplate;
        private object m_DataSource;
        private string m_DataMember = string.Empty;
        private DataView m_BoundView;
        private bool m_Filling;
        private bool m_RowsDirty;
        private bool m_ColumnsDirty;
        private bool m_LinesDirty;
        private bool m_FlushPosted;
        private int m_InitCount;

        public GridControl()
        {
            m_View = new GridView();
            m_View.Dock = DockStyle.Fill;
            m_View.VirtualMode = true;
            m_View.AllowUserToAddRows = false;
            m_View.AllowUserToDeleteRows = false;
            m_View.AllowUserToResizeRows = false;
            m_View.AutoGenerateColumns = false;
            m_View.SelectionMode = DataGridViewSelectionMode.CellSelect;
            m_View.MultiSelect = false;
            m_View.RowHeadersWidth = 24;
            m_View.BackgroundColor = SystemColors.Window;
            m_View.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            m_View.CellValueNeeded += View_CellValueNeeded;
            m_View.CellValuePushed += View_CellValuePushed;
            m_View.CellFormatting += View_CellFormatting;
            m_View.CellBeginEdit += View_CellBeginEdit;
            m_View.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            m_View.ColumnWidthChanged += View_ColumnWidthChanged;
            m_View.KeyDown += View_KeyDown;
            m_View.EditingControlShowing += View_EditingControlShowing;
            m_View.DataError += (s, e) => e.ThrowException = false;

            m_HeaderPanel = new Panel();
            m_HeaderPanel.Dock = DockStyle.Top;
            m_HeaderPanel.Height = 0;
            m_HeaderPanel.BackColor = SystemColors.Window;

            Controls.Add(m_View);
            Controls.Add(m_HeaderPanel);

            FixedHeaderRows = new RowCollection(RowsChanged) { Grid = this };
            FixedFooterRows = new RowCollection(RowsChanged) { Grid = this };
            GroupTemplates = new GroupCollection(this);
            DataRowTemplateStyles = new List<VisualGridElementStyle>();
            ReportStyle = new Xceed.Grid.Reporting.ReportStyle();
            RowSelectorPane = new RowSelectorPane();
            SelectionVisualStyle = new VisualGridElementStyle();
            InactiveSelectionVisualStyle = new VisualGridElementStyle();
            ErrorVisualStyle = new VisualGridElementStyle();
            DataRowTemplate = new DataRow();
        }

        #region Binding
        public object DataSource
        {
            get { return m_DataSource; }
            set { SetDataBinding(value, m_DataMember); }
        }

        public string DataMember
        {
            get { return m_DataMember; }
            set { SetDataBinding(m_DataSource, value); }
        }

        /// <summary>
        /// Binds the grid to a DataView, a DataTable (its DefaultView) or a DataSet (the table named by
        /// dataMember, else its first table): the columns are made from the table's columns and the data rows
        /// from the view's rows, in the view's order and filter.
        /// </summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            m_DataSource = dataSource;
            m_DataMember = dataMember ?? string.Empty;
            if (m_BoundView != null)
            {
                m_BoundView.ListChanged -= BoundView_ListChanged;
            }
            m_BoundView = ResolveView(dataSource, m_DataMember);
            if (m_BoundView != null)
            {
                m_BoundView.ListChanged += BoundView_ListChanged;
            }

            m_Columns.Clear();
            if (m_BoundView != null)
            {
                int i = 0;
                foreach (DataColumn dc in m_BoundView.Table.Columns)
                {
                    Column column = new Column(this, dc.ColumnName, dc.DataType, i++);
                    column.Title = string.IsNullOrEmpty(dc.Caption) ? dc.ColumnName : dc.Caption;
                    m_Columns.Add(column);
                }
            }
            m_DataRowTemplate.SyncTemplateCells(this);
            SyncRowCells();
            m_RowsDirty = true;
            m_ColumnsDirty = true;
            m_LinesDirty = true;
            Flush();
        }

        /// <summary>
        /// Brings the view up to date with what changed since the last time: the rows of the bound view, the
        /// columns, the lines. Changes only mark what they touch, so setting many column properties in a row
        /// rebuilds the view once; every member that reads the view's state flushes first.
        /// </summary>
        private void Flush()
        {
            if (m_InitCount > 0)
            {
                return;
            }
            if (m_RowsDirty)
            {
                m_RowsDirty = false;
                FillDataRows();
                m_LinesDirty = true;
            }
            if (m_ColumnsDirty)
            {
                m_ColumnsDirty = false;
                RebuildColumns();
                m_LinesDirty = true;
            }
            if (m_LinesDirty)
            {
                m_LinesDirty = false;
                RebuildLines();
            }
        }

        private void PostFlush()
        {
            if (m_FlushPosted || !IsHandleCreated)
            {
                return;
            }
            m_FlushPosted = true;
            BeginInvoke((Action)(() =>
            {
                m_FlushPosted = false;
                Flush();
            }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Flush();
        }

        private static DataView ResolveView(object dataSource, string dataMember)
        {
            if (dataSource is DataView)
            {
                return (DataView)dataSource;
            }
            if (dataSource is DataTable)
            {
                return ((DataTable)dataSource).DefaultView;
            }
            DataSet ds = dataSource as DataSet;
            if (ds != null)
            {
                if (!string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember))
                {
                    return ds.Tables[dataMember].DefaultView;
                }
                if (ds.Tables.Count > 0)
                {
                    return ds.Tables[0].DefaultView;
                }
            }
            // Any other kind of source, such as a plain IList or a BindingSource, leaves the grid
            // with no columns and no rows in this stub, whereas Xceed's grid also binds to list
            // sources.
            return null;
        }

        private void BoundView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (m_Filling)
            {
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                m_View.Invalidate();
                return;
            }
            m_RowsDirty = true;
            PostFlush();
        }

        private void FillDataRows()
        {
            m_DataRows.List.Clear();
            if (m_BoundView == null)
            {
                return;
            }
            int i = 0;
            foreach (DataRowView rowView in m_BoundView)
            {
                DataRow row = new DataRow();
                row.ParentGrid = this;
                row.SourceRow = rowView;
                row.Index = i++;
                row.Height = m_DataRowTemplate.Height;
                m_DataRows.List.Add(row);
            }
            Column sorted = m_Columns.FirstOrDefault(c => c.SortDirection != SortDirection.None);
            if (sorted != null)
            {
                SortRows(sorted);
            }
        }

        private void SyncRowCells()
        {
            foreach (Row row in AllFixedAndGroupRows())
            {
                SummaryRow summary = row as SummaryRow;
                if (summary != null)
                {
                    summary.SyncCells(this);
                }
            }
        }

        private IEnumerable<Row> AllFixedAndGroupRows()
        {
            foreach (Row row in FixedHeaderRows) yield return row;
            foreach (Row row in FixedFooterRows) yield return row;
            foreach (Group group in GroupTemplates)
            {
                foreach (Row row in group.HeaderRows) yield return row;
                foreach (Row row in group.FooterRows) yield return row;
            }
        }
        #endregion

        #region Elements
        public ColumnCollection Columns { get { return m_Columns; } }

        /// <summary>The bound rows in the order they show (grouped, then sorted).</summary>
        public DataRowCollection DataRows
        {
            get
            {
                Flush();
                return m_DataRows;
            }
        }

        /// <summary>The pattern of every data row: its height and the handlers on its cells.</summary>
        public DataRow DataRowTemplate
        {
            get { return m_DataRowTemplate; }
            set
            {
                m_DataRowTemplate = value ?? new DataRow();
                m_DataRowTemplate.ParentGrid = this;
                if (m_Columns.Count > 0)
                {
                    m_DataRowTemplate.SyncTemplateCells(this);
                }
                m_View.RowTemplate.Height = m_DataRowTemplate.Height;
            }
        }

        /// <summary>Styles of the data rows, taken in turn row by row.</summary>
        public List<VisualGridElementStyle> DataRowTemplateStyles { get; private set; }

        /// <summary>Rows above the data: title text rows, the column manager row, the group-by row.</summary>
        public RowCollection FixedHeaderRows { get; private set; }

        /// <summary>Rows below the data, such as a summary row of grand totals.</summary>
        public RowCollection FixedFooterRows { get; private set; }

        /// <summary>The levels of grouping of the data rows.</summary>
        public GroupCollection GroupTemplates { get; private set; }

        /// <summary>
        /// ReportStyle, RowSelectorPane, InactiveSelectionVisualStyle and ErrorVisualStyle are
        /// created but never read in this stub, so their settings change nothing on screen; of
        /// SelectionVisualStyle only the back and fore colors are used.
        /// </summary>
        public Xceed.Grid.Reporting.ReportStyle ReportStyle { get; private set; }
        public RowSelectorPane RowSelectorPane { get; private set; }
        public VisualGridElementStyle SelectionVisualStyle { get; private set; }
        public VisualGridElementStyle InactiveSelectionVisualStyle { get; private set; }
        public VisualGridElementStyle ErrorVisualStyle { get; private set; }

        public Color GridLineColor
        {
            get { return m_View.GridColor; }
            set { m_View.GridColor = value; }
        }

        private bool m_ReadOnly;

        /// <summary>Whether the cells can be edited; a column's own ReadOnly setting wins over it.</summary>
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set
            {
                m_ReadOnly = value;
                ColumnsChanged();
            }
        }

        /// <summary>
        /// ShowFocusRectangle and ClipCurrentCellSelection are only stored in this stub; the view
        /// draws the same whatever they hold.
        /// </summary>
        public bool ShowFocusRectangle { get; set; }
        public bool ClipCurrentCellSelection { get; set; }

        /// <summary>The row of the current cell (a data row, or a group or footer row), or null.</summary>
        public Row CurrentRow
        {
            get
            {
                Flush();
                DisplayLine line = CurrentLine;
                return line == null ? null : line.Row;
            }
            set
            {
                Flush();
                int index = LineIndexOf(value);
                if (index < 0)
                {
                    return;
                }
                int col = m_View.CurrentCell != null ? m_View.CurrentCell.ColumnIndex : FirstVisibleViewColumn();
                if (col >= 0)
                {
                    m_View.CurrentCell = m_View[col, index];
                }
            }
        }

        /// <summary>The current cell, or null when the current row has no cells (a group heading).</summary>
        public Cell CurrentCell
        {
            get
            {
                Flush();
                DisplayLine line = CurrentLine;
                CellRow row = line == null ? null : line.Row as CellRow;
                if (row == null)
                {
                    return null;
                }
                Column column = m_View.Columns[m_View.CurrentCell.ColumnIndex].Tag as Column;
                return row.Cells[column.FieldName];
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                Flush();
                int index = LineIndexOf(value.ParentRow);
                if (index < 0 || !m_View.Columns.Contains(value.FieldName) || !m_View.Columns[value.FieldName].Visible)
                {
                    return;
                }
                m_View.CurrentCell = m_View[m_View.Columns[value.FieldName].Index, index];
            }
        }

        private DisplayLine CurrentLine
        {
            get
            {
                if (m_View.CurrentCell == null || m_View.CurrentCell.RowIndex < 0 || m_View.CurrentCell.RowIndex >= m_Lines.Count)
                {
                    return null;
                }
                return m_Lines[m_View.CurrentCell.RowIndex];
            }
        }

        internal bool IsCurrentCell(Cell cell)
        {
            Flush();
            if (m_View.CurrentCell == null || m_View.CurrentCell.RowIndex < 0 || m_View.CurrentCell.RowIndex >= m_Lines.Count)
            {
                return false;
            }
            Column column = m_View.Columns[m_View.CurrentCell.ColumnIndex].Tag as Column;
            return m_Lines[m_View.CurrentCell.RowIndex].Row == cell.ParentRow && column == cell.ParentColumn;
        }

        private int LineIndexOf(Row row)
        {
            return m_Lines.FindIndex(l => l.Row == row);
        }

        private int FirstVisibleViewColumn()
        {
            foreach (DataGridViewColumn column in m_View.Columns)
            {
                if (column.Visible)
                {
                    return column.Index;
                }
            }
            return -1;
        }

        internal void BringRowIntoView(Row row)
        {
            Flush();
            int index = LineIndexOf(row);
            if (index < 0)
            {
                return;
            }
            if (!m_View.Rows[index].Displayed)
            {
                m_View.FirstDisplayedScrollingRowIndex = index;
            }
        }

        internal void InvalidateElement(GridElement element)
        {
            if (element is Row && element == m_DataRowTemplate)
            {
                m_View.RowTemplate.Height = m_DataRowTemplate.Height;
            }
            m_View.Invalidate();
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            if (m_InitCount > 0)
            {
                m_InitCount--;
            }
            if (m_InitCount == 0)
            {
                m_ColumnsDirty = true;
                Flush();
            }
        }
        #endregion

        #region Layout
        /// <summary>Called when a column's title, width, position, format or read-only state changes.</summary>
        internal void ColumnsChanged()
        {
            if (m_Filling)
            {
                return;
            }
            m_ColumnsDirty = true;
            PostFlush();
        }

        /// <summary>Called when the fixed rows or the group templates change.</summary>
        internal void RowsChanged()
        {
            foreach (Row row in AllFixedAndGroupRows())
            {
                row.ParentGrid = this;
            }
            SyncRowCells();
            m_LinesDirty = true;
            PostFlush();
        }

        private void RebuildColumns()
        {
            bool filling = m_Filling;
            m_Filling = true;
            m_View.Columns.Clear();
            foreach (Column column in m_Columns.InVisibleOrder())
            {
                DataGridViewTextBoxColumn viewColumn = new DataGridViewTextBoxColumn();
                viewColumn.Name = column.FieldName;
                viewColumn.HeaderText = column.Title;
                viewColumn.Visible = column.Visible;
                viewColumn.Width = column.Width > 0 ? column.Width : 100;
                viewColumn.ReadOnly = column.ReadOnly;
                viewColumn.ValueType = column.DataType;
                viewColumn.DefaultCellStyle.Format = column.FormatSpecifier;
                if (IsNumeric(column.DataType))
                {
                    viewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (column.SortDirection != SortDirection.None)
                {
                    viewColumn.HeaderCell.SortGlyphDirection = column.SortDirection == SortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                }
                viewColumn.Tag = column;
                m_View.Columns.Add(viewColumn);
            }
            SetRowCount();
            m_Filling = filling;
        }

        /// <summary>
        /// The view has a row for each line; with no columns it can hold none. Each row is as high as
        /// its font needs: Mono draws no text in a cell too low for it.
        /// </summary>
        private void SetRowCount()
        {
            m_View.Rows.Clear();
            Font font = Font;
            foreach (VisualGridElementStyle style in DataRowTemplateStyles)
            {
                if (style.Font != null && style.Font.Height > font.Height)
                {
                    font = style.Font;
                }
            }
            m_View.RowTemplate.Height = Math.Max(22, font.Height + 6);
            if (m_View.Columns.Count > 0 && m_Lines.Count > 0)
            {
                m_View.RowCount = m_Lines.Count;
                for (int i = 0; i < m_Lines.Count; i++)
                {
                    Font rowFont = m_Lines[i].Row is DataRow || m_Lines[i].Row == null ? null : m_Lines[i].Row.Font;
                    if (rowFont != null && rowFont.Height + 6 > m_View.RowTemplate.Height)
                    {
                        m_View.Rows[i].Height = rowFont.Height + 6;
                    }
                }
            }
        }

        internal static bool IsNumeric(Type type)
        {
            return type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int)
                || type == typeof(long) || type == typeof(short) || type == typeof(byte);
        }

        /// <summary>Makes the lines shown: groups with their heading and footer rows, then the fixed footer rows.</summary>
        private void RebuildLines()
        {
            bool filling = m_Filling;
            m_Filling = true;
            m_Lines.Clear();
            List<DataRow> ordered = new List<DataRow>();
            AddGroupLines(m_DataRows.List, 0, ordered);
            for (int i = 0; i < ordered.Count; i++)
            {
                ordered[i].Index = i;
            }
            m_DataRows.List.Clear();
            m_DataRows.List.AddRange(ordered);
            foreach (Row row in FixedFooterRows)
            {
                if (row.Visible)
                {
                    m_Lines.Add(new DisplayLine { Row = row, Scope = m_DataRows.List });
                }
            }
            RebuildHeader();
            SetRowCount();
            m_View.Invalidate();
            m_Filling = filling;
        }

        private void AddGroupLines(List<DataRow> rows, int level, List<DataRow> ordered)
        {
            Group group = level < GroupTemplates.Count ? GroupTemplates[level] : null;
            if (group == null || m_Columns[group.GroupBy] == null)
            {
                foreach (DataRow row in rows)
                {
                    m_Lines.Add(new DisplayLine { Row = row });
                    ordered.Add(row);
                }
                return;
            }
            Column column = m_Columns[group.GroupBy];
            List<object> keys = new List<object>();
            Dictionary<string, List<DataRow>> byKey = new Dictionary<string, List<DataRow>>();
            foreach (DataRow row in rows)
            {
                object value = row.SourceRow[column.FieldName];
                string key = Convert.ToString(value);
                List<DataRow> list;
                if (!byKey.TryGetValue(key, out list))
                {
                    list = new List<DataRow>();
                    byKey.Add(key, list);
                    keys.Add(value);
                }
                list.Add(row);
            }
            foreach (object key in keys)
            {
                List<DataRow> groupRows = byKey[Convert.ToString(key)];
                GroupManagerRow heading = new GroupManagerRow();
                heading.ParentGrid = this;
                heading.Text = column.Title + ": " + column.FormatValue(key) + " (" + groupRows.Count + ")";
                m_Lines.Add(new DisplayLine { Row = heading, Scope = groupRows, Text = heading.Text });
                foreach (Row row in group.HeaderRows)
                {
                    if (row.Visible)
                    {
                        m_Lines.Add(new DisplayLine { Row = row, Scope = groupRows });
                    }
                }
                AddGroupLines(groupRows, level + 1, ordered);
                foreach (Row row in group.FooterRows)
                {
                    if (row.Visible)
                    {
                        m_Lines.Add(new DisplayLine { Row = row, Scope = groupRows });
                    }
                }
            }
        }

        /// <summary>The text rows of FixedHeaderRows (report titles) show above the column titles.</summary>
        private void RebuildHeader()
        {
            m_HeaderPanel.SuspendLayout();
            m_HeaderPanel.Controls.Clear();
            int height = 0;
            List<TextRow> textRows = FixedHeaderRows.OfType<TextRow>().Where(r => r.Visible).ToList();
            for (int i = textRows.Count - 1; i >= 0; i--)
            {
                TextRow row = textRows[i];
                Label label = new Label();
                label.AutoSize = false;
                label.Dock = DockStyle.Top;
                label.Text = row.Text;
                label.Font = row.Font ?? Font;
                label.ForeColor = row.ForeColor.IsEmpty ? ForeColor : row.ForeColor;
                if (!row.BackColor.IsEmpty)
                {
                    label.BackColor = row.BackColor;
                }
                label.TextAlign = row.HorizontalAlignment == HorizontalAlignment.Left ? ContentAlignment.MiddleLeft
                    : row.HorizontalAlignment == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                label.Height = label.Font.Height + 6;
                height += label.Height;
                m_HeaderPanel.Controls.Add(label);
            }
            m_HeaderPanel.Height = height;
            m_HeaderPanel.ResumeLayout();
        }
        #endregion

        #region Text of the lines (shared with the report)
        internal List<DisplayLine> Lines
        {
            get
            {
                Flush();
                return m_Lines;
            }
        }

        internal List<Column> VisibleColumns
        {
            get { return m_Columns.InVisibleOrder().Where(c => c.Visible).ToList(); }
        }

        /// <summary>The text a line shows in a column.</summary>
        internal string GetText(DisplayLine line, Column column, bool firstColumn)
        {
            DataRow dataRow = line.Row as DataRow;
            if (dataRow != null)
            {
                return column.FormatValue(dataRow.SourceRow[column.FieldName]);
            }
            SummaryRow summary = line.Row as SummaryRow;
            if (summary != null)
            {
                SummaryCell cell = summary.Cells[column.FieldName] as SummaryCell;
                string text = string.Empty;
                if (cell != null)
                {
                    text = cell.StatFunction == StatFunction.None ? Convert.ToString(cell.Value) : cell.FormatResult(cell.Compute(line.Scope ?? m_DataRows.List));
                }
                if (firstColumn && string.IsNullOrEmpty(text))
                {
                    text = summary.Text;
                }
                return text;
            }
            TextRow textRow = line.Row as TextRow;
            if (textRow != null && firstColumn)
            {
                return line.Text ?? textRow.Text;
            }
            return string.Empty;
        }

        #endregion

        #region DataGridView events
        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= m_Lines.Count)
            {
                return;
            }
            DisplayLine line = m_Lines[e.RowIndex];
            Column column = m_View.Columns[e.ColumnIndex].Tag as Column;
            DataRow dataRow = line.Row as DataRow;
            if (dataRow != null)
            {
                e.Value = dataRow.SourceRow[column.FieldName];
                return;
            }
            e.Value = GetText(line, column, e.ColumnIndex == FirstVisibleViewColumn());
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (m_Filling || e.RowIndex < 0 || e.RowIndex >= m_Lines.Count)
            {
                return;
            }
            DataRow dataRow = m_Lines[e.RowIndex].Row as DataRow;
            if (dataRow == null)
            {
                return;
            }
            Column column = m_View.Columns[e.ColumnIndex].Tag as Column;
            Cell cell = dataRow.Cells[column.FieldName];
            object value = e.Value;
            if (value is string && column.DataType != typeof(string))
            {
                value = string.IsNullOrEmpty((string)value) ? null : Convert.ChangeType(value, column.DataType);
            }
            cell.Value = value;
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataRow dataRow = e.RowIndex >= 0 && e.RowIndex < m_Lines.Count ? m_Lines[e.RowIndex].Row as DataRow : null;
            if (dataRow == null)
            {
                e.Cancel = true;
                return;
            }
            Column column = m_View.Columns[e.ColumnIndex].Tag as Column;
            if (dataRow.Cells[column.FieldName].ReadOnly)
            {
                e.Cancel = true;
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= m_Lines.Count)
            {
                return;
            }
            DisplayLine line = m_Lines[e.RowIndex];
            DataRow dataRow = line.Row as DataRow;
            if (dataRow != null)
            {
                if (DataRowTemplateStyles.Count > 0)
                {
                    ApplyStyle(e.CellStyle, DataRowTemplateStyles[dataRow.Index % DataRowTemplateStyles.Count]);
                }
                Column column = m_View.Columns[e.ColumnIndex].Tag as Column;
                Cell cell = dataRow.Cells[column.FieldName];
                if (!cell.BackColor.IsEmpty)
                {
                    e.CellStyle.BackColor = cell.BackColor;
                }
                if (!cell.ForeColor.IsEmpty)
                {
                    e.CellStyle.ForeColor = cell.ForeColor;
                }
            }
            else
            {
                Row row = line.Row;
                e.Value = GetText(line, m_View.Columns[e.ColumnIndex].Tag as Column, e.ColumnIndex == FirstVisibleViewColumn());
                e.FormattingApplied = true;
                e.CellStyle.BackColor = !row.BackColor.IsEmpty ? row.BackColor : SystemColors.Control;
                if (!row.ForeColor.IsEmpty)
                {
                    e.CellStyle.ForeColor = row.ForeColor;
                }
                e.CellStyle.Font = row.Font ?? new Font(m_View.Font, FontStyle.Bold);
                if (row is TextRow)
                {
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    e.CellStyle.WrapMode = DataGridViewTriState.False;
                }
            }
            if (!SelectionVisualStyle.BackColor.IsEmpty)
            {
                e.CellStyle.SelectionBackColor = SelectionVisualStyle.BackColor;
            }
            if (!SelectionVisualStyle.ForeColor.IsEmpty)
            {
                e.CellStyle.SelectionForeColor = SelectionVisualStyle.ForeColor;
            }
        }

        private static void ApplyStyle(DataGridViewCellStyle cellStyle, GridElementStyle style)
        {
            if (!style.BackColor.IsEmpty)
            {
                cellStyle.BackColor = style.BackColor;
            }
            if (!style.ForeColor.IsEmpty)
            {
                cellStyle.ForeColor = style.ForeColor;
            }
            if (style.Font != null)
            {
                cellStyle.Font = style.Font;
            }
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Column column = m_View.Columns[e.ColumnIndex].Tag as Column;
            if (column == null)
            {
                return;
            }
            column.SortDirection = column.SortDirection == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending;
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (m_Filling)
            {
                return;
            }
            Column column = e.Column.Tag as Column;
            if (column != null)
            {
                m_Filling = true;
                column.Width = e.Column.Width;
                m_Filling = false;
            }
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            Cell cell = CurrentCell;
            if (cell != null)
            {
                cell.RaiseKeyDown(cell, e);
            }
            if (!e.Handled)
            {
                OnKeyDown(e);
            }
        }

        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyDown -= EditingControl_KeyDown;
            e.Control.KeyDown += EditingControl_KeyDown;
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            Cell cell = CurrentCell;
            if (cell != null)
            {
                cell.RaiseKeyDown(cell, e);
            }
        }
        #endregion

        #region Sorting
        /// <summary>Sorts the data rows on the column (others lose their sort) and shows them again.</summary>
        internal void SortBy(Column column)
        {
            foreach (Column other in m_Columns)
            {
                if (other != column)
                {
                    other.SetSortDirection(SortDirection.None);
                }
            }
            m_RowsDirty = true;
            m_ColumnsDirty = true;
            PostFlush();
        }

        private void SortRows(Column column)
        {
            List<DataRow> rows = m_DataRows.List;
            List<DataRow> sorted = column.SortDirection == SortDirection.Descending
                ? rows.OrderByDescending(r => r.SourceRow[column.FieldName], ValueComparer.Instance).ToList()
                : rows.OrderBy(r => r.SourceRow[column.FieldName], ValueComparer.Instance).ToList();
            rows.Clear();
            rows.AddRange(sorted);
        }

        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                bool xNull = x == null || x == DBNull.Value;
                bool yNull = y == null || y == DBNull.Value;
                if (xNull || yNull)
                {
                    return xNull == yNull ? 0 : (xNull ? -1 : 1);
                }
                if (x.GetType() == y.GetType() && x is IComparable)
                {
                    return ((IComparable)x).CompareTo(y);
                }
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCultureIgnoreCase);
            }
        }
        #endregion
    }
}
