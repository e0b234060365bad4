// Stand-in for Xceed Grid for WinForms, written from the project's callers (the vendor's grid is not
// served by NuGet): the grid's elements - columns, rows, cells - and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Xceed.Grid
{
    /// <summary>Anything that belongs to a grid: a column, a row, a cell, the row selector pane.</summary>
    public class GridElement
    {
        private Color m_BackColor;

        public GridControl ParentGrid { get; internal set; }

        public Color BackColor
        {
            get { return m_BackColor; }
            set
            {
                m_BackColor = value;
                if (ParentGrid != null)
                {
                    ParentGrid.InvalidateElement(this);
                }
            }
        }

        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public bool OverrideUIStyle { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public virtual bool ReadOnly { get; set; }
    }

    /// <summary>A grid element that is painted: it has a hot look, a gradient and takes keys.</summary>
    public class VisualGridElement : GridElement
    {
        private VisualGridElementStyle m_HotVisualStyle;

        public VisualGridElementStyle HotVisualStyle
        {
            get
            {
                if (m_HotVisualStyle == null)
                {
                    m_HotVisualStyle = new VisualGridElementStyle();
                }
                return m_HotVisualStyle;
            }
        }

        public GradientMap GradientMap { get; set; }

        public event KeyEventHandler KeyDown;

        internal virtual void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
            {
                KeyDown(sender, e);
            }
        }
    }

    /// <summary>The pane of row headers at the left of the grid.</summary>
    public class RowSelectorPane : VisualGridElement
    {
    }

    /// <summary>A row of the grid.</summary>
    public class Row : VisualGridElement, ISupportInitialize
    {
        private int m_Height = 22;

        public Row()
        {
            Visible = true;
        }

        public int Height
        {
            get { return m_Height; }
            set
            {
                m_Height = value;
                if (ParentGrid != null)
                {
                    ParentGrid.InvalidateElement(this);
                }
            }
        }

        public AutoHeightMode AutoHeightMode { get; set; }
        public bool Visible { get; set; }

        /// <summary>Scrolls the grid so this row shows.</summary>
        public void BringIntoView()
        {
            if (ParentGrid != null)
            {
                ParentGrid.BringRowIntoView(this);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A row made of one cell a column.</summary>
    public class CellRow : Row
    {
        private CellCollection m_Cells;

        public CellCollection Cells
        {
            get
            {
                if (m_Cells == null)
                {
                    m_Cells = new CellCollection();
                    CreateCells(m_Cells);
                }
                return m_Cells;
            }
        }

        internal virtual void CreateCells(CellCollection cells)
        {
        }

        /// <summary>Drops the cells so they are made again for the grid's present columns.</summary>
        internal void ResetCells()
        {
            m_Cells = null;
        }
    }

    /// <summary>
    /// A row of the bound data (one DataRowView of the bound view); also the grid's DataRowTemplate, whose
    /// cells carry the ValueChanged and KeyDown handlers that every data row's cell of that field raises.
    /// </summary>
    public class DataRow : CellRow
    {
        internal DataRowView SourceRow;

        /// <summary>Position of the row among the grid's DataRows; -1 for the template.</summary>
        public int Index { get; internal set; } = -1;

        internal override void CreateCells(CellCollection cells)
        {
            if (ParentGrid == null)
            {
                return;
            }
            foreach (Column column in ParentGrid.Columns)
            {
                cells.Add(new DataCell(this, column));
            }
        }

        /// <summary>Template cells are kept across bindings (with their handlers); missing fields are added.</summary>
        internal void SyncTemplateCells(GridControl grid)
        {
            ParentGrid = grid;
            CellCollection cells = Cells;
            foreach (Column column in grid.Columns)
            {
                DataCell cell = cells[column.FieldName] as DataCell;
                if (cell == null)
                {
                    cells.Add(new DataCell(this, column));
                }
                else
                {
                    cell.Column = column;
                }
            }
        }
    }

    /// <summary>The row of column titles.</summary>
    public class ColumnManagerRow : Row
    {
    }

    /// <summary>The row that shows by which fields the grid is grouped.</summary>
    public class GroupByRow : Row
    {
    }

    /// <summary>A row that shows one line of text (a report title, a group heading).</summary>
    public class TextRow : Row
    {
        public string Text { get; set; } = string.Empty;
        public HorizontalAlignment HorizontalAlignment { get; set; }
    }

    /// <summary>The heading row of one group: the grouped field's title and value.</summary>
    public class GroupManagerRow : TextRow
    {
    }

    /// <summary>What a summary cell computes over its rows.</summary>
    public enum StatFunction
    {
        None,
        Sum,
        Average,
        Count,
        Minimum,
        Maximum
    }

    /// <summary>
    /// A row of totals: each SummaryCell computes its StatFunction over the rows it stands under (a group's
    /// rows in a group's FooterRows, all data rows in the grid's FixedFooterRows).
    /// </summary>
    public class SummaryRow : CellRow
    {
        /// <summary>Text shown in the first visible column, left of the totals.</summary>
        public string Text { get; set; } = string.Empty;

        internal override void CreateCells(CellCollection cells)
        {
            if (ParentGrid == null)
            {
                return;
            }
            foreach (Column column in ParentGrid.Columns)
            {
                cells.Add(new SummaryCell(this, column));
            }
        }

        /// <summary>Keeps each cell's settings by field name when the grid's columns are made again.</summary>
        internal void SyncCells(GridControl grid)
        {
            ParentGrid = grid;
            CellCollection cells = Cells;
            foreach (Column column in grid.Columns)
            {
                SummaryCell cell = cells[column.FieldName] as SummaryCell;
                if (cell == null)
                {
                    cells.Add(new SummaryCell(this, column));
                }
                else
                {
                    cell.Column = column;
                }
            }
        }
    }

    /// <summary>One cell of a row: the value of its column's field.</summary>
    public class Cell : VisualGridElement
    {
        private bool? m_ReadOnly;

        internal Cell(CellRow parentRow, Column column)
        {
            ParentRow = parentRow;
            Column = column;
            ParentGrid = parentRow.ParentGrid;
        }

        internal Column Column;

        public CellRow ParentRow { get; private set; }
        public Column ParentColumn { get { return Column; } }
        public string FieldName { get { return Column.FieldName; } }

        public virtual object Value { get; set; }

        /// <summary>Read-only as its column is, unless set on the cell itself.</summary>
        public override bool ReadOnly
        {
            get { return m_ReadOnly ?? Column.ReadOnly; }
            set { m_ReadOnly = value; }
        }

        /// <summary>True when this is the grid's current cell.</summary>
        public bool IsCurrent
        {
            get { return ParentGrid != null && ParentGrid.IsCurrentCell(this); }
        }

        /// <summary>The value as the grid shows it, through the column's FormatSpecifier.</summary>
        public virtual string Text
        {
            get { return Column.FormatValue(Value); }
        }

        public event EventHandler ValueChanged;

        internal virtual void RaiseValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }
    }

    /// <summary>A cell of a data row; its value is the bound row's field.</summary>
    public class DataCell : Cell
    {
        private object m_TemplateValue;

        internal DataCell(DataRow parentRow, Column column) : base(parentRow, column)
        {
        }

        private DataRow Row { get { return (DataRow)ParentRow; } }

        public override object Value
        {
            get
            {
                if (Row.SourceRow == null)
                {
                    return m_TemplateValue;
                }
                return Row.SourceRow[FieldName];
            }
            set
            {
                if (Row.SourceRow == null)
                {
                    m_TemplateValue = value;
                    return;
                }
                Row.SourceRow[FieldName] = value ?? DBNull.Value;
                RaiseValueChanged(this, EventArgs.Empty);
                if (ParentGrid != null)
                {
                    ParentGrid.InvalidateElement(this);
                }
            }
        }

        /// <summary>Raises the handlers on this cell and then those on the template's cell of the field.</summary>
        internal override void RaiseValueChanged(object sender, EventArgs e)
        {
            base.RaiseValueChanged(sender, e);
            DataCell template = TemplateCell;
            if (template != null)
            {
                template.RaiseOwnValueChanged(sender, e);
            }
        }

        internal override void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            base.RaiseKeyDown(sender, e);
            DataCell template = TemplateCell;
            if (template != null)
            {
                template.RaiseOwnKeyDown(sender, e);
            }
        }

        private void RaiseOwnValueChanged(object sender, EventArgs e)
        {
            base.RaiseValueChanged(sender, e);
        }

        private void RaiseOwnKeyDown(object sender, KeyEventArgs e)
        {
            base.RaiseKeyDown(sender, e);
        }

        private DataCell TemplateCell
        {
            get
            {
                if (ParentGrid == null || Row.SourceRow == null || ParentGrid.DataRowTemplate == Row)
                {
                    return null;
                }
                return ParentGrid.DataRowTemplate.Cells[FieldName] as DataCell;
            }
        }
    }

    /// <summary>A cell of a summary row: the StatFunction of its field over the rows it totals.</summary>
    public class SummaryCell : Cell
    {
        internal SummaryCell(SummaryRow parentRow, Column column) : base(parentRow, column)
        {
        }

        public StatFunction StatFunction { get; set; }

        /// <summary>Format of the result ("0.00"); the column's FormatSpecifier when empty.</summary>
        public string FormatSpecifier { get; set; } = string.Empty;

        /// <summary>The result over all the grid's data rows.</summary>
        public override object Value
        {
            get
            {
                if (StatFunction == StatFunction.None || ParentGrid == null)
                {
                    return base.Value;
                }
                return Compute(ParentGrid.DataRows.Cast<DataRow>());
            }
            set { base.Value = value; }
        }

        internal object Compute(IEnumerable<DataRow> rows)
        {
            if (StatFunction == StatFunction.None)
            {
                return base.Value;
            }
            string field = FieldName;
            List<object> values = new List<object>();
            foreach (DataRow row in rows)
            {
                object v = row.SourceRow[field];
                if (v != null && v != DBNull.Value)
                {
                    values.Add(v);
                }
            }
            if (StatFunction == StatFunction.Count)
            {
                return values.Count;
            }
            List<decimal> numbers = new List<decimal>();
            foreach (object v in values)
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                {
                    numbers.Add(d);
                }
            }
            switch (StatFunction)
            {
                case StatFunction.Sum:
                    return numbers.Sum();
                case StatFunction.Average:
                    return numbers.Count == 0 ? 0m : numbers.Average();
                case StatFunction.Minimum:
                    return numbers.Count == 0 ? (object)null : numbers.Min();
                case StatFunction.Maximum:
                    return numbers.Count == 0 ? (object)null : numbers.Max();
            }
            return null;
        }

        internal string FormatResult(object value)
        {
            if (string.IsNullOrEmpty(FormatSpecifier))
            {
                return Column.FormatValue(value);
            }
            return Column.FormatValue(value, FormatSpecifier);
        }

        public override string Text
        {
            get { return FormatResult(Value); }
        }
    }

    /// <summary>A column of the grid: one field of the bound rows.</summary>
    public class Column : GridElement
    {
        private string m_Title;
        private bool m_Visible = true;
        private int m_Width = 100;
        private int m_VisibleIndex;
        private string m_FormatSpecifier = string.Empty;
        private SortDirection m_SortDirection;

        internal Column(GridControl grid, string fieldName, Type dataType, int index)
        {
            ParentGrid = grid;
            FieldName = fieldName;
            DataType = dataType;
            Index = index;
            m_VisibleIndex = index;
            m_Title = fieldName;
        }

        public string FieldName { get; private set; }
        public Type DataType { get; private set; }
        public int Index { get; private set; }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; Changed(); }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Changed(); }
        }

        public int Width
        {
            get { return m_Width; }
            set { m_Width = value; Changed(); }
        }

        /// <summary>Position among the columns as shown; setting it moves the other columns along.</summary>
        public int VisibleIndex
        {
            get { return m_VisibleIndex; }
            set
            {
                if (ParentGrid != null)
                {
                    ParentGrid.Columns.Move(this, value);
                }
                else
                {
                    m_VisibleIndex = value;
                }
                Changed();
            }
        }

        internal void SetVisibleIndex(int value)
        {
            m_VisibleIndex = value;
        }

        /// <summary>A .NET format string applied to the column's values ("0.00", "dd/MM/yyyy").</summary>
        public string FormatSpecifier
        {
            get { return m_FormatSpecifier; }
            set { m_FormatSpecifier = value ?? string.Empty; Changed(); }
        }

        private bool? m_ReadOnly;

        /// <summary>Read-only as the grid is, unless set on the column itself.</summary>
        public override bool ReadOnly
        {
            get { return m_ReadOnly ?? (ParentGrid != null && ParentGrid.ReadOnly); }
            set { m_ReadOnly = value; Changed(); }
        }

        /// <summary>Sorts the grid's data rows on this column.</summary>
        public SortDirection SortDirection
        {
            get { return m_SortDirection; }
            set
            {
                m_SortDirection = value;
                if (ParentGrid != null)
                {
                    ParentGrid.SortBy(this);
                }
            }
        }

        internal void SetSortDirection(SortDirection value)
        {
            m_SortDirection = value;
        }

        private void Changed()
        {
            if (ParentGrid != null)
            {
                ParentGrid.ColumnsChanged();
            }
        }

        internal string FormatValue(object value)
        {
            return FormatValue(value, m_FormatSpecifier);
        }

        internal string FormatValue(object value, string format)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(format))
            {
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>The grid's columns, by position or by field name (null when the field is not there).</summary>
    public class ColumnCollection : IEnumerable<Column>
    {
        private readonly List<Column> m_List = new List<Column>();

        public int Count { get { return m_List.Count; } }

        public Column this[int index] { get { return m_List[index]; } }

        public Column this[string fieldName]
        {
            get { return m_List.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(Column column)
        {
            m_List.Add(column);
        }

        internal void Clear()
        {
            m_List.Clear();
        }

        /// <summary>The columns in the order they show.</summary>
        internal List<Column> InVisibleOrder()
        {
            return m_List.OrderBy(c => c.VisibleIndex).ThenBy(c => c.Index).ToList();
        }

        internal void Move(Column column, int visibleIndex)
        {
            List<Column> order = InVisibleOrder();
            order.Remove(column);
            if (visibleIndex < 0)
            {
                visibleIndex = 0;
            }
            if (visibleIndex > order.Count)
            {
                visibleIndex = order.Count;
            }
            order.Insert(visibleIndex, column);
            for (int i = 0; i < order.Count; i++)
            {
                order[i].SetVisibleIndex(i);
            }
        }

        public IEnumerator<Column> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }

    /// <summary>The cells of a row, by position or by field name (null when the field is not there).</summary>
    public class CellCollection : IEnumerable<Cell>
    {
        private readonly List<Cell> m_List = new List<Cell>();

        public int Count { get { return m_List.Count; } }

        public Cell this[int index] { get { return m_List[index]; } }

        public Cell this[string fieldName]
        {
            get { return m_List.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(Cell cell)
        {
            m_List.Add(cell);
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }

    /// <summary>The grid's data rows in the order they show.</summary>
    public class DataRowCollection : IEnumerable<DataRow>
    {
        internal readonly List<DataRow> List = new List<DataRow>();

        public int Count { get { return List.Count; } }

        public DataRow this[int index] { get { return List[index]; } }

        public IEnumerator<DataRow> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    /// <summary>Rows the grid or a group shows above or below its data rows.</summary>
    public class RowCollection : IEnumerable<Row>
    {
        private readonly List<Row> m_List = new List<Row>();
        private readonly Action m_Changed;

        internal RowCollection(Action changed)
        {
            m_Changed = changed;
        }

        internal GridControl Grid;

        public int Count { get { return m_List.Count; } }

        public Row this[int index] { get { return m_List[index]; } }

        public void Add(Row row)
        {
            Insert(m_List.Count, row);
        }

        public void Insert(int index, Row row)
        {
            if (Grid != null)
            {
                row.ParentGrid = Grid;
            }
            m_List.Insert(index, row);
            m_Changed();
        }

        public void Remove(Row row)
        {
            m_List.Remove(row);
            m_Changed();
        }

        public void Clear()
        {
            m_List.Clear();
            m_Changed();
        }

        public IEnumerator<Row> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }

    /// <summary>
    /// A grouping of the data rows by the value of one field (GroupBy). As a member of the grid's
    /// GroupTemplates it is the pattern of every group of that level: its HeaderRows and FooterRows (such as
    /// a SummaryRow of the group's totals) show around each group's rows.
    /// </summary>
    public class Group
    {
        private GridControl m_Grid;

        public Group()
        {
            HeaderRows = new RowCollection(Changed);
            FooterRows = new RowCollection(Changed);
        }

        public string GroupBy { get; set; } = string.Empty;

        public RowCollection HeaderRows { get; private set; }
        public RowCollection FooterRows { get; private set; }

        internal GridControl Grid
        {
            get { return m_Grid; }
            set
            {
                m_Grid = value;
                HeaderRows.Grid = value;
                FooterRows.Grid = value;
                foreach (Row row in HeaderRows.Concat(FooterRows))
                {
                    row.ParentGrid = value;
                }
            }
        }

        private void Changed()
        {
            if (m_Grid != null)
            {
                m_Grid.RowsChanged();
            }
        }
    }

    /// <summary>The grid's group templates, one a level of grouping.</summary>
    public class GroupCollection : IEnumerable<Group>
    {
        private readonly List<Group> m_List = new List<Group>();
        private readonly GridControl m_Grid;

        internal GroupCollection(GridControl grid)
        {
            m_Grid = grid;
        }

        public int Count { get { return m_List.Count; } }

        public Group this[int index] { get { return m_List[index]; } }

        public void Add(Group group)
        {
            group.Grid = m_Grid;
            m_List.Add(group);
            m_Grid.RowsChanged();
        }

        public void Clear()
        {
            m_List.Clear();
            m_Grid.RowsChanged();
        }

        public IEnumerator<Group> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
    }
}
